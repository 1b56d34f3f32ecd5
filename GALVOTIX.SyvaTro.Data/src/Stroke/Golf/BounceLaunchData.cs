using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
    /// <summary>
    /// Launch data of a bounce segment
    /// </summary>
    [Serializable]
    public class BounceLaunchData : LaunchDataDefault
    {
        public BounceLaunchData()
        {
        }

        /// <summary>
        /// The base copy runs first, then the bounce position is assigned as it stands.
        /// </summary>
        public BounceLaunchData(BounceLaunchData launchData)
            : base(launchData)
        {
            bouncePosition = launchData.bouncePosition;
        }


        #region Events
        /// <summary>
        /// Fired when the location of the bounce event has been set.
        /// </summary>
        [NonSerialized]
        private EventHandler bouncePositionChanged;
        /// <summary>
        /// Fired when the location of the bounce event has been set.
        /// </summary>
        public event EventHandler BouncePositionChanged { add { bouncePositionChanged += value; } remove { bouncePositionChanged -= value; } }
        #endregion



        /// <summary>
        /// Location of the ground contact at bounce
        /// </summary>
        public DataField<Vector3D> BouncePosition
        {
            get 
            { 
                return bouncePosition; 
            }
            set 
            {
                bouncePosition = value;
                if (null != bouncePositionChanged)
                    bouncePositionChanged(this, EventArgs.Empty);
            }
        }

        // Internal storage
        DataField<Vector3D> bouncePosition;

        /// <summary>
        /// The bounce position is added only when the launch data is valid. Otherwise the text
        /// stops after the base summary.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append(base.ToString());
            
            if (Valid == false)
                return str.ToString();
            else
                str.AppendFormat("BouncePosition [m]: {0}\n", BouncePosition);
            
            return str.ToString();
        }
    }
}
