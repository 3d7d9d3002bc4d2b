/*
 * Single row of the WyborTable_1 grid, holding a NumberEditor bound to the NrInw of the shared
 * tableSTOSNRINW. The table calls InitializeData to fill the row for a data index and SelectRow to
 * mark it. When the row is entered, it calls back TaskRecordInitialize to move the selection. When
 * the editor is validated, a user change is written into the parent task's record and the runtime
 * flow runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Attribute;

using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC {
public class WyborTable_1Row: System.Windows.Forms.UserControl {

private WyborTable_1 parentTable;

public virtual WyborTable_1 Table {
  get { return parentTable; }
  set { parentTable = value; }
  }

public int RowNumber;
public KMPRuntime.UI.NumberEditor EdittableSTOSNRINW_NrInw;
private System.Windows.Forms.Label borderLabelTop;
private System.Windows.Forms.Label borderLabelBottom;
private System.Windows.Forms.Label borderLabel5;

/// <summary>
/// Reached through Table, so Table must be set before any event or data call.
/// </summary>
private Wybor parentTask {
  get { return Table.parentTask; }
  }
  
const int EDITOR_TOP = 3;
const int EDITOR_HEIGHT = 16;
/// <summary>
/// 3 + 16 + 4 = 23, the row's height and the spacing WyborTable_1 uses to place rows.
/// </summary>
public const int ROW_HEIGHT = EDITOR_TOP + EDITOR_HEIGHT + 4;

  public WyborTable_1Row() {
    InitializeComponent();
  }

	private void WyborTable_1Row_Enter(object sender, System.EventArgs e) {
		// Ignores focus while the table is still uninitialized or the task window lacks focus, so
		// building rows does not move the selection.
		if (!Table.dbInit && parentTask.ContainsFocus)
			Table.TaskRecordInitialize(RowNumber);
	}

	private void borderLabel_Click(object sender, System.EventArgs e) {
		KMPRuntime.Lang.Runtime.Focus(this);
	}

  public virtual void InitializeData(int RowNumber) {
    // A failed DataInitialize means there is no data at that position, so the row is hidden.
    if (Table.DataInitialize(RowNumber)) {
		// Editing is blocked in select mode.
		EdittableSTOSNRINW_NrInw.ReadOnly = parentTask
			.executionControl.IsSelectMode;
		decimal edit_nr_inw = (decimal) Table.tableSTOSNRINW.NrInw;
       EdittableSTOSNRINW_NrInw.SetValueIfDifferent(edit_nr_inw);


      Visible = true;
    }
    else Visible = false;
  }

  public virtual void SelectRow(bool selected) {
    if (selected) {
      // Focus moves only when the task window already has it, so selecting a row does not steal
      // focus from another form.
      if (parentTask.ContainsFocus){
        Visible = true;
        KMPRuntime.Lang.Runtime.Focus(this);}
      // The selected row has flat single borders; the others keep the 3D style.
      borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
      borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
      borderLabel5.BorderStyle = BorderStyle.FixedSingle;
}
    else {
      borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
      borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
      borderLabel5.BorderStyle = BorderStyle.Fixed3D;
}
}

  private void EdittableSTOSNRINW_NrInw_Enter(object sender, System.EventArgs e) {
    parentTask.executionControl.CurrentControl = (Control)sender;
    if (parentTask.executionControl.HasControlChanged())
      FormStack.Stack.MainHandlers.SetStatusMessage("");
  }
  
  private void EdittableSTOSNRINW_NrInw_Validated(object sender, System.EventArgs e) {
    // The value is written back only for a bound, enabled, writable editor that the user changed,
    // and it goes into the parent task's record.
    if (parentTask.executionControl.BindControls
      && EdittableSTOSNRINW_NrInw.Enabled
      && !EdittableSTOSNRINW_NrInw.ReadOnly
      && EdittableSTOSNRINW_NrInw.IsUserModified) {
        parentTask.tableSTOSNRINW.NrInw = (long)EdittableSTOSNRINW_NrInw.Value;
    }
    parentTask.executionControl.PreviousControl = EdittableSTOSNRINW_NrInw;
    parentTask.executionControl.CurrentControl = ActiveControl;
    // Runs after the current and previous controls are recorded, so the flow logic sees the focus
    // change.
    parentTask.executionControl.ExecuteFlow(parentTask,
      (Control)sender, ActiveControl);
  }

  private void InitializeComponent()
  {
		this.EdittableSTOSNRINW_NrInw = new KMPRuntime.UI.NumberEditor();
		this.SuspendLayout();
		this.EdittableSTOSNRINW_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.EdittableSTOSNRINW_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
		this.EdittableSTOSNRINW_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.EdittableSTOSNRINW_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
		this.EdittableSTOSNRINW_NrInw.Location = new System.Drawing.Point(4, 3);
    this.EdittableSTOSNRINW_NrInw.Maximum = new decimal(new int[] {
      1410065407,
			2,
			0,
			0});
    this.EdittableSTOSNRINW_NrInw.Minimum = new decimal(new int[] {
			0,
			0,
			0,
			0});
   this.EdittableSTOSNRINW_NrInw.Name = "EdittableSTOSNRINW_NrInw";
	this.EdittableSTOSNRINW_NrInw.ReadOnly = true;
	this.EdittableSTOSNRINW_NrInw.Size = new System.Drawing.Size(79, 16);
	this.EdittableSTOSNRINW_NrInw.TabIndex = 4;
	this.EdittableSTOSNRINW_NrInw.TabStop = true;
	this.EdittableSTOSNRINW_NrInw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.EdittableSTOSNRINW_NrInw.Enter += new System.EventHandler(this.EdittableSTOSNRINW_NrInw_Enter);
	this.EdittableSTOSNRINW_NrInw.Validated += new System.EventHandler(this.EdittableSTOSNRINW_NrInw_Validated);

    borderLabelTop = new System.Windows.Forms.Label();
    borderLabelTop.Name = "borderLabelTop";
    borderLabelTop.Text = "";
    borderLabelTop.Location = new System.Drawing.Point(0, -1);
    borderLabelTop.Size = new System.Drawing.Size(104, 2);
    borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
    this.Controls.Add(borderLabelTop);
    
    borderLabelBottom = new System.Windows.Forms.Label();
    borderLabelBottom.Name = "borderLabelBottom";
    borderLabelBottom.Text = "";
    borderLabelBottom.Location = new System.Drawing.Point(0,
      23 - 1);
    borderLabelBottom.Size = new System.Drawing.Size(104, 2);
    borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
    this.Controls.Add(borderLabelBottom);

    borderLabel5 = new System.Windows.Forms.Label();
    borderLabel5.Name = "borderLabel5";
    borderLabel5.AutoSize = false;
    borderLabel5.Text = "";
    borderLabel5.Location = new System.Drawing.Point(0, 0);
    borderLabel5.Size = new System.Drawing.Size(2, 23);
    borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
    this.Controls.Add(borderLabel5);

	this.Controls.Add(this.EdittableSTOSNRINW_NrInw);
	this.Size = new System.Drawing.Size(104, 23);
	this.Enter += new System.EventHandler(this.WyborTable_1Row_Enter);
	this.ResumeLayout(false);
    this.PerformLayout();
  }
}
}
