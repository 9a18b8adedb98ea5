using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GraphControl.Axises;
using GraphControl.Comments;
using GraphControl.GraphElements;
using GraphControl.GraphSettings;
using GraphControl.Interface;

namespace GraphControl
{
    /// <summary>
    /// 曲线图控件：在X、第1Y和可选的第2Y坐标轴上画出曲线、标题和图例
    /// </summary>
    public class Graph : UserControl
    {
        private string guid = System.Guid.NewGuid().ToString();
        /// <summary>
        /// 图形标识，设置方案文件以它命名
        /// </summary>
        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        private AxisManager axisManager = new AxisManager();
        public AxisManager AxisManager
        {
            get { return axisManager; }
        }

        /// <summary>
        /// 坐标轴已按当前曲线和设置计算过范围时为真；曲线、数据、坐标轴或设置改变时置为假，下次绘制时重新计算
        /// </summary>
        public bool isOrigrecDatas = false;

        private List<GraphElement> graphElements = new List<GraphElement>();
        public List<GraphElement> GraphElements
        {
            get { return graphElements; }
        }

        public Comment GraphTitle = new Comment(false, new Font("Arial", 12), Color.Black, "");
        public Comment XTitle = new Comment(false, new Font("Arial", 10), Color.Black, "");
        public CommentYTitle YTitle = new CommentYTitle(false, new Font("Arial", 10), Color.Black, "", AxisPosition.Left);
        public CommentYTitle Y2Title = new CommentYTitle(false, new Font("Arial", 10), Color.Black, "", AxisPosition.Right);
        public CommentLegend Legend = new CommentLegend(false, new Font("Arial", 9), Color.Black, "");
        public bool IsShowGraphTitle = true;
        public bool IsShowLegend = true;

        /// <summary>
        /// 设置中的坐标轴范围，顺序为X，第1Y，第2Y
        /// </summary>
        private bool[] isUseRange = new bool[3];
        private double[] rangeMin = new double[3];
        private double[] rangeMax = new double[3];

