/*
 * A scrolling grid control that shows records from a data source owned by the parent task in a
 * fixed set of 14 row controls. InitializeTable takes the data source from the parent, registers
 * fields and search values, builds a DataFilter sized to the source's row count, and passes its
 * own methods to a TableHandler as delegates. The scroll bar, mouse wheel and navigation methods
 * all change DataScroll.Value and then call SetupRowsPosition. That method moves the visible
 * window, marks the selected row, asks the parent task to load that record, and refreshes the row
 * controls. DataInitialize reads one record into tableMPK_do_FK and caches its number in
 * TableDataRow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.UI;

namespace ZenteNor.iBrows_150_211
{
    public class Browse_MPK_do_FKTable : UserControl
    {
        //Local declarations
        public FieldStack reflect = null;
        /// <summary>
        /// Maps scroll positions to data row indexes. It stays null until InitializeData builds it,
        /// and ResetData sets it back to null so it is rebuilt with a fresh row count.
        /// </summary>
        private DataFilter dataFilter = null;

        [ParentProgram(false, false)]
        public Browse_MPK_do_FK parentTask = null;

        private Panel DataPanel;

        private VScrollBar DataScroll;


        /// <summary>
        /// One control per visible slot. The array length is the page size used by NextScreen,
        /// PreviousScreen, the window arithmetic and the TableHandler.
        /// </summary>
        private Browse_MPK_do_FKTableRow[] Rows;
        public Browse_MPK_do_FKTableRow SelectedRow = null;
        public TableHandler tableHandler = null;
        /// <summary>
        /// The scroll value shown in Rows[0], so the window covers dataScrollPosition through
        /// dataScrollPosition + Rows.Length - 1.
        /// </summary>
        private int dataScrollPosition = 0;

        public RalsaDex.TableMPK_do_FK tableMPK_do_FK = new RalsaDex.TableMPK_do_FK();
        public DataEngine DataSourcetableMPK_do_FK = null;

        /// <summary>
        /// While true, the next InitializeData rebinds the data source and discards the cached
        /// record.
        /// </summary>
        public bool dbInit = true;

        private Label borderLabel23;
        private Label borderLabel24;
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

        public     WideLabel LabelRokS;
        public     WideLabel LabelMPK1;
        public     WideLabel LabelMPK2;
        public     WideLabel LabelMPK3;
        public     WideLabel LabelGRZdarzI;
        public     WideLabel LabelZdarz_Zest10;
        public     WideLabel LabelWarAmorWN;
        public     WideLabel LabelWarAmorMA;
        public     WideLabel LabelRdAnalityk;
        public     WideLabel LabelMaUrzadzenie;
        public     WideLabel LabelZaklad;
        public     WideLabel LabelSKUPNKUP;

        /// <summary>
        /// The row number currently read into tableMPK_do_FK, which lets DataInitialize skip
        /// rereading the same row.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        //Procedure Section

        // Constructor
        public Browse_MPK_do_FKTable()
        {
            InitializeComponent();

            // The designer gets an empty row array, so no row controls are built there.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                Rows = new Browse_MPK_do_FKTableRow[0];
                return;
            }

            this.SuspendLayout();

            // Rows are stacked 20 px apart (row 13 sits at y = 260, inside the 272-px DataPanel),
            // and only the first starts visible.
            Rows = new Browse_MPK_do_FKTableRow[14];
            for (int i = 0; i < Rows.Length; i++)
            {
                this.Rows[i] = new Browse_MPK_do_FKTableRow();
                this.Rows[i].Table = this;
                this.Rows[i].RowNumber = i;
                this.Rows[i].Location = new Point(0, i * 20);
                this.Rows[i].Visible = (i == 0);
                this.DataPanel.Controls.Add(this.Rows[i]);
            }

            this.ResumeLayout(false);
            this.PerformLayout();
        }


        /// <summary>
        /// Empty here, but DataInitialize, InitializeTable and TerminateTable call it, so an
        /// override runs at each of those points.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
        }

        private void RegisterFields()
        {
            // Without a parent task no FieldStack is built, and reflect stays as it was.
            if (this.parentTask == null)
                return;
            this.reflect = new FieldStack(this.parentTask, false);
            this.tableMPK_do_FK.RegisterRokS(this.reflect);
            this.tableMPK_do_FK.RegisterMPK(this.reflect);
            this.tableMPK_do_FK.RegisterGRZdarzI(this.reflect);
            this.tableMPK_do_FK.RegisterZdarzZest10(this.reflect);
            this.tableMPK_do_FK.RegisterWarAmorWN(this.reflect);
            this.tableMPK_do_FK.RegisterWarAmorMA(this.reflect);
            this.tableMPK_do_FK.RegisterRdAnalityk(this.reflect);
            this.tableMPK_do_FK.RegisterMaUrzadzenie(this.reflect);
            this.tableMPK_do_FK.RegisterZaklad(this.reflect);
            this.tableMPK_do_FK.RegisterSKUPNKUP(this.reflect);
        }

        public virtual bool DataInitialize(int RowNumber)
        {
            // A request for the row already loaded succeeds at once without touching the data
            // source.
            if (RowNumber == TableDataRow)
                return true;

            // The cache is cleared before reading, so an early return of false leaves no row
            // marked as loaded.
            TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
            UnregisterUpdateHandlers();

            // Row 0 in create mode gets a blank record. Every other case reads the stored row.
            if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
            {
                tableMPK_do_FK.ResetIdentity();
                // A missing data source or row returns false, after the identity has already been
                // reset.
                if (DataSourcetableMPK_do_FK == null)
                    return false;
                if (!DataSourcetableMPK_do_FK.HasRow(RowNumber))
                    return false;

                DataRowView table20326Row = DataSourcetableMPK_do_FK.ReadRow(RowNumber);
                tableMPK_do_FK.ReadIdentity(table20326Row);
                tableMPK_do_FK.ReadRokS(table20326Row);
                tableMPK_do_FK.ReadMPK(table20326Row);
                tableMPK_do_FK.ReadGRZdarzI(table20326Row);
                tableMPK_do_FK.ReadZdarzZest10(table20326Row);
                tableMPK_do_FK.ReadWarAmorWN(table20326Row);
                tableMPK_do_FK.ReadWarAmorMA(table20326Row);
                tableMPK_do_FK.ReadRdAnalityk(table20326Row);
                tableMPK_do_FK.ReadMaUrzadzenie(table20326Row);
                tableMPK_do_FK.ReadZaklad(table20326Row);
                tableMPK_do_FK.ReadSKUPNKUP(table20326Row);
            }
            else
            {
                // Blank defaults for a new record: zero for numbers, empty strings and false.
                tableMPK_do_FK.ResetIdentity();
                tableMPK_do_FK.RokS.Rok = 0;
                tableMPK_do_FK.MPK = "";
                tableMPK_do_FK.GRZdarzI = "";
                tableMPK_do_FK.ZdarzZest10 = "";
                tableMPK_do_FK.WarAmorWN = 0m;
                tableMPK_do_FK.WarAmorMA = 0m;
                tableMPK_do_FK.RdAnalityk = "";
                tableMPK_do_FK.MaUrzadzenie = false;
                tableMPK_do_FK.Zaklad = 0;
                tableMPK_do_FK.SKUPNKUP = "";
            }

            TableDataRow = RowNumber;

            return true;
        }

        private void InitializeData()
        {
            if (parentTask == null)
                return;

            // Replaces the record object, so values read from the previous source are dropped.
            if (dbInit)
            {
                this.TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
                tableMPK_do_FK = new RalsaDex.TableMPK_do_FK();
                DataSourcetableMPK_do_FK = null;
                DataSourcetableMPK_do_FK = parentTask.DataSourcetableMPK_do_FK;
                dbInit = false;
            }

            // The filter is sized to the row count at the moment it is built and is kept until
            // ResetData clears it.
            if (dataFilter == null)
                this.dataFilter = new DataFilter(DataSourcetableMPK_do_FK.RowCount());
        }

        public virtual bool FetchData()
        {
            // Succeeds only if positioning succeeded and the filter holds at least one entry.
            if (!this.SetupRowsPosition()) return (false);
            return (dataFilter.IndexSize() > 0);
        }

        /// <summary>
        /// Always true. It is handed to TableHandler as a delegate.
        /// </summary>
        private bool Range()
        {
            return true;
        }

        private bool Locate()
        {
            return true;
        }

        private void Browse_MPK_do_FKTable_Wheel(object sender, MouseEventArgs e)
        {
            // TableWheelLock blocks re-entry while a wheel step is running. A negative delta
            // (wheel down) moves one row forward, anything else moves one row back.
            if (this.parentTask.executionControl == null ||
                this.parentTask.executionControl.TableWheelLock ||
                this.parentTask.executionControl.DisableKeys) return;

            this.parentTask.executionControl.TableWheelLock = true;
            ChangeRow(e.Delta < 0 ? 1 : -1);
            this.parentTask.executionControl.TableWheelLock = false;
        }


        /// <summary>
        /// InitializeData must run first, because RegisterFields and the TableHandler depend on the
        /// parent task and the filter it sets up.
        /// </summary>
        public virtual bool InitializeTable(bool findRow)
        {
            InitializeData();
            RegisterFields();
            UnregisterUpdateHandlers();
            RegisterSearchableControls();

            bool returnValue = true;
            if (dataFilter != null)
            {
                // The handler calls back into Range, Locate, SetupRowsPosition, DataInitialize and
                // InitializeRow, and starts from the current dataScrollPosition.
                this.tableHandler = new TableHandler(this.parentTask.executionControl, DataScroll, this.dataFilter, DataSourcetableMPK_do_FK, new TableHandler.BoolDelegate(Range), new TableHandler.BoolDelegate(Locate), new TableHandler.BoolDelegate(SetupRowsPosition), new TableHandler.BoolDelegateInt(this.DataInitialize), new TableHandler.DelegateIntInt(this.InitializeRow), this.Rows.Length, dataScrollPosition);
                returnValue = this.tableHandler.InitializeView(findRow);
                // Copies the handler's window start back so the local window math stays in step
                // with it.
                dataScrollPosition = this.tableHandler.dataScrollPosition;
            }

            return returnValue;
        }

        public virtual void TerminateTable()
        {
            this.UnregisterUpdateHandlers();
        }

        /// <summary>
        /// Called by TableHandler with a slot index and a data row index.
        /// </summary>
        public virtual void InitializeRow(int row, int data)
        {
            this.Rows[row].InitializeData(data);
        }

        private void DataScroll_Scroll(object sender, ScrollEventArgs e)
        {
            this.InitializeData();
            // If the parent fails to load the selected row, the parent task is terminated.
            if (!this.SetupRowsPosition() && parentTask != null) this.parentTask.Terminate();
        }

        public virtual void TaskRecordInitialize(int row)
        {
            // row is relative to the window. For example, with dataScrollPosition 10, row 3
            // targets scroll value 13, and the move happens only if 13 is below IndexSize and
            // differs from the current value.
            if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != this.DataScroll.Value)
            {
                this.DataScroll.Value = row + dataScrollPosition;
                if (!this.SetupRowsPosition() && parentTask != null)
                    this.parentTask.Terminate();
            }
        }

        private bool SetupRowsPosition()
        {
            if (dataFilter == null) return (true);

            bool returnValue = true;
            int oldDataScrollPosition = dataScrollPosition;

            // A value above the window makes it the new top row.
            if (this.DataScroll.Value < dataScrollPosition)
            {
                dataScrollPosition = this.DataScroll.Value;
            }
            // A value below the window shifts it so the value lands on the last slot. For example,
            // with 14 rows, position 0 and value 20, the new position is 20 - 14 + 1 = 7, so slots
            // show 7..20.
            if (this.DataScroll.Value >= dataScrollPosition + Rows.Length)
            {
                dataScrollPosition = this.DataScroll.Value - Rows.Length;
                dataScrollPosition++;
            }

            for (int i = 0; i < Rows.Length; i++)
            {
                if (i + dataScrollPosition == this.DataScroll.Value)
                {
                    this.Rows[i].SelectRow(true);
                    this.SelectedRow = this.Rows[i];
                    continue;
                }
                this.Rows[i].SelectRow(false);
            } 
            // The parent reloads only when active and when the filter maps the scroll value to a
            // row other than its current one. Any pending row find is cancelled first.
            if (parentTask != null && 
                this.parentTask.executionControl.IsActive &&
                this.DataScroll.Value >= 0 && 
                this.parentTask.executionControl.CurrentDataRow != dataFilter.Index(this.DataScroll.Value))
            {
                if (this.tableHandler != null) this.tableHandler.CancelRowFind();
                returnValue = this.parentTask.RowLoadData(dataFilter.Index(this.DataScroll.Value));
            }

            // If the window did not move, only the selected slot is refreshed and slots whose
            // filter index is -1 are cleared. If it moved, every slot is reloaded.
            if (oldDataScrollPosition == dataScrollPosition)
            {
                this.Rows[this.DataScroll.Value - this.dataScrollPosition].InitializeData(dataFilter.Index(this.DataScroll.Value));
                for (int i = 0; i < Rows.Length; i++)
                    if (dataFilter.Index(i + this.dataScrollPosition) == -1)
                        this.Rows[i].InitializeData(-1);
            }
            else
            {
                for (int i = 0; i < Rows.Length; i++)
                    this.Rows[i].InitializeData(dataFilter.Index(i + this.dataScrollPosition));
            }

            return (returnValue);
        }

        private void ChangeRow(int delta)
        {
            // Common.TableRowChange computes the target value from the current value, the delta
            // and Maximum. Nothing happens when the target equals the current value.
            if (Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum) != this.DataScroll.Value)
            {
                this.DataScroll.Value = Common.TableRowChange(this.DataScroll.Value, delta, this.DataScroll.Maximum);
                if (!this.SetupRowsPosition() && parentTask != null)
                    this.parentTask.Terminate();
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
            ChangeRow(Rows.Length);
        }

        public virtual void PreviousScreen()
        {
            ChangeRow(-Rows.Length);
        }

        public virtual void LastRow()
        {
            // The delta reaches Maximum. For example, with value 3 and Maximum 40, ChangeRow(37)
            // is called.
            ChangeRow(this.DataScroll.Maximum - this.DataScroll.Value);
        }

        public virtual void FirstRow()
        {
            // A delta of -Value targets scroll value 0.
            ChangeRow(-this.DataScroll.Value);
        }

        public virtual void LoadData()
        {
        }

        /// <summary>
        /// Dropping the filter and setting dbInit makes the next InitializeData rebind the source
        /// and rebuild the filter.
        /// </summary>
        public virtual void ResetData()
        {
            LoadData();
            this.dataFilter = null;
            this.dbInit = true;
        }

        public virtual bool ViewRefresh()
        {
            ResetData();
            InitializeTable(false);
            // Setting -1 makes the comparison in SetupRowsPosition see a different row, so the
            // parent reloads the selected record unless its filter index is also -1.
            this.parentTask.executionControl.CurrentDataRow = -1;
            SetupRowsPosition();
            return (dataFilter.IndexSize() > 0);
        }

        private void RegisterSearchableControls()
        {
            if (this.parentTask == null)
                return;
            // Clearing first keeps repeated calls from duplicating entries. The lambdas read
            // this.tableMPK_do_FK when invoked, so they follow the record currently loaded, even
            // after InitializeData replaces the object.
            this.parentTask.executionControl.ClearSearchableValues();
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.RokS.Rok_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.MPK; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.GRZdarzI; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.ZdarzZest10; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.WarAmorWN_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.WarAmorMA_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.RdAnalityk; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.MaUrzadzenie_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.Zaklad_String; }));
            this.parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(() => { return tableMPK_do_FK.SKUPNKUP; }));
        }



        /// <summary>
        /// Builds header labels with 2-px Fixed3D separators at the column edges, and docks
        /// DataScroll on the right inside DataPanel. It starts the scroll bar at Maximum 1 with
        /// LargeChange 1 and hooks the scroll and wheel handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.LabelSKUPNKUP = new KMPRuntime.UI.WideLabel();
            this.LabelZaklad = new KMPRuntime.UI.WideLabel();
            this.LabelMaUrzadzenie = new KMPRuntime.UI.WideLabel();
            this.LabelRdAnalityk = new KMPRuntime.UI.WideLabel();
            this.LabelWarAmorMA = new KMPRuntime.UI.WideLabel();
            this.LabelWarAmorWN = new KMPRuntime.UI.WideLabel();
            this.LabelZdarz_Zest10 = new KMPRuntime.UI.WideLabel();
            this.LabelGRZdarzI = new KMPRuntime.UI.WideLabel();
            this.LabelMPK3 = new KMPRuntime.UI.WideLabel();
            this.LabelMPK2 = new KMPRuntime.UI.WideLabel();
            this.LabelMPK1 = new KMPRuntime.UI.WideLabel();
            this.LabelRokS = new KMPRuntime.UI.WideLabel();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataScroll = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            this.borderLabel23 = new System.Windows.Forms.Label();
            this.borderLabel23.Name = "borderLabel23";
            this.borderLabel23.AutoSize = false;
            this.borderLabel23.Text = "";
            this.borderLabel23.Location = new System.Drawing.Point(0, 0);
            this.borderLabel23.Size = new Size(2, 18);
            this.borderLabel23.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel23);

            this.borderLabel24 = new System.Windows.Forms.Label();
            this.borderLabel24.Name = "borderLabel24";
            this.borderLabel24.AutoSize = false;
            this.borderLabel24.Text = "";
            this.borderLabel24.Location = new System.Drawing.Point(42, 0);
            this.borderLabel24.Size = new Size(2, 18);
            this.borderLabel24.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel24);

            this.borderLabel25 = new System.Windows.Forms.Label();
            this.borderLabel25.Name = "borderLabel25";
            this.borderLabel25.AutoSize = false;
            this.borderLabel25.Text = "";
            this.borderLabel25.Location = new System.Drawing.Point(86, 0);
            this.borderLabel25.Size = new Size(2, 18);
            this.borderLabel25.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel25);

            this.borderLabel26 = new System.Windows.Forms.Label();
            this.borderLabel26.Name = "borderLabel26";
            this.borderLabel26.AutoSize = false;
            this.borderLabel26.Text = "";
            this.borderLabel26.Location = new System.Drawing.Point(130, 0);
            this.borderLabel26.Size = new Size(2, 18);
            this.borderLabel26.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel26);

            this.borderLabel27 = new System.Windows.Forms.Label();
            this.borderLabel27.Name = "borderLabel27";
            this.borderLabel27.AutoSize = false;
            this.borderLabel27.Text = "";
            this.borderLabel27.Location = new System.Drawing.Point(194, 0);
            this.borderLabel27.Size = new Size(2, 18);
            this.borderLabel27.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel27);

            this.borderLabel28 = new System.Windows.Forms.Label();
            this.borderLabel28.Name = "borderLabel28";
            this.borderLabel28.AutoSize = false;
            this.borderLabel28.Text = "";
            this.borderLabel28.Location = new System.Drawing.Point(255, 0);
            this.borderLabel28.Size = new Size(2, 18);
            this.borderLabel28.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel28);

            this.borderLabel29 = new System.Windows.Forms.Label();
            this.borderLabel29.Name = "borderLabel29";
            this.borderLabel29.AutoSize = false;
            this.borderLabel29.Text = "";
            this.borderLabel29.Location = new System.Drawing.Point(390, 0);
            this.borderLabel29.Size = new Size(2, 18);
            this.borderLabel29.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel29);

            this.borderLabel30 = new System.Windows.Forms.Label();
            this.borderLabel30.Name = "borderLabel30";
            this.borderLabel30.AutoSize = false;
            this.borderLabel30.Text = "";
            this.borderLabel30.Location = new System.Drawing.Point(494, 0);
            this.borderLabel30.Size = new Size(2, 18);
            this.borderLabel30.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel30);

            this.borderLabel31 = new System.Windows.Forms.Label();
            this.borderLabel31.Name = "borderLabel31";
            this.borderLabel31.AutoSize = false;
            this.borderLabel31.Text = "";
            this.borderLabel31.Location = new System.Drawing.Point(598, 0);
            this.borderLabel31.Size = new Size(2, 18);
            this.borderLabel31.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel31);

            this.borderLabel32 = new System.Windows.Forms.Label();
            this.borderLabel32.Name = "borderLabel32";
            this.borderLabel32.AutoSize = false;
            this.borderLabel32.Text = "";
            this.borderLabel32.Location = new System.Drawing.Point(664, 0);
            this.borderLabel32.Size = new Size(2, 18);
            this.borderLabel32.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel32);

            this.borderLabel33 = new System.Windows.Forms.Label();
            this.borderLabel33.Name = "borderLabel33";
            this.borderLabel33.AutoSize = false;
            this.borderLabel33.Text = "";
            this.borderLabel33.Location = new System.Drawing.Point(746, 0);
            this.borderLabel33.Size = new Size(2, 18);
            this.borderLabel33.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel33);

            this.borderLabel34 = new System.Windows.Forms.Label();
            this.borderLabel34.Name = "borderLabel34";
            this.borderLabel34.AutoSize = false;
            this.borderLabel34.Text = "";
            this.borderLabel34.Location = new System.Drawing.Point(794, 0);
            this.borderLabel34.Size = new Size(2, 18);
            this.borderLabel34.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.borderLabel34);

            // LabelSKUPNKUP
            // 
            this.LabelSKUPNKUP.AllowBreak = true;
            this.LabelSKUPNKUP.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelSKUPNKUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSKUPNKUP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelSKUPNKUP.Location = new System.Drawing.Point(799, 3);
            this.LabelSKUPNKUP.Name = "LabelSKUPNKUP";
            this.LabelSKUPNKUP.Size = new System.Drawing.Size(64, 13);
            this.LabelSKUPNKUP.TabIndex = 0;
            this.LabelSKUPNKUP.TabStop = false;
            this.LabelSKUPNKUP.Text = "SKUPNKUP";

            // 
            // LabelZaklad
            // 
            this.LabelZaklad.AllowBreak = true;
            this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZaklad.Location = new System.Drawing.Point(751, 3);
            this.LabelZaklad.Name = "LabelZaklad";
            this.LabelZaklad.Size = new System.Drawing.Size(38, 13);
            this.LabelZaklad.TabIndex = 0;
            this.LabelZaklad.TabStop = false;
            this.LabelZaklad.Text = "Zaklad";

            // 
            // LabelMaUrzadzenie
            // 
            this.LabelMaUrzadzenie.AllowBreak = true;
            this.LabelMaUrzadzenie.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMaUrzadzenie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMaUrzadzenie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMaUrzadzenie.Location = new System.Drawing.Point(669, 3);
            this.LabelMaUrzadzenie.Name = "LabelMaUrzadzenie";
            this.LabelMaUrzadzenie.Size = new System.Drawing.Size(72, 13);
            this.LabelMaUrzadzenie.TabIndex = 0;
            this.LabelMaUrzadzenie.TabStop = false;
            this.LabelMaUrzadzenie.Text = "MaUrzadzenie";

            // 
            // LabelRdAnalityk
            // 
            this.LabelRdAnalityk.AllowBreak = true;
            this.LabelRdAnalityk.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRdAnalityk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRdAnalityk.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRdAnalityk.Location = new System.Drawing.Point(602, 3);
            this.LabelRdAnalityk.Name = "LabelRdAnalityk";
            this.LabelRdAnalityk.Size = new System.Drawing.Size(56, 13);
            this.LabelRdAnalityk.TabIndex = 0;
            this.LabelRdAnalityk.TabStop = false;
            this.LabelRdAnalityk.Text = "RdAnalityk";

            // 
            // LabelWarAmorMA
            // 
            this.LabelWarAmorMA.AllowBreak = true;
            this.LabelWarAmorMA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWarAmorMA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWarAmorMA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWarAmorMA.Location = new System.Drawing.Point(499, 3);
            this.LabelWarAmorMA.Name = "LabelWarAmorMA";
            this.LabelWarAmorMA.Size = new System.Drawing.Size(65, 13);
            this.LabelWarAmorMA.TabIndex = 0;
            this.LabelWarAmorMA.TabStop = false;
            this.LabelWarAmorMA.Text = "WarAmorMA";

            // 
            // LabelWarAmorWN
            // 
            this.LabelWarAmorWN.AllowBreak = true;
            this.LabelWarAmorWN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelWarAmorWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWarAmorWN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelWarAmorWN.Location = new System.Drawing.Point(395, 3);
            this.LabelWarAmorWN.Name = "LabelWarAmorWN";
            this.LabelWarAmorWN.Size = new System.Drawing.Size(68, 13);
            this.LabelWarAmorWN.TabIndex = 0;
            this.LabelWarAmorWN.TabStop = false;
            this.LabelWarAmorWN.Text = "WarAmorWN";

            // 
            // LabelZdarz_Zest10
            // 
            this.LabelZdarz_Zest10.AllowBreak = true;
            this.LabelZdarz_Zest10.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelZdarz_Zest10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelZdarz_Zest10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelZdarz_Zest10.Location = new System.Drawing.Point(260, 3);
            this.LabelZdarz_Zest10.Name = "LabelZdarz_Zest10";
            this.LabelZdarz_Zest10.Size = new System.Drawing.Size(70, 13);
            this.LabelZdarz_Zest10.TabIndex = 0;
            this.LabelZdarz_Zest10.TabStop = false;
            this.LabelZdarz_Zest10.Text = "Zdarz |Zest10";

            // 
            // LabelGRZdarzI
            // 
            this.LabelGRZdarzI.AllowBreak = true;
            this.LabelGRZdarzI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelGRZdarzI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelGRZdarzI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelGRZdarzI.Location = new System.Drawing.Point(199, 3);
            this.LabelGRZdarzI.Name = "LabelGRZdarzI";
            this.LabelGRZdarzI.Size = new System.Drawing.Size(51, 13);
            this.LabelGRZdarzI.TabIndex = 0;
            this.LabelGRZdarzI.TabStop = false;
            this.LabelGRZdarzI.Text = "GRZdarzI";

            // 
            // LabelMPK3
            // 
            this.LabelMPK3.AllowBreak = true;
            this.LabelMPK3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK3.Location = new System.Drawing.Point(135, 3);
            this.LabelMPK3.Name = "LabelMPK3";
            this.LabelMPK3.Size = new System.Drawing.Size(34, 13);
            this.LabelMPK3.TabIndex = 0;
            this.LabelMPK3.TabStop = false;
            this.LabelMPK3.Text = "MPK3";

            // 
            // LabelMPK2
            // 
            this.LabelMPK2.AllowBreak = true;
            this.LabelMPK2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK2.Location = new System.Drawing.Point(91, 3);
            this.LabelMPK2.Name = "LabelMPK2";
            this.LabelMPK2.Size = new System.Drawing.Size(34, 13);
            this.LabelMPK2.TabIndex = 0;
            this.LabelMPK2.TabStop = false;
            this.LabelMPK2.Text = "MPK2";

            // 
            // LabelMPK1
            // 
            this.LabelMPK1.AllowBreak = true;
            this.LabelMPK1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelMPK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMPK1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelMPK1.Location = new System.Drawing.Point(48, 3);
            this.LabelMPK1.Name = "LabelMPK1";
            this.LabelMPK1.Size = new System.Drawing.Size(34, 13);
            this.LabelMPK1.TabIndex = 0;
            this.LabelMPK1.TabStop = false;
            this.LabelMPK1.Text = "MPK1";

            // 
            // LabelRokS
            // 
            this.LabelRokS.AllowBreak = true;
            this.LabelRokS.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.LabelRokS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRokS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelRokS.Location = new System.Drawing.Point(5, 3);
            this.LabelRokS.Name = "LabelRokS";
            this.LabelRokS.Size = new System.Drawing.Size(32, 13);
            this.LabelRokS.TabIndex = 0;
            this.LabelRokS.TabStop = false;
            this.LabelRokS.Text = "RokS";

            // 
            // DataPanel
            // 
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Location = new System.Drawing.Point(0, 18);
            this.DataPanel.Size = new System.Drawing.Size(885, 272);

            // 
            // DataScroll
            // 
            this.DataScroll.Name = "DataScroll";
            this.DataScroll.Minimum = 0;
            this.DataScroll.Maximum = 1;
            this.DataScroll.Size = new System.Drawing.Size(20, 50);
            this.DataScroll.LargeChange = 1;
            this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;

            this.Controls.Add(LabelRokS);
            this.Controls.Add(LabelMPK1);
            this.Controls.Add(LabelMPK2);
            this.Controls.Add(LabelMPK3);
            this.Controls.Add(LabelGRZdarzI);
            this.Controls.Add(LabelZdarz_Zest10);
            this.Controls.Add(LabelWarAmorWN);
            this.Controls.Add(LabelWarAmorMA);
            this.Controls.Add(LabelRdAnalityk);
            this.Controls.Add(LabelMaUrzadzenie);
            this.Controls.Add(LabelZaklad);
            this.Controls.Add(LabelSKUPNKUP);

            this.Controls.Add(DataPanel);
            this.DataPanel.Controls.Add(DataScroll);

            this.Location = new System.Drawing.Point(5, 13);
            this.Size = new System.Drawing.Size(889, 294);
            DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(Browse_MPK_do_FKTable_Wheel);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
