// Plain stand-in for XNA's Point (Microsoft.Xna.Framework; XNA is not here): a screen position.
namespace Microsoft.Xna.Framework
{
    public struct Point
    {
        public int X;
        public int Y;

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
