/*
 * Builds one record holding two sets of twelve amounts and sends it to the parent chain's output,
 * in either a wide or a narrow report layout. Run registers an ExecutionControl on FormStack and
 * then loops RowLoadData and RowInitialize until RowLoadData returns false. After the loop it
 * terminates the Odpisy_1 subtask and unregisters the control. Each RowInitialize runs a new
 * Odpisy_1 built with this object. It then formats the B_* and P_* amounts into an ordered array,
 * and that order must match the Data indices used by the chosen report class. RegisterFields
 * exposes PAR_Co and the 24 DataS_Kwota holders to the FieldStack by name, and ResetDirty clears
 * their dirty flags after each load.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W {
    using System;
    using System.Linq;
    using System.Collections;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Report;
    using KMPRuntime.Attribute;

    using RalsaDex;

    /// <summary>
    /// Holds PAR_Co and 24 DataS_Kwota holders, B_I to B_XII and P_I to P_XII, for a single record.
    /// Run needs parent to be set, because RowInitialize walks parent.parent.parent.
    /// </summary>
    public class Odpisy_faktyczne {
        /// <summary>
        /// Run creates a new control each time it is called. RowLoadData reads and writes this
        /// field, so calling RowLoadData before Run dereferences null.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect; // Local field registry
        // -----------
        // Format data 
        // -----------
        private const string format_PAR_Co = "XXXXXXXXXX";
        // --------------
        // Atrybuty grupy 
        // --------------
        public bool isDirty_PAR_Co;
        // --------------
        // Atrybuty pól 
        // --------------
        public string field_PAR_Co = Language.ZeroStr("", format_PAR_Co);
        // ------------------
        // Nadrzędny pokrój 
        // ------------------
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Both report objects are created at the start of Run and set back to null at its end, so
        /// they are non-null only while Run is executing.
        /// </summary>
        private Report_Odpisy_faktyczne_Odpisy_szeroki textDataOdpisy_faktyczne_Odpisy_szeroki;
        private Report_Odpisy_faktyczne_Odpisy_waski textDataOdpisy_faktyczne_Odpisy_waski;
        /// <summary>
        /// Leaves parent null. The FieldStack is still populated, but RowInitialize dereferences
        /// parent, so Run cannot proceed on an instance built this way.
        /// </summary>
        public Odpisy_faktyczne() {
            RegisterFields();
        }

        /// <summary>
        /// Registering in the constructor means the reflect entries exist before any caller reads
        /// or writes fields by name.
        /// </summary>
        public Odpisy_faktyczne(Wydruk parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Exposes the ZeroStr mask so callers can normalise input the same way the setter does.
        /// </summary>
        public virtual string FormatPAR_Co {
            get { return format_PAR_Co; }
        }

        public virtual string PAR_Co {
            get {
                return field_PAR_Co;
            }
            set {
                // Compares after normalising value with ZeroStr. An input that normalises to the
                // stored value therefore changes nothing: no dirty flag and no eventUpdate_PAR_Co.
                if (this.field_PAR_Co != Language.ZeroStr(value, format_PAR_Co)) {
                    this.field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
                    // The flag stays set until ResetDirty clears it, which RowLoadData does after
                    // each load.
                    this.isDirty_PAR_Co = true;
                    // Handlers run after both the field and the dirty flag are updated, so they
                    // see the new value. With no subscribers the null check skips the call.
                    if (eventUpdate_PAR_Co != null)
                        eventUpdate_PAR_Co(this, null);
                }
            }
        }

        // ------------------------------
        // Definicja powiązanych zmiennych 
        // ------------------------------
        private DataS_Kwota data_B_I = new DataS_Kwota();
        /// <summary>
        /// Each getter returns the one instance created at construction, and callers change the
        /// holder in place. The binding made in RegisterFields stays valid because this class never
        /// reassigns the field.
        /// </summary>
        public virtual DataS_Kwota B_I {
            get { return data_B_I; }
        }
        private DataS_Kwota data_B_II = new DataS_Kwota();
        public virtual DataS_Kwota B_II {
            get { return data_B_II; }
        }
        private DataS_Kwota data_B_III = new DataS_Kwota();
        public virtual DataS_Kwota B_III {
            get { return data_B_III; }
        }
        private DataS_Kwota data_B_IV = new DataS_Kwota();
        public virtual DataS_Kwota B_IV {
            get { return data_B_IV; }
        }
        private DataS_Kwota data_B_V = new DataS_Kwota();
        public virtual DataS_Kwota B_V {
            get { return data_B_V; }
        }
        private DataS_Kwota data_B_VI = new DataS_Kwota();
        public virtual DataS_Kwota B_VI {
            get { return data_B_VI; }
        }
        private DataS_Kwota data_B_VII = new DataS_Kwota();
        public virtual DataS_Kwota B_VII {
            get { return data_B_VII; }
        }
        private DataS_Kwota data_B_VIII = new DataS_Kwota();
        public virtual DataS_Kwota B_VIII {
            get { return data_B_VIII; }
        }
        private DataS_Kwota data_B_IX = new DataS_Kwota();
        public virtual DataS_Kwota B_IX {
            get { return data_B_IX; }
        }
        private DataS_Kwota data_B_X = new DataS_Kwota();
        public virtual DataS_Kwota B_X {
            get { return data_B_X; }
        }
        private DataS_Kwota data_B_XI = new DataS_Kwota();
        public virtual DataS_Kwota B_XI {
            get { return data_B_XI; }
        }
        private DataS_Kwota data_B_XII = new DataS_Kwota();
        public virtual DataS_Kwota B_XII {
            get { return data_B_XII; }
        }
        /// <summary>
        /// Each P_* holder pairs with the B_* holder of the same numeral. RowInitialize always
        /// emits a pair as B, then P.
        /// </summary>
        private DataS_Kwota data_P_I = new DataS_Kwota();
        public virtual DataS_Kwota P_I {
            get { return data_P_I; }
        }
        private DataS_Kwota data_P_II = new DataS_Kwota();
        public virtual DataS_Kwota P_II {
            get { return data_P_II; }
        }
        private DataS_Kwota data_P_III = new DataS_Kwota();
        public virtual DataS_Kwota P_III {
            get { return data_P_III; }
        }
        private DataS_Kwota data_P_IV = new DataS_Kwota();
        public virtual DataS_Kwota P_IV {
            get { return data_P_IV; }
        }
        private DataS_Kwota data_P_V = new DataS_Kwota();
        public virtual DataS_Kwota P_V {
            get { return data_P_V; }
        }
        private DataS_Kwota data_P_VI = new DataS_Kwota();
        public virtual DataS_Kwota P_VI {
            get { return data_P_VI; }
        }
        private DataS_Kwota data_P_VII = new DataS_Kwota();
        public virtual DataS_Kwota P_VII {
            get { return data_P_VII; }
        }
        private DataS_Kwota data_P_VIII = new DataS_Kwota();
        public virtual DataS_Kwota P_VIII {
            get { return data_P_VIII; }
        }
        private DataS_Kwota data_P_IX = new DataS_Kwota();
        public virtual DataS_Kwota P_IX {
            get { return data_P_IX; }
        }
        private DataS_Kwota data_P_X = new DataS_Kwota();
        public virtual DataS_Kwota P_X {
            get { return data_P_X; }
        }
        private DataS_Kwota data_P_XI = new DataS_Kwota();
        public virtual DataS_Kwota P_XI {
            get { return data_P_XI; }
        }
        private DataS_Kwota data_P_XII = new DataS_Kwota();
        public virtual DataS_Kwota P_XII {
            get { return data_P_XII; }
        }
        // ------------------
        // Zdarzenia atrybutów 
        // ------------------
        public event EventHandler eventUpdate_PAR_Co;
        // ---------------------
        // Definicja wzorca pól 
        // ---------------------
        private void RegisterFields() {
            // Recreated on every RegisterFields call; each constructor calls it once.
            reflect = new FieldStack(this, false);
            // PAR Co is registered with four delegates: a getter, a setter, a raw setter and a
            // dirty-flag reader.
            reflect.Register("PAR Co", null, typeof(string), delegate() {
                return PAR_Co;
            }
            , delegate(object val) {
                // Goes through the PAR_Co property, so the value is normalised, the dirty flag is
                // set and the update event is raised.
                PAR_Co = (string)val;
            }
            , delegate(object val) {
                // Writes the value as given, skipping ZeroStr, the dirty flag and the event.
                field_PAR_Co = (string)val;
            }
            , delegate() {
                return isDirty_PAR_Co;
            }
            );
            // Each holder registers itself into the same FieldStack under a name such as "B I",
            // with a space where the property name has an underscore.
            data_B_I.Register(reflect, "B I");
            data_B_II.Register(reflect, "B II");
            data_B_III.Register(reflect, "B III");
            data_B_IV.Register(reflect, "B IV");
            data_B_V.Register(reflect, "B V");
            data_B_VI.Register(reflect, "B VI");
            data_B_VII.Register(reflect, "B VII");
            data_B_VIII.Register(reflect, "B VIII");
            data_B_IX.Register(reflect, "B IX");
            data_B_X.Register(reflect, "B X");
            data_B_XI.Register(reflect, "B XI");
            data_B_XII.Register(reflect, "B XII");
            data_P_I.Register(reflect, "P I");
            data_P_II.Register(reflect, "P II");
            data_P_III.Register(reflect, "P III");
            data_P_IV.Register(reflect, "P IV");
            data_P_V.Register(reflect, "P V");
            data_P_VI.Register(reflect, "P VI");
            data_P_VII.Register(reflect, "P VII");
            data_P_VIII.Register(reflect, "P VIII");
            data_P_IX.Register(reflect, "P IX");
            data_P_X.Register(reflect, "P X");
            data_P_XI.Register(reflect, "P XI");
            data_P_XII.Register(reflect, "P XII");
        }
        // --------------------------
        // Wyzerowanie flag "dirty"  
        // --------------------------
        private void ResetDirty() {
            // Clears PAR_Co's flag and the isDirty_S_Kwota flag of all 24 holders. A new holder
            // must be added here as well as in RegisterFields, or its flag survives a reload.
            this.isDirty_PAR_Co = false;
            data_B_I.isDirty_S_Kwota = false;
            data_B_II.isDirty_S_Kwota = false;
            data_B_III.isDirty_S_Kwota = false;
            data_B_IV.isDirty_S_Kwota = false;
            data_B_V.isDirty_S_Kwota = false;
            data_B_VI.isDirty_S_Kwota = false;
            data_B_VII.isDirty_S_Kwota = false;
            data_B_VIII.isDirty_S_Kwota = false;
            data_B_IX.isDirty_S_Kwota = false;
            data_B_X.isDirty_S_Kwota = false;
            data_B_XI.isDirty_S_Kwota = false;
            data_B_XII.isDirty_S_Kwota = false;
            data_P_I.isDirty_S_Kwota = false;
            data_P_II.isDirty_S_Kwota = false;
            data_P_III.isDirty_S_Kwota = false;
            data_P_IV.isDirty_S_Kwota = false;
            data_P_V.isDirty_S_Kwota = false;
            data_P_VI.isDirty_S_Kwota = false;
            data_P_VII.isDirty_S_Kwota = false;
            data_P_VIII.isDirty_S_Kwota = false;
            data_P_IX.isDirty_S_Kwota = false;
            data_P_X.isDirty_S_Kwota = false;
            data_P_XI.isDirty_S_Kwota = false;
            data_P_XII.isDirty_S_Kwota = false;
        }
        // ---------------------------
        // Inicjalizacja rekordu danych 
        // ---------------------------
        public static Odpisy_faktyczne Provide(Wydruk parentControl) {
            // Static factory, equivalent to calling the one-argument constructor.
            return new Odpisy_faktyczne(parentControl);
        }

        private void RowInitialize() {
            // A new Odpisy_1 is built and run for every row and replaces the previous one. Only
            // the latest stays in TaskOdpisy_1 for Terminate, CloseForm and ProcessKeys.
            TaskOdpisy_1 = Odpisy_1.Provide(this);
            TaskOdpisy_1.Run();
            // P_Szeroki.Tak_Nie_P, three parents up, picks the layout: true appends the wide
            // report and false the narrow one, so one record is appended per row. The flag is read
            // after Odpisy_1 has run.
            if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Odpisy_faktyczne_Odpisy_szeroki), new object[] { Language.Str(data_B_I.S_Kwota, "N#########.##C"), Language.Str(data_P_I.S_Kwota, "N#########.##C"), Language.Str(data_B_IV.S_Kwota, "N#########.##C"), Language.Str(data_P_IV.S_Kwota, "N#########.##C"), Language.Str(data_B_VII.S_Kwota, "N#########.##C"), Language.Str(data_P_VII.S_Kwota, "N#########.##C"), Language.Str(data_B_X.S_Kwota, "N#########.##C"), Language.Str(data_P_X.S_Kwota, "N#########.##C"), Language.Str(data_B_II.S_Kwota, "N#########.##C"), Language.Str(data_P_II.S_Kwota, "N#########.##C"), Language.Str(data_B_V.S_Kwota, "N#########.##C"), Language.Str(data_P_V.S_Kwota, "N#########.##C"), Language.Str(data_B_VIII.S_Kwota, "N#########.##C"), Language.Str(data_P_VIII.S_Kwota, "N#########.##C"), Language.Str(data_B_XI.S_Kwota, "N#########.##C"), Language.Str(data_P_XI.S_Kwota, "N#########.##C"), Language.Str(data_B_III.S_Kwota, "N#########.##C"), Language.Str(data_P_III.S_Kwota, "N#########.##C"), Language.Str(data_B_VI.S_Kwota, "N#########.##C"), Language.Str(data_P_VI.S_Kwota, "N#########.##C"), Language.Str(data_B_IX.S_Kwota, "N#########.##C"), Language.Str(data_P_IX.S_Kwota, "N#########.##C"), Language.Str(data_B_XII.S_Kwota, "N#########.##C"), Language.Str(data_P_XII.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
            }
            if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
                // The same 24 values in a different order, for the narrow report class: B_I/P_I,
                // B_VII/P_VII, B_II/P_II and so on. The narrow class's Data indices must follow
                // this order.
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Odpisy_faktyczne_Odpisy_waski), new object[] { Language.Str(data_B_I.S_Kwota, "N#########.##C"), Language.Str(data_P_I.S_Kwota, "N#########.##C"), Language.Str(data_B_VII.S_Kwota, "N#########.##C"), Language.Str(data_P_VII.S_Kwota, "N#########.##C"), Language.Str(data_B_II.S_Kwota, "N#########.##C"), Language.Str(data_P_II.S_Kwota, "N#########.##C"), Language.Str(data_B_VIII.S_Kwota, "N#########.##C"), Language.Str(data_P_VIII.S_Kwota, "N#########.##C"), Language.Str(data_B_III.S_Kwota, "N#########.##C"), Language.Str(data_P_III.S_Kwota, "N#########.##C"), Language.Str(data_B_IX.S_Kwota, "N#########.##C"), Language.Str(data_P_IX.S_Kwota, "N#########.##C"), Language.Str(data_B_IV.S_Kwota, "N#########.##C"), Language.Str(data_P_IV.S_Kwota, "N#########.##C"), Language.Str(data_B_X.S_Kwota, "N#########.##C"), Language.Str(data_P_X.S_Kwota, "N#########.##C"), Language.Str(data_B_V.S_Kwota, "N#########.##C"), Language.Str(data_P_V.S_Kwota, "N#########.##C"), Language.Str(data_B_XI.S_Kwota, "N#########.##C"), Language.Str(data_P_XI.S_Kwota, "N#########.##C"), Language.Str(data_B_VI.S_Kwota, "N#########.##C"), Language.Str(data_P_VI.S_Kwota, "N#########.##C"), Language.Str(data_B_XII.S_Kwota, "N#########.##C"), Language.Str(data_P_XII.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
            }
        }
        // ---------------------------
        // Wykonanie procesu edycyjnego 
        // ---------------------------
        public virtual void Run() {
            // CurrentDataRow on this control is what RowLoadData checks before loading.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            this.textDataOdpisy_faktyczne_Odpisy_szeroki = new Report_Odpisy_faktyczne_Odpisy_szeroki(this);
            this.textDataOdpisy_faktyczne_Odpisy_waski = new Report_Odpisy_faktyczne_Odpisy_waski(this);
            // Pushed onto FormStack for the duration of the loop and removed only after Terminate,
            // so the subtask is shut down while this control is still on the stack.
            FormStack.Stack.Add(this.executionControl);
            // Rows are numbered from 0. The loop stops at the first false from RowLoadData, and
            // ApplicationEvents runs after each row has been emitted.
            for (int i = 0; RowLoadData(i); i++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(this.executionControl);
            this.textDataOdpisy_faktyczne_Odpisy_szeroki = null;
            this.textDataOdpisy_faktyczne_Odpisy_waski = null;
        }
        // -----------------------------------
        // Wykonanie procesu edycyjnego podzad 
        // -----------------------------------
        public Odpisy_1 TaskOdpisy_1;
        // ---------------------------------
        // Terminacja procedur podzadaniowych 
        // ---------------------------------
        public virtual void Terminate() {
            // TaskOdpisy_1 stays null until the first RowInitialize, so when no row was loaded
            // there is nothing to terminate.
            if (TaskOdpisy_1 != null) {
                TaskOdpisy_1.Terminate();
            }
        }
        public virtual void CloseForm() {
            // Forwards to the subtask only if a row has created one.
            if (TaskOdpisy_1 != null) {
                TaskOdpisy_1.CloseForm();
            }
        }
        // --------------------------
        // Załadowanie danych rekordu 
        // --------------------------
        public virtual bool RowLoadData(int RowNumber) {
            // Keys are disabled for the load and re-enabled on every return path.
            executionControl.DisableKeys = true;
            bool result;
            bool terminate = true;
            terminate = terminate || Keyboard.PoolEscKey();
            // terminate is already true, so once CurrentDataRow is not -1 the method returns false
            // without loading. For example, if the control starts at -1, row 0 loads and the call
            // for row 1 exits here.
            if (executionControl.CurrentDataRow != -1) {
                if (terminate) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = DataInitialize(RowNumber);
            // CurrentDataRow is set whether or not the load succeeded, so the next call takes the
            // early exit above.
            executionControl.CurrentDataRow = RowNumber;
            if (result) {
                // Dirty flags are cleared on both outcomes, so the row starts with no pending
                // changes.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        // ---------------------
        // Załadowanie rekordu 
        // ---------------------
        private bool DataInitialize(int RowNumber) {
            // Returns true for any RowNumber, so the outcome of RowLoadData is decided by the
            // guard before it.
            return true;
        }
        // --------------------------
        // Przetwarzanie podzadań 
        // --------------------------
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // Passes the key handling to the subtask but ignores its result; this method returns
            // false in every case.
            if (TaskOdpisy_1 != null) TaskOdpisy_1.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
