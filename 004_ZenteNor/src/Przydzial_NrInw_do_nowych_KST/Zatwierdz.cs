/*
 * Shows a yes/no prompt through IiTN_decyzja, then walks the rows of tableKonw2018 and, for each
 * one, inserts, updates or deletes it according to the current execution mode. Run creates an
 * ExecutionControl and pushes it on the FormStack. It then calls TaskInitialize for the prompt and
 * InitDatabase to open the data source. After that it loops RowLoadData and RowInitialize until no
 * row is left, vOK is false or Esc is pressed. The prompt's answer is kept in vOK, so a negative
 * answer stops the loop before any row is touched.
 */
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Przydzial_NrInw_do_nowych_KST
{
    public class Zatwierdz
    {
        private const string format_vOK = "X";

        public ExecutionControl executionControl;

        public FieldStack reflect = null;

        public bool field_vOK;
        public bool isDirty_vOK;

        [ParentProgram(false, true)]
        public Przydzial_NrInw_do_nowych_KST parent;

        public TableKonw2018 tableKonw2018 = new TableKonw2018();

        public DataEngine DataSourcetableKonw2018 = null;

        public IiTN_decyzja ProgiTN_decyzja;

        public Zatwierdz()
        {
            RegisterFields();
        }

        public Zatwierdz(Przydzial_NrInw_do_nowych_KST parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatvOK
        {
            get
            {
                return format_vOK;
            }
        }

        public virtual bool vOK
        {
            get
            {
                return field_vOK;
            }
            set
            {
                // Only a real change marks the field dirty and raises eventUpdate_vOK, so
                // assigning the same value again is silent.
                if (field_vOK != value)
                {
                    field_vOK = value;
                    isDirty_vOK = true;
                    if (eventUpdate_vOK != null)
                        eventUpdate_vOK(this, null);
                }
            }
        }

        public virtual string vOK_String
        {
            get
            {
                return Language.Str(vOK, format_vOK);
            }
            set
            {
                vOK = Language.ValBool(value, format_vOK);
            }
        }

        public event System.EventHandler eventUpdate_vOK;

        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            // The property setter raises the update event, while the third delegate writes
            // field_vOK directly and bypasses the dirty flag and the event.
            reflect.Register("vOK", null, typeof(bool), () => vOK, (val) => vOK = (bool)val, (val) => field_vOK = (bool)val, () => isDirty_vOK);
            tableKonw2018.RegisterKRSTNew(reflect);
            tableKonw2018.RegisterNrInwNew(reflect);

            tableKonw2018.RegisterDefUzytkownika(reflect);
        }

        void ResetDirty()
        {
            isDirty_vOK = false;
            tableKonw2018.ResetDirty();
        }

        public static Zatwierdz Provide(Przydzial_NrInw_do_nowych_KST parentControl)
        {
            return new Zatwierdz(parentControl);
        }

        private void TaskInitialize()
        {
            ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            // The current vOK value is passed in with the question, and the answer then overwrites
            // vOK, which RowLoadData checks on every row.
            ProgiTN_decyzja.Run("Zatwierdzasz wprowadzone zmiany?", vOK);
            vOK = ProgiTN_decyzja.Odpowiedz;
        }

        private void RowInitialize()
        {
            // variable initialization
            if (tableKonw2018.DefUzytkownika == true && tableKonw2018.KRSTNew > 0)
            {
                 // A row flagged by the user that already has a positive KRSTNew loses the flag.
                 // For example, KRSTNew 5 with DefUzytkownika true becomes false, and the Update
                 // call in Run then writes that change.
                 tableKonw2018.DefUzytkownika = false;
            }
        }

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();

            tableKonw2018.SetFields("KRSTNew,NrInwNew,DefUzytkownika,KRSTOld,NrInwOld");
            tableKonw2018.CreateTable();
            tableKonw2018.SetWhereFilter("");
            // A custom sort set on the execution control wins; otherwise rows follow the table's
            // first key.
            tableKonw2018.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKonw2018.GetKey(1, true));
            DataSourcetableKonw2018 = tableKonw2018.GetSource();
            if (DataSourcetableKonw2018 != null)
                DataSourcetableKonw2018.InitSource();
        }
        
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData both loads row count and decides whether to continue, so the loop has no
            // other end condition.
            for (int count = 0; RowLoadData(count); count++)
            {
                RowInitialize();
                // The three modes are tested independently, so every mode flag that is set acts on
                // the same row.
                if (executionControl.IsCreateMode)
                    tableKonw2018.Insert();
                if (executionControl.IsUpdateMode)
                    tableKonw2018.Update();
                if (executionControl.IsDeleteMode)
                    tableKonw2018.Delete();

                executionControl.ApplicationEvents();
            }
            // Terminate runs before the control leaves the FormStack, so the prompt is closed
            // while this task is still on the stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.Terminate();
        }

        public virtual void CloseForm()
        {
            if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool dataOK = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;

            // Cancellation is checked after the row is read, so a row can load successfully and
            // still stop the loop.
            bool isCancelUpdated = !vOK || Keyboard.PoolEscKey();

            if (dataOK && !isCancelUpdated)
            {
                // Both branches clear dirty flags and re-enable keys, so the next row starts clean
                // whether or not the loop continues.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            // In create mode no stored row is read; the record is blanked instead, so each pass
            // inserts a fresh default record. The loop then runs until vOK turns false or Esc is
            // pressed.
            if (!executionControl.IsCreateMode)
            {
                tableKonw2018.ResetIdentity();

                if (DataSourcetableKonw2018 == null)
                    return false;
                // A missing row returns false, which ends the loop in Run.
                if (!DataSourcetableKonw2018.HasRow(RowNumber))
                    return false;

                System.Data.DataRowView ReadRowKonw2018 = DataSourcetableKonw2018.ReadRow(RowNumber);

                // Only the identity and three fields are read, although InitDatabase also selects
                // KRSTOld and NrInwOld.
                tableKonw2018.ReadIdentity(ReadRowKonw2018);
                tableKonw2018.ReadKRSTNew(ReadRowKonw2018);
                tableKonw2018.ReadNrInwNew(ReadRowKonw2018);

                tableKonw2018.ReadDefUzytkownika(ReadRowKonw2018);
            }
            else
            {
                tableKonw2018.ResetIdentity();
                tableKonw2018.KRSTNew = 0; // zero
                tableKonw2018.NrInwNew = ""; // empty string
                tableKonw2018.DefUzytkownika = false;
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The key is forwarded to the prompt, but this method itself always reports false.
            if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
