/*
 * Models one chart axis. It picks a value range and step count that fit the data, draws ticks, an
 * optional grid and zero line, number labels and optional coloured rank bands with GDI+, and maps
 * between axis values and pixels. AutoAxisSet (through AutoBound), CustomAxisSet and
 * ExactlyBoundSet each rewrite the shared minValue, maxValue, delta and scale, and ExactlyBoundSet
 * also sets offsetRate and lengthRate, which shift and stretch the drawn scale relative to the
 * plot box. DrawTicksAndNum, and DrawlayRect for rank bands, fill locationInfo and beginPoint for
 * the axis side, and the conversion methods read them, so conversions give screen positions only
 * after a draw call with the current layout. A reversed axis is stored with minValue above
 * maxValue and a negative delta, and the bound checks branch on isReverse for that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GraphControl.Interface;

namespace GraphControl.Axises
{
    /// <summary>
    /// 坐标轴。
    /// </summary>
    [Serializable()]
    public class Axis : IAxis
    {
        #region 基础变量
        /// <summary>
        /// 是否自适应坐标范围。
        /// </summary>
        protected bool isAuto = true;
        /// <summary>
        /// 初始化坐标范围的最小坐标
        ///  /// </summary>
        protected double originSetMin = 0;
        /// <summary>
        /// 初始化坐标范围的最大坐标
        /// </summary>
        protected double originSetMax = 10;
        /// <summary>
        /// 自动缩放次数。
        /// </summary>
        protected int autoScale = 4;
        /// <summary>
        /// 数据类型。
        /// </summary>
        protected AxisDataType dataType = AxisDataType.DefaultData;
        /// <summary>
        /// 坐标轴类型（上、下、左、右）。
        /// </summary>
        protected AxisPosition position = AxisPosition.Left;
        /// <summary>
        /// 坐标轴刻度的最大值。
        /// </summary>
        protected double maxValue = 2;
        /// <summary>
        /// 坐标轴刻度的汇合处值。
        /// </summary>
        protected double exactlyValue = 0;
        /// <summary>
        /// 坐标轴刻度的最小值。
        /// </summary>
        protected double minValue = 0;
        /// <summary>
        /// 坐标轴每一大格的宽度。
        /// </summary>
        protected double delta = 1;
        /// <summary>
        /// 坐标轴每一小格的宽度。
        /// </summary>
        protected double deltaMin = 0.5;
        /// <summary>
        /// 坐标轴大刻度个数
        /// </summary>
        protected int scale = 2;
        /// <summary>
        /// 坐标轴小刻度个数
        /// </summary>
        protected int scaleMin = 4;
        /// <summary>
        /// 坐标范围最大刻度
        /// </summary>
        protected int maxMainCount = 5;
        /// <summary>
        /// 滚动显示中，右边预留部分
        /// </summary>
        protected double keepPercent = 0.05;
        /// <summary>
        /// 坐标轴刻度字体。
        /// </summary>
        protected Font axisFont = new Font("Arial", 11);
        /// <summary>
        /// 坐标轴刻度颜色。
        /// </summary>
        protected Color axisColor = Color.Black;
        /// <summary>
        /// 是否显示网格。
        /// </summary>
        protected bool isShowGrid = false;
        /// <summary>
        /// 是否显示坐标零线。
        /// </summary>
        protected bool isShowZeroLine = false;
        /// <summary>
        /// 坐标轴刻度最大长度。（很定局部坐标系）
        /// </summary>
        protected float maxNumLength = 0;

        protected AxisUnit units;

        /// <summary>
        /// 是否反向显示。
        /// </summary>
        protected bool isReverse = false;
        /// <summary>
        /// 刻度值是否必须为整数。
        /// </summary>
        protected bool isInt = false;
        /// <summary>
        ///刻度是否为E型输出
        /// </summary>
        protected bool isE = false;
        /// <summary>
        /// 坐标轴的遍界
        /// </summary>
        protected double exactlySetMax = 2;
        /// <summary>
        /// Lower counterpart of exactlySetMax. Each range method sets both from minValue and
        /// maxValue: before rounding in ExactlyBoundSet, after rounding in AutoAxisSet, and
        /// unchanged in CustomAxisSet.
        /// </summary>
        protected double exactlySetMin = 0;
        /// <summary>
        /// 局部坐标系原点设置
        /// </summary>
        protected Point beginPoint;
        /// <summary>
        /// 主刻度的大小
        /// </summary>
        protected int bigGridLength = 0;
        /// <summary>
        /// 辅刻度的大小
        /// </summary>
        protected int smallGridLength = 0;
        /// <summary>
        /// 局部坐标系的计算
        /// </summary>
        protected AxisLocationInfos locationInfo = default(AxisLocationInfos);
        /// <summary>
        /// 坐标显示偏移率
        /// </summary>
        public double offsetRate = 0;
        /// <summary>
        /// 坐标显示长度率
        /// </summary>
        public double lengthRate = 1;

        /// <summary>
        /// 用户Rank设置
        /// </summary>
        protected bool isUserRank = false;

        /// <summary>
        /// Rank位置
        /// </summary>
        protected double[] rankValue = new double[] { 1.2352, 1.2354, 1.2356, 1.2358 };

        /// <summary>
        /// Rank颜色
        /// </summary>
        protected Color[] rankColor = new Color[] { Color.AliceBlue, Color.BurlyWood, Color.Green, Color.Gold };

        /// <summary>
        /// Rank注释
        /// </summary>
        protected string[] rankComment = new string[0];
        #endregion

        #region 扩充变量

        /// <summary>
        /// 是否自适应坐标范围。
        /// </summary>
        public bool IsAuto
        {
            get
            {
                return isAuto;
            }
            // Read by AutoBound. When false, the range is widened to originSetMin..originSetMax,
            // and margin steps follow the originSet rules there.
            set
            {
                isAuto = value;
            }
        }

        /// <summary>
        /// 初始化坐标范围的最小坐标。
        /// </summary>
        public double OriginSetMin
        {
            get
            {
                return originSetMin;
            }
            // Used by AutoBound only while isAuto is false; the default 0 also switches off that
            // mode's lower margin step.
            set
            {
                originSetMin = value;
            }
        }

        /// <summary>
        /// 初始化坐标范围的最大坐标。
        /// </summary>
        public double OriginSetMax
        {
            get
            {
                return originSetMax;
            }
            // Used by AutoBound only while isAuto is false; the default 10 also switches off that
            // mode's upper margin step.
            set
            {
                originSetMax = value;
            }
        }


        /// <summary>
        /// 自动缩放次数。
        /// </summary>
        public int AutoScale
        {
            get
            {
                return autoScale;
            }
            // CustomAxisSet copies this into scale, so setting it chooses the number of major
            // steps for a custom range; AutoAxisSet overwrites it with the count it computes.
            set
            {
                autoScale = value;
            }
        }

        /// <summary>
        /// 数据类型。
        /// </summary>
        public AxisDataType DataType
        {
            get
            {
                return dataType;
            }
            set
            {
                dataType = value;
            }
        }

        /// <summary>
        /// 坐标轴类型（上、下、左、右）。
        /// </summary>
        public AxisPosition Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        /// <summary>
        /// 坐标轴刻度的最大值。
        /// </summary>
        public double MaxValue
        {
            get
            {
                return maxValue;
            }
            // Changing a bound alone does not update delta or scale; run a range method before
            // drawing so the ticks match.
            set
            {
                maxValue = value;
            }
        }

        /// <summary>
        /// 坐标轴刻度的汇合处值。
        /// </summary>
        public double ExactlyValue
        {
            get
            {
                return exactlyValue;
            }
            set
            {
                exactlyValue = value;
            }
        }

        /// <summary>
        /// 坐标轴刻度的最小值。
        /// </summary>
        public double MinValue
        {
            get
            {
                return minValue;
            }
            set
            {
                minValue = value;
            }
        }

        /// <summary>
        /// 坐标轴每一大格的宽度。
        /// </summary>
        public double Delta
        {
            get
            {
                return delta;
            }
            set
            {
                delta = value;
            }
        }

        /// <summary>
        /// 坐标轴每一小格的宽度。
        /// </summary>
        public double DeltaMin
        {
            get
            {
                return deltaMin;
            }
            set
            {
                deltaMin = value;
            }
        }

        /// <summary>
        /// 坐标轴大刻度个数。
        /// </summary>
        public int Scale
        {
            get
            {
                return scale;
            }
            // DrawTicksAndNum divides the axis length by this and sizes its label arrays as scale
            // + 1.
            set
            {
                scale = value;
            }
        }

        /// <summary>
        /// 坐标轴小刻度个数。
        /// </summary>
        public int ScaleMin
        {
            get
            {
                return scaleMin;
            }
            set
            {
                scaleMin = value;
            }
        }


        /// <summary>
        /// 坐标范围最大刻度
        /// </summary>
        public int MaxMainCount
        {
            get
            {
                return maxMainCount;
            }
            // Limit for the step search in AutoBound and ExactlyBoundSet, which keeps enlarging
            // the step until the count of major steps drops below it.
            set
            {
                maxMainCount = value;
            }
        }

        /// <summary>
        /// 滚动显示中，右边预留部分
        /// </summary>
        public double KeepPercent
        {
            get
            {
                return keepPercent;
            }
            // Fraction of one major step used as a margin by AutoBound and IsNeedExpand; 0.05 with
            // a step of 2 gives 0.1.
            set
            {
                keepPercent = value;
            }
        }


        /// <summary>
        /// 坐标轴刻度字体。
        /// </summary>
        public Font AxisFont
        {
            get
            {
                return axisFont;
            }
            set
            {
                axisFont = value;
            }
        }

        /// <summary>
        /// 坐标轴刻度颜色。
        /// </summary>
        public Color AxisColor
        {
            get
            {
                return axisColor;
            }
            set
            {
                axisColor = value;
            }
        }

        /// <summary>
        /// 是否显示网格。
        /// </summary>
        public bool IsShowGrid
        {
            get
            {
                return isShowGrid;
            }
            set
            {
                isShowGrid = value;
            }
        }

        /// <summary>
        /// 是否显示坐标零线。
        /// </summary>
        public bool IsShowZeroLine
        {
            get
            {
                return isShowZeroLine;
            }
            set
            {
                isShowZeroLine = value;
            }
        }


        /// <summary>
        /// 坐标轴刻度最大长度。
        /// </summary>
        public float MaxNumLength
        {
            get
            {
                return maxNumLength;
            }
            // DrawTicksAndNum resets and recomputes this on every call, so a value set here lasts
            // only until the next draw.
            set
            {
                maxNumLength = value;
            }
        }

        /// <summary>
        /// 坐标轴刻度单位。
        /// </summary>
        public AxisUnit Units
        {
            get
            {
                return units;
            }
            set
            {
                units = value;
            }
        }

        /// <summary>
        /// 是否反向显示。
        /// </summary>
        public bool IsReverse
        {
            get
            {
                return isReverse;
            }
            // Read by AutoBound, ExactlyBoundSet, IsInBound and IsNeedExpand; the stored range
            // flips only when a range method runs again.
            set
            {
                isReverse = value;
            }
        }
        /// <summary>
        /// 刻度值是否必须为整数。
        /// </summary>
        public bool IsInt
        {
            get
            {
                return isInt;
            }
            set
            {
                isInt = value;
            }
        }

        /// <summary>
        ///刻度是否为E型输出
        /// </summary>
        public bool IsE
        {
            get { return isE; }
            set { isE = value; }
        }

        /// <summary>
        /// 坐标轴的遍界
        /// </summary>
        public double ExactlySetMax
        {
            get
            {
                return exactlySetMax;
            }
            set
            {
                exactlySetMax = value;
            }
        }
        public double ExactlySetMin
        {
            get
            {
                return exactlySetMin;
            }
            set
            {
                exactlySetMin = value;
            }
        }
        /// <summary>
        /// 坐标显示偏移率
        /// </summary>
        public double OffsetRate
        {
            // Set by ExactlyBoundSet and reset to 0 by AutoBound; DrawTicksAndNum and
            // DirectTransform both read it, so changing it moves ticks and plotted data together.
            get { return offsetRate; }
            set { offsetRate = value; }
        }
        /// <summary>
        /// 坐标显示长度率
        /// </summary>
        public double LengthRate
        {
            // Set by ExactlyBoundSet and reset to 1 by AutoBound; it scales both the tick interval
            // and DirectTransform.
            get { return lengthRate; }
            set { lengthRate = value; }
        }
        /// <summary>
        /// 用户Rank设置
        /// </summary>
        public bool IsUserRank
        {
            // DrawlayRect draws nothing unless this is true.
            get { return isUserRank; }
            set { isUserRank = value; }
        }
        /// <summary>
        /// Rank位置
        /// </summary>
        public double[] RankValue
        {
            get { return rankValue; }
            // DrawlayRect treats these as band edges in axis values, after an implicit 0, and
            // converts each to a pixel row. On a non-reversed axis they must ascend, otherwise a
            // band's height comes out negative.
            set { rankValue = value; }
        }
        /// <summary>
        /// Rank颜色
        /// </summary>
        public Color[] RankColor
        {
            get { return rankColor; }
            // Also sets the legend strip: the box width divided by this length gives each swatch
            // width.
            set { rankColor = value; }
        }

        /// <summary>
        /// Rank注释
        /// </summary>
        public string[] RankComment
        {
            get { return rankComment; }
            set { rankComment = value; }
        }

        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="position">坐标轴类型（上、下、左、右）。</param>
        public Axis(AxisPosition position)
        {
            // Range fields keep their defaults (0 to 2, step 1, two steps). Left that way,
            // ExactlyBoundSet, and AutoBound while isAuto is true, stop at their first consistency
            // test without changing anything.
            this.position = position;
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="max">坐标轴刻度的最大值。</param>
        /// <param name="min">坐标轴刻度的最小值。</param>
        /// <param name="position">坐标轴类型（上、下、左、右）。</param>
        public Axis(double max, double min, AxisPosition position)
        {
            // delta and scale keep their defaults, so a range method must run before drawing. A
            // max below min is accepted as given and only sorted later by AutoBound or
            // ExactlyBoundSet.
            maxValue = max;
            minValue = min;
            this.position = position;
        }

        #endregion

        #region 坐标操作

        /// <summary>
        /// Chooses a rounded range and step through AutoBound, then sets the minor step to half the
        /// major one. Storing scale in autoScale lets a later CustomAxisSet reuse the same step
        /// count. Passing isPartZoom as true skips AutoBound's widening to
        /// originSetMin/originSetMax and its keepPercent margin steps.
        /// </summary>
        public virtual void AutoAxisSet(bool isPartZoom)
        {
            AutoBound(ref maxValue, ref minValue, ref delta, ref scale, isPartZoom);
            // scaleMin = 2 * scale minor intervals cover the same span as the major ones, because
            // DrawTicksAndNum places minor ticks at half the major spacing.
            deltaMin = delta / 2;
            scaleMin = scale * 2;
            exactlySetMin = minValue;
            exactlySetMax = maxValue;
            autoScale = scale;
        }

        /// <summary>
        /// Keeps the user's minValue and maxValue and divides them into autoScale equal steps
        /// without rounding the ends. For example, 0 to 7 with autoScale 4 gives delta 1.75,
        /// deltaMin 0.875 and 8 minor steps. ConvertDouble at 11 digits removes binary noise, and
        /// Math.Abs keeps delta non-negative even when maxValue is below minValue. offsetRate and
        /// lengthRate are left as they were.
        /// </summary>
        public virtual void CustomAxisSet()
        {
            scale = autoScale;
            double deltaTemp = ConvertDouble(maxValue - minValue, 11);
            delta = Math.Abs(ConvertDouble(deltaTemp / scale, 11));
            scaleMin = scale * 2;
            deltaMin = delta / 2;
            exactlySetMax = maxValue;
            exactlySetMin = minValue;
        }


        //精确遍界
        public virtual void ExactlyBoundSet()
        {
            // Keeps the requested bounds as the visible data range and builds a wider, rounded
            // scale around them. The rounded ends become minValue and maxValue, and offsetRate and
            // lengthRate record how far that scale reaches past the data so drawing can shift and
            // stretch it. For example, 241 to 259 ends as 240 to 260 with step 5 in 4 steps,
            // offsetRate (241-240)/18 ≈ 0.056 and lengthRate 20/18 ≈ 1.11.
            if (maxValue < minValue)
            {
                double t = minValue;
                minValue = maxValue;
                maxValue = t;
            }

            exactlySetMax = maxValue;
            exactlySetMin = minValue;
            double maxTemp = maxValue;
            double minTemp = minValue;
            double deltaTemp = delta;
            int scaleTemp = scale;
            double span = ConvertDouble(maxTemp - minTemp, 11);
            // If the current delta already splits the span into exactly scale steps (within
            // 1e-10), the range is kept. The method then returns before offsetRate and lengthRate
            // are recomputed, so they keep whatever the last call left.
            if (scaleTemp >= 1)
            {
                if (Math.Abs(span / deltaTemp - scaleTemp) < 1.0e-10)
                {
                    return;
                }
            }
            //若最大最小值相等
            if (maxTemp == minTemp)
            {
                if (maxTemp == 0)
                {
                    maxTemp = 0.1;
                    minTemp = -0.1;
                }
                else
                {
                    int l = (int)Math.Floor(Math.Log10(Math.Abs(maxTemp)));
                    maxTemp += Math.Pow(10, l) / 10;
                    minTemp -= Math.Pow(10, l) / 10;
                }
            }
            double lengthMax = maxTemp - minTemp;
            // k is the decade of the span, and the first trial step is a hundredth of it. A span
            // of 18 gives k = 1 and a step of 0.1, so the first count is at least about 100.
            int k = (int)Math.Floor(Math.Log10(lengthMax));
            deltaTemp = Math.Pow(10, k) / 100;
            double tempMax = ConvertDouble(Math.Ceiling(maxTemp / deltaTemp) * deltaTemp, 12);
            double tempMin = ConvertDouble(Math.Floor(minTemp / deltaTemp) * deltaTemp, 12);
            scaleTemp = (int)Math.Round((tempMax - tempMin) / deltaTemp, 0);
            // Each pass enlarges the step by 2, 2.5, 2, 2, 2.5 and then 2, giving 2, 5, 10, 20,
            // 50, 100, 200, 400, 800 and 1600 times the first step. It stops at the first step
            // whose rounded-out range has fewer than maxMainCount steps. If no pass succeeds,
            // maxTemp and minTemp keep their unrounded values while deltaTemp and scaleTemp hold
            // the last trial.
            if (scaleTemp >= maxMainCount)
            {
                for (int i = 0; i < 10; i++)
                {
                    if (i == 1 || i == 4)
                    {
                        deltaTemp *= 2.5;
                    }
                    else
                    {
                        deltaTemp *= 2;
                    }
                    tempMax = ConvertDouble(Math.Ceiling(maxTemp / deltaTemp) * deltaTemp, 12);
                    tempMin = ConvertDouble(Math.Floor(minTemp / deltaTemp) * deltaTemp, 12);
                    scaleTemp = (int)Math.Round((tempMax - tempMin) / deltaTemp, 0);
                    if (scaleTemp < maxMainCount)
                    {
                        maxTemp = tempMax;
                        minTemp = tempMin;
                        break;
                    }
                }
            }
            else
            {
                maxTemp = tempMax;
                minTemp = tempMin;
            }
            // Both ratios use the original span still held in minValue and maxValue, which are
            // overwritten only below.
            offsetRate = (minValue - minTemp) / (maxValue - minValue);
            lengthRate = (maxTemp - minTemp) / (maxValue - minValue);
            // A reversed axis stores the larger end as minValue with a negative step, so minValue
            // + i * delta walks from the larger value down when labels are built.
            if (isReverse == true)
            {
                double mt = minTemp;
                minTemp = maxTemp;
                maxTemp = mt;
                deltaTemp *= -1;
            }
            minValue = minTemp;
            maxValue = maxTemp;
            delta = deltaTemp;
            scale = scaleTemp;
            deltaMin = delta / 2;
            scaleMin = scale * 2;
        }


        /// <summary>
        /// Draws one axis into the plot box with top-left at location and size width by height.
        /// length is the axis length in pixels, used for tick size and spacing. It first fills
        /// locationInfo for the side, then draws inner major ticks with optional grid lines, minor
        /// ticks, labels and the optional zero line, each only where its anchor falls inside the
        /// box.
        /// </summary>
        public virtual void DrawTicksAndNum(Point location, int width, int height, Graphics g, int length, bool onScreen)
        {
            Pen gridPen = new Pen(Color.SlateGray, 0.5f);
            gridPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            gridPen.DashPattern = new float[] { 1f, 3f, 1f, 3f };
            // Tick length is 6 pixels for axes over 200 pixels, else length / 30 in integer
            // division, so 150 gives 5 and 20 gives 0; minor ticks use half of that.
            if (length > 200) bigGridLength = 6; else bigGridLength = (length) / 30;
            smallGridLength = bigGridLength / 2;

            // Pixels between major ticks. lengthRate stretches this so a scale widened by
            // ExactlyBoundSet spills past the box: length 200, lengthRate 1.11 and scale 4 give
            // about 55.5 pixels.
            float interval = (float)(length * lengthRate /
                scale);

            // Each case sets, relative to location: where tick 0 sits (beginOffset), the step per
            // tick (move), the tick vector pointing into the plot (tick), the grid line vector
            // (gridEnd), the label anchor fraction (numScale) and the axis length (totalLength).
            // Bottom runs right from the lower edge, shifted left by offsetRate * width. Left and
            // Right run upward from the lower edge, shifted down by offsetRate * height. A
            // position with no case keeps the previous locationInfo.
            switch (position)
            {
                case AxisPosition.Bottom:
                    locationInfo.beginOffsetX = (float)(-1.0 * offsetRate * width);
                    locationInfo.beginOffsetY = height;
                    locationInfo.moveX = interval;
                    locationInfo.moveY = 0;
                    locationInfo.tickX = 0;
                    locationInfo.tickY = -1 * bigGridLength;
                    locationInfo.gridEndX = 0;
                    locationInfo.gridEndY = -1 * height;
                    locationInfo.numScaleX = 0.5f;
                    locationInfo.numScaleY = 0f;
                    locationInfo.totalLength = width;
                    break;
                case AxisPosition.Left:
                    locationInfo.beginOffsetX = 0;
                    locationInfo.beginOffsetY = height + (float)(offsetRate * height);
                    locationInfo.moveX = 0;
                    locationInfo.moveY = -1.0f * interval;
                    locationInfo.tickX = bigGridLength;
                    locationInfo.tickY = 0;
                    locationInfo.gridEndX = width;
                    locationInfo.gridEndY = 0;
                    locationInfo.numScaleX = 1;
                    locationInfo.numScaleY = 0.5f;
                    locationInfo.totalLength = height;
                    break;
                case AxisPosition.Right:
                    locationInfo.beginOffsetX = width;
                    locationInfo.beginOffsetY = height + (float)(offsetRate * height);
                    locationInfo.moveX = 0;
                    locationInfo.moveY = -1.0f * interval;
                    locationInfo.tickX = -1 * bigGridLength;
                    locationInfo.tickY = 0;
                    locationInfo.gridEndX = -1 * width;
                    locationInfo.gridEndY = 0;
                    locationInfo.numScaleX = 0f;
                    locationInfo.numScaleY = 0.5f;
                    locationInfo.totalLength = height;
                    break;
                //默认上x下y
                //绘制主刻度
            }
            beginPoint = new Point(location.X, location.Y);
            Pen axisPen = new Pen(axisColor);
            // Major ticks 0 and scale are skipped, so only inner ticks and their grid lines are
            // drawn. The bounds test drops ticks that offsetRate pushes outside the box.
            for (int i = 0; i <= scale; i++)
            {
                if (i > 0 && i < scale)
                {
                    if (
                        beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX >= beginPoint.X &&
                        beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX <= beginPoint.X + width &&
                        beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY >= beginPoint.Y &&
                        beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY <= beginPoint.Y + height)
                    {
                        if (isShowGrid)
                        {
                            g.DrawLine(gridPen,
                                    beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX,
                                    beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY,
                                    beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX + locationInfo.gridEndX,
                                    beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY + locationInfo.gridEndY
                                    );
                        }
                        g.DrawLine(axisPen,
                                beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX,
                                beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY,
                                beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX + locationInfo.tickX,
                                beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY + locationInfo.tickY
                                );
                    }
                }
            }
            //绘制副刻度
            for (int i = 1; i < scaleMin; i++)
            {
                // Minor ticks sit at every half major step and are half as long, including
                // positions that coincide with inner major ticks. This relies on scaleMin being 2
                // * scale, as every range method sets it.
                if (
                       beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX / 2 >= beginPoint.X &&
                        beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX / 2 <= beginPoint.X + width &&
                        beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY / 2 >= beginPoint.Y &&
                        beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY / 2 <= beginPoint.Y + height)
                {
                    g.DrawLine(axisPen,
                                beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX / 2,
                                beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY / 2,
                                beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX / 2 + locationInfo.tickX / 2,
                                beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY / 2 + locationInfo.tickY / 2);
                }

            }

            axisPen.Dispose();
            gridPen.Dispose();
            //绘制数值，因为要统一格式，所以先把字符串放在一个数组中
            bool isShowE = false;
            // All labels are built before any is drawn so TextAlign can give them one shared
            // format. A value within 1e-15 of zero is snapped to exactly 0, so rounding noise
            // prints as 0. isShowE turns on when any label exceeds 10,000,000 in magnitude,
            // already uses exponent form under G9, or is longer than 9 characters.
            double[] param = new double[scale + 1];
            String[] strNum = new String[scale + 1];
            for (int i = 0; i <= scale; i++)
            {
                param[i] = minValue + i * delta;
                if (Math.Abs(param[i] - 0) < 0.000000000000001)
                    param[i] = 0;
                strNum[i] = param[i].ToString("G9"); //保证统一的科学记数法
                if ((Math.Abs(param[i]) > 10000000 || strNum[i].IndexOf("E") != -1) || strNum[i].Length > 9)
                {
                    isShowE = true;
                }
            }

            // TextAlign rewrites strNum in place and only reads param. maxNumLength is then
            // rebuilt from the labels actually drawn.
            TextAlign(param, strNum, isShowE);
            maxNumLength = 0;
            for (int i = 0; i < strNum.Length; i++)
            {
                // Unlike the tick tests, this bounds test allows 3 pixels of slack on each side,
                // so anchors just outside the box still get a label.
                if (
                    beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX + 3 >= beginPoint.X &&
                    beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX - 3 <= beginPoint.X + width &&
                    beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY + 3 >= beginPoint.Y &&
                    beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY - 3 <= beginPoint.Y + height
                    )
                {
                    float stringWidth = g.MeasureString(strNum[i], axisFont).Width;

                    // maxNumLength ends as the widest drawn label plus the tick length, which is
                    // the room the labels need beside the axis.
                    if (stringWidth + (Math.Abs(locationInfo.tickY + locationInfo.tickX)) > maxNumLength)
                    {
                        maxNumLength = stringWidth + (Math.Abs(locationInfo.tickY + locationInfo.tickX));
                    }
                    float stringHeight = axisFont.Height;
                    Comment c = new Comment(false, axisFont, axisColor, strNum[i]);
                    // The anchor moves back by numScale times the text size: full width for Left,
                    // half width for Bottom, half height for Left and Right. It also moves away
                    // from the plot by the tick vector. On a Left axis with 6-pixel ticks, a
                    // 30-pixel label ends 6 pixels left of the axis line.
                    c.ComPointF = new PointF(
                        beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX - locationInfo.numScaleX * stringWidth + (int)(-1 * locationInfo.tickX),
                        beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY - locationInfo.numScaleY * stringHeight + (int)(-1 * locationInfo.tickY)
                        );
                    c.DrawComment(g);

                }
            }


            //显示零线
            if (IsShowZeroLine)
            {
                // Drawn only when exactlyValue lies strictly between minValue and maxValue, which
                // a reversed axis (minValue above maxValue) never satisfies. zeroIndex is the
                // fractional tick index of that value: range -2 to 8 in 5 steps puts 0 at index
                // 1.0.
                if (minValue < exactlyValue && maxValue > exactlyValue)
                {
                    float zeroIndex = (float)(Math.Abs(exactlyValue - minValue) / (maxValue - minValue)) * (scale);
                    if (
                        beginPoint.X + locationInfo.beginOffsetX + zeroIndex * locationInfo.moveX >= beginPoint.X &&
                        beginPoint.X + locationInfo.beginOffsetX + zeroIndex * locationInfo.moveX <= beginPoint.X + width &&
                        beginPoint.Y + locationInfo.beginOffsetY + zeroIndex * locationInfo.moveY >= beginPoint.Y &&
                        beginPoint.Y + locationInfo.beginOffsetY + zeroIndex * locationInfo.moveY <= beginPoint.Y + height)
                    {
                        g.DrawLine(
                            Pens.Black,
                             beginPoint.X + locationInfo.beginOffsetX + locationInfo.moveX * zeroIndex,
                             beginPoint.Y + locationInfo.beginOffsetY + locationInfo.moveY * zeroIndex,
                             beginPoint.X + locationInfo.beginOffsetX + locationInfo.moveX * zeroIndex + locationInfo.gridEndX,
                             beginPoint.Y + locationInfo.beginOffsetY + locationInfo.moveY * zeroIndex + locationInfo.gridEndY
                            );
                    }
                }
            }
        }

        /// <summary>
        /// 画rank
        /// </summary>
        /// <param name="location"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="g"></param>
        public virtual void DrawlayRect(Point location, int width, int height, Graphics g, int length, bool onScreen)
        {
            // Paints coloured value bands behind a Left or Right axis, plus a legend strip of
            // rankColor swatches. It refills locationInfo and beginPoint the same way
            // DrawTicksAndNum does, because LogicToDev below reads them to turn rank values into
            // pixel rows.
            if (IsUserRank)
            {
                if (position != AxisPosition.Bottom)
                {
                    if (length > 200)
                        bigGridLength = 6;
                    else
                        bigGridLength = (length) / 30;
                    smallGridLength = bigGridLength / 2;

                    float interval = (float)(length * lengthRate /
                        scale);

                    switch (position)
                    {
                        case AxisPosition.Bottom:
                            locationInfo.beginOffsetX = (float)(-1.0 * offsetRate * width);
                            locationInfo.beginOffsetY = height;
                            locationInfo.moveX = interval;
                            locationInfo.moveY = 0;
                            locationInfo.tickX = 0;
                            locationInfo.tickY = -1 * bigGridLength;
                            locationInfo.gridEndX = 0;
                            locationInfo.gridEndY = -1 * height;
                            locationInfo.numScaleX = 0.5f;
                            locationInfo.numScaleY = 0f;
                            locationInfo.totalLength = width;
                            break;
                        case AxisPosition.Left:
                            locationInfo.beginOffsetX = 0;
                            locationInfo.beginOffsetY = height + (float)(offsetRate * height);
                            locationInfo.moveX = 0;
                            locationInfo.moveY = -1.0f * interval;
                            locationInfo.tickX = bigGridLength;
                            locationInfo.tickY = 0;
                            locationInfo.gridEndX = width;
                            locationInfo.gridEndY = 0;
                            locationInfo.numScaleX = 1;
                            locationInfo.numScaleY = 0.5f;
                            locationInfo.totalLength = height;
                            break;
                        case AxisPosition.Right:
                            locationInfo.beginOffsetX = width;
                            locationInfo.beginOffsetY = height + (float)(offsetRate * height);
                            locationInfo.moveX = 0;
                            locationInfo.moveY = -1.0f * interval;
                            locationInfo.tickX = -1 * bigGridLength;
                            locationInfo.tickY = 0;
                            locationInfo.gridEndX = -1 * width;
                            locationInfo.gridEndY = 0;
                            locationInfo.numScaleX = 0f;
                            locationInfo.numScaleY = 0.5f;
                            locationInfo.totalLength = height;
                            break;
                            //默认上x下y
                    }
                    beginPoint = new Point(location.X, location.Y);

                    // valueList holds pixel rows from the box bottom upward: the bottom edge, the
                    // row of 0 and of each rank value clamped into the box, then the top edge.
                    // With four rank values it has 7 entries.
                    List<double> valueList = new List<double>();
                    valueList.Add(location.Y + height);
                    List<double> ranks = rankValue.ToList();
                    ranks.Insert(0, 0);
                    List<Color> colors = rankColor.ToList();
                    // White at index 0 makes band 0, from the bottom edge to the row of value 0,
                    // white; band i+1 then uses rankColor[i].
                    colors.Insert(0, Color.White);
                    for (int i = 0; i < ranks.Count; i++)
                    {
                        double temp = LogicToDev(ranks[i]);

                        if (temp > location.Y + height)
                            temp = location.Y + height;
                        if (temp < location.Y)
                            temp = location.Y;
                        valueList.Add(temp);
                    }
                    valueList.Add(location.Y);
                    //绘制所有画笔,上部
                    int legendWidth = width / rankColor.Length;
                    //填充上部刻度；
                    for (int i = 0; i < rankColor.Length; i++)
                    {
                        // Swatches are laid left to right in a fixed row 15 to 35 pixels down the
                        // drawing surface, not relative to location. Integer division of width can
                        // leave a few pixels on the right uncovered.
                        Point point = new Point(location.X + 1 + legendWidth * i, 15);
                        Rectangle rect = new Rectangle(point, new Size(legendWidth, 20));
                        using (SolidBrush brush = new SolidBrush(rankColor[i]))
                            g.FillRectangle(brush, rect);

                    }
                    //填充里边刻度
                    // The band above the last rank value has a colour only when one more colour
                    // than rank values is given.
                    for (int i = 0; i < valueList.Count - 1 && i < colors.Count; i++)
                    {
                        //这里的width要减去一个坐标的宽度
                        Point point = new Point(location.X + 1, (int)valueList[i + 1]);
                        // Band i spans from row valueList[i+1] down to row valueList[i]. The top
                        // row is truncated to int and the height rounded up, so both roundings
                        // only enlarge the band. Ranks clamped to the same edge give zero height.
                        Rectangle rect = new Rectangle(point, new Size(width - 1, (int)Math.Ceiling(valueList[i] - valueList[i + 1])));
                        using (SolidBrush brush = new SolidBrush(colors[i]))
                            g.FillRectangle(brush, rect);
                    }
                }
            }

        }

        #endregion

        #region 局部方法

        #region 设置字符格式

        /// <summary>
        /// 设置刻度值得长度统一。
        /// </summary>
        /// <param name="values">主刻度值数组。</param>
        /// <param name="texts">主刻度值字符串数组。</param>
        /// <param name="isShowE">字符串中是否可以包含'E'。</param>
        protected virtual void TextAlign(double[] values, String[] texts, bool isShowE)
        {
            // Rewrites the labels in place so every non-zero label has the same number of
            // decimals. It switches to mantissa-plus-exponent form when isShowE is set or a label
            // is longer than 10 characters. Zero labels always become "0". Both arrays are read by
            // the same index, so they must be equally long.
            if (values.Equals(null) || texts.Equals(null)) return;
            int decimalMax = 0;
            int integerMax = 0;
            //去除小数部分末尾的0
            for (int i = 0; i < texts.Length; i++)
            {
                // Trailing zeros and then a bare point are trimmed, so "2.500" becomes "2.5" and
                // "3.0" becomes "3"; zero values are left for the later steps.
                if (texts[i].Contains(".") && Math.Abs(values[i] - 0) > 1.0e-15)
                {
                    while (texts[i][texts[i].Length - 1] == '0')
                    {
                        texts[i] = texts[i].Substring(0, texts[i].Length - 1);
                    }
                    if (texts[i][texts[i].Length - 1] == '.')
                    {
                        texts[i] = texts[i].Substring(0, texts[i].Length - 1);
                    }
                }
            }
            //整数部分和小数部分长度统一
            for (int i = 0; i < texts.Length; i++)
            {
                if (Math.Abs(values[i] - 0) < 1.0e-15)
                {
                    continue;
                }
                // integerMax counts the whole label without its minus sign, point and decimals
                // included, so "-12.5" counts 4; decimalMax is the longest decimal part.
                int tempLength = texts[i].Length;
                if (texts[i].Contains("-")) tempLength--;
                if (tempLength > integerMax)
                {
                    integerMax = tempLength;
                }
                if (texts[i].Contains("."))
                {
                    int decimalLength = texts[i].Length - texts[i].IndexOf('.') - 1;
                    if (decimalLength > decimalMax)
                    {
                        decimalMax = decimalLength;
                    }
                }
            }
            //不使用科学记数法
            if (integerMax <= 10 && isShowE == false)//如果整数部分长度大于10，则使用科学记数法
            {
                //统一坐标轴间隔刻度的精度和位数
                for (int i = 0; i < values.Length; i++)
                {
                    if (Math.Abs(values[i] - 0) < 1.0e-15)
                    {
                        texts[i] = "0";
                        continue;
                    }
                    // Non-zero labels are padded with zeros to decimalMax places, with a point
                    // added if needed: 0.5, 1 and 1.25 become "0.50", "1.00" and "1.25".
                    if (decimalMax > 0 && texts[i].Contains("E") == false)
                    {
                        if (texts[i].Contains(".") == false)
                        {
                            texts[i] += ".";
                            for (int j = 0; j < decimalMax; j++)
                            {
                                texts[i] += "0";
                            }
                        }
                        else
                        {
                            int len = texts[i].Length - texts[i].IndexOf('.') - 1;
                            for (int j = len; j < decimalMax; j++)
                            {
                                texts[i] += "0";
                            }
                        }
                    }
                }
            }
            else
            {//使用科学记数法
                //划分为有效部分和E部分
                String[] effTexts = new String[values.Length];
                String[] eTexts = new String[values.Length];
                bool isShortE = true;
                for (int i = 0; i < values.Length; i++)
                {
                    // Exponent form is rebuilt from the values, not from the G9 text.
                    // ToString("E") gives six decimals and an exponent of at least three digits
                    // (15000000 gives "1.500000E+007"), and only the last two exponent digits are
                    // kept.
                    texts[i] = values[i].ToString("E");
                    int k = texts[i].IndexOf('E');
                    effTexts[i] = texts[i].Substring(0, k);
                    // The exponent sign comes from whether the magnitude exceeds 1, not from the
                    // text, so magnitudes of 1 or below, 1 included, get "E-".
                    if (Math.Abs(values[i]) > 1)
                    {
                        eTexts[i] = "E+" + texts[i].Substring(texts[i].Length - 2, 2);
                    }
                    else
                    {
                        eTexts[i] = "E-" + texts[i].Substring(texts[i].Length - 2, 2);
                    }
                    // isShortE stays true only if every exponent is below 10. In that case the
                    // leading exponent zero is removed, so "E+07" becomes "E+7".
                    if (eTexts[i][2] != '0')
                    {
                        isShortE = false;
                    }
                }
                //如果所有科学记数法幂的位数都是1位，则省略千位上的0
                if (isShortE)
                {
                    for (int i = 0; i < eTexts.Length; i++)
                    {
                        eTexts[i] = eTexts[i].Remove(2, 1);
                    }
                }
                //系数有效部分长度统一
                //去除末尾0
                for (int i = 0; i < effTexts.Length; i++)
                {
                    if (effTexts[i].Contains(".") && Math.Abs(values[i] - 0) > 1.0e-15)
                    {
                        while (effTexts[i][effTexts[i].Length - 1] == '0')
                        {
                            effTexts[i] = effTexts[i].Substring(0, effTexts[i].Length - 1);
                        }
                        if (effTexts[i][effTexts[i].Length - 1] == '.')
                        {
                            effTexts[i] = effTexts[i].Substring(0, effTexts[i].Length - 1);
                        }
                    }
                }
                // integerMax is reused for the longest trimmed mantissa, with the minus sign not
                // counted.
                integerMax = 0;
                for (int i = 0; i < effTexts.Length; i++)
                {
                    if (Math.Abs(values[i] - 0) < 1.0e-15)
                    {
                        continue;
                    }
                    int tempLength = effTexts[i].Length;
                    if (effTexts[i].Contains("-")) tempLength--;
                    if (tempLength > integerMax)
                    {
                        integerMax = tempLength;
                    }
                }
                for (int i = 0; i < effTexts.Length; i++)
                {
                    if (Math.Abs(values[i] - 0) < 1.0e-15)
                    {
                        continue;
                    }
                    // Shorter mantissas are padded to that length, with a point added first when
                    // there is none. Among "1.5", "2" and "-2" the target is 3, so "2" and "-2"
                    // become "2.0" and "-2.0"; the increment keeps the minus sign out of the
                    // count.
                    int paddingLength = integerMax - effTexts[i].Length;
                    if (effTexts[i].Contains("-")) paddingLength++;
                    if (paddingLength < 1)
                    {
                        continue;
                    }
                    if (effTexts[i].Contains("."))
                    {
                        for (int j = 0; j < paddingLength; j++)
                            effTexts[i] += "0";
                    }
                    else
                    {
                        effTexts[i] += ".";
                        paddingLength -= 1;
                        for (int j = 0; j < paddingLength; j++)
                            effTexts[i] += "0";
                    }
                }
                for (int i = 0; i < effTexts.Length; i++)
                {
                    if (Math.Abs(values[i] - 0) < 1.0e-15)
                    {
                        texts[i] = "0";
                        continue;
                    }
                    // Example result: 15000000 and 20000000 become "1.5E+7" and "2.0E+7".
                    texts[i] = effTexts[i] + eTexts[i];
                }
            }
        }

        #endregion

        #region 坐标范围自动调整
        /// <summary>
        /// 坐标范围自动调整。
        /// </summary>
        private void AutoBound(ref double axisMax, ref double axisMin, ref double deltaAxis, ref int scaleAxis, bool isPartZoom)
        {
            // Rounds the range in the ref arguments out to a step from the same sequence
            // ExactlyBoundSet uses, then may add one more step at either end as margin. Unlike
            // ExactlyBoundSet, the drawn scale equals the new range, so offsetRate and lengthRate
            // are reset to 0 and 1. For example, with isAuto and data 0.3 to 9.7, the search ends
            // with step 4 and range 0 to 12 in 3 steps. No margin step is added, since 9.7 + 0.2
            // stays below 12.
            double max = axisMax;
            double min = axisMin;
            // max and min above keep the unwidened data ends for the margin tests. With isAuto off
            // and no partial zoom, the range is only ever widened to cover originSetMin to
            // originSetMax, so data 2 to 5 with the defaults becomes 0 to 10.
            if (!(isAuto) && isPartZoom == false)
            {
                if (axisMin > originSetMin)
                {
                    axisMin = originSetMin;
                }
                if (axisMax < originSetMax)
                {
                    axisMax = originSetMax;
                }
            }
            if (axisMax < axisMin)
            {
                double t = axisMax;
                axisMax = axisMin;
                axisMin = t;
            }
            double span = ConvertDouble(axisMax - axisMin, 11);
            // Same consistency exit as in ExactlyBoundSet. When delta already splits the range
            // into scale steps, the range is kept as is and everything below is skipped.
            if (scaleAxis >= 1)
            {
                if (Math.Abs(span / deltaAxis - scaleAxis) < 1.0e-10)
                {
                    return;
                }
            }

            // Ends less than 1e-6 apart are padded by a hundredth of their decade, a tenth of what
            // ExactlyBoundSet uses: 250 becomes 249 to 251, and 0 becomes -0.1 to 0.1.
            if (Math.Abs(axisMax - axisMin) < 0.000001)
            {
                if (axisMax == 0)
                {
                    axisMax = 0.1;
                    axisMin = -0.1;
                }
                else
                {
                    int t = (int)Math.Floor(Math.Log10(Math.Abs(axisMax)));
                    axisMax = axisMax + Math.Pow(10, t) / 100;
                    axisMin = axisMin - Math.Pow(10, t) / 100;
                }
            }
            double distance = axisMax - axisMin;
            // As in ExactlyBoundSet, the first trial step is a hundredth of the span's decade, and
            // the loop below enlarges it until fewer than maxMainCount steps remain.
            int exp = (int)Math.Floor(Math.Log10(distance));
            deltaAxis = Math.Pow(10, exp) / 100;
            double tempMax = ConvertDouble(Math.Ceiling(axisMax / deltaAxis) * deltaAxis, 12);
            double tempMin = ConvertDouble(Math.Floor(axisMin / deltaAxis) * deltaAxis, 12);
            scaleAxis = (int)Math.Round((tempMax - tempMin) / deltaAxis, 2);
            if (scaleAxis > maxMainCount)
            {
                for (int i = 0; i < 10; i++)
                {
                    if (i == 1 || i == 4)
                    {
                        deltaAxis = deltaAxis * 2.5;
                    }
                    else
                    {
                        deltaAxis = deltaAxis * 2;
                    }
                    tempMax = ConvertDouble(Math.Ceiling(axisMax / deltaAxis) * deltaAxis, 12);
                    tempMin = ConvertDouble(Math.Floor(axisMin / deltaAxis) * deltaAxis, 12);
                    scaleAxis = (int)Math.Round((tempMax - tempMin) / deltaAxis, 0);
                    if (scaleAxis < maxMainCount)
                    {

                        axisMax = tempMax;
                        axisMin = tempMin;
                        break;
                    }
                }
            }
            else
            {
                axisMax = tempMax;
                axisMin = tempMin;
            }

            // When a data end comes within keepPercent of a step of its rounded end, the range
            // grows by one whole step on that side. For example, data max 10 rounded to 10 with
            // step 2 and keepPercent 0.05 becomes 12, with one more step.
            if (isAuto && isPartZoom == false)
            {
                if (max + deltaAxis * keepPercent > axisMax)
                {
                    axisMax = axisMax + deltaAxis;
                    scaleAxis = scaleAxis + 1;
                }
                if (min - deltaAxis * keepPercent < axisMin)
                {
                    axisMin = axisMin - deltaAxis;
                    scaleAxis = scaleAxis + 1;
                }
            }
            else if (isPartZoom == false)
            {
                if (max + deltaAxis * keepPercent > axisMax && originSetMax != 10) //如果是初始化时的最大值为10，则不限制自动调整范围
                {
                    axisMax = axisMax + deltaAxis;
                    scaleAxis = scaleAxis + 1;
                }
                if (min - deltaAxis * keepPercent < axisMin && originSetMin != 0)//如果是初始化时的最小值为0，则不限制自动调整范围
                {
                    axisMin = axisMin - deltaAxis;
                    scaleAxis = scaleAxis + 1;
                }
            }


            //内分比
            offsetRate = 0;
            // The drawn scale now equals the stored range, so drawing applies no shift or stretch.
            lengthRate = 1;
            // Reversal comes last so all rounding above works on an ascending range.
            if (isReverse == true)
            {
                double t = axisMin;
                axisMin = axisMax;
                axisMax = t;
                deltaAxis *= -1;
            }

        }
        #endregion

        #region 使double转换为指定精度

        /// <summary>
        /// 使double转换为指定精度。
        /// </summary>
        /// <param name="d">原始double。</param>
        /// <param name="i">要求精度。</param>
        /// <returns>新的double。</returns>
        public double ConvertDouble(double d, int i)
        {
            // Rounds to i significant digits by formatting with "G" and parsing back, so
            // 0.30000000000000004 at 11 digits gives 0.3. Formatting and parsing both use the
            // current culture, so they agree.
            string s = d.ToString("G" + i.ToString());
            return Double.Parse(s);
        }
        #endregion
        #endregion

        #region 坐标转换

        /// <summary>
        /// 提取区域内的数据
        /// </summary>
        /// <param name="value">原有数据</param>
        /// <param name="firstIndex">第一个起始位置</param>
        /// <param name="lastIndex">最后一个起始位置</param>
        /// <param name="beginPoint"></param>
        /// <param name="lastPoint"></param>
        /// <returns></returns>
        public List<double> ExtractDatas(List<double> value, ref int firstIndex, ref int lastIndex, ref int beginPoint, ref int lastPoint)
        {
            // Returns the slice of value from the last out-of-range point before the data first
            // enters the axis range to the first out-of-range point after it last leaves, so
            // segments crossing the edges are kept. beginPoint and lastPoint receive the first and
            // last in-range indexes. With range 0 to 10, [20, 5, 30, 40] gives [20, 5, 30] with
            // firstIndex 0, beginPoint 1, lastIndex 2 and lastPoint 1. Out-of-range stretches in
            // between are kept.
            if (value == null || value.Count == 0)
            {
                return null;
            }
            // Both indexes start at -1, so with no in-range value they stay equal and the method
            // returns null. A one-element list also returns null, since both become 0. beginPoint
            // and lastPoint are left untouched when no crossing is found.
            firstIndex = -1;
            lastIndex = -1;
            //寻找第一个起始位置
            if (IsInBound(value[0]))
            {
                firstIndex = 0;
                beginPoint = firstIndex;
            }
            else
            {
                for (int i = 0; i < value.Count - 1; i++)
                {
                    if (!IsInBound(value[i]) && IsInBound(value[i + 1]))
                    {
                        firstIndex = i;
                        beginPoint = firstIndex + 1;
                        break;
                    }
                }
            }

            //寻找最后起始位置
            if (IsInBound(value[value.Count - 1]))
            {
                lastIndex = value.Count - 1;
                lastPoint = lastIndex;
            }
            else
            {
                for (int i = value.Count - 1; i > 0; i--)
                {
                    if (!IsInBound(value[i]) && IsInBound(value[i - 1]))
                    {
                        lastIndex = i;
                        lastPoint = lastIndex - 1;
                        break;
                    }
                }
            }

            if (firstIndex >= lastIndex)
            {
                return null;
            }
            List<double> result = value.GetRange(firstIndex, lastIndex - firstIndex + 1);
            return result;
        }

        /// <summary>
        /// 逻辑坐标转换设备坐标
        /// </summary>
        /// <param name="value"></param>
        /// <returns> </returns>
        public List<float> LogicToDev(List<double> value)
        {
            // Converts each value with DirectTransform, then clamps it with PointModified along
            // the axis direction chosen by locationInfo.moveX, so the result follows the layout of
            // the last draw call. First and last items are handled outside the loop, so a
            // one-element list yields two copies of its pixel.
            List<float> result = new List<float>();
            if (value == null || value.Count == 0)
            {
                return result;
            }
            // A vertical axis (no horizontal step) clamps around beginPoint.Y, a horizontal one
            // around beginPoint.X.
            int origin = locationInfo.moveX == 0f ? beginPoint.Y : beginPoint.X;
            double first = DirectTransform(value[0]);
            PointModified(ref first, origin);
            result.Add((float)first);
            double pixel;
            for (int i = 1; i < value.Count - 1; i++)
            {
                pixel = DirectTransform(value[i]);

                PointModified(ref pixel, origin);
                result.Add((float)pixel);
            }
            double last = DirectTransform(value[value.Count - 1]);
            PointModified(ref last, origin);
            result.Add((float)last);
            return result;
        }

        /// <summary>
        /// 逻辑坐标转换为局部坐标
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        protected double DirectTransform(double value)
        {
            // Maps linearly so minValue lands at tick 0 and maxValue lands totalLength *
            // lengthRate pixels away, upward on vertical axes because screen Y grows downward. On
            // a Left axis at Y 10 with height 200, range 0 to 10, offsetRate 0 and lengthRate 1,
            // value 5 gives 10 + 200 - 100 = 110.
            if (locationInfo.moveX == 0f)
            {

                return beginPoint.Y + locationInfo.beginOffsetY - locationInfo.totalLength * lengthRate * ((value - minValue) / (maxValue - minValue));
            }
            else
            {
                return beginPoint.X + locationInfo.beginOffsetX + locationInfo.totalLength * lengthRate * ((value - minValue) / (maxValue - minValue));
            }

        }
        /// <summary>
        /// 坐标为逻辑坐标
        /// </summary>
        /// <param name="pointValue"></param>
        protected void PointModified(ref double pointValue, int offset)
        {
            // Pixels more than one axis length before the origin, or more than two axis lengths
            // past it, are pinned to those limits. With origin 10 and totalLength 200, -500
            // becomes -190 and 1000 becomes 410.
            int index = 0;
            LocatePoint(pointValue, offset, ref index);
            if (index == 0)
                return;
            if (-1 == index)
            {
                pointValue = (-locationInfo.totalLength) + offset;
            }
            else if (1 == index)
            {
                pointValue = (locationInfo.totalLength) * 2 + offset;
            }
        }
        /// <summary>
        /// Reports -1 below the lower limit, 1 above the upper limit, and 0 inside, limits
        /// included.
        /// </summary>
        protected void LocatePoint(double pointValue, int offset, ref int index)
        {
            if (pointValue < (-locationInfo.totalLength + offset))
            {
                index = -1;
            }
            else if (pointValue >= (-locationInfo.totalLength + offset) && (pointValue <= (locationInfo.totalLength) * 2 + offset))
            {
                index = 0;
            }
            else
            {
                index = 1;
            }
        }
        /// <summary>
        /// 单个逻辑值转换为设备值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public float LogicToDev(double value)
        {
            // Same conversion and clamping as the list version, for one value; DrawlayRect uses it
            // for rank rows.
            int origin = locationInfo.moveX == 0f ? beginPoint.Y : beginPoint.X;
            double pixel = DirectTransform(value);
            PointModified(ref pixel, origin);
            return (float)pixel;
        }
        /// <summary>
        /// 设备坐标转逻辑坐标
        /// </summary>
        /// <param name="deviceValue"></param>
        /// <returns></returns>
        public double DevToLogic(int deviceValue)
        {
            // Clamps the pixel to the axis, then maps it linearly: the top of a vertical axis
            // gives maxValue, and the left end of a horizontal one gives minValue. It reads
            // neither offsetRate, lengthRate nor beginOffset, so it inverts DirectTransform only
            // when offsetRate is 0 and lengthRate 1, as AutoBound leaves them. At Y 10 with
            // totalLength 200 and range 0 to 10, pixel 110 gives 5.
            double value;
            if (locationInfo.moveX == 0f)
            {
                deviceValue = deviceValue > beginPoint.Y ? deviceValue : beginPoint.Y;
                deviceValue = deviceValue < beginPoint.Y + locationInfo.totalLength ? deviceValue : beginPoint.Y + locationInfo.totalLength;
                value = maxValue - (deviceValue - beginPoint.Y) * (maxValue - minValue) / locationInfo.totalLength;
            }
            else
            {
                deviceValue = deviceValue > beginPoint.X ? deviceValue : beginPoint.X;
                deviceValue = deviceValue < beginPoint.X + locationInfo.totalLength ? deviceValue : beginPoint.X + locationInfo.totalLength;
                value = minValue + (deviceValue - beginPoint.X) * (maxValue - minValue) / locationInfo.totalLength;
            }
            return value;
        }

        public double DevToLogic2(int deviceValue)
        {
            // Converts a pixel distance, not a position, into a value distance, with the same
            // scale for both directions and no clamping or sign change: 20 pixels on a 200-pixel
            // axis spanning 10 gives 1.
            double value;
            if (locationInfo.moveX == 0f)
            {
                value = (deviceValue) * (maxValue - minValue) / locationInfo.totalLength;
            }
            else
            {
                value = (deviceValue) * (maxValue - minValue) / locationInfo.totalLength;
            }
            return value;
        }

        /// <summary>
        /// 判断是否在坐标轴范围内
        /// </summary>
        public bool IsInBound(double value)
        {
            // Ends count as in range. A reversed axis stores minValue as the larger end, so the
            // test flips and in range means maxValue <= value <= minValue.
            if (isReverse == false)
            {
                if (value < minValue || value > maxValue)
                {
                    return false;
                }
                else
                    return true;
            }
            else
            {
                if (value > minValue || value < maxValue)
                {
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// 判断一个值是否需要坐标扩展
        /// </summary>
        public bool IsNeedExpand(double value)
        {
            // For time axes this writes the range ends and the value to the console as timestamps,
            // read as seconds from a fixed start moment; it does not affect the result.
            if (dataType == AxisDataType.TimeData)
            {
                DateTime start = new DateTime(2000, 1, 1);
                Console.WriteLine(start.AddSeconds(minValue).ToString("yyyy/MM/dd HH:mm:ss") + "\t" + start.AddSeconds(value).ToString("yyyy/MM/dd HH:mm:ss") + "\t" + start.AddSeconds(maxValue).ToString("yyyy/MM/dd HH:mm:ss"));
            }
            // True when the value comes within delta * keepPercent of either end or passes it:
            // range 0 to 12 with step 4 and keepPercent 0.05 flags values above 11.8 or below 0.2.
            // On an axis reversed by AutoBound or ExactlyBoundSet, delta is negative, so the
            // margin lies outside the range. There, only values beyond an end by more than that
            // margin are flagged.
            if (isReverse == false)
            {
                if (value + delta * keepPercent > maxValue || value - delta * keepPercent < minValue)
                {
                    return true;
                }
                else return false;
            }
            else
            {
                if (value + delta * keepPercent > minValue || value - delta * keepPercent < maxValue)
                {
                    return true;
                }
                else return false;
            }
        }

        #endregion
    }
}
