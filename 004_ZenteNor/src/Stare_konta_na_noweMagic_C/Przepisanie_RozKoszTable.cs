// The grid of Przepisanie_RozKosz (the old cost distribution of the year), which no file holds: written as
// Przepisanie_RozKoszTable is Przepisanie_RozKosz's, over the window's tables TableRozKosz and TableAMRozKosz.
namespace ZenteNor.Stare_konta_na_noweMagic_C {
  /// <summary>
  /// A Windows Forms user control that shows eight row controls as a sliding window over a filtered
  /// index of DataSourcetableRozKosz. DataScroll.Value holds the selected filter position and
  /// dataScrollPosition holds the first visible one. SetupRowsPosition keeps the two consistent and
  /// asks the parent task to load the selected record.
  /// </summary>
  public class Przepisanie_RozKoszTable : System.Windows.Forms.UserControl {

    /// <summary>
    /// Rebuilt by RegisterFields on every InitializeTable call, and every field of both models is
    /// registered on it.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;
    /// <summary>
    /// Null until InitializeData creates it, and set back to null by ResetData.
    /// TaskRecordInitialize, FetchData and ViewRefresh read it directly, so InitializeData must
    /// have run before them.
    /// </summary>
    private KMPRuntime.Database.DataFilter dataFilter;

    [KMPRuntime.Attribute.ParentProgram(false, false)]
    public Przepisanie_RozKosz parentTask;

    /// <summary>
    /// Replaced with a new instance by InitializeData whenever dbInit is set. Code that kept the
    /// earlier instance would go on reading that old object.
    /// </summary>
    public RalsaDex.TableRozKosz tableRozKosz = new RalsaDex.TableRozKosz();
    private System.Windows.Forms.Panel DataPanel;
    private System.Windows.Forms.VScrollBar DataScroll;
    /// <summary>
    /// Holds eight row controls at run time and none in the designer. Rows.Length is also the page
    /// size for scrolling and for the TableHandler.
    /// </summary>
    private Przepisanie_RozKoszTableRow[] Rows;
    /// <summary>
    /// Set by SetupRowsPosition to the row whose filter position equals DataScroll.Value. It stays
    /// null until that method first runs with a filter.
    /// </summary>
    public Przepisanie_RozKoszTableRow SelectedRow;

    /// <summary>
    /// Built again on each InitializeTable call, and only when a filter exists.
    /// </summary>
    public KMPRuntime.Flow.TableHandler tableHandler;
    /// <summary>
    /// The filter position shown in Rows[0], so visible row IxRow shows filter position IxRow +
    /// dataScrollPosition.
    /// </summary>
    private int dataScrollPosition;
    /// <summary>
    /// Bound to the parent task's source by InitializeData when dbInit is set.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableRozKosz;
    /// <summary>
    /// Reinitialised by DataInitialize on every load, in both modes, whenever it is not null.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource28tableAMRozKosz;
    /// <summary>
    /// Each border label is a 2-pixel Fixed3D line, 20 pixels high, that separates the header
    /// columns at x 0, 45, 91, 138 and 202.
    /// </summary>
    private System.Windows.Forms.Label borderLabel11;
    private System.Windows.Forms.Label borderLabel12;
    private System.Windows.Forms.Label borderLabel13;
    private System.Windows.Forms.Label borderLabel14;
    private System.Windows.Forms.Label borderLabel15;





    /// <summary>
    /// The column header labels. Their text and positions are set in InitializeComponent.
    /// </summary>
    public KMPRuntime.UI.WideLabel LabelRok;

    public KMPRuntime.UI.WideLabel LabelMiesiac;

    public KMPRuntime.UI.WideLabel LabelKRST;

    public KMPRuntime.UI.WideLabel LabelNrInw;

    public KMPRuntime.UI.WideLabel LabelNrKol;

    public KMPRuntime.UI.WideLabel LabelSyZak;

    public KMPRuntime.UI.WideLabel LabelSyStan;

    /// <summary>
    /// Its fields are registered like those of tableRozKosz. In both modes DataInitialize only
    /// clears them and never reads them from a row.
    /// </summary>
    public RalsaDex.TableAMRozKosz tableAMRozKoszLink28 = new RalsaDex.TableAMRozKosz();
    /// <summary>
    /// While true, the next InitializeData creates new models and rebinds the data source, then
    /// clears the flag. ResetData sets it again.
    /// </summary>
    public bool dbInit = true;

