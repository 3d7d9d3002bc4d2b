/*
 * A Windows Forms control that shows records from the parent task's data source as a scrolling
 * list of eight on-screen rows under a header. InitializeTable takes the data source and builds a
 * DataFilter over it, registers fields and search values, and then gives a TableHandler callbacks
 * into this class. The scrollbar value is the selected logical index, and dataScrollPosition is
 * the index shown in the first on-screen row. Every navigation path runs through ChangeRow and
 * SetupRowsPosition, which move that window, mark the selection, ask the parent to load the record
 * and redraw the rows. ResetData sets dbInit so the next InitializeData starts again from scratch.
 */
namespace ZenteNor.Stare_konta_na_noweMagic_C {
  public class Przepisanie_SKontaTable : System.Windows.Forms.UserControl {

    public KMPRuntime.Lang.FieldStack reflect;
    private KMPRuntime.Database.DataFilter dataFilter;

    [KMPRuntime.Attribute.ParentProgram(false, false)]
    public Przepisanie_SKonta parentTask;

    /// <summary>
    /// Record buffer that DataInitialize fills from the current data row. InitializeData replaces
    /// it with a new instance whenever dbInit is set.
    /// </summary>
    public RalsaDex.TableSKont_1 tableSKont = new RalsaDex.TableSKont_1();
    private System.Windows.Forms.Panel DataPanel;
    private System.Windows.Forms.VScrollBar DataScroll;
    private Przepisanie_SKontaTableRow[] Rows;
    public Przepisanie_SKontaTableRow SelectedRow;

    public KMPRuntime.Flow.TableHandler tableHandler;
    /// <summary>
    /// Logical index of the record shown in Rows[0]. It stays between DataScroll.Value -
    /// Rows.Length + 1 and DataScroll.Value, so the selected record is always on screen.
    /// </summary>
    private int dataScrollPosition;
    public KMPRuntime.Database.DataEngine DataSourcetableSKont;
    private KMPRuntime.Database.DataEngine DataSource12tableSKont;
    private System.Windows.Forms.Label borderLabel11;
    private System.Windows.Forms.Label borderLabel12;
    private System.Windows.Forms.Label borderLabel13;
    private System.Windows.Forms.Label borderLabel14;
    private System.Windows.Forms.Label borderLabel15;
    public KMPRuntime.UI.WideLabel LabelRok;

    public KMPRuntime.UI.WideLabel LabelKonto1;

    public KMPRuntime.UI.WideLabel LabelKonto2;

    public KMPRuntime.UI.WideLabel LabelKonto3;

    public KMPRuntime.UI.WideLabel LabelNaMPK;

    public RalsaDex.TableSKont tableSKontLink12 = new RalsaDex.TableSKont();
    /// <summary>
    /// While true, the next InitializeData call creates new buffers and takes the parent's data
    /// source again. ResetData sets it back to true.
    /// </summary>
    public bool dbInit = true;

    /// <summary>
    /// At design time the control gets no rows, so the designer never builds the runtime row
    /// controls.
    /// </summary>
    public Przepisanie_SKontaTable() {
      InitializeComponent();

      if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) {
        Rows = new Przepisanie_SKontaTableRow[0];

        return;
      }

      SuspendLayout();

      Rows = new Przepisanie_SKontaTableRow[8];

