/*
 * Runs a menu-level task that wraps a Browse task between two bookkeeping programs. Run pushes an
 * ExecutionControl onto FormStack, and TaskInitialize runs the START program and copies the
 * incoming RET_Operator and RET_Nazwa into v_loc_oper and v_loc_Nazwa. Each loaded row then
 * restarts Browse, and TaskFinalize runs the STOP program before everything is terminated and the
 * control is popped. Scalar values live in backing fields paired with dirty flags and update
 * events, and RegisterFields exposes them, together with the three data objects, through the
 * FieldStack in reflect. The row loop goes on only while v_modyfikacja is true when the next row
 * is requested, and RowInitialize clears it at the start of every row.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using System.Runtime.CompilerServices;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusOpcje_logiczne_MENU {
    public class PlusOpcje_logiczne_MENU : IPlusOpcje_logiczne_MENU {
        /// <summary>
        /// Created anew by every Run call; RowLoadData reads and writes it, so RowLoadData can only
        /// be called after Run has set it.
        /// </summary>
        public ExecutionControl executionControl;

        /// <summary>
        /// Field registry built by RegisterFields in both constructors; it holds a getter, a
        /// notifying setter, a raw setter and a dirty test for each scalar value.
        /// </summary>
        public FieldStack reflect;

        private const string format_RET_Nazwa = "XXXXXXXXXXXXXXXXXXXX";

        private DataOperator data_RET_Operator = new DataOperator();

        /// <summary>
        /// Backing value for RET_Nazwa; Run(string, string, bool?) writes it directly, so the
        /// caller's name arrives without a dirty flag or an update event.
        /// </summary>
        public string field_RET_Nazwa = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

        /// <summary>
        /// Set by the RET_Nazwa setter only on a real change, and cleared by ResetDirty whenever
        /// RowLoadData accepts a row.
        /// </summary>
        public bool isDirty_RET_Nazwa;

        private DataTak_Nie_P data_PAR_Slownik = new DataTak_Nie_P();

        private const string format_v_modyfikacja = "X";

        /// <summary>
        /// Controls the row loop: RowInitialize sets it to false at the start of each row, and
        /// RowLoadData stops before the next row unless it is true again by then.
        /// </summary>
        public bool field_v_modyfikacja;

        public bool isDirty_v_modyfikacja;

        private DataOperator data_v_loc_oper = new DataOperator();

        private const string format_v_loc_Nazwa = "XXXXXXXXXXXXXXXXXXXX";

        public string field_v_loc_Nazwa = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

        public bool isDirty_v_loc_Nazwa;

        private const string format_v_WszystOperat = "X";

        public string field_v_WszystOperat = Language.ZeroStr("", "X");

        public bool isDirty_v_WszystOperat;

        /// <summary>
        /// Public list of two entries for v_WszystOperat; TaskInitialize itself stores the string
        /// "O" in the field.
        /// </summary>
        public string[] range_v_WszystOperat = new string[] {
            "Wszystkie",
            "Operatora"};

        /// <summary>
        /// Owner passed to the one-argument constructor or to Provide; the default constructor
        /// leaves it null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Browse
        /// </summary>
        public Browse TaskBrowse;

        /// <summary>
        /// ++ Zapisz START pozycja menu PR
        /// </summary>
        public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;

        /// <summary>
        /// ++ Zapisz STOP pozycja menu PR
        /// </summary>
        public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;

        /// <summary>
        /// The Synchronized accessors lock on the instance while handlers are added or removed; the
        /// event fires only when the setter stores a different value, and it passes null event
        /// arguments.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler eventUpdate_RET_Nazwa;

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler eventUpdate_v_modyfikacja;

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler eventUpdate_v_loc_Nazwa;

        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler eventUpdate_v_WszystOperat;

        /// <summary>
        /// Default constructor
        /// </summary>
        public PlusOpcje_logiczne_MENU() {
            // Must run at construction so that reflect exists before any value is reached through
            // it.
            RegisterFields();
        }

        /// <summary>
        /// Convenient constructor allowing to set parent (owner) control
        /// </summary>
        public PlusOpcje_logiczne_MENU(object parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        public virtual DataOperator RET_Operator {
            get {
                return this.data_RET_Operator;
            }
        }

        public virtual string FormatRET_Nazwa {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string RET_Nazwa {
            get {
                return this.field_RET_Nazwa;
            }
            set {
                // The incoming value is normalised with the field format before the comparison, so
                // assigning a value that normalises to the current one leaves the dirty flag and
                // the event untouched; setting the same name twice fires the event only once.
                if ((this.field_RET_Nazwa != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))) {
                    this.field_RET_Nazwa = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    this.isDirty_RET_Nazwa = true;
                    if ((this.eventUpdate_RET_Nazwa != null)) {
                        this.eventUpdate_RET_Nazwa(this, null);
                    }
                }
            }
        }

        public virtual DataTak_Nie_P PAR_Slownik {
            get {
                return this.data_PAR_Slownik;
            }
        }

        public virtual string Formatv_modyfikacja {
            get {
                return "X";
            }
        }

        public virtual bool v_modyfikacja {
            get {
                return this.field_v_modyfikacja;
            }
            set {
                if ((this.field_v_modyfikacja != value)) {
                    this.field_v_modyfikacja = value;
                    this.isDirty_v_modyfikacja = true;
                    if ((this.eventUpdate_v_modyfikacja != null)) {
                        this.eventUpdate_v_modyfikacja(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// String view of v_modyfikacja with format "X"; the setter parses through Language.ValBool
        /// and then goes through the v_modyfikacja setter, so change detection and the event still
        /// apply.
        /// </summary>
        public virtual string v_modyfikacja_String {
            get {
                return Language.Str(this.v_modyfikacja, "X");
            }
            set {
                this.v_modyfikacja = Language.ValBool(value, "X", null, false);
            }
        }

        public virtual DataOperator v_loc_oper {
            get {
                return this.data_v_loc_oper;
            }
        }

        public virtual string Formatv_loc_Nazwa {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string v_loc_Nazwa {
            get {
                return this.field_v_loc_Nazwa;
            }
            set {
                // Same pattern as RET_Nazwa; TaskInitialize assigns through this setter, so the
                // copied name counts as dirty until the first ResetDirty.
                if ((this.field_v_loc_Nazwa != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))) {
                    this.field_v_loc_Nazwa = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    this.isDirty_v_loc_Nazwa = true;
                    if ((this.eventUpdate_v_loc_Nazwa != null)) {
                        this.eventUpdate_v_loc_Nazwa(this, null);
                    }
                }
            }
        }

        public virtual string Formatv_WszystOperat {
            get {
                return "X";
            }
        }

        public virtual string v_WszystOperat {
            get {
                return this.field_v_WszystOperat;
            }
            set {
                // Normalised and compared like the other string values; TaskInitialize assigns "O"
                // through here, which raises the update event when the value changes.
                if ((this.field_v_WszystOperat != Language.ZeroStr(value, "X"))) {
                    this.field_v_WszystOperat = Language.ZeroStr(value, "X");
                    this.isDirty_v_WszystOperat = true;
                    if ((this.eventUpdate_v_WszystOperat != null)) {
                        this.eventUpdate_v_WszystOperat(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Data objects register their own fields under a display name, while each scalar entry
        /// gets a getter, a setter through the property (dirty flag plus event), a raw setter that
        /// writes only the backing field, and a dirty test.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            data_RET_Operator.Register(reflect, "RET Operator");
            reflect.Register("RET Nazwa", null, typeof(string), delegate() {
                        return RET_Nazwa;
                    }, delegate(object val) {
                        RET_Nazwa = ((string)(val));
                    }, delegate(object val) {
                        field_RET_Nazwa = ((string)(val));
                    }, delegate() {
                        return isDirty_RET_Nazwa;
                    });
            data_PAR_Slownik.Register(reflect, "PAR Slownik");
            reflect.Register("v-modyfikacja", null, typeof(bool), delegate() {
                        return v_modyfikacja;
                    }, delegate(object val) {
                        v_modyfikacja = ((bool)(val));
                    }, delegate(object val) {
                        field_v_modyfikacja = ((bool)(val));
                    }, delegate() {
                        return isDirty_v_modyfikacja;
                    });
            data_v_loc_oper.Register(reflect, "v-loc oper");
            reflect.Register("v-loc Nazwa", null, typeof(string), delegate() {
                        return v_loc_Nazwa;
                    }, delegate(object val) {
                        v_loc_Nazwa = ((string)(val));
                    }, delegate(object val) {
                        field_v_loc_Nazwa = ((string)(val));
                    }, delegate() {
                        return isDirty_v_loc_Nazwa;
                    });
            reflect.Register("v-Wszyst/Operat", null, typeof(string), delegate() {
                        return v_WszystOperat;
                    }, delegate(object val) {
                        v_WszystOperat = ((string)(val));
                    }, delegate(object val) {
                        field_v_WszystOperat = ((string)(val));
                    }, delegate() {
                        return isDirty_v_WszystOperat;
                    });
        }

        /// <summary>
        /// Clears the dirty flags of all four scalar values and of the three data objects; because
        /// RowLoadData calls it after accepting a row, the changes made in TaskInitialize no longer
        /// count as dirty.
        /// </summary>
        private void ResetDirty() {
            RET_Operator.isDirty_Operator = false;
            isDirty_RET_Nazwa = false;
            PAR_Slownik.isDirty_Tak_Nie_P = false;
            isDirty_v_modyfikacja = false;
            v_loc_oper.isDirty_Operator = false;
            isDirty_v_loc_Nazwa = false;
            isDirty_v_WszystOperat = false;
        }

        /// <summary>
        /// Provides instance with specified parent.
        /// To be used for nested MLP code.
        /// </summary>
        public static PlusOpcje_logiczne_MENU Provide(object parentControl) {
            return new PlusOpcje_logiczne_MENU(parentControl);
        }

        /// <summary>
        /// KOMUNIKACJA task
        /// </summary>
        private void TaskInitialize() {
            // The START program runs before any value is copied or any row is loaded, and
            // TaskFinalize runs its STOP counterpart after the loop.
            this.ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
            this.ProgPlusiZapisz_START_pozycja_menu_PR.Run();
            // The copies go through the setters, so they raise update events; the dirty flags they
            // set are cleared by the first row that RowLoadData accepts.
            this.v_loc_oper.Operator = this.RET_Operator.Operator;
            this.v_loc_Nazwa = this.RET_Nazwa;
            this.v_WszystOperat = "O";
        }

        /// <summary>
        /// FINALIZACJA task
        /// </summary>
        private void TaskFinalize() {
            this.ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            this.ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
        }

        /// <summary>
        /// INICJUJ pozycje task
        /// </summary>
        private void RowInitialize() {
            // Cleared first so that the next RowLoadData ends the loop unless v_modyfikacja is set
            // back to true while this row is active.
            this.v_modyfikacja = false;
            // The Browse from the previous row is terminated before a new one is provided, so
            // TaskBrowse holds only the newest.
            if ((this.TaskBrowse != null)) {
                this.TaskBrowse.Terminate();
            }
            this.TaskBrowse = Browse.Provide(this);
            this.TaskBrowse.Run();
        }

        /// <summary>
        /// Run this task, starting from the first row of data
        /// </summary>
        public virtual void Run() {
            // Stays on FormStack for the whole run and is removed only after Terminate;
            // TaskInitialize runs before the loop so that RowLoadData can clear the dirty flags it
            // produced.
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            // If CurrentDataRow starts at -1, row 0 loads and RowInitialize clears v_modyfikacja;
            // if nothing sets it to true during the row, RowLoadData(1) returns false and the loop
            // ends after one pass, while each time it turns true another Browse round starts.
            for (int rowNumber = 0; this.RowLoadData(rowNumber); rowNumber++) {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
            }
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        /// <summary>
        /// Accepts new input parameters
        /// </summary>
        public virtual void Run(string ParamRET_Operator, string ParamRET_Nazwa, bool? ParamPAR_Slownik) {
            // Parameters are written to the backing fields, bypassing the setters, so no update
            // events fire; a null ParamPAR_Slownik keeps the current PAR_Slownik value.
            this.RET_Operator.field_Operator = Language.ZeroStr(ParamRET_Operator, this.RET_Operator.FormatOperator);
            this.field_RET_Nazwa = Language.ZeroStr(ParamRET_Nazwa, this.FormatRET_Nazwa);
            if ((ParamPAR_Slownik != null)) {
                this.PAR_Slownik.field_Tak_Nie_P = ((bool)(ParamPAR_Slownik));
            }
            this.Run();
        }

        /// <summary>
        /// Terminates the Browse task and each helper program that was created, then calls
        /// CloseForm, which closes their forms as well.
        /// </summary>
        public virtual void Terminate() {
            if ((this.TaskBrowse != null)) {
                this.TaskBrowse.Terminate();
            }
            if ((this.ProgPlusiZapisz_START_pozycja_menu_PR != null)) {
                this.ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
            }
            if ((this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null)) {
                this.ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            }
            this.CloseForm();
        }

        public virtual void CloseForm() {
            if ((this.TaskBrowse != null)) {
                this.TaskBrowse.CloseForm();
            }
            if ((this.ProgPlusiZapisz_START_pozycja_menu_PR != null)) {
                this.ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
            }
            if ((this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null)) {
                this.ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            }
        }

        /// <summary>
        /// Prepares specific data row. Used -UT-
        /// </summary>
        /// <returns>true, if data is valid</returns>
        public virtual bool RowLoadData(int RowNumber) {
            // Disable keyboard while switching records
            this.executionControl.DisableKeys = true;
            bool normalContinue;
            // A further row is allowed only while v_modyfikacja is true; the test is skipped while
            // CurrentDataRow is -1, so that request passes regardless.
            bool endLoading = !this.v_modyfikacja;
            if ((this.executionControl.CurrentDataRow != -1)) {
                if (endLoading) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true for every row number, so once the end test passes the
            // row is accepted and CurrentDataRow becomes RowNumber.
            normalContinue = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (normalContinue) {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber) {
            return true;
        }

        /// <summary>
        /// Passes the key flag to the START and STOP programs when they exist, but not to
        /// TaskBrowse, and returns false whatever they return.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((this.ProgPlusiZapisz_START_pozycja_menu_PR != null)) {
                this.ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgPlusiZapisz_STOP_pozycja_menu_PR != null)) {
                this.ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
