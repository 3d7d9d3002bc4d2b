/*
 * Keeps the parameters PAR_Klucz, PAR_SkupNkup, PAR_Data and PAR_NrKol_od and runs one Numeruj
 * task with this instance as its parent. Run(params) stores the arguments directly in the backing
 * fields and calls Run. Run pushes an 'M' ExecutionControl on the FormStack, lets RowLoadData
 * admit a single pass, starts Numeruj in RowInitialize, then calls Terminate and pops the control.
 * Property setters normalize values through ZeroStr and flag changes, and the FieldStack registry
 * exposes the same values by name.
 */
namespace ZenteNor.PlusPrzenum_konta_PROC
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
    
    public class PlusPrzenum_konta_PROC : ZenteNor.AllPrograms.IPlusPrzenum_konta_PROC
    {
        public ExecutionControl executionControl;
        
        public FieldStack reflect;
        
        /// <summary>
        /// Set by the PAR_Klucz setter only when the normalized value differs, and cleared by
        /// ResetDirty.
        /// </summary>
        public bool isDirty_PAR_Klucz;
        
        public bool isDirty_PAR_SkupNkup;
        
        [ParentProgram(true, true)]
        public object parent;
        
        /// <summary>
        /// Assigned in RowInitialize and null before it, hence the null tests in Terminate,
        /// CloseForm and ProcessKeys.
        /// </summary>
        public Numeruj TaskNumeruj;
        
        /// <summary>
        /// Initial value is the empty string run through ZeroStr with the format_PAR_Klucz picture.
        /// </summary>
        public string field_PAR_Klucz = Language.ZeroStr("", format_PAR_Klucz);
        
        private const string format_PAR_Klucz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        
        public string field_PAR_SkupNkup = Language.ZeroStr("", format_PAR_SkupNkup);
        
        private const string format_PAR_SkupNkup = "X";
        
        public string[] range_PAR_SkupNkup = new String[] {
				"SKUP",
				"NKUP"};
        
        private RalsaDex.DataData data_PAR_Data = new RalsaDex.DataData();
        
        private RalsaDex.DataNumer data_PAR_NrKol_od = new RalsaDex.DataNumer();
        
        private EventHandler IisDirty_PAR_Klucz;
        
        private EventHandler IisDirty_PAR_SkupNkup;
        
        public PlusPrzenum_konta_PROC()
        {
            this.RegisterFields();
        }
        
        public PlusPrzenum_konta_PROC(object parentControl)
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
                // Comparison uses the ZeroStr-normalized value, so only a real change sets
                // isDirty_PAR_Klucz and calls the handlers on IisDirty_PAR_Klucz, with a null
                // EventArgs.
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
                // Follows the PAR_Klucz rule, using the one-character "X" picture.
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
        
        public virtual RalsaDex.DataData PAR_Data
        {
            get
            {
                return this.data_PAR_Data;
            }
        }
        
        /// <summary>
        /// Returns the DataNumer object itself; its own isDirty_Numer flag tracks changes.
        /// </summary>
        public virtual RalsaDex.DataNumer PAR_NrKol_od
        {
            get
            {
                return this.data_PAR_NrKol_od;
            }
        }
        
        public event EventHandler eventUpdate_PAR_Klucz
        {
            // Synchronized, so adding and removing handlers lock the instance.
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
            // The raw setter passed as the third delegate writes the backing field without
            // touching the dirty flag or the event, unlike the property setter before it.
            this.reflect.Register("PAR Klucz", null, typeof(String), delegate() { return this.PAR_Klucz; }, delegate(object val) { this.PAR_Klucz = ((string)(val)); }, delegate(object val) { this.field_PAR_Klucz = ((string)(val)); }, delegate() { return this.isDirty_PAR_Klucz; });
            this.reflect.Register("PAR Skup/Nkup", null, typeof(String), delegate() { return this.PAR_SkupNkup; }, delegate(object val) { this.PAR_SkupNkup = ((string)(val)); }, delegate(object val) { this.field_PAR_SkupNkup = ((string)(val)); }, delegate() { return this.isDirty_PAR_SkupNkup; });
            this.data_PAR_Data.Register(this.reflect, "PAR Data");
            this.data_PAR_NrKol_od.Register(this.reflect, "PAR NrKol od");
        }
        
        /// <summary>
        /// Clears all four dirty flags, including the ones held inside the DataData and DataNumer
        /// objects.
        /// </summary>
        private void ResetDirty()
        {
            this.isDirty_PAR_Klucz = false;
            this.isDirty_PAR_SkupNkup = false;
            this.PAR_Data.isDirty_Data = false;
            this.PAR_NrKol_od.isDirty_Numer = false;
        }
        
        public static PlusPrzenum_konta_PROC Provide(object parentControl)
        {
            return new PlusPrzenum_konta_PROC(parentControl);
        }
        
        private void RowInitialize()
        {
            // This instance becomes Numeruj's parent, giving it access to the parameters above.
            this.TaskNumeruj = Numeruj.Provide(this);
            this.TaskNumeruj.Run();
        }
        
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            // RowLoadData admits only the first pass, so Numeruj is created and run once per Run.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = (RowNumber + 1))
            {
                this.RowInitialize();
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        public virtual void Run(string ParamPAR_Klucz, string ParamPAR_SkupNkup, System.DateTime? ParamPAR_Data, int? ParamPAR_NrKol_od)
        {
            // Direct field writes: no dirty flag and no event. When ParamPAR_Data or
            // ParamPAR_NrKol_od is null, the existing value is kept.
            this.field_PAR_Klucz = Language.ZeroStr(ParamPAR_Klucz, this.FormatPAR_Klucz);
            this.field_PAR_SkupNkup = Language.ZeroStr(ParamPAR_SkupNkup, this.FormatPAR_SkupNkup);
            if (ParamPAR_Data.HasValue)
            {
                this.PAR_Data.field_Data = ((System.DateTime)(ParamPAR_Data));
            }
            if (ParamPAR_NrKol_od.HasValue)
            {
                this.PAR_NrKol_od.field_Numer = ((int)(ParamPAR_NrKol_od));
            }
            this.Run();
        }
        
        public virtual void Terminate()
        {
            if ((this.TaskNumeruj != null))
            {
                this.TaskNumeruj.Terminate();
            }
        }
        
        public virtual void CloseForm()
        {
            if ((this.TaskNumeruj != null))
            {
                this.TaskNumeruj.CloseForm();
            }
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool r;
            if (true)
            {
                // Any CurrentDataRow other than -1 stops the load. Starting from -1, row 0 is
                // accepted and CurrentDataRow is set to 0, so the next call returns false.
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
        /// Accepts every row number; the one-pass limit is enforced by RowLoadData.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if ((this.TaskNumeruj != null))
            {
                // Forwards the key to Numeruj but always returns false, whatever the child
                // answers.
                this.TaskNumeruj.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
