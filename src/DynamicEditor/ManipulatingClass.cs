using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using MyApplication;
using DevExpress.XtraEditors;



namespace DynamicEditor
{
    // This class takes care of interactions with DynamicPanelElement elements.
    // A selected element becomes active. Active element can be also moved and resized.
    // This class is not a UserControl, it is not a part of the form. When user clicks a mouse on a DynamicPanelElement, 
    // the location of a mouse is passed to this class.

    class ManipulatingClass:IDisposable
    {

       
 
        #region Fields
        // minisquare edge length
        private const int miniSquareDimension = 7;

        /// <summary>
        /// Edge length of both the move mark and the edit mark.
        /// </summary>
        private const int moveMarkDimension = 16;

        // margins of picturepanel on the left (playarea between beginning of control and zero of design)
        public const int displayTopMargin = 16;
        /// <summary>
        /// Lowest client x and y allowed for an element's top-left while moving or resizing from
        /// the left or top.
        /// </summary>
        public const int displayLeftMargin = 8;

        // minimal size of an element
        private const int minElementWidth = 44;
        /// <summary>
        /// The resize branches never set a size below these values.
        /// </summary>
        private const int minElementHeight = 10;
        bool disposed;



        // All 8 minisquares, 4 side lines, movemark and editmark.
        private PictureBox[] pictures = new PictureBox[8];
        private PictureBox[] frames = new PictureBox[4];
        private PictureBox moveMark = new PictureBox();
        private PictureBox editMark = new PictureBox();

        // currently selected
        Ichangable currentlyActive;
        // a panel that we are working with (so we can easily add images and move them around
        XtraScrollableControl scrollableControl;
        /// <summary>
        /// Ticks do nothing but switch the mode off once this is false or the left button is up.
        /// </summary>
        bool resizingMode; // resizingMode when user clicks a mouse on one of minisquares. It is off after mouseup event.
        // current square that has a mode on
        Regions resizingRegion;

        // mouse position when we switched on manipulating mode. We later compare two positions and move (resize) element.
        int xStartResize;
        int yStartResize;
        // sizes of desktop area that we are allowed to use
        Rectangle availableArea;

        // timer that regularly repaints active element as long as user moves mouse
        System.Windows.Forms.Timer resizingTimer = null;

        // a function of a type AfterAction, called after an element was moved, resized or edited
        AfterAction doItAfterAction;
        #endregion

        #region Constructor
        public ManipulatingClass(XtraScrollableControl _scrollableControl, AfterAction afterAction)
        {
            // neccessary background information - scrollableControl where data live 
            scrollableControl = _scrollableControl;

            // function called after an action
            doItAfterAction = afterAction;

            // preparing objects and adding them to the scrollablecontrol
            pictures[(int)Regions.RegionTL] = prepareSquareTL();
            pictures[(int)Regions.RegionTM] = prepareSquareTM();
            pictures[(int)Regions.RegionTR] = prepareSquareTR();
            pictures[(int)Regions.RegionMR] = prepareSquareMR();
            pictures[(int)Regions.RegionBR] = prepareSquareBR();
            pictures[(int)Regions.RegionBM] = prepareSquareBM();
            pictures[(int)Regions.RegionBL] = prepareSquareBL();
            pictures[(int)Regions.RegionML] = prepareSquareML();
            // Added once and hidden; the same boxes are reused for every selection and only moved
            // and shown.
            for (int index = 0; index < 8; index++)
            {
                scrollableControl.Controls.Add(pictures[index]);
            }
            for (int index = 0; index < 4; index++)
            {
                frames[index] = prepareFrameImage();
                scrollableControl.Controls.Add(frames[index]);
            }
            moveMark = prepareMoveMark();
            scrollableControl.Controls.Add(moveMark);
            editMark = prepareEditMark();
            scrollableControl.Controls.Add(editMark);

            // timer
            resizingTimer = new System.Windows.Forms.Timer();
            resizingTimer.Enabled = false;
            // 20 ms gives about 50 updates per second while dragging.
            resizingTimer.Interval = 20;
            resizingTimer.Tick += new EventHandler(resizingTimer_Tick);
        }

        #endregion
        #region Properties
        /// <summary>
        /// Read from the main form on every access, so a change takes effect on the next tick.
        /// </summary>
        static bool SnapToGrid
        {
            get { return MyApplication.ProgramParameters.MainFormPointer.GetSnapToGridForManipulatingClass(); }
        }

        internal static int SnapTolerance
        {
            get { return MyApplication.ProgramParameters.MainFormPointer.GetSnapTolerance(); }
        }
        #endregion


        #region Selection and its maintenance
        // selects element (Ichangable).
        public void selectElement(Ichangable currentElement)
        {
            // we register a new element, show frames, squares, movemark and editmark
            currentlyActive = currentElement;
            if (currentlyActive!=null)
            {
                activateEditMode(currentlyActive);
            }
        }

