/*
 * Defines a movable text label drawn on a graph: its rectangle, font, colour and position, a
 * visibility switch, hit testing against a point, and a call that drops its curve references.
 */
using System.Drawing;

namespace GraphControl.Interface
{
    public interface IComment
    {
        Rectangle ComRect  {get;set;}      //名称矩形相对左上角的矩形,它的值显示方向默认为右上方
        Font ComFont { get; set; }            //字体
        Color ComColor { get; set; }         //单名称矩形的颜色
        PointF ComPointF { get; set; }        //名称矩形左上角相对于单图容器左上角的相对坐标点 
        bool IsMoveable { get; set; }     //是否可移动
        string Text { get; set; }
        bool IsUserSet { get; set; }      //是否用户设置是否搬动矩形框坐标
        bool IsRectVisiable { get; set; } //设置名称矩形显示控制

        void ConvertString(string text);         //可将string类型的值转成注释文本
        void DrawComment(Graphics g);            //绘出参数名称
        bool HitText(Point point);               //判断此注释文本矩形是否搬动
        void ClearElementList();                  //清除对曲线的引用
    }
}
