/*
 * Defines the contract for a graph axis: its range and tick settings, display options and colour
 * ranks, three ways of setting bounds, drawing, and conversion between logical values and device
 * coordinates.
 */
using System.Drawing;
using System.Collections.Generic;

namespace GraphControl.Interface
{
    public interface IAxis
    {
        double OffsetRate{get;set;}      //偏移倍数
        double ExactlyValue { get; set; }//设置值
        int AutoScale { get; set; }      //主刻度间份数
        double MaxValue { get; set; }       //坐标轴最大值
        double MinValue { get; set; }       //坐标轴最小值
        /// <summary>
        /// Delta and Scale each have a paired minimum (DeltaMin, ScaleMin); the interface only
        /// exposes the pairs and keeps no bound between them.
        /// </summary>
        double Delta { get; set; }          //单位长度代表的值
        double DeltaMin { get; set; }    //Delta的最小值
        int Scale { get; set; }          //刻度值精度
        int ScaleMin { get; set; }       //Scale的最小值
        int MaxMainCount { get; set; }     //最适合长度除以主键实际长度得的个数,超过这个值则除去最后一个,使其不超过此个数
        double KeepPercent { get; set; }  //每次自动运算结果保存的比例。取值为0到1之间。
        AxisDataType DataType { get; set; }//坐标类型
        AxisPosition Position { get; set; }//位置类型
        Font AxisFont { get;set;}         //坐标刻度文本的字体
        Color AxisColor { get; set; }        //坐标颜色
        bool IsShowGrid { get; set; }     //是否显示网格
        bool IsShowZeroLine { get; set; } //是否显示零线
        bool IsAuto { get;set;}           //是否自动
        /// <summary>
        /// Three sets of bounds are exposed: MinValue/MaxValue, OriginSetMin/Max and
        /// ExactlySetMin/Max; the interface itself does not say which set each bound-setting method
        /// reads.
        /// </summary>
        double OriginSetMin { get; set; } //初始设置最小值
        double OriginSetMax { get; set; } //初始设置最大值
        bool IsInt { get; set; }              //是否整数
        bool IsE { get; set; }             //数据显示格式是否是指数形式
        float MaxNumLength { get; set; }   //数值标                                           MaxNumLength在自动状态下的AutoTickCalc()方法中被更新,所以最好先调用
        AxisUnit Units { get; set; }//X轴单位
        bool IsReverse { get; set; }       //是否反向
        double ExactlySetMin { get; set; }//精确设置最小值
        double ExactlySetMax { get; set; }//精确设置最大值
        double LengthRate { get; set; }   //在单屏模式下,坐标长度比例


        bool IsUserRank { get; set; }//用户设置的值,刻度和颜色是否绑在一起
        /// <summary>
        /// Rank values, colours and notes are three separate arrays, and nothing here makes their
        /// lengths equal, so pairing them by index depends on keeping them aligned.
        /// </summary>
        double[] RankValue { get; set; }//刻度
        Color[] RankColor { get; set; }//颜色
        string[] RankComment{get;set;}//对颜色值的备注文本
        void AutoAxisSet(bool isPartZoom);//isPartZoom是否是部分缩放模式,不是时为全曲线缩放模式
        void CustomAxisSet();           //电厂定制模式
        void ExactlyBoundSet();//精确界限模式
        /// <summary>
        /// Both drawing methods take the same location, size, Graphics, length and onScreen
        /// arguments, with the Graphics supplied by the caller.
        /// </summary>
        void DrawTicksAndNum(Point location, int width, int height, Graphics g,int length, bool onScreen);//length电力云界面上曲线的长度+2*指定数量的像素
        void DrawlayRect(Point location, int width, int height, Graphics g, int length, bool onScreen);
       //提取出可显示在界面上的点,firstIndex和lastIndex为传入默认值时返回值分别为点点最大值和最小值的int类型逻辑坐标,否则原值传出lastPoint表示lastIndex所指的点在返回的值中的下标，beginPoint表示firstIndex所指的点在返回的值中的下标，如果起始点与终点下标相同,则返回值的长度为5
        //非部分缩放曲线不受坐标轴偏移量的影响
        List<double> ExtractDatas(List<double> value, ref int firstIndex, ref int lastIndex, ref int beginPoint, ref int lastPoint);
       //返回的结果为显示坐的逻辑参数经过m_Scale放大1000*1000倍后，证书部分不止位数时，去掉小数部分，形成新的逻辑数组
       List<float> LogicToDev(List<double> value);
       //逻辑值到设备值的转换
       float LogicToDev(double value);
       //设备值到逻辑值转换
       double DevToLogic(int deviceValue);
       //值是否在当前边界之内
       bool IsInBound(double value);
       /// <summary>
       /// Has the same signature shape as IsInBound; the interface states no relation between the
       /// two checks.
       /// </summary>
       bool IsNeedExpand(double value);
    }
}
