/*
 * Tests of StateMachine transitions. Each test links state A to state B with one kind of
 * Transition and runs the machine. Tick moves a shared clock one second, updates the machine and
 * reads the active state. The constructor adds A before B, and the tests expect A active once Run
 * is called. Transitions must be added before Run.
 */
using System;
using GALVOTIX.Gaming.StateHandling;
using GALVOTIX.RenderMan;
using GALVOTIX.RenderMan.Common.Events;
using Xunit;

namespace GALVOTIX.Gaming.Tests
{
    /// <summary>Each kind of transition moves a two-state machine from A to B as its rule says.</summary>
    public class StateMachineTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a fresh machine,
        /// fresh states and a clock at zero.
        /// </summary>
        private readonly StateMachine machine = new StateMachine("test");
        private readonly State a = new State("A");
        private readonly State b = new State("B");
        /// <summary>
        /// Total time passed to Update, advanced by Tick.
        /// </summary>
        private TimeSpan now;

        public StateMachineTests()
        {
            machine.AddState(a);
            machine.AddState(b);
        }

        /// <summary>
        /// Adds the one A-to-B transition under test and starts the machine.
        /// </summary>
        private void Run(Transition t)
        {
            machine.AddTransition(a, b, t);
            machine.Run();
        }

        /// <summary>One update of the machine, a second after the last one.</summary>
        private string Tick()
        {
            now += TimeSpan.FromSeconds(1);
            // Update gets the running total and the one-second step since the previous tick.
            machine.Update(now, TimeSpan.FromSeconds(1));
            return machine.ActiveState.Name;
        }

        [Fact]
        public void TimedTransitionMovesOnceItsTimeHasPassedInTheState()
        {
            Run(new TimedTransition(2));
            // The update that finds the state newly active starts the clock.
            Assert.Equal("A", Tick());
            Assert.Equal("A", Tick());
            // Two seconds after the tick that started the clock, the third tick moves to B.
            Assert.Equal("B", Tick());
        }

        [Fact]
        public void CounterTransitionMovesAfterItsNumberOfUpdates()
        {
            // The count of 2 is reached on the third update, the same tick as the two-second
            // timer.
            Run(new CounterTransition(2));
            Assert.Equal("A", Tick());
            Assert.Equal("A", Tick());
            Assert.Equal("B", Tick());
        }

        [Fact]
        public void EventTransitionMovesOnTheEngineEventOnlyWhileItsStateIsActive()
        {
            EventTransition pressed = new EventTransition();
            IEventFilter filter = RMLogic.Instance.Events.RegisterEventListener(pressed);
            // The engine calls Enable on the transition whenever TEST_BUTTON_RELEASED is raised;
            // that is what makes it fire.
            filter.Subscribe("TEST_BUTTON_RELEASED", new CallbackMethod(pressed.Enable));
            machine.AddTransition(a, b, pressed);
            EventTransition back = new EventTransition();
            // The way back has nothing subscribed that enables it, so once in B the machine stays
            // there.
            machine.AddTransition(b, a, back);

            // Raised before the machine runs, A is not active yet: the event is lost.
            RMLogic.Instance.Events.TriggerEvent("TEST_BUTTON_RELEASED");
            machine.Run();
            Assert.Equal("A", Tick());
            RMLogic.Instance.Events.TriggerEvent("TEST_BUTTON_RELEASED");
            Assert.Equal("B", Tick());
            // The engine is shared through RMLogic.Instance, so the subscription is removed.
            // Otherwise later events of the same name would still reach this transition.
            filter.UnsubscribeAll();
        }

        [Fact]
        public void ValueTransitionMovesWhenTheValueComparesAsItsModeSays()
        {
            int strokes = 0;
            // Fires when the getter's value is 3 or more: 2 leaves A active, 3 moves to B.
            Run(new ValueTransition<int>(3, () => strokes, ValueTransition<int>.Mode.MOREEQUAL));
            strokes = 2;
            Assert.Equal("A", Tick());
            strokes = 3;
            Assert.Equal("B", Tick());
        }

        [Fact]
        public void RandomTransitionFiresAboveItsThreshold()
        {
            // A threshold of 0 moves on the very first update.
            Run(new RandomTransition(0));
            Assert.Equal("B", Tick());

            StateMachine never = new StateMachine("never");
            State c = new State("C"), d = new State("D");
            never.AddState(c);
            never.AddState(d);
            // A threshold of 1.01 is expected never to fire across a hundred updates.
            never.AddTransition(c, d, new RandomTransition(1.01));
            never.Run();
            for (int i = 1; i <= 100; i++)
                never.Update(TimeSpan.FromSeconds(i), TimeSpan.FromSeconds(1));
            Assert.Equal("C", never.ActiveState.Name);
        }

        [Fact]
        public void CombiTransitionMovesOnlyWhenAllItsTransitionsHold()
        {
            bool roundFinished = false;
            CombiTransition waitAndRoundFinished = new CombiTransition();
            waitAndRoundFinished.AddTransition(new TimedTransition(1));
            // Both the one-second timer and the flag must hold. Tick 1 starts the timer; tick 2
            // has the second passed but the flag false; tick 3 has both and moves.
            waitAndRoundFinished.AddTransition(new ValueTransition<bool>(true, () => roundFinished));
            Run(waitAndRoundFinished);

            Assert.Equal("A", Tick());
            Assert.Equal("A", Tick());
            roundFinished = true;
            Assert.Equal("B", Tick());
        }

        [Fact]
        public void AGameIsFinishedOnceItsMachineReachesTheEndState()
        {
            // The game registers the machine, and B is set as its end state. IsFinished turns true
            // only on the third tick, when B becomes active.
            GameImp game = new GameImp();
            game.RegisterStateMachine(machine);
            machine.SetEndState(b);
            Run(new CounterTransition(2));

            Tick();
            Assert.False(game.IsFinished);
            Tick();
            Assert.Equal("B", Tick());
            Assert.True(game.IsFinished);
        }
    }
}
