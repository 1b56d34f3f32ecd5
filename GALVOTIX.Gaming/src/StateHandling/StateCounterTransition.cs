namespace GALVOTIX.Gaming.StateHandling
{
    /// <summary>
    /// Transition that counts the numbers of state activation. If the value
    /// is greater than a certain constant the transition will occur.
    /// </summary>
    public class StateCounterTransition : Transition
    {
        public StateCounterTransition(int threshold)
            : base()
        {
            this.threshold = threshold;
        }

        internal override bool Check()
        {
            // This counts activations of the from-state since the last Run; it fires from the
            // threshold-th entry onward.
            if (fromState.Counter >= threshold)
            {
                return true;
            }
            return false;
        }

        int threshold;
    }
}
