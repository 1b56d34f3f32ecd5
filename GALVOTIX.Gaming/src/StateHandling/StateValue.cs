/*
 * Holds one named comparable value and raises OnValueChanged with the new value only when SetValue
 * changes it, as judged by CompareTo; StateMachine entry and leave helpers call SetValue when
 * states activate or deactivate.
 */
using System;
using System.Runtime.CompilerServices;

namespace GALVOTIX.Gaming.StateHandling
{
    public class StateValue<T> : IStateValue
        where T : IComparable
    {
        private StateValueChangeHandler onValueChanged;

        /// <summary>
        /// For reference types the default is null until the first SetValue on a value built without
        /// an initial value.
        /// </summary>
        private T value = default(T);
        private string name;

        #region Constructors
        public StateValue(string name)
        {
            this.name = name;
        }

        public StateValue(string name, T init)
        {
            this.name = name;
            this.value = init;
        }
        #endregion

        #region Events
        public event StateValueChangeHandler OnValueChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onValueChanged += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onValueChanged -= value;
            }
        }

        #endregion
        public void SetValue(T newVal)
        {
            // With a null current value, any non-null new value counts as a change; otherwise
            // CompareTo decides, so setting 5 over 5 raises nothing and 7 over 5 raises once with
            // 7.
            if (value == null ? newVal != null : value.CompareTo(newVal) != 0)
            {
                this.value = newVal;
                if (onValueChanged != null)
                {
                    // Handlers run after the field is updated, so GetValue inside a handler
                    // already returns the new value.
                    onValueChanged(this, this.value);
                }
            }
        }

        public T GetValue()
        {
            return this.value;
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public delegate void StateValueChangeHandler(StateValue<T> sender, T value);
    }
}
