/*
 * Keeps a chart's axis settings in fields and mirrors each change onto a list of IAxis objects: X
 * at index 0, first Y at index 1 and, while two-Y mode is on, second Y at index 2. Second-Y
 * setters turn that mode on first, which appends the third axis, so index 2 exists before they
 * write to it. A data type change swaps the axis at its index for a new Axis, AxisDateTime or
 * AxisLog that carries over the old settings, and tells graph to reset its elements. InitAxises,
 * CustomSetAxises and ExactlySetAxises then compute ranges and ticks, and the first and last also
 * align ticks of paired axes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using GraphControl.Interface;

namespace GraphControl.Axises
{
    /// <summary>
    /// 坐标轴管理类，用于管理图形中所有坐标轴的参数和属性
    /// </summary>
    public class AxisManager
    {
        /// <summary>
        /// 坐标轴字体
        /// </summary>
        private Font axisFont = new Font("Arial", 10);
        /// <summary>
        /// 坐标轴字体
        /// </summary>
        public Font AxisFont
        {
            get { return axisFont; }
            set
            {
                // A different Font is stored and then pushed to every axis in the list through
                // ConfigAxisFont; an equal value does nothing. Only axes present at that moment
                // receive it, so the second Y axis appended later by IsUseTwoYAxis is not given
                // this font there.
                if (value != axisFont)
                {
                    axisFont = value;
                    ConfigAxisFont();
                }
            }
        }
        /// <summary>
        /// X坐标轴的颜色
        /// </summary>
        private Color xAxisColor = Color.Black;
        /// <summary>
        /// X坐标轴的颜色
        /// </summary>
        public Color XAxisColor
        {
            get { return xAxisColor; }
            set
            {
                if (value != xAxisColor)
                {
                    xAxisColor = value;
                    // Writes straight to index 0, which holds the X axis as long as the list keeps
                    // the order built by AddOriginAxis and kept by ConfigAxisDataType.
                    axises[0].AxisColor = xAxisColor;
                }
            }
        }
        /// <summary>
        /// Y坐标轴的颜色
        /// </summary>
        private Color yAxisColor = Color.Black;
        /// <summary>
        /// Y坐标轴的颜色
        /// </summary>
        public Color YAxisColor
        {
            get { return yAxisColor; }
            set
            {
                if (value != yAxisColor)
                {
                    yAxisColor = value;
                    axises[1].AxisColor = yAxisColor;
                }
            }
        }
        /// <summary>
        /// 第2Y坐标轴的颜色
        /// </summary>
        private Color y2AxisColor = Color.Black;

        /// <summary>
        /// 第2Y坐标轴的颜色
        /// </summary>
        public Color Y2AxisColor
        {
            get { return y2AxisColor; }
            set
            {
                if (value != y2AxisColor)
                {
                    y2AxisColor = value;
                    // Switching two-Y mode on appends the third axis when it is missing, so the
                    // write to index 2 on the next line has a target; if the mode was already on,
                    // this call changes nothing.
                    IsUseTwoYAxis = true;
                    axises[2].AxisColor = y2AxisColor;
                }
            }
        }
        /// <summary>
        /// X坐标轴是否显示网格
        /// </summary>
        private bool isShowXGrid = false;
        /// <summary>
        /// X坐标轴是否显示网格
        /// </summary>
        public bool IsShowXGrid
        {
            get { return isShowXGrid; }
            set
            {
                if (isShowXGrid != value)
                {
                    isShowXGrid = value;
                    // The stored flag and the axis flag change together only on a real change; a
                    // value equal to the stored one is not forwarded, so an axis changed by other
                    // code keeps its own setting.
                    axises[0].IsShowGrid = value;
                }
            }
        }
        /// <summary>
        /// Y坐标轴是否显示网格
        /// </summary>
        private bool isShowYGrid = false;
        /// <summary>
        /// Y坐标轴是否显示网格
        /// </summary>
        public bool IsShowYGrid
        {
            get { return isShowYGrid; }
            set
            {
                if (isShowYGrid != value)
                {
                    isShowYGrid = value;
                    axises[1].IsShowGrid = value;
                }
            }
        }
        /// <summary>
        /// 第2Y坐标轴是否显示网格
        /// </summary>
        private bool isShowY2Grid = false;
        /// <summary>
        /// 第2Y坐标轴是否显示网格
        /// </summary>
        public bool IsShowY2Grid
        {
            get { return isShowY2Grid; }
            set
            {
                if (isShowY2Grid != value)
                {
                    isShowY2Grid = value;
                    // Showing the second-Y grid turns on the two-axis mode; hiding it reaches the
                    // axis at index 2 when that axis is there.
                    if (isShowY2Grid)
                    {
                        IsUseTwoYAxis = true;
                    }
                    if (isUseTwoYAxis)
                        axises[2].IsShowGrid = value;
                }
            }
        }
        /// <summary>
        /// X坐标轴是否显示0刻度线
        /// </summary>
        private bool isShowXZeroLine = false;
        /// <summary>
        /// X坐标轴是否显示0刻度线
        /// </summary>
        public bool IsShowXZeroLine
        {
            get { return isShowXZeroLine; }
            set
            {
                if (isShowXZeroLine != value)
                {
                    isShowXZeroLine = value;
                    axises[0].IsShowZeroLine = value;
                }
            }
        }
        /// <summary>
        /// Y坐标轴是否显示0刻度线
        /// </summary>
        private bool isShowYZeroLine = false;
        /// <summary>
        /// Y坐标轴是否显示0刻度线
        /// </summary>
        public bool IsShowYZeroLine
        {
            get { return isShowYZeroLine; }
            set
            {
                if (isShowYZeroLine != value)
                {
                    isShowYZeroLine = value;
                    axises[1].IsShowZeroLine = value;
                }
            }
        }
        /// <summary>
        /// 第2Y坐标轴是否显示0刻度线
        /// </summary>
        private bool isShowY2ZeroLine = false;
        /// <summary>
        /// 第2Y坐标轴是否显示0刻度线
        /// </summary>
        public bool IsShowY2ZeroLine
        {
            get { return isShowY2ZeroLine; }
            set
            {
                if (isShowY2ZeroLine != value)
                {
                    isShowY2ZeroLine = value;
                    // Both true and false here turn two-Y mode on, unlike IsShowY2Grid, where only
                    // showing the grid does.
                    IsUseTwoYAxis = true;
                    axises[2].IsShowZeroLine = value;
                }
            }
        }
        /// <summary>
        /// X，Y坐标轴的刻度是否一致
        /// </summary>
        private bool isEqualTicks = false;

        /// <summary>
        /// Stored without touching any axis; read only by InitAxises, which then matches the tick
        /// steps of the X and first Y axes. ExactlySetAxises does not read it.
        /// </summary>
        public bool IsEqualTicks
        {
            get { return isEqualTicks; }
            set
            {
                isEqualTicks = value;
            }
        }

        /// <summary>
        /// 是否启用双Y轴的刻度是否一致
        /// </summary>
        private bool isUseTwoYEqualTicks = false;
        /// <summary>
        /// 是否启用双Y轴的刻度是否一致
        /// </summary>
        public bool IsUseTwoYEqualTicks
        {
            get { return isUseTwoYEqualTicks; }
            set
            {
                isUseTwoYEqualTicks = value;
                // Turning the flag on also switches two-Y mode on; turning it off leaves the mode
                // and the third axis as they are.
                if (isUseTwoYEqualTicks)
                    IsUseTwoYAxis = true;
            }
        }
        /// <summary>
        /// X坐标轴是否自动设置上下限
        /// </summary>
        private bool isAutoX = true;
        /// <summary>
        /// X坐标轴是否自动设置上下限
        /// </summary>
        public bool IsAutoX
        {
            get { return isAutoX; }
            set
            {
                // Forwarded on every call, even when the value is unchanged, so the X axis is set
                // to match the stored flag each time. XMinValue and XMaxValue call this with
                // false.
                axises[0].IsAuto = value;
                isAutoX = value;
            }
        }
        /// <summary>
        /// Y坐标轴是否自动设置上下限
        /// </summary>
        private bool isAutoY = true;

        /// <summary>
        /// Y坐标轴是否自动设置上下限
        /// </summary>
        public bool IsAutoY
        {
            get { return isAutoY; }
            set
            {
                axises[1].IsAuto = value;
                isAutoY = value;
            }
        }
        /// <summary>
        /// 第2Y坐标轴是否自动设置上下限，有两个Y坐标轴时有效
        /// </summary>
        private bool isAutoY2 = false;
        /// <summary>
        /// 第2Y坐标轴是否自动设置上下限，有两个Y坐标轴时有效
        /// </summary>
        public bool IsAutoY2
        {
            get { return isAutoY2; }
            set
            {
                // Setting the flag either way creates the second Y axis if needed, since index 2
                // is used on the next line.
                IsUseTwoYAxis = true;
                axises[2].IsAuto = value;
                isAutoY2 = value;
            }
        }
        /// <summary>
        /// X坐标轴的最小值
        /// </summary>
        private double xMinValue = 0;
        /// <summary>
        /// X坐标轴的最小值
        /// </summary>
        public double XMinValue
        {
            get { return xMinValue; }
            set
            {
                // Giving a manual bound turns auto range off for this axis only.
                IsAutoX = false;
                // The manual bound goes to OriginSetMin; it survives a data type change because
                // ConfigAxisDataType copies OriginSetMin and OriginSetMax onto the replacement
                // axis.
                axises[0].OriginSetMin = value;
                xMinValue = value;
            }
        }
        /// <summary>
        /// X坐标轴的最大值
        /// </summary>
        private double xMaxValue = 10;
        /// <summary>
        /// X坐标轴的最大值
        /// </summary>
        public double XMaxValue
        {
            get { return xMaxValue; }
            set
            {
                IsAutoX = false;
                axises[0].OriginSetMax = value;
                xMaxValue = value;
            }
        }
        /// <summary>
        /// Y坐标轴的最小值
        /// </summary>
        private double yMinValue = 0;
        /// <summary>
        /// Y坐标轴的最小值
        /// </summary>
        public double YMinValue
        {
            get { return yMinValue; }
            set
            {
                IsAutoY = false;
                axises[1].OriginSetMin = value;
                yMinValue = value;
            }
        }
        /// <summary>
        /// Y坐标轴的最大值
        /// </summary>
        private double yMaxValue = 100;
        /// <summary>
        /// Y坐标轴的最大值
        /// </summary>
        public double YMaxValue
        {
            get { return yMaxValue; }
            set
            {
                IsAutoY = false;
                axises[1].OriginSetMax = value;
                yMaxValue = value;
            }
        }
        /// <summary>
        /// 第2Y坐标轴的最小值
        /// </summary>
        private double y2MinValue = 0;
        /// <summary>
        /// 第2Y坐标轴的最小值
        /// </summary>
        public double Y2MinValue
        {
            get { return y2MinValue; }
            set
            {
                // IsAutoY2 on the next line also switches two-Y mode on, so once this call has run
                // the one inside IsAutoY2 changes nothing.
                IsUseTwoYAxis = true;
                IsAutoY2 = false;
                axises[2].OriginSetMin = value;
                y2MinValue = value;
            }
        }
        /// <summary>
        /// 第2Y坐标轴的最大值
        /// </summary>
        private double y2MaxValue = 2;
        /// <summary>
        /// 第2Y坐标轴的最大值
        /// </summary>
        public double Y2MaxValue
        {
            get { return y2MaxValue; }
            set
            {
                IsUseTwoYAxis = true;
                IsAutoY2 = false;
                axises[2].OriginSetMax = value;
                y2MaxValue = value;
            }
        }
        /// <summary>
        /// 是否根据单位刻度数值范围自动设置坐标轴范围
        /// </summary>
        private bool isAutoAll = false;

        /// <summary>
        /// 是否根据单位刻度数值范围自动设置坐标轴范围
        /// </summary>
        public bool IsAutoAll
        {
            get { return isAutoAll; }
            set
            {
                // Acts only on a real change, then sets the X and first Y auto flags to the same
                // value, which also sets IsAuto on those axes.
                if (isAutoAll != value)
                {
                    isAutoAll = value;
                    IsAutoX = value;
                    IsAutoY = value;
                    // The second Y axis is updated only when it already exists, so IsAutoAll never
                    // creates it; with two-Y mode off, setting true leaves isAutoY2 at its default
                    // false.
                    if (isUseTwoYAxis)
                    {
                        IsAutoY2 = value;
                    }
                }
            }
        }

        /// <summary>
        /// 设置每个坐标轴的坐标轴列表，注意顺序基本的是X，第1Y，第2Y
        /// </summary>
        private List<IAxis> axises = new List<IAxis>();

        /// <summary>
        /// 设置、获取每个坐标轴参数的坐标轴列表，注意顺序基本的是X，第1Y，第2Y
        /// </summary>
        public List<IAxis> Axises
        {
            get { return axises; }
            set
            {
                // Later code reads index 0 as X, 1 as first Y and 2 as second Y, so a list handed
                // in here needs that order.
                axises = value;
                // graph has to be assigned before this setter is used: it rebuilds the graph's
                // elements from the new list, and isOrigrecDatas is cleared afterwards.
                graph.ResetAxisesToGraphElements();
                graph.isOrigrecDatas = false;
            }
        }

        /// <summary>
        /// Assigned from outside; ConfigAxisDataType notifies it only when it is not null, while
        /// the Axises setter uses it directly.
        /// </summary>
        public Graph graph;

        /// <summary>
        /// 是否启用两个Y坐标轴
        /// </summary>
        private bool isUseTwoYAxis = false;

        /// <summary>
        /// 是否启用两个Y坐标轴
        /// </summary>
        public bool IsUseTwoYAxis
        {
            get { return isUseTwoYAxis; }
            set
            {
                // Only a real change adds or removes an axis, so setting true twice never appends
                // a second extra axis.
                if (isUseTwoYAxis != value)
                {
                    isUseTwoYAxis = value;
                    // The second Y axis is always added at the end of the list. With the list of X
                    // and Y built in the constructor, it lands at index 2. Turning the flag off
                    // removes index 2 only while exactly three axes are present. A new axis takes
                    // the second-Y colour, grid, zero line and data type stored here.
                    if (value)
                    {
                        IAxis a = new Axis(AxisPosition.Right);
                        a.AxisColor = y2AxisColor;
                        a.IsShowGrid = isShowY2Grid;
                        a.IsShowZeroLine = isShowY2ZeroLine;
                        axises.Add(a);
                        // A second Y data type stored from an earlier use of the mode is applied
                        // again by replacing the plain axis just added. Index 2 is passed, so this
                        // relies on the new axis having landed there.
                        if (y2DataType != AxisDataType.DefaultData)
                            ConfigAxisDataType(a, y2DataType, AxisPosition.Right, 2);
                    }
                    else
                    {
                        // With any other count, for example after a list was replaced through
                        // Axises, the flag turns off but no axis is removed.
                        if (axises.Count == 3)
                        {
                            axises.RemoveAt(2);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 坐标轴的数据类型，如线性数据类型，时间数据类型，对数数据类型
        /// </summary>
        private AxisDataType xDataType = AxisDataType.DefaultData;

        /// <summary>
        /// 坐标轴的数据类型，如线性数据类型，时间数据类型，对数数据类型
        /// </summary>
        public AxisDataType XDataType
        {
            get { return xDataType; }
            set
            {
                if (xDataType != value)
                {
                    xDataType = value;
                    // The X axis at index 0 is rebuilt as an object of the new type; the field is
                    // updated first so it and the axis agree.
                    ConfigAxisDataType(axises[0], xDataType, AxisPosition.Bottom, 0);
                }
            }
        }
        /// <summary>
        /// 坐标轴的数据类型，如线性数据类型，时间数据类型，对数数据类型
        /// </summary>
        private AxisDataType yDataType = AxisDataType.DefaultData;

        /// <summary>
        /// 坐标轴的数据类型，如线性数据类型，时间数据类型，对数数据类型
        /// </summary>
        public AxisDataType YDataType
        {
            get { return yDataType; }
            set
            {
                if (yDataType != value)
                {
                    yDataType = value;
                    ConfigAxisDataType(axises[1], yDataType, AxisPosition.Left, 1);
                }
            }
        }
        /// <summary>
        /// 坐标轴的数据类型，如线性数据类型，时间数据类型，对数数据类型
        /// </summary>
        private AxisDataType y2DataType = AxisDataType.DefaultData;

        /// <summary>
        /// 坐标轴的数据类型，如线性数据类型，时间数据类型，对数数据类型
        /// </summary>
        public AxisDataType Y2DataType
        {
            get { return y2DataType; }
            set
            {
                // Two-Y mode is switched on before the equality check, so even setting the current
                // type creates the third axis.
                IsUseTwoYAxis = true;
                if (y2DataType != value)
                {
                    y2DataType = value;
                    ConfigAxisDataType(axises[2], y2DataType, AxisPosition.Right, 2);
                }
            }
        }

        /// <summary>
        /// 精确显示X轴的刻度值而不是细分坐标轴，但坐标轴上将不会有刻度显示
        /// </summary>
        private bool exactlyX = false;
        /// <summary>
        /// 精确显示X轴的刻度值而不是细分坐标轴，但坐标轴上将不会有刻度显示
        /// </summary>
        public bool ExactlyX
        {
            get { return exactlyX; }
            // ExactlyX, ExactlyY and ExactlyY2 are read only by ExactlySetAxises, to choose
            // between ExactlyBoundSet and AutoAxisSet for each axis.
            set { exactlyX = value; }
        }
        /// <summary>
        /// 精确显示Y轴的刻度值而不是细分坐标轴，但坐标轴上将不会有刻度显示
        /// </summary>
        private bool exactlyY = false;
        /// <summary>
        /// 精确显示Y轴的刻度值而不是细分坐标轴，但坐标轴上将不会有刻度显示
        /// </summary>
        public bool ExactlyY
        {
            get { return exactlyY; }
            set { exactlyY = value; }
        }
        /// <summary>
        /// 精确显示Y2轴的刻度值而不是细分坐标轴，但坐标轴上将不会有刻度显示
        /// </summary>
        private bool exactlyY2 = false;
        /// <summary>
        /// 精确显示Y2轴的刻度值而不是细分坐标轴，但坐标轴上将不会有刻度显示
        /// </summary>
        public bool ExactlyY2
        {
            get { return exactlyY2; }
            set { exactlyY2 = value; }
        }
        /// <summary>
        /// 坐标轴管理类的构造方法，用于创建两个最初始的坐标轴，初始显示X轴和Y轴
        /// </summary>
        public AxisManager()
        {
            // Starts with exactly two axes, X then first Y, so indices 0 and 1 are valid for every
            // setter that does not need the second Y axis.
            AddOriginAxis();
        }
        /// <summary>
        /// 添加最初始的坐标轴
        /// </summary>
        private void AddOriginAxis()
        {
            // Clearing first makes the list hold exactly these two axes, whatever it held before.
            axises.Clear();
            IAxis x = new Axis(AxisPosition.Bottom);
            IAxis y = new Axis(AxisPosition.Left);
            axises.Add(x);
            axises.Add(y);
        }
        /// <summary>
        /// 改变坐标轴数据类型时，坐标轴的重建方法
        /// </summary>
        /// <param name="originalAxis">原有的坐标轴</param>
        /// <param name="dataType">数据类型</param>
        /// <param name="position">坐标轴的位置</param>
        /// <param name="index">坐标轴列表的索引位置</param>
        private void ConfigAxisDataType(IAxis originalAxis, AxisDataType dataType, AxisPosition position, int index)
        {
            // An index outside the list makes the call return with no change, in which case the
            // stored data type field and the axis object no longer agree.
            if (index < 0 || index >= this.axises.Count)
                return;
            IAxis axis;
            // TimeData gives an AxisDateTime, LogData an AxisLog, and any other value, DefaultData
            // included, a plain Axis.
            if (dataType == AxisDataType.TimeData)
            {
                axis = new AxisDateTime(position);
            }
            else if (dataType == AxisDataType.LogData)
            {
                axis = new AxisLog(position);
            }
            else
            {
                axis = new Axis(position);
            }
            // The display settings, IsAuto and the manual range are carried over to the new axis
            // object.
            axis.DataType = dataType;
            axis.IsShowGrid = originalAxis.IsShowGrid;
            axis.IsShowZeroLine = originalAxis.IsShowZeroLine;
            axis.AxisColor = originalAxis.AxisColor;
            axis.AxisFont = originalAxis.AxisFont;
            axis.IsAuto = originalAxis.IsAuto;
            axis.OriginSetMin = originalAxis.OriginSetMin;
            axis.OriginSetMax = originalAxis.OriginSetMax;
            // Removing and inserting at the same index keeps the X, first Y, second Y order of the
            // list. DataType is also set on the new object, and CustomSetAxises reads it to send
            // time axes to ExactlyBoundSet.
            axises.RemoveAt(index);
            axises.Insert(index, axis);
            // Without a graph the list is still updated; the graph is told to rebuild its elements
            // only when one is set.
            if (graph != null)
            {
                graph.ResetAxisesToGraphElements();
            }
        }
        /// <summary>
        /// 设置所有坐标轴的坐标轴字体
        /// </summary>
        private void ConfigAxisFont()
        {
            for (int i = 0; i < this.axises.Count; i++)
            {
                axises[i].AxisFont = axisFont;
            }
        }


        /// <summary>
        /// 初始化每个坐标轴，利用自动刻度算法或手动根据坐标轴数据上下限计算刻度
        /// </summary>
        /// <param name="isPartZoom">Flag to control whether do part zooming</param>
        public void InitAxises(bool isPartZoom) 
        {
            // Each axis first computes its own range and ticks through AutoAxisSet with the zoom
            // flag; the matching below overwrites tick values, so it has to run after this loop.
            for (int i = 0; i < this.axises.Count; i++)
            {
                axises[i].AutoAxisSet(isPartZoom);
            }

            //这部分的处理是为了将某个大于另一个坐标轴数据范围的坐标轴进行剪裁处理，以保证刻度一致的情况
            if (isEqualTicks)
            {
                // Spans are truncated to int before comparing: X from 0 to 10.7 and Y from 0 to
                // 10.2 both give 10, so neither branch runs and no axis is changed.
                int spanX = (int)Math.Abs(axises[0].MaxValue - axises[0].MinValue);
                int spanY = (int)Math.Abs(axises[1].MaxValue - axises[1].MinValue);
                // The axis with the smaller span takes Delta, DeltaMin, Scale and ScaleMin from
                // the larger one, but keeps its own sign for Delta and DeltaMin.
                if (spanX > spanY)
                {
                    // Only the magnitude is copied: with a Y Delta of -5 and an X Delta of 2, the
                    // Y Delta becomes -2; a Y Delta of zero or more becomes 2.
                    axises[1].Delta = axises[1].Delta < 0 ? Math.Abs(axises[0].Delta) * -1 : Math.Abs(axises[0].Delta);
                    axises[1].DeltaMin = axises[1].DeltaMin < 0 ? Math.Abs(axises[0].DeltaMin) * -1 : Math.Abs(axises[0].DeltaMin);
                    axises[1].Scale = axises[0].Scale;
                    axises[1].ScaleMin = axises[0].ScaleMin;
                    // The maximum is recomputed from the kept minimum: with MinValue 0, Scale 5
                    // and Delta 2 it becomes 10, so the range is trimmed or extended to fit the
                    // copied ticks.
                    axises[1].MaxValue = axises[1].MinValue + axises[1].Scale * axises[1].Delta;
                }
                else if (spanX < spanY)
                {
                    axises[0].Delta = axises[0].Delta < 0 ? Math.Abs(axises[1].Delta) * -1 : Math.Abs(axises[1].Delta);
                    axises[0].DeltaMin = axises[0].DeltaMin < 0 ? Math.Abs(axises[1].DeltaMin) * -1 : Math.Abs(axises[1].DeltaMin);
                    axises[0].Scale = axises[1].Scale;
                    axises[0].ScaleMin = axises[1].ScaleMin;
                    axises[0].MaxValue = axises[0].MinValue + axises[0].Scale * axises[0].Delta;
                }

            }
            // The third axis at index 2 is there only while IsUseTwoYAxis is on, which can be
            // turned off after IsUseTwoYEqualTicks turned it on.
            if (isUseTwoYEqualTicks && isUseTwoYAxis)
            {
                // Same matching for the two Y axes, with two differences: LengthRate is copied
                // too, and equal truncated spans fall into the second branch, so the first Y axis
                // then takes the second Y axis's values.
                int spanY1 = (int)Math.Abs(axises[1].MaxValue - axises[1].MinValue);
                int spanY2 = (int)Math.Abs(axises[2].MaxValue - axises[2].MinValue);
                if (spanY1 > spanY2)
                {
                    axises[2].Delta = axises[2].Delta < 0 ? Math.Abs(axises[1].Delta) * -1 : Math.Abs(axises[1].Delta);
                    axises[2].DeltaMin = axises[2].DeltaMin < 0 ? Math.Abs(axises[1].DeltaMin) * -1 : Math.Abs(axises[1].DeltaMin);
                    axises[2].Scale = axises[1].Scale;
                    axises[2].ScaleMin = axises[1].ScaleMin;
                    axises[2].MaxValue = axises[2].MinValue + axises[2].Scale * axises[2].Delta;
                    // LengthRate comes from the first Y axis here and from the second Y axis in
                    // the other branch, so both Y axes end with the same value.
                    axises[2].LengthRate = axises[1].LengthRate;
                }
                else if (spanY1 <= spanY2)
                {
                    axises[1].Delta = axises[1].Delta < 0 ? Math.Abs(axises[2].Delta) * -1 : Math.Abs(axises[2].Delta);
                    axises[1].DeltaMin = axises[1].DeltaMin < 0 ? Math.Abs(axises[2].DeltaMin) * -1 : Math.Abs(axises[2].DeltaMin);
                    axises[1].Scale = axises[2].Scale;
                    axises[1].ScaleMin = axises[2].ScaleMin;
                    axises[1].MaxValue = axises[1].MinValue + axises[1].Scale * axises[1].Delta;
                    axises[1].LengthRate = axises[2].LengthRate;
                }
            }
        }
        /// <summary>
        /// 根据用户手动设置的上下限来设置坐标轴属性，而不自动设置坐标轴
        /// </summary>
        public void CustomSetAxises()
        {
            // Uses the manual bounds instead of the automatic tick search: time axes go to
            // ExactlyBoundSet, every other data type to CustomAxisSet. No tick matching between
            // axes is done here.
            for (int i = 0; i < axises.Count; i++)
            {
                if (axises[i].DataType == AxisDataType.TimeData)
                {
                    axises[i].ExactlyBoundSet();
                }
                else
                    axises[i].CustomAxisSet();
            }
        }

        /// <summary>
        /// For each axis an Exactly flag picks ExactlyBoundSet, otherwise AutoAxisSet with part
        /// zoom off. X and first Y are always processed, the second Y only in two-Y mode. Unlike
        /// InitAxises, the X and Y matching of IsEqualTicks is not done here, while the two Y axes
        /// are still matched.
        /// </summary>
        public void ExactlySetAxises()
        {
            if (exactlyX)
            {
                axises[0].ExactlyBoundSet();
            }
            else
            {
                axises[0].AutoAxisSet(false);
            }
            if (exactlyY)
            {
                axises[1].ExactlyBoundSet();
            }
            else
            {
                axises[1].AutoAxisSet(false);
            }
            if (isUseTwoYAxis)
            {
                if (exactlyY2)
                {
                    axises[2].ExactlyBoundSet();
                }
                else
                {
                    axises[2].AutoAxisSet(false);
                }
            }
            // Same two-Y matching as in InitAxises, LengthRate and the tie going to the first Y
            // axis included; it runs after both Y axes have been set above.
            if (isUseTwoYEqualTicks && isUseTwoYAxis)
            {
                int spanY1 = (int)Math.Abs(axises[1].MaxValue - axises[1].MinValue);
                int spanY2 = (int)Math.Abs(axises[2].MaxValue - axises[2].MinValue);
                if (spanY1 > spanY2)
                {
                    axises[2].Delta = axises[2].Delta < 0 ? Math.Abs(axises[1].Delta) * -1 : Math.Abs(axises[1].Delta);
                    axises[2].DeltaMin = axises[2].DeltaMin < 0 ? Math.Abs(axises[1].DeltaMin) * -1 : Math.Abs(axises[1].DeltaMin);
                    axises[2].Scale = axises[1].Scale;
                    axises[2].ScaleMin = axises[1].ScaleMin;
                    axises[2].MaxValue = axises[2].MinValue + axises[2].Scale * axises[2].Delta;
                    axises[2].LengthRate = axises[1].LengthRate;
                }
                else if (spanY1 <= spanY2)
                {
                    axises[1].Delta = axises[1].Delta < 0 ? Math.Abs(axises[2].Delta) * -1 : Math.Abs(axises[2].Delta);
                    axises[1].DeltaMin = axises[1].DeltaMin < 0 ? Math.Abs(axises[2].DeltaMin) * -1 : Math.Abs(axises[2].DeltaMin);
                    axises[1].Scale = axises[2].Scale;
                    axises[1].ScaleMin = axises[2].ScaleMin;
                    axises[1].MaxValue = axises[1].MinValue + axises[1].Scale * axises[1].Delta;
                    axises[1].LengthRate = axises[2].LengthRate;
                }
            }
        }
    }
}
