/*
 * Edits one table's records in a modal grid, holding the record of the current row in
 * tableParPKOdpis. Run creates the ExecutionControl, which both InitializeForm and Terminate are
 * handed to as callbacks. InitializeForm builds the ordered source and loads the grid. Each row
 * change first saves the previous record through RowFinalize and then reads the new row's twelve
 * fields. Terminate runs once per window whether it is started by Escape, by a failed start or by
 * closing the form.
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
    /// Browse of table No. 211 (ParPKOdpis): its rows in key order in the grid Browse_ParPKOdpisTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_ParPKOdpis : Form
    {
        /// <summary>
        /// Holds the current row and the insert or update mode; it is null until Run assigns it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Filled only by the constructor that receives the parent program; Provide always uses
        /// that constructor.
        /// </summary>
        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// After Terminate this is null, so any later RowLoadData call returns false instead of
        /// reading rows.
        /// </summary>
        public DataEngine DataSourcetableParPKOdpis;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableParPKOdpis tableParPKOdpis = new RalsaDex.TableParPKOdpis();

        private Browse_ParPKOdpisTable TableBrowse_ParPKOdpis;

        public Browse_ParPKOdpis()
        {
            // Creates the grid field, which must exist before parentTask is assigned below.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_ParPKOdpis.parentTask = this;
        }

        public Browse_ParPKOdpis(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_ParPKOdpis Provide(iBrows_150_211 parentControl)
        {
            return new Browse_ParPKOdpis(parentControl);
        }

        private void InitDatabase()
        {
            tableParPKOdpis.CreateTable();
            tableParPKOdpis.SetWhereFilter("");
            // Orders the rows by key 1; RowFinalize calls InitDatabase again after an insert, so
            // the new record takes its place in that order.
            tableParPKOdpis.SetOrder(tableParPKOdpis.GetKey(1, true));
            DataSourcetableParPKOdpis = tableParPKOdpis.GetSource();
            if (DataSourcetableParPKOdpis != null)
            {
                DataSourcetableParPKOdpis.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableParPKOdpis.RowCount() == 0)
            {
                DataSourcetableParPKOdpis.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_ParPKOdpis.LoadData();
            // If the grid cannot be set up or filled, Terminate closes the window. FetchData is
            // skipped when InitializeTable already failed.
            if (!TableBrowse_ParPKOdpis.InitializeTable(true) || !TableBrowse_ParPKOdpis.FetchData())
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
            // Saving first matters, because the identity reset and the new CurrentDataRow on the
            // next lines would make the pending edit of the old row unreachable.
            RowFinalize();
            tableParPKOdpis.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // CurrentDataRow is already RowNumber on this false return, so a later RowFinalize
            // looks at that row number.
            if (DataSourcetableParPKOdpis == null || !DataSourcetableParPKOdpis.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableParPKOdpis.ReadRow(RowNumber);
            tableParPKOdpis.ReadIdentity(row);
            tableParPKOdpis.ReadRok(row);
            tableParPKOdpis.ReadMies(row);
            tableParPKOdpis.ReadPrzedmiot(row);
            tableParPKOdpis.ReadStrKonta(row);
            tableParPKOdpis.ReadPodmiot(row);
            tableParPKOdpis.ReadSlownik(row);
            tableParPKOdpis.ReadNrInw(row);
            tableParPKOdpis.ReadOpis_1(row);
            tableParPKOdpis.ReadOpis_2(row);
            tableParPKOdpis.ReadDodKlucz(row);
            tableParPKOdpis.ReadRok_S(row);
            // Otherwise the Read calls could leave the record looking edited, and moving away
            // would write back values that were never changed.
            tableParPKOdpis.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing happens with no selected row or an unchanged record, so repeated calls write
            // at most once per edit.
            if (executionControl.CurrentDataRow < 0 || !tableParPKOdpis.IsDirty())
            {
                return;
            }
            // Both modes are tested on their own rather than as alternatives. An existing row is
            // written back with Update.
            if (executionControl.IsUpdateMode)
            {
                tableParPKOdpis.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableParPKOdpis.Insert();
                // Only when the mode really switches back is the source reopened and the grid
                // refreshed to show the new record.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_ParPKOdpis.ViewRefresh();
                }
            }
            tableParPKOdpis.ResetDirty();
        }

        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // Runs while DataSourcetableParPKOdpis still exists, so the last edited row is saved
            // before the source is dropped.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableParPKOdpis = null;
            tableParPKOdpis.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Marks the close in progress, so that Terminate's CloseForm call does not call Close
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

        private void Browse_ParPKOdpis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_ParPKOdpis.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_ParPKOdpis.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape is left unhandled; Terminate saves the current row and closes the window.
                Terminate();
            }
        }

        /// <summary>
        /// Sizes the client area to the grid plus a 5-pixel border on every side, and KeyPreview
        /// sends key presses to Browse_ParPKOdpis_KeyDown before the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_ParPKOdpis = new Browse_ParPKOdpisTable();
            this.SuspendLayout();
            this.TableBrowse_ParPKOdpis.Location = new Point(5, 5);
            this.TableBrowse_ParPKOdpis.Name = "TableBrowse_ParPKOdpis";
            this.TableBrowse_ParPKOdpis.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_ParPKOdpis);
            this.ClientSize = new Size(this.TableBrowse_ParPKOdpis.Width + 10, this.TableBrowse_ParPKOdpis.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_ParPKOdpis";
            this.ShowInTaskbar = false;
            this.Text = "ParPKOdpis";
            this.KeyDown += new KeyEventHandler(this.Browse_ParPKOdpis_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
