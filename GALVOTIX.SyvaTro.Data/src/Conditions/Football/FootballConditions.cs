/*
 * Football conditions: goal size and depth, ball position and diameter, radar position and one
 * player sub-object, on top of the shared session values. Each setter raises its own change event.
 * Like the baseball class, it swaps a player of any other type for a PlayerConditions copy just
 * before binary serialization, and puts the original back afterwards.
 */
using System;
using System.Drawing;

using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace GALVOTIX.SyvaTro.Data.Conditions.Football
{
    [Serializable]
    public class FootballConditions : Conditions
    {
        /// <summary>
        /// These events carry a NonSerialized field attribute, so their subscribers are not written
        /// along with the object by the binary formatter.
        /// </summary>
        [field: NonSerialized]
        public event System.EventHandler GoalSizeChanged;
        [field: NonSerialized]
        public event System.EventHandler GoalSizeDepthChanged;
        [field: NonSerialized]
        public event System.EventHandler BallPositionChanged;
        [field: NonSerialized]
        public event System.EventHandler BallDiameterChanged;
        [field: NonSerialized]
        public event System.EventHandler RadarPositionChanged;
        [field: NonSerialized]
        public event System.EventHandler PlayerChanged;
        [field: NonSerialized]
        public event System.EventHandler FootballScoringChanged;

        /// <summary>
        /// The slot is interface-typed; the masking callbacks make sure the stream holds a
        /// PlayerConditions.
        /// </summary>
        private IPlayerConditions player;

        /// <summary>
        /// SizeF is a struct, so this starts at zero width and zero height.
        /// </summary>
        private SizeF goalSize = new SizeF();

        private double goalSizeDepth;

        /// <summary>
        /// Both positions start as default-constructed Point3D objects rather than being left to
        /// the field default.
        /// </summary>
        private Point3D ballPosition = new Point3D();

        private double ballDiameter;

        private Point3D radarPosition = new Point3D();

        /// <summary>
        /// Holds the original player between the serializing and serialized callbacks; it is never
        /// written to the stream.
        /// </summary>
        [NonSerialized]
        private IPlayerConditions maskedPlayer;
        
        /// <summary>
        /// These setters raise their event on every assignment, with no equality check, unlike the
        /// reference check on the baseball slots.
        /// </summary>
        public SizeF GoalSize
        {
            get { return goalSize; }
            set
            {
                goalSize = value;
                if ( GoalSizeChanged != null )
                    GoalSizeChanged( this, EventArgs.Empty );
            }
        }

        public double GoalSizeDepth
        {
            get { return goalSizeDepth; }
            set
            {
                goalSizeDepth = value;
                if ( GoalSizeDepthChanged != null )
                    GoalSizeDepthChanged( this, EventArgs.Empty );
            }
        }

        public Point3D BallPosition
        {
            get { return ballPosition; }
            set
            {
                ballPosition = value;
                if ( BallPositionChanged != null )
                    BallPositionChanged( this, EventArgs.Empty );
            }
        }

        public double BallDiameter
        {
            get { return ballDiameter; }
            set
            {
                ballDiameter = value;
                if ( BallDiameterChanged != null )
                    BallDiameterChanged( this, EventArgs.Empty );
            }
        }

        public Point3D RadarPosition
        {
            get { return radarPosition; }
            set
            {
                radarPosition = value;
                if ( RadarPositionChanged != null )
                    RadarPositionChanged( this, EventArgs.Empty );
            }
        }

        /// <summary>
        /// XmlIgnore keeps only the player out of XML; the goal, ball and radar values are still
        /// written.
        /// </summary>
        [XmlIgnore]
        public IPlayerConditions Player
        {
            get { return player; }
            set
            {
                player = value;
                if ( PlayerChanged != null )
                    PlayerChanged( this, EventArgs.Empty );
            }
        }

        #region Constructors

        /// <summary>
        /// Only the player slot needs a default object here; the numeric and struct fields already
        /// have their starting values.
        /// </summary>
        public FootballConditions()
            :
            base()
        {
            this.player = new PlayerConditions();
        }

        #endregion Constructors

        #region Serialize and Deserialize

        /// <summary>
        /// Method to mask the Player property and use custome serializble classes
        /// </summary>      
        [OnSerializing]
        protected new void MaskConditionsRowsToObjects( StreamingContext sc )
        {
            // Runs the base hook first (its body is empty), then the swap. A null player also
            // takes the swap branch, because null is never PlayerConditions.
            base.MaskConditionsRowsToObjects( sc );
            if ( !( player is PlayerConditions ) )
            {
                PlayerConditions newPlayerConditions = new PlayerConditions( player );
                // Assigning the field rather than Player means no PlayerChanged event fires during
                // serialization.
                maskedPlayer = this.player;
                this.player = newPlayerConditions;
            }
        }

        /// <summary>
        /// Method to roll back the Player property 
        /// </summary>     
        [OnSerialized]
        protected new void RollBackMask( StreamingContext sc )
        {
            base.RollBackMask( sc );

            // Restores the player only if a swap happened, and clears the stash so the next
            // serialization starts clean.
            if ( maskedPlayer != null )
            {
                player = maskedPlayer;
                maskedPlayer = null;
            }
        }

        #endregion Serialize and Deserialize
    }
}
