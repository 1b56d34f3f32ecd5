namespace GALVOTIX.SyvaTro.Data.Stroke
{
	/// <summary>
	/// Describe the DataFilter interface
	/// </summary>
	public interface IDataFilter
	{
		/// <summary>
		/// The name of the DataFilter.
		/// </summary>
		string Name { get; set; }
		/// <summary>
		/// Method to apply the filter to ILiveData.
		/// </summary>
		/// <param name="liveData">Interface containing LiveData</param>
		/// <returns>True if the data match the filter otherwise false.</returns>
		ILiveData Apply(ILiveData liveData);
		/// <summary>
		/// Method to apply the filter to ILiveTrajectory.
		/// </summary>
		/// <param name="liveTrajectoryData">Interface containing LiveTrajectoryData</param>
		/// <returns>True if the data match the filter otherwise false.</returns>
		ILiveTrajectory Apply(ILiveTrajectory liveTrajectoryData);
		/// <summary>
		/// Method to apply the filter to IFinalData.
		/// </summary>
		/// <param name="finalData">Interface containing IFinalData</param>
		/// <returns>True if the data match the filter otherwise false.</returns>
		IFinalData Apply(IFinalData finalData);
	}
}
