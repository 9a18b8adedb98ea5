/*
 * Maps a time axis onto seconds counted from a fixed base moment. It fits the axis bounds, step
 * and tick count, builds one text label per major tick, and draws ticks, grid lines and labels.
 * AutoAxisSet fits from the data range through AutoBoundOfTime, which asks CalDeltaScale for a
 * rounded step and CalAxisScale to trim surplus steps; when both bounds are zero it fills in a
 * default range instead. ExactlyBoundSet takes a user-given range, widens it by about ten percent
 * and aligns its start to a time unit. Both paths rebuild axisNameOfTime and set offsetRate and
 * lengthRate, which DrawTicksAndNum reads together with scale and scaleMin to place ticks and
 * labels.
 */
using System;
using System.Drawing;

namespace GraphControl.Axises
{
    [Serializable]
    public class AxisDateTime : Axis
    {
        /// <summary>
        /// Zero point of the axis: minValue and maxValue are counts of seconds after this moment,
        /// and labels are made by adding those seconds back to it.
        /// </summary>
        private DateTime baseTime = new DateTime(2000, 1, 1, 0, 0, 0);
        /// <summary>
        /// Unit lengths in seconds. Month and year are fixed at 30 and 365 days, so delta values
        /// built from them are approximations, while begin and end in the month and year bands of
        /// ExactlyBoundSet use calendar arithmetic.
        /// </summary>
        private const double minuteFlag = 60;
        private const double hourFlag = 3600;
        private const double dayFlag = 24 * 3600;
        private const double monthFlag = 30 * 24 * 3600;
        private const double yearFlag = 365 * 24 * 3600;
        /// <summary>
        /// Share of the span used as margin in ExactlyBoundSet, and the half-width in seconds given
        /// to a zero-width range at 0.
        /// </summary>
        private const double marginRate = 0.1;
        /// <summary>
        /// The span is stretched by this factor before it is split into steps, so the ticks cover
        /// slightly more than the range.
        /// </summary>
        private const double spanRate = 1.1;

        /// <summary>
        /// Floor for trimming in CalAxisScale: steps are removed only while scale is above this.
        /// </summary>
        private int minScale = 4;

        /// <summary>
        /// Label text per major tick, indexed by tick number. Each fit makes it anew with one slot
        /// per major tick.
        /// </summary>
        public string[] axisNameOfTime = new string[9];

        public AxisDateTime(AxisPosition position)
            : base(position)
        {
            // Zero on this axis only marks baseTime, so the zero line starts hidden.
            this.IsShowZeroLine = false;
        }

        public override void AutoAxisSet(bool isPartZoom)
        {
            // Both bounds at zero selects the default range around the current clock time; any
            // other pair is fitted from the data.
            if (maxValue == 0 && minValue == 0)
            {
                InitEmptyAxisOfDateTime(ref maxValue, ref minValue, ref delta, ref scale);
            }
            else
            {
                AutoBoundOfTime(ref maxValue, ref minValue, ref delta, ref scale);
            }
            // Minor ticks sit at half the major step, so there are twice as many of them.
            deltaMin = delta / 2;
            scaleMin = scale * 2;

            // The fitted bounds and tick count are kept as the exactly-set values and the
            // automatic scale.
            exactlySetMin = minValue;
            exactlySetMax = maxValue;
            autoScale = scale;
        }

