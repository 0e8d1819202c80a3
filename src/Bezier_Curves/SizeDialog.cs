/*
 * A small fixed-border form with a numeric field and OK and Cancel buttons. The constructor
 * preloads the field with the given size and titles the window with the caption. Value reads the
 * field back, so callers read it after the dialog closes and act only when the result is OK.
 */
#region Project specific using statements
using System.Windows.Forms;
#endregion

namespace BezierCurves
{
	// The modal dialog the right-click menu opens to ask for a cell size or a pen size
	public class SizeDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public SizeDialog(string caption, decimal size)
		{
			numericUpDown1 = new NumericUpDown();
			numericUpDown1.Location = new System.Drawing.Point(12, 12);
			// Minimum is set before Value, so a size of 1 or more is accepted. NumericUpDown keeps
			// its default Maximum of 100 and throws if size lies outside 1..100.
			numericUpDown1.Minimum = 1;
			numericUpDown1.Value = size;

			btnOK = new Button();
			btnOK.Text = "OK";
			btnOK.Location = new System.Drawing.Point(12, 44);
			btnOK.DialogResult = DialogResult.OK;

			btnCancel = new Button();
			btnCancel.Text = "Cancel";
			btnCancel.Location = new System.Drawing.Point(93, 44);
			btnCancel.DialogResult = DialogResult.Cancel;

			Text = caption;
			ClientSize = new System.Drawing.Size(180, 79);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			// Enter clicks OK and Escape clicks Cancel, and each button's DialogResult closes the
			// form with that result.
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Controls.AddRange(new Control[] { numericUpDown1, btnOK, btnCancel });
		}

		public decimal Value
		{
			get { return numericUpDown1.Value; }
		}
	}
}
