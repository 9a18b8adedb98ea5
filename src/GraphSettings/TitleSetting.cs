using System;
using System.Drawing;

namespace GraphControl.GraphSettings
{
    /// <summary>
    /// 图形标题、图例和图形信息的设置
    /// </summary>
    [Serializable]
    public class TitleSetting
    {
        public TitleSetting()
        {
            GraphTitle = string.Empty;
            GraphTitleFont = new Font(FontFamily.GenericSansSerif, 12);
            GraphTitleColor = Color.Black;
            LegendFont = new Font(FontFamily.GenericSansSerif, 9);
            LegendColor = Color.Black;
            GraphInfoFont = new Font(FontFamily.GenericSansSerif, 9);
            GraphInfoColor = Color.Black;
            IsUseGraphTitle = true;
            IsUseLegend = true;
        }

        public string GraphTitle { get; set; }
        public Font GraphTitleFont { get; set; }
        public Color GraphTitleColor { get; set; }
        public Font LegendFont { get; set; }
        public Color LegendColor { get; set; }
        public Font GraphInfoFont { get; set; }
        public Color GraphInfoColor { get; set; }
        public bool IsUseGraphTitle { get; set; }
        public bool IsUseLegend { get; set; }
        public bool IsUseGraphInfo { get; set; }
    }
}