        public override void ExactlyBoundSet()
        {
            // A reversed pair is swapped first, so exactlySetMin and exactlySetMax hold the lower
            // and upper bound in order.
            if (maxValue < minValue)
            {
                double tempValue = minValue;
                minValue = maxValue;
                maxValue = tempValue;
            }
            exactlySetMax = maxValue;
            exactlySetMin = minValue;

            // The fit works on locals, so the step and scale fields stay as they were if the fit
            // is given up at the checks further down.
            double axisMax = maxValue;
            double axisMin = minValue;
            double deltaAxis = delta;
            int scaleAxis = scale;

            double tempLength = ConvertDouble(axisMax - axisMin, 11);

            // If the span already divides into scale steps of delta within 1e-10, the bounds, step
            // and labels are kept as they are. Example: span 600, delta 60, scale 10 gives 600/60
            // - 10 = 0.
            if (scaleAxis >= 1 && Math.Abs(tempLength / deltaAxis - scaleAxis) < 0.0000000001)
            {
                //不作改变
            }
            else
            {
                if (axisMax == axisMin)
                {
                    if (axisMax == 0)
                    {
                        // A zero-width range at 0 becomes -0.1 to 0.1 seconds.
                        axisMax = marginRate;
                        axisMin = -marginRate;
                    }
                    else
                    {
                        // Any other zero-width range grows by a tenth of its leading power of ten
                        // on each side. Example: 5000 gives pow 3, so the range becomes 4900 to
                        // 5100.
                        int pow = (int)Math.Floor(Math.Log10(Math.Abs(axisMax)));
                        axisMax += Math.Pow(10, pow) / 10;
                        axisMin -= Math.Pow(10, pow) / 10;
                    }
                }
                // Kept so that offsetRate and lengthRate can be measured against the range before
                // the margin and alignment below.
                double tempMax = axisMax;
                double tempMin = axisMin;

                if (axisMax < axisMin)
                {
                    return;
                }
                // The labels of this fit go into a new array; the old one is put back if the fit is
                // given up below.
                string[] oldNames = axisNameOfTime;
                axisNameOfTime = new string[scaleAxis + 1];
                // The branch is picked by the raw span: under 10 minutes ticks step in seconds,
                // under 10 hours in minutes, under 10 days in hours, under 300 days in days, under
                // 3650 days in months, and above that in years.
                double temp = axisMax - axisMin;
                DateTime begin;
                DateTime end;
                if (temp < 600)//时间末尾单位为s
                {
                    // The step is the stretched span split over scaleAxis ticks, rounded up to
                    // whole seconds, and begin moves back by half the margin. Example: span 300 s
                    // and scale 5 give step ceil(330/5) = 66 and delay 15, so the axis starts 15 s
                    // before axisMin and runs 330 s.
                    double step = Math.Ceiling(temp * spanRate / scaleAxis);
                    double distance = marginRate * temp;
                    begin = baseTime.AddSeconds(axisMin);
                    int delay = (int)Math.Round(distance / 2);
                    begin = begin.AddSeconds(-1 * delay);
                    end = begin.AddSeconds(scaleAxis * step);
                    // The loop yields scaleAxis+1 labels, one per major tick including both ends,
                    // which fills the new array.
                    for (double i = 0; i <= step * scaleAxis; i += step)
                    {
                        DateTime each = begin.AddSeconds(i);
                        axisNameOfTime[(int)(i / step)] = each.Minute.ToString("00") + ":" + each.Second.ToString("00");
                    }
                    deltaAxis = step;
                }
                else if (temp < 36000)
                {
                    // Minute steps: begin drops its seconds to land on a whole minute, then moves
                    // back half the margin in whole minutes. Example: span 3000 s, scale 5 and
                    // begin at :20 give step ceil(3300/300) = 11 minutes, distance (300-20)/60 ≈
                    // 4.67 and delay 20 + 2*60 = 140 s.
                    double step = Math.Ceiling(temp * spanRate / (scaleAxis * minuteFlag));
                    begin = baseTime.AddSeconds(axisMin);
                    double distance = (marginRate * temp - begin.Second) / minuteFlag;
                    int delay = begin.Second + (int)(Math.Round(distance / 2) * minuteFlag);
                    begin = begin.AddSeconds(-1 * delay);
                    end = begin.AddMinutes(step * scaleAxis);
                    for (double i = 0; i <= step * scaleAxis; i += step)
                    {
                        DateTime each = begin.AddMinutes(i);
                        axisNameOfTime[(int)(i / step)] = each.Hour.ToString("00") + ":" + each.Minute.ToString("00");
                    }
                    deltaAxis = step * minuteFlag;
                }
                else if (temp < 864000)
                {
                    // Same pattern in hours: minutes and seconds are dropped first so that ticks
                    // sit on whole hours.
                    double step = Math.Ceiling(temp * spanRate / (scaleAxis * hourFlag));
                    begin = baseTime.AddSeconds(axisMin);
                    double distance = (marginRate * temp - begin.Minute * 60 - begin.Second) / hourFlag;
                    int delay = begin.Minute * 60 + begin.Second + (int)(Math.Round(distance / 2) * hourFlag);
                    begin = begin.AddSeconds(-1 * delay);
                    end = begin.AddHours(step * scaleAxis);
                    for (double i = 0; i <= step * scaleAxis; i += step)
                    {
                        DateTime each = begin.AddHours(i);
                        // Only the first and last labels carry the year; the inner ones show
                        // month, day and time.
                        if (i == 0 || i == step * scaleAxis)
                        {
                            axisNameOfTime[(int)(i / step)] = each.Year.ToString() + "-" + each.Month.ToString("00") + "-" + each.Day.ToString("00") + " " +
                                                                each.Hour.ToString("00") + ":" + each.Minute.ToString("00");
                        }
                        else
                        {
                            axisNameOfTime[(int)(i / step)] = each.Month.ToString("00") + "-" + each.Day.ToString("00") + " " +
                                                                each.Hour.ToString("00") + ":" + each.Minute.ToString("00");
                        }

                    }
                    deltaAxis = step * hourFlag;
                }
                else if (temp < 25920000)
                {
                    // Day steps: the time of day is dropped so that ticks fall on midnight, and
                    // labels show only the date.
                    double step = Math.Ceiling(temp * spanRate / (scaleAxis * dayFlag));
                    begin = baseTime.AddSeconds(axisMin);
                    double distance = (marginRate * temp - begin.Hour * 3600 - begin.Minute * 60 - begin.Second) / dayFlag;
                    int delay = begin.Hour * 3600 + begin.Minute * 60 + begin.Second + (int)(Math.Round(distance / 2) * dayFlag);
                    begin = begin.AddSeconds(-1 * delay);
                    end = begin.AddDays(step * scaleAxis);
                    for (double i = 0; i <= step * scaleAxis; i += step)
                    {
                        DateTime each = begin.AddDays(i);
                        axisNameOfTime[(int)(i / step)] = each.Year.ToString() + "-" + each.Month.ToString("00") + "-" + each.Day.ToString("00");
                    }
                    deltaAxis = step * dayFlag;
                }
                else if (temp < 315360000)
                {
                    // Month steps: begin moves back by its day-of-month count of days plus its
                    // time of day, then by half the margin in 30-day units. End and labels then
                    // use calendar months through AddMonths, while deltaAxis stays a multiple of
                    // 30 days.
                    double step = Math.Ceiling(temp * spanRate / (scaleAxis * monthFlag));
                    begin = baseTime.AddSeconds(axisMin);
                    double distance = (marginRate * temp - begin.Day * 24 * 3600 - begin.Hour * 3600 - begin.Minute * 60 - begin.Second) / monthFlag;
                    int delay = begin.Day * 24 * 3600 + begin.Hour * 3600 + begin.Minute * 60 + begin.Second + (int)(Math.Round(distance / 2) * monthFlag);
                    begin = begin.AddSeconds(-1 * delay);
                    end = begin.AddMonths((int)(step * scaleAxis));
                    for (double i = 0; i <= step * scaleAxis; i += step)
                    {
                        DateTime each = begin.AddMonths((int)i);
                        axisNameOfTime[(int)(i / step)] = each.Year.ToString() + "-" + each.Month.ToString("00");
                    }
                    deltaAxis = step * monthFlag;
                }
                else
                {
                    // Year steps use no margin: begin is 1 January of axisMin's year, found by
                    // adding the year difference to baseTime, and each tick is a whole number of
                    // years later.
                    double step = Math.Ceiling(temp * spanRate / (scaleAxis * yearFlag));
                    DateTime temBegin = baseTime.AddSeconds(axisMin);
                    begin = baseTime.AddYears(temBegin.Year - baseTime.Year);
                    end = begin.AddYears((int)(step * scaleAxis));
                    for (double i = 0; i <= step * scaleAxis; i += step)
                    {
                        DateTime each = begin.AddYears((int)i);
                        axisNameOfTime[(int)(i / step)] = each.Year.ToString();
                    }
                    deltaAxis = step * yearFlag;
                }
                // Leaves the axis and its labels unchanged if the computed end is not after begin or
                // falls before baseTime.
                if (end < begin)
                {
                    axisNameOfTime = oldNames;
                    return;
                }
                if (end < baseTime)
                {
                    axisNameOfTime = oldNames;
                    return;
                }
                // The chosen begin and end are turned back into seconds from baseTime, and these
                // become the axis bounds.
                TimeSpan t1 = begin - baseTime;
                TimeSpan t2 = end - baseTime;
                axisMin = t1.TotalSeconds;
                axisMax = t2.TotalSeconds;
                // offsetRate and lengthRate give where the user's range, as widened above when it
                // has no width, sits inside the widened axis, as fractions of the user's span;
                // drawing uses them to shift and scale tick positions.
                offsetRate = (tempMin - axisMin) / (tempMax - tempMin);
                // Example: a user range of 1000 to 4000 on an axis of 900 to 4300 gives offsetRate
                // (1000-900)/3000 ≈ 0.033 and lengthRate 3400/3000 ≈ 1.13.
                lengthRate = (axisMax - axisMin) / (tempMax - tempMin);

                // Reversal swaps the bounds and negates the step so that ticks run from the larger
                // value. offsetRate and lengthRate are computed before the swap and are not
                // affected by it.
                if (isReverse)
                {
                    double temp2 = axisMin;
                    axisMin = axisMax;
                    axisMax = temp2;
                    deltaAxis = deltaAxis * -1;
                }

                minValue = axisMin;
                maxValue = axisMax;
                delta = deltaAxis;
                scale = scaleAxis;

                // Minor-tick step and count follow the new major ones, as in AutoAxisSet.
                deltaMin = delta / 2;
                scaleMin = scale * 2;
            }
        }