    public Przepisanie_RozKoszTable() {
      // InitializeComponent must run first, because it creates DataPanel, which the rows below are
      // added to.
      InitializeComponent();

      // In the designer no rows are built and initialisation stops here.
      if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) {
        Rows = new Przepisanie_RozKoszTableRow[0];

        return;
      }

      SuspendLayout();

      // Eight rows 23 pixels apart fill DataPanel's 184-pixel height exactly: 8 * 23 = 184.
      Rows = new Przepisanie_RozKoszTableRow[8];

      for (int IxRow = 0; IxRow < Rows.Length; IxRow++) {
        Rows[IxRow] = new Przepisanie_RozKoszTableRow();
        // Each row gets a back reference and its index, so it can refer to this table and to its
        // own slot.
        Rows[IxRow].Table = this;
        Rows[IxRow].RowNumber = IxRow;
        // The rows are stacked 23 pixels apart, and only the first one starts visible.
        Rows[IxRow].Location = new System.Drawing.Point(0, IxRow * 23);
        Rows[IxRow].Visible = IxRow == 0;

        DataPanel.Controls.Add(Rows[IxRow]);
      }

      // Layout is held while all rows are added and then performed once.
      ResumeLayout(false);
      PerformLayout();
    }

    /// <summary>
    /// Empty here. DataInitialize, InitializeTable and TerminateTable call it, so an override runs
    /// at each of those points.
    /// </summary>
    public virtual void UnregisterUpdateHandlers() {
    }

    /// <summary>
    /// Registers every field of both models on a new FieldStack. The main model has three-part MPK
    /// fields (MPK1, MPK2 and MPK3), while the linked model registers a single MPKSKUP and a single
    /// MPKNSKUP.
    /// </summary>
    private void RegisterFields() {
      if (this.parentTask == null) {
        return;
      }

      reflect = new KMPRuntime.Lang.FieldStack(this.parentTask, false);

      tableRozKosz.RegisterRok(reflect);
      tableRozKosz.RegisterMiesiac(reflect);
      tableRozKosz.RegisterKRST(reflect);
      tableRozKosz.RegisterNrInw(reflect);
      tableRozKosz.RegisterNrKol(reflect);
      tableRozKosz.RegisterSyZak(reflect);
      tableRozKosz.RegisterSyStan(reflect);
      tableRozKosz.RegisterAmBil(reflect);
      tableRozKosz.RegisterAmPod(reflect);
      tableRozKosz.RegisterAmNKUP(reflect);
      tableRozKosz.RegisterFKAmPod(reflect);
      tableRozKosz.RegisterFKAmNKUP(reflect);
      tableRozKosz.RegisterKOPFKAmPod(reflect);
      tableRozKosz.RegisterKOPFKAmNKUP(reflect);
      tableRozKosz.RegisterWEdycji(reflect);
      tableRozKosz.RegisterMPK1SKUP(reflect);
      tableRozKosz.RegisterMPK2SKUP(reflect);
      tableRozKosz.RegisterMPK3SKUP(reflect);
      tableRozKosz.RegisterGrZdSKUP(reflect);
      tableRozKosz.RegisterSyZdarzSKUP(reflect);
      tableRozKosz.RegisterMPK1NSKUP(reflect);
      tableRozKosz.RegisterMPK2NSKUP(reflect);
      tableRozKosz.RegisterMPK3NSKUP(reflect);
      tableRozKosz.RegisterGrZdNSKUP(reflect);
      tableRozKosz.RegisterSyZdarzNSKUP(reflect);
      tableRozKosz.RegisterLiczFK(reflect);
      tableRozKosz.RegisterNrDowFK(reflect);
      tableAMRozKoszLink28.RegisterRok(reflect);
      tableAMRozKoszLink28.RegisterMiesiac(reflect);
      tableAMRozKoszLink28.RegisterKRST(reflect);
      tableAMRozKoszLink28.RegisterNrInw(reflect);
      tableAMRozKoszLink28.RegisterNrKol(reflect);
      tableAMRozKoszLink28.RegisterSyZak(reflect);
      tableAMRozKoszLink28.RegisterSyStan(reflect);
      tableAMRozKoszLink28.RegisterAmBil(reflect);
      tableAMRozKoszLink28.RegisterAmPod(reflect);
      tableAMRozKoszLink28.RegisterAmNKUP(reflect);
      tableAMRozKoszLink28.RegisterFKAmPod(reflect);
      tableAMRozKoszLink28.RegisterFKAmNKUP(reflect);
      tableAMRozKoszLink28.RegisterKOPFKAmPod(reflect);
      tableAMRozKoszLink28.RegisterKOPFKAmNKUP(reflect);
      tableAMRozKoszLink28.RegisterWEdycji(reflect);
      tableAMRozKoszLink28.RegisterMPKSKUP(reflect);
      tableAMRozKoszLink28.RegisterGrZdSKUP(reflect);
      tableAMRozKoszLink28.RegisterSyZdarzSKUP(reflect);
      tableAMRozKoszLink28.RegisterMPKNSKUP(reflect);
      tableAMRozKoszLink28.RegisterGrZdNSKUP(reflect);
      tableAMRozKoszLink28.RegisterSyZdarzNSKUP(reflect);
      tableAMRozKoszLink28.RegisterLiczFK(reflect);
      tableAMRozKoszLink28.RegisterNrDowFK(reflect);
    }
    /// <summary>
    /// The row number whose data currently sits in the models, or TABLE_ROW_NOT_LOADED.
    /// DataInitialize uses it to skip repeated loads.
    /// </summary>
    private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
    /// <summary>
    /// The result is cached per row number, so asking again for the loaded row does no work. The
    /// cache is cleared before loading, so an early false return leaves no row marked as loaded.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber) {
      if (RowNumber == TableDataRow) {
        return true;
      }

      TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

      // Called before any model field changes.
      UnregisterUpdateHandlers();

      // Outside create mode the models are filled from the data source row. In create mode the
      // fields are reset to zero, empty or false, and no row is read.
      if (!this.parentTask.executionControl.IsCreateMode) {
        // Identity is reset on both models before any check, so an early false return still leaves
        // both identities reset.
        tableRozKosz.ResetIdentity();
        tableAMRozKoszLink28.ResetIdentity();

        // The source and the row are checked before reading. Either failure returns false while
        // TableDataRow is still marked as not loaded.
        if (DataSourcetableRozKosz == null) {
          return false;
        }

        if (!DataSourcetableRozKosz.HasRow(RowNumber)) {
          return false;
        }

        // The same row view feeds the identity and all 27 field reads, so they all come from one
        // record.
        System.Data.DataRowView row = DataSourcetableRozKosz.ReadRow(RowNumber);

        tableRozKosz.ReadIdentity(row);
        tableRozKosz.ReadRok(row);
        tableRozKosz.ReadMiesiac(row);
        tableRozKosz.ReadKRST(row);
        tableRozKosz.ReadNrInw(row);
        tableRozKosz.ReadNrKol(row);
        tableRozKosz.ReadSyZak(row);
        tableRozKosz.ReadSyStan(row);
        tableRozKosz.ReadAmBil(row);
        tableRozKosz.ReadAmPod(row);
        tableRozKosz.ReadAmNKUP(row);
        tableRozKosz.ReadFKAmPod(row);
        tableRozKosz.ReadFKAmNKUP(row);
        tableRozKosz.ReadKOPFKAmPod(row);
        tableRozKosz.ReadKOPFKAmNKUP(row);
        tableRozKosz.ReadWEdycji(row);
        tableRozKosz.ReadMPK1SKUP(row);
        tableRozKosz.ReadMPK2SKUP(row);
        tableRozKosz.ReadMPK3SKUP(row);
        tableRozKosz.ReadGrZdSKUP(row);
        tableRozKosz.ReadSyZdarzSKUP(row);
        tableRozKosz.ReadMPK1NSKUP(row);
        tableRozKosz.ReadMPK2NSKUP(row);
        tableRozKosz.ReadMPK3NSKUP(row);
        tableRozKosz.ReadGrZdNSKUP(row);
        tableRozKosz.ReadSyZdarzNSKUP(row);
        tableRozKosz.ReadLiczFK(row);
        tableRozKosz.ReadNrDowFK(row);

        // The linked source is reinitialised and its fields are cleared on every load, so values
        // from the previous row never carry over.
        if (DataSource28tableAMRozKosz != null) {
          DataSource28tableAMRozKosz.ReinitSource();
        }

        tableAMRozKoszLink28.Rok.Rok = 0;
        tableAMRozKoszLink28.Miesiac.Miesiac = 0;
        tableAMRozKoszLink28.KRST.KRST = 0;
        tableAMRozKoszLink28.NrInw.S_Indeks = "";
        tableAMRozKoszLink28.NrKol.Numer = 0;
        tableAMRozKoszLink28.SyZak.SY_zakladu_Z = 0;
        tableAMRozKoszLink28.SyStan.Konto_anal_ = 0;
        tableAMRozKoszLink28.AmBil.S_Kwota = 0;
        tableAMRozKoszLink28.AmPod.S_Kwota = 0;
        tableAMRozKoszLink28.AmNKUP.S_Kwota = 0;
        tableAMRozKoszLink28.FKAmPod.S_Kwota = 0;
        tableAMRozKoszLink28.FKAmNKUP.S_Kwota = 0;
        tableAMRozKoszLink28.KOPFKAmPod.S_Kwota = 0;
        tableAMRozKoszLink28.KOPFKAmNKUP.S_Kwota = 0;
        tableAMRozKoszLink28.WEdycji = false;
        tableAMRozKoszLink28.MPKSKUP = "";
        tableAMRozKoszLink28.GrZdSKUP.Symb_GRZ = "";
        tableAMRozKoszLink28.SyZdarzSKUP.SYMB_Zdarzenia = "";
        tableAMRozKoszLink28.MPKNSKUP = "";
        tableAMRozKoszLink28.GrZdNSKUP.Symb_GRZ = "";
        tableAMRozKoszLink28.SyZdarzNSKUP.SYMB_Zdarzenia = "";
        tableAMRozKoszLink28.LiczFK = 0;
        tableAMRozKoszLink28.NrDowFK.Nr_dokumentu_1 = "";
      }
      else {
        // Create mode resets identity exactly as the other branch does, then gives every field of
        // both models its zero, empty or false value.
        tableRozKosz.ResetIdentity();
        tableAMRozKoszLink28.ResetIdentity();

        tableRozKosz.Rok.Rok = 0;
        tableRozKosz.Miesiac.Miesiac = 0;
        tableRozKosz.KRST.KRST = 0;
        tableRozKosz.NrInw.S_Indeks = "";
        tableRozKosz.NrKol.Numer = 0;
        tableRozKosz.SyZak.SY_zakladu_Z = 0;
        tableRozKosz.SyStan.Konto_anal_ = 0;
        tableRozKosz.AmBil.S_Kwota = 0;
        tableRozKosz.AmPod.S_Kwota = 0;
        tableRozKosz.AmNKUP.S_Kwota = 0;
        tableRozKosz.FKAmPod.S_Kwota = 0;
        tableRozKosz.FKAmNKUP.S_Kwota = 0;
        tableRozKosz.KOPFKAmPod.S_Kwota = 0;
        tableRozKosz.KOPFKAmNKUP.S_Kwota = 0;
        tableRozKosz.WEdycji = false;
        // The main model's MPK parts are numbers with distinct member names, while the linked
        // model holds MPKSKUP and MPKNSKUP as strings.
        tableRozKosz.MPK1SKUP.Konto_synt_ = 0;
        tableRozKosz.MPK2SKUP.Konto_subs_ = 0;
        tableRozKosz.MPK3SKUP.Konto_anal_ = 0;
        tableRozKosz.GrZdSKUP.Symb_GRZ = "";
        tableRozKosz.SyZdarzSKUP.SYMB_Zdarzenia = "";
        tableRozKosz.MPK1NSKUP.Konto_synt_ = 0;
        tableRozKosz.MPK2NSKUP.Konto_subs_ = 0;
        tableRozKosz.MPK3NSKUP.Konto_anal_ = 0;
        tableRozKosz.GrZdNSKUP.Symb_GRZ = "";
        tableRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
        tableRozKosz.LiczFK = 0;
        tableRozKosz.NrDowFK.Nr_dokumentu_1 = "";

        if (DataSource28tableAMRozKosz != null) {
          DataSource28tableAMRozKosz.ReinitSource();
        }

        tableAMRozKoszLink28.Rok.Rok = 0;
        tableAMRozKoszLink28.Miesiac.Miesiac = 0;
        tableAMRozKoszLink28.KRST.KRST = 0;
        tableAMRozKoszLink28.NrInw.S_Indeks = "";
        tableAMRozKoszLink28.NrKol.Numer = 0;
        tableAMRozKoszLink28.SyZak.SY_zakladu_Z = 0;
        tableAMRozKoszLink28.SyStan.Konto_anal_ = 0;
        tableAMRozKoszLink28.AmBil.S_Kwota = 0;
        tableAMRozKoszLink28.AmPod.S_Kwota = 0;
        tableAMRozKoszLink28.AmNKUP.S_Kwota = 0;
        tableAMRozKoszLink28.FKAmPod.S_Kwota = 0;
        tableAMRozKoszLink28.FKAmNKUP.S_Kwota = 0;
        tableAMRozKoszLink28.KOPFKAmPod.S_Kwota = 0;
        tableAMRozKoszLink28.KOPFKAmNKUP.S_Kwota = 0;
        tableAMRozKoszLink28.WEdycji = false;
        tableAMRozKoszLink28.MPKSKUP = "";
        tableAMRozKoszLink28.GrZdSKUP.Symb_GRZ = "";
        tableAMRozKoszLink28.SyZdarzSKUP.SYMB_Zdarzenia = "";
        tableAMRozKoszLink28.MPKNSKUP = "";
        tableAMRozKoszLink28.GrZdNSKUP.Symb_GRZ = "";
        tableAMRozKoszLink28.SyZdarzNSKUP.SYMB_Zdarzenia = "";
        tableAMRozKoszLink28.LiczFK = 0;
        tableAMRozKoszLink28.NrDowFK.Nr_dokumentu_1 = "";
      }

