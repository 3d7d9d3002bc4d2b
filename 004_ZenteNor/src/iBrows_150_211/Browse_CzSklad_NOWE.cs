/*
 * Shows table AMCzSkl in a grid inside a modal dialog, with the in-memory record tableAMCzSkl
 * holding the row being edited. The form class carries another name, but the title, the field list
 * and every data call refer to AMCzSkl. Run hands InitializeForm and Terminate to a new
 * ExecutionControl and shows the dialog. InitializeForm opens the source in key order and fills
 * the grid. RowLoadData moves between rows after RowFinalize has updated or inserted the record
 * being left. Terminate saves the last record and shuts the form, running only once.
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
    /// Browse of table No. 164 (AMCzSkl): its rows in key order in the grid Browse_CzSklad_NOWETable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_CzSklad_NOWE : Form
    {
        /// <summary>
        /// Exists only after Run; OnClosed, RowFinalize and Terminate all read it unchecked.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built over the form in the constructor and not read again in this class.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Assigned only by the one-argument constructor.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null before InitDatabase and after Terminate; RowLoadData returns false in both states.
        /// </summary>
        public DataEngine DataSourcetableAMCzSkl;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();

        private Browse_CzSklad_NOWETable TableBrowse_CzSklad_NOWE;

        public Browse_CzSklad_NOWE()
        {
            // Creates the grid, which the parentTask assignment right after needs.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_CzSklad_NOWE.parentTask = this;
        }

        public Browse_CzSklad_NOWE(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_CzSklad_NOWE Provide(iBrows_150_211 parentControl)
        {
            return new Browse_CzSklad_NOWE(parentControl);
        }

        private void InitDatabase()
        {
            // The same 22 fields as CzSklad_KOP; RowLoadData reads them in this order.
            tableAMCzSkl.SetFields("Rok,Miesiac,KRST,DSP,NrInw,NrCzSkl,Nazwa,Ilo,Cena,WPBrutto,UmNarast,SyDost,WskRozchCa,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,McProd,NrFabr,Opis1,Opis2");
            tableAMCzSkl.CreateTable();
            tableAMCzSkl.SetWhereFilter("");
            // Key 1 sets the row order, which comes back after each insert when RowFinalize calls
            // InitDatabase again.
            tableAMCzSkl.SetOrder(tableAMCzSkl.GetKey(1, true));
            DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
            if (DataSourcetableAMCzSkl != null)
            {
                DataSourcetableAMCzSkl.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableAMCzSkl.RowCount() == 0)
            {
                DataSourcetableAMCzSkl.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_CzSklad_NOWE.LoadData();
            // Ends the form if the grid cannot be set up; FetchData only runs after a successful
            // InitializeTable.
            if (!TableBrowse_CzSklad_NOWE.InitializeTable(true) || !TableBrowse_CzSklad_NOWE.FetchData())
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
            // CurrentDataRow still names the row being left, so the save hits that row and not the
            // one being opened.
            RowFinalize();
            // Reset first, so returning false leaves no old identity behind.
            tableAMCzSkl.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableAMCzSkl == null || !DataSourcetableAMCzSkl.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMCzSkl.ReadRow(RowNumber);
            tableAMCzSkl.ReadIdentity(row);
            tableAMCzSkl.ReadRok(row);
            tableAMCzSkl.ReadMiesiac(row);
            tableAMCzSkl.ReadKRST(row);
            tableAMCzSkl.ReadDSP(row);
            tableAMCzSkl.ReadNrInw(row);
            tableAMCzSkl.ReadNrCzSkl(row);
            tableAMCzSkl.ReadNazwa(row);
            tableAMCzSkl.ReadIlo(row);
            tableAMCzSkl.ReadCena(row);
            tableAMCzSkl.ReadWPBrutto(row);
            tableAMCzSkl.ReadUmNarast(row);
            tableAMCzSkl.ReadSyDost(row);
            tableAMCzSkl.ReadWskRozchCa(row);
            tableAMCzSkl.ReadDzZakup(row);
            tableAMCzSkl.ReadDzPrzych(row);
            tableAMCzSkl.ReadDzRozch(row);
            tableAMCzSkl.ReadDzEkspl(row);
            tableAMCzSkl.ReadRokProd(row);
            tableAMCzSkl.ReadMcProd(row);
            tableAMCzSkl.ReadNrFabr(row);
            tableAMCzSkl.ReadOpis1(row);
            tableAMCzSkl.ReadOpis2(row);
            // Clearing the flag after the reads means only real edits make RowFinalize write.
            tableAMCzSkl.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written when no row has been loaded, shown by a negative number, or when
            // the record is unchanged.
            if (executionControl.CurrentDataRow < 0 || !tableAMCzSkl.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableAMCzSkl.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableAMCzSkl.Insert();
                // On true the source is reopened and the grid redrawn, so the inserted record
                // appears in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_CzSklad_NOWE.ViewRefresh();
                }
            }
            // A repeat call without new edits then does nothing.
            tableAMCzSkl.ResetDirty();
        }

        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            // Close raises OnClosed, which calls Terminate again; with the flag already set, that
            // call returns at once.
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // Released only after RowFinalize has written through it.
            DataSourcetableAMCzSkl = null;
            tableAMCzSkl.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm does not call Close on a window that is
            // already closing.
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
        /// Returns false whatever sendKeyBack holds.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_CzSklad_NOWE_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrows move the grid row and are marked handled, so the focused control does not
            // act on them as well; Escape ends the form.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_CzSklad_NOWE.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_CzSklad_NOWE.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// A 5-pixel margin on each side: the client area is the grid size plus 10, e.g. 420 by 280
        /// becomes 430 by 290.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_CzSklad_NOWE = new Browse_CzSklad_NOWETable();
            this.SuspendLayout();
            this.TableBrowse_CzSklad_NOWE.Location = new Point(5, 5);
            this.TableBrowse_CzSklad_NOWE.Name = "TableBrowse_CzSklad_NOWE";
            this.TableBrowse_CzSklad_NOWE.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_CzSklad_NOWE);
            this.ClientSize = new Size(this.TableBrowse_CzSklad_NOWE.Width + 10, this.TableBrowse_CzSklad_NOWE.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_CzSklad_NOWE";
            this.ShowInTaskbar = false;
            this.Text = "AMCzSkl";
            this.KeyDown += new KeyEventHandler(this.Browse_CzSklad_NOWE_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
