/*
 * Scrollable grid user control that shows the NrInw column of the STOSNRINW data owned by its
 * Wybor parent task. Nine row controls sit in DataPanel, and a DataFilter maps scroll positions to
 * data rows. dataScrollPosition is the data position shown in row 0. A TableHandler gets the
 * Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow delegates and drives the
 * initial view. Scrolling, the mouse wheel, row focus and the navigation methods all end in
 * SetupRowsPosition. That method moves the visible window, marks the selected row and asks the
 * parent task to load the matching record. If that load fails, the parent task is terminated.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;
using System.Drawing;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;

using RalsaDex;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC {
public class WyborTable_1: System.Windows.Forms.UserControl {

public FieldStack reflect;

/// <summary>
/// Maps scroll positions to data row indexes; it stays null until InitializeData builds it from the
/// source's row count, and every navigation path depends on it.
/// </summary>
private DataFilter dataFilter;

  [ParentProgramAttribute(false, false)]
  public Wybor parentTask;
  private System.Windows.Forms.Label borderLabel5;
private System.Windows.Forms.Panel DataPanel;
private System.Windows.Forms.VScrollBar DataScroll;
  public KMPRuntime.UI.WideLabel LabelNr_inw_;
  private WyborTable_1Row[] Rows;

  public WyborTable_1Row SelectedRow;
  
  public TableSTOSNRINW tableSTOSNRINW = new TableSTOSNRINW();

  /// <summary>
  /// While true, the next InitializeData replaces tableSTOSNRINW and re-reads the parent's data
  /// source; rows also ignore focus events while it is set.
  /// </summary>
  public bool dbInit = true;

  public DataEngine DataSourcetableSTOSNRINW;

  public TableHandler tableHandler;

  private int dataScrollPosition;

  /// <summary>
  /// Data row currently read into tableSTOSNRINW, used by DataInitialize to skip re-reading the
  /// same row.
  /// </summary>
  private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

  public WyborTable_1() {
    InitializeComponent();

    // In the designer no parent task exists, so no rows are built.
    if(LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
      Rows = new WyborTable_1Row[0];
      return;
    }
    
    SuspendLayout();

    Rows = new WyborTable_1Row[9];

    for(int i=0; i<Rows.Length; i++) {
      Rows[i] = new WyborTable_1Row();

      Rows[i].Table = this;
                 
      Rows[i].RowNumber = i;

      // Rows are stacked ROW_HEIGHT (23) pixels apart, so the nine rows take 207 of DataPanel's
      // 210 pixels; only row 0 is visible until data is loaded.
      Rows[i].Location = new Point(0, i*(WyborTable_1Row.ROW_HEIGHT));
      Rows[i].Visible = i == 0;
      
      DataPanel.Controls.Add(Rows[i]);
    }
    
    ResumeLayout(false);
    PerformLayout();
  }

  public virtual void UnregisterUpdateHandlers() {}
  
  private void RegisterFields() {
    if (parentTask == null) return;
    reflect = new FieldStack(parentTask, false);
    tableSTOSNRINW.RegisterRok(reflect);
    tableSTOSNRINW.RegisterKlucz(reflect);
    tableSTOSNRINW.RegisterNrInw(reflect);
  }

  public virtual bool DataInitialize(int RowNumber) {
    // Cache hit: the row is already in tableSTOSNRINW, so nothing is re-read.
    if (RowNumber == TableDataRow) return true;
    TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
    UnregisterUpdateHandlers();
    // In create mode row 0 is a new record, so it gets blank values instead of data from the
    // source.
    if (!(parentTask.executionControl.IsCreateMode && RowNumber == 0)) {
      tableSTOSNRINW.ResetIdentity();
      if (DataSourcetableSTOSNRINW == null) return false;
      if (!DataSourcetableSTOSNRINW.HasRow(RowNumber)) return false;
      DataRowView tableSTOSNRINWRow = DataSourcetableSTOSNRINW.ReadRow(RowNumber);
      tableSTOSNRINW.ReadIdentity(tableSTOSNRINWRow);
      tableSTOSNRINW.ReadRok(tableSTOSNRINWRow);
      tableSTOSNRINW.ReadKlucz(tableSTOSNRINWRow);
      tableSTOSNRINW.ReadNrInw(tableSTOSNRINWRow);
    } else {
      tableSTOSNRINW.ResetIdentity();
      tableSTOSNRINW.Rok.Rok = 0;
      tableSTOSNRINW.Klucz.S_Indeks = "";
      tableSTOSNRINW.NrInw = 0;
    }
    // Set only on success, so a failed read leaves the cache marked as not loaded.
    TableDataRow = RowNumber;
    return true;
  }

  private void InitializeData() {
    if (parentTask == null) return;
      if (dbInit) {
        TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        tableSTOSNRINW = new TableSTOSNRINW();
        DataSourcetableSTOSNRINW = null;
        // The grid shares the parent task's data source instead of opening its own.
        DataSourcetableSTOSNRINW = parentTask.DataSourcetableSTOSNRINW;
        dbInit = false;
      }
    if (dataFilter == null)
      dataFilter = new DataFilter(DataSourcetableSTOSNRINW.RowCount());
  }
  
  public virtual bool FetchData() {
    if (!SetupRowsPosition()) return false;
    return dataFilter.IndexSize() > 0;
  }

  private bool Range() {
    return true;
  }

  private bool Locate() {
    return true;
  }

  private void WyborTable_1_Wheel(object sender, MouseEventArgs e) {
  // TableWheelLock stops a wheel event from re-entering while a row change is in progress;
  // DisableKeys blocks it during a record load.
  if (parentTask.executionControl == null
    || parentTask.executionControl.TableWheelLock
    || parentTask.executionControl.DisableKeys
    ) return;
  parentTask.executionControl.TableWheelLock = true;
  // A negative Delta (wheel turned toward the user) moves one row forward.
  ChangeRow(e.Delta < 0 ? 1 : -1);
  parentTask.executionControl.TableWheelLock = false;
  }

  public virtual bool InitializeTable(bool findRow) {
    // InitializeData must come first, because it may replace tableSTOSNRINW, and RegisterFields
    // and the search lambda must register the current object.
    InitializeData();
    RegisterFields();
    UnregisterUpdateHandlers();
    RegisterSearchableControls();
    bool result = true;
    if (dataFilter != null) {
      tableHandler = new TableHandler(parentTask.executionControl, DataScroll,
        dataFilter, DataSourcetableSTOSNRINW,
        Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
      result = tableHandler.InitializeView(findRow);
      // Keeps the window offset the handler chose, so later SetupRowsPosition calls start from it.
      dataScrollPosition = tableHandler.dataScrollPosition;
    }
    return result;
  }
  
  public virtual void TerminateTable() {
    UnregisterUpdateHandlers();
  }

  public virtual void InitializeRow(int row, int data) {
    Rows[row].InitializeData(data);
  }
  
  private void DataScroll_Scroll(object sender, ScrollEventArgs e) {
    InitializeData();
    if (!SetupRowsPosition() && parentTask != null)
      parentTask.Terminate();
  }

  public virtual void TaskRecordInitialize(int row) {
    // The row number is relative to the visible window, so it becomes a data position by adding
    // dataScrollPosition; it only moves if that position holds data and differs from the current
    // value.
    if(row + dataScrollPosition<dataFilter.IndexSize()
      && row + dataScrollPosition!=DataScroll.Value) {
      DataScroll.Value = row + dataScrollPosition;
      if (!SetupRowsPosition() && parentTask != null)
        parentTask.Terminate();
    }
  }
  
  private bool SetupRowsPosition() {

    if (dataFilter == null) return true;
    bool result = true;
    int oldDataScrollPosition = dataScrollPosition;
      // Keeps DataScroll.Value inside the nine-row window; with a window starting at 0 and Value
      // 12, the offset becomes 12 - 9 + 1 = 4, so the selection lands in the last row (index 8).
      if(DataScroll.Value<dataScrollPosition)
        dataScrollPosition = DataScroll.Value;
      if(DataScroll.Value>=dataScrollPosition+Rows.Length) {
        dataScrollPosition = DataScroll.Value-(Rows.Length);
          dataScrollPosition++;
      }
      for(int i=0; i<Rows.Length; i++) {
          if(i+dataScrollPosition==DataScroll.Value) {
            Rows[i].SelectRow(true);
            SelectedRow = Rows[i];
          }
          else Rows[i].SelectRow(false);
      }
    if (parentTask != null)
      if (parentTask.executionControl.IsActive)
        if (DataScroll.Value >= 0) {
          // Only asks the task to load a record when the selected data row differs from the one it
          // holds; a pending row search is cancelled first.
          if (parentTask.executionControl.CurrentDataRow
            != dataFilter.Index(DataScroll.Value)) {
            if (tableHandler != null)
              tableHandler.CancelRowFind();
            result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
          }
      }
    // If the window did not move, only the selected row and rows past the data end are refreshed;
    // otherwise all nine rows are refilled for their new positions.
    if (oldDataScrollPosition == dataScrollPosition) {
      Rows[DataScroll.Value-dataScrollPosition]
        .InitializeData(dataFilter.Index(DataScroll.Value));
      for(int i=0; i<Rows.Length; i++)
        if (dataFilter.Index(i + dataScrollPosition) == -1)
          Rows[i].InitializeData(-1);
    }
    else {
      for(int i=0; i<Rows.Length; i++)
        Rows[i].InitializeData(dataFilter.Index(i+dataScrollPosition));
    }
    return result;
  }

  private void ChangeRow(int delta) {
    // The helper is given the current value, the step and the scroll maximum; nothing changes when
    // it returns the current value.
    if(KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum)
      !=DataScroll.Value) {
      DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value,
        delta, DataScroll.Maximum);
      if (!SetupRowsPosition() && parentTask != null)
        parentTask.Terminate();
    }
  }
  
  public virtual void NextRow() {
    ChangeRow(1);
  }
  
  public virtual void PreviousRow() {
    ChangeRow(-1);
  }

  public virtual void NextScreen() {
  ChangeRow(Rows.Length);
  }

  public virtual void PreviousScreen() {
  ChangeRow(-Rows.Length);
  }

  public virtual void LastRow() {
    // Step equals the distance to the maximum, so it lands on the last position.
    ChangeRow(DataScroll.Maximum - DataScroll.Value);
  }

  public virtual void FirstRow() {
  ChangeRow(-DataScroll.Value);
  }

  public virtual void LoadData() {
  }

  public virtual void ResetData() {
    LoadData();
    // Dropping the filter and setting dbInit makes the next InitializeData re-read the source and
    // rebuild the filter.
    dataFilter = null;
    dbInit = true;
  }
  
  public virtual bool ViewRefresh() {
    ResetData();
    InitializeTable(false);
    // Resetting the task's row makes the following SetupRowsPosition reload the selected record.
    parentTask.executionControl.CurrentDataRow = -1;
    SetupRowsPosition();
    return dataFilter.IndexSize() > 0;
  }

  private void InitializeComponent()
  {
		this.LabelNr_inw_ = new KMPRuntime.UI.WideLabel();
		this.DataPanel = new System.Windows.Forms.Panel();
		this.DataScroll = new System.Windows.Forms.VScrollBar();
		this.SuspendLayout();
		this.borderLabel5 = new System.Windows.Forms.Label();
		this.borderLabel5.Name = "borderLabel5";
		this.borderLabel5.AutoSize = false;
		this.borderLabel5.Text = "";
		this.borderLabel5.Location = new System.Drawing.Point(0, 0);
		this.borderLabel5.Size = new System.Drawing.Size(2, 20);
		this.borderLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		this.Controls.Add(this.borderLabel5);
		this.LabelNr_inw_.AllowBreak = true;
		this.LabelNr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
		this.LabelNr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
		this.LabelNr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
		this.LabelNr_inw_.Location = new System.Drawing.Point(4, 3);
		this.LabelNr_inw_.Name = "LabelNr_inw_";
		this.LabelNr_inw_.Size = new System.Drawing.Size(38, 13);
		this.LabelNr_inw_.TabIndex = 0;
		this.LabelNr_inw_.TabStop = false;
		this.LabelNr_inw_.Text = "Nr inw.";
		this.DataPanel.Name = "DataPanel";
	this.DataPanel.Location = new System.Drawing.Point(0, 20);
	this.DataPanel.Size = new System.Drawing.Size(100, 210);
	//
	// DataScroll
	//
	this.DataScroll.Name = "DataScroll";
	this.DataScroll.Minimum = 0;
	this.DataScroll.Maximum = 1;
	this.DataScroll.Size = new System.Drawing.Size(20, 50);
  this.DataScroll.LargeChange = 1;
  this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
	this.Controls.Add(this.LabelNr_inw_);
	this.Controls.Add(this.DataPanel);
    this.DataPanel.Controls.Add(this.DataScroll);
	this.Location = new System.Drawing.Point(25, 39);
	this.Size = new System.Drawing.Size(104, 234);
	this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
	this.MouseWheel += new MouseEventHandler(WyborTable_1_Wheel);
    this.ResumeLayout(false);
    this.PerformLayout();
    }

    #region SearchValues
    private void RegisterSearchableControls() {
      if (parentTask == null) return;
      parentTask.executionControl.ClearSearchableValues();
      parentTask.executionControl.AddSearchableValue(
        new ExecutionControl.SearchValue(()=>tableSTOSNRINW.NrInw_String));
    }
    #endregion
  }
}
