using ZenteNor.AllPrograms;
using KMPRuntime.UI;

namespace ZenteNor.Import_SDSP
{
  partial class Import_SDSP
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    private Import_SDSPTable TableImport_SDSP;
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.TableImport_SDSP = new ZenteNor.Import_SDSP.Import_SDSPTable();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      // 
      // TableImport_SDSP
      // 
      this.TableImport_SDSP.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.TableImport_SDSP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.TableImport_SDSP.ForeColor = System.Drawing.SystemColors.WindowText;
      this.TableImport_SDSP.Location = new System.Drawing.Point(0, 37);
      this.TableImport_SDSP.Name = "TableImport_SDSP";
      this.TableImport_SDSP.Size = new System.Drawing.Size(390, 234);
      // recordFinalizeControl
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 8;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      // recordInitControl
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(390, 299);
      this.Controls.Add(this.TableImport_SDSP);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(0, 13);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Import_SDSP";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Import - SDSP";
      this.Click += new System.EventHandler(this.Import_SDSP_Click);
      this.Shown += new System.EventHandler(this.Import_SDSP_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
