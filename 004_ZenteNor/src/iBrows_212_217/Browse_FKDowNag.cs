/*
 * Shows the rows of TableFKDowNag in a grid and keeps one selected record, tableFKDowNag, that the
 * grid's row editors change. Run creates the ExecutionControl, hands it InitializeForm and
 * Terminate, and shows the form as a dialog. InitializeForm opens the data source, adds a blank
 * row in temporary insert when the table is empty, and has the grid build its view. Whenever the
 * grid's selected data row changes it calls RowLoadData, which first writes back the record being
 * left through RowFinalize and then reads every field of the new row. Escape, closing the window
 * and a failed grid setup all end in Terminate, which saves the current record once before
 * closing.
 */
namespace ZenteNor.iBrows_212_217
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
    /// Browse of TableFKDowNag: its rows in key order in the grid Browse_FKDowNagTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_FKDowNag : Form
    {
        /// <summary>
        /// Created in Run, not in the constructor, so RowLoadData, RowFinalize, Terminate and
        /// OnClosed all need Run to have been called first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_212_217 parent;

        /// <summary>
        /// Set by InitDatabase and cleared by Terminate; the grid copies this reference when it
        /// reinitializes, so InitDatabase has to run before the grid's InitializeTable.
        /// </summary>
        public DataEngine DataSourcetableFKDowNag;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableFKDowNag tableFKDowNag = new RalsaDex.TableFKDowNag();

        private Browse_FKDowNagTable TableBrowse_FKDowNag;

        public Browse_FKDowNag()
        {
            // InitializeComponent must come first because it creates TableBrowse_FKDowNag, which
            // the next lines use; the parentTask link is how the grid reaches executionControl and
            // this data source.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_FKDowNag.parentTask = this;
        }

        public Browse_FKDowNag(iBrows_212_217 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_FKDowNag Provide(iBrows_212_217 parentControl)
        {
            return new Browse_FKDowNag(parentControl);
        }

        /// <summary>
        /// Called once when the form opens and again after an insert, so that the reopened source,
        /// ordered by key 1, also holds the new record.
        /// </summary>
        private void InitDatabase()
        {
            tableFKDowNag.CreateTable();
            tableFKDowNag.SetWhereFilter("");
            tableFKDowNag.SetOrder(tableFKDowNag.GetKey(1, true));
            DataSourcetableFKDowNag = tableFKDowNag.GetSource();
            // If GetSource returns null, InitSource is skipped and the field stays null.
            if (DataSourcetableFKDowNag != null)
            {
                DataSourcetableFKDowNag.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableFKDowNag.RowCount() == 0)
            {
                DataSourcetableFKDowNag.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // Both InitializeTable and FetchData must succeed. FetchData is false when the grid's
            // filter holds no rows, and either failure ends the task.
            TableBrowse_FKDowNag.LoadData();
            if (!TableBrowse_FKDowNag.InitializeTable(true) || !TableBrowse_FKDowNag.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // FormInitMethod and TerminateMethod are assigned before ShowDialog, which is the last
            // step.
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
            RowFinalize();
            // The identity is reset and the row number recorded before any check, so a failed load
            // leaves no identity from the previous row.
            tableFKDowNag.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the new record that is not yet stored, so nothing is read
            // for it.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A missing row returns false. The grid passes that on from SetupRowsPosition, and its
            // callers then terminate the task.
            if (DataSourcetableFKDowNag == null || !DataSourcetableFKDowNag.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableFKDowNag.ReadRow(RowNumber);
            tableFKDowNag.ReadIdentity(row);
            tableFKDowNag.ReadOkresO(row);
            tableFKDowNag.ReadRok(row);
            tableFKDowNag.ReadMies(row);
            tableFKDowNag.ReadDowodNr(row);
            tableFKDowNag.ReadSyDanych(row);
            tableFKDowNag.ReadOkresStatusRej(row);
            tableFKDowNag.ReadDowodStatus(row);
            tableFKDowNag.ReadSyRejestru(row);
            tableFKDowNag.ReadSyDokumentu(row);
            tableFKDowNag.ReadDowodLpDz(row);
            tableFKDowNag.ReadDowodLpDzKolWpr(row);
            tableFKDowNag.ReadDowodDtSporzadzenia(row);
            tableFKDowNag.ReadDowodDtOperacji(row);
            tableFKDowNag.ReadDowodDtWpisuWKsiegach(row);
            tableFKDowNag.ReadDowodTresc(row);
            tableFKDowNag.ReadDowodOpis(row);
            tableFKDowNag.ReadDowodObWN(row);
            tableFKDowNag.ReadDowodObMA(row);
            tableFKDowNag.ReadOperRejestrujacy(row);
            tableFKDowNag.ReadDowodDtrejestracji(row);
            tableFKDowNag.ReadOperZatwierdzajacy(row);
            tableFKDowNag.ReadDowodDtZatwierdzenia(row);
            tableFKDowNag.ReadOperKsiegujacy(row);
            tableFKDowNag.ReadDowodDtKsiegowania(row);
            tableFKDowNag.ReadTrybEdycji(row);
            tableFKDowNag.ReadOperEdycji(row);
            tableFKDowNag.ReadDowodDtEdycji(row);
            tableFKDowNag.ReadKorekta(row);
            tableFKDowNag.ReadDowKorOkresO(row);
            tableFKDowNag.ReadDowKorMies(row);
            tableFKDowNag.ReadDowKorRok(row);
            tableFKDowNag.ReadDowKorDowodNr(row);
            tableFKDowNag.ReadDowodNrStos(row);
            tableFKDowNag.ReadBzBo(row);
            tableFKDowNag.ReadOper(row);
            tableFKDowNag.ReadDataCzas(row);
            // Clearing the dirty state after the reads means loading does not count as a change;
            // without it, the next RowFinalize would write the unchanged record back.
            tableFKDowNag.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is loaded. ViewRefresh sets -1 on purpose, so
            // the RowFinalize nested inside its reload returns here instead of inserting a second
            // time.
            if (executionControl.CurrentDataRow < 0 || !tableFKDowNag.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableFKDowNag.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableFKDowNag.Insert();
                // After the insert, if RestoreCurrentMode returns true, the source is reopened and
                // the grid rebuilt so that the new record appears among the others.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_FKDowNag.ViewRefresh();
                }
            }
            tableFKDowNag.ResetDirty();
        }

        public virtual void Terminate()
        {
            // The flag stops a second pass. For example, Escape calls Terminate, then CloseForm
            // calls Close, then OnClosed calls Terminate again, and that call returns here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The current record is saved before IsActive is cleared and the source dropped, while
            // both are still usable.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableFKDowNag = null;
            tableFKDowNag.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set before Terminate so that CloseForm does not call Close on a form
            // that is already closing.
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

        /// <summary>
        /// KeyPreview makes the form see keys before the grid. Up and Down are marked handled so
        /// the focused control does not act on them too; Escape is not marked handled.
        /// </summary>
        private void Browse_FKDowNag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_FKDowNag.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_FKDowNag.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_FKDowNag = new Browse_FKDowNagTable();
            this.SuspendLayout();
            this.TableBrowse_FKDowNag.Location = new Point(5, 5);
            this.TableBrowse_FKDowNag.Name = "TableBrowse_FKDowNag";
            this.TableBrowse_FKDowNag.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_FKDowNag);
            this.ClientSize = new Size(this.TableBrowse_FKDowNag.Width + 10, this.TableBrowse_FKDowNag.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_FKDowNag";
            this.ShowInTaskbar = false;
            this.Text = "FKDowNag";
            this.KeyDown += new KeyEventHandler(this.Browse_FKDowNag_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
