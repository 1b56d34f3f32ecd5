using System;
using System.Text;
using System.Xml.Serialization;
using GALVOTIX.SyvaTro.Data.Stroke;

namespace GALVOTIX.SyvaTro.Data.Stroke.Golf
{
	/// <summary>
	/// Describes the data field types needed to launch a flight segment.
	/// </summary>
	[Serializable]
	public class FlightLaunchData : LaunchDataDefault
	{
		/// <summary>Fires when the clubSpeed field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler ClubSpeedChanged;
		
		/// <summary>Fires when the clubSpeedPost field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler ClubSpeedPostChanged;
		
		/// <summary>Fires when the clubUnitVector field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler ClubUnitVectorChanged;
		
		/// <summary>Fires when the swingPlaneUnitVector field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler SwingPlaneUnitVectorChanged;
		
		/// <summary>Fires when the dynamicLoft field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler DynamicLoftChanged;
		
		/// <summary>Fires when the faceAngle field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler FaceAngleChanged;
		
		/// <summary>Fires when the teePosition field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler TeePositionChanged;
		
		/// <summary>Fires when the clubSpeed field or the clubUnitVector field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler ClubVelocityChanged;
		
		/// <summary>Fires when the BallSpeed field has changed.</summary>
		[field:NonSerialized]
		public override event EventHandler BallSpeedChanged;
		
		/// <summary>Fires when the angleOfAttackHorizontal field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler AngleOfAttackHorizontalChanged;
		
		/// <summary>Fires when the angleOfAttackVertical field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler AngleOfAttackVerticalChanged;
		
		/// <summary>Fires when the swingPlaneHorizontal field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler SwingPlaneHorizontalChanged;
		
		/// <summary>Fires when the swingPlaneVertical field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler SwingPlaneVerticalChanged;
		
		/// <summary>Fires when the smashFactor field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler SmashFactorChanged;
		
		/// <summary>Fires when the ballVelocity field has changed.</summary>
		[field:NonSerialized]
		public override event EventHandler BallVelocityChanged;
				
		/// <summary> 
		/// Contains the speed of the club.
		/// (Unit: m/s)
		/// Applies to Flight only.
		/// For CT, and OT it is ok to leave it as null.
		/// </summary>
		private DataField<float> clubSpeed;

		/// <summary> 
		/// Contains the speed of the club.
		/// (Unit: m/s)
		/// Applies to Flight only.
		/// For CT, and OT it is ok to leave it as null.
		/// </summary>
		private DataField<float> clubSpeedPost;

		/// <summary>Contains the club unit vector</summary>
		private DataField<Vector3D> clubUnitVector;

		/// <summary>Contains the swing plane in the unit vector format</summary>
		private DataField<Vector3D> swingPlaneUnitVector;

		/// <summary>Contains the dynamicLoft in rad</summary>
		private DataField<float> dynamicLoft;
				
		/// <summary>Contains the face angle in rad</summary>
		private DataField<float> faceAngle;
		
		/// <summary>Contains the tee position</summary>
		private DataField<Vector3D> teePosition;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public FlightLaunchData() { }
		
		/// <summary>
		/// Constructor that copies an existing instance of FlightLaunchData.
		/// </summary>
		/// <param name="launchData">The object to copy</param>
		public FlightLaunchData(FlightLaunchData launchData) : base(launchData)
		{
			// The DataField references are shared with the source, not cloned, so the copy and the
			// original hold the same field objects.
			clubSpeed           = launchData.clubSpeed; 
			clubSpeedPost       = launchData.clubSpeedPost; 
			clubUnitVector      = launchData.clubUnitVector; 
			swingPlaneUnitVector = launchData.swingPlaneUnitVector;
			dynamicLoft         = launchData.dynamicLoft; 
			faceAngle			= launchData.faceAngle;
			teePosition			= launchData.teePosition;
		}
		
