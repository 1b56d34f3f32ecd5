/*
 * Stores two launch angles and a launcher position, each behind a property that raises its own
 * change event only when the new value differs from the stored one.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
	[Serializable]
	public class BallLauncherTrackingConditions
	{
		private double horizontalLaunchAngle = 0;
		private double verticalLaunchAngle = 0;
		private double launcherPosition;

		/// <summary>
		/// The backing delegate fields are not serialized, so subscribers are never written out and
		/// a deserialized instance starts with no handlers.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler HorizontalLaunchAngleChanged;
		[field: NonSerialized]
		public event EventHandler VerticalLaunchAngleChanged;
		[field: NonSerialized]
		public event EventHandler LauncherPositionChanged;

		public double HorizontalLaunchAngle
		{
			get { return horizontalLaunchAngle; }
			set
			{
				// Exact double comparison: repeating the same value raises nothing, but assigning
				// NaN always counts as a change because NaN never equals itself.
				if(horizontalLaunchAngle != value)
				{
					horizontalLaunchAngle = value;
					if(HorizontalLaunchAngleChanged != null) HorizontalLaunchAngleChanged(this, EventArgs.Empty);
				}
			}
		}
		public double VerticalLaunchAngle
		{
			get { return verticalLaunchAngle; }
			set
			{
				if(verticalLaunchAngle != value)
				{
					verticalLaunchAngle = value;
					if(VerticalLaunchAngleChanged != null) VerticalLaunchAngleChanged(this, EventArgs.Empty);
				}
			}
		}
		public double LauncherPosition
		{
			get { return launcherPosition; }
			set
			{
				if(launcherPosition != value)
				{
					launcherPosition = value;
					if(LauncherPositionChanged != null) LauncherPositionChanged(this, EventArgs.Empty);
				}
			}
		}
	}
}
