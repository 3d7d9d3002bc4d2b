/*
 * Shows one table's records in a grid inside a modal dialog and saves each record as the user
 * leaves it. Run must come first: it creates the ExecutionControl that every other method reads,
 * then hands InitializeForm and Terminate to it. InitializeForm opens the data source through
 * InitDatabase, adds a blank row when the table is empty, and then loads and fetches the grid.
 * RowLoadData switches the selected record and first flushes the one being left through
 * RowFinalize. Terminate does that flush once more, whether the dialog ends by Escape, by a failed
 * start or by closing.
 */
namespace ZenteNor.iImport_1_79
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
    /// Browse of TableROBZbiorowka: its rows in key order in the grid Browse_ROBZbiorowkaTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROBZbiorowka : Form
    {
        /// <summary>
        /// Created only in Run; the constructors leave it null, so every method that reads it,
        /// OnClosed included, needs Run to have been called first. It carries the mode flags, the
        /// current row number and the termination flags shared by all methods here.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Set by InitDatabase and cleared by Terminate; RowLoadData treats null as "no such row"
        /// and returns false.
        /// </summary>
        public DataEngine DataSourcetableROBZbiorowka;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROBZbiorowka tableROBZbiorowka = new RalsaDex.TableROBZbiorowka();

        private Browse_ROBZbiorowkaTable TableBrowse_ROBZbiorowka;

        public Browse_ROBZbiorowka()
        {
            // Must run first: it creates TableBrowse_ROBZbiorowka, which the line after next
            // dereferences.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROBZbiorowka.parentTask = this;
        }

        public Browse_ROBZbiorowka(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROBZbiorowka Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROBZbiorowka(parentControl);
        }

        /// <summary>
        /// Also called again from RowFinalize after an insert, to rebuild the source so the new
        /// record appears among the others.
        /// </summary>
        private void InitDatabase()
        {
            tableROBZbiorowka.CreateTable();
            tableROBZbiorowka.SetWhereFilter("");
            tableROBZbiorowka.SetOrder(tableROBZbiorowka.GetKey(1, true));
            DataSourcetableROBZbiorowka = tableROBZbiorowka.GetSource();
            // When GetSource returns null, InitSource is skipped and the field stays null.
            if (DataSourcetableROBZbiorowka != null)
            {
                DataSourcetableROBZbiorowka.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROBZbiorowka.RowCount() == 0)
            {
                DataSourcetableROBZbiorowka.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ROBZbiorowka.LoadData();
            // Short-circuit: FetchData is not called when InitializeTable fails, and either
            // failure ends the dialog at once through Terminate.
            if (!TableBrowse_ROBZbiorowka.InitializeTable(true) || !TableBrowse_ROBZbiorowka.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Both callbacks are handed over before ShowDialog so they are in place when the
            // controller shows the form.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Flushes the record being left before ResetIdentity and the new row number overwrite
            // it; done after the reads, the pending edit would be lost.
            RowFinalize();
            tableROBZbiorowka.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 returns true without reading anything and keeps the record as
            // ResetIdentity left it.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableROBZbiorowka == null || !DataSourcetableROBZbiorowka.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROBZbiorowka.ReadRow(RowNumber);
            tableROBZbiorowka.ReadIdentity(row);
            tableROBZbiorowka.ReadSyZak(row);
            tableROBZbiorowka.ReadStanKosz(row);
            tableROBZbiorowka.ReadWNP(row);
            tableROBZbiorowka.ReadSyGrpWNPST(row);
            tableROBZbiorowka.ReadWPBO(row);
            tableROBZbiorowka.ReadUmBO(row);
            tableROBZbiorowka.ReadWPPrzych(row);
            tableROBZbiorowka.ReadUmPrzych(row);
            tableROBZbiorowka.ReadWPRozch(row);
            tableROBZbiorowka.ReadUmRozch(row);
            tableROBZbiorowka.ReadUmBiezUmKor(row);
            tableROBZbiorowka.ReadBrutto(row);
            tableROBZbiorowka.ReadNetto(row);
            tableROBZbiorowka.ReadUmorzenie(row);
            tableROBZbiorowka.ReadUmBiezmc(row);
            tableROBZbiorowka.ReadUmBiezrok(row);
            tableROBZbiorowka.ReadAmBilmc(row);
            tableROBZbiorowka.ReadAmBilrok(row);
            tableROBZbiorowka.ReadAmPodmc(row);
            tableROBZbiorowka.ReadAmPodrok(row);
            tableROBZbiorowka.ReadAmNKUPmc(row);
            tableROBZbiorowka.ReadAmNKUProk(row);
            tableROBZbiorowka.ReadWPBOMM2(row);
            tableROBZbiorowka.ReadWPPrzychMM2(row);
            tableROBZbiorowka.ReadUmBOMM2(row);
            tableROBZbiorowka.ReadUmPrzychMM2(row);
            tableROBZbiorowka.ReadUmBiezMM2UmKorMM2(row);
            // Clears the dirty state after the reads, so a row that is only viewed is not written
            // back by the next RowFinalize.
            tableROBZbiorowka.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing to save when the row number is negative or no field changed; this also makes
            // a repeated call after ResetDirty do nothing.
            if (executionControl.CurrentDataRow < 0 || !tableROBZbiorowka.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableROBZbiorowka.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableROBZbiorowka.Insert();
                // When RestoreCurrentMode returns true after the insert, the source is rebuilt and
                // the grid redrawn so the new record shows.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROBZbiorowka.ViewRefresh();
                }
            }
            // Reset in both modes so one change is not saved twice; RowLoadData and Terminate both
            // call this method.
            tableROBZbiorowka.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Reached from Escape, from a failed InitializeForm, from OnClosed and through
            // TerminateMethod; the flag lets only the first call do the work.
            if (executionControl.IsTerminating)
            {
                return;
            }
            // Set before CloseForm because Close raises OnClosed, which calls Terminate again.
            // Trace for Escape: flag set, RowFinalize saves, CloseForm calls Close, OnClosed calls
            // Terminate, which returns at once, then back here the source is dropped and the
            // identity reset.
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROBZbiorowka = null;
            tableROBZbiorowka.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that its CloseForm skips Close on a form already closing.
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

        private void Browse_ROBZbiorowka_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused editor; Handled stops the
            // editor from also acting on the arrows, while Escape is left unhandled.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROBZbiorowka.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROBZbiorowka.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5) and the client area is the grid size plus 10 each way, a 5-pixel
        /// margin on every side: a 600 × 300 grid gives a 610 × 310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ROBZbiorowka = new Browse_ROBZbiorowkaTable();
            this.SuspendLayout();
            this.TableBrowse_ROBZbiorowka.Location = new Point(5, 5);
            this.TableBrowse_ROBZbiorowka.Name = "TableBrowse_ROBZbiorowka";
            this.TableBrowse_ROBZbiorowka.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROBZbiorowka);
            this.ClientSize = new Size(this.TableBrowse_ROBZbiorowka.Width + 10, this.TableBrowse_ROBZbiorowka.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROBZbiorowka";
            this.ShowInTaskbar = false;
            this.Text = "ROBZbiorowka";
            this.KeyDown += new KeyEventHandler(this.Browse_ROBZbiorowka_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
