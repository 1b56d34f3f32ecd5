using System;

namespace GALVOTIX.Gaming.StateHandling
{
    /// <summary>
    /// This type of transition takes care of the number of Update loops that have occured
    /// when the fromState was active. If there are more than a given thresshold the transition
    /// is allowed.
    /// </summary>
    public class CounterTransition : Transition
    {
        private bool updateOnlyWhenActive = true;
        private bool resetOnActivation = true;

        private bool resetOnValidCheck = false;
        private bool lastUpdateWasActive = false;
        
        private int counter;
        private int threshold;

        public CounterTransition(int threshold)
            : base()
        {
            this.threshold = threshold;
        }

        /// <summary>
        /// The Check function of this type of transition 
        /// </summary>
        /// <returns></returns>
        internal override bool Check()
        {
            // With a threshold of 0 or less this fires at once.
            if (counter >= threshold)
            {
                if (this.resetOnValidCheck)
                {
                    this.counter = 0;
                }
                return true;
            }
            return false;
        }

        internal override void Update(TimeSpan totalTime, TimeSpan elapsedTime)
        {
            // When only active states count, the count goes up only during Updates in which the
            // from-state is active.
            if ((!this.updateOnlyWhenActive) || (this.updateOnlyWhenActive && this.fromState.Active))
            {
                this.counter++;
            }

            // When active and a re-activation (i.e. a re-entry) should reset the cycle,
            // then reset the counter
            if (this.updateOnlyWhenActive && !this.lastUpdateWasActive && this.resetOnActivation)
            {
                counter = 0;
            }
            this.lastUpdateWasActive = this.fromState.Active;
        }

        public bool ResetOnActivation
        {
            get { return this.resetOnActivation; }
            set { this.resetOnActivation = value; }
        }

        public bool ResetOnValidCheck
        {
            get { return this.resetOnValidCheck; }
            set { this.resetOnValidCheck = value; }
        }

        public bool UpdateWhenInactive
        {
            get { return !this.updateOnlyWhenActive; }
            set { this.updateOnlyWhenActive = !value; }
        }
    }

}
