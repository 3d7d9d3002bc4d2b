/*
 * Shows a modal dialog that browses one table through a runtime data engine and writes the
 * selected record back when the selection leaves it. Run creates the ExecutionControl with
 * InitializeForm and Terminate as its callbacks, and InitializeForm opens the source and starts
 * the grid. RowLoadData flushes the record being left through RowFinalize before reading all 25
 * fields of the new row into tableRozKoszDodZd. Terminate is reached from Escape, from closing the
 * window or from a failed table start. It saves any pending change and runs its body once.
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
    /// Browse of table No. 222 (RozKoszDodZd): its rows in key order in the grid Browse_RozKoszDodZdTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_RozKoszDodZd : Form
    {
        /// <summary>
        /// Created in Run; RowFinalize, Terminate and OnClosed dereference it, so Run must come
        /// before them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Set by the parameterised constructor and left null by the parameterless one.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Obtained in InitDatabase, replaced when RowFinalize calls InitDatabase after an insert,
        /// and set to null by Terminate.
        /// </summary>
        public DataEngine DataSourcetableRozKoszDodZd;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableRozKoszDodZd tableRozKoszDodZd = new RalsaDex.TableRozKoszDodZd();

        /// <summary>
        /// The grid is given this form as parentTask in the constructor.
        /// </summary>
        private Browse_RozKoszDodZdTable TableBrowse_RozKoszDodZd;

        public Browse_RozKoszDodZd()
        {
            // Must run first, because it creates TableBrowse_RozKoszDodZd, which the next lines
            // use.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_RozKoszDodZd.parentTask = this;
        }

        public Browse_RozKoszDodZd(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_RozKoszDodZd Provide(iBrows_150_211 parentControl)
        {
            return new Browse_RozKoszDodZd(parentControl);
        }

        /// <summary>
        /// Unlike the AMRozKosz list, this field list has KontoMPKSKUP and KontoMPKNSKUP in place
        /// of the MPK fields, and it ends with ZestawSKUP and ZestawNKUP. The filter is cleared and
        /// key 1 sets the order before the source is taken.
        /// </summary>
        private void InitDatabase()
        {
            tableRozKoszDodZd.SetFields("Rok,Miesiac,KRST,NrInw,NrKol,SyZak,SyStan,AmBil,AmPod,AmNKUP,FKAmPod,FKAmNKUP,KOPFKAmPod,KOPFKAmNKUP,WEdycji,KontoMPKSKUP,GrZdSKUP,SyZdarzSKUP,KontoMPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,LiczFK,NrDowFK,ZestawSKUP,ZestawNKUP");
            tableRozKoszDodZd.CreateTable();
            tableRozKoszDodZd.SetWhereFilter("");
            tableRozKoszDodZd.SetOrder(tableRozKoszDodZd.GetKey(1, true));
            DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
            if (DataSourcetableRozKoszDodZd != null)
            {
                DataSourcetableRozKoszDodZd.InitSource();
            }
        }

        /// <summary>
        /// Assigned to FormInitMethod in Run; it relies on InitDatabase having produced a source
        /// before RowCount is read.
        /// </summary>
        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableRozKoszDodZd.RowCount() == 0)
            {
                DataSourcetableRozKoszDodZd.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // Because || short-circuits, FetchData runs only when InitializeTable succeeds; either
            // failure terminates the form.
            TableBrowse_RozKoszDodZd.LoadData();
            if (!TableBrowse_RozKoszDodZd.InitializeTable(true) || !TableBrowse_RozKoszDodZd.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The callbacks are assigned before ShowDialog, so they are in place when the dialog
            // starts.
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
            // Runs while CurrentDataRow still names the row being left, so its pending edits go to
            // that row before the index changes.
            RowFinalize();
            // The identity is cleared before any early return, so a missing row leaves no stale
            // identity.
            tableRozKoszDodZd.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the new record, so nothing is read from the source for it.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A null source or an absent row gives false, and tableRozKoszDodZd then holds only a
            // reset identity.
            if (DataSourcetableRozKoszDodZd == null || !DataSourcetableRozKoszDodZd.HasRow(RowNumber))
            {
                return false;
            }
            // Every field named in InitDatabase is read here, in the same order, including the two
            // Zestaw fields at the end.
            DataRowView row = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
            tableRozKoszDodZd.ReadIdentity(row);
            tableRozKoszDodZd.ReadRok(row);
            tableRozKoszDodZd.ReadMiesiac(row);
            tableRozKoszDodZd.ReadKRST(row);
            tableRozKoszDodZd.ReadNrInw(row);
            tableRozKoszDodZd.ReadNrKol(row);
            tableRozKoszDodZd.ReadSyZak(row);
            tableRozKoszDodZd.ReadSyStan(row);
            tableRozKoszDodZd.ReadAmBil(row);
            tableRozKoszDodZd.ReadAmPod(row);
            tableRozKoszDodZd.ReadAmNKUP(row);
            tableRozKoszDodZd.ReadFKAmPod(row);
            tableRozKoszDodZd.ReadFKAmNKUP(row);
            tableRozKoszDodZd.ReadKOPFKAmPod(row);
            tableRozKoszDodZd.ReadKOPFKAmNKUP(row);
            tableRozKoszDodZd.ReadWEdycji(row);
            tableRozKoszDodZd.ReadKontoMPKSKUP(row);
            tableRozKoszDodZd.ReadGrZdSKUP(row);
            tableRozKoszDodZd.ReadSyZdarzSKUP(row);
            tableRozKoszDodZd.ReadKontoMPKNSKUP(row);
            tableRozKoszDodZd.ReadGrZdNSKUP(row);
            tableRozKoszDodZd.ReadSyZdarzNSKUP(row);
            tableRozKoszDodZd.ReadLiczFK(row);
            tableRozKoszDodZd.ReadNrDowFK(row);
            tableRozKoszDodZd.ReadZestawSKUP(row);
            tableRozKoszDodZd.ReadZestawNKUP(row);
            // The freshly read record starts clean, so RowFinalize writes nothing unless a field
            // changes afterwards.
            tableRozKoszDodZd.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A CurrentDataRow below zero means no row is loaded, so nothing is written.
            if (executionControl.CurrentDataRow < 0 || !tableRozKoszDodZd.IsDirty())
            {
                return;
            }
            // The mode checks are independent ifs, and each runs only when its mode is set.
            if (executionControl.IsUpdateMode)
            {
                tableRozKoszDodZd.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableRozKoszDodZd.Insert();
                // When RestoreCurrentMode reports true, the source is rebuilt and the grid
                // refreshed after the insert.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_RozKoszDodZd.ViewRefresh();
                }
            }
            // Cleared last, so a later RowFinalize does not write the same changes again.
            tableRozKoszDodZd.ResetDirty();
        }

        /// <summary>
        /// The IsTerminating flag makes repeated calls return at once. Close inside CloseForm
        /// raises OnClosed, which calls Terminate again.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Pending edits are saved before the form closes and the source is dropped.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableRozKoszDodZd = null;
            tableRozKoszDodZd.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm does not call Close on a form that is already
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

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form handles these keys before the
        /// focused control. Up and Down are marked handled; Escape is not.
        /// </summary>
        private void Browse_RozKoszDodZd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_RozKoszDodZd.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_RozKoszDodZd.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// ClientSize is the grid's size plus 10 in each direction, giving the grid at (5,5) a 5 px
        /// margin on every side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_RozKoszDodZd = new Browse_RozKoszDodZdTable();
            this.SuspendLayout();
            this.TableBrowse_RozKoszDodZd.Location = new Point(5, 5);
            this.TableBrowse_RozKoszDodZd.Name = "TableBrowse_RozKoszDodZd";
            this.TableBrowse_RozKoszDodZd.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_RozKoszDodZd);
            this.ClientSize = new Size(this.TableBrowse_RozKoszDodZd.Width + 10, this.TableBrowse_RozKoszDodZd.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_RozKoszDodZd";
            this.ShowInTaskbar = false;
            this.Text = "RozKoszDodZd";
            this.KeyDown += new KeyEventHandler(this.Browse_RozKoszDodZd_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
