/*
 * Shows the rows of one data source as a scrolling grid of 22 row controls under a strip of column
 * headers, with a vertical scroll bar whose Value is the selected position in the filtered list.
 * InitializeTable takes the data engine from the parent Browse task, builds a DataFilter over its
 * row count, registers fields and search getters, and hands its own methods as callbacks to a
 * TableHandler that sets up the first view. Scrolling, the mouse wheel and the navigation methods
 * change DataScroll.Value and then call SetupRowsPosition. That method shifts the visible window,
 * marks the selected row, has the parent task load that data row and refills the row controls.
 * DataInitialize copies one data row into the shared tableROB_KarDok_II record and remembers which
 * row it holds in TableDataRow.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using RalsaDex;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    #endregion

    public class BrowseTable_6 : UserControl
    {
        /// <summary>
        /// Holds the column values of the data row last read by DataInitialize. InitializeData
        /// replaces it with a new instance whenever dbInit is set.
        /// </summary>
        public TableROB_KarDok_II tableROB_KarDok_II = new TableROB_KarDok_II();

        public FieldStack reflect;
        /// <summary>
        /// While true, the next InitializeData creates a new record and takes the data engine from
        /// the parent task again. ResetData sets it back to true.
        /// </summary>
        public bool dbInit = true;
        /// <summary>
        /// Lets DataInitialize skip reading a row that is already in the record.
        /// </summary>
        int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;  // Represents current row.

        /// <summary>
        /// Maps positions in the filtered list, which are scroll bar values, to data row indexes,
        /// and gives -1 for positions with no row. It stays null until InitializeData builds it,
        /// and again after ResetData; SetupRowsPosition does nothing while it is null.
        /// </summary>
        DataFilter dataFilter;
        [ParentProgram(false, false)] 
        public Browse parentTask;

        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.VScrollBar DataScroll;
        private BrowseTable_6Row[] Rows;
        public BrowseTable_6Row SelectedRow;
        public TableHandler tableHandler;
        /// <summary>
        /// Filtered position shown in Rows[0], so the visible window covers this value up to this
        /// value plus 21.
        /// </summary>
        private int dataScrollPosition;

        public DataEngine DataSourcetableROB_KarDok_II;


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
        private System.Windows.Forms.Label borderLabel42;

        public WideLabel LabelRok;
        public WideLabel LabelSyZak;
        public WideLabel LabelMies_PR;
        public WideLabel LabelRokPlusmiec;
        public WideLabel LabelKRST;
        public WideLabel LabelNrInw;
        public WideLabel LabelKRSTPlusNrInw;
        public WideLabel LabelSyDok_P;
        public WideLabel LabelNrDok_P;
        public WideLabel LabelSyDok_R;
        public WideLabel LabelNrDok_R;
        public WideLabel LabelWNP;
        public WideLabel LabelSyGrWNP;
        public WideLabel LabelDzWyst;


        public BrowseTable_6()
		{
            InitializeComponent();

            // In the designer, no row controls are created, so Rows is empty.
            if(LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                Rows = new BrowseTable_6Row[0];
                return;
            }

            SuspendLayout();
            // The rows are stacked 20 pixels apart inside DataPanel, and row i shows filtered
            // position dataScrollPosition + i.
            Rows = new BrowseTable_6Row[22];
            for(int i = 0; i < Rows.Length; ++i)
            {
                Rows[i] = new BrowseTable_6Row();
                Rows[i].Table = this;
                Rows[i].RowNumber = i;			
                Rows[i].Location = new System.Drawing.Point(0, i * 20);
                Rows[i].Visible = (i == 0);
                DataPanel.Controls.Add(Rows[i]);
            }
            ResumeLayout(false);
            PerformLayout();
        }

        public virtual void UnregisterUpdateHandlers()
        {
        }

        /// <summary>
        /// Builds a new FieldStack on the parent task and registers each column of the current
        /// record on it. InitializeTable calls this after InitializeData, because InitializeData
        /// may replace the record that is registered here.
        /// </summary>
        private void RegisterFields()
        {
            if (parentTask == null)
                return;

            reflect = new FieldStack(parentTask, false);

            tableROB_KarDok_II.RegisterRok(reflect);
            tableROB_KarDok_II.RegisterSyZak(reflect);
            tableROB_KarDok_II.RegisterMies_PR(reflect);
            tableROB_KarDok_II.RegisterRokPlusmiec(reflect);
            tableROB_KarDok_II.RegisterKRST(reflect);
            tableROB_KarDok_II.RegisterNrInw(reflect);
            tableROB_KarDok_II.RegisterKRSTPlusNrInw(reflect);
            tableROB_KarDok_II.RegisterSyDok_P(reflect);
            tableROB_KarDok_II.RegisterNrDok_P(reflect);
            tableROB_KarDok_II.RegisterSyDok_R(reflect);
            tableROB_KarDok_II.RegisterNrDok_R(reflect);
            tableROB_KarDok_II.RegisterWNP(reflect);
            tableROB_KarDok_II.RegisterSyGrWNP(reflect);
            tableROB_KarDok_II.RegisterDzWyst(reflect);
        }

        /// <summary>
        /// Returns true at once if the requested row is already loaded.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            if (RowNumber == TableDataRow)
                return true;

            // The cached row is cleared before reading, so a read that returns false leaves the
            // record marked as not loaded and the next call reads again.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();

            // In create mode, row 0 is a new record that is not in the data source, so its fields
            // get empty defaults. Example: create mode with RowNumber 0 takes the else branch, but
            // create mode with RowNumber 3 still reads from the source.
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
            {
                tableROB_KarDok_II.ResetIdentity();
                if (DataSourcetableROB_KarDok_II == null) return false;
                if (!DataSourcetableROB_KarDok_II.HasRow(RowNumber)) return false;
                DataRowView DataStorageROB_KarDok_II = DataSourcetableROB_KarDok_II.ReadRow(RowNumber);
                tableROB_KarDok_II.ReadIdentity(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadRok(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadSyZak(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadMies_PR(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadRokPlusmiec(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadKRST(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadNrInw(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadKRSTPlusNrInw(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadSyDok_P(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadNrDok_P(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadSyDok_R(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadNrDok_R(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadWNP(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadSyGrWNP(DataStorageROB_KarDok_II);
                tableROB_KarDok_II.ReadDzWyst(DataStorageROB_KarDok_II);
            }
            else
            {
                tableROB_KarDok_II.ResetIdentity();
                tableROB_KarDok_II.Rok.Rok = 0;
                tableROB_KarDok_II.SyZak.SY_zakladu_Z = 0;
                tableROB_KarDok_II.Mies_PR.Miesiac = 0;
                tableROB_KarDok_II.RokPlusmiec = 0;
                tableROB_KarDok_II.KRST.KRST = 0;
                tableROB_KarDok_II.NrInw.S_Indeks = "";
                tableROB_KarDok_II.KRSTPlusNrInw = "";
                tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z = "";
                tableROB_KarDok_II.NrDok_P.NR_dokumentu = 0;
                tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z = "";
                tableROB_KarDok_II.NrDok_R.NR_dokumentu = 0;
                tableROB_KarDok_II.WNP.Tak_Nie_P = false;
                tableROB_KarDok_II.SyGrWNP.SySlownik = "";
                tableROB_KarDok_II.DzWyst.Data = Dates.InitialDate;
            }

            // The row is recorded only after a read or reset has finished.
            TableDataRow = RowNumber;
            return true;
        }

        /// <summary>
        /// Does nothing without a parent task, so InitializeTable then finds no filter and builds
        /// no TableHandler.
        /// </summary>
        private void InitializeData()
        {
            if (parentTask == null)
                return;

            if (dbInit)
            {
                TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableROB_KarDok_II = new TableROB_KarDok_II();
                DataSourcetableROB_KarDok_II = null;

                DataSourcetableROB_KarDok_II = parentTask.DataSourcetableROB_KarDok_II;

                dbInit = false; // datasources already initialized
            }
            // The filter is sized from the row count at the time it is built, and it is built
            // again only after ResetData clears it.
            if (dataFilter == null)
                dataFilter = new DataFilter(DataSourcetableROB_KarDok_II.RowCount());
        }

        /// <summary>
        /// Brings the rows in line with the scroll position; returns true only if the filter has at
        /// least one entry.
        /// </summary>
        public virtual bool FetchData()
        {
            if (!SetupRowsPosition())
                return false;

            return dataFilter.IndexSize() > 0;
        }

        /// <summary>
        /// Given to TableHandler as its range callback; it returns true on every call.
        /// </summary>
        private bool Range()
        {
            return true;
        }

        /// <summary>
        /// Given to TableHandler as its locate callback; it returns true on every call.
        /// </summary>
        private bool Locate()
        {
            return true;
        }

        private void BrowseTable_6_Wheel(object sender, MouseEventArgs e)
        {
            // Wheel events are ignored without an execution control, while another wheel move is
            // being handled, or while keys are disabled.
            if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
                return;

            // The lock is held across ChangeRow, so wheel events that arrive during the row change
            // are dropped.
            parentTask.executionControl.TableWheelLock = true;


            // Moving the wheel toward the user gives a negative Delta and moves one row down. Each
            // event moves one row, whatever the size of Delta.
            if (e.Delta < 0)
                ChangeRow(1);
            else
                ChangeRow(-1);

            parentTask.executionControl.TableWheelLock = false;
        }

        /// <param name="findRow">Search for row with current field values.</param>
        /// <returns>False if initialization or search failed.</returns>
        public virtual bool InitializeTable(bool findRow)
        {
            // The record and the filter must exist before fields and search getters are bound to
            // them.
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();

            bool Result = true;

            if (dataFilter != null)
            {
                // A new handler is built on every call with the current dataScrollPosition, so the
                // window offset carries over between calls.
                tableHandler = new TableHandler(
                    parentTask.executionControl,
                    DataScroll,
                    dataFilter,
                    DataSourcetableROB_KarDok_II,
                    new TableHandler.BoolDelegate(Range),
                    new TableHandler.BoolDelegate(Locate),
                    new TableHandler.BoolDelegate(SetupRowsPosition),
                    new TableHandler.BoolDelegateInt(DataInitialize),
                    new TableHandler.DelegateIntInt(InitializeRow),
                    Rows.Length,
                    dataScrollPosition);

                Result = tableHandler.InitializeView(findRow);
                // Takes back the window offset the handler chose for the first view.
                dataScrollPosition = tableHandler.dataScrollPosition;
            }

            return Result;
        }

        public virtual void TerminateTable()
        {
            UnregisterUpdateHandlers();
        }

        /// <summary>
        /// row indexes Rows, and data is a data row index; SetupRowsPosition passes -1 for
        /// positions past the end of the filter.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            Rows[row].InitializeData(data);
        }

        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // Makes sure the source and filter exist after a ResetData before the rows are set up.
            // If the selected row cannot be loaded, the parent task is terminated.
            InitializeData();

            if (!SetupRowsPosition() && parentTask != null)
                parentTask.Terminate();
        }

        public virtual void TaskRecordInitialize(int row)
        {
            // row is a visible row, so it is turned into a filtered position by adding
            // dataScrollPosition. Example: offset 10 and row 3 give position 13, which is applied
            // only if 13 is below the filter size and differs from the current Value.
            if (row + dataScrollPosition < dataFilter.IndexSize() &&
                row + dataScrollPosition != DataScroll.Value)
            {
                DataScroll.Value = row + dataScrollPosition;
                if (!SetupRowsPosition() && parentTask != null)
                    parentTask.Terminate();
            }
        }

        private bool SetupRowsPosition()
        {
            if (dataFilter == null)
                return true;

            bool Result = true;

            int origDataScrollPosition = dataScrollPosition;
            // If Value moved above the window, the window starts at Value. Example: offset 10 and
            // Value 5 give offset 5, and Rows[0] is selected.
            if (DataScroll.Value < dataScrollPosition)
                dataScrollPosition = DataScroll.Value;

            // If Value moved below the window, the window is placed so that Value is its last row.
            // Example: offset 0 and Value 22 give 22 - 22 + 1 = 1, so Rows[21] shows position 22.
            if (DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            // After the shift, Value lies inside the window, so the only row selected is the one
            // at Value - dataScrollPosition.
            for (int i = 0; i < Rows.Length; i++)
            {
                if (i + dataScrollPosition == DataScroll.Value)
                {
                    Rows[i].SelectRow(true);
                    SelectedRow = Rows[i];
                }
                else
                    Rows[i].SelectRow(false);
            }

            // The parent task loads a row only while it is active and its current row differs from
            // the selected one. A pending row search in the handler is cancelled first. A false
            // result from RowLoadData is returned, and callers then terminate the task.
            if (parentTask != null && parentTask.executionControl.IsActive &&
                (DataScroll.Value >= 0) &&
                (parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)))
            {
                if (tableHandler != null)
                    tableHandler.CancelRowFind();

                Result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
            }

            // If the window did not move, only the selected row is refilled, and rows past the end
            // of the filter are blanked. If it moved, every row is refilled from its new position.
            if (origDataScrollPosition == dataScrollPosition)
            {
                Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
                for (int i = 0; i < Rows.Length; i++)
                {
                    if (dataFilter.Index(i + dataScrollPosition) == -1)
                        Rows[i].InitializeData(-1);
                }
            }
            else
            {
                for (int i = 0; i < Rows.Length; i++)
                    Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
            }

            return Result;
        }

        private void ChangeRow(int delta)
        {
            // Common.TableRowChange works out the target position from Value, the step and
            // Maximum. Value is changed, and the rows set up again, only when that target differs
            // from Value.
            if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
            {
                DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);

                if (!SetupRowsPosition() && parentTask != null)
                    parentTask.Terminate();
            }
        }

        /// <summary>
        ///  Select next table row
        /// </summary>
        public virtual void NextRow()
        {
            ChangeRow(+1);
        }

        /// <summary>
        /// Select previous table row
        /// </summary>
        public virtual void PreviousRow()
        {
            ChangeRow(-1);
        }

        /// <summary>
        /// Select next group of table rows
        /// </summary>
        public virtual void NextScreen()
        {
            // One screen is Rows.Length, that is 22 rows.
            ChangeRow(+Rows.Length);
        }

        /// <summary>
        /// Select previous group of table rows
        /// </summary>
        public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

        /// <summary>
        /// Select last table row
        /// </summary>
        public virtual void LastRow()
        {
            // The step is the distance to Maximum. Example: Value 3 and Maximum 40 give +37.
            ChangeRow(DataScroll.Maximum - DataScroll.Value);
        }

        /// <summary>
        /// Select first table row
        /// </summary>
        public virtual void FirstRow()
        {
            // The step is minus Value, which aims at position 0.
            ChangeRow(-DataScroll.Value);
        }

        public virtual void LoadData()
        {
        }
 
        /// <summary>
        /// After this, the next InitializeData takes the data source again and builds a new filter
        /// from the current row count.
        /// </summary>
        public virtual void ResetData()
        {
            LoadData();
            dataFilter = null;
            dbInit = true;
        }

        public virtual bool ViewRefresh()
        {
            ResetData();
            InitializeTable(false);
            // Setting the current row to -1 keeps SetupRowsPosition from treating the selected row
            // as already loaded, so the parent loads it again.
            parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            return dataFilter.IndexSize() > 0;
		}

        /// <summary>
        /// Replaces the execution control's search values with one getter per column. Each lambda
        /// reads the tableROB_KarDok_II field when it is called, so it follows the record even
        /// after InitializeData replaces it.
        /// </summary>
        private void RegisterSearchableControls(){
            if(parentTask == null)return;
            parentTask.executionControl.ClearSearchableValues();

            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.Rok.Rok_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.SyZak.SY_zakladu_Z_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.Mies_PR.Miesiac_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.RokPlusmiec_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.KRST.KRST_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.NrInw.S_Indeks));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.KRSTPlusNrInw));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.SyDok_P.SY_dokumentu_Z));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.NrDok_P.NR_dokumentu_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.SyDok_R.SY_dokumentu_Z));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.NrDok_R.NR_dokumentu_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.WNP.Tak_Nie_P_String));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.SyGrWNP.SySlownik));
            parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() 
                => tableROB_KarDok_II.DzWyst.Data_String));

        }

        /// <summary>
        /// Makes a 2 by 18 pixel sunken label at x in the header strip, where it serves as a column
        /// separator.
        /// </summary>
        private System.Windows.Forms.Label CreateBorderLabel(string name, int x)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Name = name;
            label.AutoSize = false;
            label.Text = "";
            label.Location = new System.Drawing.Point(x, 0);
            label.Size = new System.Drawing.Size(2, 18);
            label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Places a header label at y 3 with height 13, inside the 18 pixel strip above DataPanel.
        /// </summary>
        private void SetupHeaderLabel(WideLabel label, string name, int x, int width, string text)
        {
            label.AllowBreak = true;
            label.BackColor = System.Drawing.SystemColors.ButtonFace;
            label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label.ForeColor = System.Drawing.SystemColors.WindowText;
            label.Location = new System.Drawing.Point(x, 3);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 13);
            label.TabIndex = 0;
            label.TabStop = false;
            label.Text = text;
        }

        /// <summary>
        /// Each header is placed just right of its separator; for example, the separator at x 42 is
        /// followed by the header at x 48. DataPanel starts below the header strip at y 18, holds
        /// the row controls added by the constructor, and has the scroll bar docked on its right.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelDzWyst = new WideLabel();
            this.LabelSyGrWNP = new WideLabel();
            this.LabelWNP = new WideLabel();
            this.LabelNrDok_R = new WideLabel();
            this.LabelSyDok_R = new WideLabel();
            this.LabelNrDok_P = new WideLabel();
            this.LabelSyDok_P = new WideLabel();
            this.LabelKRSTPlusNrInw = new WideLabel();
            this.LabelNrInw = new WideLabel();
            this.LabelKRST = new WideLabel();
            this.LabelRokPlusmiec = new WideLabel();
            this.LabelMies_PR = new WideLabel();
            this.LabelSyZak = new WideLabel();
            this.LabelRok = new WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();

            this.borderLabel29 = CreateBorderLabel("borderLabel29", 0);
            this.borderLabel30 = CreateBorderLabel("borderLabel30", 42);
            this.borderLabel31 = CreateBorderLabel("borderLabel31", 89);
            this.borderLabel32 = CreateBorderLabel("borderLabel32", 149);
            this.borderLabel33 = CreateBorderLabel("borderLabel33", 211);
            this.borderLabel34 = CreateBorderLabel("borderLabel34", 255);
            this.borderLabel35 = CreateBorderLabel("borderLabel35", 350);
            this.borderLabel36 = CreateBorderLabel("borderLabel36", 456);
            this.borderLabel37 = CreateBorderLabel("borderLabel37", 514);
            this.borderLabel38 = CreateBorderLabel("borderLabel38", 571);
            this.borderLabel39 = CreateBorderLabel("borderLabel39", 629);
            this.borderLabel40 = CreateBorderLabel("borderLabel40", 686);
            this.borderLabel41 = CreateBorderLabel("borderLabel41", 734);
            this.borderLabel42 = CreateBorderLabel("borderLabel42", 798);

            SetupHeaderLabel(this.LabelDzWyst, "LabelDzWyst", 802, 42, "DzWyst");
            SetupHeaderLabel(this.LabelSyGrWNP, "LabelSyGrWNP", 739, 54, "SyGrWNP");
            SetupHeaderLabel(this.LabelWNP, "LabelWNP", 691, 38, "WNP?");
            SetupHeaderLabel(this.LabelNrDok_R, "LabelNrDok_R", 634, 48, "NrDok R");
            SetupHeaderLabel(this.LabelSyDok_R, "LabelSyDok_R", 576, 48, "SyDok R");
            SetupHeaderLabel(this.LabelNrDok_P, "LabelNrDok_P", 519, 46, "NrDok P");
            SetupHeaderLabel(this.LabelSyDok_P, "LabelSyDok_P", 461, 48, "SyDok P");
            SetupHeaderLabel(this.LabelKRSTPlusNrInw, "LabelKRSTPlusNrInw", 355, 68, "KRST+NrInw");
            SetupHeaderLabel(this.LabelNrInw, "LabelNrInw", 260, 32, "NrInw");
            SetupHeaderLabel(this.LabelKRST, "LabelKRST", 216, 34, "KRST");
            SetupHeaderLabel(this.LabelRokPlusmiec, "LabelRokPlusmiec", 154, 52, "Rok+miec");
            SetupHeaderLabel(this.LabelMies_PR, "LabelMies_PR", 94, 50, "Mies P/R");
            SetupHeaderLabel(this.LabelSyZak, "LabelSyZak", 48, 36, "SyZak");
            SetupHeaderLabel(this.LabelRok, "LabelRok", 5, 25, "Rok");

            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(904, 428);

            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

            this.Controls.Add(this.LabelRok);
            this.Controls.Add(this.LabelSyZak);
            this.Controls.Add(this.LabelMies_PR);
            this.Controls.Add(this.LabelRokPlusmiec);
            this.Controls.Add(this.LabelKRST);
            this.Controls.Add(this.LabelNrInw);
            this.Controls.Add(this.LabelKRSTPlusNrInw);
            this.Controls.Add(this.LabelSyDok_P);
            this.Controls.Add(this.LabelNrDok_P);
            this.Controls.Add(this.LabelSyDok_R);
            this.Controls.Add(this.LabelNrDok_R);
            this.Controls.Add(this.LabelWNP);
            this.Controls.Add(this.LabelSyGrWNP);
            this.Controls.Add(this.LabelDzWyst);
            this.Controls.Add(this.DataPanel);
            this.DataPanel.Controls.Add(this.DataScroll);

            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(908, 450);

            this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.BrowseTable_6_Wheel);

            this.ResumeLayout(false);
            this.PerformLayout();
        }
		
	}
}
