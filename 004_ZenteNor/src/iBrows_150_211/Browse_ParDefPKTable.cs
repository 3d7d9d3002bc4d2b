/*
 * Shows a scrollable grid of parameter rows from a data source held by the parent task, using a
 * fixed set of fourteen row controls that are refilled as the scroll bar moves. InitializeTable
 * sets things up in order: it takes the parent's data source and builds a DataFilter, registers
 * the record fields and searchable values, then hands its own callbacks to a TableHandler that
 * drives loading. DataScroll.Value is the selected filter position and dataScrollPosition is the
 * filter position shown in the first row control; SetupRowsPosition keeps the two consistent and
 * asks the parent to load the selected record. DataInitialize fills the shared tableParDefPK
 * record for one data row and remembers which row it holds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Database;

using RalsaDex;

namespace ZenteNor.iBrows_150_211
{
    public class Browse_ParDefPKTable : UserControl
    {
        /// <summary>
        /// Field stack built from the parent task in RegisterFields; each column of tableParDefPK
        /// registers itself into it.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Maps filter positions to data row indexes; built in InitializeData with the source's row
        /// count and set back to null by ResetData. SetupRowsPosition treats an Index result of -1
        /// as an empty position and clears that row control.
        /// </summary>
        DataFilter dataFilter;

        [ParentProgram (false, false)]
        public Browse_ParDefPK parentTask;

	    private Panel DataPanel;
	    /// <summary>
	    /// Its Value is the selected filter position; LargeChange is 1, so a page click on the bar
	    /// moves a single position.
	    /// </summary>
	    private VScrollBar DataScroll;
        /// <summary>
        /// Reused row controls; each shows whatever data row SetupRowsPosition or InitializeRow
        /// assigns to it.
        /// </summary>
        private Browse_ParDefPKTableRow[] Rows;
        /// <summary>
        /// Row control showing DataScroll.Value, set in SetupRowsPosition.
        /// </summary>
        public Browse_ParDefPKTableRow SelectedRow;

        public TableHandler tableHandler;
        /// <summary>
        /// Filter position shown in the first row control; the visible window runs from this value
        /// to this value plus Rows.Length minus one.
        /// </summary>
        private int dataScrollPosition = 0;

        public DataEngine DataSourcetableParDefPK;
        public TableParDefPK tableParDefPK = new TableParDefPK();
        /// <summary>
        /// When true, the next InitializeData replaces the record and takes the parent's data
        /// source again; ResetData sets it back to true.
        /// </summary>
        public bool dbInit = true;
        /// <summary>
        /// Data row currently held in tableParDefPK, so repeated DataInitialize calls for the same
        /// row skip the read.
        /// </summary>
        int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        private Label borderLabel25;
        private Label borderLabel26;
        private Label borderLabel27;
        private Label borderLabel28;
        private Label borderLabel29;
        private Label borderLabel30;
        private Label borderLabel31;
        private Label borderLabel32;
        private Label borderLabel33;
        private Label borderLabel34;
        private Label borderLabel35;
        private Label borderLabel36;
        public WideLabel LabelRok;
        public WideLabel LabelIloKontMPK;
        public WideLabel LabelRozKoszDoFk;
        public WideLabel LabelOdpisDoFK;
        public WideLabel LabelPrzychDoFK;
        public WideLabel LabelRozchDoFK;
        public WideLabel LabelKorektyDoFK;
        public WideLabel LabelMetodaNumFK;
        public WideLabel LabelRejMPK;
        public WideLabel LabelRejPrzych;
        public WideLabel LabelRejRozch;
        public WideLabel LabelRejOdpis;

        public Browse_ParDefPKTable ()
        {
            // This call is required by the GUI designer.
            InitializeComponent ();

            // In the designer no rows are built, so every loop over Rows runs zero times.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                Rows = new Browse_ParDefPKTableRow [0];
                return;
            }

            this.SuspendLayout ();

            // Fourteen row controls stacked 20 pixels apart; only the first is visible at the
            // start.
            Rows = new Browse_ParDefPKTableRow [14];
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows [i] = new Browse_ParDefPKTableRow ();
                // Wiersze utworzone w trakcie projektowania sa wszystkie tej samej klasy
                Rows[i].Table = this;
                Rows [i].RowNumber = i;
                Rows[i].Location = new Point(0, i * 20);
                Rows [i].Visible = (i == 0);
                // Przy reczenym generowaniu wierszy nie trzeba przydzielac ich do ciaglych
                // indeksow i inicjalizowac
                DataPanel.Controls.Add (Rows [i]);
            }

            this.ResumeLayout (false);
            this.PerformLayout ();
        }

        public virtual void UnregisterUpdateHandlers ()
        {
        }
        
        /// <summary>
        /// Without a parent task registration is skipped and reflect stays unset.
        /// </summary>
        void RegisterFields ()
        {
            if (parentTask == null)
            {
                return;
            }

            reflect = new FieldStack (parentTask, false);

            tableParDefPK.RegisterRok (reflect);
            tableParDefPK.RegisterIloKontMPK (reflect);
            tableParDefPK.RegisterRozKoszDoFk (reflect);
            tableParDefPK.RegisterOdpisDoFK (reflect);
            tableParDefPK.RegisterPrzychDoFK (reflect);
            tableParDefPK.RegisterRozchDoFK (reflect);
            tableParDefPK.RegisterKorektyDoFK (reflect);
            tableParDefPK.RegisterMetodaNumFK (reflect);
            tableParDefPK.RegisterRejMPK (reflect);
            tableParDefPK.RegisterRejPrzych (reflect);
            tableParDefPK.RegisterRejRozch (reflect);
            tableParDefPK.RegisterRejOdpis (reflect);
        }

        public virtual bool DataInitialize (int RowNumber)
        {
            // The same row is already loaded, so nothing is read again.
            if (RowNumber == TableDataRow)
            {
                return true;
            }

            // Marked unloaded before reading, so an early false return leaves no stale row number
            // and the next call retries the read.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

            UnregisterUpdateHandlers ();
            // Row 0 in create mode is a new record with no source row, so it gets default values
            // instead of a read.
            if (!(parentTask.executionControl.IsCreateMode && RowNumber == 0))
            {
                tableParDefPK.ResetIdentity ();
                if (DataSourcetableParDefPK == null)
                {
                    return false;
                }
                if (!DataSourcetableParDefPK.HasRow (RowNumber))
                {
                    return false;
                }

                // Identity first, then each column, all from the same row view.
                DataRowView dataRowView = DataSourcetableParDefPK.ReadRow (RowNumber);

                tableParDefPK.ReadIdentity (dataRowView);
                tableParDefPK.ReadRok (dataRowView);
                tableParDefPK.ReadIloKontMPK (dataRowView);
                tableParDefPK.ReadRozKoszDoFk (dataRowView);
                tableParDefPK.ReadOdpisDoFK (dataRowView);
                tableParDefPK.ReadPrzychDoFK (dataRowView);
                tableParDefPK.ReadRozchDoFK (dataRowView);
                tableParDefPK.ReadKorektyDoFK (dataRowView);
                tableParDefPK.ReadMetodaNumFK (dataRowView);
                tableParDefPK.ReadRejMPK (dataRowView);
                tableParDefPK.ReadRejPrzych (dataRowView);
                tableParDefPK.ReadRejRozch (dataRowView);
                tableParDefPK.ReadRejOdpis (dataRowView);
            }
            else
            {
                tableParDefPK.ResetIdentity ();
                tableParDefPK.Rok.Rok = 0;
                tableParDefPK.IloKontMPK = 0;
                tableParDefPK.RozKoszDoFk.Tak_Nie_P = false;
                tableParDefPK.OdpisDoFK.Tak_Nie_P = false;
                tableParDefPK.PrzychDoFK.Tak_Nie_P = false;
                tableParDefPK.RozchDoFK.Tak_Nie_P = false;
                tableParDefPK.KorektyDoFK.Tak_Nie_P = false;
                tableParDefPK.MetodaNumFK = 0;
                tableParDefPK.RejMPK.Rejestr = "";
                tableParDefPK.RejPrzych.Rejestr = "";
                tableParDefPK.RejRozch.Rejestr = "";
                tableParDefPK.RejOdpis.Rejestr = "";
            }

            TableDataRow = RowNumber;

            return true;
        }

        void InitializeData ()
        {
            if (parentTask == null)
            {
                return;
            }

            // On a fresh load a new record object replaces the old one and the data source is
            // taken from the parent again.
            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableParDefPK = new TableParDefPK ();
                DataSourcetableParDefPK = null;

                DataSourcetableParDefPK = parentTask.DataSourcetableParDefPK;
                dbInit = false;
            }

            // The filter is built once per load, sized to the source's row count at that moment;
            // ResetData clears it to force a rebuild.
            if (dataFilter == null)
            {
                dataFilter = new DataFilter (DataSourcetableParDefPK.RowCount ());
            }
        }

        public virtual bool FetchData ()
        {
            if (!SetupRowsPosition ())
            {
                return false;
            }

            // True only when the filter holds at least one position.
            return dataFilter.IndexSize () > 0;
        }

        /// <summary>
        /// Range and Locate are passed to TableHandler as callbacks and always report success.
        /// </summary>
        bool Range ()
        {
            return true;
        }

        bool Locate ()
        {
            return true;
        }

        void Browse_ParDefPKTable_Wheel (object sender, MouseEventArgs e)
        {
            // TableWheelLock stops a wheel event from starting another row change while one is
            // running; DisableKeys blocks wheel navigation as well.
            if (parentTask.executionControl == null || 
                parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
            {
                return;
            }

            parentTask.executionControl.TableWheelLock = true;
            // A negative delta, the wheel turned toward the user, moves one row down; any other
            // delta, zero included, moves one row up.
            ChangeRow (e.Delta < 0 ? 1 : -1);
            parentTask.executionControl.TableWheelLock = false;
        }
        
        public virtual bool InitializeTable (bool findRow)
        {
            // InitializeData must run first so the filter and data source exist when the
            // TableHandler is built below.
            InitializeData ();
            RegisterFields ();
            UnregisterUpdateHandlers ();
            RegisterSearchableControls ();
            bool success = true;
            
            // Without a parent task no filter exists, and the table reports success without
            // creating a handler.
            if (dataFilter != null)
            {
                // The handler gets this table's callbacks for range, locate, positioning, record
                // loading and row filling, plus the row count and the remembered window start;
                // after InitializeView its adjusted start is copied back.
                tableHandler = new TableHandler (parentTask.executionControl, DataScroll, dataFilter, DataSourcetableParDefPK, 
                    new TableHandler.BoolDelegate (Range), new TableHandler.BoolDelegate (Locate), new TableHandler.BoolDelegate (SetupRowsPosition), 
                    new TableHandler.BoolDelegateInt (DataInitialize), new TableHandler.DelegateIntInt (InitializeRow),
                    Rows.Length, dataScrollPosition);
            
                success = tableHandler.InitializeView (findRow);
                dataScrollPosition = tableHandler.dataScrollPosition;
            }

            return success;
        }

        public virtual void TerminateTable ()
        {
            UnregisterUpdateHandlers ();
        }

        /// <summary>
        /// Callback for TableHandler: row is a row-control index, data the data row to show in it.
        /// </summary>
        public virtual void InitializeRow (int row, int data)
        {
            Rows [row].InitializeData (data);
        }

        void DataScroll_Scroll (object sender, ScrollEventArgs e)
        {
            InitializeData ();
            // A failed reposition or record load ends the parent task.
            if (!SetupRowsPosition ())
            {
                if (parentTask != null)
                {
                    parentTask.Terminate ();
                }
            }
        }

        public virtual void TaskRecordInitialize (int row)
        {
            // row is a row-control index, turned into a filter position by adding
            // dataScrollPosition; with the window starting at 10, row 3 selects position 13.
            // Nothing happens when that position is past the filter or already selected.
            if (row + dataScrollPosition < dataFilter.IndexSize () && row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                if (!SetupRowsPosition ())
                {
                    if (parentTask != null)
                    {
                        parentTask.Terminate ();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the window so DataScroll.Value falls inside it, highlights the matching row
        /// control, has the parent load the selected record when it changed and refills row
        /// controls; returns false only when that load fails.
        /// </summary>
        bool SetupRowsPosition ()
        {
            if (dataFilter == null)
            {
                return true;
            }
            bool success = true;

            // Old window start, compared at the end to decide how many row controls to refill.
            int scrollPosition = dataScrollPosition;
            
            // Selection above the window: it becomes the first visible row.
            if (DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = DataScroll.Value;
            }
            
            // Selection below the window: the window moves so it becomes the last row. With
            // fourteen rows, a start of 0 and Value 14, the start becomes 14 - 14 + 1 = 1 and the
            // selection shows in row control 13.
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int i = 0; i < Rows.Length; i++)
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

            // Zaleznosc pozna ladowania mozliwa tylko przy jednym wiersze w Screen
            if (parentTask != null && 
                parentTask.executionControl.IsActive && DataScroll.Value >= 0 &&
                parentTask.executionControl.CurrentDataRow != dataFilter.Index (DataScroll.Value))
            {
                // Reached only when the parent is active and its current data row differs from the
                // selected one; any pending row find is cancelled before the parent loads the new
                // record.
                if (tableHandler != null)
                {
                    tableHandler.CancelRowFind ();
                }
                success = parentTask.RowLoadData (dataFilter.Index (DataScroll.Value));
            }

            // Window unchanged: only the selected row control and those past the end of data are
            // refilled. Otherwise every row control is refilled for the new window.
            if (scrollPosition == dataScrollPosition)
            {
                // Dolacze dane tylko do nowo pokazanego wiersza
                Rows [DataScroll.Value - dataScrollPosition].InitializeData (dataFilter.Index (DataScroll.Value));
                for (int i = 0; i < Rows.Length; i++)
                {
                    if (dataFilter.Index (i + dataScrollPosition) == -1)
                    {
                        Rows [i].InitializeData (-1);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Rows.Length; i++)
                {
                    Rows [i].InitializeData (dataFilter.Index (i + dataScrollPosition));
                }
            }

            return success;
        }

        void ChangeRow (int delta)
        {
            // Common.TableRowChange gives the target position from the current value, delta and
            // DataScroll.Maximum; the bar is moved and rows repositioned only when that target
            // differs from the current value.
            if (Common.TableRowChange (DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange (DataScroll.Value, delta, DataScroll.Maximum);
                if (!SetupRowsPosition ())
                {
                    if (parentTask != null)
                    {
                        parentTask.Terminate ();
                    }
                }
            }
        }

        public virtual void NextRow ()
        {
            ChangeRow (1);
        }

        public virtual void PreviousRow ()
        {
            ChangeRow (-1);
        }

        public virtual void NextScreen ()
        {
            // Paging moves by the number of row controls, fourteen positions.
            ChangeRow (Rows.Length);
        }

        public virtual void PreviousScreen ()
        {
            ChangeRow (-Rows.Length);
        }

        public virtual void LastRow ()
        {
            // Delta Maximum - Value makes the target Maximum; Value 3 with Maximum 20 gives a
            // delta of 17.
            ChangeRow (DataScroll.Maximum - DataScroll.Value);
        }

        public virtual void FirstRow ()
        {
            // Delta -Value makes the target position 0.
            ChangeRow (-DataScroll.Value);
        }

        public virtual void LoadData ()
        {
        }

        /// <summary>
        /// After this the next InitializeData rebuilds the record, data source and filter.
        /// </summary>
        public virtual void ResetData ()
        {
            LoadData ();
            dataFilter = null;
            dbInit = true;
        }

        public virtual bool ViewRefresh ()
        {
            ResetData ();
            InitializeTable (false);
            // With -1 stored, the following SetupRowsPosition sees a different current row for any
            // selected data index and reloads that record.
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition ();
            // True when the rebuilt filter has positions.
            return dataFilter.IndexSize () > 0;
        }

        void RegisterSearchableControls ()
        {
            if (parentTask == null)
            {
                return;
            }
            // Old search values are cleared first so initializing the table again does not add
            // them twice.
            parentTask.executionControl.ClearSearchableValues ();
            
            // Each lambda reads the tableParDefPK field when called, so it sees the record
            // InitializeData created last and the row DataInitialize loaded last; values are added
            // in column order from Rok to RejOdpis.
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.Rok.Rok_String;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.IloKontMPK_String;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.RozKoszDoFk.Tak_Nie_P_String;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.OdpisDoFK.Tak_Nie_P_String;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.PrzychDoFK.Tak_Nie_P_String;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.RozchDoFK.Tak_Nie_P_String;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.KorektyDoFK.Tak_Nie_P_String;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.MetodaNumFK_String;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.RejMPK.Rejestr;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.RejPrzych.Rejestr;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.RejRozch.Rejestr;
                }
            ));
            
            parentTask.executionControl.AddSearchableValue (new ExecutionControl.SearchValue (() =>
                {
                    return tableParDefPK.RejOdpis.Rejestr;
                }
            ));
        }

        /// <summary>
        /// Builds the header: a 2-pixel border label at each column edge and a caption label per
        /// column. Below the 18-pixel header sits DataPanel, which holds the row controls and the
        /// right-docked scroll bar. The scroll and wheel handlers are hooked here.
        /// </summary>
        void InitializeComponent()
        {
            this.LabelRejOdpis = new KMPRuntime.UI.WideLabel ();
            this.LabelRejRozch = new KMPRuntime.UI.WideLabel ();
            this.LabelRejPrzych = new KMPRuntime.UI.WideLabel ();
            this.LabelRejMPK = new KMPRuntime.UI.WideLabel ();
            this.LabelMetodaNumFK = new KMPRuntime.UI.WideLabel ();
            this.LabelKorektyDoFK = new KMPRuntime.UI.WideLabel ();
            this.LabelRozchDoFK = new KMPRuntime.UI.WideLabel ();
            this.LabelPrzychDoFK = new KMPRuntime.UI.WideLabel ();
            this.LabelOdpisDoFK = new KMPRuntime.UI.WideLabel ();
            this.LabelRozKoszDoFk = new KMPRuntime.UI.WideLabel ();
            this.LabelIloKontMPK = new KMPRuntime.UI.WideLabel ();
            this.LabelRok = new KMPRuntime.UI.WideLabel ();
            this.DataPanel = new System.Windows.Forms.Panel ();
            this.DataScroll = new System.Windows.Forms.VScrollBar ();
            this.SuspendLayout ();
            this.borderLabel25 = new System.Windows.Forms.Label();
            this.borderLabel25.Name = "borderLabel25";
            this.borderLabel25.AutoSize = false;
            this.borderLabel25.Text = "";
            this.borderLabel25.Location = new System.Drawing.Point (0, 0);
            this.borderLabel25.Size = new System.Drawing.Size (2, 18);
            this.borderLabel25.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel25);
            this.borderLabel26 = new System.Windows.Forms.Label();
            this.borderLabel26.Name = "borderLabel26";
            this.borderLabel26.AutoSize = false;
            this.borderLabel26.Text = "";
            this.borderLabel26.Location = new System.Drawing.Point (42, 0);
            this.borderLabel26.Size = new System.Drawing.Size (2, 18);
            this.borderLabel26.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel26);
            this.borderLabel27 = new System.Windows.Forms.Label();
            this.borderLabel27.Name = "borderLabel27";
            this.borderLabel27.AutoSize = false;
            this.borderLabel27.Text = "";
            this.borderLabel27.Location = new System.Drawing.Point (114, 0);
            this.borderLabel27.Size = new System.Drawing.Size (2, 18);
            this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel27);
            this.borderLabel28 = new System.Windows.Forms.Label();
            this.borderLabel28.Name = "borderLabel28";
            this.borderLabel28.AutoSize = false;
            this.borderLabel28.Text = "";
            this.borderLabel28.Location = new System.Drawing.Point (196, 0);
            this.borderLabel28.Size = new System.Drawing.Size (2, 18);
            this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel28);
            this.borderLabel29 = new System.Windows.Forms.Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new System.Drawing.Point (265, 0);
            this.borderLabel29.Size = new System.Drawing.Size (2, 18);
            this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel29);
            this.borderLabel30 = new System.Windows.Forms.Label();
            this.borderLabel30.Name = "borderLabel30";
            this.borderLabel30.AutoSize = false;
            this.borderLabel30.Text = "";
            this.borderLabel30.Location = new System.Drawing.Point (339, 0);
            this.borderLabel30.Size = new System.Drawing.Size (2, 18);
            this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel30);
            this.borderLabel31 = new System.Windows.Forms.Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new System.Drawing.Point (411, 0);
            this.borderLabel31.Size = new System.Drawing.Size (2, 18);
            this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel31);
            this.borderLabel32 = new System.Windows.Forms.Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new System.Drawing.Point (489, 0);
            this.borderLabel32.Size = new System.Drawing.Size (2, 18);
            this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel32);
            this.borderLabel33 = new System.Windows.Forms.Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new System.Drawing.Point (575, 0);
            this.borderLabel33.Size = new System.Drawing.Size (2, 18);
            this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel33);
            this.borderLabel34 = new System.Windows.Forms.Label();
            this.borderLabel34.Name = "borderLabel34";
            this.borderLabel34.AutoSize = false;
            this.borderLabel34.Text = "";
            this.borderLabel34.Location = new System.Drawing.Point (629, 0);
            this.borderLabel34.Size = new System.Drawing.Size (2, 18);
            this.borderLabel34.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel34);
            this.borderLabel35 = new System.Windows.Forms.Label();
            this.borderLabel35.Name = "borderLabel35";
            this.borderLabel35.AutoSize = false;
            this.borderLabel35.Text = "";
            this.borderLabel35.Location = new System.Drawing.Point (691, 0);
            this.borderLabel35.Size = new System.Drawing.Size (2, 18);
            this.borderLabel35.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel35);
            this.borderLabel36 = new System.Windows.Forms.Label();
            this.borderLabel36.Name = "borderLabel36";
            this.borderLabel36.AutoSize = false;
            this.borderLabel36.Text = "";
            this.borderLabel36.Location = new System.Drawing.Point (754, 0);
            this.borderLabel36.Size = new System.Drawing.Size (2, 18);
            this.borderLabel36.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add (this.borderLabel36);
            this.LabelRejOdpis.AllowBreak = true;
            this.LabelRejOdpis.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRejOdpis.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelRejOdpis.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRejOdpis.Location = new System.Drawing.Point (759, 3);
            this.LabelRejOdpis.Name = "LabelRejOdpis";
            this.LabelRejOdpis.Size = new System.Drawing.Size (48, 13);
            this.LabelRejOdpis.TabIndex = 0;
            this.LabelRejOdpis.TabStop = false;
            this.LabelRejOdpis.Text = "RejOdpis";
            this.LabelRejRozch.AllowBreak = true;
            this.LabelRejRozch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRejRozch.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelRejRozch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRejRozch.Location = new System.Drawing.Point (696, 3);
            this.LabelRejRozch.Name = "LabelRejRozch";
            this.LabelRejRozch.Size = new System.Drawing.Size (52, 13);
            this.LabelRejRozch.TabIndex = 0;
            this.LabelRejRozch.TabStop = false;
            this.LabelRejRozch.Text = "RejRozch";
            this.LabelRejPrzych.AllowBreak = true;
            this.LabelRejPrzych.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRejPrzych.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelRejPrzych.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRejPrzych.Location = new System.Drawing.Point (634, 3);
            this.LabelRejPrzych.Name = "LabelRejPrzych";
            this.LabelRejPrzych.Size = new System.Drawing.Size (52, 13);
            this.LabelRejPrzych.TabIndex = 0;
            this.LabelRejPrzych.TabStop = false;
            this.LabelRejPrzych.Text = "RejPrzych";
            this.LabelRejMPK.AllowBreak = true;
            this.LabelRejMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRejMPK.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelRejMPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRejMPK.Location = new System.Drawing.Point (580, 3);
            this.LabelRejMPK.Name = "LabelRejMPK";
            this.LabelRejMPK.Size = new System.Drawing.Size (44, 13);
            this.LabelRejMPK.TabIndex = 0;
            this.LabelRejMPK.TabStop = false;
            this.LabelRejMPK.Text = "RejMPK";
            this.LabelMetodaNumFK.AllowBreak = true;
            this.LabelMetodaNumFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMetodaNumFK.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelMetodaNumFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMetodaNumFK.Location = new System.Drawing.Point (494, 3);
            this.LabelMetodaNumFK.Name = "LabelMetodaNumFK";
            this.LabelMetodaNumFK.Size = new System.Drawing.Size (76, 13);
            this.LabelMetodaNumFK.TabIndex = 0;
            this.LabelMetodaNumFK.TabStop = false;
            this.LabelMetodaNumFK.Text = "MetodaNumFK";
            this.LabelKorektyDoFK.AllowBreak = true;
            this.LabelKorektyDoFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelKorektyDoFK.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelKorektyDoFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelKorektyDoFK.Location = new System.Drawing.Point (416, 3);
            this.LabelKorektyDoFK.Name = "LabelKorektyDoFK";
            this.LabelKorektyDoFK.Size = new System.Drawing.Size (68, 13);
            this.LabelKorektyDoFK.TabIndex = 0;
            this.LabelKorektyDoFK.TabStop = false;
            this.LabelKorektyDoFK.Text = "KorektyDoFK";
            this.LabelRozchDoFK.AllowBreak = true;
            this.LabelRozchDoFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRozchDoFK.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelRozchDoFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRozchDoFK.Location = new System.Drawing.Point (344, 3);
            this.LabelRozchDoFK.Name = "LabelRozchDoFK";
            this.LabelRozchDoFK.Size = new System.Drawing.Size (62, 13);
            this.LabelRozchDoFK.TabIndex = 0;
            this.LabelRozchDoFK.TabStop = false;
            this.LabelRozchDoFK.Text = "RozchDoFK";
            this.LabelPrzychDoFK.AllowBreak = true;
            this.LabelPrzychDoFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelPrzychDoFK.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelPrzychDoFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPrzychDoFK.Location = new System.Drawing.Point (270, 3);
            this.LabelPrzychDoFK.Name = "LabelPrzychDoFK";
            this.LabelPrzychDoFK.Size = new System.Drawing.Size (64, 13);
            this.LabelPrzychDoFK.TabIndex = 0;
            this.LabelPrzychDoFK.TabStop = false;
            this.LabelPrzychDoFK.Text = "PrzychDoFK";
            this.LabelOdpisDoFK.AllowBreak = true;
            this.LabelOdpisDoFK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelOdpisDoFK.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelOdpisDoFK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelOdpisDoFK.Location = new System.Drawing.Point (201, 3);
            this.LabelOdpisDoFK.Name = "LabelOdpisDoFK";
            this.LabelOdpisDoFK.Size = new System.Drawing.Size (59, 13);
            this.LabelOdpisDoFK.TabIndex = 0;
            this.LabelOdpisDoFK.TabStop = false;
            this.LabelOdpisDoFK.Text = "OdpisDoFK";
            this.LabelRozKoszDoFk.AllowBreak = true;
            this.LabelRozKoszDoFk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRozKoszDoFk.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelRozKoszDoFk.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRozKoszDoFk.Location = new System.Drawing.Point (119, 3);
            this.LabelRozKoszDoFk.Name = "LabelRozKoszDoFk";
            this.LabelRozKoszDoFk.Size = new System.Drawing.Size (72, 13);
            this.LabelRozKoszDoFk.TabIndex = 0;
            this.LabelRozKoszDoFk.TabStop = false;
            this.LabelRozKoszDoFk.Text = "RozKoszDoFk";
            this.LabelIloKontMPK.AllowBreak = true;
            this.LabelIloKontMPK.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelIloKontMPK.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelIloKontMPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelIloKontMPK.Location = new System.Drawing.Point (48, 3);
            this.LabelIloKontMPK.Name = "LabelIloKontMPK";
            this.LabelIloKontMPK.Size = new System.Drawing.Size (61, 13);
            this.LabelIloKontMPK.TabIndex = 0;
            this.LabelIloKontMPK.TabStop = false;
            this.LabelIloKontMPK.Text = "IloKontMPK";
            this.LabelRok.AllowBreak = true;
            this.LabelRok.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRok.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelRok.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRok.Location = new System.Drawing.Point (5, 3);
            this.LabelRok.Name = "LabelRok";
            this.LabelRok.Size = new System.Drawing.Size (25, 13);
            this.LabelRok.TabIndex = 0;
            this.LabelRok.TabStop = false;
            this.LabelRok.Text = "Rok";
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point (0, 18);
            this.DataPanel.Size = new System.Drawing.Size (828, 272);
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size (20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.Controls.Add (this.LabelRok);
            this.Controls.Add (this.LabelIloKontMPK);
            this.Controls.Add (this.LabelRozKoszDoFk);
            this.Controls.Add (this.LabelOdpisDoFK);
            this.Controls.Add (this.LabelPrzychDoFK);
            this.Controls.Add (this.LabelRozchDoFK);
            this.Controls.Add (this.LabelKorektyDoFK);
            this.Controls.Add (this.LabelMetodaNumFK);
            this.Controls.Add (this.LabelRejMPK);
            this.Controls.Add (this.LabelRejPrzych);
            this.Controls.Add (this.LabelRejRozch);
            this.Controls.Add (this.LabelRejOdpis);
            this.Controls.Add (this.DataPanel);
            this.DataPanel.Controls.Add (this.DataScroll);
            this.Location = new System.Drawing.Point (5, 13);
            this.Size = new System.Drawing.Size (832, 294);
            this.DataScroll.Scroll += new ScrollEventHandler (DataScroll_Scroll);
            this.MouseWheel += new MouseEventHandler(Browse_ParDefPKTable_Wheel);
            this.ResumeLayout (false);
            this.PerformLayout ();
            this.SuspendLayout ();
        }
    }
}
