/*
 * Shows table CzSklaDok as a grid in a modal dialog and edits one row at a time through the
 * in-memory record tableCzSklaDok. Run creates the ExecutionControl and registers InitializeForm
 * and Terminate with it. InitializeForm opens the source sorted by key and loads the grid, or ends
 * the window if the grid cannot be set up. The grid's row changes go through RowLoadData, which
 * calls RowFinalize to update or insert the record being left before it reads the next one.
 * Terminate saves the last record, closes the form and drops the source, and it runs only once.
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
    /// Browse of table No. 169 (CzSklaDok): its rows in key order in the grid Browse_CzSklaDokTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_CzSklaDok : Form
    {
        /// <summary>
        /// Only assigned in Run; without a Run call every method that touches it fails, including
        /// OnClosed.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built over this form in the constructor; nothing else in this class reads it.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Filled only when the form is made through Provide or the one-argument constructor.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Stays null before InitDatabase and after Terminate, which is the case the null test in
        /// RowLoadData covers.
        /// </summary>
        public DataEngine DataSourcetableCzSklaDok;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableCzSklaDok tableCzSklaDok = new RalsaDex.TableCzSklaDok();

        private Browse_CzSklaDokTable TableBrowse_CzSklaDok;

        public Browse_CzSklaDok()
        {
            // The grid field is null until this call, so it has to precede the parentTask
            // assignment.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_CzSklaDok.parentTask = this;
        }

        public Browse_CzSklaDok(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Factory that binds the new form to its parent program.
        /// </summary>
        public static Browse_CzSklaDok Provide(iBrows_150_211 parentControl)
        {
            return new Browse_CzSklaDok(parentControl);
        }

        private void InitDatabase()
        {
            // The 26 fields here match, one for one and in order, the Read calls in RowLoadData.
            tableCzSklaDok.SetFields("Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
            tableCzSklaDok.CreateTable();
            tableCzSklaDok.SetWhereFilter("");
            // The same key order is restored after each insert, because RowFinalize calls
            // InitDatabase again.
            tableCzSklaDok.SetOrder(tableCzSklaDok.GetKey(1, true));
            DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
            if (DataSourcetableCzSklaDok != null)
            {
                DataSourcetableCzSklaDok.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableCzSklaDok.RowCount() == 0)
            {
                DataSourcetableCzSklaDok.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_CzSklaDok.LoadData();
            // If InitializeTable fails, FetchData is never called; either failure ends the form at
            // once.
            if (!TableBrowse_CzSklaDok.InitializeTable(true) || !TableBrowse_CzSklaDok.FetchData())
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
            // Order matters: RowFinalize decides by the current CurrentDataRow, so it has to run
            // before the new number is stored.
            RowFinalize();
            // Cleared first, so a false return below leaves no identity from the row that was
            // left.
            tableCzSklaDok.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableCzSklaDok == null || !DataSourcetableCzSklaDok.HasRow(RowNumber))
            {
                // Also reached after Terminate, once the source is null.
                return false;
            }
            DataRowView row = DataSourcetableCzSklaDok.ReadRow(RowNumber);
            tableCzSklaDok.ReadIdentity(row);
            tableCzSklaDok.ReadRok(row);
            tableCzSklaDok.ReadMiesiac(row);
            tableCzSklaDok.ReadKRST(row);
            tableCzSklaDok.ReadDSP(row);
            tableCzSklaDok.ReadNrInw(row);
            tableCzSklaDok.ReadSyDok(row);
            tableCzSklaDok.ReadRokS(row);
            tableCzSklaDok.ReadGrNum(row);
            tableCzSklaDok.ReadNrDok(row);
            tableCzSklaDok.ReadNrCzSkl(row);
            tableCzSklaDok.ReadNazwa(row);
            tableCzSklaDok.ReadIlo(row);
            tableCzSklaDok.ReadCena(row);
            tableCzSklaDok.ReadWPBrutto(row);
            tableCzSklaDok.ReadUmNarast(row);
            tableCzSklaDok.ReadSDostaw(row);
            tableCzSklaDok.ReadWskRozchCalk(row);
            tableCzSklaDok.ReadDzZakup(row);
            tableCzSklaDok.ReadDzPrzych(row);
            tableCzSklaDok.ReadDzRozch(row);
            tableCzSklaDok.ReadDzEkspl(row);
            tableCzSklaDok.ReadRokProd(row);
            tableCzSklaDok.ReadMcProd(row);
            tableCzSklaDok.ReadNrFabr(row);
            tableCzSklaDok.ReadOpis1(row);
            tableCzSklaDok.ReadOpis2(row);
            // Loading marks fields as set; clearing the flag keeps an unchanged row from being
            // written on the next move.
            tableCzSklaDok.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing to save when no row has been loaded yet, shown by a negative row number, or
            // when the record is unchanged.
            if (executionControl.CurrentDataRow < 0 || !tableCzSklaDok.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableCzSklaDok.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableCzSklaDok.Insert();
                // True here makes the source reopen and the grid redraw, so the inserted record
                // shows in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_CzSklaDok.ViewRefresh();
                }
            }
            // A second call with no edits in between, such as Terminate right after a row move,
            // then writes nothing.
            tableCzSklaDok.ResetDirty();
        }

        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            // Set before RowFinalize and CloseForm, because Close raises OnClosed, which calls
            // back into Terminate.
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // Dropped only after RowFinalize, which still needs the source for its write.
            DataSourcetableCzSklaDok = null;
            tableCzSklaDok.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Tells CloseForm that the window is already closing, so Terminate does not call Close
            // a second time.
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

        private void Browse_CzSklaDok_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid row and are marked handled so the grid does not act on
            // them too; Escape ends the form without being marked.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_CzSklaDok.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_CzSklaDok.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at 5,5 and the client area is 10 larger than the grid each way, e.g. 600
        /// by 400 becomes 610 by 410.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_CzSklaDok = new Browse_CzSklaDokTable();
            this.SuspendLayout();
            this.TableBrowse_CzSklaDok.Location = new Point(5, 5);
            this.TableBrowse_CzSklaDok.Name = "TableBrowse_CzSklaDok";
            this.TableBrowse_CzSklaDok.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_CzSklaDok);
            this.ClientSize = new Size(this.TableBrowse_CzSklaDok.Width + 10, this.TableBrowse_CzSklaDok.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_CzSklaDok";
            this.ShowInTaskbar = false;
            this.Text = "CzSklaDok";
            this.KeyDown += new KeyEventHandler(this.Browse_CzSklaDok_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
