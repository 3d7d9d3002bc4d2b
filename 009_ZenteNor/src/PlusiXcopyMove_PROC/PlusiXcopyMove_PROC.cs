/*
 * Copies or moves one file, or every file under a folder tree, into the folder PAR_Dokad and
 * reports the outcome in RET_Czy_OK_. A caller sets PAR_Skad, PAR_Dokad and PAR_Przenies, either
 * directly or through Run(string, string, bool?). Run then pushes an ExecutionControl onto
 * FormStack.Stack, does the work in TaskInitialize, calls the empty Terminate and pops the control
 * again. TaskInitialize chooses between the single-file path and the folder path and hands each
 * file to CopyOrMove, which reads PAR_Przenies to choose between copy and move.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.IO;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusiXcopyMove_PROC
{
    /// <summary>
    /// Copies (xcopy) or moves a file, or the files of a folder with its subfolders, into the folder
    /// PAR_Dokad; existing files are replaced. RET_Czy_OK_ tells whether it succeeded. Nothing else
    /// names it (no contract, no caller besides Program.cs), so it does what the name says.
    /// </summary>
    public class PlusiXcopyMove_PROC
    {
        private const string format_PAR_Skad = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_PAR_Dokad = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_PAR_Przenies = "X";
        private const string format_RET_Czy_OK_ = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(true, true)] public object parent;

        public string field_PAR_Skad = Language.ZeroStr("", format_PAR_Skad);
        public bool isDirty_PAR_Skad;
        public event EventHandler eventUpdate_PAR_Skad;
        public string field_PAR_Dokad = Language.ZeroStr("", format_PAR_Dokad);
        public bool isDirty_PAR_Dokad;
        public event EventHandler eventUpdate_PAR_Dokad;
        public bool field_PAR_Przenies;
        public bool isDirty_PAR_Przenies;
        public event EventHandler eventUpdate_PAR_Przenies;
        public bool field_RET_Czy_OK_;
        public bool isDirty_RET_Czy_OK_;
        public event EventHandler eventUpdate_RET_Czy_OK_;

        public PlusiXcopyMove_PROC() { RegisterFields(); }

        public PlusiXcopyMove_PROC(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The file or folder to copy or move.</summary>
        public virtual string PAR_Skad
        {
            get { return field_PAR_Skad; }
            set
            {
                // The incoming value goes through Language.ZeroStr with the field's format before
                // the comparison. A value that normalizes to the stored one raises no event and
                // leaves isDirty_PAR_Skad as it was; PAR_Dokad below works the same way.
                if (field_PAR_Skad != Language.ZeroStr(value, format_PAR_Skad))
                {
                    field_PAR_Skad = Language.ZeroStr(value, format_PAR_Skad);
                    isDirty_PAR_Skad = true;
                    if (eventUpdate_PAR_Skad != null) eventUpdate_PAR_Skad(this, null);
                }
            }
        }

        /// <summary>The target folder.</summary>
        public virtual string PAR_Dokad
        {
            get { return field_PAR_Dokad; }
            set
            {
                if (field_PAR_Dokad != Language.ZeroStr(value, format_PAR_Dokad))
                {
                    field_PAR_Dokad = Language.ZeroStr(value, format_PAR_Dokad);
                    isDirty_PAR_Dokad = true;
                    if (eventUpdate_PAR_Dokad != null) eventUpdate_PAR_Dokad(this, null);
                }
            }
        }

        /// <summary>Move (true) or copy (false).</summary>
        public virtual bool PAR_Przenies
        {
            get { return field_PAR_Przenies; }
            set
            {
                if (field_PAR_Przenies != value)
                {
                    field_PAR_Przenies = value;
                    isDirty_PAR_Przenies = true;
                    if (eventUpdate_PAR_Przenies != null) eventUpdate_PAR_Przenies(this, null);
                }
            }
        }

        /// <summary>
        /// String form of PAR_Przenies: reading formats it through Language.Str, and writing parses
        /// through Language.ValBool and then goes through the PAR_Przenies setter, so the dirty
        /// flag and the event behave as for a direct bool assignment.
        /// </summary>
        public virtual string PAR_Przenies_String
        {
            get { return Language.Str(PAR_Przenies, format_PAR_Przenies); }
            set { PAR_Przenies = Language.ValBool(value, format_PAR_Przenies); }
        }

        /// <summary>Whether everything was copied or moved.</summary>
        public virtual bool RET_Czy_OK_
        {
            get { return field_RET_Czy_OK_; }
            set
            {
                if (field_RET_Czy_OK_ != value)
                {
                    field_RET_Czy_OK_ = value;
                    isDirty_RET_Czy_OK_ = true;
                    if (eventUpdate_RET_Czy_OK_ != null) eventUpdate_RET_Czy_OK_(this, null);
                }
            }
        }

        public virtual string RET_Czy_OK__String
        {
            get { return Language.Str(RET_Czy_OK_, format_RET_Czy_OK_); }
            set { RET_Czy_OK_ = Language.ValBool(value, format_RET_Czy_OK_); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, true);
            // Each registration gives FieldStack a name, a type, a getter, a setter that goes
            // through the property (dirty flag and event) and a second setter that writes the raw
            // field with neither, plus a reader for the dirty flag.
            reflect.Register("PAR Skad", null, typeof(string), () => { return PAR_Skad; }, val => PAR_Skad = (string)val, val => field_PAR_Skad = (string)val, () => { return isDirty_PAR_Skad; });
            reflect.Register("PAR Dokad", null, typeof(string), () => { return PAR_Dokad; }, val => PAR_Dokad = (string)val, val => field_PAR_Dokad = (string)val, () => { return isDirty_PAR_Dokad; });
            reflect.Register("PAR Przenies", null, typeof(bool), () => { return PAR_Przenies; }, val => PAR_Przenies = (bool)val, val => field_PAR_Przenies = (bool)val, () => { return isDirty_PAR_Przenies; });
            reflect.Register("RET Czy OK", null, typeof(bool), () => { return RET_Czy_OK_; }, val => RET_Czy_OK_ = (bool)val, val => field_RET_Czy_OK_ = (bool)val, () => { return isDirty_RET_Czy_OK_; });
        }

        public static PlusiXcopyMove_PROC Provide(object parentControl)
        {
            return new PlusiXcopyMove_PROC(parentControl);
        }

        private void TaskInitialize()
        {
            string source = Strings.STrim(PAR_Skad);
            string target = Strings.STrim(PAR_Dokad);
            try
            {
                // The target is created first, even when the source later turns out to be missing;
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(target);
                // Only a path that names an existing file takes the single-file branch. Anything
                // else is treated as a folder, and a folder that does not exist makes
                // Directory.GetFiles throw DirectoryNotFoundException, an IOException, which ends
                // in RET_Czy_OK_ false.
                if (File.Exists(source))
                {
                    CopyOrMove(source, Path.Combine(target, Path.GetFileName(source)));
                }
                else
                {
                    foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
                    {
                        // The source prefix is cut off, a leading separator is dropped and the
                        // rest is joined onto the target. Example: source C:\a and file
                        // C:\a\sub\x.txt give \sub\x.txt, then sub\x.txt, then target\sub\x.txt.
                        string copy = Path.Combine(target, file.Substring(source.Length).TrimStart(Path.DirectorySeparatorChar));
                        // Subfolders are recreated file by file, so a source folder with no files
                        // copies nothing and still reports true. When moving, only files are
                        // deleted and the source folders stay.
                        Directory.CreateDirectory(Path.GetDirectoryName(copy));
                        CopyOrMove(file, copy);
                    }
                }
                // This line is reached only after every file went through. A failure partway
                // leaves the files already handled where they are and sets false below.
                RET_Czy_OK_ = true;
            }
            catch (IOException)
            {
                // Only IOException and UnauthorizedAccessException become false. Any other
                // exception, such as ArgumentException from an empty path, leaves RET_Czy_OK_
                // unchanged and reaches the caller of Run.
                RET_Czy_OK_ = false;
            }
            catch (UnauthorizedAccessException)
            {
                RET_Czy_OK_ = false;
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamPAR_Skad, string ParamPAR_Dokad, bool? ParamPAR_Przenies)
        {
            // Arguments go straight into the fields and skip the setters, so no dirty flag is set
            // and no event fires. A null argument keeps the field's current value.
            if (ParamPAR_Skad != null) field_PAR_Skad = Language.ZeroStr(ParamPAR_Skad, format_PAR_Skad);
            if (ParamPAR_Dokad != null) field_PAR_Dokad = Language.ZeroStr(ParamPAR_Dokad, format_PAR_Dokad);
            if (ParamPAR_Przenies != null) field_PAR_Przenies = ParamPAR_Przenies.Value;
            Run();
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        private void CopyOrMove(string file, string copy)
        {
            // File.Copy with overwrite true replaces an existing target file. The source is
            // deleted only after the copy returned, so a failing copy never removes it.
            File.Copy(file, copy, true);
            if (PAR_Przenies) File.Delete(file);
        }
    }
}
