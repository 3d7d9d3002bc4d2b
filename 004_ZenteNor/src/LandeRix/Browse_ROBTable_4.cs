/*
 * Shows a scrolling grid of up to twenty row controls over the record set exposed by the parent
 * task, and keeps the parent's current record in step with the scroll bar. InitializeTable sets
 * things up in order: InitializeData takes the data source from parentTask and builds the
 * DataFilter, RegisterFields and RegisterSearchableControls hook the record buffer
 * tableROB_Rozkosz into the parent, and a TableHandler is then built with this control's methods
 * as callbacks. DataScroll.Value is the shared cursor, an index that dataFilter.Index turns into a
 * data row number. Wheel, scroll-bar and navigation moves all end in SetupRowsPosition, and the
 * parent task is terminated when that call reports a failed load.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.LandeRix
{
/// <summary>
    /// Summary description for Browse_ROBTable_4.
    /// </summary>
    public class Browse_ROBTable_4 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Field stack built over parentTask by RegisterFields, on which each field of the record
        /// buffer is registered.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Maps a scroll position to a data row number through Index, with -1 for positions past
        /// the data. It is built once by InitializeData and cleared by ResetData so the next
        /// InitializeData builds a fresh one.
        /// </summary>
        DataFilter dataFilter;

        [ParentProgram(false, false)]
        public Browse_ROB parentTask;

        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.VScrollBar DataScroll;
        /// <summary>
        /// Fixed pool of row controls; its length is the page size for window shifting and for
        /// NextScreen and PreviousScreen.
        /// </summary>
        private Browse_ROBTable_4Row[] Rows;
        /// <summary>
        /// Row control at the current scroll value, set by SetupRowsPosition.
        /// </summary>
        public Browse_ROBTable_4Row SelectedRow;
        public TableHandler tableHandler;

        /// <summary>
        /// Scroll value shown in the top row, so the visible window covers dataScrollPosition
        /// through dataScrollPosition + Rows.Length - 1. It is handed to the TableHandler and read
        /// back after InitializeView.
        /// </summary>
        private int dataScrollPosition;

        /// <summary>
        /// Row source taken from parentTask by InitializeData; null until then.
        /// </summary>
        public DataEngine DataSourcetableROB_Rozkosz;
        /// <summary>
        /// Record buffer holding the fields of one row; DataInitialize fills it and the searchable
        /// values read from it.
        /// </summary>
        public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();
        /// <summary>
        /// When true, the next InitializeData replaces the buffer and re-reads the source from
        /// parentTask; ResetData sets it again.
        /// </summary>
        public bool dbInit = true;

        /// <summary>
        /// Data row number now held in tableROB_Rozkosz, so a repeated DataInitialize for the same
        /// row skips the read.
        /// </summary>
        int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        public Browse_ROBTable_4()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // In the designer no row controls are built, which leaves Rows empty and every loop
            // over it a no-op.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
            {
                Rows = new Browse_ROBTable_4Row[0];
                return;
            }

            this.SuspendLayout();
            // Twenty rows stacked 23 pixels apart (row 5 sits at y = 115); only the first is
            // visible until the rows are filled.
            Rows = new Browse_ROBTable_4Row[20];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new Browse_ROBTable_4Row();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 23);
                Rows[i].Visible = (i == 0);
                this.DataPanel.Controls.Add(Rows[i]);
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label borderLabel29;
        private System.Windows.Forms.Label borderLabel30;
        private System.Windows.Forms.Label borderLabel31;
        private System.Windows.Forms.Label borderLabel32;
        private System.Windows.Forms.Label borderLabel33;
        private System.Windows.Forms.Label borderLabel34;
        private System.Windows.Forms.Label borderLabel35;
        private System.Windows.Forms.Label borderLabel36;
        private System.Windows.Forms.Label borderLabel37;
        private System.Windows.Forms.Label borderLabel38;
        private System.Windows.Forms.Label borderLabel39;
        private System.Windows.Forms.Label borderLabel40;
        private System.Windows.Forms.Label borderLabel41;

        /// <summary>
        /// Called before each load and on teardown; empty here, so a subclass may override it to
        /// detach its handlers.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
        }

        /// <summary>
        /// Registers every field of the record buffer on a new FieldStack built over parentTask,
        /// replacing any earlier stack.
        /// </summary>
        private void RegisterFields()
        {
            if (parentTask == null) return;  // design situation

            reflect = new FieldStack(parentTask, false);

            tableROB_Rozkosz.RegisterKRST(reflect);
            tableROB_Rozkosz.RegisterNrInw(reflect);
            tableROB_Rozkosz.RegisterNrKol(reflect);
            tableROB_Rozkosz.RegisterSyZak(reflect);
            tableROB_Rozkosz.RegisterSyStan(reflect);
            tableROB_Rozkosz.RegisterSyMod(reflect);
            tableROB_Rozkosz.RegisterAmBil(reflect);
            tableROB_Rozkosz.RegisterAmPod(reflect);
            tableROB_Rozkosz.RegisterAmNKUP(reflect);
            tableROB_Rozkosz.RegisterMPKKlucz(reflect);
            tableROB_Rozkosz.RegisterGrZdZdarzKlucz(reflect);
            tableROB_Rozkosz.RegisterMPKNSKUP(reflect);
            tableROB_Rozkosz.RegisterGrZdNSKUP(reflect);
            tableROB_Rozkosz.RegisterSyZdarzNSKUP(reflect);
            tableROB_Rozkosz.RegisterWNP(reflect);
            tableROB_Rozkosz.RegisterSyGrWNP(reflect);
            tableROB_Rozkosz.RegisterNazwa(reflect);
            tableROB_Rozkosz.RegisterSaBledy(reflect);
            tableROB_Rozkosz.RegisterKol8(reflect);
            tableROB_Rozkosz.RegisterKol9(reflect);
            tableROB_Rozkosz.RegisterWartPolis(reflect);
        }

        /// <summary>
        /// Loads data row RowNumber into tableROB_Rozkosz and returns false when there is no source
        /// or no such row. TableDataRow is cleared first, so a failed read leaves no row marked as
        /// loaded, and it is set only once the load completes.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == TableDataRow) return true;
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();

            // In create mode row 0 is a new record, so the buffer gets default field values
            // instead of a read from the source.
            if (parentTask.executionControl.IsCreateMode
                && RowNumber == 0)
            {
                tableROB_Rozkosz.ResetIdentity();
                // from implicit initialization
                tableROB_Rozkosz.KRST.KRST = (short)0;
                // from implicit initialization
                tableROB_Rozkosz.NrInw.S_Indeks = "";
                // from implicit initialization
                tableROB_Rozkosz.NrKol.Numer = (short)0;
                // from implicit initialization
                tableROB_Rozkosz.SyZak.SY_zakladu_Z = 0;
                // from implicit initialization
                tableROB_Rozkosz.SyStan.Konto_anal_ = 0;
                // from implicit initialization
                tableROB_Rozkosz.SyMod.Konto_anal_ = 0;
                // from implicit initialization
                tableROB_Rozkosz.AmBil.S_Kwota = (decimal)0;
                // from implicit initialization
                tableROB_Rozkosz.AmPod.S_Kwota = (decimal)0;
                // from implicit initialization
                tableROB_Rozkosz.AmNKUP.S_Kwota = (decimal)0;
                // from implicit initialization
                tableROB_Rozkosz.MPKKlucz = "";
                // from implicit initialization
                tableROB_Rozkosz.GrZdZdarzKlucz = "";
                // from implicit initialization
                tableROB_Rozkosz.MPKNSKUP = "";
                // from implicit initialization
                tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ = "";
                // from implicit initialization
                tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia = "";
                // from implicit initialization
                tableROB_Rozkosz.WNP.Tak_Nie_P = false;
                // from implicit initialization
                tableROB_Rozkosz.SyGrWNP.SySlownik = "";
                // from implicit initialization
                tableROB_Rozkosz.Nazwa.NZ_asortymentu = "";
                // from implicit initialization
                tableROB_Rozkosz.SaBledy = false;
                // from implicit initialization
                tableROB_Rozkosz.Kol8.S_Kwota = (decimal)0;
                // from implicit initialization
                tableROB_Rozkosz.Kol9.S_Kwota = (decimal)0;
                // from implicit initialization
                tableROB_Rozkosz.WartPolis.S_Kwota = (decimal)0;
            }
            else
            {
                // The identity is reset before the checks, so a failed lookup leaves an empty
                // identity rather than the previous row's.
                tableROB_Rozkosz.ResetIdentity();
                if (DataSourcetableROB_Rozkosz == null) return (false);
                if (!DataSourcetableROB_Rozkosz.HasRow(RowNumber)) return (false);
                // The row is read once and the identity is taken from it before the individual
                // fields.
                DataRowView DataRowtableROB_Rozkosz = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
                tableROB_Rozkosz.ReadIdentity(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadKRST(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadNrInw(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadNrKol(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadSyZak(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadSyStan(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadSyMod(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadAmBil(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadAmPod(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadAmNKUP(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadMPKKlucz(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadGrZdZdarzKlucz(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadMPKNSKUP(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadGrZdNSKUP(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadSyZdarzNSKUP(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadWNP(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadSyGrWNP(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadNazwa(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadSaBledy(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadKol8(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadKol9(DataRowtableROB_Rozkosz);
                tableROB_Rozkosz.ReadWartPolis(DataRowtableROB_Rozkosz);
            }

            // Reached only on success, so the next call for the same row returns at once.
            TableDataRow = RowNumber;

            return true;
        }

        /// <summary>
        /// Binds the data source on the first call or after ResetData, then builds the filter if it
        /// is missing. Returns early without a parent.
        /// </summary>
        private void InitializeData()
        {
            if (parentTask == null) return;  // design situation

            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

                tableROB_Rozkosz = new TableROB_Rozkosz();

                DataSourcetableROB_Rozkosz = null;
                DataSourcetableROB_Rozkosz = parentTask.DataSourcetableROB_Rozkosz;

                dbInit = false;
            }

            // Sized from the row count when built and kept on later calls until ResetData clears
            // it; this relies on the data source having been set, by this call or an earlier one.
            if (dataFilter == null)
                dataFilter = new DataFilter(DataSourcetableROB_Rozkosz.RowCount());
        }

        /// <summary>
        /// Repositions and refills the rows, then reports whether the filter holds any entries.
        /// </summary>
        public virtual bool FetchData()
        {
            if (!SetupRowsPosition()) return false;

            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Always true; passed to the TableHandler as the range callback.
        /// </summary>
        private bool Range()
        {
            return true;
        }

        /// <summary>
        /// Always true; passed to the TableHandler as the locate callback.
        /// </summary>
        private bool Locate()
        {
            return true;
        }

        /// <summary>
        /// Moves one row per wheel event, down for a negative delta (-120 gives ChangeRow(1)) and
        /// up otherwise. Ignored without an execution control, while keys are disabled, or while
        /// another wheel move holds the lock.
        /// </summary>
        private void Browse_ROBTable_4_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (parentTask.executionControl == null)
                return;
            if (parentTask.executionControl.TableWheelLock)
                return;
            if (parentTask.executionControl.DisableKeys)
                return;

            // The lock is held across ChangeRow so a wheel event raised during the move is
            // dropped.
            parentTask.executionControl.TableWheelLock = true;
            this.ChangeRow((e.Delta < 0 ? 1 : -1));
            parentTask.executionControl.TableWheelLock = false;
        }

        /// <summary>
        /// Order matters: the data and filter must exist before the handler is built, and the
        /// fields are registered before the search values that read them.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();

            RegisterFields();

            UnregisterUpdateHandlers();

            this.RegisterSearchableControls();

            bool correct = true;
            if (dataFilter != null)
            {
                // The handler gets the scroll bar, the filter, the source and this control's
                // callbacks for positioning, loading a data row and filling a screen row.
                tableHandler =
                   new TableHandler(parentTask.executionControl,
                                    DataScroll,
                                    dataFilter,
                                    DataSourcetableROB_Rozkosz,
                                    new TableHandler.BoolDelegate(Range),
                                    new TableHandler.BoolDelegate(Locate),
                                    new TableHandler.BoolDelegate(this.SetupRowsPosition),
                                    new TableHandler.BoolDelegateInt(this.DataInitialize),
                                    new TableHandler.DelegateIntInt(this.InitializeRow),
                                    Rows.Length,
                                    dataScrollPosition);
                correct = tableHandler.InitializeView(findRow);

                // InitializeView may have moved the window, so the handler's position is taken
                // back.
                dataScrollPosition = tableHandler.dataScrollPosition;
            }

            return (correct);
        }

        public virtual void TerminateTable()
        {
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Fills screen row row with data row data; the TableHandler calls it through its callback.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            this.Rows[row].InitializeData(data);
        }

        /// <summary>
        /// Makes sure the data is bound, then follows the new scroll value; a failed load
        /// terminates the parent task.
        /// </summary>
        private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            InitializeData();

            if (!SetupRowsPosition() && parentTask != null)
            {
                parentTask.Terminate();
            }
        }

        /// <summary>
        /// Selects screen row row, e.g. with dataScrollPosition 40 and row 3 the scroll value
        /// becomes 43. Nothing happens when that position is past the filter's entries or already
        /// current.
        /// </summary>
        public virtual void TaskRecordInitialize(int row)
        {
            if ((row + dataScrollPosition) < dataFilter.IndexSize()
                 && (row + dataScrollPosition) != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;

                if (!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        /// <summary>
        /// Shifts the window to include the scroll value, marks the selected row, loads that record
        /// into the parent and refills rows. Returns false only when the parent's load fails.
        /// </summary>
        private bool SetupRowsPosition()
        {
            if (dataFilter == null) return true;  // design situation

            bool correct = true;
            int prDataScrollPosition = dataScrollPosition;

            // position not visible on screen
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }

            // position not visible on screen
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                // Puts the selection in the bottom row: with 20 rows, position 0 and value 25 the
                // position becomes 25 - 20 + 1 = 6, showing 6 through 25.
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int r = 0; r < Rows.Length; r++)
            {
                // indicate current record
                if (r + dataScrollPosition == DataScroll.Value)
                {
                    Rows[r].SelectRow(true);
                    SelectedRow = Rows[r];
                }
                else
                {
                    Rows[r].SelectRow(false);
                }
            }

            // Loads the record into the parent only when the task is active and the mapped row
            // differs from the parent's current row, cancelling any row search in progress.
            if (parentTask != null
                 && parentTask.executionControl.IsActive
                 && DataScroll.Value >= 0
                 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
            {
                if (tableHandler != null)
                    tableHandler.CancelRowFind();
                correct = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            // When the window did not move, only the selected row is refilled, and rows past the
            // end of the data are cleared with -1.
            if (prDataScrollPosition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                for (int row = 0; row < Rows.Length; row++)
                {
                    if (dataFilter.Index(row + dataScrollPosition) == -1)
                    {
                        Rows[row].InitializeData(-1);
                    }
                }
            }
            else
            {
                // When the window moved, every row is refilled from its new position.
                for (int r = 0; r < Rows.Length; r++)
                {
                    Rows[r].InitializeData(dataFilter.Index(r + dataScrollPosition));
                }
            }

            return correct;
        }


        /// <summary>
        /// Common.TableRowChange gives the target value for the delta within DataScroll.Maximum;
        /// when that equals the current value nothing is reloaded.
        /// </summary>
        private void ChangeRow(int delta)
        {
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

                if (!SetupRowsPosition() && parentTask != null)
                {
                    parentTask.Terminate();
                }
            }
        }

        public virtual void NextRow()
        {
            ChangeRow(1);
        }

        public virtual void PreviousRow()
        {
            ChangeRow(-1);
        }

        public virtual void NextScreen()
        {
            // Moves one page, the number of row controls.
            ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

        public virtual void LastRow()
        {
            // The delta is the distance to Maximum, so the move targets the last position.
            ChangeRow((DataScroll.Maximum - DataScroll.Value));
        }

        public virtual void FirstRow()
        {
            // The delta is minus the current value, so the move targets position 0.
            ChangeRow(-DataScroll.Value);
        }

        /// <summary>
        /// Empty hook called by ResetData.
        /// </summary>
        public virtual void LoadData()
        {
        }

        /// <summary>
        /// Drops the filter and sets dbInit, so the next InitializeData binds the source again and
        /// builds a new filter.
        /// </summary>
        public virtual void ResetData()
        {
            this.LoadData();
            dataFilter = null;
            dbInit = true;
        }

        /// <summary>
        /// Rebuilds the table from the source. CurrentDataRow is set to -1 so SetupRowsPosition
        /// sees a mismatch and reloads the selected record into the parent. Returns whether any
        /// rows remain.
        /// </summary>
        public virtual bool ViewRefresh()
        {
            this.ResetData();
            this.InitializeTable(false);
            this.parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();

            return (dataFilter.IndexSize() > 0);
        }

        /// <summary>
        /// Replaces the parent's searchable values with lambdas that read the buffer when
        /// evaluated, so a search sees whichever row is loaded at that time.
        /// </summary>
        private void RegisterSearchableControls()
        {
            if (parentTask == null) return; // design situation

            parentTask.executionControl.ClearSearchableValues();
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.SyZak.SY_zakladu_Z_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.SyStan.Konto_anal__String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.MPKKlucz));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.GrZdZdarzKlucz));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.KRST.KRST_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.NrInw.S_Indeks));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.NrKol.Numer_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.AmBil.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.AmPod.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.AmNKUP.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.WartPolis.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.Kol8.S_Kwota_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => tableROB_Rozkosz.Kol9.S_Kwota_String));
        }

        /// <summary>
        /// Column header labels, laid out left to right in InitializeComponent.
        /// </summary>
        public KMPRuntime.UI.WideLabel LabelSyZak;
        public KMPRuntime.UI.WideLabel LabelSyStan;
        public KMPRuntime.UI.WideLabel LabelMPKKlucz;
        public KMPRuntime.UI.WideLabel LabelGrZdZdarzKlucz;
        public KMPRuntime.UI.WideLabel LabelKRST;
        public KMPRuntime.UI.WideLabel LabelNrInw;
        public KMPRuntime.UI.WideLabel LabelNrKol;
        public KMPRuntime.UI.WideLabel LabelAmBil;
        public KMPRuntime.UI.WideLabel LabelAmPod;
        public KMPRuntime.UI.WideLabel LabelAmNKUP;
        public KMPRuntime.UI.WideLabel LabelWartPolis;
        public KMPRuntime.UI.WideLabel LabelKol8;
        public KMPRuntime.UI.WideLabel LabelKol9;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelKol9 = new KMPRuntime.UI.WideLabel();
            this.LabelKol8 = new KMPRuntime.UI.WideLabel();
            this.LabelWartPolis = new KMPRuntime.UI.WideLabel();
            this.LabelAmNKUP = new KMPRuntime.UI.WideLabel();
            this.LabelAmPod = new KMPRuntime.UI.WideLabel();
            this.LabelAmBil = new KMPRuntime.UI.WideLabel();
            this.LabelNrKol = new KMPRuntime.UI.WideLabel();
            this.LabelNrInw = new KMPRuntime.UI.WideLabel();
            this.LabelKRST = new KMPRuntime.UI.WideLabel();
            this.LabelGrZdZdarzKlucz = new KMPRuntime.UI.WideLabel();
            this.LabelMPKKlucz = new KMPRuntime.UI.WideLabel();
            this.LabelSyStan = new KMPRuntime.UI.WideLabel();
            this.LabelSyZak = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();

            this.borderLabel29 = new System.Windows.Forms.Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new System.Drawing.Point(0, 0);
            this.borderLabel29.Size = new System.Drawing.Size(2, 20);
            this.borderLabel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel29);

            this.borderLabel30 = new System.Windows.Forms.Label();
            this.borderLabel30.Name = "borderLabel30";
            this.borderLabel30.AutoSize = false;
            this.borderLabel30.Text = "";
            this.borderLabel30.Location = new System.Drawing.Point(44, 0);
            this.borderLabel30.Size = new System.Drawing.Size(2, 20);
            this.borderLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel30);

            this.borderLabel31 = new System.Windows.Forms.Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new System.Drawing.Point(109, 0);
            this.borderLabel31.Size = new System.Drawing.Size(2, 20);
            this.borderLabel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel31);

            this.borderLabel32 = new System.Windows.Forms.Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new System.Drawing.Point(335, 0);
            this.borderLabel32.Size = new System.Drawing.Size(2, 20);
            this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel32);

            this.borderLabel33 = new System.Windows.Forms.Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new System.Drawing.Point(561, 0);
            this.borderLabel33.Size = new System.Drawing.Size(2, 20);
            this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel33);

            this.borderLabel34 = new System.Windows.Forms.Label();
            this.borderLabel34.Name = "borderLabel34";
            this.borderLabel34.AutoSize = false;
            this.borderLabel34.Text = "";
            this.borderLabel34.Location = new System.Drawing.Point(602, 0);
            this.borderLabel34.Size = new System.Drawing.Size(2, 20);
            this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel34);

            this.borderLabel35 = new System.Windows.Forms.Label();
            this.borderLabel35.Name = "borderLabel35";
            this.borderLabel35.AutoSize = false;
            this.borderLabel35.Text = "";
            this.borderLabel35.Location = new System.Drawing.Point(698, 0);
            this.borderLabel35.Size = new System.Drawing.Size(2, 20);
            this.borderLabel35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel35);

            this.borderLabel36 = new System.Windows.Forms.Label();
            this.borderLabel36.Name = "borderLabel36";
            this.borderLabel36.AutoSize = false;
            this.borderLabel36.Text = "";
            this.borderLabel36.Location = new System.Drawing.Point(739, 0);
            this.borderLabel36.Size = new System.Drawing.Size(2, 20);
            this.borderLabel36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel36);

            this.borderLabel37 = new System.Windows.Forms.Label();
            this.borderLabel37.Name = "borderLabel37";
            this.borderLabel37.AutoSize = false;
            this.borderLabel37.Text = "";
            this.borderLabel37.Location = new System.Drawing.Point(842, 0);
            this.borderLabel37.Size = new System.Drawing.Size(2, 20);
            this.borderLabel37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel37);

            this.borderLabel38 = new System.Windows.Forms.Label();
            this.borderLabel38.Name = "borderLabel38";
            this.borderLabel38.AutoSize = false;
            this.borderLabel38.Text = "";
            this.borderLabel38.Location = new System.Drawing.Point(946, 0);
            this.borderLabel38.Size = new System.Drawing.Size(2, 20);
            this.borderLabel38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel38);

            this.borderLabel39 = new System.Windows.Forms.Label();
            this.borderLabel39.Name = "borderLabel39";
            this.borderLabel39.AutoSize = false;
            this.borderLabel39.Text = "";
            this.borderLabel39.Location = new System.Drawing.Point(1050, 0);
            this.borderLabel39.Size = new System.Drawing.Size(2, 20);
            this.borderLabel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel39);

            this.borderLabel40 = new System.Windows.Forms.Label();
            this.borderLabel40.Name = "borderLabel40";
            this.borderLabel40.AutoSize = false;
            this.borderLabel40.Text = "";
            this.borderLabel40.Location = new System.Drawing.Point(1170, 0);
            this.borderLabel40.Size = new System.Drawing.Size(2, 20);
            this.borderLabel40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel40);

            this.borderLabel41 = new System.Windows.Forms.Label();
            this.borderLabel41.Name = "borderLabel41";
            this.borderLabel41.AutoSize = false;
            this.borderLabel41.Text = "";
            this.borderLabel41.Location = new System.Drawing.Point(1274, 0);
            this.borderLabel41.Size = new System.Drawing.Size(2, 20);
            this.borderLabel41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel41);

            this.LabelKol9.AllowBreak = true;
            this.LabelKol9.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKol9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.LabelKol9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKol9.Location = new System.Drawing.Point(1279, 3);
            this.LabelKol9.Name = "LabelKol9";
            this.LabelKol9.Size = new System.Drawing.Size(26, 13);
            this.LabelKol9.TabIndex = 0;
            this.LabelKol9.TabStop = false;
            this.LabelKol9.Text = "Kol9";
            this.LabelKol8.AllowBreak = true;
            this.LabelKol8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKol8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.LabelKol8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKol8.Location = new System.Drawing.Point(1175, 3);
            this.LabelKol8.Name = "LabelKol8";
            this.LabelKol8.Size = new System.Drawing.Size(26, 13);
            this.LabelKol8.TabIndex = 0;
            this.LabelKol8.TabStop = false;
            this.LabelKol8.Text = "Kol8";
            this.LabelWartPolis.AllowBreak = true;
            this.LabelWartPolis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWartPolis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.LabelWartPolis.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelWartPolis.Location = new System.Drawing.Point(1054, 3);
            this.LabelWartPolis.Name = "LabelWartPolis";
            this.LabelWartPolis.Size = new System.Drawing.Size(50, 13);
            this.LabelWartPolis.TabIndex = 0;
            this.LabelWartPolis.TabStop = false;
            this.LabelWartPolis.Text = "WartPolis";
            this.LabelAmNKUP.AllowBreak = true;
            this.LabelAmNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.LabelAmNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmNKUP.Location = new System.Drawing.Point(951, 3);
            this.LabelAmNKUP.Name = "LabelAmNKUP";
            this.LabelAmNKUP.Size = new System.Drawing.Size(50, 13);
            this.LabelAmNKUP.TabIndex = 0;
            this.LabelAmNKUP.TabStop = false;
            this.LabelAmNKUP.Text = "AmNKUP";
            this.LabelAmPod.AllowBreak = true;
            this.LabelAmPod.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmPod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.LabelAmPod.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmPod.Location = new System.Drawing.Point(848, 3);
            this.LabelAmPod.Name = "LabelAmPod";
            this.LabelAmPod.Size = new System.Drawing.Size(39, 13);
            this.LabelAmPod.TabIndex = 0;
            this.LabelAmPod.TabStop = false;
            this.LabelAmPod.Text = "AmPod";
            this.LabelAmBil.AllowBreak = true;
            this.LabelAmBil.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelAmBil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.LabelAmBil.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelAmBil.Location = new System.Drawing.Point(744, 3);
            this.LabelAmBil.Name = "LabelAmBil";
            this.LabelAmBil.Size = new System.Drawing.Size(31, 13);
            this.LabelAmBil.TabIndex = 0;
            this.LabelAmBil.TabStop = false;
            this.LabelAmBil.Text = "AmBil";
            this.LabelNrKol.AllowBreak = true;
            this.LabelNrKol.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrKol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.LabelNrKol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrKol.Location = new System.Drawing.Point(702, 3);
            this.LabelNrKol.Name = "LabelNrKol";
            this.LabelNrKol.Size = new System.Drawing.Size(31, 13);
            this.LabelNrKol.TabIndex = 0;
            this.LabelNrKol.TabStop = false;
            this.LabelNrKol.Text = "NrKol";
            this.LabelNrInw.AllowBreak = true;
            this.LabelNrInw.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelNrInw.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
            this.LabelNrInw.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelNrInw.Location = new System.Drawing.Point(608, 3);
            this.LabelNrInw.Name = "LabelNrInw";
            this.LabelNrInw.Size = new System.Drawing.Size(32, 13);
            this.LabelNrInw.TabIndex = 0;
            this.LabelNrInw.TabStop = false;
            this.LabelNrInw.Text = "NrInw";
            this.LabelKRST.AllowBreak = true;
            this.LabelKRST.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.LabelKRST.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelKRST.Location = new System.Drawing.Point(565, 3);
            this.LabelKRST.Name = "LabelKRST";
            this.LabelKRST.Size = new System.Drawing.Size(34, 13);
            this.LabelKRST.TabIndex = 0;
            this.LabelKRST.TabStop = false;
            this.LabelKRST.Text = "KRST";
            this.LabelGrZdZdarzKlucz.AllowBreak = true;
            this.LabelGrZdZdarzKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGrZdZdarzKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.LabelGrZdZdarzKlucz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelGrZdZdarzKlucz.Location = new System.Drawing.Point(339, 3);
            this.LabelGrZdZdarzKlucz.Name = "LabelGrZdZdarzKlucz";
            this.LabelGrZdZdarzKlucz.Size = new System.Drawing.Size(82, 13);
            this.LabelGrZdZdarzKlucz.TabIndex = 0;
            this.LabelGrZdZdarzKlucz.TabStop = false;
            this.LabelGrZdZdarzKlucz.Text = "GrZdZdarzKlucz";
            this.LabelMPKKlucz.AllowBreak = true;
            this.LabelMPKKlucz.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPKKlucz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.LabelMPKKlucz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelMPKKlucz.Location = new System.Drawing.Point(112, 3);
            this.LabelMPKKlucz.Name = "LabelMPKKlucz";
            this.LabelMPKKlucz.Size = new System.Drawing.Size(54, 13);
            this.LabelMPKKlucz.TabIndex = 0;
            this.LabelMPKKlucz.TabStop = false;
            this.LabelMPKKlucz.Text = "MPKKlucz";
            this.LabelSyStan.AllowBreak = true;
            this.LabelSyStan.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.LabelSyStan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelSyStan.Location = new System.Drawing.Point(48, 3);
            this.LabelSyStan.Name = "LabelSyStan";
            this.LabelSyStan.Size = new System.Drawing.Size(39, 13);
            this.LabelSyStan.TabIndex = 0;
            this.LabelSyStan.TabStop = false;
            this.LabelSyStan.Text = "SyStan";
            this.LabelSyZak.AllowBreak = true;
            this.LabelSyZak.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSyZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.LabelSyZak.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelSyZak.Location = new System.Drawing.Point(4, 3);
            this.LabelSyZak.Name = "LabelSyZak";
            this.LabelSyZak.Size = new System.Drawing.Size(36, 13);
            this.LabelSyZak.TabIndex = 0;
            this.LabelSyZak.TabStop = false;
            this.LabelSyZak.Text = "SyZak";
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 20);
            this.DataPanel.Size = new System.Drawing.Size(1396, 466);
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.Controls.Add(this.LabelSyZak);
            this.Controls.Add(this.LabelSyStan);
            this.Controls.Add(this.LabelMPKKlucz);
            this.Controls.Add(this.LabelGrZdZdarzKlucz);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelNrKol);
            this.Controls.Add(this.LabelAmBil);
            this.Controls.Add(this.LabelAmPod);
            this.Controls.Add(this.LabelAmNKUP);
            this.Controls.Add(this.LabelWartPolis);
            this.Controls.Add(this.LabelKol8);
            this.Controls.Add(this.LabelKol9);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);
            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(1400, 489);

            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Browse_ROBTable_4_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