        /// <summary>
        /// Draws into the plot rectangle at location, width by height pixels; length is the axis
        /// length in pixels and sets the tick spacing. Ticks and grid lines whose base point falls
        /// outside the rectangle are skipped.
        /// </summary>
        public override void DrawTicksAndNum(Point location, int width, int height, Graphics g, int length, bool onScreen)
        {
            Pen gridPen = new Pen(Color.SlateGray, 0.5f);
            gridPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            gridPen.DashPattern = new float[] { 1, 3, 1, 3 };
            // Major ticks are 6 px long on axes over 200 px, otherwise a thirtieth of the length
            // by integer division (150 px gives 5). Minor ticks are half that.
            if (length > 200)
            {
                this.bigGridLength = 6;
            }
            else
            {
                this.bigGridLength = length / 30;
            }
            this.smallGridLength = this.bigGridLength / 2;
            // Pixels per major tick: the axis length stretched by lengthRate, split over scale
            // steps. Example: 400 px, lengthRate 1.1 and scale 5 give 88 px.
            float interval = (float)(length * lengthRate / scale);


            // Each case sets where tick 0 sits relative to location, which way later ticks move,
            // and which way ticks and grid lines point. It also sets how labels anchor, with
            // numScaleX and numScaleY as fractions of label width and height. Positions not listed
            // keep the previous locationInfo.
            switch (position)
            {
                case AxisPosition.Bottom:
                    // Bottom axis: starts at the lower edge, shifted left by offsetRate of the
                    // width, and steps right. Ticks point up into the plot and labels centre under
                    // their tick.
                    locationInfo.beginOffsetX = -1 * (float)(offsetRate * width);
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
                    // Left axis: starts at the lower edge, shifted down by offsetRate of the
                    // height, and steps up. Ticks point right, and labels end at their tick,
                    // centred vertically.
                    locationInfo.beginOffsetY = height + (float)(offsetRate * height);
                    locationInfo.moveX = 0;
                    locationInfo.moveY = -1 * interval;
                    locationInfo.tickX = bigGridLength;
                    locationInfo.tickY = 0;
                    locationInfo.gridEndX = width;
                    locationInfo.gridEndY = 0;
                    locationInfo.numScaleX = 1f;
                    locationInfo.numScaleY = 0.5f;
                    locationInfo.totalLength = height;
                    break;
                case AxisPosition.Right:
                    // Right axis: the same vertical layout, mirrored to the right edge, with ticks
                    // pointing left and labels starting at their tick.
                    locationInfo.beginOffsetX = width;
                    locationInfo.beginOffsetY = height + (float)(offsetRate * height);
                    locationInfo.moveX = 0;
                    locationInfo.moveY = -1 * interval;
                    locationInfo.tickX = -1 * bigGridLength;
                    locationInfo.tickY = 0;
                    locationInfo.gridEndX = -1 * width;
                    locationInfo.gridEndY = 0;
                    locationInfo.numScaleX = 0f;
                    locationInfo.numScaleY = 0.5f;
                    locationInfo.totalLength = height;
                    break;
                default: 
                    break;

            }
            this.beginPoint = new Point(location.X, location.Y);
            Pen axisPen = new Pen(axisColor);
            for (int i = 0; i <= scale; i++)
            {
                // Only the inner major ticks get a tick mark and grid line; the two end positions
                // get neither.
                if (i > 0 && i < scale)
                {
                    // The tick's base point must lie inside the rectangle, edges included.
                    if ((beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX >= beginPoint.X) && (beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX <= beginPoint.X + width)
                                            && (beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY >= beginPoint.Y) && (beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY <= beginPoint.Y + height))
                    {
                        if (isShowGrid)
                        {
                            g.DrawLine(gridPen, beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX,
                                beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY,
                                beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX + locationInfo.gridEndX,
                                beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY + locationInfo.gridEndY);
                        }
                        g.DrawLine(axisPen, beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX,
                            beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY,
                            beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX + locationInfo.tickX,
                            beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY + locationInfo.tickY);
                    }

                }

            }

            // Minor ticks step at half the major spacing, with half-length marks. Since scaleMin
            // is twice scale, i runs over every half step strictly between the two ends.
            for (int i = 1; i < scaleMin; i++)
            {
                if ((beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX / 2 >= beginPoint.X) && (beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX / 2 <= beginPoint.X + width)
                                            && (beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY / 2 >= beginPoint.Y) && (beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY / 2 <= beginPoint.Y + height))
                {
                    g.DrawLine(axisPen, beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX / 2,
                        beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY / 2,
                        beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX / 2 + locationInfo.tickX / 2,
                        beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY / 2 + locationInfo.tickY / 2);
                }
            }
            axisPen.Dispose();
            gridPen.Dispose();
            // Reset here, maxNumLength ends as the widest visible label plus the tick length.
            maxNumLength = 0;
            // Labels walk the full array, one slot per major tick; the 3 px slack keeps labels that
            // sit right on the border.
            for (int i = 0; i < axisNameOfTime.Length; i++)
            {
                if ((beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX + 3 >= beginPoint.X) && (beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX - 3 <= beginPoint.X + width)
                    && (beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY + 3 >= beginPoint.Y) && (beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY - 3 <= beginPoint.Y + height))
                {
                    float tempNumLength = g.MeasureString(axisNameOfTime[i], this.axisFont).Width;
                    if (tempNumLength + Math.Abs(locationInfo.tickY + locationInfo.tickX) > maxNumLength)
                    {
                        maxNumLength = tempNumLength + Math.Abs(locationInfo.tickY + locationInfo.tickX);
                    }
                    float tempHei = this.axisFont.Height;
                    Comment tempComment = new Comment(false, axisFont, axisColor, axisNameOfTime[i]);
                    // Label anchor: the tick point moved back by numScaleX of the label width and
                    // numScaleY of the font height, then moved across the axis, away from the
                    // tick, by the tick length.
                    tempComment.ComPointF = new PointF(beginPoint.X + locationInfo.beginOffsetX + i * locationInfo.moveX - locationInfo.numScaleX * tempNumLength + (int)(-1 * locationInfo.tickX),
                        beginPoint.Y + locationInfo.beginOffsetY + i * locationInfo.moveY - locationInfo.numScaleY * tempHei + (int)(-1 * locationInfo.tickY));
                    tempComment.DrawComment(g);
                }

            }
        }

