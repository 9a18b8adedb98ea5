/*
 * Holds one text annotation for a graph and draws it with GDI+, with superscript, subscript and
 * line breaks. ConvertString splits the raw text into typed runs in elementList. DrawComment walks
 * those runs, draws each at its offset from comPointF, and stores the bounding box it covered in
 * comRect. HitText then tests points against that stored box, so it follows the last successful
 * draw. The runs are rebuilt only by ConvertString, which the constructor calls; the Text setter
 * does not rebuild them.
 */
using System;
using System.Collections.Generic;
using GraphControl.Interface;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GraphControl
{
    /// <summary>
    /// 给整个图添加批注
    /// </summary>
    public class Comment : IComment
    {


        #region Element

        [Serializable]
        public enum StringType
        {
            NORMAL, SUPERSCRIPT, SUBSCIPT, CR
        }
        [Serializable]
        public class Element
        {
            public StringType strType;
            public string text;
        }

        #endregion

        #region 基本字段
        protected List<Element> elementList = new List<Element>();  //字符串前noraml 0,上标1，下标2，换行3
        protected Font comFont;                                   //批注字体
        protected Color comColor;                                 //批注颜色
        /// <summary>
        /// Reassigned at the end of each DrawComment. Before the first draw it is empty, and an
        /// empty Rectangle contains no point, so HitText returns false.
        /// </summary>
        protected Rectangle comRect = new Rectangle();            //批注所在区域
        /// <summary>
        /// Top-left point where drawing starts. DrawComment returns to its X after every line
        /// break, and the rectangle's origin is derived from it.
        /// </summary>
        protected PointF comPointF = new PointF(0, 0);            //批注位置
        protected bool isMoveable;                                //批注是否可移动
        protected string text; 
        protected bool isRectVisiable;
        protected bool isUserSet = false;
        #endregion

        #region 属性
        /// <summary>
        /// 批注区域
        /// </summary>
        public Rectangle ComRect
        {
            get { return comRect; }
            set { comRect = value; }
        }
        /// <summary>
        /// 批注字体
        /// </summary>
        public Font ComFont
        {
            get { return comFont; }
            set { comFont = value; }
        }
        /// <summary>
        /// 批注颜色
        /// </summary>
        public Color ComColor
        {
            get { return comColor; }
            set { comColor = value; }
        }
        /// <summary>
        /// 批注是否可以移动
        /// </summary>
        public bool IsMoveable
        {
            get { return isMoveable; }
            set { isMoveable = value; }
        }
        /// <summary>
        /// 批注text
        /// </summary>
        public string Text
        {
            get { return text; }
            // Only stores the string. The runs that are drawn come from elementList, so
            // ConvertString must be called afterwards for the new text to appear.
            set { text = value; }
        }

        /// <summary>
        /// 批注相对于绘图区得位置
        /// </summary>
        public PointF ComPointF
        {
            get { return comPointF; }
            set { comPointF = value; }
        }


        /// <summary>
        /// 指定批注区域是否可见
        /// </summary>
        public bool IsRectVisiable
        {
            get { return isRectVisiable; }
            set { isRectVisiable = value; }
        }

        /// <summary>
        /// 是否手动设置过重绘区域。
        /// 
        /// 如果手动设置过，重画的时候就重新计算剪裁区域。
        /// 
        /// 目前手动设置过的有:
        /// 第一次画图自动布局的时候手动设置重绘区域
        /// 批注的位置修改
        /// </summary>
        public bool IsUserSet
        {
            get { return isUserSet; }
            set { isUserSet = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Comment(bool bMoveable, Font font, Color color, string text)
        {
            // The text is parsed at once, so DrawComment can draw straight after construction. A
            // null or empty text leaves elementList empty, and nothing is drawn.
            isMoveable = bMoveable;
            comFont = font;
            comColor = color;
            this.text = text;
            ConvertString(this.text);
        }
        #endregion

        /// <summary>
        /// 将字符串分组，以便绘图的时候设置绘制的字体的大小
        /// </summary>
        /// <param name="text"></param>
        public void ConvertString(string text)
        {
            #region
            // A null or empty string returns before the Clear, so the previous runs stay in place
            // and are still drawn.
            if (text == null || text.Length == 0) return;
            elementList.Clear();
            // ele is the run being filled. Characters are appended to it until a marker or line
            // break closes it and adds it to the list.
            Element ele = new Element();
            ele.strType = StringType.NORMAL;
            foreach (char c in text)
            {
                switch (c)
                {
                    // A line break ends the current run, script or normal. A CR element follows
                    // it, and then a fresh normal run starts.
                    case '\n':
                        elementList.Add(ele);
                        ele = new Element();
                        ele.text = null;
                        ele.strType = StringType.CR;
                        elementList.Add(ele);
                        ele = new Element();
                        ele.strType = StringType.NORMAL;
                        ele.text = null;
                        continue;
                    // '^' opens a superscript from normal text and ends a subscript back to
                    // normal; inside a superscript it is kept as a literal character. "x^2~y"
                    // gives normal "x", superscript "2", normal "y", while "x^2^y" gives normal
                    // "x" and superscript "2^y".
                    case '^':     // 以上表示上标
                        if (ele.strType == StringType.SUBSCIPT)
                        {
                            elementList.Add(ele);
                            ele = new Element();
                            ele.strType = StringType.NORMAL;
                            ele.text = "";
                        }
                        else if (ele.strType == StringType.NORMAL)
                        {
                            elementList.Add(ele);
                            ele = new Element();
                            ele.strType = StringType.SUPERSCRIPT;
                            ele.text = "";
                        }
                        else
                        {
                            ele.text += c.ToString();
                        }
                        continue;
                    // '~' works the other way round: it opens a subscript from normal text and
                    // ends a superscript, so "H~2^O" gives normal "H", subscript "2", normal "O".
                    // A '~' inside a subscript is kept as text, and going straight from
                    // superscript to subscript only returns to normal.
                    case '~':     // 以上表示下标
                        if (ele.strType == StringType.SUPERSCRIPT)
                        {
                            elementList.Add(ele);
                            ele = new Element();
                            ele.strType = StringType.NORMAL;
                            ele.text = "";
                        }
                        else if (ele.strType == StringType.NORMAL)
                        {
                            elementList.Add(ele);
                            ele = new Element();
                            ele.strType = StringType.SUBSCIPT;
                            ele.text = "";
                        }
                        else
                        {
                            ele.text += c.ToString();
                        }
                        continue;
                }

                // Every other character, '\r' included, is appended to the current run.
                ele.text += c.ToString();
            }

            // The run still open at the end, script or normal, is appended as the last element.
            elementList.Add(ele);

            // Walks backwards so RemoveAt does not shift entries still to be checked. Only runs
            // whose text is exactly "" are removed, such as the empty normal run left when a
            // string ends right after a closing marker ("x^2~"). Runs with null text, every CR
            // among them, stay.
            for (int i = elementList.Count - 1; i >= 0; i--)
            {
                if (elementList[i].text == "") elementList.RemoveAt(i);
            }
            #endregion
        }

        /// <summary>
        /// 画批注
        /// 
        /// 批注字符串格式解释：
        /// dd 表示d
        /// d^d 表示上标
        /// d~d 表示下标
        /// </summary>
        /// <param name="g"></param>
        public virtual void DrawComment(Graphics g)
        {
            #region 
            // An empty list draws nothing and leaves comRect as it was.
            if (elementList == null || elementList.Count == 0) return;

            // Any exception inside this block is swallowed. If it happens before comRect is
            // assigned, the old box stays and HitText keeps using it.
            try
            {
                PointF point = new PointF();
                point.X = comPointF.X;
                point.Y = comPointF.Y;
                  
                  // Fonts are built per call from comFont. Scripts use 60% of its size, so 10pt
                  // text gets 6pt scripts.
                  Font font = new Font(comFont.FontFamily,comFont.Size, comFont.Style);
                  Font scriptFont = new Font(comFont.FontFamily, comFont.Size * 0.6f);
                  SolidBrush brush = new SolidBrush(comColor);


                // x1 stays 0. y1 collects the upward shift of superscripts so the rectangle's top
                // can rise above comPointF.Y. height starts at one line of the main font.
                float x1 = 0;
                float y1 = 0;
                float width = 0;
                float height = font.Height;
                float lineWidth =0;

                PointF pointTemp = new PointF();
                pointTemp.X = point.X;
                pointTemp.Y = point.Y;

                #region 根据上标下标绘制批注
                // Runs are laid out left to right in list order. pointTemp tracks the drawing
                // position and lineWidth the width of the current line.
                foreach (Element ele in elementList)
                {
                    switch (ele.strType)
                    {
                        case StringType.CR:
                            {
                                // A line break moves down one full line and returns to the left
                                // edge. lineWidth resets, so width ends up as the widest line.
                                pointTemp.Y += font.Height;
                                pointTemp.X = point.X;
                                lineWidth = 0;
                                height += font.Height;
                                break;
                            }
                        case StringType.NORMAL:
                            {
                                g.DrawString(ele.text, font, brush, pointTemp);
                                // A normal run advances by its typographic width plus a gap of one
                                // sixth of the script font's height, done in integer division, so
                                // a height of 12 gives 2. The same amount goes into lineWidth so
                                // the rectangle matches what was drawn.
                                pointTemp.X = pointTemp.X + g.MeasureString(ele.text, font, Int32.MaxValue, StringFormat.GenericTypographic).Width + scriptFont.Height / 6;
                                lineWidth += g.MeasureString(ele.text, font, Int32.MaxValue, StringFormat.GenericTypographic).Width + scriptFont.Height / 6;
                                if (lineWidth > width) width = lineWidth;
                                break;
                            }
                        case StringType.SUBSCIPT:
                            {
                                // font.Height is an int, so with a height of 20 the subscript is
                                // drawn 15 pixels lower. Y is then restored so the next run stays
                                // on the line. Each subscript run adds a full script-font height
                                // to height, even when several share a line.
                                pointTemp.Y += font.Height * 3 / 4;
                                g.DrawString(ele.text, scriptFont, brush, pointTemp);
                                pointTemp.X = pointTemp.X + g.MeasureString(ele.text, scriptFont, Int32.MaxValue, StringFormat.GenericTypographic).Width;
                                pointTemp.Y -= font.Height * 3 / 4;
                                lineWidth += g.MeasureString(ele.text, scriptFont, Int32.MaxValue, StringFormat.GenericTypographic).Width;
                                height += scriptFont.Height;
                                if (lineWidth > width) width = lineWidth;
                                break;
                            }
                        case StringType.SUPERSCRIPT:
                            {
                                // Superscripts are raised by font.Height / 8, which is 2 pixels
                                // for a height of 20, and restored afterwards. y1 and height
                                // change by that amount for every superscript run, so two
                                // superscripts move the rectangle's top up 4 and make it 4 taller.
                                pointTemp.Y -= font.Height / 8;
                                g.DrawString(ele.text, scriptFont, brush, pointTemp);
                                pointTemp.X = pointTemp.X + g.MeasureString(ele.text, scriptFont, Int32.MaxValue, StringFormat.GenericTypographic).Width;
                                pointTemp.Y += font.Height / 8;
                                lineWidth += g.MeasureString(ele.text, scriptFont, Int32.MaxValue, StringFormat.GenericTypographic).Width;
                                y1 -= font.Height / 8;
                                height += font.Height / 8;
                                if (lineWidth > width) width = lineWidth;
                                break;
                            }
                    }
                }
                #endregion
                // Adds a 4 pixel margin to the right of the widest line.
                width += 4;

                // For a single line "x^2" drawn at (10, 20) with font height 20, the rectangle
                // starts at (10, 18) and is 22 high.
                comRect = new Rectangle((int)(x1 + point.X), (int)(y1 + point.Y), (int)width, (int)height);

                // These are per-call objects, so disposing them leaves comFont untouched.
                font.Dispose();
                scriptFont.Dispose();
                brush.Dispose();
            }
            catch { }//any exception occured while drawing, just ignore it

            #endregion
        }
        /// <summary>
        /// 查询点是否在批准区域上
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public bool HitText(Point point)
        {
            // A comment that is not movable never reports a hit, wherever the point is. Otherwise
            // the test uses the box stored by the last DrawComment.
            if (!isMoveable)
                return false;
            else
            {
                return comRect.Contains(point);
            }
        }

        /// <summary>
        /// 重新计算批注字符布局
        /// </summary>
        public void ClearElementList()
        {
            // After clearing, DrawComment draws nothing and comRect keeps its last value until
            // ConvertString fills the list again.
            elementList.Clear();
        }

    }
}
