/*
 * Presents one table in a modal grid window and edits its selected row through the record
 * tableNagInw. Run creates the execution control and registers InitializeForm and Terminate with
 * it. InitializeForm sets up the source, adds a blank row when the table is empty, and fills the
 * grid. Moving to a row goes through RowLoadData, which first saves the row being left through
 * RowFinalize and then reads the new row's 31 fields. Every way out goes through Terminate, which
 * saves once before the source is dropped.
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
    /// Browse of table No. 215 (NagInw): its rows in key order in the grid Browse_NagInwTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_NagInw : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Only the constructor that takes a parent sets this. A form built with the parameterless
        /// constructor keeps it null.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        public DataEngine DataSourcetableNagInw;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableNagInw tableNagInw = new RalsaDex.TableNagInw();

        private Browse_NagInwTable TableBrowse_NagInw;

        public Browse_NagInw()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // This must follow InitializeComponent, which is the place that creates the grid.
            // Before that call the field is null.
            TableBrowse_NagInw.parentTask = this;
        }

        public Browse_NagInw(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_NagInw Provide(iBrows_150_211 parentControl)
        {
            return new Browse_NagInw(parentControl);
        }

        private void InitDatabase()
        {
            tableNagInw.SetFields("Rok,Mies,SyRoInw,SyPoSpis,NaPoSpis,Opis1,Opis2,DzSpisu,DzKsieg,DzRozp,DzZak,GodzRozp,GodzZak,SposPrzepr,JestArkusz,Przewod,Czl1,Czl2,Czl3,Czl4,Czl5,Czl6,Wycenil,Sprawdzil,Koment,PrzeTran,IloPust,Podkresl,ZnakPodkr,Roznice,Podmiot");
            tableNagInw.CreateTable();
            tableNagInw.SetWhereFilter("");
            // Rows are sorted by the table's first key, so the row numbers RowLoadData receives
            // follow that key order.
            tableNagInw.SetOrder(tableNagInw.GetKey(1, true));
            DataSourcetableNagInw = tableNagInw.GetSource();
            // GetSource may return null, and InitSource runs only when a source was returned.
            if (DataSourcetableNagInw != null)
            {
                DataSourcetableNagInw.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableNagInw.RowCount() == 0)
            {
                DataSourcetableNagInw.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_NagInw.LoadData();
            // The grid first loads its data. FetchData runs only if InitializeTable succeeds, and
            // a false from either closes the window.
            if (!TableBrowse_NagInw.InitializeTable(true) || !TableBrowse_NagInw.FetchData())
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
            // The old identity is cleared before any check, so a false return leaves no identity
            // from the previous row in the record.
            tableNagInw.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Returns false when there is no source or the source has no such row. CurrentDataRow
            // has already been set to the requested number by then.
            if (DataSourcetableNagInw == null || !DataSourcetableNagInw.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableNagInw.ReadRow(RowNumber);
            tableNagInw.ReadIdentity(row);
            tableNagInw.ReadRok(row);
            tableNagInw.ReadMies(row);
            tableNagInw.ReadSyRoInw(row);
            tableNagInw.ReadSyPoSpis(row);
            tableNagInw.ReadNaPoSpis(row);
            tableNagInw.ReadOpis1(row);
            tableNagInw.ReadOpis2(row);
            tableNagInw.ReadDzSpisu(row);
            tableNagInw.ReadDzKsieg(row);
            tableNagInw.ReadDzRozp(row);
            tableNagInw.ReadDzZak(row);
            tableNagInw.ReadGodzRozp(row);
            tableNagInw.ReadGodzZak(row);
            tableNagInw.ReadSposPrzepr(row);
            tableNagInw.ReadJestArkusz(row);
            tableNagInw.ReadPrzewod(row);
            tableNagInw.ReadCzl1(row);
            tableNagInw.ReadCzl2(row);
            tableNagInw.ReadCzl3(row);
            tableNagInw.ReadCzl4(row);
            tableNagInw.ReadCzl5(row);
            tableNagInw.ReadCzl6(row);
            tableNagInw.ReadWycenil(row);
            tableNagInw.ReadSprawdzil(row);
            tableNagInw.ReadKoment(row);
            tableNagInw.ReadPrzeTran(row);
            tableNagInw.ReadIloPust(row);
            tableNagInw.ReadPodkresl(row);
            tableNagInw.ReadZnakPodkr(row);
            tableNagInw.ReadRoznice(row);
            tableNagInw.ReadPodmiot(row);
            // The values just read count as the clean state, so a later RowFinalize writes only
            // what the user changes afterwards.
            tableNagInw.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.CurrentDataRow < 0 || !tableNagInw.IsDirty())
            {
                return;
            }
            // Update and create mode are tested one after the other, so the write follows
            // whichever mode the execution control reports.
            if (executionControl.IsUpdateMode)
            {
                tableNagInw.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableNagInw.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_NagInw.ViewRefresh();
                }
            }
            // Clearing the changes here stops a later call, for instance the one in Terminate,
            // from writing the same changes again.
            tableNagInw.ResetDirty();
        }

        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The record is saved while the data source is still set, because the source is
            // dropped only a few steps later.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableNagInw = null;
            tableNagInw.ResetIdentity();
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
            // Close is called only for a visible form that is not already inside OnClosed. A
            // hidden form is left as it is.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always returns false: this form handles no keys here.
            return false;
        }

        private void Browse_NagInw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_NagInw.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_NagInw.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is not marked handled, unlike Up and Down, so after Terminate the key
                // event continues to the focused control.
                Terminate();
            }
        }

        /// <summary>
        /// Builds the single grid and sizes the window to it with a 5-pixel margin on every side.
        /// KeyPreview routes key presses to Browse_NagInw_KeyDown before the grid receives them.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_NagInw = new Browse_NagInwTable();
            this.SuspendLayout();
            this.TableBrowse_NagInw.Location = new Point(5, 5);
            this.TableBrowse_NagInw.Name = "TableBrowse_NagInw";
            this.TableBrowse_NagInw.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_NagInw);
            this.ClientSize = new Size(this.TableBrowse_NagInw.Width + 10, this.TableBrowse_NagInw.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_NagInw";
            this.ShowInTaskbar = false;
            this.Text = "NagInw";
            this.KeyDown += new KeyEventHandler(this.Browse_NagInw_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
