namespace GALVOTIX.SyvaTro.Data.Conditions
{
	/// <summary>
	/// Units are set by the property summaries. WindDirection is in radians, which WindVelocity
	/// passes straight to cos and sin.
	/// </summary>
	public interface IWeatherConditions
	{
		#region Properties
		/// <summary>
		/// Air density [kg/m3].
		/// </summary>
		double AirDensity { get; set; }
		/// <summary>
		/// Air viscosity [Pa*s].
		/// </summary>
		double AirViscosity { get; set; }
		/// <summary>
		/// Altitude above sea [m].
		/// </summary>
		double Altitude { get; set; }
		/// <summary>
		/// Density and viscosity calculated [True, False].
		/// </summary>
		bool DensityViscosityCalculated { get; set; }
		/// <summary>
		/// Hunidity - percentage [Percent].
		/// </summary>
		double Humidity { get; set; }
		/// <summary>
		/// Latitude according to WGS84.
		/// </summary>
		double Latitude { get; set; }
		/// <summary>
		/// Longitude according to WGS84.
		/// </summary>
		double Longitude { get; set; }
		/// <summary>
		/// Sea level pressure [hPa].
		/// </summary>
		double Pressure { get; set; }
		/// <summary>
		/// Temperature [C].
		/// </summary>
		double Temperature { get; set; }
		/// <summary>
		/// Von WindDirection [rad].
		/// </summary>
		double WindDirection { get; set; }
		/// <summary>
		/// WindSpeed [m/s].
		/// </summary>
		double WindSpeed { get; set; }
		/// <summary>
		/// Gets the WindVelocity
		/// </summary>
		/// <remarks>Equivalent to WindSpeed * WindDirection</remarks>
		Vector3D WindVelocity { get; }
		#endregion
	}
}
