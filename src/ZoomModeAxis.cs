using System.Windows.Forms;

namespace GraphControl
{
    /// <summary>
    /// Members take implicit values 0 to 7, so inserting or reordering members changes their
    /// numbers.
    /// </summary>
    public enum ZoomModeAxis
    {
        AutoZoom,         // 自动曲线缩放
        ZoomToCursors,    // 自动游标缩放
        AutoZoomLine,     // 包含坐标轴的自动曲线缩放
        ZoomToCursorsLine,// 自动游标缩放
        PartZoom,         // 部分曲线缩放
        CustomZoom,       // 电厂定制缩放
        ZoomNoResetBound, // 自动曲线缩放,不重置上下界,用于只鼠标缩放,不重新设置x轴
        ExactlyZoom       // 根据精确设置的界限进行坐标轴缩放
    }
}
