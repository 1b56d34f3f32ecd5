// Plain stand-in for XNA 3.1's GameTime (Microsoft.Xna.Framework, the engine's clock; XNA is not here):
// the total and elapsed time of one frame, as GALVOTIX.RenderMan's GameControl hands it to the games.
using System;

namespace Microsoft.Xna.Framework
{
    public class GameTime
    {
        private readonly TimeSpan totalGameTime;
        private readonly TimeSpan elapsedGameTime;

        public GameTime(TimeSpan totalGameTime, TimeSpan elapsedGameTime)
        {
            this.totalGameTime = totalGameTime;
            this.elapsedGameTime = elapsedGameTime;
        }

        public TimeSpan TotalGameTime
        {
            get { return totalGameTime; }
        }

        /// <summary>The stand-in keeps one clock, so real time and game time are the same.</summary>
        public TimeSpan ElapsedRealTime
        {
            get { return elapsedGameTime; }
        }
    }
}
