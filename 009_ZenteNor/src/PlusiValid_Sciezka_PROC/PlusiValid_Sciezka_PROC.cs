/*
 * Tests whether a folder exists. The path sits in a RalsaDex.DataPelny_plik object, which
 * registers itself into the reflect FieldStack under "P Sciezka". Run pushes an ExecutionControl
 * and has TaskInitialize set RET_Czy_ok_ from the trimmed path; Terminate then runs and the
 * control is popped. Callers fill P_Sciezka.Pelny_plik or pass the path to the Run overload.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.IO;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiValid_Sciezka_PROC
{
    /// <summary>
    /// Checks a folder path (valid ścieżka) of the path list Br_Sciezki: RET_Czy_ok_ tells whether the
    /// folder P_Sciezka names exists. Br_Sciezki runs it for each current and next path and writes
    /// P_Sciezka back.
    /// </summary>
    public class PlusiValid_Sciezka_PROC : ZenteNor.AllPrograms.IPlusiValid_Sciezka_PROC
    {
        private const string format_RET_Czy_ok_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public bool field_RET_Czy_ok_;
        public bool isDirty_RET_Czy_ok_;
        public event EventHandler eventUpdate_RET_Czy_ok_;
        /// <summary>
        /// One object serves the whole life of this instance. P_Sciezka has only a getter, so
        /// callers change the object's contents but never replace the object.
        /// </summary>
        private RalsaDex.DataPelny_plik data_P_Sciezka = new RalsaDex.DataPelny_plik();

        public PlusiValid_Sciezka_PROC() { RegisterFields(); }

        public PlusiValid_Sciezka_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>Whether the folder exists.</summary>
        public virtual bool RET_Czy_ok_
        {
            get { return field_RET_Czy_ok_; }
            set
            {
                if (field_RET_Czy_ok_ != value)
                {
                    field_RET_Czy_ok_ = value;
                    isDirty_RET_Czy_ok_ = true;
                    if (eventUpdate_RET_Czy_ok_ != null) eventUpdate_RET_Czy_ok_(this, null);
                }
            }
        }

        public virtual string RET_Czy_ok__String
        {
            get { return Language.Str(RET_Czy_ok_, format_RET_Czy_ok_); }
            set { RET_Czy_ok_ = Language.ValBool(value, format_RET_Czy_ok_); }
        }

        /// <summary>The folder to check.</summary>
        public virtual RalsaDex.DataPelny_plik P_Sciezka
        {
            get { return data_P_Sciezka; }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            reflect.Register("RET Czy ok", null, typeof(bool), () => { return RET_Czy_ok_; }, val => RET_Czy_ok_ = (bool)val, val => field_RET_Czy_ok_ = (bool)val, () => { return isDirty_RET_Czy_ok_; });
            // The data object registers its own fields into reflect, after RET Czy ok.
            data_P_Sciezka.Register(reflect, "P Sciezka");
        }

        public static PlusiValid_Sciezka_PROC Provide(object parentControl)
        {
            return new PlusiValid_Sciezka_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            // The blank test short-circuits, so an empty path never reaches Directory.Exists.
            // Example: "  C:\Temp  " is trimmed to "C:\Temp" and gives true if that folder exists.
            // A path that names a file gives false, since only folders count.
            RET_Czy_ok_ = Strings.STrim(P_Sciezka.Pelny_plik) != "" && Directory.Exists(Strings.STrim(P_Sciezka.Pelny_plik));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamP_Sciezka, bool? ParamRET_Czy_ok_)
        {
            // The path is written straight to field_Pelny_plik rather than through Pelny_plik, and
            // null keeps the current path. A RET_Czy_ok_ passed in is always overwritten by
            // TaskInitialize.
            if (ParamP_Sciezka != null) P_Sciezka.field_Pelny_plik = ParamP_Sciezka;
            if (ParamRET_Czy_ok_ != null) field_RET_Czy_ok_ = ParamRET_Czy_ok_.Value;
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Returns false whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
