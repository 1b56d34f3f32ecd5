using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GALVOTIX.Gaming.StateHandling
{
    /// <summary>
    /// A named node in a state machine that keeps its outgoing transitions, an active flag and a
    /// count of how many times it was activated.
    /// </summary>
    public class State
    {
        private List<Transition> transitions = new List<Transition>();

        private StateChangeHandler onActivate;

        private AnonymousStateChangeHandler onActivateAnonymous;

        private StateChangeHandler onDeactivate;

        private AnonymousStateChangeHandler onDeactivateAnonymous;

        private string name;
        private bool active;
        private int counter;

        public event StateChangeHandler OnActivate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onActivate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onActivate -= value;
            }
        }

        public event AnonymousStateChangeHandler OnActivateAnonymous
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onActivateAnonymous += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onActivateAnonymous -= value;
            }
        }

        public event StateChangeHandler OnDeactivate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDeactivate += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDeactivate -= value;
            }
        }

        public event AnonymousStateChangeHandler OnDeactivateAnonymous
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onDeactivateAnonymous += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onDeactivateAnonymous -= value;
            }
        }
        public State(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Triggers the update process that calls the evaluation in all transitions that 
        /// are assigned to this state and checks for the next valid state to switch to.
        /// </summary>
        /// <returns>The state to switch to or null if the current should be kept</returns>
        internal State Update(TimeSpan totalTime, TimeSpan elapsedTime)
        {
            Transition TransitionToFollow = null;
            // Run through all Transitions and check for one fulfilling its
            // given task and - if found - switch to the according state
            foreach (Transition t in this.transitions)
            {
                if (t.Check())
                {
                    // if there is none, take the current
                    if (TransitionToFollow == null || t.Priority > TransitionToFollow.Priority)
                    {
                        TransitionToFollow = t;
                    }
                }
            }

            if (TransitionToFollow != null)
            {
                // The current state is deactivated before the target is activated, so leave
                // handlers run before entry handlers.
                this.Deactivate();
                TransitionToFollow.ToState.Activate();

                return TransitionToFollow.ToState;
            }

            // The result is never null; when no transition fires, the same state is returned.
            return this;
        }


        /// <summary>
        /// Add a new transition to this states list.
        /// </summary>
        /// <param name="t">The transition to add</param>
        internal void AddTransition(Transition t)
        {
            this.transitions.Add(t);
        }


        /// <summary>
        /// Get all transitions that are assigned to this state.
        /// </summary>
        /// <returns></returns>
        internal List<Transition> GetAllTransitions()
        {
            return this.transitions;
        }


        /// <summary>
        /// Get all transitions to the given state.
        /// </summary>
        /// <param name="s">The destination state</param>
        /// <returns>A list with all transition where s is the destination</returns>
        internal List<Transition> GetAllTransitionsTo(State s)
        {
            List<Transition> res = new List<Transition>();

            // Check all available transitions...
            foreach (Transition t in this.transitions)
            {
                if (t.ToState == s)
                {
                    res.Add(t);
                }
            }

            // Return the result
            return res;
        }


        /// <summary>
        /// Remove all transitions to the given state.
        /// </summary>
        /// <param name="to"></param>
        internal void RemoveAllTransitionsTo(State to)
        {
            // The list is built first so the transitions list is not changed while it is being
            // looped over.
            List<Transition> l = GetAllTransitionsTo(to);

            foreach (Transition t in l)
            {
                this.transitions.Remove(t);
            }
        }


        /// <summary>
        /// Activate the current state.
        /// </summary>
        public void Activate()
        {
            // Activating an active state does nothing, so the counter rises once for each entry
            // and not for each call.
            if (!this.active)
            {
                this.counter++;
                this.active = true;

                if (onActivate != null)
                {
                    onActivate(this);
                }
                if (onActivateAnonymous != null)
                {
                    onActivateAnonymous();
                }
            }
        }


        /// <summary>
        /// Deactivate the current state
        /// </summary>
        public void Deactivate()
        {
            // Deactivating an inactive state does nothing, so leave handlers never run twice for
            // one stay in the state.
            if (this.active)
            {
                this.active = false;

                if (onDeactivate != null)
                {
                    onDeactivate(this);
                }
                if (onDeactivateAnonymous != null)
                {
                    onDeactivateAnonymous();
                }
            }
        }


        /// <summary>
        /// return the active state
        /// </summary>
        /// <returns></returns>
        public bool IsActive()
        {
            return this.active;
        }


        /// <summary>
        /// Get the current state
        /// </summary>
        public bool Active
        {
            get { return this.active; }
        }

        /// <summary>
        /// Set/Get the name of the current state
        /// </summary>
        public string Name
        {
            get { return name; }
            set { this.name = value; }
        }


        /// <summary>
        /// Query the number of times the current state was activated
        /// </summary>
        public int Counter
        {
            get { return this.counter; }
        }


        /// <summary>
        /// Set counter and current state to zero/false.
        /// </summary>
        internal void Reset()
        {
            // This clears the flags without raising any deactivate handlers.
            this.counter = 0;
            this.active = false;
        }

        public delegate void StateChangeHandler(State sender);

        public delegate void AnonymousStateChangeHandler();

    }
}
