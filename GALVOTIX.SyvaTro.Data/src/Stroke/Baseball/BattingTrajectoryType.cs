/*
 * Serializable batted-ball classes with explicit codes; Undefined is zero and therefore the
 * default.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Stroke.Baseball
{
	[Serializable]
	public enum BattingTrajectoryType
	{
		Undefined = 0,
		GroundBall = 1,
		LineDrive = 2,
		FlyBall = 3,
		HomeRun = 4
    }
}
