/*
 * A Windows Forms control that pages through records of DataSourcetableOpcje_raportow in a fixed
 * window of 15 row controls, under the header labels Operator, Nazwa and Domyslna, with a vertical
 * scrollbar. InitializeTable wires it up in order: it binds the parent task's data source and
 * builds a DataFilter, registers the variables in a FieldStack, and hands Range, Locate,
 * SetupRowsPosition, DataInitialize and InitializeRow to a TableHandler as callbacks. Scrolling,
 * the mouse wheel and the navigation methods all change DataScroll.Value and then call
 * SetupRowsPosition. SetupRowsPosition slides the visible window, highlights the selected row,
 * asks the parent task to load that record and refreshes the row contents. DataInitialize fills
 * the shared tableOpcje_raportow record and the key captions for one data row, and caches which
 * row it holds.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.UI;

namespace ZenteNor.PlusOpcje_logiczne_MENU {
    public class BrowseTable_13 : UserControl {

        /// <summary>
        /// Format strings are passed to Language.ZeroStr and Language.Str together with the
        /// matching values, so each setter stores its value in the same form that it compares
        /// against.
        /// </summary>
        private const string format_v_dop = "XXXXXXX";
        private const string format_v_mod = "XXXXXXX";
        private const string format_v_usun = "XXXXXXX";
        private const string format_v_dom = "XXXXXXX";
        private const string format_v_operwszyst_ = "XXXXXXXXX";
        private const string format_v_wybor = "XXXXXXX";
        private const string format_v_sa_rekordy = "X";

        /// <summary>
        /// Dirty flags are set by the property setters, never cleared here, and read back through
        /// the FieldStack delegates registered in RegisterFields.
        /// </summary>
        public bool isDirty_v_dop;
        public bool isDirty_v_mod;
        public bool isDirty_v_usun;
        public bool isDirty_v_dom;
        public bool isDirty_v_operwszyst_;
        public bool isDirty_v_wybor;
        public bool field_v_sa_rekordy;
        public bool isDirty_v_sa_rekordy;
        /// <summary>
        /// Rebuilt on every RegisterFields call, so a new FieldStack replaces the previous one each
        /// time InitializeTable runs.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Maps visual scroll positions to data row numbers; set to null by ResetData and lazily
        /// recreated by InitializeData from the source's row count.
        /// </summary>
        private DataFilter dataFilter;
        [ParentProgram(false, false)]
        public Browse parentTask;
        private Panel DataPanel;
        private VScrollBar DataScroll;
        private System.Windows.Forms.Label borderLabel13;
        private System.Windows.Forms.Label borderLabel14;
        private System.Windows.Forms.Label borderLabel15;
        public WideLabel LabelOperator;
        public WideLabel LabelNazwa;
        public WideLabel LabelDomyslna;
        /// <summary>
        /// Fixed pool of row controls reused for whatever data rows fall in the visible window; it
        /// is empty in the designer.
        /// </summary>
        private BrowseTable_13Row[] Rows;
        public BrowseTable_13Row SelectedRow;
        public TableOpcje_raportow tableOpcje_raportow = new TableOpcje_raportow();
        public TableHandler tableHandler;
        public string field_v_dop = Language.ZeroStr("", "XXXXXXX");
        public string field_v_mod = Language.ZeroStr("", "XXXXXXX");
        public string field_v_usun = Language.ZeroStr("", "XXXXXXX");
        public string field_v_dom = Language.ZeroStr("", "XXXXXXX");
        public string field_v_operwszyst_ = Language.ZeroStr("", "XXXXXXXXX");
        public string field_v_wybor = Language.ZeroStr("", "XXXXXXX");
        /// <summary>
        /// Scroll value shown in the top row control, so row control i displays filter position i +
        /// dataScrollPosition.
        /// </summary>
        private int dataScrollPosition;
        public DataEngine DataSourcetableOpcje_raportow;
        /// <summary>
        /// While true, the next InitializeData call rebinds the data source and replaces the record
        /// object.
        /// </summary>
        public bool dbInit = true;
        /// <summary>
        /// Data row currently held in tableOpcje_raportow, or TABLE_ROW_NOT_LOADED; lets
        /// DataInitialize skip rereading the same row.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        /// <summary>
        /// At run time it creates 15 rows stacked 23 pixels apart, so the last one starts at y = 14
        /// * 23 = 322, inside the 354-pixel DataPanel. Only row 0 starts visible.
        /// </summary>
        public BrowseTable_13() {
            InitializeComponent();
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
                Rows = new BrowseTable_13Row[0];
                return;
            }
            SuspendLayout();
            Rows = new BrowseTable_13Row[15];
            for (int i = 0; i < Rows.Length; ++i) {
                Rows[i] = new BrowseTable_13Row();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 23);
                Rows[i].Visible = (i == 0);
                DataPanel.Controls.Add(Rows[i]);
            }
            ResumeLayout(false);
            PerformLayout();
        }

        #region Update fields
        
        public virtual string Formatv_dop {
            get {
                return format_v_dop;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_dop {
            get {
                return field_v_dop;
            }
            set {
                // The incoming value is normalised with the field's format before comparing, so
                // assigning an equal value neither marks the field dirty nor raises
                // eventUpdate_v_dop.
                if (field_v_dop != Language.ZeroStr(value, format_v_dop)) {
                    field_v_dop = Language.ZeroStr(value, format_v_dop);
                    isDirty_v_dop = true;
                    eventUpdate_v_dop?.Invoke(this, null);
                }
            }
        }
        public virtual string Formatv_mod {
            get {
                return format_v_mod;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_mod {
            get {
                return field_v_mod;
            }
            set {
                if (field_v_mod != Language.ZeroStr(value, format_v_mod)) {
                    field_v_mod = Language.ZeroStr(value, format_v_mod);
                    isDirty_v_mod = true;
                    eventUpdate_v_mod?.Invoke(this, null);
                }
            }
        }
        public virtual string Formatv_usun {
            get {
                return format_v_usun;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_usun {
            get {
                return field_v_usun;
            }
            set {
                if (field_v_usun != Language.ZeroStr(value, format_v_usun)) {
                    field_v_usun = Language.ZeroStr(value, format_v_usun);
                    isDirty_v_usun = true;
                    eventUpdate_v_usun?.Invoke(this, null);
                }
            }
        }
        public virtual string Formatv_dom {
            get {
                return format_v_dom;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_dom {
            get {
                return field_v_dom;
            }
            set {
                if (field_v_dom != Language.ZeroStr(value, format_v_dom)) {
                    field_v_dom = Language.ZeroStr(value, format_v_dom);
                    isDirty_v_dom = true;
                    eventUpdate_v_dom?.Invoke(this, null);
                }
            }
        }
        public virtual string Formatv_operwszyst_ {
            get {
                return format_v_operwszyst_;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_operwszyst_ {
            get {
                return field_v_operwszyst_;
            }
            set {
                if (field_v_operwszyst_ != Language.ZeroStr(value, format_v_operwszyst_)) {
                    field_v_operwszyst_ = Language.ZeroStr(value, format_v_operwszyst_);
                    isDirty_v_operwszyst_ = true;
                    eventUpdate_v_operwszyst_?.Invoke(this, null);
                }
            }
        }
        public virtual string Formatv_wybor {
            get {
                return format_v_wybor;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_wybor {
            get {
                return field_v_wybor;
            }
            set {
                if (field_v_wybor != Language.ZeroStr(value, format_v_wybor)) {
                    field_v_wybor = Language.ZeroStr(value, format_v_wybor);
                    isDirty_v_wybor = true;
                    eventUpdate_v_wybor?.Invoke(this, null);
                }
            }
        }
        public virtual string Formatv_sa_rekordy {
            get {
                return format_v_sa_rekordy;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool v_sa_rekordy {
            get {
                return field_v_sa_rekordy;
            }
            set {
                // Same change-only rule as the string fields: the flag and event fire only when
                // the boolean actually flips.
                if (field_v_sa_rekordy != value) {
                    field_v_sa_rekordy = value;
                    isDirty_v_sa_rekordy = true;
                    eventUpdate_v_sa_rekordy?.Invoke(this, null);
                }
            }
        }
        
        /// <summary>
        /// Text view of v_sa_rekordy; writing goes through the bool setter, so a parsed value equal
        /// to the current one raises no event.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string v_sa_rekordy_String {
            get {
                return Language.Str(v_sa_rekordy, format_v_sa_rekordy);
            }
            set {
                v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy, null, false);
            }
        }
        public event EventHandler eventUpdate_v_dop;
        public event EventHandler eventUpdate_v_mod;
        public event EventHandler eventUpdate_v_usun;
        public event EventHandler eventUpdate_v_dom;
        public event EventHandler eventUpdate_v_operwszyst_;
        public event EventHandler eventUpdate_v_wybor;
        public event EventHandler eventUpdate_v_sa_rekordy;

        #endregion
        
        /// <summary>
        /// Empty hook that is called before each table setup and row load, so that a subclass can
        /// detach handlers there.
        /// </summary>
        public virtual void UnregisterUpdateHandlers() {
        }

        /// <summary>
        /// Skipped without a parent task. Registers the three table columns, then the seven
        /// variables under their runtime names with getter, setter and dirty-flag delegates;
        /// setters go through the properties, so writes through the FieldStack raise update events.
        /// </summary>
        private void RegisterFields() {
            if (parentTask == null) {
                return;
            }
            reflect = new FieldStack(parentTask, false);
            tableOpcje_raportow.RegisterOperator(reflect);
            tableOpcje_raportow.RegisterNaOpcji(reflect);
            tableOpcje_raportow.RegisterDomyslna(reflect);
            reflect.Register("v-dop", null, typeof(string), delegate () { return v_dop; }, delegate (object val) { v_dop = (string)val; }, delegate () { return isDirty_v_dop; });
            reflect.Register("v-mod", null, typeof(string), delegate () { return v_mod; }, delegate (object val) { v_mod = (string)val; }, delegate () { return isDirty_v_mod; });
            reflect.Register("v-usun", null, typeof(string), delegate () { return v_usun; }, delegate (object val) { v_usun = (string)val; }, delegate () { return isDirty_v_usun; });
            reflect.Register("v-dom", null, typeof(string), delegate () { return v_dom; }, delegate (object val) { v_dom = (string)val; }, delegate () { return isDirty_v_dom; });
            reflect.Register("v-oper/wszyst.", null, typeof(string), delegate () { return v_operwszyst_; }, delegate (object val) { v_operwszyst_ = (string)val; }, delegate () { return isDirty_v_operwszyst_; });
            reflect.Register("v-wybor", null, typeof(string), delegate () { return v_wybor; }, delegate (object val) { v_wybor = (string)val; }, delegate () { return isDirty_v_wybor; });
            reflect.Register("v-sa rekordy", null, typeof(bool), delegate () { return v_sa_rekordy; }, delegate (object val) { v_sa_rekordy = (bool)val; }, delegate () { return isDirty_v_sa_rekordy; });
        }

        /// <summary>
        /// Returns true at once when the requested row is already loaded. The cache is cleared
        /// before loading, so any false return leaves no row marked as loaded. In create mode, row
        /// 0 gets a blank record instead of a database read. Both branches set the same captions;
        /// the F9 caption reads "Wszyst" when the parent's v_WszystOperat equals "O" and "Operat"
        /// otherwise.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber) {
            if (RowNumber == TableDataRow) {
                return true;
            }
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();
            // Reading from the data source needs both a source and an existing row; either one
            // missing returns false.
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0) {
                tableOpcje_raportow.ResetIdentity();
                if (DataSourcetableOpcje_raportow == null) {
                    return false;
                }
                if (!DataSourcetableOpcje_raportow.HasRow(RowNumber)) {
                    return false;
                }
                DataRowView row = DataSourcetableOpcje_raportow.ReadRow(RowNumber);
                tableOpcje_raportow.ReadIdentity(row);
                tableOpcje_raportow.ReadOperator(row);
                tableOpcje_raportow.ReadNaOpcji(row);
                tableOpcje_raportow.ReadDomyslna(row);
                v_dop = @"F4 Dop.";
                v_mod = @"F5 Mod.";
                v_usun = @"F3 Usuń";
                v_dom = @"F8 Dom.";
                v_operwszyst_ = @"F9 " + (Strings.StrEquals(parentTask.parent.v_WszystOperat, "O") ? "Wszyst" : "Operat");
                v_wybor = @"Enter -  Wybór";
            } else {
                // A blank record for a new row: empty operator and name, default flag off.
                tableOpcje_raportow.ResetIdentity();
                tableOpcje_raportow.Operator.Operator = @"";
                tableOpcje_raportow.NaOpcji = @"";
                tableOpcje_raportow.Domyslna.Tak_Nie_P = false;
                v_dop = @"F4 Dop.";
                v_mod = @"F5 Mod.";
                v_usun = @"F3 Usuń";
                v_dom = @"F8 Dom.";
                v_operwszyst_ = @"F9 " + (Strings.StrEquals(parentTask.parent.v_WszystOperat, "O") ? "Wszyst" : "Operat");
                v_wybor = @"Enter -  Wybór";
            }
            TableDataRow = RowNumber;
            return true;
        }

        /// <summary>
        /// Does nothing without a parent task. The binding is rebuilt only while dbInit is set, and
        /// the filter only while it is null; ResetData sets both, so after it the next call rebinds
        /// and rebuilds the filter.
        /// </summary>
        private void InitializeData() {
            if (parentTask == null) {
                return;
            }
            if (dbInit) {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableOpcje_raportow = new TableOpcje_raportow();
                DataSourcetableOpcje_raportow = null;
                DataSourcetableOpcje_raportow = parentTask.DataSourcetableOpcje_raportow;

                dbInit = false;
            }
            if (dataFilter == null) {
                dataFilter = new DataFilter(DataSourcetableOpcje_raportow.RowCount());
            }
        }

        /// <summary>
        /// Repositions the rows, then reports whether the filter holds at least one row; false also
        /// when repositioning fails.
        /// </summary>
        public virtual bool FetchData() {
            if (!SetupRowsPosition()) {
                return false;
            }
            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Passed to TableHandler as the range check; every record passes.
        /// </summary>
        private bool Range() {
            return true;
        }

        /// <summary>
        /// Locate check against the parent's locate values. It returns false when Language.ObjLess
        /// reports the record's operator before v_loc_oper, or its name before v_loc_Nazwa. Both
        /// tests must pass, so operator "B" with name "X" against locate values "A" and "Y" fails
        /// on the name.
        /// </summary>
        private bool Locate() {
            string locOperator = parentTask.parent.v_loc_oper.Operator;
            if (Language.ObjLess(tableOpcje_raportow.Operator.Operator, locOperator)) {
                return false;
            }
            string locNazwa = parentTask.parent.v_loc_Nazwa;
            if (Language.ObjLess(tableOpcje_raportow.NaOpcji, locNazwa)) {
                return false;
            }
            return true;
        }

        private void BrowseTable_13_Wheel(object sender, MouseEventArgs e) {
            // The lock keeps wheel events from re-entering while a row change is in progress, and
            // the handler is ignored while keys are disabled.
            if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys) {
                return;
            }
            parentTask.executionControl.TableWheelLock = true;
            // A negative delta (wheel rolled toward the user) moves to the next row, and a
            // positive one to the previous row.
            ChangeRow(e.Delta < 0 ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// The order matters: data binding and the filter must exist before the TableHandler is
        /// built, since it receives the filter and source. Without a filter, no handler is built
        /// and true is returned. The handler may move the scroll position, so it is copied back
        /// afterwards.
        /// </summary>
        public virtual bool InitializeTable(bool findRow) {
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();
            bool returnValue = true;

            if (dataFilter != null) {
                tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableOpcje_raportow,
                    Range,
                    Locate,
                    SetupRowsPosition,
                    DataInitialize,
                    InitializeRow,
                    Rows.Length,
                    dataScrollPosition);

                returnValue = tableHandler.InitializeView(findRow);
                dataScrollPosition = tableHandler.dataScrollPosition;
            }
            return returnValue;
        }

        public virtual void TerminateTable() {
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Callback for TableHandler: row is the visual slot and data the data row number passed to
        /// that slot's InitializeData.
        /// </summary>
        public virtual void InitializeRow(int row, int data) {
            Rows[row].InitializeData(data);
        }

        /// <summary>
        /// After a user scroll, a failed record load terminates the parent task.
        /// </summary>
        private void DataScroll_Scroll(object sender, ScrollEventArgs e) {
            InitializeData();
            if (!SetupRowsPosition() && parentTask != null) {
                parentTask.Terminate();
            }
        }

        /// <summary>
        /// row is relative to the visible window; the scroll value moves only if the absolute
        /// position exists in the filter and differs from the current one.
        /// </summary>
        public virtual void TaskRecordInitialize(int row) {
            if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value) {
                DataScroll.Value = row + dataScrollPosition;
                if (!SetupRowsPosition() && parentTask != null) {
                    parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// Keeps DataScroll.Value inside the window of Rows.Length rows. With 15 rows and position
        /// 0, a value of 20 gives 20 - 15 + 1 = 6, so rows show 6..20 and the bottom row is
        /// selected. A later value of 3 is below 6, so the window starts at 3 with the top row
        /// selected.
        /// </summary>
        private bool SetupRowsPosition() {
            if (dataFilter == null) {
                return true;
            }
            bool returnCode = true;
            int savedDataScrollPosition = dataScrollPosition;
            if (DataScroll.Value < dataScrollPosition) {
                dataScrollPosition = DataScroll.Value;
            }
            if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                ++dataScrollPosition;
            }
            for (int i = 0; i < Rows.Length; ++i) {
                if (i + dataScrollPosition == DataScroll.Value) {
                    Rows[i].SelectRow(true);
                    SelectedRow = Rows[i];
                } else {
                    Rows[i].SelectRow(false);
                }
            }
            // Only an active task whose current data row differs from the selected one loads a
            // record; a pending row search is cancelled first. The load result becomes the return
            // value.
            if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
                tableHandler?.CancelRowFind();
                returnCode = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }
            // When the window did not move, only the selected row and rows past the end of the
            // filter (index -1) are redrawn. Otherwise every row is redrawn from its new position.
            if (savedDataScrollPosition == dataScrollPosition) {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                for (int i = 0; i < Rows.Length; ++i) {
                    if (dataFilter.Index(i + dataScrollPosition) == -1) {
                        Rows[i].InitializeData(-1);
                    }
                }
            } else {
                for (int i = 0; i < Rows.Length; ++i) {
                    Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
                }
            }
            return returnCode;
        }

        /// <summary>
        /// Common.TableRowChange computes the target from the current value, delta and maximum.
        /// Nothing happens when the target equals the current value, and a failed load after moving
        /// terminates the parent task.
        /// </summary>
        private void ChangeRow(int delta) {
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition() && parentTask != null) {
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
        
        /// <summary>
        /// Moves a full window of 15 rows down.
        /// </summary>
        public virtual void NextScreen() {
            ChangeRow(Rows.Length);
        }
        
        public virtual void PreviousScreen() {
            ChangeRow(-Rows.Length);
        }
        
        /// <summary>
        /// The delta Maximum - Value puts the target at Maximum, for example 40 - 12 = 28 from
        /// value 12.
        /// </summary>
        public virtual void LastRow() {
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }
        
        /// <summary>
        /// The delta -Value puts the target at 0.
        /// </summary>
        public virtual void FirstRow() {
            ChangeRow(-DataScroll.Value);
        }
        
        /// <summary>
        /// Writes the backing fields directly, so copying the parent's values sets no dirty flags
        /// and raises no update events.
        /// </summary>
        public virtual void LoadData() {
            field_v_dop = parentTask.v_dop;
            field_v_mod = parentTask.v_mod;
            field_v_usun = parentTask.v_usun;
            field_v_dom = parentTask.v_dom;
            field_v_operwszyst_ = parentTask.v_operwszyst_;
            field_v_wybor = parentTask.v_wybor;
            field_v_sa_rekordy = parentTask.v_sa_rekordy;
        }

        /// <summary>
        /// Clearing the filter and setting dbInit makes the next InitializeData rebind the source
        /// and rebuild the filter with the current row count.
        /// </summary>
        public virtual void ResetData() {
            LoadData();
            dataFilter = null;
            dbInit = true;
        }
        
        /// <summary>
        /// Setting CurrentDataRow to -1 means SetupRowsPosition reloads the selected record
        /// whenever its filter index is not -1. Returns whether any rows remain after the rebuild.
        /// </summary>
        public virtual bool ViewRefresh() {
            ResetData();
            InitializeTable(false);
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Replaces the parent's searchable values with three getters that read the current record;
        /// the default flag is searched as "Tak" or an empty string.
        /// </summary>
        private void RegisterSearchableControls() {
            if (parentTask == null) {
                return;
            }
            parentTask.executionControl.ClearSearchableValues();
            parentTask.executionControl.AddSearchableValue(delegate () { return tableOpcje_raportow.Operator.Operator; });
            parentTask.executionControl.AddSearchableValue(delegate () { return tableOpcje_raportow.NaOpcji; });
            parentTask.executionControl.AddSearchableValue(delegate () { return tableOpcje_raportow.Domyslna.Tak_Nie_P ? "Tak" : ""; });
        }

        /// <summary>
        /// Header labels and thin 3D separator labels sit in a 20-pixel strip, with separators at x
        /// 0, 86 and 242 and the row panel starting at y 20. The scrollbar is docked right inside
        /// DataPanel. Its Maximum of 1 is only an initial value, and LargeChange 1 lets Value reach
        /// Maximum. Scroll and mouse-wheel handlers are attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelDomyslna = new WideLabel();
            this.LabelNazwa = new WideLabel();
            this.LabelOperator = new WideLabel();
            this.DataPanel = new Panel();
            this.DataScroll = new VScrollBar();
            this.SuspendLayout();
            // 
            // LabelOperator
            // 
            this.LabelOperator.AllowBreak = true;
            this.LabelOperator.BackColor = SystemColors.ButtonFace;
            this.LabelOperator.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.LabelOperator.ForeColor = SystemColors.WindowText;
            this.LabelOperator.Location = new Point(4, 3);
            this.LabelOperator.Name = "LabelOperator";
            this.LabelOperator.Size = new Size(46, 13);
            this.LabelOperator.TabIndex = 0;
            this.LabelOperator.TabStop = false;
            this.LabelOperator.Text = "Operator";
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = SystemColors.ButtonFace;
            this.LabelNazwa.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.LabelNazwa.ForeColor = SystemColors.WindowText;
            this.LabelNazwa.Location = new Point(90, 3);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new Size(42, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // LabelDomyslna
            // 
            this.LabelDomyslna.AllowBreak = true;
            this.LabelDomyslna.BackColor = SystemColors.ButtonFace;
            this.LabelDomyslna.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 177);
            this.LabelDomyslna.ForeColor = SystemColors.WindowText;
            this.LabelDomyslna.Location = new Point(246, 3);
            this.LabelDomyslna.Name = "LabelDomyslna";
            this.LabelDomyslna.Size = new Size(51, 13);
            this.LabelDomyslna.TabIndex = 0;
            this.LabelDomyslna.TabStop = false;
            this.LabelDomyslna.Text = "Domyslna";

            borderLabel13 = new System.Windows.Forms.Label();
            borderLabel13.Name = "borderLabel13";
            borderLabel13.AutoSize = false;
            borderLabel13.Text = "";
            borderLabel13.Location = new System.Drawing.Point(0, 0);
            borderLabel13.Size = new System.Drawing.Size(2, 20);
            borderLabel13.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel13);
            borderLabel14 = new System.Windows.Forms.Label();
            borderLabel14.Name = "borderLabel14";
            borderLabel14.AutoSize = false;
            borderLabel14.Text = "";
            borderLabel14.Location = new System.Drawing.Point(86, 0);
            borderLabel14.Size = new System.Drawing.Size(2, 20);
            borderLabel14.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel14);
            borderLabel15 = new System.Windows.Forms.Label();
            borderLabel15.Name = "borderLabel15";
            borderLabel15.AutoSize = false;
            borderLabel15.Text = "";
            borderLabel15.Location = new System.Drawing.Point(242, 0);
            borderLabel15.Size = new System.Drawing.Size(2, 20);
            borderLabel15.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel15);
            // 
            // DataPanel
            // 
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 20);
            this.DataPanel.Size = new System.Drawing.Size(315, 354);
            // 
            // DataScroll
            // 
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = DockStyle.Right;
            // 
            // BrowseTable_13
            // 
            this.Controls.Add(this.LabelOperator);
            this.Controls.Add(this.LabelNazwa);
            this.Controls.Add(this.LabelDomyslna);
            this.Controls.Add(this.DataPanel);
            DataPanel.Controls.Add(this.DataScroll);
            this.Location = new Point(15, 13);
            this.Size = new Size(319, 377);
            // 
            // hooking
            // 
            DataScroll.Scroll += new ScrollEventHandler(DataScroll_Scroll);
            this.MouseWheel += new MouseEventHandler(BrowseTable_13_Wheel);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
