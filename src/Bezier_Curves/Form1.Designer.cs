namespace BezierCurves
{
	partial class Form1
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.lblControlPoint1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.label4 = new System.Windows.Forms.Label();
			this.lblControlPoint2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.trackBar3 = new System.Windows.Forms.TrackBar();
			this.label6 = new System.Windows.Forms.Label();
			this.trackBar4 = new System.Windows.Forms.TrackBar();
			this.label7 = new System.Windows.Forms.Label();
			this.lblControlPoint3 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.trackBar5 = new System.Windows.Forms.TrackBar();
			this.label9 = new System.Windows.Forms.Label();
			this.trackBar6 = new System.Windows.Forms.TrackBar();
			this.label10 = new System.Windows.Forms.Label();
			this.lblControlPoint4 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.trackBar7 = new System.Windows.Forms.TrackBar();
			this.label12 = new System.Windows.Forms.Label();
			this.trackBar8 = new System.Windows.Forms.TrackBar();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar8)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(500, 5);
			this.label1.Name = "label1";
			this.label1.Text = "Point 1";
			// 
			// lblControlPoint1
			// 
			this.lblControlPoint1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblControlPoint1.AutoSize = true;
			this.lblControlPoint1.Location = new System.Drawing.Point(560, 5);
			this.lblControlPoint1.Name = "lblControlPoint1";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(500, 26);
			this.label2.Name = "label2";
			this.label2.Text = "X";
			// 
			// trackBar1
			// 
			this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar1.Location = new System.Drawing.Point(536, 18);
			this.trackBar1.Maximum = 495;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.TabIndex = 0;
			this.trackBar1.Value = 60;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(500, 71);
			this.label3.Name = "label3";
			this.label3.Text = "Y";
			// 
			// trackBar2
			// 
			this.trackBar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar2.Location = new System.Drawing.Point(536, 63);
			this.trackBar2.Maximum = 495;
			this.trackBar2.Name = "trackBar2";
			this.trackBar2.TabIndex = 1;
			this.trackBar2.Value = 400;
			this.trackBar2.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(500, 110);
			this.label4.Name = "label4";
			this.label4.Text = "Point 2";
			// 
			// lblControlPoint2
			// 
			this.lblControlPoint2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblControlPoint2.AutoSize = true;
			this.lblControlPoint2.Location = new System.Drawing.Point(560, 110);
			this.lblControlPoint2.Name = "lblControlPoint2";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(500, 131);
			this.label5.Name = "label5";
			this.label5.Text = "X";
			// 
			// trackBar3
			// 
			this.trackBar3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar3.Location = new System.Drawing.Point(536, 123);
			this.trackBar3.Maximum = 495;
			this.trackBar3.Name = "trackBar3";
			this.trackBar3.TabIndex = 2;
			this.trackBar3.Value = 150;
			this.trackBar3.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(500, 176);
			this.label6.Name = "label6";
			this.label6.Text = "Y";
			// 
			// trackBar4
			// 
			this.trackBar4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar4.Location = new System.Drawing.Point(536, 168);
			this.trackBar4.Maximum = 495;
			this.trackBar4.Name = "trackBar4";
			this.trackBar4.TabIndex = 3;
			this.trackBar4.Value = 60;
			this.trackBar4.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(500, 215);
			this.label7.Name = "label7";
			this.label7.Text = "Point 3";
			// 
			// lblControlPoint3
			// 
			this.lblControlPoint3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblControlPoint3.AutoSize = true;
			this.lblControlPoint3.Location = new System.Drawing.Point(560, 215);
			this.lblControlPoint3.Name = "lblControlPoint3";
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(500, 236);
			this.label8.Name = "label8";
			this.label8.Text = "X";
			// 
			// trackBar5
			// 
			this.trackBar5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar5.Location = new System.Drawing.Point(536, 228);
			this.trackBar5.Maximum = 495;
			this.trackBar5.Name = "trackBar5";
			this.trackBar5.TabIndex = 4;
			this.trackBar5.Value = 350;
			this.trackBar5.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(500, 281);
			this.label9.Name = "label9";
			this.label9.Text = "Y";
			// 
			// trackBar6
			// 
			this.trackBar6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar6.Location = new System.Drawing.Point(536, 273);
			this.trackBar6.Maximum = 495;
			this.trackBar6.Name = "trackBar6";
			this.trackBar6.TabIndex = 5;
			this.trackBar6.Value = 450;
			this.trackBar6.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// label10
			// 
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(500, 320);
			this.label10.Name = "label10";
			this.label10.Text = "Point 4";
			// 
			// lblControlPoint4
			// 
			this.lblControlPoint4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblControlPoint4.AutoSize = true;
			this.lblControlPoint4.Location = new System.Drawing.Point(560, 320);
			this.lblControlPoint4.Name = "lblControlPoint4";
			// 
			// label11
			// 
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(500, 341);
			this.label11.Name = "label11";
			this.label11.Text = "X";
			// 
			// trackBar7
			// 
			this.trackBar7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar7.Location = new System.Drawing.Point(536, 333);
			this.trackBar7.Maximum = 495;
			this.trackBar7.Name = "trackBar7";
			this.trackBar7.TabIndex = 6;
			this.trackBar7.Value = 440;
			this.trackBar7.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// label12
			// 
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(500, 386);
			this.label12.Name = "label12";
			this.label12.Text = "Y";
			// 
			// trackBar8
			// 
			this.trackBar8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar8.Location = new System.Drawing.Point(536, 378);
			this.trackBar8.Maximum = 495;
			this.trackBar8.Name = "trackBar8";
			this.trackBar8.TabIndex = 7;
			this.trackBar8.Value = 100;
			this.trackBar8.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(500, 440);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(68, 23);
			this.button1.TabIndex = 8;
			this.button1.Text = "Grow";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(572, 440);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(68, 23);
			this.button2.TabIndex = 9;
			this.button2.Text = "Shrink";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.menuItem1,
				this.menuItem2});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "Cell Size...";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "Pen Size...";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// Form1
			// 
			this.ClientSize = new System.Drawing.Size(645, 510);
			this.ContextMenu = this.contextMenu1;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label1,
				this.lblControlPoint1,
				this.label2,
				this.trackBar1,
				this.label3,
				this.trackBar2,
				this.label4,
				this.lblControlPoint2,
				this.label5,
				this.trackBar3,
				this.label6,
				this.trackBar4,
				this.label7,
				this.lblControlPoint3,
				this.label8,
				this.trackBar5,
				this.label9,
				this.trackBar6,
				this.label10,
				this.lblControlPoint4,
				this.label11,
				this.trackBar7,
				this.label12,
				this.trackBar8,
				this.button1,
				this.button2});
			this.Text = "Bezier Curves";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar8)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
