/*
 * Runs a program that executes the program obtained for IPlusiZapisz_START_pozycja_menu_PR,
 * settles a working year, runs the Pierwszy_locate task, then starts a Browse task for each row
 * until the row loop ends, and finally executes the IPlusiZapisz_STOP_pozycja_menu_PR program.
 * Callers pass values into PAR_Rok, RET_SKRST, P_Slownik and the P_Range fields through the Run
 * overloads, while the v0_ members hold working state. Every scalar is wrapped by a property that
 * sets a dirty flag and raises its update event only on a real change, and all fields are
 * registered by name in a FieldStack. Run pushes an ExecutionControl onto FormStack and calls
 * TaskInitialize. It then loops over RowLoadData, RowInitialize and ApplicationEvents, calls
 * TaskFinalize and Terminate, and pops the entry. Child tasks and programs are kept in fields so
 * that Terminate, CloseForm and ProcessKeys can pass the call on to whichever of them were
 * created.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusSKRST
{
    /// <summary>
    /// PlusSKRST
    /// </summary>
    public class PlusSKRST : ZenteNor.AllPrograms.IPlusSKRST
    {
        #region Explicit field type definitions
        /// <summary>
        /// Year parameter object whose Rok seeds v0_Rok in TaskInitialize; the Run overloads write
        /// its field_Rok directly. Field initializers create it before either constructor body
        /// runs, so RegisterFields can register it.
        /// </summary>
        private DataRok data_PAR_Rok = new DataRok();
        /// <summary>
        /// Format mask handed to Str and ValInt by RET_SKRST_String; P_Range_od, P_Range_do and
        /// v0_SKRST use the same mask string.
        /// </summary>
        private const string format_RET_SKRST = "###Z0"; 
        /// <summary>
        /// Format mask for the bool conversions in P_Slownik_String, passed to Str and ValBool.
        /// </summary>
        private const string format_P_Slownik = "X"; 
        private const string format_P_Range = "X"; 
        private const string format_P_Range_od = "###Z0"; 
        private const string format_P_Range_do = "###Z0"; 
        /// <summary>
        /// Working year, filled in TaskInitialize from PAR_Rok, or from the IPlusDaj_Rok_ZENREREX
        /// result when PAR_Rok.Rok is 0.
        /// </summary>
        private DataRok data_v0_Rok = new DataRok();
        /// <summary>
        /// Description data object registered as "v0-Nazwa"; ResetDirty clears its dirty flag
        /// together with the scalar flags.
        /// </summary>
        private DataS_Opis data_v0_Nazwa = new DataS_Opis();
        /// <summary>
        /// Format masks used only by the v0_klucz_String and v0_ktora_nazwa_String conversions.
        /// </summary>
        private const string format_v0_klucz = "#"; 
        private const string format_v0_ktora_nazwa = "#"; 
        private const string format_v0_modyfikacja = "X"; 
        private const string format_v0_SKRST = "###Z0"; 
        #endregion
        /// <summary>
        /// Run creates it anew and pushes it on FormStack. RowLoadData reads CurrentDataRow and
        /// toggles DisableKeys on it, so it must exist before any row is loaded.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;  // Serves to access fields indirectly through their names
        // Field declarations
        public int field_RET_SKRST; public bool isDirty_RET_SKRST;
        /// <summary>
        /// Each scalar pairs a public backing field with a dirty flag. Writing the field directly,
        /// as the Run overloads and the raw registered setters do, leaves the flag and the update
        /// event untouched.
        /// </summary>
        public bool field_P_Slownik; public bool isDirty_P_Slownik;
        public bool field_P_Range; public bool isDirty_P_Range;
        public int field_P_Range_od; public bool isDirty_P_Range_od;
        public int field_P_Range_do; public bool isDirty_P_Range_do;
        public int field_v0_klucz; public bool isDirty_v0_klucz;
        public int field_v0_ktora_nazwa; public bool isDirty_v0_ktora_nazwa;
        public bool field_v0_modyfikacja; public bool isDirty_v0_modyfikacja;
        public int field_v0_SKRST; public bool isDirty_v0_SKRST;
        /// <summary>
        /// Set only by the constructor that takes parentControl; the default constructor leaves it
        /// null.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        // List of all tasks
        public Pierwszy_locate TaskPierwszy_locate;
        /// <summary>
        /// RowInitialize recreates this task for every row, terminating the previous instance
        /// first.
        /// </summary>
        public Browse TaskBrowse;
        // List of all programs
        public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
        /// <summary>
        /// Obtained only when PAR_Rok.Rok is 0, so it may stay null; Terminate, CloseForm and
        /// ProcessKeys check for that.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
        /// <summary>
        /// Same type as this class; Terminate, CloseForm and ProcessKeys forward to it only when it
        /// is non-null.
        /// </summary>
        public PlusSKRST ProgPlusSKRST;
        #region Default constructor
        /// <summary>
        /// The data objects already exist here through their initializers, so RegisterFields can
        /// register them; parent stays null.
        /// </summary>
        public PlusSKRST(): base()
        {
            RegisterFields();
        }
        #endregion
        #region Constructor with reference to parent control
        /// <summary>
        /// Stores the caller's control as parent before registering fields; Provide uses this
        /// constructor.
        /// </summary>
        public PlusSKRST(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        #endregion
        #region Properties
        /// <summary>
        /// Read-only access to the year object; callers change the year through its members, not by
        /// replacing the object.
        /// </summary>
        public virtual DataRok PAR_Rok
        {
            get
            {
                return data_PAR_Rok;
            }
        }
        public virtual string FormatRET_SKRST
        {
            get
            {
                return format_RET_SKRST;
            }
        }
        /// <summary>
        /// The setter does nothing when the value is unchanged, so writing 5 twice sets
        /// isDirty_RET_SKRST and raises eventUpdate_RET_SKRST only once.
        /// </summary>
        public virtual int RET_SKRST
        {
            get
            {
                return field_RET_SKRST;
            }
            set
            {
                if (field_RET_SKRST != value)
                {
                    field_RET_SKRST = value;
                    isDirty_RET_SKRST = true;
                    if (eventUpdate_RET_SKRST != null)
                        eventUpdate_RET_SKRST(this, null);
                }
            }
        }
        /// <summary>
        /// String view formatted and parsed with format_RET_SKRST. The setter goes through
        /// RET_SKRST, so a parsed value that differs also marks the field dirty and raises the
        /// event.
        /// </summary>
        public virtual string RET_SKRST_String
        {
            get
            {
                return RET_SKRST.Str(format_RET_SKRST);
            }
            set
            {
                this.RET_SKRST = value.ValInt(format_RET_SKRST, null, 0);
            }
        }
        public virtual string FormatP_Slownik
        {
            get
            {
                return format_P_Slownik;
            }
        }
        /// <summary>
        /// Same change-only setter pattern as RET_SKRST, here for a bool value.
        /// </summary>
        public virtual bool P_Slownik
        {
            get
            {
                return field_P_Slownik;
            }
            set
            {
                if (field_P_Slownik != value)
                {
                    field_P_Slownik = value;
                    isDirty_P_Slownik = true;
                    if (eventUpdate_P_Slownik != null)
                        eventUpdate_P_Slownik(this, null);
                }
            }
        }
        public virtual string P_Slownik_String
        {
            get
            {
                return P_Slownik.Str(format_P_Slownik);
            }
            set
            {
                this.P_Slownik = value.ValBool(format_P_Slownik, null, false);
            }
        }
        public virtual string FormatP_Range
        {
            get
            {
                return format_P_Range;
            }
        }
        /// <summary>
        /// Of the Run overloads, only the six-argument one fills P_Range, P_Range_od and
        /// P_Range_do.
        /// </summary>
        public virtual bool P_Range
        {
            get
            {
                return field_P_Range;
            }
            set
            {
                if (field_P_Range != value)
                {
                    field_P_Range = value;
                    isDirty_P_Range = true;
                    if (eventUpdate_P_Range != null)
                        eventUpdate_P_Range(this, null);
                }
            }
        }
        public virtual string P_Range_String
        {
            get
            {
                return P_Range.Str(format_P_Range);
            }
            set
            {
                this.P_Range = value.ValBool(format_P_Range, null, false);
            }
        }
        public virtual string FormatP_Range_od
        {
            get
            {
                return format_P_Range_od;
            }
        }
        public virtual int P_Range_od
        {
            get
            {
                return field_P_Range_od;
            }
            set
            {
                if (field_P_Range_od != value)
                {
                    field_P_Range_od = value;
                    isDirty_P_Range_od = true;
                    if (eventUpdate_P_Range_od != null)
                        eventUpdate_P_Range_od(this, null);
                }
            }
        }
        public virtual string P_Range_od_String
        {
            get
            {
                return P_Range_od.Str(format_P_Range_od);
            }
            set
            {
                this.P_Range_od = value.ValInt(format_P_Range_od, null, 0);
            }
        }
        public virtual string FormatP_Range_do
        {
            get
            {
                return format_P_Range_do;
            }
        }
        public virtual int P_Range_do
        {
            get
            {
                return field_P_Range_do;
            }
            set
            {
                if (field_P_Range_do != value)
                {
                    field_P_Range_do = value;
                    isDirty_P_Range_do = true;
                    if (eventUpdate_P_Range_do != null)
                        eventUpdate_P_Range_do(this, null);
                }
            }
        }
        public virtual string P_Range_do_String
        {
            get
            {
                return P_Range_do.Str(format_P_Range_do);
            }
            set
            {
                this.P_Range_do = value.ValInt(format_P_Range_do, null, 0);
            }
        }
        public virtual string Formatv0_klucz
        {
            get
            {
                return format_v0_klucz;
            }
        }
        /// <summary>
        /// TaskInitialize sets this and v0_ktora_nazwa to 1 through their setters, which marks both
        /// dirty; the ResetDirty call in the first RowLoadData then clears those flags.
        /// </summary>
        public virtual int v0_klucz
        {
            get
            {
                return field_v0_klucz;
            }
            set
            {
                if (field_v0_klucz != value)
                {
                    field_v0_klucz = value;
                    isDirty_v0_klucz = true;
                    if (eventUpdate_v0_klucz != null)
                        eventUpdate_v0_klucz(this, null);
                }
            }
        }
        public virtual string v0_klucz_String
        {
            get
            {
                return v0_klucz.Str(format_v0_klucz);
            }
            set
            {
                this.v0_klucz = value.ValInt(format_v0_klucz, null, 0);
            }
        }
        public virtual string Formatv0_ktora_nazwa
        {
            get
            {
                return format_v0_ktora_nazwa;
            }
        }
        public virtual int v0_ktora_nazwa
        {
            get
            {
                return field_v0_ktora_nazwa;
            }
            set
            {
                if (field_v0_ktora_nazwa != value)
                {
                    field_v0_ktora_nazwa = value;
                    isDirty_v0_ktora_nazwa = true;
                    if (eventUpdate_v0_ktora_nazwa != null)
                        eventUpdate_v0_ktora_nazwa(this, null);
                }
            }
        }
        public virtual string v0_ktora_nazwa_String
        {
            get
            {
                return v0_ktora_nazwa.Str(format_v0_ktora_nazwa);
            }
            set
            {
                this.v0_ktora_nazwa = value.ValInt(format_v0_ktora_nazwa, null, 0);
            }
        }
        public virtual string Formatv0_modyfikacja
        {
            get
            {
                return format_v0_modyfikacja;
            }
        }
        /// <summary>
        /// Controls the row loop: RowInitialize resets it to false, and RowLoadData loads another
        /// row only if it is true at the exit check.
        /// </summary>
        public virtual bool v0_modyfikacja
        {
            get
            {
                return field_v0_modyfikacja;
            }
            set
            {
                if (field_v0_modyfikacja != value)
                {
                    field_v0_modyfikacja = value;
                    isDirty_v0_modyfikacja = true;
                    if (eventUpdate_v0_modyfikacja != null)
                        eventUpdate_v0_modyfikacja(this, null);
                }
            }
        }
        public virtual string v0_modyfikacja_String
        {
            get
            {
                return v0_modyfikacja.Str(format_v0_modyfikacja);
            }
            set
            {
                this.v0_modyfikacja = value.ValBool(format_v0_modyfikacja, null, false);
            }
        }
        public virtual DataRok v0_Rok
        {
            get
            {
                return data_v0_Rok;
            }
        }
        public virtual string Formatv0_SKRST
        {
            get
            {
                return format_v0_SKRST;
            }
        }
        public virtual int v0_SKRST
        {
            get
            {
                return field_v0_SKRST;
            }
            set
            {
                if (field_v0_SKRST != value)
                {
                    field_v0_SKRST = value;
                    isDirty_v0_SKRST = true;
                    if (eventUpdate_v0_SKRST != null)
                        eventUpdate_v0_SKRST(this, null);
                }
            }
        }
        public virtual string v0_SKRST_String
        {
            get
            {
                return v0_SKRST.Str(format_v0_SKRST);
            }
            set
            {
                this.v0_SKRST = value.ValInt(format_v0_SKRST, null, 0);
            }
        }
        public virtual DataS_Opis v0_Nazwa
        {
            get
            {
                return data_v0_Nazwa;
            }
        }
        #endregion
        #region Events
        // Event declarations
        public event System.EventHandler eventUpdate_RET_SKRST;
        /// <summary>
        /// Each event is raised only by its property setter after a real change, with this instance
        /// as sender and null event args.
        /// </summary>
        public event System.EventHandler eventUpdate_P_Slownik;
        public event System.EventHandler eventUpdate_P_Range;
        public event System.EventHandler eventUpdate_P_Range_od;
        public event System.EventHandler eventUpdate_P_Range_do;
        public event System.EventHandler eventUpdate_v0_klucz;
        public event System.EventHandler eventUpdate_v0_ktora_nazwa;
        public event System.EventHandler eventUpdate_v0_modyfikacja;
        public event System.EventHandler eventUpdate_v0_SKRST;
        #endregion
        #region Field registration
        /// <summary>
        /// Builds the name-indexed FieldStack for this instance. Each entry gets a getter, a setter
        /// that goes through the property, a raw setter on the backing field, and a dirty-flag
        /// reader. Lookups must use the registered strings such as "P Słownik" or "v0-klucz", not
        /// the C# property names.
        /// </summary>
        private void RegisterFields()
        {
            // Created before any Register call below, because every one of them adds to this
            // stack.
            reflect = new FieldStack(this, true);
            // The composite data objects register themselves into the same stack under the name
            // passed here, in this position among the scalars.
            data_PAR_Rok.Register(reflect, "PAR Rok");
            // The lambdas cast the boxed value with (int), so a boxed value of another type throws
            // InvalidCastException. The raw setter writes field_RET_SKRST without setting the
            // dirty flag or raising the event.
            reflect.Register(
               "RET SKRST",
               null,
               typeof(int),
               () => RET_SKRST,
               val => RET_SKRST = (int)val,
               val => field_RET_SKRST = (int)val,
               () => isDirty_RET_SKRST);
            reflect.Register(
               "P Słownik",
               null,
               typeof(bool),
               () => P_Slownik,
               val => P_Slownik = (bool)val,
               val => field_P_Slownik = (bool)val,
               () => isDirty_P_Slownik);
            reflect.Register(
               "P Range",
               null,
               typeof(bool),
               () => P_Range,
               val => P_Range = (bool)val,
               val => field_P_Range = (bool)val,
               () => isDirty_P_Range);
            reflect.Register(
               "P Range od",
               null,
               typeof(int),
               () => P_Range_od,
               val => P_Range_od = (int)val,
               val => field_P_Range_od = (int)val,
               () => isDirty_P_Range_od);
            reflect.Register(
               "P Range do",
               null,
               typeof(int),
               () => P_Range_do,
               val => P_Range_do = (int)val,
               val => field_P_Range_do = (int)val,
               () => isDirty_P_Range_do);
            reflect.Register(
               "v0-klucz",
               null,
               typeof(int),
               () => v0_klucz,
               val => v0_klucz = (int)val,
               val => field_v0_klucz = (int)val,
               () => isDirty_v0_klucz);
            reflect.Register(
               "v0-ktora nazwa",
               null,
               typeof(int),
               () => v0_ktora_nazwa,
               val => v0_ktora_nazwa = (int)val,
               val => field_v0_ktora_nazwa = (int)val,
               () => isDirty_v0_ktora_nazwa);
            reflect.Register(
               "v0-modyfikacja",
               null,
               typeof(bool),
               () => v0_modyfikacja,
               val => v0_modyfikacja = (bool)val,
               val => field_v0_modyfikacja = (bool)val,
               () => isDirty_v0_modyfikacja);
            data_v0_Rok.Register(reflect, "v0-Rok");
            reflect.Register(
               "v0-SKRST",
               null,
               typeof(int),
               () => v0_SKRST,
               val => v0_SKRST = (int)val,
               val => field_v0_SKRST = (int)val,
               () => isDirty_v0_SKRST);
            data_v0_Nazwa.Register(reflect, "v0-Nazwa");
        }
        #endregion
        /// <summary>
        /// Clears every dirty flag, including those inside PAR_Rok, v0_Rok and v0_Nazwa.
        /// RowLoadData calls it after each load, so the flags show only changes made during the
        /// current row.
        /// </summary>
        private void ResetDirty()
        {
            this.PAR_Rok.isDirty_Rok = false;
            this.isDirty_RET_SKRST = false;
            this.isDirty_P_Slownik = false;
            this.isDirty_P_Range = false;
            this.isDirty_P_Range_od = false;
            this.isDirty_P_Range_do = false;
            this.isDirty_v0_klucz = false;
            this.isDirty_v0_ktora_nazwa = false;
            this.isDirty_v0_modyfikacja = false;
            this.v0_Rok.isDirty_Rok = false;
            this.isDirty_v0_SKRST = false;
            this.v0_Nazwa.isDirty_S_Opis = false;
        }
        #region Program entry points
        /// <summary>
        /// Provide instance of this class
        /// </summary>
        public static PlusSKRST Provide(object parentControl)
        {
            // Builds an instance bound to parentControl; the caller then invokes one of the Run
            // methods on it.
            return new PlusSKRST(parentControl);
        }
        #endregion
        #region Source code
        /// <summary>
        /// Order matters: the START program runs first, the working year is settled before the
        /// locate task starts, and the two v0 counters are set last.
        /// </summary>
        private void TaskInitialize()
        {
            this.ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);
            this.ProgPlusiZapisz_START_pozycja_menu_PR.Run();
            // Example: when PAR_Rok.Rok is 0, 0 is copied here, and the branch below runs
            // IPlusDaj_Rok_ZENREREX with 0 and replaces v0_Rok.Rok with its RET_Rok.Rok. A
            // non-zero year is kept as passed.
            this.v0_Rok.Rok = this.PAR_Rok.Rok;
            if (this.PAR_Rok.Rok == 0) {
                this.ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
                this.ProgPlusDaj_Rok_ZENREREX.Run(this.v0_Rok.Rok);
                this.v0_Rok.Rok = this.ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            }
            // Runs only after v0_Rok has been settled by the steps above.
            this.TaskPierwszy_locate = Pierwszy_locate.Provide(this);
            this.TaskPierwszy_locate.Run();
            this.v0_klucz = 1;
            this.v0_ktora_nazwa = 1;
        }
        /// <summary>
        /// Called once after the row loop ends. The STOP program is kept in a field so that
        /// Terminate, which Run calls next, can close it.
        /// </summary>
        private void TaskFinalize()
        {
            this.ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            this.ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
        }
        /// <summary>
        /// Runs for each loaded row. It clears v0_modyfikacja, so another row follows only if the
        /// value is true again by the next RowLoadData. It also replaces any previous Browse task
        /// with a new one that runs at once.
        /// </summary>
        private void RowInitialize()
        {
            this.v0_modyfikacja = false;
            if (this.TaskBrowse != null)
                this.TaskBrowse.Terminate();
            this.TaskBrowse = Browse.Provide(this);
            this.TaskBrowse.Run();
        }
        #endregion
        /// <summary>
        /// Run the program
        /// </summary>
        public virtual void Run()
        {
            // Create stack entry
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            // Pushed before TaskInitialize and removed only after Terminate, so the child programs
            // started in between run while this entry is on the stack.
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);

            // Task initialization
            TaskInitialize();
            // RowPosition counts 0, 1, 2 and so on. The loop stops the first time RowLoadData
            // returns false, and because DataInitialize reports success, that happens only at its
            // exit check.
            for (int RowPosition = 0; RowLoadData(RowPosition); RowPosition++)
            {
                // Row initialization
                RowInitialize();
                // Execute event loop
                executionControl.ApplicationEvents();
            }
            // Task finalization
            TaskFinalize();
            // Terminate closes every child task and program created so far, and then CloseForm
            // reaches the same objects again.
            Terminate();

            // Remove stack entry
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Run with parameter list
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok
            , int? ParamRET_SKRST
            , bool? ParamP_Slownik)
        {
            // Only parameters that have values are copied, straight into the backing fields, so no
            // dirty flag or event follows and a null keeps the prior value. Example: Run(null, 7,
            // true) sets RET_SKRST to 7 and P_Slownik to true and keeps the year.
            if (ParamPAR_Rok.HasValue)
                PAR_Rok.field_Rok = (int) ParamPAR_Rok;
            if (ParamRET_SKRST.HasValue)
                field_RET_SKRST = (int) ParamRET_SKRST;
            if (ParamP_Slownik.HasValue)
                field_P_Slownik = (bool) ParamP_Slownik;
            Run();
        }
        /// <summary>
        /// Run with parameter list
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok
            , int? ParamRET_SKRST
            , bool? ParamP_Slownik
            , bool? ParamP_Range
            , int? ParamP_Range_od
            , int? ParamP_Range_do)
        {
            // Same copy rules as the three-argument overload, extended to P_Range and its od and
            // do bounds.
            if (ParamPAR_Rok.HasValue)
                PAR_Rok.field_Rok = (int) ParamPAR_Rok;
            if (ParamRET_SKRST.HasValue)
                field_RET_SKRST = (int) ParamRET_SKRST;
            if (ParamP_Slownik.HasValue)
                field_P_Slownik = (bool) ParamP_Slownik;
            if (ParamP_Range.HasValue)
                field_P_Range = (bool) ParamP_Range;
            if (ParamP_Range_od.HasValue)
                field_P_Range_od = (int) ParamP_Range_od;
            if (ParamP_Range_do.HasValue)
                field_P_Range_do = (int) ParamP_Range_do;
            Run();
        }
        /// <summary>
        /// Run with parameter list
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok)
        {
            // Sets only the year, directly in PAR_Rok.field_Rok, when a value is given.
            if (ParamPAR_Rok.HasValue)
                PAR_Rok.field_Rok = (int) ParamPAR_Rok;
            Run();
        }
        /// <summary>
        /// Terminates the Pierwszy_locate task, the Browse task and each program field that is
        /// non-null, then calls CloseForm, which visits the same objects again.
        /// </summary>
        public virtual void Terminate()
        {
            // Close all active tasks
            if (TaskPierwszy_locate != null)
                TaskPierwszy_locate.Terminate();
            if (TaskBrowse != null)
                TaskBrowse.Terminate();

            // Close all active programs
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
                ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
            if (ProgPlusDaj_Rok_ZENREREX != null)
                ProgPlusDaj_Rok_ZENREREX.Terminate();
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
                ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            if (ProgPlusSKRST != null)
                ProgPlusSKRST.Terminate();
            CloseForm();
        }
        public virtual void CloseForm()
        {
            // Close all active tasks
            if (TaskPierwszy_locate != null)
                TaskPierwszy_locate.CloseForm();
            if (TaskBrowse != null)
                TaskBrowse.CloseForm();

            // Close all active programs
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
                ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
            if (ProgPlusDaj_Rok_ZENREREX != null)
                ProgPlusDaj_Rok_ZENREREX.CloseForm();
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
                ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            if (ProgPlusSKRST != null)
                ProgPlusSKRST.CloseForm();
        }
        /// <summary>
        /// Keys stay disabled while the method decides whether to continue, and every return path
        /// re-enables them.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Disable keyboard input
            executionControl.DisableKeys = true;  // No key pressed can hit the program during data retrieval

            {
                // Short-circuit evaluation means PoolEscKey is consulted only when v0_modyfikacja
                // is true. Example: v0_modyfikacja true and no Esc gives exitRequested false, so
                // the next row loads.
                bool exitRequested = !this.v0_modyfikacja ||
                        KMPRuntime.Lang.Keyboard.PoolEscKey();
                // The exit check is skipped while CurrentDataRow is -1. After a row has loaded,
                // CurrentDataRow holds that row's number, so later calls do check.
                if (executionControl.CurrentDataRow != -1 && exitRequested) 
                {
                    // Enable keyboard input
                    executionControl.DisableKeys = false;
                    return false;
                }

                // Initialize data for next row
                bool dataFound = DataInitialize(RowNumber);
                // Recorded whether or not data was found, so any later call goes through the exit
                // check.
                executionControl.CurrentDataRow = RowNumber;
                if (dataFound)
                {
                    ResetDirty();

                    // Enable keyboard input
                    executionControl.DisableKeys = false;
                    return true;
                }
            }
            // No data found
            ResetDirty();

            // Enable keyboard input
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Loads no row data and reports success for every row number, so RowLoadData's result
        /// depends only on its exit check.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Forwards key handling to the locate task and to each non-null program field, ignoring
        /// their results, and returns false in every case. TaskBrowse is not among the forwarded
        /// targets.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskPierwszy_locate != null)
                TaskPierwszy_locate.ProcessKeys(sendKeyBack);
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
                ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            if (ProgPlusDaj_Rok_ZENREREX != null)
                ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
                ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            if (ProgPlusSKRST != null)
                ProgPlusSKRST.ProcessKeys(sendKeyBack);
                    return false;
        }
    }
}
