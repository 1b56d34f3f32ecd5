using System;
using Microsoft.Xna.Framework;

namespace GALVOTIX.Gaming.StateHandling
{
    /// <summary>
    /// The most simple transition type. This is the base type. Derive from this class
    /// to implement your own types of transitions.
    /// </summary>
    public class Transition
    {
        /// <summary>
        /// These are set by StateMachine.AddTransition; subclasses that read fromState throw until
        /// then.
        /// </summary>
        protected State fromState;
        protected State toState;

        // A priority can be used to prioritize a transition over the others if 
        // more than one are true. greater priority beats lesser ones.
        private int priority;


        /// <summary>
        /// Constructor
        /// </summary>
        public Transition()
        {

        }


        /// <summary>
        /// Update the transition after the update-cycle of the parent state
        /// </summary>
        /// <param name="totalTime">The total running time</param>
        /// <param name="elapsedTime">Time since last time Update was called</param>
        internal virtual void Update(TimeSpan totalTime, TimeSpan elapsedTime)
        {

        }


        /// <summary>
        /// Checkup-function that is called by the parent state. This function decides
        /// whether to switch to the target state or not.
        /// </summary>
        /// <returns>True if switching is allowed, else false</returns>
        internal virtual bool Check()
        {
            // The base transition is always true, so it fires on the first Update of its
            // from-state.
            return true;
        }


        /// <summary>
        /// Get/set the target state of this transition
        /// </summary>
        internal virtual State ToState
        {
            get { return this.toState; }
            set { this.toState = value; }
        }


        /// <summary>
        /// Get/set the from state
        /// </summary>
        internal virtual State FromState
        {
            get { return this.fromState; }
            set { this.fromState = value; }
        }


        /// <summary>
        /// Set/get the priority
        /// </summary>
        public int Priority
        {
            get { return this.priority; }
            set { this.priority = value; }
        }


        /// <summary>
        /// This function should reset the transition to an initial state 
        /// that is comparable. Note tha Etransitions don't have everytime 
        /// a "state"-flag, but maybe more then oen. e.g. time transitions have
        /// a start and endtime, but also a "running"-flag, so what to reset to? 
        /// Decided to force the user to decide what to do on reset by employing this
        /// virtual function.
        /// </summary>
        public virtual void Reset()
        {

        }
    }
}
