/*
 * Shows one database table as a modal grid window and keeps one selected record in step with the
 * current row. Run builds the execution control and hands it InitializeForm and Terminate as
 * callbacks. InitializeForm opens the data source and fills the grid. RowLoadData writes back,
 * through RowFinalize, any change to the row being left, then reads every field of the requested
 * row into tableMPK_do_FK. Escape, closing the window and a failed start all end in Terminate,
 * which saves once and then drops the source.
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
    /// Browse of table No. 192 (MPK_do_FK): its rows in key order in the grid Browse_MPK_do_FKTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_MPK_do_FK : Form
    {
        /// <summary>
        /// Created only in Run. Every method below reads it, so Run must come before any of them,
        /// including Terminate and OnClosed.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        public DataEngine DataSourcetableMPK_do_FK;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableMPK_do_FK tableMPK_do_FK = new RalsaDex.TableMPK_do_FK();

        private Browse_MPK_do_FKTable TableBrowse_MPK_do_FK;

        public Browse_MPK_do_FK()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_MPK_do_FK.parentTask = this;
        }

        public Browse_MPK_do_FK(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_MPK_do_FK Provide(iBrows_150_211 parentControl)
        {
            return new Browse_MPK_do_FK(parentControl);
        }

        private void InitDatabase()
        {
            // RowLoadData reads exactly these ten fields plus the identity, so a column added to
            // this list needs a matching Read call there.
            tableMPK_do_FK.SetFields("RokS,MPK,GRZdarzI,ZdarzZest10,WarAmorWN,WarAmorMA,RdAnalityk,MaUrzadzenie,Zaklad,SKUPNKUP");
            tableMPK_do_FK.CreateTable();
            tableMPK_do_FK.SetWhereFilter("");
            tableMPK_do_FK.SetOrder(tableMPK_do_FK.GetKey(1, true));
            DataSourcetableMPK_do_FK = tableMPK_do_FK.GetSource();
            if (DataSourcetableMPK_do_FK != null)
            {
                DataSourcetableMPK_do_FK.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableMPK_do_FK.RowCount() == 0)
            {
                DataSourcetableMPK_do_FK.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_MPK_do_FK.LoadData();
            // LoadData always runs first. FetchData is skipped once InitializeTable returns false,
            // and either failure closes the window through Terminate.
            if (!TableBrowse_MPK_do_FK.InitializeTable(true) || !TableBrowse_MPK_do_FK.FetchData())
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
            // The record still holds the edits of the row being left, and the reads below
            // overwrite its fields, so it is written back first.
            RowFinalize();
            tableMPK_do_FK.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank row made for a new record. There is nothing
            // stored to read, so the method returns true at once.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableMPK_do_FK == null || !DataSourcetableMPK_do_FK.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableMPK_do_FK.ReadRow(RowNumber);
            tableMPK_do_FK.ReadIdentity(row);
            tableMPK_do_FK.ReadRokS(row);
            tableMPK_do_FK.ReadMPK(row);
            tableMPK_do_FK.ReadGRZdarzI(row);
            tableMPK_do_FK.ReadZdarzZest10(row);
            tableMPK_do_FK.ReadWarAmorWN(row);
            tableMPK_do_FK.ReadWarAmorMA(row);
            tableMPK_do_FK.ReadRdAnalityk(row);
            tableMPK_do_FK.ReadMaUrzadzenie(row);
            tableMPK_do_FK.ReadZaklad(row);
            tableMPK_do_FK.ReadSKUPNKUP(row);
            // Loading the fields does not count as a change, so the record is written back only
            // after the user edits it.
            tableMPK_do_FK.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row has been selected yet. An unchanged record
            // needs no write. In both cases the table is left untouched.
            if (executionControl.CurrentDataRow < 0 || !tableMPK_do_FK.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableMPK_do_FK.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableMPK_do_FK.Insert();
                // When RestoreCurrentMode returns true, the source is rebuilt and the grid
                // redrawn, so the inserted row shows at its key position.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_MPK_do_FK.ViewRefresh();
                }
            }
            tableMPK_do_FK.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate is reached from Escape, from OnClosed and from a failed start, and
            // CloseForm can lead back into it through OnClosed. The flag lets only the first call
            // do the work.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableMPK_do_FK = null;
            tableMPK_do_FK.ResetIdentity();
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

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_MPK_do_FK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                // KeyPreview is on, so the form sees Up and Down before the grid does. Marking
                // them handled keeps the grid from also acting on them.
                TableBrowse_MPK_do_FK.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_MPK_do_FK.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5) and the client area is the grid plus 10 in each direction, which
        /// leaves a 5-pixel margin all round. A 400 by 300 grid gives a 410 by 310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_MPK_do_FK = new Browse_MPK_do_FKTable();
            this.SuspendLayout();
            this.TableBrowse_MPK_do_FK.Location = new Point(5, 5);
            this.TableBrowse_MPK_do_FK.Name = "TableBrowse_MPK_do_FK";
            this.TableBrowse_MPK_do_FK.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_MPK_do_FK);
            this.ClientSize = new Size(this.TableBrowse_MPK_do_FK.Width + 10, this.TableBrowse_MPK_do_FK.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_MPK_do_FK";
            this.ShowInTaskbar = false;
            this.Text = "MPK_do_FK";
            this.KeyDown += new KeyEventHandler(this.Browse_MPK_do_FK_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
