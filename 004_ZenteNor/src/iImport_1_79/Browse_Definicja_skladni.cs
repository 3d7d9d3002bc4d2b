/*
 * Shows the table in a grid and edits it through one shared record, tableDefinicja_skladni:
 * RowLoadData fills it from a source row and RowFinalize writes it back. Run gives InitializeForm
 * and Terminate to an ExecutionControl. InitializeForm opens the ordered source, adds a blank row
 * in temporary insert mode when the table is empty, and loads the grid. Each move to another row
 * goes through RowLoadData, which saves the row being left before reading the next one. Terminate
 * saves the last row before the window goes away. Up, Down and Escape are caught on the form
 * before the grid gets them.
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
    /// Browse of TableDefinicja_skladni: its rows in key order in the grid Browse_Definicja_skladniTable;
    /// a changed row is saved when the user leaves it or closes the window (an empty table opens
    /// on a blank row that is added when filled in).
    /// </summary>
    public class Browse_Definicja_skladni : Form
    {
        /// <summary>
        /// Created in Run; it holds the current row index and the create, update, terminating and
        /// closed state that the other methods check.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public iImport_1_79 parent;

        /// <summary>
        /// Null until InitDatabase runs and again after Terminate; RowLoadData treats a null source
        /// as having no rows.
        /// </summary>
        public DataEngine DataSourcetableDefinicja_skladni;

        /// <summary>
        /// The selected record, the one the row editors change.
        /// </summary>
        public RalsaDex.TableDefinicja_skladni tableDefinicja_skladni = new RalsaDex.TableDefinicja_skladni();

        /// <summary>
        /// Created in InitializeComponent; the constructor then tells it which task owns it.
        /// </summary>
        private Browse_Definicja_skladniTable TableBrowse_Definicja_skladni;

        public Browse_Definicja_skladni()
        {
            InitializeComponent();
            reflect = new FieldStack(this, false);
            // This must follow InitializeComponent, because the grid object does not exist before
            // it.
            TableBrowse_Definicja_skladni.parentTask = this;
        }

        public Browse_Definicja_skladni(iImport_1_79 parentControl) : this()
        {
            parent = parentControl;
        }

        public static Browse_Definicja_skladni Provide(iImport_1_79 parentControl)
        {
            return new Browse_Definicja_skladni(parentControl);
        }

        /// <summary>
        /// Called at start and again after a confirmed insert, so the source is rebuilt in key
        /// order from the table and then includes the new row.
        /// </summary>
        private void InitDatabase()
        {
            tableDefinicja_skladni.CreateTable();
            tableDefinicja_skladni.SetWhereFilter("");
            tableDefinicja_skladni.SetOrder(tableDefinicja_skladni.GetKey(1, true));
            DataSourcetableDefinicja_skladni = tableDefinicja_skladni.GetSource();
            if (DataSourcetableDefinicja_skladni != null)
            {
                DataSourcetableDefinicja_skladni.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // An empty table opens on one blank row in temporary insert, for the first record.
            if (DataSourcetableDefinicja_skladni.RowCount() == 0)
            {
                DataSourcetableDefinicja_skladni.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }
            // The grid is loaded only after the source, and any blank row, exist.
            TableBrowse_Definicja_skladni.LoadData();
            // If InitializeTable fails, FetchData is not called; either failure ends the task at
            // once.
            if (!TableBrowse_Definicja_skladni.InitializeTable(true) || !TableBrowse_Definicja_skladni.FetchData())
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
            // The row being left is saved first, because the reads below overwrite the same shared
            // fields and would lose its edits.
            RowFinalize();
            tableDefinicja_skladni.ResetIdentity();
            // The index is set before the checks below, so it stays set even when false is
            // returned for a row that does not exist.
            executionControl.CurrentDataRow = RowNumber;
            // In create mode row 0 is the blank new row, so nothing is read for it.
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                return true;
            }
            // Past the end, for example index 5 in a five-row source, false tells the caller that
            // there is no such row.
            if (DataSourcetableDefinicja_skladni == null || !DataSourcetableDefinicja_skladni.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableDefinicja_skladni.ReadRow(RowNumber);
            tableDefinicja_skladni.ReadIdentity(row);
            // Every column is read into the shared record; a column skipped here would keep the
            // previous row's value in the record.
            tableDefinicja_skladni.ReadBazaPole(row);
            tableDefinicja_skladni.ReadKlucz_obszaru(row);
            tableDefinicja_skladni.ReadMax_dl_pola(row);
            tableDefinicja_skladni.ReadIlosc_czlonow(row);
            tableDefinicja_skladni.Read_1_Dlugosc(row);
            tableDefinicja_skladni.Read_1_Funkcja_wypelniaj_(row);
            tableDefinicja_skladni.Read_1_Klucz_funkcji(row);
            tableDefinicja_skladni.Read_1_Od_znaku(row);
            tableDefinicja_skladni.Read_1_Znak_rozdzielajacy(row);
            tableDefinicja_skladni.Read_1_Nazwa_czlonu(row);
            tableDefinicja_skladni.Read_1_Picture(row);
            tableDefinicja_skladni.ReadCzy_def_kontrolna_(row);
            tableDefinicja_skladni.ReadEmpty_Name(row);
            tableDefinicja_skladni.ReadEmpty_Name_1(row);
            tableDefinicja_skladni.ReadEmpty_Name_2(row);
            tableDefinicja_skladni.ReadEmpty_Name_3(row);
            tableDefinicja_skladni.ReadEmpty_Name_4(row);
            tableDefinicja_skladni.Read_2_Dlugosc(row);
            tableDefinicja_skladni.Read_2_Funkcja_wypelniaj_(row);
            tableDefinicja_skladni.Read_2_Klucz_funkcji(row);
            tableDefinicja_skladni.Read_2_Od_znaku(row);
            tableDefinicja_skladni.Read_2_Znak_rozdzielajacy(row);
            tableDefinicja_skladni.Read_2_Nazwa_czlonu(row);
            tableDefinicja_skladni.Read_2_Picture(row);
            tableDefinicja_skladni.ReadTak_Nie_P(row);
            tableDefinicja_skladni.ReadEmpty_Name_5(row);
            tableDefinicja_skladni.ReadEmpty_Name_6(row);
            tableDefinicja_skladni.ReadEmpty_Name_7(row);
            tableDefinicja_skladni.ReadEmpty_Name_8(row);
            tableDefinicja_skladni.ReadEmpty_Name_9(row);
            tableDefinicja_skladni.Read_3_Dlugosc(row);
            tableDefinicja_skladni.Read_3_Funkcja_wypelniaj_(row);
            tableDefinicja_skladni.Read_3_Klucz_funkcji(row);
            tableDefinicja_skladni.Read_3_Od_znaku(row);
            tableDefinicja_skladni.Read_3_Znak_rozdzielajacy(row);
            tableDefinicja_skladni.Read_3_Nazwa_czlonu(row);
            tableDefinicja_skladni.Read_3_Picture(row);
            tableDefinicja_skladni.ReadTak_Nie_P_1(row);
            tableDefinicja_skladni.ReadEmpty_Name_10(row);
            tableDefinicja_skladni.ReadEmpty_Name_11(row);
            tableDefinicja_skladni.ReadEmpty_Name_12(row);
            tableDefinicja_skladni.ReadEmpty_Name_13(row);
            tableDefinicja_skladni.ReadEmpty_Name_14(row);
            tableDefinicja_skladni.Read_4_Dlugosc(row);
            tableDefinicja_skladni.Read_4_Funkcja_wypelniaj_(row);
            tableDefinicja_skladni.Read_4_Klucz_funkcji(row);
            tableDefinicja_skladni.Read_4_Od_znaku(row);
            tableDefinicja_skladni.Read_4_Znak_rozdzielajacy(row);
            tableDefinicja_skladni.Read_4_Nazwa_czlonu(row);
            tableDefinicja_skladni.Read_4_Picture(row);
            tableDefinicja_skladni.ReadTak_Nie_P_2(row);
            tableDefinicja_skladni.ReadEmpty_Name_15(row);
            tableDefinicja_skladni.ReadEmpty_Name_16(row);
            tableDefinicja_skladni.ReadEmpty_Name_17(row);
            tableDefinicja_skladni.ReadEmpty_Name_18(row);
            tableDefinicja_skladni.ReadEmpty_Name_19(row);
            tableDefinicja_skladni.Read_5_Dlugosc(row);
            tableDefinicja_skladni.Read_5_Funkcja_wypelniaj_(row);
            tableDefinicja_skladni.Read_5_Klucz_funkcji(row);
            tableDefinicja_skladni.Read_5_Od_znaku(row);
            tableDefinicja_skladni.Read_5_Znak_rozdzielajacy(row);
            tableDefinicja_skladni.Read_5_Nazwa_czlonu(row);
            tableDefinicja_skladni.Read_5_Picture(row);
            tableDefinicja_skladni.ReadTak_Nie_P_3(row);
            tableDefinicja_skladni.ReadEmpty_Name_20(row);
            tableDefinicja_skladni.ReadEmpty_Name_21(row);
            tableDefinicja_skladni.ReadEmpty_Name_22(row);
            tableDefinicja_skladni.ReadEmpty_Name_23(row);
            tableDefinicja_skladni.ReadEmpty_Name_24(row);
            tableDefinicja_skladni.Read_6_Dlugosc(row);
            tableDefinicja_skladni.Read_6_Funkcja_wypelniaj_(row);
            tableDefinicja_skladni.Read_6_Klucz_funkcji(row);
            tableDefinicja_skladni.Read_6_Od_znaku(row);
            tableDefinicja_skladni.Read_6_Znak_rozdzielajacy(row);
            tableDefinicja_skladni.Read_6_Nazwa_czlonu(row);
            tableDefinicja_skladni.Read_6_Picture(row);
            tableDefinicja_skladni.ReadTak_Nie_P_4(row);
            tableDefinicja_skladni.ReadEmpty_Name_25(row);
            tableDefinicja_skladni.ReadEmpty_Name_26(row);
            tableDefinicja_skladni.ReadEmpty_Name_27(row);
            tableDefinicja_skladni.ReadEmpty_Name_28(row);
            tableDefinicja_skladni.ReadEmpty_Name_29(row);
            tableDefinicja_skladni.Read_7_Dlugosc(row);
            tableDefinicja_skladni.Read_7_Funkcja_wypelniaj_(row);
            tableDefinicja_skladni.Read_7_Klucz_funkcji(row);
            tableDefinicja_skladni.Read_7_Od_znaku(row);
            tableDefinicja_skladni.Read_7_Znak_rozdzielajacy(row);
            tableDefinicja_skladni.Read_7_Nazwa_czlonu(row);
            tableDefinicja_skladni.Read_7_Picture(row);
            tableDefinicja_skladni.ReadTak_Nie_P_5(row);
            tableDefinicja_skladni.ReadEmpty_Name_30(row);
            tableDefinicja_skladni.ReadEmpty_Name_31(row);
            tableDefinicja_skladni.ReadEmpty_Name_32(row);
            tableDefinicja_skladni.ReadEmpty_Name_33(row);
            tableDefinicja_skladni.ReadEmpty_Name_34(row);
            tableDefinicja_skladni.Read_8_Dlugosc(row);
            tableDefinicja_skladni.Read_8_Funkcja_wypelniaj_(row);
            tableDefinicja_skladni.Read_8_Klucz_funkcji(row);
            tableDefinicja_skladni.Read_8_Od_znaku(row);
            tableDefinicja_skladni.Read_8_Znak_rozdzielajacy(row);
            tableDefinicja_skladni.Read_8_Nazwa_czlonu(row);
            tableDefinicja_skladni.Read_8_Picture(row);
            tableDefinicja_skladni.ReadTak_Nie_P_6(row);
            tableDefinicja_skladni.ReadEmpty_Name_35(row);
            tableDefinicja_skladni.ReadEmpty_Name_36(row);
            tableDefinicja_skladni.ReadEmpty_Name_37(row);
            tableDefinicja_skladni.ReadEmpty_Name_38(row);
            tableDefinicja_skladni.ReadEmpty_Name_39(row);
            tableDefinicja_skladni.Read_9_Dlugosc(row);
            tableDefinicja_skladni.Read_9_Funkcja_wypelniaj_(row);
            tableDefinicja_skladni.Read_9_Klucz_funkcji(row);
            tableDefinicja_skladni.Read_9_Od_znaku(row);
            tableDefinicja_skladni.Read_9_Znak_rozdzielajacy(row);
            tableDefinicja_skladni.Read_9_Nazwa_czlonu(row);
            tableDefinicja_skladni.Read_9_Picture(row);
            tableDefinicja_skladni.ReadTak_Nie_P_7(row);
            tableDefinicja_skladni.ReadEmpty_Name_40(row);
            tableDefinicja_skladni.ReadEmpty_Name_41(row);
            tableDefinicja_skladni.ReadEmpty_Name_42(row);
            tableDefinicja_skladni.ReadEmpty_Name_43(row);
            tableDefinicja_skladni.ReadEmpty_Name_44(row);
            // Only edits made after loading count as changes, so a row that was only viewed is not
            // saved by RowFinalize.
            tableDefinicja_skladni.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected record goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Nothing is saved before any row was loaded (CurrentDataRow below 0) or when no field
            // has changed.
            if (executionControl.CurrentDataRow < 0 || !tableDefinicja_skladni.IsDirty())
            {
                return;
            }
            if (executionControl.IsUpdateMode)
            {
                // In update mode the loaded row is written back.
                tableDefinicja_skladni.Update();
            }
            if (executionControl.IsCreateMode)
            {
                // A record typed into the blank row is inserted. When RestoreCurrentMode returns
                // true, the source is reopened and the grid refreshed so the new row shows in key
                // order.
                tableDefinicja_skladni.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TableBrowse_Definicja_skladni.ViewRefresh();
                }
            }
            // Cleared after the save, so a second call for the same row, such as from Terminate,
            // writes nothing again.
            tableDefinicja_skladni.ResetDirty();
        }

        public virtual void Terminate()
        {
            // Terminate can be reached twice: Escape calls it, its Close raises OnClosed, and
            // OnClosed calls it again. The flag makes the second call return at once, so the row
            // is saved only once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The save must come before the source is dropped and the identity reset below.
            RowFinalize();
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableDefinicja_skladni = null;
            tableDefinicja_skladni.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate, so that when the user closes the window CloseForm does not
            // call Close on a form already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            // Close is skipped when the form is hidden or already inside OnClosed.
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// No key is reported as handled here; the form's keys are dealt with in the KeyDown
        /// handler.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void Browse_Definicja_skladni_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview set, these keys reach the form before the grid. Up and Down move the
            // grid one row and are marked handled, and Escape ends the task.
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse_Definicja_skladni.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse_Definicja_skladni.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The grid sits at (5, 5) and the client area is its size plus 10, leaving a 5-pixel
        /// margin on every side: a 400 by 300 grid gives a 410 by 310 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse_Definicja_skladni = new Browse_Definicja_skladniTable();
            this.SuspendLayout();
            this.TableBrowse_Definicja_skladni.Location = new Point(5, 5);
            this.TableBrowse_Definicja_skladni.Name = "TableBrowse_Definicja_skladni";
            this.TableBrowse_Definicja_skladni.TabIndex = 0;
            this.Controls.Add(this.TableBrowse_Definicja_skladni);
            this.ClientSize = new Size(this.TableBrowse_Definicja_skladni.Width + 10, this.TableBrowse_Definicja_skladni.Height + 10);
            this.KeyPreview = true;
            this.Name = "Browse_Definicja_skladni";
            this.ShowInTaskbar = false;
            this.Text = "Definicja_skladni";
            this.KeyDown += new KeyEventHandler(this.Browse_Definicja_skladni_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
