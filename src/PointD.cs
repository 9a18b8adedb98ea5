/*
 * Mutable two-dimensional point with double coordinates, marked serializable. Its coordinate
 * constructors take Y before X.
 */
using System;

namespace GraphControl
{
    /// <summary>
    /// 自定义二维点类型
    /// </summary>
    [Serializable]
    public class PointD
    {
        private double _x;
        private double _y;
        /// <summary>
        /// Leaves both coordinates at 0.
        /// </summary>
        public PointD()
        {

        }
        /// <summary>
        /// Copies both values from another point; a null argument throws NullReferenceException.
        /// </summary>
        public PointD(PointD pointD)
        {
            _x = pointD.X;
            _y = pointD.Y;
        }

        /// <summary>
        /// Arguments are in the order y, x: new PointD(3.0, 5.0) gives X = 5 and Y = 3.
        /// </summary>
        public PointD(double y, double x)
        {
            _y = y;
            _x = x;
        }

        /// <summary>
        /// Same y, x order for ints, which are widened to double.
        /// </summary>
        public PointD(int y, int x)
        {
            _y = y;
            _x = x;
        }
        /// <summary>
        /// X坐标
        /// </summary>
        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// Y坐标
        /// </summary>
        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

    }
}
