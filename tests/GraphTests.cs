/*
 * Builds 500 by 350 Graph controls, adds sine and cosine curves, applies GraphSetting objects and
 * renders through DrawToBitmap, then checks pixel colours in fixed regions and the state of the
 * axes. Rendering is what fits the axes to the data, so every check of bounds follows a Draw. The
 * tests also cover the order rules: settings apply to curves in the order they were added, and a
 * paint with nothing changed keeps the axes as they are.
 */
using System;
using System.Drawing;
using GraphControl;
using GraphControl.Axises;
using GraphControl.GraphElements;
using GraphControl.GraphSettings;
using Xunit;

namespace GraphControl.Tests
{
    public class GraphTests
    {
        /// <summary>
        /// Adds a curve of 21 points with x from 0 to 20. Its y is scale·(1 + sin(x/3)) on the Left
        /// axis and scale·(1 + cos(x/3)) otherwise, so values stay between 0 and twice the scale.
        /// The curve is named after its colour until settings rename it.
        /// </summary>
        private static GraphLine Line(Graph graph, Color color, double scale, AxisAssosiatedType type)
        {
            GraphLine line = new GraphLine();
            line.AssosiatedAxisType = type;
            line.lineColor = color;
            line.lineWidth = 2;
            line.Name = color.Name;
            for (int i = 0; i <= 20; i++)
                line.Add(i, scale * (1 + (type == AxisAssosiatedType.Left ? Math.Sin(i / 3.0) : Math.Cos(i / 3.0))));
            graph.AddElement(line);
            return line;
        }

        /// <summary>
        /// Painting into the bitmap is what refits the axes in the tests below. The caller owns the
        /// returned bitmap and disposes it.
        /// </summary>
        private static Bitmap Draw(Graph graph)
        {
            Bitmap bitmap = new Bitmap(graph.Width, graph.Height);
            graph.DrawToBitmap(bitmap, new Rectangle(0, 0, graph.Width, graph.Height));
            return bitmap;
        }


        private static Graph NewGraph()
        {
            Graph graph = new Graph();
            graph.Size = new Size(500, 350);
            return graph;
        }

        // The plot of a 500 x 350 graph with two Y axes.
        private static readonly Rectangle Plot = new Rectangle(80, 40, 340, 255);

        [Fact]
        public void GraphDrawsItsCurvesAxesTitlesAndLegend()
        {
            Graph graph = NewGraph();
            graph.AxisManager.IsUseTwoYAxis = true;
            GraphLine red = Line(graph, Color.Red, 1, AxisAssosiatedType.Left);
            GraphLine blue = Line(graph, Color.Blue, 100, AxisAssosiatedType.Right);
            blue.markStyle = PointStyle.square_filled;
            blue.markColor = Color.Green;
            // Line settings apply to curves in the order they were added: the first, named E, to
            // red and the second, named I, to blue.
            GraphSetting setting = new GraphSetting("默认方案");
            setting.AllTitle.GraphTitle = "Title";
            setting.AllTitle.GraphTitleColor = Color.Purple;
            setting.AxisList[0].TitleText = "Time";
            setting.AxisList[0].AxisTitleColor = Color.Orange;
            setting.AxisList[1].TitleText = "Potential";
            setting.AxisList[1].AxisTitleColor = Color.Orange;
            setting.AxisList[2].TitleText = "Current";
            setting.AxisList[2].AxisTitleColor = Color.Orange;
            setting.AllTitle.LegendColor = Color.Brown;
            setting.AllTitle.LegendFont = new Font(FontFamily.GenericSansSerif, 14);
            LineSetting first = new LineSetting();
            first.LineName = "E";
            first.TheLineColor = Color.Red;
            first.ShowTypeIndex = 1;
            first.LineWidth = 2;
            LineSetting second = new LineSetting();
            second.LineName = "I";
            second.TheLineColor = Color.Blue;
            second.TheMarkColor = Color.Green;
            second.TheMarkStyle = PointStyle.square_filled;
            second.LineWidth = 2;
            setting.AllLineSetting.Add(first);
            setting.AllLineSetting.Add(second);
            graph.UpdateGraphSettings(setting);

            using (Bitmap bitmap = Draw(graph))
            {
                Assert.True(Ui.Count(bitmap, Color.Red, Plot) > 200);
                Assert.True(Ui.Count(bitmap, Color.Blue, Plot) > 100);
                // The green comes from the filled square marks on the blue curve.
                Assert.True(Ui.Count(bitmap, Color.Green, Plot) > 100);
                Assert.True(Ui.Count(bitmap, Color.Purple, new Rectangle(0, 0, 500, 40)) > 10);
                // X title below the plot, Y title on the left, Y2 title on the right.
                Assert.True(Ui.Count(bitmap, Color.Orange, new Rectangle(80, 300, 340, 50)) > 10);
                Assert.True(Ui.Count(bitmap, Color.Orange, new Rectangle(0, 40, 30, 255)) > 10);
                Assert.True(Ui.Count(bitmap, Color.Orange, new Rectangle(470, 40, 30, 255)) > 10);
                // The legend is drawn inside the plot area in its own brown.
                Assert.True(Ui.Count(bitmap, Color.Brown, Plot) > 10);
                // Tick labels of both Y axes.
                Assert.True(Ui.Count(bitmap, Color.Black, new Rectangle(30, 40, 48, 255)) > 20);
                Assert.True(Ui.Count(bitmap, Color.Black, new Rectangle(422, 40, 45, 255)) > 20);
            }
            // Applying settings renamed the red curve and set its showType from ShowTypeIndex, and
            // the draw left isOrigrecDatas set.
            Assert.Equal("E", red.Name);
            Assert.Equal(1, red.showType);
            Assert.True(graph.isOrigrecDatas);
        }