        public Ichangable getSelectedElement()
        {
            return currentlyActive;
        }

        // after showing things like timeline, we have to recalculate positions of frames and marks
        public void selectedElementUpdateFrame()
        {
            if (currentlyActive!=null)
            {
                activateEditMode(currentlyActive);
            }
            else
            {
                deselect();
            }
        }

        // deselection - removing mediators and hiding other objects
        public void deselect()
        {
            currentlyActive = null;
            for (int index = 0; index < 8; index++)
            {
                pictures[index].Visible = false;
            }
            for (int index = 0; index < 4; index++)
            {
                frames[index].Visible = false;
            }
            moveMark.Visible = false;
            editMark.Visible = false;
        }

        #endregion

        #region Timer for resizing
        // resizing is implemented as a tick timer event
        private void resizingTimer_Tick(Object sender, EventArgs e)
        {
            /*  Resizes active element. Reacts on continuous move of a mouse cursor around:
            *  if we switched mouse up, function turns off the resizingmode and ends this function.
            *  otherwise, we get the current position of the mouse and update the position (begin of element) and size 
            *  of the element, according to the position and resizing region (one of outermost squares).
            */
            if ((!resizingMode) || (Control.MouseButtons != MouseButtons.Left)) // switched off mouse
            {
                turnOffResizingMode();
                return;
            }
            // this block gets mouse actual position
            int curX = Control.MousePosition.X;
            int curY = Control.MousePosition.Y;
            Point cur = new Point(curX, curY);
            // Skips work while the mouse is still; the start point is overwritten at the end of
            // every tick, so this compares with the previous tick, not with the original
            // mouse-down point.
            if ((curX == xStartResize) && (curY == yStartResize)) return;

            // depending on resizing desktop region
            // - move
            if (resizingRegion == Regions.RegionMove)
            {
                // The cursor's screen position is converted to panel client coordinates, which is
                // the space setPosition and the margins use.
                Point pos = scrollableControl.PointToClient(cur);
                int x = pos.X;
                int y = scrollableControl.PointToClient(cur).Y;
                if (SnapToGrid)
                {
                    // Rounds toward zero onto a multiple of the tolerance, e.g. 45 becomes 40 with
                    // tolerance 8. A negative value such as -5 becomes 0 because C# % keeps the
                    // sign of the dividend. SnapTolerance must be positive while snapping is on,
                    // because % by zero throws.
                    x -= x % SnapTolerance;
                    y -= y % SnapTolerance;
                }
                // The margin clamp runs after snapping, so the margin wins even when it is not a
                // multiple of the tolerance.
                if (x < displayLeftMargin) x = displayLeftMargin;
                if (y < displayTopMargin) y = displayTopMargin;
                currentlyActive.setPosition(x, y);
                activateEditMode(currentlyActive);
            }
            // - TL
            if (resizingRegion == Regions.RegionTL)
            {
                // The rectangle is re-read each tick, so each tick works from the element's
                // current bounds.
                Rectangle loc = currentlyActive.getLocationAndSize();
                int x = scrollableControl.PointToClient(cur).X;
                int y = scrollableControl.PointToClient(cur).Y;
                if (SnapToGrid)
                {
                    x -= x % SnapTolerance;
                    y -= y % SnapTolerance;
                }
                if (x < displayLeftMargin) x = displayLeftMargin;
                if (y < displayTopMargin) y = displayTopMargin;
                // Keeps the right edge fixed while the left edge follows the cursor. Example with
                // tolerance 8 and element (100,50,60,20): cursor (93,45) snaps to (88,40), giving
                // width 100-88+60 = 72 and height 50-40+20 = 30, so Right stays 160 and Bottom
                // stays 70.
                int wid = loc.Left - x + loc.Width;
                int hei = loc.Top - y + loc.Height;
                // When the width would drop below the minimum, x is pinned at Right minus the
                // minimum so the right edge still does not move. Example: snapped x 128 gives
                // width 32, so width becomes 44 and x becomes 160-44 = 116.
                if (wid < minElementWidth)
                {
                    wid = minElementWidth;
                    x = loc.Right - minElementWidth;
                }
                if (hei < minElementHeight)
                {
                    hei = minElementHeight;
                    y = loc.Bottom - minElementHeight;
                }
                currentlyActive.setPosition(x, y);
                currentlyActive.setSize(wid, hei);
                activateEditMode(currentlyActive);
            }
            // - TM
            if (resizingRegion == Regions.RegionTM)
            {
                Rectangle loc = currentlyActive.getLocationAndSize();
                int y = scrollableControl.PointToClient(cur).Y;
                if (SnapToGrid)
                {
                    y -= y % SnapTolerance;
                }
                // The top edge follows the cursor, and the height grows or shrinks so that the
                // bottom stays fixed.
                if (y < displayTopMargin) y = displayTopMargin;
                int hei = loc.Top - y + loc.Height;
                if (hei < minElementHeight)
                {
                    hei = minElementHeight;
                    y = loc.Bottom - minElementHeight;
                }
                currentlyActive.setPosition(loc.Left, y);
                currentlyActive.setSize(loc.Width, hei);
                activateEditMode(currentlyActive);
            }
            // - TR
            if (resizingRegion == Regions.RegionTR)
            {
                Rectangle loc = currentlyActive.getLocationAndSize();
                // The left edge stays fixed, so the width is taken from the cursor and snapped as
                // a width. The right edge therefore lands on Left plus a multiple of the
                // tolerance, not necessarily on a grid line.
                int wid = scrollableControl.PointToClient(cur).X - loc.Left;
                int y = scrollableControl.PointToClient(cur).Y;
                if (SnapToGrid)
                {
                    y -= y % SnapTolerance;
                }
                if (y < displayTopMargin) y = displayTopMargin;
                int hei = loc.Top - y + loc.Height;
                if (SnapToGrid)
                {
                    wid -= wid % SnapTolerance;
                }
                // No position correction is needed, unlike the top edge below, because the left
                // edge does not move.
                if (wid < minElementWidth) wid = minElementWidth;
                if (hei < minElementHeight)
                {
                    hei = minElementHeight;
                    y = loc.Bottom - minElementHeight;
                }
                currentlyActive.setPosition(loc.Left, y);
                currentlyActive.setSize(wid, hei);
                activateEditMode(currentlyActive);
            }
            // - MR
            if (resizingRegion == Regions.RegionMR)
            {
                Rectangle loc = currentlyActive.getLocationAndSize();
                int wid = scrollableControl.PointToClient(cur).X - loc.Left;
                if (SnapToGrid)
                {
                    wid -= wid % SnapTolerance;
                }
                // The position is passed unchanged; only the width follows the cursor.
                if (wid < minElementWidth) wid = minElementWidth;
                currentlyActive.setPosition(loc.Left, loc.Top);
                currentlyActive.setSize(wid, loc.Height);
                activateEditMode(currentlyActive);
            }
            // - BR
            if (resizingRegion == Regions.RegionBR)
            {
                Rectangle loc = currentlyActive.getLocationAndSize();
                int wid = scrollableControl.PointToClient(cur).X - loc.Left;
                // Both sizes come from the cursor relative to the fixed top-left. Example: loc
                // (100,50), cursor (175,83) gives 75 x 33; with tolerance 8 that is 72 x 32.
                int hei = scrollableControl.PointToClient(cur).Y - loc.Top;
                if (SnapToGrid)
                {
                    wid -= wid % SnapTolerance;
                    hei -= hei % SnapTolerance;
                }
                if (wid < minElementWidth) wid = minElementWidth;
                if (hei < minElementHeight) hei = minElementHeight;
                currentlyActive.setPosition(loc.Left, loc.Top);
                currentlyActive.setSize(wid, hei);
                activateEditMode(currentlyActive);
            }
            // - BM
            if (resizingRegion == Regions.RegionBM)
            {
                Rectangle loc = currentlyActive.getLocationAndSize();
                // The top edge is fixed, so the height is the cursor's distance below Top.
                int hei = scrollableControl.PointToClient(cur).Y - loc.Top;
                if (SnapToGrid)
                {
                    hei -= hei % SnapTolerance;
                }
                if (hei < minElementHeight) hei = minElementHeight;
                currentlyActive.setPosition(loc.Left, loc.Top);
                currentlyActive.setSize(loc.Width, hei);
                activateEditMode(currentlyActive);
            }
            // - BL
            if (resizingRegion == Regions.RegionBL)
            {
                Rectangle loc = currentlyActive.getLocationAndSize();
                int x = scrollableControl.PointToClient(cur).X;
                int hei = scrollableControl.PointToClient(cur).Y - loc.Top;
                if (SnapToGrid)
                {
                    x -= x % SnapTolerance;
                }
                if (x < displayLeftMargin) x = displayLeftMargin;
                // The same right-edge-preserving rule as the TL corner; the height is handled
                // separately afterwards because the top edge stays fixed.
                int wid = loc.Left - x + loc.Width;
                if (wid < minElementWidth)
                {
                    wid = minElementWidth;
                    x = loc.Right - minElementWidth;
                }
                if (SnapToGrid)
                {
                    hei -= hei % SnapTolerance;
                }
                if (hei < minElementHeight) hei = minElementHeight;
                currentlyActive.setPosition(x, loc.Top);
                currentlyActive.setSize(wid, hei);
                activateEditMode(currentlyActive);
            }
            // - ML
            if (resizingRegion == Regions.RegionML)
            {
                Rectangle loc = currentlyActive.getLocationAndSize();
                // The same right-edge rule as TL, on the x axis only.
                int x = scrollableControl.PointToClient(cur).X;
                if (SnapToGrid)
                {
                    x -= x % SnapTolerance;
                }
                if (x < displayLeftMargin) x = displayLeftMargin;
                int wid = loc.Left - x + loc.Width;
                if (wid < minElementWidth)
                {
                    wid = minElementWidth;
                    x = loc.Right - minElementWidth;
                }
                currentlyActive.setPosition(x, loc.Top);
                currentlyActive.setSize(wid, loc.Height);
                activateEditMode(currentlyActive);
            }

            xStartResize = curX;
            yStartResize = curY;
            // Repaints the whole panel so that areas uncovered by the moved or resized element are
            // redrawn.
            scrollableControl.Invalidate();
        }

