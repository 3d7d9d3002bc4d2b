// The grid of Przepisanie_StanKosz (the old cost centres of the year), which no file holds: written as
// Przepisanie_StanKoszTable is Przepisanie_StanKosz's, over the window's tables TableStanKosz and TableAMStanKosz.
namespace ZenteNor.Stare_konta_na_noweMagic_C {
  /// <summary>
  /// Grid of up to eight visible rows over the parent task's TableStanKosz data source: the scroll
  /// bar's Value is the absolute position of the selected record, dataScrollPosition is the
  /// position shown in Rows[0], and SetupRowsPosition keeps the two in step, loads the parent's
  /// record and redraws the rows.
  /// </summary>
  public class Przepisanie_StanKoszTable : System.Windows.Forms.UserControl {

    /// <summary>
    /// Built in RegisterFields over parentTask, after InitializeData has created the models, so it
    /// registers the current model objects.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;
    /// <summary>
    /// Built once per reset, sized from the data source's row count; ResetData sets it to null so
    /// that the next InitializeData builds it again.
    /// </summary>
    private KMPRuntime.Database.DataFilter dataFilter;

    [KMPRuntime.Attribute.ParentProgram(false, false)]
    public Przepisanie_StanKosz parentTask;

    public RalsaDex.TableStanKosz tableStanKosz = new RalsaDex.TableStanKosz();
    private System.Windows.Forms.Panel DataPanel;
    private System.Windows.Forms.VScrollBar DataScroll;
    private Przepisanie_StanKoszTableRow[] Rows;
    public Przepisanie_StanKoszTableRow SelectedRow;

    public KMPRuntime.Flow.TableHandler tableHandler;
    /// <summary>
    /// Absolute position of the record shown in Rows[0]; it is kept so that the window stays put
    /// when InitializeTable creates a new TableHandler.
    /// </summary>
    private int dataScrollPosition;
    public KMPRuntime.Database.DataEngine DataSourcetableStanKosz;
    private KMPRuntime.Database.DataEngine DataSource17tableAMStanKosz;
    private System.Windows.Forms.Label borderLabel11;
    private System.Windows.Forms.Label borderLabel12;
    private System.Windows.Forms.Label borderLabel13;
    private System.Windows.Forms.Label borderLabel14;
    private System.Windows.Forms.Label borderLabel15;
    public KMPRuntime.UI.WideLabel LabelRok;

    public KMPRuntime.UI.WideLabel LabelSyZak;

    public KMPRuntime.UI.WideLabel LabelSyStan;

    public KMPRuntime.UI.WideLabel LabelNaStan;


    public RalsaDex.TableAMStanKosz tableAMStanKoszLink17 = new RalsaDex.TableAMStanKosz();
    /// <summary>
    /// True means the next InitializeData replaces both models and takes the data source from
    /// parentTask again; ResetData sets it back to true.
    /// </summary>
    public bool dbInit = true;

    public Przepisanie_StanKoszTable() {
      InitializeComponent();

      if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) {
        Rows = new Przepisanie_StanKoszTableRow[0];

        return;
      }

      SuspendLayout();

      // Eight rows of 23 pixels fill the 184-pixel DataPanel; only the first is visible until data
      // is loaded, and at design time the array stays empty.
      Rows = new Przepisanie_StanKoszTableRow[8];

      for (int IxRow = 0; IxRow < Rows.Length; IxRow++) {
        Rows[IxRow] = new Przepisanie_StanKoszTableRow();
        Rows[IxRow].Table = this;
        Rows[IxRow].RowNumber = IxRow;
        Rows[IxRow].Location = new System.Drawing.Point(0, IxRow * 23);
        Rows[IxRow].Visible = IxRow == 0;

        DataPanel.Controls.Add(Rows[IxRow]);
      }

      ResumeLayout(false);
      PerformLayout();
    }

    public virtual void UnregisterUpdateHandlers() {
    }

