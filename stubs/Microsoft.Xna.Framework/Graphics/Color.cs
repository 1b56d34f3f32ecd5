// Plain stand-in for XNA 3.1's Color (Microsoft.Xna.Framework.Graphics; XNA is not here).
namespace Microsoft.Xna.Framework.Graphics
{
    public struct Color
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public static Color White
        {
            get { return new Color(255, 255, 255, 255); }
        }
    }
}
