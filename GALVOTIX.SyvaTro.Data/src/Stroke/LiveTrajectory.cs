using System;

namespace GALVOTIX.SyvaTro.Data.Stroke
{
	/// <summary>
	/// A trajectory used in the GUI modelling engine
	/// </summary>
	[Serializable]
	public class LiveTrajectory : ILiveTrajectory
	{
		/// <summary>Fires when the PositionList field has changed.</summary>
		[field:NonSerialized]
		public event EventHandler PositionListChanged;

		/// <summary>
		/// The default constructor. 
		/// Sets a positionList field with no entries.
		/// </summary>
		public LiveTrajectory() { }
		
		/// <summary>
		/// Constructor that copies an existing instance of LiveTrajectory.
		/// </summary>
		/// <param name="trajectory">The object to copy</param>
		public LiveTrajectory(LiveTrajectory trajectory)
		{
			// Each position is cloned, so the new list shares no BallPosition objects with the
			// source. A null entry in the source is passed to the BallPosition copy constructor.
			positionList = new BallPosition[trajectory.positionList.Length];
			for (int i = 0; i < positionList.Length; ++i)
			{
				positionList[i] = new BallPosition(trajectory.positionList[i]);
			}
		}
		
		/// <summary>
		/// Starts as an empty array, never null, so Length is safe until a setter assigns null.
		/// </summary>
		private BallPosition[] positionList = new BallPosition[0];

		/// <summary>
		/// Diagnostic debug method.
		/// </summary>
		/// <returns>A string that summarizes the values of all fields.</returns>
		public override string ToString()
		{
			return ("PositionList: Size = " + positionList.Length + "\n");
		}

		/// <summary>A list of the single positions included in this trajectory.</summary>
		public BallPosition[] PositionList
		{
			get
			{
				return this.positionList;
			}
			set
			{
				// The array is stored by reference; changing its elements later does not raise
				// PositionListChanged.
				this.positionList = value;
				if (this.PositionListChanged != null)
				{
					this.PositionListChanged(this, EventArgs.Empty);
				}
			}
		}
	}
}
