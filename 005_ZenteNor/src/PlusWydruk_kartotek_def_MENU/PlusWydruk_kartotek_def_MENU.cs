/*
 * Runs a menu flow in three stages. It first starts a start-of-menu program, a defaults program
 * and the Pierwszy_link lookup task. It then reopens a Browse task for as long as v_Modyfikacja is
 * set back to true, and finally runs a stop program and tears down every child. Pierwszy_link
 * reads the parent's PAR_Operator and PAR_Nazwa_wydr_, queries two views of one table, and writes
 * the chosen operator and symbol into the parent's v_operator and v_nazwa. Both classes share one
 * cycle: Run pushes an ExecutionControl onto FormStack, loops on RowLoadData, runs RowInitialize
 * per loaded row, then terminates and pops the control. Values are registered by display name with
 * a FieldStack, and their change flags are cleared after each row load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
    /// <summary>
    /// Owns the parameter and working values and keeps a reference to each child so Terminate,
    /// CloseForm and ProcessKeys can reach it. Each child field stays null until the step that
    /// creates it has run.
    /// </summary>
    public class PlusWydruk_kartotek_def_MENU : ZenteNor.AllPrograms.IPlusWydruk_kartotek_def_MENU
    {
        private const string format_PAR_Slownik = "X";
        private const string format_v_Modyfikacja = "X";
        private const string format_v_Pokaz_wszystkie = "X";
        /// <summary>
        /// Created fresh in each Run and kept on FormStack for the whole run. RowLoadData reads and
        /// writes its CurrentDataRow and DisableKeys, so Run must create it before the loop starts.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in both constructors, so it is never null after construction. It
        /// holds each value's getter, setter, raw setter and dirty check under a display name.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Writing this field directly skips both the dirty flag and the change event that the
        /// PAR_Slownik setter raises.
        /// </summary>
        public bool field_PAR_Slownik;
        /// <summary>
        /// Set by the setter only on a real change and cleared by ResetDirty after every row load,
        /// so it reflects only changes made since the last load.
        /// </summary>
        public bool isDirty_PAR_Slownik;
        public bool field_v_Modyfikacja;
        public bool isDirty_v_Modyfikacja;
        public bool field_v_Pokaz_wszystkie;
        public bool isDirty_v_Pokaz_wszystkie;
        /// <summary>
        /// Set only by the parameter constructor; the parameterless constructor leaves it null.
        /// </summary>
        [ParentProgram (true, true)] public object parent;
        /// <summary>
        /// Created and run once from TaskInitialize; it fills v_operator and v_nazwa through its
        /// parent reference.
        /// </summary>
        public ZenteNor.PlusWydruk_kartotek_def_MENU.Pierwszy_link TaskPierwszy_link;
        /// <summary>
        /// Replaced on every row. RowInitialize terminates the previous instance before it creates
        /// and runs a new one.
        /// </summary>
        public ZenteNor.PlusWydruk_kartotek_def_MENU.Browse TaskBrowse;
        /// <summary>
        /// Obtained from the class repository in TaskInitialize. The stop program two fields below
        /// is obtained only in TaskFinalize, so it stays null throughout the row loop.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
        public ZenteNor.AllPrograms.IPlusWpisz_domyslna_PROC ProgPlusWpisz_domyslna_PROC;
        public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
        
        /// <summary>
        /// Exposed read-only through properties, so callers change the Operator member rather than
        /// replacing the object. Each one has its own isDirty_Operator flag, which ResetDirty
        /// clears.
        /// </summary>
        private RalsaDex.DataOperator data_PAR_Operator = new RalsaDex.DataOperator();
        private RalsaDex.DataOperator data_PAR_Nazwa_wydr_ = new RalsaDex.DataOperator();
        /// <summary>
        /// Working results that Pierwszy_link.RowInitialize overwrites from whichever lookup query
        /// found a row.
        /// </summary>
        private RalsaDex.DataOperator data_v_operator = new RalsaDex.DataOperator();
        private RalsaDex.DataOperator data_v_nazwa = new RalsaDex.DataOperator();
        
        /// <summary>
        /// Leaves parent null; otherwise the same as the parameter constructor.
        /// </summary>
        public PlusWydruk_kartotek_def_MENU()
        {
            RegisterFields ();
        }
        
        
        public PlusWydruk_kartotek_def_MENU (object parentControl)
        {
            parent = parentControl;
            RegisterFields ();
        }
    
    
        public virtual RalsaDex.DataOperator PAR_Operator {get{ return data_PAR_Operator;}}
        
        public virtual RalsaDex.DataOperator PAR_Nazwa_wydr_ {get{ return data_PAR_Nazwa_wydr_;}}
        
        public virtual string FormatPAR_Slownik {get{ return "X";} }
        /// <summary>
        /// The setter does nothing when the value is unchanged. On a change it stores the value,
        /// marks it dirty and raises eventUpdate_PAR_Slownik with null event args. For example,
        /// setting true twice in a row raises the event once.
        /// </summary>
        public virtual bool PAR_Slownik
        {
            get{ return field_PAR_Slownik;}
            set
            {
                if (field_PAR_Slownik != value)
                {
                    field_PAR_Slownik = value;
                    isDirty_PAR_Slownik = true;
                    if (eventUpdate_PAR_Slownik != null) eventUpdate_PAR_Slownik (this, null);
                }
            }
        }
        
        /// <summary>
        /// Text form of PAR_Slownik, converted through Language with the property's format.
        /// Assigning text goes through the PAR_Slownik setter, so it also marks the value dirty and
        /// raises the event when the parsed value differs.
        /// </summary>
        public virtual string PAR_Slownik_String
        {
            get{ return Language.Str (PAR_Slownik, FormatPAR_Slownik);} 
            set{ PAR_Slownik = Language.ValBool(value, FormatPAR_Slownik, null, false);}
        }
        
        public virtual RalsaDex.DataOperator v_operator {get{ return data_v_operator;}}
        
        public virtual RalsaDex.DataOperator v_nazwa {get{ return data_v_nazwa;}}
        
        public virtual string Formatv_Modyfikacja {get{ return "X";} }
        /// <summary>
        /// Drives the row loop in Run. RowInitialize clears it before each Browse starts, and the
        /// next RowLoadData call ends the loop unless the flag was set back to true in the
        /// meantime.
        /// </summary>
        public virtual bool v_Modyfikacja
        {
            get{ return field_v_Modyfikacja;}
            set
            {
                if (field_v_Modyfikacja != value)
                {
                    field_v_Modyfikacja = value;
                    isDirty_v_Modyfikacja = true;
                    if (eventUpdate_v_Modyfikacja != null) eventUpdate_v_Modyfikacja (this, null);
                }
            }
        }
        
        public virtual string v_Modyfikacja_String
        {
            get{ return Language.Str (v_Modyfikacja, Formatv_Modyfikacja);} 
            set{ v_Modyfikacja = Language.ValBool(value, Formatv_Modyfikacja, null, false);}
        }
        
        public virtual string Formatv_Pokaz_wszystkie {get{ return "X";} }
        public virtual bool v_Pokaz_wszystkie
        {
            get{ return field_v_Pokaz_wszystkie;}
            set
            {
                if (field_v_Pokaz_wszystkie != value)
                {
                    field_v_Pokaz_wszystkie = value;
                    isDirty_v_Pokaz_wszystkie = true;
                    if (eventUpdate_v_Pokaz_wszystkie != null) eventUpdate_v_Pokaz_wszystkie (this, null);
                }
            }
        }
        
        public virtual string v_Pokaz_wszystkie_String
        {
            get{ return Language.Str (v_Pokaz_wszystkie, Formatv_Pokaz_wszystkie);} 
            set{ v_Pokaz_wszystkie = Language.ValBool(value, Formatv_Pokaz_wszystkie, null, false);}
        }
        
        /// <summary>
        /// Raised only from the matching property setters, never from the raw setters registered
        /// with reflect.
        /// </summary>
        public event EventHandler eventUpdate_PAR_Slownik;
        public event EventHandler eventUpdate_v_Modyfikacja;
        public event EventHandler eventUpdate_v_Pokaz_wszystkie;

        #region Reflection register
        
        /// <summary>
        /// Register fields for bundle
        /// </summary>
        private void RegisterFields ()
        {
            reflect = new FieldStack(this, true);
            
            // DataOperator values register themselves under their display name; boolean values are
            // registered below through delegates.
            data_PAR_Operator.Register (reflect, "PAR Operator");
            data_PAR_Nazwa_wydr_.Register (reflect, "PAR Nazwa wydr.");
            
            // Arguments in order: the name, a getter, a setter that goes through the property
            // (dirty flag and event), a raw setter that writes only the backing field, and a dirty
            // check.
            reflect.Register ("PAR Słownik", null, typeof(bool), 
                delegate { return (object)PAR_Slownik; }, 
                delegate(object val) { PAR_Slownik = (bool)val; }, 
                delegate(object val) { field_PAR_Slownik = (bool)val; }, 
                delegate { return isDirty_PAR_Slownik; });
            
            data_v_operator.Register (reflect, "v-operator");
            data_v_nazwa.Register (reflect, "v-nazwa");
            
            reflect.Register ("v-Modyfikacja", null, typeof(bool), 
                delegate { return (object)v_Modyfikacja; }, 
                delegate(object val) { v_Modyfikacja = (bool)val; }, 
                delegate(object val) { field_v_Modyfikacja = (bool)val; }, 
                delegate { return isDirty_v_Modyfikacja; });
            
            reflect.Register ("v-Pokaz wszystkie", null, typeof(bool), 
                delegate { return (object)v_Pokaz_wszystkie; }, 
                delegate(object val) { v_Pokaz_wszystkie = (bool)val; }, 
                delegate(object val) { field_v_Pokaz_wszystkie = (bool)val; }, 
                delegate { return isDirty_v_Pokaz_wszystkie; });
        }
        
        /// <summary>
        /// Clear all dirty flags
        /// </summary>
        private void ResetDirty()
        {
            // Covers all seven registered values, including the DataOperator ones, so values set
            // while loading a row are not later taken as edits.
            PAR_Operator.isDirty_Operator = false;
            PAR_Nazwa_wydr_.isDirty_Operator = false;
            isDirty_PAR_Slownik = false;
            v_operator.isDirty_Operator = false;
            v_nazwa.isDirty_Operator = false;
            isDirty_v_Modyfikacja = false;
            isDirty_v_Pokaz_wszystkie = false;
        }
        #endregion

        /// <summary>
        /// Program class Provide method, for Repository
        /// </summary>
        public static ZenteNor.PlusWydruk_kartotek_def_MENU.PlusWydruk_kartotek_def_MENU Provide (object parentControl)
        {
            // Factory used instead of the constructor; it returns a new instance bound to
            // parentControl on every call.
            return new PlusWydruk_kartotek_def_MENU(parentControl);
        }
        
        /// <summary>
        /// Data initialize for frame TaskInitialize
        /// </summary>
        private void TaskInitialize()
        {
            // Started in this order: the start program, then the defaults program, then
            // Pierwszy_link. Pierwszy_link therefore reads PAR_Operator and PAR_Nazwa_wydr_ as
            // they stand after the two earlier steps.
            ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide <IPlusiZapisz_START_pozycja_menu_PR>(this);
            ProgPlusiZapisz_START_pozycja_menu_PR.Run ();
            ProgPlusWpisz_domyslna_PROC = ClassRepository.Repository.Provide <IPlusWpisz_domyslna_PROC>(this);
            ProgPlusWpisz_domyslna_PROC.Run ();
            // Pierwszy_link.Run loads at most one row. If neither of its queries matches, it
            // leaves v_operator and v_nazwa as they were.
            TaskPierwszy_link = ZenteNor.PlusWydruk_kartotek_def_MENU.Pierwszy_link.Provide (this);
            TaskPierwszy_link.Run ();
        }
        
        /// <summary>
        /// Data initialize for frame TaskFinalize
        /// </summary>
        private void TaskFinalize()
        {
            // Created only after the row loop ends, which is why Terminate, CloseForm and
            // ProcessKeys check it for null.
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide <IPlusiZapisz_STOP_pozycja_menu_PR>(this);
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run ();
        }

        /// <summary>
        /// Data initialize for frame RowInitialize
        /// </summary>
        private void RowInitialize()
        {
            // Cleared before Browse runs, so the loop goes on only if something sets it to true
            // while Browse is open. Otherwise the next RowLoadData call returns false.
            v_Modyfikacja = false;
            // Ends the previous row's Browse before the reference is replaced, so the old instance
            // does not stay running.
            if (TaskBrowse != null)
            {
                TaskBrowse.Terminate ();
            }
            TaskBrowse = ZenteNor.PlusWydruk_kartotek_def_MENU.Browse.Provide(this);
            TaskBrowse.Run ();
        }

        /// <summary>
        /// Bundle execution method
        /// </summary>
        public virtual void Run()
        {
            // Each Run creates its own control rather than reusing the one from an earlier call.
            executionControl = new ExecutionControl ('M', true, true, true, true);
            FormStack.Stack.Add (executionControl);

            TaskInitialize ();

            // Trace: when CurrentDataRow starts at -1, row 0 loads whatever the flag holds and
            // Browse opens with v_Modyfikacja false. At row 1, a flag still false returns false
            // and the loop ends. If the flag was set true and Esc was not pressed, row 1 loads and
            // a new Browse replaces the old one.
            for (int r = 0;RowLoadData(r); r ++)
            {
                RowInitialize ();


                // Control flow for events in program execution body.       
                executionControl.ApplicationEvents ();
            }

            // Finalize runs before Terminate, so the stop program already exists and is terminated
            // and closed along with the other children.
            TaskFinalize ();
            Terminate ();
            // Popped last, after every child has been terminated and its form closed.
            FormStack.Stack.Remove (executionControl);
        }
        
        /// <summary>
        /// Bundle terminate method
        /// </summary>
        public virtual void Terminate()
        {
            // Each child is null-checked because they are created at different points: TaskBrowse
            // only after a row loads, the stop program only in TaskFinalize. All of them are null
            // if Terminate runs before Run.
            if (TaskPierwszy_link != null)
            {
                TaskPierwszy_link.Terminate();
            }
            if (TaskBrowse != null)
            {
                TaskBrowse.Terminate();
            }
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
            }
            if (ProgPlusWpisz_domyslna_PROC != null)
            {
                ProgPlusWpisz_domyslna_PROC.Terminate();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
            }
            // Forms are closed only after every child has been terminated.
            CloseForm ();
        }
        
        /// <summary>
        /// Close all forms of current bundle
        /// </summary>
        public virtual void CloseForm()
        {
            // Reaches the same five children as Terminate, in the same order, but only closes
            // their forms.
            if (TaskPierwszy_link != null)
            {
                TaskPierwszy_link.CloseForm();
            }
            if (TaskBrowse != null)
            {
                TaskBrowse.CloseForm();
            }
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
            }
            if (ProgPlusWpisz_domyslna_PROC != null)
            {
                ProgPlusWpisz_domyslna_PROC.CloseForm();
            }
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
            }
        }
        
        /// <summary>
        /// Load row method
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while data loads; every return path below turns them back on.
            executionControl.DisableKeys = true;
            bool success;

            // Detect exit on loop
            bool exitFromLoop = !(v_Modyfikacja);

            // The || short-circuits, so the keyboard is polled for Esc only while v_Modyfikacja is
            // true; a cleared flag already forces the exit.
            exitFromLoop = exitFromLoop || Keyboard.PoolEscKey();
            
            // Check for first row load
            if (executionControl.CurrentDataRow != -1)
            {
                // Exit on esc
                if (exitFromLoop == true) 
                { 
                    executionControl.DisableKeys = false;
                    return false;
                }    
            }

            // Reload all local data sources
            success = DataInitialize (RowNumber);

            // Recorded before success is checked. After the first load CurrentDataRow is no longer
            // -1 (row 0 stores 0), so the exit test above applies to every later call.
            executionControl.CurrentDataRow = RowNumber;
            
            // If all data sources return true        
            if (success)
            {
                // Both branches clear the dirty flags and re-enable keys; only the return value
                // differs.
                ResetDirty ();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty ();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Local data search method
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // There are no local data sources, so a row always loads and the loop ends only
            // through the exit test in RowLoadData.
            return true;
        }

        /// <summary>
        /// Process key method
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Program TaskPierwszy_link is sub-task
            if (TaskPierwszy_link != null)
            {
                // Return values from the children are ignored. TaskBrowse is not among the
                // children this method forwards to.
                TaskPierwszy_link.ProcessKeys(sendKeyBack);
            }
            // Program ProgPlusiZapisz_START_pozycja_menu_PR is sub-task
            if (ProgPlusiZapisz_START_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }
            // Program ProgPlusWpisz_domyslna_PROC is sub-task
            if (ProgPlusWpisz_domyslna_PROC != null)
            {
                ProgPlusWpisz_domyslna_PROC.ProcessKeys(sendKeyBack);
            }
            // Program ProgPlusiZapisz_STOP_pozycja_menu_PR is sub-task
            if (ProgPlusiZapisz_STOP_pozycja_menu_PR != null)
            {
                ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack);
            }
            
            // Returns false whatever the children did with the key.
            return false;
        }
    }
    
    
    /// <summary>
    /// Lookup task that runs two queries against the same table, keyed by the parent's parameters.
    /// It copies the chosen operator and symbol into the parent's v_operator and v_nazwa, and it
    /// loads at most one row per Run.
    /// </summary>
    public class Pierwszy_link
    {
        private const string format_v_operator = "X";
        private const string format_v_opcja = "X";
        public ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// A bool here, unlike the parent's DataOperator of the same name. DataInitialize sets it
        /// to true when the first query found a row and to false when it found none.
        /// </summary>
        public bool field_v_operator;
        public bool isDirty_v_operator;
        /// <summary>
        /// Same role for the second query: it decides whether tableWydrKartLink7's values are
        /// copied to the parent.
        /// </summary>
        public bool field_v_opcja;
        public bool isDirty_v_opcja;
        /// <summary>
        /// Typed parent. DataInitialize reads its PAR_ values and RowInitialize writes its v_
        /// values, so it must be set before Run; Provide sets it.
        /// </summary>
        [ParentProgram (false, true)] public ZenteNor.PlusWydruk_kartotek_def_MENU.PlusWydruk_kartotek_def_MENU parent;
        
        /// <summary>
        /// Two separate table objects over the same table, so each query keeps its own fields,
        /// filter, order, source and current values.
        /// </summary>
        public RalsaDex.TableWydrKart tableWydrKartLink1 = new RalsaDex.TableWydrKart();
        public RalsaDex.TableWydrKart tableWydrKartLink7 = new RalsaDex.TableWydrKart();
        
        /// <summary>
        /// Null until InitDatabase runs. DataInitialize skips any query whose source is null and
        /// leaves that query's flag unchanged.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource1tableWydrKart;
        private KMPRuntime.Database.DataEngine DataSource7tableWydrKart;
        
        public Pierwszy_link()
        {
            RegisterFields ();
        }
        
        public Pierwszy_link (ZenteNor.PlusWydruk_kartotek_def_MENU.PlusWydruk_kartotek_def_MENU parentControl)
        {
            parent = parentControl;
            RegisterFields ();
        }
    
    
        public virtual string Formatv_operator {get{ return "X";} }
        public virtual bool v_operator
        {
            get{ return field_v_operator;}
            set
            {
                if (field_v_operator != value)
                {
                    field_v_operator = value;
                    isDirty_v_operator = true;
                    if (eventUpdate_v_operator != null) eventUpdate_v_operator (this, null);
                }
            }
        }
        
        public virtual string v_operator_String
        {
            get{ return Language.Str (v_operator, Formatv_operator);} 
            set{ v_operator = Language.ValBool(value, Formatv_operator, null, false);}
        }
        
        public virtual string Formatv_opcja {get{ return "X";} }
        public virtual bool v_opcja
        {
            get{ return field_v_opcja;}
            set
            {
                if (field_v_opcja != value)
                {
                    field_v_opcja = value;
                    isDirty_v_opcja = true;
                    if (eventUpdate_v_opcja != null) eventUpdate_v_opcja (this, null);
                }
            }
        }
        
        public virtual string v_opcja_String
        {
            get{ return Language.Str (v_opcja, Formatv_opcja);} 
            set{ v_opcja = Language.ValBool(value, Formatv_opcja, null, false);}
        }
        
        public event EventHandler eventUpdate_v_operator;
        public event EventHandler eventUpdate_v_opcja;
        #region Reflection register
        
        /// <summary>
        /// Register fields for bundle
        /// </summary>
        private void RegisterFields ()
        {
            reflect = new FieldStack(this, false);
            
            reflect.Register ("v-operator", null, typeof(bool), 
                delegate { return (object)v_operator; }, 
                delegate(object val) { v_operator = (bool)val; }, 
                delegate(object val) { field_v_operator = (bool)val; }, 
                delegate { return isDirty_v_operator; });
            
            tableWydrKartLink1.RegisterOperator (reflect);
            tableWydrKartLink1.RegisterSymbolWydr (reflect);
            
            reflect.Register ("v-opcja", null, typeof(bool), 
                delegate { return (object)v_opcja; }, 
                delegate(object val) { v_opcja = (bool)val; }, 
                delegate(object val) { field_v_opcja = (bool)val; }, 
                delegate { return isDirty_v_opcja; });

            tableWydrKartLink7.RegisterOperator (reflect);
            tableWydrKartLink7.RegisterSymbolWydr (reflect);
        }
        
        /// <summary>
        /// Clear all dirty flags
        /// </summary>
        private void ResetDirty()
        {
            // Also clears the table objects' own flags, so values read from the query results do
            // not count as changes.
            isDirty_v_operator = false;
            isDirty_v_opcja = false;
            tableWydrKartLink1.ResetDirty ();
            tableWydrKartLink7.ResetDirty ();
        }
        #endregion
        /// <summary>
        /// Program class Provide method, for Repository
        /// </summary>
        public static ZenteNor.PlusWydruk_kartotek_def_MENU.Pierwszy_link Provide (ZenteNor.PlusWydruk_kartotek_def_MENU.PlusWydruk_kartotek_def_MENU parentControl)
        {
            return new Pierwszy_link(parentControl);
        }
        /// <summary>
        /// Data initialize for frame RowInitialize
        /// </summary>
        private void RowInitialize()
        {
            // When both flags are true the second block overwrites the first, so the
            // exact-operator match from tableWydrKartLink7 wins. Example: link 1 finds operator A
            // with symbol S1 and link 7 finds A with S3; the parent ends with A and S3. With both
            // flags false, the parent's values are left untouched.
            if (v_operator)
            {
                parent.v_operator.Operator = tableWydrKartLink1.Operator.Operator;
                parent.v_nazwa.Operator = tableWydrKartLink1.SymbolWydr.Operator;
            }

            if (v_opcja)
            {
                parent.v_operator.Operator = tableWydrKartLink7.Operator.Operator;
                parent.v_nazwa.Operator = tableWydrKartLink7.SymbolWydr.Operator;
            }
        }
        
        /// <summary>
        /// Initialize programs static cache
        /// </summary>
        private void InitDatabase()
        {
            
            // Fields are set before CreateTable, and the filter and order are set before GetSource
            // takes the data source.
            tableWydrKartLink1.SetFields("Operator,SymbolWydr");
            tableWydrKartLink1.CreateTable();
            // First query: operators at or after the parent's PAR_Operator, in the order given by
            // GetKey(1, true). Row 0 is therefore the first such operator in that order.
            tableWydrKartLink1.SetWhereFilter("(Operator >= @OperatorMin)");
            tableWydrKartLink1.SetOrder(tableWydrKartLink1.GetKey(1, true));
            DataSource1tableWydrKart = tableWydrKartLink1.GetSource();

            
            tableWydrKartLink7.SetFields("Operator,SymbolWydr");
            tableWydrKartLink7.CreateTable();
            // Second query: exactly the parent's operator, with a symbol at or after
            // PAR_Nazwa_wydr_. Row 0 is the first such entry in key order.
            tableWydrKartLink7.SetWhereFilter("(Operator = @OperatorMin) AND (SymbolWydr >= @SymbolWydrMin)");
            tableWydrKartLink7.SetOrder(tableWydrKartLink7.GetKey(1, true));
            DataSource7tableWydrKart = tableWydrKartLink7.GetSource();
        }

        /// <summary>
        /// Bundle execution method
        /// </summary>
        public virtual void Run()
        {
            // Same cycle as the parent: push a fresh control, loop, terminate, pop.
            executionControl = new ExecutionControl ('M', true, true, true, true);
            FormStack.Stack.Add (executionControl);

            // Runs once per Run, before the loop, so the sources exist when RowLoadData calls
            // DataInitialize.
            InitDatabase ();

            // exitFromLoop is fixed at true in RowLoadData, so any call made after CurrentDataRow
            // has been set returns false; the body runs for row 0 at most once.
            for (int r = 0;RowLoadData(r); r ++)
            {
                RowInitialize ();

                // All three modes make the same two Update calls; in any other mode nothing is
                // written.
                if (executionControl.IsCreateMode)
                {
                    tableWydrKartLink1.Update ();
                    tableWydrKartLink7.Update ();
                }
                
                if (executionControl.IsUpdateMode)
                {
                    tableWydrKartLink1.Update ();
                    tableWydrKartLink7.Update ();
                }
                
                if (executionControl.IsDeleteMode)
                {
                    tableWydrKartLink1.Update ();
                    tableWydrKartLink7.Update ();
                }

                // Control flow for events in program execution body.       
                executionControl.ApplicationEvents ();
            }

            Terminate ();
            FormStack.Stack.Remove (executionControl);
        }
        
        /// <summary>
        /// Bundle terminate method
        /// </summary>
        public virtual void Terminate()
        {
        }
        
        /// <summary>
        /// Close all forms of current bundle
        /// </summary>
        public virtual void CloseForm()
        {
        }
        
        /// <summary>
        /// Load row method
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Same load routine as the parent class, except that the exit condition depends on no
            // flag.
            executionControl.DisableKeys = true;
            bool success;

            // Detect exit on loop
            bool exitFromLoop = true;

            // exitFromLoop is already true, so the || short-circuits and the keyboard is never
            // polled here.
            exitFromLoop = exitFromLoop || Keyboard.PoolEscKey();
            
            // Check for first row load
            if (executionControl.CurrentDataRow != -1)
            {
                // Exit on esc
                if (exitFromLoop == true) 
                { 
                    executionControl.DisableKeys = false;
                    return false;
                }    
            }

            // Reload all local data sources
            success = DataInitialize (RowNumber);

            // Storing 0 after the first load makes the exit test apply on the next call, which
            // ends the loop.
            executionControl.CurrentDataRow = RowNumber;
            
            // If all data sources return true        
            if (success)
            {
                ResetDirty ();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty ();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Local data search method
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Both tables are cleared first, so an identity from an earlier load cannot survive a
            // skipped or empty lookup.
            tableWydrKartLink1.ResetIdentity ();
            tableWydrKartLink7.ResetIdentity ();
            if (DataSource1tableWydrKart != null)
            {
                // PrepareOperator converts the parent's operator text into the @OperatorMin value.
                // ReinitSource is called after AddQuery and before HasRow is checked.
                DataSource1tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink1.PrepareOperator(parent.PAR_Operator.Operator));
                DataSource1tableWydrKart.ReinitSource();
                            
            }
            
            if (DataSource1tableWydrKart != null)
            {
                // Only the first result row is used. With no match, both columns are blanked and
                // v_operator becomes false, so RowInitialize copies nothing from this table.
                if (DataSource1tableWydrKart.HasRow(0))
                {
                    DataRowView row = DataSource1tableWydrKart.ReadRow(0);
                    tableWydrKartLink1.ReadIdentity(row);
                    tableWydrKartLink1.ReadOperator(row);
                    tableWydrKartLink1.ReadSymbolWydr(row);
                    v_operator = true;
                }
                else
                {
                    tableWydrKartLink1.ResetIdentity();
                    tableWydrKartLink1.Operator.Operator = "";
                    tableWydrKartLink1.SymbolWydr.Operator = "";
                    v_operator = false;
                }
            }

            if (DataSource7tableWydrKart != null)
            {
                // Values come from the parent's current PAR_Operator and PAR_Nazwa_wydr_, so
                // changing either between runs changes which row is found.
                DataSource7tableWydrKart.AddQuery("OperatorMin", tableWydrKartLink7.PrepareOperator(parent.PAR_Operator.Operator));
                DataSource7tableWydrKart.AddQuery("OperatorMax", tableWydrKartLink7.PrepareOperator(parent.PAR_Operator.Operator));
                DataSource7tableWydrKart.AddQuery("SymbolWydrMin", tableWydrKartLink7.PrepareSymbolWydr(parent.PAR_Nazwa_wydr_.Operator));
                DataSource7tableWydrKart.ReinitSource();
                            
            }
            
            if (DataSource7tableWydrKart != null)
            {
                // Same handling as the first query, using v_opcja as the flag that RowInitialize
                // checks.
                if (DataSource7tableWydrKart.HasRow(0))
                {
                    DataRowView row = DataSource7tableWydrKart.ReadRow(0);
                    tableWydrKartLink7.ReadIdentity(row);
                    tableWydrKartLink7.ReadOperator(row);
                    tableWydrKartLink7.ReadSymbolWydr(row);
                    v_opcja = true;
                }
                else
                {
                    tableWydrKartLink7.ResetIdentity();
                    tableWydrKartLink7.Operator.Operator = "";
                    tableWydrKartLink7.SymbolWydr.Operator = "";
                    v_opcja = false;
                }
            }
            // A missing match clears values and flags instead of failing the load, so whenever the
            // exit test lets a load through, the load succeeds.
            return true;
        }
        
        /// <summary>
        /// Process key method
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Takes no keys and forwards none, because this task has no children.
            return false;
        }
    }
}
