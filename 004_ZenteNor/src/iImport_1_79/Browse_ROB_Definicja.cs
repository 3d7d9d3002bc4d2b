/*
 * Gives a modal grid view over one table and writes each edited record back when the selection
 * moves or the window ends. Run creates the ExecutionControl, registers InitializeForm and
 * Terminate with it and shows the form; nothing else works before Run. InitializeForm calls
 * InitDatabase, opens a blank row in temporary insert for an empty table and readies the grid,
 * ending the dialog if the grid fails. RowLoadData and Terminate both pass through RowFinalize,
 * which updates or inserts the record and clears its dirty state.
 */
namespace ZenteNor.iImport_1_79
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
    /// Browse of TableROB_Definicja: its rows in key order in the grid Browse_ROB_DefinicjaTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ROB_Definicja : Form
    {
        /// <summary>
        /// Null until Run assigns it; every other method, OnClosed too, reads it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Assigned in InitDatabase and set to null in Terminate; RowLoadData returns false while
        /// it is null.
        /// </summary>
        public DataEngine DataSourcetableROB_Definicja;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableROB_Definicja tableROB_Definicja = new RalsaDex.TableROB_Definicja();

        private Browse_ROB_DefinicjaTable TableBrowse_ROB_Definicja;

        public Browse_ROB_Definicja()
        {
            // Creates TableBrowse_ROB_Definicja, so it must precede the parentTask assignment
            // below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ROB_Definicja.parentTask = this;
        }

        public Browse_ROB_Definicja(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ROB_Definicja Provide(iImport_1_79 parentControl)
        {
            return new Browse_ROB_Definicja(parentControl);
        }

        /// <summary>
        /// Runs at start and again after an insert in RowFinalize, rebuilding the ordered source.
        /// </summary>
        private void InitDatabase()
        {
            tableROB_Definicja.CreateTable();
            tableROB_Definicja.SetWhereFilter("");
            tableROB_Definicja.SetOrder(tableROB_Definicja.GetKey(1, true));
            DataSourcetableROB_Definicja = tableROB_Definicja.GetSource();
            if (DataSourcetableROB_Definicja != null)
            {
                DataSourcetableROB_Definicja.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableROB_Definicja.RowCount() == 0)
            {
                DataSourcetableROB_Definicja.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ROB_Definicja.LoadData();
            // InitializeTable failing skips FetchData; either false result terminates the dialog.
            if (!TableBrowse_ROB_Definicja.InitializeTable(true) || !TableBrowse_ROB_Definicja.FetchData())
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
            // The previous record is saved before its identity and row number are replaced; the
            // reads below would otherwise overwrite an unsaved edit.
            RowFinalize();
            tableROB_Definicja.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Create mode on row 0 returns true with the reset record and no reads.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            if (DataSourcetableROB_Definicja == null || !DataSourcetableROB_Definicja.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROB_Definicja.ReadRow(RowNumber);
            tableROB_Definicja.ReadIdentity(row);
            tableROB_Definicja.ReadNrKolejny(row);
            tableROB_Definicja.ReadNazwa(row);
            tableROB_Definicja.ReadPicturea(row);
            tableROB_Definicja.ReadSzerokosc(row);
            tableROB_Definicja.ReadNrZBazy(row);
            tableROB_Definicja.ReadAtrybut(row);
            tableROB_Definicja.ReadPomin(row);
            // Marks the freshly read record clean, so RowFinalize writes it back only after a real
            // change.
            tableROB_Definicja.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Returns early for a negative row number or a clean record.
            if (executionControl.CurrentDataRow < 0 || !tableROB_Definicja.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableROB_Definicja.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableROB_Definicja.Insert();
                // A true result from RestoreCurrentMode rebuilds the source and refreshes the grid
                // so the inserted record appears.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ROB_Definicja.ViewRefresh();
                }
            }
            // Clearing here keeps the next RowFinalize call from saving the same change again.
            tableROB_Definicja.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Only the first call proceeds; Escape, a failed start, OnClosed and TerminateMethod
            // can all arrive here.
            if (executionControl.IsTerminating)
            {
                return;
            }
            // Set before CloseForm: Close raises OnClosed, whose nested Terminate call must return
            // at once instead of saving twice.
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableROB_Definicja = null;
            tableROB_Definicja.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Prevents CloseForm inside Terminate from calling Close during closing.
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

        private void Browse_ROB_Definicja_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow keys move the grid selection and are marked handled; Escape ends the dialog
            // and stays unhandled.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ROB_Definicja.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ROB_Definicja.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// Client area equals the grid size plus 10 each way around the grid at (5, 5): a 400 × 250
        /// grid yields 410 × 260. KeyPreview routes keys to the form's KeyDown first.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ROB_Definicja = new Browse_ROB_DefinicjaTable();
            this.SuspendLayout();
            this.TableBrowse_ROB_Definicja.Location = new Point(5, 5);
            this.TableBrowse_ROB_Definicja.Name = "TableBrowse_ROB_Definicja";
            this.TableBrowse_ROB_Definicja.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ROB_Definicja);
            this.ClientSize = new Size(this.TableBrowse_ROB_Definicja.Width + 10, this.TableBrowse_ROB_Definicja.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ROB_Definicja";
            this.ShowInTaskbar = false;
            this.Text = "ROB_Definicja";
            this.KeyDown += new KeyEventHandler(this.Browse_ROB_Definicja_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
