/*
 * Browses a parameter table in a modal grid and mirrors the current grid row in the record
 * tableparamdod. Run creates the ExecutionControl and registers InitializeForm and Terminate with
 * it. InitializeForm opens the source sorted by key 1 and fills the grid. RowLoadData and
 * RowFinalize pass the record between the grid row and the table, saving an edit only when the
 * record changed. Every way of leaving the window ends in a single run of Terminate.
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
    /// Browse of table No. 210 (Parametry, Tableparamdod): its rows in key order in the grid
    /// Browse_ParametryTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Parametry : Form
    {
        /// <summary>
        /// Carries the mode and the current data row; only Run creates it, so every other method
        /// here needs Run to have been called.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// InitDatabase reassigns this after each insert and Terminate clears it; it can be null,
        /// which RowLoadData guards against.
        /// </summary>
        public DataEngine DataSourcetableparamdod;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.Tableparamdod tableparamdod = new RalsaDex.Tableparamdod();

        private Browse_ParametryTable TableBrowse_Parametry;

        public Browse_Parametry()
        {
            // The grid created here is linked back to this form two lines later, so the order
            // cannot change.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_Parametry.parentTask = this;
        }

        public Browse_Parametry(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Parametry Provide(iBrows_150_211 parentControl)
        {
            return new Browse_Parametry(parentControl);
        }

        private void InitDatabase()
        {
            tableparamdod.CreateTable();
            tableparamdod.SetWhereFilter("");
            // Key 1 gives the row order; with no where filter, every row of the table is shown.
            tableparamdod.SetOrder(tableparamdod.GetKey(1, true));
            DataSourcetableparamdod = tableparamdod.GetSource();
            if (DataSourcetableparamdod != null)
            {
                DataSourcetableparamdod.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableparamdod.RowCount() == 0)
            {
                DataSourcetableparamdod.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_Parametry.LoadData();
            // A false result from either call shuts the window at once. Because || short-circuits,
            // FetchData is skipped when InitializeTable fails.
            if (!TableBrowse_Parametry.InitializeTable(true) || !TableBrowse_Parametry.FetchData())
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
            // Writes back the record of the row being left, which is still recorded in
            // CurrentDataRow at this point.
            RowFinalize();
            tableparamdod.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the blank row opened for a new record, so the record is left
            // with its identity reset and no field is read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableparamdod == null || !DataSourcetableparamdod.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableparamdod.ReadRow(RowNumber);
            tableparamdod.ReadIdentity(row);
            tableparamdod.ReadProgram(row);
            tableparamdod.ReadRokS(row);
            tableparamdod.ReadParametr(row);
            tableparamdod.ReadTyp(row);
            tableparamdod.ReadLogiczny(row);
            tableparamdod.ReadNumeryczny(row);
            tableparamdod.ReadAlfa(row);
            tableparamdod.ReadOpis(row);
            tableparamdod.ReadPICTUREa(row);
            // A record that has only just been read is then treated as unchanged, so the next
            // RowFinalize skips it.
            tableparamdod.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is selected; without edits nothing is
            // written.
            if (executionControl.CurrentDataRow < 0 || !tableparamdod.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableparamdod.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableparamdod.Insert();
                // True when the temporary insert ends; the source is then rebuilt and the grid
                // redrawn so the new parameter row appears.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Parametry.ViewRefresh();
                }
            }
            // After this, a second call such as Terminate's, which follows RowLoadData's, writes
            // nothing again.
            tableparamdod.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate can be reached again through CloseForm, Close and OnClosed; this flag
            // makes that second entry return at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableparamdod = null;
            tableparamdod.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Setting this first lets CloseForm skip Close, because the window is already closing.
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

        private void Browse_Parametry_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down are marked handled so that the grid does not also move on the same key
            // the form previewed.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Parametry.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Parametry.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The client area is the grid plus 5 pixels each side: a 400 by 300 grid gives 410 by 310.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Parametry = new Browse_ParametryTable();
            this.SuspendLayout();
            this.TableBrowse_Parametry.Location = new Point(5, 5);
            this.TableBrowse_Parametry.Name = "TableBrowse_Parametry";
            this.TableBrowse_Parametry.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Parametry);
            this.ClientSize = new Size(this.TableBrowse_Parametry.Width + 10, this.TableBrowse_Parametry.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Parametry";
            this.ShowInTaskbar = false;
            this.Text = "Parametry";
            this.KeyDown += new KeyEventHandler(this.Browse_Parametry_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
