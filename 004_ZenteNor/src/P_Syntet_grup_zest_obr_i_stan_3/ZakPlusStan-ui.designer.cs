using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using System;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
    public partial class ZakPlusStan : Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Label_Zak_ = new KMPRuntime.UI.WideLabel();
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
            this.Label_Stan_ = new KMPRuntime.UI.WideLabel();
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            // 
            // Label_Zak_
            // 
            this.Label_Zak_.AllowBreak = true;
            this.Label_Zak_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Zak_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Zak_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Zak_.Location = new System.Drawing.Point(0, 13);
            this.Label_Zak_.Name = "Label_Zak_";
            this.Label_Zak_.Size = new System.Drawing.Size(30, 13);
            this.Label_Zak_.TabIndex = 0;
            this.Label_Zak_.TabStop = false;
            this.Label_Zak_.Text = " Zak.";
            // 
            // EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z
            // 
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.HasPadding = true;
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Location = new System.Drawing.Point(25, 13);
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Name = "EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z";
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.TabIndex = 1;
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.TabStop = true;
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Enter);
            this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z_Validated);
            // 
            // Label_Stan_
            // 
            this.Label_Stan_.AllowBreak = true;
            this.Label_Stan_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Label_Stan_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label_Stan_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Label_Stan_.Location = new System.Drawing.Point(70, 13);
            this.Label_Stan_.Name = "Label_Stan_";
            this.Label_Stan_.Size = new System.Drawing.Size(32, 13);
            this.Label_Stan_.TabIndex = 0;
            this.Label_Stan_.TabStop = false;
            this.Label_Stan_.Text = " Stan.";
            // 
            // EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_
            // 
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Border3DStyle = Border3DStyle.Sunken;
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.HasPadding = true;
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Location = new System.Drawing.Point(105, 13);
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Name = "EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_";
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Size = new System.Drawing.Size(56, 15);
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.TabIndex = 2;
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.TabStop = true;
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Enter += new System.EventHandler(this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__Enter);
            this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_.Validated += new System.EventHandler(this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal__Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 20;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // ZakPlusStan
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(175, 37);
            this.Controls.Add(this.EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_);
            this.Controls.Add(this.Label_Stan_);
            this.Controls.Add(this.EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z);
            this.Controls.Add(this.Label_Zak_);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(260, 299);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1, 1);
            this.Name = "ZakPlusStan";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Proszę czekac";
            this.Click += new System.EventHandler(this.ZakPlusStan_Click);
            this.Shown += new System.EventHandler(this.ZakPlusStan_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public KMPRuntime.UI.WideLabel Label_Zak_;
        public KMPRuntime.UI.NumberEditor EdittableROB_Ster_Zbiorowki_Zakl_SY_zakladu_Z;
        public KMPRuntime.UI.WideLabel Label_Stan_;
        public KMPRuntime.UI.NumberEditor EdittableROB_Ster_Zbiorowki_StanKosz_Konto_anal_;
        public CursorParkControl recordInitControl, recordFinalizeControl;
    }
}
