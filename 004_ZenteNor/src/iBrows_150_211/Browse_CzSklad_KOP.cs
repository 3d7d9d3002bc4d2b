/*
 * Presents table CzSklad_KOP in a grid in a modal dialog, editing the selected row through the
 * in-memory record tableCzSklad_KOP. An ExecutionControl created in Run calls back into
 * InitializeForm and Terminate. InitializeForm opens the source in key order and prepares the
 * grid, giving an empty table one blank row to insert into. Every move between rows passes through
 * RowLoadData, whose first step, RowFinalize, writes back the row being left by update or insert.
 * Terminate saves the final row and closes the form, and runs just once even when the close
 * re-enters it.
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
    /// Browse of table No. 165 (CzSklad_KOP): its rows in key order in the grid Browse_CzSklad_KOPTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_CzSklad_KOP : Form
    {
        /// <summary>
        /// Created in Run and read without a null check by OnClosed, Terminate and RowFinalize, so
        /// the form has to start through Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built over this form; the class does not read it later.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Non-null only when the one-argument constructor or Provide made the form.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Made null again by Terminate, so RowLoadData then returns false.
        /// </summary>
        public DataEngine DataSourcetableCzSklad_KOP;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableCzSklad_KOP tableCzSklad_KOP = new RalsaDex.TableCzSklad_KOP();

        /// <summary>
        /// Gets this form as its parentTask in the constructor.
        /// </summary>
        private Browse_CzSklad_KOPTable TableBrowse_CzSklad_KOP;

        public Browse_CzSklad_KOP()
        {
            // Has to come before the next lines, because it is what creates the grid.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_CzSklad_KOP.parentTask = this;
        }

        public Browse_CzSklad_KOP(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_CzSklad_KOP Provide(iBrows_150_211 parentControl)
        {
            return new Browse_CzSklad_KOP(parentControl);
        }

        private void InitDatabase()
        {
            // These 22 fields, with SyDost and WskRozchCa, are read in the same order by
            // RowLoadData.
            tableCzSklad_KOP.SetFields("Rok,Miesiac,KRST,DSP,NrInw,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
            tableCzSklad_KOP.CreateTable();
            tableCzSklad_KOP.SetWhereFilter("");
            // After every insert, RowFinalize calls this method again to reopen the source in this
            // order.
            tableCzSklad_KOP.SetOrder(tableCzSklad_KOP.GetKey(1, true));
            DataSourcetableCzSklad_KOP = tableCzSklad_KOP.GetSource();
            if (DataSourcetableCzSklad_KOP != null)
            {
                DataSourcetableCzSklad_KOP.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableCzSklad_KOP.RowCount() == 0)
            {
                DataSourcetableCzSklad_KOP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_CzSklad_KOP.LoadData();
            // Either failure ends the form; FetchData is not tried after a failed InitializeTable.
            if (!TableBrowse_CzSklad_KOP.InitializeTable(true) || !TableBrowse_CzSklad_KOP.FetchData())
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
            // Saves the row being left while CurrentDataRow still names it; moving from row 5 to
            // row 6 writes row 5 only if it changed.
            RowFinalize();
            // Cleared before any early return, so a failed load leaves no stale identity.
            tableCzSklad_KOP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // False for a missing row and for a form that has already terminated.
            if (DataSourcetableCzSklad_KOP == null || !DataSourcetableCzSklad_KOP.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableCzSklad_KOP.ReadRow(RowNumber);
            tableCzSklad_KOP.ReadIdentity(row);
            tableCzSklad_KOP.ReadRok(row);
            tableCzSklad_KOP.ReadMiesiac(row);
            tableCzSklad_KOP.ReadKRST(row);
            tableCzSklad_KOP.ReadDSP(row);
            tableCzSklad_KOP.ReadNrInw(row);
            tableCzSklad_KOP.ReadNrCzSkl(row);
            tableCzSklad_KOP.ReadNazwa(row);
            tableCzSklad_KOP.ReadIlo(row);
            tableCzSklad_KOP.ReadCena(row);
            tableCzSklad_KOP.ReadWPBrutto(row);
            tableCzSklad_KOP.ReadUmNarast(row);
            tableCzSklad_KOP.ReadSyDost(row);
            tableCzSklad_KOP.ReadWskRozchCa(row);
            tableCzSklad_KOP.ReadDzZakup(row);
            tableCzSklad_KOP.ReadDzPrzych(row);
            tableCzSklad_KOP.ReadDzRozch(row);
            tableCzSklad_KOP.ReadDzEkspl(row);
            tableCzSklad_KOP.ReadRokProd(row);
            tableCzSklad_KOP.ReadMcProd(row);
            tableCzSklad_KOP.ReadNrFabr(row);
            tableCzSklad_KOP.ReadOpis1(row);
            tableCzSklad_KOP.ReadOpis2(row);
            // The reads set the fields, so the flag is cleared; otherwise a row that was only
            // viewed would be saved.
            tableCzSklad_KOP.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // No write without a loaded row (negative number) or without a change.
            if (executionControl.CurrentDataRow < 0 || !tableCzSklad_KOP.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableCzSklad_KOP.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableCzSklad_KOP.Insert();
                // A true result reopens the source and redraws the grid so the inserted row is
                // listed.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_CzSklad_KOP.ViewRefresh();
                }
            }
            // Keeps a following call with no edits, such as a close right after a row move, from
            // writing the record again.
            tableCzSklad_KOP.ResetDirty();
        }

        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            // Set before Close is reached, since Close raises OnClosed, which calls Terminate; the
            // nested call then returns at once.
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // Cleared after RowFinalize, which still writes through it.
            DataSourcetableCzSklad_KOP = null;
            tableCzSklad_KOP.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Lets CloseForm see that the window is already closing, so it does not call Close
            // again.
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

        /// <summary>
        /// Always false; sendKeyBack is ignored.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_CzSklad_KOP_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrows move the grid and are marked handled so the focused control does not act
            // on them as well; Escape goes to Terminate.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_CzSklad_KOP.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_CzSklad_KOP.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed at 5,5 and the window is sized to the grid plus 10, e.g. 450 by 300
        /// gives 460 by 310.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_CzSklad_KOP = new Browse_CzSklad_KOPTable();
            this.SuspendLayout();
            this.TableBrowse_CzSklad_KOP.Location = new Point(5, 5);
            this.TableBrowse_CzSklad_KOP.Name = "TableBrowse_CzSklad_KOP";
            this.TableBrowse_CzSklad_KOP.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_CzSklad_KOP);
            this.ClientSize = new Size(this.TableBrowse_CzSklad_KOP.Width + 10, this.TableBrowse_CzSklad_KOP.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_CzSklad_KOP";
            this.ShowInTaskbar = false;
            this.Text = "CzSklad_KOP";
            this.KeyDown += new KeyEventHandler(this.Browse_CzSklad_KOP_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
