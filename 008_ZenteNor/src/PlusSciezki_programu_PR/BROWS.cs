/*
 * Shows a modal list of program path records and keeps one record, tableSciezki, as the current
 * row shared by the list and the path editor Br_Sciezki. Run opens the dialog through
 * ExecutionControl, whose init hook builds the data source and fills the browse table. RowLoadData
 * and RowFinalize work as a pair: each row move first writes back the row being left, then reads
 * the new one. executionControl.CurrentDataRow acts as the shared cursor, and -1 blocks both the
 * write-back and opening the editor. Closing the window, pressing Escape and clicking the button
 * all end in Terminate.
 */
namespace ZenteNor.PlusSciezki_programu_PR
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
    using RalsaDex;

    /// <summary>
    /// The list of the programs' paths (Sciezki, in program order): one row a program with its
    /// logical name, current, next and first archive path. A row changed in the list is saved when
    /// the user leaves it or closes the window; Enter opens the path editor Br_Sciezki on the
    /// selected program, and the list is read again when it returns.
    /// </summary>
    public class BROWS : Form
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public PlusSciezki_programu_PR parent;

        /// <summary>
        /// The programs, in key order.
        /// </summary>
        public DataEngine DataSourcetableSciezki;

        /// <summary>
        /// The selected program, the one the row editors change and Br_Sciezki edits.
        /// </summary>
        public TableSciezki tableSciezki = new TableSciezki();

        public Br_Sciezki TaskBr_Sciezki;
        private BROWSTable_6 TableBrowse;
        public WideButton ButtonPowrot;

        public BROWS()
        {
            InitializeComponent();
            RegisterFields();
            // TableBrowse exists only after InitializeComponent, so this link must follow it.
            TableBrowse.parentTask = this;
        }

        public BROWS(PlusSciezki_programu_PR parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TableBrowse.parentTask = this;
        }

        public static BROWS Provide(PlusSciezki_programu_PR parentControl)
        {
            return new BROWS(parentControl);
        }

        /// <summary>
        /// Registers the same five fields that RowLoadData reads. id_num is not registered here;
        /// RowLoadData reads it through ReadIdentity instead.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableSciezki.RegisterNaza_programu(reflect);
            tableSciezki.RegisterNazwa_Logiczna(reflect);
            tableSciezki.RegisterSC_biezacy(reflect);
            tableSciezki.RegisterSC_nastepny(reflect);
            tableSciezki.RegisterSc_A1(reflect);
        }

        private void InitDatabase()
        {
            tableSciezki.SetFields("id_num,Nazaprogramu,NazwaLogiczna,SCbiezacy,SCnastepny,ScA1");
            tableSciezki.CreateTable();
            tableSciezki.SetWhereFilter("");
            tableSciezki.SetOrder(tableSciezki.GetKey(1, true));
            DataSourcetableSciezki = tableSciezki.GetSource();
            // When GetSource returns null, InitSource is skipped, and RowLoadData then returns
            // false for every row.
            if (DataSourcetableSciezki != null)
            {
                DataSourcetableSciezki.InitSource();
            }
        }

        private void InitializeForm()
        {
            InitDatabase();
            // If the browse table cannot be filled, the form shuts itself down through Terminate.
            if (!TableBrowse.InitializeTable())
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            // executionControl is created only here, so every method that touches it needs Run to
            // have happened first.
            executionControl = new ExecutionControl('M', false, true, true, false);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            executionControl.ShowDialog(this);
        }

        /// <summary>
        /// Saves the program left, then loads program RowNumber as the selected one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // RowFinalize runs while CurrentDataRow still names the row being left. Example:
            // moving from 2 to 3 writes row 2 if it changed, clears the identity, sets the cursor
            // to 3 and then reads row 3.
            RowFinalize();
            tableSciezki.ResetIdentity();
            executionControl.CurrentDataRow = RowNumber;
            if (DataSourcetableSciezki == null || !DataSourcetableSciezki.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableSciezki.ReadRow(RowNumber);
            tableSciezki.ReadIdentity(row);
            tableSciezki.ReadNaza_programu(row);
            tableSciezki.ReadNazwa_Logiczna(row);
            tableSciezki.ReadSC_biezacy(row);
            tableSciezki.ReadSC_nastepny(row);
            tableSciezki.ReadSc_A1(row);
            // Clears the dirty flags after loading, so the values just read do not count as
            // changes and only later edits reach Update.
            tableSciezki.ResetDirty();
            return true;
        }

        /// <summary>
        /// The selected program goes back to the table (only the fields changed in it).
        /// </summary>
        public virtual void RowFinalize()
        {
            // Does nothing outside update mode or while CurrentDataRow is -1, which is the case
            // before the first load or just after EditPaths.
            if (executionControl.IsUpdateMode && executionControl.CurrentDataRow >= 0)
            {
                tableSciezki.Update();
                tableSciezki.ResetDirty();
            }
        }

        /// <summary>
        /// Enter: the path editor on the selected program; then the list is read again, standing
        /// at the first program.
        /// </summary>
        private void EditPaths()
        {
            if (executionControl.CurrentDataRow < 0)
            {
                return;
            }
            // Writes the list's edits to the table before Br_Sciezki works on the same program.
            RowFinalize();
            TaskBr_Sciezki = Br_Sciezki.Provide(this);
            TaskBr_Sciezki.Run();
            // With the cursor at -1, no later RowFinalize writes the record held from before the
            // editor ran over what the editor saved.
            executionControl.CurrentDataRow = -1;
            InitDatabase();
            if (!TableBrowse.InitializeTable())
            {
                Terminate();
            }
        }

        public virtual void Terminate()
        {
            // Terminate calls CloseForm, which calls Close, which fires OnClosed, which calls
            // Terminate again. This flag makes that second pass return at once.
            if (executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // The row is saved before the data source is dropped and the identity is reset.
            RowFinalize();
            if (TaskBr_Sciezki != null)
            {
                TaskBr_Sciezki.Terminate();
            }
            executionControl.IsActive = false;
            CloseForm();
            DataSourcetableSciezki = null;
            tableSciezki.ResetIdentity();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Set before Terminate so that CloseForm does not call Close on a form that is already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (TaskBr_Sciezki != null)
            {
                TaskBr_Sciezki.CloseForm();
            }
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }

        /// <summary>
        /// Keys are passed on to the path editor while it exists. This method always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskBr_Sciezki != null)
            {
                TaskBr_Sciezki.ProcessKeys(sendKeyBack);
            }
            return false;
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before TableBrowse does. Up, Down and Return are
        /// marked handled, but Escape is not.
        /// </summary>
        private void BROWS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                TableBrowse.NextRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                TableBrowse.PreviousRow();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                EditPaths();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Terminate();
            }
        }

        /// <summary>
        /// The button follows the same shutdown path as Escape.
        /// </summary>
        private void ButtonPowrot_Click(object sender, EventArgs e)
        {
            Terminate();
        }

        /// <summary>
        /// The browse table sits at the top left and the Powrót button at the bottom right.
        /// KeyPreview routes key presses to BROWS_KeyDown first.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableBrowse = new BROWSTable_6();
            this.ButtonPowrot = new WideButton();
            this.SuspendLayout();
            this.TableBrowse.Location = new Point(5, 5);
            this.TableBrowse.Name = "TableBrowse";
            this.TableBrowse.TabIndex = 0;
            this.ButtonPowrot.Location = new Point(603, 364);
            this.ButtonPowrot.Name = "ButtonPowrot";
            this.ButtonPowrot.Size = new Size(100, 23);
            this.ButtonPowrot.TabIndex = 1;
            this.ButtonPowrot.Text = "Powrót";
            this.ButtonPowrot.Click += new EventHandler(this.ButtonPowrot_Click);
            this.Controls.Add(this.TableBrowse);
            this.Controls.Add(this.ButtonPowrot);
            this.ClientSize = new Size(710, 394);
            this.KeyPreview = true;
            this.Name = "BROWS";
            this.ShowInTaskbar = false;
            this.Text = "Ścieżki programów";
            this.KeyDown += new KeyEventHandler(this.BROWS_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
