using System;
using System.Collections.Generic;
using System.Drawing;
using GraphControl;
using GraphControl.Axises;
using GraphControl.Interface;
using Xunit;

namespace GraphControl.Tests
{
    public class AxisTests
    {
        /// <summary>A Left axis laid out on a 300 x 200 bitmap: plot at (60, 20), 200 x 150.</summary>
        private static Bitmap DrawLeft(IAxis axis)
        {
            Bitmap bitmap = new Bitmap(300, 200);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                axis.DrawlayRect(new Point(60, 20), 200, 150, g, 150, true);
                axis.DrawTicksAndNum(new Point(60, 20), 200, 150, g, 150, true);
            }
            return bitmap;
        }

        private static bool IsWhite(Color c)
        {
            return c.R == 255 && c.G == 255 && c.B == 255;
        }

        [Fact]
        public void AutoAxisSetFitsTidyBoundsAndCustomAxisSetKeepsTheTickCount()
        {
            Axis axis = new Axis(AxisPosition.Left);
            axis.MinValue = 3;
            axis.MaxValue = 37;
            axis.AutoAxisSet(false);
            Assert.Equal(0, axis.MinValue, 9);
            Assert.Equal(40, axis.MaxValue, 9);
            Assert.Equal(10, axis.Delta, 9);
            Assert.Equal(4, axis.Scale);
            Assert.Equal(8, axis.ScaleMin);

            // Data on the lower edge gets one more step of headroom in auto mode.
            axis.MinValue = 0;
            axis.MaxValue = 37;
            axis.Scale = 0;
            axis.AutoAxisSet(false);
            Assert.Equal(-10, axis.MinValue, 9);
            Assert.Equal(5, axis.Scale);

            axis.MinValue = 0;
            axis.MaxValue = 100;
            axis.CustomAxisSet();
            Assert.Equal(5, axis.Scale);
            Assert.Equal(20, axis.Delta, 9);
        }

        [Fact]
        public void ExactBoundsMapTheRequestedRangeOntoThePlot()
        {
            Axis axis = new Axis(AxisPosition.Left);
            axis.MinValue = 2.5;
            axis.MaxValue = 7.5;
            axis.ExactlyBoundSet();
            Assert.Equal(2, axis.MinValue, 9);
            Assert.Equal(8, axis.MaxValue, 9);
            Assert.Equal(0.1, axis.OffsetRate, 9);
            Assert.Equal(1.2, axis.LengthRate, 9);
            Assert.Equal(2.5, axis.ExactlySetMin, 9);

            DrawLeft(axis).Dispose();
            Assert.Equal(170, axis.LogicToDev(2.5), 3);
            Assert.Equal(20, axis.LogicToDev(7.5), 3);
            List<float> dev = axis.LogicToDev(new List<double> { 2.5, 5, 7.5 });
            Assert.Equal(new float[] { 170, 95, 20 }, dev.ToArray());
            // DevToLogic reads the tidied range over the plot, without the rates.
            Assert.Equal(6, axis.DevToLogic(70), 9);
            Assert.Equal(8, axis.DevToLogic(0), 9);
            Assert.Equal(2, axis.DevToLogic2(50), 9);
        }

        [Fact]
        public void ExtractDatasKeepsTheSamplesThatCrossIntoTheBounds()
        {
            Axis axis = new Axis(10, 0, AxisPosition.Bottom);
            int first = 0, last = 0, begin = 0, end = 0;
            List<double> inside = axis.ExtractDatas(new List<double> { -5, -2, 1, 3, 9, 12, 15 }, ref first, ref last, ref begin, ref end);
            Assert.Equal(new double[] { -2, 1, 3, 9, 12 }, inside.ToArray());
            Assert.Equal(new int[] { 1, 5, 2, 4 }, new int[] { first, last, begin, end });
            Assert.Null(axis.ExtractDatas(new List<double> { 20, 30 }, ref first, ref last, ref begin, ref end));

            Assert.True(axis.IsInBound(10));
            Assert.False(axis.IsInBound(10.1));
            Assert.True(axis.IsNeedExpand(9.96));
            Assert.False(axis.IsNeedExpand(5));
        }

        [Fact]
        public void AReversedAxisRunsFromItsMaximumAtTheOrigin()
        {
            Axis axis = new Axis(AxisPosition.Left);
            axis.IsReverse = true;
            axis.MinValue = 3;
            axis.MaxValue = 37;
            axis.AutoAxisSet(false);
            Assert.Equal(40, axis.MinValue, 9);
            Assert.Equal(0, axis.MaxValue, 9);
            Assert.Equal(-10, axis.Delta, 9);
            Assert.True(axis.IsInBound(20));
            Assert.False(axis.IsInBound(41));

            DrawLeft(axis).Dispose();
            Assert.Equal(170, axis.LogicToDev(40), 3);
            Assert.Equal(20, axis.LogicToDev(0), 3);
        }

