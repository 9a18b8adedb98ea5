/*
 * Declares the enumerations the graph control shares: axis position, axis data type, which Y axis
 * a curve uses, point marker shape and line style.
 */
using System.ComponentModel;

namespace GraphControl
{
    /// <summary>
    /// Has nothing but an empty constructor. The enumerations are declared beside it at namespace
    /// level, not inside it.
    /// </summary>
    public class Enums
    {
        public Enums()
        {

        }
    }

    /// <summary>
    /// 坐标轴位置
    /// </summary>
    public enum AxisPosition
    {
        Bottom,
        Left,
        Right
    }

    /// <summary>
    /// 坐标轴数据类型：线性、时间、对数
    /// </summary>
    public enum AxisDataType
    {
        DefaultData,
        TimeData,
        LogData
    }

    /// <summary>
    /// 坐标轴单位
    /// </summary>
    public enum AxisUnit
    {
    }

    /// <summary>
    /// 曲线所属的Y轴：Left为第1Y轴，Right为第2Y轴
    /// </summary>
    public enum AxisAssosiatedType
    {
        Left,
        Right
    }

    /// <summary>
    /// 标记类型
    /// </summary>
    public enum PointStyle
    {
        /// <summary>
        /// Each marker value carries a DescriptionAttribute holding its display name, which can be
        /// read through reflection or System.ComponentModel type descriptors.
        /// </summary>
        [Description("无")]
        none,
        [Description("点")]
        dot,
        [Description("空心方")]
        square_empty,
        [Description("实心方")]
        square_filled,
        [Description("空心圆")]
        cycle_empty,
        [Description("实心圆")]
        cycle_filled,
        [Description("空心上三角")]
        uptriangle_empty,
        [Description("实心上三角")]
        uptriangle_filled,
        [Description("空心下三角")]
        downtriangle_empty,
        [Description("实心下三角")]
        downtriangle_filled,
        [Description("空心菱形")]
        diamond_empty,
        [Description("实心菱形")]
        diamong_filled
    }

    /// <summary>
    /// 线条形状
    /// </summary>
    public enum LineStyle
    {
        /// <summary>
        /// Values are numbered from 0 in declaration order, so Solid is 0 and Dash is 6.
        /// </summary>
        Solid,
        CustomDash,
        CustomDash2,
        CustomDash3,
        CustomDash4,
        CustomDash5,
        Dash
    }
}
