namespace GALVOTIX.SyvaTro.Data
{
	/// <summary>
	/// Implements fuctionality used to calculate the combined <see cref="DataFieldType"/>
	/// that results from adding, multiplying etc. two numeric values together.
	/// </summary>
	/// <remarks>
	/// <para>
	/// <h1>Motivation</h1>
	/// </para>
	/// <para>
	/// Some <see cref="GALVOTIX.SyvaTro.Data.Stroke.IStroke"/> properties are defined in terms of the
	/// same properties of other objects. Examples are
	/// </para>
	/// <list type="bullet">
	///		<item>
	///			<description>Swerve = FlatPlaneImpactPoint.Position.Y - BallPosition.Position.Y</description>
	///		</item>
	///		<item>
	///			<description>AttackAngle = HorizontalPlaneNormal - ClubFace.Direction.</description>
	///		</item>
	/// </list>
	/// <para>
	/// When the <see cref="DataFieldType"/> of the resulting property is set, the
	/// <see cref="DataFieldType"/> of the values used to calculate the property must
	/// be taken into account.
	/// </para>
	/// </remarks>
	internal abstract class DataFieldCombiner
	{
		/// <summary>
		/// Gets the combined <see cref="DataFieldType"/> of another two <see cref="DataFieldType"/> instances.
		/// </summary>
		/// <param name="type1">The first <see cref="DataFieldType"/> instance.</param>
		/// <param name="type2">The second <see cref="DataFieldType"/> instance.</param>
		/// <returns>The combined <see cref="DataFieldType"/> instance.</returns>
		public static DataFieldType GetCombinedType(DataFieldType type1, DataFieldType type2)
		{
			// The checks run from the weakest type to the strongest: Undefined wins over
			// everything, then Estimated, and Measured is returned only when both inputs are
			// Measured. For example, (Measured, Estimated) gives Estimated, and (Estimated,
			// Undefined) gives Undefined.
			if (type1 == DataFieldType.Undefined)
			{
				return DataFieldType.Undefined;
			}
			if (type2 == DataFieldType.Undefined)
			{
				return DataFieldType.Undefined;
			}
			// Both Undefined cases must be tested before any Estimated case. Otherwise (Estimated,
			// Undefined) would return Estimated.
			if (type1 == DataFieldType.Estimated)
			{
				return DataFieldType.Estimated;
			}
			if (type2 == DataFieldType.Estimated)
			{
				return DataFieldType.Estimated;
			}
			// Any value other than Undefined or Estimated falls through to this line, so both
			// inputs are treated as Measured here.
			return DataFieldType.Measured;
		}
	}
}
