/*
 * Holds a radar bearing and its name, and raises a change event from a setter only when the new
 * value differs from the stored one. Subscribers are not serialized, so a serialized copy carries
 * just the two values, as the copy constructor does.
 */
namespace GALVOTIX.SyvaTro.Data.Conditions
{
	using System;

	using GALVOTIX.SyvaTro.Data;

	[Serializable]
	public class RadarConditions : IRadarConditions
	{
		private double radarBearing;
		private string bearingName;

		/// <summary>
		/// The events keep their own delegate fields so the accessors can lock while combining
		/// handlers.
		/// </summary>
		[NonSerialized] private EventHandler onRadarBearingChanged;
		[NonSerialized] private EventHandler onBearingNameChanged;

		public RadarConditions() {}

		public RadarConditions( IRadarConditions conditions ) 
		{
			radarBearing = conditions.RadarBearing;
			bearingName = conditions.BearingName;
		}

		#region IRadarConditions Members

		public event EventHandler RadarBearingChanged
		{
			add { lock(this) { onRadarBearingChanged += value; } }
			remove { lock(this) { onRadarBearingChanged -= value; } }
		}
 
		public event EventHandler BearingNameChanged
		{
			add { lock(this) { onBearingNameChanged += value; } }
			remove { lock(this) { onBearingNameChanged -= value; } }
		}
 
		public double RadarBearing
		{
			get { return radarBearing; }
			set 
			{
				// NaN never equals itself, so assigning NaN over NaN still raises the event.
				if ( radarBearing != value )
				{
					radarBearing = value;
					if ( onRadarBearingChanged != null ) 
						onRadarBearingChanged(this, EventArgs.Empty);
				}
			}
		}	

		public string BearingName
		{
			get { return bearingName; }
			set 
			{
				// Strings compare by content here, so an equal string in a new instance raises
				// nothing.
				if ( bearingName != value )
				{
					bearingName = value;
					if ( onBearingNameChanged != null )
						onBearingNameChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion
	}
}
