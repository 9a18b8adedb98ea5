using System;

namespace GraphControl.Axises
{
    /// <summary>
    /// 对数坐标轴：坐标值为数据的log10，主刻度落在整数个数量级上，刻度文本为10的幂
    /// </summary>
    [Serializable]
    public class AxisLog : Axis
    {
        public AxisLog(AxisPosition position)
            : base(position)
        {
            dataType = AxisDataType.LogData;
        }

        public override void AutoAxisSet(bool isPartZoom)
        {
            DecadeBound(Math.Min(minValue, maxValue), Math.Max(minValue, maxValue));
            offsetRate = 0;
            lengthRate = 1;
            exactlySetMin = minValue;
            exactlySetMax = maxValue;
            autoScale = scale;
        }

        /// <summary>
        /// 刻度取包含用户界限的整数量级，用户界限由偏移率和长度率放在其中
        /// </summary>
        public override void ExactlyBoundSet()
        {
            double min = Math.Min(minValue, maxValue);
            double max = Math.Max(minValue, maxValue);
            exactlySetMin = min;
            exactlySetMax = max;
            DecadeBound(min, max);
            if (max > min)
            {
                offsetRate = (min - Math.Min(minValue, maxValue)) / (max - min);
                lengthRate = Math.Abs(maxValue - minValue) / (max - min);
            }
            else
            {
                offsetRate = 0;
                lengthRate = 1;
            }
        }

        /// <summary>
        /// 以整数量级为步长设置界限，步长使主刻度数不超过maxMainCount
        /// </summary>
        private void DecadeBound(double min, double max)
        {
            double low = Math.Floor(min);
            double high = Math.Ceiling(max);
            if (high <= low)
            {
                high = low + 1;
            }
            int step = (int)Math.Ceiling((high - low) / maxMainCount);
            low = Math.Floor(low / step) * step;
            scale = (int)Math.Ceiling((high - low) / step);
            high = low + scale * step;
            delta = step;
            minValue = low;
            maxValue = high;
            if (isReverse)
            {
                minValue = high;
                maxValue = low;
                delta *= -1;
            }
            deltaMin = delta / 2;
            scaleMin = scale * 2;
        }

        /// <summary>
        /// 刻度文本写成10的幂，如"10^3~"，由Comment画成上标（上标由'~'结束）
        /// </summary>
        protected override void TextAlign(double[] values, String[] texts, bool isShowE)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                texts[i] = "10^" + Math.Round(values[i]).ToString() + "~";
            }
        }
    }
}