        private void turnOffResizingMode()
        {
            // Restores the panel cursor; this runs from the tick, not from the MouseUp handler.
            resizingMode = false;
            resizingTimer.Enabled = false;
            scrollableControl.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region Auxiliary functions
        // sets available area. We don't want desktop elements out of the screen
        private void setAvailableArea()
        {
            Point start = new Point(0, 0);
            Size size = new Size(scrollableControl.Width, scrollableControl.Height);
            start = scrollableControl.PointToScreen(start);
            Point end = new Point(size.Width, size.Height);
            end = scrollableControl.PointToScreen(end);
            size.Width = end.X;
            size.Height = end.Y;
            availableArea.Location = start;
            availableArea.Size = size;
        }

        /// <summary>
        /// Returns the element's top-left in screen coordinates for warping the cursor.
        /// </summary>
        private Rectangle getActiveElementScreenCoordinates()
        {
            // for moving mouse when minisquare is clicked
            Rectangle size = currentlyActive.getLocationAndSize();
            Point start = new Point(size.Left, size.Top);
            start = scrollableControl.PointToScreen(start);
            Point end = new Point(size.Width, size.Height);
            end = scrollableControl.PointToScreen(end);
            size = new Rectangle(start.X, start.Y, end.X, end.Y);
            return size;
        }

        // gets coordinates for each minisquare and mark for move symbol
        private Rectangle getRegionCoordinates(Regions region)
        {
            // determines coordinates of local squares (moveMark and minisquares around active element
            Rectangle size = currentlyActive.getLocationAndSize();
            Rectangle rec = new Rectangle();
            if (region == Regions.RegionMove)
            {
                // move symbol (on the left size side of DynamicPanelControl
                rec.X = size.Left+3;
                // The mark sits fully above the element with a 1 px gap: Top-16-1. It is indented
                // 3 px from the element's left edge.
                rec.Y = (size.Top - moveMarkDimension-1);
                rec.Width = rec.Height = moveMarkDimension;
            }
            if (region == Regions.RegionEdit)
            {
                // edit symbol (on the right side of DynamicPanelControl
                rec.X = size.Right - moveMarkDimension - 3;
                rec.Y = (size.Top - moveMarkDimension - 1);
                rec.Width = rec.Height = moveMarkDimension;
            }            
            // Must stay after the move and edit branches, which measure from the unenlarged
            // element. The squares sit on a rectangle 8 px larger on every side. Example: element
            // (100,50,60,20) becomes (92,42,76,36), so TL is at (92,42).
            size.Inflate(8, 8);
            // define squares
            if (region == Regions.RegionTL)
            {
                rec.X = size.Left;
                rec.Y = size.Top;
                rec.Width = rec.Height = miniSquareDimension;
            }
            if (region == Regions.RegionTM)
            {
                // Centres the square on the edge midpoint using integer halves. Example: 92+38-3 =
                // 127.
                rec.X = size.Left + size.Width / 2 - miniSquareDimension / 2;
                rec.Y = size.Top;
                rec.Width = rec.Height = miniSquareDimension;
            }
            if (region == Regions.RegionTR)
            {
                // The extra -1 places the square one pixel inside the inflated Right. Example:
                // 92+76-7-1 = 160, so the square covers 160..166, while Right is 168.
                rec.X = size.Left + size.Width - miniSquareDimension-1;
                rec.Y = size.Top;
                rec.Width = rec.Height = miniSquareDimension;
            }
            if (region == Regions.RegionML)
            {
                rec.X = size.Left;
                rec.Y = size.Top + size.Height / 2 - miniSquareDimension / 2;
                rec.Width = rec.Height = miniSquareDimension;
            }
            if (region == Regions.RegionBL)
            {
                rec.X = size.Left;
                rec.Y = size.Top + size.Height - miniSquareDimension - 1;
                rec.Width = rec.Height = miniSquareDimension;
            }
            if (region == Regions.RegionBM)
            {
                rec.X = size.Left + size.Width / 2 - miniSquareDimension / 2;
                rec.Y = size.Top + size.Height - miniSquareDimension - 1;
                rec.Width = rec.Height = miniSquareDimension;
            }
            if (region == Regions.RegionBR)
            {
                rec.X = size.Left + size.Width - miniSquareDimension-1;
                rec.Y = size.Top + size.Height - miniSquareDimension - 1;
                rec.Width = rec.Height = miniSquareDimension;
            }
            if (region == Regions.RegionMR)
            {
                rec.X = size.Left + size.Width - miniSquareDimension-1;
                rec.Y = size.Top + size.Height / 2 - miniSquareDimension / 2;
                rec.Width = rec.Height = miniSquareDimension;
            }
            return rec;
        }

        // activating of edit mode = frames, 8 squares, moveMark and markEdit
        private void activateEditMode(Ichangable element)
        {
            // Frames, then squares, then marks: each calls BringToFront, so the later ones end up
            // on top.
            showFrames(element.getLocationAndSize());
            showSquares();
            showMoveMark();
            showEditMark();
        }
        #endregion

        #region Frame
        // shows frame around marked element
        private void showFrames(Rectangle rec)
        {
            // enlarge 3x (so we see frame when showing 8 minisquares
            rec.Inflate(3, 3);

            // we wants 4 plain, grey borders + colour set first
            frames[0].Left = rec.Left;
            frames[0].Top = rec.Top;
            frames[0].Width = rec.Width;
            frames[0].Height = 1;
            // Right and Bottom are exclusive edges, so the right and bottom lines sit one pixel
            // outside the inflated area.
            frames[1].Left = rec.Right;
            frames[1].Top = rec.Top;
            frames[1].Width = 1;
            frames[1].Height = rec.Height;
            frames[2].Left = rec.Left;
            frames[2].Top = rec.Bottom;
            frames[2].Width = rec.Width;
            frames[2].Height = 1;
            frames[3].Left = rec.Left;
            frames[3].Top = rec.Top;
            frames[3].Width = 1;
            frames[3].Height = rec.Height;

            for (int index = 0; index < 4; index++)
            {
                frames[index].Visible = true;
                // Raised again on every update so that elements in the panel cannot cover the
                // frame.
                frames[index].BringToFront();
            }
        }
        #endregion

        #region MoveMark
        // create the DynamicPanelElement object for the move Mark
        private void showMoveMark()
        {
            // defines the area for move mark
            Rectangle rec = getRegionCoordinates(Regions.RegionMove);

            moveMark.Left = rec.Left;
            moveMark.Top = rec.Top;
            // we have to bring it to front (because of background properties)
            moveMark.BringToFront();

            // picture is visible
            moveMark.Visible = true;
        }

        private PictureBox prepareMoveMark()
        {
            // we prepare moveMark for first time use
            PictureBox move = new PictureBox();
            move.Width = moveMarkDimension;
            move.Height = moveMarkDimension;
            move.Visible = false;
            move.Cursor = System.Windows.Forms.Cursors.SizeAll;
            move.Paint += new PaintEventHandler(movemarkPicture_Paint);
            move.MouseDown += new MouseEventHandler(movemark_MouseDown);
            move.MouseUp += new MouseEventHandler(movemark_MouseUp);
            return move;

        }

        /// <summary>
        /// Starts a move: records the start point, warps the cursor, switches on resizing mode with
        /// the move region, and starts the timer.
        /// </summary>
        private void movemark_MouseDown(object sender, MouseEventArgs e)
        {
            //activate resizing. We need a mouse position for resizing
            Point p = (sender as PictureBox).PointToScreen(new Point(e.X, e.Y));
            // The start point is the grab point, not the warped corner, so the first tick normally
            // sees a changed position and runs.
            xStartResize = p.X;
            yStartResize = p.Y;
            // put not in the area of element, but upper left end
            Rectangle activeRec = getActiveElementScreenCoordinates();
            // The move branch places the element's top-left at the cursor, so the cursor is warped
            // onto the element's top-left corner first; otherwise the element would jump by the
            // offset between the grab point and its corner on the first tick.
            System.Windows.Forms.Cursor.Position = new Point(activeRec.Left, activeRec.Top);

            setAvailableArea();
            resizingMode = true;
            resizingRegion = Regions.RegionMove;
            // scrollableControl is a panel, which can have ghost strokes all around by elements within (they are part of data, but not shown
            // ... this removes ghost strokes
            scrollableControl.AutoScrollMinSize = new Size(scrollableControl.DisplayRectangle.Width, scrollableControl.DisplayRectangle.Height);

            resizingTimer.Enabled = true;

        }

        /// <summary>
        /// Ends a move or resize from the mark or a square. The timer stops on its own next tick
        /// when the button is up.
        /// </summary>
        private void movemark_MouseUp(object sender, MouseEventArgs e)
        {
            // after movement is finished, ghost strokes are not needed any more
            scrollableControl.AutoScrollMinSize = new Size(0, 0);
            // we call some function to change Exploration window (or do anything else)
            if (doItAfterAction!=null)
            {
                doItAfterAction();
            }
        }


        // painting squares...
        private void movemarkPicture_Paint(object sender, PaintEventArgs e)
        {
            // drawing area
            Graphics area = e.Graphics;
            Pen blackPen = new Pen(Brushes.Black);
            PictureBox picture = sender as PictureBox;
            // space inside picturebox
            Rectangle space = new Rectangle(0, 0, picture.Width - 1, picture.Height - 1);

            // background (gruadation)
            LinearGradientBrush linearBrush = new LinearGradientBrush(space, Color.FromArgb(253, 253, 253), Color.FromArgb(212, 215, 220), LinearGradientMode.Vertical);
            // The gradient is built on the full box before the fill area is shrunk by one pixel,
            // so the gradient spans the whole mark.
            space.X += 1;
            space.Width -= 1;
            space.Y += 1;
            space.Height -= 1;
            area.FillRectangle(linearBrush, space);
            // background; thin border
            area.DrawLine(System.Drawing.Pens.Silver, space.Left + 1, space.Top, space.Right - 1, space.Top);
            area.DrawLine(System.Drawing.Pens.Silver, space.Left + 1, space.Bottom, space.Right - 1, space.Bottom);
            area.DrawLine(System.Drawing.Pens.Silver, space.Left, space.Top + 1, space.Left, space.Bottom - 1);
            area.DrawLine(System.Drawing.Pens.Silver, space.Right, space.Top + 1, space.Right, space.Bottom - 1);
            // background + moveMark: cross
            area.DrawLine(blackPen, space.Left + space.Width / 2, space.Top + 1, space.Left + space.Width / 2, space.Bottom - 1);
            // The horizontal stroke uses Width as a vertical offset, which is correct only because
            // the move mark is square.
            area.DrawLine(blackPen, space.Left + 1, space.Top + space.Width / 2, space.Right - 1, space.Top + space.Width / 2);
            // arrows: top
            area.DrawLine(blackPen, space.Left + space.Width / 2 - 1, space.Top + 2, space.Left + space.Width / 2 + 1, space.Top + 2);
            area.DrawLine(blackPen, space.Left + space.Width / 2 - 2, space.Top + 3, space.Left + space.Width / 2 + 2, space.Top + 3);
            // arrows: bottom
            area.DrawLine(blackPen, space.Left + space.Width / 2 - 1, space.Bottom - 2, space.Left + space.Width / 2 + 1, space.Bottom - 2);
            area.DrawLine(blackPen, space.Left + space.Width / 2 - 2, space.Bottom - 3, space.Left + space.Width / 2 + 2, space.Bottom - 3);
            // arrows: left
            area.DrawLine(blackPen, space.Left + 2, space.Top + space.Width / 2 - 1, space.Left + 2, space.Top + space.Width / 2 + 1);
            area.DrawLine(blackPen, space.Left + 3, space.Top + space.Width / 2 - 2, space.Left + 3, space.Top + space.Width / 2 + 2);
            // arrows: right
            area.DrawLine(blackPen, space.Right - 2, space.Top + space.Width / 2 - 1, space.Right - 2, space.Top + space.Width / 2 + 1);
            area.DrawLine(blackPen, space.Right - 3, space.Top + space.Width / 2 - 2, space.Right - 3, space.Top + space.Width / 2 + 2);

            blackPen.Dispose();
        }
        #endregion

        #region EditMark
        // create the DynamicPanelElement object for the edit Mark
        private void showEditMark()
        {
            // defines the area for edit mark
            Rectangle rec = getRegionCoordinates(Regions.RegionEdit);

            editMark.Left = rec.Left;
            editMark.Top = rec.Top;
            // we have to bring it to front (because of background properties)
            editMark.BringToFront();

            // picture is visible
            editMark.Visible = true;
        }

        private PictureBox prepareEditMark()
        {
            // we prepare editMark for first time use
            PictureBox edit = new PictureBox();
            edit.Width = moveMarkDimension;
            edit.Height = moveMarkDimension;
            edit.Visible = false;
            edit.Cursor = Cursors.Hand;
            edit.Paint += new PaintEventHandler(editmarkPicture_Paint);
            edit.Click += new EventHandler(editMark_Click);
            return edit;
        }

        /// <summary>
        /// Opens the element's edit form and then runs the after-action.
        /// </summary>
        private void editMark_Click(object sender, EventArgs e)
        {
            currentlyActive.activateEditForm();
            doItAfterAction();
        }


        // painting squares...
        private void editmarkPicture_Paint(object sender, PaintEventArgs e)
        {
            // drawing area
            Graphics area = e.Graphics;
            Pen blackPen = new Pen(Brushes.Black);
            PictureBox picture = sender as PictureBox;
            // space inside picturebox
            Rectangle space = new Rectangle(0, 0, picture.Width - 1, picture.Height - 1);

            // background (gruadation)
            LinearGradientBrush linearBrush = new LinearGradientBrush(space, Color.FromArgb(253, 253, 253), Color.FromArgb(212, 215, 220), LinearGradientMode.Vertical);
            space.X += 1;
            space.Width -= 1;
            space.Y += 1;
            space.Height -= 1;
            area.FillRectangle(linearBrush, space);

            // stripes
            area.DrawLine(Pens.Navy, space.Left+3, space.Top+4, space.Right-2, space.Top + 4);
            area.DrawLine(Pens.Navy, space.Left+3, space.Top+6, space.Right-4, space.Top + 6);
            area.DrawLine(Pens.Navy, space.Left+3, space.Top+8, space.Right-2, space.Top + 8);
            area.DrawLine(Pens.Navy, space.Left+3, space.Top+10, space.Right-4, space.Top + 10);


            blackPen.Dispose();
        }
        #endregion

        #region Squares

        // turning visibility of minisquares
        private void showSquares()
        {
            Rectangle coord = getRegionCoordinates(Regions.RegionTL);
            pictures[(int)Regions.RegionTL].Left = coord.Left;
            pictures[(int)Regions.RegionTL].Top = coord.Top;

            coord = getRegionCoordinates(Regions.RegionTR);
            pictures[(int)Regions.RegionTR].Left = coord.Left;
            pictures[(int)Regions.RegionTR].Top = coord.Top;

            coord = getRegionCoordinates(Regions.RegionBL);
            pictures[(int)Regions.RegionBL].Left = coord.Left;
            pictures[(int)Regions.RegionBL].Top = coord.Top;

            coord = getRegionCoordinates(Regions.RegionBR);
            pictures[(int)Regions.RegionBR].Left = coord.Left;
            pictures[(int)Regions.RegionBR].Top = coord.Top;

            coord = getRegionCoordinates(Regions.RegionTM);
            pictures[(int)Regions.RegionTM].Left = coord.Left;
            pictures[(int)Regions.RegionTM].Top = coord.Top;

            coord = getRegionCoordinates(Regions.RegionBM);
            pictures[(int)Regions.RegionBM].Left = coord.Left;
            pictures[(int)Regions.RegionBM].Top = coord.Top;

            coord = getRegionCoordinates(Regions.RegionML);
            pictures[(int)Regions.RegionML].Left = coord.Left;
            pictures[(int)Regions.RegionML].Top = coord.Top;

            coord = getRegionCoordinates(Regions.RegionMR);
            pictures[(int)Regions.RegionMR].Left = coord.Left;
            pictures[(int)Regions.RegionMR].Top = coord.Top;

            for (int index = 0; index < 8; index++)
            {
                pictures[index].BringToFront();
                pictures[index].Visible = true;
            }
        }

        // create the DynamicPanelElement objects for each of minisquare
        private PictureBox prepareSquareTL()
        {
            PictureBox square = prepareSquareImage();
            square.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            square.MouseDown += new MouseEventHandler(SquareTL_MouseDown);
            return square;
        }
        private void SquareTL_MouseDown(object sender, MouseEventArgs e)
        {
            resizingRegion = Regions.RegionTL;
            squareMouseDown(sender, e);
        }

        private PictureBox prepareSquareTM()
        {
            PictureBox square = prepareSquareImage();
            square.Cursor = System.Windows.Forms.Cursors.SizeNS;
            square.MouseDown += new MouseEventHandler(SquareTM_MouseDown);
            return square;
        }
        private void SquareTM_MouseDown(object sender, MouseEventArgs e)
        {
            resizingRegion = Regions.RegionTM;
            squareMouseDown(sender, e);
        }

        private PictureBox prepareSquareTR()
        {
            PictureBox square = prepareSquareImage();
            square.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            square.MouseDown += new MouseEventHandler(SquareTR_MouseDown);
            return square;
        }
        private void SquareTR_MouseDown(object sender, MouseEventArgs e)
        {
            resizingRegion = Regions.RegionTR;
            squareMouseDown(sender, e);
        }

        private PictureBox prepareSquareMR()
        {
            PictureBox square = prepareSquareImage();
            square.Cursor = System.Windows.Forms.Cursors.SizeWE;
            square.MouseDown += new MouseEventHandler(SquareMR_MouseDown);
            return square;
        }
        private void SquareMR_MouseDown(object sender, MouseEventArgs e)
        {
            resizingRegion = Regions.RegionMR;
            squareMouseDown(sender, e);
        }

        private PictureBox prepareSquareBR()
        {
            PictureBox square = prepareSquareImage();
            square.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            square.MouseDown += new MouseEventHandler(SquareBR_MouseDown);
            return square;
        }
        private void SquareBR_MouseDown(object sender, MouseEventArgs e)
        {
            resizingRegion = Regions.RegionBR;
            squareMouseDown(sender, e);
        }

        private PictureBox prepareSquareBM()
        {
            PictureBox square = prepareSquareImage();
            square.Cursor = System.Windows.Forms.Cursors.SizeNS;
            square.MouseDown += new MouseEventHandler(SquareBM_MouseDown);
            return square;
        }
        private void SquareBM_MouseDown(object sender, MouseEventArgs e)
        {
            resizingRegion = Regions.RegionBM;
            squareMouseDown(sender, e);
        }

        private PictureBox prepareSquareBL()
        {
            PictureBox square = prepareSquareImage();
            square.Cursor = System.Windows.Forms.Cursors.SizeNESW;
            square.MouseDown += new MouseEventHandler(SquareBL_MouseDown);
            return square;
        }
        private void SquareBL_MouseDown(object sender, MouseEventArgs e)
        {
            resizingRegion = Regions.RegionBL;
            squareMouseDown(sender, e);
        }

        private PictureBox prepareSquareML()
        {
            PictureBox square = prepareSquareImage();
            square.Cursor = System.Windows.Forms.Cursors.SizeWE;
            square.MouseDown += new MouseEventHandler(SquareML_MouseDown);
            return square;
        }

        private void SquareML_MouseDown(object sender, MouseEventArgs e)
        {
            resizingRegion = Regions.RegionML;
            squareMouseDown(sender, e);
        }


        /// <summary>
        /// Shared by all eight squares; the caller must set resizingRegion before calling it.
        /// </summary>
        private void squareMouseDown(object sender, MouseEventArgs e)
        {
            /* activates resizing mode for square stored in variable sender,
             * turns on resizingMode variable and starts a timer that begins to 
             * resize. From now my mouse will be instantly connected to a square, until
             * mouse up event is caught.
             */

            PictureBox picture = sender as PictureBox;

            // we need a starting position - set coordinates
            Point p = picture.PointToScreen(new Point(e.X, e.Y));
            xStartResize = p.X;
            yStartResize = p.Y;
            setAvailableArea();
            resizingMode = true;
            scrollableControl.AutoScrollMinSize = new Size(scrollableControl.DisplayRectangle.Width, scrollableControl.DisplayRectangle.Height);
            // Removing before adding keeps exactly one MouseUp handler per square across repeated
            // presses. Delegates compare equal by target and method, so the removal matches the
            // earlier add.
            picture.MouseUp -= new MouseEventHandler(movemark_MouseUp);
            // Squares get this handler only on their first press, so releasing a square also
            // resets the scroll size and runs the after-action.
            picture.MouseUp += new MouseEventHandler(movemark_MouseUp);
            resizingTimer.Enabled = true;
        }


        // minisquare image
        private PictureBox prepareSquareImage()
        {
            // we prepare a minisquare for first time use
            PictureBox square = new PictureBox();
            square.Width = miniSquareDimension;
            square.Height = miniSquareDimension;
            square.Visible = false;
            square.Paint += new PaintEventHandler(squarePicture_Paint);
            return square;

        }

        // painting squares...
        private void squarePicture_Paint(object sender, PaintEventArgs e)
        {
            // drawing area
            Graphics area = e.Graphics;
            // size of picture dedicated to a painting area
            PictureBox picture = sender as PictureBox;
            // space inside picturebox
            Rectangle space = new Rectangle(0, 0, picture.Width - 1, picture.Height - 1);
            // border
            area.DrawRectangle(Pens.Black, space);
            // inside
            space.X += 1;
            space.Width -= 1;
            space.Y += 1;
            space.Height -= 1;
            area.FillRectangle(Brushes.White, space);
        }
        #endregion
        #region Frames

        // frame image
        private PictureBox prepareFrameImage()
        {
            // we prepare a frame line for first time use
            PictureBox frame = new PictureBox();
            // A 1x1 placeholder; showFrames later sets each line to one pixel thick and the length
            // of a side.
            frame.Width = 1;
            frame.Height = 1;
            frame.Visible = false;
            frame.Paint += new PaintEventHandler(framePicture_Paint);
            return frame;

        }

        // painting frames...
        private void framePicture_Paint(object sender, PaintEventArgs e)
        {
            // drawing area
            Graphics area = e.Graphics;
            // size of picture dedicated to a painting area
            PictureBox picture = sender as PictureBox;
            // space inside picturebox
            Rectangle space = new Rectangle(0, 0, picture.Width, picture.Height);
            // border
            area.FillRectangle(Brushes.Gray, space);
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases the timer and all fourteen handle boxes. SuppressFinalize stops the finalizer
        /// from running after an explicit Dispose.
        /// </summary>
        public void Dispose()
        {
            if (resizingTimer!=null)
            {
                resizingTimer.Dispose();
                disposed = true;
            }
            for (int index = 0; index < 8; index++)
            {
                if (pictures[index] != null) pictures[index].Dispose();
            }
            for (int index = 0; index < 4; index++)
            {
                if (frames[index] != null) frames[index].Dispose();
            }
            if (moveMark!=null) moveMark.Dispose();
            if (editMark!=null) editMark.Dispose();
            GC.SuppressFinalize(this);
        }

        ~ManipulatingClass()
        {
            if (!disposed) Dispose();
        }
        #endregion
    }
}
