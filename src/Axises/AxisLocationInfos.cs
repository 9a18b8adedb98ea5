/*
 * Serializable value type holding paired X and Y layout figures (offsets, moves, ticks, grid ends,
 * number scales) plus one integer total length; it has no behaviour.
 */
using System;

namespace GraphControl.Axises
{
    [Serializable]
    public struct AxisLocationInfos
    {
        public float  beginOffsetX;//计算得某坐标系原点在其它坐标系坐标值X 满足y=kx+b 中的b
        public float  beginOffsetY;
        public  float moveX;
        public float  moveY;
        public float  tickX;
        public float  tickY;
        public float  gridEndX;
        public float  gridEndY;
        public float  numScaleX;
        public float  numScaleY;
        public int    totalLength;
    }
}
