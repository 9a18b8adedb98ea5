/*
 * Checks how Comment turns marked-up text into runs, how it draws them and hit-tests them, and how
 * the CommentYTitle and CommentLegend variants render. RunsOf exposes the run list as one string.
 * Each drawing test paints onto a bitmap cleared to white, then counts non-white pixels inside and
 * outside the rectangle reported in ComRect, so DrawComment must run before ComRect is read.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GraphControl;
using GraphControl.Comments;
using GraphControl.GraphElements;
using Xunit;

namespace GraphControl.Tests
{
    public class CommentTests
    {
        /// <summary>Reads the runs that ConvertString made.</summary>
        private class RunsOf : Comment
        {
            /// <summary>
            /// Runs are read straight after construction, so the base constructor must already have
            /// parsed the text into runs.
            /// </summary>
            public RunsOf(string text) : base(true, new Font(FontFamily.GenericSansSerif, 12), Color.Black, text) { }
            public string Runs
            {
                // Each run prints as its type, a colon and its text, and runs are joined by bars.
                // A line-break run has empty text, so it shows as "CR:", and an empty list gives
                // "".
                get { return string.Join("|", elementList.Select(e => e.strType + ":" + e.text)); }
            }
        }

        /// <summary>
        /// Counts the pixels in the area whose colour differs from white, so it only means
        /// something on a bitmap cleared to white. The area must lie inside the bitmap or GetPixel
        /// throws.
        /// </summary>
        private static int Inked(Bitmap bitmap, Rectangle area)
        {
            int count = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) count++;
            return count;
        }

        [Fact]
        public void ConvertStringSplitsSuperscriptsSubscriptsAndLines()
        {
            // ^ opens a superscript and ~ a subscript, and while one is open the other marker
            // returns to normal text, so "x^2~y" gives x, superscript 2, then y.
            Assert.Equal("NORMAL:x|SUPERSCRIPT:2|NORMAL:y", new RunsOf("x^2~y").Runs);
            Assert.Equal("NORMAL:H|SUBSCIPT:2|NORMAL:O", new RunsOf("H~2^O").Runs);
            Assert.Equal("NORMAL:a|CR:|NORMAL:b", new RunsOf("a\nb").Runs);
            // The marker of the open run is literal text; two markers in a row leave no empty run.
            Assert.Equal("NORMAL:x|SUPERSCRIPT:^2|NORMAL:y", new RunsOf("x^^2~y").Runs);
            // Here ^ opens a superscript that ~ closes at once. The empty superscript is dropped,
            // and the normal runs on either side stay separate instead of merging.
            Assert.Equal("NORMAL:x|NORMAL:y", new RunsOf("x^~y").Runs);
            // A script still open at a line break or at the end is a script run of its own.
            Assert.Equal("NORMAL:m|SUPERSCRIPT:2", new RunsOf("m^2").Runs);
            // The open subscript "0" ends at the line break, which becomes its own CR run before
            // "y".
            Assert.Equal("NORMAL:x|SUBSCIPT:0|CR:|NORMAL:y", new RunsOf("x~0\ny").Runs);
        }

        [Fact]
        public void EmptyTextKeepsTheRunsAlreadyThere()
        {
            RunsOf comment = new RunsOf("abc");
            // Empty and null text are both ignored rather than clearing the list, so only
            // ClearElementList empties the runs.
            comment.ConvertString("");
            comment.ConvertString(null);
            Assert.Equal("NORMAL:abc", comment.Runs);
            comment.ClearElementList();
            Assert.Equal("", comment.Runs);
        }

        [Fact]
        public void DrawCommentDrawsTheTextAndHitTextFindsIt()
        {
            using (Bitmap bitmap = new Bitmap(300, 150))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // This parses to m, subscript A, x, superscript 2, a line break and "line", so the
                // block spans two lines with raised and lowered scripts.
                RunsOf comment = new RunsOf("m~A^x^2~\nline");
                comment.ComPointF = new PointF(40, 30);
                comment.DrawComment(g);
                Rectangle rect = comment.ComRect;
                // The left edge sits on the anchor X, while the top lies above the anchor Y. Two
                // lines plus scripts make the block taller than two font heights.
                Assert.Equal(40, rect.X);
                Assert.True(rect.Y < 30);
                Assert.True(rect.Height > 2 * comment.ComFont.Height);
                Assert.True(Inked(bitmap, rect) > 50);
                // Nothing may be inked to the right of the reported rectangle, so ComRect must
                // cover all the drawn text.
                Assert.Equal(0, Inked(bitmap, new Rectangle(rect.Right + 2, 0, 300 - rect.Right - 2, 150)));
                Assert.True(comment.HitText(new Point(rect.X + 2, rect.Y + 5)));
                Assert.False(comment.HitText(new Point(rect.Right + 5, rect.Y + 5)));
                // Once the comment is not moveable, HitText answers false for every point, even
                // inside its rectangle.
                comment.IsMoveable = false;
                Assert.False(comment.HitText(new Point(rect.X + 2, rect.Y + 5)));
            }
        }

        [Fact]
        public void CommentYTitleDrawsItsTextRotated()
        {
            using (Bitmap bitmap = new Bitmap(100, 300))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                CommentYTitle title = new CommentYTitle(true, new Font(FontFamily.GenericSansSerif, 12), Color.Black, "Potential (V)", AxisPosition.Left);
                title.ComPointF = new PointF(20, 250);
                title.DrawComment(g);
                Rectangle rect = title.ComRect;
                // The text reads upward from the anchor: taller than wide.
                Assert.True(rect.Height > 3 * rect.Width);
                // The anchor marks the bottom of the rotated text's rectangle, and nothing is
                // inked more than two pixels above its top.
                Assert.Equal(250, rect.Bottom);
                Assert.True(Inked(bitmap, rect) > 50);
                Assert.Equal(0, Inked(bitmap, new Rectangle(0, 0, 100, rect.Top - 2)));
            }
        }

        [Fact]
        public void CommentLegendDrawsEachCurvesSampleLineAndMark()
        {
            using (Bitmap bitmap = new Bitmap(200, 100))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                GraphLine red = new GraphLine();
                red.lineColor = Color.Red;
                red.markColor = Color.Red;
                red.markStyle = PointStyle.square_filled;
                GraphLine blue = new GraphLine();
                blue.lineColor = Color.Blue;
                blue.markStyle = PointStyle.none;
                // The leading spaces on each line leave room at the left for the sample line and
                // mark that DrawLengend paints.
                CommentLegend legend = new CommentLegend(false, new Font(FontFamily.GenericSansSerif, 12), Color.Black, "      red\n      blue");
                legend.ComPointF = new PointF(10, 10);
                legend.DrawComment(g);
                // An empty curve list must neither fail nor spoil the drawing. The second call
                // paints one row per curve, matched to the text lines in order.
                legend.DrawLengend(g, new List<GraphLine>());
                legend.DrawLengend(g, new List<GraphLine> { red, blue });
                Rectangle rect = legend.ComRect;
                // With two text lines, each row is half the rectangle height, and the sample line
                // starts at the left edge through the middle of its row.
                int rowHeight = rect.Height / 2;
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(rect.Left + 1, rect.Top + rowHeight / 2).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(rect.Left + 1, rect.Top + rowHeight + rowHeight / 2).ToArgb());
                // The filled square mark covers the middle of the red sample above its line.
                int sample = (int)(g.MeasureString("ab", legend.ComFont).Width * 0.75f);
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(rect.Left + sample / 2, rect.Top + rowHeight / 2 - 2).ToArgb());
                Assert.NotEqual(Color.Blue.ToArgb(), bitmap.GetPixel(rect.Left + sample / 2, rect.Top + rowHeight + rowHeight / 2 - 2).ToArgb());
            }
        }
    }
}
