/*
 * Builds a four-state test machine in the constructor, starts it, and then drives it from the game
 * loop. Each Update passes total game time and elapsed real time to the machine, whose timed and
 * value transitions cycle A to B to C and back to A, with A also able to jump to end state D.
 * State changes, termination and every state value change are printed to the console, and state
 * values are set by entry and leave registrations.
 */
using System;

namespace GALVOTIX.Gaming
{
    using GALVOTIX.Gaming.StateHandling;

    public class GameTest1 : GameImp
    {

        private StateMachine testMachine;

        public GameTest1()
        {
            testMachine = CreateStateMachine();
            testMachine.Run();
        }

        private StateMachine CreateStateMachine()
        {
            StateMachine sm = new StateMachine("machine1");
            sm.AddState(new State("A"));
            State sA = sm.GetStateByName("A");
            sA.OnActivate += new State.StateChangeHandler(State_OnActivate);
            sA.OnDeactivate += new State.StateChangeHandler(State_OnDeactivate);

            sm.AddState(new State("B"));
            // B is fetched by position rather than name, so this depends on the order of the
            // AddState calls above.
            State sB = sm.GetStateByIndex(1);
            sB.OnActivate += new State.StateChangeHandler(State_OnActivate);
            sB.OnDeactivate += new State.StateChangeHandler(State_OnDeactivate);

            sm.AddState(new State("C"));
            State sC = sm.GetStateByName("C");
            sC.OnActivate += new State.StateChangeHandler(State_OnActivate);
            sC.OnDeactivate += new State.StateChangeHandler(State_OnDeactivate);

            sm.AddState(new State("D"));
            State sD = sm.GetStateByName("D");
            sD.OnActivate += new State.StateChangeHandler(State_OnActivate);
            sD.OnDeactivate += new State.StateChangeHandler(State_OnDeactivate);

            sm.SetEndState(sD);


            sm.OnTermination += new StateMachine.StateMachineFinishedHandler(StateMachineFinished);
            // Run is subscribed to the machine's own anonymous termination event, so once the
            // machine ends it is run again and the cycle repeats.
            sm.OnTerminationAnonymous += new StateMachine.AnonymousStateMachineFinishedHandler(sm.Run);
            sm.AddTransition(sA, sB, new TimedTransition(new TimeSpan(0, 0, 2)));
            // A to D uses an 8 s timer that keeps counting while A is inactive and is zeroed only
            // when its Check succeeds, so time spent in B and C also counts toward it.
            TimedTransition tt = new TimedTransition(new TimeSpan(0, 0, 8));
            tt.UpdateAlways = true;
            tt.ResetOnActivation = false;
            tt.ResetOnValidCheck = true;
            sm.AddTransition(sA, sD, tt);
            sm.AddTransition(sB, sC, new TimedTransition(new TimeSpan(0, 0, 2)));
            // C returns to A only when GetValue yields exactly 5; GetValue advances a shared
            // counter on each call, so the result depends on how often the transition is checked.
            ValueTransition<Int32>.GetValueDelegate vtd = new ValueTransition<Int32>.GetValueDelegate(GetValue);
            sm.AddTransition(sC, sA, new ValueTransition<Int32>(5, vtd, ValueTransition<Int32>.Mode.EQUAL));
            // The int value starts at -1 and becomes 1 on entering A, 2 on leaving A, 3 on leaving
            // C and 4 on leaving D.
            StateValue<int> argh = new StateValue<int>("intValue", -1);
            sm.AddStateValue(argh);
            sm.RegisterEntryValue<int>(sA, argh, 1);
            sm.RegisterLeaveValue<int>(sA, argh, 2);
            sm.RegisterLeaveValue<int>(sC, argh, 3);
            sm.RegisterLeaveValue<int>(sD, argh, 4);
            argh.OnValueChanged += new StateValue<int>.StateValueChangeHandler(TestStateValueChangeInt);

            // The bool value is set true on entering A and false on entering B; C and D leave it
            // as it is.
            StateValue<bool> stbool = new StateValue<bool>("boolValue", false);
            sm.AddStateValue(stbool);
            sm.RegisterEntryValue<bool>(sA, stbool, true);
            sm.RegisterEntryValue<bool>(sB, stbool, false);
            stbool.OnValueChanged += new StateValue<bool>.StateValueChangeHandler(TestStateValueChangeBool);
            StateValue<bool>.StateValueChangeHandler handler = delegate(StateValue<bool> sval, bool value)
            { /* do nothing, just a test for anonymous delegates */ };
            stbool.OnValueChanged += handler;

            StateValue<String> strVal = new StateValue<String>("strValue", "Don't know");
            sm.AddStateValue(strVal);
            sm.RegisterEntryValue<String>(sC, strVal, "yes");
            sm.RegisterLeaveValue<String>(sD, strVal, "no");
            strVal.OnValueChanged += new StateValue<String>.StateValueChangeHandler(TestStateValueChangeString);
            return sm;

        }

        /// <summary>
        /// Elapsed real time is passed rather than elapsed game time, so timed transitions
        /// accumulate wall-clock time between frames.
        /// </summary>
        protected override void Update(Microsoft.Xna.Framework.GameTime time)
        {
            testMachine.Update(time.TotalGameTime, time.ElapsedRealTime);
        }

        private static void State_OnActivate(object sender)
        {
            // The cast requires the sender to be a State; any other sender throws
            // InvalidCastException.
            State s = (State)sender;
            System.Console.WriteLine(s.Name + " activated");
        }

        private static void State_OnDeactivate(object sender)
        {
            State s = (State)sender;
            System.Console.WriteLine(s.Name + " deactivated");
        }

        private static void StateMachineFinished(object sender)
        {
            StateMachine s = (StateMachine)sender;
            System.Console.WriteLine(s.Name + " finished");
        }


        private static int p = 0;
        static private int GetValue()
        {
            // Cycles through 1, 2, 3, 4, 5, 0: starting from 0 the fifth call returns 5, and after
            // that every sixth call does.
            p = (p + 1) % 6;
            return p;
        }

        static private void TestStateValueChangeInt(object sender, int i)
        {
            IStateValue v = (IStateValue)sender;
            System.Console.WriteLine(v.Name + " set to " + i);
        }

        static private void TestStateValueChangeBool(object sender, bool b)
        {
            IStateValue v = (IStateValue)sender;
            System.Console.WriteLine(v.Name + " set to " + b);
        }

        static private void TestStateValueChangeString(object sender, String s)
        {
            IStateValue v = (IStateValue)sender;
            System.Console.WriteLine(v.Name + " set to " + s);
        }
    }
}