        public Graph()
        {
            axisManager.graph = this;
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// 添加曲线
        /// </summary>
        public void AddElement(GraphElement element)
        {
            element.Graph = this;
            graphElements.Add(element);
            ResetAxisesToGraphElements();
            Invalidate();
        }

        /// <summary>
        /// 把坐标轴交给每条曲线：X轴，及其所属的Y轴（Right的曲线在有第2Y轴时用第2Y轴）
        /// </summary>
        public void ResetAxisesToGraphElements()
        {
            List<IAxis> axises = axisManager.Axises;
            foreach (GraphElement element in graphElements)
            {
                element.axisX = axises[0];
                element.axisY = element.AssosiatedAxisType == AxisAssosiatedType.Right && axises.Count > 2 ? axises[2] : axises[1];
            }
            isOrigrecDatas = false;
        }

        /// <summary>
        /// 由显示的曲线或设置的范围计算各坐标轴的界限和刻度
        /// </summary>
        private void FitAxises()
        {
            ResetAxisesToGraphElements();
            List<IAxis> axises = axisManager.Axises;
            bool isAnyRange = false;
            for (int i = 0; i < axises.Count; i++)
            {
                double min = 0, max = 0;
                bool found = false;
                foreach (GraphElement element in graphElements)
                {
                    double minX, maxX, minY, maxY;
                    if (!element.BShow || (i > 0 && element.axisY != axises[i]))
                        continue;
                    if (!element.GetMinMaxByBound(out minX, out maxX, out minY, out maxY))
                        continue;
                    double low = i == 0 ? minX : minY;
                    double high = i == 0 ? maxX : maxY;
                    min = found ? Math.Min(min, low) : low;
                    max = found ? Math.Max(max, high) : high;
                    found = true;
                }
                if (isUseRange[i])
                {
                    isAnyRange = true;
                    bool isLog = axises[i].DataType == AxisDataType.LogData;
                    min = isLog ? Math.Log10(rangeMin[i]) : rangeMin[i];
                    max = isLog ? Math.Log10(rangeMax[i]) : rangeMax[i];
                }
                axises[i].MinValue = min;
                axises[i].MaxValue = max;
                // 清除上次的刻度数，否则恰好整除上次步长的范围不再重新计算（反向、偏移率也不更新）
                if (axises[i].DataType != AxisDataType.TimeData)
                    axises[i].Scale = 0;
            }
            axisManager.ExactlyX = isUseRange[0];
            axisManager.ExactlyY = isUseRange[1];
            axisManager.ExactlyY2 = isUseRange[2];
            if (isAnyRange)
                axisManager.ExactlySetAxises();
            else
                axisManager.InitAxises(false);
            isOrigrecDatas = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawGraph(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// 在bounds内画出坐标轴、曲线、标题和图例
        /// </summary>
        public void DrawGraph(Graphics g, Rectangle bounds)
        {
            if (!isOrigrecDatas)
                FitAxises();
            List<IAxis> axises = axisManager.Axises;
            bool isTwoY = axises.Count > 2;
            Rectangle plot = new Rectangle(bounds.Left + 80, bounds.Top + 40, bounds.Width - (isTwoY ? 160 : 100), bounds.Height - 95);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;

            foreach (IAxis axis in axises)
            {
                int length = axis.Position == AxisPosition.Bottom ? plot.Width : plot.Height;
                axis.DrawlayRect(plot.Location, plot.Width, plot.Height, g, length, true);
                axis.DrawTicksAndNum(plot.Location, plot.Width, plot.Height, g, length, true);
            }
            Pen xPen = new Pen(axises[0].AxisColor);
            Pen yPen = new Pen(axises[1].AxisColor);
            Pen y2Pen = new Pen(axises[isTwoY ? 2 : 1].AxisColor);
            g.DrawLine(xPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(xPen, plot.Left, plot.Top, plot.Right, plot.Top);
            g.DrawLine(yPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(y2Pen, plot.Right, plot.Top, plot.Right, plot.Bottom);
            xPen.Dispose();
            yPen.Dispose();
            y2Pen.Dispose();

            g.SetClip(plot);
            foreach (GraphElement element in graphElements)
            {
                if (element.BShow)
                    element.DrawElement(this, g, true);
            }
            g.ResetClip();

            float center = plot.Left + plot.Width / 2f;
            float middle = plot.Top + plot.Height / 2f;
            if (IsShowGraphTitle)
            {
                GraphTitle.ComPointF = new PointF(center - TextWidth(g, GraphTitle) / 2, bounds.Top + 8);
                GraphTitle.DrawComment(g);
            }
            XTitle.ComPointF = new PointF(center - TextWidth(g, XTitle) / 2, plot.Bottom + 28);
            XTitle.DrawComment(g);
            YTitle.ComPointF = new PointF(bounds.Left + 5, middle + TextWidth(g, YTitle) / 2);
            YTitle.DrawComment(g);
            if (isTwoY)
            {
                Y2Title.ComPointF = new PointF(bounds.Right - 5 - Y2Title.ComFont.Height, middle + TextWidth(g, Y2Title) / 2);
                Y2Title.DrawComment(g);
            }

            List<GraphLine> lines = new List<GraphLine>();
            string text = string.Empty;
            foreach (GraphElement element in graphElements)
            {
                GraphLine line = element as GraphLine;
                if (line == null || !line.BShow || !line.IsDrawLengend)
                    continue;
                // 名称前的空白留给图例中的线条和标记
                text += (lines.Count > 0 ? "\n" : "") + "      " + line.Name;
                lines.Add(line);
            }
            if (IsShowLegend && lines.Count > 0)
            {
                SetCommentText(Legend, text);
                Legend.ComPointF = new PointF(plot.Right - TextWidth(g, Legend) - 8, plot.Top + 6);
                Legend.DrawComment(g);
                Legend.DrawLengend(g, lines);
            }
        }

        private static float TextWidth(Graphics g, Comment comment)
        {
            return string.IsNullOrEmpty(comment.Text) ? 0 : g.MeasureString(comment.Text, comment.ComFont).Width;
        }

        /// <summary>
        /// 设置批注文本并重新分组；空文本清除原有内容
        /// </summary>
        private static void SetCommentText(Comment comment, string text)
        {
            comment.Text = text;
            comment.ClearElementList();
            comment.ConvertString(text);
        }

        /// <summary>
        /// 把设置方案应用到图形，然后重绘
        /// </summary>
        public void UpdateGraphSettings(GraphSetting setting)
        {
            SetCommentText(GraphTitle, setting.AllTitle.GraphTitle);
            GraphTitle.ComFont = setting.AllTitle.GraphTitleFont;
            GraphTitle.ComColor = setting.AllTitle.GraphTitleColor;
            IsShowGraphTitle = setting.AllTitle.IsUseGraphTitle;
            Legend.ComFont = setting.AllTitle.LegendFont;
            Legend.ComColor = setting.AllTitle.LegendColor;
            IsShowLegend = setting.AllTitle.IsUseLegend;

            Comment[] titles = new Comment[] { XTitle, YTitle, Y2Title };
            int count = axisManager.IsUseTwoYAxis ? 3 : 2;
            for (int i = 0; i < count; i++)
            {
                AxisSetting axisSetting = setting.AxisList[i];
                SetCommentText(titles[i], axisSetting.TitleText);
                titles[i].ComColor = axisSetting.AxisTitleColor;
                titles[i].ComFont = axisSetting.AxisTitleFont;

                AxisDataType dataType = axisSetting.IsLog ? AxisDataType.LogData : AxisDataType.DefaultData;
                if (i == 0 && axisManager.XDataType != AxisDataType.TimeData)
                    axisManager.XDataType = dataType;
                else if (i == 1)
                    axisManager.YDataType = dataType;
                else if (i == 2)
                    axisManager.Y2DataType = dataType;

                IAxis axis = axisManager.Axises[i];
                axis.AxisColor = axisSetting.AxisColor;
                axis.IsShowGrid = axisSetting.IsGrid;
                axis.IsShowZeroLine = axisSetting.IsZeroLine;
                axis.IsReverse = axisSetting.IsReverse;
                isUseRange[i] = axisSetting.IsUseRange;
                rangeMin[i] = axisSetting.ScaleMin;
                rangeMax[i] = axisSetting.ScaleMax;
            }

            for (int i = 0; i < setting.AllLineSetting.Count && i < graphElements.Count; i++)
            {
                GraphLine line = graphElements[i] as GraphLine;
                if (line == null)
                    continue;
                LineSetting lineSetting = setting.AllLineSetting[i];
                line.Name = lineSetting.LineName;
                line.showType = lineSetting.ShowTypeIndex;
                line.lineStyle = lineSetting.TheLineStyle;
                line.lineColor = lineSetting.TheLineColor;
                line.lineWidth = lineSetting.LineWidth;
                line.markStyle = lineSetting.TheMarkStyle;
                line.markColor = lineSetting.TheMarkColor;
                line.markWidth = lineSetting.MarkWidth;
            }
            isOrigrecDatas = false;
            Invalidate();
        }
    }
}
