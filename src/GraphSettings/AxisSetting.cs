using System;
using System.Drawing;

namespace GraphControl.GraphSettings
{
    /// <summary>
    /// 坐标轴设置
    /// </summary>
    [Serializable]
    public class AxisSetting
    {
        /// <summary>
        /// 数据处理类型，对数必须在最后
        /// </summary>
        public static string[] processArrX = new string[] { "Linear", "Log" };
        public static string[] processArrY1 = new string[] { "Linear", "Log" };
        public static string[] processArrY2 = new string[] { "Linear", "Log" };

        public AxisSetting()
        {
            TitleText = string.Empty;
            ScaleMin = 0;
            ScaleMax = 10;
            AxisTitleColor = Color.Black;
            AxisColor = Color.Black;
            AxisTitleFont = new Font(FontFamily.GenericSansSerif, 10);
            ProcessArrayIndex = -1;
        }

        public string TitleText { get; set; }
        public Font AxisTitleFont { get; set; }
        public Color AxisTitleColor { get; set; }
        public Color AxisColor { get; set; }
        /// <summary>
        /// IsUseRange为真时坐标轴显示ScaleMin到ScaleMax
        /// </summary>
        public double ScaleMin { get; set; }
        public double ScaleMax { get; set; }
        public bool IsUseRange { get; set; }
        public int ProcessArrayIndex { get; set; }
        public bool IsUseProcess { get; set; }
        public bool IsLog { get; set; }
        public bool IsReverse { get; set; }
        public bool IsGrid { get; set; }
        public bool IsZeroLine { get; set; }
    }
}
