/*
 * Lists one table's records in a grid inside a modal window and writes edits back one record at a
 * time. Run creates the ExecutionControl that holds the shared mode, current row and closing
 * flags, and hands it InitializeForm, which opens the data source and fills the grid before any
 * row is read. RowLoadData moves the selection: it first saves the record being left through
 * RowFinalize, then copies the new row's fields into tableRozKosz_KOP. Escape and closing the
 * window both end in Terminate, which saves the last change once and drops the source.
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
    /// Browse of table No. 191 (RozKosz_KOP): its rows in key order in the grid Browse_RozKosz_KOPTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_RozKosz_KOP : Form
    {
        /// <summary>
        /// Created only in Run, so every method below needs Run to have been called first; it
        /// carries the create or update mode, CurrentDataRow and the termination flags these
        /// methods check.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Set by InitDatabase and set to null by Terminate; RowLoadData treats null as having no
        /// rows.
        /// </summary>
        public DataEngine DataSourcetableRozKosz_KOP;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableRozKosz_KOP tableRozKosz_KOP = new RalsaDex.TableRozKosz_KOP();

        /// <summary>
        /// Built in InitializeComponent; the constructor links it back to this form through
        /// parentTask.
        /// </summary>
        private Browse_RozKosz_KOPTable TableBrowse_RozKosz_KOP;

        public Browse_RozKosz_KOP()
        {
            // Must come first, because it creates TableBrowse_RozKosz_KOP, which the line after
            // next uses.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_RozKosz_KOP.parentTask = this;
        }

        public Browse_RozKosz_KOP(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_RozKosz_KOP Provide(iBrows_150_211 parentControl)
        {
            return new Browse_RozKosz_KOP(parentControl);
        }

        private void InitDatabase()
        {
            // Names 23 columns, the same fields RowLoadData reads one by one.
            tableRozKosz_KOP.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPOd,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK");
            tableRozKosz_KOP.CreateTable();
            tableRozKosz_KOP.SetWhereFilter("");
            // Rows come in the order of the table's key 1.
            tableRozKosz_KOP.SetOrder(tableRozKosz_KOP.GetKey(1, true));
            DataSourcetableRozKosz_KOP = tableRozKosz_KOP.GetSource();
            if (DataSourcetableRozKosz_KOP != null)
            {
                DataSourcetableRozKosz_KOP.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableRozKosz_KOP.RowCount() == 0)
            {
                DataSourcetableRozKosz_KOP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_RozKosz_KOP.LoadData();
            // If the grid cannot set itself up or fetch its rows, the window is closed at once
            // through Terminate.
            if (!TableBrowse_RozKosz_KOP.InitializeTable(true) || !TableBrowse_RozKosz_KOP.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // Must exist before ShowDialog, since the dialog calls back into InitializeForm and
            // Terminate, which both use it.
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
            // Has to run before ResetIdentity and the reads below, which overwrite the record that
            // still holds the unsaved edits of the row being left.
            RowFinalize();
            tableRozKosz_KOP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank new row, with nothing stored to read, so the
            // record stays empty for input.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A source already dropped by Terminate, or a row number past the last row, gives
            // false and leaves the record cleared.
            if (DataSourcetableRozKosz_KOP == null || !DataSourcetableRozKosz_KOP.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableRozKosz_KOP.ReadRow(RowNumber);
            tableRozKosz_KOP.ReadIdentity(row);
            tableRozKosz_KOP.ReadRok(row);
            tableRozKosz_KOP.ReadMiesiac(row);
            tableRozKosz_KOP.ReadKRST(row);
            tableRozKosz_KOP.ReadNrInw(row);
            tableRozKosz_KOP.ReadNrKol(row);
            tableRozKosz_KOP.ReadSyZak(row);
            tableRozKosz_KOP.ReadSyStan(row);
            tableRozKosz_KOP.ReadAmBil(row);
            tableRozKosz_KOP.ReadAmPod(row);
            tableRozKosz_KOP.ReadAmNKUP(row);
            tableRozKosz_KOP.ReadFKAmPOd(row);
            tableRozKosz_KOP.ReadFKAmNKUP(row);
            tableRozKosz_KOP.ReadKOPFKAmPod(row);
            tableRozKosz_KOP.ReadKOPFKAmNKUP(row);
            tableRozKosz_KOP.ReadWEdycji(row);
            tableRozKosz_KOP.ReadMPKSKUP(row);
            tableRozKosz_KOP.ReadGrZdSKUP(row);
            tableRozKosz_KOP.ReadSyZdarzSKUP(row);
            tableRozKosz_KOP.ReadMPKNSKUP(row);
            tableRozKosz_KOP.ReadGrZdNSKUP(row);
            tableRozKosz_KOP.ReadSyZdarzNSKUP(row);
            tableRozKosz_KOP.ReadLiczFK(row);
            tableRozKosz_KOP.ReadNrDowFK(row);
            // The values just read count as unchanged, so RowFinalize writes this row only after a
            // real edit.
            tableRozKosz_KOP.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is selected. Moving from row 3 to row 4
            // without typing leaves IsDirty false, so nothing is written.
            if (executionControl.CurrentDataRow < 0 || !tableRozKosz_KOP.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableRozKosz_KOP.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableRozKosz_KOP.Insert();
                // True means the form has left temporary insert; the source is reopened and the
                // grid refreshed so the stored first record shows in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_RozKosz_KOP.ViewRefresh();
                }
            }
            // Cleared on every path, so a second call writes nothing again.
            tableRozKosz_KOP.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Stops re-entry: Terminate calls CloseForm, Close raises OnClosed, and OnClosed calls
            // Terminate again; that second call returns here, so the record is saved once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Runs before the source is dropped below, so the last edited row is still written.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableRozKosz_KOP = null;
            tableRozKosz_KOP.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so CloseForm does not call Close on a window that is already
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

        /// <summary>
        /// Always returns false; this form handles no keys here.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_RozKosz_KOP_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the grid; Up and Down are marked
            // handled so they are not passed on.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_RozKosz_KOP.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_RozKosz_KOP.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is not marked handled; it closes the form through Terminate, which saves
                // a pending change first.
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5) and the client area is 10 pixels wider and taller, so a 400 by
        /// 300 grid gives a 410 by 310 area with a 5-pixel margin all round.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_RozKosz_KOP = new Browse_RozKosz_KOPTable();
            this.SuspendLayout();
            this.TableBrowse_RozKosz_KOP.Location = new Point(5, 5);
            this.TableBrowse_RozKosz_KOP.Name = "TableBrowse_RozKosz_KOP";
            this.TableBrowse_RozKosz_KOP.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_RozKosz_KOP);
            this.ClientSize = new Size(this.TableBrowse_RozKosz_KOP.Width + 10, this.TableBrowse_RozKosz_KOP.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_RozKosz_KOP";
            this.ShowInTaskbar = false;
            this.Text = "RozKosz_KOP";
            this.KeyDown += new KeyEventHandler(this.Browse_RozKosz_KOP_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
