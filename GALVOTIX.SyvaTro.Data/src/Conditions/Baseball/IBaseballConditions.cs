/*
 * Extends the shared IConditions session fields with eight baseball groups: pitcher, batter, ball,
 * bat, field, radar, tracking and weather.
 */
namespace GALVOTIX.SyvaTro.Data.Conditions.Baseball
{
	public interface IBaseballConditions : IConditions
	{		
		IPitcherConditions Pitcher { get; set; }
		IBatterConditions Batter { get; set; }
		IBallConditions Ball { get; set; }
		IBatConditions Bat { get; set; }
		IFieldConditions Field { get; set; }
		IRadarConditions Radar { get; set; }
		ITrackingConditions Tracking { get; set; }
		IWeatherConditions Weather { get; set; }
	}
}
