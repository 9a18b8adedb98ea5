/*
 * Draws a legend inside the comment's rectangle, with one horizontal row per graph line. Each row
 * shows a short stroke in the line's colour, with that line's marker shape centred on the stroke.
 * CommentLegend keeps the font, colour, text and rectangle handling of Comment and adds
 * DrawLengend, which callers give a Graphics and the lines to list. Every size comes from comRect
 * and the legend font, so comRect must already hold the legend's bounds before drawing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GraphControl.GraphElements;

namespace GraphControl.Comments
{
    public class CommentLegend : Comment
    {
        public CommentLegend(bool bMoveable, Font font, Color color, string text)
            : base(bMoveable, font, color, text)
        {
        }

        /// <summary>
        /// Row height is comRect.Height divided by displayLines.Count; an empty list draws nothing.
        /// Rows keep their slot even when a line is skipped, so hidden lines leave gaps.
        /// </summary>
        public void DrawLengend(Graphics g,List<GraphLine> displayLines)
        {
            if (displayLines.Count == 0)
                return;
            // fscale shrinks the swatch width and the square and circle markers to three quarters
            // of their base size; an 8 by 9 box becomes 6 by 6.75.
            float fscale = 0.75f;
            string[] strText = text.Split('\n');
            // With a comRect height of 60 and three lines, each row is 20 tall, so row 2 starts at
            // comRect.Top + 40.
            float fheight = comRect.Height / displayLines.Count;
            // The swatch width is three quarters of the width of "ab" in the legend font, so it
            // follows the font size rather than the width of comRect.
            float fwidth = g.MeasureString("ab", comFont).Width*fscale;
            for (int i = 0; i < displayLines.Count; i++)
            {
                // A line with IsDrawLengend false still uses its index i for the row offset, which
                // is why hidden lines leave gaps.
                if (displayLines[i].IsDrawLengend)
                {
                    // These pen and brush objects are made for each drawn row and disposed at the
                    // end of that row.
                    Pen pen = new Pen(displayLines[i].lineColor);
                    SolidBrush brushMark = new SolidBrush(displayLines[i].markColor);
                    Pen penMark = new Pen(displayLines[i].markColor);
                    // rect is this line's swatch cell: left-aligned in comRect, fheight tall and
                    // fwidth wide, with both truncated to int.
                    Rectangle rect = new Rectangle(comRect.Left,comRect.Top+(int)(fheight*i),(int)fwidth,(int)fheight);

                    // The stroke runs across the vertical middle of the cell, and each marker
                    // below is centred horizontally on it.
                    g.DrawLine(pen, rect.Left, rect.Top + rect.Height / 2, rect.Left + rect.Width, rect.Top + rect.Height / 2);
                    switch (displayLines[i].markStyle)
                    {
                        case PointStyle.none:
                            break;
                        case PointStyle.dot://点
                            // The dot is a 2 by 3 block pulled back one unit so that it sits over
                            // the centre point.
                            g.FillRectangle(brushMark, rect.Left + rect.Width / 2 - 1, rect.Top + rect.Height / 2 - 1, 2, 3);
                            break;
                        // Hollow markers first fill white, which covers the stroke underneath, and
                        // then draw the outline in the mark colour; filled markers skip the white
                        // pass.
                        case PointStyle.square_empty://空心方
                            // At fscale 0.75 the box is 6 wide starting 3 left of centre, and 6.75
                            // tall starting 3.75 above the midpoint.
                            g.FillRectangle(Brushes.White, rect.Left + rect.Width / 2 - 4f * fscale, rect.Top + rect.Height / 2 - 5f*fscale, 8f*fscale, 9f*fscale);
                            g.DrawRectangle(penMark, rect.Left + rect.Width / 2 - 4f*fscale, rect.Top + rect.Height / 2 - 5f*fscale, 8f*fscale, 9f*fscale);
                            break;
                        case PointStyle.square_filled://实心方
                            g.FillRectangle(brushMark, rect.Left + rect.Width / 2 - 4f*fscale, rect.Top + rect.Height / 2 - 5f*fscale, 8f*fscale, 9f*fscale);
                            break;
                        case PointStyle.cycle_empty://空心圆
                            // The circle's box starts 3 above the midpoint at fscale 0.75, with
                            // the same 6 by 6.75 size as the square.
                            g.FillEllipse(Brushes.White, rect.Left + rect.Width / 2 - 4f*fscale, rect.Top + rect.Height / 2 - 4f*fscale, 8f*fscale, 9f*fscale);
                            g.DrawEllipse(penMark,rect.Left + rect.Width / 2 - 4f*fscale, rect.Top + rect.Height / 2 - 4f*fscale, 8f*fscale, 9f*fscale);
                            break;
                        case PointStyle.cycle_filled://实心圆
                            g.FillEllipse(brushMark, rect.Left + rect.Width / 2 - 4f*fscale, rect.Top + rect.Height / 2 - 4 * fscale, 8 * fscale, 9 * fscale);
                            break;
                        // Triangles are sized from rect.Height, not fscale, so they grow with the
                        // row height; at height 20 the apex is at top+3, and the base is at top+14
                        // spanning about 11.5 on each side of centre.
                        case PointStyle.uptriangle_empty://空心上三角
                            PointF[] upTriangle = new PointF[3];
                            upTriangle[0] = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height * 0.15f);
                            upTriangle[1] = new PointF(rect.Left + rect.Width / 2 + 0.5774f * rect.Height, rect.Top + rect.Height / 2 + rect.Height * 0.3333f * 0.6f);
                            upTriangle[2] = new PointF(rect.Left + rect.Width / 2 - 0.5774f * rect.Height, rect.Top + rect.Height / 2 + rect.Height * 0.3333f * 0.6f);
                            g.FillPolygon(Brushes.White, upTriangle);
                            g.DrawPolygon(penMark, upTriangle);
                            break;
                        // The filled up triangle is a little larger than the hollow one: its apex
                        // is at 10 percent of the height and its base is lower, at 0.7 of a third
                        // below the middle.
                        case PointStyle.uptriangle_filled://实心上三角
                            PointF[] filledUpTriangle = new PointF[3];
                            filledUpTriangle[0] = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height * 0.1f);
                            filledUpTriangle[1] = new PointF(rect.Left + rect.Width / 2 + 0.5774f * rect.Height, rect.Top + rect.Height / 2 + rect.Height * 0.3333f * 0.7f);
                            filledUpTriangle[2] = new PointF(rect.Left + rect.Width / 2 - 0.5774f * rect.Height, rect.Top + rect.Height / 2 + rect.Height * 0.3333f * 0.7f);
                            g.FillPolygon(brushMark, filledUpTriangle);
                            break;
                        case PointStyle.downtriangle_empty://空心下三角
                            PointF[] downTriangle = new PointF[3];
                            // The down triangle has its flat edge on top; at height 20 that edge
                            // is at top+3 spanning 9.24 each side of centre, and the tip is at
                            // top+14.
                            downTriangle[0] = new PointF(rect.Left + rect.Width / 2 - rect.Height * 0.462f, rect.Top + rect.Height * 0.15f);
                            downTriangle[1] = new PointF(rect.Left + rect.Width / 2 + rect.Height * 0.462f, rect.Top + rect.Height * 0.15f);
                            downTriangle[2] = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height * 0.7f);
                            g.FillPolygon(Brushes.White, downTriangle);
                            g.DrawPolygon(penMark, downTriangle);
                            break;
                        case PointStyle.downtriangle_filled://实心下三角
                            PointF[] filledDownTriangle = new PointF[3];
                            filledDownTriangle[0] = new PointF(rect.Left + rect.Width / 2 - rect.Height * 0.462f, rect.Top + rect.Height * 0.1f);
                            filledDownTriangle[1] = new PointF(rect.Left + rect.Width / 2 + rect.Height * 0.462f, rect.Top + rect.Height * 0.1f);
                            filledDownTriangle[2] = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height * 0.8f);
                            g.FillPolygon(brushMark, filledDownTriangle);
                            break;
                        case PointStyle.diamond_empty://空心菱形
                            PointF[] diamond = new PointF[4];
                            // The hollow diamond has side vertices at mid-height, 0.35 of the
                            // height out from centre, its top at 15 percent, and its bottom on the
                            // cell's lower edge.
                            diamond[0] = new PointF(rect.Left + rect.Width / 2 - rect.Height * 0.7f / 2, rect.Top + rect.Height * 1f / 2);
                            diamond[1] = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height * 0.15f);
                            diamond[2] = new PointF(rect.Left + rect.Width / 2 + rect.Height * 0.7f / 2, rect.Top + rect.Height * 1f / 2);
                            diamond[3] = new PointF(rect.Left + rect.Width / 2, +rect.Top + rect.Height);
                            g.FillPolygon(Brushes.White, diamond);
                            g.DrawPolygon(penMark, diamond);
                            break;
                        case PointStyle.diamong_filled://实心菱形
                            PointF[] filledDiamond = new PointF[4];
                            // The filled diamond runs from 10 to 90 percent of the height, with
                            // side vertices 0.4 of the height from centre.
                            filledDiamond[0] = new PointF(rect.Left + rect.Width / 2 - rect.Height * 0.8f / 2, rect.Top + rect.Height * 1f / 2);
                            filledDiamond[1] = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height * 0.1f);
                            filledDiamond[2] = new PointF(rect.Left + rect.Width / 2 + rect.Height * 0.8f / 2, rect.Top + rect.Height * 1f / 2);
                            filledDiamond[3] = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height * 0.9f);
                            g.FillPolygon(brushMark, filledDiamond);
                            break;
                    }
                    pen.Dispose();
                    brushMark.Dispose();
                    penMark.Dispose();
                }
            }
        }
    }
}
