/*
 * Builds the form's four read-only label/editor pairs and two off-screen cursor controls, and
 * wires their Enter/Validated handlers.
 */
namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using KMPRuntime.UI;
	using KMPRuntime;
	using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;
	
	public partial class Wydruk : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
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
			this.Label_Zakl_.Location = new System.Drawing.Point(10, 13);
			this.Label_Zakl_.Name = "Label_Zakl_";
			this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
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
			this.Label_Stan_.Location = new System.Drawing.Point(80, 13);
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
			this.EdittableROB_KASTRA_SyStan_Konto_anal_.Location = new System.Drawing.Point(110, 13);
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
			this.Label_KRST.Location = new System.Drawing.Point(180, 13);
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
			this.EdittableROB_KASTRA_KRST_KRST.Location = new System.Drawing.Point(215, 13);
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
			this.Label_Nr_inw_.Location = new System.Drawing.Point(260, 13);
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
			this.EdittableROB_KASTRA_NrInw_S_Indeks.Location = new System.Drawing.Point(300, 13);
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
			this.recordFinalizeControl.TabIndex = 173;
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
			this.ClientSize = new System.Drawing.Size(395, 36);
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
			this.Location = new System.Drawing.Point(164, 245);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wydruk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Drukuję";
			this.Click += new System.EventHandler(this.Wydruk_Click);
			this.Shown += new System.EventHandler(this.Wydruk_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
