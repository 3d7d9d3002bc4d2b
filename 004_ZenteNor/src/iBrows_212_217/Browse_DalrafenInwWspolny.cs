/*
 * Shows every line of the sheet in a grid and saves edited lines back to the table. Run creates
 * the execution control and registers InitializeForm and Terminate with it; InitializeForm opens
 * the sorted data source and sets up the grid. Each row change goes through RowLoadData, which
 * first writes back the line being left through RowFinalize, then reads every registered field
 * into the shared table object. Escape, the button and closing the window all end in Terminate,
 * which saves the current line once and then drops the data source.
 */
namespace ZenteNor.iBrows_212_217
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
    /// Browse window of table No. 225, the shared stock-take sheet (DalrafenInwWspolny): its lines in
    /// the order of the first key, one grid row a line. A changed line is saved when the user leaves
    /// it or closes the window.
    /// </summary>
    public class Browse_DalrafenInwWspolny : Form
    {
        /// <summary>
        /// Created only in Run; the row, save and close methods read it, so they must not be called
        /// before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_212_217 parent;

        /// <summary>
        /// The lines of the sheet, in key order.
        /// </summary>
        public DataEngine DataSourcetableDalrafenInwWspolny;

        /// <summary>
        /// The selected line, the one the row editors change.
        /// </summary>
        public TableDalrafenInwWspolny tableDalrafenInwWspolny = new TableDalrafenInwWspolny();

        /// <summary>
        /// Gets this form as parentTask in both constructors, after InitializeComponent has created
        /// it.
        /// </summary>
        private Browse_DalrafenInwWspolnyTable TableBrowse;
        public WideButton ButtonPowrot;

        /// <summary>
        /// Leaves parent null; only the other constructor and Provide set it.
        /// </summary>
        public Browse_DalrafenInwWspolny()
        {
            InitializeComponent();
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public Browse_DalrafenInwWspolny(iBrows_212_217 parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public static Browse_DalrafenInwWspolny Provide(iBrows_212_217 parentControl)
        {
            return new Browse_DalrafenInwWspolny(parentControl);
        }

        private void RegisterFields()
        {
            // The FieldStack must exist before the Register calls, since each one adds one field
            // of the line to it.
            reflect = new FieldStack(this, false);
            tableDalrafenInwWspolny.RegisterRok(reflect);
            tableDalrafenInwWspolny.RegisterKodKreskowy(reflect);
            tableDalrafenInwWspolny.RegisterKodInwMob(reflect);
            tableDalrafenInwWspolny.RegisterKRST(reflect);
            tableDalrafenInwWspolny.RegisterNrInw(reflect);
            tableDalrafenInwWspolny.RegisterNazwa(reflect);
            tableDalrafenInwWspolny.RegisterIlosc(reflect);
            tableDalrafenInwWspolny.RegisterZakOld(reflect);
            tableDalrafenInwWspolny.RegisterZakNew(reflect);
            tableDalrafenInwWspolny.RegisterUwagi(reflect);
            tableDalrafenInwWspolny.RegisterWskEdycji(reflect);
            tableDalrafenInwWspolny.RegisterSyMod(reflect);
        }

        private void InitDatabase()
        {
            // The filter and the order are set before GetSource and InitSource, so the source is
            // opened with them.
            tableDalrafenInwWspolny.CreateTable();
            tableDalrafenInwWspolny.SetWhereFilter("");
            tableDalrafenInwWspolny.SetOrder(tableDalrafenInwWspolny.GetKey(1, true));
            DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource();
            DataSourcetableDalrafenInwWspolny.InitSource();
        }

        private void InitializeForm()
        {
            InitDatabase();
            // If the grid cannot be set up, the window is closed at once rather than left open
            // without a grid.
            if (!TableBrowse.InitializeTable())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // A new control is made on each Run, so the terminate and close flags of an earlier
            // run do not carry over.
            executionControl = new ExecutionControl('M', false, true, true, false);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the line left, then loads line RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The save comes before the identity reset and the row change, so Update still writes
            // the line being left, not the new one.
            RowFinalize();
            tableDalrafenInwWspolny.ResetIdentity();
            // This is set before the existence check. For example, RowLoadData(-1) returns false
            // and leaves CurrentDataRow at -1, so a later RowFinalize writes nothing.
            executionControl.CurrentDataRow = RowNumber;
            // After Terminate the source is null, so every later load returns false.
            if (DataSourcetableDalrafenInwWspolny == null || !DataSourcetableDalrafenInwWspolny.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);
            tableDalrafenInwWspolny.ReadIdentity(row);
            tableDalrafenInwWspolny.ReadRok(row);
            tableDalrafenInwWspolny.ReadKodKreskowy(row);
            tableDalrafenInwWspolny.ReadKodInwMob(row);
            tableDalrafenInwWspolny.ReadKRST(row);
            tableDalrafenInwWspolny.ReadNrInw(row);
            tableDalrafenInwWspolny.ReadNazwa(row);
            tableDalrafenInwWspolny.ReadIlosc(row);
            tableDalrafenInwWspolny.ReadZakOld(row);
            tableDalrafenInwWspolny.ReadZakNew(row);
            tableDalrafenInwWspolny.ReadUwagi(row);
            tableDalrafenInwWspolny.ReadWskEdycji(row);
            tableDalrafenInwWspolny.ReadSyMod(row);
            // Clears the dirty marks set by loading, so only fields the user changes afterwards
            // are written by Update.
            tableDalrafenInwWspolny.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected line goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written outside update mode or while no row is selected (row number below
            // zero).
            if (executionControl.IsUpdateMode && executionControl.CurrentDataRow >= 0)
            {
                tableDalrafenInwWspolny.Update();
                tableDalrafenInwWspolny.ResetDirty();
            }
        }

        public virtual void Terminate()
        {
            // Guards against a second pass: Terminate closes the form, OnClosed calls Terminate
            // again, and that call returns here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // The source is dropped only after the form is closed and the last save has run.
            DataSourcetableDalrafenInwWspolny = null;
            tableDalrafenInwWspolny.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // The flag is set before Terminate, so CloseForm does not call Close on a window that
            // is already closing.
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
        /// KeyPreview sends keys here before the grid. Up and Down are marked handled, so the grid
        /// does not move a second time; Escape is not marked handled.
        /// </summary>
        private void Browse_KeyDown(object sender, KeyEventArgs e)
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

        /// <summary>
        /// Takes the same path as Escape.
        /// </summary>
        private void ButtonPowrot_Click(object sender, EventArgs e)
        {
            Terminate();
        }

        /// <summary>
        /// The button sits at the lower right of the 1640 by 378 client area, to the right of the
        /// grid at (5, 5).
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse = new Browse_DalrafenInwWspolnyTable();
            this.ButtonPowrot = new WideButton();
            this.SuspendLayout();
            this.TableBrowse.Location = new Point(5, 5);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.TabIndex = 0;
            this.ButtonPowrot.Location = new Point(1530, 348);
            this.ButtonPowrot.Name = "ButtonPowrot";
            this.ButtonPowrot.Size = new Size(100, 23);
            this.ButtonPowrot.TabIndex = 1;
            this.ButtonPowrot.Text = "Powrót";
            this.ButtonPowrot.Click += new EventHandler(this.ButtonPowrot_Click);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.ButtonPowrot);
            this.ClientSize = new Size(1640, 378);
            this.KeyPreview = true;
            this.Name = "Browse_DalrafenInwWspolny";
            this.ShowInTaskbar = false;
            this.Text = "Arkusz spisowy wspólny";
            this.KeyDown += new KeyEventHandler(this.Browse_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
