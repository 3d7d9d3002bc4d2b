/*
 * Runs a note program that processes at most one row. It holds five parameters and working values.
 * Each value is normalized against a fixed picture, tracked with a dirty flag and a change event,
 * and exposed by name through a FieldStack. Run pushes an ExecutionControl onto the shared
 * FormStack and replaces v_plikRob with the RET_Plik_roboczy.Pelny_plik result of
 * IPlusiNazwa_ROB_losowy. For the row it defaults the mode to "S", runs
 * IPlusiKomunikat_Plus_zabezp_ for user INFRA, and runs the EdytorNotatekDoTxt and
 * EdytorNotatekEdycja tasks in turn. It then runs IPlusiKasuj_ROB, terminates the children and
 * pops the control. Terminate, CloseForm and ProcessKeys fan out to whichever children exist.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Sql;
using System.Linq;
using RalsaDex;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
namespace ZenteNor.EdytorNotatek
{
    public class EdytorNotatek : IEdytorNotatek
    {
        /// <summary>
        /// Picture strings passed to Language.ZeroStr, Str and ValBool; each Format property
        /// returns the same constant, so the setters and Run(string,string,string) normalize
        /// against identical pictures.
        /// </summary>
        private const string format_PAR_Klucz = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_PAR_NazwaBrowsa = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
        private const string format_PAR_TrybScanEdit = "X";
        private const string format_v_blokada = "X";
        private const string format_v_plikRob = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Created anew on every Run; RowLoadData reads and writes its CurrentDataRow and
        /// DisableKeys, so RowLoadData needs Run to have created it first.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in both constructors, so every instance exposes its five values
        /// by name.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Set by a property setter only when the normalized value actually changes; cleared all
        /// together by ResetDirty and read back through the FieldStack dirty delegates.
        /// </summary>
        public bool isDirty_PAR_Klucz;
        public bool isDirty_PAR_NazwaBrowsa;
        public bool isDirty_PAR_TrybScanEdit;
        public bool field_v_blokada;
        public bool isDirty_v_blokada;
        public bool isDirty_v_plikRob;
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// These child references stay null until RowInitialize, TaskInitialize or TaskFinalize
        /// creates them. Terminate, CloseForm and ProcessKeys skip null ones, so they can be called
        /// before the children exist.
        /// </summary>
        public EdytorNotatekDoTxt TaskEdytorNotatekDoTxt;
        public EdytorNotatekEdycja TaskEdytorNotatekEdycja;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        /// <summary>
        /// Backing delegates for the eventUpdate_ events; setters invoke them with this as sender
        /// and null EventArgs, so subscribers must not dereference the arguments.
        /// </summary>
        private EventHandler handlerUpdate_PAR_Klucz;
        private EventHandler handlerUpdate_PAR_NazwaBrowsa;
        private EventHandler handlerUpdate_PAR_TrybScanEdit;
        private EventHandler handlerUpdate_v_blokada;
        private EventHandler handlerUpdate_v_plikRob;
        /// <summary>
        /// Initialized through ZeroStr so that setter comparisons are made between values
        /// normalized the same way.
        /// </summary>
        public string field_PAR_Klucz = Language.ZeroStr("", format_PAR_Klucz);
        public string field_PAR_NazwaBrowsa = Language.ZeroStr("", format_PAR_NazwaBrowsa);
        public string field_PAR_TrybScanEdit = Language.ZeroStr("", format_PAR_TrybScanEdit);
        public string field_v_plikRob = Language.ZeroStr("", format_v_plikRob);
        /// <summary>
        /// Default constructor. Initialize fields location.
        /// </summary>
        public EdytorNotatek()
        {
            RegisterFields();
        }
        /// <summary>
        /// Constructor initialize fields and set parent control.
        /// <param name="parentControl">Parent containment control.</param>
        /// </summary>
        public EdytorNotatek(object parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual string FormatPAR_Klucz
        {
            get
            {
                return format_PAR_Klucz;
            }
        }
        public virtual string PAR_Klucz
        {
            get
            {
                return field_PAR_Klucz;
            }
            set
            {
                // Compares with the normalized form of value, so assigning a string that
                // normalizes to the current content is a no-op: no dirty flag and no event.
                if (field_PAR_Klucz != Language.ZeroStr(value, format_PAR_Klucz))
                {
                    field_PAR_Klucz = Language.ZeroStr(value, format_PAR_Klucz);
                    isDirty_PAR_Klucz = true;
                    // Raised only after the field and dirty flag are updated, so a handler reading
                    // PAR_Klucz sees the new value.
                    if (handlerUpdate_PAR_Klucz != null)
                        handlerUpdate_PAR_Klucz(this, null);
                }
            }
        }
        public virtual string FormatPAR_NazwaBrowsa
        {
            get
            {
                return format_PAR_NazwaBrowsa;
            }
        }
        public virtual string PAR_NazwaBrowsa
        {
            get
            {
                return field_PAR_NazwaBrowsa;
            }
            set
            {
                // Same change-only rule as PAR_Klucz: normalize, compare, then store, mark dirty
                // and notify.
                if (field_PAR_NazwaBrowsa != Language.ZeroStr(value, format_PAR_NazwaBrowsa))
                {
                    field_PAR_NazwaBrowsa = Language.ZeroStr(value, format_PAR_NazwaBrowsa);
                    isDirty_PAR_NazwaBrowsa = true;
                    if (handlerUpdate_PAR_NazwaBrowsa != null)
                        handlerUpdate_PAR_NazwaBrowsa(this, null);
                }
            }
        }
        public virtual string FormatPAR_TrybScanEdit
        {
            get
            {
                return format_PAR_TrybScanEdit;
            }
        }
        public virtual string PAR_TrybScanEdit
        {
            get
            {
                return field_PAR_TrybScanEdit;
            }
            set
            {
                // RowInitialize assigns "S" through this setter, so that default also marks the
                // mode dirty and raises its event.
                if (field_PAR_TrybScanEdit != Language.ZeroStr(value, format_PAR_TrybScanEdit))
                {
                    field_PAR_TrybScanEdit = Language.ZeroStr(value, format_PAR_TrybScanEdit);
                    isDirty_PAR_TrybScanEdit = true;
                    if (handlerUpdate_PAR_TrybScanEdit != null)
                        handlerUpdate_PAR_TrybScanEdit(this, null);
                }
            }
        }
        public virtual string Formatv_blokada
        {
            get
            {
                return format_v_blokada;
            }
        }
        public virtual bool v_blokada
        {
            get
            {
                return field_v_blokada;
            }
            set
            {
                // Booleans are compared directly; no picture normalization applies.
                if (field_v_blokada != value)
                {
                    field_v_blokada = value;
                    isDirty_v_blokada = true;
                    if (handlerUpdate_v_blokada != null)
                        handlerUpdate_v_blokada(this, null);
                }
            }
        }
        /// <summary>
        /// String view of v_blokada; the setter parses with ValBool and goes through v_blokada, so
        /// dirty marking and the event follow the same change-only rule.
        /// </summary>
        public virtual string v_blokada_String
        {
            get
            {
                return Language.Str(v_blokada, format_v_blokada);
            }
            set
            {
                v_blokada = Language.ValBool(value, format_v_blokada);
            }
        }
        public virtual string Formatv_plikRob
        {
            get
            {
                return format_v_plikRob;
            }
        }
        public virtual string v_plikRob
        {
            get
            {
                return field_v_plikRob;
            }
            set
            {
                // TaskInitialize writes the returned file name through this setter, so the name is
                // normalized to format_v_plikRob before EdytorNotatekDoTxt trims and uses it.
                if (field_v_plikRob != Language.ZeroStr(value, format_v_plikRob))
                {
                    field_v_plikRob = Language.ZeroStr(value, format_v_plikRob);
                    isDirty_v_plikRob = true;
                    if (handlerUpdate_v_plikRob != null)
                        handlerUpdate_v_plikRob(this, null);
                }
            }
        }
        /// <summary>
        /// Register event invoked after changing value of PAR_Klucz field.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Klucz
        {
            // Custom accessors keep subscribers in the private handler field that the matching
            // setter invokes.
            add
            {
                handlerUpdate_PAR_Klucz += value;
            }
            remove
            {
                handlerUpdate_PAR_Klucz -= value;
            }
        }
        /// <summary>
        /// Register event invoked after changing value of PAR_NazwaBrowsa field.
        /// </summary>
        public event EventHandler eventUpdate_PAR_NazwaBrowsa
        {
            add
            {
                handlerUpdate_PAR_NazwaBrowsa += value;
            }
            remove
            {
                handlerUpdate_PAR_NazwaBrowsa -= value;
            }
        }
        /// <summary>
        /// Register event invoked after changing value of PAR_TrybScanEdit field.
        /// </summary>
        public event EventHandler eventUpdate_PAR_TrybScanEdit
        {
            add
            {
                handlerUpdate_PAR_TrybScanEdit += value;
            }
            remove
            {
                handlerUpdate_PAR_TrybScanEdit -= value;
            }
        }
        /// <summary>
        /// Register event invoked after changing value of v_blokada field.
        /// </summary>
        public event EventHandler eventUpdate_v_blokada
        {
            add
            {
                handlerUpdate_v_blokada += value;
            }
            remove
            {
                handlerUpdate_v_blokada -= value;
            }
        }
        /// <summary>
        /// Register event invoked after changing value of v_plikRob field.
        /// </summary>
        public event EventHandler eventUpdate_v_plikRob
        {
            add
            {
                handlerUpdate_v_plikRob += value;
            }
            remove
            {
                handlerUpdate_v_plikRob -= value;
            }
        }
        /// <summary>
        /// Create stack for setting values of fields.
        /// </summary>
        private void RegisterFields()
        {
            // Each value is registered with four delegates. The getter returns the value. The
            // property setter normalizes, marks dirty and raises the event. The raw setter writes
            // the backing field and skips all three. The last delegate reads the dirty flag.
            reflect = new FieldStack(this, true);
            reflect.Register("PAR_Klucz", null, typeof(string), delegate ()
            {
                return this.PAR_Klucz;
            }, delegate (object val)
            {
                this.PAR_Klucz = (string)val;
            }, delegate (object val)
            {
                // Raw assignment: no normalization, no dirty flag, no event.
                this.field_PAR_Klucz = (string)val
	            ;
            }, delegate ()
            {
                return isDirty_PAR_Klucz;
            }
	       );
            reflect.Register("PAR_NazwaBrowsa", null, typeof(string), delegate ()
            {
                return this.PAR_NazwaBrowsa;
            }, delegate (object val)
            {
                this.PAR_NazwaBrowsa = (string)val;
            }, delegate (object val)
            {
                this.field_PAR_NazwaBrowsa = (string)val
	            ;
            }, delegate ()
            {
                return isDirty_PAR_NazwaBrowsa;
            }
	       );
            reflect.Register("PAR_TrybScanEdit", null, typeof(string), delegate ()
            {
                return this.PAR_TrybScanEdit;
            }, delegate (object val)
            {
                this.PAR_TrybScanEdit = (string)val;
            }, delegate (object val)
            {
                this.field_PAR_TrybScanEdit = (string)val
	            ;
            }, delegate ()
            {
                return isDirty_PAR_TrybScanEdit;
            }
	       );
            // Registered as bool, so values passed to its setters must be boxed bools; the casts
            // throw InvalidCastException otherwise, as the string casts do for non-strings.
            reflect.Register("v_blokada", null, typeof(bool), delegate ()
            {
                return this.v_blokada;
            }, delegate (object val)
            {
                this.v_blokada = (bool)val;
            }, delegate (object val)
            {
                this.field_v_blokada = (bool)val
	            ;
            }, delegate ()
            {
                return isDirty_v_blokada;
            }
	       );
            reflect.Register("v_plikRob", null, typeof(string), delegate ()
            {
                return this.v_plikRob;
            }, delegate (object val)
            {
                this.v_plikRob = (string)val;
            }, delegate (object val)
            {
                this.field_v_plikRob = (string)val
	            ;
            }, delegate ()
            {
                return isDirty_v_plikRob;
            }
	       );
        }
        /// <summary>
        /// Reset dirty markers.
        /// </summary>
        private void ResetDirty()
        {
            // Clears only the flags; values and event subscribers are left unchanged.
            isDirty_PAR_Klucz = false;
            isDirty_PAR_NazwaBrowsa = false;
            isDirty_PAR_TrybScanEdit = false;
            isDirty_v_blokada = false;
            isDirty_v_plikRob = false;
        }
        /// <summary>
        /// Provide program object with run-time constructor.
        /// </summary>
        public static EdytorNotatek Provide(object parentControl)
        {
            return new EdytorNotatek(parentControl);
        }
        /// <summary>
        /// Initialize task processing.
        /// </summary>
        private void TaskInitialize()
        {
            // Order matters: the program runs with the current v_plikRob and its result then
            // replaces v_plikRob through the setter. That marks it dirty until RowLoadData calls
            // ResetDirty, and the export task later uses it as its output path.
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            ProgPlusiNazwa_ROB_losowy.Run(v_plikRob);
            v_plikRob = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
        }
        /// <summary>
        /// Finalize task processing.
        /// </summary>
        private void TaskFinalize()
        {


            // Created here, before Run calls Terminate, so Terminate also reaches this program.
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run();
        }
        /// <summary>
        /// Initialize row processing.
        /// </summary>
        private void RowInitialize()
        {
            // A blank or whitespace-only mode, such as " " passed to Run(string,string,string),
            // trims to "" and is replaced with "S".
            if (Strings.StrEquals(Strings.STrim(PAR_TrybScanEdit), ""))
            {
                PAR_TrybScanEdit = "S";
            }
            // The user name is upper-cased before comparing, so "infra" or "Infra" also runs the
            // program.
            if (Strings.StrEquals(Users.User(0).ToUpper(), "INFRA"))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run(@"Notatnik ze sprawdzeniem");
            }
            // The export task's Run generates its output at its end; the edit task is created and
            // run only after that Run returns.
            TaskEdytorNotatekDoTxt = EdytorNotatekDoTxt.Provide(this);
            TaskEdytorNotatekDoTxt.Run();
            TaskEdytorNotatekEdycja = EdytorNotatekEdycja.Provide(this);
            TaskEdytorNotatekEdycja.Run();
        }
        /// <summary>
        /// Run this row-level program.
        /// </summary>
        public virtual void Run()
        {
            // One control is pushed onto the shared FormStack for the whole run and removed only
            // after TaskFinalize and Terminate.
            executionControl = new ExecutionControl('M', true, false, eventFormsInvoker: true, false);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // RowLoadData returns false once CurrentDataRow differs from -1, and a successful
            // first load sets it to 0, so this body runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Finalize first so the cleanup program exists when Terminate walks the children, then
            // pop the control.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Run - set input parameters.
        /// </summary>
        /// <param name="ParamPAR_Klucz">Parameter PAR_Klucz</param>
        /// <param name="ParamPAR_NazwaBrowsa">Parameter PAR_NazwaBrowsa</param>
        /// <param name="ParamPAR_TrybScanEdit">Parameter PAR_TrybScanEdit</param>
        public virtual void Run(string ParamPAR_Klucz, string ParamPAR_NazwaBrowsa, string ParamPAR_TrybScanEdit)
        {
            // Writes the backing fields directly: the arguments are normalized, but no dirty flag
            // is set and no update event fires before Run starts.
            field_PAR_Klucz = Language.ZeroStr(ParamPAR_Klucz, FormatPAR_Klucz);
            field_PAR_NazwaBrowsa = Language.ZeroStr(ParamPAR_NazwaBrowsa, FormatPAR_NazwaBrowsa);
            field_PAR_TrybScanEdit = Language.ZeroStr(ParamPAR_TrybScanEdit, FormatPAR_TrybScanEdit);
            Run();
        }
        /// <summary>
        /// Terminate row-level program.
        /// </summary>
        public virtual void Terminate()
        {
            // Only children already created are terminated, in the order export, edit, then the
            // three repository programs.
            if (TaskEdytorNotatekDoTxt != null)
                TaskEdytorNotatekDoTxt.Terminate();
            if (TaskEdytorNotatekEdycja != null)
                TaskEdytorNotatekEdycja.Terminate();
            if (ProgPlusiNazwa_ROB_losowy != null)
                ProgPlusiNazwa_ROB_losowy.Terminate();
            if (ProgPlusiKasuj_ROB != null)
                ProgPlusiKasuj_ROB.Terminate();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        }
        /// <summary>
        /// Close form, started from this module.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskEdytorNotatekDoTxt != null)
                TaskEdytorNotatekDoTxt.CloseForm();
            if (TaskEdytorNotatekEdycja != null)
                TaskEdytorNotatekEdycja.CloseForm();
            if (ProgPlusiNazwa_ROB_losowy != null)
                ProgPlusiNazwa_ROB_losowy.CloseForm();
            if (ProgPlusiKasuj_ROB != null)
                ProgPlusiKasuj_ROB.CloseForm();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        }
        /// <summary>
        /// Load data to process as the next row.
        /// <param name="RowNumber">Number of row to process in 0, 1, 2, ... sequence.</param>
        /// <returns>
        /// True if next row read to process.
        /// False if all rows already processed.
        /// </returns>
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row loads and are re-enabled on every return path.
            executionControl.DisableKeys = true;
            // Once any row is recorded the loop ends. After the first pass sets CurrentDataRow to
            // 0, the next call returns false without calling DataInitialize.
            if (executionControl.CurrentDataRow != -1)
            {
                if (true)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true unconditionally, so the first pass returns true.
            bool dataInitialize = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (dataInitialize)
            {
                // Clearing the flags here also clears the v_plikRob flag set by TaskInitialize, so
                // the row starts clean.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Initialize data sources and read data to process.
        /// <param name="RowNumber">Number of currently processed row.</param>
        /// <returns>
        /// True if edit form to run.
        /// False if skip program to run.
        /// </returns>
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // No data source is opened; returning true lets the single row run.
            return true;
        }
        /// <summary>
        /// Process keys assigned to current scope.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Forwards the flag to every existing child, ignores their results and always returns
            // false.
            if (TaskEdytorNotatekDoTxt != null)
                TaskEdytorNotatekDoTxt.ProcessKeys(sendKeyBack);
            if (TaskEdytorNotatekEdycja != null)
                TaskEdytorNotatekEdycja.ProcessKeys(sendKeyBack);
            if (ProgPlusiNazwa_ROB_losowy != null)
                ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            if (ProgPlusiKasuj_ROB != null)
                ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
