// The grid of Przepisanie_1 (the old cost distribution of the additional events of the year), which no file
// holds: written as PrzepisanieTable_1 is Przepisanie_1's, over the window's tables
// TableRozKoszDodZd_1 and TableRozKoszDodZd.
namespace ZenteNor.Stare_konta_na_noweMagic_C {
  /// <summary>
  /// UserControl that shows the rows of one data source in eight stacked row controls under a
  /// five-column header, with a vertical scroll bar. DataScroll.Value is the filtered index of the
  /// current record. dataScrollPosition is the filtered index in the top slot, so slot i shows
  /// dataFilter.Index(i + dataScrollPosition). A second model, tableRozKoszDodZdLink30, is
  /// registered beside the main one but is only ever cleared here.
  /// </summary>
  public class PrzepisanieTable_1 : System.Windows.Forms.UserControl {

    public KMPRuntime.Lang.FieldStack reflect;
    /// <summary>
    /// Built in InitializeData from the data source's RowCount and dropped by ResetData. While it
    /// is null, SetupRowsPosition does nothing and returns true, and InitializeTable builds no
    /// TableHandler.
    /// </summary>
    private KMPRuntime.Database.DataFilter dataFilter;

    [KMPRuntime.Attribute.ParentProgram(false, false)]
    public Przepisanie_1 parentTask;

    /// <summary>
    /// Main model. DataInitialize loads it from one row of DataSourcetableRozKoszDodZd.
    /// InitializeData replaces it when dbInit is set.
    /// </summary>
    public RalsaDex.TableRozKoszDodZd_1 tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd_1();
    private System.Windows.Forms.Panel DataPanel;
    private System.Windows.Forms.VScrollBar DataScroll;
    /// <summary>
    /// Eight slots at run time, none in the designer. Paging and scrolling are sized by
    /// Rows.Length.
    /// </summary>
    private PrzepisanieTable_1Row[] Rows;
    public PrzepisanieTable_1Row SelectedRow;

    public KMPRuntime.Flow.TableHandler tableHandler;
    /// <summary>
    /// Filtered index shown in slot 0. It moves only as far as needed to keep the current record
    /// visible.
    /// </summary>
    private int dataScrollPosition;
    public KMPRuntime.Database.DataEngine DataSourcetableRozKoszDodZd;
    /// <summary>
    /// Private second source. InitializeData sets it to null, and DataInitialize calls ReinitSource
    /// on it only when it is not null.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource30tableRozKoszDodZd;
    private System.Windows.Forms.Label borderLabel11;
    private System.Windows.Forms.Label borderLabel12;
    private System.Windows.Forms.Label borderLabel13;
    private System.Windows.Forms.Label borderLabel14;
    private System.Windows.Forms.Label borderLabel15;





    public KMPRuntime.UI.WideLabel LabelRok;

    public KMPRuntime.UI.WideLabel LabelMiesiac;

    public KMPRuntime.UI.WideLabel LabelKRST;

    public KMPRuntime.UI.WideLabel LabelNrInw;

    public KMPRuntime.UI.WideLabel LabelNrKol;

    /// <summary>
    /// Second model, of type TableRozKoszDodZd rather than the _1 type. Its 25 fields are
    /// registered on the same FieldStack as the main model. DataInitialize never reads it from a
    /// row; it resets it and sets its fields to zero, false or an empty string. InitializeData
    /// replaces it together with the main model.
    /// </summary>
    public RalsaDex.TableRozKoszDodZd tableRozKoszDodZdLink30 = new RalsaDex.TableRozKoszDodZd();
    /// <summary>
    /// While true, the next InitializeData creates both models again and takes the data source from
    /// parentTask. ResetData sets it back to true.
    /// </summary>
    public bool dbInit = true;

    /// <summary>
    /// In the designer the row array stays empty. At run time the eight rows are placed 23 pixels
    /// apart, so slot 5 sits at y = 115.
    /// </summary>
    public PrzepisanieTable_1() {
      InitializeComponent();

      if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) {
        Rows = new PrzepisanieTable_1Row[0];

        return;
      }

