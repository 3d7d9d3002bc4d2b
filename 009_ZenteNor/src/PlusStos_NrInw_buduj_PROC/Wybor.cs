/*
 * A modal dialog shows the rows of the stack table (Rok, Klucz, NrInw) for the parent's year and
 * the leading part of RET_NrInw, and lets the user pick one. Run points TableSTOSNRINW at the
 * trimmed work-file path in parent.v_plik_ROB, shows the dialog through executionControl, and
 * resets the source afterwards. Inside the dialog, InitializeForm builds the query and fills
 * TableWybor. Keys go from KeyDown into the Keyboard queue, and ProcessKeys moves the selection,
 * starts Zapisz or ends the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC
{
    /// <summary>
    /// The choice of a free number: the stack's numbers (the work file) of the year under the fixed
    /// part of RET_NrInw (its first v_NrStart characters) in WyborTable_1; Enter takes the selected
    /// one (Zapisz builds RET_NrInw of it and presses Esc), Esc leaves RET_NrInw as it was. Written
    /// from WyborTable_1 and Zapisz.
    /// </summary>
    public class Wybor : Form
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// The parent supplies everything the query and Run read: PAR_Rok_S, RET_NrInw, v_NrStart
        /// and v_plik_ROB.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusStos_NrInw_buduj_PROC parent;

        public TableSTOSNRINW tableSTOSNRINW = new TableSTOSNRINW();
        public DataEngine DataSourcetableSTOSNRINW;
        public Zapisz TaskZapisz;
        public WyborTable_1 TableWybor;

        public Wybor(PlusStos_NrInw_buduj_PROC parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
            tableSTOSNRINW.RegisterRok(reflect);
            tableSTOSNRINW.RegisterKlucz(reflect);
            tableSTOSNRINW.RegisterNrInw(reflect);
            SuspendLayout();
            TableWybor = new WyborTable_1();
            TableWybor.parentTask = this;
            TableWybor.Location = new Point(12, 12);
            Controls.Add(TableWybor);
            // The client area is the grid plus a 12-pixel margin on every side. A 400 by 300 grid
            // at (12, 12) has Right 412 and Bottom 312, which gives a 424 by 324 client area.
            ClientSize = new Size(TableWybor.Right + 12, TableWybor.Bottom + 12);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // KeyPreview makes the form receive every key before the focused grid does, and that
            // is what routes keys into Wybor_KeyDown.
            KeyPreview = true;
            ShowInTaskbar = false;
            Text = "Wolne numery";
            KeyDown += new KeyEventHandler(Wybor_KeyDown);
            ResumeLayout(false);
        }

        public static Wybor Provide(PlusStos_NrInw_buduj_PROC parentControl)
        {
            return new Wybor(parentControl);
        }

        private void InitDatabase()
        {
            tableSTOSNRINW.SetFields("Rok,Klucz,NrInw");
            tableSTOSNRINW.CreateTable();
            tableSTOSNRINW.SetWhereFilter("(Rok = @RokMin) AND (Klucz = @KluczMin)");
            tableSTOSNRINW.SetOrder(tableSTOSNRINW.GetKey(1, true));
            DataSourcetableSTOSNRINW = tableSTOSNRINW.GetSource();
            DataSourcetableSTOSNRINW.AddQuery("RokMin", tableSTOSNRINW.PrepareRok(parent.PAR_Rok_S.Rok));
            DataSourcetableSTOSNRINW.AddQuery("RokMax", tableSTOSNRINW.PrepareRok(parent.PAR_Rok_S.Rok));
            // The key is taken from position 1 of RET_NrInw.S_Indeks for v_NrStart characters.
            // With v_NrStart 3 and S_Indeks "ABC0042", the rows searched have Klucz "ABC".
            DataSourcetableSTOSNRINW.AddQuery("KluczMin", tableSTOSNRINW.PrepareKlucz(Strings.SSubstring(parent.RET_NrInw.S_Indeks, 1, parent.v_NrStart)));
            DataSourcetableSTOSNRINW.AddQuery("KluczMax", tableSTOSNRINW.PrepareKlucz(Strings.SSubstring(parent.RET_NrInw.S_Indeks, 1, parent.v_NrStart)));
            DataSourcetableSTOSNRINW.InitSource();
        }

        private void InitializeForm()
        {
            // The source has to exist before LoadData and FetchData read it. If InitializeTable
            // fails, && skips FetchData and the dialog terminates at once.
            InitDatabase();
            TableWybor.LoadData();
            if (!(TableWybor.InitializeTable(true) && TableWybor.FetchData()))
            {
                Terminate();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            // The static source is switched before the dialog opens. The finally block resets it
            // even when ShowDialog throws, so later users of TableSTOSNRINW do not keep this work
            // file.
            TableSTOSNRINW.SetSource(Strings.STrim(parent.v_plik_ROB.Pelny_plik));
            try
            {
                executionControl.ShowDialog(this);
            }
            finally
            {
                TableSTOSNRINW.ResetSource();
            }
        }

        /// <summary>
        /// Loads stack row RowNumber into tableSTOSNRINW; false when there is none.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Identity is cleared first, so a missing row leaves no identity from an earlier row
            // in the buffer.
            tableSTOSNRINW.ResetIdentity();
            if (DataSourcetableSTOSNRINW == null || !DataSourcetableSTOSNRINW.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableSTOSNRINW.ReadRow(RowNumber);
            tableSTOSNRINW.ReadIdentity(row);
            tableSTOSNRINW.ReadRok(row);
            tableSTOSNRINW.ReadKlucz(row);
            tableSTOSNRINW.ReadNrInw(row);
            tableSTOSNRINW.ResetDirty();
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        private void Wybor_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
            e.Handled = true;
        }

        /// <summary>
        /// Rows and screens move the selection, Enter takes the number, Esc ends the choice.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The loop empties the queue until no key is left or the dialog is no longer active.
            // Keys still queued after Terminate are left unread.
            for (string key = Keyboard.PoolKeyBuffer(); key.Length > 0 && executionControl.IsActive; key = Keyboard.PoolKeyBuffer())
            {
                if (Keyboard.IsEventKey(key, EventDefs.EventNextRow)) TableWybor.NextRow();
                else if (Keyboard.IsEventKey(key, EventDefs.EventPreviousRow)) TableWybor.PreviousRow();
                else if (Keyboard.IsEventKey(key, EventDefs.EventNextScreen)) TableWybor.NextScreen();
                else if (Keyboard.IsEventKey(key, EventDefs.EventPreviousScreen)) TableWybor.PreviousScreen();
                else if (Keyboard.IsEventKey(key, EventDefs.EventBeginTable)) TableWybor.FirstRow();
                else if (Keyboard.IsEventKey(key, EventDefs.EventEndTable)) TableWybor.LastRow();
                else if (Keyboard.IsEventKey(key, EventDefs.EventSelect) && TableWybor.SelectedRow != null)
                {
                    TaskZapisz = Zapisz.Provide(this);
                    TaskZapisz.Run();
                }
                else if (Keyboard.IsEventKey(key, EventDefs.EventExit) || Keyboard.IsEventKey(key, EventDefs.EventClose)) Terminate();
            }
            return false;
        }

        public virtual void Terminate()
        {
            // Terminate runs only once. Close inside CloseForm raises OnClosed, which calls
            // Terminate again and returns here because IsTerminating is already set.
            if (executionControl == null || executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            executionControl.IsActive = false;
            if (TaskZapisz != null)
            {
                TaskZapisz.Terminate();
            }
            TableWybor.TerminateTable();
            CloseForm();
            DataSourcetableSTOSNRINW = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            // IsOnClosed is set first, so CloseForm does not call Close on a form that is already
            // closing.
            executionControl.IsOnClosed = true;
            Terminate();
            base.OnClosed(e);
        }

        public virtual void CloseForm()
        {
            if (Visible && !executionControl.IsOnClosed)
            {
                Close();
            }
        }
    }
}
