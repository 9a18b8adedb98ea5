using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GraphControl.Interface;

namespace GraphControl.GraphElements
{
    /// <summary>
    /// 曲线图元：按x,y值画出的线条和标记
    /// </summary>
    public class GraphLine : GraphElement
    {
        protected List<double> xData = new List<double>();
        protected List<double> yData = new List<double>();

        public Color lineColor = Color.Black;
        public Color markColor = Color.Black;
        public PointStyle markStyle = PointStyle.none;
        public LineStyle lineStyle = LineStyle.Solid;
        public int lineWidth = 1;
        public int markWidth = 1;
        /// <summary>
        /// 0 线条+标记，1 线条，2 标记，与设置窗口的显示样式相同
        /// </summary>
        public int showType = 0;

        public GraphLine()
        {
            isDrawLengend = true;
        }

        public override void Add(double xPoint, double yPoint)
        {
            xData.Add(xPoint);
            yData.Add(yPoint);
            if (graph != null)
                graph.isOrigrecDatas = false;
        }

        /// <summary>
        /// 时间记为距BaseTime的秒数，与时间坐标轴一致
        /// </summary>
        public override void Add(DateTime xPoint, double yPoint)
        {
            Add((xPoint - baseTime).TotalSeconds, yPoint);
        }

        public override void Add(float xData, float yData)
        {
            Add((double)xData, (double)yData);
        }

        public override void Add(List<double> xData, List<double> yData)
        {
            for (int i = 0; i < xData.Count && i < yData.Count; i++)
            {
                Add(xData[i], yData[i]);
            }
        }

        public override void Add(List<float> xData, List<float> yData)
        {
            for (int i = 0; i < xData.Count && i < yData.Count; i++)
            {
                Add(xData[i], yData[i]);
            }
        }

        public override void Add(List<DateTime> xData, List<double> yData)
        {
            for (int i = 0; i < xData.Count && i < yData.Count; i++)
            {
                Add(xData[i], yData[i]);
            }
        }

        public override void Clear()
        {
            xData.Clear();
            yData.Clear();
            if (graph != null)
                graph.isOrigrecDatas = false;
        }

        /// <summary>
        /// 数据在坐标轴上的值：对数坐标轴上为log10，非正数无对应值
        /// </summary>
        private static double AxisValue(IAxis axis, double value)
        {
            if (axis != null && axis.DataType == AxisDataType.LogData)
                return value > 0 ? Math.Log10(value) : double.NaN;
            return value;
        }

        /// <summary>
        /// 在坐标轴上有对应值的点，按坐标轴上的值
        /// </summary>
        private void AxisPoints(List<double> xs, List<double> ys)
        {
            for (int i = 0; i < xData.Count; i++)
            {
                double x = AxisValue(axisX, xData[i]);
                double y = AxisValue(axisY, yData[i]);
                if (double.IsNaN(x) || double.IsNaN(y))
                    continue;
                xs.Add(x);
                ys.Add(y);
            }
        }

        /// <summary>
        /// 按坐标轴上的值读取x,y的最大和最小值，没有可用的点时返回false
        /// </summary>
        public override bool GetMinMaxByBound(out double minX, out double maxX, out double minY, out double maxY)
        {
            minX = maxX = minY = maxY = 0.0;
            List<double> xs = new List<double>();
            List<double> ys = new List<double>();
            AxisPoints(xs, ys);
            if (xs.Count == 0)
                return false;
            minX = xs.Min();
            maxX = xs.Max();
            minY = ys.Min();
            maxY = ys.Max();
            return true;
        }

        public override void DrawElement(Graph graph, Graphics g, bool onScreen)
        {
            if (!bShow || axisX == null || axisY == null)
                return;
            List<double> xs = new List<double>();
            List<double> ys = new List<double>();
            AxisPoints(xs, ys);
            if (xs.Count == 0)
                return;
            List<float> devX = axisX.LogicToDev(xs);
            List<float> devY = axisY.LogicToDev(ys);
            PointF[] points = new PointF[xs.Count];
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = new PointF(devX[i], devY[i]);
            }

            if (showType != 2 && points.Length > 1)
            {
                Pen pen = new Pen(lineColor, lineWidth);
                frmGraphSetting.SetDashStyle(pen, lineStyle.ToString());
                g.DrawLines(pen, points);
                pen.Dispose();
            }
            if (showType != 1)
            {
                // 设置窗口以倍数1预览标记，曲线上标记宽度2时与之同样大小
                foreach (PointF point in points)
                {
                    frmGraphSetting.DrawMark(g, point, markStyle, markColor, markWidth * 0.5f);
                }
            }
        }
    }
}
