/*
 * A WinForms user control that shows one record of a browse table as a row of four editors, one
 * numeric and three text, with thin labels drawn as grid lines between them. The owning table sets
 * Table and RowNumber. InitializeData asks the table to load the record for that row, then either
 * fills the editors or hides the row. SelectRow switches the label borders to mark the selected
 * row. Each editor's Enter and Validated handlers share the task's execution control: they track
 * the current control, copy user edits into the task's record and run the task's flow.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;

namespace ZenteNor.iBrows_150_211 {
public class Browse_SSGWTableRow : UserControl {
  /// <summary>
  /// Index of this row, passed to Table.TaskRecordInitialize when the row gains focus.
  /// </summary>
  public int RowNumber;

  private Browse_SSGWTable parentTable;
  public KMPRuntime.UI.NumberEditor EdittableAMSSGW_Rok;
  public KMPRuntime.UI.TextEditor EdittableAMSSGW_SyGoWy;
  public KMPRuntime.UI.TextEditor EdittableAMSSGW_NaGoWy;
  public KMPRuntime.UI.TextEditor EdittableAMSSGW_Opis;
  private Label borderLabelTop;
  private Label borderLabelBottom;
  private Label borderLabel9;
  private Label borderLabel10;
  private Label borderLabel11;
  private Label borderLabel12;

public Browse_SSGWTableRow() : base() {
  InitializeComponent();
}

/// <summary>
/// Must be set before any event fires, since parentTask and every handler dereference it.
/// </summary>
public virtual Browse_SSGWTable Table {
  get { return parentTable; }
  set { parentTable = value; }
}

private Browse_SSGW parentTask {
  get { return Table.parentTask; }
}

/// <summary>
/// The task record is initialized for this row only when the table's dbInit is false and the task
/// holds focus.
/// </summary>
private void Browse_SSGWTableRow_Enter(object sender, EventArgs e) {
  if (!Table.dbInit && parentTask.ContainsFocus) {
    Table.TaskRecordInitialize(RowNumber);
  }
}

private void borderLabel_Click(object sender, EventArgs e) {
  Runtime.Focus(this);
}

/// <summary>
/// The parameter hides the RowNumber field, so the table loads the row it is given, not the stored
/// one. When DataInitialize returns false the row is hidden and the editors keep their old
/// contents.
/// </summary>
public virtual void InitializeData(int RowNumber) {
  if (Table.DataInitialize(RowNumber)) {
    // Editors become read-only while the task is in select mode and editable otherwise.
    // SetValueIfDifferent and SetTextIfDifferent skip values that have not changed.
    EdittableAMSSGW_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
    decimal value_6 = Table.tableAMSSGW.Rok;
    EdittableAMSSGW_Rok.SetValueIfDifferent(value_6);

    EdittableAMSSGW_SyGoWy.ReadOnly = parentTask.executionControl.IsSelectMode;
    string value_7 = Table.tableAMSSGW.SyGoWy;
    EdittableAMSSGW_SyGoWy.SetTextIfDifferent(value_7);

    EdittableAMSSGW_NaGoWy.ReadOnly = parentTask.executionControl.IsSelectMode;
    string value_8 = Table.tableAMSSGW.NaGoWy;
    EdittableAMSSGW_NaGoWy.SetTextIfDifferent(value_8);

    EdittableAMSSGW_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
    string value_9 = Table.tableAMSSGW.Opis;
    EdittableAMSSGW_Opis.SetTextIfDifferent(value_9);

    Visible = true;
  }
  else
    Visible = false;
}

/// <summary>
/// A selected row gets single-line borders and an unselected row gets 3D ones. The row is shown and
/// focused only if the task contains focus, but the borders change either way.
/// </summary>
public virtual void SelectRow(bool selected) {
  if (selected) {
    if (parentTask.ContainsFocus) {
      Visible = true;
      Runtime.Focus(this);
    }
    borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
    borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
    borderLabel9.BorderStyle = BorderStyle.FixedSingle;
    borderLabel10.BorderStyle = BorderStyle.FixedSingle;
    borderLabel11.BorderStyle = BorderStyle.FixedSingle;
    borderLabel12.BorderStyle = BorderStyle.FixedSingle;
  }
  else {
    borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
    borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
    borderLabel9.BorderStyle = BorderStyle.Fixed3D;
    borderLabel10.BorderStyle = BorderStyle.Fixed3D;
    borderLabel11.BorderStyle = BorderStyle.Fixed3D;
    borderLabel12.BorderStyle = BorderStyle.Fixed3D;
  }
}

/// <summary>
/// The status message is cleared only when HasControlChanged reports a move to a different control.
/// </summary>
private void EdittableAMSSGW_Rok_Enter(object sender, EventArgs e) {
  parentTask.executionControl.CurrentControl = (Control)sender;
  if (parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");
}

/// <summary>
/// Rok is written back only if binding is on and the editor is enabled, editable and changed by the
/// user. Its decimal value is cast to long. PreviousControl and CurrentControl are updated before
/// ExecuteFlow, which receives both the control being left and the newly active one.
/// </summary>
private void EdittableAMSSGW_Rok_Validated(object sender, EventArgs e) {
  if (parentTask.executionControl.BindControls && EdittableAMSSGW_Rok.Enabled && (!(EdittableAMSSGW_Rok).ReadOnly) && (EdittableAMSSGW_Rok).IsUserModified)
    parentTask.tableAMSSGW.Rok = (long)EdittableAMSSGW_Rok.Value;
  parentTask.executionControl.PreviousControl = EdittableAMSSGW_Rok;
  parentTask.executionControl.CurrentControl = ActiveControl;
  parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
}

private void EdittableAMSSGW_SyGoWy_Enter(object sender, EventArgs e) {
  parentTask.executionControl.CurrentControl = (Control)sender;
  if (parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");
}

/// <summary>
/// Same write-back and flow steps as for Rok, copying the editor's text.
/// </summary>
private void EdittableAMSSGW_SyGoWy_Validated(object sender, EventArgs e) {
  if (parentTask.executionControl.BindControls && EdittableAMSSGW_SyGoWy.Enabled && (!EdittableAMSSGW_SyGoWy.ReadOnly) && EdittableAMSSGW_SyGoWy.IsUserModified)
    parentTask.tableAMSSGW.SyGoWy = EdittableAMSSGW_SyGoWy.Text;
  parentTask.executionControl.PreviousControl = EdittableAMSSGW_SyGoWy;
  parentTask.executionControl.CurrentControl = ActiveControl;
  parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
}

private void EdittableAMSSGW_NaGoWy_Enter(object sender, EventArgs e) {
  parentTask.executionControl.CurrentControl = (Control)sender;
  if (parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");
}

private void EdittableAMSSGW_NaGoWy_Validated(object sender, EventArgs e) {
  if (parentTask.executionControl.BindControls && EdittableAMSSGW_NaGoWy.Enabled && (!EdittableAMSSGW_NaGoWy.ReadOnly) && EdittableAMSSGW_NaGoWy.IsUserModified)
    parentTask.tableAMSSGW.NaGoWy = EdittableAMSSGW_NaGoWy.Text;
  parentTask.executionControl.PreviousControl = EdittableAMSSGW_NaGoWy;
  parentTask.executionControl.CurrentControl = ActiveControl;
  parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
}

private void EdittableAMSSGW_Opis_Enter(object sender, EventArgs e) {
  parentTask.executionControl.CurrentControl = (Control)sender;
  if (parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");
}

private void EdittableAMSSGW_Opis_Validated(object sender, EventArgs e) {
  if (parentTask.executionControl.BindControls && EdittableAMSSGW_Opis.Enabled && (!EdittableAMSSGW_Opis.ReadOnly) && EdittableAMSSGW_Opis.IsUserModified)
    parentTask.tableAMSSGW.Opis = EdittableAMSSGW_Opis.Text;
  parentTask.executionControl.PreviousControl = EdittableAMSSGW_Opis;
  parentTask.executionControl.CurrentControl = ActiveControl;
  parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
}

/// <summary>
/// The editors sit at x 5, 48, 110 and 336, with vertical labels at 0, 42, 105 and 331 between
/// them. The top and bottom labels span the full 788-pixel width of the 20-pixel row. Every editor
/// starts read-only until InitializeData runs.
/// </summary>
private void InitializeComponent() {
  EdittableAMSSGW_Rok = new KMPRuntime.UI.NumberEditor();
  EdittableAMSSGW_SyGoWy = new KMPRuntime.UI.TextEditor();
  EdittableAMSSGW_NaGoWy = new KMPRuntime.UI.TextEditor();
  EdittableAMSSGW_Opis = new KMPRuntime.UI.TextEditor();
  this.SuspendLayout();
  // 
  // EdittableAMSSGW_Rok
  // 
  EdittableAMSSGW_Rok.BackColor = SystemColors.ButtonFace;
  EdittableAMSSGW_Rok.Border3DStyle = Border3DStyle.Flat;
  EdittableAMSSGW_Rok.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(177));
  EdittableAMSSGW_Rok.ForeColor = SystemColors.WindowText;
  EdittableAMSSGW_Rok.Location = new Point(5, 3);
  EdittableAMSSGW_Rok.Maximum = 9999m;
  EdittableAMSSGW_Rok.Minimum = 0m;
  EdittableAMSSGW_Rok.Name = "EdittableAMSSGW_Rok";
  EdittableAMSSGW_Rok.ReadOnly = true;
  EdittableAMSSGW_Rok.Size = new Size(32, 13);
  EdittableAMSSGW_Rok.TabIndex = 1;
  EdittableAMSSGW_Rok.TabStop = true;
  EdittableAMSSGW_Rok.TextAlign = ContentAlignment.MiddleRight;
  EdittableAMSSGW_Rok.Enter += new System.EventHandler(EdittableAMSSGW_Rok_Enter);
  EdittableAMSSGW_Rok.Validated += new System.EventHandler(EdittableAMSSGW_Rok_Validated);
  // 
  // EdittableAMSSGW_SyGoWy
  // 
  EdittableAMSSGW_SyGoWy.BackColor = SystemColors.ButtonFace;
  EdittableAMSSGW_SyGoWy.Border3DStyle = Border3DStyle.Flat;
  EdittableAMSSGW_SyGoWy.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(177));
  EdittableAMSSGW_SyGoWy.ForeColor = SystemColors.WindowText;
  EdittableAMSSGW_SyGoWy.Location = new Point(48, 3);
  EdittableAMSSGW_SyGoWy.Mask = "UUUUUU";
  EdittableAMSSGW_SyGoWy.Name = "EdittableAMSSGW_SyGoWy";
  EdittableAMSSGW_SyGoWy.ReadOnly = true;
  EdittableAMSSGW_SyGoWy.Size = new Size(52, 13);
  EdittableAMSSGW_SyGoWy.TabIndex = 2;
  EdittableAMSSGW_SyGoWy.TabStop = true;
  EdittableAMSSGW_SyGoWy.Enter += new System.EventHandler(EdittableAMSSGW_SyGoWy_Enter);
  EdittableAMSSGW_SyGoWy.Validated += new System.EventHandler(EdittableAMSSGW_SyGoWy_Validated);
  // 
  // EdittableAMSSGW_NaGoWy
  // 
  EdittableAMSSGW_NaGoWy.BackColor = SystemColors.ButtonFace;
  EdittableAMSSGW_NaGoWy.Border3DStyle = Border3DStyle.Flat;
  EdittableAMSSGW_NaGoWy.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(177));
  EdittableAMSSGW_NaGoWy.ForeColor = SystemColors.WindowText;
  EdittableAMSSGW_NaGoWy.Location = new Point(110, 3);
  EdittableAMSSGW_NaGoWy.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  EdittableAMSSGW_NaGoWy.Name = "EdittableAMSSGW_NaGoWy";
  EdittableAMSSGW_NaGoWy.ReadOnly = true;
  EdittableAMSSGW_NaGoWy.Size = new Size(216, 13);
  EdittableAMSSGW_NaGoWy.TabIndex = 3;
  EdittableAMSSGW_NaGoWy.TabStop = true;
  EdittableAMSSGW_NaGoWy.Enter += new System.EventHandler(EdittableAMSSGW_NaGoWy_Enter);
  EdittableAMSSGW_NaGoWy.Validated += new System.EventHandler(EdittableAMSSGW_NaGoWy_Validated);
  // 
  // EdittableAMSSGW_Opis
  // 
  EdittableAMSSGW_Opis.BackColor = SystemColors.ButtonFace;
  EdittableAMSSGW_Opis.Border3DStyle = Border3DStyle.Flat;
  EdittableAMSSGW_Opis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(177));
  EdittableAMSSGW_Opis.ForeColor = SystemColors.WindowText;
  EdittableAMSSGW_Opis.Location = new Point(336, 3);
  EdittableAMSSGW_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
  EdittableAMSSGW_Opis.Name = "EdittableAMSSGW_Opis";
  EdittableAMSSGW_Opis.ReadOnly = true;
  EdittableAMSSGW_Opis.Size = new Size(425, 13);
  EdittableAMSSGW_Opis.TabIndex = 4;
  EdittableAMSSGW_Opis.TabStop = true;
  EdittableAMSSGW_Opis.Enter += new System.EventHandler(EdittableAMSSGW_Opis_Enter);
  EdittableAMSSGW_Opis.Validated += new System.EventHandler(EdittableAMSSGW_Opis_Validated);
  // borderLabelTop
  // 
  borderLabelTop = new Label();
  this.borderLabelTop.Name = "borderLabelTop";
  this.borderLabelTop.Text = "";
  this.borderLabelTop.Location = new Point(0, -1);
  this.borderLabelTop.Size = new Size(788, 2);
  this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
  this.Controls.Add(this.borderLabelTop);
  //
  // borderLabelBottom
  //
  borderLabelBottom = new Label();
  this.borderLabelBottom.Name = "borderLabelBottom";
  this.borderLabelBottom.Text = "";
  this.borderLabelBottom.Location = new Point(0, 19);
  this.borderLabelBottom.Size = new Size(788, 2);
  this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
  this.Controls.Add(this.borderLabelBottom);
  //
  // borderLabel9
  //
  borderLabel9 = new Label();
  this.borderLabel9.Name = "borderLabel9";
  this.borderLabel9.AutoSize = false;
  this.borderLabel9.Text = "";
  this.borderLabel9.Location = new Point(0, 0);
  this.borderLabel9.Size = new Size(2, 20);
  this.borderLabel9.BorderStyle = BorderStyle.Fixed3D;
  this.Controls.Add(this.borderLabel9);
  //
  // borderLabel10
  //
  borderLabel10 = new Label();
  this.borderLabel10.Name = "borderLabel10";
  this.borderLabel10.AutoSize = false;
  this.borderLabel10.Text = "";
  this.borderLabel10.Location = new Point(42, 0);
  this.borderLabel10.Size = new Size(2, 20);
  this.borderLabel10.BorderStyle = BorderStyle.Fixed3D;
  this.Controls.Add(this.borderLabel10);
  //
  // borderLabel11
  //
  borderLabel11 = new Label();
  this.borderLabel11.Name = "borderLabel11";
  this.borderLabel11.AutoSize = false;
  this.borderLabel11.Text = "";
  this.borderLabel11.Location = new Point(105, 0);
  this.borderLabel11.Size = new Size(2, 20);
  this.borderLabel11.BorderStyle = BorderStyle.Fixed3D;
  this.Controls.Add(this.borderLabel11);
  //
  // borderLabel12
  //
  borderLabel12 = new Label();
  this.borderLabel12.Name = "borderLabel12";
  this.borderLabel12.AutoSize = false;
  this.borderLabel12.Text = "";
  this.borderLabel12.Location = new Point(331, 0);
  this.borderLabel12.Size = new Size(2, 20);
  this.borderLabel12.BorderStyle = BorderStyle.Fixed3D;
  this.Controls.Add(this.borderLabel12);
  // 
  // Browse_SSGWTableRow
  // 
  this.Controls.Add(EdittableAMSSGW_Rok);
  this.Controls.Add(EdittableAMSSGW_SyGoWy);
  this.Controls.Add(EdittableAMSSGW_NaGoWy);
  this.Controls.Add(EdittableAMSSGW_Opis);
  this.Size = new Size(788, 20);
  this.Enter += new System.EventHandler(this.Browse_SSGWTableRow_Enter);
  this.ResumeLayout(false);
  this.PerformLayout();
}

}
}
