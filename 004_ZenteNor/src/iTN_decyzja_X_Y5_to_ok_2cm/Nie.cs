/*
 * Sets the grandparent's P_Odpowiedz to false and, unless v_czy_esc is true, queues a close event.
 * Run pushes an ExecutionControl onto FormStack and passes through a row loop that stops on its
 * second check. It then calls TaskFinalize and the empty Terminate, and removes the control.
 * Run(bool?) seeds v_czy_esc first.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using System.Collections.Generic;
using RalsaDex;

namespace ZenteNor.iTN_decyzja_X_Y5_to_ok_2cm
{
    public class Nie {
        /// <summary>
        /// Set through Run(bool?) or the field stack, and read only in TaskFinalize to decide
        /// whether the close event is queued.
        /// </summary>
        public bool field_v_czy_esc;
        private const string format_v_czy_esc = "X";
        public bool isDirty_v_czy_esc;

        public ExecutionControl executionControl;
        public FieldStack reflect;

        public event EventHandler eventUpdate_v_czy_esc;

        [ParentProgram(false, true)]
        public Okienko_v_2 parent;

        public Nie() {
            RegisterFields ();
        }

        public Nie(Okienko_v_2 parentControl) {
            parent = parentControl;
            RegisterFields ();
        }

        public virtual string Formatv_czy_esc {
            get { return format_v_czy_esc; }
        }

        public virtual bool v_czy_esc {
            get { return field_v_czy_esc; }
            set
            {
                if (field_v_czy_esc != value)
                {
                    field_v_czy_esc = value;
                    isDirty_v_czy_esc = true;
                    if (eventUpdate_v_czy_esc != null) eventUpdate_v_czy_esc(this, null);
                }
            }
        }

        public virtual string v_czy_esc_String {
            get { return Language.Str(v_czy_esc, format_v_czy_esc); }
            set { v_czy_esc = Language.ValBool(value, format_v_czy_esc); }
        }

        private void RegisterFields() {
            reflect = new FieldStack(this);
            reflect.Register("v-czy esc", null, typeof(bool),
            () => { return v_czy_esc; },
            (object val) => { v_czy_esc = (bool)val; },
            (object val) => { field_v_czy_esc = (bool)val; },
            () => { return isDirty_v_czy_esc; } );
        }

        private void ResetDirty()
        {isDirty_v_czy_esc = false;

        }

        public static Nie Provide(Okienko_v_2 parentControl) {
            return new Nie(parentControl);
        }

        /// <summary>
        /// Needs parent and parent.parent to be set; a Nie made with the parameterless constructor
        /// throws a NullReferenceException here.
        /// </summary>
        private void TaskFinalize()
        {parent.parent.P_Odpowiedz = false;
            // A false flag puts EventDefs.EventClose on the keyboard queue, while a true flag
            // leaves only the answer set to false.
            if (!v_czy_esc)
            {Keyboard.KeyPut(EventDefs.EventClose);

            }
        }

        public virtual void Run() {
            executionControl = new ExecutionControl('M',  true,  true,  true,  true);
            FormStack.Stack.Add(executionControl);
            int RowNumber = 0;
            while (RowLoadData(RowNumber)) {
                RowNumber = RowNumber + 1;
                executionControl.ApplicationEvents();
            }

            // TaskFinalize runs after the row loop and before Terminate, so the answer and the
            // close event are posted on the way out.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? Paramv_czy_esc) {
            // Null keeps the current flag; the backing field is written directly, so no dirty flag
            // or event results.
            if (Paramv_czy_esc != null) field_v_czy_esc = Paramv_czy_esc.Value;
            Run();
        }

        public virtual void Terminate() {
        }

        public virtual void CloseForm() {
        }

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool procEscape = true;
            // procEscape is always true, so a call proceeds only while CurrentDataRow is -1; that
            // call sets it to 0, so the next call returns false and the loop body runs at most
            // once.
            if (executionControl.CurrentDataRow != -1 && procEscape) {
                executionControl.DisableKeys = false;
                return false;
            }
            bool RowReturn = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (RowReturn) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber) {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
    }
}
