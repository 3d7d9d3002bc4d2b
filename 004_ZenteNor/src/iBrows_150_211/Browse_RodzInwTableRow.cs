/*
 * Shows one record of a browse table window as a single row, 2128 pixels wide, holding thirteen
 * field editors separated by thin border labels. The owning table calls InitializeData with a row
 * number. If its DataInitialize accepts that row, each editor is filled from Table.tableRodzInw
 * and made read-only in select mode; otherwise the row is hidden. SelectRow switches the fifteen
 * border labels between a single-line and a 3D style. Each editor's Enter handler records that
 * editor as the current control in the parent task's execution control. Its Validated handler
 * copies a user edit into parentTask.tableRodzInw and then passes the focus change to ExecuteFlow.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
namespace ZenteNor.iBrows_150_211
{
  /// <summary>
  /// User control that displays a row from the Browse_RodzInwTable table.
  /// </summary>
  public class Browse_RodzInwTableRow : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Row index this control stands for, passed to Table.TaskRecordInitialize when focus enters
    /// the row. InitializeData has a parameter with the same name and never assigns this field, so
    /// the code that creates the row has to set it.
    /// </summary>
    public int RowNumber;
  
    /// <summary>
    /// Backing store for Table, null until Table is assigned. Every handler reaches parentTask
    /// through it, so an event that fires before assignment throws a NullReferenceException.
    /// </summary>
    private Browse_RodzInwTable parentTable;
  
    // Browser columns
    public NumberEditor EdittableRodzInw_Rok_Rok;
    /// <summary>
    /// Text editors for the string columns. The designer creates all thirteen editors read-only,
    /// and InitializeData then resets ReadOnly from the task's select mode on every call.
    /// </summary>
    public TextEditor EdittableRodzInw_SyRoInw_SySlownik;
    public TextEditor EdittableRodzInw_NaRoInw_Nazwa;
    public TextEditor EdittableRodzInw_Opis1_S_Opis;
    public TextEditor EdittableRodzInw_Opis2_S_Opis;
    /// <summary>
    /// Date editors, whose Value is read into and written from DateTime columns with no conversion
    /// in either direction.
    /// </summary>
    public DateEditor EdittableRodzInw_DzPlan;
    public DateEditor EdittableRodzInw_DzInw;
    /// <summary>
    /// The Tak_Nie_P editors (this one, X4 and X5) get a one-character mask in the designer. Their
    /// Validated handlers pass the typed text through the column's range instead of copying it
    /// straight across.
    /// </summary>
    public TextEditor EdittableRodzInw_JestAkrusz_Tak_Nie_P;
    public TextEditor EdittableRodzInw_X1_S_Opis;
    public DateEditor EdittableRodzInw_X2;
    public DateEditor EdittableRodzInw_X3;
    public TextEditor EdittableRodzInw_X4_Tak_Nie_P;
    public TextEditor EdittableRodzInw_X5_Tak_Nie_P;

    /// <summary>
    /// Horizontal strips, 2128 by 2 pixels, placed at y = -1 and y = 19 so they frame the
    /// 20-pixel-high row above and below.
    /// </summary>
    private System.Windows.Forms.Label borderLabelTop;
    private System.Windows.Forms.Label borderLabelBottom;
    /// <summary>
    /// Vertical 2 by 20 separators placed between editor columns. For example, borderLabel28 sits
    /// at x = 42, after the Rok editor (x = 5, width 32, ending at 37) and before the SyRoInw
    /// editor at x = 48.
    /// </summary>
    private System.Windows.Forms.Label borderLabel27;
    private System.Windows.Forms.Label borderLabel28;
    private System.Windows.Forms.Label borderLabel29;
    private System.Windows.Forms.Label borderLabel30;
    private System.Windows.Forms.Label borderLabel31;
    private System.Windows.Forms.Label borderLabel32;
    private System.Windows.Forms.Label borderLabel33;
    private System.Windows.Forms.Label borderLabel34;
    private System.Windows.Forms.Label borderLabel35;
    private System.Windows.Forms.Label borderLabel36;
    private System.Windows.Forms.Label borderLabel37;
    private System.Windows.Forms.Label borderLabel38;
    private System.Windows.Forms.Label borderLabel39;
    /// <summary>
    /// Builds, places and wires every editor and border label. Table and RowNumber are still unset
    /// when the constructor returns.
    /// </summary>
    public Browse_RodzInwTableRow()
    {
      InitializeComponent();
    }
    
    /// <summary>
    /// Owning table. Assignment is not checked, and replacing it redirects every later data lookup
    /// and every parentTask access.
    /// </summary>
    public virtual Browse_RodzInwTable Table
    {
      get { return parentTable; }
      set { parentTable = value; }
    }
    
    /// <summary>
    /// Resolved through Table on each access rather than cached, so it always follows the current
    /// Table value.
    /// </summary>
    private Browse_RodzInw parentTask
    {
      get { return this.Table.parentTask; }
    }
    
    /// <summary>
    /// Handler for the row's own Enter event, attached at the end of InitializeComponent.
    /// </summary>
    private void Browse_RodzInwTableRow_Enter(object sender, System.EventArgs e)
    {
      // The record is set up only while the table's dbInit is false and the parent task holds the
      // focus. Because && stops at the first false term, ContainsFocus is not read once dbInit is
      // true. The RowNumber field, not an InitializeData argument, picks the record.
      if ((!Table.dbInit)&&(parentTask.ContainsFocus)) Table.TaskRecordInitialize(RowNumber);
    }
    
    /// <summary>
    /// Handles a click on a row label in the Table, setting focus to this row.
    /// </summary>
    private void borderLabel_Click(object sender, System.EventArgs e)
    {
      // Moves focus to the row control as a whole rather than to one of its editors.
      Runtime.Focus(this);
    }
    
    /// <summary>
    /// Gets run-time values for this row and binds them to the field editors.
    /// </summary>
    /// <param name="RowNumber">The row number within the Table window.</param>
    public virtual void InitializeData(int RowNumber)
    {
      // DataInitialize decides whether this row number has data to show. On false, the else branch
      // hides the whole row, and the editors keep whatever they held before.
      if (Table.DataInitialize(RowNumber))
      {
      
        // Assign RodzInw to Rok control
        EdittableRodzInw_Rok_Rok.ReadOnly = parentTask.executionControl.IsSelectMode;
        // ReadOnly is refreshed on every call because select mode may differ between calls. In
        // select mode no editor accepts input, and the Validated handlers then skip write-back
        // because they test ReadOnly.
        decimal Rok = Table.tableRodzInw.Rok.Rok;
        // Rok is read as a decimal for the NumberEditor, which the designer bounds to 0 through
        // 9999.
        EdittableRodzInw_Rok_Rok.SetValueIfDifferent (Rok);
        
        // Assign RodzInw to SyRoInw control
        EdittableRodzInw_SyRoInw_SySlownik.ReadOnly = parentTask.executionControl.IsSelectMode;
        string SyRoInw = Table.tableRodzInw.SyRoInw.SySlownik;
        EdittableRodzInw_SyRoInw_SySlownik.SetTextIfDifferent (SyRoInw);
        // Assign RodzInw to NaRoInw control
        EdittableRodzInw_NaRoInw_Nazwa.ReadOnly = parentTask.executionControl.IsSelectMode;
        string NaRoInw = Table.tableRodzInw.NaRoInw.Nazwa;
        EdittableRodzInw_NaRoInw_Nazwa.SetTextIfDifferent (NaRoInw);
        // Assign RodzInw to Opis1 control
        EdittableRodzInw_Opis1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Opis1 = Table.tableRodzInw.Opis1.S_Opis;
        EdittableRodzInw_Opis1_S_Opis.SetTextIfDifferent (Opis1);
        // Assign RodzInw to Opis2 control
        EdittableRodzInw_Opis2_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
        string Opis2 = Table.tableRodzInw.Opis2.S_Opis;
        EdittableRodzInw_Opis2_S_Opis.SetTextIfDifferent (Opis2);
        
        // Assign RodzInw to DzPlan control
        EdittableRodzInw_DzPlan.ReadOnly = parentTask.executionControl.IsSelectMode;
        DateTime DzPlan = Table.tableRodzInw.DzPlan;
        EdittableRodzInw_DzPlan.SetValueIfDifferent (DzPlan);
        
        // Assign RodzInw to DzInw control
        EdittableRodzInw_DzInw.ReadOnly = parentTask.executionControl.IsSelectMode;
        DateTime DzInw = Table.tableRodzInw.DzInw;
        EdittableRodzInw_DzInw.SetValueIfDifferent (DzInw);
        
        // Assign RodzInw to JestAkrusz control
        EdittableRodzInw_JestAkrusz_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        // Tak_Nie_P columns are shown through their string form, the same property the matching
        // Validated handler later writes.
        string JestAkrusz = Table.tableRodzInw.JestAkrusz.Tak_Nie_P_String;
        EdittableRodzInw_JestAkrusz_Tak_Nie_P.SetTextIfDifferent (JestAkrusz);
        // Assign RodzInw to X1 control
        EdittableRodzInw_X1_S_Opis.ReadOnly = parentTask.executionControl.IsSelectMode;
        string X1 = Table.tableRodzInw.X1.S_Opis;
        EdittableRodzInw_X1_S_Opis.SetTextIfDifferent (X1);
        
        // Assign RodzInw to X2 control
        EdittableRodzInw_X2.ReadOnly = parentTask.executionControl.IsSelectMode;
        DateTime X2 = Table.tableRodzInw.X2;
        EdittableRodzInw_X2.SetValueIfDifferent (X2);
        
        // Assign RodzInw to X3 control
        EdittableRodzInw_X3.ReadOnly = parentTask.executionControl.IsSelectMode;
        DateTime X3 = Table.tableRodzInw.X3;
        EdittableRodzInw_X3.SetValueIfDifferent (X3);
        // Assign RodzInw to X4 control
        EdittableRodzInw_X4_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string X4 = Table.tableRodzInw.X4.Tak_Nie_P_String;
        EdittableRodzInw_X4_Tak_Nie_P.SetTextIfDifferent (X4);
        // Assign RodzInw to X5 control
        EdittableRodzInw_X5_Tak_Nie_P.ReadOnly = parentTask.executionControl.IsSelectMode;
        string X5 = Table.tableRodzInw.X5.Tak_Nie_P_String;
        EdittableRodzInw_X5_Tak_Nie_P.SetTextIfDifferent (X5);
        // The row is made visible only after all thirteen editors are filled. This also reverses a
        // hide left by an earlier call that found no data.
        this.Visible = true;
      } else this.Visible = false;
    }
    
    /// <summary>
    /// Displays the row as having been selected (or deselected).
    /// </summary>
    /// <param name="selected">If true, displays the row as selected, otherwise displays as unselected.</param>
    public virtual void SelectRow(bool selected)
    {
      // Selection is shown by border style only. A selected row also takes focus, but only if its
      // parent task already has focus.
      if (selected)
      {
        // When the parent task lacks focus, the row is restyled but neither shown nor focused, so
        // selecting it does not pull focus into this task.
        if (parentTask.ContainsFocus)
        {
          // Display the selected row and give it focus.
          this.Visible = true;
          Runtime.Focus(this);
        }
        // Single-line border on the box labels, marking the currently selected row.
        borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // The same fifteen labels are listed in both branches. A separator added to the layout but
        // left out of one branch keeps its previous style after a toggle.
        borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      }
      else
      {
        // 3D border on the box labels for an unselected row.
        borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        // Fixed3D is also the style InitializeComponent gives every border label, so a deselected
        // row looks the same as a newly built one.
        borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      }
    }
    
    // Flow logic for the field editor used to edit Rok.
    private void EdittableRodzInw_Rok_Rok_Enter(object sender, System.EventArgs e)
    {
      // Each editor's Enter handler stores the editor as CurrentControl before asking
      // HasControlChanged. When that reports a change, the status line is set to an empty string;
      // otherwise the current message stays.
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit Rok.
    private void EdittableRodzInw_Rok_Rok_Validated(object sender, System.EventArgs e)
    {
      // The value is written back only if binding is on and the editor is enabled, not read-only
      // and changed by the user. If any term is false the record is left untouched, but the flow
      // steps below still run. The int cast narrows the editor value, which the designer bounds to
      // 0 through 9999.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_Rok_Rok.Enabled)
       && (!EdittableRodzInw_Rok_Rok.ReadOnly)
       && (EdittableRodzInw_Rok_Rok.IsUserModified))
        parentTask.tableRodzInw.Rok.Rok = (int)EdittableRodzInw_Rok_Rok.Value;
      
      // PreviousControl and CurrentControl are both stored before ExecuteFlow runs. ExecuteFlow
      // also receives the editor being left (sender) and the control now active inside this row.
      parentTask.executionControl.PreviousControl = EdittableRodzInw_Rok_Rok;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      // Flow runs on every validation of this editor, whether or not anything was written back.
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the character field editor used to edit SyRoInw.SySlownik.
    private void EdittableRodzInw_SyRoInw_SySlownik_Enter(object sender, System.EventArgs e)
    {
      // Same steps as the Rok Enter handler; every Enter handler in this class stores sender the
      // same way.
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit SyRoInw.SySlownik.
    private void EdittableRodzInw_SyRoInw_SySlownik_Validated(object sender, System.EventArgs e)
    {
      // Text is copied unchanged. The designer mask on the editor is the only shaping this input
      // gets before it reaches the record.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_SyRoInw_SySlownik.Enabled)
       && (!EdittableRodzInw_SyRoInw_SySlownik.ReadOnly)
       && (EdittableRodzInw_SyRoInw_SySlownik.IsUserModified))
        parentTask.tableRodzInw.SyRoInw.SySlownik = EdittableRodzInw_SyRoInw_SySlownik.Text;
      
      // The editor is named directly rather than taken from sender. Both are the same control,
      // because only this editor's Validated event is wired to this handler.
      parentTask.executionControl.PreviousControl = EdittableRodzInw_SyRoInw_SySlownik;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the character field editor used to edit NaRoInw.Nazwa.
    private void EdittableRodzInw_NaRoInw_Nazwa_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit NaRoInw.Nazwa.
    private void EdittableRodzInw_NaRoInw_Nazwa_Validated(object sender, System.EventArgs e)
    {
      // Written to parentTask.tableRodzInw, while InitializeData reads the same column from
      // Table.tableRodzInw.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_NaRoInw_Nazwa.Enabled)
       && (!EdittableRodzInw_NaRoInw_Nazwa.ReadOnly)
       && (EdittableRodzInw_NaRoInw_Nazwa.IsUserModified))
        parentTask.tableRodzInw.NaRoInw.Nazwa = EdittableRodzInw_NaRoInw_Nazwa.Text;
      
      parentTask.executionControl.PreviousControl = EdittableRodzInw_NaRoInw_Nazwa;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the character field editor used to edit Opis1.S_Opis.
    private void EdittableRodzInw_Opis1_S_Opis_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit Opis1.S_Opis.
    private void EdittableRodzInw_Opis1_S_Opis_Validated(object sender, System.EventArgs e)
    {
      // Opis1, Opis2 and X1 all copy their editor's Text into an S_Opis member in the same way,
      // with no trimming or range lookup.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_Opis1_S_Opis.Enabled)
       && (!EdittableRodzInw_Opis1_S_Opis.ReadOnly)
       && (EdittableRodzInw_Opis1_S_Opis.IsUserModified))
        parentTask.tableRodzInw.Opis1.S_Opis = EdittableRodzInw_Opis1_S_Opis.Text;
      
      parentTask.executionControl.PreviousControl = EdittableRodzInw_Opis1_S_Opis;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the character field editor used to edit Opis2.S_Opis.
    private void EdittableRodzInw_Opis2_S_Opis_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit Opis2.S_Opis.
    private void EdittableRodzInw_Opis2_S_Opis_Validated(object sender, System.EventArgs e)
    {
      // Same gate as the other handlers; a read-only editor in select mode leaves Opis2 as it was.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_Opis2_S_Opis.Enabled)
       && (!EdittableRodzInw_Opis2_S_Opis.ReadOnly)
       && (EdittableRodzInw_Opis2_S_Opis.IsUserModified))
        parentTask.tableRodzInw.Opis2.S_Opis = EdittableRodzInw_Opis2_S_Opis.Text;
      
      parentTask.executionControl.PreviousControl = EdittableRodzInw_Opis2_S_Opis;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the field editor used to edit DzPlan.
    private void EdittableRodzInw_DzPlan_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit DzPlan.
    private void EdittableRodzInw_DzPlan_Validated(object sender, System.EventArgs e)
    {
      // The DateTime from the editor is stored directly. Unlike the Tak_Nie_P columns, no range
      // matching is done.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_DzPlan.Enabled)
       && (!EdittableRodzInw_DzPlan.ReadOnly)
       && (EdittableRodzInw_DzPlan.IsUserModified))
        parentTask.tableRodzInw.DzPlan = EdittableRodzInw_DzPlan.Value;
      
      // Order matters here as in every Validated handler: both control references are updated
      // before ExecuteFlow reads the execution control.
      parentTask.executionControl.PreviousControl = EdittableRodzInw_DzPlan;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the field editor used to edit DzInw.
    private void EdittableRodzInw_DzInw_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit DzInw.
    private void EdittableRodzInw_DzInw_Validated(object sender, System.EventArgs e)
    {
      // Same direct DateTime copy as DzPlan; an unchanged editor (IsUserModified false) writes
      // nothing.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_DzInw.Enabled)
       && (!EdittableRodzInw_DzInw.ReadOnly)
       && (EdittableRodzInw_DzInw.IsUserModified))
        parentTask.tableRodzInw.DzInw = EdittableRodzInw_DzInw.Value;
      
      parentTask.executionControl.PreviousControl = EdittableRodzInw_DzInw;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the special edit box that lets the user select between Tak and Nie used to edit JestAkrusz.
    private void EdittableRodzInw_JestAkrusz_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Special Validated event handler to process user entries for Tak/Nie fields. This method sets the
    // underlying string value to the matching value from the field's range.
    private void EdittableRodzInw_JestAkrusz_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      // Only a real user edit on an enabled, writable editor with binding on starts the range
      // lookup. Otherwise both the stored string and the displayed text stay as they were.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_JestAkrusz_Tak_Nie_P.Enabled)
       && (!EdittableRodzInw_JestAkrusz_Tak_Nie_P.ReadOnly)
       && (EdittableRodzInw_JestAkrusz_Tak_Nie_P.IsUserModified))
      {
        // FindRangedText is given the typed text, the currently stored string and the column's
        // allowed range, and its result becomes the new stored value.
        string s = Common.FindRangedText
        (EdittableRodzInw_JestAkrusz_Tak_Nie_P.Text, parentTask.tableRodzInw.JestAkrusz.Tak_Nie_P_String,
         parentTask.tableRodzInw.JestAkrusz.range_Tak_Nie_P);
        // Writing s back into the editor keeps the displayed text equal to the stored value after
        // matching, even when the two differ from what was typed.
        parentTask.tableRodzInw.JestAkrusz.Tak_Nie_P_String = s; EdittableRodzInw_JestAkrusz_Tak_Nie_P.Text = s;
      }
      parentTask.executionControl.PreviousControl = EdittableRodzInw_JestAkrusz_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      // Flow runs after the range lookup, so it sees the updated JestAkrusz value.
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the character field editor used to edit X1.S_Opis.
    private void EdittableRodzInw_X1_S_Opis_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit X1.S_Opis.
    private void EdittableRodzInw_X1_S_Opis_Validated(object sender, System.EventArgs e)
    {
      // X1 is copied the same way as Opis1 and Opis2.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_X1_S_Opis.Enabled)
       && (!EdittableRodzInw_X1_S_Opis.ReadOnly)
       && (EdittableRodzInw_X1_S_Opis.IsUserModified))
        parentTask.tableRodzInw.X1.S_Opis = EdittableRodzInw_X1_S_Opis.Text;
      
      parentTask.executionControl.PreviousControl = EdittableRodzInw_X1_S_Opis;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the field editor used to edit X2.
    private void EdittableRodzInw_X2_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit X2.
    private void EdittableRodzInw_X2_Validated(object sender, System.EventArgs e)
    {
      // X2 and X3 are DateTime columns handled like DzPlan and DzInw, with direct assignment from
      // Value.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_X2.Enabled)
       && (!EdittableRodzInw_X2.ReadOnly)
       && (EdittableRodzInw_X2.IsUserModified))
        parentTask.tableRodzInw.X2 = EdittableRodzInw_X2.Value;
      
      parentTask.executionControl.PreviousControl = EdittableRodzInw_X2;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the field editor used to edit X3.
    private void EdittableRodzInw_X3_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Flow logic for the field editor used to edit X3.
    private void EdittableRodzInw_X3_Validated(object sender, System.EventArgs e)
    {
      // The record changes only when all four gate terms hold; flow bookkeeping below runs either
      // way.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_X3.Enabled)
       && (!EdittableRodzInw_X3.ReadOnly)
       && (EdittableRodzInw_X3.IsUserModified))
        parentTask.tableRodzInw.X3 = EdittableRodzInw_X3.Value;
      
      parentTask.executionControl.PreviousControl = EdittableRodzInw_X3;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the special edit box that lets the user select between Tak and Nie used to edit X4.
    private void EdittableRodzInw_X4_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Special Validated event handler to process user entries for Tak/Nie fields. This method sets the
    // underlying string value to the matching value from the field's range.
    private void EdittableRodzInw_X4_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      // The X4 gate matches JestAkrusz, and matching happens only for a user edit.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_X4_Tak_Nie_P.Enabled)
       && (!EdittableRodzInw_X4_Tak_Nie_P.ReadOnly)
       && (EdittableRodzInw_X4_Tak_Nie_P.IsUserModified))
      {
        // Same lookup as JestAkrusz, but with X4's own stored string and range.
        string s = Common.FindRangedText
        (EdittableRodzInw_X4_Tak_Nie_P.Text, parentTask.tableRodzInw.X4.Tak_Nie_P_String,
         parentTask.tableRodzInw.X4.range_Tak_Nie_P);
        // Record and editor are both updated so that the display matches what was stored.
        parentTask.tableRodzInw.X4.Tak_Nie_P_String = s; EdittableRodzInw_X4_Tak_Nie_P.Text = s;
      }
      parentTask.executionControl.PreviousControl = EdittableRodzInw_X4_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    // Flow logic for the special edit box that lets the user select between Tak and Nie used to edit X5.
    private void EdittableRodzInw_X5_Tak_Nie_P_Enter(object sender, System.EventArgs e)
    {
      parentTask.executionControl.CurrentControl = (System.Windows.Forms.Control)sender;
      if (parentTask.executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
    }
    
    // Special Validated event handler to process user entries for Tak/Nie fields. This method sets the
    // underlying string value to the matching value from the field's range.
    private void EdittableRodzInw_X5_Tak_Nie_P_Validated(object sender, System.EventArgs e)
    {
      // The X5 gate matches the other Tak_Nie_P handlers.
      if ((parentTask.executionControl.BindControls)
       && (EdittableRodzInw_X5_Tak_Nie_P.Enabled)
       && (!EdittableRodzInw_X5_Tak_Nie_P.ReadOnly)
       && (EdittableRodzInw_X5_Tak_Nie_P.IsUserModified))
      {
        // Range lookup for X5, using its own stored string and range.
        string s = Common.FindRangedText
        (EdittableRodzInw_X5_Tak_Nie_P.Text, parentTask.tableRodzInw.X5.Tak_Nie_P_String,
         parentTask.tableRodzInw.X5.range_Tak_Nie_P);
        // Both the X5 column and its editor text take the matched result.
        parentTask.tableRodzInw.X5.Tak_Nie_P_String = s; EdittableRodzInw_X5_Tak_Nie_P.Text = s;
      }
      parentTask.executionControl.PreviousControl = EdittableRodzInw_X5_Tak_Nie_P;
      parentTask.executionControl.CurrentControl = this.ActiveControl;
      // This is the last editor in tab order (TabIndex 13). ActiveControl here is whichever
      // control inside this row now has focus.
      parentTask.executionControl.ExecuteFlow(parentTask, (System.Windows.Forms.Control)sender, this.ActiveControl);
    }
    
    #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.EdittableRodzInw_Rok_Rok = new KMPRuntime.UI.NumberEditor();
      this.EdittableRodzInw_SyRoInw_SySlownik = new KMPRuntime.UI.TextEditor();
      this.EdittableRodzInw_NaRoInw_Nazwa = new KMPRuntime.UI.TextEditor();
      this.EdittableRodzInw_Opis1_S_Opis = new KMPRuntime.UI.TextEditor();
      this.EdittableRodzInw_Opis2_S_Opis = new KMPRuntime.UI.TextEditor();
      this.EdittableRodzInw_DzPlan = new KMPRuntime.UI.DateEditor();
      this.EdittableRodzInw_DzInw = new KMPRuntime.UI.DateEditor();
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
      this.EdittableRodzInw_X1_S_Opis = new KMPRuntime.UI.TextEditor();
      this.EdittableRodzInw_X2 = new KMPRuntime.UI.DateEditor();
      this.EdittableRodzInw_X3 = new KMPRuntime.UI.DateEditor();
      this.EdittableRodzInw_X4_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
      this.EdittableRodzInw_X5_Tak_Nie_P = new KMPRuntime.UI.TextEditor();
      this.SuspendLayout();
      // 
      // EdittableRodzInw_Rok_Rok
      // 
      this.EdittableRodzInw_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_Rok_Rok.Location = new System.Drawing.Point(5, 3);
      this.EdittableRodzInw_Rok_Rok.Maximum = new decimal(new int[] {
      9999,
      0,
      0,
      0});
      this.EdittableRodzInw_Rok_Rok.Minimum = new decimal(new int[] {
      0,
      0,
      0,
      0});
      this.EdittableRodzInw_Rok_Rok.Name = "EdittableRodzInw_Rok_Rok";
      this.EdittableRodzInw_Rok_Rok.ReadOnly = true;
      this.EdittableRodzInw_Rok_Rok.Size = new System.Drawing.Size(32, 13);
      this.EdittableRodzInw_Rok_Rok.TabIndex = 1;
      this.EdittableRodzInw_Rok_Rok.TabStop = true;
      this.EdittableRodzInw_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableRodzInw_Rok_Rok.Enter += new System.EventHandler(this.EdittableRodzInw_Rok_Rok_Enter);
      this.EdittableRodzInw_Rok_Rok.Validated += new System.EventHandler(this.EdittableRodzInw_Rok_Rok_Validated);
      // 
      // EdittableRodzInw_SyRoInw_SySlownik
      // 
      this.EdittableRodzInw_SyRoInw_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_SyRoInw_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_SyRoInw_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_SyRoInw_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_SyRoInw_SySlownik.Location = new System.Drawing.Point(48, 3);
      this.EdittableRodzInw_SyRoInw_SySlownik.Mask = "UUUUUU";
      this.EdittableRodzInw_SyRoInw_SySlownik.Name = "EdittableRodzInw_SyRoInw_SySlownik";
      this.EdittableRodzInw_SyRoInw_SySlownik.ReadOnly = true;
      this.EdittableRodzInw_SyRoInw_SySlownik.Size = new System.Drawing.Size(52, 13);
      this.EdittableRodzInw_SyRoInw_SySlownik.TabIndex = 2;
      this.EdittableRodzInw_SyRoInw_SySlownik.TabStop = true;
      this.EdittableRodzInw_SyRoInw_SySlownik.Enter += new System.EventHandler(this.EdittableRodzInw_SyRoInw_SySlownik_Enter);
      this.EdittableRodzInw_SyRoInw_SySlownik.Validated += new System.EventHandler(this.EdittableRodzInw_SyRoInw_SySlownik_Validated);
      // 
      // EdittableRodzInw_NaRoInw_Nazwa
      // 
      this.EdittableRodzInw_NaRoInw_Nazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_NaRoInw_Nazwa.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_NaRoInw_Nazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_NaRoInw_Nazwa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_NaRoInw_Nazwa.Location = new System.Drawing.Point(110, 3);
      this.EdittableRodzInw_NaRoInw_Nazwa.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableRodzInw_NaRoInw_Nazwa.Name = "EdittableRodzInw_NaRoInw_Nazwa";
      this.EdittableRodzInw_NaRoInw_Nazwa.ReadOnly = true;
      this.EdittableRodzInw_NaRoInw_Nazwa.Size = new System.Drawing.Size(215, 13);
      this.EdittableRodzInw_NaRoInw_Nazwa.TabIndex = 3;
      this.EdittableRodzInw_NaRoInw_Nazwa.TabStop = true;
      this.EdittableRodzInw_NaRoInw_Nazwa.Enter += new System.EventHandler(this.EdittableRodzInw_NaRoInw_Nazwa_Enter);
      this.EdittableRodzInw_NaRoInw_Nazwa.Validated += new System.EventHandler(this.EdittableRodzInw_NaRoInw_Nazwa_Validated);
      // 
      // EdittableRodzInw_Opis1_S_Opis
      // 
      this.EdittableRodzInw_Opis1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_Opis1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_Opis1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_Opis1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_Opis1_S_Opis.Location = new System.Drawing.Point(335, 3);
      this.EdittableRodzInw_Opis1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableRodzInw_Opis1_S_Opis.Name = "EdittableRodzInw_Opis1_S_Opis";
      this.EdittableRodzInw_Opis1_S_Opis.ReadOnly = true;
      this.EdittableRodzInw_Opis1_S_Opis.Size = new System.Drawing.Size(425, 13);
      this.EdittableRodzInw_Opis1_S_Opis.TabIndex = 4;
      this.EdittableRodzInw_Opis1_S_Opis.TabStop = true;
      this.EdittableRodzInw_Opis1_S_Opis.Enter += new System.EventHandler(this.EdittableRodzInw_Opis1_S_Opis_Enter);
      this.EdittableRodzInw_Opis1_S_Opis.Validated += new System.EventHandler(this.EdittableRodzInw_Opis1_S_Opis_Validated);
      // 
      // EdittableRodzInw_Opis2_S_Opis
      // 
      this.EdittableRodzInw_Opis2_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_Opis2_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_Opis2_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_Opis2_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_Opis2_S_Opis.Location = new System.Drawing.Point(770, 3);
      this.EdittableRodzInw_Opis2_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableRodzInw_Opis2_S_Opis.Name = "EdittableRodzInw_Opis2_S_Opis";
      this.EdittableRodzInw_Opis2_S_Opis.ReadOnly = true;
      this.EdittableRodzInw_Opis2_S_Opis.Size = new System.Drawing.Size(425, 13);
      this.EdittableRodzInw_Opis2_S_Opis.TabIndex = 5;
      this.EdittableRodzInw_Opis2_S_Opis.TabStop = true;
      this.EdittableRodzInw_Opis2_S_Opis.Enter += new System.EventHandler(this.EdittableRodzInw_Opis2_S_Opis_Enter);
      this.EdittableRodzInw_Opis2_S_Opis.Validated += new System.EventHandler(this.EdittableRodzInw_Opis2_S_Opis_Validated);
      // 
      // EdittableRodzInw_DzPlan
      // 
      this.EdittableRodzInw_DzPlan.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_DzPlan.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_DzPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_DzPlan.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_DzPlan.Location = new System.Drawing.Point(1205, 3);
      this.EdittableRodzInw_DzPlan.Name = "EdittableRodzInw_DzPlan";
      this.EdittableRodzInw_DzPlan.ReadOnly = true;
      this.EdittableRodzInw_DzPlan.Size = new System.Drawing.Size(78, 13);
      this.EdittableRodzInw_DzPlan.TabIndex = 6;
      this.EdittableRodzInw_DzPlan.TabStop = true;
      this.EdittableRodzInw_DzPlan.Enter += new System.EventHandler(this.EdittableRodzInw_DzPlan_Enter);
      this.EdittableRodzInw_DzPlan.Validated += new System.EventHandler(this.EdittableRodzInw_DzPlan_Validated);
      // 
      // EdittableRodzInw_DzInw
      // 
      this.EdittableRodzInw_DzInw.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_DzInw.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_DzInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_DzInw.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_DzInw.Location = new System.Drawing.Point(1292, 3);
      this.EdittableRodzInw_DzInw.Name = "EdittableRodzInw_DzInw";
      this.EdittableRodzInw_DzInw.ReadOnly = true;
      this.EdittableRodzInw_DzInw.Size = new System.Drawing.Size(78, 13);
      this.EdittableRodzInw_DzInw.TabIndex = 7;
      this.EdittableRodzInw_DzInw.TabStop = true;
      this.EdittableRodzInw_DzInw.Enter += new System.EventHandler(this.EdittableRodzInw_DzInw_Enter);
      this.EdittableRodzInw_DzInw.Validated += new System.EventHandler(this.EdittableRodzInw_DzInw_Validated);
      // 
      // EdittableRodzInw_JestAkrusz_Tak_Nie_P
      // 
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.Location = new System.Drawing.Point(1380, 3);
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.Mask = "X";
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.Name = "EdittableRodzInw_JestAkrusz_Tak_Nie_P";
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.ReadOnly = true;
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.TabIndex = 8;
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.TabStop = true;
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableRodzInw_JestAkrusz_Tak_Nie_P_Enter);
      this.EdittableRodzInw_JestAkrusz_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableRodzInw_JestAkrusz_Tak_Nie_P_Validated);
      // 
      // EdittableRodzInw_X1_S_Opis
      // 
      this.EdittableRodzInw_X1_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_X1_S_Opis.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_X1_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_X1_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_X1_S_Opis.Location = new System.Drawing.Point(1446, 3);
      this.EdittableRodzInw_X1_S_Opis.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableRodzInw_X1_S_Opis.Name = "EdittableRodzInw_X1_S_Opis";
      this.EdittableRodzInw_X1_S_Opis.ReadOnly = true;
      this.EdittableRodzInw_X1_S_Opis.Size = new System.Drawing.Size(425, 13);
      this.EdittableRodzInw_X1_S_Opis.TabIndex = 9;
      this.EdittableRodzInw_X1_S_Opis.TabStop = true;
      this.EdittableRodzInw_X1_S_Opis.Enter += new System.EventHandler(this.EdittableRodzInw_X1_S_Opis_Enter);
      this.EdittableRodzInw_X1_S_Opis.Validated += new System.EventHandler(this.EdittableRodzInw_X1_S_Opis_Validated);
      // 
      // EdittableRodzInw_X2
      // 
      this.EdittableRodzInw_X2.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_X2.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_X2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_X2.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_X2.Location = new System.Drawing.Point(1881, 3);
      this.EdittableRodzInw_X2.Name = "EdittableRodzInw_X2";
      this.EdittableRodzInw_X2.ReadOnly = true;
      this.EdittableRodzInw_X2.Size = new System.Drawing.Size(78, 13);
      this.EdittableRodzInw_X2.TabIndex = 10;
      this.EdittableRodzInw_X2.TabStop = true;
      this.EdittableRodzInw_X2.Enter += new System.EventHandler(this.EdittableRodzInw_X2_Enter);
      this.EdittableRodzInw_X2.Validated += new System.EventHandler(this.EdittableRodzInw_X2_Validated);
      // 
      // EdittableRodzInw_X3
      // 
      this.EdittableRodzInw_X3.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_X3.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_X3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_X3.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_X3.Location = new System.Drawing.Point(1969, 3);
      this.EdittableRodzInw_X3.Name = "EdittableRodzInw_X3";
      this.EdittableRodzInw_X3.ReadOnly = true;
      this.EdittableRodzInw_X3.Size = new System.Drawing.Size(78, 13);
      this.EdittableRodzInw_X3.TabIndex = 11;
      this.EdittableRodzInw_X3.TabStop = true;
      this.EdittableRodzInw_X3.Enter += new System.EventHandler(this.EdittableRodzInw_X3_Enter);
      this.EdittableRodzInw_X3.Validated += new System.EventHandler(this.EdittableRodzInw_X3_Validated);
      // 
      // EdittableRodzInw_X4_Tak_Nie_P
      // 
      this.EdittableRodzInw_X4_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_X4_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_X4_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_X4_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_X4_Tak_Nie_P.Location = new System.Drawing.Point(2056, 3);
      this.EdittableRodzInw_X4_Tak_Nie_P.Mask = "X";
      this.EdittableRodzInw_X4_Tak_Nie_P.Name = "EdittableRodzInw_X4_Tak_Nie_P";
      this.EdittableRodzInw_X4_Tak_Nie_P.ReadOnly = true;
      this.EdittableRodzInw_X4_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
      this.EdittableRodzInw_X4_Tak_Nie_P.TabIndex = 12;
      this.EdittableRodzInw_X4_Tak_Nie_P.TabStop = true;
      this.EdittableRodzInw_X4_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableRodzInw_X4_Tak_Nie_P_Enter);
      this.EdittableRodzInw_X4_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableRodzInw_X4_Tak_Nie_P_Validated);
      // 
      // EdittableRodzInw_X5_Tak_Nie_P
      // 
      this.EdittableRodzInw_X5_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableRodzInw_X5_Tak_Nie_P.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableRodzInw_X5_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
      this.EdittableRodzInw_X5_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableRodzInw_X5_Tak_Nie_P.Location = new System.Drawing.Point(2084, 3);
      this.EdittableRodzInw_X5_Tak_Nie_P.Mask = "X";
      this.EdittableRodzInw_X5_Tak_Nie_P.Name = "EdittableRodzInw_X5_Tak_Nie_P";
      this.EdittableRodzInw_X5_Tak_Nie_P.ReadOnly = true;
      this.EdittableRodzInw_X5_Tak_Nie_P.Size = new System.Drawing.Size(12, 13);
      this.EdittableRodzInw_X5_Tak_Nie_P.TabIndex = 13;
      this.EdittableRodzInw_X5_Tak_Nie_P.TabStop = true;
      this.EdittableRodzInw_X5_Tak_Nie_P.Enter += new System.EventHandler(this.EdittableRodzInw_X5_Tak_Nie_P_Enter);
      this.EdittableRodzInw_X5_Tak_Nie_P.Validated += new System.EventHandler(this.EdittableRodzInw_X5_Tak_Nie_P_Validated);
      // 
      // borderLabelTop
      // 
      this.borderLabelTop = new System.Windows.Forms.Label();
      this.borderLabelTop.Name = "borderLabelTop";
      this.borderLabelTop.Text = "";
      this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
      this.borderLabelTop.Size = new System.Drawing.Size(2128, 2);
      this.borderLabelTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabelTop); 
      // 
      // borderLabelBottom
      // 
      this.borderLabelBottom = new System.Windows.Forms.Label();
      this.borderLabelBottom.Name = "borderLabelBottom";
      this.borderLabelBottom.Text = "";
      this.borderLabelBottom.Location = new System.Drawing.Point(0, 19);
      this.borderLabelBottom.Size = new System.Drawing.Size(2128, 2);
      this.borderLabelBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabelBottom); 
      // 
      // borderLabel27
      // 
      this.borderLabel27 = new System.Windows.Forms.Label();
      this.borderLabel27.Name = "borderLabel27";
      this.borderLabel27.AutoSize = false;
      this.borderLabel27.Text = "";
      this.borderLabel27.Location = new System.Drawing.Point(0, 0);
      this.borderLabel27.Size = new System.Drawing.Size(2, 20);
      this.borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel27); 
      // 
      // borderLabel28
      // 
      this.borderLabel28 = new System.Windows.Forms.Label();
      this.borderLabel28.Name = "borderLabel28";
      this.borderLabel28.AutoSize = false;
      this.borderLabel28.Text = "";
      this.borderLabel28.Location = new System.Drawing.Point(42, 0);
      this.borderLabel28.Size = new System.Drawing.Size(2, 20);
      this.borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel28); 
      // 
      // borderLabel29
      // 
      this.borderLabel29 = new System.Windows.Forms.Label();
      this.borderLabel29.Name = "borderLabel29";
      this.borderLabel29.AutoSize = false;
      this.borderLabel29.Text = "";
      this.borderLabel29.Location = new System.Drawing.Point(105, 0);
      this.borderLabel29.Size = new System.Drawing.Size(2, 20);
      this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel29); 
      // 
      // borderLabel30
      // 
      this.borderLabel30 = new System.Windows.Forms.Label();
      this.borderLabel30.Name = "borderLabel30";
      this.borderLabel30.AutoSize = false;
      this.borderLabel30.Text = "";
      this.borderLabel30.Location = new System.Drawing.Point(330, 0);
      this.borderLabel30.Size = new System.Drawing.Size(2, 20);
      this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel30); 
      // 
      // borderLabel31
      // 
      this.borderLabel31 = new System.Windows.Forms.Label();
      this.borderLabel31.Name = "borderLabel31";
      this.borderLabel31.AutoSize = false;
      this.borderLabel31.Text = "";
      this.borderLabel31.Location = new System.Drawing.Point(765, 0);
      this.borderLabel31.Size = new System.Drawing.Size(2, 20);
      this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel31); 
      // 
      // borderLabel32
      // 
      this.borderLabel32 = new System.Windows.Forms.Label();
      this.borderLabel32.Name = "borderLabel32";
      this.borderLabel32.AutoSize = false;
      this.borderLabel32.Text = "";
      this.borderLabel32.Location = new System.Drawing.Point(1200, 0);
      this.borderLabel32.Size = new System.Drawing.Size(2, 20);
      this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel32); 
      // 
      // borderLabel33
      // 
      this.borderLabel33 = new System.Windows.Forms.Label();
      this.borderLabel33.Name = "borderLabel33";
      this.borderLabel33.AutoSize = false;
      this.borderLabel33.Text = "";
      this.borderLabel33.Location = new System.Drawing.Point(1288, 0);
      this.borderLabel33.Size = new System.Drawing.Size(2, 20);
      this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel33); 
      // 
      // borderLabel34
      // 
      this.borderLabel34 = new System.Windows.Forms.Label();
      this.borderLabel34.Name = "borderLabel34";
      this.borderLabel34.AutoSize = false;
      this.borderLabel34.Text = "";
      this.borderLabel34.Location = new System.Drawing.Point(1375, 0);
      this.borderLabel34.Size = new System.Drawing.Size(2, 20);
      this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel34); 
      // 
      // borderLabel35
      // 
      this.borderLabel35 = new System.Windows.Forms.Label();
      this.borderLabel35.Name = "borderLabel35";
      this.borderLabel35.AutoSize = false;
      this.borderLabel35.Text = "";
      this.borderLabel35.Location = new System.Drawing.Point(1441, 0);
      this.borderLabel35.Size = new System.Drawing.Size(2, 20);
      this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel35); 
      // 
      // borderLabel36
      // 
      this.borderLabel36 = new System.Windows.Forms.Label();
      this.borderLabel36.Name = "borderLabel36";
      this.borderLabel36.AutoSize = false;
      this.borderLabel36.Text = "";
      this.borderLabel36.Location = new System.Drawing.Point(1876, 0);
      this.borderLabel36.Size = new System.Drawing.Size(2, 20);
      this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel36); 
      // 
      // borderLabel37
      // 
      this.borderLabel37 = new System.Windows.Forms.Label();
      this.borderLabel37.Name = "borderLabel37";
      this.borderLabel37.AutoSize = false;
      this.borderLabel37.Text = "";
      this.borderLabel37.Location = new System.Drawing.Point(1964, 0);
      this.borderLabel37.Size = new System.Drawing.Size(2, 20);
      this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel37); 
      // 
      // borderLabel38
      // 
      this.borderLabel38 = new System.Windows.Forms.Label();
      this.borderLabel38.Name = "borderLabel38";
      this.borderLabel38.AutoSize = false;
      this.borderLabel38.Text = "";
      this.borderLabel38.Location = new System.Drawing.Point(2051, 0);
      this.borderLabel38.Size = new System.Drawing.Size(2, 20);
      this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel38); 
      // 
      // borderLabel39
      // 
      this.borderLabel39 = new System.Windows.Forms.Label();
      this.borderLabel39.Name = "borderLabel39";
      this.borderLabel39.AutoSize = false;
      this.borderLabel39.Text = "";
      this.borderLabel39.Location = new System.Drawing.Point(2079, 0);
      this.borderLabel39.Size = new System.Drawing.Size(2, 20);
      this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel39); 
      // 
      // Table window row user control
      // 
      this.Controls.Add(this.EdittableRodzInw_Rok_Rok);
      this.Controls.Add(this.EdittableRodzInw_SyRoInw_SySlownik);
      this.Controls.Add(this.EdittableRodzInw_NaRoInw_Nazwa);
      this.Controls.Add(this.EdittableRodzInw_Opis1_S_Opis);
      this.Controls.Add(this.EdittableRodzInw_Opis2_S_Opis);
      this.Controls.Add(this.EdittableRodzInw_DzPlan);
      this.Controls.Add(this.EdittableRodzInw_DzInw);
      this.Controls.Add(this.EdittableRodzInw_JestAkrusz_Tak_Nie_P);
      this.Controls.Add(this.EdittableRodzInw_X1_S_Opis);
      this.Controls.Add(this.EdittableRodzInw_X2);
      this.Controls.Add(this.EdittableRodzInw_X3);
      this.Controls.Add(this.EdittableRodzInw_X4_Tak_Nie_P);
      this.Controls.Add(this.EdittableRodzInw_X5_Tak_Nie_P);
      this.Size = new System.Drawing.Size(2128, 20);
      this.Enter += new System.EventHandler(this.Browse_RodzInwTableRow_Enter);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
