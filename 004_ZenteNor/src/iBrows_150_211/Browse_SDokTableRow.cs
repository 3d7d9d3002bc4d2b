/*
 * Shows one row of a browse table as a user control: one numeric editor and six text editors,
 * separated by thin labels that act as row and column borders. The owning table calls
 * InitializeData to copy its current record into the editors, or to hide the row when that table
 * has no data for the index, and calls SelectRow to mark the row by changing the border style.
 * Each editor's Enter handler records the focused control on the task's execution control. Each
 * Validated handler writes a user edit back into the task's record and then runs the execution
 * flow. Table must be assigned before any of these run, because parentTask is reached only through
 * it.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.iBrows_150_211;

namespace ZenteNor.iBrows_150_211 {
public class Browse_SDokTableRow : UserControl {

/// <summary>
/// The owning table; it supplies the record data and the parent task, and it starts the task record
/// initialization when the row is entered.
/// </summary>
public virtual Browse_SDokTable Table {
get { return this.parentTable; }
set { this.parentTable = value; } }

/// <summary>
/// Resolved through Table on every access, so it throws NullReferenceException if Table is still
/// null.
/// </summary>
private Browse_SDok parentTask {
get { return this.Table.parentTask; } }

/// <summary>
/// Index of this row within the table; Browse_SDokTableRow_Enter passes it to TaskRecordInitialize.
/// </summary>
public int RowNumber = 0;
private Browse_SDokTable parentTable = null;

/// <summary>
/// The seven editors are public, so the owning table and task can reach them; InitializeComponent
/// creates each one as read-only until InitializeData sets its real mode.
/// </summary>
public  NumberEditor EdittableAMSlDok_Rok =  null;
public  TextEditor EdittableAMSlDok_SyDok =  null;
public  TextEditor EdittableAMSlDok_NaDok =  null;
public  TextEditor EdittableAMSlDok_GrDok =  null;
public  TextEditor EdittableAMSlDok_RoOper =  null;
public  TextEditor EdittableAMSlDok_SyOper =  null;
public  TextEditor EdittableAMSlDok_GrNr =  null;
/// <summary>
/// Two 468-pixel-wide horizontal labels form the top and bottom edges, and seven 2-pixel-wide
/// vertical labels at x = 0, 42, 90, 246, 292, 345 and 408 separate the columns.
/// </summary>
private  System.Windows.Forms.Label borderLabelTop = null;
private  System.Windows.Forms.Label borderLabelBottom = null;
private  System.Windows.Forms.Label borderLabel15 = null;
private  System.Windows.Forms.Label borderLabel16 = null;
private  System.Windows.Forms.Label borderLabel17 = null;
private  System.Windows.Forms.Label borderLabel18 = null;
private  System.Windows.Forms.Label borderLabel19 = null;
private  System.Windows.Forms.Label borderLabel20 = null;
private  System.Windows.Forms.Label borderLabel21 = null;

public Browse_SDokTableRow() : base() {

//
// Required for Windows Form Designer support
//
InitializeComponent();

}

/// <summary>
/// Starts the task record initialization for this row only when the table's dbInit is false and the
/// parent task already holds focus; if either check fails, entering the row does nothing.
/// </summary>
private void Browse_SDokTableRow_Enter(Object sender, System.EventArgs e) {

if(!this.Table.dbInit && this.parentTask.ContainsFocus)
    this.Table.TaskRecordInitialize(this.RowNumber);
}

/// <summary>
/// Sends focus to the row as a whole instead of to one of its editors.
/// </summary>
private void borderLabel_Click(Object sender, System.EventArgs e) {

Runtime.Focus((Control)this);
}


/// <summary>
/// Inicijalizaciju ustvari u osnovi/manji dio TaskRecordInitialize
/// </summary>
/// <param name="RowNumber">Index retka</param>
public virtual void InitializeData(int RowNumber) {

// When DataInitialize returns false for this index, the else branch hides the row, and none of the
// editors are touched.
if(Table.DataInitialize(RowNumber)) {
    // Every editor's ReadOnly follows IsSelectMode, so the fields can be edited only outside
    // select mode; this replaces the read-only default set in InitializeComponent.
    this.EdittableAMSlDok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
    // Rok is converted to decimal for the NumberEditor; the Validated handler converts it back
    // with a long cast.
    decimal tmpCalculateCurrentValue_1 = (decimal)Table.tableAMSlDok.Rok;

    EdittableAMSlDok_Rok.SetValueIfDifferent(tmpCalculateCurrentValue_1);
    EdittableAMSlDok_SyDok.ReadOnly = parentTask.executionControl.IsSelectMode;
    EdittableAMSlDok_SyDok.SetTextIfDifferent(Table.tableAMSlDok.SyDok);
    EdittableAMSlDok_NaDok.ReadOnly = parentTask.executionControl.IsSelectMode;
    EdittableAMSlDok_NaDok.SetTextIfDifferent(Table.tableAMSlDok.NaDok);
    EdittableAMSlDok_GrDok.ReadOnly = parentTask.executionControl.IsSelectMode;
    EdittableAMSlDok_GrDok.SetTextIfDifferent(Table.tableAMSlDok.GrDok);
    EdittableAMSlDok_RoOper.ReadOnly = parentTask.executionControl.IsSelectMode;
    EdittableAMSlDok_RoOper.SetTextIfDifferent(Table.tableAMSlDok.RoOper);
    EdittableAMSlDok_SyOper.ReadOnly = parentTask.executionControl.IsSelectMode;
    EdittableAMSlDok_SyOper.SetTextIfDifferent(Table.tableAMSlDok.SyOper);
    EdittableAMSlDok_GrNr.ReadOnly = parentTask.executionControl.IsSelectMode;
    EdittableAMSlDok_GrNr.SetTextIfDifferent(Table.tableAMSlDok.GrNr);
    // The row becomes visible only after all seven editors are filled.
    this.Visible = true;
} else {
    this.Visible = false;
}
}

public virtual void SelectRow(bool selected) {

// Focusing and making the row visible happen only when the parent task contains focus; the border
// style still changes either way.
if(selected) {
    if(this.parentTask.ContainsFocus) {
        this.Visible = true;
        Runtime.Focus((Control)this);
    }
    // FixedSingle on all nine border labels marks the selected row, and Fixed3D in the else branch
    // restores the normal look.
    borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
    borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
    borderLabel15.BorderStyle = BorderStyle.FixedSingle;
    borderLabel16.BorderStyle = BorderStyle.FixedSingle;
    borderLabel17.BorderStyle = BorderStyle.FixedSingle;
    borderLabel18.BorderStyle = BorderStyle.FixedSingle;
    borderLabel19.BorderStyle = BorderStyle.FixedSingle;
    borderLabel20.BorderStyle = BorderStyle.FixedSingle;
    borderLabel21.BorderStyle = BorderStyle.FixedSingle;
} else {
    borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
    borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
    borderLabel15.BorderStyle = BorderStyle.Fixed3D;
    borderLabel16.BorderStyle = BorderStyle.Fixed3D;
    borderLabel17.BorderStyle = BorderStyle.Fixed3D;
    borderLabel18.BorderStyle = BorderStyle.Fixed3D;
    borderLabel19.BorderStyle = BorderStyle.Fixed3D;
    borderLabel20.BorderStyle = BorderStyle.Fixed3D;
    borderLabel21.BorderStyle = BorderStyle.Fixed3D;
}
}

/// <summary>
/// Every editor uses this same Enter pattern: record the sender as the current control, and clear
/// the status message when HasControlChanged reports a move to a different control.
/// </summary>
private void EdittableAMSlDok_Rok_Enter(System.Object sender, System.EventArgs e) {

this.parentTask.executionControl.CurrentControl = (Control)sender;
if(this.parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");

}

/// <summary>
/// The write-back needs all four checks: binding on, editor enabled, not read-only, and changed by
/// the user. In select mode ReadOnly is true, so nothing is written, but the flow below still runs.
/// The long cast truncates toward zero, for example 12.7 becomes 12; the editor's range is 0 to
/// 9999.
/// </summary>
private void EdittableAMSlDok_Rok_Validated(System.Object sender, System.EventArgs e) {

if(this.parentTask.executionControl.BindControls && EdittableAMSlDok_Rok.Enabled && !EdittableAMSlDok_Rok.ReadOnly && EdittableAMSlDok_Rok.IsUserModified)
 this.parentTask.tableAMSlDok.Rok = (long)EdittableAMSlDok_Rok.Value;
// PreviousControl is set to the editor being left, and CurrentControl to the control now active,
// before ExecuteFlow receives the task, the sender and the active control.
this.parentTask.executionControl.PreviousControl = EdittableAMSlDok_Rok;
this.parentTask.executionControl.CurrentControl = this.ActiveControl;
this.parentTask.executionControl.ExecuteFlow((Control)this.parentTask, (Control)sender, this.ActiveControl);

}

private void EdittableAMSlDok_SyDok_Enter(System.Object sender, System.EventArgs e) {

this.parentTask.executionControl.CurrentControl = (Control)sender;
if(this.parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");

}

/// <summary>
/// Text editors write the value read through Control.Text into the task's record field with the
/// same name; the rest follows the Rok pattern.
/// </summary>
private void EdittableAMSlDok_SyDok_Validated(System.Object sender, System.EventArgs e) {

if(this.parentTask.executionControl.BindControls && EdittableAMSlDok_SyDok.Enabled && !EdittableAMSlDok_SyDok.ReadOnly && EdittableAMSlDok_SyDok.IsUserModified)
 this.parentTask.tableAMSlDok.SyDok = ((Control)this.EdittableAMSlDok_SyDok).Text;
this.parentTask.executionControl.PreviousControl = EdittableAMSlDok_SyDok;
this.parentTask.executionControl.CurrentControl = this.ActiveControl;
this.parentTask.executionControl.ExecuteFlow((Control)this.parentTask, (Control)sender, this.ActiveControl);

}

private void EdittableAMSlDok_NaDok_Enter(System.Object sender, System.EventArgs e) {

this.parentTask.executionControl.CurrentControl = (Control)sender;
if(this.parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");

}

/// <summary>
/// Same guarded write-back and flow hand-off as above, this time for NaDok.
/// </summary>
private void EdittableAMSlDok_NaDok_Validated(System.Object sender, System.EventArgs e) {

if(this.parentTask.executionControl.BindControls && EdittableAMSlDok_NaDok.Enabled && !EdittableAMSlDok_NaDok.ReadOnly && EdittableAMSlDok_NaDok.IsUserModified)
 this.parentTask.tableAMSlDok.NaDok = ((Control)this.EdittableAMSlDok_NaDok).Text;
this.parentTask.executionControl.PreviousControl = EdittableAMSlDok_NaDok;
this.parentTask.executionControl.CurrentControl = this.ActiveControl;
this.parentTask.executionControl.ExecuteFlow((Control)this.parentTask, (Control)sender, this.ActiveControl);

}

private void EdittableAMSlDok_GrDok_Enter(System.Object sender, System.EventArgs e) {

this.parentTask.executionControl.CurrentControl = (Control)sender;
if(this.parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");

}

private void EdittableAMSlDok_GrDok_Validated(System.Object sender, System.EventArgs e) {

if(this.parentTask.executionControl.BindControls && EdittableAMSlDok_GrDok.Enabled && !EdittableAMSlDok_GrDok.ReadOnly && EdittableAMSlDok_GrDok.IsUserModified)
 this.parentTask.tableAMSlDok.GrDok = ((Control)this.EdittableAMSlDok_GrDok).Text;
this.parentTask.executionControl.PreviousControl = EdittableAMSlDok_GrDok;
this.parentTask.executionControl.CurrentControl = this.ActiveControl;
this.parentTask.executionControl.ExecuteFlow((Control)this.parentTask, (Control)sender, this.ActiveControl);

}

private void EdittableAMSlDok_RoOper_Enter(System.Object sender, System.EventArgs e) {

this.parentTask.executionControl.CurrentControl = (Control)sender;
if(this.parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");

}

/// <summary>
/// Same pattern for RoOper; its mask is one character long and the editor is 12 pixels wide.
/// </summary>
private void EdittableAMSlDok_RoOper_Validated(System.Object sender, System.EventArgs e) {

if(this.parentTask.executionControl.BindControls && EdittableAMSlDok_RoOper.Enabled && !EdittableAMSlDok_RoOper.ReadOnly && EdittableAMSlDok_RoOper.IsUserModified)
 this.parentTask.tableAMSlDok.RoOper = ((Control)this.EdittableAMSlDok_RoOper).Text;
this.parentTask.executionControl.PreviousControl = EdittableAMSlDok_RoOper;
this.parentTask.executionControl.CurrentControl = this.ActiveControl;
this.parentTask.executionControl.ExecuteFlow((Control)this.parentTask, (Control)sender, this.ActiveControl);

}

private void EdittableAMSlDok_SyOper_Enter(System.Object sender, System.EventArgs e) {

this.parentTask.executionControl.CurrentControl = (Control)sender;
if(this.parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");

}

private void EdittableAMSlDok_SyOper_Validated(System.Object sender, System.EventArgs e) {

if(this.parentTask.executionControl.BindControls && EdittableAMSlDok_SyOper.Enabled && !EdittableAMSlDok_SyOper.ReadOnly && EdittableAMSlDok_SyOper.IsUserModified)
 this.parentTask.tableAMSlDok.SyOper = ((Control)this.EdittableAMSlDok_SyOper).Text;
this.parentTask.executionControl.PreviousControl = EdittableAMSlDok_SyOper;
this.parentTask.executionControl.CurrentControl = this.ActiveControl;
this.parentTask.executionControl.ExecuteFlow((Control)this.parentTask, (Control)sender, this.ActiveControl);

}

private void EdittableAMSlDok_GrNr_Enter(System.Object sender, System.EventArgs e) {

this.parentTask.executionControl.CurrentControl = (Control)sender;
if(this.parentTask.executionControl.HasControlChanged())
    FormStack.Stack.MainHandlers.SetStatusMessage("");

}

/// <summary>
/// The last column follows the same pattern as the others; it is also last in tab order (TabIndex
/// 7).
/// </summary>
private void EdittableAMSlDok_GrNr_Validated(System.Object sender, System.EventArgs e) {

if(this.parentTask.executionControl.BindControls && EdittableAMSlDok_GrNr.Enabled && !EdittableAMSlDok_GrNr.ReadOnly && EdittableAMSlDok_GrNr.IsUserModified)
 this.parentTask.tableAMSlDok.GrNr = ((Control)this.EdittableAMSlDok_GrNr).Text;
this.parentTask.executionControl.PreviousControl = EdittableAMSlDok_GrNr;
this.parentTask.executionControl.CurrentControl = this.ActiveControl;
this.parentTask.executionControl.ExecuteFlow((Control)this.parentTask, (Control)sender, this.ActiveControl);

}

/// <summary>
/// Creates the editors and gives them their positions, masks of 3, 20, 3, 1, 6 and 3 characters,
/// and event wiring. It then adds the border labels before the editors and fixes the row at 468 by
/// 20 pixels. Each editor sits between two separators; for example, Rok starts at x = 5 and is 32
/// pixels wide, so it ends at 37, before the separator at 42.
/// </summary>
private void InitializeComponent() {
 EdittableAMSlDok_Rok = new KMPRuntime.UI.NumberEditor();
  EdittableAMSlDok_SyDok = new KMPRuntime.UI.TextEditor();
  EdittableAMSlDok_NaDok = new KMPRuntime.UI.TextEditor();
  EdittableAMSlDok_GrDok = new KMPRuntime.UI.TextEditor();
  EdittableAMSlDok_RoOper = new KMPRuntime.UI.TextEditor();
  EdittableAMSlDok_SyOper = new KMPRuntime.UI.TextEditor();
  EdittableAMSlDok_GrNr = new KMPRuntime.UI.TextEditor();
 this.SuspendLayout();
EdittableAMSlDok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableAMSlDok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableAMSlDok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
EdittableAMSlDok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
EdittableAMSlDok_Rok.Location = new System.Drawing.Point(5, 3);
EdittableAMSlDok_Rok.Maximum = new decimal(new int[] { 9999, 0,
0, 0 });
EdittableAMSlDok_Rok.Minimum = new decimal(new int[] { 0, 0,
0, 0 });
EdittableAMSlDok_Rok.Name = "EdittableAMSlDok_Rok";
EdittableAMSlDok_Rok.ReadOnly = true;
EdittableAMSlDok_Rok.Size = new System.Drawing.Size(32, 13);
EdittableAMSlDok_Rok.TabIndex = 1;
EdittableAMSlDok_Rok.TabStop = true;
EdittableAMSlDok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
EdittableAMSlDok_Rok.Enter += new System.EventHandler(EdittableAMSlDok_Rok_Enter);
EdittableAMSlDok_Rok.Validated += new System.EventHandler(EdittableAMSlDok_Rok_Validated);

EdittableAMSlDok_SyDok.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableAMSlDok_SyDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableAMSlDok_SyDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
EdittableAMSlDok_SyDok.ForeColor = System.Drawing.SystemColors.WindowText;
EdittableAMSlDok_SyDok.Location = new System.Drawing.Point(48, 3);
EdittableAMSlDok_SyDok.Mask = "UUU";
EdittableAMSlDok_SyDok.Name = "EdittableAMSlDok_SyDok";
EdittableAMSlDok_SyDok.ReadOnly = true;
EdittableAMSlDok_SyDok.Size = new System.Drawing.Size(29, 13);
EdittableAMSlDok_SyDok.TabIndex = 2;
EdittableAMSlDok_SyDok.TabStop = true;
EdittableAMSlDok_SyDok.Enter += new System.EventHandler(EdittableAMSlDok_SyDok_Enter);
EdittableAMSlDok_SyDok.Validated += new System.EventHandler(EdittableAMSlDok_SyDok_Validated);

EdittableAMSlDok_NaDok.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableAMSlDok_NaDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableAMSlDok_NaDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
EdittableAMSlDok_NaDok.ForeColor = System.Drawing.SystemColors.WindowText;
EdittableAMSlDok_NaDok.Location = new System.Drawing.Point(95, 3);
EdittableAMSlDok_NaDok.Mask = "UXXXXXXXXXXXXXXXXXXX";
EdittableAMSlDok_NaDok.Name = "EdittableAMSlDok_NaDok";
EdittableAMSlDok_NaDok.ReadOnly = true;
EdittableAMSlDok_NaDok.Size = new System.Drawing.Size(146, 13);
EdittableAMSlDok_NaDok.TabIndex = 3;
EdittableAMSlDok_NaDok.TabStop = true;
EdittableAMSlDok_NaDok.Enter += new System.EventHandler(EdittableAMSlDok_NaDok_Enter);
EdittableAMSlDok_NaDok.Validated += new System.EventHandler(EdittableAMSlDok_NaDok_Validated);

EdittableAMSlDok_GrDok.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableAMSlDok_GrDok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableAMSlDok_GrDok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
EdittableAMSlDok_GrDok.ForeColor = System.Drawing.SystemColors.WindowText;
EdittableAMSlDok_GrDok.Location = new System.Drawing.Point(251, 3);
EdittableAMSlDok_GrDok.Mask = "UUU";
EdittableAMSlDok_GrDok.Name = "EdittableAMSlDok_GrDok";
EdittableAMSlDok_GrDok.ReadOnly = true;
EdittableAMSlDok_GrDok.Size = new System.Drawing.Size(29, 13);
EdittableAMSlDok_GrDok.TabIndex = 4;
EdittableAMSlDok_GrDok.TabStop = true;
EdittableAMSlDok_GrDok.Enter += new System.EventHandler(EdittableAMSlDok_GrDok_Enter);
EdittableAMSlDok_GrDok.Validated += new System.EventHandler(EdittableAMSlDok_GrDok_Validated);

EdittableAMSlDok_RoOper.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableAMSlDok_RoOper.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableAMSlDok_RoOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
EdittableAMSlDok_RoOper.ForeColor = System.Drawing.SystemColors.WindowText;
EdittableAMSlDok_RoOper.Location = new System.Drawing.Point(298, 3);
EdittableAMSlDok_RoOper.Mask = "U";
EdittableAMSlDok_RoOper.Name = "EdittableAMSlDok_RoOper";
EdittableAMSlDok_RoOper.ReadOnly = true;
EdittableAMSlDok_RoOper.Size = new System.Drawing.Size(12, 13);
EdittableAMSlDok_RoOper.TabIndex = 5;
EdittableAMSlDok_RoOper.TabStop = true;
EdittableAMSlDok_RoOper.Enter += new System.EventHandler(EdittableAMSlDok_RoOper_Enter);
EdittableAMSlDok_RoOper.Validated += new System.EventHandler(EdittableAMSlDok_RoOper_Validated);

EdittableAMSlDok_SyOper.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableAMSlDok_SyOper.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableAMSlDok_SyOper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
EdittableAMSlDok_SyOper.ForeColor = System.Drawing.SystemColors.WindowText;
EdittableAMSlDok_SyOper.Location = new System.Drawing.Point(350, 3);
EdittableAMSlDok_SyOper.Mask = "UUUUUU";
EdittableAMSlDok_SyOper.Name = "EdittableAMSlDok_SyOper";
EdittableAMSlDok_SyOper.ReadOnly = true;
EdittableAMSlDok_SyOper.Size = new System.Drawing.Size(52, 13);
EdittableAMSlDok_SyOper.TabIndex = 6;
EdittableAMSlDok_SyOper.TabStop = true;
EdittableAMSlDok_SyOper.Enter += new System.EventHandler(EdittableAMSlDok_SyOper_Enter);
EdittableAMSlDok_SyOper.Validated += new System.EventHandler(EdittableAMSlDok_SyOper_Validated);

EdittableAMSlDok_GrNr.BackColor = System.Drawing.SystemColors.ButtonFace;
EdittableAMSlDok_GrNr.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
EdittableAMSlDok_GrNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
EdittableAMSlDok_GrNr.ForeColor = System.Drawing.SystemColors.WindowText;
EdittableAMSlDok_GrNr.Location = new System.Drawing.Point(412, 3);
EdittableAMSlDok_GrNr.Mask = "UUU";
EdittableAMSlDok_GrNr.Name = "EdittableAMSlDok_GrNr";
EdittableAMSlDok_GrNr.ReadOnly = true;
EdittableAMSlDok_GrNr.Size = new System.Drawing.Size(29, 13);
EdittableAMSlDok_GrNr.TabIndex = 7;
EdittableAMSlDok_GrNr.TabStop = true;
EdittableAMSlDok_GrNr.Enter += new System.EventHandler(EdittableAMSlDok_GrNr_Enter);
EdittableAMSlDok_GrNr.Validated += new System.EventHandler(EdittableAMSlDok_GrNr_Validated);

borderLabelTop = new System.Windows.Forms.Label();
borderLabelTop.Name = "borderLabelTop";
borderLabelTop.Text = "";
borderLabelTop.Location = new System.Drawing.Point(0,-1);
borderLabelTop.Size = new System.Drawing.Size(468, 2);
borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(borderLabelTop);

borderLabelBottom = new System.Windows.Forms.Label();
borderLabelBottom.Name = "borderLabelBottom";
borderLabelBottom.Text = "";
borderLabelBottom.Location = new System.Drawing.Point(0,19);
borderLabelBottom.Size = new System.Drawing.Size(468, 2);
borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(borderLabelBottom);

borderLabel15 = new System.Windows.Forms.Label();
borderLabel15.Name = "borderLabel15";
borderLabel15.AutoSize = false;
borderLabel15.Text = "";
borderLabel15.Location = new System.Drawing.Point(0,0);
borderLabel15.Size = new System.Drawing.Size(2, 20);
borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(borderLabel15);

borderLabel16 = new System.Windows.Forms.Label();
borderLabel16.Name = "borderLabel16";
borderLabel16.AutoSize = false;
borderLabel16.Text = "";
borderLabel16.Location = new System.Drawing.Point(42,0);
borderLabel16.Size = new System.Drawing.Size(2, 20);
borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(borderLabel16);

borderLabel17 = new System.Windows.Forms.Label();
borderLabel17.Name = "borderLabel17";
borderLabel17.AutoSize = false;
borderLabel17.Text = "";
borderLabel17.Location = new System.Drawing.Point(90,0);
borderLabel17.Size = new System.Drawing.Size(2, 20);
borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(borderLabel17);

borderLabel18 = new System.Windows.Forms.Label();
borderLabel18.Name = "borderLabel18";
borderLabel18.AutoSize = false;
borderLabel18.Text = "";
borderLabel18.Location = new System.Drawing.Point(246,0);
borderLabel18.Size = new System.Drawing.Size(2, 20);
borderLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(borderLabel18);

borderLabel19 = new System.Windows.Forms.Label();
borderLabel19.Name = "borderLabel19";
borderLabel19.AutoSize = false;
borderLabel19.Text = "";
borderLabel19.Location = new System.Drawing.Point(292,0);
borderLabel19.Size = new System.Drawing.Size(2, 20);
borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(borderLabel19);

borderLabel20 = new System.Windows.Forms.Label();
borderLabel20.Name = "borderLabel20";
borderLabel20.AutoSize = false;
borderLabel20.Text = "";
borderLabel20.Location = new System.Drawing.Point(345,0);
borderLabel20.Size = new System.Drawing.Size(2, 20);
borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(borderLabel20);

borderLabel21 = new System.Windows.Forms.Label();
borderLabel21.Name = "borderLabel21";
borderLabel21.AutoSize = false;
borderLabel21.Text = "";
borderLabel21.Location = new System.Drawing.Point(408,0);
borderLabel21.Size = new System.Drawing.Size(2, 20);
borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.Controls.Add(borderLabel21);

this.Controls.Add(EdittableAMSlDok_Rok);
this.Controls.Add(EdittableAMSlDok_SyDok);
this.Controls.Add(EdittableAMSlDok_NaDok);
this.Controls.Add(EdittableAMSlDok_GrDok);
this.Controls.Add(EdittableAMSlDok_RoOper);
this.Controls.Add(EdittableAMSlDok_SyOper);
this.Controls.Add(EdittableAMSlDok_GrNr);
this.Size = new System.Drawing.Size(468, 20);
this.Enter += new System.EventHandler(this.Browse_SDokTableRow_Enter);
this.ResumeLayout(false);
this.PerformLayout();
}

}

}
