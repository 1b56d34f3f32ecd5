/*
 * Extends IConditions with golf groups: player, club, ball, course, weather, tracking and radar.
 * Bat, field and pitcher groups are absent.
 */
namespace GALVOTIX.SyvaTro.Data.Conditions.Golf
{
	public interface IGolfConditions : IConditions
	{
		IPlayerConditions Player { get; set; }
		IClubConditions Club { get; set; }
		IBallConditions Ball { get; set; }
		ICourseConditions Course { get; set; }
		IWeatherConditions Weather { get; set; }
		ITrackingConditions Tracking { get; set; }
		IRadarConditions Radar { get; set; }
	}
}
