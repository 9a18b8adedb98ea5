using System;

namespace GraphControl.GraphSettings
{
    /// <summary>
    /// 数据单位设置，各Index为下面单位列表中的位置
    /// </summary>
    [Serializable]
    public class UnitSetting
    {
        public static string[] timeArr = new string[] { "s", "ms", "min", "h" };
        public static string[] voltArr = new string[] { "V", "mV", "μV" };
        public static string[] currArr = new string[] { "A", "mA", "μA", "nA" };
        public static string[] frqArr = new string[] { "Hz", "kHz", "MHz" };
        public static string[] chargeArr = new string[] { "C", "mC", "μC" };

        public int TimeIndex { get; set; }
        public int VoltIndex { get; set; }
        public int CurrIndex { get; set; }
        public int FrqIndex { get; set; }
        public int ChargeIndex { get; set; }
        public bool IsUseTime { get; set; }
        public bool IsUseVolt { get; set; }
        public bool IsUseCurr { get; set; }
        public bool IsUseFrq { get; set; }
        public bool IsUseCharge { get; set; }
        public bool IsAddUnitToTitle { get; set; }
    }
}