		/// <summary>
		/// Sets the clubUnitVector as the unit vector based on the two angles. 
		/// </summary>
		/// <param name="angleOfAttackHorizontal">The horizontal angle</param>
		/// <param name="angleOfAttackVertical">The vertical angle</param>
		public void SetClubUnitVector(DataField<float> angleOfAttackHorizontal, 
		                                       DataField<float> angleOfAttackVertical)
		{
			// Cleared first so that when either angle has no value the vector stays null rather
			// than keeping a stale value; listeners are notified of the clear as well.
			ClubUnitVector = null;
			if(angleOfAttackHorizontal.HasValue && angleOfAttackVertical.HasValue)
			{
				// Spherical to unit vector: x = cos(h)·cos(v), y = sin(v), z = sin(h)·cos(v). For
				// h = 0 and v = 0 this gives (1, 0, 0); for v = π/2 it gives (0, 1, 0) whatever h
				// is.
				float x = Convert.ToSingle( Math.Cos( angleOfAttackHorizontal.Value ) * Math.Cos( angleOfAttackVertical.Value ) );
				float y = Convert.ToSingle( Math.Sin( angleOfAttackVertical.Value ) ); 
				float z = Convert.ToSingle( Math.Sin( angleOfAttackHorizontal.Value ) * Math.Cos( angleOfAttackVertical.Value ) );
				// Assigning through the property rather than the field raises
				// ClubUnitVectorChanged, ClubVelocityChanged and both angle-of-attack events.
				ClubUnitVector = new DataField<Vector3D>(new Vector3D(x, y, z),
				                                         DataField.GetCombinedType(angleOfAttackHorizontal.Type, angleOfAttackVertical.Type));
			}
		}
		
		/// <summary>
		/// Sets the swingPlaneUnitVector as the unit vector based on the two angles. 
		/// </summary>
		/// <param name="horizontalAngle">The horizontal angle</param>
		/// <param name="verticalAngle">The vertical angle</param>
		public void SetSwingPlaneUnitVector(DataField<float> horizontalAngle, 
		                                    DataField<float> verticalAngle)
		{
			// Cleared first so that a missing angle leaves the plane null instead of stale; the
			// clear raises the swing-plane events.
			SwingPlaneUnitVector = null;
			if(horizontalAngle.HasValue && verticalAngle.HasValue)
			{
				// Same mapping as SetClubUnitVector: horizontal angle around the y axis, vertical
				// angle as elevation from the x-z plane.
				float x = Convert.ToSingle( Math.Cos( horizontalAngle.Value ) * Math.Cos( verticalAngle.Value ) );
				float y = Convert.ToSingle( Math.Sin( verticalAngle.Value ) ); 
				float z = Convert.ToSingle( Math.Sin( horizontalAngle.Value ) * Math.Cos( verticalAngle.Value ) );
				SwingPlaneUnitVector = new DataField<Vector3D>(new Vector3D(x, y, z),
				                                               DataField.GetCombinedType(horizontalAngle.Type, verticalAngle.Type));
			}
		}

		/// <summary>
		/// A diagnostics version functionality to print the data.
		/// </summary>
		/// <returns>A string that lists all fields</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(base.ToString());

			// Club and angle values are printed only for valid data; the tee position below is
			// printed in every case.
			if (Valid)
			{
				// Speeds are stored in m/s and shown in mph, so 44.704 m/s prints as 100.000.
				sb.AppendFormat("ClubSpeed [mph]: {0}\n", ClubSpeed.ToString("F3", new ConversionDelegate<float>(NullableHelper.mps2mph)));
				sb.AppendFormat("ClubSpeedPost [mph]: {0}\n", ClubSpeedPost.ToString("F3", new ConversionDelegate<float>(NullableHelper.mps2mph)));
				sb.AppendFormat("SmashFactor []: {0}\n", SmashFactor.ToString("F2"));
				// Angles are stored in radians and shown in degrees. The vertical angle of attack
				// is labelled AttackAngle and the horizontal one ClubPath.
				sb.AppendFormat("AttackAngle [deg]: {0}\n", AngleOfAttackVertical.ToString("F2", new ConversionDelegate<float>(NullableHelper.rad2deg)));
				sb.AppendFormat("ClubPath [deg]: {0}\n", AngleOfAttackHorizontal.ToString("F2", new ConversionDelegate<float>(NullableHelper.rad2deg)));
				sb.AppendFormat("SwingPlaneHorizontal [deg]: {0}\n", SwingPlaneHorizontal.ToString("F2", new ConversionDelegate<float>(NullableHelper.rad2deg)));
				sb.AppendFormat("SwingPlaneVertical [deg]: {0}\n", SwingPlaneVertical.ToString("F2", new ConversionDelegate<float>(NullableHelper.rad2deg)));
				sb.AppendFormat("IsPlayerRightHanded: {0}\n", IsPlayerRightHanded.ToString());
				sb.AppendFormat("DynamicLoft [deg]: {0}\n", DynamicLoft.ToString("F2", new ConversionDelegate<float>(NullableHelper.rad2deg)));
				sb.AppendFormat("FaceAngle [deg]: {0}\n", FaceAngle.ToString("F2", new ConversionDelegate<float>(NullableHelper.rad2deg)));
			}
			sb.AppendFormat("TeePosition [m]: {0}\n", TeePosition);
			return sb.ToString();
		}
		
