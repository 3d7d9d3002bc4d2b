/*
 * Shows the rows of one table in a grid inside a modal dialog and writes back the record the user
 * edits. Run creates the execution control and hands it InitializeForm and Terminate.
 * InitializeForm opens the sorted data source and fills the grid. RowLoadData first saves the row
 * being left through RowFinalize, then copies the requested row's fields into tableDalrafenInw.
 * Terminate is reached from Escape, a failed load or the window closing; it saves the last row
 * once and closes the dialog.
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
    /// Browse of table No. 216 (DalrafenInw): its rows in key order in the grid Browse_DalrafenInwTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_DalrafenInw : Form
    {
        /// <summary>
        /// Null until Run creates it. The load, save and close methods all dereference it, so Run
        /// must come first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Set by InitDatabase and cleared to null by Terminate. RowLoadData checks for null, so a
        /// call made after closing returns false instead of reading.
        /// </summary>
        public DataEngine DataSourcetableDalrafenInw;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableDalrafenInw tableDalrafenInw = new RalsaDex.TableDalrafenInw();

        private Browse_DalrafenInwTable TableBrowse_DalrafenInw;

        public Browse_DalrafenInw()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // This must follow InitializeComponent, which creates the grid; before that call the
            // field is still null.
            TableBrowse_DalrafenInw.parentTask = this;
        }

        public Browse_DalrafenInw(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Builds the form with its parent already set. The parent constructor chains to the
        /// default one, so the grid exists first.
        /// </summary>
        public static Browse_DalrafenInw Provide(iBrows_150_211 parentControl)
        {
            return new Browse_DalrafenInw(parentControl);
        }

        private void InitDatabase()
        {
            // The column order here matches the order of the Read calls in RowLoadData, so keep
            // the two in step when adding a column.
            tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,SyRoInw,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,NrDalrafen,LpDalrafen,IloKs,IloSp,WarKs,WarSp,IloRoznica,WarRoznica,IloCzSklKs,IloCzSklSp,UwagiKom1,UwagiKom2,PrzeTran,Kom1,RokProd,NrFabr,RokS,GrpNr,NrDok");
            tableDalrafenInw.CreateTable();
            tableDalrafenInw.SetWhereFilter("");
            // Rows come ordered by key number 1 of the table.
            tableDalrafenInw.SetOrder(tableDalrafenInw.GetKey(1, true));
            DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
            // InitSource runs only when GetSource returned a source. RowFinalize also calls this
            // method after an insert to reload the rows.
            if (DataSourcetableDalrafenInw != null)
            {
                DataSourcetableDalrafenInw.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableDalrafenInw.RowCount() == 0)
            {
                DataSourcetableDalrafenInw.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_DalrafenInw.LoadData();
            // The check short-circuits: FetchData runs only if InitializeTable succeeded, and
            // either failure ends the dialog through Terminate.
            if (!TableBrowse_DalrafenInw.InitializeTable(true) || !TableBrowse_DalrafenInw.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // Both delegates are assigned before ShowDialog, so the control already has them when
            // the dialog opens.
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // This must run before CurrentDataRow changes, because RowFinalize saves the row still
            // recorded as current, which is the one being left.
            RowFinalize();
            tableDalrafenInw.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank row made by InitializeForm and holds nothing to
            // read, so the record stays reset and the call succeeds.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // If the source is gone (after Terminate) or HasRow rejects the number, the method
            // returns false with the record already reset.
            if (DataSourcetableDalrafenInw == null || !DataSourcetableDalrafenInw.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDalrafenInw.ReadRow(RowNumber);
            tableDalrafenInw.ReadIdentity(row);
            tableDalrafenInw.ReadRok(row);
            tableDalrafenInw.ReadMies(row);
            tableDalrafenInw.ReadSyPoSpis(row);
            tableDalrafenInw.ReadSyRoInw(row);
            tableDalrafenInw.ReadKRST(row);
            tableDalrafenInw.ReadDSP(row);
            tableDalrafenInw.ReadNrInw(row);
            tableDalrafenInw.ReadNazwa(row);
            tableDalrafenInw.ReadSyZak(row);
            tableDalrafenInw.ReadSyStan(row);
            tableDalrafenInw.ReadSyMod(row);
            tableDalrafenInw.ReadNrDalrafen(row);
            tableDalrafenInw.ReadLpDalrafen(row);
            tableDalrafenInw.ReadIloKs(row);
            tableDalrafenInw.ReadIloSp(row);
            tableDalrafenInw.ReadWarKs(row);
            tableDalrafenInw.ReadWarSp(row);
            tableDalrafenInw.ReadIloRoznica(row);
            tableDalrafenInw.ReadWarRoznica(row);
            tableDalrafenInw.ReadIloCzSklKs(row);
            tableDalrafenInw.ReadIloCzSklSp(row);
            tableDalrafenInw.ReadUwagiKom1(row);
            tableDalrafenInw.ReadUwagiKom2(row);
            tableDalrafenInw.ReadPrzeTran(row);
            tableDalrafenInw.ReadKom1(row);
            tableDalrafenInw.ReadRokProd(row);
            tableDalrafenInw.ReadNrFabr(row);
            tableDalrafenInw.ReadRokS(row);
            tableDalrafenInw.ReadGrpNr(row);
            tableDalrafenInw.ReadNrDok(row);
            // The values just read must not count as edits, so RowFinalize skips a row the user
            // did not touch.
            tableDalrafenInw.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is saved when no row has been selected yet (CurrentDataRow below zero) or
            // when no field changed since the last load or save.
            if (executionControl.CurrentDataRow < 0 || !tableDalrafenInw.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableDalrafenInw.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableDalrafenInw.Insert();
                // When RestoreCurrentMode returns true, the source is rebuilt and the grid
                // refreshed so the inserted row appears among the sorted rows.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_DalrafenInw.ViewRefresh();
                }
            }
            // Cleared last, so a later call (for example Terminate right after a row change) does
            // not save the same edits twice.
            tableDalrafenInw.ResetDirty();
        }

        /// <summary>
        /// Runs at most once per dialog. IsTerminating is set before anything else because
        /// CloseForm leads to OnClosed, which calls Terminate again and must stop at the guard.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The last edited row is saved here, while the source still exists; it is dropped
            // below.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDalrafenInw = null;
            tableDalrafenInw.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set before Terminate so CloseForm does not call Close on a form that
            // is already closing. A window closed by the user still gets its last row saved.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Example: Escape calls Terminate; IsOnClosed is false, so Close runs; OnClosed sets
            // the flag, and its nested Terminate returns at the guard.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Always returns false, whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview, set in InitializeComponent, routes keys here before the grid. Up and Down
        /// are marked handled, so the grid does not receive them.
        /// </summary>
        private void Browse_DalrafenInw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_DalrafenInw.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_DalrafenInw.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is not marked handled; it ends the dialog through Terminate, which saves
                // the current row first.
                Terminate();
            }
        }

        /// <summary>
        /// Places the grid at 5,5 and sizes the client area to the grid plus 10 pixels, a 5-pixel
        /// margin on each side: a 400 by 300 grid gives a 410 by 310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_DalrafenInw = new Browse_DalrafenInwTable();
            this.SuspendLayout();
            this.TableBrowse_DalrafenInw.Location = new Point(5, 5);
            this.TableBrowse_DalrafenInw.Name = "TableBrowse_DalrafenInw";
            this.TableBrowse_DalrafenInw.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_DalrafenInw);
            this.ClientSize = new Size(this.TableBrowse_DalrafenInw.Width + 10, this.TableBrowse_DalrafenInw.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_DalrafenInw";
            this.ShowInTaskbar = false;
            this.Text = "DalrafenInw";
            this.KeyDown += new KeyEventHandler(this.Browse_DalrafenInw_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
