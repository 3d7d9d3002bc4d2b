namespace BribeVan_KASTRA {
	using KMPRuntime.UI;
	using KMPRuntime;
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class Wydruk : System.Windows.Forms.Form {
		//NOTE: The following procedure is required by the Designer
		private void InitializeComponent() {
			this.Label_Zakl_ = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_SyZak = new KMPRuntime.UI.NumberEditor();
			this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_SyStan = new KMPRuntime.UI.NumberEditor();
			this.Label_KRST = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_KRST = new KMPRuntime.UI.NumberEditor();
			this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
			this.EdittableAMNKaSTra_NrInw = new KMPRuntime.UI.TextEditor();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// Label_Zakl_
			// 
			this.Label_Zakl_.AllowBreak = true;
			this.Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Zakl_.Location = new System.Drawing.Point(10, 13);
			this.Label_Zakl_.Name = "Label_Zakl_";
			this.Label_Zakl_.Size = new System.Drawing.Size(30, 13);
			this.Label_Zakl_.TabIndex = 0;
			this.Label_Zakl_.TabStop = false;
			this.Label_Zakl_.Text = " Zakł.";
			// 
			// EdittableAMNKaSTra_SyZak
			// 
			this.EdittableAMNKaSTra_SyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableAMNKaSTra_SyZak.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_SyZak.HasPadding = true;
			this.EdittableAMNKaSTra_SyZak.Location = new System.Drawing.Point(40, 13);
			this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] {
							999,
							0,
							0,
							0});
			this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] {
							(0),
							(0),
							(0),
							(0)});
			this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
			this.EdittableAMNKaSTra_SyZak.ReadOnly = true;
			this.EdittableAMNKaSTra_SyZak.Size = new System.Drawing.Size(30, 16);
			this.EdittableAMNKaSTra_SyZak.TabIndex = 20;
			this.EdittableAMNKaSTra_SyZak.TabStop = true;
			this.EdittableAMNKaSTra_SyZak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_SyZak.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
			this.EdittableAMNKaSTra_SyZak.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);
			// 
			// Label_Stan_
			// 
			this.Label_Stan_.AllowBreak = true;
			this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Stan_.Location = new System.Drawing.Point(90, 13);
			this.Label_Stan_.Name = "Label_Stan_";
			this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
			this.Label_Stan_.TabIndex = 0;
			this.Label_Stan_.TabStop = false;
			this.Label_Stan_.Text = " Stan.";
			// 
			// EdittableAMNKaSTra_SyStan
			// 
			this.EdittableAMNKaSTra_SyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableAMNKaSTra_SyStan.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_SyStan.HasPadding = true;
			this.EdittableAMNKaSTra_SyStan.Location = new System.Drawing.Point(120, 13);
			this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] {
							9999999,
							0,
							0,
							0});
			this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] {
							(0),
							(0),
							(0),
							(0)});
			this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
			this.EdittableAMNKaSTra_SyStan.ReadOnly = true;
			this.EdittableAMNKaSTra_SyStan.Size = new System.Drawing.Size(58, 16);
			this.EdittableAMNKaSTra_SyStan.TabIndex = 21;
			this.EdittableAMNKaSTra_SyStan.TabStop = true;
			this.EdittableAMNKaSTra_SyStan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_SyStan.Enter += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
			this.EdittableAMNKaSTra_SyStan.Validated += new System.EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);
			// 
			// Label_KRST
			// 
			this.Label_KRST.AllowBreak = true;
			this.Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_KRST.Location = new System.Drawing.Point(200, 13);
			this.Label_KRST.Name = "Label_KRST";
			this.Label_KRST.Size = new System.Drawing.Size(38, 13);
			this.Label_KRST.TabIndex = 0;
			this.Label_KRST.TabStop = false;
			this.Label_KRST.Text = " KRŚT";
			// 
			// EdittableAMNKaSTra_KRST
			// 
			this.EdittableAMNKaSTra_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableAMNKaSTra_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_KRST.Location = new System.Drawing.Point(235, 13);
			this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] {
							999,
							0,
							0,
							0});
			this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] {
							(0),
							(0),
							(0),
							(0)});
			this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
			this.EdittableAMNKaSTra_KRST.ReadOnly = true;
			this.EdittableAMNKaSTra_KRST.Size = new System.Drawing.Size(30, 16);
			this.EdittableAMNKaSTra_KRST.TabIndex = 11;
			this.EdittableAMNKaSTra_KRST.TabStop = true;
			this.EdittableAMNKaSTra_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.EdittableAMNKaSTra_KRST.Enter += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
			this.EdittableAMNKaSTra_KRST.Validated += new System.EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
			// 
			// Label_Nr_inw_
			// 
			this.Label_Nr_inw_.AllowBreak = true;
			this.Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Label_Nr_inw_.Location = new System.Drawing.Point(280, 13);
			this.Label_Nr_inw_.Name = "Label_Nr_inw_";
			this.Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
			this.Label_Nr_inw_.TabIndex = 0;
			this.Label_Nr_inw_.TabStop = false;
			this.Label_Nr_inw_.Text = " Nr inw.";
			// 
			// EdittableAMNKaSTra_NrInw
			// 
			this.EdittableAMNKaSTra_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (177)));
			this.EdittableAMNKaSTra_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EdittableAMNKaSTra_NrInw.Location = new System.Drawing.Point(325, 13);
			this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
			this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
			this.EdittableAMNKaSTra_NrInw.ReadOnly = true;
			this.EdittableAMNKaSTra_NrInw.Size = new System.Drawing.Size(92, 16);
			this.EdittableAMNKaSTra_NrInw.TabIndex = 12;
			this.EdittableAMNKaSTra_NrInw.TabStop = true;
			this.EdittableAMNKaSTra_NrInw.Enter += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
			this.EdittableAMNKaSTra_NrInw.Validated += new System.EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 159;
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
			this.ClientSize = new System.Drawing.Size(435, 41);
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
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Wydruk";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "DRUKUJE";
			this.Click += new System.EventHandler(this.Wydruk_Click);
			this.Shown += new System.EventHandler(this.Wydruk_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
