/*
 * Shows the DokPrzerz table in a grid dialog and edits one record at a time through
 * tableDokPrzerz. Run creates the ExecutionControl and hands it InitializeForm and Terminate.
 * InitializeForm opens the data source through InitDatabase and then loads and fetches the grid.
 * Each row change goes through RowLoadData, which first has RowFinalize write back the record
 * being left and then copies every field of the new row into tableDokPrzerz. Terminate, which both
 * Escape and window closing reach, saves once more, closes the form and drops the data source. The
 * IsTerminating and IsOnClosed flags keep that close path from running twice.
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
    /// Browse of table No. 223 (DokPrzerz): its rows in key order in the grid Browse_DokPrzerzTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_DokPrzerz : Form
    {
        /// <summary>
        /// The constructors leave this null. Run assigns it before the dialog shows, and
        /// RowLoadData, RowFinalize, Terminate and OnClosed all read it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// InitDatabase sets this, Terminate sets it back to null, and RowLoadData returns false
        /// while it is null.
        /// </summary>
        public DataEngine DataSourcetableDokPrzerz;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableDokPrzerz tableDokPrzerz = new RalsaDex.TableDokPrzerz();

        private Browse_DokPrzerzTable TableBrowse_DokPrzerz;

        public Browse_DokPrzerz()
        {
            // Must come first, because it creates TableBrowse_DokPrzerz, which the next lines use.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_DokPrzerz.parentTask = this;
        }

        public Browse_DokPrzerz(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_DokPrzerz Provide(iBrows_150_211 parentControl)
        {
            return new Browse_DokPrzerz(parentControl);
        }

        private void InitDatabase()
        {
            // This field list matches the Read calls in RowLoadData one for one, so a field added
            // here needs its Read call there too.
            tableDokPrzerz.SetFields("Rok,Mc,NrInw,NrKol,SyDok,GrDok,SyOper,RokS,NrDok,GrNr,DzSyst,DzWyst,DzReal,KRST,DSP,Nazwa,SyZak,SyStan,SyMod,WPBrutto,UmNarast,WskPrzerz,Tresc1,Tresc2,PartKRST,PartNrInw,PartSyZak,PartSyStan,PartSyMod,PartRokS,PartSyDok,PartGrNum,PartNrDok,PartDzWyst,RokDot,McDot,PrzeTran,Log1,Log2,Log3,Num1,Num2,Num3,Opis1,Opis2,Opis3");
            tableDokPrzerz.CreateTable();
            tableDokPrzerz.SetWhereFilter("");
            // The grid rows come in the order of key 1, so a row number counts positions in that
            // order.
            tableDokPrzerz.SetOrder(tableDokPrzerz.GetKey(1, true));
            DataSourcetableDokPrzerz = tableDokPrzerz.GetSource();
            if (DataSourcetableDokPrzerz != null)
            {
                DataSourcetableDokPrzerz.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableDokPrzerz.RowCount() == 0)
            {
                DataSourcetableDokPrzerz.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_DokPrzerz.LoadData();
            // The || stops early, so FetchData is never called when InitializeTable fails. Either
            // failure closes the window through Terminate.
            if (!TableBrowse_DokPrzerz.InitializeTable(true) || !TableBrowse_DokPrzerz.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Both delegates are set before ShowDialog so that the control can call back into this
            // form once the dialog is running.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Runs while CurrentDataRow still points at the old row, so pending edits are saved to
            // the record being left and not to the new one.
            RowFinalize();
            tableDokPrzerz.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is the blank new row. It returns true without reading
            // anything, so the fields cleared by ResetIdentity stay empty for input.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A missing row gives false with CurrentDataRow already moved and the identity already
            // cleared.
            if (DataSourcetableDokPrzerz == null || !DataSourcetableDokPrzerz.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDokPrzerz.ReadRow(RowNumber);
            tableDokPrzerz.ReadIdentity(row);
            tableDokPrzerz.ReadRok(row);
            tableDokPrzerz.ReadMc(row);
            tableDokPrzerz.ReadNrInw(row);
            tableDokPrzerz.ReadNrKol(row);
            tableDokPrzerz.ReadSyDok(row);
            tableDokPrzerz.ReadGrDok(row);
            tableDokPrzerz.ReadSyOper(row);
            tableDokPrzerz.ReadRokS(row);
            tableDokPrzerz.ReadNrDok(row);
            tableDokPrzerz.ReadGrNr(row);
            tableDokPrzerz.ReadDzSyst(row);
            tableDokPrzerz.ReadDzWyst(row);
            tableDokPrzerz.ReadDzReal(row);
            tableDokPrzerz.ReadKRST(row);
            tableDokPrzerz.ReadDSP(row);
            tableDokPrzerz.ReadNazwa(row);
            tableDokPrzerz.ReadSyZak(row);
            tableDokPrzerz.ReadSyStan(row);
            tableDokPrzerz.ReadSyMod(row);
            tableDokPrzerz.ReadWPBrutto(row);
            tableDokPrzerz.ReadUmNarast(row);
            tableDokPrzerz.ReadWskPrzerz(row);
            tableDokPrzerz.ReadTresc1(row);
            tableDokPrzerz.ReadTresc2(row);
            tableDokPrzerz.ReadPartKRST(row);
            tableDokPrzerz.ReadPartNrInw(row);
            tableDokPrzerz.ReadPartSyZak(row);
            tableDokPrzerz.ReadPartSyStan(row);
            tableDokPrzerz.ReadPartSyMod(row);
            tableDokPrzerz.ReadPartRokS(row);
            tableDokPrzerz.ReadPartSyDok(row);
            tableDokPrzerz.ReadPartGrNum(row);
            tableDokPrzerz.ReadPartNrDok(row);
            tableDokPrzerz.ReadPartDzWyst(row);
            tableDokPrzerz.ReadRokDot(row);
            tableDokPrzerz.ReadMcDot(row);
            tableDokPrzerz.ReadPrzeTran(row);
            tableDokPrzerz.ReadLog1(row);
            tableDokPrzerz.ReadLog2(row);
            tableDokPrzerz.ReadLog3(row);
            tableDokPrzerz.ReadNum1(row);
            tableDokPrzerz.ReadNum2(row);
            tableDokPrzerz.ReadNum3(row);
            tableDokPrzerz.ReadOpis1(row);
            tableDokPrzerz.ReadOpis2(row);
            tableDokPrzerz.ReadOpis3(row);
            // Clears the dirty flag after the reads, so loading a row never counts as a change and
            // RowFinalize does not write it back.
            tableDokPrzerz.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means no row is selected, and an unchanged record is never
            // written. In both cases nothing happens.
            if (executionControl.CurrentDataRow < 0 || !tableDokPrzerz.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableDokPrzerz.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableDokPrzerz.Insert();
                // Once the insert has left create mode, the source is opened again and the grid
                // refreshed, so the new record shows in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_DokPrzerz.ViewRefresh();
                }
            }
            tableDokPrzerz.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Close raises OnClosed, which calls Terminate again. This flag makes that second call
            // return at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDokPrzerz = null;
            tableDokPrzerz.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm sees the form is already closing and does not
            // call Close a second time.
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

        private void Browse_DokPrzerz_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form gets Up and Down before the
            // grid does and marks them handled.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_DokPrzerz.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_DokPrzerz.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is not marked handled. It only starts Terminate.
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_DokPrzerz = new Browse_DokPrzerzTable();
            this.SuspendLayout();
            this.TableBrowse_DokPrzerz.Location = new Point(5, 5);
            this.TableBrowse_DokPrzerz.Name = "TableBrowse_DokPrzerz";
            this.TableBrowse_DokPrzerz.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_DokPrzerz);
            this.ClientSize = new Size(this.TableBrowse_DokPrzerz.Width + 10, this.TableBrowse_DokPrzerz.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_DokPrzerz";
            this.ShowInTaskbar = false;
            this.Text = "DokPrzerz";
            this.KeyDown += new KeyEventHandler(this.Browse_DokPrzerz_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
