/*
 * Shows the rows of TableROB_KarDok_II in a grid and writes back the record the user edits. Run
 * builds the ExecutionControl that every other method reads, and hands it InitializeForm and
 * Terminate. InitializeForm opens the data source and then has the grid load and fetch its rows.
 * When the user moves to another row, RowLoadData first lets RowFinalize save the record being
 * left, then copies the new row's columns into tableROB_KarDok_II. Every way of closing (Escape,
 * the window closing or a failed start) ends in Terminate, which saves once more and guards itself
 * so that it acts only once.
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
    /// Browse of TableROB_KarDok_II: its rows in key order in the grid Browse_ROB_KarDok_IITable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_KarDok_II : Form
    {
        /// <summary>
        /// Set only in Run, while the other methods read its mode, current row and closing flags,
        /// so Run must come before them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Null until InitDatabase runs, when GetSource returns no source, and again after
        /// Terminate.
        /// </summary>
        public DataEngine DataSourcetableROB_KarDok_II;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_KarDok_II tableROB_KarDok_II = new RalsaDex.TableROB_KarDok_II();

        private Browse_ROB_KarDok_IITable TableBrowse_ROB_KarDok_II;

        public Browse_ROB_KarDok_II()
        {
            // InitializeComponent creates the grid, so it must run before the grid is linked back
            // to this form below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROB_KarDok_II.parentTask = this;
        }

        public Browse_ROB_KarDok_II(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROB_KarDok_II Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_KarDok_II(parentControl);
        }

        private void InitDatabase()
        {
            // Rebuilds the source with an empty where filter, so every row is shown, ordered by
            // key 1. RowFinalize calls this again after an insert, so the new record takes its
            // place in that order.
            tableROB_KarDok_II.CreateTable();
            tableROB_KarDok_II.SetWhereFilter("");
            tableROB_KarDok_II.SetOrder(tableROB_KarDok_II.GetKey(1, true));
            DataSourcetableROB_KarDok_II = tableROB_KarDok_II.GetSource();
            // InitSource is skipped when GetSource gives no source.
            if (DataSourcetableROB_KarDok_II != null)
            {
                DataSourcetableROB_KarDok_II.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_KarDok_II.RowCount() == 0)
            {
                DataSourcetableROB_KarDok_II.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ROB_KarDok_II.LoadData();
            // FetchData runs only when InitializeTable succeeds, and either one failing closes the
            // form through Terminate.
            if (!TableBrowse_ROB_KarDok_II.InitializeTable(true) || !TableBrowse_ROB_KarDok_II.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Saving comes first, before ResetIdentity clears the record being left and
            // CurrentDataRow moves on to the new row.
            RowFinalize();
            tableROB_KarDok_II.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank new row with nothing to read yet, so it counts as
            // loaded with an empty record.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A missing source or row gives false. CurrentDataRow already holds RowNumber, and the
            // record stays cleared.
            if (DataSourcetableROB_KarDok_II == null || !DataSourcetableROB_KarDok_II.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_KarDok_II.ReadRow(RowNumber);
            // Each Read copies one column of the row into the record, starting with the identity
            // that ResetIdentity cleared above.
            tableROB_KarDok_II.ReadIdentity(row);
            tableROB_KarDok_II.ReadRok(row);
            tableROB_KarDok_II.ReadSyZak(row);
            tableROB_KarDok_II.ReadMies_PR(row);
            tableROB_KarDok_II.ReadRokPlusmiec(row);
            tableROB_KarDok_II.ReadKRST(row);
            tableROB_KarDok_II.ReadNrInw(row);
            tableROB_KarDok_II.ReadKRSTPlusNrInw(row);
            tableROB_KarDok_II.ReadSyDok_P(row);
            tableROB_KarDok_II.ReadNrDok_P(row);
            tableROB_KarDok_II.ReadSyDok_R(row);
            tableROB_KarDok_II.ReadNrDok_R(row);
            tableROB_KarDok_II.ReadWNP(row);
            tableROB_KarDok_II.ReadSyGrWNP(row);
            tableROB_KarDok_II.ReadDzWyst(row);
            tableROB_KarDok_II.ReadWPBOMM(row);
            tableROB_KarDok_II.ReadWPPrzych(row);
            tableROB_KarDok_II.ReadWPRozch(row);
            tableROB_KarDok_II.ReadUmBOMM(row);
            tableROB_KarDok_II.ReadUmPrzych(row);
            tableROB_KarDok_II.ReadUmRozch(row);
            tableROB_KarDok_II.ReadUmBiez(row);
            tableROB_KarDok_II.ReadUmKor(row);
            tableROB_KarDok_II.ReadNrKolejny(row);
            tableROB_KarDok_II.ReadPierwszyRekord(row);
            tableROB_KarDok_II.ReadSyRoWNP(row);
            tableROB_KarDok_II.ReadDSP(row);
            tableROB_KarDok_II.ReadNazwa(row);
            tableROB_KarDok_II.ReadStBil(row);
            tableROB_KarDok_II.ReadWspPodwBil(row);
            tableROB_KarDok_II.ReadLiczUmAm(row);
            tableROB_KarDok_II.ReadMetBil(row);
            tableROB_KarDok_II.ReadBloBil(row);
            tableROB_KarDok_II.ReadSezon(row);
            // Reading sets fields, so the dirty flag is cleared here; otherwise RowFinalize would
            // write back an unchanged row on the next move.
            tableROB_KarDok_II.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // There is nothing to save when no row is selected (CurrentDataRow below 0) or when no
            // field has changed since the last load or save.
            if (executionControl.CurrentDataRow < 0 || !tableROB_KarDok_II.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableROB_KarDok_II.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableROB_KarDok_II.Insert();
                // When RestoreCurrentMode returns true, the source is rebuilt and the grid
                // refreshed, so the inserted record appears as an ordinary row.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_KarDok_II.ViewRefresh();
                }
            }
            // Cleared so that a second call, such as from Terminate right after a row move, does
            // not write the same changes again.
            tableROB_KarDok_II.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate is reached from Escape, from OnClosed, from a failed InitializeForm, and
            // again through CloseForm's Close; this flag lets only the first call act.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The last edit is saved while the source is still held, before it is dropped below.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_KarDok_II = null;
            tableROB_KarDok_II.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so that CloseForm does not call Close on a window that is
            // already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is called only for a visible window that is not already inside OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No keys are handled here, so the answer is always false.
            return false;
        }

        private void Browse_ROB_KarDok_II_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the grid does. Up and Down are marked
            // handled so they go no further, while Escape is not marked and closes the form
            // through Terminate.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROB_KarDok_II.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_KarDok_II.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The window is sized to the grid plus 5 pixels on each side: a 400 by 300 grid at (5, 5)
        /// gives a 410 by 310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ROB_KarDok_II = new Browse_ROB_KarDok_IITable();
            this.SuspendLayout();
            this.TableBrowse_ROB_KarDok_II.Location = new Point(5, 5);
            this.TableBrowse_ROB_KarDok_II.Name = "TableBrowse_ROB_KarDok_II";
            this.TableBrowse_ROB_KarDok_II.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_KarDok_II);
            this.ClientSize = new Size(this.TableBrowse_ROB_KarDok_II.Width + 10, this.TableBrowse_ROB_KarDok_II.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_KarDok_II";
            this.ShowInTaskbar = false;
            this.Text = "ROB_KarDok_II";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_KarDok_II_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
