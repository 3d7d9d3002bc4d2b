/*
 * Lets the user browse and edit the Przekazywanie table through a grid, saving each changed record
 * as the selection moves or the window closes. Run builds the ExecutionControl and registers
 * InitializeForm and Terminate on it before the dialog opens. InitializeForm opens the data source
 * in key order and, if the table is empty, starts on a blank row in insert mode. RowLoadData and
 * RowFinalize move one record at a time between the source and tablePrzekazywanie, which tracks
 * which fields were changed. The closing path is guarded so that the last record is saved exactly
 * once.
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
    /// Browse of table No. 204 (Przekazywanie): its rows in key order in the grid Browse_PrzekazywanieTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Przekazywanie : Form
    {
        /// <summary>
        /// Holds the mode (update or create), CurrentDataRow and the termination flags; it is null
        /// until Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Filled only by the constructor that takes the owning program; the parameterless
        /// constructor leaves it null.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        public DataEngine DataSourcetablePrzekazywanie;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TablePrzekazywanie tablePrzekazywanie = new RalsaDex.TablePrzekazywanie();

        /// <summary>
        /// The grid is created in InitializeComponent and is given this form as parentTask in the
        /// constructor.
        /// </summary>
        private Browse_PrzekazywanieTable TableBrowse_Przekazywanie;

        public Browse_Przekazywanie()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_Przekazywanie.parentTask = this;
        }

        public Browse_Przekazywanie(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Przekazywanie Provide(iBrows_150_211 parentControl)
        {
            return new Browse_Przekazywanie(parentControl);
        }

        private void InitDatabase()
        {
            tablePrzekazywanie.SetFields("RokS,GrNum,NrDok,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskZmianyOdpisu,SyDok,SyZak,SyStan,KRST,NrInw,Rok,Mc,Komentarz,KontrolaOk,PrzeTran");
            tablePrzekazywanie.CreateTable();
            tablePrzekazywanie.SetWhereFilter("");
            tablePrzekazywanie.SetOrder(tablePrzekazywanie.GetKey(1, true));
            // GetSource can give null, and only InitSource is skipped in that case.
            DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
            if (DataSourcetablePrzekazywanie != null)
            {
                DataSourcetablePrzekazywanie.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetablePrzekazywanie.RowCount() == 0)
            {
                DataSourcetablePrzekazywanie.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_Przekazywanie.LoadData();
            // The || stops at the first failure, so a failed InitializeTable means FetchData is
            // never tried and the form terminates.
            if (!TableBrowse_Przekazywanie.InitializeTable(true) || !TableBrowse_Przekazywanie.FetchData())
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
            RowFinalize();
            tablePrzekazywanie.ResetIdentity();
            // This is set even when the row turns out to be missing and false is returned below.
            executionControl.CurrentDataRow = RowNumber;
            // The blank first row of an empty table has no stored data, so the cleared record is
            // left for the user to fill.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Any row the source does not have fails the load, as does every row once Terminate
            // has nulled the source.
            if (DataSourcetablePrzekazywanie == null || !DataSourcetablePrzekazywanie.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
            tablePrzekazywanie.ReadIdentity(row);
            tablePrzekazywanie.ReadRokS(row);
            tablePrzekazywanie.ReadGrNum(row);
            tablePrzekazywanie.ReadNrDok(row);
            tablePrzekazywanie.ReadWskPrzychCa(row);
            tablePrzekazywanie.ReadWskPrzychCz(row);
            tablePrzekazywanie.ReadWskRozchCa(row);
            tablePrzekazywanie.ReadWskRozchCz(row);
            tablePrzekazywanie.ReadWskZmianyOdpisu(row);
            tablePrzekazywanie.ReadSyDok(row);
            tablePrzekazywanie.ReadSyZak(row);
            tablePrzekazywanie.ReadSyStan(row);
            tablePrzekazywanie.ReadKRST(row);
            tablePrzekazywanie.ReadNrInw(row);
            tablePrzekazywanie.ReadRok(row);
            tablePrzekazywanie.ReadMc(row);
            tablePrzekazywanie.ReadKomentarz(row);
            tablePrzekazywanie.ReadKontrolaOk(row);
            tablePrzekazywanie.ReadPrzeTran(row);
            // The loaded values must count as unchanged, or leaving this row would write it back
            // with no edits.
            tablePrzekazywanie.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is current; a record with no changed fields
            // is not written either.
            if (executionControl.CurrentDataRow < 0 || !tablePrzekazywanie.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tablePrzekazywanie.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tablePrzekazywanie.Insert();
                // When this is true, the table is reopened and the grid refreshed so the inserted
                // record shows among the others in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Przekazywanie.ViewRefresh();
                }
            }
            // Clearing the flags stops a following call, such as the one in Terminate, from
            // writing the same record twice.
            tablePrzekazywanie.ResetDirty();
        }

        public virtual void Terminate()
        {
            // The flag breaks the cycle Terminate → CloseForm → Close → OnClosed → Terminate.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            // The pending record was already saved above, before the source is dropped on the next
            // line.
            CloseForm();
            DataSourcetablePrzekazywanie = null;
            tablePrzekazywanie.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // A form that is hidden, or that the user is already closing (IsOnClosed), is not
            // closed again.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// No keys are handled here; the method always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_Przekazywanie_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down step the grid and are marked handled; Escape ends the form but is left
            // unhandled.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Przekazywanie.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Przekazywanie.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// KeyPreview routes key presses to Browse_Przekazywanie_KeyDown before the grid, and the
        /// client area is the grid's size plus a 5-pixel border on every side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Przekazywanie = new Browse_PrzekazywanieTable();
            this.SuspendLayout();
            this.TableBrowse_Przekazywanie.Location = new Point(5, 5);
            this.TableBrowse_Przekazywanie.Name = "TableBrowse_Przekazywanie";
            this.TableBrowse_Przekazywanie.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Przekazywanie);
            this.ClientSize = new Size(this.TableBrowse_Przekazywanie.Width + 10, this.TableBrowse_Przekazywanie.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Przekazywanie";
            this.ShowInTaskbar = false;
            this.Text = "Przekazywanie";
            this.KeyDown += new KeyEventHandler(this.Browse_Przekazywanie_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
