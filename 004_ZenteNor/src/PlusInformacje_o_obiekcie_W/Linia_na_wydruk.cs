/*
 * Sends one print line through the IPlusCentruj_tekst_PROC program and into the report output, all
 * through parent links. RowInitialize reads the line text and print width from the ancestor four
 * parent links up (parent.parent.parent.parent). It runs the PROC on them with the P_SZEROKI flag
 * and stores the PROC's RET_Tekst back into that ancestor's v_linia.Linia_wydruku. It then appends
 * the line to the IODrukarkaEkranPlik engine three parent links up and adds 1 to the ancestor's
 * v_NR_Lini. Run drives this through RowLoadData, which lets the loop body run at most once per
 * Run.
 */
using System;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    public class Linia_na_wydruk
    {
        public ExecutionControl  executionControl;
        public FieldStack        reflect;
        
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Opcje_wydruku           parent;
        public IPlusCentruj_tekst_PROC       ProgPlusCentruj_tekst_PROC;
        /// <summary>
        /// The same "X" format is used to render P_SZEROKI as text and to parse text back into it,
        /// so the two directions stay symmetric.
        /// </summary>
        private const string format_P_SZEROKI = @"X";
        public bool field_P_SZEROKI;
        public bool isDirty_P_SZEROKI;

        public event EventHandler eventUpdate_P_SZEROKI;

        public Linia_na_wydruk()
        {
            RegisterFields();
        }

        public Linia_na_wydruk(Opcje_wydruku parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatP_SZEROKI
        {
            get
            {
                return format_P_SZEROKI;
            }
        }

        public virtual  bool P_SZEROKI
        {
            get
            {
                return field_P_SZEROKI;
            }
            // Writing the value it already holds does nothing; only a real change sets the dirty
            // flag and raises eventUpdate_P_SZEROKI.
            set
            {
                if (field_P_SZEROKI !=  value)
                {
                    field_P_SZEROKI = value;
                    isDirty_P_SZEROKI = true;
                    if (eventUpdate_P_SZEROKI != null)
                        eventUpdate_P_SZEROKI(this, null);
                }
            }
        }

        public virtual  string P_SZEROKI_String
        {
             get
             {
                 return Language.Str(P_SZEROKI, format_P_SZEROKI);
             }
             set
             {
                 // Goes through the P_SZEROKI setter, so a parsed value that differs marks the
                 // field dirty and raises the update event.
                 P_SZEROKI =  Language.ValBool(value, format_P_SZEROKI, null, false);
             }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            // The four delegates are a getter, a setter through the property (dirty flag and
            // event), a raw setter that writes the field with neither, and a dirty-flag reader.
            reflect.Register("P SZEROKI", (string) null, typeof(bool),
                             delegate() { return P_SZEROKI; },
                             delegate(object val) { P_SZEROKI = (bool) val; },
                             delegate(object val) { field_P_SZEROKI = (bool) val; },
                             delegate() { return isDirty_P_SZEROKI; }
                            );
        }
        private void ResetDirty()
        {
            isDirty_P_SZEROKI = false;
        }

        public static Linia_na_wydruk Provide(Opcje_wydruku parentControl)
        {
            return new Linia_na_wydruk(parentControl);
        }
        private void RowInitialize()
        {
            // The PROC comes from ClassRepository, and a new instance is fetched on every row
            // pass. Terminate, CloseForm and ProcessKeys reach only the instance fetched last.
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku,
                                           parent.parent.parent.parent.P_szerokosc_wydruku, P_SZEROKI);
            parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            TextOutputEngine IODrukarkaEkranPlik_out = parent.parent.parent.IODrukarkaEkranPlik;
            // The value is formatted with a long run of "X" before it is appended, and the two
            // empty arrays fill the Append call's remaining arguments.
            IODrukarkaEkranPlik_out.Append(typeof(Report_PlusInformacje_o_obiekcie_W_Linia),
                            new object[] { Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku,
                                                       @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") },
                            new object[] { },
                            new object[] { });
            // Raises the ancestor's line counter by one for every line appended here.
            parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + (1);
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // The first RowLoadData call sets CurrentDataRow to 0, so the second call sees a value
            // other than -1 and returns false; the body therefore runs once at most.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Run(bool? ParamP_SZEROKI)
        {
            // Writes the field directly, so a passed value neither marks P_SZEROKI dirty nor
            // raises its event; a null leaves the current value.
            if (ParamP_SZEROKI.HasValue)
                field_P_SZEROKI = ParamP_SZEROKI.Value;
            Run();
        }
        public virtual void Terminate()
        {
            if (ProgPlusCentruj_tekst_PROC != null)
                ProgPlusCentruj_tekst_PROC.Terminate();
        }
        public virtual void CloseForm()
        {
            if (ProgPlusCentruj_tekst_PROC != null)
                ProgPlusCentruj_tekst_PROC.CloseForm();
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys are disabled while the row loads and re-enabled on every return path below.
            executionControl.DisableKeys = true;
            bool ret, processDefined = true;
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
            if (ProgPlusCentruj_tekst_PROC != null)
                ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
