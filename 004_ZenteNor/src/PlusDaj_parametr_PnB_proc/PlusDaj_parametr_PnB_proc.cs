/*
 * Computes a boolean result, RET_PnB, by running up to three child programs in turn when Run is
 * called. The first supplies the working year. The second takes that year, the current RET_PnB and
 * the literals "AMOR" and "PNB", and returns a logical value and the year. The third returns a
 * version number, which is kept in v_wersja. Run registers an ExecutionControl on FormStack, runs
 * the children, drives a row loop that loads at most one row, then terminates and closes the
 * children it created. Each value keeps a field, a dirty flag and an update event, and
 * RegisterFields exposes them by name through a FieldStack.
 */
namespace ZenteNor.PlusDaj_parametr_PnB_proc
{
    using System;
    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    
    /// <summary>
    /// Program: PlusDaj_parametr_PnB_proc
    /// Type: Procedure
    /// </summary>
    public class PlusDaj_parametr_PnB_proc : ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc
    {
        /// <summary>
        /// Format passed to Language.Str and Language.ValBool whenever RET_PnB is converted to or
        /// from text.
        /// </summary>
        private const string format_RET_PnB = "X"; //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#0100

        /// <summary>
        /// Format used by v_wersja_String for both formatting and parsing.
        /// </summary>
        private const string format_v_wersja = "N#.#"; //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#0100
        
        /// <summary>
        /// executionControl
        /// System tag used to control procedures. Not to be directly used.
        /// </summary>
        public ExecutionControl executionControl; //program/AMor/PlusDaj_parametr_PnB_proc#executionControl#0100
        
        /// <summary>
        /// reflect
        /// System tag used to control procedures. Not to be directly used.
        /// </summary>
        public FieldStack reflect; //program/AMor/PlusDaj_parametr_PnB_proc#reflect#0100
        
        /// <summary>
        /// field_RET_PnB
        /// </summary>
        public bool field_RET_PnB; //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#0100
        
        /// <summary>
        /// isDirty_RET_PnB
        /// </summary>
        public bool isDirty_RET_PnB; //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#0100
        
        /// <summary>
        /// field_v_wersja
        /// </summary>
        public decimal field_v_wersja; //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#0100
        
        /// <summary>
        /// isDirty_v_wersja
        /// </summary>
        public bool isDirty_v_wersja; //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#0100
        
        /// <summary>
        /// Only the one-argument constructor sets this; the parameterless constructor leaves it
        /// null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent; //program/AMor/PlusDaj_parametr_PnB_proc#parent#0100
        
        /// <summary>
        /// The first three child handles below are filled by TaskInitialize, so they stay null
        /// until Run; Terminate, CloseForm and ProcessKeys therefore test each one for null before
        /// using it.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX; //program/AMor/PlusDaj_parametr_PnB_proc#ProgPlusDaj_Rok_ZENREREX#0100
        
        public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne; //program/AMor/PlusDaj_parametr_PnB_proc#ProgDaj_parametry_Wpisz_domyslne#0100
        
        public ZenteNor.AllPrograms.IPlusiDaj_wersje_programu_proc ProgPlusiDaj_wersje_programu_proc; //program/AMor/PlusDaj_parametr_PnB_proc#ProgPlusiDaj_wersje_programu_proc#0100
        
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_; //program/AMor/PlusDaj_parametr_PnB_proc#ProgPlusiKomunikat_Plus_zabezp_#0100
        
        /// <summary>
        /// Backing delegate for eventUpdate_RET_PnB; the RET_PnB setter invokes it only when the
        /// stored value actually changes.
        /// </summary>
        private System.EventHandler handlerUpdate_RET_PnB;
        
        private System.EventHandler handlerUpdate_v_wersja;
        
        /// <summary>
        /// Created with the instance, so v_Rok, RegisterFields and ResetDirty can use the year
        /// record before Run has executed.
        /// </summary>
        private RalsaDex.DataRok data_v_Rok = new RalsaDex.DataRok();
        
        /// <summary>
        /// public constructor
        /// </summary>
        public PlusDaj_parametr_PnB_proc() //program/AMor/PlusDaj_parametr_PnB_proc#Run#0200
        {
            // Building the FieldStack in the constructor makes the fields reachable by name before
            // Run is called.
            this.RegisterFields();
        }
        
        /// <summary>
        /// Constructor, which takes one parameter for a parent control,
        /// for instance if this program is a window.
        /// </summary>
        /// <param name="parentControl">Parent window control</param>
        public PlusDaj_parametr_PnB_proc(object parentControl) //program/AMor/PlusDaj_parametr_PnB_proc#Run#0200
        {
            this.parent = parentControl;
            // Same registration as the parameterless constructor, after the parent is stored.
            this.RegisterFields();
        }
        
