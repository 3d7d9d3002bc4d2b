/*
 * Shows one table's records in a modal grid and keeps one selected record in step with the grid's
 * current row. Run creates the ExecutionControl and registers InitializeForm and Terminate with
 * it. InitializeForm opens the sorted source and fills the grid. RowLoadData writes back the
 * record being left through RowFinalize before it reads the next row. Escape, Terminate and
 * closing the window all go through one guarded shutdown, which saves the last edit before the
 * source is dropped.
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
    /// Browse of table No. 172 (ParDefPK): its rows in key order in the grid Browse_ParDefPKTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ParDefPK : Form
    {
        /// <summary>
        /// Only Run creates this, and InitializeForm, RowLoadData, RowFinalize, Terminate and
        /// OnClosed all read it, so none of them may run before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// InitDatabase rebuilds this and may leave it null, which RowLoadData checks for;
        /// Terminate sets it to null.
        /// </summary>
        public DataEngine DataSourcetableParDefPK;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableParDefPK tableParDefPK = new RalsaDex.TableParDefPK();

        private Browse_ParDefPKTable TableBrowse_ParDefPK;

        public Browse_ParDefPK()
        {
            // Must come first, because it creates the grid that the next lines link back to this
            // form.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ParDefPK.parentTask = this;
        }

        public Browse_ParDefPK(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ParDefPK Provide(iBrows_150_211 parentControl)
        {
            return new Browse_ParDefPK(parentControl);
        }

        private void InitDatabase()
        {
            // Names the same twelve columns, in the same order, that RowLoadData reads one by one.
            tableParDefPK.SetFields("Rok,IloKontMPK,RozKoszDoFk,OdpisDoFK,PrzychDoFK,RozchDoFK,KorektyDoFK,MetodaNumFK,RejMPK,RejPrzych,RejRozch,RejOdpis");
            tableParDefPK.CreateTable();
            tableParDefPK.SetWhereFilter("");
            tableParDefPK.SetOrder(tableParDefPK.GetKey(1, true));
            DataSourcetableParDefPK = tableParDefPK.GetSource();
            if (DataSourcetableParDefPK != null)
            {
                DataSourcetableParDefPK.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableParDefPK.RowCount() == 0)
            {
                DataSourcetableParDefPK.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ParDefPK.LoadData();
            // The || short-circuits, so FetchData runs only after InitializeTable succeeds; a
            // failure of either ends the window through Terminate.
            if (!TableBrowse_ParDefPK.InitializeTable(true) || !TableBrowse_ParDefPK.FetchData())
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
            // Must run before CurrentDataRow changes, since RowFinalize saves the record of the
            // row still recorded there: leaving an edited row 2 for row 3 updates row 2, then
            // loads row 3.
            RowFinalize();
            tableParDefPK.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank new row. Its identity stays reset and no field is
            // read, so the user starts from an empty record.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableParDefPK == null || !DataSourcetableParDefPK.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableParDefPK.ReadRow(RowNumber);
            tableParDefPK.ReadIdentity(row);
            tableParDefPK.ReadRok(row);
            tableParDefPK.ReadIloKontMPK(row);
            tableParDefPK.ReadRozKoszDoFk(row);
            tableParDefPK.ReadOdpisDoFK(row);
            tableParDefPK.ReadPrzychDoFK(row);
            tableParDefPK.ReadRozchDoFK(row);
            tableParDefPK.ReadKorektyDoFK(row);
            tableParDefPK.ReadMetodaNumFK(row);
            tableParDefPK.ReadRejMPK(row);
            tableParDefPK.ReadRejPrzych(row);
            tableParDefPK.ReadRejRozch(row);
            tableParDefPK.ReadRejOdpis(row);
            // A record that has only been loaded is then not seen as changed, so the next
            // RowFinalize does not write it.
            tableParDefPK.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is selected. An unchanged record is never
            // written, so stepping through rows without edits causes no writes.
            if (executionControl.CurrentDataRow < 0 || !tableParDefPK.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableParDefPK.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableParDefPK.Insert();
                // After an insert that ends the temporary mode, the source is rebuilt and the grid
                // redrawn so the added row appears in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ParDefPK.ViewRefresh();
                }
            }
            tableParDefPK.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Stops re-entry: CloseForm calls Close, Close raises OnClosed, and OnClosed calls
            // Terminate again, which returns here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableParDefPK = null;
            tableParDefPK.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm does not call Close on a window that is
            // already closing.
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

        private void Browse_ParDefPK_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview gives the form Up and Down before the grid sees them, and Handled keeps
            // the grid from also acting on the same key.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ParDefPK.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ParDefPK.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Places the single grid at (5, 5) and sizes the client area to the grid plus 5 pixels on
        /// each side, so a 400 by 300 grid gives 410 by 310.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ParDefPK = new Browse_ParDefPKTable();
            this.SuspendLayout();
            this.TableBrowse_ParDefPK.Location = new Point(5, 5);
            this.TableBrowse_ParDefPK.Name = "TableBrowse_ParDefPK";
            this.TableBrowse_ParDefPK.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ParDefPK);
            this.ClientSize = new Size(this.TableBrowse_ParDefPK.Width + 10, this.TableBrowse_ParDefPK.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ParDefPK";
            this.ShowInTaskbar = false;
            this.Text = "ParDefPK";
            this.KeyDown += new KeyEventHandler(this.Browse_ParDefPK_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
