/*
 * Lists one table in a modal grid window and edits the selected row through the record
 * tablePK_Odpis. Run sets up the execution control, whose callbacks run InitializeForm at start
 * and Terminate at the end. Row changes go through RowLoadData. It saves the row being left via
 * RowFinalize, which updates or inserts depending on the mode, and then reads the new row's 35
 * fields. Terminate is guarded against re-entry because closing the window calls it again through
 * OnClosed.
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
    /// Browse of table No. 212 (PK_Odpis): its rows in key order in the grid Browse_PK_OdpisTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_PK_Odpis : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Holds the source from GetSource. It is null when no source was given, and Terminate sets
        /// it back to null.
        /// </summary>
        public DataEngine DataSourcetablePK_Odpis;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TablePK_Odpis tablePK_Odpis = new RalsaDex.TablePK_Odpis();

        private Browse_PK_OdpisTable TableBrowse_PK_Odpis;

        public Browse_PK_Odpis()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // The grid is given this form as parentTask right after InitializeComponent creates
            // it.
            TableBrowse_PK_Odpis.parentTask = this;
        }

        public Browse_PK_Odpis(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_PK_Odpis Provide(iBrows_150_211 parentControl)
        {
            return new Browse_PK_Odpis(parentControl);
        }

        private void InitDatabase()
        {
            // This column list and the Read calls in RowLoadData name the same 35 fields. A field
            // added to one needs the other too, or it is never loaded into the record.
            tablePK_Odpis.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow,NrInw,AmBil,AmPod,AmNKUP,SumKontr,FKAmBil,FKAmPod,FKAmNKUP,POMFKAmBil,POMFKAmPod,POMFKAmNKUP,STAN,AmBilMa,AmPodWn,AmNKUPWn,GrZdAmBilMa,SyZdAmBilMa,GrZdAmPodWn,SyZdAmPodWn,GrZdAmNKUPWn,SyZdAmNKUPWn,RDAnalBil,RDAnalPod,RDAnalNKUP,LiczFK,NrDowFK,Koment");
            tablePK_Odpis.CreateTable();
            tablePK_Odpis.SetWhereFilter("");
            // Ordering by the first key fixes which record each row number refers to.
            tablePK_Odpis.SetOrder(tablePK_Odpis.GetKey(1, true));
            DataSourcetablePK_Odpis = tablePK_Odpis.GetSource();
            if (DataSourcetablePK_Odpis != null)
            {
                DataSourcetablePK_Odpis.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetablePK_Odpis.RowCount() == 0)
            {
                DataSourcetablePK_Odpis.CreateNewRow();
                // Switching to temporary insert makes row 0 the new-record row, which RowLoadData
                // then skips instead of reading.
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_PK_Odpis.LoadData();
            if (!TableBrowse_PK_Odpis.InitializeTable(true) || !TableBrowse_PK_Odpis.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // InitializeForm is reached only through FormInitMethod, so the database is opened
            // after the execution control exists.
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
            // RowFinalize saves edits to the record still loaded from the previous row. Reading
            // first would overwrite them and lose those edits.
            RowFinalize();
            tablePK_Odpis.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // Row 0 in create mode is the unsaved blank row, so there is no stored data to read
            // into the record.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A null source or a row number the source lacks makes the method return false before
            // anything is read.
            if (DataSourcetablePK_Odpis == null || !DataSourcetablePK_Odpis.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetablePK_Odpis.ReadRow(RowNumber);
            tablePK_Odpis.ReadIdentity(row);
            tablePK_Odpis.ReadRok(row);
            tablePK_Odpis.ReadMies(row);
            tablePK_Odpis.ReadPrzedmiot(row);
            tablePK_Odpis.ReadStrKonta(row);
            tablePK_Odpis.ReadDodKlucz(row);
            tablePK_Odpis.ReadSyZak(row);
            tablePK_Odpis.ReadSyStan(row);
            tablePK_Odpis.ReadSySlow(row);
            tablePK_Odpis.ReadNrInw(row);
            tablePK_Odpis.ReadAmBil(row);
            tablePK_Odpis.ReadAmPod(row);
            tablePK_Odpis.ReadAmNKUP(row);
            tablePK_Odpis.ReadSumKontr(row);
            tablePK_Odpis.ReadFKAmBil(row);
            tablePK_Odpis.ReadFKAmPod(row);
            tablePK_Odpis.ReadFKAmNKUP(row);
            tablePK_Odpis.ReadPOMFKAmBil(row);
            tablePK_Odpis.ReadPOMFKAmPod(row);
            tablePK_Odpis.ReadPOMFKAmNKUP(row);
            tablePK_Odpis.ReadSTAN(row);
            tablePK_Odpis.ReadAmBilMa(row);
            tablePK_Odpis.ReadAmPodWn(row);
            tablePK_Odpis.ReadAmNKUPWn(row);
            tablePK_Odpis.ReadGrZdAmBilMa(row);
            tablePK_Odpis.ReadSyZdAmBilMa(row);
            tablePK_Odpis.ReadGrZdAmPodWn(row);
            tablePK_Odpis.ReadSyZdAmPodWn(row);
            tablePK_Odpis.ReadGrZdAmNKUPWn(row);
            tablePK_Odpis.ReadSyZdAmNKUPWn(row);
            tablePK_Odpis.ReadRDAnalBil(row);
            tablePK_Odpis.ReadRDAnalPod(row);
            tablePK_Odpis.ReadRDAnalNKUP(row);
            tablePK_Odpis.ReadLiczFK(row);
            tablePK_Odpis.ReadNrDowFK(row);
            tablePK_Odpis.ReadKoment(row);
            // Reset after the reads, so loading a row never marks the record as changed.
            tablePK_Odpis.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is written until a row has been selected, which means CurrentDataRow is not
            // negative, and until a field has changed.
            if (executionControl.CurrentDataRow < 0 || !tablePK_Odpis.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tablePK_Odpis.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tablePK_Odpis.Insert();
                // When RestoreCurrentMode returns true, InitDatabase reloads the source and the
                // grid is refreshed so the new row appears in key order.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_PK_Odpis.ViewRefresh();
                }
            }
            tablePK_Odpis.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate is called again through OnClosed while the window closes. This check makes
            // the second call return at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The pending record is saved before IsActive is cleared and the source is set to
            // null.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetablePK_Odpis = null;
            tablePK_Odpis.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marks the window as closing, so that CloseForm, called from Terminate, does not call
            // Close a second time.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Only a visible form not already inside OnClosed is closed here.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_PK_Odpis_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, Up and Down reach this handler before the grid. They move the
            // grid's row and are marked handled.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_PK_Odpis.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_PK_Odpis.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The client area is the grid size plus 10, which with the grid at (5, 5) gives an even
        /// 5-pixel border. A 300 by 200 grid gives 310 by 210.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_PK_Odpis = new Browse_PK_OdpisTable();
            this.SuspendLayout();
            this.TableBrowse_PK_Odpis.Location = new Point(5, 5);
            this.TableBrowse_PK_Odpis.Name = "TableBrowse_PK_Odpis";
            this.TableBrowse_PK_Odpis.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_PK_Odpis);
            this.ClientSize = new Size(this.TableBrowse_PK_Odpis.Width + 10, this.TableBrowse_PK_Odpis.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_PK_Odpis";
            this.ShowInTaskbar = false;
            this.Text = "PK_Odpis";
            this.KeyDown += new KeyEventHandler(this.Browse_PK_Odpis_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
