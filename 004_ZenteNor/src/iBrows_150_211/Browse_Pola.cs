/*
 * Shows the Pola table in an editable grid and writes edited records back to it. Run creates the
 * ExecutionControl, whose init hook InitializeForm opens the source sorted by key 1 and fills the
 * grid. RowLoadData first lets RowFinalize save the row being left, then copies the chosen row
 * into tablePola. RowFinalize updates an existing row or inserts the blank one, and reloads the
 * source after an insert. Terminate can be reached from Escape, from a failed grid setup or from
 * OnClosed; it saves the last row once, closes the form and drops the source.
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
    /// Browse of table No. 218 (Pola): its rows in key order in the grid Browse_PolaTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Pola : Form
    {
        /// <summary>
        /// Created only in Run, so every method that reads it, OnClosed included, relies on Run
        /// having been called; it carries the mode, the current row and the closing flags these
        /// methods share.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null until InitDatabase and again after Terminate; once it is null, RowLoadData returns
        /// false for any row it would have to read.
        /// </summary>
        public DataEngine DataSourcetablePola;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TablePola tablePola = new RalsaDex.TablePola();

        private Browse_PolaTable TableBrowse_Pola;

        public Browse_Pola()
        {
            // Must come first, since it creates TableBrowse_Pola, which the lines below use.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_Pola.parentTask = this;
        }

        public Browse_Pola(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Pola Provide(iBrows_150_211 parentControl)
        {
            return new Browse_Pola(parentControl);
        }

        private void InitDatabase()
        {
            tablePola.SetFields("NrBazy,NrPola,DESCa,PICa,ATTRa,SIZa,WHLEa,DECIa,RNGa,ROZMIAR,MAXRozmiar,LiteraWtaskubrows,Literawtaskuexpor,X,Y,DX,DY");
            tablePola.CreateTable();
            tablePola.SetWhereFilter("");
            tablePola.SetOrder(tablePola.GetKey(1, true));
            DataSourcetablePola = tablePola.GetSource();
            if (DataSourcetablePola != null)
            {
                DataSourcetablePola.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetablePola.RowCount() == 0)
            {
                DataSourcetablePola.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_Pola.LoadData();
            // FetchData runs only if InitializeTable succeeded; if either fails, the form goes
            // through Terminate.
            if (!TableBrowse_Pola.InitializeTable(true) || !TableBrowse_Pola.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The hooks are set before ShowDialog so the dialog has InitializeForm and Terminate
            // to call.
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
            // Runs while CurrentDataRow still names the row being left. For example, a move from
            // row 3 to row 4 writes row 3 if it is dirty, then reads row 4.
            RowFinalize();
            tablePola.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank row added by InitializeForm, so there is nothing
            // to read and the record stays empty.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetablePola == null || !DataSourcetablePola.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetablePola.ReadRow(RowNumber);
            tablePola.ReadIdentity(row);
            tablePola.ReadNrBazy(row);
            tablePola.ReadNrPola(row);
            tablePola.ReadDESCa(row);
            tablePola.ReadPICa(row);
            tablePola.ReadATTRa(row);
            tablePola.ReadSIZa(row);
            tablePola.ReadWHLEa(row);
            tablePola.ReadDECIa(row);
            tablePola.ReadRNGa(row);
            tablePola.ReadROZMIAR(row);
            tablePola.ReadMAXRozmiar(row);
            tablePola.ReadLiteraWtaskubrows(row);
            tablePola.ReadLiterawtaskuexpor(row);
            tablePola.ReadX(row);
            tablePola.ReadY(row);
            tablePola.ReadDX(row);
            tablePola.ReadDY(row);
            // The values just read are not edits; without this, RowFinalize would write the row
            // back unchanged.
            tablePola.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.CurrentDataRow < 0 || !tablePola.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tablePola.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tablePola.Insert();
                // On true, the source is rebuilt and the grid redrawn, so the new record appears
                // in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Pola.ViewRefresh();
                }
            }
            tablePola.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Close inside CloseForm raises OnClosed, which calls Terminate again; this flag turns
            // that second call into a no-op, so the save happens once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetablePola = null;
            tablePola.ResetIdentity();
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

        private void Browse_Pola_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the grid does; Handled keeps the
            // focused control from also acting on Up and Down.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Pola.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Pola.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Places the grid at (5,5) and sizes the client area to the grid plus 10 in each
        /// direction, which leaves a 5-pixel margin; a 400×300 grid gives a 410×310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Pola = new Browse_PolaTable();
            this.SuspendLayout();
            this.TableBrowse_Pola.Location = new Point(5, 5);
            this.TableBrowse_Pola.Name = "TableBrowse_Pola";
            this.TableBrowse_Pola.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Pola);
            this.ClientSize = new Size(this.TableBrowse_Pola.Width + 10, this.TableBrowse_Pola.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Pola";
            this.ShowInTaskbar = false;
            this.Text = "Pola";
            this.KeyDown += new KeyEventHandler(this.Browse_Pola_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
