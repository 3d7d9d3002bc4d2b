/*
 * Prints one centred report line per call and lets the user stop the printout with Escape. Run
 * pushes its ExecutionControl on the FormStack and loops while RowLoadData admits a row.
 * RowLoadData admits a row only while CurrentDataRow is -1 and then sets it to the row number, so
 * at most one pass runs. In that pass RowInitialize centres and appends the text, then RowFinalize
 * handles Escape. All the data lives up the parent chain: four steps up hold v_linia, the width,
 * the line counter and the Esc flag, and three steps up hold IODrukarkaEkranPlik.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    /// <summary>
    /// Prints one line of the print options: centres the shared line text to the report width,
    /// appends it to the output and counts it, then offers to stop on Escape.
    /// </summary>
    public class Linia_na_wydruk
    {
        private const string format_P_SZEROKI = "X";

        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Changed through P_SZEROKI, which marks isDirty_P_SZEROKI and raises the event;
        /// Run(bool?) and the raw setter registered below write the field directly and do neither.
        /// </summary>
        public bool field_P_SZEROKI;
        public bool isDirty_P_SZEROKI;

        [ParentProgram(false, true)]
        public Opcje_wydruku parent;

        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public IiTN_decyzja ProgiTN_decyzja;

        public event EventHandler eventUpdate_P_SZEROKI;

        public Linia_na_wydruk() { RegisterFields(); }

        public Linia_na_wydruk(Opcje_wydruku parentControl) { parent = parentControl; RegisterFields(); }

        public virtual string FormatP_SZEROKI { get { return format_P_SZEROKI; } }
        public virtual bool P_SZEROKI {
            get { return field_P_SZEROKI; }
            set {
                // An equal value is a no-op: no dirty mark, no event.
                if (field_P_SZEROKI != value) {
                    field_P_SZEROKI = value;
                    isDirty_P_SZEROKI = true;
                    if (eventUpdate_P_SZEROKI != null) eventUpdate_P_SZEROKI(this, null);
                }
            }
        }

        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            // Four delegates: read, write through the property, write to the field only, and ask
            // for the dirty flag.
            reflect.Register("P SZEROKI", null, typeof(bool),
                delegate { return P_SZEROKI; },
                delegate (object val) { P_SZEROKI = (bool)val; },
                delegate (object val) { field_P_SZEROKI = (bool)val; },
                delegate { return isDirty_P_SZEROKI; });
        }

        private void ResetDirty() { isDirty_P_SZEROKI = false; }

        public static Linia_na_wydruk Provide(Opcje_wydruku parentControl) { return new Linia_na_wydruk(parentControl); }

        /// <summary>
        /// Centring comes first, so the appended line and the text left in v_linia are both centred
        /// to the width with P_SZEROKI passed along. The counter goes up only after the append,
        /// e.g. from 0 to 1 for the first line printed.
        /// </summary>
        private void RowInitialize()
        {
            // Fetched again on every row; the last instance stays in the field for Terminate,
            // CloseForm and ProcessKeys.
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku, parent.parent.parent.parent.P_szerokosc_wydruku, P_SZEROKI);
            parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_infor_o_dok_zrodl_W_Linia), new object[] { Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
        }

        private void RowFinalize()
        {
            // Only Escape as the last key asks the question; any other key leaves v_Czy_nacis_ESC
            // as it was.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                // The current flag goes in and Odpowiedz replaces it.
                ProgiTN_decyzja.Run("Naciśnięto ESC.&Czy przerwać wydruk?", parent.parent.parent.parent.v_Czy_nacis_ESC);
                parent.parent.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            }
        }

        /// <summary>One line a call.</summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowFinalize();
                // Lets the runtime handle pending application events after the line.
                executionControl.ApplicationEvents();
            }
            // Helpers are terminated before the control leaves the FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamP_SZEROKI)
        {
            // Null keeps the earlier value; a given value is written to the field directly, with
            // no dirty mark or event.
            if (ParamP_SZEROKI != null) field_P_SZEROKI = (bool)ParamP_SZEROKI;
            Run();
        }

        public virtual void Terminate()
        {
            // A helper is null when its step never ran, so only fetched helpers are terminated.
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row is decided and are enabled again on both return
            // paths.
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            executionControl.CurrentDataRow = RowNumber;
            // Each admitted row starts with P_SZEROKI clean.
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Forwards to whichever helpers exist; the result is always false.
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
