using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNor.iExport_150_211 {
  public partial class Export_DokOper_KOP : System.Windows.Forms.Form {
    public KMPRuntime.UI.NumberEditor EditEmpty_Name;
    public KMPRuntime.UI.WideLabel LabelRekord;
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    private Report_Export_DokOper_KOP_Export_DokOper_KOP textDataExport_DokOper_KOP_Export_DokOper_KOP;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      EditEmpty_Name = new KMPRuntime.UI.NumberEditor();
      LabelRekord = new KMPRuntime.UI.WideLabel();
      recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      recordInitControl = new KMPRuntime.UI.CursorParkControl();
      SuspendLayout();
      // 
      // EditEmpty_Name
      // 
      EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
      EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
      EditEmpty_Name.Enabled = false;
      EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
      EditEmpty_Name.Location = new System.Drawing.Point(75, 26);
      EditEmpty_Name.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
      EditEmpty_Name.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      EditEmpty_Name.Name = "EditEmpty_Name";
      EditEmpty_Name.ReadOnly = true;
      EditEmpty_Name.Size = new System.Drawing.Size(96, 16);
      EditEmpty_Name.TabStop = false;
      EditEmpty_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      EditEmpty_Name.Enter += EditEmpty_Name_Enter;
      EditEmpty_Name.Validated += EditEmpty_Name_Validated;
      // 
      // LabelRekord
      // 
      LabelRekord.AllowBreak = true;
      LabelRekord.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelRekord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
      LabelRekord.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelRekord.Location = new System.Drawing.Point(25, 26);
      LabelRekord.Name = "LabelRekord";
      LabelRekord.Size = new System.Drawing.Size(42, 13);
      LabelRekord.TabIndex = 0;
      LabelRekord.TabStop = false;
      LabelRekord.Text = "Rekord:";
      // 
      // recordFinalizeControl
      // 
      recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      recordFinalizeControl.Name = "recordFinalizeControl";
      recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      recordFinalizeControl.TabIndex = 102;
      recordFinalizeControl.Enter += recordFinalizeControl_Enter;
      // 
      // recordInitControl
      // 
      recordInitControl.Location = new System.Drawing.Point(-500, -500);
      recordInitControl.Name = "recordInitControl";
      recordInitControl.Size = new System.Drawing.Size(10, 20);
      recordInitControl.TabIndex = 0;
      // 
      // Export_DokOper_KOP
      // 
      AutoScroll = true;
      BackColor = System.Drawing.SystemColors.ButtonFace;
      ClientSize = new System.Drawing.Size(200, 68);
      Controls.Add(LabelRekord);
      Controls.Add(EditEmpty_Name);
      Controls.Add(recordFinalizeControl);
      Controls.Add(recordInitControl);
      ForeColor = System.Drawing.SystemColors.WindowText;
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      KeyPreview = true;
      Location = new System.Drawing.Point(0, 0);
      MinimumSize = new System.Drawing.Size(1, 1);
      Name = "Export_DokOper_KOP";
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      Text = "Export - DokOper          KOP";
      Click += Export_DokOper_KOP_Click;
      Shown += Export_DokOper_KOP_Shown;
      ResumeLayout(false);
      PerformLayout();

    }
  }
}
