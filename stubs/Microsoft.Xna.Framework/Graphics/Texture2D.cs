// Plain stand-in for XNA 3.1's Texture2D (Microsoft.Xna.Framework.Graphics; no 3D device here): a
// texture made from an image file; the stand-in only checks that the file is an image.
using System.Drawing;
using System.IO;

namespace Microsoft.Xna.Framework.Graphics
{
    public class Texture2D
    {
        /// <summary>Throws, as XNA does, when the file is missing or is no image.</summary>
        public static Texture2D FromFile(GraphicsDevice graphicsDevice, string filename)
        {
            if (filename == null || !File.Exists(filename))
                throw new FileNotFoundException("Texture file not found", filename);
            using (Image.FromFile(filename))
            {
                return new Texture2D();
            }
        }
    }
}
