/*
 * Prints a fixed title line by handing it to Linia_na_wydruk. Its single row writes the title into
 * the shared print line held three parent levels up. Because this class is the child's parent,
 * that is the same object Linia_na_wydruk reaches through four levels. The row then creates that
 * child and runs it with the wide flag set, so the title is centred, appended to the report and
 * counted. The class also holds a month-name record and two twenty-character index strings
 * registered with FieldStack, which the row logic here neither reads nor writes. Run, RowLoadData
 * and Terminate follow the same one-pass row loop as the child.
 */
using System;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    public class Opcje_wydruku
    {
        public ExecutionControl  executionControl;
        public FieldStack        reflect;
        
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wydruk       parent;
        public Linia_na_wydruk           TaskLinia_na_wydruk;
        /// <summary>
        /// The month-name record is owned by this level; its fields are registered under the
        /// "v-nazwa miesiaca" name and its dirty flag is cleared in ResetDirty.
        /// </summary>
        private DataNazwa_miesiaca          data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
        private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Starts as the empty string normalised through ZeroStr with the twenty-character picture,
        /// which is the same normalisation the setter applies.
        /// </summary>
        public string field_v_index_pic_1 = Language.ZeroStr("", format_v_index_pic_1);
        public bool isDirty_v_index_pic_1;
        private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
        public string field_v_index_pic_2 = Language.ZeroStr("", format_v_index_pic_2);
        public bool isDirty_v_index_pic_2;

        public event EventHandler eventUpdate_v_index_pic_1;
        public event EventHandler eventUpdate_v_index_pic_2;

        public Opcje_wydruku()
        {
            RegisterFields();
        }

        public Opcje_wydruku(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual DataNazwa_miesiaca v_nazwa_miesiaca
        {
            get
            {
                return data_v_nazwa_miesiaca;
            }
        }

        public virtual string Formatv_index_pic_1
        {
            get
            {
                return format_v_index_pic_1;
            }
        }

        public virtual string v_index_pic_1
        {
            get
            {
                return field_v_index_pic_1;
            }
            set
            {
                // The incoming value is normalised to the picture before comparing, so a value
                // that differs only in what ZeroStr changes counts as no change: no dirty flag and
                // no event.
                if (field_v_index_pic_1 != Language.ZeroStr(value, format_v_index_pic_1))
                {
                    field_v_index_pic_1 =  Language.ZeroStr(value, format_v_index_pic_1);
                    isDirty_v_index_pic_1 = true;
                    if (eventUpdate_v_index_pic_1 != null)
                        eventUpdate_v_index_pic_1(this, null);
                }
            }
        }

        public virtual string Formatv_index_pic_2
        {
            get
            {
                return format_v_index_pic_2;
            }
        }

        public virtual string v_index_pic_2
        {
            get
            {
                return field_v_index_pic_2;
            }
            set
            {
                if (field_v_index_pic_2 != Language.ZeroStr(value, format_v_index_pic_2))
                {
                    field_v_index_pic_2 =  Language.ZeroStr(value, format_v_index_pic_2);
                    isDirty_v_index_pic_2 = true;
                    if (eventUpdate_v_index_pic_2 != null)
                        eventUpdate_v_index_pic_2(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // The month record registers its own fields on the same FieldStack before the two
            // index strings are added.
            data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
            // The raw write delegate stores the value as given, skipping the ZeroStr
            // normalisation, dirty flag and event that the property write applies.
            reflect.Register("v-index pic 1", (string) null, typeof(string),
                             delegate() { return v_index_pic_1; },
                             delegate(object val) { v_index_pic_1 = (string) val; },
                             delegate(object val) { field_v_index_pic_1 = (string) val; },
                             delegate() { return isDirty_v_index_pic_1; }
                            );
            reflect.Register("v-index pic 2", (string) null, typeof(string),
                             delegate() { return v_index_pic_2; },
                             delegate(object val) { v_index_pic_2 = (string) val; },
                             delegate(object val) { field_v_index_pic_2 = (string) val; },
                             delegate() { return isDirty_v_index_pic_2; }
                            );
        }
        private void ResetDirty()
        {
            // The nested month record's dirty flag is cleared here too, since this level owns that
            // record.
            v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
            isDirty_v_index_pic_1 = false;
            isDirty_v_index_pic_2 = false;
        }

        public static Opcje_wydruku Provide(Wydruk parentControl)
        {
            return new Opcje_wydruku(parentControl);
        }
        private void RowInitialize()
        {
            // This must be set before the child runs: Linia_na_wydruk reads this same line,
            // centres it and prints it.
            parent.parent.parent.v_linia.Linia_wydruku =  "Arkusz spisu z natury";
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            // Passing true sets the child's wide flag directly, without its dirty flag or update
            // event.
            TaskLinia_na_wydruk.Run(true);
            
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // This is the same one-pass loop as the child's: the second RowLoadData call sees
            // CurrentDataRow already set and returns false.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Terminate stops the child, which in turn stops its centring program, before this
            // control leaves FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            if (TaskLinia_na_wydruk != null)
                TaskLinia_na_wydruk.Terminate();
        }
        public virtual void CloseForm()
        {
            if (TaskLinia_na_wydruk != null)
                TaskLinia_na_wydruk.CloseForm();
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool ret, processDefined = true;
            // processDefined is always true, so once a row is loaded every later call returns
            // false with keys re-enabled.
            if (executionControl.CurrentDataRow != -1)
            {
                if (processDefined)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ret)
            {
                // Dirty flags are reset and keys re-enabled on both outcomes of DataInitialize.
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
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Forwards the key to the child when it exists and always returns false itself.
            if (TaskLinia_na_wydruk != null)
                TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