      SuspendLayout();

      Rows = new PrzepisanieTable_1Row[8];

      for (int IxRow = 0; IxRow < Rows.Length; IxRow++) {
        Rows[IxRow] = new PrzepisanieTable_1Row();
        Rows[IxRow].Table = this;
        Rows[IxRow].RowNumber = IxRow;
        Rows[IxRow].Location = new System.Drawing.Point(0, IxRow * 23);
        // Only slot 0 starts visible. This constructor sets no other slot visible.
        Rows[IxRow].Visible = IxRow == 0;

        DataPanel.Controls.Add(Rows[IxRow]);
      }

      ResumeLayout(false);
      PerformLayout();
    }

    public virtual void UnregisterUpdateHandlers() {
    }

    /// <summary>
    /// Without parentTask this does nothing. Otherwise it builds a new FieldStack over the parent
    /// and registers 29 main-model fields and then 25 second-model fields on it. Where the main
    /// model has three MPK fields per side, the second model registers one KontoMPK field per side,
    /// which accounts for the different counts.
    /// </summary>
    private void RegisterFields() {
      if (this.parentTask == null) {
        return;
      }

      reflect = new KMPRuntime.Lang.FieldStack(this.parentTask, false);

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
      tableRozKoszDodZd.RegisterMPK1SKUP(reflect);
      tableRozKoszDodZd.RegisterMPK2SKUP(reflect);
      tableRozKoszDodZd.RegisterMPK3SKUP(reflect);
      tableRozKoszDodZd.RegisterGrZdSKUP(reflect);
      tableRozKoszDodZd.RegisterSyZdarzSKUP(reflect);
      tableRozKoszDodZd.RegisterMPK1NSKUP(reflect);
      tableRozKoszDodZd.RegisterMPK2NSKUP(reflect);
      tableRozKoszDodZd.RegisterMPK3NSKUP(reflect);
      tableRozKoszDodZd.RegisterGrZdNSKUP(reflect);
      tableRozKoszDodZd.RegisterSyZdarzNSKUP(reflect);
      tableRozKoszDodZd.RegisterLiczFK(reflect);
      tableRozKoszDodZd.RegisterNrDowFK(reflect);
      tableRozKoszDodZd.RegisterZestawSKUP(reflect);
      tableRozKoszDodZd.RegisterZestawNKUP(reflect);
      // From here on the second model's fields are registered on the same FieldStack.
      tableRozKoszDodZdLink30.RegisterRok(reflect);
      tableRozKoszDodZdLink30.RegisterMiesiac(reflect);
      tableRozKoszDodZdLink30.RegisterKRST(reflect);
      tableRozKoszDodZdLink30.RegisterNrInw(reflect);
      tableRozKoszDodZdLink30.RegisterNrKol(reflect);
      tableRozKoszDodZdLink30.RegisterSyZak(reflect);
      tableRozKoszDodZdLink30.RegisterSyStan(reflect);
      tableRozKoszDodZdLink30.RegisterAmBil(reflect);
      tableRozKoszDodZdLink30.RegisterAmPod(reflect);
      tableRozKoszDodZdLink30.RegisterAmNKUP(reflect);
      tableRozKoszDodZdLink30.RegisterFKAmPod(reflect);
      tableRozKoszDodZdLink30.RegisterFKAmNKUP(reflect);
      tableRozKoszDodZdLink30.RegisterKOPFKAmPod(reflect);
      tableRozKoszDodZdLink30.RegisterKOPFKAmNKUP(reflect);
      tableRozKoszDodZdLink30.RegisterWEdycji(reflect);
      tableRozKoszDodZdLink30.RegisterKontoMPKSKUP(reflect);
      tableRozKoszDodZdLink30.RegisterGrZdSKUP(reflect);
      tableRozKoszDodZdLink30.RegisterSyZdarzSKUP(reflect);
      tableRozKoszDodZdLink30.RegisterKontoMPKNSKUP(reflect);
      tableRozKoszDodZdLink30.RegisterGrZdNSKUP(reflect);
      tableRozKoszDodZdLink30.RegisterSyZdarzNSKUP(reflect);
      tableRozKoszDodZdLink30.RegisterLiczFK(reflect);
      tableRozKoszDodZdLink30.RegisterNrDowFK(reflect);
      tableRozKoszDodZdLink30.RegisterZestawSKUP(reflect);
      tableRozKoszDodZdLink30.RegisterZestawNKUP(reflect);
    }
    /// <summary>
    /// Data-source row currently held in the main model, or TABLE_ROW_NOT_LOADED. A matching
    /// RowNumber lets DataInitialize return without reading.
    /// </summary>
    private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
    /// <summary>
    /// Loads data-source row RowNumber and returns true. It returns false when there is no data
    /// source or no such row. Both branches reset both models' identities and clear the second
    /// model; only the branch chosen by create mode differs for the main model.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber) {
      if (RowNumber == TableDataRow) {
        return true;
      }

