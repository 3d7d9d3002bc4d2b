using KMPRuntime.UI;
using System;
using RalsaDex;
namespace ZenteNor.Zmiana_nr_inwentarzowego
{
  partial class Sezon
  {
    private System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
      this.EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();

      this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      this.EditEmpty_Name.Enabled = false;
      this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EditEmpty_Name.Location = new System.Drawing.Point(5, 0);
      this.EditEmpty_Name.Maximum = new decimal(new int[] {
      1410065407,
      2,
      0,
      0});
      this.EditEmpty_Name.Minimum = new decimal(new int[] {
      0,
      0,
      0,
      0});
      this.EditEmpty_Name.Name = "EditEmpty_Name";
      this.EditEmpty_Name.ReadOnly = true;
      this.EditEmpty_Name.Size = new System.Drawing.Size(50, 13);
      this.EditEmpty_Name.TabStop = false;
      this.EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EditEmpty_Name.Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
      this.EditEmpty_Name.Validated += new System.EventHandler(this.EditEmpty_Name_Validated);

      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 5;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);

      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;

      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(70, 39);
      this.Controls.Add(this.EditEmpty_Name);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(0, 169);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Sezon";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Sezon";
      this.Click += new System.EventHandler(this.Sezon_Click);
      this.Shown += new System.EventHandler(this.Sezon_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public KMPRuntime.UI.NumberEditor EditEmpty_Name;
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
  }
}