      for (int IxRow = 0; IxRow < Rows.Length; IxRow++) {
        Rows[IxRow] = new Przepisanie_SKontaTableRow();
        Rows[IxRow].Table = this;
        Rows[IxRow].RowNumber = IxRow;
        // Each row is placed 23 pixels below the one before it inside DataPanel. Only the first
        // row starts visible.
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

      tableSKont.RegisterRok(reflect);
      tableSKont.RegisterKonto1(reflect);
      tableSKont.RegisterKonto2(reflect);
      tableSKont.RegisterKonto3(reflect);
      tableSKont.RegisterNaMPK(reflect);
      tableSKont.RegisterZap(reflect);
      tableSKont.RegisterZap1(reflect);
      tableSKont.RegisterZap2(reflect);
      tableSKont.RegisterZap3(reflect);
      tableSKont.RegisterOpis1(reflect);
      tableSKont.RegisterOpis2(reflect);
      tableSKontLink12.RegisterRok(reflect);
      tableSKontLink12.RegisterKonto(reflect);
      tableSKontLink12.RegisterNaMPK(reflect);
      tableSKontLink12.RegisterZap(reflect);
      tableSKontLink12.RegisterZap1(reflect);
      tableSKontLink12.RegisterZap2(reflect);
      tableSKontLink12.RegisterZap3(reflect);
      tableSKontLink12.RegisterOpis1(reflect);
      tableSKontLink12.RegisterOpis2(reflect);
    }
    /// <summary>
    /// Remembers which data row the buffers currently hold, so repeated DataInitialize calls for
    /// the same row skip the read.
    /// </summary>
    private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
    /// <summary>
    /// Fills the buffers for one data row and returns false if there is no data source or the row
    /// is missing. In create mode it sets the buffers to defaults instead of reading a row.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber) {
      if (RowNumber == TableDataRow) {
        return true;
      }

      // Cleared before loading so that an early false return leaves no row marked as loaded, and
      // the next call tries again.
      TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

      UnregisterUpdateHandlers();

      if (!this.parentTask.executionControl.IsCreateMode) {
        tableSKont.ResetIdentity();
        tableSKontLink12.ResetIdentity();

        if (DataSourcetableSKont == null) {
          return false;
        }

        if (!DataSourcetableSKont.HasRow(RowNumber)) {
          return false;
        }

        System.Data.DataRowView row = DataSourcetableSKont.ReadRow(RowNumber);

        tableSKont.ReadIdentity(row);
        tableSKont.ReadRok(row);
        tableSKont.ReadKonto1(row);
        tableSKont.ReadKonto2(row);
        tableSKont.ReadKonto3(row);
        tableSKont.ReadNaMPK(row);
        tableSKont.ReadZap(row);
        tableSKont.ReadZap1(row);
        tableSKont.ReadZap2(row);
        tableSKont.ReadZap3(row);
        tableSKont.ReadOpis1(row);
        tableSKont.ReadOpis2(row);

        if (DataSource12tableSKont != null) {
          DataSource12tableSKont.ReinitSource();
        }

        // Once its source has been reinitialised, the linked buffer is reset to defaults rather
        // than read from the row.
        tableSKontLink12.Rok.Rok = 0;
        tableSKontLink12.Konto = "";
        tableSKontLink12.NaMPK.nazwa_1 = "";
        tableSKontLink12.Zap.Tak_Nie_P = false;
        tableSKontLink12.Zap1.Tak_Nie_P = false;
        tableSKontLink12.Zap2.Tak_Nie_P = false;
        tableSKontLink12.Zap3.Tak_Nie_P = false;
        tableSKontLink12.Opis1.S_Opis = "";
        tableSKontLink12.Opis2.S_Opis = "";
      }
      else {
        tableSKont.ResetIdentity();
        tableSKontLink12.ResetIdentity();

        tableSKont.Rok.Rok = 0;
        tableSKont.Konto1.Konto_synt_ = 0;
        tableSKont.Konto2.Konto_subs_ = 0;
        tableSKont.Konto3.Konto_anal_ = 0;
        tableSKont.NaMPK.nazwa_1 = "";
        tableSKont.Zap.Tak_Nie_P = false;
        tableSKont.Zap1.Tak_Nie_P = false;
        tableSKont.Zap2.Tak_Nie_P = false;
        tableSKont.Zap3.Tak_Nie_P = false;
        tableSKont.Opis1.S_Opis = "";
        tableSKont.Opis2.S_Opis = "";

        if (DataSource12tableSKont != null) {
          DataSource12tableSKont.ReinitSource();
        }

        tableSKontLink12.Rok.Rok = 0;
        tableSKontLink12.Konto = "";
        tableSKontLink12.NaMPK.nazwa_1 = "";
        tableSKontLink12.Zap.Tak_Nie_P = false;
        tableSKontLink12.Zap1.Tak_Nie_P = false;
        tableSKontLink12.Zap2.Tak_Nie_P = false;
        tableSKontLink12.Zap3.Tak_Nie_P = false;
        tableSKontLink12.Opis1.S_Opis = "";
        tableSKontLink12.Opis2.S_Opis = "";
      }

