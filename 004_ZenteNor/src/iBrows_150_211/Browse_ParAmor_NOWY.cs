/*
 * Offers one parameter table in a modal grid window, with the selected row held in tableAMParAmor.
 * Run creates the execution control, which calls InitializeForm to open the source and fill the
 * grid, and Terminate to finish. RowLoadData moves to a row. It first lets RowFinalize update or
 * insert the previous record, then reads its identity and 40 fields. Unlike the other windows,
 * InitDatabase sets no field list before creating the table.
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
    /// Browse of table No. 176 (ParAmor_NOWY, TableAMParAmor): its rows in key order in the grid
    /// Browse_ParAmor_NOWYTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ParAmor_NOWY : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null when GetSource returns no source, and cleared by Terminate.
        /// </summary>
        public DataEngine DataSourcetableAMParAmor;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMParAmor tableAMParAmor = new RalsaDex.TableAMParAmor();

        private Browse_ParAmor_NOWYTable TableBrowse_ParAmor_NOWY;

        public Browse_ParAmor_NOWY()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ParAmor_NOWY.parentTask = this;
        }

        public Browse_ParAmor_NOWY(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ParAmor_NOWY Provide(iBrows_150_211 parentControl)
        {
            return new Browse_ParAmor_NOWY(parentControl);
        }

        private void InitDatabase()
        {
            // No field list is set here, so the Read calls in RowLoadData are the only place this
            // window names the record's fields.
            tableAMParAmor.CreateTable();
            tableAMParAmor.SetWhereFilter("");
            tableAMParAmor.SetOrder(tableAMParAmor.GetKey(1, true));
            DataSourcetableAMParAmor = tableAMParAmor.GetSource();
            if (DataSourcetableAMParAmor != null)
            {
                DataSourcetableAMParAmor.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMParAmor.RowCount() == 0)
            {
                DataSourcetableAMParAmor.CreateNewRow();
                // Temporary insert marks row 0 as the new-record row, which RowLoadData returns on
                // without reading.
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ParAmor_NOWY.LoadData();
            // If InitializeTable fails, FetchData is not called, and either failure ends the
            // window through Terminate.
            if (!TableBrowse_ParAmor_NOWY.InitializeTable(true) || !TableBrowse_ParAmor_NOWY.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // Must run before any other method here, since they all use executionControl.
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
            // The current record is written back before the reads below replace its fields with
            // those of the new row.
            RowFinalize();
            tableAMParAmor.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // The blank row of create mode has no stored data, so the method returns true with
            // nothing read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableAMParAmor == null || !DataSourcetableAMParAmor.HasRow(RowNumber))
            {
                return false;
            }
            // Reached only when the source exists and has the requested row. Otherwise the method
            // has already returned false.
            DataRowView row = DataSourcetableAMParAmor.ReadRow(RowNumber);
            tableAMParAmor.ReadIdentity(row);
            tableAMParAmor.ReadOkres_obrot(row);
            tableAMParAmor.ReadROK(row);
            tableAMParAmor.ReadMIES(row);
            tableAMParAmor.ReadDlugNrInw(row);
            tableAMParAmor.ReadNumNrInw(row);
            tableAMParAmor.ReadWzorNrInw(row);
            tableAMParAmor.ReadKRSTwNrInw(row);
            tableAMParAmor.ReadNrInwUniq(row);
            tableAMParAmor.ReadLiczAM(row);
            tableAMParAmor.ReadRachBilPod(row);
            tableAMParAmor.ReadWNP(row);
            tableAMParAmor.ReadSezon(row);
            tableAMParAmor.ReadMetodaDeg(row);
            tableAMParAmor.ReadMetodaInd(row);
            tableAMParAmor.ReadKontrahFK(row);
            tableAMParAmor.ReadRDAKTH(row);
            tableAMParAmor.ReadROAKTH(row);
            tableAMParAmor.ReadRPAKTH(row);
            tableAMParAmor.ReadLpDz(row);
            tableAMParAmor.ReadWprowBO(row);
            tableAMParAmor.ReadDzInw(row);
            tableAMParAmor.ReadDzPrzec(row);
            tableAMParAmor.ReadDz1(row);
            tableAMParAmor.ReadDz2(row);
            tableAMParAmor.ReadDz3(row);
            tableAMParAmor.ReadGranica_WP(row);
            tableAMParAmor.ReadGranica_Mies(row);
            tableAMParAmor.ReadWspPodwSpec(row);
            tableAMParAmor.ReadMaxWspPodw(row);
            tableAMParAmor.ReadMinWspPowd(row);
            tableAMParAmor.ReadAutodoFK(row);
            tableAMParAmor.ReadAutoPrzerz(row);
            tableAMParAmor.ReadData_BO(row);
            tableAMParAmor.ReadData_BZ(row);
            tableAMParAmor.ReadNazwa(row);
            tableAMParAmor.ReadDomSez(row);
            tableAMParAmor.ReadMaxNrInw(row);
            tableAMParAmor.ReadSystem_Wersja(row);
            tableAMParAmor.ReadDSP(row);
            // The freshly read values become the clean state, so only later edits are written
            // back.
            tableAMParAmor.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Returns early when no row has been selected yet, which means a negative
            // CurrentDataRow, or when no field has changed.
            if (executionControl.CurrentDataRow < 0 || !tableAMParAmor.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMParAmor.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMParAmor.Insert();
                // When RestoreCurrentMode returns true, the source is reloaded and the grid
                // refreshed, so the inserted row is shown in its key position.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ParAmor_NOWY.ViewRefresh();
                }
            }
            tableAMParAmor.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Closing the form brings a second call here through OnClosed. The flag stops that
            // call from saving or closing again.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // The source is dropped only after RowFinalize has saved the current record.
            DataSourcetableAMParAmor = null;
            tableAMParAmor.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first, so the CloseForm inside Terminate skips Close for a window already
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
                // Called only while the form is visible and not already closing.
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// Up and Down move the grid's row and are marked handled. Escape closes the window through
        /// Terminate but stays unhandled.
        /// </summary>
        private void Browse_ParAmor_NOWY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ParAmor_NOWY.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ParAmor_NOWY.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Places the grid at (5, 5) and sizes the client area 10 larger than the grid, for a
        /// 5-pixel margin. KeyPreview lets the form's key handler run before the grid's.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ParAmor_NOWY = new Browse_ParAmor_NOWYTable();
            this.SuspendLayout();
            this.TableBrowse_ParAmor_NOWY.Location = new Point(5, 5);
            this.TableBrowse_ParAmor_NOWY.Name = "TableBrowse_ParAmor_NOWY";
            this.TableBrowse_ParAmor_NOWY.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ParAmor_NOWY);
            this.ClientSize = new Size(this.TableBrowse_ParAmor_NOWY.Width + 10, this.TableBrowse_ParAmor_NOWY.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ParAmor_NOWY";
            this.ShowInTaskbar = false;
            this.Text = "ParAmor_NOWY";
            this.KeyDown += new KeyEventHandler(this.Browse_ParAmor_NOWY_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
