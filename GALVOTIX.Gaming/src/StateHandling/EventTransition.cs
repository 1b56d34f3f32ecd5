using System;
using Microsoft.Xna.Framework;

namespace GALVOTIX.Gaming.StateHandling
{
    /// <summary>
    /// Event based transition that switches when an event is triggered
    /// </summary>
    public class EventTransition : Transition
    {
        // Flag for the event
        bool valid = false;

        // Flag to switch between only changing the event flag in a state or
        // also outside
        private bool enableOnlyWhenActive = true;

        /// <summary>
        /// The check routine that returns the switching flag. Needed to
        /// reset the event flag if triggered so as not to be triggered 
        /// again
        /// </summary>
        /// <returns></returns>
        internal override bool Check()
        {
            // The flag is used once, so a single event causes at most one switch.
            if (this.valid)
            {
                this.valid = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Callback function that sets the transition flag to "ok" when the event it registers to
        /// is being fired
        /// </summary>
        /// <param name="sender">Object transmitting the event</param>
        /// <param name="args">Event arguments</param>
        public void Enable(object sender, System.EventArgs args)
        {
            // Set event only if flag in "enableOnlyWhenActive"-variable
            if (!this.enableOnlyWhenActive || this.fromState.Active)
            {
                this.valid = true;
            }
        }

        public void Enable(System.EventArgs args, object sender)
        {
            Enable(sender, args);
        }

        public void Enable(Point cursor)
        {
            if (!enableOnlyWhenActive || this.fromState.Active)
            {
                this.valid = true;
            }
        }

        public void Enable()
        {
            if (!enableOnlyWhenActive || this.fromState.Active)
            {
                this.valid = true;
            }
        }

        public void Enable(StateMachine sm)
        {
            if (!this.enableOnlyWhenActive || this.fromState.Active)
            {
                this.valid = true;
            }
        }


        public void Enable(State s)
        {
            if (!this.enableOnlyWhenActive || this.fromState.Active)
            {
                this.valid = true;
            }
        }

        public void Enable<T>(StateValue<T> s, T val)
             where T : IComparable
        {
            if (!this.enableOnlyWhenActive || this.fromState.Active)
            {
                this.valid = true;
            }
        }

        /// <summary>
        /// This is private, so the flag always keeps its default of true.
        /// </summary>
        private bool EnableOnlyWhenActive
        {
            get { return this.enableOnlyWhenActive; }
            set { this.enableOnlyWhenActive = value; }
        }
    }
}