      // Recorded only after loading or resetting has finished, so the cache never names a
      // half-loaded row.
      TableDataRow = RowNumber;

      return true;
    }

    /// <summary>
    /// Prepares the models, the data source and the filter. InitializeTable, DataScroll_Scroll and
    /// ViewRefresh call it before anything reads dataFilter.
    /// </summary>
    private void InitializeData() {
      if (this.parentTask == null) {
        return;
      }

      if (dbInit) {
        // The cache is cleared together with the models. Otherwise DataInitialize could report the
        // old row as loaded into the new, empty models.
        TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

        tableRozKosz = new RalsaDex.TableRozKosz();
        tableAMRozKoszLink28 = new RalsaDex.TableAMRozKosz();

        // Both sources are cleared first. Only the main source is then taken from the parent task.
        DataSourcetableRozKosz = null;
        DataSource28tableAMRozKosz = null;

        DataSourcetableRozKosz = this.parentTask.DataSourcetableRozKosz;

        dbInit = false;
      }

      // The filter is created once, with the row count at that moment, and stays until ResetData
      // clears it.
      if (dataFilter == null) {
        // Rows added later do not enlarge the filter. For example, a filter built when RowCount is
        // 12 keeps 12 entries until ResetData and the next InitializeData.
        dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableRozKosz.RowCount());
      }
    }

    /// <summary>
    /// Positions the rows first, so the selected record is loaded before the result is checked.
    /// </summary>
    public virtual bool FetchData() {
      if (!SetupRowsPosition()) {
        return false;
      }

      // Returns false when row positioning fails or when the filter holds no rows.
      return dataFilter.IndexSize() > 0;
    }

    /// <summary>
    /// Passed to the TableHandler as its range callback. It accepts everything.
    /// </summary>
    private bool Range() {
      return true;
    }

    /// <summary>
    /// Passed to the TableHandler as its locate callback. It also always returns true.
    /// </summary>
    private bool Locate() {
      return true;
    }

    /// <summary>
    /// DisableKeys blocks wheel scrolling, just as it presumably blocks keys. The lock is set
    /// before ChangeRow and cleared after it returns.
    /// </summary>
    private void Przepisanie_RozKoszTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e) {
      // TableWheelLock stops a wheel event from being handled again while the row change it
      // started is still running.
      if ((this.parentTask.executionControl == null) || (this.parentTask.executionControl.TableWheelLock) || (this.parentTask.executionControl.DisableKeys)) {
        return;
      }

      this.parentTask.executionControl.TableWheelLock = true;

      // A negative Delta (wheel turned toward the user) moves to the next row, and a positive
      // Delta moves to the previous row.
      ChangeRow(e.Delta < 0 ? 1 : -1);

      this.parentTask.executionControl.TableWheelLock = false;
    }

    /// <summary>
    /// InitializeData runs before RegisterFields. It can replace both models, and registering first
    /// would bind the FieldStack to instances that are then discarded.
    /// </summary>
    public virtual bool InitializeTable(bool findRow) {
      InitializeData();

      RegisterFields();
      UnregisterUpdateHandlers();
      RegisterSearchableControls();

      bool result = true;

      // Without a filter (no parent task) no handler is built, and the method returns true.
      if (dataFilter != null) {
        // The handler gets this control's callbacks, the page size and the last scroll position,
        // so a rebuilt view can resume where the previous one was.
        tableHandler = new KMPRuntime.Flow.TableHandler(
          this.parentTask.executionControl,
          DataScroll,
          dataFilter,
          DataSourcetableRozKosz,
          Range,
          Locate,
          SetupRowsPosition,
          DataInitialize,
          InitializeRow,
          Rows.Length,
          dataScrollPosition);

        // The scroll position is applied through the handler before the copy below.
        result = tableHandler.InitializeView(findRow);

        // The handler may adjust the first visible position, so it is copied back and the next
        // handler starts from it.
        dataScrollPosition = tableHandler.dataScrollPosition;
      }

      return result;
    }

    /// <summary>
    /// Ending the table only runs the update-handler hook. The models and the filter are kept.
    /// </summary>
    public virtual void TerminateTable() {
      UnregisterUpdateHandlers();
    }

    /// <summary>
    /// The callback the TableHandler uses to fill visible row number `row` with filter entry
    /// `data`.
    /// </summary>
    public virtual void InitializeRow(int row, int data) {
      Rows[row].InitializeData(data);
    }

    private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {
      // The filter is created here if it does not exist yet, because SetupRowsPosition does
      // nothing without one.
      InitializeData();

      // A failed record load during scrolling ends the task.
      if (!SetupRowsPosition() && (this.parentTask != null)) {
        this.parentTask.Terminate();
      }
    }

    /// <summary>
    /// `row` is a visible row number, not a filter position. With dataScrollPosition 4 and row 2,
    /// DataScroll.Value becomes 6, but only when the filter holds more than 6 entries.
    /// </summary>
    public virtual void TaskRecordInitialize(int row) {
      // Rows beyond the end of the filtered data are ignored, and so is a row that is already
      // selected.
      if (row + dataScrollPosition < dataFilter.IndexSize()) {
        if ((row + dataScrollPosition) != DataScroll.Value) {
          DataScroll.Value = row + dataScrollPosition;

          if (!SetupRowsPosition() && (this.parentTask != null)) {
            this.parentTask.Terminate();
          }
        }
      }
    }

    /// <summary>
    /// Keeps the eight visible rows as a window over the filtered index and moves that window only
    /// as far as needed to keep DataScroll.Value inside it. Returns false when loading the selected
    /// record fails, and callers then terminate the task.
    /// </summary>
    private bool SetupRowsPosition() {
      // With no filter there is nothing to position, and the call counts as a success.
      if (dataFilter == null) {
        return true;
      }

      bool result = true;
      int oldPosition = dataScrollPosition;

      // Scrolling above the window moves the window so that the selected entry is on the first
      // row.
      if (DataScroll.Value < dataScrollPosition) {
        dataScrollPosition = DataScroll.Value;
      }

      // Scrolling past the bottom puts the selected entry on the last visible row. With 8 rows,
      // position 0 and Value 10, the position becomes 10 - 8 + 1 = 3, so entries 3..10 are shown
      // and row 7 is selected.
      if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
        dataScrollPosition = DataScroll.Value - Rows.Length;
        dataScrollPosition++;
      }

      // After the two adjustments above, Value lies in dataScrollPosition .. dataScrollPosition +
      // 7, so exactly one row is marked as selected.
      for (int IxRow = 0; IxRow < Rows.Length; IxRow++) {
        if (IxRow + dataScrollPosition == DataScroll.Value) {
          Rows[IxRow].SelectRow(true);
          SelectedRow = Rows[IxRow];
        }
        else {
          Rows[IxRow].SelectRow(false);
        }
      }

      // The task record is reloaded only when the selected filter index differs from the task's
      // current data row. Any pending row find is cancelled first so it cannot act on the new
      // record.
      if (
        (this.parentTask != null) &&
        this.parentTask.executionControl.IsActive &&
        (DataScroll.Value >= 0) &&
        (this.parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))) {
        if (tableHandler != null) {
          tableHandler.CancelRowFind();
        }

        // The method's result comes only from this load. When no reload is needed, it stays true.
        result = this.parentTask.RowLoadData(
            dataFilter.Index(DataScroll.Value));
      }

      // When the window has not moved, only the selected row is repainted, and rows whose index is
      // -1 (beyond the data) are blanked. When it has moved, every row is reloaded.
      if (oldPosition == dataScrollPosition) {
        // The subtraction is always 0..7 at this point, because Value lies inside the window.
        Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));

        for (int IxRow = 0; IxRow < Rows.Length; IxRow++) {
          if (dataFilter.Index(IxRow + dataScrollPosition) == -1) {
            Rows[IxRow].InitializeData(-1);
          }
        }
      }
      else {
        for (int IxRow = 0; IxRow < Rows.Length; IxRow++) {
          Rows[IxRow].InitializeData(dataFilter.Index(IxRow + dataScrollPosition));
        }
      }

      return result;
    }

    /// <summary>
    /// Every navigation method and the wheel handler go through here. A failed load after the move
    /// ends the parent task.
    /// </summary>
    private void ChangeRow(int delta) {
      // Value is assigned and rows are repositioned only when TableRowChange gives a different
      // row, so a move at either end of the range does nothing.
      if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
        DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

        if (!SetupRowsPosition() && (this.parentTask != null)) {
          this.parentTask.Terminate();
        }
      }
    }

    public virtual void NextRow() {
      ChangeRow(1);
    }

    public virtual void PreviousRow() {
      ChangeRow(-1);
    }

    /// <summary>
    /// A page is Rows.Length entries. If TableRowChange moves Value from 3 to 11 while the window
    /// starts at 0, SetupRowsPosition moves the window to 11 - 8 + 1 = 4.
    /// </summary>
    public virtual void NextScreen() {
      ChangeRow(Rows.Length);
    }

    public virtual void PreviousScreen() {
      ChangeRow(-Rows.Length);
    }

    public virtual void LastRow() {
      // The delta reaches the maximum exactly: with Value 5 and Maximum 20 it is 15.
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
    }

    public virtual void FirstRow() {
      // The delta aims at position 0. From Value 7 it is -7.
      ChangeRow(-DataScroll.Value);
    }

    /// <summary>
    /// Empty here. ResetData calls it before it drops the filter.
    /// </summary>
    public virtual void LoadData() {
    }

    /// <summary>
    /// Clearing dataFilter and setting dbInit makes the next InitializeData build new models,
    /// rebind the parent's data source and size a new filter from the current row count.
    /// </summary>
    public virtual void ResetData() {
      LoadData();

      dataFilter = null;
      dbInit = true;
    }

    /// <summary>
    /// Rebuilds the models, the filter and the handler from scratch, then reports whether the
    /// filter holds any entries.
    /// </summary>
    public virtual bool ViewRefresh() {
      ResetData();

      InitializeTable(false);

      // Setting -1 makes the current row differ from any real index, so the SetupRowsPosition call
      // below always reloads the selected record after the refresh.
      this.parentTask.executionControl.CurrentDataRow = -1;

      SetupRowsPosition();

      return dataFilter.IndexSize() > 0;
    }

    /// <summary>
    /// Registers seven search values, one for each header column, and all of them read the main
    /// model only.
    /// </summary>
    private void RegisterSearchableControls() {
      if (this.parentTask == null) {
        return;
      }

      // The list is cleared first so that repeated InitializeTable calls do not add duplicate
      // entries. Each lambda reads the tableRozKosz field when it is called, so it follows the new
      // model that InitializeData creates.
      this.parentTask.executionControl.ClearSearchableValues();

      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKosz.Rok.Rok_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKosz.Miesiac.Miesiac_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKosz.KRST.KRST_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKosz.NrInw.S_Indeks;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKosz.NrKol.Numer_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKosz.SyZak.SY_zakladu_Z_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKosz.SyStan.Konto_anal__String;
          }));
    }

    /// <summary>
    /// Builds the header labels at y 3 in a 20-pixel strip and places DataPanel directly below it
    /// at y 20. DataScroll is docked right inside DataPanel and starts at Maximum 1 and LargeChange
    /// 1. The scroll and wheel handlers are attached last, after all controls exist.
    /// </summary>
    private void InitializeComponent() {
      LabelRok = new KMPRuntime.UI.WideLabel();
      LabelMiesiac = new KMPRuntime.UI.WideLabel();
      LabelKRST = new KMPRuntime.UI.WideLabel();
      LabelNrInw = new KMPRuntime.UI.WideLabel();
      LabelNrKol = new KMPRuntime.UI.WideLabel();
      LabelSyZak = new KMPRuntime.UI.WideLabel();
      LabelSyStan = new KMPRuntime.UI.WideLabel();

      DataPanel = new System.Windows.Forms.Panel();
      DataScroll = new System.Windows.Forms.VScrollBar();

      SuspendLayout();

      borderLabel11 = new System.Windows.Forms.Label();
      borderLabel11.Name = "borderLabel11";
      borderLabel11.AutoSize = false;
      borderLabel11.Text = @"";
      borderLabel11.Location = new System.Drawing.Point(0, 0);
      borderLabel11.Size = new System.Drawing.Size(2, 20);
      borderLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel11);

      borderLabel12 = new System.Windows.Forms.Label();
      borderLabel12.Name = "borderLabel12";
      borderLabel12.AutoSize = false;
      borderLabel12.Text = @"";
      borderLabel12.Location = new System.Drawing.Point(45, 0);
      borderLabel12.Size = new System.Drawing.Size(2, 20);
      borderLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel12);

      borderLabel13 = new System.Windows.Forms.Label();
      borderLabel13.Name = "borderLabel13";
      borderLabel13.AutoSize = false;
      borderLabel13.Text = @"";
      borderLabel13.Location = new System.Drawing.Point(91, 0);
      borderLabel13.Size = new System.Drawing.Size(2, 20);
      borderLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel13);

      borderLabel14 = new System.Windows.Forms.Label();
      borderLabel14.Name = "borderLabel14";
      borderLabel14.AutoSize = false;
      borderLabel14.Text = @"";
      borderLabel14.Location = new System.Drawing.Point(138, 0);
      borderLabel14.Size = new System.Drawing.Size(2, 20);
      borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel14);

      borderLabel15 = new System.Windows.Forms.Label();
      borderLabel15.Name = "borderLabel15";
      borderLabel15.AutoSize = false;
      borderLabel15.Text = @"";
      borderLabel15.Location = new System.Drawing.Point(202, 0);
      borderLabel15.Size = new System.Drawing.Size(2, 20);
      borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(borderLabel15);






      LabelRok.AllowBreak = true;
      LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelRok.Location = new System.Drawing.Point(4, 3);
      LabelRok.Name = "LabelRok";
      LabelRok.AutoSize = true;
      LabelRok.TabIndex = 0;
      LabelRok.TabStop = false;
      LabelRok.Text = @"Rok";

      LabelMiesiac.AllowBreak = true;
      LabelMiesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelMiesiac.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelMiesiac.Location = new System.Drawing.Point(49, 3);
      LabelMiesiac.Name = "LabelMiesiac";
      LabelMiesiac.AutoSize = true;
      LabelMiesiac.TabIndex = 0;
      LabelMiesiac.TabStop = false;
      LabelMiesiac.Text = @"Miesiac";

      LabelKRST.AllowBreak = true;
      LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelKRST.Location = new System.Drawing.Point(98, 3);
      LabelKRST.Name = "LabelKRST";
      LabelKRST.AutoSize = true;
      LabelKRST.TabIndex = 0;
      LabelKRST.TabStop = false;
      LabelKRST.Text = @"KRST";

      LabelNrInw.AllowBreak = true;
      LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNrInw.Location = new System.Drawing.Point(139, 3);
      LabelNrInw.Name = "LabelNrInw";
      LabelNrInw.AutoSize = true;
      LabelNrInw.TabIndex = 0;
      LabelNrInw.TabStop = false;
      LabelNrInw.Text = @"NrInw";

      LabelNrKol.AllowBreak = true;
      LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNrKol.Location = new System.Drawing.Point(225, 3);
      LabelNrKol.Name = "LabelNrKol";
      LabelNrKol.AutoSize = true;
      LabelNrKol.TabIndex = 0;
      LabelNrKol.TabStop = false;
      LabelNrKol.Text = @"NrKol";

      LabelSyZak.AllowBreak = true;
      LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelSyZak.Location = new System.Drawing.Point(264, 3);
      LabelSyZak.Name = "LabelSyZak";
      LabelSyZak.AutoSize = true;
      LabelSyZak.TabIndex = 0;
      LabelSyZak.TabStop = false;
      LabelSyZak.Text = @"SyZak";

      LabelSyStan.AllowBreak = true;
      LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelSyStan.Location = new System.Drawing.Point(308, 3);
      LabelSyStan.Name = "LabelSyStan";
      LabelSyStan.AutoSize = true;
      LabelSyStan.TabIndex = 0;
      LabelSyStan.TabStop = false;
      LabelSyStan.Text = @"SyStan";

      DataPanel.Name = "DataPanel";
      DataPanel.Location = new System.Drawing.Point(0, 20);
      DataPanel.Size = new System.Drawing.Size(442, 184);

      DataScroll.Name = "DataScroll";
      DataScroll.Minimum = 0;
      DataScroll.Maximum = 1;
      DataScroll.Size = new System.Drawing.Size(20, 50);
      DataScroll.LargeChange = 1;
      DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

      Controls.Add(LabelRok);
      Controls.Add(LabelMiesiac);
      Controls.Add(LabelKRST);
      Controls.Add(LabelNrInw);
      Controls.Add(LabelNrKol);
      Controls.Add(LabelSyZak);
      Controls.Add(LabelSyStan);
      Controls.Add(DataPanel);

      DataPanel.Controls.Add(DataScroll);

      Location = new System.Drawing.Point(10, 13);
      Size = new System.Drawing.Size(446, 208);
      DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
      this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Przepisanie_RozKoszTable_Wheel);

      ResumeLayout(false);
      PerformLayout();
    }
  }
}
