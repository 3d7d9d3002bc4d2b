/*
 * Takes a one-time snapshot of the running program and shows it as a message. Run pushes its own
 * ExecutionControl onto FormStack.Stack. TaskInitialize then reads every other control on that
 * stack to build the task path, level and mode, stamps the current and previous look times, and
 * passes a multi-line text to the program provided through ClassRepository. Each screen value has
 * a backing field_, an isDirty_ flag and an eventUpdate_ event, wrapped by a typed property and
 * sometimes a _String property. RegisterFields exposes these values to reflect by display name.
 * The time of the previous look is static, so it carries over from one instance to the next.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Text;
using ZenteNor.AllPrograms;

namespace ZenteNor.Debugger_AK
{
    /// <summary>
    /// The debugger view (Ctrl+P in the main program): shows the state of the running program: the
    /// tasks on the form stack (Task_Path, their number in Level), the mode of the latest one (Mode),
    /// the time now and the time of the previous look (Current_Time, Last_Time; on the first look both
    /// are the same).
    /// </summary>
    public class Debugger_AK : IDebugger_AK
    {
        /// <summary>
        /// Picture strings handed to Language.ZeroStr, Str and the Val functions. Each string
        /// setter normalises its input against its picture before comparing and storing. Changing a
        /// picture therefore changes what counts as a change and what is stored.
        /// </summary>
        private const string format_PVars_to_Scan = "###";
        private const string format_Task_Path = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_Menu_Path = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_Mode = "X";
        private const string format_Level = "###";
        private const string format_View_Modified = "X";
        private const string format_BVariable_list = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_BPrint = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_Debugging_On = "X";
        private const string format_BDebugger_offon = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_v_Czy_pierwszy_raz = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Set only by the one-argument constructor; the parameterless constructor leaves it null.
        /// </summary>
        [ParentProgram(true, true)] public object parent;

        /// <summary>
        /// Every screen value below follows one pattern: a backing field, a dirty flag and an
        /// update event. The property setter sets the dirty flag and nothing in this class clears
        /// it. The event is raised with this as sender and null arguments. The raw setter
        /// registered in RegisterFields writes the field directly, so it touches neither the flag
        /// nor the event.
        /// </summary>
        public int field_PVars_to_Scan;
        public bool isDirty_PVars_to_Scan;
        public event EventHandler eventUpdate_PVars_to_Scan;
        /// <summary>
        /// String fields start as the empty string normalised against their picture, which is the
        /// same form a setter would store for empty input.
        /// </summary>
        public string field_Task_Path = Language.ZeroStr("", format_Task_Path);
        public bool isDirty_Task_Path;
        public event EventHandler eventUpdate_Task_Path;
        public string field_Menu_Path = Language.ZeroStr("", format_Menu_Path);
        public bool isDirty_Menu_Path;
        public event EventHandler eventUpdate_Menu_Path;
        public string field_Mode = Language.ZeroStr("", format_Mode);
        public bool isDirty_Mode;
        public event EventHandler eventUpdate_Mode;
        public string field_Level = Language.ZeroStr("", format_Level);
        public bool isDirty_Level;
        public event EventHandler eventUpdate_Level;
        public bool field_View_Modified;
        public bool isDirty_View_Modified;
        public event EventHandler eventUpdate_View_Modified;
        public string field_BVariable_list = Language.ZeroStr("", format_BVariable_list);
        public bool isDirty_BVariable_list;
        public event EventHandler eventUpdate_BVariable_list;
        public string field_BPrint = Language.ZeroStr("", format_BPrint);
        public bool isDirty_BPrint;
        public event EventHandler eventUpdate_BPrint;
        public bool field_Debugging_On;
        public bool isDirty_Debugging_On;
        public event EventHandler eventUpdate_Debugging_On;
        public string field_BDebugger_offon = Language.ZeroStr("", format_BDebugger_offon);
        public bool isDirty_BDebugger_offon;
        public event EventHandler eventUpdate_BDebugger_offon;
        public bool field_v_Czy_pierwszy_raz;
        public bool isDirty_v_Czy_pierwszy_raz;
        public event EventHandler eventUpdate_v_Czy_pierwszy_raz;
        /// <summary>
        /// Current_Time and Last_Time have no dirty flag or event and are not registered with
        /// reflect, so listeners are never told when they change.
        /// </summary>
        public TimeSpan field_Current_Time;
        public TimeSpan field_Last_Time;
        /// <summary>Time of the previous look, kept across runs of the debugger.</summary>
        private static TimeSpan? previousLook;

        /// <summary>
        /// Both constructors end with RegisterFields, so reflect is never null once an instance
        /// exists.
        /// </summary>
        public Debugger_AK() { RegisterFields(); }

        public Debugger_AK(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>How many variables to look at.</summary>
        public virtual int PVars_to_Scan
        {
            get { return field_PVars_to_Scan; }
            set
            {
                // An equal value returns early with no dirty flag and no event, so listeners hear
                // only real changes.
                if (field_PVars_to_Scan != value)
                {
                    field_PVars_to_Scan = value;
                    isDirty_PVars_to_Scan = true;
                    // Null-checked because an event with no subscribers is null.
                    if (eventUpdate_PVars_to_Scan != null) eventUpdate_PVars_to_Scan(this, null);
                }
            }
        }

        public virtual string PVars_to_Scan_String
        {
            // Text view of the int through the ### picture. The setter parses with ValInt and goes
            // through PVars_to_Scan, so the same change, dirty and event rules apply.
            get { return Language.Str(PVars_to_Scan, format_PVars_to_Scan); }
            set { PVars_to_Scan = Language.ValInt(value, format_PVars_to_Scan); }
        }

        /// <summary>The running tasks, the first started first.</summary>
        public virtual string Task_Path
        {
            get { return field_Task_Path; }
            set
            {
                // The comparison uses the normalised input, so a value that differs from the
                // stored text only in what ZeroStr normalises away raises nothing.
                if (field_Task_Path != Language.ZeroStr(value, format_Task_Path))
                {
                    // Normalised again for storage with the same picture, so the stored text
                    // equals what was just compared.
                    field_Task_Path = Language.ZeroStr(value, format_Task_Path);
                    isDirty_Task_Path = true;
                    if (eventUpdate_Task_Path != null) eventUpdate_Task_Path(this, null);
                }
            }
        }

        /// <summary>The menu entry the tasks run from.</summary>
        public virtual string Menu_Path
        {
            get { return field_Menu_Path; }
            set
            {
                if (field_Menu_Path != Language.ZeroStr(value, format_Menu_Path))
                {
                    field_Menu_Path = Language.ZeroStr(value, format_Menu_Path);
                    isDirty_Menu_Path = true;
                    if (eventUpdate_Menu_Path != null) eventUpdate_Menu_Path(this, null);
                }
            }
        }

        /// <summary>Mode of the latest task: Q, M, C or D.</summary>
        public virtual string Mode
        {
            get { return field_Mode; }
            set
            {
                if (field_Mode != Language.ZeroStr(value, format_Mode))
                {
                    field_Mode = Language.ZeroStr(value, format_Mode);
                    isDirty_Mode = true;
                    if (eventUpdate_Mode != null) eventUpdate_Mode(this, null);
                }
            }
        }

        /// <summary>How many tasks run.</summary>
        public virtual string Level
        {
            get { return field_Level; }
            set
            {
                // Level is kept as text, not as a number; TaskInitialize fills it already
                // formatted with the ### picture.
                if (field_Level != Language.ZeroStr(value, format_Level))
                {
                    field_Level = Language.ZeroStr(value, format_Level);
                    isDirty_Level = true;
                    if (eventUpdate_Level != null) eventUpdate_Level(this, null);
                }
            }
        }

        /// <summary>Show changed values only.</summary>
        public virtual bool View_Modified
        {
            get { return field_View_Modified; }
            set
            {
                if (field_View_Modified != value)
                {
                    field_View_Modified = value;
                    isDirty_View_Modified = true;
                    if (eventUpdate_View_Modified != null) eventUpdate_View_Modified(this, null);
                }
            }
        }

        public virtual string View_Modified_String
        {
            get { return Language.Str(View_Modified, format_View_Modified); }
            // Parsed with ValBool through the one-position picture and routed through
            // View_Modified, so the change rule still applies.
            set { View_Modified = Language.ValBool(value, format_View_Modified); }
        }

        /// <summary>Caption of the variable list button.</summary>
        public virtual string BVariable_list
        {
            get { return field_BVariable_list; }
            set
            {
                if (field_BVariable_list != Language.ZeroStr(value, format_BVariable_list))
                {
                    field_BVariable_list = Language.ZeroStr(value, format_BVariable_list);
                    isDirty_BVariable_list = true;
                    if (eventUpdate_BVariable_list != null) eventUpdate_BVariable_list(this, null);
                }
            }
        }

        /// <summary>Caption of the print button.</summary>
        public virtual string BPrint
        {
            get { return field_BPrint; }
            set
            {
                if (field_BPrint != Language.ZeroStr(value, format_BPrint))
                {
                    field_BPrint = Language.ZeroStr(value, format_BPrint);
                    isDirty_BPrint = true;
                    if (eventUpdate_BPrint != null) eventUpdate_BPrint(this, null);
                }
            }
        }

        /// <summary>Whether debugging is on.</summary>
        public virtual bool Debugging_On
        {
            get { return field_Debugging_On; }
            set
            {
                if (field_Debugging_On != value)
                {
                    field_Debugging_On = value;
                    isDirty_Debugging_On = true;
                    if (eventUpdate_Debugging_On != null) eventUpdate_Debugging_On(this, null);
                }
            }
        }

        public virtual string Debugging_On_String
        {
            get { return Language.Str(Debugging_On, format_Debugging_On); }
            // Like View_Modified_String, the setter goes through the typed property, so setting
            // the same truth value again fires nothing.
            set { Debugging_On = Language.ValBool(value, format_Debugging_On); }
        }

        /// <summary>Caption of the on/off button.</summary>
        public virtual string BDebugger_offon
        {
            get { return field_BDebugger_offon; }
            set
            {
                if (field_BDebugger_offon != Language.ZeroStr(value, format_BDebugger_offon))
                {
                    field_BDebugger_offon = Language.ZeroStr(value, format_BDebugger_offon);
                    isDirty_BDebugger_offon = true;
                    if (eventUpdate_BDebugger_offon != null) eventUpdate_BDebugger_offon(this, null);
                }
            }
        }

        /// <summary>First look in this run of the program.</summary>
        public virtual bool v_Czy_pierwszy_raz
        {
            get { return field_v_Czy_pierwszy_raz; }
            set
            {
                if (field_v_Czy_pierwszy_raz != value)
                {
                    field_v_Czy_pierwszy_raz = value;
                    isDirty_v_Czy_pierwszy_raz = true;
                    if (eventUpdate_v_Czy_pierwszy_raz != null) eventUpdate_v_Czy_pierwszy_raz(this, null);
                }
            }
        }

        public virtual string v_Czy_pierwszy_raz_String
        {
            get { return Language.Str(v_Czy_pierwszy_raz, format_v_Czy_pierwszy_raz); }
            set { v_Czy_pierwszy_raz = Language.ValBool(value, format_v_Czy_pierwszy_raz); }
        }

        /// <summary>
        /// Registers each value under a display name with its type, a getter, a setter that goes
        /// through the property (normalising, dirty flag, event), a raw setter that writes the
        /// field with none of these, and a dirty-flag query. The second argument is null for every
        /// entry. Current_Time and Last_Time are not registered.
        /// </summary>
        private void RegisterFields()
        {
            // Created here rather than at declaration so it is bound to this instance before any
            // Register call.
            reflect = new FieldStack(this, true);
            reflect.Register("PVars to Scan", null, typeof(int), () => { return PVars_to_Scan; }, val => PVars_to_Scan = (int)val, val => field_PVars_to_Scan = (int)val, () => { return isDirty_PVars_to_Scan; });
            reflect.Register("Task Path", null, typeof(string), () => { return Task_Path; }, val => Task_Path = (string)val, val => field_Task_Path = (string)val, () => { return isDirty_Task_Path; });
            reflect.Register("Menu Path", null, typeof(string), () => { return Menu_Path; }, val => Menu_Path = (string)val, val => field_Menu_Path = (string)val, () => { return isDirty_Menu_Path; });
            reflect.Register("Mode", null, typeof(string), () => { return Mode; }, val => Mode = (string)val, val => field_Mode = (string)val, () => { return isDirty_Mode; });
            reflect.Register("Level", null, typeof(string), () => { return Level; }, val => Level = (string)val, val => field_Level = (string)val, () => { return isDirty_Level; });
            reflect.Register("View Modified", null, typeof(bool), () => { return View_Modified; }, val => View_Modified = (bool)val, val => field_View_Modified = (bool)val, () => { return isDirty_View_Modified; });
            reflect.Register("BVariable list", null, typeof(string), () => { return BVariable_list; }, val => BVariable_list = (string)val, val => field_BVariable_list = (string)val, () => { return isDirty_BVariable_list; });
            reflect.Register("BPrint", null, typeof(string), () => { return BPrint; }, val => BPrint = (string)val, val => field_BPrint = (string)val, () => { return isDirty_BPrint; });
            reflect.Register("Debugging On", null, typeof(bool), () => { return Debugging_On; }, val => Debugging_On = (bool)val, val => field_Debugging_On = (bool)val, () => { return isDirty_Debugging_On; });
            reflect.Register("BDebugger offon", null, typeof(string), () => { return BDebugger_offon; }, val => BDebugger_offon = (string)val, val => field_BDebugger_offon = (string)val, () => { return isDirty_BDebugger_offon; });
            reflect.Register("v Czy pierwszy raz", null, typeof(bool), () => { return v_Czy_pierwszy_raz; }, val => v_Czy_pierwszy_raz = (bool)val, val => field_v_Czy_pierwszy_raz = (bool)val, () => { return isDirty_v_Czy_pierwszy_raz; });
        }

        /// <summary>
        /// Returns a new instance on every call, wired to the given parent; nothing is cached.
        /// </summary>
        public static Debugger_AK Provide(object parentControl)
        {
            return new Debugger_AK(parentControl);
        }

        private void TaskInitialize()
        {
            // At this point the stack already ends with the debugger's own control, which Run
            // pushed just before calling this method.
            IList<ExecutionControl> running = FormStack.Stack.Controls;
            StringBuilder path = new StringBuilder();
            foreach (ExecutionControl control in running)
            {
                // Skips the debugger's own entry so the path lists only the tasks being inspected.
                if (control == executionControl) continue;
                // The separator goes before every name except the first; if the debugger is alone
                // on the stack, the path stays empty.
                if (path.Length > 0) path.Append(" > ");
                // A control without a form shows as a dash, so it still keeps its place in the
                // path.
                path.Append(control.Form == null ? "-" : control.Form.Text);
            }
            // Takes the entry just below the top, which is the newest task under the debugger. If
            // the debugger is alone (Count 1), latest is null. Example: a stack of A, B, debugger
            // gives path "A > B", Level 2 and latest B.
            ExecutionControl latest = running.Count > 1 ? running[running.Count - 2] : null;
            Task_Path = path.ToString();
            // Count minus one leaves out the debugger's own control, matching the skip in the loop
            // above.
            Level = Language.Str(running.Count - 1, "###");
            // The checks run in the order select, create, delete, so a control with several flags
            // reports the first one found. No flag gives M, and no task gives an empty mode.
            Mode = latest == null ? "" : latest.IsSelectMode ? "Q" : latest.IsCreateMode ? "C" : latest.IsDeleteMode ? "D" : "M";
            Current_Time = DateTime.Now.TimeOfDay;
            // previousLook is static, so only the first look since the type was loaded finds it
            // null.
            v_Czy_pierwszy_raz = previousLook == null;
            // Read before previousLook is overwritten below; swapping these lines would make
            // Last_Time equal Current_Time on every look. Example: looks at 10:00:00 and 10:05:00
            // give Last_Time 10:00:00 on the second look.
            Last_Time = v_Czy_pierwszy_raz ? Current_Time : previousLook.Value;
            previousLook = Current_Time;
            // STrim trims the fixed-width task path and level texts. The times go through the
            // _String properties with the HH:MM:SS picture. The message text is built in full
            // before Run is called on the provided program.
            ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this).Run("Zadania: " + Strings.STrim(Task_Path) + Environment.NewLine + "Poziom: " + Strings.STrim(Level) + "   Tryb: " + Mode + Environment.NewLine + "Czas: " + Current_Time_String + "   Poprzednio: " + Last_Time_String);
        }

        public virtual void Run()
        {
            // The debugger's own control is created fresh on every Run and pushed before
            // TaskInitialize reads the stack, which is why that method skips it and looks at Count
            // - 2.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // Terminate is called while the control is still on the stack, so an override still
            // sees the debugger's entry there.
            Terminate();
            // Removes by reference, pairing with the Add above.
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Does nothing here. Run calls it between TaskInitialize and the removal from the stack.
        /// </summary>
        public virtual void Terminate()
        {
        }

        /// <summary>
        /// Does nothing; no form is created in this class.
        /// </summary>
        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Returns false whatever the value of sendKeyBack.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }

        public virtual TimeSpan Current_Time
        {
            get { return field_Current_Time; }
            set { field_Current_Time = value; }
        }

        public virtual string Current_Time_String
        {
            // Formats with the HH:MM:SS picture; the setter parses text back with TVal using the
            // same picture.
            get { return Language.Str(Current_Time, "HH:MM:SS"); }
            set { Current_Time = Language.TVal(value, "HH:MM:SS"); }
        }

        public virtual TimeSpan Last_Time
        {
            get { return field_Last_Time; }
            set { field_Last_Time = value; }
        }

        public virtual string Last_Time_String
        {
            // Same picture and parsing as Current_Time_String, so both times in the message look
            // alike.
            get { return Language.Str(Last_Time, "HH:MM:SS"); }
            set { Last_Time = Language.TVal(value, "HH:MM:SS"); }
        }
    }
}
