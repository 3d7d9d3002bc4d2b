/*
 * Shows a scrollable grid of up to 14 visible records of one table, under a fixed header of
 * captions and separators, inside the parent `Browse_RozKoszDodZd` task. `InitializeTable` binds
 * the grid to the parent's data source, builds a `DataFilter` over its rows, registers fields and
 * search values, and hands the scroll bar, filter and row callbacks to a `TableHandler`. Scroll
 * bar moves, the mouse wheel and the navigation methods all end in `SetupRowsPosition`, which
 * slides the visible window, marks the selected row, asks the parent to load the chosen record and
 * refreshes row controls. `DataInitialize` copies one record's columns into the shared
 * `tableRozKoszDodZd` object, caching the last loaded row number.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.UI;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

namespace ZenteNor.iBrows_150_211
{
    /// <summary>
    /// User control holding the header strip, a panel of row controls and a vertical scroll bar
    /// whose `Value` is the selected record's position in the filter.
    /// </summary>
    public class Browse_RozKoszDodZdTable: System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Thin 2-pixel Fixed3D labels drawn as column separators in the header, e.g. one at x=42
        /// between the Rok caption (ends at 30) and the Miesiac caption (starts at 48).
        /// </summary>
        private System.Windows.Forms.Label borderLabel55;
        private System.Windows.Forms.Label borderLabel56;
        private System.Windows.Forms.Label borderLabel57;
        private System.Windows.Forms.Label borderLabel58;
        private System.Windows.Forms.Label borderLabel59;
        private System.Windows.Forms.Label borderLabel60;
        private System.Windows.Forms.Label borderLabel61;
        private System.Windows.Forms.Label borderLabel62;
        private System.Windows.Forms.Label borderLabel63;
        private System.Windows.Forms.Label borderLabel64;
        private System.Windows.Forms.Label borderLabel65;
        private System.Windows.Forms.Label borderLabel66;
        private System.Windows.Forms.Label borderLabel67;
        private System.Windows.Forms.Label borderLabel68;
        private System.Windows.Forms.Label borderLabel69;
        private System.Windows.Forms.Label borderLabel70;
        private System.Windows.Forms.Label borderLabel71;
        private System.Windows.Forms.Label borderLabel72;
        private System.Windows.Forms.Label borderLabel73;
        private System.Windows.Forms.Label borderLabel74;
        private System.Windows.Forms.Label borderLabel75;
        private System.Windows.Forms.Label borderLabel76;
        private System.Windows.Forms.Label borderLabel77;
        private System.Windows.Forms.Label borderLabel78;
        private System.Windows.Forms.Label borderLabel79;
        private System.Windows.Forms.Label borderLabel80;
        private System.Windows.Forms.Label borderLabel81;
        private System.Windows.Forms.Label borderLabel82;
        private System.Windows.Forms.Label borderLabel83;
        /// <summary>
        /// Column captions placed at y=3 in the 18-pixel header strip above `DataPanel`.
        /// </summary>
        public WideLabel LabelRok;
        public WideLabel LabelMiesiac;
        public WideLabel LabelKRST;
        public WideLabel LabelNrInw;
        public WideLabel LabelNrKol;
        public WideLabel LabelSyZak;
        public WideLabel LabelSyStan;
        public WideLabel LabelAmBil;
        public WideLabel LabelAmPod;
        public WideLabel LabelAmNKUP;
        public WideLabel LabelFKAmPod;
        public WideLabel LabelFKAmNKUP;
        public WideLabel LabelKOPFKAmPod;
        public WideLabel LabelKOPFKAmNKUP;
        public WideLabel LabelWEdycji;
        public WideLabel LabelMPK1SKUP;
        public WideLabel LabelMPK2SKUP;
        public WideLabel LabelMPK3SKUP;
        public WideLabel LabelGrZdSKUP;
        public WideLabel LabelSyZdarzSKUP;
        public WideLabel LabelMPK1NSKUP;
        public WideLabel LabelMPK2NSKUP;
        public WideLabel LabelMPK3NSKUP;
        public WideLabel LabelGrZdNSKUP;
        public WideLabel LabelSyZdarzNSKUP;
        public WideLabel LabelLiczFK;
        public WideLabel LabelNrDowFK;
        public WideLabel LabelZestawSKUP;
        public WideLabel LabelZestawNKUP;

    /// <summary>
    /// Holds the column values of the currently loaded record; `DataInitialize` fills it and the
    /// search lambdas read it. `InitializeData` replaces it when `dbInit` is true.
    /// </summary>
    public RalsaDex.TableRozKoszDodZd tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd();
    /// <summary>
    /// Field registry built from `parentTask` in `RegisterFields`; rebuilt on every
    /// `InitializeTable` call.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Maps screen positions (scroll values) to data-source row numbers; null until
    /// `InitializeData` creates it and again after `ResetData`.
    /// </summary>
    private DataFilter dataFilter;

    /// <summary>
    /// When true, the next `InitializeData` call recreates the table object and rebinds to the
    /// parent's data source, then clears the flag.
    /// </summary>
    public bool dbInit = true;

    [ParentProgram(false, false)]
    public Browse_RozKoszDodZd parentTask;

    private Panel DataPanel;
    private VScrollBar DataScroll;

    /// <summary>
    /// Data-source row whose values are currently in `tableRozKoszDodZd`; `TABLE_ROW_NOT_LOADED`
    /// means none, so the next `DataInitialize` call always reads.
    /// </summary>
    private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

    /// <summary>
    /// Fixed set of row controls reused while scrolling; row i shows filter position
    /// `dataScrollPosition + i`.
    /// </summary>
    private Browse_RozKoszDodZdTableRow[] Rows;
    /// <summary>
    /// The row control at the scroll bar's position, set by `SetupRowsPosition`.
    /// </summary>
    public Browse_RozKoszDodZdTableRow SelectedRow;

    public KMPRuntime.Flow.TableHandler tableHandler;

    /// <summary>
    /// Filter position shown in the top row; it changes only when the selected position leaves the
    /// visible window.
    /// </summary>
    private int dataScrollPosition;

    /// <summary>
    /// Taken from `parentTask` in `InitializeData`; `DataInitialize` returns false while it is
    /// null.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableRozKoszDodZd;

    /// <summary>
    /// `InitializeComponent` must run first because the row loop below adds controls to
    /// `DataPanel`, which it creates.
    /// </summary>
    public Browse_RozKoszDodZdTable()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      
      // Prevent subsequent code execution in Visual Studio design time.
      if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) 
      {
        // At design time no rows are built, so later loops over `Rows` do nothing.
        this.Rows = new Browse_RozKoszDodZdTableRow[0];
        return;
       
      }
      this.SuspendLayout();
      // Fourteen rows at 20 pixels each reach y=280 for the last row's top edge at 260 inside the
      // 272-pixel panel.
      Rows = new Browse_RozKoszDodZdTableRow[14];

      for (int i = 0; i < Rows.Length; i++) 
      {
        this.Rows[i] = new Browse_RozKoszDodZdTableRow();
    
        this.Rows[i].Table = this;
        this.Rows[i].RowNumber = i;
        this.Rows[i].Location = new Point(0, i * 20);
        // Only the first row starts visible; row controls handle their own display once
        // `InitializeData` is called on them.
        this.Rows[i].Visible = (i == 0);
        this.DataPanel.Controls.Add(this.Rows[i]);
      }
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Empty virtual hook called before data is reloaded and on termination; subclasses may detach
    /// per-field update handlers here.
    /// </summary>
    public virtual void UnregisterUpdateHandlers()
    {
    
    }

    /// <summary>
    /// Registers every column of `tableRozKoszDodZd` with a new `FieldStack` for the parent task;
    /// it must run after `InitializeData`, which may replace the table object.
    /// </summary>
    private void RegisterFields()
    {
      // Without a parent there is nothing to register against, and `reflect` keeps its previous
      // value.
      if (parentTask == null) {return;}

      reflect = new FieldStack (parentTask, false);
      
        tableRozKoszDodZd.RegisterRok(reflect);
        tableRozKoszDodZd.RegisterMiesiac(reflect);
        tableRozKoszDodZd.RegisterKRST(reflect);
        tableRozKoszDodZd.RegisterNrInw(reflect);
        tableRozKoszDodZd.RegisterNrKol(reflect);
        tableRozKoszDodZd.RegisterSyZak(reflect);
        tableRozKoszDodZd.RegisterSyStan(reflect);
        tableRozKoszDodZd.RegisterAmBil(reflect);
        tableRozKoszDodZd.RegisterAmPod(reflect);
        tableRozKoszDodZd.RegisterAmNKUP(reflect);
        tableRozKoszDodZd.RegisterFKAmPod(reflect);
        tableRozKoszDodZd.RegisterFKAmNKUP(reflect);
        tableRozKoszDodZd.RegisterKOPFKAmPod(reflect);
        tableRozKoszDodZd.RegisterKOPFKAmNKUP(reflect);
        tableRozKoszDodZd.RegisterWEdycji(reflect);
        tableRozKoszDodZd.RegisterKontoMPKSKUP(reflect);
        tableRozKoszDodZd.RegisterGrZdSKUP(reflect);
        tableRozKoszDodZd.RegisterSyZdarzSKUP(reflect);
        tableRozKoszDodZd.RegisterKontoMPKNSKUP(reflect);
        tableRozKoszDodZd.RegisterGrZdNSKUP(reflect);
        tableRozKoszDodZd.RegisterSyZdarzNSKUP(reflect);
        tableRozKoszDodZd.RegisterLiczFK(reflect);
        tableRozKoszDodZd.RegisterNrDowFK(reflect);
        tableRozKoszDodZd.RegisterZestawSKUP(reflect);
        tableRozKoszDodZd.RegisterZestawNKUP(reflect);
}

    /// <summary>
    /// Loads filter-independent data-source row `RowNumber` into `tableRozKoszDodZd` and returns
    /// false if it cannot. Passed to `TableHandler` as its data callback.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
      // Cache hit: the requested row is already loaded, so nothing is re-read.
      if (RowNumber == TableDataRow) {return true;}

      // Marked unloaded before reading, so a failed read below leaves no stale cache and the next
      // call retries.
      TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
      UnregisterUpdateHandlers();

      // In create mode, row 0 is a new record, so the else branch fills defaults instead of
      // reading the data source.
      if (!((parentTask.executionControl.IsCreateMode) && (RowNumber == 0)))
      {

        tableRozKoszDodZd.ResetIdentity();

        if (DataSourcetableRozKoszDodZd == null) {return false;} 
        // A missing row returns false with `TableDataRow` still unloaded.
        if (DataSourcetableRozKoszDodZd.HasRow(RowNumber) == false) {return false;}
        DataRowView DataSourcetableRozKoszDodZdRow = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
      
        // Identity is read first, then each column in the same order as registration.
        tableRozKoszDodZd.ReadIdentity(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadRok(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadMiesiac(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadKRST(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadNrInw(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadNrKol(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadSyZak(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadSyStan(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadAmBil(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadAmPod(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadAmNKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadFKAmPod(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadFKAmNKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadKOPFKAmPod(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadKOPFKAmNKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadWEdycji(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadKontoMPKSKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadGrZdSKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadSyZdarzSKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadKontoMPKNSKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadGrZdNSKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadSyZdarzNSKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadLiczFK(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadNrDowFK(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadZestawSKUP(DataSourcetableRozKoszDodZdRow);
        tableRozKoszDodZd.ReadZestawNKUP(DataSourcetableRozKoszDodZdRow);
	  }
      else
      {
        // Defaults for a new record: zero for numbers, empty strings for text, false for the flag.
        tableRozKoszDodZd.ResetIdentity();
		
        tableRozKoszDodZd.Rok.Rok = 0;

        tableRozKoszDodZd.Miesiac.Miesiac = 0;

        tableRozKoszDodZd.KRST.KRST = 0;

        tableRozKoszDodZd.NrInw.S_Indeks = "";

        tableRozKoszDodZd.NrKol.Numer = 0;

        tableRozKoszDodZd.SyZak.SY_zakladu_Z = 0;

        tableRozKoszDodZd.SyStan.Konto_anal_ = 0;

        tableRozKoszDodZd.AmBil.S_Kwota = 0;

        tableRozKoszDodZd.AmPod.S_Kwota = 0;

        tableRozKoszDodZd.AmNKUP.S_Kwota = 0;

        tableRozKoszDodZd.FKAmPod.S_Kwota = 0;

        tableRozKoszDodZd.FKAmNKUP.S_Kwota = 0;

        tableRozKoszDodZd.KOPFKAmPod.S_Kwota = 0;

        tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota = 0;

        tableRozKoszDodZd.WEdycji = false;

        tableRozKoszDodZd.KontoMPKSKUP = "";

        tableRozKoszDodZd.GrZdSKUP.Symb_GRZ = "";

        tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia = "";

        tableRozKoszDodZd.KontoMPKNSKUP = "";

        tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ = "";

        tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia = "";

        tableRozKoszDodZd.LiczFK = 0;

        tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1 = "";

        tableRozKoszDodZd.ZestawSKUP = 0;

        tableRozKoszDodZd.ZestawNKUP = 0;

      }
      // Reached only after a successful read or default fill, so the cache reflects real contents.
      TableDataRow = RowNumber;
      return true;
    }

    /// <summary>
    /// Binds to the parent's data source once per `dbInit` cycle and creates the filter sized to
    /// the source's row count.
    /// </summary>
    private void InitializeData()
    {
      if (parentTask == null) {return;}

      // Rebinding also invalidates the cached row, since the table object it referred to is
      // replaced.
      if (dbInit == true)
      {
         TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

        // Create database Table structures
        tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd();

        // Create Data Sources
        DataSourcetableRozKoszDodZd = null;

        DataSourcetableRozKoszDodZd = parentTask.DataSourcetableRozKoszDodZd;

        dbInit = false;
      }
      // The filter is kept across calls; only `ResetData` clears it so a fresh one is built with
      // the current row count.
      if (dataFilter == null) 
      {
        dataFilter = new DataFilter(DataSourcetableRozKoszDodZd.RowCount());
      }			
    }

    /// <summary>
    /// Returns false if the parent failed to load the selected row, otherwise whether the filter
    /// has any rows at all.
    /// </summary>
    public virtual bool FetchData()
    {
      if ((SetupRowsPosition() == false)) { return false;}
      return (dataFilter.IndexSize() > 0);
    }

    /// <summary>
    /// Always accepts; passed to `TableHandler` as the range callback.
    /// </summary>
    private bool Range()
    { 
      return true;
    }

    /// <summary>
    /// Always accepts; passed to `TableHandler` as the locate callback.
    /// </summary>
    private bool Locate()
    {
      return true;
    }

    /// <summary>
    /// Wheel scrolling moves one row at a time: a negative `Delta` moves down one row, any other
    /// value moves up one.
    /// </summary>
    private void Browse_RozKoszDodZdTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      // Ignored while another wheel step is in progress or keys are disabled.
      if ((parentTask.executionControl == null) || (parentTask.executionControl.TableWheelLock) ||(parentTask.executionControl.DisableKeys)) {return;}

      // The lock is held across `ChangeRow`, so wheel events raised during row loading are
      // dropped.
      parentTask.executionControl.TableWheelLock = true;


      ChangeRow((e.Delta < 0) ? 1 : -1);

      parentTask.executionControl.TableWheelLock = false;
    }
    /// <summary>
    /// Sets up the grid in a fixed order: bind data, register fields against the possibly new table
    /// object, attach search values, then let `TableHandler` position the view. Returns true when
    /// no filter exists.
    /// </summary>
    public virtual bool InitializeTable(bool findRow)
    {  
      InitializeData();
      RegisterFields();
      UnregisterUpdateHandlers();
      RegisterSearchableControls();
      bool rowFound = true;

      if (dataFilter != null) 
      {
        // `TableHandler` receives the scroll bar, filter, data source, the row count and the
        // current top position, and calls back into `Range`, `Locate`, `SetupRowsPosition`,
        // `DataInitialize` and `InitializeRow`.
        this.tableHandler = new KMPRuntime.Flow.TableHandler(
          parentTask.executionControl,
          this.DataScroll,
          dataFilter,
          DataSourcetableRozKoszDodZd,
          new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Range),
          new KMPRuntime.Flow.TableHandler.BoolDelegate(this.Locate),
          new KMPRuntime.Flow.TableHandler.BoolDelegate(this.SetupRowsPosition),
          new KMPRuntime.Flow.TableHandler.BoolDelegateInt(this.DataInitialize),
          new KMPRuntime.Flow.TableHandler.DelegateIntInt(this.InitializeRow),
          this.Rows.Length,
          this.dataScrollPosition);
      
        rowFound = this.tableHandler.InitializeView(findRow);
        // The handler may scroll during `InitializeView`, so its top position is copied back.
        this.dataScrollPosition = this.tableHandler.dataScrollPosition;
      }
      return rowFound;
    }
    public virtual void TerminateTable()
    {
      UnregisterUpdateHandlers();
    }
    /// <summary>
    /// `row` is a visible row index (0 to 13) and `data` the row number it should display.
    /// </summary>
    public virtual void InitializeRow(int row, int data)
    {  
      this.Rows[row].InitializeData(data);
    }

    /// <summary>
    /// Rebinds if needed, then repositions; a failed record load ends the parent task.
    /// </summary>
    private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {
      InitializeData();
      if ((SetupRowsPosition() == false)  && (parentTask != null)) {parentTask.Terminate();}
    }

    /// <summary>
    /// Selects visible row `row` by setting the scroll bar to its absolute position, e.g. top
    /// position 5 and row 2 give 7. Positions beyond the filter's size and the current position are
    /// ignored.
    /// </summary>
    public virtual void TaskRecordInitialize(int row)
    {
      if (row + dataScrollPosition < dataFilter.IndexSize()) 
      {
        if ((row + dataScrollPosition) != this.DataScroll.Value)
        {
          this.DataScroll.Value = row + dataScrollPosition;
          if ((SetupRowsPosition() == false) && (parentTask != null)) {parentTask.Terminate();}
        }
      }
    }

    /// <summary>
    /// Slides the visible window to contain `DataScroll.Value`, marks the selected row, loads that
    /// record through the parent and refreshes row controls. Returns false only if `RowLoadData`
    /// fails.
    /// </summary>
    private bool SetupRowsPosition()
    {

      // Without a filter there is nothing to show, which counts as success.
      if (dataFilter == null) {return true;}

      bool okRead = true;

      int prevDataScrollPosition = this.dataScrollPosition;

      // Moving above the window makes the selected position the new top row.
      if (this.DataScroll.Value < this.dataScrollPosition)
      {
        this.dataScrollPosition = this.DataScroll.Value;
      }

      // Moving below the window puts the selected position in the bottom row: with 14 rows, top 0
      // and value 14, the top becomes 14 - 14 + 1 = 1 and row 13 is selected.
      if (this.DataScroll.Value >= (this.dataScrollPosition + this.Rows.Length))
      {
        this.dataScrollPosition = this.DataScroll.Value - this.Rows.Length;
        this.dataScrollPosition ++;
      }

      for (int i = 0; i < this.Rows.Length; i++)
      {
        if ((i + this.dataScrollPosition) == this.DataScroll.Value)
        {
          this.Rows[i].SelectRow(true);
          this.SelectedRow = this.Rows[i];                  
        }
        else
        {
          this.Rows[i].SelectRow(false);
        } 
      }

      // The parent loads the record only when its task is active, a position is selected and that
      // position maps to a row other than the one already current.
      if ((    (parentTask != null) 
	        && (parentTask.executionControl.IsActive) 
		    && (this.DataScroll.Value >= 0))
	     && (parentTask.executionControl.CurrentDataRow != dataFilter.Index(this.DataScroll.Value)))
      {
        // A pending row search is cancelled so it does not act on the newly selected record.
        if (this.tableHandler != null) {this.tableHandler.CancelRowFind();}
		
        okRead = parentTask.RowLoadData(dataFilter.Index(this.DataScroll.Value));
      }

      // Unchanged window: only the selected row is redrawn, and rows at positions the filter maps
      // to -1 are cleared; a moved window redraws every row.
      if (prevDataScrollPosition == this.dataScrollPosition)
      {
        Rows[this.DataScroll.Value - this.dataScrollPosition].InitializeData(dataFilter.Index(this.DataScroll.Value));

        for (int i = 0; i < this.Rows.Length; i++)
        {          
          if (dataFilter.Index((i + this.dataScrollPosition)) == -1)
          {
            Rows[i].InitializeData(-1);
          }
        }
      }
      else
      {
        for (int i = 0; i < this.Rows.Length; i++)
        {
          this.Rows[i].InitializeData(dataFilter.Index((i + this.dataScrollPosition)));
        }
      }
      return okRead;
    }

    /// <summary>
    /// Moves the selection by `delta` positions using `Common.TableRowChange` on the current value
    /// and `Maximum`, and repositions only if the resulting value differs.
    /// </summary>
    private void ChangeRow(int delta)
    {
      if (Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum) != this.DataScroll.Value)
      {
        this.DataScroll.Value = Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum);
        if ((SetupRowsPosition() == false) && (parentTask != null)) { parentTask.Terminate();}    
      }
    }
    /// <summary>
    /// Down one row.
    /// </summary>
    public virtual void NextRow()
    {
      ChangeRow(1);
    }

    public virtual void PreviousRow()
    {
      ChangeRow(-1);    
    }
    /// <summary>
    /// Pages down by the visible row count, 14.
    /// </summary>
    public virtual void NextScreen()
    {
      ChangeRow(this.Rows.Length);    
    }
    public virtual void PreviousScreen()
    {
      ChangeRow(-this.Rows.Length);   
    }
    /// <summary>
    /// A delta of `Maximum - Value` targets the last position, e.g. value 3 and maximum 10 give +7.
    /// </summary>
    public virtual void LastRow()
    {
      ChangeRow(this.DataScroll.Maximum - this.DataScroll.Value);
    }    
    /// <summary>
    /// A delta of `-Value` targets position 0.
    /// </summary>
    public virtual void FirstRow()
    {
      ChangeRow(-this.DataScroll.Value); 
    }

    /// <summary>
    /// Empty virtual hook run at the start of `ResetData`.
    /// </summary>
    public virtual void LoadData()
    {
    }
    /// <summary>
    /// Discards the filter and requests rebinding, so the next `InitializeData` starts from the
    /// parent's current data source.
    /// </summary>
    public virtual void ResetData()
    {
      LoadData();
      dataFilter = null;
      dbInit = true;
    }
    /// <summary>
    /// Rebuilds the view from scratch; resetting the parent's current row to -1 makes
    /// `SetupRowsPosition` reload the selected record whenever the filter maps the selected
    /// position to a real row. Returns whether any rows remain.
    /// </summary>
    public virtual bool ViewRefresh()
    {
      ResetData();
      InitializeTable(false);
      parentTask.executionControl.CurrentDataRow = -1;
      SetupRowsPosition();
      return (dataFilter.IndexSize() > 0);
    }

    /// <summary>
    /// Replaces the parent's search list with one reader per column; each lambda reads
    /// `tableRozKoszDodZd` when the search runs, so it sees the record loaded at that moment.
    /// </summary>
    private void RegisterSearchableControls()
    {
      if (parentTask == null) {return;}

      parentTask.executionControl.ClearSearchableValues();

      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.Rok.Rok_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.Miesiac.Miesiac_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.KRST.KRST_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.NrInw.S_Indeks;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.NrKol.Numer_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.SyZak.SY_zakladu_Z_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.SyStan.Konto_anal__String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.AmBil.S_Kwota_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.AmPod.S_Kwota_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.AmNKUP.S_Kwota_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.FKAmPod.S_Kwota_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.FKAmNKUP.S_Kwota_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.KOPFKAmPod.S_Kwota_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.WEdycji_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.KontoMPKSKUP;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.GrZdSKUP.Symb_GRZ;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.KontoMPKNSKUP;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.LiczFK_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.ZestawSKUP_String;}));
      parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(
         () => {return tableRozKoszDodZd.ZestawNKUP_String;}));
    }
    /// <summary>
    /// Builds the header separators and captions, places `DataPanel` under the 18-pixel header with
    /// the scroll bar docked right inside it, and wires the scroll and mouse-wheel handlers. The
    /// scroll bar starts at range 0 to 1 with a large change of 1.
    /// </summary>
    private void InitializeComponent()
    {
            this.LabelZestawNKUP = new WideLabel();
            this.LabelZestawSKUP = new WideLabel();
            this.LabelNrDowFK = new WideLabel();
            this.LabelLiczFK = new WideLabel();
            this.LabelSyZdarzNSKUP = new WideLabel();
            this.LabelGrZdNSKUP = new WideLabel();
            this.LabelMPK3NSKUP = new WideLabel();
            this.LabelMPK2NSKUP = new WideLabel();
            this.LabelMPK1NSKUP = new WideLabel();
            this.LabelSyZdarzSKUP = new WideLabel();
            this.LabelGrZdSKUP = new WideLabel();
            this.LabelMPK3SKUP = new WideLabel();
            this.LabelMPK2SKUP = new WideLabel();
            this.LabelMPK1SKUP = new WideLabel();
            this.LabelWEdycji = new WideLabel();
            this.LabelKOPFKAmNKUP = new WideLabel();
            this.LabelKOPFKAmPod = new WideLabel();
            this.LabelFKAmNKUP = new WideLabel();
            this.LabelFKAmPod = new WideLabel();
            this.LabelAmNKUP = new WideLabel();
            this.LabelAmPod = new WideLabel();
            this.LabelAmBil = new WideLabel();
            this.LabelSyStan = new WideLabel();
            this.LabelSyZak = new WideLabel();
            this.LabelNrKol = new WideLabel();
            this.LabelNrInw = new WideLabel();
            this.LabelKRST = new WideLabel();
            this.LabelMiesiac = new WideLabel();
            this.LabelRok = new WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();

            //borderLabel55
            this.borderLabel55 = new System.Windows.Forms.Label();
            this.borderLabel55.Name = "borderLabel55";
            this.borderLabel55.AutoSize = false;
            this.borderLabel55.Text = "";
            this.borderLabel55.Location = new System.Drawing.Point(0, 0);
            this.borderLabel55.Size = new System.Drawing.Size(2, 18);
            this.borderLabel55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel55);
            //borderLabel56
            this.borderLabel56 = new System.Windows.Forms.Label();
            this.borderLabel56.Name = "borderLabel56";
            this.borderLabel56.AutoSize = false;
            this.borderLabel56.Text = "";
            this.borderLabel56.Location = new System.Drawing.Point(42, 0);
            this.borderLabel56.Size = new System.Drawing.Size(2, 18);
            this.borderLabel56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel56);
            //borderLabel57
            this.borderLabel57 = new System.Windows.Forms.Label();
            this.borderLabel57.Name = "borderLabel57";
            this.borderLabel57.AutoSize = false;
            this.borderLabel57.Text = "";
            this.borderLabel57.Location = new System.Drawing.Point(94, 0);
            this.borderLabel57.Size = new System.Drawing.Size(2, 18);
            this.borderLabel57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel57);
            //borderLabel58
            this.borderLabel58 = new System.Windows.Forms.Label();
            this.borderLabel58.Name = "borderLabel58";
            this.borderLabel58.AutoSize = false;
            this.borderLabel58.Text = "";
            this.borderLabel58.Location = new System.Drawing.Point(138, 0);
            this.borderLabel58.Size = new System.Drawing.Size(2, 18);
            this.borderLabel58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel58);
            //borderLabel59
            this.borderLabel59 = new System.Windows.Forms.Label();
            this.borderLabel59.Name = "borderLabel59";
            this.borderLabel59.AutoSize = false;
            this.borderLabel59.Text = "";
            this.borderLabel59.Location = new System.Drawing.Point(232, 0);
            this.borderLabel59.Size = new System.Drawing.Size(2, 18);
            this.borderLabel59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel59);
            //borderLabel60
            this.borderLabel60 = new System.Windows.Forms.Label();
            this.borderLabel60.Name = "borderLabel60";
            this.borderLabel60.AutoSize = false;
            this.borderLabel60.Text = "";
            this.borderLabel60.Location = new System.Drawing.Point(274, 0);
            this.borderLabel60.Size = new System.Drawing.Size(2, 18);
            this.borderLabel60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel60);
            //borderLabel61
            this.borderLabel61 = new System.Windows.Forms.Label();
            this.borderLabel61.Name = "borderLabel61";
            this.borderLabel61.AutoSize = false;
            this.borderLabel61.Text = "";
            this.borderLabel61.Location = new System.Drawing.Point(320, 0);
            this.borderLabel61.Size = new System.Drawing.Size(2, 18);
            this.borderLabel61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel61);
            //borderLabel62
            this.borderLabel62 = new System.Windows.Forms.Label();
            this.borderLabel62.Name = "borderLabel62";
            this.borderLabel62.AutoSize = false;
            this.borderLabel62.Text = "";
            this.borderLabel62.Location = new System.Drawing.Point(384, 0);
            this.borderLabel62.Size = new System.Drawing.Size(2, 18);
            this.borderLabel62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel62);
            //borderLabel63
            this.borderLabel63 = new System.Windows.Forms.Label();
            this.borderLabel63.Name = "borderLabel63";
            this.borderLabel63.AutoSize = false;
            this.borderLabel63.Text = "";
            this.borderLabel63.Location = new System.Drawing.Point(488, 0);
            this.borderLabel63.Size = new System.Drawing.Size(2, 18);
            this.borderLabel63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel63);
            //borderLabel64
            this.borderLabel64 = new System.Windows.Forms.Label();
            this.borderLabel64.Name = "borderLabel64";
            this.borderLabel64.AutoSize = false;
            this.borderLabel64.Text = "";
            this.borderLabel64.Location = new System.Drawing.Point(591, 0);
            this.borderLabel64.Size = new System.Drawing.Size(2, 18);
            this.borderLabel64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel64);
            //borderLabel65
            this.borderLabel65 = new System.Windows.Forms.Label();
            this.borderLabel65.Name = "borderLabel65";
            this.borderLabel65.AutoSize = false;
            this.borderLabel65.Text = "";
            this.borderLabel65.Location = new System.Drawing.Point(695, 0);
            this.borderLabel65.Size = new System.Drawing.Size(2, 18);
            this.borderLabel65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel65);
            //borderLabel66
            this.borderLabel66 = new System.Windows.Forms.Label();
            this.borderLabel66.Name = "borderLabel66";
            this.borderLabel66.AutoSize = false;
            this.borderLabel66.Text = "";
            this.borderLabel66.Location = new System.Drawing.Point(799, 0);
            this.borderLabel66.Size = new System.Drawing.Size(2, 18);
            this.borderLabel66.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel66);
            //borderLabel67
            this.borderLabel67 = new System.Windows.Forms.Label();
            this.borderLabel67.Name = "borderLabel67";
            this.borderLabel67.AutoSize = false;
            this.borderLabel67.Text = "";
            this.borderLabel67.Location = new System.Drawing.Point(902, 0);
            this.borderLabel67.Size = new System.Drawing.Size(2, 18);
            this.borderLabel67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel67);
            //borderLabel68
            this.borderLabel68 = new System.Windows.Forms.Label();
            this.borderLabel68.Name = "borderLabel68";
            this.borderLabel68.AutoSize = false;
            this.borderLabel68.Text = "";
            this.borderLabel68.Location = new System.Drawing.Point(1006, 0);
            this.borderLabel68.Size = new System.Drawing.Size(2, 18);
            this.borderLabel68.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel68);
            //borderLabel69
            this.borderLabel69 = new System.Windows.Forms.Label();
            this.borderLabel69.Name = "borderLabel69";
            this.borderLabel69.AutoSize = false;
            this.borderLabel69.Text = "";
            this.borderLabel69.Location = new System.Drawing.Point(1110, 0);
            this.borderLabel69.Size = new System.Drawing.Size(2, 18);
            this.borderLabel69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel69);
            //borderLabel70
            this.borderLabel70 = new System.Windows.Forms.Label();
            this.borderLabel70.Name = "borderLabel70";
            this.borderLabel70.AutoSize = false;
            this.borderLabel70.Text = "";
            this.borderLabel70.Location = new System.Drawing.Point(1164, 0);
            this.borderLabel70.Size = new System.Drawing.Size(2, 18);
            this.borderLabel70.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel70);
            //borderLabel71
            this.borderLabel71 = new System.Windows.Forms.Label();
            this.borderLabel71.Name = "borderLabel71";
            this.borderLabel71.AutoSize = false;
            this.borderLabel71.Text = "";
            this.borderLabel71.Location = new System.Drawing.Point(1236, 0);
            this.borderLabel71.Size = new System.Drawing.Size(2, 18);
            this.borderLabel71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel71);
            //borderLabel72
            this.borderLabel72 = new System.Windows.Forms.Label();
            this.borderLabel72.Name = "borderLabel72";
            this.borderLabel72.AutoSize = false;
            this.borderLabel72.Text = "";
            this.borderLabel72.Location = new System.Drawing.Point(1309, 0);
            this.borderLabel72.Size = new System.Drawing.Size(2, 18);
            this.borderLabel72.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel72);
            //borderLabel73
            this.borderLabel73 = new System.Windows.Forms.Label();
            this.borderLabel73.Name = "borderLabel73";
            this.borderLabel73.AutoSize = false;
            this.borderLabel73.Text = "";
            this.borderLabel73.Location = new System.Drawing.Point(1381, 0);
            this.borderLabel73.Size = new System.Drawing.Size(2, 18);
            this.borderLabel73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel73);
            //borderLabel74
            this.borderLabel74 = new System.Windows.Forms.Label();
            this.borderLabel74.Name = "borderLabel74";
            this.borderLabel74.AutoSize = false;
            this.borderLabel74.Text = "";
            this.borderLabel74.Location = new System.Drawing.Point(1449, 0);
            this.borderLabel74.Size = new System.Drawing.Size(2, 18);
            this.borderLabel74.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel74);
            //borderLabel75
            this.borderLabel75 = new System.Windows.Forms.Label();
            this.borderLabel75.Name = "borderLabel75";
            this.borderLabel75.AutoSize = false;
            this.borderLabel75.Text = "";
            this.borderLabel75.Location = new System.Drawing.Point(1584, 0);
            this.borderLabel75.Size = new System.Drawing.Size(2, 18);
            this.borderLabel75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel75);
            //borderLabel76
            this.borderLabel76 = new System.Windows.Forms.Label();
            this.borderLabel76.Name = "borderLabel76";
            this.borderLabel76.AutoSize = false;
            this.borderLabel76.Text = "";
            this.borderLabel76.Location = new System.Drawing.Point(1665, 0);
            this.borderLabel76.Size = new System.Drawing.Size(2, 18);
            this.borderLabel76.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel76);
            //borderLabel77
            this.borderLabel77 = new System.Windows.Forms.Label();
            this.borderLabel77.Name = "borderLabel77";
            this.borderLabel77.AutoSize = false;
            this.borderLabel77.Text = "";
            this.borderLabel77.Location = new System.Drawing.Point(1746, 0);
            this.borderLabel77.Size = new System.Drawing.Size(2, 18);
            this.borderLabel77.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel77);
            //borderLabel78
            this.borderLabel78 = new System.Windows.Forms.Label();
            this.borderLabel78.Name = "borderLabel78";
            this.borderLabel78.AutoSize = false;
            this.borderLabel78.Text = "";
            this.borderLabel78.Location = new System.Drawing.Point(1828, 0);
            this.borderLabel78.Size = new System.Drawing.Size(2, 18);
            this.borderLabel78.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel78);
            //borderLabel79
            this.borderLabel79 = new System.Windows.Forms.Label();
            this.borderLabel79.Name = "borderLabel79";
            this.borderLabel79.AutoSize = false;
            this.borderLabel79.Text = "";
            this.borderLabel79.Location = new System.Drawing.Point(1904, 0);
            this.borderLabel79.Size = new System.Drawing.Size(2, 18);
            this.borderLabel79.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel79);
            //borderLabel80
            this.borderLabel80 = new System.Windows.Forms.Label();
            this.borderLabel80.Name = "borderLabel80";
            this.borderLabel80.AutoSize = false;
            this.borderLabel80.Text = "";
            this.borderLabel80.Location = new System.Drawing.Point(2039, 0);
            this.borderLabel80.Size = new System.Drawing.Size(2, 18);
            this.borderLabel80.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel80);
            //borderLabel81
            this.borderLabel81 = new System.Windows.Forms.Label();
            this.borderLabel81.Name = "borderLabel81";
            this.borderLabel81.AutoSize = false;
            this.borderLabel81.Text = "";
            this.borderLabel81.Location = new System.Drawing.Point(2086, 0);
            this.borderLabel81.Size = new System.Drawing.Size(2, 18);
            this.borderLabel81.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel81);
            //borderLabel82
            this.borderLabel82 = new System.Windows.Forms.Label();
            this.borderLabel82.Name = "borderLabel82";
            this.borderLabel82.AutoSize = false;
            this.borderLabel82.Text = "";
            this.borderLabel82.Location = new System.Drawing.Point(2206, 0);
            this.borderLabel82.Size = new System.Drawing.Size(2, 18);
            this.borderLabel82.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel82);
            //borderLabel83
            this.borderLabel83 = new System.Windows.Forms.Label();
            this.borderLabel83.Name = "borderLabel83";
            this.borderLabel83.AutoSize = false;
            this.borderLabel83.Text = "";
            this.borderLabel83.Location = new System.Drawing.Point(2291, 0);
            this.borderLabel83.Size = new System.Drawing.Size(2, 18);
            this.borderLabel83.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel83);
            // 
            // LabelZestawNKUP
            // 
            this.LabelZestawNKUP.AllowBreak = true;
            this.LabelZestawNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZestawNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZestawNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZestawNKUP.Location = new System.Drawing.Point(2296, 3);
            this.LabelZestawNKUP.Name = "LabelZestawNKUP";
            this.LabelZestawNKUP.Size = new System.Drawing.Size(70, 13);
            this.LabelZestawNKUP.TabIndex = 0;
            this.LabelZestawNKUP.TabStop = false;
            this.LabelZestawNKUP.Text = "ZestawNKUP";
            // 
            // LabelZestawSKUP
            // 
            this.LabelZestawSKUP.AllowBreak = true;
            this.LabelZestawSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZestawSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZestawSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZestawSKUP.Location = new System.Drawing.Point(2211, 3);
            this.LabelZestawSKUP.Name = "LabelZestawSKUP";
            this.LabelZestawSKUP.Size = new System.Drawing.Size(69, 13);
            this.LabelZestawSKUP.TabIndex = 0;
            this.LabelZestawSKUP.TabStop = false;
            this.LabelZestawSKUP.Text = "ZestawSKUP";
            // 
            // LabelNrDowFK
            // 
            this.LabelNrDowFK.AllowBreak = true;
            this.LabelNrDowFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrDowFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrDowFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrDowFK.Location = new System.Drawing.Point(2091, 3);
            this.LabelNrDowFK.Name = "LabelNrDowFK";
            this.LabelNrDowFK.Size = new System.Drawing.Size(51, 13);
            this.LabelNrDowFK.TabIndex = 0;
            this.LabelNrDowFK.TabStop = false;
            this.LabelNrDowFK.Text = "NrDowFK";
            // 
            // LabelLiczFK
            // 
            this.LabelLiczFK.AllowBreak = true;
            this.LabelLiczFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelLiczFK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelLiczFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelLiczFK.Location = new System.Drawing.Point(2044, 3);
            this.LabelLiczFK.Name = "LabelLiczFK";
            this.LabelLiczFK.Size = new System.Drawing.Size(38, 13);
            this.LabelLiczFK.TabIndex = 0;
            this.LabelLiczFK.TabStop = false;
            this.LabelLiczFK.Text = "LiczFK";
            // 
            // LabelSyZdarzNSKUP
            // 
            this.LabelSyZdarzNSKUP.AllowBreak = true;
            this.LabelSyZdarzNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZdarzNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyZdarzNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZdarzNSKUP.Location = new System.Drawing.Point(1909, 3);
            this.LabelSyZdarzNSKUP.Name = "LabelSyZdarzNSKUP";
            this.LabelSyZdarzNSKUP.Size = new System.Drawing.Size(81, 13);
            this.LabelSyZdarzNSKUP.TabIndex = 0;
            this.LabelSyZdarzNSKUP.TabStop = false;
            this.LabelSyZdarzNSKUP.Text = "SyZdarzNSKUP";
            // 
            // LabelGrZdNSKUP
            // 
            this.LabelGrZdNSKUP.AllowBreak = true;
            this.LabelGrZdNSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrZdNSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrZdNSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrZdNSKUP.Location = new System.Drawing.Point(1832, 3);
            this.LabelGrZdNSKUP.Name = "LabelGrZdNSKUP";
            this.LabelGrZdNSKUP.Size = new System.Drawing.Size(66, 13);
            this.LabelGrZdNSKUP.TabIndex = 0;
            this.LabelGrZdNSKUP.TabStop = false;
            this.LabelGrZdNSKUP.Text = "GrZdNSKUP";
            // 
            // LabelMPK3NSKUP
            // 
            this.LabelMPK3NSKUP.AllowBreak = true;
            this.LabelMPK3NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK3NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK3NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK3NSKUP.Location = new System.Drawing.Point(1751, 3);
            this.LabelMPK3NSKUP.Name = "LabelMPK3NSKUP";
            this.LabelMPK3NSKUP.Size = new System.Drawing.Size(71, 13);
            this.LabelMPK3NSKUP.TabIndex = 0;
            this.LabelMPK3NSKUP.TabStop = false;
            this.LabelMPK3NSKUP.Text = "MPK3NSKUP";
            // 
            // LabelMPK2NSKUP
            // 
            this.LabelMPK2NSKUP.AllowBreak = true;
            this.LabelMPK2NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK2NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK2NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK2NSKUP.Location = new System.Drawing.Point(1670, 3);
            this.LabelMPK2NSKUP.Name = "LabelMPK2NSKUP";
            this.LabelMPK2NSKUP.Size = new System.Drawing.Size(71, 13);
            this.LabelMPK2NSKUP.TabIndex = 0;
            this.LabelMPK2NSKUP.TabStop = false;
            this.LabelMPK2NSKUP.Text = "MPK2NSKUP";
            // 
            // LabelMPK1NSKUP
            // 
            this.LabelMPK1NSKUP.AllowBreak = true;
            this.LabelMPK1NSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK1NSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK1NSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK1NSKUP.Location = new System.Drawing.Point(1589, 3);
            this.LabelMPK1NSKUP.Name = "LabelMPK1NSKUP";
            this.LabelMPK1NSKUP.Size = new System.Drawing.Size(71, 13);
            this.LabelMPK1NSKUP.TabIndex = 0;
            this.LabelMPK1NSKUP.TabStop = false;
            this.LabelMPK1NSKUP.Text = "MPK1NSKUP";
            // 
            // LabelSyZdarzSKUP
            // 
            this.LabelSyZdarzSKUP.AllowBreak = true;
            this.LabelSyZdarzSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZdarzSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyZdarzSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZdarzSKUP.Location = new System.Drawing.Point(1454, 3);
            this.LabelSyZdarzSKUP.Name = "LabelSyZdarzSKUP";
            this.LabelSyZdarzSKUP.Size = new System.Drawing.Size(72, 13);
            this.LabelSyZdarzSKUP.TabIndex = 0;
            this.LabelSyZdarzSKUP.TabStop = false;
            this.LabelSyZdarzSKUP.Text = "SyZdarzSKUP";
            // 
            // LabelGrZdSKUP
            // 
            this.LabelGrZdSKUP.AllowBreak = true;
            this.LabelGrZdSKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrZdSKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGrZdSKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGrZdSKUP.Location = new System.Drawing.Point(1386, 3);
            this.LabelGrZdSKUP.Name = "LabelGrZdSKUP";
            this.LabelGrZdSKUP.Size = new System.Drawing.Size(58, 13);
            this.LabelGrZdSKUP.TabIndex = 0;
            this.LabelGrZdSKUP.TabStop = false;
            this.LabelGrZdSKUP.Text = "GrZdSKUP";
            // 
            // LabelMPK3SKUP
            // 
            this.LabelMPK3SKUP.AllowBreak = true;
            this.LabelMPK3SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK3SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK3SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK3SKUP.Location = new System.Drawing.Point(1314, 3);
            this.LabelMPK3SKUP.Name = "LabelMPK3SKUP";
            this.LabelMPK3SKUP.Size = new System.Drawing.Size(62, 13);
            this.LabelMPK3SKUP.TabIndex = 0;
            this.LabelMPK3SKUP.TabStop = false;
            this.LabelMPK3SKUP.Text = "MPK3SKUP";
            // 
            // LabelMPK2SKUP
            // 
            this.LabelMPK2SKUP.AllowBreak = true;
            this.LabelMPK2SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK2SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK2SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK2SKUP.Location = new System.Drawing.Point(1241, 3);
            this.LabelMPK2SKUP.Name = "LabelMPK2SKUP";
            this.LabelMPK2SKUP.Size = new System.Drawing.Size(62, 13);
            this.LabelMPK2SKUP.TabIndex = 0;
            this.LabelMPK2SKUP.TabStop = false;
            this.LabelMPK2SKUP.Text = "MPK2SKUP";
            // 
            // LabelMPK1SKUP
            // 
            this.LabelMPK1SKUP.AllowBreak = true;
            this.LabelMPK1SKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK1SKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK1SKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK1SKUP.Location = new System.Drawing.Point(1169, 3);
            this.LabelMPK1SKUP.Name = "LabelMPK1SKUP";
            this.LabelMPK1SKUP.Size = new System.Drawing.Size(62, 13);
            this.LabelMPK1SKUP.TabIndex = 0;
            this.LabelMPK1SKUP.TabStop = false;
            this.LabelMPK1SKUP.Text = "MPK1SKUP";
            // 
            // LabelWEdycji
            // 
            this.LabelWEdycji.AllowBreak = true;
            this.LabelWEdycji.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWEdycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWEdycji.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWEdycji.Location = new System.Drawing.Point(1115, 3);
            this.LabelWEdycji.Name = "LabelWEdycji";
            this.LabelWEdycji.Size = new System.Drawing.Size(44, 13);
            this.LabelWEdycji.TabIndex = 0;
            this.LabelWEdycji.TabStop = false;
            this.LabelWEdycji.Text = "WEdycji";
            // 
            // LabelKOPFKAmNKUP
            // 
            this.LabelKOPFKAmNKUP.AllowBreak = true;
            this.LabelKOPFKAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKOPFKAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKOPFKAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKOPFKAmNKUP.Location = new System.Drawing.Point(1011, 3);
            this.LabelKOPFKAmNKUP.Name = "LabelKOPFKAmNKUP";
            this.LabelKOPFKAmNKUP.Size = new System.Drawing.Size(85, 13);
            this.LabelKOPFKAmNKUP.TabIndex = 0;
            this.LabelKOPFKAmNKUP.TabStop = false;
            this.LabelKOPFKAmNKUP.Text = "KOPFKAmNKUP";
            // 
            // LabelKOPFKAmPod
            // 
            this.LabelKOPFKAmPod.AllowBreak = true;
            this.LabelKOPFKAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKOPFKAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKOPFKAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKOPFKAmPod.Location = new System.Drawing.Point(908, 3);
            this.LabelKOPFKAmPod.Name = "LabelKOPFKAmPod";
            this.LabelKOPFKAmPod.Size = new System.Drawing.Size(74, 13);
            this.LabelKOPFKAmPod.TabIndex = 0;
            this.LabelKOPFKAmPod.TabStop = false;
            this.LabelKOPFKAmPod.Text = "KOPFKAmPod";
            // 
            // LabelFKAmNKUP
            // 
            this.LabelFKAmNKUP.AllowBreak = true;
            this.LabelFKAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFKAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFKAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFKAmNKUP.Location = new System.Drawing.Point(804, 3);
            this.LabelFKAmNKUP.Name = "LabelFKAmNKUP";
            this.LabelFKAmNKUP.Size = new System.Drawing.Size(62, 13);
            this.LabelFKAmNKUP.TabIndex = 0;
            this.LabelFKAmNKUP.TabStop = false;
            this.LabelFKAmNKUP.Text = "FKAmNKUP";
            // 
            // LabelFKAmPod
            // 
            this.LabelFKAmPod.AllowBreak = true;
            this.LabelFKAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelFKAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelFKAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelFKAmPod.Location = new System.Drawing.Point(700, 3);
            this.LabelFKAmPod.Name = "LabelFKAmPod";
            this.LabelFKAmPod.Size = new System.Drawing.Size(52, 13);
            this.LabelFKAmPod.TabIndex = 0;
            this.LabelFKAmPod.TabStop = false;
            this.LabelFKAmPod.Text = "FKAmPod";
            // 
            // LabelAmNKUP
            // 
            this.LabelAmNKUP.AllowBreak = true;
            this.LabelAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmNKUP.Location = new System.Drawing.Point(596, 3);
            this.LabelAmNKUP.Name = "LabelAmNKUP";
            this.LabelAmNKUP.Size = new System.Drawing.Size(50, 13);
            this.LabelAmNKUP.TabIndex = 0;
            this.LabelAmNKUP.TabStop = false;
            this.LabelAmNKUP.Text = "AmNKUP";
            // 
            // LabelAmPod
            // 
            this.LabelAmPod.AllowBreak = true;
            this.LabelAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod.Location = new System.Drawing.Point(492, 3);
            this.LabelAmPod.Name = "LabelAmPod";
            this.LabelAmPod.Size = new System.Drawing.Size(39, 13);
            this.LabelAmPod.TabIndex = 0;
            this.LabelAmPod.TabStop = false;
            this.LabelAmPod.Text = "AmPod";
            // 
            // LabelAmBil
            // 
            this.LabelAmBil.AllowBreak = true;
            this.LabelAmBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAmBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil.Location = new System.Drawing.Point(389, 3);
            this.LabelAmBil.Name = "LabelAmBil";
            this.LabelAmBil.Size = new System.Drawing.Size(31, 13);
            this.LabelAmBil.TabIndex = 0;
            this.LabelAmBil.TabStop = false;
            this.LabelAmBil.Text = "AmBil";
            // 
            // LabelSyStan
            // 
            this.LabelSyStan.AllowBreak = true;
            this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyStan.Location = new System.Drawing.Point(325, 3);
            this.LabelSyStan.Name = "LabelSyStan";
            this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
            this.LabelSyStan.TabIndex = 0;
            this.LabelSyStan.TabStop = false;
            this.LabelSyStan.Text = "SyStan";
            // 
            // LabelSyZak
            // 
            this.LabelSyZak.AllowBreak = true;
            this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSyZak.Location = new System.Drawing.Point(279, 3);
            this.LabelSyZak.Name = "LabelSyZak";
            this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
            this.LabelSyZak.TabIndex = 0;
            this.LabelSyZak.TabStop = false;
            this.LabelSyZak.Text = "SyZak";
            // 
            // LabelNrKol
            // 
            this.LabelNrKol.AllowBreak = true;
            this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrKol.Location = new System.Drawing.Point(238, 3);
            this.LabelNrKol.Name = "LabelNrKol";
            this.LabelNrKol.Size = new System.Drawing.Size(31, 13);
            this.LabelNrKol.TabIndex = 0;
            this.LabelNrKol.TabStop = false;
            this.LabelNrKol.Text = "NrKol";
            // 
            // LabelNrInw
            // 
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(142, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.TabStop = false;
            this.LabelNrInw.Text = "NrInw";
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(99, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            // 
            // LabelMiesiac
            // 
            this.LabelMiesiac.AllowBreak = true;
            this.LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMiesiac.Location = new System.Drawing.Point(48, 3);
            this.LabelMiesiac.Name = "LabelMiesiac";
            this.LabelMiesiac.Size = new System.Drawing.Size(41, 13);
            this.LabelMiesiac.TabIndex = 0;
            this.LabelMiesiac.TabStop = false;
            this.LabelMiesiac.Text = "Miesiac";
            // 
            // LabelRok
            // 
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point(5, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            // 
            // DataPanel
            // 
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(2394, 272);
            // 
            // DataScroll
            // 
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelMiesiac);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelNrKol);
            this.Controls.Add(this.LabelSyZak);
            this.Controls.Add(this.LabelSyStan);
            this.Controls.Add(this.LabelAmBil);
            this.Controls.Add(this.LabelAmPod);
            this.Controls.Add(this.LabelAmNKUP);
            this.Controls.Add(this.LabelFKAmPod);
            this.Controls.Add(this.LabelFKAmNKUP);
            this.Controls.Add(this.LabelKOPFKAmPod);
            this.Controls.Add(this.LabelKOPFKAmNKUP);
            this.Controls.Add(this.LabelWEdycji);
            this.Controls.Add(this.LabelMPK1SKUP);
            this.Controls.Add(this.LabelMPK2SKUP);
            this.Controls.Add(this.LabelMPK3SKUP);
            this.Controls.Add(this.LabelGrZdSKUP);
            this.Controls.Add(this.LabelSyZdarzSKUP);
            this.Controls.Add(this.LabelMPK1NSKUP);
            this.Controls.Add(this.LabelMPK2NSKUP);
            this.Controls.Add(this.LabelMPK3NSKUP);
            this.Controls.Add(this.LabelGrZdNSKUP);
            this.Controls.Add(this.LabelSyZdarzNSKUP);
            this.Controls.Add(this.LabelLiczFK);
            this.Controls.Add(this.LabelNrDowFK);
            this.Controls.Add(this.LabelZestawSKUP);
            this.Controls.Add(this.LabelZestawNKUP);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(2398, 294);
            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_RozKoszDodZdTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
      }
    }
}
