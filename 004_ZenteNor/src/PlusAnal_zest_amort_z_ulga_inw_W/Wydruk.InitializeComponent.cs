namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
using System;
using KMPRuntime.UI;
using System.Windows.Forms;
using System.Drawing;

////////////////////
//
//  Form Wydruk
//
////////////////////

public partial class Wydruk : Form
{

////////////////////
//
//  Form Init
//
////////////////////

private void InitializeComponent()
{
	this.Label_Zakl_ = new KMPRuntime.UI.WideLabel() ;
	this.EdittableAMNKaSTra_SyZak = new KMPRuntime.UI.NumberEditor() ;
	this.Label_Stan_ = new KMPRuntime.UI.WideLabel() ;
	this.EdittableAMNKaSTra_SyStan = new KMPRuntime.UI.NumberEditor() ;
	this.Label_KRST = new KMPRuntime.UI.WideLabel() ;
	this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor() ;
	this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel() ;
	this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor() ;
	this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl() ;
	this.recordInitControl = new KMPRuntime.UI.CursorParkControl() ;

	this.SuspendLayout();

	////
	//// Label_Zakl_
	////
	this.Label_Zakl_.AllowBreak = true;
	this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
	this.Label_Zakl_.Location = new System.Drawing.Point(20, 13);
	this.Label_Zakl_.Name = "Label_Zakl_";
	this.Label_Zakl_.Size = new System.Drawing.Size(34, 13);
	this.Label_Zakl_.TabIndex = 0;
	this.Label_Zakl_.TabStop = false;
	this.Label_Zakl_.Text = " Zakł.";

	////
	//// EdittableAMNKaSTra_SyZak
	////
	this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
	this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EdittableAMNKaSTra_SyZak.HasPadding = true;
	this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(50, 13);
	this.EdittableAMNKaSTra_SyZak.Maximum = new System.Decimal(new System.Int32[] {999,0,0,0});
	this.EdittableAMNKaSTra_SyZak.Minimum = new System.Decimal(new System.Int32[] {0,0,0,0});
	this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
	this.EdittableAMNKaSTra_SyZak.ReadOnly = true;
	this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(28, 15);
	this.EdittableAMNKaSTra_SyZak.TabIndex = 3;
	this.EdittableAMNKaSTra_SyZak.TabStop = true;
	this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
	this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);

	////
	//// Label_Stan_
	////
	this.Label_Stan_.AllowBreak = true;
	this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
	this.Label_Stan_.Location = new System.Drawing.Point(95, 13);
	this.Label_Stan_.Name = "Label_Stan_";
	this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
	this.Label_Stan_.TabIndex = 0;
	this.Label_Stan_.TabStop = false;
	this.Label_Stan_.Text = " Stan.";

	////
	//// EdittableAMNKaSTra_SyStan
	////
	this.EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
	this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EdittableAMNKaSTra_SyStan.HasPadding = true;
	this.EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(125, 13);
	this.EdittableAMNKaSTra_SyStan.Maximum = new System.Decimal(new System.Int32[] {9999999,0,0,0});
	this.EdittableAMNKaSTra_SyStan.Minimum = new System.Decimal(new System.Int32[] {0,0,0,0});
	this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
	this.EdittableAMNKaSTra_SyStan.ReadOnly = true;
	this.EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(56, 15);
	this.EdittableAMNKaSTra_SyStan.TabIndex = 4;
	this.EdittableAMNKaSTra_SyStan.TabStop = true;
	this.EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
	this.EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);

	////
	//// Label_KRST
	////
	this.Label_KRST.AllowBreak = true;
	this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
	this.Label_KRST.Location = new System.Drawing.Point(200, 13);
	this.Label_KRST.Name = "Label_KRST";
	this.Label_KRST.Size = new System.Drawing.Size(32, 13);
	this.Label_KRST.TabIndex = 0;
	this.Label_KRST.TabStop = false;
	this.Label_KRST.Text = " KRŚT";

	////
	//// EdittableAMNKaSTra_KRST
	////
	this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
	this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(240, 13);
	this.EdittableAMNKaSTra_KRST.Maximum = new System.Decimal(new System.Int32[] {999,0,0,0});
	this.EdittableAMNKaSTra_KRST.Minimum = new System.Decimal(new System.Int32[] {0,0,0,0});
	this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
	this.EdittableAMNKaSTra_KRST.ReadOnly = true;
	this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(28, 15);
	this.EdittableAMNKaSTra_KRST.TabIndex = 5;
	this.EdittableAMNKaSTra_KRST.TabStop = true;
	this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
	this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);

	////
	//// Label_Nr_inw_
	////
	this.Label_Nr_inw_.AllowBreak = true;
	this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
	this.Label_Nr_inw_.Location = new System.Drawing.Point(285, 13);
	this.Label_Nr_inw_.Name = "Label_Nr_inw_";
	this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
	this.Label_Nr_inw_.TabIndex = 0;
	this.Label_Nr_inw_.TabStop = false;
	this.Label_Nr_inw_.Text = " Nr inw.";

	////
	//// EdittableAMNKaSTra_NrInw
	////
	this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
	this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
	this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
	this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(325, 13);
	this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
	this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
	this.EdittableAMNKaSTra_NrInw.ReadOnly = true;
	this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(91, 15);
	this.EdittableAMNKaSTra_NrInw.TabIndex = 8;
	this.EdittableAMNKaSTra_NrInw.TabStop = true;
	this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
	this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);

	////
	//// recordFinalizeControl
	////
	this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
	this.recordFinalizeControl.Name = "recordFinalizeControl";
	this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
	this.recordFinalizeControl.TabIndex = 144;
	this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);

	////
	//// recordInitControl
	////
	this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
	this.recordInitControl.Name = "recordInitControl";
	this.recordInitControl.Size = new System.Drawing.Size(10, 20);
	this.recordInitControl.TabIndex = 0;

	////
	//// Form Wydruk
	////
	this.AutoScroll = true;
	this.BackColor = System.Drawing.SystemColors.ButtonFace;
	this.ClientSize = new System.Drawing.Size(442, 37);
	this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
	this.Controls.Add(this.Label_Nr_inw_);
	this.Controls.Add(this.EdittableAMNKaSTra_KRST);
	this.Controls.Add(this.Label_KRST);
	this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
	this.Controls.Add(this.Label_Stan_);
	this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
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
	this.Text = "Drukuję";
	this.Click += new System.EventHandler(this.Wydruk_Click);
	this.Shown += new System.EventHandler(this.Wydruk_Shown);

	this.ResumeLayout(false);
	this.PerformLayout();
}
} // class Wydruk

} // namespace AMor.PlusAnal_zest_amort_z_ulga_inw_W
