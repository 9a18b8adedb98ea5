using System;
using System.Drawing;

namespace GraphControl.GraphSettings
{
    /// <summary>
    /// 曲线设置
    /// </summary>
    [Serializable]
    public class LineSetting
    {
        public LineSetting()
        {
            LineName = string.Empty;
            TheLineStyle = LineStyle.Solid;
            TheLineColor = Color.Black;
            TheMarkStyle = PointStyle.dot;
            TheMarkColor = Color.Black;
            LineWidth = 1;
            MarkWidth = 1;
        }

        public string LineName { get; set; }
        /// <summary>
        /// 0 线条+标记，1 线条，2 标记
        /// </summary>
        public int ShowTypeIndex { get; set; }
        public LineStyle TheLineStyle { get; set; }
        public Color TheLineColor { get; set; }
        public PointStyle TheMarkStyle { get; set; }
        public Color TheMarkColor { get; set; }
        public int LineWidth { get; set; }
        public int MarkWidth { get; set; }
    }
}