        [Fact]
        public void DrawTicksAndNumDrawsTicksGridLabelsAndZeroLine()
        {
            Axis axis = new Axis(9, -1, AxisPosition.Left);
            axis.Delta = 2;
            axis.Scale = 5;
            axis.ScaleMin = 10;
            axis.AxisColor = Color.Red;
            axis.IsShowGrid = true;
            axis.IsShowZeroLine = true;
            using (Bitmap bitmap = DrawLeft(axis))
            {
                // Major ticks every 30 pixels up from the bottom, red, 5 pixels long.
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(62, 140).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(62, 50).ToArgb());
                // The dotted grid crosses the plot at the ticks, and not between them.
                int grid = 0, between = 0;
                for (int x = 80; x < 250; x++)
                {
                    if (!IsWhite(bitmap.GetPixel(x, 140))) grid++;
                    if (!IsWhite(bitmap.GetPixel(x, 125))) between++;
                }
                Assert.InRange(grid, 20, 150);
                Assert.Equal(0, between);
                // Zero lies half a step above the bottom: a solid black line.
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(150, 155).ToArgb());
                // The labels stand left of the axis.
                int label = 0;
                for (int x = 30; x < 58; x++)
                    for (int y = 130; y < 150; y++)
                        if (!IsWhite(bitmap.GetPixel(x, y))) label++;
                Assert.True(label > 5);
            }
        }

        [Fact]
        public void DrawlayRectPaintsTheRankBands()
        {
            Axis axis = new Axis(9, -1, AxisPosition.Left);
            axis.Delta = 2;
            axis.Scale = 5;
            axis.IsUserRank = true;
            axis.RankValue = new double[] { 2, 5 };
            axis.RankColor = new Color[] { Color.Green, Color.Blue, Color.Orange };
            using (Bitmap bitmap = DrawLeft(axis))
            {
                Assert.True(IsWhite(bitmap.GetPixel(150, 162)));
                Assert.Equal(Color.Green.ToArgb(), bitmap.GetPixel(150, 140).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(150, 100).ToArgb());
                Assert.Equal(Color.Orange.ToArgb(), bitmap.GetPixel(150, 60).ToArgb());
            }

            // The default ranks have as many colours as values: nothing is painted above the last.
            axis = new Axis(1.236, 1.235, AxisPosition.Left);
            axis.Delta = 0.0002;
            axis.Scale = 5;
            axis.IsUserRank = true;
            using (Bitmap bitmap = DrawLeft(axis))
            {
                Assert.Equal(Color.Gold.ToArgb(), bitmap.GetPixel(150, 65).ToArgb());
                Assert.True(IsWhite(bitmap.GetPixel(150, 40)));
            }
        }

        [Fact]
        public void TimeAxisLabelsItsTicksWithTheirTimes()
        {
            DateTime baseTime = new DateTime(2000, 1, 1);
            DateTime start = new DateTime(2024, 3, 5, 10, 7, 0);
            AxisDateTime axis = new AxisDateTime(AxisPosition.Bottom);
            axis.MinValue = (start - baseTime).TotalSeconds;
            axis.MaxValue = (start.AddHours(3) - baseTime).TotalSeconds;
            axis.AutoAxisSet(false);
            Assert.True(axis.MinValue <= (start - baseTime).TotalSeconds);
            Assert.True(axis.MaxValue >= (start.AddHours(3) - baseTime).TotalSeconds);
            for (int i = 0; i <= axis.Scale; i++)
                Assert.Equal(baseTime.AddSeconds(axis.MinValue + i * axis.Delta).ToString("HH:mm"), axis.axisNameOfTime[i]);

            // Exact bounds: ticks on whole minutes over the user's range, which the rates place.
            axis.MinValue = (start - baseTime).TotalSeconds;
            axis.MaxValue = (start.AddHours(3) - baseTime).TotalSeconds;
            axis.ExactlyBoundSet();
            Assert.True(axis.MinValue <= axis.ExactlySetMin && axis.MaxValue >= axis.ExactlySetMax);
            Assert.Equal((axis.ExactlySetMin - axis.MinValue) / (3 * 3600.0), axis.OffsetRate, 9);
            for (int i = 0; i <= axis.Scale; i++)
                Assert.Equal(baseTime.AddSeconds(axis.MinValue + i * axis.Delta).ToString("HH:mm"), axis.axisNameOfTime[i]);

            using (Bitmap bitmap = new Bitmap(300, 200))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                axis.DrawTicksAndNum(new Point(20, 20), 260, 150, g, 260, true);
                int label = 0;
                for (int x = 0; x < 300; x++)
                    for (int y = 172; y < 195; y++)
                        if (!IsWhite(bitmap.GetPixel(x, y))) label++;
                Assert.True(label > 20);
            }
        }

        [Fact]
        public void TimeAxisExactBoundsWithManyTicksOrNoSpan()
        {
            AxisDateTime axis = new AxisDateTime(AxisPosition.Bottom);
            axis.MinValue = 5000;
            axis.MaxValue = 5300;
            axis.Scale = 12;
            axis.ExactlyBoundSet();
            Assert.Equal(13, axis.axisNameOfTime.Length);
            Assert.Equal(new DateTime(2000, 1, 1).AddSeconds(axis.MaxValue).ToString("mm:ss"), axis.axisNameOfTime[12]);

            // A range of no width is widened, and the user's point sits inside the axis.
            axis.MinValue = 5000;
            axis.MaxValue = 5000;
            axis.ExactlyBoundSet();
            Assert.InRange(axis.OffsetRate, 0, 1);
            Assert.InRange(axis.LengthRate, 1, 2);
        }

        [Fact]
        public void AxisManagerSwitchesDataTypesKeepingTheDisplaySettings()
        {
            AxisManager manager = new AxisManager();
            manager.YAxisColor = Color.Red;
            manager.IsShowYGrid = true;
            manager.YDataType = AxisDataType.LogData;
            Assert.IsType<AxisLog>(manager.Axises[1]);
            Assert.Equal(Color.Red, manager.Axises[1].AxisColor);
            Assert.True(manager.Axises[1].IsShowGrid);
            Assert.Equal(AxisPosition.Left, manager.Axises[1].Position);

            manager.XDataType = AxisDataType.TimeData;
            Assert.IsType<AxisDateTime>(manager.Axises[0]);
            manager.YDataType = AxisDataType.DefaultData;
            Assert.IsType<Axis>(manager.Axises[1]);

            Assert.Equal(2, manager.Axises.Count);
            manager.Y2AxisColor = Color.Blue;
            Assert.Equal(3, manager.Axises.Count);
            Assert.Equal(AxisPosition.Right, manager.Axises[2].Position);
            Assert.Equal(Color.Blue, manager.Axises[2].AxisColor);

            Font font = new Font(FontFamily.GenericSansSerif, 7);
            manager.AxisFont = font;
            Assert.All(manager.Axises, a => Assert.Same(font, a.AxisFont));

            manager.IsShowY2Grid = true;
            manager.IsShowY2Grid = false;
            Assert.False(manager.Axises[2].IsShowGrid);
        }

        [Fact]
        public void LogAxisLaysItsTicksOnWholeDecades()
        {
            AxisManager manager = new AxisManager();
            manager.YDataType = AxisDataType.LogData;
            IAxis axis = manager.Axises[1];
            axis.MinValue = Math.Log10(3);
            axis.MaxValue = Math.Log10(5000);
            manager.InitAxises(false);
            Assert.Equal(0, axis.MinValue, 9);
            Assert.Equal(4, axis.MaxValue, 9);
            Assert.Equal(1, axis.Delta, 9);
            Assert.Equal(4, axis.Scale);

            // A user range of 2 to 500 sits inside the decades 0 to 3.
            manager.ExactlyY = true;
            axis.MinValue = Math.Log10(2);
            axis.MaxValue = Math.Log10(500);
            manager.ExactlySetAxises();
            Assert.Equal(0, axis.MinValue, 9);
            Assert.Equal(3, axis.MaxValue, 9);
            Assert.Equal(3 / (Math.Log10(500) - Math.Log10(2)), axis.LengthRate, 9);
            DrawLeft(axis).Dispose();
            Assert.Equal(170, axis.LogicToDev(Math.Log10(2)), 3);
            Assert.Equal(20, axis.LogicToDev(Math.Log10(500)), 3);
        }

        [Fact]
        public void AxisManagerFittingRoutines()
        {
            AxisManager manager = new AxisManager();
            manager.IsEqualTicks = true;
            manager.Axises[0].MinValue = 0;
            manager.Axises[0].MaxValue = 100;
            manager.Axises[1].MinValue = 1;
            manager.Axises[1].MaxValue = 9;
            manager.InitAxises(false);
            // The wider X axis hands its step to Y, whose maximum follows the copied steps.
            Assert.Equal(manager.Axises[0].Delta, manager.Axises[1].Delta, 9);
            Assert.Equal(manager.Axises[0].Scale, manager.Axises[1].Scale);
            Assert.Equal(manager.Axises[1].MinValue + manager.Axises[1].Scale * manager.Axises[1].Delta, manager.Axises[1].MaxValue, 9);

            manager.Axises[1].MinValue = 0;
            manager.Axises[1].MaxValue = 60;
            manager.CustomSetAxises();
            Assert.Equal(60.0 / manager.Axises[1].Scale, manager.Axises[1].Delta, 9);

            // Exact bounds on Y only; X is fitted automatically.
            manager.ExactlyY = true;
            manager.Axises[0].MinValue = 3;
            manager.Axises[0].MaxValue = 37;
            manager.Axises[0].Scale = 0;
            manager.Axises[1].MinValue = 2.5;
            manager.Axises[1].MaxValue = 7.5;
            manager.Axises[1].Scale = 0;
            manager.ExactlySetAxises();
            Assert.Equal(0.1, manager.Axises[1].OffsetRate, 9);
            Assert.Equal(0, manager.Axises[0].OffsetRate, 9);
            Assert.Equal(40, manager.Axises[0].MaxValue, 9);

            // Equal Y ticks with the second Y axis turned off again fit the two axes left.
            manager.IsUseTwoYEqualTicks = true;
            manager.IsUseTwoYAxis = false;
            manager.InitAxises(false);
            manager.ExactlySetAxises();
            Assert.Equal(2, manager.Axises.Count);
        }
    }
}
