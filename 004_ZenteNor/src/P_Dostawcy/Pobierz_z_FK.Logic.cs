/*
 * Runs a chain of lookup programs that fill four working values, then starts the
 * Kopiuj_kontrahenta task when the analytic code it found is positive. Run pushes an
 * ExecutionControl onto FormStack, loads at most one row through RowLoadData, and calls
 * RowInitialize. RowInitialize gets each helper program from ClassRepository and passes one
 * helper's result to the next, so the code chosen by IXNagObEw is the one IXSlAnal searches under.
 * The helpers and the task are kept in fields so that Terminate, CloseForm and ProcessKeys can
 * forward to whichever of them exist. Each value sits behind a property that formats input, marks
 * it dirty and raises an update event, and is also registered in a FieldStack for access by name.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.P_Dostawcy
{
    #pragma warning disable CS1591

    public class Pobierz_z_FK
    {
        /// <summary>
        /// Format masks passed to Language.ZeroStr, Str and ValInt. The Format* properties are
        /// virtual, but the setters below always use these private constants, not the properties.
        /// </summary>
        private const string format_vSySlow = "UUU";

        public ZenteNor.AllPrograms.IXNagObEw ProgXNagObEw;
        private const string format_vSlAnal = "XXXXXXXXXXXXXXX";

        public ZenteNor.AllPrograms.IXSlAnal ProgXSlAnal;
        private const string format_vPomNazwa = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        private const string format_vOkresO = "####";

        public ZenteNor.AllPrograms.IPodajAktualnyOkresO ProgPodajAktualnyOkresO;
        public virtual string FormatvSySlow { get { return format_vSySlow; } }
        public virtual string FormatvSlAnal { get { return format_vSlAnal; } }
        public virtual string FormatvPomNazwa { get { return format_vPomNazwa; } }
        public virtual string FormatvOkresO { get { return format_vOkresO; } }
        public ExecutionControl executionControl;

        public FieldStack reflect;

        /// <summary>
        /// The stored text always comes from ZeroStr with this mask, both at start and in the
        /// setter. The one exception is the raw delegate registered in RegisterFields, which writes
        /// the field directly.
        /// </summary>
        public string field_vSySlow = Language.ZeroStr("", format_vSySlow);
        public bool isDirty_vSySlow = false;
        public virtual string vSySlow
        {
            get
            {
                return field_vSySlow;
            }
            set
            {
                // The incoming value is formatted before it is compared. Assigning text that
                // formats to the stored value therefore neither marks the field dirty nor raises
                // the event. The other three properties follow the same pattern.
                if (field_vSySlow != Language.ZeroStr(value, format_vSySlow))
                {
                    field_vSySlow = Language.ZeroStr(value, format_vSySlow);
                    isDirty_vSySlow = true;
                    if (eventUpdate_vSySlow != null)
                    {
                        eventUpdate_vSySlow(this, null);
                    }
                }
            }
        }
        public string field_vSlAnal = Language.ZeroStr("", format_vSlAnal);
        public bool isDirty_vSlAnal = false;
        public virtual string vSlAnal
        {
            get
            {
                return field_vSlAnal;
            }
            set
            {
                if (field_vSlAnal != Language.ZeroStr(value, format_vSlAnal))
                {
                    field_vSlAnal = Language.ZeroStr(value, format_vSlAnal);
                    isDirty_vSlAnal = true;
                    if (eventUpdate_vSlAnal != null)
                    {
                        eventUpdate_vSlAnal(this, null);
                    }
                }
            }
        }
        public string field_vPomNazwa = Language.ZeroStr("", format_vPomNazwa);
        public bool isDirty_vPomNazwa = false;
        public virtual string vPomNazwa
        {
            get
            {
                return field_vPomNazwa;
            }
            set
            {
                if (field_vPomNazwa != Language.ZeroStr(value, format_vPomNazwa))
                {
                    field_vPomNazwa = Language.ZeroStr(value, format_vPomNazwa);
                    isDirty_vPomNazwa = true;
                    if (eventUpdate_vPomNazwa != null)
                    {
                        eventUpdate_vPomNazwa(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// A plain int with no mask in its setter. Conversion to and from text goes through
        /// vOkresO_String.
        /// </summary>
        public int field_vOkresO = 0;
        public bool isDirty_vOkresO = false;
        public virtual int vOkresO
        {
            get
            {
                return field_vOkresO;
            }
            set
            {
                if (field_vOkresO != value)
                {
                    field_vOkresO = value;
                    isDirty_vOkresO = true;
                    if (eventUpdate_vOkresO != null)
                    {
                        eventUpdate_vOkresO(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Reading formats with the four-position mask. Writing parses with ValInt and goes through
        /// the vOkresO setter, so a parsed value equal to the current one is not marked dirty.
        /// </summary>
        public virtual string vOkresO_String
        {
            get
            {
                return Language.Str(vOkresO, format_vOkresO);
            }
            set
            {
                vOkresO = Language.ValInt(value, format_vOkresO);
            }
        }

        public event EventHandler eventUpdate_vSySlow;
        public event EventHandler eventUpdate_vSlAnal;
        public event EventHandler eventUpdate_vPomNazwa;
        public event EventHandler eventUpdate_vOkresO;

        /// <summary>
        /// Each value gets four delegates: a getter, a setter through the property (formats, marks
        /// dirty, raises the event), a raw setter that skips all three, and a dirty-flag reader.
        /// Both constructors call this, so reflect is set on every instance.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            reflect.Register(
               "vSySlow",
               null,
               typeof(string),
               delegate() { return vSySlow; },
               delegate(object val) { vSySlow = (string)val; },
               delegate(object val) { field_vSySlow = (string)val; },
               delegate() { return isDirty_vSySlow; }
            );
            reflect.Register(
               "vSlAnal",
               null,
               typeof(string),
               delegate() { return vSlAnal; },
               delegate(object val) { vSlAnal = (string)val; },
               delegate(object val) { field_vSlAnal = (string)val; },
               delegate() { return isDirty_vSlAnal; }
            );
            reflect.Register(
               "vPomNazwa",
               null,
               typeof(string),
               delegate() { return vPomNazwa; },
               delegate(object val) { vPomNazwa = (string)val; },
               delegate(object val) { field_vPomNazwa = (string)val; },
               delegate() { return isDirty_vPomNazwa; }
            );
            reflect.Register(
               "vOkresO",
               null,
               typeof(int),
               delegate() { return vOkresO; },
               delegate(object val) { vOkresO = (int)val; },
               delegate(object val) { field_vOkresO = (int)val; },
               delegate() { return isDirty_vOkresO; }
            );

        }
        /// <summary>
        /// RowLoadData calls this after loading, so values present at load time are not reported as
        /// changes.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_vSySlow = false;
            isDirty_vSlAnal = false;
            isDirty_vPomNazwa = false;
            isDirty_vOkresO = false;
        }

        [ParentProgram(false, true)]
        public Edycja parent;

        public Kopiuj_kontrahenta TaskKopiuj_kontrahenta;

        public Pobierz_z_FK() { RegisterFields(); }
        public Pobierz_z_FK(Edycja parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public static Pobierz_z_FK Provide(Edycja parentControl) { return new Pobierz_z_FK(parentControl); }
        //[151XX Function RowInitialize
        private void RowInitialize()
        {
            // The helper is stored in a field, which lets Terminate, CloseForm and ProcessKeys
            // reach it. Until this line runs, those methods skip it as null.
            ProgXNagObEw = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IXNagObEw>(this);
            ProgXNagObEw.Run(vSySlow ,"K");
            // RET_SySlow replaces vSySlow before IXSlAnal runs. Swapping the two calls would pass
            // the old code to the analytic lookup.
            vSySlow = ProgXNagObEw.RET_SySlow;
            ProgXSlAnal = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IXSlAnal>(this);
            // vSlAnal and vPomNazwa go in as current values and are replaced by RET_SlAnal and
            // RET_SlAnalNazwa.
            ProgXSlAnal.Run(vSySlow , vSlAnal , vPomNazwa);
            vSlAnal = ProgXSlAnal.RET_SlAnal;
            vPomNazwa = ProgXSlAnal.RET_SlAnalNazwa;
            ProgPodajAktualnyOkresO = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPodajAktualnyOkresO>(this);
            ProgPodajAktualnyOkresO.Run((int?)(vOkresO));
            vOkresO = ProgPodajAktualnyOkresO.RET_OkresO;
            // vSlAnal is trimmed and read as a number with a seven-digit mask, and the copy runs
            // only if the result is positive. For example, "  120" trims to "120", gives 120 and
            // starts Kopiuj_kontrahenta.
            if (Language.Val(Strings.STrim(vSlAnal),"#######") > 0)
            {
                TaskKopiuj_kontrahenta = Kopiuj_kontrahenta.Provide(this);
                TaskKopiuj_kontrahenta.Run();
            }
        }
        //@]151XX Function RowInitialize

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // RowLoadData returns true at most once per Run, so RowInitialize and
            // ApplicationEvents run at most once.
            for (int Row = 0; RowLoadData(Row); Row++)
            {
                RowInitialize();
                
                executionControl.ApplicationEvents();
            }
            // Terminate runs while this control is still on FormStack; the control is removed only
            // afterwards.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            // Only children created in RowInitialize are non-null. The task is ended first, then
            // the helpers in the order they were created.
            if (TaskKopiuj_kontrahenta != null) { TaskKopiuj_kontrahenta.Terminate(); }
            if (ProgXNagObEw != null) { ProgXNagObEw.Terminate(); }
            if (ProgXSlAnal != null) { ProgXSlAnal.Terminate(); }
            if (ProgPodajAktualnyOkresO != null) { ProgPodajAktualnyOkresO.Terminate(); }
        }

        public virtual void CloseForm()
        {
            if (TaskKopiuj_kontrahenta != null) { TaskKopiuj_kontrahenta.CloseForm(); }
            if (ProgXNagObEw != null) { ProgXNagObEw.CloseForm(); }
            if (ProgXSlAnal != null) { ProgXSlAnal.CloseForm(); }
            if (ProgPodajAktualnyOkresO != null) { ProgPodajAktualnyOkresO.CloseForm(); }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are re-enabled on every return path.
            executionControl.DisableKeys = true;

            // isExitMenu starts true, so the || short-circuits, PoolEscKey is not evaluated, and
            // the flag is always true.
            bool isExitMenu = true;
            isExitMenu = isExitMenu || Keyboard.PoolEscKey();

            // Trace: if CurrentDataRow starts at -1, row 0 loads and CurrentDataRow becomes 0. The
            // call for row 1 then sees 0 and returns false, ending the loop after one pass.
            if (executionControl.CurrentDataRow != -1)
            {
                if (isExitMenu)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // CurrentDataRow is set whether or not data loaded. This class's DataInitialize always
            // returns true, so the final return false is not reached.
            bool isDataLoaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (isDataLoaded)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        //@[152XX Function DataInitialize
        private bool DataInitialize(int RowNumber)
        {
            // There is no data source, so the row is always reported as loaded.
            return true;
        }
        //@]152XX Function DataInitialize

        //@[20000 Function ProcessKeys
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys are offered to each existing child in turn. Their results are discarded and
            // this method always returns false.
            if (TaskKopiuj_kontrahenta != null) { TaskKopiuj_kontrahenta.ProcessKeys(sendKeyBack); }
            if (ProgXNagObEw != null) { ProgXNagObEw.ProcessKeys(sendKeyBack); }
            if (ProgXSlAnal != null) { ProgXSlAnal.ProcessKeys(sendKeyBack); }
            if (ProgPodajAktualnyOkresO != null) { ProgPodajAktualnyOkresO.ProcessKeys(sendKeyBack); }
            return false;
        }
        //@]20000 Function ProcessKeys
    }
    #pragma warning restore CS1591

}