        /// <summary>
        /// Draws nothing for this axis type.
        /// </summary>
        public override void DrawlayRect(Point location, int width, int height, Graphics g, int length, bool onScreen)
        {
        }

        public override void CustomAxisSet()
        {
            // Custom settings are handled as a fresh automatic fit.
            AutoAxisSet(false);
        }

        private void AutoBoundOfTime(ref double axisMax, ref double axisMin, ref double deltaAxis, ref int scaleAxis)
        {
            // axisMax and axisMin arrive as the minValue and maxValue fields passed by
            // AutoAxisSet, so they hold the data range. A reversed pair leaves everything
            // unchanged.
            if (axisMax < axisMin)
            {
                return;
            }
            double tempLength = ConvertDouble(axisMax - axisMin, 11);

            // A range that already fits its step still goes through the full fit below; only the
            // widening of a zero-width range is skipped.
            if (scaleAxis >= 1 && Math.Abs(tempLength / deltaAxis - scaleAxis) < 0.0000000001)
            {
                //不作改变
            }
            else
            {
                if (axisMax == axisMin)
                {
                    // A zero-width range becomes -360 to 360 s at 0, or grows by 6 s on each side
                    // of any other value.
                    if (axisMax == 0)
                    {
                        axisMax = 360;
                        axisMin = -360;
                    }
                    else
                    {
                        axisMax = axisMax + 6;
                        axisMin = axisMin - 6;
                    }
                }
            }
            // The label format is chosen from this span, taken before CalDeltaScale adds its
            // margin; the thresholds match ExactlyBoundSet.
            double temp = axisMax - axisMin;

            DateTime tBegin = DateTime.MaxValue;
            DateTime tEnd = DateTime.MaxValue;
            DateTime eachTime = DateTime.MaxValue;


            double distance = 0;


            // scaleAxis starts at maxMainCount, but CalDeltaScale replaces the bounds, step and
            // count. The label array is therefore sized from its result.
            scaleAxis = this.maxMainCount;
            TimeSpan ts1;
            TimeSpan ts2;
            CalDeltaScale(ref axisMax, ref axisMin, ref deltaAxis, ref scaleAxis);
            axisNameOfTime = new string[scaleAxis + 1];
            if (temp < 600)//时间末尾单位为s
            {
                // In every branch ticks are deltaAxis seconds apart, starting at the fitted
                // axisMin; the branches differ only in label format.
                tBegin = baseTime.AddSeconds(axisMin);
                distance = deltaAxis;
                tEnd = tBegin.AddSeconds(scaleAxis * distance);

                for (double i = 0; i <= distance * scaleAxis; i += distance)
                {
                    eachTime = tBegin.AddSeconds(i);
                    axisNameOfTime[(int)(i / distance)] = eachTime.Minute.ToString("00") + ":" + eachTime.Second.ToString("00");
                }
            }
            else if (temp < 36000)
            {
                tBegin = baseTime.AddSeconds(axisMin);
                distance = deltaAxis;
                tEnd = tBegin.AddSeconds(scaleAxis * distance);

                for (double i = 0; i <= distance * scaleAxis; i += distance)
                {
                    eachTime = tBegin.AddSeconds(i);
                    axisNameOfTime[(int)(i / distance)] = eachTime.Hour.ToString("00") + ":" + eachTime.Minute.ToString("00");
                }
            }
            else if (temp < 864000)
            {
                tBegin = baseTime.AddSeconds(axisMin);
                distance = deltaAxis;
                tEnd = tBegin.AddSeconds(scaleAxis * distance);
                for (double i = 0; i <= distance * scaleAxis; i += distance)
                {
                    eachTime = tBegin.AddSeconds(i);
                    // Only the first and last labels carry the year.
                    if (i == 0 || i == distance * scaleAxis)
                    {
                        axisNameOfTime[(int)(i / distance)] = eachTime.Year.ToString() + "-" + eachTime.Month.ToString("00") + "-" + eachTime.Day.ToString("00") + " " +
                                                            eachTime.Hour.ToString("00") + ":" + eachTime.Minute.ToString("00");
                    }
                    else
                    {
                        axisNameOfTime[(int)(i / distance)] = eachTime.Month.ToString("00") + "-" + eachTime.Day.ToString("00") + " " +
                                                            eachTime.Hour.ToString("00") + ":" + eachTime.Minute.ToString("00");
                    }

                }
            }
            else if (temp < 25920000)
            {
                tBegin = baseTime.AddSeconds(axisMin);
                distance = deltaAxis;
                tEnd = tBegin.AddSeconds(scaleAxis * distance);

                for (double i = 0; i <= distance * scaleAxis; i += distance)
                {
                    eachTime = tBegin.AddSeconds(i);
                    axisNameOfTime[(int)(i / distance)] = eachTime.Year.ToString() + "-" + eachTime.Month.ToString("00") + "-" + eachTime.Day.ToString("00") + " " +
                                                        eachTime.Hour.ToString("00") + ":" + eachTime.Minute.ToString("00");
                }
            }
            else if (temp < 315360000)
            {
                tBegin = baseTime.AddSeconds(axisMin);
                distance = deltaAxis;
                tEnd = tBegin.AddSeconds(scaleAxis * distance);

                for (double i = 0; i <= distance * scaleAxis; i += distance)
                {
                    eachTime = tBegin.AddSeconds(i);
                    axisNameOfTime[(int)(i / distance)] = eachTime.Year.ToString() + "-" + eachTime.Month.ToString("00");
                }
            }
            else
            {
                tBegin = baseTime.AddSeconds(axisMin);
                distance = deltaAxis;
                tEnd = tBegin.AddSeconds(scaleAxis * distance);

                for (double i = 0; i <= distance * scaleAxis; i += distance)
                {
                    eachTime = tBegin.AddSeconds(i);
                    axisNameOfTime[(int)(i / distance)] = eachTime.Year.ToString();
                }
            }

            ts1 = tBegin - baseTime;
            ts2 = tEnd - baseTime;
            axisMin = ts1.TotalSeconds;
            axisMax = ts2.TotalSeconds;
            // The fitted axis covers exactly the drawn range, so there is no offset and no
            // stretch.
            offsetRate = 0;
            lengthRate = 1;
            // Reversal swaps the bounds and negates the step, as in ExactlyBoundSet.
            if (isReverse)
            {
                double temp2 = axisMin;
                axisMin = axisMax;
                axisMax = temp2;
                deltaAxis = deltaAxis * -1;
            }
        }

