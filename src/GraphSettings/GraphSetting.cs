using System;
using System.Collections.Generic;

namespace GraphControl.GraphSettings
{
    /// <summary>
    /// 图形设置方案：曲线、坐标轴、标题和单位的设置，按图形的GUID保存在文件中
    /// </summary>
    [Serializable]
    public class GraphSetting
    {
        public GraphSetting(string name)
        {
            Name = name;
            GUID = string.Empty;
            AllLineSetting = new List<LineSetting>();
            AllTitle = new TitleSetting();
            // 顺序为X，第1Y，第2Y
            AxisList = new List<AxisSetting> { new AxisSetting(), new AxisSetting(), new AxisSetting() };
            UnitSetting = new UnitSetting();
        }

        /// <summary>
        /// 方案名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 所属图形的Guid
        /// </summary>
        public string GUID { get; set; }
        /// <summary>
        /// 是否为图形当前使用的方案
        /// </summary>
        public bool BUsing { get; set; }
        /// <summary>
        /// 每条曲线的设置，按曲线顺序
        /// </summary>
        public List<LineSetting> AllLineSetting { get; set; }
        public TitleSetting AllTitle { get; set; }
        public List<AxisSetting> AxisList { get; set; }
        public UnitSetting UnitSetting { get; set; }
    }
}
