/*
 * Presents one table's records in a grid on a modal form and writes any edited record back when
 * another row is chosen or the form closes. Run sets up the execution control and shows the
 * dialog, and InitializeForm then limits the source to a fixed column list, opens it and fills the
 * grid. RowLoadData saves the row being left through RowFinalize, then reads the chosen row's
 * thirty columns into tableStawkiWar. That buffer is the shared record that the editors change and
 * RowFinalize stores. Terminate performs the last save and drops the source, and runs only once
 * however it is reached.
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
    /// Browse of table No. 171 (StawkiWar): its rows in key order in the grid Browse_StawkiWarTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_StawkiWar : Form
    {
        /// <summary>
        /// Set only in Run; the other methods that use it assume Run came first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iBrows_150_211 parent;

        /// <summary>
        /// Null before InitDatabase, when GetSource yields none, and after Terminate.
        /// </summary>
        public DataEngine DataSourcetableStawkiWar;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableStawkiWar tableStawkiWar = new RalsaDex.TableStawkiWar();

        private Browse_StawkiWarTable TableBrowse_StawkiWar;

        public Browse_StawkiWar()
        {
            // The grid exists only after InitializeComponent, so the parentTask assignment two
            // lines down must follow it.
            InitializeComponent();
            reflect = new FieldStack(this, false);
            TableBrowse_StawkiWar.parentTask = this;
        }

        public Browse_StawkiWar(iBrows_150_211 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_StawkiWar Provide(iBrows_150_211 parentControl)
        {
            return new Browse_StawkiWar(parentControl);
        }

        private void InitDatabase()
        {
            // Names the 30 columns the source will carry, and it must come before CreateTable. The
            // list has Rok, KRST, DSP and NrInw, then AmBil01 to AmBil12, AmPod01 to AmPod12,
            // GrNum and NrDok. RowLoadData reads the same columns in the same order, so a column
            // added to one place also needs adding to the other.
            tableStawkiWar.SetFields("Rok,KRST,DSP,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12,GrNum,NrDok");
            tableStawkiWar.CreateTable();
            tableStawkiWar.SetWhereFilter("");
            // Sorted by the key from GetKey(1, true). The method is rerun after an insert so the
            // new record is placed in that order.
            tableStawkiWar.SetOrder(tableStawkiWar.GetKey(1, true));
            DataSourcetableStawkiWar = tableStawkiWar.GetSource();
            // Guards InitSource against a null source.
            if (DataSourcetableStawkiWar != null)
            {
                DataSourcetableStawkiWar.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableStawkiWar.RowCount() == 0)
            {
                // An empty table gets one blank row before the grid loads, and the temporary
                // insert mode lets that row be saved as a new record.
                DataSourcetableStawkiWar.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            TableBrowse_StawkiWar.LoadData();
            // InitializeTable(true) is checked before FetchData. The || skips FetchData after a
            // failure, and any false ends the form.
            if (!TableBrowse_StawkiWar.InitializeTable(true) || !TableBrowse_StawkiWar.FetchData())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // The single place where the control is made. The start-up and shut-down methods are
            // registered with it before ShowDialog.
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
            // The row being left keeps its edits in tableStawkiWar, so they are written before
            // ResetIdentity clears the buffer.
            RowFinalize();
            tableStawkiWar.ResetIdentity();
            // Updated ahead of the checks below, so RowFinalize will target this row number even
            // when no row is read.
            executionControl.CurrentDataRow = RowNumber;
            // Create mode with row 0 is the blank row. There is nothing to read yet, so the method
            // reports success with an empty buffer.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // A null source, as after Terminate, or an unknown row number yields false.
            if (DataSourcetableStawkiWar == null || !DataSourcetableStawkiWar.HasRow(RowNumber))
            {
                return false;
            }
            // Example: moving from row 0 to row 1 first writes row 0 if it changed. It then reads
            // row 1's identity and the 30 columns from Rok through NrDok.
            DataRowView row = DataSourcetableStawkiWar.ReadRow(RowNumber);
            tableStawkiWar.ReadIdentity(row);
            tableStawkiWar.ReadRok(row);
            tableStawkiWar.ReadKRST(row);
            tableStawkiWar.ReadDSP(row);
            tableStawkiWar.ReadNrInw(row);
            tableStawkiWar.ReadAmBil01(row);
            tableStawkiWar.ReadAmBil02(row);
            tableStawkiWar.ReadAmBil03(row);
            tableStawkiWar.ReadAmBil04(row);
            tableStawkiWar.ReadAmBil05(row);
            tableStawkiWar.ReadAmBil06(row);
            tableStawkiWar.ReadAmBil07(row);
            tableStawkiWar.ReadAmBil08(row);
            tableStawkiWar.ReadAmBil09(row);
            tableStawkiWar.ReadAmBil10(row);
            tableStawkiWar.ReadAmBil11(row);
            tableStawkiWar.ReadAmBil12(row);
            tableStawkiWar.ReadAmPod01(row);
            tableStawkiWar.ReadAmPod02(row);
            tableStawkiWar.ReadAmPod03(row);
            tableStawkiWar.ReadAmPod04(row);
            tableStawkiWar.ReadAmPod05(row);
            tableStawkiWar.ReadAmPod06(row);
            tableStawkiWar.ReadAmPod07(row);
            tableStawkiWar.ReadAmPod08(row);
            tableStawkiWar.ReadAmPod09(row);
            tableStawkiWar.ReadAmPod10(row);
            tableStawkiWar.ReadAmPod11(row);
            tableStawkiWar.ReadAmPod12(row);
            tableStawkiWar.ReadGrNum(row);
            tableStawkiWar.ReadNrDok(row);
            // Undoes the changed marks left by the reads, so the next RowFinalize writes only what
            // an editor changed.
            tableStawkiWar.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // A negative CurrentDataRow means nothing has been selected yet. A clean record is
            // also skipped.
            if (executionControl.CurrentDataRow < 0 || !tableStawkiWar.IsDirty())
            {
                return;
            }
            // The two checks are independent: Update for an existing row, and Insert when
            // creating.
            if (executionControl.IsUpdateMode)
            {
                tableStawkiWar.Update();
            }
            if (executionControl.IsCreateMode)
            {
                tableStawkiWar.Insert();
                // If RestoreCurrentMode returns true, the source is reopened and the grid
                // refreshed so the inserted record appears.
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_StawkiWar.ViewRefresh();
                }
            }
            // Clearing the flag stops a second call, for example from Terminate, from writing the
            // same changes again.
            tableStawkiWar.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Reached from Escape, from a failed InitializeForm, from the control's
            // TerminateMethod and from OnClosed. Because Close leads back here through OnClosed,
            // the flag lets only the first call do the work.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The last save needs the source, so it comes before the source is cleared.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableStawkiWar = null;
            tableStawkiWar.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Telling the control that closing has begun keeps CloseForm from calling Close again
            // from within Terminate.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is called only for a visible form that is not already in OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Always returns false; the argument is unused.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        /// <summary>
        /// KeyPreview routes keys here before the grid sees them. Up and Down are marked handled,
        /// and Escape is not.
        /// </summary>
        private void Browse_StawkiWar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_StawkiWar.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_StawkiWar.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid is placed at (5, 5), and the client size is the grid's size plus 10 in each
        /// direction. A 500 by 350 grid gives a 510 by 360 client area, which is a 5-pixel border
        /// on every side.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_StawkiWar = new Browse_StawkiWarTable();
            this.SuspendLayout();
            this.TableBrowse_StawkiWar.Location = new Point(5, 5);
            this.TableBrowse_StawkiWar.Name = "TableBrowse_StawkiWar";
            this.TableBrowse_StawkiWar.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_StawkiWar);
            this.ClientSize = new Size(this.TableBrowse_StawkiWar.Width + 10, this.TableBrowse_StawkiWar.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_StawkiWar";
            this.ShowInTaskbar = false;
            this.Text = "StawkiWar";
            this.KeyDown += new KeyEventHandler(this.Browse_StawkiWar_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
