/*
 * Holds the four parameters PAR_Klucz, PAR_SkupNkup, PAR_Data and PAR_NrKol and runs the
 * Kasuj_AMOR task against them. Run(params) copies the arguments into the backing fields and calls
 * Run. Run pushes an ExecutionControl, admits one pass through RowLoadData, and in RowInitialize
 * creates Kasuj_AMOR with this instance as its parent and runs it. Kasuj_AMOR reads the parameters
 * back through the public properties to build its filter, so they must be set before Run.
 * Terminate, CloseForm and ProcessKeys pass through to the child once it exists.
 */
namespace ZenteNor.PlusKasuj_konta_ZENREREX
{
    using System;
    using System.Collections.Generic;
    using System.Timers;
    using System.Runtime.CompilerServices;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    
    public class PlusKasuj_konta_ZENREREX : ZenteNor.AllPrograms.IPlusKasuj_konta_ZENREREX
    {
        public ExecutionControl executionControl;
        
        public FieldStack reflect;
        
        /// <summary>
        /// Set by the PAR_Klucz setter on a real change and cleared by ResetDirty.
        /// </summary>
        public bool isDirty_PAR_Klucz;
        
        public bool isDirty_PAR_SkupNkup;
        
        [ParentProgram(true, true)]
        public object parent;
        
        /// <summary>
        /// Created in RowInitialize and null until then, which is why Terminate, CloseForm and
        /// ProcessKeys test it.
        /// </summary>
        public Kasuj_AMOR TaskKasuj_AMOR;
        
        /// <summary>
        /// Starts as the empty string passed through ZeroStr with the format_PAR_Klucz picture.
        /// </summary>
        public string field_PAR_Klucz = Language.ZeroStr("", format_PAR_Klucz);
        
        private const string format_PAR_Klucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        
        public string field_PAR_SkupNkup = Language.ZeroStr("", format_PAR_SkupNkup);
        
        private const string format_PAR_SkupNkup = "X";
        
        public string[] range_PAR_SkupNkup = new String[] {
				"SKUP",
				"NKUP"};
        
        private RalsaDex.DataData data_PAR_Data = new RalsaDex.DataData();
        
        private RalsaDex.DataNumer data_PAR_NrKol = new RalsaDex.DataNumer();
        
        private EventHandler IisDirty_PAR_Klucz;
        
        private EventHandler IisDirty_PAR_SkupNkup;
        
        public PlusKasuj_konta_ZENREREX()
        {
            this.RegisterFields();
        }
        
        public PlusKasuj_konta_ZENREREX(object parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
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
                return this.field_PAR_Klucz;
            }
            set
            {
                // The incoming value is normalized with ZeroStr before the comparison. Assigning a
                // value that normalizes to the current one neither marks the field dirty nor
                // raises eventUpdate_PAR_Klucz.
                if ((this.field_PAR_Klucz != Language.ZeroStr(value, format_PAR_Klucz)))
                {
                    this.field_PAR_Klucz = Language.ZeroStr(value, format_PAR_Klucz);
                    this.isDirty_PAR_Klucz = true;
                    if ((this.IisDirty_PAR_Klucz != null))
                    {
                        this.IisDirty_PAR_Klucz(this, null);
                    }
                }
            }
        }
        
        public virtual string FormatPAR_SkupNkup
        {
            get
            {
                return "X";
            }
        }
        
