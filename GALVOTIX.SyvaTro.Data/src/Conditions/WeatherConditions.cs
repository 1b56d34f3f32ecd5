/*
 * Holds one set of weather values: position, altitude, pressure, temperature, humidity, air
 * density and viscosity, a calculated flag, and wind speed and direction. Each value sits in a
 * private field behind a property whose setter stores it and raises a matching change event only
 * when the value differs. WindVelocity is computed from wind speed and direction on each read, so
 * changes to either of those also raise WindVelocityChanged. Instances are built empty or copied
 * from any IWeatherConditions, and compare by value against any implementation of that interface.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Conditions
{
	/// <summary>
	/// Serialization covers the eleven fields; the change events are excluded by their
	/// NonSerialized field attribute.
	/// </summary>
	[Serializable]
	public class WeatherConditions : IWeatherConditions
	{
		#region Fields
		private double latitude;
		private double longitude;
		private double altitude;
		private double pressure;
		private double temperature;
		private double humidity;
		private double airDensity;
		private double airViscosity;
		private bool densityViscosityCalculated;
		private double windSpeed;
		private double windDirection;
		#endregion

		#region Constructors

		/// <summary>
		/// All fields start at zero or false, so WindVelocity reads as the default vector until a
		/// wind speed is set.
		/// </summary>
		public WeatherConditions() { }

		/// <summary>
		/// Copies the eleven stored values straight into the fields, so no change events fire;
		/// WindVelocity needs no copy because it is derived. A null argument throws on the first
		/// property read.
		/// </summary>
		public WeatherConditions(IWeatherConditions conditions)
		{
			latitude = conditions.Latitude;
			longitude = conditions.Longitude;
			altitude = conditions.Altitude;
			pressure = conditions.Pressure;
			temperature = conditions.Temperature;
			humidity = conditions.Humidity;
			airDensity = conditions.AirDensity;
			airViscosity = conditions.AirViscosity;
			densityViscosityCalculated = conditions.DensityViscosityCalculated;
			windSpeed = conditions.WindSpeed;
			windDirection = conditions.WindDirection;
		}
		#endregion
		/// <summary>
		/// Returns true if the specifed object have the same properties as this instance.
		/// </summary>
		/// <param name="obj">The object to compare to</param>
		/// <returns>True if properties i identical otherwise false</returns>
		public override bool Equals(object obj)
		{
			// Any IWeatherConditions, not only this class, is compared field by field with exact
			// double equality, so 15.0 and 15.0000001 differ. Other objects fall back to reference
			// equality.
			if (obj is IWeatherConditions)
			{
				IWeatherConditions conditions = (obj as IWeatherConditions);
				if (this.latitude != conditions.Latitude)
					return false;
				if (this.longitude != conditions.Longitude)
					return false;
				if (this.altitude != conditions.Altitude)
					return false;
				if (this.pressure != conditions.Pressure)
					return false;
				if (this.temperature != conditions.Temperature)
					return false;
				if (this.humidity != conditions.Humidity)
					return false;
				if (this.airDensity != conditions.AirDensity)
					return false;
				if (this.airViscosity != conditions.AirViscosity)
					return false;
				if (this.densityViscosityCalculated != conditions.DensityViscosityCalculated)
					return false;
				if (this.windSpeed != conditions.WindSpeed)
					return false;
				if (this.windDirection != conditions.WindDirection)
					return false;
				return true;
			}
			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			// XORs the eleven field hashes, so equal fields give equal hashes. XOR ignores order,
			// so swapping latitude 10 and longitude 20 gives the same hash.
			int hashCode = 0;
			hashCode ^= latitude.GetHashCode();
			hashCode ^= longitude.GetHashCode();
			hashCode ^= altitude.GetHashCode();
			hashCode ^= pressure.GetHashCode();
			hashCode ^= temperature.GetHashCode();
			hashCode ^= humidity.GetHashCode();
			hashCode ^= airDensity.GetHashCode();
			hashCode ^= airViscosity.GetHashCode();
			hashCode ^= densityViscosityCalculated.GetHashCode();
			hashCode ^= windSpeed.GetHashCode();
			hashCode ^= windDirection.GetHashCode();
			return hashCode;
		}


		#region IWeatherConditions Members
		/// <summary>
		/// Every event's backing delegate is NonSerialized, so subscribers are not written out and
		/// a deserialized instance starts with no handlers.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler LatitudeChanged;
		[field: NonSerialized]
		public event EventHandler LongitudeChanged;
		[field: NonSerialized]
		public event EventHandler AltitudeChanged;
		[field: NonSerialized]
		public event EventHandler PressureChanged;
		[field: NonSerialized]
		public event EventHandler TemperatureChanged;
		[field: NonSerialized]
		public event EventHandler HumidityChanged;
		[field: NonSerialized]
		public event EventHandler AirDensityChanged;
		[field: NonSerialized]
		public event EventHandler AirViscosityChanged;
		[field: NonSerialized]
		public event EventHandler DensityViscosityCalculatedChanged;
		[field: NonSerialized]
		public event EventHandler WindVelocityChanged;
		[field: NonSerialized]
		public event EventHandler WindSpeedChanged;
		[field: NonSerialized]
		public event EventHandler WindDirectionChanged;

		public double Latitude
		{
			get { return latitude; }
			// All setters share this pattern: the field is updated before the event is raised, so
			// handlers read the new value, and assigning the current value raises nothing.
			set
			{
				if (latitude != value)
				{
					latitude = value;
					if (LatitudeChanged != null)
						LatitudeChanged(this, EventArgs.Empty);
				}
			}
		}
		public double Longitude
		{
			get { return longitude; }
			set
			{
				if (longitude != value)
				{
					longitude = value;
					if (LongitudeChanged != null)
						LongitudeChanged(this, EventArgs.Empty);
				}
			}
		}
		public double Altitude
		{
			get { return altitude; }
			set
			{
				if (altitude != value)
				{
					altitude = value;
					if (AltitudeChanged != null)
						AltitudeChanged(this, EventArgs.Empty);
				}
			}
		}
		public double Pressure
		{
			get { return pressure; }
			set
			{
				if (pressure != value)
				{
					pressure = value;
					if (PressureChanged != null)
						PressureChanged(this, EventArgs.Empty);
				}
			}
		}
		public double Temperature
		{
			get { return temperature; }
			set
			{
				if (temperature != value)
				{
					temperature = value;
					if (TemperatureChanged != null)
						TemperatureChanged(this, EventArgs.Empty);
				}
			}
		}
		public double Humidity
		{
			get { return humidity; }
			set
			{
				if (humidity != value)
				{
					humidity = value;
					if (HumidityChanged != null)
						HumidityChanged(this, EventArgs.Empty);
				}
			}
		}
		public double AirDensity
		{
			get { return airDensity; }
			set
			{
				if (airDensity != value)
				{
					airDensity = value;
					if (AirDensityChanged != null)
						AirDensityChanged(this, EventArgs.Empty);
				}
			}
		}
		public double AirViscosity
		{
			get { return airViscosity; }
			set
			{
				if (airViscosity != value)
				{
					airViscosity = value;
					if (AirViscosityChanged != null)
						AirViscosityChanged(this, EventArgs.Empty);
				}
			}
		}
		public bool DensityViscosityCalculated
		{
			get { return densityViscosityCalculated; }
			set
			{
				if (densityViscosityCalculated != value)
				{
					densityViscosityCalculated = value;
					if (DensityViscosityCalculatedChanged != null)
						DensityViscosityCalculatedChanged(this, EventArgs.Empty);
				}
			}
		}
		public double WindSpeed
		{
			get { return windSpeed; }
			set
			{
				if (windSpeed != value)
				{
					windSpeed = value;
					if (WindSpeedChanged != null)
						WindSpeedChanged(this, EventArgs.Empty);
					// WindVelocity is derived from this value, so its listeners are told too,
					// after WindSpeedChanged.
					if (WindVelocityChanged != null)
						WindVelocityChanged(this, EventArgs.Empty);
				}
			}
		}
		public double WindDirection
		{
			get { return windDirection; }
			set
			{
				if (windDirection != value)
				{
					windDirection = value;
					if (WindDirectionChanged != null)
						WindDirectionChanged(this, EventArgs.Empty);
					// As with WindSpeed, a direction change alters the derived velocity.
					if (WindVelocityChanged != null)
						WindVelocityChanged(this, EventArgs.Empty);
				}
			}
		}

		public Vector3D WindVelocity
		{
			get
			{
				// A zero speed skips the trigonometry and returns a default-constructed Vector3D
				// whatever the direction.
				if (windSpeed != 0d)
				{
					// Direction is taken as radians from the first axis: speed 4 at direction 0
					// gives (4, 0, 0), and at pi/2 about (0, 0, 4). The middle component is always
					// 0.
					double windDirectionX = Math.Cos(windDirection);
					double windDirectionY = Math.Sin(windDirection);

					// Components are narrowed from double to float, losing precision beyond about
					// seven digits.
					return new Vector3D((float)(windSpeed * windDirectionX), 0f, (float)(windSpeed * windDirectionY));				
				}
				else
					return new Vector3D();
			}
		}
		#endregion
	}
}
