using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Lang;

namespace ZenteNor.Import_SKRST {
	partial class Import_SKRST {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;
		public WideLabel LabelWDSP;
		Import_SKRSTTable TableImport_SKRST;
		public CursorParkControl recordInitControl;
		public CursorParkControl recordFinalizeControl;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		///  Do not change the method contents
		/// inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			LabelWDSP = new WideLabel();
			TableImport_SKRST = new Import_SKRSTTable();
			recordFinalizeControl = new CursorParkControl();
			recordInitControl = new CursorParkControl();
			SuspendLayout();
			// 
			// LabelWDSP
			// 
			LabelWDSP.AllowBreak = true;
			LabelWDSP.BackColor = SystemColors.ButtonFace;
			LabelWDSP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			LabelWDSP.ForeColor = SystemColors.WindowText;
			LabelWDSP.Location = new Point(665, 13);
			LabelWDSP.Name = "LabelWDSP";
			LabelWDSP.Size = new Size(20, 13);
			LabelWDSP.TabIndex = 0;
			((System.Windows.Forms.Label)LabelWDSP).TabStop = false;
			LabelWDSP.Text = "WDSP";
			// 
			// TableImport_SKRST
			// 
			TableImport_SKRST.BackColor = SystemColors.ButtonFace;
			TableImport_SKRST.BorderStyle = BorderStyle.Fixed3D;
			TableImport_SKRST.ForeColor = SystemColors.WindowText;
			TableImport_SKRST.Location = new Point(0, 37);
			TableImport_SKRST.Name = "TableImport_SKRST";
			TableImport_SKRST.Size = new Size(690, 234);
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 9;
			recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Import_SKRST
			// 
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(690, 299);
			Controls.Add(TableImport_SKRST);
			Controls.Add(LabelWDSP);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(0, 13);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new Size(1, 1);
			Name = "Import_SKRST";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Import - SKRST";
			Click += new EventHandler(Import_SKRST_Click);
			Shown += new EventHandler(Import_SKRST_Shown);
			ResumeLayout(false);
			PerformLayout();
		} // InitializeComponent
		#endregion		
	} // Import_SKRST
}
