/*
 * Shows every record of TableKarDok in a grid dialog and writes a changed record back when another
 * row is loaded or the window closes. Run creates the ExecutionControl, hands it InitializeForm
 * and Terminate, and opens the dialog. InitializeForm opens the table on key 1, adds a blank row
 * in temporary insert when the table is empty, and fills the grid. RowLoadData saves the record
 * being left through RowFinalize, then copies the next row into tableKarDok, which the row editors
 * change. Terminate can be reached from Escape, a failed start-up or closing; it saves once more
 * and drops the source, and a flag stops it running twice.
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
    /// Browse of TableKarDok: its rows in key order in the grid Browse_KarDokTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_KarDok : Form
    {
        /// <summary>
        /// Created only in Run; every lifecycle method below reads it, so none of them may run
        /// before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        public DataEngine DataSourcetableKarDok;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableKarDok tableKarDok = new RalsaDex.TableKarDok();

        private Browse_KarDokTable TableBrowse_KarDok;

        public Browse_KarDok()
        {
            // InitializeComponent creates the grid, so it must run before the grid's parentTask is
            // set here.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_KarDok.parentTask = this;
        }

        public Browse_KarDok(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_KarDok Provide(iImport_1_79 parentControl)
        {
            return new Browse_KarDok(parentControl);
        }

        private void InitDatabase()
        {
            tableKarDok.CreateTable();
            tableKarDok.SetWhereFilter("");
            // The filter and the key 1 order are set before GetSource is called; RowFinalize calls
            // this method again after an insert.
            tableKarDok.SetOrder(tableKarDok.GetKey(1, true));
            DataSourcetableKarDok = tableKarDok.GetSource();
            if (DataSourcetableKarDok != null)
            {
                DataSourcetableKarDok.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableKarDok.RowCount() == 0)
            {
                DataSourcetableKarDok.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_KarDok.LoadData();
            // The || short-circuits, so FetchData runs only if InitializeTable(true) succeeded; a
            // false from either one closes the dialog through Terminate.
            if (!TableBrowse_KarDok.InitializeTable(true) || !TableBrowse_KarDok.FetchData())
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
            // Saving comes first, while tableKarDok still holds the row being left; only after
            // that are the identity reset and CurrentDataRow moved.
            RowFinalize();
            tableKarDok.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank row being inserted: it is accepted at once and no
            // column is read into the record.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableKarDok == null || !DataSourcetableKarDok.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableKarDok.ReadRow(RowNumber);
            tableKarDok.ReadIdentity(row);
            tableKarDok.ReadRok(row);
            tableKarDok.ReadSyZak(row);
            tableKarDok.ReadMies(row);
            tableKarDok.ReadRokPlusmiec(row);
            tableKarDok.ReadKRST(row);
            tableKarDok.ReadNrInw(row);
            tableKarDok.ReadKRSTPlusNrInw(row);
            tableKarDok.ReadRodzOper(row);
            tableKarDok.ReadSyDok(row);
            tableKarDok.ReadSyOper(row);
            tableKarDok.ReadNrDok(row);
            tableKarDok.ReadWNP(row);
            tableKarDok.ReadSyGrWNP(row);
            tableKarDok.ReadDzWyst(row);
            tableKarDok.ReadWPBOMM(row);
            tableKarDok.ReadWPPrzych(row);
            tableKarDok.ReadWPRozch(row);
            tableKarDok.ReadUmBOMM(row);
            tableKarDok.ReadUmPrzych(row);
            tableKarDok.ReadUmRozch(row);
            tableKarDok.ReadUmBiez(row);
            tableKarDok.ReadUmKor(row);
            tableKarDok.ReadAmBilBOMM(row);
            tableKarDok.ReadAmBilPrzych(row);
            tableKarDok.ReadAmBilRozch(row);
            tableKarDok.ReadAmBilBiez(row);
            tableKarDok.ReadAmBilKor(row);
            tableKarDok.ReadAmPodBOMM(row);
            tableKarDok.ReadAmPodPrzych(row);
            tableKarDok.ReadAmPodRozch(row);
            tableKarDok.ReadAmPodBiez(row);
            tableKarDok.ReadAmPodKor(row);
            tableKarDok.ReadLog1(row);
            tableKarDok.ReadNum1(row);
            tableKarDok.ReadNum2(row);
            tableKarDok.ReadOpis1(row);
            // Reading the columns is not an edit, so the dirty state is cleared here; otherwise
            // RowFinalize would write back a record that was only viewed.
            tableKarDok.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written when no row is current (CurrentDataRow below 0) or when the
            // record is clean, e.g. a row that was loaded and then left unchanged.
            if (executionControl.CurrentDataRow < 0 || !tableKarDok.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableKarDok.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableKarDok.Insert();
                // Only when RestoreCurrentMode confirms an insert are the source rebuilt and the
                // grid redrawn, so the new record shows up in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_KarDok.ViewRefresh();
                }
            }
            tableKarDok.ResetDirty();
        }

        public virtual void Terminate()
        {
            // This check stops the second pass. Escape runs Terminate, which calls Close through
            // CloseForm; OnClosed then calls Terminate again, and it returns here, so the record
            // is saved only once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableKarDok = null;
            tableKarDok.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set first so that CloseForm inside Terminate does not call Close on a
            // window that is already closing.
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

        private void Browse_KarDok_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused editor; Down and Up are marked
            // handled so the editor does not act on them as well.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_KarDok.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_KarDok.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5,5) and the client area is the grid size plus 10, leaving a 5-pixel
        /// margin all round: a 600×300 grid gives a 610×310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_KarDok = new Browse_KarDokTable();
            this.SuspendLayout();
            this.TableBrowse_KarDok.Location = new Point(5, 5);
            this.TableBrowse_KarDok.Name = "TableBrowse_KarDok";
            this.TableBrowse_KarDok.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_KarDok);
            this.ClientSize = new Size(this.TableBrowse_KarDok.Width + 10, this.TableBrowse_KarDok.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_KarDok";
            this.ShowInTaskbar = false;
            this.Text = "KarDok";
            this.KeyDown += new KeyEventHandler(this.Browse_KarDok_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
