/*
 * PictureBox that paints Repetitions, Learned and ToLearn as blue, red and yellow pie sectors
 * sized by each count's share of their sum. Each setter stores its value and calls Invalidate, so
 * Paint redraws from current fields; a sum of zero or less draws three equal grey sectors instead.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MyApplication
{
    class PieDiagram : PictureBox
    {
        public PieDiagram()
        {
            Paint += new PaintEventHandler(PieDiagram_Paint);
        }

        private int repetitions;
        private int learned;
        private int toLearn;

        /// <summary>
        /// Invalidate only marks the control for repainting, so setting several properties in a row
        /// does not paint between assignments.
        /// </summary>
        public int Repetitions
        {
            get { return repetitions; }
            set
            {
                repetitions = value;
                Invalidate();
            }
        }

        public int Learned
        {
            get { return learned; }
            set
            {
                learned = value;
                Invalidate();
            }
        }

        public int ToLearn
        {
            get { return toLearn; }
            set
            {
                toLearn = value;
                Invalidate();
            }
        }

        void PieDiagram_Paint(object sender, PaintEventArgs e)
        {
            float startDegree = 0;
            float lenghtDegree = 0;

            // The side is the smaller of Width and Height so the pie stays circular. Example: 120
            // by 80 gives 80, minus 2 is 78, and the rectangle is (60 - 39, 40 - 39, 78, 78), that
            // is (21, 1, 78, 78).
            int sizeOfDiagram = Width;
            if (Height < sizeOfDiagram)
            {
                sizeOfDiagram = Height; // wysokoœæ i szerokoœæ powinny byæ takie same - wykres jest kwadratowy
            }

            // Leaves a pixel of margin on each side; stops on a side of zero or less, since a
            // LinearGradientBrush cannot be built from an empty rectangle.
            sizeOfDiagram -= 2; // rozmiar wykresu
            if (sizeOfDiagram <= 0)
            {
                return;
            }

            LinearGradientBrush blueBrush, redBrush, yellowBrush, gray1Brush, gray2Brush, gray3Brush;
            Rectangle r = new Rectangle(Width / 2 - sizeOfDiagram / 2, Height / 2 - sizeOfDiagram / 2,
                sizeOfDiagram, sizeOfDiagram);

            blueBrush = new LinearGradientBrush(r, Color.FromArgb(92, 131, 180), Color.FromArgb(138, 186, 255), LinearGradientMode.Horizontal);
            redBrush = new LinearGradientBrush(r, Color.FromArgb(207, 93, 96), Color.FromArgb(255, 115, 119), LinearGradientMode.Horizontal);
            yellowBrush = new LinearGradientBrush(r, Color.FromArgb(207, 157, 78), Color.FromArgb(255, 194, 97), LinearGradientMode.Horizontal);
            gray1Brush = new LinearGradientBrush(r, Color.FromArgb(211, 211, 211), Color.FromArgb(216, 216, 216), LinearGradientMode.Horizontal);
            gray2Brush = new LinearGradientBrush(r, Color.FromArgb(232, 232, 232), Color.FromArgb(237, 237, 237), LinearGradientMode.Horizontal);
            gray3Brush = new LinearGradientBrush(r, Color.FromArgb(244, 244, 244), Color.FromArgb(249, 249, 249), LinearGradientMode.Horizontal);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias; // wyg³adzanie k¹ta obrazka

            int sum = repetitions + learned + toLearn;
            if (sum > 0)
            {
                // Angles are in degrees, clockwise from the positive x axis. Example: counts 2, 1,
                // 1 give sum 4, so sweeps of 180, 90 and 90 starting at 0, 180 and 270.
                lenghtDegree = ((float)repetitions / (float)sum) * 360;
                if (lenghtDegree > 360)
                {
                    lenghtDegree = 360;
                }
                g.FillPie(blueBrush, r, startDegree, lenghtDegree);

                // Assignment suffices because the first sector began at 0; the third start adds to
                // it.
                startDegree = lenghtDegree;
                lenghtDegree = ((float)learned / (float)sum) * 360;
                if (lenghtDegree > 360)
                {
                    lenghtDegree = 360;
                }
                g.FillPie(redBrush, r, startDegree, lenghtDegree);

                startDegree += lenghtDegree;
                lenghtDegree = ((float)toLearn / (float)sum) * 360;
                if (lenghtDegree > 360)
                {
                    lenghtDegree = 360;
                }
                g.FillPie(yellowBrush, r, startDegree, lenghtDegree);
            }
            else
            {
                // je¿eli wszystkie wartoœci równe 0, to rysujemy 3 sektory w odcieniach szaroœci

                g.FillPie(gray1Brush, r, 0, 120);
                g.FillPie(gray2Brush, r, 120, 120);
                g.FillPie(gray3Brush, r, 240, 120);
            }
        }
    }
}
