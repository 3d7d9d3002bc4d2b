// File generated automatically. Do not edit.

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            Label_Zakl_ = new KMPRuntime.UI.WideLabel();
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            Label_Stan_ = new KMPRuntime.UI.WideLabel();
            EdittableROB_KASTRA_SyStan_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            Label_KRST = new KMPRuntime.UI.WideLabel();
            EdittableROB_KASTRA_KRST_KRST = new KMPRuntime.UI.NumberEditor();
            Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
            EdittableROB_KASTRA_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
            recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            // Label_Zakl_
            //
            Label_Zakl_.AllowBreak = true;
            Label_Zakl_.BackColor = System.Drawing.SystemColors.ButtonFace;
            Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Label_Zakl_.ForeColor = System.Drawing.SystemColors.WindowText;
            Label_Zakl_.Location = new System.Drawing.Point(15, 13);
            Label_Zakl_.Name = "Label_Zakl_";
            Label_Zakl_.Size = new System.Drawing.Size(34, 13);
            Label_Zakl_.TabIndex = 0;
            Label_Zakl_.TabStop = false;
            Label_Zakl_.Text = " Zakł.";
            //
            // EdittableROB_KASTRA_SyZak_SY_zakladu_Z
            //
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.HasPadding = true;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Location = new System.Drawing.Point(45, 13);
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Name = "EdittableROB_KASTRA_SyZak_SY_zakladu_Z";
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.ReadOnly = true;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabIndex = 3;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TabStop = true;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Enter += new System.EventHandler(EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Enter);
            EdittableROB_KASTRA_SyZak_SY_zakladu_Z.Validated += new System.EventHandler(EdittableROB_KASTRA_SyZak_SY_zakladu_Z_Validated);
            //
            // Label_Stan_
            //
            Label_Stan_.AllowBreak = true;
            Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
            Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
            Label_Stan_.Location = new System.Drawing.Point(90, 13);
            Label_Stan_.Name = "Label_Stan_";
            Label_Stan_.Size = new System.Drawing.Size(32, 13);
            Label_Stan_.TabIndex = 0;
            Label_Stan_.TabStop = false;
            Label_Stan_.Text = " Stan.";
            //
            // EdittableROB_KASTRA_SyStan_Konto_anal_
            //
            EdittableROB_KASTRA_SyStan_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_KASTRA_SyStan_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableROB_KASTRA_SyStan_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_KASTRA_SyStan_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_KASTRA_SyStan_Konto_anal_.HasPadding = true;
            EdittableROB_KASTRA_SyStan_Konto_anal_.Location = new System.Drawing.Point(120, 13);
            EdittableROB_KASTRA_SyStan_Konto_anal_.Maximum = new decimal(new int[] {9999999, 0, 0, 0});
            EdittableROB_KASTRA_SyStan_Konto_anal_.Minimum = new decimal(new int[] {0, 0, 0, 0});
            EdittableROB_KASTRA_SyStan_Konto_anal_.Name = "EdittableROB_KASTRA_SyStan_Konto_anal_";
            EdittableROB_KASTRA_SyStan_Konto_anal_.ReadOnly = true;
            EdittableROB_KASTRA_SyStan_Konto_anal_.Size = new System.Drawing.Size(56, 15);
            EdittableROB_KASTRA_SyStan_Konto_anal_.TabIndex = 4;
            EdittableROB_KASTRA_SyStan_Konto_anal_.TabStop = true;
            EdittableROB_KASTRA_SyStan_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_KASTRA_SyStan_Konto_anal_.Enter += new System.EventHandler(EdittableROB_KASTRA_SyStan_Konto_anal__Enter);
            EdittableROB_KASTRA_SyStan_Konto_anal_.Validated += new System.EventHandler(EdittableROB_KASTRA_SyStan_Konto_anal__Validated);
            //
            // Label_KRST
            //
            Label_KRST.AllowBreak = true;
            Label_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Label_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            Label_KRST.Location = new System.Drawing.Point(195, 13);
            Label_KRST.Name = "Label_KRST";
            Label_KRST.Size = new System.Drawing.Size(32, 13);
            Label_KRST.TabIndex = 0;
            Label_KRST.TabStop = false;
            Label_KRST.Text = " KRŚT";
            //
            // EdittableROB_KASTRA_KRST_KRST
            //
            EdittableROB_KASTRA_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_KASTRA_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableROB_KASTRA_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_KASTRA_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_KASTRA_KRST_KRST.Location = new System.Drawing.Point(230, 13);
            EdittableROB_KASTRA_KRST_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
            EdittableROB_KASTRA_KRST_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
            EdittableROB_KASTRA_KRST_KRST.Name = "EdittableROB_KASTRA_KRST_KRST";
            EdittableROB_KASTRA_KRST_KRST.ReadOnly = true;
            EdittableROB_KASTRA_KRST_KRST.Size = new System.Drawing.Size(28, 15);
            EdittableROB_KASTRA_KRST_KRST.TabIndex = 5;
            EdittableROB_KASTRA_KRST_KRST.TabStop = true;
            EdittableROB_KASTRA_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            EdittableROB_KASTRA_KRST_KRST.Enter += new System.EventHandler(EdittableROB_KASTRA_KRST_KRST_Enter);
            EdittableROB_KASTRA_KRST_KRST.Validated += new System.EventHandler(EdittableROB_KASTRA_KRST_KRST_Validated);
            //
            // Label_Nr_inw_
            //
            Label_Nr_inw_.AllowBreak = true;
            Label_Nr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
            Label_Nr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            Label_Nr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
            Label_Nr_inw_.Location = new System.Drawing.Point(275, 13);
            Label_Nr_inw_.Name = "Label_Nr_inw_";
            Label_Nr_inw_.Size = new System.Drawing.Size(41, 13);
            Label_Nr_inw_.TabIndex = 0;
            Label_Nr_inw_.TabStop = false;
            Label_Nr_inw_.Text = " Nr inw.";
            //
            // EdittableROB_KASTRA_NrInw_S_Indeks
            //
            EdittableROB_KASTRA_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
            EdittableROB_KASTRA_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            EdittableROB_KASTRA_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)(8.25), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            EdittableROB_KASTRA_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
            EdittableROB_KASTRA_NrInw_S_Indeks.Location = new System.Drawing.Point(315, 13);
            EdittableROB_KASTRA_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
            EdittableROB_KASTRA_NrInw_S_Indeks.Name = "EdittableROB_KASTRA_NrInw_S_Indeks";
            EdittableROB_KASTRA_NrInw_S_Indeks.ReadOnly = true;
            EdittableROB_KASTRA_NrInw_S_Indeks.Size = new System.Drawing.Size(91, 15);
            EdittableROB_KASTRA_NrInw_S_Indeks.TabIndex = 8;
            EdittableROB_KASTRA_NrInw_S_Indeks.TabStop = true;
            EdittableROB_KASTRA_NrInw_S_Indeks.Enter += new System.EventHandler(EdittableROB_KASTRA_NrInw_S_Indeks_Enter);
            EdittableROB_KASTRA_NrInw_S_Indeks.Validated += new System.EventHandler(EdittableROB_KASTRA_NrInw_S_Indeks_Validated);
            //
            // recordFinalizeControl
            //
            recordFinalizeControl.Location = new System.Drawing.Point((-500), (-500));
            recordFinalizeControl.Name = "recordFinalizeControl";
            recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            recordFinalizeControl.TabIndex = 183;
            recordFinalizeControl.Enter += new System.EventHandler(recordFinalizeControl_Enter);
            //
            // recordInitControl
            //
            recordInitControl.Location = new System.Drawing.Point((-500), (-500));
            recordInitControl.Name = "recordInitControl";
            recordInitControl.Size = new System.Drawing.Size(10, 20);
            recordInitControl.TabIndex = 0;
            //
            // Wydruk
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(422, 39);
            this.Controls.Add(EdittableROB_KASTRA_NrInw_S_Indeks);
            this.Controls.Add(Label_Nr_inw_);
            this.Controls.Add(EdittableROB_KASTRA_KRST_KRST);
            this.Controls.Add(Label_KRST);
            this.Controls.Add(EdittableROB_KASTRA_SyStan_Konto_anal_);
            this.Controls.Add(Label_Stan_);
            this.Controls.Add(EdittableROB_KASTRA_SyZak_SY_zakladu_Z);
            this.Controls.Add(Label_Zakl_);
            this.Controls.Add(recordFinalizeControl);
            this.Controls.Add(recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(140, 275);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Drukuję";
            this.Click += new System.EventHandler(Wydruk_Click);
            this.Shown += new System.EventHandler(Wydruk_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
