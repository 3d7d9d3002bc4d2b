/*
 * Shows the rows of a table in a modal grid window and writes the user's changes back to that
 * table, one row at a time. Run sets up the window state, whose startup hook opens the data source
 * and fills the grid, and whose end hook closes the window. Each time a row is selected,
 * RowLoadData first saves any change to the previous row through RowFinalize. It then copies every
 * column of the new row into tableKaOpis. Escape, the end hook and closing the window all pass
 * through Terminate, which saves any last change once.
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
    /// Browse of table No. 189 (KaOpis): its rows in key order in the grid Browse_KaOpisTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_KaOpis : Form
    {
        /// <summary>
        /// Created only in Run, so every method that reads it needs Run to have been called first;
        /// it holds the mode, the current row and the closing flags that all methods share.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Set by InitDatabase and set to null by Terminate; RowLoadData returns false while it is
        /// null.
        /// </summary>
        public DataEngine DataSourcetableKaOpis;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableKaOpis tableKaOpis = new RalsaDex.TableKaOpis();

        private Browse_KaOpisTable TableBrowse_KaOpis;

        public Browse_KaOpis()
        {
            // This must come first, because it creates the grid that the next lines use.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_KaOpis.parentTask = this;
        }

        public Browse_KaOpis(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_KaOpis Provide(iBrows_150_211 parentControl)
        {
            return new Browse_KaOpis(parentControl);
        }

        /// <summary>
        /// Also runs again after the first insert, so the source is rebuilt and the new record
        /// shows up; the empty filter takes every row.
        /// </summary>
        private void InitDatabase()
        {
            tableKaOpis.CreateTable();
            tableKaOpis.SetWhereFilter("");
            tableKaOpis.SetOrder(tableKaOpis.GetKey(1, true));
            DataSourcetableKaOpis = tableKaOpis.GetSource();
            if (DataSourcetableKaOpis != null)
            {
                DataSourcetableKaOpis.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableKaOpis.RowCount() == 0)
            {
                DataSourcetableKaOpis.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_KaOpis.LoadData();
            // When setup of the grid fails, the window ends at once; because of short-circuiting,
            // FetchData is not called if InitializeTable fails.
            if (!TableBrowse_KaOpis.InitializeTable(true) || !TableBrowse_KaOpis.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Both hooks are set before ShowDialog, so they are in place while the dialog runs.
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the record left, then loads record RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // This runs first, while tableKaOpis still holds the row being left, because
            // ResetIdentity next would lose its unsaved changes.
            RowFinalize();
            tableKaOpis.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            // In create mode, row 0 is not read from the source, so the record keeps its reset,
            // empty state.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // If the row number is past the end of the source, or there is no source, the result
            // is false and the record stays reset.
            if (DataSourcetableKaOpis == null || !DataSourcetableKaOpis.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableKaOpis.ReadRow(RowNumber);
            tableKaOpis.ReadIdentity(row);
            tableKaOpis.ReadRokS(row);
            tableKaOpis.ReadKRST(row);
            tableKaOpis.ReadDSP(row);
            tableKaOpis.ReadNrInw(row);
            tableKaOpis.ReadNazwa(row);
            tableKaOpis.ReadSyZak(row);
            tableKaOpis.ReadSyStan(row);
            tableKaOpis.ReadSyMod(row);
            tableKaOpis.ReadOpis1(row);
            tableKaOpis.ReadOpis2(row);
            tableKaOpis.ReadOpis3(row);
            tableKaOpis.ReadSyDostaw(row);
            tableKaOpis.ReadWymiar(row);
            tableKaOpis.ReadKonstrukcja(row);
            tableKaOpis.ReadInwent(row);
            tableKaOpis.ReadWyposaz1(row);
            tableKaOpis.ReadWyposaz2(row);
            tableKaOpis.ReadDzInw(row);
            tableKaOpis.ReadDzPrzec(row);
            tableKaOpis.ReadWPPrzedPrzec(row);
            tableKaOpis.ReadUDPrzedPrzec(row);
            tableKaOpis.ReadDotacNKUPBO(row);
            tableKaOpis.ReadUlgaBO(row);
            tableKaOpis.ReadWarUlepszenia(row);
            tableKaOpis.ReadPow(row);
            tableKaOpis.ReadKub(row);
            tableKaOpis.ReadPojemnosc(row);
            tableKaOpis.ReadPojazd(row);
            tableKaOpis.ReadUbezp(row);
            tableKaOpis.ReadWskPrzychCa(row);
            tableKaOpis.ReadWskPrzychCz(row);
            tableKaOpis.ReadWskRozchCa(row);
            tableKaOpis.ReadWskRozchCz(row);
            tableKaOpis.ReadWskPrzeceny(row);
            tableKaOpis.ReadWskZmianKRST(row);
            tableKaOpis.ReadWskUzywania(row);
            tableKaOpis.ReadWskUlepszenia(row);
            tableKaOpis.ReadWskWNP(row);
            tableKaOpis.ReadRokPlanUm(row);
            tableKaOpis.ReadMiesPlanUm(row);
            tableKaOpis.ReadRokFaktUm(row);
            tableKaOpis.ReadMiesFaktUm(row);
            tableKaOpis.ReadRokProd(row);
            tableKaOpis.ReadMiesProd(row);
            tableKaOpis.ReadGrNum(row);
            tableKaOpis.ReadNrDok(row);
            tableKaOpis.ReadNotatki(row);
            // This clears the dirty flag set by the reads above; without it, every row the user
            // only visits would be saved when left.
            tableKaOpis.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is saved before any row has been selected (CurrentDataRow below 0) or when
            // no field has changed.
            if (executionControl.CurrentDataRow < 0 || !tableKaOpis.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                tableKaOpis.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableKaOpis.Insert();
                // After the first record is inserted from temporary insert, the source is reopened
                // and the grid refreshed, so the grid shows the stored row.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_KaOpis.ViewRefresh();
                }
            }
            tableKaOpis.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Closing the form raises OnClosed, which calls Terminate again; this flag makes the
            // second call return at once, so the row is saved only once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            // From here on, RowLoadData returns false for every row.
            DataSourcetableKaOpis = null;
            tableKaOpis.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // This flag is set before Terminate, so CloseForm does not call Close on a form that
            // is already closing.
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
            // No key is handled here; the result is always false.
            return false;
        }

        private void Browse_KaOpis_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see arrow keys before the grid does; Handled stops them
            // from also reaching the control that has focus.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_KaOpis.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_KaOpis.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is not marked handled, and it saves the current row through Terminate
                // before the form closes.
                Terminate();
            }
        }

        private void InitializeComponent()
        {
            this.TableBrowse_KaOpis = new Browse_KaOpisTable();
            this.SuspendLayout();
            this.TableBrowse_KaOpis.Location = new Point(5, 5);
            this.TableBrowse_KaOpis.Name = "TableBrowse_KaOpis";
            this.TableBrowse_KaOpis.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_KaOpis);
            this.ClientSize = new Size(this.TableBrowse_KaOpis.Width + 10, this.TableBrowse_KaOpis.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_KaOpis";
            this.ShowInTaskbar = false;
            this.Text = "KaOpis";
            this.KeyDown += new KeyEventHandler(this.Browse_KaOpis_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
