/*
 * Shows the work file built by the parent as a modal browse and writes edits back one row at a
 * time. Run opens the dialog with InitializeForm and Terminate as its hooks. InitializeForm points
 * the table type at the file named three levels up in v_plik_ROB and opens it in key order. Every
 * move to another row goes through RowLoadData, which first saves the row being left through
 * RowFinalize. Terminate saves the last row and is guarded against running twice, because Escape,
 * the Powrót button and closing the window all reach it.
 */
namespace ZenteNor.DrateVio_Bravedor_ksg_kosztow_am_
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
    /// Review of the work file Buduj_ROB has just built (shown to the INFRA operator): one row a
    /// cost row with its asset, cost centre and person, its balance, tax and non-deductible
    /// depreciation, its cost keys and its policy value. A changed row is saved when the user leaves
    /// it or closes the window.
    /// </summary>
    public class Browse_ROB : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Buduj_ROB parent;

        /// <summary>
        /// The rows of the work file, in key order.
        /// </summary>
        public DataEngine DataSourcetableROB_Rozkosz;

        /// <summary>
        /// The selected row, the one the row editors change.
        /// </summary>
        public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();

        private Browse_ROBTable_3 TableBrowse;
        public WideButton ButtonPowrot;

        public Browse_ROB()
        {
            InitializeComponent();
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public Browse_ROB(Buduj_ROB parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public static Browse_ROB Provide(Buduj_ROB parentControl)
        {
            return new Browse_ROB(parentControl);
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableROB_Rozkosz.RegisterKRST(reflect);
            tableROB_Rozkosz.RegisterNrInw(reflect);
            tableROB_Rozkosz.RegisterNrKol(reflect);
            tableROB_Rozkosz.RegisterSyZak(reflect);
            tableROB_Rozkosz.RegisterSyStan(reflect);
            tableROB_Rozkosz.RegisterSyMod(reflect);
            tableROB_Rozkosz.RegisterAmBil(reflect);
            tableROB_Rozkosz.RegisterAmPod(reflect);
            tableROB_Rozkosz.RegisterAmNKUP(reflect);
            tableROB_Rozkosz.RegisterMPKKlucz(reflect);
            tableROB_Rozkosz.RegisterGrZdZdarzKlucz(reflect);
            tableROB_Rozkosz.RegisterKol8(reflect);
            tableROB_Rozkosz.RegisterKol9(reflect);
            tableROB_Rozkosz.RegisterWartPolis(reflect);
        }

        private void InitDatabase()
        {
            // SetSource is called on the type, not the instance, so the path stays in force until
            // Run's ResetSource after the dialog closes. STrim removes any padding around the
            // stored name.
            TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.parent.v_plik_ROB.Pelny_plik));
            tableROB_Rozkosz.SetFields("KRST,NrInw,NrKol,SyZak,SyStan,SyMod,AmBil,AmPod,AmNKUP,MPK1Klucz,GrZdZdarzKlucz,MPK1NSKUP,GrZdNSKUP,SyZdarzNSKUP,WNP,SyGrWNP,Nazwa,SaBledy,Kol8,Kol9,WartPolis");
            tableROB_Rozkosz.CreateTable();
            tableROB_Rozkosz.SetWhereFilter("");
            tableROB_Rozkosz.SetOrder(tableROB_Rozkosz.GetKey(1, true));
            DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
            // InitSource is skipped when no source came back, and RowLoadData tests the same null
            // before reading.
            if (DataSourcetableROB_Rozkosz != null)
            {
                DataSourcetableROB_Rozkosz.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // If the grid can't initialise, the form is ended before the user can work in it.
            if (!TableBrowse.InitializeTable(true))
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
            // Clears the type-level source set in InitDatabase, so later users of TableROB_Rozkosz
            // don't keep reading this work file.
            TableROB_Rozkosz.ResetSource();
        }

        /// <summary>
        /// Saves the row left, then loads row RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The row being left is saved before its identity is reset. The other way round, its
            // edits would be lost or written under the wrong identity.
            RowFinalize();
            tableROB_Rozkosz.ResetIdentity();
            // The row number is recorded before the existence check, so it is kept even when
            // loading fails.
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableROB_Rozkosz == null || !DataSourcetableROB_Rozkosz.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
            tableROB_Rozkosz.ReadIdentity(row);
            tableROB_Rozkosz.ReadKRST(row);
            tableROB_Rozkosz.ReadNrInw(row);
            tableROB_Rozkosz.ReadNrKol(row);
            tableROB_Rozkosz.ReadSyZak(row);
            tableROB_Rozkosz.ReadSyStan(row);
            tableROB_Rozkosz.ReadSyMod(row);
            tableROB_Rozkosz.ReadAmBil(row);
            tableROB_Rozkosz.ReadAmPod(row);
            tableROB_Rozkosz.ReadAmNKUP(row);
            tableROB_Rozkosz.ReadMPKKlucz(row);
            tableROB_Rozkosz.ReadGrZdZdarzKlucz(row);
            tableROB_Rozkosz.ReadKol8(row);
            tableROB_Rozkosz.ReadKol9(row);
            tableROB_Rozkosz.ReadWartPolis(row);
            // Clearing the dirty flags after reading means Update sees only the changes made from
            // here on.
            tableROB_Rozkosz.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected row goes back to the work file (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written outside update mode, or while no row has been selected
            // (CurrentDataRow below 0).
            if (executionControl.IsUpdateMode && executionControl.CurrentDataRow >= 0)
            {
                tableROB_Rozkosz.Update();
                tableROB_Rozkosz.ResetDirty();
            }
        }

        public virtual void Terminate()
        {
            // Terminate calls CloseForm, and Close raises OnClosed, which calls Terminate again.
            // This flag stops that second pass from saving or closing a second time.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_Rozkosz = null;
            tableROB_Rozkosz.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first, so that CloseForm, reached through Terminate, doesn't call Close on a
            // window that is already closing.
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

        private void Browse_ROB_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form gets the arrow keys before the grid and moves the row
            // itself. Handled keeps the grid from moving it a second time.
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
                // Escape ends the browse the same way as Powrót and isn't marked handled.
                Terminate();
            }
        }

        private void ButtonPowrot_Click(object sender, EventArgs e)
        {
            Terminate();
        }

        private void InitializeComponent()
        {
            this.TableBrowse = new Browse_ROBTable_3();
            this.ButtonPowrot = new WideButton();
            this.SuspendLayout();
            this.TableBrowse.Location = new Point(5, 5);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.TabIndex = 0;
            this.ButtonPowrot.Location = new Point(900, 478);
            this.ButtonPowrot.Name = "ButtonPowrot";
            this.ButtonPowrot.Size = new Size(100, 23);
            this.ButtonPowrot.TabIndex = 1;
            this.ButtonPowrot.Text = "Powrót";
            this.ButtonPowrot.Click += new EventHandler(this.ButtonPowrot_Click);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.ButtonPowrot);
            this.ClientSize = new Size(1010, 508);
            this.KeyPreview = true;
            this.Name = "Browse_ROB";
            this.ShowInTaskbar = false;
            this.Text = "Księga kosztów amortyzacji - plik roboczy";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
