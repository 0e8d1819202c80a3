/*
 * xUnit tests that show a real Form1 and raise its protected On* methods through reflection, as
 * clicks and drags would. They check track bars, labels and client size, and render the form with
 * DrawToBitmap to test pixel colours. Menu answers the size dialogs from a timer. Tests run one at
 * a time, so Application.OpenForms never holds another test's dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BezierCurves;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BezierCurves.Tests
{
	// Drives Form1 as a user would, through the events its designer part wires
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance per test, so each test starts from a fresh form, and Dispose
		/// discards it.
		/// </summary>
		readonly Form1 form = new Form1();

		public Form1Tests()
		{
			// Showing the form creates its handle and raises Load before any assertion.
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		T Find<T>(string name) where T : Control
		{
			// Only the form's direct children are searched, and Single throws unless exactly one
			// control has the name.
			return (T)form.Controls.Find(name, false).Single();
		}

		static void Raise(Control control, string method, EventArgs e)
		{
			// Finds the non-public instance method whose one parameter has e's runtime type. For
			// example, OnScroll(EventArgs) raises Scroll with the form's own handlers.
			control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
				.Invoke(control, new object[] { e });
		}

		void Mouse(string method, int x, int y)
		{
			Raise(form, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
		}

		Bitmap Draw()
		{
			Bitmap bitmap = new Bitmap(form.ClientSize.Width, form.ClientSize.Height);
			form.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
			return bitmap;
		}

		static bool Dark(Color c)
		{
			// Each channel must be under 80, so DarkGray (169 per channel) grid lines are not
			// counted.
			return c.R < 80 && c.G < 80 && c.B < 80;
		}

		// Answers the modal dialog that the right-click menu's item opens
		void Menu(int item, decimal value, bool ok)
		{
			// PerformClick does not return until the dialog closes, so this timer's tick, pumped
			// by the dialog's modal loop, must fill in the value and close it.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open.Modal)
					{
						// The timer is stopped first so that no later tick looks for a dialog
						// again.
						timer.Stop();
						open.Controls.OfType<NumericUpDown>().Single().Value = value;
						(ok ? open.AcceptButton : open.CancelButton).PerformClick();
						break;
					}
				}
			};
			timer.Start();
			form.ContextMenu.MenuItems[item].PerformClick();
			timer.Dispose();
		}

		[Fact]
		public void StartShowsGridCurveAndControlPoints()
		{
			// There are 33 cells of 15 px; 150 px is added to the width for the side panel and one
			// cell to the height, and 33 * 15 = 495 is the track bars' Maximum.
			Assert.Equal(new Size(33 * 15 + 150, 33 * 15 + 15), form.ClientSize);
			TrackBar[] bars = Enumerable.Range(1, 8).Select(i => Find<TrackBar>("trackBar" + i)).ToArray();
			// Minimum is cell size plus one: 16 here, and 21 after a 20 px cell size.
			Assert.All(bars, bar => Assert.Equal(16, bar.Minimum));
			Assert.All(bars, bar => Assert.Equal(495, bar.Maximum));

			using (Bitmap bitmap = Draw())
			{
				Assert.Equal(Color.DarkGray.ToArgb(), bitmap.GetPixel(15, 200).ToArgb());
				Assert.Equal(Color.LightGray.ToArgb(), bitmap.GetPixel(30, 203).ToArgb());
				Color[] colours = { Color.Red, Color.Yellow, Color.Blue, Color.Lime };
				// Each control point's marker colour is sampled 5 px right of and below the
				// point's coordinates.
				for (int i = 0; i < 4; i++)
					Assert.Equal(colours[i].ToArgb(), bitmap.GetPixel(bars[2 * i].Value + 5, bars[2 * i + 1].Value + 5).ToArgb());
				// the curve's middle, (P1 + 3 P2 + 3 P3 + P4) / 8
				int x = (bars[0].Value + 3 * bars[2].Value + 3 * bars[4].Value + bars[6].Value) / 8;
				// With the designer values, x = (60 + 450 + 1050 + 440) / 8 = 250 and y = 2030 / 8
				// = 253, because integer division truncates.
				int y = (bars[1].Value + 3 * bars[3].Value + 3 * bars[5].Value + bars[7].Value) / 8;
				// A 5-pixel column around y tolerates truncation and line rounding.
				Assert.Contains(Enumerable.Range(-2, 5), d => Dark(bitmap.GetPixel(x, y + d)));
			}
		}

		[Fact]
		public void TrackBarMovesItsControlPoint()
		{
			TrackBar trackBar3 = Find<TrackBar>("trackBar3");
			trackBar3.Value = 200;
			// Setting Value does not raise Scroll, so the handler is triggered explicitly.
			Raise(trackBar3, "OnScroll", EventArgs.Empty);

			int y = Find<TrackBar>("trackBar4").Value;
			Assert.Equal("(200, " + y + ")", Find<Label>("lblControlPoint2").Text);
			using (Bitmap bitmap = Draw())
				Assert.Equal(Color.Yellow.ToArgb(), bitmap.GetPixel(205, y + 5).ToArgb());
		}

		[Fact]
		public void MouseDragsOnlyAControlPoint()
		{
			TrackBar trackBar1 = Find<TrackBar>("trackBar1"), trackBar2 = Find<TrackBar>("trackBar2");
			// The press lands 2 px off point 1, close enough to grab it.
			Mouse("OnMouseDown", trackBar1.Value + 2, trackBar2.Value - 2);
			Mouse("OnMouseMove", 100, 200);
			Mouse("OnMouseUp", 100, 200);
			Assert.Equal(100, trackBar1.Value);
			Assert.Equal(200, trackBar2.Value);
			Assert.Equal("(100, 200)", Find<Label>("lblControlPoint1").Text);

			int[] before = Enumerable.Range(1, 8).Select(i => Find<TrackBar>("trackBar" + i).Value).ToArray();
			// This press is far from every control point, so the drag must change no track bar.
			Mouse("OnMouseDown", 300, 300);
			Mouse("OnMouseMove", 120, 220);
			Mouse("OnMouseUp", 120, 220);
			Assert.Equal(before, Enumerable.Range(1, 8).Select(i => Find<TrackBar>("trackBar" + i).Value));
		}

		[Fact]
		public void ButtonsGrowAndShrinkTheGridNotBelow31()
		{
			Button grow = Find<Button>("button1"), shrink = Find<Button>("button2");
			TrackBar trackBar1 = Find<TrackBar>("trackBar1");

			// Grow adds one cell, and Maximum follows the grid: 34 * 15 = 510.
			grow.PerformClick();
			Assert.Equal(new Size(34 * 15 + 150, 34 * 15 + 15), form.ClientSize);
			Assert.Equal(34 * 15, trackBar1.Maximum);

			shrink.PerformClick();
			shrink.PerformClick();
			shrink.PerformClick();
			Assert.Equal(new Size(31 * 15 + 150, 31 * 15 + 15), form.ClientSize);
			// After three shrinks from 34 the grid is at 31, and a fourth click leaves it there.
			shrink.PerformClick();
			Assert.Equal(new Size(31 * 15 + 150, 31 * 15 + 15), form.ClientSize);
			Assert.Equal(31 * 15, trackBar1.Maximum);

			grow.PerformClick();
			grow.PerformClick();
			Assert.Equal(new Size(33 * 15 + 150, 33 * 15 + 15), form.ClientSize);
		}

		[Fact]
		public void CellSizeDialogResizesTheGridOnOkOnly()
		{
			TrackBar trackBar1 = Find<TrackBar>("trackBar1");
			// Item 0 sets the cell size, so 20 px gives Minimum 21 and Maximum 660.
			Menu(0, 20, true);
			Assert.Equal(new Size(33 * 20 + 150, 33 * 20 + 20), form.ClientSize);
			Assert.Equal(21, trackBar1.Minimum);
			Assert.Equal(33 * 20, trackBar1.Maximum);

			// Cancel must leave the 20 px grid unchanged.
			Menu(0, 30, false);
			Assert.Equal(new Size(33 * 20 + 150, 33 * 20 + 20), form.ClientSize);

			Menu(0, 15, true);
			Assert.Equal(new Size(33 * 15 + 150, 33 * 15 + 15), form.ClientSize);
		}

		[Fact]
		public void PenSizeDialogWidensTheCurve()
		{
			int before, after;
			using (Bitmap bitmap = Draw())
				before = DarkPixels(bitmap);
			Menu(1, 6, true);
			using (Bitmap bitmap = Draw())
				after = DarkPixels(bitmap);
			Menu(1, 1, true);
			// A 6 px pen must darken over 1000 more pixels, and the message reports both counts.
			Assert.True(after > before + 1000, before + " dark pixels before, " + after + " after");
		}

		static int DarkPixels(Bitmap bitmap)
		{
			// Every pixel is read with GetPixel.
			int count = 0;
			for (int x = 0; x < bitmap.Width; x++)
				for (int y = 0; y < bitmap.Height; y++)
					if (Dark(bitmap.GetPixel(x, y)))
						count++;
			return count;
		}
	}
}