    private void RegisterFields() {
      if (this.parentTask == null) {
        return;
      }

      reflect = new KMPRuntime.Lang.FieldStack(this.parentTask, false);

      tableStanKosz.RegisterRok(reflect);
      tableStanKosz.RegisterSyZak(reflect);
      tableStanKosz.RegisterSyStan(reflect);
      tableStanKosz.RegisterNaStan(reflect);
      tableStanKosz.RegisterAdStan(reflect);
      tableStanKosz.RegisterZlecenia(reflect);
      tableStanKosz.RegisterOpis1(reflect);
      tableStanKosz.RegisterOpis2(reflect);
      tableStanKosz.RegisterOpis3(reflect);
      tableStanKosz.RegisterLpDzWyp(reflect);
      tableStanKosz.RegisterWyp1(reflect);
      tableStanKosz.RegisterWyp2(reflect);
      tableStanKosz.RegisterWyp3(reflect);
      tableStanKosz.RegisterUmorz1(reflect);
      tableStanKosz.RegisterUmorz2(reflect);
      tableStanKosz.RegisterUmorz3(reflect);
      tableAMStanKoszLink17.RegisterRok(reflect);
      tableAMStanKoszLink17.RegisterSyZak(reflect);
      tableAMStanKoszLink17.RegisterSyStan(reflect);
      tableAMStanKoszLink17.RegisterNaStan(reflect);
      tableAMStanKoszLink17.RegisterAdStan(reflect);
      tableAMStanKoszLink17.RegisterZlecenia(reflect);
      tableAMStanKoszLink17.RegisterOpis1(reflect);
      tableAMStanKoszLink17.RegisterOpis2(reflect);
      tableAMStanKoszLink17.RegisterOpis3(reflect);
      tableAMStanKoszLink17.RegisterLpDzWyp(reflect);
      tableAMStanKoszLink17.RegisterKontoWyp(reflect);
      tableAMStanKoszLink17.RegisterKontoUmorz(reflect);
    }
    /// <summary>
    /// Absolute row whose values are held in tableStanKosz; DataInitialize skips reading when asked
    /// for the same row again.
    /// </summary>
    private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
    public virtual bool DataInitialize(int RowNumber) {
      if (RowNumber == TableDataRow) {
        return true;
      }

      // Cleared before the read, so a false return below leaves no row marked as loaded and the
      // next call reads again.
      TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

      UnregisterUpdateHandlers();

      // Outside create mode the fields come from the stored row; in create mode every field of
      // tableStanKosz is set to zero, empty or false instead.
      if (!this.parentTask.executionControl.IsCreateMode) {
        tableStanKosz.ResetIdentity();
        tableAMStanKoszLink17.ResetIdentity();

        if (DataSourcetableStanKosz == null) {
          return false;
        }

        if (!DataSourcetableStanKosz.HasRow(RowNumber)) {
          return false;
        }

        System.Data.DataRowView row = DataSourcetableStanKosz.ReadRow(RowNumber);

        tableStanKosz.ReadIdentity(row);
        tableStanKosz.ReadRok(row);
        tableStanKosz.ReadSyZak(row);
        tableStanKosz.ReadSyStan(row);
        tableStanKosz.ReadNaStan(row);
        tableStanKosz.ReadAdStan(row);
        tableStanKosz.ReadZlecenia(row);
        tableStanKosz.ReadOpis1(row);
        tableStanKosz.ReadOpis2(row);
        tableStanKosz.ReadOpis3(row);
        tableStanKosz.ReadLpDzWyp(row);
        tableStanKosz.ReadWyp1(row);
        tableStanKosz.ReadWyp2(row);
        tableStanKosz.ReadWyp3(row);
        tableStanKosz.ReadUmorz1(row);
        tableStanKosz.ReadUmorz2(row);
        tableStanKosz.ReadUmorz3(row);

        if (DataSource17tableAMStanKosz != null) {
          DataSource17tableAMStanKosz.ReinitSource();
        }

        // The linked record is set to zeros, empty strings and false here, and likewise in the
        // create-mode branch; it is not read from the row.
        tableAMStanKoszLink17.Rok = 0;
        tableAMStanKoszLink17.SyZak = 0;
        tableAMStanKoszLink17.SyStan = 0;
        tableAMStanKoszLink17.NaStan = "";
        tableAMStanKoszLink17.AdStan = "";
        tableAMStanKoszLink17.Zlecenia = false;
        tableAMStanKoszLink17.Opis1 = "";
        tableAMStanKoszLink17.Opis2 = "";
        tableAMStanKoszLink17.Opis3 = "";
        tableAMStanKoszLink17.LpDzWyp = 0;
        tableAMStanKoszLink17.KontoWyp = "";
        tableAMStanKoszLink17.KontoUmorz = "";
      }
      else {
        tableStanKosz.ResetIdentity();
        tableAMStanKoszLink17.ResetIdentity();

        tableStanKosz.Rok.Rok = 0;
        tableStanKosz.SyZak.SY_zakladu_Z = 0;
        tableStanKosz.SyStan.Konto_anal_ = 0;
        tableStanKosz.NaStan.nazwa_1 = "";
        tableStanKosz.AdStan.Ulica = "";
        tableStanKosz.Zlecenia.Tak_Nie_P = false;
        tableStanKosz.Opis1.Komentarz = "";
        tableStanKosz.Opis2.Komentarz = "";
        tableStanKosz.Opis3.Komentarz = "";
        tableStanKosz.LpDzWyp.Lp_dziennika = 0;
        tableStanKosz.Wyp1.Konto_synt_ = 0;
        tableStanKosz.Wyp2.Konto_subs_ = 0;
        tableStanKosz.Wyp3.Konto_anal_ = 0;
        tableStanKosz.Umorz1.Konto_synt_ = 0;
        tableStanKosz.Umorz2.Konto_subs_ = 0;
        tableStanKosz.Umorz3.Konto_anal_ = 0;

        if (DataSource17tableAMStanKosz != null) {
          DataSource17tableAMStanKosz.ReinitSource();
        }

        tableAMStanKoszLink17.Rok = 0;
        tableAMStanKoszLink17.SyZak = 0;
        tableAMStanKoszLink17.SyStan = 0;
        tableAMStanKoszLink17.NaStan = "";
        tableAMStanKoszLink17.AdStan = "";
        tableAMStanKoszLink17.Zlecenia = false;
        tableAMStanKoszLink17.Opis1 = "";
        tableAMStanKoszLink17.Opis2 = "";
        tableAMStanKoszLink17.Opis3 = "";
        tableAMStanKoszLink17.LpDzWyp = 0;
        tableAMStanKoszLink17.KontoWyp = "";
        tableAMStanKoszLink17.KontoUmorz = "";
      }

      TableDataRow = RowNumber;

      return true;
    }

