/*
 * Run creates executionControl, hands it InitializeForm and Terminate as delegates and shows the
 * form modally; InitializeForm opens the ordered data source and has the grid load and fetch its
 * rows. RowLoadData, called for each row made current, first writes back the row being left
 * through RowFinalize, then copies the new row's columns into tableAMSGrpWNP. That record,
 * together with executionControl's mode and CurrentDataRow, is the state every method shares.
 * Escape, closing the window and a failed grid start all end in Terminate, which saves once and
 * then releases the source.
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
    /// Browse of table No. 180 (SGrupWNP): its rows in key order in the grid Browse_SGrupWNPTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_SGrupWNP : Form
    {
        /// <summary>
        /// Set only in Run; the other methods read its mode, current row and closing flags, so Run
        /// must come before any of them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null until InitDatabase, rebuilt there after an insert and set to null again by
        /// Terminate; RowLoadData returns false while it is null.
        /// </summary>
        public DataEngine DataSourcetableAMSGrpWNP;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMSGrpWNP tableAMSGrpWNP = new RalsaDex.TableAMSGrpWNP();

        private Browse_SGrupWNPTable TableBrowse_SGrupWNP;

        public Browse_SGrupWNP()
        {
            // InitializeComponent must run first, since it creates TableBrowse_SGrupWNP, which the
            // next lines dereference.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_SGrupWNP.parentTask = this;
        }

        public Browse_SGrupWNP(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_SGrupWNP Provide(iBrows_150_211 parentControl)
        {
            return new Browse_SGrupWNP(parentControl);
        }

        /// <summary>
        /// Sets the filter and the order of key 1 before taking the data source, so the rows come
        /// in key order; InitSource runs only when GetSource returns a source.
        /// </summary>
        private void InitDatabase()
        {
            tableAMSGrpWNP.CreateTable();
            tableAMSGrpWNP.SetWhereFilter("");
            tableAMSGrpWNP.SetOrder(tableAMSGrpWNP.GetKey(1, true));
            DataSourcetableAMSGrpWNP = tableAMSGrpWNP.GetSource();
            if (DataSourcetableAMSGrpWNP != null)
            {
                DataSourcetableAMSGrpWNP.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMSGrpWNP.RowCount() == 0)
            {
                DataSourcetableAMSGrpWNP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // If the grid can't be set up or its first fetch fails, the window is closed at once
            // through Terminate.
            TableBrowse_SGrupWNP.LoadData();
            if (!TableBrowse_SGrupWNP.InitializeTable(true) || !TableBrowse_SGrupWNP.FetchData())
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
            // Saving has to come first: RowFinalize works on CurrentDataRow and the record, which
            // the next two lines overwrite, so moving it down would lose the edits of the row
            // being left.
            RowFinalize();
            tableAMSGrpWNP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Example: on an empty table InitializeForm added one row and switched to temporary
            // insert, so loading row 0 here returns true with a reset, empty record and nothing
            // read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A null source or a row number past the rows gives false, with the record already
            // reset and CurrentDataRow already set to RowNumber.
            if (DataSourcetableAMSGrpWNP == null || !DataSourcetableAMSGrpWNP.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMSGrpWNP.ReadRow(RowNumber);
            tableAMSGrpWNP.ReadIdentity(row);
            tableAMSGrpWNP.ReadRok(row);
            tableAMSGrpWNP.ReadSyGrWNP(row);
            tableAMSGrpWNP.ReadNaGrWNP(row);
            tableAMSGrpWNP.ReadMinIloMies(row);
            tableAMSGrpWNP.ReadOpis(row);
            // The values just read count as unchanged, so RowFinalize writes back only what the
            // user edits afterwards.
            tableAMSGrpWNP.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing to save before any row has been loaded (CurrentDataRow below zero) or when
            // no field changed.
            if (executionControl.CurrentDataRow < 0 || !tableAMSGrpWNP.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMSGrpWNP.Update();
            }
            if (executionControl.IsCreateMode)
            {
                // After the insert, when RestoreCurrentMode returns true, the source is reopened
                // and the grid redrawn so the new record appears among the others in key order.
                tableAMSGrpWNP.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_SGrupWNP.ViewRefresh();
                }
            }
            tableAMSGrpWNP.ResetDirty();
        }

        public virtual void Terminate()
        {
            // IsTerminating makes the body run once, although Escape, a failed start and OnClosed
            // may each call it.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // The source is dropped only after RowFinalize has made the last save.
            DataSourcetableAMSGrpWNP = null;
            tableAMSGrpWNP.ResetIdentity();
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

        private void Browse_SGrupWNP_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused editor; Up and Down move the
            // grid's selection and are marked handled, while Escape closes the window without
            // being marked.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_SGrupWNP.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_SGrupWNP.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_SGrupWNP = new Browse_SGrupWNPTable();
            this.SuspendLayout();
            this.TableBrowse_SGrupWNP.Location = new Point(5, 5);
            this.TableBrowse_SGrupWNP.Name = "TableBrowse_SGrupWNP";
            this.TableBrowse_SGrupWNP.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_SGrupWNP);
            this.ClientSize = new Size(this.TableBrowse_SGrupWNP.Width + 10, this.TableBrowse_SGrupWNP.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_SGrupWNP";
            this.ShowInTaskbar = false;
            this.Text = "SGrupWNP";
            this.KeyDown += new KeyEventHandler(this.Browse_SGrupWNP_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
