using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;
using ZenteNor.iBrows_150_211;
using KMPRuntime.Database;




namespace ZenteNor.iBrows_150_211 {
	/// <summary>
	/// Browse_Raport Form Designer Methods
	/// </summary>
	public partial class Browse_Raport {
		//--System
		private System.ComponentModel.IContainer components;

		//--Form Controls
		private Browse_RaportTable TableBrowse_Raport;

		//--Flow Controls
		public KMPRuntime.UI.CursorParkControl recordInitControl;

		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		//--Flow Variables
		public KMPRuntime.Flow.ExecutionControl executionControl;

		//--Reflection Controls
		public KMPRuntime.Lang.FieldStack reflect;

		//--Parent
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public iBrows_150_211 parent;

		//--Release resources
		protected override void Dispose(bool disposing) {
			if ((disposing && components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			TableBrowse_Raport = new Browse_RaportTable();
			recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			recordInitControl = new KMPRuntime.UI.CursorParkControl();
			SuspendLayout();
			// 
			// TableBrowse_Raport
			// 
			TableBrowse_Raport.BackColor = SystemColors.ButtonFace;
			TableBrowse_Raport.BorderStyle = BorderStyle.Fixed3D;
			TableBrowse_Raport.ForeColor = SystemColors.ControlText;
			TableBrowse_Raport.Location = new Point(5, 13);
			TableBrowse_Raport.Name = "TableBrowse_Raport";
			TableBrowse_Raport.Size = new Size(1109, 294);
			// 
			// recordFinalizeControl
			// 
			recordFinalizeControl.Location = new Point(-500, -500);
			recordFinalizeControl.Name = "recordFinalizeControl";
			recordFinalizeControl.Size = new Size(10, 20);
			recordFinalizeControl.TabIndex = 6;
			recordFinalizeControl.Enter += recordFinalizeControl_Enter;
			// 
			// recordInitControl
			// 
			recordInitControl.Location = new Point(-500, -500);
			recordInitControl.Name = "recordInitControl";
			recordInitControl.Size = new Size(10, 20);
			recordInitControl.TabIndex = 0;
			// 
			// Browse_Raport
			// 
			AutoScroll = true;
			BackColor = SystemColors.ButtonFace;
			ClientSize = new Size(1050, 307);
			Controls.Add(TableBrowse_Raport);
			Controls.Add(recordFinalizeControl);
			Controls.Add(recordInitControl);
			ForeColor = SystemColors.WindowText;
			FormBorderStyle = FormBorderStyle.Sizable;
			KeyPreview = true;
			Location = new Point(0, 0);
			MinimumSize = new Size(1, 1);
			Name = "Browse_Raport";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Text = "Browse - Raport";
			Click += Browse_Raport_Click;
			Shown += Browse_Raport_Shown;
			ResumeLayout(false);
			PerformLayout();
		}
	}

}
