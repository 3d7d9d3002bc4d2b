/*
 * Shows the KaPref rows in a modal grid dialog and saves edits row by row through one shared
 * record, tableKaPref. Run builds the ExecutionControl and gives it InitializeForm to call at
 * start and Terminate to call at the end. InitializeForm opens the row source through InitDatabase
 * and fills the grid. RowLoadData, called with a row number, first saves the row being left
 * through RowFinalize, then reads every column of the new row into tableKaPref. Closing runs
 * Terminate once, which saves the last row before the form and the source are released.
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
    /// Browse of table No. 224 (KaPref): its rows in key order in the grid Browse_KaPrefTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_KaPref : Form
    {
        /// <summary>
        /// Created in Run. RowLoadData, RowFinalize, Terminate and OnClosed all dereference it, so
        /// Run must come before any of them.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Row source of tableKaPref. InitDatabase replaces it, and Terminate sets it to null,
        /// which RowLoadData then reports as a missing row.
        /// </summary>
        public DataEngine DataSourcetableKaPref;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableKaPref tableKaPref = new RalsaDex.TableKaPref();

        private Browse_KaPrefTable TableBrowse_KaPref;

        /// <summary>
        /// InitializeComponent must run first because it creates TableBrowse_KaPref; setting
        /// parentTask before that would dereference null.
        /// </summary>
        public Browse_KaPref()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_KaPref.parentTask = this;
        }

        public Browse_KaPref(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_KaPref Provide(iBrows_150_211 parentControl)
        {
            return new Browse_KaPref(parentControl);
        }

        private void InitDatabase()
        {
            // Limits the record to these 25 columns, which are the same ones RowLoadData reads
            // back one by one. A new column has to be added both here and there.
            tableKaPref.SetFields("Rok,KRST,NrInw,RokPref,McPref,StopaBilPref,StopaPodPref,OdpisBilPref,OdpisPodPref,Blokada,SyDok,RokS,GrNum,NrDok,Log1,Log2,Log3,Num1,Num2,Num3,Opis1,RokDok,MiesDok,StopaBil2,StopaPod2");
            tableKaPref.CreateTable();
            tableKaPref.SetWhereFilter("");
            // Rows come sorted by key 1, with true passed as GetKey's second argument.
            tableKaPref.SetOrder(tableKaPref.GetKey(1, true));
            DataSourcetableKaPref = tableKaPref.GetSource();
            // GetSource may yield null, so the source is initialised only when one came back.
            if (DataSourcetableKaPref != null)
            {
                DataSourcetableKaPref.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableKaPref.RowCount() == 0)
            {
                // The blank row gives the grid a row to edit. While the control is in create mode,
                // RowFinalize inserts that row rather than updating it.
                DataSourcetableKaPref.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_KaPref.LoadData();
            // If the grid cannot be set up or cannot fetch, the browse closes at once. FetchData
            // is not called when InitializeTable has already failed.
            if (!TableBrowse_KaPref.InitializeTable(true) || !TableBrowse_KaPref.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // ShowDialog does not return until the form has closed, so the whole browse session
            // runs inside this call.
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
            tableKaPref.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the new, unsaved record. Nothing is read, so the editors
            // start from the record whose identity was just reset.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // After Terminate has cleared the source, every later call returns false here.
            if (DataSourcetableKaPref == null || !DataSourcetableKaPref.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableKaPref.ReadRow(RowNumber);
            tableKaPref.ReadIdentity(row);
            tableKaPref.ReadRok(row);
            tableKaPref.ReadKRST(row);
            tableKaPref.ReadNrInw(row);
            tableKaPref.ReadRokPref(row);
            tableKaPref.ReadMcPref(row);
            tableKaPref.ReadStopaBilPref(row);
            tableKaPref.ReadStopaPodPref(row);
            tableKaPref.ReadOdpisBilPref(row);
            tableKaPref.ReadOdpisPodPref(row);
            tableKaPref.ReadBlokada(row);
            tableKaPref.ReadSyDok(row);
            tableKaPref.ReadRokS(row);
            tableKaPref.ReadGrNum(row);
            tableKaPref.ReadNrDok(row);
            tableKaPref.ReadLog1(row);
            tableKaPref.ReadLog2(row);
            tableKaPref.ReadLog3(row);
            tableKaPref.ReadNum1(row);
            tableKaPref.ReadNum2(row);
            tableKaPref.ReadNum3(row);
            tableKaPref.ReadOpis1(row);
            tableKaPref.ReadRokDok(row);
            tableKaPref.ReadMiesDok(row);
            tableKaPref.ReadStopaBil2(row);
            tableKaPref.ReadStopaPod2(row);
            // Clearing the flag after the reads means a freshly loaded row counts as unchanged
            // until an editor writes to it, so RowFinalize skips it.
            tableKaPref.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row has been loaded yet, so there is nothing to
            // save.
            if (executionControl.CurrentDataRow < 0 || !tableKaPref.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableKaPref.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableKaPref.Insert();
                // When RestoreCurrentMode reports a switch back, the source is rebuilt and the
                // grid redrawn, so the inserted row shows in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_KaPref.ViewRefresh();
                }
            }
            tableKaPref.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Guards against re-entry. Terminate closes the form, OnClosed calls Terminate again,
            // and that second call stops here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableKaPref = null;
            tableKaPref.ResetIdentity();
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

        private void Browse_KaPref_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the arrow keys before the focused editor does. Marking
            // them handled keeps the editor from acting on them as well.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_KaPref.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_KaPref.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The form is sized to the grid plus 5 pixels on each side. For example, a 600 by 400 grid
        /// placed at (5,5) gives a 610 by 410 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_KaPref = new Browse_KaPrefTable();
            this.SuspendLayout();
            this.TableBrowse_KaPref.Location = new Point(5, 5);
            this.TableBrowse_KaPref.Name = "TableBrowse_KaPref";
            this.TableBrowse_KaPref.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_KaPref);
            this.ClientSize = new Size(this.TableBrowse_KaPref.Width + 10, this.TableBrowse_KaPref.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_KaPref";
            this.ShowInTaskbar = false;
            this.Text = "KaPref";
            this.KeyDown += new KeyEventHandler(this.Browse_KaPref_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