      // Cleared before the work starts, so a false return leaves no row marked as loaded and the
      // next call reads again.
      TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

      UnregisterUpdateHandlers();

      // Outside create mode the main model is read from the row. In create mode no source is used
      // and the main model's 29 fields are cleared instead.
      if (!this.parentTask.executionControl.IsCreateMode) {
        // Identities are reset before the null and missing-row checks. A false return therefore
        // still leaves both identities reset while the main model's field values stay as they
        // were.
        tableRozKoszDodZd.ResetIdentity();
        tableRozKoszDodZdLink30.ResetIdentity();

        if (DataSourcetableRozKoszDodZd == null) {
          return false;
        }

        if (!DataSourcetableRozKoszDodZd.HasRow(RowNumber)) {
          return false;
        }

        System.Data.DataRowView row = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);

        tableRozKoszDodZd.ReadIdentity(row);
        tableRozKoszDodZd.ReadRok(row);
        tableRozKoszDodZd.ReadMiesiac(row);
        tableRozKoszDodZd.ReadKRST(row);
        tableRozKoszDodZd.ReadNrInw(row);
        tableRozKoszDodZd.ReadNrKol(row);
        tableRozKoszDodZd.ReadSyZak(row);
        tableRozKoszDodZd.ReadSyStan(row);
        tableRozKoszDodZd.ReadAmBil(row);
        tableRozKoszDodZd.ReadAmPod(row);
        tableRozKoszDodZd.ReadAmNKUP(row);
        tableRozKoszDodZd.ReadFKAmPod(row);
        tableRozKoszDodZd.ReadFKAmNKUP(row);
        tableRozKoszDodZd.ReadKOPFKAmPod(row);
        tableRozKoszDodZd.ReadKOPFKAmNKUP(row);
        tableRozKoszDodZd.ReadWEdycji(row);
        tableRozKoszDodZd.ReadMPK1SKUP(row);
        tableRozKoszDodZd.ReadMPK2SKUP(row);
        tableRozKoszDodZd.ReadMPK3SKUP(row);
        tableRozKoszDodZd.ReadGrZdSKUP(row);
        tableRozKoszDodZd.ReadSyZdarzSKUP(row);
        tableRozKoszDodZd.ReadMPK1NSKUP(row);
        tableRozKoszDodZd.ReadMPK2NSKUP(row);
        tableRozKoszDodZd.ReadMPK3NSKUP(row);
        tableRozKoszDodZd.ReadGrZdNSKUP(row);
        tableRozKoszDodZd.ReadSyZdarzNSKUP(row);
        tableRozKoszDodZd.ReadLiczFK(row);
        tableRozKoszDodZd.ReadNrDowFK(row);
        tableRozKoszDodZd.ReadZestawSKUP(row);
        tableRozKoszDodZd.ReadZestawNKUP(row);

        // Runs after the main model has been read and before the second model is cleared.
        if (DataSource30tableRozKoszDodZd != null) {
          DataSource30tableRozKoszDodZd.ReinitSource();
        }

