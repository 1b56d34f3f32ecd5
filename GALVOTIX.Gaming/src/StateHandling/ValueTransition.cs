/*
 * Makes a transition valid when a delegate's current value compares to a fixed value as the chosen
 * Mode requires; the delegate is called again on every Check.
 */
using System;

namespace GALVOTIX.Gaming.StateHandling
{
    /// <summary>
    /// A state machine transition that is valid when a delegated returns a certain value
    /// Used to check a condition that we can't/don't want to register
    /// </summary>
    public class ValueTransition<T> : Transition where T : IComparable
    {
        public delegate T GetValueDelegate();

        public enum Mode
        {
            LESS, LESSEQUAL, EQUAL, NOTEQUAL, MORE, MOREEQUAL
        };

        private T toCompare;
        private GetValueDelegate delegateToUse;
        /// <summary>
        /// EQUAL is the default when the two-argument constructor is used.
        /// </summary>
        private Mode mode = Mode.EQUAL;

        public ValueTransition(T toCompare, GetValueDelegate delegateToUse)
        {
            this.toCompare = toCompare;
            this.delegateToUse = delegateToUse;
        }

        public ValueTransition(T toCompare, GetValueDelegate delegateToUse, Mode mode)
        {
            this.toCompare = toCompare;
            this.delegateToUse = delegateToUse;
            this.mode = mode;
        }

        internal override bool Check()
        {
            if (delegateToUse == null)
            {
                return false;
            }
            T value = delegateToUse();
            // A null result, possible for reference types, never makes the transition valid.
            if (value != null)
            {
                int comparisonResult = value.CompareTo(toCompare);
                // Only the sign of CompareTo matters. Zero satisfies EQUAL, LESSEQUAL and
                // MOREEQUAL; a negative result satisfies LESS, LESSEQUAL and NOTEQUAL; a positive
                // one satisfies MORE, MOREEQUAL and NOTEQUAL. For example, value 3 against 5 is
                // negative, so LESSEQUAL passes and MORE fails.
                if (mode == Mode.EQUAL || mode == Mode.LESSEQUAL || 
                    mode == Mode.MOREEQUAL)
                {
                    if (comparisonResult == 0)
                    {
                        return true;
                    }
                }
                if (mode == Mode.LESS || mode == Mode.LESSEQUAL || 
                    mode == Mode.NOTEQUAL)
                {
                    if (comparisonResult < 0)
                    {
                        return true;
                    }
                }
                if (mode == Mode.MORE || mode == Mode.MOREEQUAL ||
                    mode == Mode.NOTEQUAL)
                {
                    if (comparisonResult > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
