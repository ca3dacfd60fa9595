/*
 * Draws a WinForms chart of two integer series, EfficiencyList (red) and RetentionList (navy), as
 * smooth curves over a 0–100 percent grid, with a "sessions" label under the horizontal axis. Each
 * Paint first reserves a bottom band for that label and a left band for the axis numbers. It then
 * lays out a working rectangle whose bottom edge sits on the axis baseline and draws the grid and
 * both axis arrows. Last, it reduces each series to four values with getFactors and draws one
 * Bezier curve per series. Other code fills the lists, and the chart reads them only when it
 * repaints.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MyApplication
{
    class MemoChart : PictureBox
    {
        private const int rightMargin = 5;
        private const int topMargin = 5;

        Font normalFont;
        Font smallFont;

        /// <summary>
        /// Percent values read on every paint; values outside 0..100 are clamped when drawn, and an
        /// empty list draws no curve.
        /// </summary>
        internal List<int> EfficiencyList;
        internal List<int> RetentionList;
        
        public MemoChart()
        {
            Paint += new PaintEventHandler(MemoChart_Paint);

            normalFont = new Font("Tahoma", 9.0F, FontStyle.Bold);
            smallFont = new Font("Tahoma", 7.0F, FontStyle.Regular);

            EfficiencyList = new List<int>();
            EfficiencyList.Clear();

            RetentionList = new  List<int>();
            RetentionList.Clear();
        }

        void MemoChart_Paint(object sender, PaintEventArgs e)
        {
            Graphics gfx = e.Graphics;

            gfx.SmoothingMode = SmoothingMode.AntiAlias;

            // Below 135 px in either direction nothing at all is painted, not even the white
            // background.
            if (Width < 135 || Height < 135)
                return;

            Rectangle rect = new Rectangle(0, 0, Width, Height);
            gfx.FillRectangle(Brushes.White, rect);

            // Returns the height of the bottom band taken by the label; the axis baseline sits at
            // Height - (extraArea + 3).
            int extraArea = drawSessionsLabel(gfx);

            SizeF sfRate2 = gfx.MeasureString("100", smallFont);
            // The left band is wide enough for the widest label "100", plus 4 px, and the tick
            // labels are centred in it.
            int leftSpace = (int)sfRate2.Width + 4;
            // Top (35) plus height always equals Height - (extraArea + 3), so the working area's
            // bottom edge lies on the axis baseline; its right edge stays 15 px short of the arrow
            // tip.
            Rectangle workingArea = new Rectangle(leftSpace, 35, Width - (leftSpace + rightMargin) - 15, Height - (extraArea + 3 + topMargin) - 30);

            // Integer division can leave up to 9 px unused. Example: Height 200 and extraArea 20
            // give a working height of 142 and a spacing of 14, so the baseline is at 177, the top
            // grid line at 37 and the working area's top at 35.
            int spaceBetweenGrid = workingArea.Height / 10;
            int value = 0;
            for (int i = 0; i <= 10; i++)
            {
                gfx.DrawLine(Pens.Black, leftSpace - 2, (Height - (extraArea + 3)) - spaceBetweenGrid * i, leftSpace + 2, (Height - (extraArea + 3)) - spaceBetweenGrid * i);
                // Odd steps shade the band that runs from that grid line one spacing down, so the
                // shading alternates between bands.
                if (i % 2 == 1)
                    gfx.FillRectangle(new SolidBrush(Color.FromArgb(251, 251, 251)), leftSpace + 1, (Height - (extraArea + 3)) - spaceBetweenGrid * i, workingArea.Width, spaceBetweenGrid);

                value = i * 10;
                gfx.DrawString(value.ToString(System.Globalization.CultureInfo.InvariantCulture), smallFont, Brushes.Black, leftSpace / 2 - (gfx.MeasureString(value.ToString(System.Globalization.CultureInfo.InvariantCulture), smallFont)).Width / 2, (Height - (extraArea + 3)) - spaceBetweenGrid * i - (gfx.MeasureString(value.ToString(System.Globalization.CultureInfo.InvariantCulture), smallFont)).Height / 2);

                // The line at i = 0 is skipped because the black horizontal axis is drawn there.
                if (i > 0)
                    gfx.DrawLine(Pens.LightGray, leftSpace + 1, (Height - (extraArea + 3)) - spaceBetweenGrid * i, workingArea.Width + leftSpace + 1, (Height - (extraArea + 3)) - spaceBetweenGrid * i);
            }

            gfx.DrawLine(Pens.LightGray, workingArea.Width + leftSpace + 1, (Height - (extraArea + 3)) - spaceBetweenGrid * 10, workingArea.Width + leftSpace + 1, (Height - (extraArea + 3)));

            gfx.DrawString("%", normalFont, Brushes.Navy, leftSpace / 2 - (gfx.MeasureString("%", normalFont)).Width / 2, topMargin);

            // The y arguments of the arrow helpers count up from the bottom edge, so both arrows
            // start at the baseline; the vertical arrow's tip reaches topMargin.
            drawHorizontalArrow(gfx, Pens.Black, leftSpace, extraArea + 3, Width - (leftSpace + rightMargin));
            drawVerticalArrow(gfx, Pens.Black, leftSpace, extraArea + 3, Height - (extraArea + 3 + topMargin));

            // Retention is drawn second, so its curve lies over the efficiency curve where they
            // cross.
            drawEfficiencyGraph(gfx, workingArea);
            drawRetentionGraph(gfx, workingArea);
        }

        private int drawSessionsLabel(Graphics gfx)
        {
            String text = "sessions";

            SizeF sf = gfx.MeasureString(text, smallFont);

            Color color = Color.Navy;
            // The arrow starts 10 px left of the centred text and runs 20 px past its width, 6 px
            // above the bottom edge; the text is drawn 7 px above the bottom.
            drawHorizontalArrow(gfx, Pens.Navy, (int)(Width / 2 - sf.Width / 2) - 10, 6, (int)sf.Width + 20);
            gfx.DrawString(text, smallFont, new SolidBrush(color), Width / 2 - sf.Width / 2, Height - sf.Height - 7);

            return 8 + (int)sf.Height;
        }

        private void drawHorizontalArrow(Graphics gfx, Pen pen, int x, int y, int width)
        {
            // Turns the distance from the bottom into a screen coordinate; the arrowhead is a
            // triangle 9 px long and 4 px wide at the end of the line.
            y = Height - y;

            gfx.DrawLine(pen, x, y, x + width, y);

            Brush brush = new SolidBrush(pen.Color);
            Point[] points = { new Point(x + width, y), new Point(x + width - 9, y - 2), new Point(x + width - 9, y + 2) };
            gfx.FillPolygon(brush, points);
        }

        private void drawVerticalArrow(Graphics gfx, Pen pen, int x, int y, int height)
        {
            y = Height - y;

            gfx.DrawLine(pen, x, y, x, y - height);

            Brush brush = new SolidBrush(pen.Color);
            Point[] points = { new Point(x, y - height), new Point(x - 2, y - height + 9), new Point(x + 2, y - height + 9) };
            gfx.FillPolygon(brush, points);
        }

        /// <summary>
        /// Reduces a list to four values for the curve. With four or fewer items it picks items,
        /// repeating some; with more it averages four consecutive groups. Averages are truncated
        /// toward zero.
        /// </summary>
        void getFactors(List<int> list, ref int f1, ref int f2, ref int f3, ref int f4)
        {
            f1 = 0;
            f2 = 0;
            f3 = 0;
            f4 = 0;

            if (list.Count == 0)
                return;

            if (list.Count == 1)
            {
                f1 = list[0];
                f2 = list[0];
                f3 = list[0];
                f4 = list[0];
                return;
            }

            if (list.Count == 2)
            {
                f1 = list[0];
                f2 = list[0];
                f3 = list[1];
                f4 = list[1];
                return;
            }

            if (list.Count == 3)
            {
                f1 = list[0];
                f2 = list[1];
                f3 = list[1];
                f4 = list[2];
                return;
            }

            if (list.Count == 4)
            {
                f1 = list[0];
                f2 = list[1];
                f3 = list[2];
                f4 = list[3];
                return;
            }

            // Item i goes to group floor((i + 1) * rate) + 1, capped at 4. Example: 8 items give
            // rate 0.5 and groups of 1, 2, 2 and 3 items; 5 items give groups of 1, 1, 1 and 2.
            double rate = 4.0 / list.Count;

            int s1 = 0, s2 = 0, s3 = 0, s4 = 0;
            int c1 = 0, c2 = 0, c3 = 0, c4 = 0;

            for (int i = 0 ; i < list.Count ; i++)
            {
                if ((i + 1) * rate < 1.0)
                {
                    s1 += list[i];
                    c1++;
                }
                else if ((i + 1) * rate < 2.0)
                {
                    s2 += list[i];
                    c2++;
                }
                else if ((i + 1) * rate < 3.0)
                {
                    s3 += list[i];
                    c3++;
                }
                else
                {
                    s4 += list[i];
                    c4++;
                }
            }

            if (c1 > 0)
                f1 = (int)((double)s1 / (double)c1);

            if (c2 > 0)
                f2 = (int)((double)s2 / (double)c2);

            if (c3 > 0)
                f3 = (int)((double)s3 / (double)c3);

            if (c4 > 0)
                f4 = (int)((double)s4 / (double)c4);
        }

        private void drawEfficiencyGraph(Graphics gfx, Rectangle workingArea)
        {
            if ( EfficiencyList.Count <=0 )
                return;

            int[] factor = new int[4];

            getFactors(EfficiencyList, ref factor[0], ref factor[1], ref factor[2], ref factor[3]);

            // Rectangle is a struct, so shrinking it by 3 px on each side changes only this
            // method's copy and not the caller's.
            workingArea.Inflate(-3, -3); //Make working area little smaller

            // The four points sit at 0, 1/3, 2/3 and all of the width; 100% maps to the top.
            // Example: for a 300 × 100 area, a factor of 50 is placed 50 px below Top.
            float partWidth = workingArea.Width / 3.0F;
            float partHeight = workingArea.Height / 100.0F;

            Point[] points = new Point[4];
            for (int i = 0; i < 4; i++)
            {
                float x = factor[i];

                if ( x < 0)
                    x = 0;

                if ( x > 100 )
                    x = 100;

                x = x * partHeight;

                points[i] = new Point((int)(partWidth * i) + workingArea.Left, (int)(workingArea.Top + (workingArea.Height - x)));
            }

            Pen pen = new Pen(Color.FromArgb(200, Color.Red), 3);

            // With four points DrawBeziers draws one cubic curve: it passes through the first and
            // last factors, and the middle two only pull it as control points.
            gfx.DrawBeziers(pen, points);
        }

        private void drawRetentionGraph(Graphics gfx, Rectangle workingArea)
        {
            if (RetentionList.Count <= 0)
                return;

            int[] factor = new int[4];

            getFactors(RetentionList, ref factor[0], ref factor[1], ref factor[2], ref factor[3]);

            workingArea.Inflate(-3, -3); //Make working area little smaller

            float partWidth = workingArea.Width / 3.0F;
            float partHeight = workingArea.Height / 100.0F;

            Point[] points = new Point[4];
            for (int i = 0; i < 4; i++)
            {
                float x = factor[i];

                if (x < 0)
                    x = 0;

                if (x > 100)
                    x = 100;

                x = x * partHeight;

                points[i] = new Point((int)(partWidth * i) + workingArea.Left, (int)(workingArea.Top + (workingArea.Height - x)));
            }

            // Alpha 200 makes the 3 px line slightly translucent, so the grid shows through.
            Pen pen = new Pen(Color.FromArgb(200, Color.Navy), 3);

            gfx.DrawBeziers(pen, points);
        }
    }
}
