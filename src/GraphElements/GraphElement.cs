/*
 * Defines the abstract base for elements drawn on a graph's coordinate system. It holds state that
 * every element shares: the associated axis, name, visibility, legend, scale rates, process
 * indexes, value bounds and the owning Graph. It also declares virtual hooks for adding data,
 * drawing, selecting points in a region, converting to device coordinates and reporting bounds.
 * Here each hook does nothing or returns an empty or zero result, so a derived element overrides
 * only what it supports.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GraphControl.Interface;

namespace GraphControl.GraphElements
{
    /// <summary>
    /// 坐标系上图元
    /// </summary>
    public abstract class GraphElement
    {
        #region protected
        protected bool isActive;
        public DateTime BaseTime
        {
            get
            {
                return baseTime;
            }
        }
        /// <summary>
        /// Derived elements can reassign this because it is protected, while outside code can only
        /// read it through BaseTime.
        /// </summary>
        protected DateTime baseTime = new DateTime(2000, 1, 1, 0, 0, 0);    //X轴为时间时的基准，对于float型从1900年开始tick数就大于float可表示的精度
        protected AxisAssosiatedType assosiatedAxisType = AxisAssosiatedType.Left;
        protected string name = "";
        protected bool  bShow = true;
        /// <summary>
        /// The public field and the IsDrawLengend property read and write the same value, so
        /// setting either one is equivalent.
        /// </summary>
        public bool isDrawLengend = false;
        public string legend = string.Empty;
        public bool isZoom = false;
        protected double xScaleRate = 1.0;
        protected double yScaleRate = 1.0;
        /// <summary>
        /// Both process indexes start at -1 and change only through XProcessIndex and
        /// YProcessIndex.
        /// </summary>
        protected int xProcessIndex = -1;
        protected int yProcessIndex = -1;

        /// <summary>
        /// Nothing in this class updates these four bounds after they start at zero, so any derived
        /// element that needs them must keep them current itself.
        /// </summary>
        public double XValueMin = 0.0;
        public double XValueMax = 0.0;
        public double YValueMin = 0.0;
        public double YValueMax = 0.0;
        /// <summary>
        /// The owning graph stays null until the Graph property is set, which is why the BShow
        /// setter checks it before use.
        /// </summary>
        protected Graph graph;
        public string GraphToolTip = string.Empty;
        public string DevName = "";
        #endregion

        /// <summary>
        /// A new element starts inactive until IsActive is set.
        /// </summary>
        public GraphElement()
        {
            isActive = false;
        }

        /// <summary>
        /// 绘制图元
        /// </summary>
        /// <param name="graph">中间状态</param>
        /// <param name="g">绘图对象</param>
        public virtual void DrawElement(Graph graph, System.Drawing.Graphics g, bool onScreen)
        {
        }

        /// <summary>
        /// 获得图元数据，部分图元内部的数据并不是直接以PointD方式保存，而是固定规则，如Row等。
        /// </summary>
        /// <returns>数据集合</returns>
        public virtual List<PointD> GetElementData()
        {
            // Returns a fresh empty list rather than null, so a caller can iterate the result of
            // an element that stores no points without a null check.
            return new List<PointD>();
        }

        /// <summary>
        /// 添加将要显示的数据 X为double
        /// </summary>
        public virtual void Add(double xPoint, double yPoint)
        {
        }
        /// <summary>
        /// 添加将要显示的数据 时间
        /// </summary>
        public virtual void Add( DateTime xPoint, double yPoint)
        {
        }
        /// <summary>
        /// 添加将要显示的数据
        /// </summary>
        public virtual void Add(List<double> xData, List<double> yData)
        {
        }

        public virtual void Add(List<float> xData, List<float> yData)
        {
        }
        public virtual void Add(float xData,float yData)
        {
        }

        /// <summary>
        /// 添加将要显示的数据  时间  double
        /// </summary>
        public virtual void Add(List<DateTime> xData, List<double> yData)
        {
        }
        /// <summary>
        /// 得到区域内的点，绘图坐标系
        /// </summary>
        /// <param name="x1">左侧值</param>
        /// <param name="y1">上侧值</param>
        /// <param name="x2">右侧值</param>
        /// <param name="y2">下侧值</param>
        public virtual List<PointD> PointsInRegion(double x1, double y1, double x2, double y2)
        {
            // The base element matches no points, so a region query over it yields an empty list.
            return new List<PointD>();
        }
        /// <summary>
        /// 将一组PointD在本图元所属坐标系内转换到设备坐标系
        /// </summary>
        public virtual List<PointF> GetDeviceData(List<PointD> pointList, bool isNeedGather)
        {
            // With no override, the input points are ignored and the result is an empty list
            // whatever isNeedGather is.
            return new List<PointF>();
        }
        public virtual void DrawPoint(int index, PointStyle style, Color color)
        {
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public virtual void Clear()
        {
        }
        /// <summary>
        /// 读取数据x,y最大和最小值。
        /// </summary>
        public virtual bool GetMinMaxByBound(out double minX, out double maxX, out double minY, out double maxY)
        {
            // The base reports all four bounds as 0.0 and still returns true, so by the return
            // value alone a caller cannot tell an element with no data from one whose data sits at
            // the origin.
            minX = 0.0;
            maxX = 0.0;
            minY = 0.0;
            maxY = 0.0;
            return true;
        }
        /// <summary>
        /// 同步到当前的ScaleRate下数据
        /// </summary>
        public virtual void SyncWithScaleRate()
        {

        }
        /// <summary>
        /// 由process所演化后的数据来更新原始数据
        /// </summary>
        public virtual void SyncWithProcess(bool isX)
        {

        }
        #region Public
        public AxisAssosiatedType AssosiatedAxisType
        {
            get
            {
                return assosiatedAxisType;
            }
            set
            {
                assosiatedAxisType = value;
            }
        }


        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                isActive = value;
            }
        }

        public bool BShow
        {
            get
            {
                return bShow;
            }
            set
            {
                bShow = value;
                // Every assignment clears the owning graph's isOrigrecDatas flag, even when the
                // value does not change. With no graph attached, only the field changes.
                if(graph!=null)
                    graph.isOrigrecDatas = false;
            }
        }

        public bool IsDrawLengend
        {
            get
            {
                return isDrawLengend;
            }
            set
            {
                isDrawLengend = value;
            }
        }
        /// <summary>
        /// The setter only stores the reference. DrawElement receives its graph as a separate
        /// argument, which need not be this same object.
        /// </summary>
        public Graph Graph
        {
            get
            {
                return graph;
            }
            set
            {
                graph = value;
            }
        }
        /// <summary>
        /// Both axis fields are public and nothing in this class assigns them, so they stay null
        /// until outside code sets them.
        /// </summary>
        public IAxis axisX;
        public IAxis axisY;

        /// <summary>
        /// The scale rates start at 1.0, and setting them only stores the value. Applying a new
        /// rate to the data is left to SyncWithScaleRate.
        /// </summary>
        public double XScaleRate
        {
            get
            {
                return xScaleRate;
            }
            set
            {
                xScaleRate = value;
            }
        }

        public double YScaleRate
        {
            get
            {
                return yScaleRate;
            }
            set
            {
                yScaleRate = value;
            }
        }

        public int XProcessIndex
        {
            get
            {
                return xProcessIndex;
            }
            set
            {
                xProcessIndex = value;
            }
        }

        public int YProcessIndex
        {
            get
            {
                return yProcessIndex;
            }
            set
            {
                yProcessIndex = value;
            }
        }
        #endregion
    }
}
