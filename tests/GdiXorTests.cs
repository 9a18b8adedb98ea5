/*
 * Draws every GDIXORLib shape onto a mid-gray bitmap and checks the resulting pixel colours, then
 * checks that the marshalled FILETIME and WIN32_FIND_DATA structs match the Win32 layout. On a
 * mid-gray background each XOR result differs from the background, so a tested pixel shows both
 * where a shape landed and which pen drew it.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using GraphControl;
using GraphControl.Utility.Hlp;
using Xunit;

namespace GraphControl.Tests
{
    public class GdiXorTests
    {
        [Fact]
        public void EachXorShapeIsDrawnInPlaceInItsPenColour()
        {
            Color gray = Color.FromArgb(128, 128, 128);
            using (Bitmap bitmap = new Bitmap(400, 300))
            {
                // The Graphics is disposed before any pixel is read, so the drawing is flushed to
                // the bitmap first.
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(gray);
                    GDIXORLib.DrawXORLine(g, new Point(10, 20), new Point(200, 20));
                    GDIXORLib.DrawXORLine2(g, new Point(10, 40), new Point(200, 40));
                    GDIXORLib.DrawXORRectangle(g, 20, 60, 120, 140, true);
                    GDIXORLib.DrawXORRectangle2(g, 150, 60, 250, 140);
                    GDIXORLib.DrawXORLocator(g, 10, 160, 390, 160, 300, 10, 300, 290);
                    GDIXORLib.DrawXORFocus(g, new Point(100, 220));
                    GDIXORLib.DrawXORPoint(g, new Point(200, 220));
                    GDIXORLib.DrawXORCursor(g, new Point(250, 220), true);
                }
                Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), bitmap.GetPixel(100, 20).ToArgb());
                Assert.Equal(Color.FromArgb(255, 0, 127).ToArgb(), bitmap.GetPixel(100, 41).ToArgb());
                // Dotted outlines: every other pixel of the edge; the hollow brush leaves the inside.
                Assert.InRange(Ui.Count(bitmap, Color.FromArgb(0, 255, 0), new Rectangle(20, 60, 1, 80)), 30, 50);
                Assert.Equal(0, Ui.Count(bitmap, Color.FromArgb(0, 255, 0), new Rectangle(22, 62, 96, 76)));
                // The second rectangle has a solid black edge at x 150, while all 96 by 76 pixels
                // inside it stay gray.
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(150, 100).ToArgb());
                Assert.Equal(96 * 76, Ui.Count(bitmap, gray, new Rectangle(152, 62, 96, 76)));
                // The locator lines are dotted too: roughly half of the 280 tested pixels of the
                // horizontal line and of the 140 of the vertical one.
                Assert.InRange(Ui.Count(bitmap, Color.Black, new Rectangle(10, 160, 280, 1)), 120, 160);
                Assert.InRange(Ui.Count(bitmap, Color.Black, new Rectangle(300, 10, 1, 140)), 60, 80);
                // Focus: white cross arms, black-filled circle at the centre.
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(60, 220).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(100, 260).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(100, 220).ToArgb());
                Assert.Equal(Color.FromArgb(200, 200, 0).ToArgb(), bitmap.GetPixel(202, 222).ToArgb());
                // Cursor: magenta inside, cyan outline, 4 before to 6 after the point.
                Assert.Equal(Color.FromArgb(255, 0, 255).ToArgb(), bitmap.GetPixel(251, 221).ToArgb());
                Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), bitmap.GetPixel(246, 221).ToArgb());
                Assert.Equal(gray.ToArgb(), bitmap.GetPixel(258, 221).ToArgb());
            }
        }

        [Fact]
        public void TheFileStructsHaveTheNativeLayout()
        {
            // FILETIME is two 32-bit halves, so 8 bytes. cFileName follows the attribute word,
            // three FILETIMEs, two size words and two reserved words: 4 + 24 + 16 = 44 bytes.
            // cAlternate at 304 leaves 260 bytes for the name, one byte per character.
            Assert.Equal(8, Marshal.SizeOf(typeof(GraphControl.Utility.Hlp.FILETIME)));
            Assert.Equal(44, (int)Marshal.OffsetOf(typeof(WIN32_FIND_DATA), "cFileName"));
            Assert.Equal(304, (int)Marshal.OffsetOf(typeof(WIN32_FIND_DATA), "cAlternate"));
        }
    }
}
