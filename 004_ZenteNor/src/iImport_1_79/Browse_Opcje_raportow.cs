/*
 * A modal window that lists the records of TableOpcje_raportow in a grid and writes back the
 * record being edited. Run creates the ExecutionControl and shows the window, with InitializeForm
 * and Terminate as its init and terminate hooks. InitializeForm opens the table, adds a blank row
 * if the table is empty, and fills the grid. Each move to another row goes through RowLoadData,
 * which first saves the row being left (RowFinalize) and then copies every column of the new row
 * into the shared tableOpcje_raportow record. Escape, the grid and closing the window all end in
 * Terminate, which saves once more and runs only once.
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
    /// Browse of TableOpcje_raportow: its rows in key order in the grid Browse_Opcje_raportowTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Opcje_raportow : Form
    {
        /// <summary>
        /// Created only in Run. RowLoadData, RowFinalize, Terminate and OnClosed all read it, so
        /// they depend on Run having been called first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Set by InitDatabase, and replaced each time the table is reopened after an insert.
        /// Terminate sets it to null, which makes any later RowLoadData return false.
        /// </summary>
        public DataEngine DataSourcetableOpcje_raportow;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableOpcje_raportow tableOpcje_raportow = new RalsaDex.TableOpcje_raportow();

        /// <summary>
        /// Gets this form as its parentTask in the constructor, so the grid can reach the record
        /// and the row methods.
        /// </summary>
        private Browse_Opcje_raportowTable TableBrowse_Opcje_raportow;

        public Browse_Opcje_raportow()
        {
            InitializeComponent();
            // InitializeComponent must run before this point, because it creates the grid that the
            // next line uses.
            reflect = new FieldStack(this, false);
            TableBrowse_Opcje_raportow.parentTask = this;
        }

        public Browse_Opcje_raportow(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Opcje_raportow Provide(iImport_1_79 parentControl)
        {
            return new Browse_Opcje_raportow(parentControl);
        }

        /// <summary>
        /// Runs at start-up and again after an insert. It clears the filter so every row is shown,
        /// sorts by the key GetKey(1, true) returns, and takes a fresh data source.
        /// </summary>
        private void InitDatabase()
        {
            tableOpcje_raportow.CreateTable();
            tableOpcje_raportow.SetWhereFilter("");
            tableOpcje_raportow.SetOrder(tableOpcje_raportow.GetKey(1, true));
            DataSourcetableOpcje_raportow = tableOpcje_raportow.GetSource();
            if (DataSourcetableOpcje_raportow != null)
            {
                DataSourcetableOpcje_raportow.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableOpcje_raportow.RowCount() == 0)
            {
                DataSourcetableOpcje_raportow.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // If InitializeTable fails, FetchData is skipped, because || stops at the first true
            // operand. Either failure closes the window through Terminate.
            TableBrowse_Opcje_raportow.LoadData();
            if (!TableBrowse_Opcje_raportow.InitializeTable(true) || !TableBrowse_Opcje_raportow.FetchData())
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
            // Saves before anything else, while the record still holds the row being left.
            // Otherwise its unsaved edits would be overwritten by the reads below.
            RowFinalize();
            // Clears the old identity first, so that an early return leaves no trace of the
            // previous row.
            tableOpcje_raportow.ResetIdentity();
            // Recorded even if the row then fails to load. RowFinalize uses it to tell whether any
            // row is selected.
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the new blank row. There is nothing to read, so the record
            // stays empty for the user to fill in.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableOpcje_raportow == null || !DataSourcetableOpcje_raportow.HasRow(RowNumber))
            {
                return false;
            }
            // Every column of the row is copied into the record, one Read call per field.
            DataRowView row = DataSourcetableOpcje_raportow.ReadRow(RowNumber);
            tableOpcje_raportow.ReadIdentity(row);
            tableOpcje_raportow.ReadOperator(row);
            tableOpcje_raportow.ReadNaOpcji(row);
            tableOpcje_raportow.ReadDomyslna(row);
            tableOpcje_raportow.ReadLiczUmAmUA(row);
            tableOpcje_raportow.ReadLiczUmAmU(row);
            tableOpcje_raportow.ReadLiczUmAmNN(row);
            tableOpcje_raportow.ReadMetodaBilL(row);
            tableOpcje_raportow.ReadMetodaBilD(row);
            tableOpcje_raportow.ReadMetodaBilLD(row);
            tableOpcje_raportow.ReadMetodaBilS(row);
            tableOpcje_raportow.ReadMetodaBilP(row);
            tableOpcje_raportow.ReadMetodaPodL(row);
            tableOpcje_raportow.ReadMetodaPodD(row);
            tableOpcje_raportow.ReadMetodaPodLD(row);
            tableOpcje_raportow.ReadMetodaPodS(row);
            tableOpcje_raportow.ReadMetodaPodP(row);
            tableOpcje_raportow.ReadMetBilPodTak(row);
            tableOpcje_raportow.ReadMetBilPodNie(row);
            tableOpcje_raportow.ReadRachBilPodB(row);
            tableOpcje_raportow.ReadRachBilPodP(row);
            tableOpcje_raportow.ReadRachBilPodO(row);
            tableOpcje_raportow.ReadStopaUstBilTak(row);
            tableOpcje_raportow.ReadStopaUstBilNie(row);
            tableOpcje_raportow.ReadStopaUstPodTak(row);
            tableOpcje_raportow.ReadStopaUstPodNie(row);
            tableOpcje_raportow.ReadStopaUstBilPodTak(row);
            tableOpcje_raportow.ReadStopaUstBilPodNie(row);
            tableOpcje_raportow.ReadStopaProcBilPodTak(row);
            tableOpcje_raportow.ReadStopaProcBilPodNie(row);
            tableOpcje_raportow.ReadBlokadaBilTak(row);
            tableOpcje_raportow.ReadBlokadaBilNie(row);
            tableOpcje_raportow.ReadBlokadaPodTak(row);
            tableOpcje_raportow.ReadBlokadaPodNie(row);
            tableOpcje_raportow.ReadBlokadaBilPodTak(row);
            tableOpcje_raportow.ReadBlokadaBilPodNie(row);
            tableOpcje_raportow.ReadWspPodwBil1Tak(row);
            tableOpcje_raportow.ReadWspPodwBil1Nie(row);
            tableOpcje_raportow.ReadWspPodwPod1Tak(row);
            tableOpcje_raportow.ReadWspPodwPod1Nie(row);
            tableOpcje_raportow.ReadWspPodwBilPodTak(row);
            tableOpcje_raportow.ReadWspPodwBilPodNie(row);
            tableOpcje_raportow.ReadWspSkupNkup1Tak(row);
            tableOpcje_raportow.ReadWspSkupNkup1Nie(row);
            tableOpcje_raportow.ReadSezonowyTak(row);
            tableOpcje_raportow.ReadSezonowyNie(row);
            tableOpcje_raportow.ReadCalkUmorzTak(row);
            tableOpcje_raportow.ReadCalkUmorzNie(row);
            tableOpcje_raportow.ReadNKUP0Tak(row);
            tableOpcje_raportow.ReadNKUP0Nie(row);
            tableOpcje_raportow.ReadRozchRRTak(row);
            tableOpcje_raportow.ReadRozchRRNie(row);
            tableOpcje_raportow.ReadRozchMMTak(row);
            tableOpcje_raportow.ReadRozchMMNie(row);
            tableOpcje_raportow.ReadDotacjaTak(row);
            tableOpcje_raportow.ReadDotacjaNie(row);
            tableOpcje_raportow.ReadUlgaTak(row);
            tableOpcje_raportow.ReadUlgaNie(row);
            tableOpcje_raportow.ReadUmAmTak(row);
            tableOpcje_raportow.ReadUmAmNie(row);
            tableOpcje_raportow.ReadCzSklTak(row);
            tableOpcje_raportow.ReadCzSklNie(row);
            tableOpcje_raportow.ReadWieleMPKTak(row);
            tableOpcje_raportow.ReadWieleMPKNie(row);
            // Marks the freshly loaded values as unchanged. Without this, the next RowFinalize
            // would write them straight back as an edit.
            tableOpcje_raportow.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is selected. A record that is not dirty has
            // nothing to save. Both cases return without touching the table.
            if (executionControl.CurrentDataRow < 0 || !tableOpcje_raportow.IsDirty())
            {
                return;
            }
            // The current mode decides how the record is saved: update an existing row or insert a
            // new one.
            if (executionControl.IsUpdateMode)
            {
                tableOpcje_raportow.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableOpcje_raportow.Insert();
                // When RestoreCurrentMode returns true, the table is reopened and the grid
                // redrawn, so the inserted record shows up in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Opcje_raportow.ViewRefresh();
                }
            }
            // Clearing dirty here means a second call, for example from Terminate right after a
            // row change, writes nothing more.
            tableOpcje_raportow.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Stops the second run. For example, Escape calls Terminate, which sets the flag and
            // calls CloseForm; Close then raises OnClosed, which calls Terminate again, and that
            // call returns here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            // The window is closed before the source and identity are dropped, so the save in
            // RowFinalize above still has them.
            CloseForm();
            DataSourcetableOpcje_raportow = null;
            tableOpcje_raportow.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so CloseForm does not call Close on a window that is already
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
        /// Always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form see these keys before the grid
        /// does. Up and Down are marked handled so the grid does not also act on them; Escape is
        /// not marked handled.
        /// </summary>
        private void Browse_Opcje_raportow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Opcje_raportow.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Opcje_raportow.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Places the grid at (5, 5) and makes the client area 10 pixels larger than the grid in
        /// each direction, which leaves a 5-pixel margin on every side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Opcje_raportow = new Browse_Opcje_raportowTable();
            this.SuspendLayout();
            this.TableBrowse_Opcje_raportow.Location = new Point(5, 5);
            this.TableBrowse_Opcje_raportow.Name = "TableBrowse_Opcje_raportow";
            this.TableBrowse_Opcje_raportow.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Opcje_raportow);
            this.ClientSize = new Size(this.TableBrowse_Opcje_raportow.Width + 10, this.TableBrowse_Opcje_raportow.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Opcje_raportow";
            this.ShowInTaskbar = false;
            this.Text = "Opcje_raportow";
            this.KeyDown += new KeyEventHandler(this.Browse_Opcje_raportow_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
