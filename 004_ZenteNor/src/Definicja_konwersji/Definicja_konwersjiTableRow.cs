/*
 * Shows one row of a table as a UserControl: three number editors and four text editors, with thin
 * labels drawn as borders. InitializeData copies the table's current tableAMKonwersja record into
 * the editors, or hides the row when there is no data. Each editor's Validated handler writes a
 * user-changed value back to parentTask.tableAMKonwersja and then hands control to
 * executionControl.ExecuteFlow. SelectRow marks the selected row by switching the border style of
 * the labels. Table must be assigned before any handler or InitializeData runs, because parentTask
 * is read through it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

namespace ZenteNor.Definicja_konwersji {
  public class Definicja_konwersjiTableRow : UserControl {
    /// <summary>
    /// Null until the Table setter runs; parentTask and every handler dereference it.
    /// </summary>
    private Definicja_konwersjiTable parentTable;
    public Definicja_konwersjiTableRow( ) : base( ) {
      InitializeComponent( );
    }

    public virtual Definicja_konwersjiTable Table {
      get { return parentTable; }
      set { parentTable = value; }
    }

    /// <summary>
    /// Has no cached copy; each access goes through Table, so it throws NullReferenceException
    /// while Table is unset.
    /// </summary>
    private Definicja_konwersji_1 parentTask {
      get { return Table.parentTask; }
    }

    /// <summary>
    /// On entering the row, the task record is initialized for this row only when the table's
    /// dbInit flag is false and the task currently holds focus. It uses the RowNumber field, so
    /// that field must already hold this row's index.
    /// </summary>
    private void Definicja_konwersjiTableRow_Enter(object sender, EventArgs e) {
      if (!Table.dbInit && parentTask.ContainsFocus)
        Table.TaskRecordInitialize(RowNumber);
    }

    private void borderLabel_Click(object sender, EventArgs e) {
      Runtime.Focus(this);
    }

    /// <summary>
    /// InitializeData has a parameter of the same name that shadows this field and does not assign
    /// it; the Enter handler reads the field.
    /// </summary>
    public int RowNumber;

    /// <summary>
    /// Table.DataInitialize(RowNumber) decides whether this row has data. When it returns true,
    /// each editor is made read-only in select mode and receives its value through
    /// SetValueIfDifferent, so an editor that already shows the value is left alone. When it
    /// returns false, the row is hidden.
    /// </summary>
    public virtual void InitializeData(int RowNumber) {
      if (Table.DataInitialize(RowNumber)) {
        //  EdittableAMKonwersja_Synt_Konto_synt_
        EdittableAMKonwersja_Synt_Konto_synt_.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Number fields are read as decimal for the NumberEditor. The Validated handlers cast back
        // to int, and the configured maximums (999, 9999, 9999999) all fit in an int.
        decimal tmpEdittableAMKonwersja_Synt_Konto_synt_ = Table.tableAMKonwersja.Synt.Konto_synt_;
        EdittableAMKonwersja_Synt_Konto_synt_.SetValueIfDifferent(tmpEdittableAMKonwersja_Synt_Konto_synt_);
        //  EdittableAMKonwersja_Subs_Konto_subs_
        EdittableAMKonwersja_Subs_Konto_subs_.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal tmpEdittableAMKonwersja_Subs_Konto_subs_ = Table.tableAMKonwersja.Subs.Konto_subs_;
        EdittableAMKonwersja_Subs_Konto_subs_.SetValueIfDifferent(tmpEdittableAMKonwersja_Subs_Konto_subs_);
        //  EdittableAMKonwersja_Anal_Konto_anal_
        EdittableAMKonwersja_Anal_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal tmpEdittableAMKonwersja_Anal_Konto_anal_ = Table.tableAMKonwersja.Anal.Konto_anal_;
        EdittableAMKonwersja_Anal_Konto_anal_.SetValueIfDifferent(tmpEdittableAMKonwersja_Anal_Konto_anal_);
        //  EdittableAMKonwersja_GrZd_Symb_GRZ
        EdittableAMKonwersja_GrZd_Symb_GRZ.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Text fields go through SetTextIfDifferent, the text counterpart of the numeric setter.
        EdittableAMKonwersja_GrZd_Symb_GRZ.SetTextIfDifferent(Table.tableAMKonwersja.GrZd.Symb_GRZ);
        //  EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia
        EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.ReadOnly = parentTask.executionControl.IsSelectMode;
        EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.SetTextIfDifferent(Table.tableAMKonwersja.Zdarz.SYMB_Zdarzenia);
        //  EdittableAMKonwersja_Konto
        EdittableAMKonwersja_Konto.ReadOnly = parentTask.executionControl.IsSelectMode;
        EdittableAMKonwersja_Konto.SetTextIfDifferent(Table.tableAMKonwersja.Konto);
        //  EdittableAMKonwersja_KontoOld
        EdittableAMKonwersja_KontoOld.ReadOnly = parentTask.executionControl.IsSelectMode;
        EdittableAMKonwersja_KontoOld.SetTextIfDifferent(Table.tableAMKonwersja.KontoOld);
        ;
        // The row becomes visible only after every editor has been filled.
        this.Visible = true;
      }
      else {
        this.Visible = false;
      }
    }

    /// <summary>
    /// When selected is true, the row is shown and focused only if the task holds focus, so
    /// selection never takes focus from another form. All nine border labels switch to FixedSingle.
    /// Deselecting restores Fixed3D, which is the style InitializeComponent sets.
    /// </summary>
    public virtual void SelectRow(bool selected) {
      if (selected) {
        if (parentTask.ContainsFocus) {
          this.Visible = true;
          Runtime.Focus(this);
        }
        borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
        borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
        borderLabel19.BorderStyle = BorderStyle.FixedSingle;
        borderLabel20.BorderStyle = BorderStyle.FixedSingle;
        borderLabel21.BorderStyle = BorderStyle.FixedSingle;
        borderLabel22.BorderStyle = BorderStyle.FixedSingle;
        borderLabel23.BorderStyle = BorderStyle.FixedSingle;
        borderLabel24.BorderStyle = BorderStyle.FixedSingle;
        borderLabel25.BorderStyle = BorderStyle.FixedSingle;
        ;
      }
      else {
        borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
        borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
        borderLabel19.BorderStyle = BorderStyle.Fixed3D;
        borderLabel20.BorderStyle = BorderStyle.Fixed3D;
        borderLabel21.BorderStyle = BorderStyle.Fixed3D;
        borderLabel22.BorderStyle = BorderStyle.Fixed3D;
        borderLabel23.BorderStyle = BorderStyle.Fixed3D;
        borderLabel24.BorderStyle = BorderStyle.Fixed3D;
        borderLabel25.BorderStyle = BorderStyle.Fixed3D;
        ;
      }
    }

    /// <summary>
    /// Each editor's Enter handler follows this pattern: record the control as current, and clear
    /// the status message only when executionControl reports that the control changed.
    /// </summary>
    private void EdittableAMKonwersja_Synt_Konto_synt__Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged(  ))
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// The value is written back only when binding is on and the editor is enabled, not read-only,
    /// and modified by the user, so a value the user did not change is not stored. PreviousControl
    /// then becomes this editor and CurrentControl becomes whatever is now active in the row. Both
    /// are set before ExecuteFlow runs with the sender and the new active control.
    /// </summary>
    private void EdittableAMKonwersja_Synt_Konto_synt__Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableAMKonwersja_Synt_Konto_synt_.Enabled && !EdittableAMKonwersja_Synt_Konto_synt_.ReadOnly && EdittableAMKonwersja_Synt_Konto_synt_.IsUserModified) {
        // The cast to int drops any fractional part of the editor's decimal Value.
        parentTask.tableAMKonwersja.Synt.Konto_synt_ = (int)EdittableAMKonwersja_Synt_Konto_synt_.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableAMKonwersja_Synt_Konto_synt_;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableAMKonwersja_Subs_Konto_subs__Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged(  ))
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableAMKonwersja_Subs_Konto_subs__Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableAMKonwersja_Subs_Konto_subs_.Enabled && !EdittableAMKonwersja_Subs_Konto_subs_.ReadOnly && EdittableAMKonwersja_Subs_Konto_subs_.IsUserModified) {
        // Same write-back rule as the first number field, with a maximum of 9999.
        parentTask.tableAMKonwersja.Subs.Konto_subs_ = (int)EdittableAMKonwersja_Subs_Konto_subs_.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableAMKonwersja_Subs_Konto_subs_;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableAMKonwersja_Anal_Konto_anal__Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged(  ))
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    private void EdittableAMKonwersja_Anal_Konto_anal__Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableAMKonwersja_Anal_Konto_anal_.Enabled && !EdittableAMKonwersja_Anal_Konto_anal_.ReadOnly && EdittableAMKonwersja_Anal_Konto_anal_.IsUserModified) {
        // Same write-back rule, with a maximum of 9999999, which is still within int range.
        parentTask.tableAMKonwersja.Anal.Konto_anal_ = (int)EdittableAMKonwersja_Anal_Konto_anal_.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableAMKonwersja_Anal_Konto_anal_;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableAMKonwersja_GrZd_Symb_GRZ_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged(  ))
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Text editors store Text unchanged. The mask set in InitializeComponent limits this field to
    /// three positions.
    /// </summary>
    private void EdittableAMKonwersja_GrZd_Symb_GRZ_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableAMKonwersja_GrZd_Symb_GRZ.Enabled && !EdittableAMKonwersja_GrZd_Symb_GRZ.ReadOnly && EdittableAMKonwersja_GrZd_Symb_GRZ.IsUserModified) {
        parentTask.tableAMKonwersja.GrZd.Symb_GRZ = EdittableAMKonwersja_GrZd_Symb_GRZ.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMKonwersja_GrZd_Symb_GRZ;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged(  ))
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Its mask allows fifteen positions.
    /// </summary>
    private void EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Enabled && !EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.ReadOnly && EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.IsUserModified) {
        parentTask.tableAMKonwersja.Zdarz.SYMB_Zdarzenia = EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableAMKonwersja_Konto_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged(  ))
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Konto and KontoOld each have a thirty-position mask and the same write-back rule.
    /// </summary>
    private void EdittableAMKonwersja_Konto_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableAMKonwersja_Konto.Enabled && !EdittableAMKonwersja_Konto.ReadOnly && EdittableAMKonwersja_Konto.IsUserModified) {
        parentTask.tableAMKonwersja.Konto = EdittableAMKonwersja_Konto.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMKonwersja_Konto;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    private void EdittableAMKonwersja_KontoOld_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged(  ))
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// The last editor in tab order (TabIndex 8); its ExecuteFlow call receives whatever control is
    /// active in the row after leaving it.
    /// </summary>
    private void EdittableAMKonwersja_KontoOld_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableAMKonwersja_KontoOld.Enabled && !EdittableAMKonwersja_KontoOld.ReadOnly && EdittableAMKonwersja_KontoOld.IsUserModified) {
        parentTask.tableAMKonwersja.KontoOld = EdittableAMKonwersja_KontoOld.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableAMKonwersja_KontoOld;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Every editor starts read-only; InitializeData sets the real ReadOnly state later. TabIndex
    /// does not follow the left-to-right layout. Konto (x=301) has TabIndex 5, so Tab goes from the
    /// third number field (x=81) to Konto, then back to the field at x=145. Vertical labels at x 0,
    /// 35, 78, 141, 178, 298 and 529 separate the columns. The top and bottom labels are 788 wide,
    /// matching the 788x23 row.
    /// </summary>
    private void InitializeComponent() {
      this.EdittableAMKonwersja_Synt_Konto_synt_ = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMKonwersja_Subs_Konto_subs_ = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMKonwersja_Anal_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMKonwersja_GrZd_Symb_GRZ = new KMPRuntime.UI.TextEditor();
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia = new KMPRuntime.UI.TextEditor();
      this.EdittableAMKonwersja_Konto = new KMPRuntime.UI.TextEditor();
      this.EdittableAMKonwersja_KontoOld = new KMPRuntime.UI.TextEditor();

      this.SuspendLayout();
      // 
      // EdittableAMKonwersja_Synt_Konto_synt_
      // 
      this.EdittableAMKonwersja_Synt_Konto_synt_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMKonwersja_Synt_Konto_synt_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMKonwersja_Synt_Konto_synt_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableAMKonwersja_Synt_Konto_synt_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMKonwersja_Synt_Konto_synt_.HasPadding = true;
      this.EdittableAMKonwersja_Synt_Konto_synt_.Location = new System.Drawing.Point(4, 3);
      this.EdittableAMKonwersja_Synt_Konto_synt_.Maximum = new decimal(new int[] {
		999,
		0,
		0,
		0});
      this.EdittableAMKonwersja_Synt_Konto_synt_.Minimum = new decimal(new int[] {
		0,
		0,
		0,
		0});
      this.EdittableAMKonwersja_Synt_Konto_synt_.Name = "EdittableAMKonwersja_Synt_Konto_synt_";
      this.EdittableAMKonwersja_Synt_Konto_synt_.ReadOnly = true;
      this.EdittableAMKonwersja_Synt_Konto_synt_.Size = new System.Drawing.Size(28, 15);
      this.EdittableAMKonwersja_Synt_Konto_synt_.TabIndex = 2;
      this.EdittableAMKonwersja_Synt_Konto_synt_.TabStop = true;
      this.EdittableAMKonwersja_Synt_Konto_synt_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMKonwersja_Synt_Konto_synt_.Enter += new System.EventHandler(this.EdittableAMKonwersja_Synt_Konto_synt__Enter);
      this.EdittableAMKonwersja_Synt_Konto_synt_.Validated += new System.EventHandler(this.EdittableAMKonwersja_Synt_Konto_synt__Validated);
      // 
      // EdittableAMKonwersja_Subs_Konto_subs_
      // 
      this.EdittableAMKonwersja_Subs_Konto_subs_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMKonwersja_Subs_Konto_subs_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMKonwersja_Subs_Konto_subs_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableAMKonwersja_Subs_Konto_subs_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMKonwersja_Subs_Konto_subs_.HasPadding = true;
      this.EdittableAMKonwersja_Subs_Konto_subs_.Location = new System.Drawing.Point(39, 3);
      this.EdittableAMKonwersja_Subs_Konto_subs_.Maximum = new decimal(new int[] {
		9999,
		0,
		0,
		0});
      this.EdittableAMKonwersja_Subs_Konto_subs_.Minimum = new decimal(new int[] {
		0,
		0,
		0,
		0});
      this.EdittableAMKonwersja_Subs_Konto_subs_.Name = "EdittableAMKonwersja_Subs_Konto_subs_";
      this.EdittableAMKonwersja_Subs_Konto_subs_.ReadOnly = true;
      this.EdittableAMKonwersja_Subs_Konto_subs_.Size = new System.Drawing.Size(35, 15);
      this.EdittableAMKonwersja_Subs_Konto_subs_.TabIndex = 3;
      this.EdittableAMKonwersja_Subs_Konto_subs_.TabStop = true;
      this.EdittableAMKonwersja_Subs_Konto_subs_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMKonwersja_Subs_Konto_subs_.Enter += new System.EventHandler(this.EdittableAMKonwersja_Subs_Konto_subs__Enter);
      this.EdittableAMKonwersja_Subs_Konto_subs_.Validated += new System.EventHandler(this.EdittableAMKonwersja_Subs_Konto_subs__Validated);
      // 
      // EdittableAMKonwersja_Anal_Konto_anal_
      // 
      this.EdittableAMKonwersja_Anal_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMKonwersja_Anal_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMKonwersja_Anal_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableAMKonwersja_Anal_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMKonwersja_Anal_Konto_anal_.HasPadding = true;
      this.EdittableAMKonwersja_Anal_Konto_anal_.Location = new System.Drawing.Point(81, 3);
      this.EdittableAMKonwersja_Anal_Konto_anal_.Maximum = new decimal(new int[] {
		9999999,
		0,
		0,
		0});
      this.EdittableAMKonwersja_Anal_Konto_anal_.Minimum = new decimal(new int[] {
		0,
		0,
		0,
		0});
      this.EdittableAMKonwersja_Anal_Konto_anal_.Name = "EdittableAMKonwersja_Anal_Konto_anal_";
      this.EdittableAMKonwersja_Anal_Konto_anal_.ReadOnly = true;
      this.EdittableAMKonwersja_Anal_Konto_anal_.Size = new System.Drawing.Size(56, 15);
      this.EdittableAMKonwersja_Anal_Konto_anal_.TabIndex = 4;
      this.EdittableAMKonwersja_Anal_Konto_anal_.TabStop = true;
      this.EdittableAMKonwersja_Anal_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMKonwersja_Anal_Konto_anal_.Enter += new System.EventHandler(this.EdittableAMKonwersja_Anal_Konto_anal__Enter);
      this.EdittableAMKonwersja_Anal_Konto_anal_.Validated += new System.EventHandler(this.EdittableAMKonwersja_Anal_Konto_anal__Validated);
      // 
      // EdittableAMKonwersja_GrZd_Symb_GRZ
      // 
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.Location = new System.Drawing.Point(145, 3);
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.Mask = "UUU";
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.Name = "EdittableAMKonwersja_GrZd_Symb_GRZ";
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.ReadOnly = true;
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.Size = new System.Drawing.Size(28, 15);
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.TabIndex = 6;
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.TabStop = true;
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.Enter += new System.EventHandler(this.EdittableAMKonwersja_GrZd_Symb_GRZ_Enter);
      this.EdittableAMKonwersja_GrZd_Symb_GRZ.Validated += new System.EventHandler(this.EdittableAMKonwersja_GrZd_Symb_GRZ_Validated);
      // 
      // EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia
      // 
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Location = new System.Drawing.Point(181, 3);
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Mask = "UUUUUUUUUUUUUUU";
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Name = "EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia";
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.ReadOnly = true;
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Size = new System.Drawing.Size(112, 15);
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.TabIndex = 7;
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.TabStop = true;
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Enter += new System.EventHandler(this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia_Enter);
      this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia.Validated += new System.EventHandler(this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia_Validated);
      // 
      // EdittableAMKonwersja_Konto
      // 
      this.EdittableAMKonwersja_Konto.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMKonwersja_Konto.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMKonwersja_Konto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableAMKonwersja_Konto.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMKonwersja_Konto.Location = new System.Drawing.Point(301, 3);
      this.EdittableAMKonwersja_Konto.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableAMKonwersja_Konto.Name = "EdittableAMKonwersja_Konto";
      this.EdittableAMKonwersja_Konto.ReadOnly = true;
      this.EdittableAMKonwersja_Konto.Size = new System.Drawing.Size(219, 16);
      this.EdittableAMKonwersja_Konto.TabIndex = 5;
      this.EdittableAMKonwersja_Konto.TabStop = true;
      this.EdittableAMKonwersja_Konto.Enter += new System.EventHandler(this.EdittableAMKonwersja_Konto_Enter);
      this.EdittableAMKonwersja_Konto.Validated += new System.EventHandler(this.EdittableAMKonwersja_Konto_Validated);
      // 
      // EdittableAMKonwersja_KontoOld
      // 
      this.EdittableAMKonwersja_KontoOld.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMKonwersja_KontoOld.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMKonwersja_KontoOld.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableAMKonwersja_KontoOld.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMKonwersja_KontoOld.Location = new System.Drawing.Point(535, 3);
      this.EdittableAMKonwersja_KontoOld.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableAMKonwersja_KontoOld.Name = "EdittableAMKonwersja_KontoOld";
      this.EdittableAMKonwersja_KontoOld.ReadOnly = true;
      this.EdittableAMKonwersja_KontoOld.Size = new System.Drawing.Size(219, 16);
      this.EdittableAMKonwersja_KontoOld.TabIndex = 8;
      this.EdittableAMKonwersja_KontoOld.TabStop = true;
      this.EdittableAMKonwersja_KontoOld.Enter += new System.EventHandler(this.EdittableAMKonwersja_KontoOld_Enter);
      this.EdittableAMKonwersja_KontoOld.Validated += new System.EventHandler(this.EdittableAMKonwersja_KontoOld_Validated);
      // 
      // borderLabelTop
      // 
      this.borderLabelTop = new System.Windows.Forms.Label();
      this.borderLabelTop.Name = "borderLabelTop";
      this.borderLabelTop.Text = "";
      this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
      this.borderLabelTop.Size = new System.Drawing.Size(788, 2);
      this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelTop);
      // 
      // borderLabelBottom
      // 
      this.borderLabelBottom = new System.Windows.Forms.Label();
      this.borderLabelBottom.Name = "borderLabelBottom";
      this.borderLabelBottom.Text = "";
      this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
      this.borderLabelBottom.Size = new System.Drawing.Size(788, 2);
      this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelBottom);

      // 
      // borderLabel19
      // 
      this.borderLabel19 = new System.Windows.Forms.Label();
      this.borderLabel19.Name = "borderLabel19";
      this.borderLabel19.AutoSize = false;
      this.borderLabel19.Text = "";
      this.borderLabel19.Location = new System.Drawing.Point(0, 0);
      this.borderLabel19.Size = new System.Drawing.Size(2, 23);
      this.borderLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel19);
      // 
      // borderLabel20
      // 
      this.borderLabel20 = new System.Windows.Forms.Label();
      this.borderLabel20.Name = "borderLabel20";
      this.borderLabel20.AutoSize = false;
      this.borderLabel20.Text = "";
      this.borderLabel20.Location = new System.Drawing.Point(35, 0);
      this.borderLabel20.Size = new System.Drawing.Size(2, 23);
      this.borderLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel20);
      // 
      // borderLabel21
      // 
      this.borderLabel21 = new System.Windows.Forms.Label();
      this.borderLabel21.Name = "borderLabel21";
      this.borderLabel21.AutoSize = false;
      this.borderLabel21.Text = "";
      this.borderLabel21.Location = new System.Drawing.Point(78, 0);
      this.borderLabel21.Size = new System.Drawing.Size(2, 23);
      this.borderLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel21);
      // 
      // borderLabel22
      // 
      this.borderLabel22 = new System.Windows.Forms.Label();
      this.borderLabel22.Name = "borderLabel22";
      this.borderLabel22.AutoSize = false;
      this.borderLabel22.Text = "";
      this.borderLabel22.Location = new System.Drawing.Point(141, 0);
      this.borderLabel22.Size = new System.Drawing.Size(2, 23);
      this.borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel22);
      // 
      // borderLabel23
      // 
      this.borderLabel23 = new System.Windows.Forms.Label();
      this.borderLabel23.Name = "borderLabel23";
      this.borderLabel23.AutoSize = false;
      this.borderLabel23.Text = "";
      this.borderLabel23.Location = new System.Drawing.Point(178, 0);
      this.borderLabel23.Size = new System.Drawing.Size(2, 23);
      this.borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel23);
      // 
      // borderLabel24
      // 
      this.borderLabel24 = new System.Windows.Forms.Label();
      this.borderLabel24.Name = "borderLabel24";
      this.borderLabel24.AutoSize = false;
      this.borderLabel24.Text = "";
      this.borderLabel24.Location = new System.Drawing.Point(298, 0);
      this.borderLabel24.Size = new System.Drawing.Size(2, 23);
      this.borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel24);
      // 
      // borderLabel25
      // 
      this.borderLabel25 = new System.Windows.Forms.Label();
      this.borderLabel25.Name = "borderLabel25";
      this.borderLabel25.AutoSize = false;
      this.borderLabel25.Text = "";
      this.borderLabel25.Location = new System.Drawing.Point(529, 0);
      this.borderLabel25.Size = new System.Drawing.Size(2, 23);
      this.borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel25);

      this.Controls.Add(this.EdittableAMKonwersja_Synt_Konto_synt_);
      this.Controls.Add(this.EdittableAMKonwersja_Subs_Konto_subs_);
      this.Controls.Add(this.EdittableAMKonwersja_Anal_Konto_anal_);
      this.Controls.Add(this.EdittableAMKonwersja_GrZd_Symb_GRZ);
      this.Controls.Add(this.EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia);
      this.Controls.Add(this.EdittableAMKonwersja_Konto);
      this.Controls.Add(this.EdittableAMKonwersja_KontoOld);
      this.Size = new System.Drawing.Size(788, 23);
      this.Enter += new System.EventHandler(this.Definicja_konwersjiTableRow_Enter);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// These editors are public so code outside the row can reach them. InitializeData fills them
    /// and the Validated handlers read them.
    /// </summary>
    public KMPRuntime.UI.NumberEditor EdittableAMKonwersja_Synt_Konto_synt_;
    public KMPRuntime.UI.NumberEditor EdittableAMKonwersja_Subs_Konto_subs_;
    public KMPRuntime.UI.NumberEditor EdittableAMKonwersja_Anal_Konto_anal_;
    public KMPRuntime.UI.TextEditor EdittableAMKonwersja_GrZd_Symb_GRZ;
    public KMPRuntime.UI.TextEditor EdittableAMKonwersja_Zdarz_SYMB_Zdarzenia;
    public KMPRuntime.UI.TextEditor EdittableAMKonwersja_Konto;
    public KMPRuntime.UI.TextEditor EdittableAMKonwersja_KontoOld;

    /// <summary>
    /// These two 2-pixel horizontal labels frame the row; SelectRow restyles them together with the
    /// column separators.
    /// </summary>
    private System.Windows.Forms.Label borderLabelTop;
    private System.Windows.Forms.Label borderLabelBottom;

    /// <summary>
    /// These are vertical 2x23 separators between the columns; SelectRow changes them as one group,
    /// with none left out.
    /// </summary>
    private System.Windows.Forms.Label borderLabel19;
    private System.Windows.Forms.Label borderLabel20;
    private System.Windows.Forms.Label borderLabel21;
    private System.Windows.Forms.Label borderLabel22;
    private System.Windows.Forms.Label borderLabel23;
    private System.Windows.Forms.Label borderLabel24;
    private System.Windows.Forms.Label borderLabel25;
  }
}
