/*
 * Lets the user shape a cubic Bezier curve on a square grid. Eight trackbars hold the x and y
 * pixel coordinates of the four control points, and the paint handler reads them to draw the grid,
 * the curve and one coloured dot per point. A mouse press within a few pixels of a point sets that
 * point's flag. Mouse moves then write the cursor position into its two trackbars and repaint, and
 * releasing the button clears all flags. Buttons and context-menu dialogs change the grid size,
 * cell size and pen width through static fields, and ResizeForm then recomputes the window size
 * and trackbar ranges.
 */
#region Project specific using statements
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Text;
#endregion

namespace BezierCurves
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Pixel size of one grid cell; the grid spacing, window size and trackbar ranges all scale
		/// with it.
		/// </summary>
		static int sizeOfcell = 15;
		/// <summary>
		/// Kept equal to sizeOfcell (see CellSizeDialog); DrawGrid starts its line end-point
		/// counters here, and ResizeForm adds it to the client height as a bottom margin.
		/// </summary>
		static int deltaOfcell = 15;
		static float pensSize = 1;
		/// <summary>
		/// Number of grid lines each way; rows and columns are always changed together, so the grid
		/// stays square, and button2 will not take them below 31.
		/// </summary>
		static int rowInput = 33;
		static int colInput = 33;
        /// <summary>
        /// Hit-test tolerance in pixels: a click counts on a point when it is within 3 pixels on
        /// both axes, a 7 by 7 box around it.
        /// </summary>
        static int error = 3;
        /// <summary>
        /// One builder shared by every DisplayCoordinates call to format label text.
        /// </summary>
        static StringBuilder coordinates = new StringBuilder();

        Point mouseLocation = new Point();
        /// <summary>
        /// True from a press that hits a control point until the mouse button is released;
        /// MouseMove acts only while it is set.
        /// </summary>
        bool movingControlPoint;
        /// <summary>
        /// These flags say which point is being dragged; IsControlPoint sets at most one per press
        /// and MouseUp clears them all.
        /// </summary>
        bool controlPoint1;
        bool controlPoint2;
        bool controlPoint3;
        bool controlPoint4;

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.TrackBar trackBar2;
		private System.Windows.Forms.TrackBar trackBar3;
		private System.Windows.Forms.TrackBar trackBar4;
		private System.Windows.Forms.TrackBar trackBar5;
		private System.Windows.Forms.TrackBar trackBar6;
		private System.Windows.Forms.TrackBar trackBar7;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblControlPoint1;
		private System.Windows.Forms.Label lblControlPoint2;
		private System.Windows.Forms.Label lblControlPoint3;
		private System.Windows.Forms.Label lblControlPoint4;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.TrackBar trackBar8;

		public Form1()
		{
			InitializeComponent();
            
			// Double buffering, with all painting done in WM_PAINT, avoids flicker, since every
			// drag step calls Invalidate and repaints the whole grid.
			SetStyle(ControlStyles.DoubleBuffer,true);
			SetStyle(ControlStyles.AllPaintingInWmPaint,true);
			SetStyle(ControlStyles.UserPaint,true);   
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private int FindMax(int num1, int num2)
		{
			if (num1 > num2)
				return num1;
			else if (num2 > num1)
				return num2;
			else 
				return -1;
		}

		/// <summary>
		/// Draws colInput horizontal and rowInput vertical lines, one cell apart, starting one cell
		/// in from the top-left; the first and last line each way are thicker and darker to frame
		/// the grid.
		/// </summary>
		private void DrawGrid(System.Windows.Forms.PaintEventArgs e)
		{
			//Create a backing variable for X and Y	
			Pen pensGrid = new Pen(System.Drawing.Color.LightGray);
			int rowIndex;
			int colIndex;
			// These counters give the far end of each line and match sizeOfcell * index only
			// because deltaOfcell equals sizeOfcell, e.g. index 2 gives 15 + 15 = 30 = 15 * 2,
			// which keeps the lines straight.
			int sumOfy = deltaOfcell;
			int sumOfx = deltaOfcell;
            
			//Draw all of the points along the rows
			for (colIndex = 1; colIndex <= colInput; colIndex++)
			{
				if (colIndex != 1 && colIndex != rowInput)
				{
					// One pen is reused for every line, so its width and colour are reset on each
					// pass; otherwise the border style would carry over to inner lines.
					pensGrid.Width = 1;
					pensGrid.Color = Color.LightGray;
				}
				else
				{
					pensGrid.Width = 2;
					pensGrid.Color = Color.DarkGray;
				}
				e.Graphics.DrawLine(pensGrid,sizeOfcell,sizeOfcell * colIndex,sizeOfcell * colInput,sumOfy);
				sumOfy += sizeOfcell;
			}
			
			//Draw all of the points along the columns
			for (rowIndex = 1; rowIndex <= rowInput; rowIndex++)
			{
				if (rowIndex != 1 && rowIndex != rowInput)
				{
					pensGrid.Width = 1;
					pensGrid.Color = Color.LightGray;
				}
				else
				{
					pensGrid.Width = 2;
					pensGrid.Color = Color.DarkGray;
				}
				e.Graphics.DrawLine(pensGrid,sizeOfcell * rowIndex,sizeOfcell,sumOfx,sizeOfcell * rowInput);
				sumOfx += sizeOfcell;
			}
            pensGrid.Dispose();
		}

		/// <summary>
		/// Must run after any change to sizeOfcell, rowInput or colInput. With the defaults the
		/// client area becomes 33 * 15 + 150 = 645 wide and 15 * 33 + 15 = 510 high, and each
		/// trackbar runs from 16 to 495, the same bounds the mouse handlers check.
		/// </summary>
		private void ResizeForm(int deltaOfCell)
		{
			//Resize the cells of the form
			ClientSize = new Size(colInput * sizeOfcell + 150, sizeOfcell * rowInput + deltaOfcell);
			Invalidate();

            // Resetting the values for the trackers
            trackBar1.SetRange(sizeOfcell + 1, sizeOfcell * rowInput); 
            // All eight bars share the grid range, from one pixel past the top or left border line
            // to the far border line; SetRange pulls any value outside it to the nearest end,
            // which is why the labels are refreshed afterwards.
            trackBar2.SetRange(sizeOfcell + 1, sizeOfcell * rowInput); 
            trackBar3.SetRange(sizeOfcell + 1, sizeOfcell * rowInput); 
            trackBar4.SetRange(sizeOfcell + 1, sizeOfcell * rowInput); 
            trackBar5.SetRange(sizeOfcell + 1, sizeOfcell * rowInput); 
            trackBar6.SetRange(sizeOfcell + 1, sizeOfcell * rowInput); 
            trackBar7.SetRange(sizeOfcell + 1, sizeOfcell * rowInput); 
            trackBar8.SetRange(sizeOfcell + 1, sizeOfcell * rowInput);
            // Updating the text box to display values
            lblControlPoint1.Text = DisplayCoordinates(trackBar1.Value, trackBar2.Value);
            lblControlPoint2.Text = DisplayCoordinates(trackBar3.Value, trackBar4.Value);
            lblControlPoint3.Text = DisplayCoordinates(trackBar5.Value, trackBar6.Value);
            lblControlPoint4.Text = DisplayCoordinates(trackBar7.Value, trackBar8.Value);	
		}

		/// <summary>
		/// The trackbar pairs give the four points in order; GDI+ draws the curve from the first
		/// point to the fourth, pulled toward the middle two without passing through them.
		/// </summary>
		private void DrawBezier(System.Windows.Forms.PaintEventArgs e)
		{
			//Create the pen to draw the Bezier curve
			Pen bezierCurve = new Pen(Color.Black,1);
			bezierCurve.Width = pensSize;
 			
			Point controlPoint1 = new Point(trackBar1.Value,trackBar2.Value);
			Point controlPoint2 = new Point(trackBar3.Value,trackBar4.Value);
			Point controlPoint3 = new Point(trackBar5.Value,trackBar6.Value);
			Point controlPoint4 = new Point(trackBar7.Value,trackBar8.Value);			

			e.Graphics.DrawBezier(bezierCurve, controlPoint1, controlPoint2, controlPoint3, controlPoint4);  
            bezierCurve.Dispose();
		}

		/// <summary>
		/// Each dot is a 10 by 10 full circle whose top-left corner, not its centre, sits on the
		/// point, so it appears down and to the right of the actual control point.
		/// </summary>
		private void DrawControlPoints(System.Windows.Forms.PaintEventArgs e)
		{
			//Paint them with Graphics Methods
			SolidBrush redBrush = new SolidBrush(Color.Red);
			SolidBrush yellowBrush = new SolidBrush(Color.Yellow);
			SolidBrush blueBrush = new SolidBrush(Color.Blue);
			SolidBrush limeBrush = new SolidBrush(Color.Lime);

			e.Graphics.FillPie(redBrush, trackBar1.Value,trackBar2.Value,10,10,0,360);
			e.Graphics.FillPie(yellowBrush, trackBar3.Value,trackBar4.Value,10,10,0,360);
			e.Graphics.FillPie(blueBrush, trackBar5.Value,trackBar6.Value,10,10,0,360);
			e.Graphics.FillPie(limeBrush, trackBar7.Value,trackBar8.Value,10,10,0,360);
            redBrush.Dispose();
            yellowBrush.Dispose();
            blueBrush.Dispose();
            limeBrush.Dispose();
		}

        /// <summary>
        /// Tests the points in order 1 to 4 and flags the first whose box of plus or minus error
        /// pixels holds the cursor, so overlapping points resolve to the lower number; e.g. with
        /// point 1 at (100, 100), a click at (102, 97) sets controlPoint1.
        /// </summary>
        bool IsControlPoint(MouseEventArgs e)
        {
            if (e.X < trackBar1.Value - error || e.X > trackBar1.Value + error ||
                e.Y < trackBar2.Value - error || e.Y > trackBar2.Value + error)
            {
                if (e.X < trackBar3.Value - error || e.X > trackBar3.Value + error ||
                    e.Y < trackBar4.Value - error || e.Y > trackBar4.Value + error)
                {
                    if (e.X < trackBar5.Value - error || e.X > trackBar5.Value + error ||
                        e.Y < trackBar6.Value - error || e.Y > trackBar6.Value + error)
                    {
                        if (e.X < trackBar7.Value - error || e.X > trackBar7.Value + error ||
                        e.Y < trackBar8.Value - error || e.Y > trackBar8.Value + error)
                        {
                            // Outside all four boxes: no flag is set, so no drag starts.
                            return false;
                        }
                        else
                        {
                            controlPoint4 = true;
                            return true;
                        }
                    }
                    else
                    {
                        controlPoint3 = true;
                        return true;
                    }
                }
                else
                {
                    controlPoint2 = true;
                    return true;
                }
            }
            else
            {
                controlPoint1 = true;
                return true;
            }
        }

        Point GetClippingRectangle() 
        {
            int x = FindMax(trackBar1.Value, trackBar3.Value);
            x = FindMax(trackBar5.Value, x);
            x = FindMax(trackBar7.Value, x);
            int y = FindMax(trackBar2.Value, trackBar4.Value);
            y = FindMax(trackBar6.Value, y);
            y = FindMax(trackBar8.Value, y);
            return new Point(x, y);
        }

		/// <summary>
		/// Setting Length to zero empties the shared builder so the previous label's text does not
		/// prefix this one; e.g. (16, 495) returns "(16, 495)".
		/// </summary>
		private string DisplayCoordinates(int x, int y)
		{
			coordinates.Length = 0;
			coordinates.AppendFormat("({0}, {1})", x, y);
			return coordinates.ToString();
		}

		/// <summary>
		/// Order matters: the grid is drawn first so the curve and dots paint over it.
		/// </summary>
		private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            DrawGrid(e);
            DrawBezier(e);
            DrawControlPoints(e);
		}

		/// <summary>
		/// Refreshes all four labels, not just point 1's, and repaints the curve from the current
		/// trackbar values.
		/// </summary>
		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
           
            Invalidate();
            // Updating the text box to display values
            lblControlPoint1.Text = DisplayCoordinates(trackBar1.Value, trackBar2.Value);
            lblControlPoint2.Text = DisplayCoordinates(trackBar3.Value, trackBar4.Value);
            lblControlPoint3.Text = DisplayCoordinates(trackBar5.Value, trackBar6.Value);
            lblControlPoint4.Text = DisplayCoordinates(trackBar7.Value, trackBar8.Value);
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
            // Adds one row and one column together, then resizes the window and widens the
            // trackbar ranges by one cell.
            colInput++;
            rowInput++;
            ResizeForm(deltaOfcell);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Removes a row and a column only while both exceed 31, so the grid bottoms out at 31
			// lines each way; e.g. 32 becomes 31, and further clicks do nothing.
			if (colInput > 31 && rowInput > 31 )
			{
				colInput--;
				rowInput--;
				ResizeForm(deltaOfcell);
			}
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			// Sets the initial window size, trackbar ranges and labels before the form is first
			// shown.
			ResizeForm (deltaOfcell);
		}

		private void Form1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            // A drag can start only from inside the grid, the same range the trackbars accept; X
            // is compared with rowInput, which always equals colInput.
            if (e.Y <= rowInput * sizeOfcell && e.Y >= sizeOfcell + 1 && e.X <= rowInput * sizeOfcell && e.X >= sizeOfcell + 1)
            {
                if (IsControlPoint(e) == true)
                {
                    movingControlPoint = true;
                }
            }
		}

		private void Form1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{ 
            if(movingControlPoint == true)
            {
                // Positions past the grid are ignored, leaving the point where it last was; this
                // also keeps each value inside the trackbar range, since setting a TrackBar Value
                // outside it throws.
                if (e.Y <= rowInput * sizeOfcell && e.Y >= sizeOfcell + 1 && e.X <= rowInput * sizeOfcell && e.X >= sizeOfcell + 1)
                {
                    // Only one flag is set per drag, so this else-if chain moves just that point
                    // and updates its label.
                    if (controlPoint1 == true)
                    {
                        trackBar1.Value = e.X;
                        trackBar2.Value = e.Y;
                        Invalidate();
                        lblControlPoint1.Text = DisplayCoordinates(trackBar1.Value, trackBar2.Value);
                    }
                    else if (controlPoint2 == true)
                    {
                        trackBar3.Value = e.X;
                        trackBar4.Value = e.Y;
                        Invalidate();
                        lblControlPoint2.Text = DisplayCoordinates(trackBar3.Value, trackBar4.Value);
                    }
                    else if (controlPoint3 == true)
                    {
                        
                        trackBar5.Value = e.X;
                        trackBar6.Value = e.Y;
                        Invalidate();
                        lblControlPoint3.Text = DisplayCoordinates(trackBar5.Value, trackBar6.Value);
                    }
                    else if (controlPoint4 == true)
                    {
                        trackBar7.Value = e.X;
                        trackBar8.Value = e.Y;
                        Invalidate();
                        lblControlPoint4.Text = DisplayCoordinates(trackBar7.Value, trackBar8.Value);
                    }
                }
            }
            
		}

		/// <summary>
		/// Ends any drag; clearing every flag lets the next press pick a point afresh.
		/// </summary>
		private void Form1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            movingControlPoint = false;
            controlPoint1 = false;
            controlPoint2 = false;
            controlPoint3 = false;
            controlPoint4 = false;
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			CellSizeDialog();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			PenSizeDialog();		
		}		

		/// <summary>
		/// The dialog opens at the current cell size. On OK, deltaOfcell is set to match so
		/// DrawGrid's lines stay straight, and ResizeForm reapplies the window size and ranges.
		/// </summary>
		private void CellSizeDialog()
		{
			SizeDialog dialog = new SizeDialog("Cell Size", sizeOfcell);
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				sizeOfcell = (int)dialog.Value;
				deltaOfcell = sizeOfcell;
				ResizeForm(deltaOfcell);
			}
			// Disposed on both OK and cancel, because a form shown with ShowDialog is only hidden
			// when it closes.
			dialog.Dispose();
		}

		/// <summary>
		/// Only the curve pen width changes, so a repaint is enough and no resize is needed.
		/// </summary>
		private void PenSizeDialog()
		{
			SizeDialog dialog = new SizeDialog("Pen Size", (decimal)pensSize);
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				pensSize = (float)dialog.Value;
				Invalidate();
			}
			dialog.Dispose();
		}
	}
}
