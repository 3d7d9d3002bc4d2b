using System;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.UI;

namespace ZenteNor.ZamkniecieRoku
{
    public partial class SprParAmor : Form
    {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.LabelRozdz_kosztow_ = new KMPRuntime.UI.WideLabel();
            this.EditEmpty_Name = new KMPRuntime.UI.TextEditor();
            this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
            this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
            this.SuspendLayout();
            //
            //LabelRozdz_kosztow_
            //
            this.LabelRozdz_kosztow_.AllowBreak = true;
            this.LabelRozdz_kosztow_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRozdz_kosztow_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte) (177));
            this.LabelRozdz_kosztow_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRozdz_kosztow_.Location = new System.Drawing.Point(45, 13);
            this.LabelRozdz_kosztow_.Name = "LabelRozdz_kosztow_";
            this.LabelRozdz_kosztow_.Size = new System.Drawing.Size(104, 13);
            this.LabelRozdz_kosztow_.TabIndex = 0;
            this.LabelRozdz_kosztow_.TabStop = false;
            this.LabelRozdz_kosztow_.Text = "Rozdz.kosztów ........";
            //
            //EditEmpty_Name
            //
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (Byte) (177));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name.Location = new System.Drawing.Point(160, 13);
            this.EditEmpty_Name.Mask = "XXXXXXXXXX";
            this.EditEmpty_Name.Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            this.EditEmpty_Name.Size = new System.Drawing.Size(78, 15);
            this.EditEmpty_Name.TabStop = false;
            this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            //
            //recordFinalizeControl
            //
            this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
            this.recordFinalizeControl.Name = "recordFinalizeControl";
            this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 8;
            this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            //
            //recordInitControl
            //
            this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
            this.recordInitControl.Name = "recordInitControl";
            this.recordInitControl.Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            //
            //SprParAmor
            //
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(331, 50);
            this.Controls.Add(this.EditEmpty_Name);
            this.Controls.Add(this.LabelRozdz_kosztow_);
            this.Controls.Add(recordFinalizeControl);
            this.Controls.Add(recordInitControl);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(258, 117);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "SprParAmor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Sprawdzenie";
            this.Click += new System.EventHandler(this.SprParAmor_Click);
            this.Shown += new System.EventHandler(this.SprParAmor_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public KMPRuntime.UI.WideLabel LabelRozdz_kosztow_;
        public KMPRuntime.UI.TextEditor EditEmpty_Name;
        public KMPRuntime.UI.CursorParkControl recordInitControl;
        public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    }
}
