using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GALVOTIX.Gaming.StateHandling
{
    /// <summary>
    /// Holds states, state values and transitions, and on each Update moves from the active state
    /// to its next state until the end state is reached.
    /// </summary>
    public class StateMachine
    {
        private List<State> States = new List<State>();
        private List<IStateValue> StateValues = new List<IStateValue>();
        private List<Transition> Transitions = new List<Transition>();
        private List<EntryAndLeaveHelper> entryLeaveHelpers = new List<EntryAndLeaveHelper>();

        private StateMachineFinishedHandler onTermination;

        private AnonymousStateMachineFinishedHandler onTerminationAnonymous;

        private string name;
        private State activeState;
        private State startState;
        private State endState;
        private bool isRunning;
        private DateTime startTime;
        private DateTime stopTime;
        private TimeSpan lastUpdateTotalTime;
        /// <summary>
        /// This stays null until the first dependent machine is added, and is set back to null when
        /// the last one is removed.
        /// </summary>
        private List<StateMachine> dependentStateMachines = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public StateMachine()
        {

        }

        public StateMachine(string name)
        {
            this.name = name;
        }

        public event StateMachineFinishedHandler OnTermination
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onTermination += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onTermination -= value;
            }
        }

        public event AnonymousStateMachineFinishedHandler OnTerminationAnonymous
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onTerminationAnonymous += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onTerminationAnonymous -= value;
            }
        }

        #region State Handling
        /// <summary>
        /// Check if the current state machine has this state in its list.
        /// </summary>
        /// <param name="s">The state to check</param>
        /// <returns>True if the state machine has the state, else false</returns>
        public bool HasState(State s)
        {
            if (s == null)
                return false;

            // The lookup compares references, so a different State object with the same name does
            // not count.
            return this.States.Contains(s);
        }


        /// <summary>
        /// Check if the current state machine has a state with the given name in 
        /// its list.
        /// </summary>
        /// <param name="stateName">Name of the searched state</param>
        /// <returns>True if the state machine has the state, else false</returns>
        public bool HasState(string stateName)
        {
            // An unknown name gives null, and the overload above then returns false.
            return HasState(this.GetStateByName(stateName));
        }


        /// <summary>
        /// Add a State instance to the States list
        /// </summary>
        /// <param name="s">State instance to add</param>
        public void AddState(State s)
        {
            if (s != null)
            {
                // Duplicates are not checked, so the same state can be added twice.
                this.States.Add(s);

                // if only one state so far -> this becomes the start state
                if (this.States.Count == 1)
                {
                    // The first state added becomes the default start state; Run depends on a
                    // start state being set.
                    startState = s;
                }
            }
        }

        /// <summary>
        /// Remove state from list and delete all transitions where the 
        /// given state is the target or the destination state. If the 
        /// given state is also the end state, end state will be set to null.
        /// </summary>
        /// <param name="toRemove"></param>
        public void RemoveState(State toRemove)
        {
            // If state exists and state machine is registered to it...
            if (toRemove != null)
            {
                // remove all transitions first
                this.RemoveAllTransitionsFromAndTo(toRemove);

                // delete the state
                this.States.Remove(toRemove);

                // if the given state is the start state -> fall back to the first remaining state
                if (this.startState == toRemove)
                {
                    this.startState = this.States.Count > 0 ? this.States[0] : null;
                }

                // if the given state is also the end state -> set end-state to null
                // such that the state machine continues to run
                if (this.endState == toRemove)
                {
                    // With no end state the machine never terminates by itself.
                    this.endState = null;
                }
            }
        }

        /// <summary>
        /// Remove a state by name string (see RemoveState)
        /// </summary>
        /// <param name="name">Name of the state</param>
        public void RemoveStateByName(string name)
        {
            this.RemoveState(this.GetStateByName(name));
        }


        /// <summary>
        /// Remove a state by index value in the list (see RemoveState).
        /// index must be a valid one, i.e. not negative and below 
        /// the count in the state list.
        /// </summary>
        /// <param name="index">list entry index of state to remove</param>
        public void RemoveStateByIndex(int index)
        {
            this.RemoveState(this.GetStateByIndex(index));
        }


        /// <summary>
        /// Search for the given state and return it if found. If not found, null will be returned.
        /// </summary>
        /// <param name="name">Name of the state to search for</param>
        /// <returns>The state with the searched name or null</returns>
        public State GetStateByName(string name)
        {
            foreach (State s in this.States)
            {
                // When names repeat, the first match in insertion order is returned.
                if (s.Name == name)
                {
                    return s;
                }
            }

            // if nothing was found -> return null
            return null;
        }


        /// <summary>
        /// Get the state with the given index
        /// </summary>
        /// <param name="index">The index in the list structure</param>
        /// <returns></returns>
        public State GetStateByIndex(int index)
        {
            // Only the upper bound is checked; a negative index lets List throw
            // ArgumentOutOfRangeException.
            if (index >= this.States.Count)
            {
                return null;
            }
            return this.States[index];
        }


        /// <summary>
        /// Sets the start state of the state machine if it is not already
        /// started and the given state is registered.
        /// </summary>
        /// <param name="s"></param>
        public void SetStartState(State s)
        {
            // Changes are ignored while the machine runs, and also when the state is not
            // registered.
            if (!this.isRunning && HasState(s))
            {
                this.startState = s;
            }
        }


        /// <summary>
        /// Set the start state of the state machine given by it's name. The
        /// same conditions as stated in the SetStartState-function must be
        /// satisfied.
        /// </summary>
        /// <param name="name"></param>
        public void SetStartStateByName(string name)
        {
            if (!this.isRunning)
            {
                State tmp = this.GetStateByName(name);
                if (tmp != null) startState = tmp;
            }
        }


        /// <summary>
        /// Set the start state of the state machine given by it's index. The
        /// same conditions as stated in the SetStartState-function must be
        /// satisfied.
        /// </summary>
        /// <param name="name"></param>
        public void SetStartStateByIndex(int index)
        {
            if (!this.isRunning)
            {
                State tmp = this.GetStateByIndex(index);
                if (tmp != null) startState = tmp;
            }
        }


        /// <summary>
        /// Set the end state of the state machine to the given state. If the state is set to
        /// null the state machine will run forever. If it is a state assigned to the state
        /// machine it will terminate after the state has been reached.
        /// </summary>
        /// <param name="s">End state to be reached to trigger termination</param>
        public void SetEndState(State s)
        {
            // Passing null clears the end state, as the summary describes.
            if (!this.isRunning && (s == null || HasState(s)))
            {
                this.endState = s;
            }
        }


        /// <summary>
        /// Same as normal SetEndState but using the state name as parameter.
        /// </summary>
        /// <param name="name">The name of the end state</param>
        public void SetEndStateByName(string name)
        {
            this.SetEndState(this.GetStateByName(name));
        }


        /// <summary>
        /// Same as normal SetEndState but using the state index as parameter.
        /// </summary>
        /// <param name="index">The index of the end state</param>
        public void SetEndStateByIndex(int index)
        {
            this.SetEndState(this.GetStateByIndex(index));
        }

        /// <summary>
        /// Query the currently active state
        /// </summary>
        public State ActiveState
        {
            get { return this.activeState; }
        }

        #endregion


        #region State Value Handling


        /// <summary>
        /// Check whether the given object (that should be derived from IStateValue
        /// is assigned to the state machine
        /// </summary>
        /// <param name="s">State value object to check</param>
        /// <returns>True if present, else false</returns>
        public bool HasStateValue(IStateValue s)
        {
            return this.StateValues.Contains(s);
        }


        /// <summary>
        /// Check whether a state value with the given name is assigned to the state machine
        /// </summary>
        /// <param name="s">State value name to check</param>
        /// <returns>True if present, else false</returns>
        public bool HasStateValue(string name)
        {
            return this.HasStateValue(this.GetStateValueByName(name));
        }


        /// <summary>
        /// Add a new StateValue (template derivated)
        /// </summary>
        /// <param name="s"></param>
        public void AddStateValue(IStateValue s)
        {
            if (s != null)
                this.StateValues.Add(s);
        }


        /// <summary>
        /// Remove a state value struct by state value reference
        /// </summary>
        /// <param name="s"></param>
        public void RemoveStateValue(IStateValue s)
        {
            if (s != null)
            {
                List<EntryAndLeaveHelper> helper = FindEntryLeaveHelper(s);
                if (helper != null)
                {
                    foreach (EntryAndLeaveHelper h in helper)
                    {
                        entryLeaveHelpers.Remove(h);
                    }
                }
                this.StateValues.Remove(s);
            }
        }


        /// <summary>
        /// Remove a state value by name - if found
        /// </summary>
        /// <param name="name">Name of state value to delete</param>
        public void RemoveStateValueByName(string name)
        {
            this.RemoveStateValue(this.GetStateValueByName(name));
        }


        /// <summary>
        /// Remove a state value by index - if found
        /// </summary>
        /// <param name="index">List index of state value</param>
        public void RemoveStateValueByIndex(int index)
        {
            this.RemoveStateValue(this.GetStateValueByIndex(index));
        }


        /// <summary>
        /// return a state value based on its name
        /// </summary>
        /// <param name="name">Name of the desired state value</param>
        /// <returns>State value object (derived from StateValue class) if present, else null</returns>
        public IStateValue GetStateValueByName(string name)
        {
            foreach (IStateValue s in this.StateValues)
            {
                if (s.Name == name)
                {
                    return s;
                }
            }

            // if nothing was found -> return null
            return null;
        }


        /// <summary>
        /// return a state value based on the value struct's list position
        /// </summary>
        /// <param name="index">list entry index of value</param>
        /// <returns>State value object (derived from StateValue class) if present, else null</returns>
        public IStateValue GetStateValueByIndex(int index)
        {
            if (index >= this.StateValues.Count)
            {
                return null;
            }

            return this.StateValues[index];
        }


        /// <summary>
        /// Register an event helper that will set the given state value to
        /// "valToSet" when the state "state" is entered (i.e. activated). This is to have the possibility to
        /// change state values without modifying code but instead the completely enclosing state machine.
        /// </summary>
        /// <typeparam name="T">Type of value to set</typeparam>
        /// <param name="state">State associated with</param>
        /// <param name="stateValToChange">State value whose value to be changed on entering the state</param>
        /// <param name="valToSet">Value to set in state value</param>
        public void RegisterEntryValue<T>(State state, IStateValue stateValToChange, T valToSet) 
            where T : IComparable
        {
            // The change is made only when both items are registered and T matches the type of the
            // state value exactly; otherwise the call does nothing.
            if (HasStateValue(stateValToChange) && HasState(state) &&
                stateValToChange is StateValue<T>)
            {
                StateValue<T> typedStateValToChange = (StateValue<T>)stateValToChange;
                // Any earlier entry value for this pair is removed first, so there is at most one
                // entry setter for each state and value.
                UnregisterEntryValue(state, stateValToChange);
                EntryAndLeaveHelper h = new EntryAndLeaveHelper(state, stateValToChange, true);
                h.setter = new State.StateChangeHandler(
                    delegate(State sender) {
                        // SetValue raises its change event only when the value really changes.
                        typedStateValToChange.SetValue(valToSet);
                    }
                );

                // The handler is kept in the helper so that exactly this delegate can be removed
                // later.
                state.OnActivate += h.setter;
                entryLeaveHelpers.Add(h);
            }
        }


        /// <summary>
        /// Remove an entry value in this state machine
        /// </summary>
        /// <param name="state">State associated with</param>
        /// <param name="stateVal">State value whose value to be changed on entering the state</param>
        public void UnregisterEntryValue(State state, IStateValue stateVal)
        {
            EntryAndLeaveHelper h = FindEntryLeaveHelper(state, stateVal, true);
            if (h != null)
            {
                state.OnActivate -= h.setter;
                this.entryLeaveHelpers.Remove(h);
            }
        }


        /// <summary>
        /// Register an event helper that will set the given state value to
        /// "valToSet" when the state "state" is left (i.e. deactivated). This is to have the possibility to
        /// change state values without modifying code but instead the completely enclosing state machine.
        /// </summary>
        /// <typeparam name="T">Type of value to set</typeparam>
        /// <param name="state">State associated with</param>
        /// <param name="stateValToChange">State value whose value to be changed on entering the state</param>
        /// <param name="valToSet">Value to set in state value</param>
        public void RegisterLeaveValue<T>(State state, IStateValue stateValToChange, T valToSet) where T : IComparable
        {
            if (HasStateValue(stateValToChange) && HasState(state) &&
                stateValToChange is StateValue<T>)
            {
                StateValue<T> typedStateValToChange = (StateValue<T>)stateValToChange;
                // Any earlier leave value for this pair is removed first, so there is at most one
                // leave setter for each state and value.
                UnregisterLeaveValue(state, stateValToChange);

                EntryAndLeaveHelper h = new EntryAndLeaveHelper(state, stateValToChange, false);
                h.setter = new State.StateChangeHandler(
                    delegate(State sender)
                    {
                        typedStateValToChange.SetValue(valToSet);
                    }
                );

                state.OnDeactivate += h.setter;
                entryLeaveHelpers.Add(h);
            }
        }


        /// <summary>
        /// Combined version of RegisterEntryValue and RegisterLeaveValue (@see those)
        /// </summary>
        /// <typeparam name="T">Type of value to set</typeparam>
        /// <param name="state">State associated with</param>
        /// <param name="stateValToChange">State value whose value to be changed on entering the state</param>
        /// <param name="valToSetOnEnter">Value to set in state value on entering state</param>
        /// <param name="valToSetOnLeave">Value to set in state value on leaving state</param>
        public void RegisterEntryLeaveValue<T>(State state, IStateValue stateValToChange, T valToSetOnEnter, T valToSetOnLeave)
            where T : IComparable
        {
            // Each half checks its own conditions, so one of the two can succeed while the other
            // is skipped.
            this.RegisterEntryValue<T>(state, stateValToChange, valToSetOnEnter);
            this.RegisterLeaveValue<T>(state, stateValToChange, valToSetOnLeave);
        }



        /// <summary>
        /// Remove the given leave value again from the state machine
        /// </summary>
        /// <param name="state">State associated with</param>
        /// <param name="stateVal">State value whose value to be changed on entering the state</param>
         public void UnregisterLeaveValue(State state, IStateValue stateVal)
         {
             EntryAndLeaveHelper h = FindEntryLeaveHelper(state, stateVal, false);
             if (h != null)
             {
                 state.OnDeactivate -= h.setter;
                 this.entryLeaveHelpers.Remove(h);
             }
         }


        /// <summary>
        /// Search for the entry/leave helper for the given parameters. Returns null if nothing found
        /// </summary>
        /// <param name="state">State associated with</param>
        /// <param name="sval">State value whose value to be changed on entering the state</param>
        /// <param name="enter">Flag that the entry trigger is searched for</param>
        /// <returns>The helper if found, else null</returns>
        private EntryAndLeaveHelper FindEntryLeaveHelper(State state, IStateValue sval, bool enter)
        {
            foreach (EntryAndLeaveHelper h in this.entryLeaveHelpers)
            {
                if ((h.enter == enter) && (h.state == state) && (h.sval == sval))
                {
                    return h;
                }
            }

            return null;
        }


        /// <summary>
        /// Search for the entry/leave helper for the given state value. Returns null if nothing found
        /// </summary>
        /// <param name="sval">State value whose value to be changed on entering the state</param>
        /// <returns>The helper if found, else null</returns>
        List<EntryAndLeaveHelper> FindEntryLeaveHelper(IStateValue sval)
        {
            // Returns null instead of an empty list when nothing matches, so callers must check
            // for null.
            List<EntryAndLeaveHelper> h = new List<EntryAndLeaveHelper>();
            foreach (EntryAndLeaveHelper he in this.entryLeaveHelpers)
            {
                if ((he.sval == sval))
                {
                    h.Add(he);
                }
            }

            if (h.Count > 0) return h;
            return null;
        }


        #endregion


        #region Transition Handling

        /// <summary>
        /// Add a new transition to this state machine. Both states must be added already.
        /// </summary>
        /// <param name="from">Origin of the transition</param>
        /// <param name="to">Target of the transition</param>
        /// <param name="t">Type of transition</param>
        public void AddTransition(State from, State to, Transition t)
        {
            // When either state is unregistered the transition is not added and no error is
            // raised.
            if (HasState(from) && HasState(to))
            {
                t.ToState = to;
                t.FromState = from;

                // The transition is stored both on its state, where Check is called, and in the
                // machine's list, where Update and Reset are called.
                from.AddTransition(t);

                // For easy management also add a reference in the transitions list
                this.Transitions.Add(t);
            }
        }


        /// <summary>
        /// Get all transitions that START with the given state. Returns null
        /// if nothing found. If the parameter is an unregistered state it also will
        /// return null
        /// </summary>
        /// <param name="from">State for which to search</param>
        /// <returns>A list of all transitions that start with the given state</returns>
        public List<Transition> GetAllTransitionsFrom(State from)
        {
            // The list returned is the state's own live list, not a copy.
            if (HasState(from))
            {
                return from.GetAllTransitions();
            }
            else return null;
        }


        /// <summary>
        /// Get all transitions that END with the given state. Returns null
        /// if nothing found. If the parameter is an unregistered state it also will
        /// return null
        /// </summary>
        /// <param name="to">State for which to search</param>
        /// <returns>A list of all transitions that end with the given state</returns>
        public List<Transition> GetAllTransitionsTo(State to)
        {
            List<Transition> res = new List<Transition>();

            // Check if state is in machine's list
            if (HasState(to))
            {
                // Check all registered states for transitions to the checked one
                foreach (State s in this.States)
                {
                    // Add it to result list
                    res.AddRange(s.GetAllTransitionsTo(to));
                }
            }

            // The result is null when nothing is found, not an empty list; Verify relies on that.
            if (res.Count > 0)
            {
                return res;
            }
            else return null;
        }


        /// <summary>
        /// Delete all transitions in this machine from and to the given state
        /// </summary>
        /// <param name="s"></param>
        private void RemoveAllTransitionsFromAndTo(State s)
        {
            // if state is registered and there is a state list
            if (s != null)
            {
                // Incoming transitions are collected before the states drop them, because they
                // cannot be found again afterwards.
                List<Transition> temp = this.GetAllTransitionsTo(s);

                // remove all registered transitions in each subscribed state
                foreach (State state in this.States)
                {
                    state.RemoveAllTransitionsTo(s);
                }

                // Also we need to remove all transition registered directly
                // in the state machine
                if (temp != null)
                {
                    foreach (Transition t in temp)
                    {
                        this.Transitions.Remove(t);
                    }
                }
                // Outgoing transitions are removed from the machine's list only; the removed state
                // still keeps its own list.
                temp = this.GetAllTransitionsFrom(s);
                if (temp != null)
                {
                    foreach (Transition t in temp)
                    {
                        this.Transitions.Remove(t);
                    }
                }
            }
        }

        #endregion


        #region State Machine Main Functions


        /// <summary>
        /// Start the state machine with the given start state
        /// </summary>
        public void Run()
        {
            // Init all transitions and states
            foreach (Transition t in this.Transitions)
            {
                // Every transition and state is reset before the start state is activated, so
                // counters and flags from an earlier run do not carry over.
                t.Reset();
            }
            foreach (State s in States)
            {
                s.Reset();
            }

            // Set the flag that the state machine can run
            this.isRunning = true;

            // Set the current state to start state
            this.activeState = startState;
            // Throws NullReferenceException when no state was ever added, because startState is
            // then null.
            this.activeState.Activate();

            // Take the current time to log the run time later on
            this.startTime = DateTime.Now;
        }


        /// <summary>
        /// Pause the state machine.
        /// </summary>
        public void Pause()
        {
            this.isRunning = false;
        }


        /// <summary>
        /// Continue operation after pausing the state machine
        /// </summary>
        public void Resume()
        {
            this.isRunning = true;
        }

        public void Update()
        {
            // This update always runs and uses the last total time with zero elapsed time.
            this.Update(this.lastUpdateTotalTime, TimeSpan.Zero, true);
        }
        
        public void Update(TimeSpan totalTime, TimeSpan elapsedTime)
        {
            this.Update(totalTime, elapsedTime, false);
        }

        private void Update(TimeSpan totalTime, TimeSpan elapsedTime, bool force)
        {
            if (this.isRunning)
            {
                // A second call with the same total time is skipped unless forced, so one game
                // tick never advances the machine twice.
                if (totalTime != this.lastUpdateTotalTime || force)
                {
                    // Update also dependent state machines
                    if (this.dependentStateMachines != null)
                    {
                        foreach (StateMachine s in this.dependentStateMachines)
                        {
                            // Dependent machines are updated before this machine's own
                            // transitions, so their changes are seen in this tick.
                            s.Update(totalTime, elapsedTime);
                        }
                    }

                    // Update all transitions
                    foreach (Transition t in this.Transitions)
                    {
                        // Every transition is updated, including those leaving states that are not
                        // active, before the active state checks its own transitions.
                        t.Update(totalTime, elapsedTime);
                    }

                    // Update the state...
                    this.activeState = this.activeState.Update(totalTime, elapsedTime);

                    // check if the active state is the end state -> should stop
                    if (this.activeState != null && this.activeState == this.endState)
                    {
                        this.isRunning = false;
                        this.stopTime = DateTime.Now;

                        if (onTermination != null)
                        {
                            onTermination(this);
                        }
                        if (onTerminationAnonymous != null)
                        {
                            onTerminationAnonymous();
                        }
                    }

                    // This is stored only after the update, so callbacks during the update still
                    // see the previous time.
                    this.lastUpdateTotalTime = totalTime;
                }
            }
        }

        #region Verifikation
        /// <summary>
        /// This function checks for unreachable states
        /// </summary>
        /// <param name="message">If true returns string in which the function details any uncertainty</param>
        /// <param name="throwException">If true throws an exception on errors</param>
        /// <returns>True if everything seems ok, else false</returns>
        public bool Verify(out string message, bool throwException)
        {
            // iterate all states
            string s = "";
            bool ret = true;
            foreach(State state in States)
            {
                // A state counts as unreachable when no transition leads into it, except the
                // start state, which is entered directly. The throwException flag is never
                // used.
                List<Transition> tl = GetAllTransitionsTo(state);
                if (tl == null && state != this.startState)
                {
                    s += "\r\n" + state.Name + " is unreachable!";
                    ret = false;
                    continue;
                }
            }
            if (ret == true)
            {
                s = "StateMachine " + this.name + " seems to be ok.";
            }
            message = s;
            return ret;
        }
        #endregion

        #endregion


        #region Properties
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        #endregion


        #region Overrides and Other Stuff


        /// <summary>
        /// Query the total time this state machine needed to terminate.
        /// That means a finished run of the machine. Note that all pauses in program execution
        /// were also measured as run time, since the machine does not stop but simply is not updated.
        /// </summary>
        public TimeSpan RunTime
        {
            get
            {
                // A paused machine has isRunning false, so while paused it reports zero instead of
                // the time so far.
                if (this.isRunning)
                {
                    return DateTime.Now - startTime;
                }
                else if (this.HasFinished)
                {
                    return this.stopTime - this.startTime;
                }
                else return TimeSpan.Zero;
            }
        }


        /// <summary>
        /// Check whether the state machine has reached its end state
        /// and has terminated.
        /// </summary>
        public bool HasFinished
        {
            get
            {
                return
                    (activeState != null && activeState == endState && !isRunning);
            }
        }

        /// <summary>
        /// Register a state machine that will be updated during the Update-call of this state machine.
        /// </summary>
        /// <param name="sm"></param>
        public void AddDependentStateMachine(StateMachine sm)
        {
            if (this.dependentStateMachines == null)
            {
                this.dependentStateMachines = new List<StateMachine>();
            }
            this.dependentStateMachines.Add(sm);
        }


        /// <summary>
        /// Remove state machine from list
        /// </summary>
        /// <param name="sm"></param>
        public void RemoveDependentStateMachine(StateMachine sm)
        {
            // This throws a NullReferenceException when no dependent machine was ever added.
            this.dependentStateMachines.Remove(sm);

            if (this.dependentStateMachines.Count == 0)
            {
                this.dependentStateMachines = null;
            }
        }


        /// <summary>
        /// Set and delete all registered state machines
        /// </summary>
        public void ClearDependentStateMachines()
        {
            if (this.dependentStateMachines != null)
            {
                for (int i = 0; i < this.dependentStateMachines.Count; i++)
                {
                    this.dependentStateMachines[i] = null;
                }
                // After clearing, the list is empty but not null, unlike after
                // RemoveDependentStateMachine.
                this.dependentStateMachines.Clear();
            }
        }


        #endregion


        /// <summary>
        /// Records one entry or leave setter so that it can be unsubscribed from its state later.
        /// </summary>
        private class EntryAndLeaveHelper
        {
            public State state;
            public bool enter;
            public IStateValue sval;
            public State.StateChangeHandler setter;
            public EntryAndLeaveHelper(State state, IStateValue sval, bool enter)
            {
                this.state = state;
                this.sval = sval;
                this.enter = enter;
            }
        }

        public delegate void StateMachineFinishedHandler(StateMachine sender);

        public delegate void AnonymousStateMachineFinishedHandler();
    }
}
