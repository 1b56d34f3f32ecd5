using System;

namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
	/// <summary>
	/// Course surface properties that feed ball bounce and roll, together with GroundType.
	/// </summary>
	public interface ICourseConditions
	{
		#region ICourseConditions

		/// <summary>
		/// Gets or sets the golf course name
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Gets or sets the globally unique identifier of the golf course.
		/// </summary>
		Guid Guid { get; set; }

		/// <summary>
		/// Gets or sets the SyvaTro Golf Course Facility Hole No.
		/// </summary>
		uint Hole { get; set; }

		/// <summary>
		/// Units are not declared for these surface coefficients.
		/// </summary>
		double TurfHardness { get; set; }
		double GrassHeight { get; set; }
		double SlidingFriction { get; set; }
		double RollingFriction { get; set; }

		/// <summary>
		/// Gets or sets the ground type.
		/// </summary>
		GroundType GroundType { get; set; }

		#endregion


	}
}
