/*
 * A grid control that pages through the parent task's data source by showing a window of records
 * in a pool of row controls (19 at run time), with the vertical scroll bar's value marking the
 * selected record in a filtered index. InitializeTable takes the data source from parentTask,
 * registers the record columns and task variables with a FieldStack, and hands its own delegates
 * to a TableHandler that drives loading. The scroll bar, mouse wheel and navigation methods all
 * move DataScroll.Value and then call SetupRowsPosition. That method shifts the window, marks the
 * selected row, asks the parent to load the current record and refreshes the row controls.
 * DataInitialize fills tableAMNKaSTra from one data row, or with blank defaults for row 0 in
 * create mode.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;
using System;

namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
    public class Drukowanie_kodow_kreskowychTable : UserControl
    {
        /// <summary>
        /// Used both to format vIlEgzemplarzy as text and to parse text back into it.
        /// </summary>
        private const string format_vIlEgzemplarzy = "###";
        /// <summary>
        /// Every value stored in vOK is first passed through Language.ZeroStr with this format,
        /// including the initial empty value.
        /// </summary>
        private const string format_vOK = "XXXXXXX";

        public int field_vIlEgzemplarzy;
        /// <summary>
        /// Set only by the vIlEgzemplarzy setter when the value actually changes; nothing in this
        /// class clears it, and RegisterFields exposes it as the dirty check.
        /// </summary>
        public bool isDirty_vIlEgzemplarzy;
        private DataTak_Nie_P data_vZaznacz = new DataTak_Nie_P();
        public bool isDirty_vOK;
        private DataPelny_plik data_v_Sciezka_TEMP = new DataPelny_plik();
        /// <summary>
        /// Holds the columns of the one data row last read by DataInitialize; InitializeData
        /// replaces the instance whenever dbInit is set.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        public string field_vOK = Language.ZeroStr("", format_vOK);

        public FieldStack reflect;

        /// <summary>
        /// Created once from the data source's row count; ResetData sets it back to null, so the
        /// next InitializeData rebuilds it.
        /// </summary>
        private DataFilter dataFilter;
        /// <summary>
        /// While true, the next InitializeData creates a fresh record object and takes the data
        /// source again from parentTask.
        /// </summary>
        public bool dbInit = true;

        [ParentProgram (false, false)]
        public Drukowanie_kodow_kreskowych parentTask;

        private Panel DataPanel;
        private VScrollBar DataScroll;
        private Label borderLabel22;
        private Label borderLabel23;
        private Label borderLabel24;
        private Label borderLabel25;
        private Label borderLabel26;
        private Label borderLabel27;
        private Label borderLabel28;
        private Label borderLabel29;
        /// <summary>
        /// Pool of row controls; Rows[i] shows the record at filtered position dataScrollPosition +
        /// i.
        /// </summary>
        private Drukowanie_kodow_kreskowychTableRow[] Rows;
        public WideLabel LabelRok;
        public WideLabel LabelMiesiac;
        public WideLabel LabelKRST;
        public WideLabel LabelNr_inw_;
        public WideLabel LabelMat_odp_;
        public WideLabel LabelZak_;
        public WideLabel LabelNazwa;

        public Drukowanie_kodow_kreskowychTableRow SelectedRow;
        public TableHandler tableHandler;
        /// <summary>
        /// Filtered position of the record shown in Rows[0], i.e. the top of the visible window.
        /// </summary>
        private int dataScrollPosition;
        public DataEngine DataSourcetableAMNKaSTra;
        /// <summary>
        /// Row number whose values tableAMNKaSTra currently holds, or TABLE_ROW_NOT_LOADED; it lets
        /// DataInitialize skip a reread.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        public virtual string FormatvIlEgzemplarzy {
            get {
                return format_vIlEgzemplarzy;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual int vIlEgzemplarzy
        {
            get { return field_vIlEgzemplarzy; }
            set
            {
                // The event fires and the dirty flag is set only on a real change, so assigning
                // the same number is silent.
                if(field_vIlEgzemplarzy != value){
                    field_vIlEgzemplarzy = value;
                    isDirty_vIlEgzemplarzy = true;
                    if(eventUpdate_vIlEgzemplarzy != null){
                        eventUpdate_vIlEgzemplarzy(this, null);
                    }
                }
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string vIlEgzemplarzy_String
        {
            get { return Language.Str(vIlEgzemplarzy, format_vIlEgzemplarzy); }
            set{
                // Text that cannot be parsed is passed to ValInt with 0 as its last argument.
                vIlEgzemplarzy = Language.ValInt(value, format_vIlEgzemplarzy, null, 0);
            }
        }

        public virtual string FormatvOK {
            get {
                return format_vOK;
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string vOK
        {
            get { return field_vOK; }
            set
            {
                // The incoming value is normalized before comparing, so two inputs that normalize
                // to the same text count as no change.
                if(field_vOK != Language.ZeroStr(value, format_vOK)){
                    field_vOK = Language.ZeroStr(value, format_vOK);
                    isDirty_vOK = true;
                    if(eventUpdate_vOK != null){
                        eventUpdate_vOK(this, null);
                    }
                }
            }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual RalsaDex.DataTak_Nie_P vZaznacz
        {
            // No setter: callers change the returned object itself, as LoadData does through its
            // inner field.
            get { return data_vZaznacz; }
        }

        [
            DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual RalsaDex.DataPelny_plik v_Sciezka_TEMP
        {
            get { return data_v_Sciezka_TEMP; }
        }

        public event EventHandler eventUpdate_vIlEgzemplarzy;
        public event EventHandler eventUpdate_vOK;

        /// <summary>
        /// Empty here; it is called before each reload and from TerminateTable, so an override can
        /// detach handlers at those points.
        /// </summary>
        public virtual void UnregisterUpdateHandlers(){
        }

        /// <summary>
        /// Rebuilds reflect on each call, so the registrations always point at the current
        /// tableAMNKaSTra and this control. Each task variable is exposed by name with a getter, a
        /// setter and a dirty check. Without a parent task nothing is registered.
        /// </summary>
        private void RegisterFields(){
            if(parentTask == null){
                return;
            }

            reflect = new FieldStack(parentTask, false);
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterSyGrRoMaj(reflect);
            tableAMNKaSTra.RegisterSyRoMaj(reflect);
            tableAMNKaSTra.RegisterSyGoWy(reflect);
            tableAMNKaSTra.RegisterSyRodzDz(reflect);
            tableAMNKaSTra.RegisterSyTyp(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterSyMod(reflect);
            tableAMNKaSTra.RegisterSyZak(reflect);
            tableAMNKaSTra.RegisterSyStan(reflect);
            tableAMNKaSTra.RegisterSyRodzWNP(reflect);
            tableAMNKaSTra.RegisterSyGrWNP(reflect);
            tableAMNKaSTra.RegisterNazwa(reflect);
            tableAMNKaSTra.RegisterPuste113(reflect);

reflect.Register("vIlEgzemplarzy", null, typeof(int),
delegate () {
return vIlEgzemplarzy;
},
delegate (object val) {
// Goes through the property setter, so a FieldStack write raises eventUpdate_vIlEgzemplarzy and
// sets the dirty flag.
vIlEgzemplarzy = (int) val;
},
delegate () {
return isDirty_vIlEgzemplarzy;
}
);

reflect.Register("vOK", null, typeof(string),
delegate () {
return vOK;
},
delegate (object val) {
vOK = (string) val;
},
delegate () {
return isDirty_vOK;
}
);

vZaznacz.Register(reflect, "vZaznacz");
v_Sciezka_TEMP.Register(reflect, "v-Sciezka TEMP");
        }

        /// <summary>
        /// Loads one data row into tableAMNKaSTra and returns false if it cannot. Calling it twice
        /// with 5 reads the row only once, because the second call matches TableDataRow.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber){
            if(RowNumber == TableDataRow){
                return true;
            }
            // Marked unloaded before any read, so an early false return leaves no stale row
            // number.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

            UnregisterUpdateHandlers();

            // Only row 0 in create mode gets a blank record; every other case reads from the data
            // source.
            if(!parentTask.executionControl.IsCreateMode || RowNumber != 0){
                tableAMNKaSTra.ResetIdentity();
                if(DataSourcetableAMNKaSTra == null){
                    return false;
                }
                // A missing row leaves the identity reset and TableDataRow unloaded.
                if(!DataSourcetableAMNKaSTra.HasRow(RowNumber)){
                    return false;
                }
                DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(row);
                tableAMNKaSTra.ReadRok(row);
                tableAMNKaSTra.ReadMiesiac(row);
                tableAMNKaSTra.ReadKRST(row);
                tableAMNKaSTra.ReadSyGrRoMaj(row);
                tableAMNKaSTra.ReadSyRoMaj(row);
                tableAMNKaSTra.ReadSyGoWy(row);
                tableAMNKaSTra.ReadSyRodzDz(row);
                tableAMNKaSTra.ReadSyTyp(row);
                tableAMNKaSTra.ReadNrInw(row);
                tableAMNKaSTra.ReadSyMod(row);
                tableAMNKaSTra.ReadSyZak(row);
                tableAMNKaSTra.ReadSyStan(row);
                tableAMNKaSTra.ReadSyRodzWNP(row);
                tableAMNKaSTra.ReadSyGrWNP(row);
                tableAMNKaSTra.ReadNazwa(row);
                tableAMNKaSTra.ReadPuste113(row);
            } else {
                // Blank defaults: numbers 0, texts empty, flag false.
                tableAMNKaSTra.ResetIdentity();
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.SyGrRoMaj = "";
                tableAMNKaSTra.SyRoMaj = "";
                tableAMNKaSTra.SyGoWy = "";
                tableAMNKaSTra.SyRodzDz = "";
                tableAMNKaSTra.SyTyp = "";
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.SyMod = 0;
                tableAMNKaSTra.SyZak = 0;
                tableAMNKaSTra.SyStan = 0;
                tableAMNKaSTra.SyRodzWNP = "";
                tableAMNKaSTra.SyGrWNP = "";
                tableAMNKaSTra.Nazwa = "";
                tableAMNKaSTra.Puste113 = false;
            }

            TableDataRow = RowNumber;

            return true;
        }

        /// <summary>
        /// Does nothing without a parent task. When dbInit is set, it discards the old record and
        /// row marker and takes the parent's data source. The filter is created only if none exists
        /// yet.
        /// </summary>
        private void InitializeData(){
            if(parentTask == null){
                return;
            }

            if(dbInit){
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableAMNKaSTra = new TableAMNKaSTra();

                DataSourcetableAMNKaSTra = null;
                DataSourcetableAMNKaSTra = parentTask.DataSourcetableAMNKaSTra;

                dbInit = false;
            }

            if(dataFilter == null){
                dataFilter = new DataFilter(DataSourcetableAMNKaSTra.RowCount());
            }
        }

        /// <summary>
        /// True only when positioning succeeds and the filter holds at least one record.
        /// </summary>
        public virtual bool FetchData(){
            if(!SetupRowsPosition())
                return false;
            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Passed to TableHandler as its range check; it accepts every record.
        /// </summary>
        private bool Range(){
            return true;
        }

        /// <summary>
        /// Passed to TableHandler as its locate step; it always reports success.
        /// </summary>
        private bool Locate(){
            return true;
        }

        void Drukowanie_kodow_kreskowychTable_Wheel(object sender, MouseEventArgs e)
        {
            // Input is ignored without an execution control, while keys are disabled, or while
            // another wheel move is still running.
            if(parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys){
                return;
            }
            parentTask.executionControl.TableWheelLock = true;

            // A negative Delta (wheel turned toward the user) moves one record forward, a positive
            // one moves one back.
            int delta = e.Delta < 0 ? 1 : -1;
            ChangeRow(delta);

            parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// Data comes first because InitializeData may replace tableAMNKaSTra, and RegisterFields
        /// must register the new instance. The TableHandler is built only when a filter exists;
        /// otherwise the result stays true.
        /// </summary>
        public virtual bool InitializeTable(bool findRow){
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();
            bool result = true;
            if(dataFilter != null){
                tableHandler = new TableHandler(
                    parentTask.executionControl,
                    DataScroll,
                    dataFilter,
                    DataSourcetableAMNKaSTra,
                    new TableHandler.BoolDelegate(Range),
                    new TableHandler.BoolDelegate(Locate),
                    new TableHandler.BoolDelegate(SetupRowsPosition),
                    new TableHandler.BoolDelegateInt(DataInitialize),
                    new TableHandler.DelegateIntInt(InitializeRow),
                    Rows.Length,
                    dataScrollPosition
                );
                result = tableHandler.InitializeView(findRow);
                // The handler may move the window while initializing the view, so its position is
                // copied back.
                dataScrollPosition = tableHandler.dataScrollPosition;
            }

            return result;
        }

        public virtual void TerminateTable(){
            UnregisterUpdateHandlers();
        }
        
        /// <summary>
        /// TableHandler callback: shows data index data in pool row row.
        /// </summary>
        public virtual void InitializeRow(int row, int data){
            Rows[row].InitializeData(data);
        }

        /// <summary>
        /// Makes sure the data source and filter exist, then repositions. A failed record load ends
        /// the parent task.
        /// </summary>
        void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            InitializeData();
            if(!SetupRowsPosition() && parentTask != null){
                parentTask.Terminate();
            }
        }

        /// <summary>
        /// Selects pool row row by moving the scroll bar. Example: with dataScrollPosition 10 and
        /// row 3, Value becomes 13, but only if the filter holds more than 13 entries and 13 is not
        /// already selected.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if (row + dataScrollPosition < dataFilter.IndexSize()
                && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                if (!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// Keeps DataScroll.Value inside the window of Rows.Length records. Example with 19 rows
        /// and position 0: moving Value to 19 gives 19 - 19 + 1 = 1, so the selection lands on
        /// Rows[18]. Moving Value to 5 while the position is 10 sets the position to 5, so the
        /// selection shows on Rows[0].
        /// </summary>
        private bool SetupRowsPosition(){
            if(dataFilter == null){
                return true;
            }
            bool result = true;
            // The old position shows afterwards whether the window shifted, which decides how many
            // rows to redraw.
            int dataScrollPosition2 = dataScrollPosition;

            if(DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }

            if(DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition ++;
            }

            for(int i = 0; i < Rows.Length; i++)
            {
                if (i + dataScrollPosition == DataScroll.Value)
                {
                    Rows[i].SelectRow(true);
                    SelectedRow = Rows[i];
                }
                else
                {
                    Rows[i].SelectRow(false);
                }
            }

            // The parent loads a record only when it is active, the scroll value is valid and the
            // selected record is not already current. Any pending row find is cancelled first.
            if (parentTask != null && parentTask.executionControl.IsActive &&
                DataScroll.Value >= 0 &&
                parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
                if(tableHandler != null) tableHandler.CancelRowFind();

                result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            // If the window did not move, only the selected row is redrawn, and rows past the end
            // of the filter (index -1) are cleared. If it moved, every row is redrawn.
            if (dataScrollPosition2 == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                for (int i = 0; i < Rows.Length; i++)
                {
                    if (dataFilter.Index(i + dataScrollPosition) == -1)
                    {
                        Rows[i].InitializeData(-1);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Rows.Length; i++)
                {
                    Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
                }
            }
    

            return result;
        }

        private void ChangeRow(int delta){
            // The target comes from Common.TableRowChange. Nothing happens when it equals the
            // current value, so a move with no effect triggers no reload.
            if(Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value){
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
                if(!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        public virtual void NextRow(){
            ChangeRow(1);
        }

        public virtual void PreviousRow(){
            ChangeRow(-1);
        }

        public virtual void NextScreen(){
            // Pages by the size of the row pool.
            ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen(){
            ChangeRow(-Rows.Length);
        }

        public virtual void LastRow(){
            // The delta is the distance from the current value to Maximum; FirstRow uses minus the
            // current value, e.g. -7 from value 7.
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }

        public virtual void FirstRow(){
            ChangeRow(-DataScroll.Value);
        }

        /// <summary>
        /// Copies the parent's task variables straight into the backing fields, bypassing the
        /// setters, so no dirty flag or update event is raised.
        /// </summary>
        public virtual void LoadData(){
            this.field_vIlEgzemplarzy = parentTask.vIlEgzemplarzy;
            this.field_vOK = parentTask.vOK;
            this.vZaznacz.field_Tak_Nie_P = parentTask.vZaznacz.Tak_Nie_P;
            this.v_Sciezka_TEMP.field_Pelny_plik = parentTask.v_Sciezka_TEMP.Pelny_plik;
        }

        /// <summary>
        /// After this, the next InitializeData takes the data source again and builds a new filter.
        /// </summary>
        public virtual void ResetData(){
            LoadData();
            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Rebuilds the table from scratch. Setting CurrentDataRow to -1 makes SetupRowsPosition
        /// see a different row, so the parent reloads the selected record. The result tells whether
        /// any record is shown.
        /// </summary>
        public virtual bool ViewRefresh(){
            ResetData();
            InitializeTable(false);
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            return (dataFilter.IndexSize() > 0);
        }

        /// <summary>
        /// The search list is cleared and refilled. Each entry is a delegate that reads
        /// this.tableAMNKaSTra when the search runs, so it always sees the record loaded at that
        /// time.
        /// </summary>
        private void RegisterSearchableControls(){
            if(parentTask == null){
                return;
            }
parentTask.executionControl.ClearSearchableValues();
parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableAMNKaSTra.Rok_String; }));
parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableAMNKaSTra.Miesiac_String; }));
parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableAMNKaSTra.KRST_String; }));
parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableAMNKaSTra.NrInw; }));
parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableAMNKaSTra.SyMod_String; }));
parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableAMNKaSTra.SyZak_String; }));
parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableAMNKaSTra.Nazwa; }));
parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate(){ return tableAMNKaSTra.Puste113_String; }));
        }

        /// <summary>
        /// Builds the header row of captions and thin 3D separator labels at fixed x positions.
        /// DataPanel sits below them at y 20, with the scroll bar docked to its right. Scroll and
        /// mouse wheel events are hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelNazwa = new KMPRuntime.UI.WideLabel();
            this.LabelZak_ = new KMPRuntime.UI.WideLabel();
            this.LabelMat_odp_ = new KMPRuntime.UI.WideLabel();
            this.LabelNr_inw_ = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelMiesiac = new KMPRuntime.UI.WideLabel();
            this.LabelRok = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            // 
            // borderLabel22
            // 
            this.borderLabel22 = new Label();
            this.borderLabel22.Name = "borderLabel22";
            this.borderLabel22.AutoSize = false;
            this.borderLabel22.Text = "";
            this.borderLabel22.Location = new System.Drawing.Point(0, 0);
            this.borderLabel22.Size = new System.Drawing.Size(2, 20);
            this.borderLabel22.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel22);
            // 
            // borderLabel23
            // 
            this.borderLabel23 = new Label();
            this.borderLabel23.Name = "borderLabel23";
            this.borderLabel23.AutoSize = false;
            this.borderLabel23.Text = "";
            this.borderLabel23.Location = new System.Drawing.Point(26, 0);
            this.borderLabel23.Size = new System.Drawing.Size(2, 20);
            this.borderLabel23.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel23);
            // 
            // borderLabel24
            // 
            this.borderLabel24 = new Label();
            this.borderLabel24.Name = "borderLabel24";
            this.borderLabel24.AutoSize = false;
            this.borderLabel24.Text = "";
            this.borderLabel24.Location = new System.Drawing.Point(71, 0);
            this.borderLabel24.Size = new System.Drawing.Size(2, 20);
            this.borderLabel24.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel24);
            // 
            // borderLabel25
            // 
            this.borderLabel25 = new Label();
            this.borderLabel25.Name = "borderLabel25";
            this.borderLabel25.AutoSize = false;
            this.borderLabel25.Text = "";
            this.borderLabel25.Location = new System.Drawing.Point(122, 0);
            this.borderLabel25.Size = new System.Drawing.Size(2, 20);
            this.borderLabel25.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel25);
            // 
            // borderLabel26
            // 
            this.borderLabel26 = new Label();
            this.borderLabel26.Name = "borderLabel26";
            this.borderLabel26.AutoSize = false;
            this.borderLabel26.Text = "";
            this.borderLabel26.Location = new System.Drawing.Point(166, 0);
            this.borderLabel26.Size = new System.Drawing.Size(2, 20);
            this.borderLabel26.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel26);
            // 
            // borderLabel27
            // 
            this.borderLabel27 = new Label();
            this.borderLabel27.Name = "borderLabel27";
            this.borderLabel27.AutoSize = false;
            this.borderLabel27.Text = "";
            this.borderLabel27.Location = new System.Drawing.Point(261, 0);
            this.borderLabel27.Size = new System.Drawing.Size(2, 20);
            this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel27);
            // 
            // borderLabel28
            // 
            this.borderLabel28 = new Label();
            this.borderLabel28.Name = "borderLabel28";
            this.borderLabel28.AutoSize = false;
            this.borderLabel28.Text = "";
            this.borderLabel28.Location = new System.Drawing.Point(325, 0);
            this.borderLabel28.Size = new System.Drawing.Size(2, 20);
            this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel28);
            // 
            // borderLabel29
            // 
            this.borderLabel29 = new Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new System.Drawing.Point(369, 0);
            this.borderLabel29.Size = new System.Drawing.Size(2, 20);
            this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(borderLabel29);
            // 
            // LabelNazwa
            // 
            this.LabelNazwa.AllowBreak = true;
            this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelNazwa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelNazwa.Location = new System.Drawing.Point(372, 3);
            this.LabelNazwa.Name = "LabelNazwa";
            this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
            this.LabelNazwa.TabIndex = 0;
            this.LabelNazwa.TabStop = false;
            this.LabelNazwa.Text = "Nazwa";
            // 
            // LabelZak_
            // 
            this.LabelZak_.AllowBreak = true;
            this.LabelZak_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZak_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZak_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZak_.Location = new System.Drawing.Point(330, 3);
            this.LabelZak_.Name = "LabelZak_";
            this.LabelZak_.Size = new System.Drawing.Size(36, 13);
            this.LabelZak_.TabIndex = 0;
            this.LabelZak_.TabStop = false;
            this.LabelZak_.Text = "Zak.";
            // 
            // LabelMat_odp_
            // 
            this.LabelMat_odp_.AllowBreak = true;
            this.LabelMat_odp_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMat_odp_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMat_odp_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMat_odp_.Location = new System.Drawing.Point(266, 3);
            this.LabelMat_odp_.Name = "LabelMat_odp_";
            this.LabelMat_odp_.Size = new System.Drawing.Size(48, 13);
            this.LabelMat_odp_.TabIndex = 0;
            this.LabelMat_odp_.TabStop = false;
            this.LabelMat_odp_.Text = "Mat.odp.";
            // 
            // LabelNr_inw_
            // 
            this.LabelNr_inw_.AllowBreak = true;
            this.LabelNr_inw_.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNr_inw_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNr_inw_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNr_inw_.Location = new System.Drawing.Point(171, 3);
            this.LabelNr_inw_.Name = "LabelNr_inw_";
            this.LabelNr_inw_.Size = new System.Drawing.Size(32, 13);
            this.LabelNr_inw_.TabIndex = 0;
            this.LabelNr_inw_.TabStop = false;
            this.LabelNr_inw_.Text = "Nr inw.";
            // 
            // LabelKRST
            // 
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKRST.Location = new System.Drawing.Point(128, 3);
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
            this.LabelMiesiac.Location = new System.Drawing.Point(76, 3);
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
            this.LabelRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelRok.Location = new System.Drawing.Point(30, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size(25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            // 
            // DataPanel
            // 
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 20);
            this.DataPanel.Size = new System.Drawing.Size(678, 440);
            // 
            // DataScroll
            // 
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = DockStyle.Right;

            this.Controls.Add(LabelRok);
            this.Controls.Add(LabelMiesiac);
            this.Controls.Add(LabelKRST);
            this.Controls.Add(LabelNr_inw_);
            this.Controls.Add(LabelMat_odp_);
            this.Controls.Add(LabelZak_);
            this.Controls.Add(LabelNazwa);
            this.Controls.Add(DataPanel);
            DataPanel.Controls.Add(DataScroll);
            // 
            // Drukowanie_kodow_kreskowychTable
            // 
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(682, 463);
            DataScroll.Scroll +=new ScrollEventHandler(DataScroll_Scroll);

            this.MouseWheel += new MouseEventHandler(Drukowanie_kodow_kreskowychTable_Wheel);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// In the designer the row pool is left empty, so the table-handling code never touches
        /// real rows there.
        /// </summary>
        public Drukowanie_kodow_kreskowychTable()
        {
            InitializeComponent();
            if(LicenseManager.UsageMode == LicenseUsageMode.Designtime){
                Rows = new Drukowanie_kodow_kreskowychTableRow[0];
                return;
            }
            this.SuspendLayout();

            // At run time 19 rows are stacked 23 pixels apart in DataPanel, each knowing its table
            // and its pool index.
            Rows = new Drukowanie_kodow_kreskowychTableRow[19];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new Drukowanie_kodow_kreskowychTableRow();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 23);
                // Only the first row starts visible.
                Rows[i].Visible = i == 0;
                DataPanel.Controls.Add(Rows[i]);
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
