/*
 * Renders a bordered Label with its text into a bitmap through DrawToBitmap, then samples pixels.
 * The interior colour must fill the space beside the text, and enough white pixels must appear
 * where the centred text goes.
 */
using System.Drawing;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class LabelTests
    {
        public LabelTests()
        {
            TestEnvironment.Init();
        }

        /// <summary>
        /// Counts the pixels in area that match the predicate, column by column. Right and Bottom
        /// are exclusive, so a 120×40 area checks 4800 pixels.
        /// </summary>
        private static int CountPixels(Bitmap bitmap, Rectangle area, System.Func<Color, bool> match)
        {
            int count = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (match(bitmap.GetPixel(x, y)))
                        count++;
            return count;
        }

        [Fact]
        public void DrawsItsTextValueInsideItsBorder()
        {
            // Colours are compared through ToArgb, because Color equality also compares how the
            // colour was made, not only its value.
            Color interior = Color.FromArgb(0, 0, 128);
            using (Label label = new Label())
            using (Bitmap bitmap = new Bitmap(200, 60))
            {
                label.Size = new Size(200, 60);
                label.BorderType = BorderType.full;
                label.BorderInteriorColor = interior;
                label.Font = new Font("Arial", 20f, FontStyle.Bold);
                label.TextColor = Color.White;
                label.TextValue = "CARRY";

                label.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 60));

                // Inside the border, left of the centred text, the interior colour fills.
                Assert.Equal(interior.ToArgb(), bitmap.GetPixel(15, 30).ToArgb());
                // The text value is drawn in white in the middle.
                int white = CountPixels(bitmap, new Rectangle(40, 10, 120, 40), c => c.R > 200 && c.G > 200 && c.B > 200);
                // 50 white pixels out of the 4800 examined is enough to show text was drawn,
                // without depending on exact font rendering.
                Assert.True(white > 50, "text pixels: " + white);
            }
        }
    }
}
