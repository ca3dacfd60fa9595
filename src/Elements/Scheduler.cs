/*
 * Draws a one-month calendar on a PictureBox. It has a column of week numbers, a row of day names
 * from Sunday to Saturday, and a 6×7 grid of day cells. The cells are backed by schedulerItems,
 * one SchedulerItem per grid position. Setting CurrentYear or CurrentMonth recomputes those items
 * through setSchedulerItems and triggers a repaint. Painting reads the items plus repetitionTable,
 * a per-day count set through setRepetitionTable. Mouse handlers map a point to a cell index with
 * the same geometry as painting, and a click marks one day as focused; getSelectedDay reads it
 * back. Until a year or month is assigned, every item has DayNumber 0, so all cells draw as blank.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MyApplication
{
    class Scheduler : PictureBox
    {
        /// <summary>
        /// The Graphics of the paint in progress; it is assigned at the start of Scheduler_Paint,
        /// and the draw helpers rely on it, so they work only during a paint.
        /// </summary>
        Graphics gfx;
        /// <summary>
        /// Width in pixels of the week-number column; the day grid starts 2 pixels to its right.
        /// </summary>
        int leftColumnWidth = 24;
        /// <summary>
        /// Height in pixels of the day-name row; the day grid starts 2 pixels below it.
        /// </summary>
        int topColumnHeight = 20;
        /// <summary>
        /// Count shown in each day cell, indexed by day of month minus one. Changing the month does
        /// not clear it.
        /// </summary>
        int[] repetitionTable = new int[31];
        int currentYear = 2008;
        int currentMonth = 1;
        Font normalFont;
        Font smallFont;
        Brush improperBrush;
        Brush properBrush;
        Brush currentdayBrush;
        Brush properBrushDisabled;
        Brush currentdayBrushDisabled;

        /// <summary>
        /// Grid cells in row-major order: index = row × 7 + column, column 0 being Sunday.
        /// </summary>
        internal List<SchedulerItem> schedulerItems;
        //-------------------------------------------------
        public Scheduler()
        {

            for (int i = 0; i < 31; i++)
            {
                repetitionTable[i] = 0;
            }

            schedulerItems = new List<SchedulerItem>();

            // 42 items cover 6 rows of 7 days, enough for any month layout.
            for (int i = 1; i <= 42; i++)
            {
                schedulerItems.Add(new SchedulerItem());
            }


            this.Paint += new PaintEventHandler(Scheduler_Paint);
            this.MouseMove += new MouseEventHandler(Scheduler_MouseMove);
            this.MouseLeave += new EventHandler(Scheduler_MouseLeave);
            this.MouseDown += new MouseEventHandler(Scheduler_MouseDown);

            normalFont = new Font("Tahoma", 9, FontStyle.Bold);
            smallFont = new Font("Tahoma", 7, FontStyle.Regular);

            this.improperBrush = new SolidBrush(Color.White);
            this.properBrush = new SolidBrush(Color.FromArgb(255, 255, 213));
            this.currentdayBrush = new SolidBrush(Color.FromArgb(255, 244, 188));
            this.properBrushDisabled = new SolidBrush(Color.FromArgb(249, 249, 249));
            this.currentdayBrushDisabled = new SolidBrush(Color.FromArgb(244, 244, 244));
 
        }

      
        //------------------------------------------------------- 
        public int CurrentYear
        {
            get
            {
                return currentYear;
            }
            set
            {
               
                    // Out-of-range years throw before anything changes; a valid year recomputes
                    // the cells and clears any focused day.
                    if (value < 2000 || value > 2200)
                  {
                  throw new Exception("Improper year !");
                  }
                    currentYear = value;
                    setSchedulerItems(schedulerItems);
                    this.Invalidate();

                
            }

        }
         //-------------------------------------------------------
        public int CurrentMonth
        {
            get
            {
                return currentMonth;
            }
            set
            {
               
                    // Months outside 1..12 throw and leave the current month unchanged; a valid
                    // month recomputes the cells and clears focus.
                    if (value < 1 || value > 12)
                  {
                  throw new Exception("Improper month !");
                  }
                    currentMonth = value;
                   setSchedulerItems(schedulerItems);
                    this.Invalidate();
                
                
            }
        }

        //-------------------------------------------------------
        private void Scheduler_Paint(object sender, PaintEventArgs e)
        {
            gfx = e.Graphics;
            gfx.SmoothingMode = SmoothingMode.AntiAlias;

            // Below 135 pixels in either dimension nothing is drawn.
            if (Width < 135 || Height < 135)
            {
                return;
            }

            Rectangle rect = new Rectangle(0, 0, Width, Height);
            rect.X = 0;
            rect.Width = leftColumnWidth;
            // Row height is (Height − 23) / 6 with integer division; for example Height 143 gives
            // 120 / 6 = 20.
            rect.Height = ((Height - (topColumnHeight + 3)) / 6);

            for (int i = 1; i <= 6; i++)
            {                    
                rect.Y = topColumnHeight + 2 + (i - 1) * rect.Height;
                // The date passed is the Monday of row i's Sunday-based week. For example, if the
                // month starts on a Wednesday (DayOfWeek 3), first + 1 − 3 is the Monday two days
                // earlier. That Monday is numbered with the current culture's calendar, using the
                // first-four-day rule and Monday as the first day.
                drawHeaderCell(rect, getWeekNumber(new DateTime(currentYear, currentMonth, 1).AddDays(7 * (i - 1) + 1 - (int)new DateTime(currentYear, currentMonth, 1).DayOfWeek)).ToString(CultureInfo.InvariantCulture));         
            }
                
            rect.Y = 0;
            rect.Height = topColumnHeight;
            // Column width is (Width − 27) / 7; for example Width 167 gives 140 / 7 = 20.
            rect.Width = (Width - (leftColumnWidth + 3)) / 7;
            for (int i = 1; i <= 7; i++)
            {
                rect.X = leftColumnWidth + 2 + (i - 1) * rect.Width;

                string dayName = getDayName(i - 1);
                drawHeaderCell(rect, dayName.ToString(CultureInfo.InvariantCulture));
            }
            
            rect.Height = ((Height - (topColumnHeight + 3)) / 6);
            rect.Width = (Width - (leftColumnWidth + 3)) / 7;

            // Cells are drawn row by row, so cellNumber matches the index scheme of schedulerItems
            // and getCellNumber.
            int cellNumber = 0;
            for (int j = 1; j <= 6; j++)
            {
                for (int i = 1; i <= 7; i++)
                {                    
                    rect.X = leftColumnWidth + 2 + (i - 1) * rect.Width;
                    rect.Y = topColumnHeight + 2 + (j - 1) * rect.Height;
                    drawCell(rect, cellNumber);
                    cellNumber++;
                }
            }
        }

        //--------------------------------------------------------
        private int getCellNumber(int eX, int eY)
        {
            int properClmWDT = (Width - (leftColumnWidth + 3)) / 7;
            int properRowHGT = (Height - (topColumnHeight + 3)) / 6;
            int cellNumber = -1;

            int relX = eX - (leftColumnWidth + 2);
            int relY = eY - (topColumnHeight + 2);

            int cX = -1;
            int cY = -1;
            // Points on or left of the grid's left edge, and a zero column width, leave cX at −1,
            // so the result is −1.
            if (relX > 0 && properClmWDT > 0)
            {
                cX = relX / properClmWDT;
            }
            if (relY > 0 && properRowHGT > 0)
            {
                cY = relY / properRowHGT;
            }

            // Points past the seventh column or sixth row also yield −1, which keeps callers
            // inside schedulerItems.
            if (cX > -1 && cX < 7 && cY > -1 && cY < 6)
            {
                cellNumber = cY * 7 + cX;
            }

            return cellNumber;
        }
        //-----------------------------------
        private void Scheduler_MouseMove(object sender, MouseEventArgs e)
        {

            int n = getCellNumber(e.X, e.Y);
            if (n > -1)
            {
                // The hand cursor appears only over cells that hold a day; blank padding cells
                // keep the default cursor.
                if (schedulerItems[n].DayNumber > 0)
                {
                    Cursor = Cursors.Hand;

                }
                else
                {

                    Cursor = Cursors.Default;
                }
            }
            else
            {
                Cursor = Cursors.Default;

            }

        }
        //---------------------------------------

        private void Scheduler_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }


        private void Scheduler_MouseDown(object sender, MouseEventArgs e)
        {
            int n = getCellNumber(e.X, e.Y);

            // Clicks on blank or outside cells are ignored. A valid click clears all focus first,
            // so at most one day is focused.
            if (n >= 0 && schedulerItems[n].DayNumber > 0)
            {
                resetFocused();
                schedulerItems[n].IsFocused = true; 
                this.Invalidate();

            }


        
               

        }

        //-------------------------------
        private string getDayName(int dayNumber)
        {
            // Index 0 is Sunday, matching the grid's first column and DayOfWeek numbering.
            string[] dayNames = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
            string returnValue = "";


            if (dayNumber < 0 || dayNumber > 6)
            {
                throw new Exception();
            }

            returnValue = dayNames[dayNumber];

            return returnValue;

        }

        //------------------------------------------------
        private void drawHeaderCell(Rectangle rect, string displayedString)
        {
           

            // Header cells get a light-to-grey vertical gradient with bold text centred by
            // measuring the string.
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(rect, Color.FromArgb(253, 253, 253), Color.FromArgb(212, 215, 220), LinearGradientMode.Vertical);

            gfx.FillRectangle(linearGradientBrush, rect);
            
            SizeF stringSize = gfx.MeasureString(displayedString , normalFont);

            float sX = stringSize.Width;
            float sY = stringSize.Height;

            gfx.DrawString(displayedString,
                      normalFont,
                      new SolidBrush(Color.Black),
                      rect.Left + (rect.Width / 2) -  sX/2,
                      rect.Top + (rect.Height / 2) - sY/2);


            gfx.DrawRectangle(new Pen(Color.Black), rect);
            
        }
        //-------------------------------------
        private void drawCell(Rectangle rect, int cellNumber)
        {

           
            // Day cells use the today colour or the normal colour, each with a paler variant when
            // the control is disabled; blank cells are filled white. The day number is drawn small
            // in the top-left corner.
            if (schedulerItems[cellNumber].DayNumber > 0)
            {
                if (schedulerItems[cellNumber].IsToday)
                {
                    if (this.Enabled)
                    {
                        gfx.FillRectangle(currentdayBrush, rect);
                    }
                    else
                    {
                        gfx.FillRectangle(currentdayBrushDisabled, rect);
                    }
                }
                else

                if (this.Enabled)
                {
                    gfx.FillRectangle(properBrush, rect);
                }
                else
                {
                    gfx.FillRectangle(properBrushDisabled, rect);
                }

                gfx.DrawString(schedulerItems[cellNumber].DayNumber.ToString(CultureInfo.InvariantCulture),
                      smallFont,
                      new SolidBrush(Color.Gray),
                      rect.Left + 2, rect.Top + 2);
            }
            else
            {

                gfx.FillRectangle(improperBrush, rect);
            }

            
            if (schedulerItems[cellNumber].DayNumber > 0)

            {
                // The centred figure is that day's repetitionTable entry; it is replaced by "-"
                // when the control is disabled or the day is before today.
                string number = repetitionTable[schedulerItems[cellNumber].DayNumber - 1].ToString(CultureInfo.InvariantCulture);

                if (!this.Enabled || !validDate(schedulerItems[cellNumber].DayNumber))
                {
                    number = "-";
                }

                SizeF stringSize = gfx.MeasureString(number, normalFont);
                float sX = stringSize.Width;
                float sY = stringSize.Height;



                gfx.DrawString(number,
                      normalFont,
                      new SolidBrush(Color.Navy),
                      rect.Left + rect.Width / 2 - sX / 2,
                      rect.Top + rect.Height / 2 - sY / 2);

            }

            gfx.DrawRectangle(new Pen(Color.Black), rect);

            // A focused day gets a second border 1 pixel inside the first.
            if (schedulerItems[cellNumber].IsFocused)
            {
                rect.Inflate(-1, -1);
                gfx.DrawRectangle(new Pen(Color.Black), rect);
            }
        }

        //---------------------------------------------
        private bool validDate(int dayNumber)
        {
            bool retValue = false;

            DateTime limitDate = DateTime.Now.Date;

            if (dayNumber < 1) return retValue;

            DateTime checkingDate = new DateTime(currentYear, currentMonth, dayNumber);
   
            if (checkingDate >= limitDate)
            {
                retValue = true;
            }

            return retValue;
            
        }
     
        //--------------------------------------------
        private void setSchedulerItems(List<SchedulerItem> schedulerItems)
        {


            DateTime monthStatDate = new DateTime(currentYear, this.CurrentMonth, 1);
            
            // The first day's DayOfWeek (Sunday = 0) is the count of leading blank cells; for
            // example, a month starting on Wednesday leaves cells 0–2 blank and puts day 1 in cell
            // 3.
            int weeksCount = ((int)monthStatDate.DayOfWeek) ;
                 
            int daysInMonth = DateTime.DaysInMonth(currentYear, this.CurrentMonth);
            

            int counter = 0;
            bool monthstarted = false;
            bool monthFinished = false;

            // Whole days from midnight on the 1st to now; for example, 15:00 on the 10th gives 9,
            // so counter 10 is marked as today. If now is in a later month, the value exceeds the
            // month length and no cell is marked.
            int daysSinceNow = (DateTime.Now - monthStatDate).Days;

            for (int i = 1; i <  42; i++)
            {

            // Every pass clears today and focus markers, so a month change drops the previous
            // selection.
            schedulerItems[i-1].IsToday = false;
            schedulerItems[i-1].IsFocused = false;

                if (i - 1 >= weeksCount)
                {
                    monthstarted = true;
                }


                if ((monthstarted == true) && (monthFinished == false))
                {
                    counter++;
                    // Once the counter passes the month length, it is reset to 0 and monthFinished
                    // stays set, so all later cells become blank (DayNumber 0).
                    if (counter > daysInMonth)
                    {
                        counter = 0;
                        monthFinished = true;
                    }
                    else
                    {
                        if (DateTime.Now > monthStatDate)
                        {
                            if (counter == daysSinceNow + 1)
                            {
                                schedulerItems[i - 1].IsToday = true;
                            }
                        }
                    }
                    schedulerItems[i - 1].DayNumber =counter;

                }
                else
                {
                    schedulerItems[i - 1].DayNumber = 0;
                }

                schedulerItems[i -1].DisplayedElement  = 0;
            }



            
              
        }

        //--------------------------------------------------
        public void setRepetitionTable(int numberOfElement, int value)
        {
            // Days are 1-based, 1..31; anything else throws without changing the table.
            if (numberOfElement < 1 || numberOfElement > 31)
            {
                throw new Exception("Invalid index !");
            }
            
            repetitionTable[numberOfElement - 1] = value;
        }
        //--------------------------------------------------
        internal void resetFocused()
        {
        
                    foreach (SchedulerItem s in schedulerItems)
                    {
                     s.IsFocused = false;
                    }
                    
        }
        //--------------------------------------------------
        public int getSelectedDay()
        {

            int returnValue = -1;

            // Returns the DayNumber of the last focused item, or −1 when nothing is focused.
            foreach (SchedulerItem s in schedulerItems)
            {
                if (s.IsFocused)
                {
                  returnValue = s.DayNumber;
                }
            }
        
            return returnValue;
        }
        //--------------------------------------------------
        private int getWeekNumber(DateTime dt)
        {
            CultureInfo ciCurr = CultureInfo.CurrentCulture;
            // Uses the current culture's calendar with the first-four-day rule and Monday as the
            // week start.
            int weekValue = ciCurr.Calendar.GetWeekOfYear( dt, CalendarWeekRule.FirstFourDayWeek,System.DayOfWeek.Monday);
            return weekValue;
        }

        //-------------------------------
        public void goRefresh()
        {
        this.Invalidate();
        }
        //-----------------------------
        public int getDaysInMonth()
        {
            // Based on the current year and month, not on the cells.
            int daysInMonth = DateTime.DaysInMonth(currentYear, CurrentMonth);
            return daysInMonth;
        }

    }
    //---------------------------------------------------------

    public class SchedulerItem
    {

        public SchedulerItem()
        {
            ProperDay = false;
            DayNumber = 0;
            IsToday = false;
            DisplayedElement = 0;
            IsFocused = false;
        }

        public bool ProperDay
        {
            get;
            set;
        }
        /// <summary>
        /// 0 marks a blank padding cell; 1..31 is the day of the shown month.
        /// </summary>
        public int DayNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Set by setSchedulerItems for the cell matching today; drawCell uses it to pick the today
        /// colour.
        /// </summary>
        public bool IsToday
        {
            get;
            set;
        }
        public int DisplayedElement
        {
            get;
            set;
        }
        /// <summary>
        /// Set by a click and cleared by resetFocused or a month/year change; drawCell draws an
        /// inner border for it.
        /// </summary>
        public bool IsFocused
        {
            get;
            set;
        }

    }
}
