using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W {
  public partial class ROB: Form {


    //
    // Public Designer Controls.
    //
    public WideLabel Label_Zakl_;
    public NumberEditor EdittableAMNKaSTra_SyZak;
    public WideLabel Label_Stan_;
    public NumberEditor EdittableAMNKaSTra_SyStan;
    public WideLabel Label_Mat_odp_;
    public NumberEditor EdittableAMNKaSTra_SyMod;
    public WideLabel Label_KRST;
    public NumberEditor EdittableAMNKaSTra_KRST;
    public WideLabel Label_Nr_inw_;
    public TextEditor EdittableAMNKaSTra_NrInw;
    public CursorParkControl recordInitControl;
    public CursorParkControl recordFinalizeControl;
    private IContainer components;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      Label_Zakl_ = new WideLabel();
      EdittableAMNKaSTra_SyZak = new NumberEditor();
      Label_Stan_ = new WideLabel();
      EdittableAMNKaSTra_SyStan = new NumberEditor();
      Label_Mat_odp_ = new WideLabel();
      EdittableAMNKaSTra_SyMod = new NumberEditor();
      Label_KRST = new WideLabel();
      EdittableAMNKaSTra_KRST = new NumberEditor();
      Label_Nr_inw_ = new WideLabel();
      EdittableAMNKaSTra_NrInw = new TextEditor();
      recordFinalizeControl = new CursorParkControl();
      recordInitControl = new CursorParkControl();
      SuspendLayout();
      // 
      // Label_Zakl_
      // 
      Label_Zakl_.AllowBreak = true;
      Label_Zakl_.BackColor = SystemColors.ButtonFace;
      Label_Zakl_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      Label_Zakl_.ForeColor = SystemColors.WindowText;
      Label_Zakl_.Location = new Point(15, 13);
      Label_Zakl_.Name = "Label_Zakl_";
      Label_Zakl_.Size = new Size(34, 13);
      Label_Zakl_.TabIndex = 0;
      Label_Zakl_.TabStop = false;
      Label_Zakl_.Text = " Zakł.";
      // 
      // EdittableAMNKaSTra_SyZak
      // 
      EdittableAMNKaSTra_SyZak.BackColor = SystemColors.ButtonFace;
      EdittableAMNKaSTra_SyZak.Border3DStyle = Border3DStyle.SunkenOuter;
      EdittableAMNKaSTra_SyZak.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      EdittableAMNKaSTra_SyZak.ForeColor = SystemColors.WindowText;
      EdittableAMNKaSTra_SyZak.HasPadding = true;
      EdittableAMNKaSTra_SyZak.Location = new Point(45, 13);
      EdittableAMNKaSTra_SyZak.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
      EdittableAMNKaSTra_SyZak.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      EdittableAMNKaSTra_SyZak.Name = "EdittableAMNKaSTra_SyZak";
      EdittableAMNKaSTra_SyZak.ReadOnly = true;
      EdittableAMNKaSTra_SyZak.Size = new Size(28, 15);
      EdittableAMNKaSTra_SyZak.TabIndex = 5;
      EdittableAMNKaSTra_SyZak.TabStop = true;
      EdittableAMNKaSTra_SyZak.TextAlign = ContentAlignment.MiddleRight;
      EdittableAMNKaSTra_SyZak.Enter += EdittableAMNKaSTra_SyZak_Enter;
      EdittableAMNKaSTra_SyZak.Validated += EdittableAMNKaSTra_SyZak_Validated;
      // 
      // Label_Stan_
      // 
      Label_Stan_.AllowBreak = true;
      Label_Stan_.BackColor = SystemColors.ButtonFace;
      Label_Stan_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      Label_Stan_.ForeColor = SystemColors.WindowText;
      Label_Stan_.Location = new Point(95, 13);
      Label_Stan_.Name = "Label_Stan_";
      Label_Stan_.Size = new Size(32, 13);
      Label_Stan_.TabIndex = 0;
      Label_Stan_.TabStop = false;
      Label_Stan_.Text = " Stan.";
      // 
      // EdittableAMNKaSTra_SyStan
      // 
      EdittableAMNKaSTra_SyStan.BackColor = SystemColors.ButtonFace;
      EdittableAMNKaSTra_SyStan.Border3DStyle = Border3DStyle.SunkenOuter;
      EdittableAMNKaSTra_SyStan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      EdittableAMNKaSTra_SyStan.ForeColor = SystemColors.WindowText;
      EdittableAMNKaSTra_SyStan.HasPadding = true;
      EdittableAMNKaSTra_SyStan.Location = new Point(125, 13);
      EdittableAMNKaSTra_SyStan.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
      EdittableAMNKaSTra_SyStan.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      EdittableAMNKaSTra_SyStan.Name = "EdittableAMNKaSTra_SyStan";
      EdittableAMNKaSTra_SyStan.ReadOnly = true;
      EdittableAMNKaSTra_SyStan.Size = new Size(56, 15);
      EdittableAMNKaSTra_SyStan.TabIndex = 6;
      EdittableAMNKaSTra_SyStan.TabStop = true;
      EdittableAMNKaSTra_SyStan.TextAlign = ContentAlignment.MiddleRight;
      EdittableAMNKaSTra_SyStan.Enter += EdittableAMNKaSTra_SyStan_Enter;
      EdittableAMNKaSTra_SyStan.Validated += EdittableAMNKaSTra_SyStan_Validated;
      // 
      // Label_Mat_odp_
      // 
      Label_Mat_odp_.AllowBreak = true;
      Label_Mat_odp_.BackColor = SystemColors.ButtonFace;
      Label_Mat_odp_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      Label_Mat_odp_.ForeColor = SystemColors.WindowText;
      Label_Mat_odp_.Location = new Point(205, 13);
      Label_Mat_odp_.Name = "Label_Mat_odp_";
      Label_Mat_odp_.Size = new Size(50, 13);
      Label_Mat_odp_.TabIndex = 0;
      Label_Mat_odp_.TabStop = false;
      Label_Mat_odp_.Text = " Mat.odp.";
      // 
      // EdittableAMNKaSTra_SyMod
      // 
      EdittableAMNKaSTra_SyMod.BackColor = SystemColors.ButtonFace;
      EdittableAMNKaSTra_SyMod.Border3DStyle = Border3DStyle.SunkenOuter;
      EdittableAMNKaSTra_SyMod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      EdittableAMNKaSTra_SyMod.ForeColor = SystemColors.WindowText;
      EdittableAMNKaSTra_SyMod.HasPadding = true;
      EdittableAMNKaSTra_SyMod.Location = new Point(255, 13);
      EdittableAMNKaSTra_SyMod.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
      EdittableAMNKaSTra_SyMod.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      EdittableAMNKaSTra_SyMod.Name = "EdittableAMNKaSTra_SyMod";
      EdittableAMNKaSTra_SyMod.ReadOnly = true;
      EdittableAMNKaSTra_SyMod.Size = new Size(56, 15);
      EdittableAMNKaSTra_SyMod.TabIndex = 7;
      EdittableAMNKaSTra_SyMod.TabStop = true;
      EdittableAMNKaSTra_SyMod.TextAlign = ContentAlignment.MiddleRight;
      EdittableAMNKaSTra_SyMod.Enter += EdittableAMNKaSTra_SyMod_Enter;
      EdittableAMNKaSTra_SyMod.Validated += EdittableAMNKaSTra_SyMod_Validated;
      // 
      // Label_KRST
      // 
      Label_KRST.AllowBreak = true;
      Label_KRST.BackColor = SystemColors.ButtonFace;
      Label_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      Label_KRST.ForeColor = SystemColors.WindowText;
      Label_KRST.Location = new Point(335, 13);
      Label_KRST.Name = "Label_KRST";
      Label_KRST.Size = new Size(38, 13);
      Label_KRST.TabIndex = 0;
      Label_KRST.TabStop = false;
      Label_KRST.Text = " KRŚT";
      // 
      // EdittableAMNKaSTra_KRST
      // 
      EdittableAMNKaSTra_KRST.BackColor = SystemColors.ButtonFace;
      EdittableAMNKaSTra_KRST.Border3DStyle = Border3DStyle.SunkenOuter;
      EdittableAMNKaSTra_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      EdittableAMNKaSTra_KRST.ForeColor = SystemColors.WindowText;
      EdittableAMNKaSTra_KRST.Location = new Point(375, 13);
      EdittableAMNKaSTra_KRST.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
      EdittableAMNKaSTra_KRST.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
      EdittableAMNKaSTra_KRST.Name = "EdittableAMNKaSTra_KRST";
      EdittableAMNKaSTra_KRST.ReadOnly = true;
      EdittableAMNKaSTra_KRST.Size = new Size(28, 15);
      EdittableAMNKaSTra_KRST.TabIndex = 3;
      EdittableAMNKaSTra_KRST.TabStop = true;
      EdittableAMNKaSTra_KRST.TextAlign = ContentAlignment.MiddleRight;
      EdittableAMNKaSTra_KRST.Enter += EdittableAMNKaSTra_KRST_Enter;
      EdittableAMNKaSTra_KRST.Validated += EdittableAMNKaSTra_KRST_Validated;
      // 
      // Label_Nr_inw_
      // 
      Label_Nr_inw_.AllowBreak = true;
      Label_Nr_inw_.BackColor = SystemColors.ButtonFace;
      Label_Nr_inw_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      Label_Nr_inw_.ForeColor = SystemColors.WindowText;
      Label_Nr_inw_.Location = new Point(425, 13);
      Label_Nr_inw_.Name = "Label_Nr_inw_";
      Label_Nr_inw_.Size = new Size(41, 13);
      Label_Nr_inw_.TabIndex = 0;
      Label_Nr_inw_.TabStop = false;
      Label_Nr_inw_.Text = " Nr inw.";
      // 
      // EdittableAMNKaSTra_NrInw
      // 
      EdittableAMNKaSTra_NrInw.BackColor = SystemColors.ButtonFace;
      EdittableAMNKaSTra_NrInw.Border3DStyle = Border3DStyle.SunkenOuter;
      EdittableAMNKaSTra_NrInw.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
      EdittableAMNKaSTra_NrInw.ForeColor = SystemColors.WindowText;
      EdittableAMNKaSTra_NrInw.Location = new Point(465, 13);
      EdittableAMNKaSTra_NrInw.Mask = "UUUUUUUUUUUU";
      EdittableAMNKaSTra_NrInw.Name = "EdittableAMNKaSTra_NrInw";
      EdittableAMNKaSTra_NrInw.ReadOnly = true;
      EdittableAMNKaSTra_NrInw.Size = new Size(91, 15);
      EdittableAMNKaSTra_NrInw.TabIndex = 4;
      EdittableAMNKaSTra_NrInw.TabStop = true;
      EdittableAMNKaSTra_NrInw.Enter += EdittableAMNKaSTra_NrInw_Enter;
      EdittableAMNKaSTra_NrInw.Validated += EdittableAMNKaSTra_NrInw_Validated;
      // 
      // recordFinalizeControl
      // 
      recordFinalizeControl.Location = new Point(-500, -500);
      recordFinalizeControl.Name = "recordFinalizeControl";
      recordFinalizeControl.Size = new Size(10, 20);
      recordFinalizeControl.TabIndex = 82;
      recordFinalizeControl.Enter += recordFinalizeControl_Enter;
      // 
      // recordInitControl
      // 
      recordInitControl.Location = new Point(-500, -500);
      recordInitControl.Name = "recordInitControl";
      recordInitControl.Size = new Size(10, 20);
      recordInitControl.TabIndex = 0;
      // 
      // ROB
      // 
      AutoScroll = true;
      BackColor = SystemColors.ButtonFace;
      ClientSize = new Size(611, 41);
      Controls.Add(EdittableAMNKaSTra_NrInw);
      Controls.Add(Label_Nr_inw_);
      Controls.Add(EdittableAMNKaSTra_KRST);
      Controls.Add(Label_KRST);
      Controls.Add(EdittableAMNKaSTra_SyMod);
      Controls.Add(Label_Mat_odp_);
      Controls.Add(EdittableAMNKaSTra_SyStan);
      Controls.Add(Label_Stan_);
      Controls.Add(EdittableAMNKaSTra_SyZak);
      Controls.Add(Label_Zakl_);
      Controls.Add(recordFinalizeControl);
      Controls.Add(recordInitControl);
      ForeColor = SystemColors.WindowText;
      FormBorderStyle = FormBorderStyle.Sizable;
      KeyPreview = true;
      Location = new Point(112, 133);
      MaximizeBox = false;
      MinimizeBox = false;
      MinimumSize = new Size(1, 1);
      Name = "ROB";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.Manual;
      Text = "DRUKUJE";
      Click += new EventHandler(ROB_Click);
      Shown += new EventHandler(ROB_Shown);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
