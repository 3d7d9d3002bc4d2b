/*
 * Shows one record as an editable grid row of sixteen editors: year, KRST, NrInw, IloMies and
 * twelve one-character fields M1 to M12. The owning table calls InitializeData to copy a record's
 * values into the editors, and SelectRow to highlight the row and focus it. When an editor gains
 * focus, its Enter handler records it as the current control of the parent task's execution
 * control. When an editor is validated, its handler writes a user-changed value back to
 * parentTask.tableAMSezon, updates PreviousControl and CurrentControl, and then runs ExecuteFlow.
 * Every handler reaches the task through Table, so Table must be set before the row gets focus or
 * data.
 */
using System;
using System.Collections;              
using KMPRuntime.Database;
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
  /// <summary>
  /// A 629 by 20 pixel row control whose editors are separated by thin vertical labels and framed
  /// by top and bottom labels, all of which change style to mark selection.
  /// </summary>
  public class Browse_SezonoweTableRow : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Position of this row among the table's visible rows; it is passed to TaskRecordInitialize
    /// when the row is entered before the table's data is initialized.
    /// </summary>
    public int RowNumber; // Visible row number
    /// <summary>
    /// Set only through the Table property; each use of parentTask goes through it, so a row
    /// without a table throws NullReferenceException in every handler.
    /// </summary>
    private Browse_SezonoweTable parentTable;
    /// <summary>
    /// Not stored: each read goes through Table.parentTask, so the row always follows whatever task
    /// the current table points to.
    /// </summary>
    private Browse_Sezonowe parentTask
    {
      get { return Table.parentTask; }
    }
    /// <summary>
    /// Numeric editor limited to 0 to 9999 by InitializeComponent; its value is written back as a
    /// long when the user changes it.
    /// </summary>
    public NumberEditor EdittableAMSezon_Rok;
    /// <summary>
    /// Numeric editor limited to 0 to 999.
    /// </summary>
    public NumberEditor EdittableAMSezon_KRST;
    /// <summary>
    /// Text editor whose text is copied unchanged to NrInw on validation, with no numeric cast.
    /// </summary>
    public TextEditor EdittableAMSezon_NrInw;
    /// <summary>
    /// Numeric editor limited to 0 to 99.
    /// </summary>
    public NumberEditor EdittableAMSezon_IloMies;
    /// <summary>
    /// M1 to M12 are the twelve one-character text editors, bound to the M1_String to M12_String
    /// properties, in column and tab order.
    /// </summary>
    public TextEditor EdittableAMSezon_M1;
    public TextEditor EdittableAMSezon_M2;
    public TextEditor EdittableAMSezon_M3;
    public TextEditor EdittableAMSezon_M4;
    public TextEditor EdittableAMSezon_M5;
    public TextEditor EdittableAMSezon_M6;
    public TextEditor EdittableAMSezon_M7;
    public TextEditor EdittableAMSezon_M8;
    public TextEditor EdittableAMSezon_M9;
    public TextEditor EdittableAMSezon_M10;
    public TextEditor EdittableAMSezon_M11;
    public TextEditor EdittableAMSezon_M12;
    /// <summary>
    /// Eighteen labels in all: the top and bottom lines plus sixteen vertical separators; SelectRow
    /// switches every one between FixedSingle and Fixed3D.
    /// </summary>
    private System.Windows.Forms.Label borderLabelTop;    
    private System.Windows.Forms.Label borderLabelBottom;
    private System.Windows.Forms.Label borderLabel33;    
    private System.Windows.Forms.Label borderLabel34;    
    private System.Windows.Forms.Label borderLabel35;    
    private System.Windows.Forms.Label borderLabel36;    
    private System.Windows.Forms.Label borderLabel37;    
    private System.Windows.Forms.Label borderLabel38;    
    private System.Windows.Forms.Label borderLabel39;    
    private System.Windows.Forms.Label borderLabel40;    
    private System.Windows.Forms.Label borderLabel41;    
    private System.Windows.Forms.Label borderLabel42;    
    private System.Windows.Forms.Label borderLabel43;    
    private System.Windows.Forms.Label borderLabel44;    
    private System.Windows.Forms.Label borderLabel45;    
    private System.Windows.Forms.Label borderLabel46;    
    private System.Windows.Forms.Label borderLabel47;    
    private System.Windows.Forms.Label borderLabel48;
    
    /// <summary>
    /// All child controls and event wiring come from InitializeComponent; Table and RowNumber must
    /// be assigned afterwards by the owner.
    /// </summary>
    public Browse_SezonoweTableRow()
    {
      InitializeComponent();
    }
    /// <summary>
    /// Table de cette ligne
    /// </summary>
    public virtual Browse_SezonoweTable Table
    {
      // The getter returns the stored table, which is null until the setter runs.
      get { return parentTable; }
      set { parentTable = value; }
    }
    /// <summary>
    /// On focus, initialize the table if not done
    /// </summary>
    private void Browse_SezonoweTableRow_Enter(object sender, EventArgs e)
    {
      // Record initialization is done lazily on first entry, so a row that is never entered does
      // not trigger TaskRecordInitialize.
      if (! Table.dbInit)
      {
        // The extra check keeps focus changes that happen while the task does not hold focus from
        // starting initialization.
        if (parentTask.ContainsFocus)
          Table.TaskRecordInitialize(RowNumber);
      }
    }

    private void borderLabel_Click(object sender, EventArgs e)
    {
      Runtime.Focus(this);
    }
    /// <summary>
    /// Affectation des données à l'enregistrement sélectionné.
    /// </summary>
    /// <param name="RowNumber">Sequence number of selected row</param>
    public virtual void InitializeData(int RowNumber)
    {
      // DataInitialize decides whether the given row number has a record; when it returns false
      // the row is hidden and the editors keep whatever values they had.
      if (Table.DataInitialize(RowNumber))
      {
        // Every editor is made read-only exactly when the task is in select mode, overriding the
        // ReadOnly true set in InitializeComponent; each editor gets this reset before its value
        // is loaded.
        EdittableAMSezon_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Values are read from Table.tableAMSezon, while the Validated handlers write to
        // parentTask.tableAMSezon.
        decimal value_EdittableAMSezon_Rok = Table.tableAMSezon.Rok;
        // SetValueIfDifferent and SetTextIfDifferent only compare against the editor's current
        // content, so reloading the same record leaves unchanged editors alone.
        EdittableAMSezon_Rok.SetValueIfDifferent(value_EdittableAMSezon_Rok);
        EdittableAMSezon_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal value_EdittableAMSezon_KRST = Table.tableAMSezon.KRST;
        EdittableAMSezon_KRST.SetValueIfDifferent(value_EdittableAMSezon_KRST);
        EdittableAMSezon_NrInw.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_NrInw = Table.tableAMSezon.NrInw;
        // Text fields use SetTextIfDifferent with the string property directly.
        EdittableAMSezon_NrInw.SetTextIfDifferent(value_EdittableAMSezon_NrInw);
        EdittableAMSezon_IloMies.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal value_EdittableAMSezon_IloMies = Table.tableAMSezon.IloMies;
        EdittableAMSezon_IloMies.SetValueIfDifferent(value_EdittableAMSezon_IloMies);
        EdittableAMSezon_M1.ReadOnly = parentTask.executionControl.IsSelectMode;
        // The month columns read the string forms M1_String to M12_String of the record fields.
        string value_EdittableAMSezon_M1 = Table.tableAMSezon.M1_String;
        EdittableAMSezon_M1.SetTextIfDifferent(value_EdittableAMSezon_M1);
        EdittableAMSezon_M2.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M2 = Table.tableAMSezon.M2_String;
        EdittableAMSezon_M2.SetTextIfDifferent(value_EdittableAMSezon_M2);
        EdittableAMSezon_M3.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M3 = Table.tableAMSezon.M3_String;
        EdittableAMSezon_M3.SetTextIfDifferent(value_EdittableAMSezon_M3);
        EdittableAMSezon_M4.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M4 = Table.tableAMSezon.M4_String;
        EdittableAMSezon_M4.SetTextIfDifferent(value_EdittableAMSezon_M4);
        EdittableAMSezon_M5.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M5 = Table.tableAMSezon.M5_String;
        EdittableAMSezon_M5.SetTextIfDifferent(value_EdittableAMSezon_M5);
        EdittableAMSezon_M6.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M6 = Table.tableAMSezon.M6_String;
        EdittableAMSezon_M6.SetTextIfDifferent(value_EdittableAMSezon_M6);
        EdittableAMSezon_M7.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M7 = Table.tableAMSezon.M7_String;
        EdittableAMSezon_M7.SetTextIfDifferent(value_EdittableAMSezon_M7);
        EdittableAMSezon_M8.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M8 = Table.tableAMSezon.M8_String;
        EdittableAMSezon_M8.SetTextIfDifferent(value_EdittableAMSezon_M8);
        EdittableAMSezon_M9.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M9 = Table.tableAMSezon.M9_String;
        EdittableAMSezon_M9.SetTextIfDifferent(value_EdittableAMSezon_M9);
        EdittableAMSezon_M10.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M10 = Table.tableAMSezon.M10_String;
        EdittableAMSezon_M10.SetTextIfDifferent(value_EdittableAMSezon_M10);
        EdittableAMSezon_M11.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M11 = Table.tableAMSezon.M11_String;
        EdittableAMSezon_M11.SetTextIfDifferent(value_EdittableAMSezon_M11);
        EdittableAMSezon_M12.ReadOnly = parentTask.executionControl.IsSelectMode;
        string value_EdittableAMSezon_M12 = Table.tableAMSezon.M12_String;
        EdittableAMSezon_M12.SetTextIfDifferent(value_EdittableAMSezon_M12);
        // The row is shown only after all sixteen editors hold the new record's values.
        Visible = true;
      }
      else
        Visible = false;
    }
    
    /// <summary>
    /// Selecting takes focus only when the task already contains focus, so it does not pull focus
    /// from another window; the border change happens either way.
    /// </summary>
    public virtual void SelectRow(bool selected)
    {
      if (selected)
      {
        if (parentTask.ContainsFocus)
        {
          // Visible is forced back on before focusing, since InitializeData may have hidden this
          // row.
          Visible = true;
          Runtime.Focus(this);
        }
        // FixedSingle on all eighteen labels draws the selected row with flat lines instead of the
        // sunken 3D lines used otherwise.
        borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      }
      else
      {
        // Deselecting only restores the 3D borders; it does not change Visible or move focus.
        borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      }
    }

    /// <summary>
    /// Runs when the year editor gains focus; the same pattern repeats for every editor below.
    /// </summary>
    private void EdittableAMSezon_Rok_Enter(object sender, EventArgs e)
    {
      // The sender, which is the editor gaining focus, becomes CurrentControl before
      // HasControlChanged is asked, so the check sees the new control.
      parentTask.executionControl.CurrentControl = ((Control)sender);
      // The status message is reset only when HasControlChanged reports a change, so re-entering
      // the same control keeps the current message.
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Runs after the year editor passes validation, before focus has fully moved on.
    /// </summary>
    private void EdittableAMSezon_Rok_Validated(object sender, EventArgs e)
    {
      // The value is written back only when binding is on and the editor is enabled, editable and
      // changed by the user; in select mode ReadOnly is true, so nothing is written. The cast to
      // long drops any fraction toward zero, for example 12.9 becomes 12.
      if (parentTask.executionControl.BindControls && EdittableAMSezon_Rok.Enabled && ! EdittableAMSezon_Rok.ReadOnly && EdittableAMSezon_Rok.IsUserModified)
        parentTask.tableAMSezon.Rok = (long) EdittableAMSezon_Rok.Value;
      // PreviousControl is set to this editor whether or not a value was written, so the flow can
      // tell which control was left.
      parentTask.executionControl.PreviousControl = EdittableAMSezon_Rok;
      // ActiveControl is the child of this row that now has focus, which may be null when focus
      // has left the row.
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // The flow runs after the write-back, so any logic it runs sees the value just entered; it
      // receives the left control and the newly active one.
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Same as the year editor: marks KRST as current and resets the status message when the
    /// control changed.
    /// </summary>
    private void EdittableAMSezon_KRST_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// KRST is written back as a long, with any fraction dropped, under the same four conditions as
    /// the year.
    /// </summary>
    private void EdittableAMSezon_KRST_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_KRST.Enabled && ! EdittableAMSezon_KRST.ReadOnly && EdittableAMSezon_KRST.IsUserModified)
        parentTask.tableAMSezon.KRST = (long) EdittableAMSezon_KRST.Value;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_KRST;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Focus entry for NrInw follows the same current-control and status-message steps.
    /// </summary>
    private void EdittableAMSezon_NrInw_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// NrInw is copied as text, so its value reaches the record exactly as the editor holds it.
    /// </summary>
    private void EdittableAMSezon_NrInw_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_NrInw.Enabled && ! EdittableAMSezon_NrInw.ReadOnly && EdittableAMSezon_NrInw.IsUserModified)
        parentTask.tableAMSezon.NrInw = EdittableAMSezon_NrInw.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_NrInw;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Focus entry for IloMies, identical in effect to the other Enter handlers.
    /// </summary>
    private void EdittableAMSezon_IloMies_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// IloMies is written back as a long; the 0 to 99 editor range keeps the cast within long
    /// range.
    /// </summary>
    private void EdittableAMSezon_IloMies_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_IloMies.Enabled && ! EdittableAMSezon_IloMies.ReadOnly && EdittableAMSezon_IloMies.IsUserModified)
        parentTask.tableAMSezon.IloMies = (long) EdittableAMSezon_IloMies.Value;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_IloMies;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// M1 to M12 share one Enter pattern: current control first, then a status reset if it changed.
    /// </summary>
    private void EdittableAMSezon_M1_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Each month editor writes its text to the matching string property, then updates
    /// PreviousControl and CurrentControl and runs the flow.
    /// </summary>
    private void EdittableAMSezon_M1_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M1.Enabled && ! EdittableAMSezon_M1.ReadOnly && EdittableAMSezon_M1.IsUserModified)
        parentTask.tableAMSezon.M1_String = EdittableAMSezon_M1.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M1;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Focus entry for M2.
    /// </summary>
    private void EdittableAMSezon_M2_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M2 text goes to M2_String under the usual four conditions.
    /// </summary>
    private void EdittableAMSezon_M2_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M2.Enabled && ! EdittableAMSezon_M2.ReadOnly && EdittableAMSezon_M2.IsUserModified)
        parentTask.tableAMSezon.M2_String = EdittableAMSezon_M2.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M2;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    /// <summary>
    /// Focus entry for M3.
    /// </summary>
    private void EdittableAMSezon_M3_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M3 text goes to M3_String.
    /// </summary>
    private void EdittableAMSezon_M3_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M3.Enabled && ! EdittableAMSezon_M3.ReadOnly && EdittableAMSezon_M3.IsUserModified)
        parentTask.tableAMSezon.M3_String = EdittableAMSezon_M3.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M3;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSezon_M4_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M4 text goes to M4_String, then the flow runs with this editor as the control left.
    /// </summary>
    private void EdittableAMSezon_M4_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M4.Enabled && ! EdittableAMSezon_M4.ReadOnly && EdittableAMSezon_M4.IsUserModified)
        parentTask.tableAMSezon.M4_String = EdittableAMSezon_M4.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M4;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSezon_M5_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M5 text goes to M5_String.
    /// </summary>
    private void EdittableAMSezon_M5_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M5.Enabled && ! EdittableAMSezon_M5.ReadOnly && EdittableAMSezon_M5.IsUserModified)
        parentTask.tableAMSezon.M5_String = EdittableAMSezon_M5.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M5;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSezon_M6_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M6 text goes to M6_String.
    /// </summary>
    private void EdittableAMSezon_M6_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M6.Enabled && ! EdittableAMSezon_M6.ReadOnly && EdittableAMSezon_M6.IsUserModified)
        parentTask.tableAMSezon.M6_String = EdittableAMSezon_M6.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M6;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSezon_M7_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M7 text goes to M7_String.
    /// </summary>
    private void EdittableAMSezon_M7_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M7.Enabled && ! EdittableAMSezon_M7.ReadOnly && EdittableAMSezon_M7.IsUserModified)
        parentTask.tableAMSezon.M7_String = EdittableAMSezon_M7.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M7;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSezon_M8_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M8 text goes to M8_String.
    /// </summary>
    private void EdittableAMSezon_M8_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M8.Enabled && ! EdittableAMSezon_M8.ReadOnly && EdittableAMSezon_M8.IsUserModified)
        parentTask.tableAMSezon.M8_String = EdittableAMSezon_M8.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M8;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSezon_M9_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M9 text goes to M9_String.
    /// </summary>
    private void EdittableAMSezon_M9_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M9.Enabled && ! EdittableAMSezon_M9.ReadOnly && EdittableAMSezon_M9.IsUserModified)
        parentTask.tableAMSezon.M9_String = EdittableAMSezon_M9.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M9;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSezon_M10_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M10 text goes to M10_String.
    /// </summary>
    private void EdittableAMSezon_M10_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M10.Enabled && ! EdittableAMSezon_M10.ReadOnly && EdittableAMSezon_M10.IsUserModified)
        parentTask.tableAMSezon.M10_String = EdittableAMSezon_M10.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M10;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSezon_M11_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// M11 text goes to M11_String.
    /// </summary>
    private void EdittableAMSezon_M11_Validated(object sender, EventArgs e)
    {
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M11.Enabled && ! EdittableAMSezon_M11.ReadOnly && EdittableAMSezon_M11.IsUserModified)
        parentTask.tableAMSezon.M11_String = EdittableAMSezon_M11.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M11;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }
    private void EdittableAMSezon_M12_Enter(object sender, EventArgs e)
    {
      parentTask.executionControl.CurrentControl = ((Control)sender);
      if (parentTask.executionControl.HasControlChanged())
        FormStack.Stack.MainHandlers.SetStatusMessage("");
    }

    /// <summary>
    /// Last editor of the row: M12 text goes to M12_String; ActiveControl here is often null once
    /// focus leaves the row, and that null becomes CurrentControl.
    /// </summary>
    private void EdittableAMSezon_M12_Validated(object sender, EventArgs e)
    {
      // Like every Validated handler, this writes only when binding is on and the user edited the
      // enabled, editable field.
      if (parentTask.executionControl.BindControls && EdittableAMSezon_M12.Enabled && ! EdittableAMSezon_M12.ReadOnly && EdittableAMSezon_M12.IsUserModified)
        parentTask.tableAMSezon.M12_String = EdittableAMSezon_M12.Text;
      parentTask.executionControl.PreviousControl = EdittableAMSezon_M12;
      parentTask.executionControl.CurrentControl = this.ActiveControl;

      // The flow still runs when nothing was written, so moving through an unchanged field also
      // triggers it.
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, this.ActiveControl);
    }

    /// <summary>
    /// Builds the row layout: editors sit at y 3 between separators at x 0, 42, 86, 181, 229, 259
    /// and every 30 pixels up to 409, then 439, 469, 499, 535 and 571. For example the year editor
    /// spans x 5 to 37, inside the 0 to 42 gap. Tab indexes 1 to 16 follow column order. Every
    /// editor starts read-only until InitializeData applies the select-mode rule. Border labels are
    /// added before the editors. The row's Enter handler is attached last, and layout is suspended
    /// while the controls are added.
    /// </summary>
    private void InitializeComponent(){
      this.EdittableAMSezon_Rok = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMSezon_KRST = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMSezon_NrInw = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_IloMies = new KMPRuntime.UI.NumberEditor();
      this.EdittableAMSezon_M1 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M2 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M3 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M4 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M5 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M6 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M7 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M8 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M9 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M10 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M11 = new KMPRuntime.UI.TextEditor();
      this.EdittableAMSezon_M12 = new KMPRuntime.UI.TextEditor();
      this.SuspendLayout();

      this.EdittableAMSezon_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_Rok.Location = new System.Drawing.Point(5, 3);
      this.EdittableAMSezon_Rok.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.EdittableAMSezon_Rok.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMSezon_Rok.Name = "EdittableAMSezon_Rok";
      this.EdittableAMSezon_Rok.ReadOnly = true;
      this.EdittableAMSezon_Rok.Size = new System.Drawing.Size(32, 13);
      this.EdittableAMSezon_Rok.TabIndex = 1;
      this.EdittableAMSezon_Rok.TabStop = true;
      this.EdittableAMSezon_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMSezon_Rok.Enter += new System.EventHandler(this.EdittableAMSezon_Rok_Enter);
      this.EdittableAMSezon_Rok.Validated += new System.EventHandler(this.EdittableAMSezon_Rok_Validated);

      this.EdittableAMSezon_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_KRST.Location = new System.Drawing.Point(48, 3);
      this.EdittableAMSezon_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableAMSezon_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMSezon_KRST.Name = "EdittableAMSezon_KRST";
      this.EdittableAMSezon_KRST.ReadOnly = true;
      this.EdittableAMSezon_KRST.Size = new System.Drawing.Size(26, 13);
      this.EdittableAMSezon_KRST.TabIndex = 2;
      this.EdittableAMSezon_KRST.TabStop = true;
      this.EdittableAMSezon_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMSezon_KRST.Enter += new System.EventHandler(this.EdittableAMSezon_KRST_Enter);
      this.EdittableAMSezon_KRST.Validated += new System.EventHandler(this.EdittableAMSezon_KRST_Validated);

      this.EdittableAMSezon_NrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_NrInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_NrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_NrInw.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_NrInw.Location = new System.Drawing.Point(91, 3);
      this.EdittableAMSezon_NrInw.Mask = "UUUUUUUUUU";
      this.EdittableAMSezon_NrInw.Name = "EdittableAMSezon_NrInw";
      this.EdittableAMSezon_NrInw.ReadOnly = true;
      this.EdittableAMSezon_NrInw.Size = new System.Drawing.Size(85, 13);
      this.EdittableAMSezon_NrInw.TabIndex = 3;
      this.EdittableAMSezon_NrInw.TabStop = true;
      this.EdittableAMSezon_NrInw.Enter += new System.EventHandler(this.EdittableAMSezon_NrInw_Enter);
      this.EdittableAMSezon_NrInw.Validated += new System.EventHandler(this.EdittableAMSezon_NrInw_Validated);

      this.EdittableAMSezon_IloMies.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_IloMies.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_IloMies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_IloMies.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_IloMies.Location = new System.Drawing.Point(186, 3);
      this.EdittableAMSezon_IloMies.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
      this.EdittableAMSezon_IloMies.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableAMSezon_IloMies.Name = "EdittableAMSezon_IloMies";
      this.EdittableAMSezon_IloMies.ReadOnly = true;
      this.EdittableAMSezon_IloMies.Size = new System.Drawing.Size(19, 13);
      this.EdittableAMSezon_IloMies.TabIndex = 4;
      this.EdittableAMSezon_IloMies.TabStop = true;
      this.EdittableAMSezon_IloMies.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableAMSezon_IloMies.Enter += new System.EventHandler(this.EdittableAMSezon_IloMies_Enter);
      this.EdittableAMSezon_IloMies.Validated += new System.EventHandler(this.EdittableAMSezon_IloMies_Validated);

      this.EdittableAMSezon_M1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M1.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M1.Location = new System.Drawing.Point(234, 3);
      this.EdittableAMSezon_M1.Mask = "X";
      this.EdittableAMSezon_M1.Name = "EdittableAMSezon_M1";
      this.EdittableAMSezon_M1.ReadOnly = true;
      this.EdittableAMSezon_M1.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M1.TabIndex = 5;
      this.EdittableAMSezon_M1.TabStop = true;
      this.EdittableAMSezon_M1.Enter += new System.EventHandler(this.EdittableAMSezon_M1_Enter);
      this.EdittableAMSezon_M1.Validated += new System.EventHandler(this.EdittableAMSezon_M1_Validated);

      this.EdittableAMSezon_M2.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M2.Location = new System.Drawing.Point(264, 3);
      this.EdittableAMSezon_M2.Mask = "X";
      this.EdittableAMSezon_M2.Name = "EdittableAMSezon_M2";
      this.EdittableAMSezon_M2.ReadOnly = true;
      this.EdittableAMSezon_M2.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M2.TabIndex = 6;
      this.EdittableAMSezon_M2.TabStop = true;
      this.EdittableAMSezon_M2.Enter += new System.EventHandler(this.EdittableAMSezon_M2_Enter);
      this.EdittableAMSezon_M2.Validated += new System.EventHandler(this.EdittableAMSezon_M2_Validated);

      this.EdittableAMSezon_M3.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M3.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M3.Location = new System.Drawing.Point(294, 3);
      this.EdittableAMSezon_M3.Mask = "X";
      this.EdittableAMSezon_M3.Name = "EdittableAMSezon_M3";
      this.EdittableAMSezon_M3.ReadOnly = true;
      this.EdittableAMSezon_M3.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M3.TabIndex = 7;
      this.EdittableAMSezon_M3.TabStop = true;
      this.EdittableAMSezon_M3.Enter += new System.EventHandler(this.EdittableAMSezon_M3_Enter);
      this.EdittableAMSezon_M3.Validated += new System.EventHandler(this.EdittableAMSezon_M3_Validated);

      this.EdittableAMSezon_M4.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M4.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M4.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M4.Location = new System.Drawing.Point(324, 3);
      this.EdittableAMSezon_M4.Mask = "X";
      this.EdittableAMSezon_M4.Name = "EdittableAMSezon_M4";
      this.EdittableAMSezon_M4.ReadOnly = true;
      this.EdittableAMSezon_M4.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M4.TabIndex = 8;
      this.EdittableAMSezon_M4.TabStop = true;
      this.EdittableAMSezon_M4.Enter += new System.EventHandler(this.EdittableAMSezon_M4_Enter);
      this.EdittableAMSezon_M4.Validated += new System.EventHandler(this.EdittableAMSezon_M4_Validated);

      this.EdittableAMSezon_M5.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M5.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M5.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M5.Location = new System.Drawing.Point(354, 3);
      this.EdittableAMSezon_M5.Mask = "X";
      this.EdittableAMSezon_M5.Name = "EdittableAMSezon_M5";
      this.EdittableAMSezon_M5.ReadOnly = true;
      this.EdittableAMSezon_M5.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M5.TabIndex = 9;
      this.EdittableAMSezon_M5.TabStop = true;
      this.EdittableAMSezon_M5.Enter += new System.EventHandler(this.EdittableAMSezon_M5_Enter);
      this.EdittableAMSezon_M5.Validated += new System.EventHandler(this.EdittableAMSezon_M5_Validated);

      this.EdittableAMSezon_M6.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M6.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M6.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M6.Location = new System.Drawing.Point(384, 3);
      this.EdittableAMSezon_M6.Mask = "X";
      this.EdittableAMSezon_M6.Name = "EdittableAMSezon_M6";
      this.EdittableAMSezon_M6.ReadOnly = true;
      this.EdittableAMSezon_M6.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M6.TabIndex = 10;
      this.EdittableAMSezon_M6.TabStop = true;
      this.EdittableAMSezon_M6.Enter += new System.EventHandler(this.EdittableAMSezon_M6_Enter);
      this.EdittableAMSezon_M6.Validated += new System.EventHandler(this.EdittableAMSezon_M6_Validated);

      this.EdittableAMSezon_M7.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M7.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M7.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M7.Location = new System.Drawing.Point(414, 3);
      this.EdittableAMSezon_M7.Mask = "X";
      this.EdittableAMSezon_M7.Name = "EdittableAMSezon_M7";
      this.EdittableAMSezon_M7.ReadOnly = true;
      this.EdittableAMSezon_M7.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M7.TabIndex = 11;
      this.EdittableAMSezon_M7.TabStop = true;
      this.EdittableAMSezon_M7.Enter += new System.EventHandler(this.EdittableAMSezon_M7_Enter);
      this.EdittableAMSezon_M7.Validated += new System.EventHandler(this.EdittableAMSezon_M7_Validated);

      this.EdittableAMSezon_M8.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M8.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M8.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M8.Location = new System.Drawing.Point(444, 3);
      this.EdittableAMSezon_M8.Mask = "X";
      this.EdittableAMSezon_M8.Name = "EdittableAMSezon_M8";
      this.EdittableAMSezon_M8.ReadOnly = true;
      this.EdittableAMSezon_M8.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M8.TabIndex = 12;
      this.EdittableAMSezon_M8.TabStop = true;
      this.EdittableAMSezon_M8.Enter += new System.EventHandler(this.EdittableAMSezon_M8_Enter);
      this.EdittableAMSezon_M8.Validated += new System.EventHandler(this.EdittableAMSezon_M8_Validated);

      this.EdittableAMSezon_M9.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M9.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M9.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M9.Location = new System.Drawing.Point(474, 3);
      this.EdittableAMSezon_M9.Mask = "X";
      this.EdittableAMSezon_M9.Name = "EdittableAMSezon_M9";
      this.EdittableAMSezon_M9.ReadOnly = true;
      this.EdittableAMSezon_M9.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M9.TabIndex = 13;
      this.EdittableAMSezon_M9.TabStop = true;
      this.EdittableAMSezon_M9.Enter += new System.EventHandler(this.EdittableAMSezon_M9_Enter);
      this.EdittableAMSezon_M9.Validated += new System.EventHandler(this.EdittableAMSezon_M9_Validated);

      this.EdittableAMSezon_M10.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M10.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M10.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M10.Location = new System.Drawing.Point(504, 3);
      this.EdittableAMSezon_M10.Mask = "X";
      this.EdittableAMSezon_M10.Name = "EdittableAMSezon_M10";
      this.EdittableAMSezon_M10.ReadOnly = true;
      this.EdittableAMSezon_M10.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M10.TabIndex = 14;
      this.EdittableAMSezon_M10.TabStop = true;
      this.EdittableAMSezon_M10.Enter += new System.EventHandler(this.EdittableAMSezon_M10_Enter);
      this.EdittableAMSezon_M10.Validated += new System.EventHandler(this.EdittableAMSezon_M10_Validated);

      this.EdittableAMSezon_M11.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M11.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M11.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M11.Location = new System.Drawing.Point(540, 3);
      this.EdittableAMSezon_M11.Mask = "X";
      this.EdittableAMSezon_M11.Name = "EdittableAMSezon_M11";
      this.EdittableAMSezon_M11.ReadOnly = true;
      this.EdittableAMSezon_M11.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M11.TabIndex = 15;
      this.EdittableAMSezon_M11.TabStop = true;
      this.EdittableAMSezon_M11.Enter += new System.EventHandler(this.EdittableAMSezon_M11_Enter);
      this.EdittableAMSezon_M11.Validated += new System.EventHandler(this.EdittableAMSezon_M11_Validated);

      this.EdittableAMSezon_M12.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableAMSezon_M12.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableAMSezon_M12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableAMSezon_M12.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableAMSezon_M12.Location = new System.Drawing.Point(576, 3);
      this.EdittableAMSezon_M12.Mask = "X";
      this.EdittableAMSezon_M12.Name = "EdittableAMSezon_M12";
      this.EdittableAMSezon_M12.ReadOnly = true;
      this.EdittableAMSezon_M12.Size = new System.Drawing.Size(12, 13);
      this.EdittableAMSezon_M12.TabIndex = 16;
      this.EdittableAMSezon_M12.TabStop = true;
      this.EdittableAMSezon_M12.Enter += new System.EventHandler(this.EdittableAMSezon_M12_Enter);
      this.EdittableAMSezon_M12.Validated += new System.EventHandler(this.EdittableAMSezon_M12_Validated);
      this.borderLabelTop = new System.Windows.Forms.Label();
      this.borderLabelTop.Name = "borderLabelTop";
      this.borderLabelTop.Text = "";
      this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
      this.borderLabelTop.Size = new System.Drawing.Size(629, 2);
      this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelTop);
      this.borderLabelBottom = new System.Windows.Forms.Label();
      this.borderLabelBottom.Name = "borderLabelBottom";
      this.borderLabelBottom.Text = "";
      this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
      this.borderLabelBottom.Size = new System.Drawing.Size(629, 2);
      this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelBottom);
      this.borderLabel33 = new System.Windows.Forms.Label();
      this.borderLabel33.Name = "borderLabel33";
      this.borderLabel33.AutoSize = false;
      this.borderLabel33.Text = "";
      this.borderLabel33.Location = new System.Drawing.Point(0, 0);
      this.borderLabel33.Size = new System.Drawing.Size(2, 20);
      this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel33);
      this.borderLabel34 = new System.Windows.Forms.Label();
      this.borderLabel34.Name = "borderLabel34";
      this.borderLabel34.AutoSize = false;
      this.borderLabel34.Text = "";
      this.borderLabel34.Location = new System.Drawing.Point(42, 0);
      this.borderLabel34.Size = new System.Drawing.Size(2, 20);
      this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel34);
      this.borderLabel35 = new System.Windows.Forms.Label();
      this.borderLabel35.Name = "borderLabel35";
      this.borderLabel35.AutoSize = false;
      this.borderLabel35.Text = "";
      this.borderLabel35.Location = new System.Drawing.Point(86, 0);
      this.borderLabel35.Size = new System.Drawing.Size(2, 20);
      this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel35);
      this.borderLabel36 = new System.Windows.Forms.Label();
      this.borderLabel36.Name = "borderLabel36";
      this.borderLabel36.AutoSize = false;
      this.borderLabel36.Text = "";
      this.borderLabel36.Location = new System.Drawing.Point(181, 0);
      this.borderLabel36.Size = new System.Drawing.Size(2, 20);
      this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel36);
      this.borderLabel37 = new System.Windows.Forms.Label();
      this.borderLabel37.Name = "borderLabel37";
      this.borderLabel37.AutoSize = false;
      this.borderLabel37.Text = "";
      this.borderLabel37.Location = new System.Drawing.Point(229, 0);
      this.borderLabel37.Size = new System.Drawing.Size(2, 20);
      this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel37);
      this.borderLabel38 = new System.Windows.Forms.Label();
      this.borderLabel38.Name = "borderLabel38";
      this.borderLabel38.AutoSize = false;
      this.borderLabel38.Text = "";
      this.borderLabel38.Location = new System.Drawing.Point(259, 0);
      this.borderLabel38.Size = new System.Drawing.Size(2, 20);
      this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel38);
      this.borderLabel39 = new System.Windows.Forms.Label();
      this.borderLabel39.Name = "borderLabel39";
      this.borderLabel39.AutoSize = false;
      this.borderLabel39.Text = "";
      this.borderLabel39.Location = new System.Drawing.Point(289, 0);
      this.borderLabel39.Size = new System.Drawing.Size(2, 20);
      this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel39);
      this.borderLabel40 = new System.Windows.Forms.Label();
      this.borderLabel40.Name = "borderLabel40";
      this.borderLabel40.AutoSize = false;
      this.borderLabel40.Text = "";
      this.borderLabel40.Location = new System.Drawing.Point(319, 0);
      this.borderLabel40.Size = new System.Drawing.Size(2, 20);
      this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel40);
      this.borderLabel41 = new System.Windows.Forms.Label();
      this.borderLabel41.Name = "borderLabel41";
      this.borderLabel41.AutoSize = false;
      this.borderLabel41.Text = "";
      this.borderLabel41.Location = new System.Drawing.Point(349, 0);
      this.borderLabel41.Size = new System.Drawing.Size(2, 20);
      this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel41);
      this.borderLabel42 = new System.Windows.Forms.Label();
      this.borderLabel42.Name = "borderLabel42";
      this.borderLabel42.AutoSize = false;
      this.borderLabel42.Text = "";
      this.borderLabel42.Location = new System.Drawing.Point(379, 0);
      this.borderLabel42.Size = new System.Drawing.Size(2, 20);
      this.borderLabel42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel42);
      this.borderLabel43 = new System.Windows.Forms.Label();
      this.borderLabel43.Name = "borderLabel43";
      this.borderLabel43.AutoSize = false;
      this.borderLabel43.Text = "";
      this.borderLabel43.Location = new System.Drawing.Point(409, 0);
      this.borderLabel43.Size = new System.Drawing.Size(2, 20);
      this.borderLabel43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel43);
      this.borderLabel44 = new System.Windows.Forms.Label();
      this.borderLabel44.Name = "borderLabel44";
      this.borderLabel44.AutoSize = false;
      this.borderLabel44.Text = "";
      this.borderLabel44.Location = new System.Drawing.Point(439, 0);
      this.borderLabel44.Size = new System.Drawing.Size(2, 20);
      this.borderLabel44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel44);
      this.borderLabel45 = new System.Windows.Forms.Label();
      this.borderLabel45.Name = "borderLabel45";
      this.borderLabel45.AutoSize = false;
      this.borderLabel45.Text = "";
      this.borderLabel45.Location = new System.Drawing.Point(469, 0);
      this.borderLabel45.Size = new System.Drawing.Size(2, 20);
      this.borderLabel45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel45);
      this.borderLabel46 = new System.Windows.Forms.Label();
      this.borderLabel46.Name = "borderLabel46";
      this.borderLabel46.AutoSize = false;
      this.borderLabel46.Text = "";
      this.borderLabel46.Location = new System.Drawing.Point(499, 0);
      this.borderLabel46.Size = new System.Drawing.Size(2, 20);
      this.borderLabel46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel46);
      this.borderLabel47 = new System.Windows.Forms.Label();
      this.borderLabel47.Name = "borderLabel47";
      this.borderLabel47.AutoSize = false;
      this.borderLabel47.Text = "";
      this.borderLabel47.Location = new System.Drawing.Point(535, 0);
      this.borderLabel47.Size = new System.Drawing.Size(2, 20);
      this.borderLabel47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel47);
      this.borderLabel48 = new System.Windows.Forms.Label();
      this.borderLabel48.Name = "borderLabel48";
      this.borderLabel48.AutoSize = false;
      this.borderLabel48.Text = "";
      this.borderLabel48.Location = new System.Drawing.Point(571, 0);
      this.borderLabel48.Size = new System.Drawing.Size(2, 20);
      this.borderLabel48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel48);
      this.Controls.Add(this.EdittableAMSezon_Rok);
      this.Controls.Add(this.EdittableAMSezon_KRST);
      this.Controls.Add(this.EdittableAMSezon_NrInw);
      this.Controls.Add(this.EdittableAMSezon_IloMies);
      this.Controls.Add(this.EdittableAMSezon_M1);
      this.Controls.Add(this.EdittableAMSezon_M2);
      this.Controls.Add(this.EdittableAMSezon_M3);
      this.Controls.Add(this.EdittableAMSezon_M4);
      this.Controls.Add(this.EdittableAMSezon_M5);
      this.Controls.Add(this.EdittableAMSezon_M6);
      this.Controls.Add(this.EdittableAMSezon_M7);
      this.Controls.Add(this.EdittableAMSezon_M8);
      this.Controls.Add(this.EdittableAMSezon_M9);
      this.Controls.Add(this.EdittableAMSezon_M10);
      this.Controls.Add(this.EdittableAMSezon_M11);
      this.Controls.Add(this.EdittableAMSezon_M12);
      this.Size = new System.Drawing.Size(629, 20);
      this.Enter += new System.EventHandler(this.Browse_SezonoweTableRow_Enter);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
