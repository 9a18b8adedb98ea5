/*
 * Draws a vertical axis title that reads from bottom to top, and stores the screen rectangle it
 * covered in ComRect. The title is built from an element list holding plain text runs, subscripts,
 * superscripts and line breaks. DrawComment lays these out in a rotated frame anchored at
 * comPointF while it tracks the widest line and the total height. It then maps those extents back
 * into an unrotated rectangle. Position only stores the AxisPosition passed to the constructor.
 */
using System.Drawing;

namespace GraphControl.Comments
{
    public class CommentYTitle : Comment
    {
        private AxisPosition position;

        /// <summary>
        /// 位置，上侧、下侧或其它
        /// </summary>
        public AxisPosition Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="font">字体</param>
        /// <param name="color">颜色</param>
        /// <param name="text">文本信息</param>
        public CommentYTitle(bool bMoveable, Font font, Color color, string text,AxisPosition position)
            : base(bMoveable, font, color, text)
        {
            this.position = position;
            this.text = text;
        }

        /// <summary>
        /// 绘制评论
        /// </summary>
        /// <param name="g">Graphics 类对象</param>
        public override void DrawComment(Graphics g)
        {
            // When elementList is null, nothing is drawn and ComRect keeps its previous value.
            if (elementList == null)
                return;

            // Any exception while drawing is swallowed, so ComRect is not updated for that call.
            try
            {
                PointF pointF=new PointF();
                pointF.X = comPointF.X;
                pointF.Y = comPointF.Y;
                Font font = new Font(comFont.FontFamily, comFont.Size, comFont.Style);
                Font smallFont = new Font(comFont.FontFamily, comFont.Size * 0.6f);
                SolidBrush brush = new SolidBrush(comColor);

                float comX = 0;
                float comY = 0;
                float comW = 0;
                // comH starts at one line height and grows with each line break and script
                // element; comW tracks the longest line along the text direction.
                float comH = font.Height;
                float comH1 = 0;

                // After translating and then rotating by 270, local +X points up the screen and
                // local +Y points right, so every position below is in that rotated frame.
                g.TranslateTransform(pointF.X, pointF.Y);
                g.RotateTransform(270);
                PointF txtPointF = new PointF(0, 0);
                foreach (Element element in elementList)
                {
                    switch (element.strType)
                    {
                        case StringType.CR:
                            // A line break starts the next line one font height further along
                            // local Y, which is to the right on screen.
                            txtPointF.Y += font.Height;
                            txtPointF.X = 0;
                            comH1 = 0;
                            comH += font.Height;
                            break;
                        case StringType.NORMAL:
                            g.DrawString(element.text, font, brush, txtPointF);
                            // The pen advances by the run's typographic width plus a gap of a
                            // sixth of the small font's height.
                            txtPointF.X = txtPointF.X + g.MeasureString(element.text, font, int.MaxValue, StringFormat.GenericTypographic).Width +smallFont.Height/6;
                            comH1 = txtPointF.X;
                            if (comH1 > comW)
                                comW = comH1;
                            break;
                        case StringType.SUBSCIPT:
                            // Integer arithmetic sets the drop: font.Height 16 gives 14, and 15
                            // gives 13 (105/8); Y is restored after the draw so the next run
                            // returns to the baseline.
                            txtPointF.Y +=font.Height* 7 / 8;
                            g.DrawString(element.text, smallFont, brush, txtPointF);
                            // The advance subtracts smallFont.Height, so the next run starts back
                            // inside the subscript's measured width.
                            txtPointF.X = txtPointF.X + g.MeasureString(element.text, smallFont, int.MaxValue, StringFormat.GenericTypographic).Width -smallFont.Height ;
                            txtPointF.Y -=font.Height* 7 / 8;
                            comH1 = txtPointF.X ;
                            comH += smallFont.Height;
                            if (comH1 > comW)
                                comW = comH1;
                            break;
                        case StringType.SUPERSCRIPT:
                            // Superscripts rise by font.Height/8 (2 for height 16), and comY moves
                            // by the same amount so the rectangle's left edge shifts with them.
                            txtPointF.Y -= font.Height/8;
                            g.DrawString(element.text, smallFont, brush, txtPointF);
                            txtPointF.X = txtPointF.X + g.MeasureString(element.text, smallFont, int.MaxValue, StringFormat.GenericTypographic).Width;
                            txtPointF.Y += font.Height/8 ;
                            comH1 = txtPointF.X;
                            comY -= font.Height / 8;
                            comH += font.Size*1f/8;
                            if (comH1 > comW)
                                comW = comH1;
                            break;
                    }
                }
                // The transform is reset before ComRect is computed, so later drawing on g is not
                // rotated.
                g.ResetTransform();
                comW += 4;
                // The text grows upward from the anchor, so top is the anchor Y minus comW; with
                // anchor (50,300), comW 120 after padding and comH 16, the result is
                // (50,180,16,120).
                ComRect = new Rectangle((int)(comY + pointF.X), (int)(-comX - comW + pointF.Y),
                    (int)(comH), (int)comW);

                font.Dispose();
                smallFont.Dispose();
                brush.Dispose();
            }
            catch { } 
        }
    }
}
