/*
 * Looks up a year and a yes/no setting for one row and leaves them in v_rok_S.Rok and v_ret. Run
 * pushes its own ExecutionControl onto the shared FormStack and loops through RowLoadData, which
 * lets a row through only while CurrentDataRow is -1. On that row, RowInitialize calls two
 * programs from ClassRepository in order: the first settles the year, and the second takes that
 * year and the current v_ret and supplies the new v_ret. Terminate, CloseForm and ProcessKeys
 * forward to whichever of the two programs exist.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusCzy_wydruk_szybki_PROC
{
    public class PlusCzy_wydruk_szybki_PROC : IPlusCzy_wydruk_szybki_PROC
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        private const string format_v_ret = "X";
        /// <summary>
        /// Backing value for v_ret; writing it directly skips both the dirty flag and
        /// eventUpdate_v_ret.
        /// </summary>
        public bool field_v_ret;
        public bool isDirty_v_ret;
        public virtual String Formatv_ret { get { return format_v_ret; } }
        /// <summary>
        /// Only a real change sets isDirty_v_ret and raises eventUpdate_v_ret with null EventArgs,
        /// so assigning the current value again does nothing.
        /// </summary>
        public virtual bool v_ret
        {
            get { return field_v_ret; }
            set
            {
                // event 'Update'
                if(field_v_ret != value) {
                    field_v_ret = value;
                    isDirty_v_ret = true;
                    if(eventUpdate_v_ret != null) eventUpdate_v_ret(this, null);
                }
            }
        }
        public virtual String v_ret_String
        {
            get { return Language.Str(v_ret, format_v_ret); }
            // Parsing goes through the v_ret setter, so a parsed string that changes the value
            // marks it dirty and fires the event.
            set { v_ret = Language.ValBool(value, format_v_ret); }
        }
        public event EventHandler eventUpdate_v_ret;
        public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
        public PlusCzy_wydruk_szybki_PROC()
        {
            RegisterFields();
        }
        public PlusCzy_wydruk_szybki_PROC(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        // --- Link parameters ---
        private DataRok data_v_rok_S = new DataRok();
        public virtual DataRok v_rok_S
        {
            get { return data_v_rok_S; }
        }
        // --- /Link parameters ---
        private void RegisterFields()
        {
            reflect=new FieldStack(this, true);
            // Registers four delegates: read, write through the property (dirty flag and event),
            // raw write to field_v_ret that bypasses both, and a query of the dirty flag.
            reflect.Register("v-ret", null, typeof(bool),
                delegate() { return v_ret; },
                delegate(object val) { v_ret=(bool)val; },
                delegate(object val) { field_v_ret=(bool)val; },
                delegate() { return isDirty_v_ret; });
            data_v_rok_S.Register(reflect, "v-rok S");
        }
        private void ResetDirty()
        {
            isDirty_v_ret = false;
            // Clears both registered dirty flags, so values set while loading a row do not count
            // as edits.
            v_rok_S.isDirty_Rok = false;
        }
        public static PlusCzy_wydruk_szybki_PROC Provide(object parentControl)
        {
            return new PlusCzy_wydruk_szybki_PROC(parentControl);
        }
        private void RowInitialize()
        { // first row...
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            // The year must be settled first because its result is passed into the second call on
            // 83.
            ProgPlusDaj_Rok_ZENREREX.Run(v_rok_S.Rok);
            v_rok_S.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", v_rok_S.Rok, "WYDRUPR", v_ret);
            v_ret = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
        }
        // LOAD/Exit
        public virtual void Run()
        {
            // The ExecutionControl stays on FormStack until Run ends; Terminate runs before it is
            // removed.
            executionControl = new ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            for(int RowNumber=0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        public virtual void Run(bool? Paramv_ret)
        {
            // A null argument keeps the current v_ret; a non-null one is written to the field
            // directly, with no dirty flag and no event.
            if(Paramv_ret!=null) field_v_ret=Paramv_ret.Value;
            Run();
        }
        public virtual void Terminate()
        {
            if(ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
            if(ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.Terminate();
        }
        public virtual void CloseForm()
        {
            if(ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.CloseForm();
            if(ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.CloseForm();
        }
        // SELECT/Next...next
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads; each of the three return paths turns them
            // back on.
            executionControl.DisableKeys=true;
            bool _if0;
            // Gate: once a row has been loaded, CurrentDataRow is no longer -1 and the loop ends.
            // With a starting value of -1, call 0 passes and sets it to 0, then call 1 stops, so
            // Run handles one row.
            bool _and0=(executionControl.CurrentDataRow!=-1);
            if(_and0)_and0=(true);
            if(_and0) {
                executionControl.DisableKeys=false;
                return false;
            }
            // DataInitialize returns true, so the else branch is not reached here.
            _if0=DataInitialize(RowNumber);
            executionControl.CurrentDataRow=RowNumber;
            if(_if0) {
//      'RecordSource'
                ResetDirty();
                executionControl.DisableKeys=false;
                return true;
            } else {
//      'RecordSource'
                ResetDirty();
                executionControl.DisableKeys=false;
                return false;
            } // if0
        }
        private bool DataInitialize(int RowNumber)
        { // 'RecordSource'
            return true;
        }
        // KEYS...
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if(ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            if(ProgDaj_parametry_Wpisz_domyslne != null) ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            // Forwards the key to each existing child in turn and returns false whatever they
            // return.
            return false;
        }
    }
}