        [Fact]
        public void AxisBoundsComeFromTheShownCurvesOfEachAxis()
        {
            Graph graph = NewGraph();
            graph.AxisManager.IsUseTwoYAxis = true;
            GraphLine small = Line(graph, Color.Red, 1, AxisAssosiatedType.Left);
            GraphLine large = Line(graph, Color.Blue, 1000, AxisAssosiatedType.Left);
            GraphLine right = Line(graph, Color.Green, 50, AxisAssosiatedType.Right);
            // Axises[0] is X, [1] the first Y and [2] the second Y, and each curve is bound to its
            // axes as soon as it is added.
            Assert.Same(graph.AxisManager.Axises[2], right.axisY);
            Assert.Same(graph.AxisManager.Axises[1], small.axisY);
            Assert.Same(graph.AxisManager.Axises[0], right.axisX);

            Draw(graph).Dispose();
            // The large curve peaks near 1996 at x = 5, so the first Y reaches at least 2000. The
            // Right curve is 50·(1 + cos 0) = 100 at x = 0, so the second Y lands between 100 and
            // 200.
            Assert.True(graph.AxisManager.Axises[1].MaxValue >= 2000);
            Assert.InRange(graph.AxisManager.Axises[2].MaxValue, 100, 200);

            // Hiding a curve clears isOrigrecDatas so the next paint refits. Only the small curve,
            // peaking just under 2, remains, giving a maximum between 2 and 5.
            large.BShow = false;
            Assert.False(graph.isOrigrecDatas);
            Draw(graph).Dispose();
            Assert.InRange(graph.AxisManager.Axises[1].MaxValue, 2, 5);

            // A paint with nothing changed keeps the fitted axes.
            graph.AxisManager.Axises[1].MaxValue = 77;
            Draw(graph).Dispose();
            Assert.Equal(77, graph.AxisManager.Axises[1].MaxValue);
            // Adding a point also forces a refit, and 30 is now the largest value.
            small.Add(21, 30);
            Draw(graph).Dispose();
            Assert.InRange(graph.AxisManager.Axises[1].MaxValue, 30, 50);

            // Without a second Y axis, Right curves go on the first.
            graph.AxisManager.IsUseTwoYAxis = false;
            // Axes are rebound only when ResetAxisesToGraphElements runs after the switch.
            graph.ResetAxisesToGraphElements();
            Assert.Same(graph.AxisManager.Axises[1], right.axisY);
        }