		/// <summary>
		/// Contains the speed of the club.
		/// (Unit: m/s)
		/// Applies to Flight only.
		/// For CT, and OT it is ok to leave it as null.
		/// </summary>
		public DataField<float> ClubSpeed
		{
			get { return clubSpeed; }
			set 
			{ 
				clubSpeed = value;
				if (ClubSpeedChanged != null) ClubSpeedChanged(this, EventArgs.Empty);
				// Club velocity and smash factor are both derived from clubSpeed, so their
				// listeners are notified here too.
				if (ClubVelocityChanged != null) ClubVelocityChanged(this, EventArgs.Empty);
				if (SmashFactorChanged != null) SmashFactorChanged(this, EventArgs.Empty);
			}
		}

		/// <summary> 
		/// Contains the speed of the club.
		/// (Unit: m/s)
		/// Applies to Flight only.
		/// For CT, and OT it is ok to leave it as null.
		/// </summary>
		public DataField<float> ClubSpeedPost
		{
			get { return clubSpeedPost; }
			set 
			{ 
				clubSpeedPost = value;
				if (ClubSpeedPostChanged != null) ClubSpeedPostChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Contains the club unit vector</summary>
		public DataField<Vector3D> ClubUnitVector
		{
			get { return clubUnitVector; }
			set 
			{ 
				clubUnitVector = value;
				if (ClubUnitVectorChanged != null) ClubUnitVectorChanged(this, EventArgs.Empty);
				// The angle-of-attack values are only views of this vector, so their events are
				// raised together with it.
				if (ClubVelocityChanged != null) ClubVelocityChanged(this, EventArgs.Empty);
				if (AngleOfAttackHorizontalChanged != null) AngleOfAttackHorizontalChanged(this, EventArgs.Empty);
				if (AngleOfAttackVerticalChanged != null) AngleOfAttackVerticalChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Returns the velocity of the club</summary>
		public DataField<Vector3D> ClubVelocity
		{
			get 
			{ 
				// Null unless both speed and direction are present; the result is speed scaled
				// along the unit vector.
				if(clubSpeed.HasValue && clubUnitVector.HasValue)
				{
					return new DataField<Vector3D>(clubSpeed.Value * clubUnitVector.Value,
				                                   DataField.GetCombinedType(clubSpeed.Type, clubUnitVector.Type));
				}
				return null;
			}
		}
		
		/// <summary>
		/// Contains the speed of the ball.
		/// (Unit: m/s)
		/// </summary>
		public override DataField<float> BallSpeed
		{
			get { return ballSpeed; }
			set 
			{ 
				ballSpeed = value;
				if (BallSpeedChanged != null) BallSpeedChanged(this, EventArgs.Empty);
				// Smash factor divides by ball speed's counterpart, so it changes whenever ball
				// speed does.
				if (BallVelocityChanged != null) BallVelocityChanged(this, EventArgs.Empty);
				if (SmashFactorChanged != null) SmashFactorChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>Contains the horizontal angle as used for the XML scripting</summary>
		[XmlElement]
		public DataField<float> AngleOfAttackHorizontal
		{
			get 
			{ 
				// The angle is recomputed from clubUnitVector on every read; there is no separate
				// stored angle.
				if (clubUnitVector.HasValue)
				{
					return new DataField<float>(AngleConverter.ToHorizontalAngle(clubUnitVector.Value), 
					                            clubUnitVector.Type);
				}
				return null;
			}
			set
			{
				// The setter exists only so that XmlSerializer accepts the property; any
				// assignment throws.
				throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
			}
		}
		
		/// <summary>Contains the vertical angle as used for the XML scripting</summary>
		[XmlElement]
		public DataField<float> AngleOfAttackVertical
		{
			get
			{
				if(clubUnitVector.HasValue)
				{
					return new DataField<float>(AngleConverter.ToVerticalAngle(clubUnitVector.Value), 
					                            clubUnitVector.Type);
				}
				return null;
			}
			set
			{
				throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
			}
		}
		
		
		/// <summary>The datafield containing the swing plane vector</summary>
		public DataField<Vector3D> SwingPlaneUnitVector
		{
			get 
			{ 
				return swingPlaneUnitVector; 
			}
			set 
			{ 
				swingPlaneUnitVector = value ;
				if(SwingPlaneUnitVectorChanged != null) SwingPlaneUnitVectorChanged(this, EventArgs.Empty);
				// Both swing-plane angles are derived from this vector, so their events are raised
				// with it.
				if(SwingPlaneHorizontalChanged != null) SwingPlaneHorizontalChanged(this, EventArgs.Empty);
				if(SwingPlaneVerticalChanged != null) SwingPlaneVerticalChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>Contains the horizontal angle as used for the XML scripting</summary>
		public DataField<float> SwingPlaneHorizontal
		{
			get 
			{ 
				if (swingPlaneUnitVector.HasValue)
				{
					return new DataField<float>(AngleConverter.ToHorizontalAngle(swingPlaneUnitVector.Value), 
					                            SwingPlaneUnitVector.Type);
				}
				return null;
			}
			set
			{
				throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
			}
		}
		
		/// <summary>Contains the vertical angle as used for the XML scripting</summary>
		public DataField<float> SwingPlaneVertical
		{
			get
			{
				if(swingPlaneUnitVector.HasValue)
				{
					return new DataField<float>(AngleConverter.ToVerticalAngle(swingPlaneUnitVector.Value), 
					                            SwingPlaneUnitVector.Type);
				}
				return null;
			}
			set
			{
				throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
			}
		}
		
		/// <summary> If the player is right handed or not</summary>
		public DataField<bool> IsPlayerRightHanded
		{
			get
			{
				if (swingPlaneUnitVector.HasValue && clubUnitVector.HasValue)
				{
					// Right-handed when the vertical attack angle and the horizontal club path
					// relative to the swing plane have opposite signs or either is zero. Example:
					// attack −0.05 rad, path 0.02 and plane 0.04 give −1 · −1 = 1 > 0, so false.
					return new DataField<bool>(Math.Sign(AngleOfAttackVertical.Value) * 
					                           Math.Sign(AngleOfAttackHorizontal.Value - SwingPlaneHorizontal.Value) <= 0,
					                           DataField.GetCombinedType(SwingPlaneUnitVector.Type, ClubUnitVector.Type));
				}
				return null;
			}
			set
			{
				throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
			}
		}

		/// <summary>
		/// The smash factor.
		/// </summary>
		public DataField<float> SmashFactor
		{
			get
			{
				// Ball speed over club speed, for example 67 / 45 ≈ 1.49. A club speed of zero
				// gives an infinite or NaN float, not an exception.
				DataField<float> clubSpeed = this.ClubSpeed;
				if (clubSpeed.HasValue)
				{
					DataField<float> ballSpeed = this.BallSpeed;
					if (ballSpeed.HasValue)
					{
						return new DataField<float>(this.BallSpeed.Value / this.ClubSpeed.Value,
						                            DataField.GetCombinedType(this.ClubSpeed.Type,
						                                                      this.BallSpeed.Type));
					}
				}
				return null;

			}
			set
			{
				throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization.");
			}
		}

		/// <summary>Contains the dynamic loft in rad</summary>
		public DataField<float> DynamicLoft
		{
			get 
			{ 
				return dynamicLoft; 
			}
			set 
			{ 
				dynamicLoft = value ;
				if(DynamicLoftChanged != null) DynamicLoftChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>Contains the face angle in rad</summary>
		public DataField<float> FaceAngle
		{
			get 
			{ 
				return faceAngle; 
			}
			set 
			{ 
				faceAngle = value ;
				if(FaceAngleChanged != null) FaceAngleChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>The tee position (x, y, z) relative TeeOffset</summary>
		public DataField<Vector3D> TeePosition
		{
			get 	{ return teePosition; }
			set 
			{ 
				teePosition = value;
				if (TeePositionChanged != null) TeePositionChanged(this, EventArgs.Empty);
			}
		}
	}
}
