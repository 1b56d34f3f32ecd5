/*
 * A transition that passes when code sets Valid to true; by default the flag clears after one
 * passing check and can only be set while the from-state is active.
 */
using Microsoft.Xna.Framework;

namespace GALVOTIX.Gaming.StateHandling
{
    public class ManualTransition : Transition
    {
        bool valid = false;
        bool changeOnlyWhenActive = true;
        bool resetOnPositiveCheck = true;
       
        internal override bool Check()
        {
            bool ret = this.valid;
            if (this.resetOnPositiveCheck && this.valid)
            {
                this.valid = false;
            }
            return ret;
        }

        public bool Valid
        {
            get { return this.valid; }
            // Needs FromState assigned; while the from-state is inactive, writes are ignored,
            // including writes of false.
            set { if (!this.changeOnlyWhenActive || this.FromState.Active) { this.valid = value; } }
        }

        public bool ResetOnPositiveCheck
        {
            get { return this.resetOnPositiveCheck; }
            set { this.resetOnPositiveCheck = value; }
        }

        public bool ChangeOnlyWhenActive
        {
            get { return this.changeOnlyWhenActive; }
            set { this.changeOnlyWhenActive = value; }
        }
    }
}
