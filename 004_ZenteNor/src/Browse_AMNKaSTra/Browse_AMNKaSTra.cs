/*
 * Shows a modal window that lists every AMNKaSTra record in key order, one grid row per record.
 * Run creates an ExecutionControl, registers InitializeForm and Terminate as its init and
 * terminate hooks, and shows the dialog. InitializeForm opens the table, takes its data source and
 * sets up the grid control. RowLoadData then copies a requested row into tableAMNKaSTra. Escape,
 * closing the window and a failed grid setup all lead to Terminate, which runs only once.
 */
namespace ZenteNor.Browse_AMNKaSTra
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using RalsaDex;
    using ZenteNor.AllPrograms;

    /// <summary>
    /// Browse - AMNKaSTra (administrator menu, INFRA): every monthly record of the asset cards
    /// (AMNKaSTra) in key order, one row a record with all its columns.
    /// </summary>
    public class Browse_AMNKaSTra : Form, IBrowse_AMNKaSTra
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// The card records, in key order; the grid reads its rows from here.
        /// </summary>
        public DataEngine DataSourcetableAMNKaSTra;

        /// <summary>
        /// The selected record.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();

        private Browse_AMNKaSTraTable TableBrowse_AMNKaSTra;

        public Browse_AMNKaSTra()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // Gives the grid control a reference back to this form; this assumes
            // InitializeComponent has already created it.
            TableBrowse_AMNKaSTra.parentTask = this;
        }

        public static Browse_AMNKaSTra Provide(object parentControl)
        {
            return new Browse_AMNKaSTra();
        }

        private void InitDatabase()
        {
            tableAMNKaSTra.CreateTable();
            // The order is set to key 1 before the source is taken, so the rows come out in that
            // key's order.
            tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(1, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            if (DataSourcetableAMNKaSTra != null)
            {
                DataSourcetableAMNKaSTra.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // If the grid cannot be set up, the window shuts down at once instead of showing an
            // empty browse.
            if (!TableBrowse_AMNKaSTra.InitializeTable(false))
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

        public virtual bool RowLoadData(int RowNumber)
        {
            // The record is reset before the row check, so a failed read returns false with no
            // values left over from an earlier row.
            tableAMNKaSTra.ResetIdentity();
            // The current row is recorded even when the row does not exist.
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableAMNKaSTra == null || !DataSourcetableAMNKaSTra.HasRow(RowNumber))
            {
                return false;
            }
            tableAMNKaSTra.ReadIdentity(DataSourcetableAMNKaSTra.ReadRow(RowNumber));
            return true;
        }

        public virtual void Terminate()
        {
            // OnClosed calls Terminate, and Terminate reaches Close through CloseForm, so this
            // flag stops a second pass.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            TableBrowse_AMNKaSTra.TerminateTable();
            CloseForm();
            // With the source cleared, any later RowLoadData call returns false.
            DataSourcetableAMNKaSTra = null;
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

        private void Browse_AMNKaSTra_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down: TableBrowse_AMNKaSTra.NextRow(); e.Handled = true; break;
                case Keys.Up: TableBrowse_AMNKaSTra.PreviousRow(); e.Handled = true; break;
                case Keys.PageDown: TableBrowse_AMNKaSTra.NextScreen(); e.Handled = true; break;
                case Keys.PageUp: TableBrowse_AMNKaSTra.PreviousScreen(); e.Handled = true; break;
                // Escape is not marked handled, so the key still travels on after Terminate runs.
                case Keys.Escape: Terminate(); break;
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_AMNKaSTra = new Browse_AMNKaSTraTable();
            this.SuspendLayout();
            this.TableBrowse_AMNKaSTra.Location = new Point(5, 5);
            this.TableBrowse_AMNKaSTra.Name = "TableBrowse_AMNKaSTra";
            this.TableBrowse_AMNKaSTra.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_AMNKaSTra);
            this.ClientSize = new Size(1010, 408);
            this.KeyPreview = true;
            this.Name = "Browse_AMNKaSTra";
            this.ShowInTaskbar = false;
            this.Text = "Browse - AMNKaSTra";
            this.KeyDown += new KeyEventHandler(this.Browse_AMNKaSTra_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
