/*
 * Prints a label task a set number of times. Run resets the counter vLicznik to zero and then
 * loops: RowLoadData decides whether another row may start, and RowInitialize raises the counter
 * and runs a fresh Druk_etykiet child for that row. The loop ends once vLicznik reaches
 * PAR_IleEgzemplarzy or an Esc key press is polled. The child is then terminated and the
 * ExecutionControl is taken off FormStack. Both counters are int properties that mark themselves
 * dirty and raise an update event only when their value changes, and RegisterFields exposes them
 * by name through a FieldStack.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor;
#pragma warning disable CS0109, CS0108
namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
    public class Drukuj
    {
        /// <summary>
        /// Both numeric fields share the same "###" pattern, which the string properties pass to
        /// Language.Str and Language.ValInt.
        /// </summary>
        private const string format_PAR_IleEgzemplarzy = "###";
        private const string format_vLicznik = "###";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public int field_PAR_IleEgzemplarzy;
        public bool isDirty_PAR_IleEgzemplarzy;
        public int field_vLicznik;
        public bool isDirty_vLicznik;
        [ParentProgram(false, true)]
        public Drukowanie_kodow_kreskowych parent;
        /// <summary>
        /// Child label task for the current row; RowInitialize replaces it on each row, and
        /// Terminate and CloseForm forward to it while it is set.
        /// </summary>
        public Druk_etykiet TaskDruk_etykiet;
        
        public Drukuj()
        {
            RegisterFields();
        }
        
        public Drukuj(Drukowanie_kodow_kreskowych parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual string FormatPAR_IleEgzemplarzy
        {
            get
            {
                return format_PAR_IleEgzemplarzy;
            }
        }
        public virtual int PAR_IleEgzemplarzy
        {
            get
            {
                return field_PAR_IleEgzemplarzy;
            }
            set
            {
                // Assigning the current value again does nothing: the dirty flag stays as it was
                // and no event fires; on a change the event is raised with null event data.
                if (field_PAR_IleEgzemplarzy != value)
                {
                    field_PAR_IleEgzemplarzy = value;
                    isDirty_PAR_IleEgzemplarzy = true;
                    
                    if (eventUpdate_PAR_IleEgzemplarzy != null)
                    {
                        eventUpdate_PAR_IleEgzemplarzy(this, null);
                    }
                }
            }
        }
        public virtual string PAR_IleEgzemplarzy_String
        {
            get
            {
                return Language.Str(PAR_IleEgzemplarzy, format_PAR_IleEgzemplarzy);
            }
            set
            {
                // The parsed value goes through the property setter, so a changed value sets the
                // dirty flag and raises the update event.
                PAR_IleEgzemplarzy = Language.ValInt(value, format_PAR_IleEgzemplarzy, null, 0);
            }
        }
        public virtual string FormatvLicznik
        {
            get
            {
                return format_vLicznik;
            }
        }
        public virtual int vLicznik
        {
            get
            {
                return field_vLicznik;
            }
            set
            {
                if (field_vLicznik != value)
                {
                    field_vLicznik = value;
                    isDirty_vLicznik = true;
                    
                    if (eventUpdate_vLicznik != null)
                    {
                        eventUpdate_vLicznik(this, null);
                    }
                }
            }
        }
        public virtual string vLicznik_String
        {
            get
            {
                return Language.Str(vLicznik, format_vLicznik);
            }
            set
            {
                vLicznik = Language.ValInt(value, format_vLicznik, null, 0);
            }
        }
        public event EventHandler eventUpdate_PAR_IleEgzemplarzy;
        
        public event EventHandler eventUpdate_vLicznik;
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // Each registration supplies a getter, a setter through the property that sets the
            // dirty flag and raises the event, a raw setter that writes only the backing field,
            // and a dirty query; the registered name uses a space where the property uses an
            // underscore.
            reflect.Register("PAR IleEgzemplarzy", null, typeof(System.Int32), () =>
            {
                return PAR_IleEgzemplarzy;
            }, val =>
            {
                PAR_IleEgzemplarzy = (int)val;
            }, val =>
            {
                field_PAR_IleEgzemplarzy = (int)val;
            }, () =>
            {
                return isDirty_PAR_IleEgzemplarzy;
            });
            reflect.Register("vLicznik", null, typeof(System.Int32), () =>
            {
                return vLicznik;
            }, val =>
            {
                vLicznik = (int)val;
            }, val =>
            {
                field_vLicznik = (int)val;
            }, () =>
            {
                return isDirty_vLicznik;
            });
        }
        /// <summary>
        /// Called after every row load, whatever its result, so the dirty flags only show changes
        /// made since the last row was loaded.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_IleEgzemplarzy = false;
            isDirty_vLicznik = false;
        }
        public static Drukuj Provide(Drukowanie_kodow_kreskowych parentControl)
        {
            return new Drukuj(parentControl);
        }
        /// <summary>
        /// Zainicjuj
        /// </summary>
        private void TaskInitialize()
        {
            vLicznik = (int)(0d);
        }
        /// <summary>
        /// Wydruk kodu dla ilosci EAN
        /// </summary>
        private void RowInitialize()
        {
            // The counter is raised before the child runs, so vLicznik is already 1 during the
            // first print.
            vLicznik = (int)(this.vLicznik + 1d);
            // Only one child task is kept: the previous row's task is terminated before a new one
            // is provided and run.
            if (TaskDruk_etykiet != null)
            {
                TaskDruk_etykiet.Terminate();
            }
            TaskDruk_etykiet = Druk_etykiet.Provide(this);
            TaskDruk_etykiet.Run();
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control stays on FormStack for the whole loop and is removed only after
            // Terminate.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // Trace with PAR_IleEgzemplarzy = 3, if CurrentDataRow is -1 on the first call: row 0
            // skips the stop test and the counter becomes 1; rows 1 and 2 pass because 1 and 2 are
            // below 3, and the counter reaches 3; row 3 sees 3 >= 3 and ends the loop, giving
            // three prints.
            for (int row = 0; RowLoadData(row); row++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Run(int? ParamPAR_IleEgzemplarzy)
        {
            if (ParamPAR_IleEgzemplarzy != null)
            {
                // Writing the backing field skips the setter, so a passed count sets no dirty flag
                // and raises no event; a null argument keeps the current value.
                field_PAR_IleEgzemplarzy = (int)ParamPAR_IleEgzemplarzy;
            }
            Run();
        }
        public virtual void Terminate()
        {
            // Stops only the child task and leaves the counter as it is.
            if (TaskDruk_etykiet != null) TaskDruk_etykiet.Terminate();
        }
        public virtual void CloseForm()
        {
            if (TaskDruk_etykiet != null) TaskDruk_etykiet.CloseForm();
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row loads and are enabled again on every return path.
            executionControl.DisableKeys = true;
            bool result = false;
            bool isNoRows = this.vLicznik >= this.PAR_IleEgzemplarzy;
            // Esc is polled on every call, so a key press can stop the loop before the count is
            // reached.
            isNoRows = isNoRows || Keyboard.PoolEscKey();
            // The stop test is skipped while CurrentDataRow is -1, so if that is its value on the
            // first call, one row loads even when PAR_IleEgzemplarzy is zero or negative.
            if (executionControl.CurrentDataRow != -1)
            {
                if (isNoRows)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so once past the stop test every row loads.
            result = DataInitialize(RowNumber);
            // Rows start at 0, so recording the row number takes CurrentDataRow off -1 and makes
            // the stop test apply from the next call on.
            executionControl.CurrentDataRow = RowNumber;
            if (result == true)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No keys are handled here; every call returns false.
            return false;
        }
    } //end Drukuj
} //end P_Drukowanie_etykiet_nowa