        public virtual string FormatRET_PnB
        {
            get //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#0300
            {
                return PlusDaj_parametr_PnB_proc.format_RET_PnB;
            }
        }
        
        public virtual bool RET_PnB
        {
            get //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#0300
            {
                return this.field_RET_PnB;
            }
            set //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#1100
            {
                // Assigning the value already held does nothing: no dirty flag and no event. For
                // example, with the field false, setting false changes nothing; setting true
                // stores true, sets isDirty_RET_PnB and calls the handlers.
                if ((this.field_RET_PnB != value))
                {
                    this.field_RET_PnB = value;
                    this.isDirty_RET_PnB = true;
                    if ((this.handlerUpdate_RET_PnB != null))
                    {
                        // Handlers receive this object as sender and null as EventArgs, so they
                        // must read the new value from the property.
                        this.handlerUpdate_RET_PnB.Invoke(this, null);
                    }
                }
            }
        }
        
        public virtual string RET_PnB_String
        {
            get //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#0400
            {
                // The bool is boxed so it can be formatted with format_RET_PnB.
                return Language.Str((object)this.RET_PnB, PlusDaj_parametr_PnB_proc.format_RET_PnB);
            }
            set //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#0500
            {
                // Parsed text goes through the property, so the change check, dirty flag and event
                // apply to text assignments too.
                this.RET_PnB = Language.ValBool(value, PlusDaj_parametr_PnB_proc.format_RET_PnB, null, false);
            }
        }
        