        private void InitEmptyAxisOfDateTime(ref double axisMax, ref double axisMin, ref double deltaAxis, ref int scaleAxis)
        {
            // The default axis covers the last maxMainCount minutes up to the current clock time,
            // one tick per minute, each labelled with its minute value and ":00". Example:
            // maxMainCount 10 at 12:34:56 gives 12:24:56 to 12:34:56, labelled 24:00 to 34:00.
            DateTime now = DateTime.Now;
            DateTime tBegin = now.AddMinutes(-maxMainCount);
            int count = maxMainCount;
            TimeSpan ts1 = tBegin - baseTime;
            TimeSpan ts2 = now - baseTime;
            axisMin = ts1.TotalSeconds;
            axisMax = ts2.TotalSeconds;
            deltaAxis = dayFlag;
            scaleAxis = count;
            axisNameOfTime = new string[scaleAxis + 1];
            for (int i = 0; i <= scaleAxis; i++)
            {
                axisNameOfTime[i] = tBegin.AddMinutes(i).Minute.ToString("00") + ":00";
            }
        }

        private void CalAxisScale(ref double tempMaxValue, ref double tempMinValue, ref double delta, ref int scale)
        {
            double calMaxValue = tempMaxValue;
            double calMinValue = tempMinValue;

            // Trims whole steps of delta from either end while scale is above minScale and the
            // axis still covers the data range. Here minValue and maxValue are the fields, which
            // hold that range during the fit. Each pass tries both ends, so scale can drop by two
            // in one pass. The loop ends once neither end can move inward.
            while (scale > this.minScale)
            {
                int time = 0;
                // The top is trimmed only when calMaxValue - delta stays above maxValue; otherwise
                // this end counts as done.
                if (calMaxValue - maxValue - delta <= 0)
                {
                    time++;
                }
                else
                {
                    calMaxValue -= delta;
                    scale--;
                }

                // The bottom is trimmed only when calMinValue + delta stays below minValue.
                if (calMinValue + delta >= minValue)
                {
                    time++;
                }
                else
                {
                    calMinValue += delta;
                    scale--;
                }

                if (time == 2)
                {
                    break;
                }
            }

            tempMaxValue = calMaxValue;
            tempMinValue = calMinValue;
        }

