/*
 * Lists the AMRozKosz records that match the parent's PAR_Rok, PAR_Mc, PAR_KRST and PAR_Nr_Inw in
 * a BrowseTable_12 grid, and writes back the row the user edits. Run shows the form. Its init
 * step, InitializeForm, builds and opens the filtered source and passes it to the grid. If the
 * grid finds no rows, the window terminates at once. Each row change in the grid calls
 * RowLoadData, which first saves the row being left through RowFinalize and then reads the new one
 * into tableAMRozKosz. Terminate saves the last row, closes the form and then drops the source,
 * and the executionControl flags stop it from running twice.
 */
namespace ZenteNor.P_DefKont_do_Rozkosz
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
    using RalsaDex;

    /// <summary>
    /// Review of the allocation (AMRozKosz) the procedure has just written for the asset and month:
    /// one row a cost-centre column with its balance, tax and non-deductible depreciation and its
    /// share of the policies. A changed row is saved when the user leaves it or closes the window.
    /// </summary>
    public class Browse : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public P_DefKont_do_Rozkosz parent;

        /// <summary>
        /// The allocation records of the asset and month, in key order.
        /// </summary>
        public DataEngine DataSourcetableAMRozKosz;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();

        private BrowseTable_12 TableBrowse;
        public WideButton ButtonPowrot;

        public Browse()
        {
            InitializeComponent();
            RegisterFields();
            // The grid needs parentTask before InitializeTable, because that reads this task's
            // data source and loads rows through RowLoadData.
            TableBrowse.parentTask = this;
        }

        public Browse(P_DefKont_do_Rozkosz parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public static Browse Provide(P_DefKont_do_Rozkosz parentControl)
        {
            return new Browse(parentControl);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // Each column the table's field list names is registered in reflect.
            tableAMRozKosz.RegisterRok(reflect);
            tableAMRozKosz.RegisterMiesiac(reflect);
            tableAMRozKosz.RegisterKRST(reflect);
            tableAMRozKosz.RegisterNrInw(reflect);
            tableAMRozKosz.RegisterNrKol(reflect);
            tableAMRozKosz.RegisterSyZak(reflect);
            tableAMRozKosz.RegisterSyStan(reflect);
            tableAMRozKosz.RegisterAmBil(reflect);
            tableAMRozKosz.RegisterAmPod(reflect);
            tableAMRozKosz.RegisterAmNKUP(reflect);
            tableAMRozKosz.RegisterKOPFKAmPod(reflect);
        }

        private void InitDatabase()
        {
            tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,KOPFKAmPod");
            tableAMRozKosz.CreateTable();
            // All four parameters are matched for equality, so only the one asset and month are
            // read.
            tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
            DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
            // With no source, InitializeTable counts 0 rows and InitializeForm terminates.
            if (DataSourcetableAMRozKosz != null)
            {
                DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.PAR_Rok.Rok));
                DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.PAR_Mc.Miesiac));
                DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.PAR_KRST.KRST));
                // NrInw is matched against PAR_Nr_Inw.S_Indeks.
                DataSourcetableAMRozKosz.AddQuery("NrInwMin", tableAMRozKosz.PrepareNrInw(parent.PAR_Nr_Inw.S_Indeks));
                DataSourcetableAMRozKosz.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // False means no records, so the window closes instead of showing an empty grid.
            if (!TableBrowse.InitializeTable())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', false, true, true, false);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The row being left is saved first, while its record is still loaded; ResetIdentity
            // then clears it.
            RowFinalize();
            tableAMRozKosz.ResetIdentity();
            // This is set even when the row does not exist. SetupRowsPosition compares it with the
            // scroll value to avoid loading the same row twice.
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableAMRozKosz == null || !DataSourcetableAMRozKosz.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
            tableAMRozKosz.ReadIdentity(row);
            tableAMRozKosz.ReadRok(row);
            tableAMRozKosz.ReadMiesiac(row);
            tableAMRozKosz.ReadKRST(row);
            tableAMRozKosz.ReadNrInw(row);
            tableAMRozKosz.ReadNrKol(row);
            tableAMRozKosz.ReadSyZak(row);
            tableAMRozKosz.ReadSyStan(row);
            tableAMRozKosz.ReadAmBil(row);
            tableAMRozKosz.ReadAmPod(row);
            tableAMRozKosz.ReadAmNKUP(row);
            tableAMRozKosz.ReadKOPFKAmPod(row);
            // Values just read must not count as changes, or RowFinalize would write back an
            // unchanged row.
            tableAMRozKosz.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A row is written only in update mode and only after one has been loaded
            // (CurrentDataRow at least 0).
            if (executionControl.IsUpdateMode && executionControl.CurrentDataRow >= 0)
            {
                tableAMRozKosz.Update();
                tableAMRozKosz.ResetDirty();
            }
        }

        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The last edited row is saved before the form closes and the source is dropped.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableAMRozKosz = null;
            tableAMRozKosz.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            // Focus returns to the calling window after this one closes.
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

        private void Browse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // KeyPreview sends arrows here first. They move the grid's selection and are
                // marked handled, so the focused editor does not also act on them.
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
                // Esc goes through Terminate, so the current row is saved as well.
                Terminate();
            }
        }

        private void ButtonPowrot_Click(object sender, EventArgs e)
        {
            Terminate();
        }

        private void InitializeComponent()
        {
            this.TableBrowse = new BrowseTable_12();
            this.ButtonPowrot = new WideButton();
            this.SuspendLayout();
            this.TableBrowse.Location = new Point(5, 5);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.TabIndex = 0;
            this.ButtonPowrot.Location = new Point(800, 378);
            this.ButtonPowrot.Name = "ButtonPowrot";
            this.ButtonPowrot.Size = new Size(100, 23);
            this.ButtonPowrot.TabIndex = 1;
            this.ButtonPowrot.Text = "Powrót";
            this.ButtonPowrot.Click += new EventHandler(this.ButtonPowrot_Click);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.ButtonPowrot);
            this.ClientSize = new Size(910, 408);
            this.KeyPreview = true;
            this.Name = "Browse";
            this.ShowInTaskbar = false;
            this.Text = "Rozdział kosztów amortyzacji";
            this.KeyDown += new KeyEventHandler(this.Browse_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