        [Fact]
        public void SettingsRangeReverseAndLogReachTheAxes()
        {
            Graph graph = NewGraph();
            Line(graph, Color.Red, 100, AxisAssosiatedType.Left);
            GraphSetting setting = new GraphSetting("默认方案");
            // With IsUseRange the axis takes ScaleMin and ScaleMax instead of the data's extent.
            setting.AxisList[1].IsUseRange = true;
            setting.AxisList[1].ScaleMin = 10;
            setting.AxisList[1].ScaleMax = 90;
            setting.AxisList[1].IsGrid = true;
            setting.AxisList[1].IsReverse = true;
            setting.AxisList[1].AxisColor = Color.Navy;
            graph.UpdateGraphSettings(setting);
            Draw(graph).Dispose();
            Axis y = (Axis)graph.AxisManager.Axises[1];
            Assert.Equal(10, y.ExactlySetMin, 9);
            Assert.Equal(90, y.ExactlySetMax, 9);
            // A reversed axis keeps the larger end in MinValue.
            Assert.True(y.MinValue > y.MaxValue);
            Assert.True(y.IsShowGrid);
            Assert.Equal(Color.Navy, y.AxisColor);

            setting.AxisList[1].IsReverse = false;
            setting.AxisList[1].IsLog = true;
            setting.AxisList[1].ScaleMin = 1;
            setting.AxisList[1].ScaleMax = 1000;
            graph.UpdateGraphSettings(setting);
            Draw(graph).Dispose();
            // With IsLog the axis is replaced by an AxisLog whose bounds are decade exponents: 1
            // to 1000 becomes 0 to 3, one decade per step. Colour settings carry over to the new
            // axis.
            AxisLog log = Assert.IsType<AxisLog>(graph.AxisManager.Axises[1]);
            Assert.Equal(0, log.MinValue, 9);
            Assert.Equal(3, log.MaxValue, 9);
            Assert.Equal(1, log.Delta, 9);
            Assert.Equal(Color.Navy, log.AxisColor);

            // Without the range the decades come from the data, about 0.1 to 200 here.
            setting.AxisList[1].IsUseRange = false;
            graph.UpdateGraphSettings(setting);
            Draw(graph).Dispose();
            // The lowest point is at x = 14, 100·(1 + sin 4.67) ≈ 0.11, whose log10 ≈ −0.96 rounds
            // down to −1. The highest is about 199.6, whose log10 ≈ 2.3 rounds up to 3.
            Assert.Equal(-1, graph.AxisManager.Axises[1].MinValue, 9);
            Assert.Equal(3, graph.AxisManager.Axises[1].MaxValue, 9);

            setting.AxisList[1].IsLog = false;
            graph.UpdateGraphSettings(setting);
            // Turning IsLog off puts a plain Axis back as soon as the settings are applied,
            // without a draw.
            Assert.IsType<Axis>(graph.AxisManager.Axises[1]);
        }

        [Fact]
        public void ATimeXAxisStaysATimeAxisAndTakesDateTimes()
        {
            Graph graph = NewGraph();
            graph.AxisManager.XDataType = AxisDataType.TimeData;
            GraphLine line = new GraphLine();
            DateTime start = new DateTime(2024, 3, 5, 10, 0, 0);
            line.Add(new System.Collections.Generic.List<DateTime> { start, start.AddHours(2) }, new System.Collections.Generic.List<double> { 1, 2 });
            graph.AddElement(line);
            GraphSetting setting = new GraphSetting("默认方案");
            // IsLog on a time X axis is not applied, and the axis stays an AxisDateTime.
            setting.AxisList[0].IsLog = true;
            graph.UpdateGraphSettings(setting);
            Draw(graph).Dispose();
            AxisDateTime x = Assert.IsType<AxisDateTime>(graph.AxisManager.Axises[0]);
            // X values on a time axis are seconds from the curve's BaseTime, and the fitted bounds
            // must contain both points, two hours apart.
            Assert.True(x.MinValue <= (start - line.BaseTime).TotalSeconds);
            Assert.True(x.MaxValue >= (start.AddHours(2) - line.BaseTime).TotalSeconds);
        }
    }
}
