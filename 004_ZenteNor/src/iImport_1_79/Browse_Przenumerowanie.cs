/*
 * Shows the rows of TablePrzenumerowanie in a modal window and writes edits back one record at a
 * time. Run creates executionControl, gives it InitializeForm and Terminate, and opens the dialog.
 * Each row the grid moves to goes through RowLoadData, which first hands the record being left to
 * RowFinalize. The single tablePrzenumerowanie object is shared by all of these, so only one
 * record is held at any moment.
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
    /// Browse of TablePrzenumerowanie: its rows in key order in the grid Browse_PrzenumerowanieTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Przenumerowanie : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// InitDatabase fills this from GetSource, and Terminate sets it to null. After that,
        /// RowLoadData returns false for every row except the create-mode row 0.
        /// </summary>
        public DataEngine DataSourcetablePrzenumerowanie;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TablePrzenumerowanie tablePrzenumerowanie = new RalsaDex.TablePrzenumerowanie();

        private Browse_PrzenumerowanieTable TableBrowse_Przenumerowanie;

        public Browse_Przenumerowanie()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // This is set after InitializeComponent because the grid object is created there.
            // Before that call the field is null.
            TableBrowse_Przenumerowanie.parentTask = this;
        }

        public Browse_Przenumerowanie(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Przenumerowanie Provide(iImport_1_79 parentControl)
        {
            return new Browse_Przenumerowanie(parentControl);
        }

        private void InitDatabase()
        {
            tablePrzenumerowanie.CreateTable();
            tablePrzenumerowanie.SetWhereFilter("");
            tablePrzenumerowanie.SetOrder(tablePrzenumerowanie.GetKey(1, true));
            DataSourcetablePrzenumerowanie = tablePrzenumerowanie.GetSource();
            if (DataSourcetablePrzenumerowanie != null)
            {
                DataSourcetablePrzenumerowanie.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetablePrzenumerowanie.RowCount() == 0)
            {
                DataSourcetablePrzenumerowanie.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_Przenumerowanie.LoadData();
            // If the grid cannot be set up or its rows cannot be fetched, the window ends at once
            // through Terminate, which also closes the form.
            if (!TableBrowse_Przenumerowanie.InitializeTable(true) || !TableBrowse_Przenumerowanie.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // executionControl exists only from this point on. RowFinalize, Terminate and OnClosed
            // all dereference it, so the form has to be opened through Run.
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
            // The record being left is written back before tablePrzenumerowanie is overwritten.
            // Loading first would lose that row's edits.
            RowFinalize();
            tablePrzenumerowanie.ResetIdentity();
            // CurrentDataRow is set before the create-mode check, so the blank row 0 counts as
            // current. That lets RowFinalize insert it later.
            executionControl.CurrentDataRow = RowNumber;
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetablePrzenumerowanie == null || !DataSourcetablePrzenumerowanie.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetablePrzenumerowanie.ReadRow(RowNumber);
            tablePrzenumerowanie.ReadIdentity(row);
            tablePrzenumerowanie.ReadKRST_1(row);
            tablePrzenumerowanie.ReadNrInw_1(row);
            tablePrzenumerowanie.ReadKRST_2(row);
            tablePrzenumerowanie.ReadNrInw_2(row);
            tablePrzenumerowanie.ReadKRST_3(row);
            tablePrzenumerowanie.ReadNrInw_3(row);
            // Loading leaves the record clean, so a row that is only visited is not written back
            // by RowFinalize.
            tablePrzenumerowanie.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.CurrentDataRow < 0 || !tablePrzenumerowanie.IsDirty())
            {
                return;
            }
            // Whether the record is updated or inserted is chosen by the execution mode alone.
            if (executionControl.IsUpdateMode)
            {
                tablePrzenumerowanie.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tablePrzenumerowanie.Insert();
                // After an insert, a true result from RestoreCurrentMode makes the source be
                // rebuilt and the grid refreshed, so the new record appears in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Przenumerowanie.ViewRefresh();
                }
            }
            tablePrzenumerowanie.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Escape calls Terminate, CloseForm then calls Close, and OnClosed calls Terminate
            // again. This flag makes that second call return without saving a second time.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetablePrzenumerowanie = null;
            tablePrzenumerowanie.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // The flag is set first so that, when Terminate runs from here, CloseForm skips Close
            // on a form that is already closing.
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

        private void Browse_Przenumerowanie_KeyDown(object sender, KeyEventArgs e)
        {
            // Down and Up are marked handled so no other handler acts on them; Escape is not
            // marked handled.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Przenumerowanie.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Przenumerowanie.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5) and the client area is the grid's size plus 10 each way. A 400 ×
        /// 300 grid therefore gives a 410 × 310 client area with a 5-pixel margin on every side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Przenumerowanie = new Browse_PrzenumerowanieTable();
            this.SuspendLayout();
            this.TableBrowse_Przenumerowanie.Location = new Point(5, 5);
            this.TableBrowse_Przenumerowanie.Name = "TableBrowse_Przenumerowanie";
            this.TableBrowse_Przenumerowanie.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Przenumerowanie);
            this.ClientSize = new Size(this.TableBrowse_Przenumerowanie.Width + 10, this.TableBrowse_Przenumerowanie.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Przenumerowanie";
            this.ShowInTaskbar = false;
            this.Text = "Przenumerowanie";
            this.KeyDown += new KeyEventHandler(this.Browse_Przenumerowanie_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
