/*
 * Builds labelled numeric and masked text editors, wiring their Enter and Validated handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.UI;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Park controls sit offscreen; finalize's tab index 367 follows every editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_Zakl_ = new WideLabel();
            this.EdittableAMNKaSTra_SyZak = new NumberEditor();
            this.Label_Stan_Koszt_ = new WideLabel();
            this.EdittableAMNKaSTra_SyStan = new NumberEditor();
            this.Label_KRST = new WideLabel();
            this.EdittableAMNKaSTra_KRST = new NumberEditor();
            this.EdittableAMNKaSTra_NrInw = new TextEditor();
            this.recordFinalizeControl = new CursorParkControl();
            this.recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            // 
            // Label_Zakl_
            // 
            this.Label_Zakl_.AllowBreak = true;
            this.Label_Zakl_.BackColor = SystemColors.ButtonFace;
            this.Label_Zakl_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.Label_Zakl_.ForeColor = SystemColors.WindowText;
            this.Label_Zakl_.Location = new Point(15, 13);
            this.Label_Zakl_.Name = "Label_Zakl_";
            this.Label_Zakl_.Size = new Size(34, 13);
            this.Label_Zakl_.TabIndex = 0;
            this.Label_Zakl_.TabStop = false;
            this.Label_Zakl_.Text = " Zakł.";
            // 
            // EdittableAMNKaSTra_SyZak
            // 
            this.EdittableAMNKaSTra_SyZak.BackColor = SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyZak.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMNKaSTra_SyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableAMNKaSTra_SyZak.ForeColor = SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyZak.HasPadding = true;
            this.EdittableAMNKaSTra_SyZak.Location = new Point(45, 13);
            this.EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[4]
            {
                999,
                0,
                0,
                0
            });
            this.EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            this.EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
            this.EdittableAMNKaSTra_SyZak.Size = new Size(28, 15);
            this.EdittableAMNKaSTra_SyZak.TabIndex = 5;
            this.EdittableAMNKaSTra_SyZak.TabStop = true;
            this.EdittableAMNKaSTra_SyZak.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyZak.Enter += new EventHandler(this.EdittableAMNKaSTra_SyZak_Enter);
            this.EdittableAMNKaSTra_SyZak.Validated += new EventHandler(this.EdittableAMNKaSTra_SyZak_Validated);
            // 
            // Label_Stan_Koszt_
            // 
            this.Label_Stan_Koszt_.AllowBreak = true;
            this.Label_Stan_Koszt_.BackColor = SystemColors.ButtonFace;
            this.Label_Stan_Koszt_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.Label_Stan_Koszt_.ForeColor = SystemColors.WindowText;
            this.Label_Stan_Koszt_.Location = new Point(90, 13);
            this.Label_Stan_Koszt_.Name = "Label_Stan_Koszt_";
            this.Label_Stan_Koszt_.Size = new Size(62, 13);
            this.Label_Stan_Koszt_.TabIndex = 0;
            this.Label_Stan_Koszt_.TabStop = false;
            this.Label_Stan_Koszt_.Text = " Stan.Koszt.";
            // 
            // EdittableAMNKaSTra_SyStan
            // 
            this.EdittableAMNKaSTra_SyStan.BackColor = SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_SyStan.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMNKaSTra_SyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableAMNKaSTra_SyStan.ForeColor = SystemColors.WindowText;
            this.EdittableAMNKaSTra_SyStan.HasPadding = true;
            this.EdittableAMNKaSTra_SyStan.Location = new Point(150, 13);
            this.EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[4]
            {
                9999999,
                0,
                0,
                0
            });
            this.EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            this.EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
            this.EdittableAMNKaSTra_SyStan.Size = new Size(56, 15);
            this.EdittableAMNKaSTra_SyStan.TabIndex = 6;
            this.EdittableAMNKaSTra_SyStan.TabStop = true;
            this.EdittableAMNKaSTra_SyStan.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_SyStan.Enter += new EventHandler(this.EdittableAMNKaSTra_SyStan_Enter);
            this.EdittableAMNKaSTra_SyStan.Validated += new EventHandler(this.EdittableAMNKaSTra_SyStan_Validated);
            // 
            // Label_KRST
            // 
            this.Label_KRST.AllowBreak = true;
            this.Label_KRST.BackColor = SystemColors.ButtonFace;
            this.Label_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.Label_KRST.ForeColor = SystemColors.WindowText;
            this.Label_KRST.Location = new Point(225, 13);
            this.Label_KRST.Name = "Label_KRST";
            this.Label_KRST.Size = new Size(38, 13);
            this.Label_KRST.TabIndex = 0;
            this.Label_KRST.TabStop = false;
            this.Label_KRST.Text = " KRŚT";
            // 
            // EdittableAMNKaSTra_KRST
            // 
            this.EdittableAMNKaSTra_KRST.BackColor = SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMNKaSTra_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableAMNKaSTra_KRST.ForeColor = SystemColors.WindowText;
            this.EdittableAMNKaSTra_KRST.Location = new Point(260, 13);
            this.EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[4]
            {
                999,
                0,
                0,
                0
            });
            this.EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            this.EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
            this.EdittableAMNKaSTra_KRST.Size = new Size(28, 15);
            this.EdittableAMNKaSTra_KRST.TabIndex = 3;
            this.EdittableAMNKaSTra_KRST.TabStop = true;
            this.EdittableAMNKaSTra_KRST.TextAlign = ContentAlignment.MiddleRight;
            this.EdittableAMNKaSTra_KRST.Enter += new EventHandler(this.EdittableAMNKaSTra_KRST_Enter);
            this.EdittableAMNKaSTra_KRST.Validated += new EventHandler(this.EdittableAMNKaSTra_KRST_Validated);
            // 
            // EdittableAMNKaSTra_NrInw
            // 
            this.EdittableAMNKaSTra_NrInw.BackColor = SystemColors.ButtonFace;
            this.EdittableAMNKaSTra_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EdittableAMNKaSTra_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.EdittableAMNKaSTra_NrInw.ForeColor = SystemColors.WindowText;
            this.EdittableAMNKaSTra_NrInw.Location = new Point(300, 13);
            this.EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUU";
            this.EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
            this.EdittableAMNKaSTra_NrInw.Size = new Size(84, 15);
            this.EdittableAMNKaSTra_NrInw.TabIndex = 4;
            this.EdittableAMNKaSTra_NrInw.TabStop = true;
            this.EdittableAMNKaSTra_NrInw.Enter += new EventHandler(this.EdittableAMNKaSTra_NrInw_Enter);
            this.EdittableAMNKaSTra_NrInw.Validated += new EventHandler(this.EdittableAMNKaSTra_NrInw_Validated);
            // 
            // recordFinalizeControl
            // 
            this.recordFinalizeControl.Location = new Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new Size(10, 20);
            this.recordFinalizeControl.TabIndex = 367;
            this.recordFinalizeControl.Enter += new EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            this.recordInitControl.Location = new Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Wydruk
            // 
            this.AutoScroll = true;
            this.BackColor = SystemColors.ButtonFace;
            this.ClientSize = new Size(384, 37);
            this.Controls.Add(this.EdittableAMNKaSTra_NrInw);
            this.Controls.Add(this.EdittableAMNKaSTra_KRST);
            this.Controls.Add(this.Label_KRST);
            this.Controls.Add(this.EdittableAMNKaSTra_SyStan);
            this.Controls.Add(this.Label_Stan_Koszt_);
            this.Controls.Add(this.EdittableAMNKaSTra_SyZak);
            this.Controls.Add(this.Label_Zakl_);
            this.Controls.Add(this.recordFinalizeControl);
            this.Controls.Add(this.recordInitControl);
            this.ForeColor = SystemColors.WindowText;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new Point(289, 484);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1, 1);
            this.Name = "Wydruk";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Wydruk";
            this.Click += new EventHandler(this.Wydruk_Click);
            this.Shown += new EventHandler(this.Wydruk_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