        private void CalDeltaScale(ref double maxValue, ref double minValue, ref double delta, ref int scale)
        {
            // The parameters maxValue and minValue shadow the fields of the same name; results are
            // written back through the references.
            int numMinute = 60;
            int numHour = 3600;
            int numDay = 3600 * 24;
            int numMonth = 3600 * 24 * 30;
            int numYear = 3600 * 24 * 365;
            int numMinDelta = 0;
            double addition = 1;
            double total = maxValue - minValue;
            // One tenth of the span picks the time unit. The bounds are pushed out to whole units,
            // with the top one unit further. addition is the base increment the step search grows
            // by, and numMinDelta, after the division by 4, is the value the step must be a
            // multiple of: 15 s for minutes, 6 h for days.
            double tempDelta = total / 10;
            double tempMaxValue = Math.Ceiling(maxValue);
            double tempMinValue = Math.Floor(minValue);

            #region 确定中间值的范围
            if (tempDelta < numMinute)
            {               
                numMinDelta = 4;
                addition = 1;
            }
            else if (tempDelta < numHour)
            {
                tempMinValue = Math.Floor(tempMinValue / numMinute) * numMinute;
                tempMaxValue = Math.Ceiling((tempMaxValue + numMinute) / numMinute) * numMinute;
                addition = 10;
                numMinDelta = numMinute;
            }
            else if (tempDelta < numDay)
            {
                tempMinValue = Math.Floor(tempMinValue / numHour) * numHour;
                tempMaxValue = Math.Ceiling((tempMaxValue + numHour) / numHour) * numHour;
                addition = numMinute;
                numMinDelta = numHour;
            }
            else if (tempDelta < numMonth)
            {
                tempMinValue = Math.Floor(tempMinValue / numDay) * numDay;
                tempMaxValue = Math.Ceiling((tempMaxValue + numDay) / numDay) * numDay;
                addition = numHour;
                numMinDelta = numDay;
            }
            else if (tempDelta < numYear)
            {
                tempMinValue = Math.Floor(tempMinValue / numMonth) * numMonth;
                tempMaxValue = Math.Ceiling((tempMaxValue + numMonth) / numMonth) * numMonth;
                addition = numDay;
                numMinDelta = numMonth;
            }
            else
            {
                tempMinValue = Math.Floor(tempMinValue / numYear) * numYear;
                tempMaxValue = Math.Ceiling((tempMaxValue + numYear) / numYear) * numYear;
                addition = numMonth;
                numMinDelta = numYear;
            }
            numMinDelta = numMinDelta / 4;
            #endregion

            #region 增加余量
            // Both ends widen by a fiftieth of the span, rounded up; the top uses the span already
            // widened at the bottom.
            tempMinValue -= Math.Ceiling((tempMaxValue - tempMinValue) / 50);
            tempMaxValue += Math.Ceiling((tempMaxValue - tempMinValue) / 50);
            #endregion

            #region 参数设置
            double maxAxisValue = tempMaxValue;
            double minAxisValue = tempMinValue;
            int currentMaxMainCount = this.MaxMainCount;
            double axisMax = 0;
            double axisMin = 0;
            double axisDelta = addition;
            double[] offsetFlag = { 2, 1.5, 2, 1.5, 2, 2.5, 2, 3.5, 2, 4.5, 2, 2.5 };
            #endregion

            // Tries steps of 2, 3, and more times the base increment, up to 7201 tries. It stops
            // at the first step whose rounded-out bounds give fewer than maxMainCount steps and
            // that is a multiple of numMinDelta; if none qualifies, the last try is kept.
            for (int i = 0; i <= 7200; i++)
            {
                addition += axisDelta;
                axisMax = ConvertDouble(Math.Ceiling(maxAxisValue / addition) * addition, 12);
                axisMin = ConvertDouble(Math.Floor(minAxisValue / addition) * addition, 12);
                currentMaxMainCount = (int)Math.Round((axisMax - axisMin) / addition, 0);
                // Example: data 1000 to 4000 s with maxMainCount 10 uses the minute unit. Bounds
                // become 960 and 4080, then 897 and 4144 after the margin, with base 10 and
                // multiple 15. Step 360 gives 720 to 4320 in 10 steps, which is too many, so 390
                // wins: 780 to 4290 in 9 steps.
                if (currentMaxMainCount < this.maxMainCount && addition % numMinDelta == 0)
                {
                    break;
                }
            }

            maxAxisValue = axisMax;
            minAxisValue = axisMin;
            CalAxisScale(ref maxAxisValue, ref minAxisValue, ref addition, ref currentMaxMainCount);
            // After trimming, the step is recomputed as span over count; it is unchanged when only
            // whole steps were removed.
            addition = (maxAxisValue - minAxisValue) / currentMaxMainCount;
            minValue = minAxisValue;
            maxValue = maxAxisValue;
            delta = addition;
            scale = currentMaxMainCount;
        }
    }
}
