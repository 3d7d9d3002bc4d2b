/*
 * Displays the work file's rows in the browseTable_4 grid and lets the user move through them
 * without editing. Run sets InitializeForm and Terminate as the ExecutionControl callbacks and
 * opens the dialog. InitializeForm builds the data source before initializing the grid.
 * RowLoadData copies one row of that source into the shared tableROB_DokOper_Dzienik record.
 * Terminate is the single teardown path, reached from Esc, the Powrót button, a failed grid start
 * or closing the window.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using RalsaDex;

    /// <summary>
    /// View of the journal's work file (the documents Dokoper_ROB has gathered) in the grid
    /// browseTable_4, in key order; the rows are only looked at. Esc or Powrót closes it.
    /// </summary>
    public class browse : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Dokoper_ROB parent;

        /// <summary>
        /// The rows of the work file the grid shows.
        /// </summary>
        public DataEngine DataSourcetableROB_DokOper_Dzienik;

        /// <summary>
        /// The record of the grid's current row.
        /// </summary>
        public TableROB_DokOper_Dzienik tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik();

        private browseTable_4 TableBrowse;
        public WideButton ButtonPowrot;

        /// <summary>
        /// This constructor leaves parent null; nothing in this class reads parent.
        /// </summary>
        public browse()
        {
            InitializeComponent();
            RegisterFields();
            // TableBrowse exists only after InitializeComponent, so parentTask has to be set after
            // it.
            TableBrowse.parentTask = this;
        }

        public browse(Dokoper_ROB parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public static browse Provide(Dokoper_ROB parentControl)
        {
            return new browse(parentControl);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        /// <summary>
        /// The empty where filter admits every row, and the order is the table's first key.
        /// </summary>
        private void InitDatabase()
        {
            tableROB_DokOper_Dzienik.CreateTable();
            tableROB_DokOper_Dzienik.SetWhereFilter("");
            tableROB_DokOper_Dzienik.SetOrder(tableROB_DokOper_Dzienik.GetKey(1, true));
            DataSourcetableROB_DokOper_Dzienik = tableROB_DokOper_Dzienik.GetSource();
            // When no source is returned, InitSource is skipped and RowLoadData returns false for
            // every row.
            if (DataSourcetableROB_DokOper_Dzienik != null)
            {
                DataSourcetableROB_DokOper_Dzienik.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // A grid that fails to initialize ends the form while it is still starting up.
            if (!TableBrowse.InitializeTable(true))
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', false, false, true, false);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Loads record RowNumber of the work file as the grid's current row.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The identity is reset before the row check, so a missing row leaves the record
            // without the previous row's identity. CurrentDataRow is updated even in that case.
            tableROB_DokOper_Dzienik.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableROB_DokOper_Dzienik == null || !DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber))
            {
                return false;
            }
            System.Data.DataRowView row = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
            tableROB_DokOper_Dzienik.ReadIdentity(row);
            tableROB_DokOper_Dzienik.ReadRok(row);
            tableROB_DokOper_Dzienik.ReadMies(row);
            tableROB_DokOper_Dzienik.ReadSyDok(row);
            tableROB_DokOper_Dzienik.ReadGrDok(row);
            tableROB_DokOper_Dzienik.ReadSyOper(row);
            tableROB_DokOper_Dzienik.ReadNRDokumentu(row);
            tableROB_DokOper_Dzienik.ReadGrpNum(row);
            tableROB_DokOper_Dzienik.ReadRokS(row);
            tableROB_DokOper_Dzienik.ReadDzSyst(row);
            tableROB_DokOper_Dzienik.ReadDzWyst(row);
            tableROB_DokOper_Dzienik.ReadDzReal(row);
            tableROB_DokOper_Dzienik.ReadDzEksl(row);
            tableROB_DokOper_Dzienik.ReadDzZakup(row);
            tableROB_DokOper_Dzienik.ReadKRST(row);
            tableROB_DokOper_Dzienik.ReadDSP(row);
            tableROB_DokOper_Dzienik.ReadNrInw(row);
            tableROB_DokOper_Dzienik.ReadNazwa(row);
            tableROB_DokOper_Dzienik.ReadSyZak(row);
            tableROB_DokOper_Dzienik.ReadSyStan(row);
            tableROB_DokOper_Dzienik.ReadSyMod(row);
            tableROB_DokOper_Dzienik.ReadLiczUmAm(row);
            tableROB_DokOper_Dzienik.ReadRachBilPod(row);
            tableROB_DokOper_Dzienik.ReadMetodaBil(row);
            tableROB_DokOper_Dzienik.ReadMetodaPod(row);
            tableROB_DokOper_Dzienik.ReadStopaUstBil(row);
            tableROB_DokOper_Dzienik.ReadStopaUstPod(row);
            tableROB_DokOper_Dzienik.ReadStopaBil(row);
            // Dirty flags are cleared after reading so that values loaded from the file do not
            // count as changes.
            tableROB_DokOper_Dzienik.ResetDirty();
            return true;
        }

        public virtual void Terminate()
        {
            // This returns at once if Run was never called, or on the second entry made through
            // CloseForm, Close and OnClosed.
            if (executionControl == null || executionControl.IsTerminating)
            {
                return;
            }
            // The flag is set before CloseForm, because Close raises OnClosed, which calls
            // Terminate again.
            executionControl.IsTerminating = true;
            TableBrowse.TerminateTable();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_DokOper_Dzienik = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            // This is set first so that CloseForm, reached through Terminate, does not call Close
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

        /// <summary>
        /// No keys are handled here, and the result is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the grid. Up and Down are marked
        /// handled, so the grid does not also act on them. Escape is not marked handled.
        /// </summary>
        private void browse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        private void ButtonPowrot_Click(object sender, EventArgs e)
        {
            Terminate();
        }

        /// <summary>
        /// The button sits 8 pixels below the grid, and the client area is sized from the grid's
        /// right and bottom edges. For example, a grid whose bottom edge is at 200 puts the button
        /// at 208 and makes the client height 239.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse = new browseTable_4();
            this.ButtonPowrot = new WideButton();
            this.SuspendLayout();
            this.TableBrowse.Location = new Point(5, 5);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.TabIndex = 0;
            this.ButtonPowrot.Location = new Point(5, this.TableBrowse.Bottom + 8);
            this.ButtonPowrot.Name = "ButtonPowrot";
            this.ButtonPowrot.Size = new Size(100, 23);
            this.ButtonPowrot.TabIndex = 1;
            this.ButtonPowrot.Text = "Powrót";
            this.ButtonPowrot.Click += new EventHandler(this.ButtonPowrot_Click);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.ButtonPowrot);
            this.ClientSize = new Size(this.TableBrowse.Right + 5, this.ButtonPowrot.Bottom + 8);
            this.KeyPreview = true;
            this.Name = "browse";
            this.ShowInTaskbar = false;
            this.Text = "Dziennik - dokumenty";
            this.KeyDown += new KeyEventHandler(this.browse_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
