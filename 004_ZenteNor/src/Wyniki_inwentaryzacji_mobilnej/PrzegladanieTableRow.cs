/*
 * Shows one record of an inventory browse table as a single row of editors and keeps it in step
 * with its parent table and task. The table fills the row by calling InitializeData with a row
 * index: that asks Table.DataInitialize to load the row, copies the fields of
 * Table.tableDalrafenInwWspolny into the editors, applies highlight colours, and shows or hides
 * the row. SelectRow switches the border labels between a single-line and a 3D look to mark the
 * current row. When focus moves between editors, each Enter handler records the current control on
 * the task's executionControl. Each Validated handler copies a user-changed value into
 * parentTask.tableDalrafenInwWspolny, updates the previous and current control, and calls
 * ExecuteFlow. Table must be assigned before any of this runs, because every path reaches the task
 * through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZenteNor.Const;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using ZenteNor.Wyniki_inwentaryzacji_mobilnej;

namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej {
  /// <summary>
  /// One visual row of PrzegladanieTable, a fixed 1094 by 23 pixel strip with twelve editors
  /// separated by thin border labels.
  /// </summary>
  public class PrzegladanieTableRow : UserControl {
    
    /// <summary>
    /// Row index passed to Table.TaskRecordInitialize when focus enters this row. InitializeData
    /// receives its index as a parameter and does not assign this field, so whoever places the row
    /// must keep the two in step.
    /// </summary>
    public int RowNumber;
    
    /// <summary>
    /// Backing store for Table. It is null after construction, and parentTask, the Enter handler
    /// and InitializeData all dereference it, so it must be set before the row receives focus or
    /// data.
    /// </summary>
    private PrzegladanieTable parentTable;
    /// <summary>
    /// Twelve editors, one per column, listed in their on-screen order from left to right. Each one
    /// is filled in InitializeData and writes back to the task record only in its own Validated
    /// handler.
    /// </summary>
    public TextEditor EdittableDalrafenInwWspolny_KodInwMob;
    public NumberEditor EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z;
    public NumberEditor EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z;
    public NumberEditor EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z;
    public NumberEditor EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z;
    public NumberEditor EdittableDalrafenInwWspolny_KRST_KRST;
    public TextEditor EdittableDalrafenInwWspolny_NrInw_S_Indeks;
    public TextEditor EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu;
    public NumberEditor EdittableDalrafenInwWspolny_Ilosc;
    public TextEditor EdittableDalrafenInwWspolny_Uwagi;
    public TextEditor EdittableDalrafenInwWspolny_WskEdycji;
    public NumberEditor EdittableDalrafenInwWspolny_SyMod_Konto_anal_;
    /// <summary>
    /// Top and bottom horizontal lines plus twelve vertical separators (borderLabel45 to
    /// borderLabel56). SelectRow switches all fourteen together between FixedSingle for the
    /// selected row and Fixed3D otherwise.
    /// </summary>
    private Label borderLabelTop;
    private Label borderLabelBottom;
    private Label borderLabel45;
    private Label borderLabel46;
    private Label borderLabel47;
    private Label borderLabel48;
    private Label borderLabel49;
    private Label borderLabel50;
    private Label borderLabel51;
    private Label borderLabel52;
    private Label borderLabel53;
    private Label borderLabel54;
    private Label borderLabel55;
    private Label borderLabel56;
    
    /// <summary>
    /// Only builds the child controls. Table and RowNumber are assigned afterwards by the code that
    /// places the row.
    /// </summary>
    public PrzegladanieTableRow() {
      InitializeComponent();
    }
    
    /// <summary>
    /// Reference to parent table of this control.
    /// </summary>    
    public virtual PrzegladanieTable Table {
      get { 
        return parentTable;
      }
      set {
        parentTable = value;
      }
    }
    
    /// <summary>
    /// Reference to parent task of this control.
    /// </summary>  
    Przegladanie parentTask {
      // Resolved through Table on every access, so it throws if Table has not been assigned yet.
      get {
        return Table.parentTask;
      }
    }
    
    /// <summary>
    /// Initialize the table record when the use enters into the row.
    /// </summary>    
    void PrzegladanieTableRow_Enter(object sender, EventArgs e) {
      // Record initialization is skipped while the table reports dbInit and whenever the task
      // window does not contain the focus. Outside those cases, entering the row asks the table to
      // set up the record for RowNumber.
      if (!Table.dbInit && parentTask.ContainsFocus) {
        Table.TaskRecordInitialize(RowNumber);
      }
    }
    
    /// <summary>
    /// Click on the row border selects this row. 
    /// </summary>
    void borderLabel_Click(object sender, EventArgs e) {
      // Focusing the row raises its Enter event, so a click on a border reaches
      // PrzegladanieTableRow_Enter and the record initialization there.
      Runtime.Focus(this);
    }
    
    /// <summary>
    /// Initialize the data for the given row. The are placed in the controls
    /// from the data ViewModel of the table.
    /// </summary>    
    public virtual void InitializeData(int RowNumber) {
      // A false result hides the whole row in the else branch instead of leaving the previous
      // record's values on screen.
      if (Table.DataInitialize(RowNumber)) { 
        
        // ReadOnly is reset from IsSelectMode on every refresh, overriding the ReadOnly = true set
        // in InitializeComponent. It is set before the value, so the Validated guard that checks
        // ReadOnly sees the current mode.
        EdittableDalrafenInwWspolny_KodInwMob.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableDalrafenInwWspolny_KodInwMob_NewValue = Table.tableDalrafenInwWspolny.KodInwMob;
        EdittableDalrafenInwWspolny_KodInwMob.SetTextIfDifferent(EdittableDalrafenInwWspolny_KodInwMob_NewValue);
        
        EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
        // NumberEditor works in decimal, so integer fields are widened here. The matching
        // Validated handler narrows them back with an (int) cast.
        decimal EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_NewValue = (decimal)Table.tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z;
        EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.SetValueIfDifferent(EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_NewValue);
        
        // Change font or color
        EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ForeColor = AppConstants.ForeColor(Table.tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z == Table.tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z ? ERT_ForeColor_94.NullValue : ERT_ForeColor_94.Magenta);
        
        // Change font or color
        EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.BackColor = AppConstants.BackColor(Table.tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z == Table.tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z ? ERT_ForeColor_94.NullValue : ERT_ForeColor_94.Magenta);
        
        EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_NewValue = (decimal)Table.tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z;
        EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.SetValueIfDifferent(EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_NewValue);
        
        EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z_NewValue = (decimal)Table.tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z;
        EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.SetValueIfDifferent(EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z_NewValue);
        
        // The Lokalizacja editor is shown only when LokalizacjaOld is positive. With
        // LokalizacjaOld 0 it stays hidden, as set in InitializeComponent, and with 3 it appears.
        EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Visible = Table.tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z > 0 ? true: false;
        
        // Change font or color
        EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.ForeColor = AppConstants.ForeColor(Table.tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z > 0 && Table.tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z != Table.tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z ? ERT_ForeColor_94.Magenta : ERT_ForeColor_94.NullValue);
        
        // Change font or color
        EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.BackColor = AppConstants.BackColor(Table.tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z > 0 && Table.tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z != Table.tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z ? ERT_ForeColor_94.Magenta : ERT_ForeColor_94.NullValue);
        
        EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z_NewValue = (decimal)Table.tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z;
        EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.SetValueIfDifferent(EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z_NewValue);
        
        EdittableDalrafenInwWspolny_KRST_KRST.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableDalrafenInwWspolny_KRST_KRST_NewValue = (decimal)Table.tableDalrafenInwWspolny.KRST.KRST;
        EdittableDalrafenInwWspolny_KRST_KRST.SetValueIfDifferent(EdittableDalrafenInwWspolny_KRST_KRST_NewValue);
        
        EdittableDalrafenInwWspolny_NrInw_S_Indeks.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableDalrafenInwWspolny_NrInw_S_Indeks_NewValue = Table.tableDalrafenInwWspolny.NrInw.S_Indeks;
        EdittableDalrafenInwWspolny_NrInw_S_Indeks.SetTextIfDifferent(EdittableDalrafenInwWspolny_NrInw_S_Indeks_NewValue);
        
        EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_NewValue = Table.tableDalrafenInwWspolny.Nazwa.NZ_asortymentu;
        EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.SetTextIfDifferent(EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_NewValue);
        
        // Change font or color
        EdittableDalrafenInwWspolny_Ilosc.ForeColor = AppConstants.ForeColor(Table.tableDalrafenInwWspolny.Ilosc > 1 ? ERT_ForeColor_94.Magenta : ERT_ForeColor_94.NullValue);
        
        // Change font or color
        EdittableDalrafenInwWspolny_Ilosc.BackColor = AppConstants.BackColor(Table.tableDalrafenInwWspolny.Ilosc > 1 ? ERT_ForeColor_94.Magenta : ERT_ForeColor_94.NullValue);
        
        EdittableDalrafenInwWspolny_Ilosc.ReadOnly = parentTask.executionControl.IsSelectMode;
        decimal EdittableDalrafenInwWspolny_Ilosc_NewValue = (decimal)Table.tableDalrafenInwWspolny.Ilosc;
        EdittableDalrafenInwWspolny_Ilosc.SetValueIfDifferent(EdittableDalrafenInwWspolny_Ilosc_NewValue);
        
        EdittableDalrafenInwWspolny_Uwagi.ReadOnly = parentTask.executionControl.IsSelectMode;
        string EdittableDalrafenInwWspolny_Uwagi_NewValue = Table.tableDalrafenInwWspolny.Uwagi;
        EdittableDalrafenInwWspolny_Uwagi.SetTextIfDifferent(EdittableDalrafenInwWspolny_Uwagi_NewValue);
        
        EdittableDalrafenInwWspolny_WskEdycji.ReadOnly = parentTask.executionControl.IsSelectMode;
        // The editor shows the string form WskEdycji_String, and its Validated handler writes back
        // to that same property. The mask "X" in InitializeComponent limits it to one character.
        string EdittableDalrafenInwWspolny_WskEdycji_NewValue = Table.tableDalrafenInwWspolny.WskEdycji_String;
        EdittableDalrafenInwWspolny_WskEdycji.SetTextIfDifferent(EdittableDalrafenInwWspolny_WskEdycji_NewValue);
        
        EdittableDalrafenInwWspolny_SyMod_Konto_anal_.ReadOnly = parentTask.executionControl.IsSelectMode;
        // This is the only editor here whose Maximum is 9999999. The other numeric editors stop at
        // 999.
        decimal EdittableDalrafenInwWspolny_SyMod_Konto_anal__NewValue = (decimal)Table.tableDalrafenInwWspolny.SyMod.Konto_anal_;
        EdittableDalrafenInwWspolny_SyMod_Konto_anal_.SetValueIfDifferent(EdittableDalrafenInwWspolny_SyMod_Konto_anal__NewValue);
        
        // The row becomes visible only after every editor has been refreshed, so it never shows
        // partly filled values.
        this.Visible = true;
      }
      else { 
        this.Visible = false;
      }
    }
    
    /// <summary>
    /// Highlight the currently selected row. Code can be called with true when the current row is selected
    /// or with false when the other row is selected in order to remove the highlighting from the current row.
    /// </summary>    
    public virtual void SelectRow(bool selected) {
        // When the row is selected, its borders become single lines. When it is deselected, they
        // return to the Fixed3D style it was built with.
        if (selected) { 
          
          // Make the row visible if the task has the focus.
          if (parentTask.ContainsFocus) {
            // Visibility and focus change only while the task window holds the focus. The border
            // style below changes either way.
            this.Visible = true;
            // Moving focus here raises the row's Enter event, which may call
            // Table.TaskRecordInitialize for RowNumber.
            Runtime.Focus(this);
          }
          borderLabelTop.BorderStyle = BorderStyle.FixedSingle;
          borderLabelBottom.BorderStyle = BorderStyle.FixedSingle;
          borderLabel45.BorderStyle = BorderStyle.FixedSingle;
          borderLabel46.BorderStyle = BorderStyle.FixedSingle;
          borderLabel47.BorderStyle = BorderStyle.FixedSingle;
          borderLabel48.BorderStyle = BorderStyle.FixedSingle;
          borderLabel49.BorderStyle = BorderStyle.FixedSingle;
          borderLabel50.BorderStyle = BorderStyle.FixedSingle;
          borderLabel51.BorderStyle = BorderStyle.FixedSingle;
          borderLabel52.BorderStyle = BorderStyle.FixedSingle;
          borderLabel53.BorderStyle = BorderStyle.FixedSingle;
          borderLabel54.BorderStyle = BorderStyle.FixedSingle;
          borderLabel55.BorderStyle = BorderStyle.FixedSingle;
          borderLabel56.BorderStyle = BorderStyle.FixedSingle;
        }
        else { 
          
          borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
          borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
          borderLabel45.BorderStyle = BorderStyle.Fixed3D;
          borderLabel46.BorderStyle = BorderStyle.Fixed3D;
          borderLabel47.BorderStyle = BorderStyle.Fixed3D;
          borderLabel48.BorderStyle = BorderStyle.Fixed3D;
          borderLabel49.BorderStyle = BorderStyle.Fixed3D;
          borderLabel50.BorderStyle = BorderStyle.Fixed3D;
          borderLabel51.BorderStyle = BorderStyle.Fixed3D;
          borderLabel52.BorderStyle = BorderStyle.Fixed3D;
          borderLabel53.BorderStyle = BorderStyle.Fixed3D;
          borderLabel54.BorderStyle = BorderStyle.Fixed3D;
          borderLabel55.BorderStyle = BorderStyle.Fixed3D;
          borderLabel56.BorderStyle = BorderStyle.Fixed3D;
        }
    }
    
    /// <summary>
    /// Shared Enter pattern for every editor: the sender becomes executionControl.CurrentControl,
    /// and when HasControlChanged reports a change, the status line is cleared with an empty
    /// message.
    /// </summary>
    void EdittableDalrafenInwWspolny_KodInwMob_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Shared Validated pattern: the value is written only when binding is on and the editor is
    /// enabled, editable and changed by the user. Refreshed values are therefore not copied back.
    /// The write targets parentTask.tableDalrafenInwWspolny, while InitializeData reads
    /// Table.tableDalrafenInwWspolny.
    /// </summary>
    void EdittableDalrafenInwWspolny_KodInwMob_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_KodInwMob.Enabled && !EdittableDalrafenInwWspolny_KodInwMob.ReadOnly && EdittableDalrafenInwWspolny_KodInwMob.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.KodInwMob = EdittableDalrafenInwWspolny_KodInwMob.Text;
      }
      // PreviousControl and CurrentControl are set before ExecuteFlow runs, so the flow sees the
      // move from this editor to whichever child of the row is now active.
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_KodInwMob;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for ZakOld: records it as the current control and clears the status line when the
    /// control has changed.
    /// </summary>
    void EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for ZakOld: the (int) cast drops any fractional part of Value, so 7.9 becomes 7.
    /// The editor's range is 0 to 999.
    /// </summary>
    void EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Enabled && !EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.ReadOnly && EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z = (int)EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for ZakNew, the same pattern as the other editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for ZakNew: the colour comparison with ZakOld in InitializeData is recomputed only
    /// on the next InitializeData call, not here.
    /// </summary>
    void EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Enabled && !EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ReadOnly && EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z = (int)EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for LokalizacjaOld, the same pattern as the other editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for LokalizacjaOld: this value also decides whether the Lokalizacja editor is
    /// visible after the next InitializeData call.
    /// </summary>
    void EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Enabled && !EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.ReadOnly && EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z = (int)EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for Lokalizacja. While the editor is hidden because LokalizacjaOld is 0, it cannot
    /// take focus, so this does not run.
    /// </summary>
    void EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for Lokalizacja, narrowed with an (int) cast like the other numeric editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Enabled && !EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.ReadOnly && EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z = (int)EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for KRST, the same pattern as the other editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_KRST_KRST_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for KRST: the value is cast to int and stored in KRST.KRST on the task record.
    /// </summary>
    void EdittableDalrafenInwWspolny_KRST_KRST_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_KRST_KRST.Enabled && !EdittableDalrafenInwWspolny_KRST_KRST.ReadOnly && EdittableDalrafenInwWspolny_KRST_KRST.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.KRST.KRST = (int)EdittableDalrafenInwWspolny_KRST_KRST.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_KRST_KRST;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for NrInw, the same pattern as the other editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_NrInw_S_Indeks_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for NrInw: the text goes straight into NrInw.S_Indeks. The mask set in
    /// InitializeComponent shapes what the user can type.
    /// </summary>
    void EdittableDalrafenInwWspolny_NrInw_S_Indeks_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_NrInw_S_Indeks.Enabled && !EdittableDalrafenInwWspolny_NrInw_S_Indeks.ReadOnly && EdittableDalrafenInwWspolny_NrInw_S_Indeks.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.NrInw.S_Indeks = EdittableDalrafenInwWspolny_NrInw_S_Indeks.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_NrInw_S_Indeks;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for Nazwa, the same pattern as the other editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for Nazwa: the text is stored in Nazwa.NZ_asortymentu without conversion.
    /// </summary>
    void EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Enabled && !EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.ReadOnly && EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.Nazwa.NZ_asortymentu = EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for Ilosc, the same pattern as the other editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_Ilosc_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for Ilosc: the value is cast to int. The Magenta highlight for values above one is
    /// applied only by the next InitializeData call.
    /// </summary>
    void EdittableDalrafenInwWspolny_Ilosc_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_Ilosc.Enabled && !EdittableDalrafenInwWspolny_Ilosc.ReadOnly && EdittableDalrafenInwWspolny_Ilosc.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.Ilosc = (int)EdittableDalrafenInwWspolny_Ilosc.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_Ilosc;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for Uwagi, the same pattern as the other editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_Uwagi_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for Uwagi: the text is copied as entered, with its length set by a 60-character
    /// mask.
    /// </summary>
    void EdittableDalrafenInwWspolny_Uwagi_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_Uwagi.Enabled && !EdittableDalrafenInwWspolny_Uwagi.ReadOnly && EdittableDalrafenInwWspolny_Uwagi.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.Uwagi = EdittableDalrafenInwWspolny_Uwagi.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_Uwagi;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for WskEdycji, the same pattern as the other editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_WskEdycji_Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for WskEdycji: the text is written to WskEdycji_String, the same property
    /// InitializeData reads.
    /// </summary>
    void EdittableDalrafenInwWspolny_WskEdycji_Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_WskEdycji.Enabled && !EdittableDalrafenInwWspolny_WskEdycji.ReadOnly && EdittableDalrafenInwWspolny_WskEdycji.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.WskEdycji_String = EdittableDalrafenInwWspolny_WskEdycji.Text;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_WskEdycji;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Enter for SyMod, the same pattern as the other editors.
    /// </summary>
    void EdittableDalrafenInwWspolny_SyMod_Konto_anal__Enter(object sender, EventArgs e) {
      parentTask.executionControl.CurrentControl = (Control)sender;
      if (parentTask.executionControl.HasControlChanged()) {
        FormStack.Stack.MainHandlers.SetStatusMessage("");
      }
    }
    
    /// <summary>
    /// Validated for SyMod: Value, which may reach 9999999, is cast to int and stored in
    /// SyMod.Konto_anal_.
    /// </summary>
    void EdittableDalrafenInwWspolny_SyMod_Konto_anal__Validated(object sender, EventArgs e) {
      if (parentTask.executionControl.BindControls && EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Enabled && !EdittableDalrafenInwWspolny_SyMod_Konto_anal_.ReadOnly && EdittableDalrafenInwWspolny_SyMod_Konto_anal_.IsUserModified) {
        parentTask.tableDalrafenInwWspolny.SyMod.Konto_anal_ = (int)EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Value;
      }
      parentTask.executionControl.PreviousControl = EdittableDalrafenInwWspolny_SyMod_Konto_anal_;
      parentTask.executionControl.CurrentControl = ActiveControl;
      parentTask.executionControl.ExecuteFlow(parentTask, (Control)sender, ActiveControl);
    }
    
    /// <summary>
    /// Builds the row. Editors sit at y = 3, with x positions 4, 44, 81, 140, 181, 246, 288, 372,
    /// 658, 692, 965 and 1016. The separators sit at x = 0, 40, 78, 136, 178, 242, 284, 369, 654,
    /// 689, 950 and 1012, and the top and bottom lines at y = -1 and 22. Every editor starts
    /// read-only with Enter and Validated handlers attached. Lokalizacja has TabIndex 6 and
    /// LokalizacjaOld has 7, so tabbing visits Lokalizacja first although it sits to the right.
    /// Only the row's own Enter event is wired at row level.
    /// </summary>
    void InitializeComponent() {
      this.EdittableDalrafenInwWspolny_KodInwMob = new KMPRuntime.UI.TextEditor();
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
      this.EdittableDalrafenInwWspolny_KRST_KRST = new KMPRuntime.UI.NumberEditor();
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
      this.EdittableDalrafenInwWspolny_Ilosc = new KMPRuntime.UI.NumberEditor();
      this.EdittableDalrafenInwWspolny_Uwagi = new KMPRuntime.UI.TextEditor();
      this.EdittableDalrafenInwWspolny_WskEdycji = new KMPRuntime.UI.TextEditor();
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_ = new KMPRuntime.UI.NumberEditor();
      this.SuspendLayout();
      // 
      // EdittableDalrafenInwWspolny_KodInwMob
      // 
      this.EdittableDalrafenInwWspolny_KodInwMob.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_KodInwMob.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_KodInwMob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_KodInwMob.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_KodInwMob.Location = new System.Drawing.Point(4, 3);
      this.EdittableDalrafenInwWspolny_KodInwMob.Mask = "XXX";
      this.EdittableDalrafenInwWspolny_KodInwMob.Name = "EdittableDalrafenInwWspolny_KodInwMob";
      this.EdittableDalrafenInwWspolny_KodInwMob.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_KodInwMob.Size = new System.Drawing.Size(30, 16);
      this.EdittableDalrafenInwWspolny_KodInwMob.TabIndex = 3;
      this.EdittableDalrafenInwWspolny_KodInwMob.TabStop = true;
      this.EdittableDalrafenInwWspolny_KodInwMob.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_KodInwMob_Enter);
      this.EdittableDalrafenInwWspolny_KodInwMob.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_KodInwMob_Validated);
      // 
      // EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z
      // 
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.HasPadding = true;
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Location = new System.Drawing.Point(44, 3);
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Name = "EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z";
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.TabIndex = 4;
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.TabStop = true;
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Enter);
      this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Validated);
      // 
      // EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z
      // 
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.HasPadding = true;
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Location = new System.Drawing.Point(81, 3);
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Name = "EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z";
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.TabIndex = 5;
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.TabStop = true;
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Enter);
      this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Validated);
      // 
      // EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z
      // 
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.HasPadding = true;
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Location = new System.Drawing.Point(140, 3);
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Name = "EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z";
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.TabIndex = 7;
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.TabStop = true;
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z_Enter);
      this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z_Validated);
      // 
      // EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z
      // 
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.HasPadding = true;
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Location = new System.Drawing.Point(181, 3);
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Name = "EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z";
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Size = new System.Drawing.Size(28, 15);
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.TabIndex = 6;
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.TabStop = true;
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Visible = false;
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z_Enter);
      this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z_Validated);
      // 
      // EdittableDalrafenInwWspolny_KRST_KRST
      // 
      this.EdittableDalrafenInwWspolny_KRST_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_KRST_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_KRST_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_KRST_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_KRST_KRST.Location = new System.Drawing.Point(246, 3);
      this.EdittableDalrafenInwWspolny_KRST_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_KRST_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_KRST_KRST.Name = "EdittableDalrafenInwWspolny_KRST_KRST";
      this.EdittableDalrafenInwWspolny_KRST_KRST.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_KRST_KRST.Size = new System.Drawing.Size(28, 15);
      this.EdittableDalrafenInwWspolny_KRST_KRST.TabIndex = 8;
      this.EdittableDalrafenInwWspolny_KRST_KRST.TabStop = true;
      this.EdittableDalrafenInwWspolny_KRST_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableDalrafenInwWspolny_KRST_KRST.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_KRST_KRST_Enter);
      this.EdittableDalrafenInwWspolny_KRST_KRST.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_KRST_KRST_Validated);
      // 
      // EdittableDalrafenInwWspolny_NrInw_S_Indeks
      // 
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Location = new System.Drawing.Point(288, 3);
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Mask = "UUUUUUUUUU";
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Name = "EdittableDalrafenInwWspolny_NrInw_S_Indeks";
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Size = new System.Drawing.Size(78, 15);
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.TabIndex = 9;
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.TabStop = true;
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_NrInw_S_Indeks_Enter);
      this.EdittableDalrafenInwWspolny_NrInw_S_Indeks.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_NrInw_S_Indeks_Validated);
      // 
      // EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu
      // 
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Location = new System.Drawing.Point(372, 3);
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Name = "EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu";
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Size = new System.Drawing.Size(275, 15);
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.TabIndex = 10;
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.TabStop = true;
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Enter);
      this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Validated);
      // 
      // EdittableDalrafenInwWspolny_Ilosc
      // 
      this.EdittableDalrafenInwWspolny_Ilosc.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_Ilosc.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_Ilosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_Ilosc.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_Ilosc.Location = new System.Drawing.Point(658, 3);
      this.EdittableDalrafenInwWspolny_Ilosc.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_Ilosc.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_Ilosc.Name = "EdittableDalrafenInwWspolny_Ilosc";
      this.EdittableDalrafenInwWspolny_Ilosc.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_Ilosc.Size = new System.Drawing.Size(28, 15);
      this.EdittableDalrafenInwWspolny_Ilosc.TabIndex = 11;
      this.EdittableDalrafenInwWspolny_Ilosc.TabStop = true;
      this.EdittableDalrafenInwWspolny_Ilosc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableDalrafenInwWspolny_Ilosc.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_Ilosc_Enter);
      this.EdittableDalrafenInwWspolny_Ilosc.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_Ilosc_Validated);
      // 
      // EdittableDalrafenInwWspolny_Uwagi
      // 
      this.EdittableDalrafenInwWspolny_Uwagi.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_Uwagi.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_Uwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_Uwagi.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_Uwagi.Location = new System.Drawing.Point(692, 3);
      this.EdittableDalrafenInwWspolny_Uwagi.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.EdittableDalrafenInwWspolny_Uwagi.Name = "EdittableDalrafenInwWspolny_Uwagi";
      this.EdittableDalrafenInwWspolny_Uwagi.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_Uwagi.Size = new System.Drawing.Size(255, 16);
      this.EdittableDalrafenInwWspolny_Uwagi.TabIndex = 12;
      this.EdittableDalrafenInwWspolny_Uwagi.TabStop = true;
      this.EdittableDalrafenInwWspolny_Uwagi.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_Uwagi_Enter);
      this.EdittableDalrafenInwWspolny_Uwagi.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_Uwagi_Validated);
      // 
      // EdittableDalrafenInwWspolny_WskEdycji
      // 
      this.EdittableDalrafenInwWspolny_WskEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_WskEdycji.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_WskEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_WskEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_WskEdycji.Location = new System.Drawing.Point(965, 3);
      this.EdittableDalrafenInwWspolny_WskEdycji.Mask = "X";
      this.EdittableDalrafenInwWspolny_WskEdycji.Name = "EdittableDalrafenInwWspolny_WskEdycji";
      this.EdittableDalrafenInwWspolny_WskEdycji.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_WskEdycji.Size = new System.Drawing.Size(14, 15);
      this.EdittableDalrafenInwWspolny_WskEdycji.TabIndex = 13;
      this.EdittableDalrafenInwWspolny_WskEdycji.TabStop = true;
      this.EdittableDalrafenInwWspolny_WskEdycji.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_WskEdycji_Enter);
      this.EdittableDalrafenInwWspolny_WskEdycji.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_WskEdycji_Validated);
      // 
      // EdittableDalrafenInwWspolny_SyMod_Konto_anal_
      // 
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.ForeColor = System.Drawing.SystemColors.WindowText;
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.HasPadding = true;
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Location = new System.Drawing.Point(1016, 3);
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Name = "EdittableDalrafenInwWspolny_SyMod_Konto_anal_";
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.ReadOnly = true;
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Size = new System.Drawing.Size(56, 15);
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.TabIndex = 14;
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.TabStop = true;
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Enter += new System.EventHandler(this.EdittableDalrafenInwWspolny_SyMod_Konto_anal__Enter);
      this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.Validated += new System.EventHandler(this.EdittableDalrafenInwWspolny_SyMod_Konto_anal__Validated);
      // 
      // borderLabelTop
      // 
      this.borderLabelTop = new Label();
      this.borderLabelTop.Name = "borderLabelTop";
      this.borderLabelTop.Text = "";
      this.borderLabelTop.Location = new System.Drawing.Point(0, -1);
      this.borderLabelTop.Size = new System.Drawing.Size(1094, 2);
      this.borderLabelTop.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelTop);
      // 
      // borderLabelBottom
      // 
      this.borderLabelBottom = new Label();
      this.borderLabelBottom.Name = "borderLabelBottom";
      this.borderLabelBottom.Text = "";
      this.borderLabelBottom.Location = new System.Drawing.Point(0, 22);
      this.borderLabelBottom.Size = new System.Drawing.Size(1094, 2);
      this.borderLabelBottom.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabelBottom);
      // 
      // borderLabel45
      // 
      this.borderLabel45 = new Label();
      this.borderLabel45.Name = "borderLabel45";
      this.borderLabel45.AutoSize = false;
      this.borderLabel45.Text = "";
      this.borderLabel45.Location = new System.Drawing.Point(0, 0);
      this.borderLabel45.Size = new System.Drawing.Size(2, 23);
      this.borderLabel45.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel45);
      // 
      // borderLabel46
      // 
      this.borderLabel46 = new Label();
      this.borderLabel46.Name = "borderLabel46";
      this.borderLabel46.AutoSize = false;
      this.borderLabel46.Text = "";
      this.borderLabel46.Location = new System.Drawing.Point(40, 0);
      this.borderLabel46.Size = new System.Drawing.Size(2, 23);
      this.borderLabel46.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel46);
      // 
      // borderLabel47
      // 
      this.borderLabel47 = new Label();
      this.borderLabel47.Name = "borderLabel47";
      this.borderLabel47.AutoSize = false;
      this.borderLabel47.Text = "";
      this.borderLabel47.Location = new System.Drawing.Point(78, 0);
      this.borderLabel47.Size = new System.Drawing.Size(2, 23);
      this.borderLabel47.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel47);
      // 
      // borderLabel48
      // 
      this.borderLabel48 = new Label();
      this.borderLabel48.Name = "borderLabel48";
      this.borderLabel48.AutoSize = false;
      this.borderLabel48.Text = "";
      this.borderLabel48.Location = new System.Drawing.Point(136, 0);
      this.borderLabel48.Size = new System.Drawing.Size(2, 23);
      this.borderLabel48.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel48);
      // 
      // borderLabel49
      // 
      this.borderLabel49 = new Label();
      this.borderLabel49.Name = "borderLabel49";
      this.borderLabel49.AutoSize = false;
      this.borderLabel49.Text = "";
      this.borderLabel49.Location = new System.Drawing.Point(178, 0);
      this.borderLabel49.Size = new System.Drawing.Size(2, 23);
      this.borderLabel49.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel49);
      // 
      // borderLabel50
      // 
      this.borderLabel50 = new Label();
      this.borderLabel50.Name = "borderLabel50";
      this.borderLabel50.AutoSize = false;
      this.borderLabel50.Text = "";
      this.borderLabel50.Location = new System.Drawing.Point(242, 0);
      this.borderLabel50.Size = new System.Drawing.Size(2, 23);
      this.borderLabel50.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel50);
      // 
      // borderLabel51
      // 
      this.borderLabel51 = new Label();
      this.borderLabel51.Name = "borderLabel51";
      this.borderLabel51.AutoSize = false;
      this.borderLabel51.Text = "";
      this.borderLabel51.Location = new System.Drawing.Point(284, 0);
      this.borderLabel51.Size = new System.Drawing.Size(2, 23);
      this.borderLabel51.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel51);
      // 
      // borderLabel52
      // 
      this.borderLabel52 = new Label();
      this.borderLabel52.Name = "borderLabel52";
      this.borderLabel52.AutoSize = false;
      this.borderLabel52.Text = "";
      this.borderLabel52.Location = new System.Drawing.Point(369, 0);
      this.borderLabel52.Size = new System.Drawing.Size(2, 23);
      this.borderLabel52.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel52);
      // 
      // borderLabel53
      // 
      this.borderLabel53 = new Label();
      this.borderLabel53.Name = "borderLabel53";
      this.borderLabel53.AutoSize = false;
      this.borderLabel53.Text = "";
      this.borderLabel53.Location = new System.Drawing.Point(654, 0);
      this.borderLabel53.Size = new System.Drawing.Size(2, 23);
      this.borderLabel53.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel53);
      // 
      // borderLabel54
      // 
      this.borderLabel54 = new Label();
      this.borderLabel54.Name = "borderLabel54";
      this.borderLabel54.AutoSize = false;
      this.borderLabel54.Text = "";
      this.borderLabel54.Location = new System.Drawing.Point(689, 0);
      this.borderLabel54.Size = new System.Drawing.Size(2, 23);
      this.borderLabel54.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel54);
      // 
      // borderLabel55
      // 
      this.borderLabel55 = new Label();
      this.borderLabel55.Name = "borderLabel55";
      this.borderLabel55.AutoSize = false;
      this.borderLabel55.Text = "";
      this.borderLabel55.Location = new System.Drawing.Point(950, 0);
      this.borderLabel55.Size = new System.Drawing.Size(2, 23);
      this.borderLabel55.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel55);
      // 
      // borderLabel56
      // 
      this.borderLabel56 = new Label();
      this.borderLabel56.Name = "borderLabel56";
      this.borderLabel56.AutoSize = false;
      this.borderLabel56.Text = "";
      this.borderLabel56.Location = new System.Drawing.Point(1012, 0);
      this.borderLabel56.Size = new System.Drawing.Size(2, 23);
      this.borderLabel56.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(this.borderLabel56);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_KodInwMob);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_KRST_KRST);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_NrInw_S_Indeks);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_Ilosc);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_Uwagi);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_WskEdycji);
      this.Controls.Add(this.EdittableDalrafenInwWspolny_SyMod_Konto_anal_);
      this.Size = new System.Drawing.Size(1094, 23);
      this.Enter += new System.EventHandler(this.PrzegladanieTableRow_Enter);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
