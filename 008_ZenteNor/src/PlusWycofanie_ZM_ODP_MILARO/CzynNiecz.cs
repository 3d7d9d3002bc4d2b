/*
 * Counts how many of positions 1 to 12 in the MiesSezon text, reached through
 * parent.parent.parent, hold a "C" in either case, and flags each matching position. The count
 * goes into the parent Sezon's tableAMSezon.IloMies. TaskInitialize zeroes that count and sets v_i
 * to 1. Each RowLoadData/RowInitialize pass then handles position v_i and advances it, until
 * RowLoadData stops the loop past 12. v_i is exposed to the runtime through reflect, with a dirty
 * flag that is cleared after every load.
 */
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    public class CzynNiecz
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        private const string format_v_i = "##";
        /// <summary>
        /// Backing value of v_i. The raw setter registered in RegisterFields writes it directly,
        /// which skips both the dirty flag and the update event.
        /// </summary>
        public int field_v_i = 0;
        /// <summary>
        /// Set by the v_i setter on a real change and cleared by ResetDirty after every
        /// RowLoadData, so it reports only changes made since the last load.
        /// </summary>
        public bool isDirty_v_i = false;
        [ParentProgram(false, true)]
        public Sezon parent;
        private System.EventHandler handlerUpdate_v_i;

        public CzynNiecz()
        {
            this.RegisterFields();
        }

        public CzynNiecz(Sezon parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        public virtual string Formatv_i
        {
            get
            {
                return format_v_i;
            }
        }

        public virtual int v_i
        {
            get
            {
                return this.field_v_i;
            }
            set
            {
                // Assigning the current value does nothing: no dirty flag and no event. Handlers
                // receive this instance and null event args.
                if (this.field_v_i != value)
                {
                    this.field_v_i = value;
                    this.isDirty_v_i = true;
                    if (this.handlerUpdate_v_i != null)
                    {
                        this.handlerUpdate_v_i(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Text form of v_i through Language.Str/ValInt with format_v_i. The setter goes through
        /// v_i, so parsing a different number also raises eventUpdate_v_i.
        /// </summary>
        public virtual string v_i_String
        {
            get
            {
                return Language.Str(this.v_i, format_v_i);
            }
            set
            {
                this.v_i = Language.ValInt(value, format_v_i, null, 0);
            }
        }

        public event System.EventHandler eventUpdate_v_i
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_v_i += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_v_i -= value;
            }
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // Registers v_i as "v-i" with a getter, a setter that goes through the property (dirty
            // flag and event), a raw setter that writes field_v_i only, and a dirty-flag reader.
            this.reflect.Register("v-i", null, typeof(int), () => (object)this.v_i, (object val) => { this.v_i = (int)val; }, (object val) => { this.field_v_i = (int)val; }, () => isDirty_v_i);
        }

        private void ResetDirty()
        {
            this.isDirty_v_i = false;
        }

        public static CzynNiecz Provide(Sezon parentControl)
        {
            CzynNiecz control = new CzynNiecz(parentControl);
            return control;
        }

        private void TaskInitialize()
        {
            // Zeroed before the first row so that IloMies holds only this run's tally.
            this.parent.tableAMSezon.IloMies = 0;
            this.v_i = 1;
        }

        private void RowInitialize()
        {
            {
                // Takes the one-character substring of MiesSezon at position v_i, upper-cases and
                // trims it, and stores whether it equals "C" into field FieldNum(230) + v_i - 1.
                // v_i = 1 writes FieldNum(230) itself, and v_i = 12 writes the field eleven places
                // after it.
                reflect.FieldSetCurr(reflect.FieldNum(230) + this.v_i - 1, ((Strings.StrEquals(Strings.STrim(Strings.SSubstring(this.parent.parent.parent.tableINFODOKLink111.MiesSezon, this.v_i, 1).ToUpper()), "C") ? 1 : 0) != 0));
            }
            {
                // The same test, counted as 0 or 1. If positions 1, 2 and 5 hold "C", "C" and "c"
                // and no other position matches, IloMies ends at 3.
                this.parent.tableAMSezon.IloMies = this.parent.tableAMSezon.IloMies + (Strings.StrEquals(Strings.STrim(Strings.SSubstring(this.parent.parent.parent.tableINFODOKLink111.MiesSezon, this.v_i, 1).ToUpper()), "C") ? 1 : 0);
            }
            this.v_i = this.v_i + 1;
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            int idx0 = 0;
            while (this.RowLoadData(idx0))
            {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
                idx0++;
            }
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool result;
            if (this.executionControl.CurrentDataRow != -1)
            {
                // From the second call on, CurrentDataRow holds the previous RowNumber, so this
                // bound applies. Because v_i is 1 on the first call, rows run for v_i = 1 to 12
                // and the call with v_i = 13 ends the loop.
                if (this.v_i > 12)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so the v_i bound above is what ends the loop.
            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
