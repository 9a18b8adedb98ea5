/*
 * Wraps raw GDI calls to draw temporary marks, such as rectangles, locator lines, focus crosses,
 * anchor points and cursors, in XOR mode. In that mode each pixel becomes the pen or brush color
 * XOR the existing color, so drawing the same shape again with the same arguments restores the
 * original pixels. Each public method takes the device context from the Graphics, sets R2_XORPEN,
 * selects a pen (and a brush where shapes are drawn), draws, reselects the previous objects and
 * releases the context. Between GetHdc and ReleaseHdc the Graphics must not be used for GDI+
 * drawing.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace GraphControl
{
    public class GDIXORLib
    {
        /// <summary>
        /// GDI32 entry points: handles pass as IntPtr and colors as COLORREF ints built by RGB.
        /// </summary>
        [DllImport("GDI32.dll")]
        private static extern int SetROP2(IntPtr hdc, int enDrawMode);

        [DllImport("GDI32.dll")]
        private static extern IntPtr CreatePen(int enPenStyle, int nWidth, int crColor);

        [DllImport("GDI32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        [DllImport("GDI32.dll")]
        private static extern IntPtr CreateSolidBrush(int crColor);

        [DllImport("GDI32.dll")]
        private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hObject);

        [DllImport("GDI32.dll")]
        private static extern void Rectangle(IntPtr hdc, int X1, int Y1, int X2, int Y2);

        [DllImport("GDI32.dll")]
        private static extern IntPtr GetStockObject(int brStyle);

        [DllImport("GDI32.dll")]
        private static extern void MoveToEx(IntPtr hdc, int x1, int y1, IntPtr lppoint);

        [DllImport("GDI32.dll")]
        private static extern bool LineTo(IntPtr hdc, int x1, int y1);

        [DllImport("GDI32.dll")]
        private static extern bool Ellipse(IntPtr hdc, int xLeft, int yTop, int xRight, int yBottom);


        /// <summary>
        /// Pen styles for CreatePen: 2 gives a dotted pen and 0 a solid one.
        /// </summary>
        const int DotPen = 2;
        const int SolidPen = 0;
        /// <summary>
        /// Mix mode for SetROP2: 7 combines pen color and screen with XOR.
        /// </summary>
        static int R2_XORPEN = 7;//7 
        /// <summary>
        /// Stock object index of the hollow brush, selected so rectangles are outlined and not
        /// filled.
        /// </summary>
        static int NULL_BRUSH = 5;//5
        static int BLACK_PEN = 0;//0

        /// <summary>
        /// Packs a COLORREF as 0x00BBGGRR, with red in the low byte and blue in the third. RGB(255,
        /// 0, 127) is 255 + 127 × 65536 = 8323327.
        /// </summary>
        private static int RGB(int R, int G, int B)
        {
            return R | (G << 8) | (B << 16);
        }

        /// <summary>
        /// 
        ///  Wrapper Function which makes a DrawRectangle() GDI call.on given 
        ///  param.
        /// 
        /// </summary>
        /// <param name="g"></param>
        /// <param name="X1"></param>
        /// <param name="Y1"></param>
        /// <param name="X2"></param>
        /// <param name="Y2"></param>
        /// <param name="bComment"></param>
        public static void DrawXORRectangle(Graphics g, int X1, int Y1, int X2, int Y2, bool bComment)
        {
            IntPtr hdc = g.GetHdc();
            // With bComment the outline is drawn twice, first with the dotted black pen and then
            // with a dotted green one; otherwise only the black pass is made.
            if (bComment)  
            {
                IntPtr hPenBkgd = CreatePen(DotPen, 1, RGB(0, 255, 0));
                IntPtr hPenLine = CreatePen(DotPen, 1, RGB(0, 0, 0));

                SetROP2(hdc, R2_XORPEN);
                IntPtr hPenOld = SelectObject(hdc, hPenLine);
                IntPtr hBrushOld = SelectObject(hdc, GetStockObject(NULL_BRUSH));
                Rectangle(hdc, X1, Y1, X2, Y2);

                SelectObject(hdc, hPenBkgd);
                Rectangle(hdc, X1, Y1, X2, Y2);

                SelectObject(hdc, hBrushOld);
                SelectObject(hdc, hPenOld);

                DeleteObject(hPenLine);
                DeleteObject(hPenBkgd);
                DeleteObject(hBrushOld);
            }
            else
            {
                IntPtr hPenLine = CreatePen(DotPen, 1, RGB(0, 0, 0));

                SetROP2(hdc, R2_XORPEN);
                IntPtr hPenOld = SelectObject(hdc, hPenLine);
                IntPtr hBrushOld = SelectObject(hdc, GetStockObject(NULL_BRUSH));
                Rectangle(hdc, X1, Y1, X2, Y2);

                SelectObject(hdc, hBrushOld);
                SelectObject(hdc, hPenOld);

                DeleteObject(hPenLine);
                DeleteObject(hBrushOld);
            }
            g.ReleaseHdc(hdc);
        }
        /// <summary>
        /// 画笔
        ///  Wrapper Function which makes a DrawRectangle() GDI call
        ///  and if its just undraw the old rectangle
        /// </summary>
        /// <param name="g"></param>
        /// <param name="X1"></param>
        /// <param name="Y1"></param>
        /// <param name="X2"></param>
        /// <param name="Y2"></param>
        public static void DrawXORRectangle2(Graphics g, int X1, int Y1, int X2, int Y2)
        {
            IntPtr hdc = g.GetHdc();
            SetROP2(hdc, R2_XORPEN);
            // Uses the stock black pen under XOR mode, and the hollow brush so that only the outline
            // is drawn. Stock objects and the device context's own are not deleted.
            IntPtr hOldPen = SelectObject(hdc, GetStockObject(BLACK_PEN));
            IntPtr hOldBrush = SelectObject(hdc, GetStockObject(NULL_BRUSH));
            Rectangle(hdc, X1, Y1, X2, Y2);
            SelectObject(hdc, hOldBrush);
            SelectObject(hdc, hOldPen);
            g.ReleaseHdc(hdc);
        }
        /// <summary>
        /// 鼠标定位线
        /// </summary>
        /// <param name="g"></param>
        /// <param name="x_x1"></param>
        /// <param name="x_y1"></param>
        /// <param name="x_x2"></param>
        /// <param name="x_y2"></param>
        /// <param name="y_x1"></param>
        /// <param name="y_y1"></param>
        /// <param name="y_x2"></param>
        /// <param name="y_y2"></param>
        public static void DrawXORLocator(Graphics g, int x_x1, int x_y1, int x_x2, int x_y2, int y_x1, int y_y1, int y_x2, int y_y2)
        {
            // Draws two separate segments: the first from (x_x1, x_y1) to (x_x2, x_y2), the second
            // from the y_ coordinates. Passing IntPtr.Zero to MoveToEx skips returning the
            // previous position.
            IntPtr hdc = g.GetHdc();
            IntPtr hPenLine = CreatePen(DotPen, 1, RGB(0, 0, 0));

            SetROP2(hdc, R2_XORPEN);
            IntPtr hPenOld = SelectObject(hdc, hPenLine);
            MoveToEx(hdc, x_x1, x_y1, IntPtr.Zero);
            LineTo(hdc, x_x2, x_y2);

            MoveToEx(hdc, y_x1, y_y1, IntPtr.Zero);
            LineTo(hdc, y_x2, y_y2);
            SelectObject(hdc, hPenOld);

            DeleteObject(hPenLine);
            g.ReleaseHdc(hdc);
        }
        /// <summary>
        /// 绘制线
        /// </summary>
        /// <param name="g"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        public static void DrawXORLine(Graphics g, Point startPoint, Point endPoint)
        {
            IntPtr hdc = g.GetHdc();
            // A 1 pixel solid pen in RGB(0, 255, 255). XOR with this color flips the green and
            // blue channels of every pixel under the line.
            IntPtr hPenLine = CreatePen(SolidPen, 1, RGB(0, 255, 255));

            SetROP2(hdc, R2_XORPEN);
            IntPtr hPenOld = SelectObject(hdc, hPenLine);
            MoveToEx(hdc, startPoint.X, startPoint.Y, IntPtr.Zero);
            LineTo(hdc, endPoint.X, endPoint.Y);
            SelectObject(hdc, hPenOld);

            DeleteObject(hPenLine);
            g.ReleaseHdc(hdc);
        }

        /// <summary>
        /// 关闭区域的线
        /// </summary>
        /// <param name="g"></param>
        /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        public static void DrawXORLine2(Graphics g, Point startPoint, Point endPoint)
        {
            IntPtr hdc = g.GetHdc();
            // A 4 pixel solid pen, thicker than the other lines here. Drawing it again with the
            // same endpoints erases it.
            IntPtr hPenLine = CreatePen(SolidPen, 4, RGB(255, 0, 127));

            SetROP2(hdc, R2_XORPEN);
            IntPtr hPenOld = SelectObject(hdc, hPenLine);
            MoveToEx(hdc, startPoint.X, startPoint.Y, IntPtr.Zero);
            LineTo(hdc, endPoint.X, endPoint.Y);
            SelectObject(hdc, hPenOld);

            DeleteObject(hPenLine);
            g.ReleaseHdc(hdc);
        }

        /// <summary>
        /// 画焦点圆圈
        /// </summary>
        /// <param name="g"></param>
        /// <param name="center"></param>
        public static void DrawXORFocus(Graphics g, Point center)
        {
            IntPtr hdc = g.GetHdc();
            // XOR with a white pen inverts every pixel that the cross and the circle's outline
            // cover.
            IntPtr hPenLine = CreatePen(SolidPen, 1, RGB(255, 255, 255));
            IntPtr hBrushLine = CreateSolidBrush(RGB(0, 0, 0));
            SetROP2(hdc, R2_XORPEN);
            IntPtr hOldPen = SelectObject(hdc, hPenLine);
            IntPtr hOldBrush = SelectObject(hdc, hBrushLine);

            // Each arm reaches 50 pixels from the center, making the cross 100 wide and 100 high.
            // The circle's box is 10 pixels across, centered on the point.
            MoveToEx(hdc, center.X - 50, center.Y, IntPtr.Zero);
            LineTo(hdc, center.X + 50, center.Y);
            MoveToEx(hdc, center.X, center.Y - 50, IntPtr.Zero);
            LineTo(hdc, center.X, center.Y + 50);
            Ellipse(hdc, center.X - 5, center.Y - 5, center.X + 5, center.Y + 5);

            SelectObject(hdc, hOldPen);
            SelectObject(hdc, hOldBrush);
            DeleteObject(hPenLine);
            DeleteObject(hBrushLine);
            g.ReleaseHdc(hdc);
        }
        /// <summary>
        /// 画锚定点
        /// </summary>
        /// <param name="g"></param>
        /// <param name="center"></param>
        public static void DrawXORPoint(Graphics g, Point center)
        {

            IntPtr hdc = g.GetHdc();
            IntPtr hPenLine = CreatePen(SolidPen, 3, RGB(200, 200, 0));
            IntPtr hBrushLine = CreateSolidBrush(RGB(200, 200, 0));
            SetROP2(hdc, R2_XORPEN);
            IntPtr hOldPen = SelectObject(hdc, hPenLine);
            IntPtr hOldBrush = SelectObject(hdc, hBrushLine);

            // The box runs from 2 pixels before to 6 pixels past the point, so the 8 pixel mark is
            // centered at (X + 2, Y + 2).
            Ellipse(hdc, center.X - 2, center.Y - 2, center.X + 6, center.Y + 6);


            SelectObject(hdc, hOldPen);
            SelectObject(hdc, hOldBrush);
            DeleteObject(hPenLine);
            DeleteObject(hBrushLine);
            g.ReleaseHdc(hdc);
        }
        /// <summary>
        /// 绘制游标
        /// </summary>
        /// <param name="pointCursor"></param>
        public static void DrawXORCursor(Graphics g, Point pointCursor, bool isBeginPoint)
        {

            // Spans from 4 before to 6 past the point on each axis: a 10 pixel square centered 1
            // pixel right of and below the point.
            int x1 = pointCursor.X - 4, x2 = pointCursor.X + 6;
            int y1 = pointCursor.Y - 4, y2 = pointCursor.Y + 6;

            IntPtr hdc = g.GetHdc();
            IntPtr hPenLine;
            // The outline color tells a begin cursor (cyan) from the other cursor (yellow). Both
            // are filled with magenta.
            if (isBeginPoint)
            {
                hPenLine = CreatePen(SolidPen, 1, RGB(0, 255, 255));
            }
            else
            {
                hPenLine = CreatePen(SolidPen, 1, RGB(255, 255, 0));
            }
            IntPtr hBrushLine = CreateSolidBrush(RGB(255, 0, 255));
            SetROP2(hdc, R2_XORPEN);
            IntPtr hOldPen = SelectObject(hdc, hPenLine);
            IntPtr hOldBrush = SelectObject(hdc, hBrushLine);
            Rectangle(hdc, x1, y1, x2, y2);

            SelectObject(hdc, hOldPen);
            SelectObject(hdc, hOldBrush);
            DeleteObject(hPenLine);
            DeleteObject(hBrushLine);
            g.ReleaseHdc(hdc);
        }
    }
}
