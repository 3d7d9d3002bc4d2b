/*
 * Lists table AMRoMaj in a modal grid and mirrors the selected row in tableAMRoMaj. Run builds the
 * ExecutionControl that all other methods read and shows the form. InitializeForm opens a source
 * limited to five columns and loads the grid. On a row change, RowLoadData saves the row being
 * left through RowFinalize before it reads the next one. Every way out, whether Escape, the
 * window's close or a grid that fails to load, goes through Terminate. Terminate saves once, nulls
 * the source and clears the record.
 */
namespace ZenteNor.iBrows_150_211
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
    /// Browse of table No. 183 (AMRoMaj): its rows in key order in the grid Browse_SRoMajTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_SRoMaj : Form
    {
        /// <summary>
        /// Holds the current row index and the update or create mode; it stays null until Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Replaced by each InitDatabase call and set to null by Terminate, after which RowLoadData
        /// fails its null check.
        /// </summary>
        public DataEngine DataSourcetableAMRoMaj;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMRoMaj tableAMRoMaj = new RalsaDex.TableAMRoMaj();

        private Browse_SRoMajTable TableBrowse_SRoMaj;

        public Browse_SRoMaj()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_SRoMaj.parentTask = this;
        }

        public Browse_SRoMaj(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_SRoMaj Provide(iBrows_150_211 parentControl)
        {
            return new Browse_SRoMaj(parentControl);
        }

        /// <summary>
        /// Runs at start and again after each insert that restores the mode, and each time it
        /// rebuilds the record's table and source.
        /// </summary>
        private void InitDatabase()
        {
            // Limits the record to the five columns that RowLoadData reads; it must come before
            // CreateTable.
            tableAMRoMaj.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj,Opis");
            tableAMRoMaj.CreateTable();
            tableAMRoMaj.SetWhereFilter("");
            tableAMRoMaj.SetOrder(tableAMRoMaj.GetKey(1, true));
            DataSourcetableAMRoMaj = tableAMRoMaj.GetSource();
            // GetSource may return null; InitSource is then skipped and the source stays null.
            if (DataSourcetableAMRoMaj != null)
            {
                DataSourcetableAMRoMaj.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMRoMaj.RowCount() == 0)
            {
                DataSourcetableAMRoMaj.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_SRoMaj.LoadData();
            if (!TableBrowse_SRoMaj.InitializeTable(true) || !TableBrowse_SRoMaj.FetchData())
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
            // The record still carries the old row here, so its edits reach that row before the
            // index changes.
            RowFinalize();
            tableAMRoMaj.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the new blank row: nothing is read, the record stays empty,
            // and the result is true.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A missing source or a row number past the data gives false, with CurrentDataRow
            // already changed.
            if (DataSourcetableAMRoMaj == null || !DataSourcetableAMRoMaj.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMRoMaj.ReadRow(RowNumber);
            tableAMRoMaj.ReadIdentity(row);
            tableAMRoMaj.ReadRok(row);
            tableAMRoMaj.ReadSyRoMaj(row);
            tableAMRoMaj.ReadNaRoMaj(row);
            tableAMRoMaj.ReadSyGrRoMaj(row);
            tableAMRoMaj.ReadOpis(row);
            // The Read calls above fill the record from the row, and this reset keeps them from
            // counting as edits.
            tableAMRoMaj.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.CurrentDataRow < 0 || !tableAMRoMaj.IsDirty())
            {
                return;
            }
            // Two separate ifs, not else-if, so the active mode alone picks Update or Insert.
            if (executionControl.IsUpdateMode)
            {
                tableAMRoMaj.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMRoMaj.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_SRoMaj.ViewRefresh();
                }
            }
            // Clearing the flag makes a repeat call, as Terminate makes after a row change, write
            // nothing.
            tableAMRoMaj.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Blocks re-entry, since Close in CloseForm leads to OnClosed, which calls Terminate
            // again.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Saves the last edit before ResetIdentity below clears the record.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMRoMaj = null;
            tableAMRoMaj.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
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
            // Returns false for every input.
            return false;
        }

        private void Browse_SRoMaj_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form take the arrows first; Handled keeps the grid from acting
            // on the same key again.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_SRoMaj.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_SRoMaj.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Client size is the grid plus 10 pixels in each direction; with the grid at (5, 5), that
        /// leaves an equal 5-pixel border.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_SRoMaj = new Browse_SRoMajTable();
            this.SuspendLayout();
            this.TableBrowse_SRoMaj.Location = new Point(5, 5);
            this.TableBrowse_SRoMaj.Name = "TableBrowse_SRoMaj";
            this.TableBrowse_SRoMaj.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_SRoMaj);
            this.ClientSize = new Size(this.TableBrowse_SRoMaj.Width + 10, this.TableBrowse_SRoMaj.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_SRoMaj";
            this.ShowInTaskbar = false;
            this.Text = "AMRoMaj";
            this.KeyDown += new KeyEventHandler(this.Browse_SRoMaj_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
