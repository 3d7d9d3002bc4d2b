/*
 * A WinForms user control that shows records from a data source through a fixed set of fourteen
 * row controls in a panel, with a hidden vertical scrollbar whose Value is the selected position
 * in the record filter. InitializeTable takes the data source from the parent task, creates a
 * DataFilter and a TableHandler, and registers field accessors and searchable values. Scroll,
 * wheel and key moves all end in SetupRowsPosition, which keeps the selected position inside the
 * visible window, asks the parent task to load that record, and refills the rows. DataInitialize
 * reads one record into tableSGrup and skips the read when that row is already loaded. ResetData
 * and ViewRefresh drop the filter and set dbInit, so the next initialization links the data source
 * again.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using RalsaDex;
using k=KMPRuntime.Lang.Language;
using Decimal=System.Decimal;

namespace ZenteNor.Import_SGrup
{
  public class Import_SGrupTable : UserControl {
    /// <summary>
    /// Set to true by the vPath setter when the value changes; this class never clears it, and
    /// RegisterFields reports it through the dirty delegate.
    /// </summary>
    public bool isDirty_vPath = false;
    /// <summary>
    /// Starts as an empty string passed through the same ZeroStr call with format_vPath that the
    /// setter uses, so the setter compares values of the same form.
    /// </summary>
    public string field_vPath = k.ZeroStr("", format_vPath);
    public FieldStack reflect = null;
    /// <summary>
    /// Stays null until InitializeData sizes it from the source's row count; while null,
    /// SetupRowsPosition does nothing and InitializeTable builds no TableHandler.
    /// </summary>
    private DataFilter dataFilter = null;
    [KMPRuntime.Attribute.ParentProgram(false, false)]
    public Import_SGrup parentTask;
    private Panel DataPanel;
    private VScrollBar DataScroll;
    public DataEngine DataSourcetableSGrup;
    private Label borderLabel4;
    private Label borderLabel5;
    private Label borderLabel6;

    //=========================================================================  
    // Constructor
    //=========================================================================  
    public Import_SGrupTable() {
      InitializeComponent();
      // In design mode an empty row array is used, so no row controls are created.
      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
        Rows = new Import_SGrupTableRow[0];
        return;
      }
      this.SuspendLayout();
      // Rows are 16 pixels tall, placed at y = index * 16, so the last of the fourteen sits at y
      // 208 inside the 230-high panel; only the first starts visible.
      Rows = new Import_SGrupTableRow[14];
      for (int dmax = 0; dmax < Rows.Length; dmax++) {
        Rows[dmax] = new Import_SGrupTableRow();
        Rows[dmax].Table = this;
        Rows[dmax].RowNumber = dmax;
        Rows[dmax].Location = new Point(0, dmax * 16);
        Rows[dmax].Visible = dmax == 0;
        DataPanel.Controls.Add(Rows[dmax]);
      }
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    
    //=========================================================================  
    // Table default format
    //=========================================================================  
    public virtual string FormatvPath {
      get { 
        return format_vPath;
      }
    }
    private const string format_vPath = @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

    //=========================================================================  
    // vPath
    //=========================================================================  
    [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string vPath {
      get { 
        return field_vPath; 
      }
      set { 
        // The value is normalized before the comparison, so assigning something equal after
        // ZeroStr neither marks the field dirty nor raises the event.
        if (field_vPath != k.ZeroStr(value, format_vPath)) {
          field_vPath = k.ZeroStr(value, format_vPath);
          isDirty_vPath = true;
          if (eventUpdate_vPath != null) {
            eventUpdate_vPath(this, null);
          }
        }
      }
    }
    public event EventHandler eventUpdate_vPath;
    /// <summary>
    /// Empty here, but DataInitialize, InitializeTable and TerminateTable all call it, so an
    /// override can detach handlers at those points.
    /// </summary>
    public virtual void UnregisterUpdateHandlers() {
    }
    /// <summary>
    /// Builds a new FieldStack on each call, registering vPath with a getter, a setter that casts
    /// to string and a dirty check, then the three record columns.
    /// </summary>
    private void RegisterFields() {
      if (parentTask == null) {
        return;
      }
      reflect = new FieldStack(parentTask, true);
      reflect.Register("vPath", null, typeof(String), delegate() { 
        return vPath;
      }, delegate(object val) { 
        vPath = (String)val;
      }, delegate() { 
        return isDirty_vPath;
      });
      // InitializeTable calls InitializeData first, so when dbInit is set these registrations use
      // the freshly created record object.
      tableSGrup.RegisterRok(reflect);
      tableSGrup.RegisterSyGrupy(reflect);
      tableSGrup.RegisterNazwa(reflect);
    }

    //=========================================================================  
    // Data record
    //=========================================================================  
    public TableSGrup tableSGrup = new TableSGrup();
    /// <summary>
    /// For an already loaded row this returns true without reading, so DataInitialize(3) twice
    /// reads the source once. Otherwise the cache is cleared first, so a missing source or row
    /// returns false with nothing marked loaded. In create mode nothing is read; the record gets
    /// zeroes and an empty description.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber) {
      if (RowNumber == TableDataRow) {
        return true;
      }
      TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
      UnregisterUpdateHandlers();
      if (!parentTask.executionControl.IsCreateMode) {
        // Initialize server record
        tableSGrup.ResetIdentity();
        if (DataSourcetableSGrup == null) {
          return false;
        }
        if (!DataSourcetableSGrup.HasRow(RowNumber)) {
          return false;
        }
        DataRowView dataRowView = DataSourcetableSGrup.ReadRow(RowNumber);
        tableSGrup.ReadIdentity(dataRowView);
        tableSGrup.ReadRok(dataRowView);
        tableSGrup.ReadSyGrupy(dataRowView);
        tableSGrup.ReadNazwa(dataRowView);
      }
      else {
        // Initialize new record
        tableSGrup.ResetIdentity();
        tableSGrup.Rok.Rok = 0;
        tableSGrup.SyGrupy.SyGrupy = 0;
        tableSGrup.Nazwa.S_Opis = "";
      }
      TableDataRow = RowNumber;
      return true;
    }
    private void InitializeData() {
      if (parentTask == null) {
        return;
      }
      // Only after construction or ResetData: clears the loaded row, creates a new record and
      // takes the parent's data source, then clears dbInit so later calls from scrolling keep
      // them.
      if (dbInit) {
        TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        tableSGrup = new TableSGrup();
        DataSourcetableSGrup = null;
        DataSourcetableSGrup = parentTask.DataSourcetableSGrup;
        dbInit = false;
      }
      // create records filter
      if (dataFilter == null) {
        dataFilter = new DataFilter(DataSourcetableSGrup.RowCount());
      }
    }
    public bool dbInit = true;
    private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
    /// <summary>
    /// Returns false when repositioning fails, otherwise whether the filter holds any entries.
    /// </summary>
    public virtual bool FetchData() {
      if (!SetupRowsPosition()) {
        return false;
      }
      return dataFilter.IndexSize() > 0;
    }
    /// <summary>
    /// Range and Locate always accept; they are handed to TableHandler as delegates.
    /// </summary>
    private bool Range() {
      return true;
    }
    private bool Locate() {
      return true;
    }

    //=========================================================================  
    // View handling
    //=========================================================================  
    private Import_SGrupTableRow[] Rows;
    public Import_SGrupTableRow SelectedRow = null;
    public TableHandler tableHandler = null;
    /// <summary>
    /// Filter position shown in the top row; InitializeTable passes it to the TableHandler and
    /// copies back the handler's adjusted value.
    /// </summary>
    private int dataScrollPosition = 0;
    /// <summary>
    /// A negative Delta (wheel down) moves one row forward and a positive one moves one back; the
    /// lock is held during the move, so wheel events arriving meanwhile return early.
    /// </summary>
    private void Import_SGrupTable_Wheel(object sender, MouseEventArgs e) {
      if (parentTask.executionControl == null
        || parentTask.executionControl.TableWheelLock
        || parentTask.executionControl.DisableKeys) {
        return;
      }
      parentTask.executionControl.TableWheelLock = true;
      ChangeRow(e.Delta < 0 ? 1 : -1);
      parentTask.executionControl.TableWheelLock = false;
    }
    /// <summary>
    /// Order matters: the source and filter come first, then field registration on the current
    /// record, then search values; without a filter no handler is built and the result stays true.
    /// </summary>
    public virtual bool InitializeTable(bool findRow) {
      InitializeData();
      RegisterFields();
      UnregisterUpdateHandlers();
      RegisterSearchableControls();
      bool result = true;
      if (dataFilter != null) {
        tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableSGrup, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
        result = tableHandler.InitializeView(findRow);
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
    /// <summary>
    /// InitializeData runs first in case ResetData set dbInit; a failed record load ends the parent
    /// task.
    /// </summary>
    private void DataScroll_Scroll(object sender, ScrollEventArgs e) {
      InitializeData();
      bool er = SetupRowsPosition();
      if (!er && parentTask != null) {
        parentTask.Terminate();
      }
    }
    /// <summary>
    /// row is a visible row index; adding dataScrollPosition gives the filter position, e.g. top 20
    /// and row 3 select 23, but only if 23 is inside the filter and not already selected.
    /// </summary>
    public virtual void TaskRecordInitialize(int row) {
      if ((row + dataScrollPosition) < dataFilter.IndexSize() 
        && (row + dataScrollPosition) != DataScroll.Value) {
        DataScroll.Value = row + dataScrollPosition;
        bool er = SetupRowsPosition();
        if (!er && parentTask != null) {
          parentTask.Terminate();
        }
      }
    }
    /// <summary>
    /// Returns true when there is no filter or no record load happens; otherwise the parent's
    /// RowLoadData result.
    /// </summary>
    private bool SetupRowsPosition() {
      if (dataFilter == null) {
        return true;
      }
      bool result = true;
      int oldDataScrollPosition = dataScrollPosition;
      /* If Scroll.Value is outside of view window (dataScrollPosition) */
      if (DataScroll.Value < dataScrollPosition) {
        dataScrollPosition = DataScroll.Value;
      }
      if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
        dataScrollPosition = DataScroll.Value - Rows.Length;
        dataScrollPosition++;
      }
      /* Mark the selected row, unselect all other visible rows */
      for (int r = 0; r < Rows.Length; r++) {
        if ((r + dataScrollPosition) == DataScroll.Value) {
          Rows[r].SelectRow(true);
          SelectedRow = Rows[r];
        }
        else {
          Rows[r].SelectRow(false);
        }
      }
      /* Load data if ScrollBar.Value changed */
      if (parentTask != null
          && parentTask.executionControl.IsActive
          && DataScroll.Value >= 0
          && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
        if (tableHandler != null) {
          tableHandler.CancelRowFind();
        }
        result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
      }
      /* Just move one row (only select row changed) */
      if (oldDataScrollPosition == dataScrollPosition) {
        Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
        // Clear other rows
        for (int r = 0; r < Rows.Length; r++) {
          if (dataFilter.Index(r + dataScrollPosition) == -1) {
            Rows[r].InitializeData(-1);
          }
        }
      }
      /* Full data reload */
      else {
        for (int r = 0; r < Rows.Length; r++) {
          Rows[r].InitializeData(dataFilter.Index(r + dataScrollPosition));
        }
      }
      return result;
    }
    
    //=========================================================================  
    // Keys actions
    //=========================================================================  
    private void ChangeRow(int delta) {
      // TableRowChange computes the target from the current Value, delta and Maximum; when it
      // equals the current Value, nothing is moved or loaded.
      if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
        DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
        bool er = SetupRowsPosition();
        if (!er && parentTask != null) {
          parentTask.Terminate();
        }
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
      ChangeRow(-(Rows.Length));
    }
    /// <summary>
    /// LastRow passes Maximum - Value and FirstRow passes -Value, so Value + delta is Maximum or 0
    /// before TableRowChange applies.
    /// </summary>
    public virtual void LastRow() {
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
    }
    public virtual void FirstRow() {
      ChangeRow(- DataScroll.Value);
    }
    
    //=========================================================================  
    // Table Reload
    //=========================================================================  
    public virtual void LoadData() {
      // Writes the field directly, bypassing the setter: no normalization, no dirty flag and no
      // event.
      field_vPath = parentTask.vPath;
    }
    public virtual void ResetData() {
      // After this the filter is gone and dbInit is set, so the next InitializeData links the
      // source again and rebuilds the filter.
      LoadData();
      dataFilter = null;
      dbInit = true;
    }
    public virtual bool ViewRefresh() {
      ResetData();
      InitializeTable(false);
      // Setting CurrentDataRow to -1 makes the selected filter entry differ from it, so
      // SetupRowsPosition reloads the record when the task is active and Value is not negative.
      parentTask.executionControl.CurrentDataRow = -1;
      SetupRowsPosition();
      return dataFilter.IndexSize() > 0;
    }
    private void RegisterSearchableControls() {
      if (parentTask == null) {
        return;
      }
      // The getters read the tableSGrup field when called, so they follow the record object that
      // InitializeData replaces.
      parentTask.executionControl.ClearSearchableValues();
      parentTask.executionControl.AddSearchableValue(delegate() {
        return tableSGrup.Rok.Rok_String;
      });
      parentTask.executionControl.AddSearchableValue(delegate() {
        return tableSGrup.SyGrupy.SyGrupy_String;
      });
      parentTask.executionControl.AddSearchableValue(delegate() {
        return tableSGrup.Nazwa.S_Opis;
      });
    }

    //=========================================================================  
    // Layout
    //=========================================================================  
    private void InitializeComponent() {
      DataPanel = new Panel();
      DataScroll = new VScrollBar();
      this.SuspendLayout();
      borderLabel4 = new Label();
      borderLabel4.Name = "borderLabel4";
      borderLabel4.AutoSize = false;
      borderLabel4.Text = "";
      borderLabel4.Location = new Point(0, 0);
      borderLabel4.Size = new Size(2, 0);
      borderLabel4.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel4);
      borderLabel5 = new Label();
      borderLabel5.Name = "borderLabel5";
      borderLabel5.AutoSize = false;
      borderLabel5.Text = "";
      borderLabel5.Location = new Point(25, 0);
      borderLabel5.Size = new Size(2, 0);
      borderLabel5.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel5);
      borderLabel6 = new Label();
      borderLabel6.Name = "borderLabel6";
      borderLabel6.AutoSize = false;
      borderLabel6.Text = "";
      borderLabel6.Location = new Point(52, 0);
      borderLabel6.Size = new Size(2, 0);
      borderLabel6.BorderStyle = BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel6);
      DataPanel.Name = "DataPanel";
      DataPanel.Location = new Point(0, 0);
      DataPanel.Size = new Size(386, 230);
      DataScroll.Name = "DataScroll";
      DataScroll.Minimum = 0;
      DataScroll.Maximum = 1;
      DataScroll.Size = new Size(20, 50);
      DataScroll.LargeChange = 1;
      DataScroll.Visible = false;
      DataScroll.Dock = DockStyle.Right;
      this.Controls.Add(DataPanel);
      DataPanel.Controls.Add(DataScroll);
      this.Location = new Point(0, 37);
      this.Size = new Size(390, 234);
      DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
      this.MouseWheel += new MouseEventHandler(Import_SGrupTable_Wheel);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