        // Every one of the second model's 25 fields is set to zero, false or an empty string.
        // After a successful call it never holds values from the row.
        tableRozKoszDodZdLink30.Rok.Rok = 0;
        tableRozKoszDodZdLink30.Miesiac.Miesiac = 0;
        tableRozKoszDodZdLink30.KRST.KRST = 0;
        tableRozKoszDodZdLink30.NrInw.S_Indeks = "";
        tableRozKoszDodZdLink30.NrKol.Numer = 0;
        tableRozKoszDodZdLink30.SyZak.SY_zakladu_Z = 0;
        tableRozKoszDodZdLink30.SyStan.Konto_anal_ = 0;
        tableRozKoszDodZdLink30.AmBil.S_Kwota = 0;
        tableRozKoszDodZdLink30.AmPod.S_Kwota = 0;
        tableRozKoszDodZdLink30.AmNKUP.S_Kwota = 0;
        tableRozKoszDodZdLink30.FKAmPod.S_Kwota = 0;
        tableRozKoszDodZdLink30.FKAmNKUP.S_Kwota = 0;
        tableRozKoszDodZdLink30.KOPFKAmPod.S_Kwota = 0;
        tableRozKoszDodZdLink30.KOPFKAmNKUP.S_Kwota = 0;
        tableRozKoszDodZdLink30.WEdycji = false;
        tableRozKoszDodZdLink30.KontoMPKSKUP = "";
        tableRozKoszDodZdLink30.GrZdSKUP.Symb_GRZ = "";
        tableRozKoszDodZdLink30.SyZdarzSKUP.SYMB_Zdarzenia = "";
        tableRozKoszDodZdLink30.KontoMPKNSKUP = "";
        tableRozKoszDodZdLink30.GrZdNSKUP.Symb_GRZ = "";
        tableRozKoszDodZdLink30.SyZdarzNSKUP.SYMB_Zdarzenia = "";
        tableRozKoszDodZdLink30.LiczFK = 0;
        tableRozKoszDodZdLink30.NrDowFK.Nr_dokumentu_1 = "";
        tableRozKoszDodZdLink30.ZestawSKUP = 0;
        tableRozKoszDodZdLink30.ZestawNKUP = 0;
      }
      else {
        // Create mode: the main model takes the same kind of empty values as the second model,
        // with the six MPK fields set to zero.
        tableRozKoszDodZd.ResetIdentity();
        tableRozKoszDodZdLink30.ResetIdentity();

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
        tableRozKoszDodZd.MPK1SKUP.Konto_synt_ = 0;
        tableRozKoszDodZd.MPK2SKUP.Konto_subs_ = 0;
        tableRozKoszDodZd.MPK3SKUP.Konto_anal_ = 0;
        tableRozKoszDodZd.GrZdSKUP.Symb_GRZ = "";
        tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia = "";
        tableRozKoszDodZd.MPK1NSKUP.Konto_synt_ = 0;
        tableRozKoszDodZd.MPK2NSKUP.Konto_subs_ = 0;
        tableRozKoszDodZd.MPK3NSKUP.Konto_anal_ = 0;
        tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ = "";
        tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia = "";
        tableRozKoszDodZd.LiczFK = 0;
        tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1 = "";
        tableRozKoszDodZd.ZestawSKUP = 0;
        tableRozKoszDodZd.ZestawNKUP = 0;

        // The same ReinitSource step and the same clearing of the second model as in the read
        // branch, in the same order.
        if (DataSource30tableRozKoszDodZd != null) {
          DataSource30tableRozKoszDodZd.ReinitSource();
        }

        tableRozKoszDodZdLink30.Rok.Rok = 0;
        tableRozKoszDodZdLink30.Miesiac.Miesiac = 0;
        tableRozKoszDodZdLink30.KRST.KRST = 0;
        tableRozKoszDodZdLink30.NrInw.S_Indeks = "";
        tableRozKoszDodZdLink30.NrKol.Numer = 0;
        tableRozKoszDodZdLink30.SyZak.SY_zakladu_Z = 0;
        tableRozKoszDodZdLink30.SyStan.Konto_anal_ = 0;
        tableRozKoszDodZdLink30.AmBil.S_Kwota = 0;
        tableRozKoszDodZdLink30.AmPod.S_Kwota = 0;
        tableRozKoszDodZdLink30.AmNKUP.S_Kwota = 0;
        tableRozKoszDodZdLink30.FKAmPod.S_Kwota = 0;
        tableRozKoszDodZdLink30.FKAmNKUP.S_Kwota = 0;
        tableRozKoszDodZdLink30.KOPFKAmPod.S_Kwota = 0;
        tableRozKoszDodZdLink30.KOPFKAmNKUP.S_Kwota = 0;
        tableRozKoszDodZdLink30.WEdycji = false;
        tableRozKoszDodZdLink30.KontoMPKSKUP = "";
        tableRozKoszDodZdLink30.GrZdSKUP.Symb_GRZ = "";
        tableRozKoszDodZdLink30.SyZdarzSKUP.SYMB_Zdarzenia = "";
        tableRozKoszDodZdLink30.KontoMPKNSKUP = "";
        tableRozKoszDodZdLink30.GrZdNSKUP.Symb_GRZ = "";
        tableRozKoszDodZdLink30.SyZdarzNSKUP.SYMB_Zdarzenia = "";
        tableRozKoszDodZdLink30.LiczFK = 0;
        tableRozKoszDodZdLink30.NrDowFK.Nr_dokumentu_1 = "";
        tableRozKoszDodZdLink30.ZestawSKUP = 0;
        tableRozKoszDodZdLink30.ZestawNKUP = 0;
      }

      // Reached only after a read or a clear has finished.
      TableDataRow = RowNumber;

      return true;
    }

    /// <summary>
    /// Does nothing without parentTask. When dbInit is set, both models are created again, the
    /// second source is dropped, the main source is taken from the parent and dbInit is cleared.
    /// The filter is built only while it is null, so repeat calls after setup change nothing.
    /// </summary>
    private void InitializeData() {
      if (this.parentTask == null) {
        return;
      }

      if (dbInit) {
        // New models hold no row, so the loaded-row mark must be cleared with them.
        TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

        tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd_1();
        tableRozKoszDodZdLink30 = new RalsaDex.TableRozKoszDodZd();

        DataSourcetableRozKoszDodZd = null;
        // Only the main source is taken from the parent again; the second one stays null here.
        DataSource30tableRozKoszDodZd = null;

        DataSourcetableRozKoszDodZd = this.parentTask.DataSourcetableRozKoszDodZd;

        dbInit = false;
      }

      if (dataFilter == null) {
        // Sized from the main source's RowCount at the moment the filter is built, so rows added
        // later are not counted until ResetData forces a rebuild.
        dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableRozKoszDodZd.RowCount());
      }
    }

    /// <summary>
    /// Sets up the rows first. Returns false when the parent's row load fails, and otherwise true
    /// only if the filter has at least one index.
    /// </summary>
    public virtual bool FetchData() {
      if (!SetupRowsPosition()) {
        return false;
      }

      return dataFilter.IndexSize() > 0;
    }

    /// <summary>
    /// Passed to TableHandler along with Locate. Both return true for every call.
    /// </summary>
    private bool Range() {
      return true;
    }

    private bool Locate() {
      return true;
    }

    /// <summary>
    /// A negative Delta (wheel down) moves one record forward and a positive one moves one record
    /// back. TableWheelLock is held during the move, so a wheel event that comes in while it is
    /// held is dropped. Nothing happens while keys are disabled.
    /// </summary>
    private void PrzepisanieTable_1_Wheel(object sender, System.Windows.Forms.MouseEventArgs e) {
      if ((this.parentTask.executionControl == null) || (this.parentTask.executionControl.TableWheelLock) || (this.parentTask.executionControl.DisableKeys)) {
        return;
      }

      this.parentTask.executionControl.TableWheelLock = true;

      ChangeRow(e.Delta < 0 ? 1 : -1);

      this.parentTask.executionControl.TableWheelLock = false;
    }

    /// <summary>
    /// InitializeData goes first so that RegisterFields and the search values refer to the current
    /// models. A TableHandler is built only when a filter exists. It gets this control's delegates
    /// and row count, starts from the stored top-row position and hands its own position back.
    /// </summary>
    public virtual bool InitializeTable(bool findRow) {
      InitializeData();

      RegisterFields();
      UnregisterUpdateHandlers();
      RegisterSearchableControls();

      bool result = true;

      if (dataFilter != null) {
        tableHandler = new KMPRuntime.Flow.TableHandler(
          this.parentTask.executionControl,
          DataScroll,
          dataFilter,
          DataSourcetableRozKoszDodZd,
          Range,
          Locate,
          SetupRowsPosition,
          DataInitialize,
          InitializeRow,
          Rows.Length,
          dataScrollPosition);

        result = tableHandler.InitializeView(findRow);

        // Later scrolling starts from the position the handler settled on.
        dataScrollPosition = tableHandler.dataScrollPosition;
      }

      return result;
    }

    public virtual void TerminateTable() {
      UnregisterUpdateHandlers();
    }

    /// <summary>
    /// row is a slot from 0 to 7. data is a data-source row index, or -1 for a slot with no record,
    /// as SetupRowsPosition passes it.
    /// </summary>
    public virtual void InitializeRow(int row, int data) {
      Rows[row].InitializeData(data);
    }

    /// <summary>
    /// Runs InitializeData first, so a filter dropped by ResetData is rebuilt before the rows are
    /// set up. If the parent cannot load the new row, the parent task is terminated.
    /// </summary>
    private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {
      InitializeData();

      if (!SetupRowsPosition() && (this.parentTask != null)) {
        this.parentTask.Terminate();
      }
    }

    /// <summary>
    /// Makes slot row current by moving the scroll bar to row + dataScrollPosition; slot 2 with the
    /// top at 20 gives 22. Nothing happens if that index is not below IndexSize or is already
    /// current.
    /// </summary>
    public virtual void TaskRecordInitialize(int row) {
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
    /// Keeps Value inside the visible window, marks the selected slot, has the parent load the
    /// current record if it changed, and refreshes the slots. Returns RowLoadData's result, or true
    /// if no load was needed or there is no filter.
    /// </summary>
    private bool SetupRowsPosition() {
      if (dataFilter == null) {
        return true;
      }

      bool result = true;
      int oldPosition = dataScrollPosition;

      // Scrolling above the top makes the current record the top row.
      if (DataScroll.Value < dataScrollPosition) {
        dataScrollPosition = DataScroll.Value;
      }

      // Scrolling below the bottom makes the current record the last slot. With eight slots, top 4
      // and Value 12, the top becomes 12 − 8 + 1 = 5, so the slots show 5 to 12.
      if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
        dataScrollPosition = DataScroll.Value - Rows.Length;
        dataScrollPosition++;
      }

      for (int IxRow = 0; IxRow < Rows.Length; IxRow++) {
        if (IxRow + dataScrollPosition == DataScroll.Value) {
          Rows[IxRow].SelectRow(true);
          SelectedRow = Rows[IxRow];
        }
        else {
          Rows[IxRow].SelectRow(false);
        }
      }

      // A load is requested only while the parent is active, Value is non-negative and the
      // filtered row differs from the parent's CurrentDataRow. Any pending row search is cancelled
      // before the load.
      if (
        (this.parentTask != null) &&
        this.parentTask.executionControl.IsActive &&
        (DataScroll.Value >= 0) &&
        (this.parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))) {
        if (tableHandler != null) {
          tableHandler.CancelRowFind();
        }

        result = this.parentTask.RowLoadData(
            dataFilter.Index(DataScroll.Value));
      }

      // With an unchanged window only the current slot is refreshed, plus any slot whose filtered
      // index is -1. A moved window refreshes all eight slots. Value − dataScrollPosition lies
      // between 0 and 7 after the adjustments above.
      if (oldPosition == dataScrollPosition) {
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
    /// TableRowChange gives the target index from Value, delta and Maximum. If it equals Value
    /// nothing happens; otherwise the scroll bar moves, the rows are set up and a failed load
    /// terminates the parent.
    /// </summary>
    private void ChangeRow(int delta) {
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
    /// A screen is eight records.
    /// </summary>
    public virtual void NextScreen() {
      ChangeRow(Rows.Length);
    }

    public virtual void PreviousScreen() {
      ChangeRow(-Rows.Length);
    }

    /// <summary>
    /// The delta is Maximum − Value. For example, Value 3 with Maximum 10 gives 7.
    /// </summary>
    public virtual void LastRow() {
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
    }

    /// <summary>
    /// The delta is −Value, which aims at index 0.
    /// </summary>
    public virtual void FirstRow() {
      ChangeRow(-DataScroll.Value);
    }

    public virtual void LoadData() {
    }

    /// <summary>
    /// LoadData is empty here. Clearing the filter and setting dbInit makes the next InitializeData
    /// rebuild both models, the source and the filter.
    /// </summary>
    public virtual void ResetData() {
      LoadData();

      dataFilter = null;
      dbInit = true;
    }

    /// <summary>
    /// Rebuilds the table without a row search, then rearranges the rows. The method returns
    /// whether the rebuilt filter has any index.
    /// </summary>
    public virtual bool ViewRefresh() {
      ResetData();

      InitializeTable(false);

      // With CurrentDataRow at -1, SetupRowsPosition sees a different row and reloads the record
      // under Value, unless that record's index is -1 too.
      this.parentTask.executionControl.CurrentDataRow = -1;

      SetupRowsPosition();

      return dataFilter.IndexSize() > 0;
    }

    /// <summary>
    /// Does nothing without parentTask. Otherwise exactly five search values, one for each
    /// displayed column, are given to the parent as text. All five read the main model, never the
    /// second one.
    /// </summary>
    private void RegisterSearchableControls() {
      if (this.parentTask == null) {
        return;
      }

      // The list is cleared first so that repeated InitializeTable calls do not add duplicate
      // entries. Each lambda reads the tableRozKoszDodZd field when it is called, so it follows the new
      // model that InitializeData creates.
      this.parentTask.executionControl.ClearSearchableValues();

      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKoszDodZd.Rok.Rok_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKoszDodZd.Miesiac.Miesiac_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKoszDodZd.KRST.KRST_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKoszDodZd.NrInw.S_Indeks;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableRozKoszDodZd.NrKol.Numer_String;
          }));
    }

    /// <summary>
    /// The header is 20 pixels high, with 3D border strips at x 0, 45, 91, 138 and 202 and the five
    /// column labels. The data panel at y 20 is 442 by 184, which is the 8 × 23 pixels the rows
    /// need. The scroll bar is docked right inside the panel, starts at range 0 to 1 with
    /// LargeChange 1, and this control's Scroll and wheel handlers are attached.
    /// </summary>
    private void InitializeComponent() {
      LabelRok = new KMPRuntime.UI.WideLabel();
      LabelMiesiac = new KMPRuntime.UI.WideLabel();
      LabelKRST = new KMPRuntime.UI.WideLabel();
      LabelNrInw = new KMPRuntime.UI.WideLabel();
      LabelNrKol = new KMPRuntime.UI.WideLabel();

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
      Controls.Add(DataPanel);

      DataPanel.Controls.Add(DataScroll);

      Location = new System.Drawing.Point(10, 13);
      Size = new System.Drawing.Size(446, 208);
      DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
      this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.PrzepisanieTable_1_Wheel);

      ResumeLayout(false);
      PerformLayout();
    }
  }
}
