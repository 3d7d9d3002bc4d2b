using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public partial class Dokoper_ROB : Form
	{
		#region Variable declarations
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_KRST;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_NrInw;
		public KMPRuntime.UI.TextEditor EdittableAMDokOper_SyDok;
		public KMPRuntime.UI.NumberEditor EdittableAMDokOper_NR_dokumentu;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		#endregion

		#region Form parent
		[ParentProgram(false, true)]
		public Selekcja parent;
		#endregion

		#region Default instance
		#endregion

		#region Constructor, destructor, Dispose
		public Dokoper_ROB()
		{
			InitializeComponent();
			RegisterFields();
		}

		public Dokoper_ROB(Selekcja parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		#endregion

		#region Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private void InitializeComponent()
		{
			this.EdittableAMDokOper_KRST = new KMPRuntime.UI.NumberEditor();
			this.EdittableAMDokOper_NrInw = new KMPRuntime.UI.TextEditor();
			this.EdittableAMDokOper_SyDok = new KMPRuntime.UI.TextEditor();
			this.EdittableAMDokOper_NR_dokumentu = new KMPRuntime.UI.NumberEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			//
			//EdittableAMDokOper_KRST
			//
			this.EdittableAMDokOper_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableAMDokOper_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_KRST.Location = new System.Drawing.Point(10, 13);
			this.EdittableAMDokOper_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EdittableAMDokOper_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableAMDokOper_KRST.Name = "EdittableAMDokOper_KRST";
			this.EdittableAMDokOper_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMDokOper_KRST.TabIndex = 7;
			this.EdittableAMDokOper_KRST.TabStop = true;
			this.EdittableAMDokOper_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMDokOper_KRST.Enter += new System.EventHandler(EdittableAMDokOper_KRST_Enter);
			this.EdittableAMDokOper_KRST.Validated += new System.EventHandler(EdittableAMDokOper_KRST_Validated);
			//
			//EdittableAMDokOper_NrInw
			//
			this.EdittableAMDokOper_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableAMDokOper_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_NrInw.Location = new System.Drawing.Point(50, 13);
			this.EdittableAMDokOper_NrInw.Mask = "UUUUUUUUUUUU";
			this.EdittableAMDokOper_NrInw.Name = "EdittableAMDokOper_NrInw";
			this.EdittableAMDokOper_NrInw.Size = new System.Drawing.Size(91, 15);
			this.EdittableAMDokOper_NrInw.TabIndex = 8;
			this.EdittableAMDokOper_NrInw.TabStop = true;
			this.EdittableAMDokOper_NrInw.Enter += new System.EventHandler(EdittableAMDokOper_NrInw_Enter);
			this.EdittableAMDokOper_NrInw.Validated += new System.EventHandler(EdittableAMDokOper_NrInw_Validated);
			//
			//EdittableAMDokOper_SyDok
			//
			this.EdittableAMDokOper_SyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_SyDok.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_SyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableAMDokOper_SyDok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_SyDok.Location = new System.Drawing.Point(150, 13);
			this.EdittableAMDokOper_SyDok.Mask = "UUU";
			this.EdittableAMDokOper_SyDok.Name = "EdittableAMDokOper_SyDok";
			this.EdittableAMDokOper_SyDok.Size = new System.Drawing.Size(28, 15);
			this.EdittableAMDokOper_SyDok.TabIndex = 3;
			this.EdittableAMDokOper_SyDok.TabStop = true;
			this.EdittableAMDokOper_SyDok.Enter += new System.EventHandler(EdittableAMDokOper_SyDok_Enter);
			this.EdittableAMDokOper_SyDok.Validated += new System.EventHandler(EdittableAMDokOper_SyDok_Validated);
			//
			//EdittableAMDokOper_NR_dokumentu
			//
			this.EdittableAMDokOper_NR_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMDokOper_NR_dokumentu.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
			this.EdittableAMDokOper_NR_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
			this.EdittableAMDokOper_NR_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMDokOper_NR_dokumentu.Location = new System.Drawing.Point(190, 13);
			this.EdittableAMDokOper_NR_dokumentu.Maximum = new decimal(new int[] {999999, 0, 0, 0});
			this.EdittableAMDokOper_NR_dokumentu.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EdittableAMDokOper_NR_dokumentu.Name = "EdittableAMDokOper_NR_dokumentu";
			this.EdittableAMDokOper_NR_dokumentu.Size = new System.Drawing.Size(49, 15);
			this.EdittableAMDokOper_NR_dokumentu.TabIndex = 4;
			this.EdittableAMDokOper_NR_dokumentu.TabStop = true;
			this.EdittableAMDokOper_NR_dokumentu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMDokOper_NR_dokumentu.Enter += new System.EventHandler(EdittableAMDokOper_NR_dokumentu_Enter);
			this.EdittableAMDokOper_NR_dokumentu.Validated += new System.EventHandler(EdittableAMDokOper_NR_dokumentu_Validated);
			//
			//recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 76;
			this.recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
			//
			//recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			//Dokoper_ROB
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(250, 42);
			this.Controls.Add(this.EdittableAMDokOper_NR_dokumentu);
			this.Controls.Add(this.EdittableAMDokOper_SyDok);
			this.Controls.Add(this.EdittableAMDokOper_NrInw);
			this.Controls.Add(this.EdittableAMDokOper_KRST);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(215, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Dokoper_ROB";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = " ";
			this.Click += new System.EventHandler(Dokoper_ROB_Click);
			this.Shown += new System.EventHandler(Dokoper_ROB_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