    private void InitializeData() {
      if (this.parentTask == null) {
        return;
      }

      if (dbInit) {
        TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

        tableStanKosz = new RalsaDex.TableStanKosz();
        tableAMStanKoszLink17 = new RalsaDex.TableAMStanKosz();

        DataSourcetableStanKosz = null;
        DataSource17tableAMStanKosz = null;

        DataSourcetableStanKosz = this.parentTask.DataSourcetableStanKosz;

        dbInit = false;
      }

      // If parentTask is null the method has already returned, so dataFilter stays null and
      // InitializeTable creates no TableHandler.
      if (dataFilter == null) {
        dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableStanKosz.RowCount());
      }
    }

    /// <summary>
    /// False when repositioning fails or when the filter holds no records.
    /// </summary>
    public virtual bool FetchData() {
      if (!SetupRowsPosition()) {
        return false;
      }

      return dataFilter.IndexSize() > 0;
    }

    /// <summary>
    /// Passed to TableHandler as its range callback; it accepts every case.
    /// </summary>
    private bool Range() {
      return true;
    }

    private bool Locate() {
      return true;
    }

    private void Przepisanie_StanKoszTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e) {
      if ((this.parentTask.executionControl == null) || (this.parentTask.executionControl.TableWheelLock) || (this.parentTask.executionControl.DisableKeys)) {
        return;
      }

      // The lock keeps a second wheel event from moving the grid while the first one is still
      // being handled; a negative Delta (wheel turned down) moves to the next row.
      this.parentTask.executionControl.TableWheelLock = true;

      ChangeRow(e.Delta < 0 ? 1 : -1);

      this.parentTask.executionControl.TableWheelLock = false;
    }

    public virtual bool InitializeTable(bool findRow) {
      // Order matters: InitializeData may replace both models, so fields and searchable values are
      // registered only after that, against the new objects.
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
          DataSourcetableStanKosz,
          Range,
          Locate,
          SetupRowsPosition,
          DataInitialize,
          InitializeRow,
          Rows.Length,
          dataScrollPosition);

        result = tableHandler.InitializeView(findRow);

        // The handler may move the window, so its position is copied back for SetupRowsPosition.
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

    private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e) {
      InitializeData();

      if (!SetupRowsPosition() && (this.parentTask != null)) {
        this.parentTask.Terminate();
      }
    }

    /// <summary>
    /// row is an index within the visible rows; for example, with dataScrollPosition 5 and row 2
    /// the scroll bar moves to record 7, if the filter holds that many records and the bar is not
    /// already there.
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
    /// Moves the window of visible rows so that DataScroll.Value lies inside it, marks the selected
    /// row, loads the parent's record when it changed, and redraws the rows; it returns false only
    /// when RowLoadData does.
    /// </summary>
    private bool SetupRowsPosition() {
      if (dataFilter == null) {
        return true;
      }

      bool result = true;
      int oldPosition = dataScrollPosition;

      if (DataScroll.Value < dataScrollPosition) {
        dataScrollPosition = DataScroll.Value;
      }

      // Scrolling past the bottom puts the selected record in the last visible row: for example,
      // with position 0 and Value 10, the position becomes 10 - 8 + 1 = 3, so Rows[7] shows record
      // 10.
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

      // The record is loaded only when the scroll position points to a different filter index than
      // the one the task holds; any pending row search is cancelled first.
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

      // When the window did not move, only the selected row is redrawn, and rows whose position
      // has no record (index -1) are passed -1; when it moved, all eight rows are redrawn.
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

    private void ChangeRow(int delta) {
      // Nothing happens when TableRowChange returns the current Value; otherwise the bar moves and
      // a failed load ends the task.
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

    public virtual void NextScreen() {
      // One screen is the eight visible rows.
      ChangeRow(Rows.Length);
    }

    public virtual void PreviousScreen() {
      ChangeRow(-Rows.Length);
    }

    public virtual void LastRow() {
      // The delta runs from the current Value to the scroll bar's Maximum, or back to 0 for
      // FirstRow.
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
    }

    public virtual void FirstRow() {
      ChangeRow(-DataScroll.Value);
    }

    public virtual void LoadData() {
    }

    /// <summary>
    /// After this, InitializeData rebuilds the models and the filter on its next call.
    /// </summary>
    public virtual void ResetData() {
      LoadData();

      dataFilter = null;
      dbInit = true;
    }

    public virtual bool ViewRefresh() {
      ResetData();

      InitializeTable(false);

      // -1 makes the comparison in SetupRowsPosition see a change for any real record index, so
      // the parent's record is loaded again.
      this.parentTask.executionControl.CurrentDataRow = -1;

      SetupRowsPosition();

      return dataFilter.IndexSize() > 0;
    }

    private void RegisterSearchableControls() {
      if (this.parentTask == null) {
        return;
      }

      // The list is cleared first so that repeated InitializeTable calls do not add duplicate
      // entries. Each lambda reads the tableStanKosz field when it is called, so it follows the new
      // model that InitializeData creates.
      this.parentTask.executionControl.ClearSearchableValues();

      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableStanKosz.Rok.Rok_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableStanKosz.SyZak.SY_zakladu_Z_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableStanKosz.SyStan.Konto_anal__String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableStanKosz.NaStan.nazwa_1;
          }));
    }

    /// <summary>
    /// Builds the header labels and 3D separator labels at x 0, 45, 91, 138 and 202, then DataPanel
    /// below the header at y 20, which holds the rows and the scroll bar docked on its right, and
    /// hooks the scroll and wheel handlers.
    /// </summary>
    private void InitializeComponent() {
      LabelNaStan = new KMPRuntime.UI.WideLabel();
      LabelSyStan = new KMPRuntime.UI.WideLabel();
      LabelSyZak = new KMPRuntime.UI.WideLabel();
      LabelRok = new KMPRuntime.UI.WideLabel();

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


      LabelNaStan.AllowBreak = true;
      LabelNaStan.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNaStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelNaStan.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNaStan.Location = new System.Drawing.Point(158, 3);
      LabelNaStan.Name = "LabelNaStan";
      LabelNaStan.Size = new System.Drawing.Size(39, 13);
      LabelNaStan.TabIndex = 0;
      LabelNaStan.TabStop = false;
      LabelNaStan.Text = @"NaStan";

      LabelSyStan.AllowBreak = true;
      LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelSyStan.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelSyStan.Location = new System.Drawing.Point(92, 3);
      LabelSyStan.Name = "LabelSyStan";
      LabelSyStan.Size = new System.Drawing.Size(39, 13);
      LabelSyStan.TabIndex = 0;
      LabelSyStan.TabStop = false;
      LabelSyStan.Text = @"SyStan";

      LabelSyZak.AllowBreak = true;
      LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelSyZak.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelSyZak.Location = new System.Drawing.Point(49, 3);
      LabelSyZak.Name = "LabelSyZak";
      LabelSyZak.Size = new System.Drawing.Size(39, 13);
      LabelSyZak.TabIndex = 0;
      LabelSyZak.TabStop = false;
      LabelSyZak.Text = @"SyZak";

      LabelRok.AllowBreak = true;
      LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelRok.Location = new System.Drawing.Point(4, 3);
      LabelRok.Name = "LabelRok";
      LabelRok.Size = new System.Drawing.Size(25, 13);
      LabelRok.TabIndex = 0;
      LabelRok.TabStop = false;
      LabelRok.Text = @"Rok";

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
      Controls.Add(LabelSyZak);
      Controls.Add(LabelSyStan);
      Controls.Add(LabelNaStan);
      Controls.Add(DataPanel);

      DataPanel.Controls.Add(DataScroll);

      Location = new System.Drawing.Point(10, 13);
      Size = new System.Drawing.Size(446, 208);
      DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
      this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Przepisanie_StanKoszTable_Wheel);

      ResumeLayout(false);
      PerformLayout();
    }
  }
}