        public virtual string PAR_SkupNkup
        {
            get
            {
                return this.field_PAR_SkupNkup;
            }
            set
            {
                // Same rule as PAR_Klucz, with the one-character "X" picture.
                if ((this.field_PAR_SkupNkup != Language.ZeroStr(value, format_PAR_SkupNkup)))
                {
                    this.field_PAR_SkupNkup = Language.ZeroStr(value, format_PAR_SkupNkup);
                    this.isDirty_PAR_SkupNkup = true;
                    if ((this.IisDirty_PAR_SkupNkup != null))
                    {
                        this.IisDirty_PAR_SkupNkup(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the DataData object itself, so callers change the date through its own field and
        /// dirty flag.
        /// </summary>
        public virtual RalsaDex.DataData PAR_Data
        {
            get
            {
                return this.data_PAR_Data;
            }
        }
        
        public virtual RalsaDex.DataNumer PAR_NrKol
        {
            get
            {
                return this.data_PAR_NrKol;
            }
        }
        
        public event EventHandler eventUpdate_PAR_Klucz
        {
            // The synchronized accessors lock the instance while a handler is added or removed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.IisDirty_PAR_Klucz += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.IisDirty_PAR_Klucz -= value;
            }
        }
        
        public event EventHandler eventUpdate_PAR_SkupNkup
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.IisDirty_PAR_SkupNkup += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.IisDirty_PAR_SkupNkup -= value;
            }
        }
        
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, true);
            // Each registration supplies four things: a getter, a setter through the property
            // (which sets the dirty flag and raises the event), a raw setter straight to the
            // backing field, and a dirty-flag reader.
            this.reflect.Register("PAR Klucz", null, typeof(String), delegate() { return this.PAR_Klucz; }, delegate(object val) { this.PAR_Klucz = ((string)(val)); }, delegate(object val) { this.field_PAR_Klucz = ((string)(val)); }, delegate() { return this.isDirty_PAR_Klucz; });
            this.reflect.Register("PAR Skup/Nkup", null, typeof(String), delegate() { return this.PAR_SkupNkup; }, delegate(object val) { this.PAR_SkupNkup = ((string)(val)); }, delegate(object val) { this.field_PAR_SkupNkup = ((string)(val)); }, delegate() { return this.isDirty_PAR_SkupNkup; });
            this.data_PAR_Data.Register(this.reflect, "PAR Data");
            this.data_PAR_NrKol.Register(this.reflect, "PAR NrKol");
        }
        
        /// <summary>
        /// Clears every parameter's dirty flag, including the flags kept inside the DataData and
        /// DataNumer objects.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_PAR_Klucz = false;
            this.isDirty_PAR_SkupNkup = false;
            this.PAR_Data.isDirty_Data = false;
            this.PAR_NrKol.isDirty_Numer = false;
        }
        
        public static PlusKasuj_konta_ZENREREX Provide(object parentControl)
        {
            return new PlusKasuj_konta_ZENREREX(parentControl);
        }
        
        private void RowInitialize()
        {
            // This instance is passed as parent because Kasuj_AMOR reads its PAR_Klucz, PAR_Data,
            // PAR_NrKol and PAR_SkupNkup.
            this.TaskKasuj_AMOR = Kasuj_AMOR.Provide(this);
            this.TaskKasuj_AMOR.Run();
        }
        
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            // RowLoadData lets this body run at most once per Run.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = (RowNumber + 1))
            {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        public virtual void Run(string ParamPAR_Klucz, string ParamPAR_SkupNkup, System.DateTime? ParamPAR_Data, int? ParamPAR_NrKol)
        {
            // Arguments go straight to the backing fields, so no dirty flag is set and no update
            // event fires. A null date or column number leaves the current value in place.
            this.field_PAR_Klucz = Language.ZeroStr(ParamPAR_Klucz, this.FormatPAR_Klucz);
            this.field_PAR_SkupNkup = Language.ZeroStr(ParamPAR_SkupNkup, this.FormatPAR_SkupNkup);
            if (ParamPAR_Data.HasValue)
            {
                this.PAR_Data.field_Data = ((System.DateTime)(ParamPAR_Data));
            }
            if (ParamPAR_NrKol.HasValue)
            {
                this.PAR_NrKol.field_Numer = ((int)(ParamPAR_NrKol));
            }
            this.Run();
        }
        
        public virtual void Terminate()
        {
            if ((this.TaskKasuj_AMOR != null))
            {
                this.TaskKasuj_AMOR.Terminate();
            }
        }
        
        public virtual void CloseForm()
        {
            if ((this.TaskKasuj_AMOR != null))
            {
                this.TaskKasuj_AMOR.CloseForm();
            }
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool r;
            if (true)
            {
                // Once CurrentDataRow is not -1, no further row is loaded. If it starts at -1,
                // call 0 passes, DataInitialize returns true and CurrentDataRow becomes 0, so call
                // 1 returns false and the loop body has run once.
                if ((this.executionControl.CurrentDataRow != -1))
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            r = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (r)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// There is no data source here: every row number is accepted, and the single-pass limit
        /// comes from RowLoadData.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The child's result is ignored; false is returned whether or not a child exists.
            if ((this.TaskKasuj_AMOR != null))
            {
                this.TaskKasuj_AMOR.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