        public event System.EventHandler eventUpdate_RET_PnB
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a subscriber; the setter reads the delegate without taking that lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#1400
            {
                this.handlerUpdate_RET_PnB = ((System.EventHandler)(System.Delegate.Combine(this.handlerUpdate_RET_PnB, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#1500
            {
                this.handlerUpdate_RET_PnB = ((System.EventHandler)(System.Delegate.Remove(this.handlerUpdate_RET_PnB, value)));
            }
        }
        
        /// <summary>
        /// Register fields for reflection purposes
        /// </summary>
        private void RegisterFields() //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#2100
        {
            // Each Register call supplies, in order, a getter, a setter that goes through the
            // property, a setter that writes the raw field, and a reader for the dirty flag.
            this.reflect = new FieldStack(this, true);
            this.reflect.Register("RET PnB", null, typeof(bool), delegate {
                return this.RET_PnB;
            }, delegate(object val) {
                // Goes through RET_PnB, so the dirty flag and the update event follow.
                this.RET_PnB = (bool)val;
            }, delegate(object val) {
                // Writes the field directly, skipping the change check, the dirty flag and the
                // event.
                this.field_RET_PnB = (bool)val;
            }, delegate {
                return this.isDirty_RET_PnB;
            });
            // The year record registers its own fields into the same FieldStack, under the name
            // "v-Rok".
            data_v_Rok.Register(this.reflect, "v-Rok");
            this.reflect.Register("v-wersja", null, typeof(decimal), delegate {
                return this.v_wersja;
            }, delegate(object val) {
                // Goes through v_wersja, so the value is rounded to one decimal place before it is
                // stored.
                this.v_wersja = (decimal)val;
            }, delegate(object val) {
                this.field_v_wersja = (decimal)val;
            }, delegate {
                return this.isDirty_v_wersja;
            });
        }
        
        /// <summary>
        /// Clears all three dirty flags, including the one inside the year record; RowLoadData
        /// calls it after loading, so assignments made during TaskInitialize do not show as pending
        /// changes.
        /// </summary>
        private void ResetDirty() //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#2200
        {
            this.isDirty_RET_PnB = false;
            this.v_Rok.isDirty_Rok = false;
            this.isDirty_v_wersja = false;
        }
        
        /// <summary>
        /// Provider method.
        /// </summary>
        ///<returns>
        /// PlusDaj_parametr_PnB_proc.
        ///</returns>
        public static PlusDaj_parametr_PnB_proc Provide(object parentControl) //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#3400
        {
            // Factory form of the one-argument constructor.
            return new PlusDaj_parametr_PnB_proc(parentControl);
        }
        
        private void TaskInitialize() //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#3500
        {
				// Each child is obtained from ClassRepository with this program as owner and run,
				// and its output is copied back before the next child starts, because the next
				// child takes that output as input.
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX>(this);
				// The current year goes in, and the child's RET_Rok.Rok replaces it on the next
				// line.
				ProgPlusDaj_Rok_ZENREREX.Run(this.v_Rok.Rok);
				this.v_Rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
				ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
				// Year and current RET_PnB go in with the two literals; afterwards both
				// PAR_Rok.Rok and RET_LOG.Tak_Nie_P are copied back, so this child can also change
				// the year.
				ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", this.v_Rok.Rok, "PNB", this.RET_PnB);
				this.v_Rok.Rok = ProgDaj_parametry_Wpisz_domyslne.PAR_Rok.Rok;
				// Assigned through the property, so isDirty_RET_PnB is set and the event fires if
				// the value changed; the flag is cleared later by ResetDirty.
				this.RET_PnB = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
				ProgPlusiDaj_wersje_programu_proc = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_wersje_programu_proc>(this);
				ProgPlusiDaj_wersje_programu_proc.Run("AMOR", this.v_wersja);
				// Stored through the v_wersja setter, so the returned number is rounded to one
				// decimal place.
				this.v_wersja = ProgPlusiDaj_wersje_programu_proc.RET_Nr_wersji_;
        }
        
        /// <summary>
        /// Runs this program. If this program has parameters,
        /// they must be supplied before calling this method.
        /// </summary>
        public virtual void Run() //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#3600
        {
            // A new ExecutionControl for each run; RowLoadData relies on its CurrentDataRow and
            // DisableKeys.
            this.executionControl = new ExecutionControl('Q', true, true, true, true);
            // The control stays on FormStack for the whole run and is removed once Terminate has
            // finished.
            FormStack.Stack.Add(executionControl);
            // The children run before any row is loaded, so RET_PnB and v_wersja are set before
            // ResetDirty clears their flags.
            this.TaskInitialize();
            
            // The loop continues while RowLoadData returns true. RowLoadData returns false
            // whenever CurrentDataRow is not -1, so the body runs at most once: row 0 is recorded,
            // events are pumped once, and the call with index 1 ends the loop.
            for (int index = 0; this.RowLoadData(index); index++)
            {
                 //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#6400
                this.executionControl.ApplicationEvents();
            }
            // Terminate also calls CloseForm, so the children are closed before the control leaves
            // FormStack.
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Runs this program, passing parameters.
        /// </summary>
        /// <param name="ParamRET_PnB">
        /// Stores: - / Picture: (RET_PnB) / Use: O / Initial: Tak_Nie_P
        /// </param>
        public virtual void Run(bool? ParamRET_PnB) //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#3700
        {
            // Null means no value was supplied, and the current RET_PnB is kept.
            if ((ParamRET_PnB != null))
            {
                // Written to the field rather than the property, so no dirty flag or event.
                // TaskInitialize then passes the value to the default-parameters child and
                // replaces it with that child's result.
                this.field_RET_PnB = ((bool)(ParamRET_PnB));
            }
            this.Run();
        }
        
        /// <summary>
        /// Terminates this program.
        /// If terminating triggers another program, this is the
        /// opportunity to initiate the chained program.
        /// </summary>
        public virtual void Terminate() //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#3800
        {
            // Each child that was created is terminated, and null ones are skipped. Their
            // CloseForm calls come afterwards through this.CloseForm, once every Terminate call
            // has run.
            if ((ProgPlusDaj_Rok_ZENREREX != null))
            {
                this.ProgPlusDaj_Rok_ZENREREX.Terminate();
            }
            if ((ProgDaj_parametry_Wpisz_domyslne != null))
            {
                this.ProgDaj_parametry_Wpisz_domyslne.Terminate();
            }
            if ((ProgPlusiDaj_wersje_programu_proc != null))
            {
                this.ProgPlusiDaj_wersje_programu_proc.Terminate();
            }
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            this.CloseForm();
        }
        
        /// <summary>
        /// Also called at the end of Terminate, so when Run ends, each child receives Terminate
        /// first and then CloseForm.
        /// </summary>
        public virtual void CloseForm() //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#3900
        {
            if ((ProgPlusDaj_Rok_ZENREREX != null))
            {
                this.ProgPlusDaj_Rok_ZENREREX.CloseForm();
            }
            if ((ProgDaj_parametry_Wpisz_domyslne != null))
            {
                this.ProgDaj_parametry_Wpisz_domyslne.CloseForm();
            }
            if ((ProgPlusiDaj_wersje_programu_proc != null))
            {
                this.ProgPlusiDaj_wersje_programu_proc.CloseForm();
            }
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }
        
        /// <summary>
        /// Row Load Data
        /// Loads data from database to buffers.
        /// </summary>
        ///<returns>
        /// True if data load succeeded.
        ///</returns>
        public virtual bool RowLoadData(int RowNumber) //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#4000
        {
            // Keys stay disabled while loading; every return path below turns them back on.
            this.executionControl.DisableKeys = true;
            bool allOk;
            bool escOn = true;
            // escOn is already true, so the || short-circuits and Keyboard.PoolEscKey is not
            // evaluated; escOn stays true.
            escOn = (escOn || Keyboard.PoolEscKey());
            // Once a row has been recorded, CurrentDataRow is no longer -1, and with escOn true
            // the method returns false, which ends Run's loop.
            if ((executionControl.CurrentDataRow != -1))
            {
                if (escOn)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true, so the load counts as successful.
            allOk = this.DataInitialize(RowNumber);
            // Recorded before returning, so the next call sees a recorded row and takes the early
            // return.
            this.executionControl.CurrentDataRow = RowNumber;
            if ((allOk == true))
            {
                // Both branches reset the dirty flags and re-enable keys; only the return value
                // differs.
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// DataInitialize 
        /// Initializes records that are not automatically obtained.
        /// </summary>
        ///<returns>
        /// True if load succeeded.
        ///</returns>
        private bool DataInitialize(int RowNumber) //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#4200
        {
            // Nothing is loaded here, and every RowNumber reports success.
            return true;
        }
        
        /// <summary>
        /// ProcessKeys 
        /// Process key messages if needed.
        /// Called after display.
        /// </summary>
        ///<returns>
        /// Returns true if keys were altered and not yet dispatched.
        ///</returns>
        public virtual bool ProcessKeys(bool sendKeyBack) //program/AMor/PlusDaj_parametr_PnB_proc#RET_PnB#4300
        {
            // Forwards sendKeyBack to each created child and ignores their results; this program
            // never reports altered keys, so it always returns false.
            if ((ProgPlusDaj_Rok_ZENREREX != null))
            {
                this.ProgPlusDaj_Rok_ZENREREX.ProcessKeys(sendKeyBack);
            }
            if ((ProgDaj_parametry_Wpisz_domyslne != null))
            {
                this.ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusiDaj_wersje_programu_proc != null))
            {
                this.ProgPlusiDaj_wersje_programu_proc.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
        
        /// <summary>
        /// Read-only accessor, but the record it returns is mutable; TaskInitialize writes its Rok
        /// member.
        /// </summary>
        public virtual RalsaDex.DataRok v_Rok
        {
            get //program/AMor/PlusDaj_parametr_PnB_proc#v_Rok#0300
            {
                return data_v_Rok;
            }
        }
        
        public virtual string Formatv_wersja
        {
            get //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#0300
            {
                return PlusDaj_parametr_PnB_proc.format_v_wersja;
            }
        }
        
        public virtual decimal v_wersja
        {
            get //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#0300
            {
                return this.field_v_wersja;
            }
            set //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#1100
            {
                // The comparison uses the rounded value, so assigning 2.34 to a field holding 2.3
                // changes nothing and raises no event, while assigning 2.36 stores 2.4 and raises
                // it.
                if ((this.field_v_wersja != Numbers.Round(value, 1)))
                {
                    this.field_v_wersja = Numbers.Round(value, 1);
                    this.isDirty_v_wersja = true;
                    if ((this.handlerUpdate_v_wersja != null))
                    {
                        this.handlerUpdate_v_wersja.Invoke(this, null);
                    }
                }
            }
        }
        
        public virtual string v_wersja_String
        {
            get //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#0400
            {
                // Formats the rounded stored value with format_v_wersja.
                return Language.Str(this.v_wersja, PlusDaj_parametr_PnB_proc.format_v_wersja);
            }
            set //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#0500
            {
                // Parsing goes through the setter, so rounding, the dirty flag and the event all
                // apply.
                this.v_wersja = Language.ValDec(value, PlusDaj_parametr_PnB_proc.format_v_wersja, decimal.Zero);
            }
        }
        
        public event System.EventHandler eventUpdate_v_wersja
        {
            // Locks on this instance, as eventUpdate_RET_PnB does, so concurrent subscription
            // changes are serialized.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#1400
            {
                this.handlerUpdate_v_wersja = ((System.EventHandler)(System.Delegate.Combine(this.handlerUpdate_v_wersja, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove //program/AMor/PlusDaj_parametr_PnB_proc#v_wersja#1500
            {
                this.handlerUpdate_v_wersja = ((System.EventHandler)(System.Delegate.Remove(this.handlerUpdate_v_wersja, value)));
            }
        }
    }
}
