/*
 * Prints one line of a report. The text in the grandparent's v_linia is centred by an
 * IPlusCentruj_tekst_PROC call, using the report width from further up the parent chain and the
 * P_SZEROKI flag. The result is written back to v_linia, appended to the IODrukarkaEkranPlik
 * output as a Report_Linia_na_wydruk_linia_2 record, and the shared v_NR_Lini counter is raised by
 * one. Callers fill v_linia first, then create an instance through Provide and call Run. P_SZEROKI
 * is exposed to the runtime through the FieldStack built at construction.
 */
namespace ZenteNor.PlusDokOper_WYDR {
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;


    public class Linia_na_wydruk {
        
        public ExecutionControl executionControl;
        
        public FieldStack reflect;
        
        /// <summary>
        /// Backing value for P_SZEROKI; Run(bool?) writes it directly, so a value passed there sets
        /// no dirty flag and raises no update event.
        /// </summary>
        public bool field_P_SZEROKI;
        
        /// <summary>
        /// Set by the P_SZEROKI setter on a real change and cleared by ResetDirty every time
        /// RowLoadData loads a row.
        /// </summary>
        public bool isDirty_P_SZEROKI;
        
        /// <summary>
        /// The Opcje_wydruku that owns this line. RowInitialize climbs from it through
        /// parent.parent chains to reach v_linia, the output device, the width and the line
        /// counter, so it must be set through the second constructor or Provide before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public ZenteNor.PlusDokOper_WYDR.Opcje_wydruku parent;
        
        private Report_Linia_na_wydruk_linia_2 textDataLinia_na_wydruk_linia_2;
        
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        
        private const string format_P_SZEROKI = "X";
        
        private EventHandler handlerUpdate_P_SZEROKI;
        
        public Linia_na_wydruk() {
            RegisterFields();
        }
        
        public Linia_na_wydruk(ZenteNor.PlusDokOper_WYDR.Opcje_wydruku parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        
        public virtual string FormatP_SZEROKI {
            get {
                return "X";
            }
        }
        
        public virtual bool P_SZEROKI {
            get {
                return field_P_SZEROKI;
            }
            set {
                // Only an actual change marks the field dirty and raises eventUpdate_P_SZEROKI
                // with null event arguments; assigning the current value does nothing.
                if ((field_P_SZEROKI != value)) {
                    field_P_SZEROKI = value;
                    isDirty_P_SZEROKI = true;
                    if ((handlerUpdate_P_SZEROKI != null)) {
                        handlerUpdate_P_SZEROKI(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Text form of P_SZEROKI through the "X" picture; the setter parses with Language.ValBool
        /// and goes through the P_SZEROKI setter, so the dirty and event rules apply.
        /// </summary>
        public virtual string P_SZEROKI_String {
            get {
                return Language.Str(P_SZEROKI, "X");
            }
            set {
                P_SZEROKI = Language.ValBool(value, "X", null, false);
            }
        }
        
        /// <summary>
        /// Both accessors are synchronized on the instance, so concurrent subscribe and unsubscribe
        /// calls cannot lose a handler while the delegates are combined.
        /// </summary>
        public event EventHandler eventUpdate_P_SZEROKI {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_P_SZEROKI = ((EventHandler)(Delegate.Combine(handlerUpdate_P_SZEROKI, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_P_SZEROKI = ((EventHandler)(Delegate.Remove(handlerUpdate_P_SZEROKI, value)));
            }
        }
        
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            // Registers "P SZEROKI" with four delegates: a read, a write through the property
            // (dirty flag and event), a write straight to the backing field, and a query of the
            // dirty flag.
            reflect.Register("P SZEROKI", null, typeof(bool), delegate() {
                    return P_SZEROKI;
                }, delegate(object val) {
                    P_SZEROKI = ((bool)(val));
                }, delegate(object val) {
                    field_P_SZEROKI = ((bool)(val));
                }, delegate() {
                    return isDirty_P_SZEROKI;
                });
        }
        
        private void ResetDirty() {
            isDirty_P_SZEROKI = false;
        }

        public static Linia_na_wydruk Provide(ZenteNor.PlusDokOper_WYDR.Opcje_wydruku parentControl) {
            return new Linia_na_wydruk(parentControl);
        }
        
        /// <summary>
        /// The order matters. The centring call reads v_linia before it is overwritten with
        /// RET_Tekst, and Append reads the centred v_linia; if these steps are swapped, uncentred
        /// or stale text is printed.
        /// </summary>
        private void RowInitialize() {
            // A new centring program is taken from the repository on every row; Terminate,
            // CloseForm and ProcessKeys reach only the last one.
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_linia, new System.Nullable<int>(parent.parent.parent.parent.P_szerokosc_wydruku), new System.Nullable<bool>(P_SZEROKI));
            parent.parent.v_linia = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Linia_na_wydruk_linia_2), new object[] {
                        Language.Str(parent.parent.v_linia, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                    new object[0],
                    new object[0]);
            // Counts printed lines on the same object that supplies the report width.
            parent.parent.parent.parent.v_NR_Lini = (parent.parent.parent.parent.v_NR_Lini + 1);
        }
        
        public virtual void Run() {
            // This control is pushed on FormStack for the length of the loop and removed after
            // Terminate, so the row loop, ApplicationEvents and key handling run against it.
            executionControl = new ExecutionControl('M', true, true, true, true);
            textDataLinia_na_wydruk_linia_2 = new Report_Linia_na_wydruk_linia_2(this);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataLinia_na_wydruk_linia_2 = null;
        }
        
        /// <summary>
        /// Null keeps the current P_SZEROKI, which is false on an instance just made by Provide.
        /// </summary>
        public virtual void Run(System.Nullable<bool> ParamP_SZEROKI) {
            if (ParamP_SZEROKI.HasValue) {
                field_P_SZEROKI = ParamP_SZEROKI.Value;
            }
            Run();
        }
        
        public virtual void Terminate() {
            if ((ProgPlusCentruj_tekst_PROC != null)) {
                ProgPlusCentruj_tekst_PROC.Terminate();
            }
        }
        
        public virtual void CloseForm() {
            if ((ProgPlusCentruj_tekst_PROC != null)) {
                ProgPlusCentruj_tekst_PROC.CloseForm();
            }
        }
        
        /// <summary>
        /// Ends the loop once CurrentDataRow is no longer -1. The first successful load sets it to
        /// RowNumber 0, so the next call returns false, and RowInitialize runs once per Run when
        /// the control starts at -1. DisableKeys is set for the check and cleared on every exit
        /// path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // Test WHILE condition
            if (((executionControl.CurrentDataRow != -1) 
                        && (((((((((((true 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true)))) {
                executionControl.DisableKeys = false;
                return false;
            }
            if (DataInitialize(RowNumber)) {
                executionControl.CurrentDataRow = RowNumber;
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                executionControl.CurrentDataRow = RowNumber;
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// Forwards the key to the centring program if one was created; always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((ProgPlusCentruj_tekst_PROC != null)) {
                ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
