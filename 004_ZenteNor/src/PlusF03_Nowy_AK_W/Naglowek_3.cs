/*
 * Drives one pass of a text report section. Run builds the band objects, registers an
 * ExecutionControl on the shared FormStack, then alternates RowLoadData and RowInitialize until
 * RowLoadData returns false. RowInitialize takes its values from the parent Selekcja and from that
 * object's own parent, formats them, and appends records to the parent's IODrukarkaEkranPlik, so
 * parent must be set through the one-argument constructor or Provide before Run. RowLoadData stops
 * once ExecutionControl.CurrentDataRow is no longer -1, so a loop that starts at -1 runs its body
 * once. Terminate, CloseForm and ProcessKeys are empty or fixed-result virtual hooks.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W {
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using KMPRuntime.Attribute;
    public class Naglowek_3 {
        /// <summary>
        /// Created anew by each Run and null before the first one, so RowLoadData must not be
        /// called before Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Set by RegisterFields in both constructors, so it is not null once construction
        /// finishes.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Okno parenta
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;
        /// <summary>
        /// Band objects, one per report layout. Run creates all seven with this instance as their
        /// parent and sets them back to null when its loop ends.
        /// </summary>
        private Report_Naglowek_3_Kody textDataNaglowek_3_Kody;
        private Report_Naglowek_3_Ramka_2 textDataNaglowek_3_Ramka_2;
        private Report_Naglowek_3_Tytul_3 textDataNaglowek_3_Tytul_3;
        private Report_Naglowek_3_Ramka_3 textDataNaglowek_3_Ramka_3;
        private Report_Naglowek_3_Podpisy textDataNaglowek_3_Podpisy;
        private Report_Naglowek_3_Tytul_4 textDataNaglowek_3_Tytul_4;
        private Report_Naglowek_3_Ramka_4 textDataNaglowek_3_Ramka_4;
        /// <summary>
        /// Leaves parent null. RowInitialize dereferences parent, so an instance built this way
        /// needs parent assigned before Run.
        /// </summary>
        public Naglowek_3() {
            this.RegisterFields();
        }
        public Naglowek_3(Selekcja parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
        }

        /// <summary>
        /// Factory with the same effect as the one-argument constructor.
        /// </summary>
        public static Naglowek_3 Provide(Selekcja parentControl) {
            return new Naglowek_3(parentControl);
        }
        /// <summary>
        /// Appends three records to the parent's output in this order: the unit label, the 48
        /// amounts, then the closing record. Every record gets empty arrays for the last two Append
        /// arguments.
        /// </summary>
        private void RowInitialize() {
            // The label depends on the grandparent's vs_W_Tysiacach flag: true gives "w tys.zł"
            // and false gives " w zł". Both are formatted with "XXXXXXXX".
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_3_Tytul_4), new object[] {
                        Language.Str(parent.parent.vs_W_Tysiacach ? "w tys.zł" : " w zł"
                           , "XXXXXXXX")}
            , new object[0]
            , new object[0]);
            // Sends 48 values in a fixed order: groups v_2_01 to v_2_06, each with members _1 to
            // _8, so a value's index is (group-1)*8 + (member-1). For example, v_2_02_1 is index 8
            // and v_2_06_8 is index 47. Each S_Kwota uses "N#9.1C" when the grandparent's
            // vs_Zerowe is true and "N#9.1CZ" otherwise.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_3_Ramka_4), new object[] {
                        Language.Str(parent.v_2_01_1.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_01_2.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_01_3.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_01_4.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_01_5.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_01_6.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_01_7.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_01_8.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_02_1.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_02_2.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_02_3.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_02_4.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_02_5.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_02_6.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_02_7.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_02_8.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_03_1.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_03_2.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_03_3.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_03_4.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_03_5.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_03_6.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_03_7.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_03_8.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_04_1.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_04_2.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_04_3.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_04_4.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_04_5.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_04_6.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_04_7.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_04_8.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_05_1.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_05_2.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_05_3.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_05_4.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_05_5.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_05_6.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_05_7.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_05_8.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_06_1.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_06_2.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_06_3.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_06_4.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_06_5.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_06_6.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_06_7.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ")),
                        Language.Str(parent.v_2_06_8.S_Kwota, (parent.parent.vs_Zerowe?"N#9.1C":"N#9.1CZ"))}
            , new object[0]
            , new object[0]);
            // The only data element is the character from Language.ToOldChar(12), formatted with
            // "X".
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Naglowek_3_Podpisy), new object[] {
                        Language.Str(Language.ToOldChar(12), "X")}
            , new object[0]
            , new object[0]);
        }

        public virtual void Run() {
            // Each Run gets a fresh control. It is pushed onto FormStack.Stack below and removed
            // only after Terminate has run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            textDataNaglowek_3_Kody = new Report_Naglowek_3_Kody(this);
            textDataNaglowek_3_Ramka_2 = new Report_Naglowek_3_Ramka_2(this);
            textDataNaglowek_3_Tytul_3 = new Report_Naglowek_3_Tytul_3(this);
            textDataNaglowek_3_Ramka_3 = new Report_Naglowek_3_Ramka_3(this);
            textDataNaglowek_3_Podpisy = new Report_Naglowek_3_Podpisy(this);
            textDataNaglowek_3_Tytul_4 = new Report_Naglowek_3_Tytul_4(this);
            textDataNaglowek_3_Ramka_4 = new Report_Naglowek_3_Ramka_4(this);
            FormStack.Stack.Add(executionControl);
            // Row numbers start at 0 and rise by one while RowLoadData returns true. Each loaded
            // row produces one RowInitialize batch, then one ApplicationEvents call on the
            // control.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber = RowNumber + 1) {
                this.RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Terminate runs while the control is still on the stack and before the band fields
            // are cleared, so an override can still use them.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // The band references are dropped after each run, and the next Run rebuilds them.
            textDataNaglowek_3_Kody = null;
            textDataNaglowek_3_Ramka_2 = null;
            textDataNaglowek_3_Tytul_3 = null;
            textDataNaglowek_3_Ramka_3 = null;
            textDataNaglowek_3_Podpisy = null;
            textDataNaglowek_3_Tytul_4 = null;
            textDataNaglowek_3_Ramka_4 = null;
        }
        /// <summary>
        /// Hook for derived classes. Run calls it once after the row loop, while CloseForm is not
        /// called from this class.
        /// </summary>
        public virtual void Terminate() {
        }
        public virtual void CloseForm() {
        }
        /// <summary>
        /// Keys are disabled while a row loads and re-enabled on every return path. Trace: with
        /// CurrentDataRow at -1 and RowNumber 0, DataInitialize returns true, CurrentDataRow
        /// becomes 0 and true is returned. The next call, with RowNumber 1, sees 0 rather than -1
        /// and returns false, which ends the Run loop.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool RowLoadData;
            // Jezeli to jest ostatni rekord to wyjdz z tego zdarzenia .
            if (executionControl.CurrentDataRow != (-1)) {
                executionControl.DisableKeys = false;
                return false;
            }
            RowLoadData = this.DataInitialize(RowNumber);
            // CurrentDataRow is set even when DataInitialize returns false, so every later call
            // stops at the check above.
            executionControl.CurrentDataRow = RowNumber;
            if (RowLoadData) {
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Always reports success, so the outcome of RowLoadData depends only on CurrentDataRow.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }

        /// <summary>
        /// Reports that no key was handled, whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
