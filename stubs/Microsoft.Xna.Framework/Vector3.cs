// Plain stand-in for XNA's Vector3 (Microsoft.Xna.Framework; XNA is not here): a point in the 3D scene.
namespace Microsoft.Xna.Framework
{
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
