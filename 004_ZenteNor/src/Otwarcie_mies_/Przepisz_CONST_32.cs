/*
 * Copies 32 consecutive field values from one block of the reflect field table to another, one
 * field per loop pass. TaskInitialize sets the counter v_i to 1. Each RowInitialize copies the
 * field at offset v_i-1 from FieldNum(19) to the same offset from FieldNum(147), then increments
 * v_i. RowLoadData ends the loop once v_i exceeds 32.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Attr = KMPRuntime.Attribute;

namespace ZenteNor.Otwarcie_mies_
{
    public class Przepisz_CONST_32
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public int field_v_i;
        private const string format_v_i = "###";
        /// <summary>
        /// Set whenever v_i changes through the property, and cleared by ResetDirty after each row
        /// load.
        /// </summary>
        public  bool isDirty_v_i = false;
        [Attr.ParentProgram(false, true)]
        public Nowa_warstwa parent;

        // Binding class support
        public Przepisz_CONST_32()
        {
            RegisterFields();
        }

        // Binding class support
        public Przepisz_CONST_32(Nowa_warstwa parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public event EventHandler eventUpdate_v_i;

        public virtual string Formatv_i => format_v_i;

        public virtual int v_i
        {
            get
            {
                return field_v_i;
            }
            set
            {
                // Assigning the value v_i already has does nothing: the dirty flag is not set and
                // eventUpdate_v_i is not raised.
                if (field_v_i != value)
                {
                    field_v_i = value;
                    isDirty_v_i = true;
                    if (eventUpdate_v_i != null)
                    {
                        eventUpdate_v_i(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Text form of v_i; both formatting and parsing use the "###" format.
        /// </summary>
        public virtual string v_i_String
        {
            get
            {
                return Language.Str(v_i, format_v_i);
            }
            set
            {
                v_i = Language.ValInt(value, format_v_i);
            }
        }

        // [RegisterInitialFields] {PreDECL}
        private void RegisterFields()
        {
            reflect = new FieldStack(this);

            // Registers v_i as "v-i". The setter delegate goes through the property, so it sets
            // the dirty flag and raises the event. The raw setter writes field_v_i directly with
            // neither.
            reflect.Register("v-i", null, typeof(int), delegate () { return v_i; }, delegate (object val) { v_i = (int) val; }, delegate (object val) { field_v_i = (int) val; }, delegate () { return isDirty_v_i; });
        }

        //
        //  ResetDirty called in RowLoadData only!
        //
        private void ResetDirty()
        {
            // Called after DataInitialize on every load, so the increment from the previous pass
            // no longer counts as dirty.
            isDirty_v_i = false;
        }

        public static  Przepisz_CONST_32 Provide(Nowa_warstwa parentControl)
        {
            Przepisz_CONST_32 instance;

            instance = new Przepisz_CONST_32(parentControl);
            return instance;
        }

 
        // [@v_i=@CONST(1)] {Task-ExecProcessRow(dKPQrmoWMoaa)}
        private void TaskInitialize()
        {
            // Must run before the loop, because RowLoadData tests v_i and RowInitialize uses it as
            // the offset.
            v_i = 1;
        }

        // [@FieldHi(@FieldHi(@FieldLo(147)+@v_i-1))=@FieldHi(@FieldHi(@FieldLo(19)+@v_i-1))] {Task-ExecProcessRow(dKPQrmoWMoaa)}
        // [@v_i=(@v_i+@CONST(1))] {Task-ExecProcessRow(dKPQrmoWMoaa)}
        private void RowInitialize()
        {
            // With v_i 1 this copies offset 0 from FieldNum(19) to FieldNum(147), and with v_i 32
            // it copies offset 31. The offset is added to the number FieldNum returns, not to 19
            // or 147.
            reflect.FieldSetCurr(reflect.FieldNum(147)+v_i-1, reflect.FieldGetCurr<object>(reflect.FieldNum(19)+v_i-1));
            // After the pass with v_i 32 this makes it 33, so the next RowLoadData stops; that
            // gives 32 copies in all.
            v_i = v_i+1;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            for (int r = 0; RowLoadData(r); r++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }    

        public virtual void Terminate() {}

        public virtual void CloseForm() {}

        // Called by an executor
        //   AlwaysReloadData : [@v_i>@CONST(32)] {Task-ExecProcessRow(dKPQrmoWMoaa)}
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool  result;
            bool  _flow0 = false;
            // @v_i>@CONST(32)
            {
                // Evaluated on every call, but the stop applies only once CurrentDataRow is no
                // longer -1, so a first call that finds -1 always loads a row.
                _flow0 = v_i>32;
            }
            if (executionControl.CurrentDataRow != -1)
            {
                if (_flow0)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        // Called by interface always
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        // Called by an executor
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
