/*
 * Builds the Wydruk window. It places four read-only numeric or masked editors, each after its
 * label, in one row at y = 13, with ranges 0–999, 0–9999999 and 0–999. Two cursor-park controls
 * are placed off-screen at (-500, -500). Enter and Validated events are wired to handlers.
 */
using System;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
	
	public partial class Wydruk : System.Windows.Forms.Form {
		
		
		
		public KMPRuntime.UI.WideLabel Label_Zakl_;
		public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_SyZak_SY_zakladu_Z;
		public KMPRuntime.UI.WideLabel Label_Stan_;
		public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_SyStan_Konto_anal_;
		public KMPRuntime.UI.WideLabel Label_KRST;
		public KMPRuntime.UI.NumberEditor EdittableROB_KASTRA_KRST_KRST;
		public KMPRuntime.UI.WideLabel Label_Nr_inw_;
		public KMPRuntime.UI.TextEditor EdittableROB_KASTRA_NrInw_S_Indeks;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		
		private void InitializeComponent() {
			this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_KASTRA_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
			this.Label_KRST = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_KASTRA_KRST_KRST = new KMPRuntime.UI.NumberEditor();
			this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
			this.EdittableROB_KASTRA_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// Label_Zakl_
			// 
			this.Label_Zakl_.AllowBreak = true;
			this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Zakl_.Location = new System.Drawing.Point(5, 13);
			this.Label_Zakl_.Name = "Label_Zakl_";
			this.Label_Zakl_.Size = new System.Drawing.Size(32, 13);
			this.Label_Zakl_.TabIndex = 0;
			this.Label_Zakl_.TabStop = false;
			this.Label_Zakl_.Text = " Zakł.";
			// 
			// EdittableROB_KASTRA_SyZak_SY_zakladu_Z
			// 
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.HasPadding = true;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(40, 13);
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Name = "EdittableROB_KASTRA_SyZak_SY_zakladu_Z";
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = true;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabIndex = 3;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabStop = true;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter);
			this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated);
			// 
			// Label_Stan_
			// 
			this.Label_Stan_.AllowBreak = true;
			this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Stan_.Location = new System.Drawing.Point(85, 13);
			this.Label_Stan_.Name = "Label_Stan_";
			this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
			this.Label_Stan_.TabIndex = 0;
			this.Label_Stan_.TabStop = false;
			this.Label_Stan_.Text = " Stan.";
			// 
			// EdittableROB_KASTRA_SyStan_Konto_anal_
			// 
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.HasPadding = true;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Location = new System.Drawing.Point(120, 13);
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Maximum = new decimal(new int[] {
			9999999,
			0,
			0,
			0});
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Name = "EdittableROB_KASTRA_SyStan_Konto_anal_";
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = true;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.TabIndex = 4;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.TabStop = true;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_KASTRA_SyStan_Konto_anal__Enter);
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_KASTRA_SyStan_Konto_anal__Validated);
			// 
			// Label_KRST
			// 
			this.Label_KRST.AllowBreak = true;
			this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_KRST.Location = new System.Drawing.Point(190, 13);
			this.Label_KRST.Name = "Label_KRST";
			this.Label_KRST.Size = new System.Drawing.Size(32, 13);
			this.Label_KRST.TabIndex = 0;
			this.Label_KRST.TabStop = false;
			this.Label_KRST.Text = " KRŚT";
			// 
			// EdittableROB_KASTRA_KRST_KRST
			// 
			this.EdittableROB_KASTRA_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_KASTRA_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_KRST_KRST.Location = new System.Drawing.Point(225, 13);
			this.EdittableROB_KASTRA_KRST_KRST.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.EdittableROB_KASTRA_KRST_KRST.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.EdittableROB_KASTRA_KRST_KRST.Name = "EdittableROB_KASTRA_KRST_KRST";
			this.EdittableROB_KASTRA_KRST_KRST.ReadOnly = true;
			this.EdittableROB_KASTRA_KRST_KRST.Size = new System.Drawing.Size(28, 15);
			this.EdittableROB_KASTRA_KRST_KRST.TabIndex = 5;
			this.EdittableROB_KASTRA_KRST_KRST.TabStop = true;
			this.EdittableROB_KASTRA_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableROB_KASTRA_KRST_KRST.Enter += new System.EventHandler(this.EdittableROB_KASTRA_KRST_KRST_Enter);
			this.EdittableROB_KASTRA_KRST_KRST.Validated += new System.EventHandler(this.EdittableROB_KASTRA_KRST_KRST_Validated);
			// 
			// Label_Nr_inw_
			// 
			this.Label_Nr_inw_.AllowBreak = true;
			this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nr_inw_.Location = new System.Drawing.Point(265, 13);
			this.Label_Nr_inw_.Name = "Label_Nr_inw_";
			this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
			this.Label_Nr_inw_.TabIndex = 0;
			this.Label_Nr_inw_.TabStop = false;
			this.Label_Nr_inw_.Text = " Nr inw.";
			// 
			// EdittableROB_KASTRA_NrInw_S_Indeks
			// 
			this.EdittableROB_KASTRA_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.EdittableROB_KASTRA_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Location = new System.Drawing.Point(310, 13);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Name = "EdittableROB_KASTRA_NrInw_S_Indeks";
			this.EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = true;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex = 8;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.TabStop = true;
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableROB_KASTRA_NrInw_S_Indeks_Enter);
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableROB_KASTRA_NrInw_S_Indeks_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 162;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Wydruk
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(408, 36);
			this.Controls.Add(this.EdittableROB_KASTRA_NrInw_S_Indeks);
			this.Controls.Add(this.Label_Nr_inw_);
			this.Controls.Add(this.EdittableROB_KASTRA_KRST_KRST);
			this.Controls.Add(this.Label_KRST);
			this.Controls.Add(this.EdittableROB_KASTRA_SyStan_Konto_anal_);
			this.Controls.Add(this.Label_Stan_);
			this.Controls.Add(this.EdittableROB_KASTRA_SyZak_SY_zakladu_Z);
			this.Controls.Add(this.Label_Zakl_);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(125, 299);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wydruk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DRUKUJĘ";
			this.Click += new System.EventHandler(this.Wydruk_Click);
			this.Shown += new System.EventHandler(this.Wydruk_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		}
}