      TableDataRow = RowNumber;

      return true;
    }

    private void InitializeData() {
      if (this.parentTask == null) {
        return;
      }

      // The new buffer objects are made here, before InitializeTable calls RegisterFields, so the
      // registrations that follow refer to the fresh objects.
      if (dbInit) {
        TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;

        tableSKont = new RalsaDex.TableSKont_1();
        tableSKontLink12 = new RalsaDex.TableSKont();

        DataSourcetableSKont = null;
        DataSource12tableSKont = null;

        DataSourcetableSKont = this.parentTask.DataSourcetableSKont;

        dbInit = false;
      }

      // The filter is sized from the row count once and then kept until ResetData sets it to null.
      if (dataFilter == null) {
        dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableSKont.RowCount());
      }
    }

    /// <summary>
    /// Returns true only when positioning succeeds and the filter holds at least one entry.
    /// </summary>
    public virtual bool FetchData() {
      if (!SetupRowsPosition()) {
        return false;
      }

      return dataFilter.IndexSize() > 0;
    }

    /// <summary>
    /// Range and Locate always return true. They are passed to the TableHandler as callbacks.
    /// </summary>
    private bool Range() {
      return true;
    }

    private bool Locate() {
      return true;
    }

    /// <summary>
    /// TableWheelLock stops nested wheel handling while a row change runs. A negative Delta moves
    /// down one row and a positive one moves up.
    /// </summary>
    private void Przepisanie_SKontaTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e) {
      if ((this.parentTask.executionControl == null) || (this.parentTask.executionControl.TableWheelLock) || (this.parentTask.executionControl.DisableKeys)) {
        return;
      }

      this.parentTask.executionControl.TableWheelLock = true;

      ChangeRow(e.Delta < 0 ? 1 : -1);

      this.parentTask.executionControl.TableWheelLock = false;
    }

    /// <summary>
    /// Data must be set up first, because the TableHandler is only created once a filter exists.
    /// With no filter the method returns true without building a view.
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
          DataSourcetableSKont,
          Range,
          Locate,
          SetupRowsPosition,
          DataInitialize,
          InitializeRow,
          Rows.Length,
          dataScrollPosition);

        result = tableHandler.InitializeView(findRow);

        // The handler may have moved the window, so its position is copied back for later
        // SetupRowsPosition calls.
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
    /// row is an on-screen index, turned into a logical index by adding dataScrollPosition. Nothing
    /// happens when that index falls past the filter or is already selected.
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
    /// Moves the window just enough to show DataScroll.Value. With 8 rows, position 0 and value 10,
    /// the position becomes 10 - 8 + 1 = 3, so indices 3 to 10 are shown and Rows[7] is selected. A
    /// later value of 2 then sets the position to 2.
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

      // The parent loads a record only when it is active and the selected filter entry differs
      // from its current row. Any pending row search is cancelled first.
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

      // If the window has not moved, only the selected row is redrawn, along with any rows whose
      // index lies past the filter (Index gives -1). If it has moved, every row is redrawn.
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
    /// TableRowChange works out the target index within 0 to Maximum. When that equals the current
    /// value, the scrollbar and rows stay as they are. A failed load ends the parent task.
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

    public virtual void NextScreen() {
      ChangeRow(Rows.Length);
    }

    public virtual void PreviousScreen() {
      ChangeRow(-Rows.Length);
    }

    /// <summary>
    /// LastRow and FirstRow pass the exact delta that reaches Maximum or 0.
    /// </summary>
    public virtual void LastRow() {
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
    }

    public virtual void FirstRow() {
      ChangeRow(-DataScroll.Value);
    }

    public virtual void LoadData() {
    }

    /// <summary>
    /// Dropping the filter and setting dbInit makes the next InitializeData build everything again
    /// from the data source.
    /// </summary>
    public virtual void ResetData() {
      LoadData();

      dataFilter = null;
      dbInit = true;
    }

    public virtual bool ViewRefresh() {
      ResetData();

      InitializeTable(false);

      // Setting the current row to -1 makes the comparison in SetupRowsPosition see a change for
      // any valid filter index, so the selected record is loaded again.
      this.parentTask.executionControl.CurrentDataRow = -1;

      SetupRowsPosition();

      return dataFilter.IndexSize() > 0;
    }

    /// <summary>
    /// Each search value is a lambda that reads tableSKont when it is called. It therefore sees
    /// whichever buffer instance and row are current at search time, not at registration.
    /// </summary>
    private void RegisterSearchableControls() {
      if (this.parentTask == null) {
        return;
      }

      this.parentTask.executionControl.ClearSearchableValues();

      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableSKont.Rok.Rok_String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableSKont.Konto1.Konto_synt__String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableSKont.Konto2.Konto_subs__String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableSKont.Konto3.Konto_anal__String;
          }));
      this.parentTask.executionControl.AddSearchableValue(
        new KMPRuntime.Flow.ExecutionControl.SearchValue(
          () => {
            return tableSKont.NaMPK.nazwa_1;
          }));
    }

    /// <summary>
    /// Header labels sit between the 3D border labels at x 0, 45, 91, 138 and 202. DataPanel begins
    /// 20 pixels down, below the header, and holds the scrollbar docked on its right. The scrollbar
    /// starts with Maximum 1 and LargeChange 1, so the code sets its range through Value and
    /// Maximum. Scroll and MouseWheel are wired to the handlers above.
    /// </summary>
    private void InitializeComponent() {
      LabelNaMPK = new KMPRuntime.UI.WideLabel();
      LabelKonto3 = new KMPRuntime.UI.WideLabel();
      LabelKonto2 = new KMPRuntime.UI.WideLabel();
      LabelKonto1 = new KMPRuntime.UI.WideLabel();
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

      LabelNaMPK.AllowBreak = true;
      LabelNaMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNaMPK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelNaMPK.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNaMPK.Location = new System.Drawing.Point(206, 3);
      LabelNaMPK.Name = "LabelNaMPK";
      LabelNaMPK.Size = new System.Drawing.Size(42, 13);
      LabelNaMPK.TabIndex = 0;
      LabelNaMPK.TabStop = false;
      LabelNaMPK.Text = @"NaMPK";

      LabelKonto3.AllowBreak = true;
      LabelKonto3.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelKonto3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelKonto3.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelKonto3.Location = new System.Drawing.Point(141, 3);
      LabelKonto3.Name = "LabelKonto3";
      LabelKonto3.Size = new System.Drawing.Size(39, 13);
      LabelKonto3.TabIndex = 0;
      LabelKonto3.TabStop = false;
      LabelKonto3.Text = @"Konto3";

      LabelKonto2.AllowBreak = true;
      LabelKonto2.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelKonto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelKonto2.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelKonto2.Location = new System.Drawing.Point(95, 3);
      LabelKonto2.Name = "LabelKonto2";
      LabelKonto2.Size = new System.Drawing.Size(39, 13);
      LabelKonto2.TabIndex = 0;
      LabelKonto2.TabStop = false;
      LabelKonto2.Text = @"Konto2";

      LabelKonto1.AllowBreak = true;
      LabelKonto1.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelKonto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      LabelKonto1.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelKonto1.Location = new System.Drawing.Point(49, 3);
      LabelKonto1.Name = "LabelKonto1";
      LabelKonto1.Size = new System.Drawing.Size(39, 13);
      LabelKonto1.TabIndex = 0;
      LabelKonto1.TabStop = false;
      LabelKonto1.Text = @"Konto1";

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
      Controls.Add(LabelKonto1);
      Controls.Add(LabelKonto2);
      Controls.Add(LabelKonto3);
      Controls.Add(LabelNaMPK);
      Controls.Add(DataPanel);

      DataPanel.Controls.Add(DataScroll);

      Location = new System.Drawing.Point(10, 13);
      Size = new System.Drawing.Size(446, 208);
      DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
      this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Przepisanie_SKontaTable_Wheel);

      ResumeLayout(false);
      PerformLayout();
    }
  }
}
