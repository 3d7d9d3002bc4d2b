/*
 * Lets the user browse and edit table CzSklaDok_KOP in a grid within a modal dialog. The table has
 * the same 26 fields as CzSklaDok, and one in-memory record, tableCzSklaDok_KOP, holds the row in
 * work. Run wires InitializeForm and Terminate into a new ExecutionControl before showing the
 * dialog. InitializeForm opens the key-sorted source and fills the grid. RowLoadData is the single
 * path between rows: RowFinalize saves the row being left by update or insert, then the next row
 * is read into the record. Terminate, guarded to run once, saves the last row, closes the window
 * and releases the source.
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
    /// Browse of table No. 170 (CzSklaDok_KOP): its rows in key order in the grid Browse_CzSklaDok_KOPTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_CzSklaDok_KOP : Form
    {
        /// <summary>
        /// Null until Run; since OnClosed and Terminate read it without a check, the form is only
        /// usable when started by Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Constructed over this form; no member of this class reads it afterwards.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Left null by the parameterless constructor and set by the other one.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// RowLoadData checks it for null because Terminate clears it, while InitializeForm uses it
        /// straight after InitDatabase.
        /// </summary>
        public DataEngine DataSourcetableCzSklaDok_KOP;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableCzSklaDok_KOP tableCzSklaDok_KOP = new RalsaDex.TableCzSklaDok_KOP();

        private Browse_CzSklaDok_KOPTable TableBrowse_CzSklaDok_KOP;

        public Browse_CzSklaDok_KOP()
        {
            // Creates the grid; the parentTask line below depends on it being there.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_CzSklaDok_KOP.parentTask = this;
        }

        public Browse_CzSklaDok_KOP(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        /// <summary>
        /// Builds the form already tied to its parent program.
        /// </summary>
        public static Browse_CzSklaDok_KOP Provide(iBrows_150_211 parentControl)
        {
            return new Browse_CzSklaDok_KOP(parentControl);
        }

        private void InitDatabase()
        {
            // The order of these 26 names is the order of the Read calls in RowLoadData; a change
            // to one list needs the same change to the other.
            tableCzSklaDok_KOP.SetFields("Rok,Miesiac,KRST,DSP,NrInw,SyDok,RokS,GrNum,NrDok,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SDostaw,WskRozchCalk,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
            tableCzSklaDok_KOP.CreateTable();
            tableCzSklaDok_KOP.SetWhereFilter("");
            // Rows come in the order of key 1; this order holds again after an insert, since
            // RowFinalize calls InitDatabase once more.
            tableCzSklaDok_KOP.SetOrder(tableCzSklaDok_KOP.GetKey(1, true));
            DataSourcetableCzSklaDok_KOP = tableCzSklaDok_KOP.GetSource();
            if (DataSourcetableCzSklaDok_KOP != null)
            {
                DataSourcetableCzSklaDok_KOP.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableCzSklaDok_KOP.RowCount() == 0)
            {
                DataSourcetableCzSklaDok_KOP.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_CzSklaDok_KOP.LoadData();
            // Because of the short-circuit, FetchData runs only when InitializeTable succeeded;
            // either false ends the form.
            if (!TableBrowse_CzSklaDok_KOP.InitializeTable(true) || !TableBrowse_CzSklaDok_KOP.FetchData())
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
            // CurrentDataRow still names the row being left, which is the row RowFinalize saves;
            // storing the new number first would skip that save.
            RowFinalize();
            // Emptied before anything can return false, so a failed load keeps no old identity.
            tableCzSklaDok_KOP.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // A blank insert row has no stored values to read.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Covers a row number past the end and the state after Terminate.
            if (DataSourcetableCzSklaDok_KOP == null || !DataSourcetableCzSklaDok_KOP.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableCzSklaDok_KOP.ReadRow(RowNumber);
            tableCzSklaDok_KOP.ReadIdentity(row);
            tableCzSklaDok_KOP.ReadRok(row);
            tableCzSklaDok_KOP.ReadMiesiac(row);
            tableCzSklaDok_KOP.ReadKRST(row);
            tableCzSklaDok_KOP.ReadDSP(row);
            tableCzSklaDok_KOP.ReadNrInw(row);
            tableCzSklaDok_KOP.ReadSyDok(row);
            tableCzSklaDok_KOP.ReadRokS(row);
            tableCzSklaDok_KOP.ReadGrNum(row);
            tableCzSklaDok_KOP.ReadNrDok(row);
            tableCzSklaDok_KOP.ReadNrCzSkl(row);
            tableCzSklaDok_KOP.ReadNazwa(row);
            tableCzSklaDok_KOP.ReadIlo(row);
            tableCzSklaDok_KOP.ReadCena(row);
            tableCzSklaDok_KOP.ReadWPBrutto(row);
            tableCzSklaDok_KOP.ReadUmNarast(row);
            tableCzSklaDok_KOP.ReadSDostaw(row);
            tableCzSklaDok_KOP.ReadWskRozchCalk(row);
            tableCzSklaDok_KOP.ReadDzZakup(row);
            tableCzSklaDok_KOP.ReadDzPrzych(row);
            tableCzSklaDok_KOP.ReadDzRozch(row);
            tableCzSklaDok_KOP.ReadDzEkspl(row);
            tableCzSklaDok_KOP.ReadRokProd(row);
            tableCzSklaDok_KOP.ReadMcProd(row);
            tableCzSklaDok_KOP.ReadNrFabr(row);
            tableCzSklaDok_KOP.ReadOpis1(row);
            tableCzSklaDok_KOP.ReadOpis2(row);
            // Clearing the flag after the reads keeps a row that was only looked at from being
            // written back.
            tableCzSklaDok_KOP.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Returns early when no row was ever loaded or nothing changed.
            if (executionControl.CurrentDataRow < 0 || !tableCzSklaDok_KOP.IsDirty())
            {
                return;
            }
            // Update and create mode are tested separately, so the record is written only in the
            // way that matches the current mode.
            if (executionControl.IsUpdateMode)
            {
                tableCzSklaDok_KOP.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableCzSklaDok_KOP.Insert();
                // After an insert a true result reopens the source and redraws the grid, so the
                // new row takes its place in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_CzSklaDok_KOP.ViewRefresh();
                }
            }
            // A later call with no new edits then writes nothing.
            tableCzSklaDok_KOP.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Makes the method safe to reach twice: Close raises OnClosed, which calls Terminate
            // again while this flag is already set.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // Released only after RowFinalize has saved through it.
            DataSourcetableCzSklaDok_KOP = null;
            tableCzSklaDok_KOP.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set first so CloseForm sees the window is already closing and does not call Close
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
        /// Returns false every time; the argument is unused.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_CzSklaDok_KOP_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, these keys reach the form first; the arrows are handled here and
            // Escape closes the form.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_CzSklaDok_KOP.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_CzSklaDok_KOP.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Client size is the grid's size plus 10 each way, so a 500 by 350 grid sits with 5 pixels
        /// around it in a 510 by 360 area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_CzSklaDok_KOP = new Browse_CzSklaDok_KOPTable();
            this.SuspendLayout();
            this.TableBrowse_CzSklaDok_KOP.Location = new Point(5, 5);
            this.TableBrowse_CzSklaDok_KOP.Name = "TableBrowse_CzSklaDok_KOP";
            this.TableBrowse_CzSklaDok_KOP.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_CzSklaDok_KOP);
            this.ClientSize = new Size(this.TableBrowse_CzSklaDok_KOP.Width + 10, this.TableBrowse_CzSklaDok_KOP.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_CzSklaDok_KOP";
            this.ShowInTaskbar = false;
            this.Text = "CzSklaDok_KOP";
            this.KeyDown += new KeyEventHandler(this.Browse_CzSklaDok_KOP_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
