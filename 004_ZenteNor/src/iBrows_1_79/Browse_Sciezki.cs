/*
 * Shows the records of TableSciezki in a modal window that holds one Browse_SciezkiTable grid, and
 * keeps a single selected record in tableSciezki that the grid's moves load and save. Run creates
 * the ExecutionControl and hands it InitializeForm, which builds the data source with InitDatabase
 * before the grid takes that source in InitializeTable. Each change of selected row goes through
 * RowLoadData, which first calls RowFinalize, so the record being left is written back by Update
 * or Insert depending on the mode. Terminate is reached from Escape, from closing the window or
 * from a failed load, and it saves the last record once before the form closes.
 */
namespace ZenteNor.iBrows_1_79
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;

    /// <summary>
    /// Browse of TableSciezki: its rows in key order in the grid Browse_SciezkiTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Sciezki : Form
    {
        /// <summary>
        /// Created in Run. InitializeForm, RowLoadData, RowFinalize and Terminate all read its
        /// flags, so they assume Run has already been called.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Set only by the constructor that takes an iBrows_1_79; the parameterless constructor
        /// leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_1_79 parent;

        /// <summary>
        /// Built by InitDatabase and dropped by Terminate. The grid copies this reference when it
        /// reinitializes, so a rebuilt source reaches the grid only through ViewRefresh.
        /// </summary>
        public DataEngine DataSourcetableSciezki;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableSciezki tableSciezki = new RalsaDex.TableSciezki();

        /// <summary>
        /// Created in InitializeComponent, so the constructors can reach it only after that call.
        /// </summary>
        private Browse_SciezkiTable TableBrowse_Sciezki;

        public Browse_Sciezki()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // The grid needs its parent task before InitializeTable, because its field, search and
            // data setup all go through parentTask.
            TableBrowse_Sciezki.parentTask = this;
        }

        public Browse_Sciezki(iBrows_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Sciezki Provide(iBrows_1_79 parentControl)
        {
            return new Browse_Sciezki(parentControl);
        }

        /// <summary>
        /// The filter is empty and the order is key 1, so rows appear in that key's order.
        /// RowFinalize runs this again after an insert, and it rebuilds the source from the table.
        /// </summary>
        private void InitDatabase()
        {
            tableSciezki.CreateTable();
            tableSciezki.SetWhereFilter("");
            tableSciezki.SetOrder(tableSciezki.GetKey(1, true));
            DataSourcetableSciezki = tableSciezki.GetSource();
            if (DataSourcetableSciezki != null)
            {
                DataSourcetableSciezki.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableSciezki.RowCount() == 0)
            {
                DataSourcetableSciezki.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // The grid's LoadData has no body, so the real work is InitializeTable(true) followed
            // by FetchData. If either one fails, including a grid with no entries, the browse
            // closes.
            TableBrowse_Sciezki.LoadData();
            if (!TableBrowse_Sciezki.InitializeTable(true) || !TableBrowse_Sciezki.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // InitializeForm is handed to the ExecutionControl rather than called here, so it is
            // run by that object and not by this method.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The record being left must be saved before the reads below overwrite tableSciezki.
            RowFinalize();
            tableSciezki.ResetIdentity();
            // CurrentDataRow is set before the create-mode check, so RowFinalize later sees a
            // selected row, even the blank row 0 that is never read.
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank new record, so there is nothing to read and its
            // fields stay as they are.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Returns false for a missing row, and the grid turns that into Terminate.
            if (DataSourcetableSciezki == null || !DataSourcetableSciezki.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableSciezki.ReadRow(RowNumber);
            tableSciezki.ReadIdentity(row);
            tableSciezki.ReadNaza_programu(row);
            tableSciezki.ReadNazwa_Logiczna(row);
            tableSciezki.ReadSC_biezacy(row);
            tableSciezki.ReadRok_B(row);
            tableSciezki.ReadSC_nastepny(row);
            tableSciezki.ReadRok_N(row);
            tableSciezki.ReadSc_A1(row);
            tableSciezki.ReadRok_1(row);
            tableSciezki.ReadOpis_1(row);
            tableSciezki.ReadSc_A2(row);
            tableSciezki.ReadRok_2(row);
            tableSciezki.ReadOpis_2(row);
            tableSciezki.ReadSc_A3(row);
            tableSciezki.ReadRok_3(row);
            tableSciezki.ReadOpis_3(row);
            tableSciezki.ReadSc_A4(row);
            tableSciezki.ReadRok_4(row);
            tableSciezki.ReadOpis_4(row);
            tableSciezki.ReadSc_A5(row);
            tableSciezki.ReadRok_5(row);
            tableSciezki.ReadOpis_5(row);
            tableSciezki.ReadSc_A6(row);
            tableSciezki.ReadRok_6(row);
            tableSciezki.ReadOpis_6(row);
            tableSciezki.ReadSc_A7(row);
            tableSciezki.ReadRok_7(row);
            tableSciezki.ReadOpis_7(row);
            tableSciezki.ReadSc_A8(row);
            tableSciezki.ReadRok_8(row);
            tableSciezki.ReadOpis_8(row);
            tableSciezki.ReadSc_A9(row);
            tableSciezki.ReadRok_9(row);
            tableSciezki.ReadOpis_9(row);
            tableSciezki.ReadSc_A10(row);
            tableSciezki.ReadRok_10(row);
            tableSciezki.ReadOpis_10(row);
            tableSciezki.ReadSc_A11(row);
            tableSciezki.ReadRok_11(row);
            tableSciezki.ReadOpis_11(row);
            tableSciezki.ReadSc_A12(row);
            tableSciezki.ReadRok_12(row);
            tableSciezki.ReadOpis_12(row);
            tableSciezki.ReadSc_A13(row);
            tableSciezki.ReadRok_13(row);
            tableSciezki.ReadOpis_13(row);
            tableSciezki.ReadSc_A14(row);
            tableSciezki.ReadRok_14(row);
            tableSciezki.ReadOpis_14(row);
            tableSciezki.ReadSc_A15(row);
            tableSciezki.ReadRok_15(row);
            tableSciezki.ReadOpis_15(row);
            // Cleared last so the values just read are not taken for user changes and written
            // back.
            tableSciezki.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A value of -1, which the grid's ViewRefresh sets, means no row is held, so nothing
            // is saved. An unchanged record is skipped too.
            if (executionControl.CurrentDataRow < 0 || !tableSciezki.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableSciezki.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableSciezki.Insert();
                // When RestoreCurrentMode returns true, the source is rebuilt and the grid
                // refreshed so the inserted row appears. That refresh loads a row through
                // RowLoadData, and the RowFinalize inside it returns at once because ViewRefresh
                // has set CurrentDataRow to -1.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Sciezki.ViewRefresh();
                }
            }
            tableSciezki.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Guards against re-entry. Escape calls Terminate, CloseForm calls Close, OnClosed
            // then calls Terminate again, and that second call returns here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Saves the last selected record before the form goes away.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableSciezki = null;
            tableSciezki.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marked first so that CloseForm does not call Close again on a form that is already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_Sciezki_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees Up and Down before the focused control does.
            // Marking them handled keeps that control from acting on them as well.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Sciezki.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Sciezki.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is not marked handled. Terminate saves the record and closes the form.
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_Sciezki = new Browse_SciezkiTable();
            this.SuspendLayout();
            this.TableBrowse_Sciezki.Location = new Point(5, 5);
            this.TableBrowse_Sciezki.Name = "TableBrowse_Sciezki";
            this.TableBrowse_Sciezki.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Sciezki);
            this.ClientSize = new Size(this.TableBrowse_Sciezki.Width + 10, this.TableBrowse_Sciezki.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Sciezki";
            this.ShowInTaskbar = false;
            this.Text = "Sciezki";
            this.KeyDown += new KeyEventHandler(this.Browse_Sciezki_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
