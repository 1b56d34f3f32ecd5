using System;

namespace GALVOTIX.Gaming.StateHandling
{
    /// <summary>
    /// Transition that switches based on a random threshold. Threshold value will NOT
    /// be reset on activation.
    /// </summary>
    public class RandomTransition : Transition
    {
        private double threshold = 0.5;
        Random rgenerator;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="threshold">Threshold value to use. if Rand >= threshold then the transition will occur</param>
        public RandomTransition(double threshold)
        {
            this.threshold = threshold;
            // Seeding with the millisecond gives only 1000 possible sequences, and instances made
            // in the same millisecond produce the same sequence.
            this.rgenerator = new Random(DateTime.Now.Millisecond);
        }
        internal override bool Check()
        {
            // NextDouble lies in [0, 1), so a threshold of 0 or less always fires, a threshold
            // above 1 never fires, and 0.5 fires about half the time.
            if (this.rgenerator.NextDouble() >= this.threshold)
            {
                return true;
            }
            else return false;
        }
    }
}
