/*
 * Makes a transition valid once enough elapsed time has accumulated. Update adds each call's
 * elapsed time, by default only while the from-state is active and restarting from zero when it
 * becomes active. Check compares the total with the threshold and can optionally zero it when it
 * fires.
 */
using System;

namespace GALVOTIX.Gaming.StateHandling
{
    public class TimedTransition : Transition
    {
        private TimeSpan currentTime;
        private TimeSpan timeThreshold;
        private bool resetOnValidCheck;
        private bool lastUpdateWasActive;
        private bool updateOnlyWhenActive = true;
        private bool resetOnActivation = true;

        public TimedTransition(double seconds)
        {
            this.timeThreshold = TimeSpan.FromSeconds(seconds);
        }

        public TimedTransition(TimeSpan t)
        {
            this.timeThreshold = t;
        }

        internal override void Update(TimeSpan totalTime, TimeSpan elapsedTime)
        {
            // only increase the timer when the origin state is acitve
            // if the state wasn't running before we should reset the
            // timer
            if (!updateOnlyWhenActive || 
                (updateOnlyWhenActive && fromState.Active) )
            {
                currentTime += elapsedTime;
            }
            // This runs after the addition, so the time added on the first update after activation
            // is discarded; because lastUpdateWasActive starts false, the very first update also
            // zeroes the counter under the default flags.
            if (updateOnlyWhenActive && !lastUpdateWasActive && resetOnActivation)
            {
                currentTime = TimeSpan.Zero;
            }
            lastUpdateWasActive = fromState.Active;
        }

        internal override bool Check()
        {
            // Reaching the threshold exactly counts, so a zero threshold makes every check
            // succeed.
            if (currentTime >= timeThreshold)
            {
                if (resetOnValidCheck)
                {
                    // Zeroing here means the next firing needs another full threshold.
                    currentTime = TimeSpan.Zero;
                }
                return true;
            }
            else
            {
                return false;
            }

        }

        public bool ResetOnActivation
        {
            get { return resetOnActivation; }
            set { resetOnActivation = value; }
        }


        public bool ResetOnValidCheck
        {
            get { return resetOnValidCheck; }
            set { resetOnValidCheck = value; }
        }

        /// <summary>
        /// This is the inverse of updateOnlyWhenActive; when it is true, the activation reset in
        /// Update is skipped too.
        /// </summary>
        public bool UpdateAlways
        {
            get { return !updateOnlyWhenActive; }
            set { updateOnlyWhenActive = !value; }
        }

        public TimeSpan TimeThreshold
        {
            get { return timeThreshold; }
            set { timeThreshold = value; }
        }

        /// <summary>
        /// Only the counter is cleared; the remembered activity flag is kept.
        /// </summary>
        public override void Reset()
        {
            currentTime = TimeSpan.Zero;
        }
    }
}
