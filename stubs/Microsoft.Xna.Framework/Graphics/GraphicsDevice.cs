// Plain stand-in for XNA's GraphicsDevice (Microsoft.Xna.Framework.Graphics; no 3D device here): it
// draws nothing.
namespace Microsoft.Xna.Framework.Graphics
{
    public class GraphicsDevice
    {
        public void Clear(Color color)
        {
        }
    }
}
