/*
 * Joins sub-transitions into one transition that passes only when all of them pass, forwarding
 * updates and assigned from/to states to each.
 */
using System;
using System.Collections.Generic;

namespace GALVOTIX.Gaming.StateHandling
{
    public class CombiTransition : Transition
    {
        List<Transition> subTransitions = new List<Transition>();
        public CombiTransition(): base()
        {
        }

        public void AddTransition(Transition t)
        {
            this.subTransitions.Add(t);
        }

        internal override bool Check()
        {
            // An empty list passes; && short-circuits, so after a failing check later sub-checks
            // are skipped and keep any self-resetting flag.
            bool ret = true;
            foreach (Transition t in subTransitions)
            {
                ret = ret && t.Check();
            }
            return ret;
        }

        internal override void Update(TimeSpan totalTime, TimeSpan elapsedTime)
        {
            foreach (Transition t in this.subTransitions)
            {
                t.Update(totalTime, elapsedTime);
            }
        }

        internal override State FromState
        {
            get { return this.fromState; }
            // Only sub-transitions already added get the state, so add them before the machine
            // assigns states.
            set { this.fromState = value; foreach (Transition t in subTransitions) { t.FromState = value; } }
        }

        internal override State ToState
        {
            get { return this.toState; }
            set { this.toState = value; foreach (Transition t in subTransitions) { t.ToState = value; } }
        }
    }
}
