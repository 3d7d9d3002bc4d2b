/*
 * Holds the amounts and flags of a write-off calculation and runs it. A caller fills the inputs
 * through one of the parameterised Run overloads, which copy each supplied value straight into its
 * field and then call Run. Run first fetches the v_PnB flag from a separate program in
 * TaskInitialize. Then, for each row RowLoadData allows, it creates a Licz child that reads these
 * fields through its parent reference and writes its results into PARRET_AmPodBiez and
 * PARRET_AmPodKor. Terminate, CloseForm and ProcessKeys pass through to the child and to the flag
 * program.
 */
namespace ZenteNor.Odpisy_SKUPNKUP_z_ulgaPROC {
    using System;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
	
	using RalsaDex;

	/// <summary>
	/// Every amount and flag is public because Licz reads and writes them through its parent
	/// reference. The amounts prefixed PARRET_ serve both as inputs and as results.
	/// </summary>
	public class Odpisy_SKUPNKUP_z_ulgaPROC : ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC{
	    /// <summary>
	    /// Replaced on each Run; RowLoadData uses it to end the row loop after the first row.
	    /// </summary>
	    public ExecutionControl executionControl;
	    /// <summary>
	    /// Registry created in RegisterFields; all eight amounts and the three flags are registered
	    /// in it under display names.
	    /// </summary>
	    public FieldStack reflect;
	#region Parameter declarations
	        /// <summary>
	        /// Backing objects for the eight amounts. They are created with the instance and never
	        /// reassigned here, so values persist between Run calls unless a caller overwrites
	        /// them.
	        /// </summary>
	        private DataS_Kwota data_PAR_UlgaInwNar = new DataS_Kwota();
	        private DataS_Kwota data_PAR_UmNarast = new DataS_Kwota();
	        private DataS_Kwota data_PAR_SumAmBilBiez = new DataS_Kwota();
	        private DataS_Kwota data_PARRET_AmPodBiez = new DataS_Kwota();
	        private DataS_Kwota data_PAR_Brutto = new DataS_Kwota();
	        private DataS_Kwota data_PAR_Rok_S = new DataS_Kwota();
	        private DataS_Kwota data_PARRET_AmPodKor = new DataS_Kwota();
	        private DataS_Kwota data_PAR_SumAmPodBiez = new DataS_Kwota();

	    /// <summary>
	    /// Relief amount; Licz subtracts it from the write-off bases and compares it with
	    /// PAR_Brutto.
	    /// </summary>
	    public virtual DataS_Kwota PAR_UlgaInwNar{ get { return data_PAR_UlgaInwNar; } }

		// Umorzenie narastajaco
	    public virtual DataS_Kwota PAR_UmNarast{ get { return data_PAR_UmNarast; } }

		// Suma amortyzacji za poprzednie miesiace
	    public virtual DataS_Kwota PAR_SumAmBilBiez{ get { return data_PAR_SumAmBilBiez; } }

		// Wyliczony odpis podstawowy (biezacy)
	    public virtual DataS_Kwota PARRET_AmPodBiez{ get { return data_PARRET_AmPodBiez; } }

		// Wartosc brutto srodka trwalego
	    public virtual DataS_Kwota PAR_Brutto{ get { return data_PAR_Brutto; } }

		// Biezacy rok
	    public virtual DataS_Kwota PAR_Rok_S{ get { return data_PAR_Rok_S; } }

		// Korekta odpisu podstawowego
	    public virtual DataS_Kwota PARRET_AmPodKor{ get { return data_PARRET_AmPodKor; } }

		/// <summary>
		/// Format string passed to Language.Str and Language.ValBool for the flag's text form.
		/// </summary>
		private const string format_PAR_Bez_minimalizacj = "X";
	    /// <summary>
	    /// Writing this field directly, as the Run overloads do, changes the value without marking
	    /// it dirty or raising the update event. When true, Licz skips the Min against
	    /// PARRET_AmPodBiez in the non-proportional formula.
	    /// </summary>
	    public bool field_PAR_Bez_minimalizacj; // TRUE -> odpis od kosztow bez uwzglednienia ograniczenia
	    public bool isDirty_PAR_Bez_minimalizacj;
	    public virtual string FormatPAR_Bez_minimalizacj{ get { return format_PAR_Bez_minimalizacj; } }
	    /// <summary>
	    /// Assigning the value already held does nothing. A real change sets the dirty flag and
	    /// then raises eventUpdate_PAR_Bez_minimalizacj with null event args.
	    /// </summary>
	    public virtual bool PAR_Bez_minimalizacj{ 
	                get { return field_PAR_Bez_minimalizacj; } 
	                set {if(field_PAR_Bez_minimalizacj != value){field_PAR_Bez_minimalizacj = value;
	                                                        isDirty_PAR_Bez_minimalizacj = true;
	                                                        if(eventUpdate_PAR_Bez_minimalizacj != null)
	                                                            eventUpdate_PAR_Bez_minimalizacj(this,null);}}
	}

	    /// <summary>
	    /// Text form of the flag. The setter parses with Language.ValBool and goes through the
	    /// property, so a changed value is marked dirty and raises the event.
	    /// </summary>
	    public virtual string PAR_Bez_minimalizacj_String{
	    	get{ return Language.Str(PAR_Bez_minimalizacj, format_PAR_Bez_minimalizacj); }
	    	set{ PAR_Bez_minimalizacj = Language.ValBool(value, format_PAR_Bez_minimalizacj, null, false); }
	    }

		
		// Suma amortyzacji w bilansie podatkowym z biezacym miesiacem
	    public virtual DataS_Kwota PAR_SumAmPodBiez{ get { return data_PAR_SumAmPodBiez; } }

		/// <summary>
		/// Proportional-relief flag. Licz overwrites it on every row with the parameter program's
		/// answer and picks its formula from it.
		/// </summary>
		private const string format_v_ulga_prop_ = "X";
	    public bool field_v_ulga_prop_;
	    public bool isDirty_v_ulga_prop_;
	    public virtual string Formatv_ulga_prop_{ get { return format_v_ulga_prop_; } }
	    public virtual bool v_ulga_prop_{ 
	                get { return field_v_ulga_prop_; } 
	                set {if(field_v_ulga_prop_ != value){field_v_ulga_prop_ = value;
	                                                        isDirty_v_ulga_prop_ = true;
	                                                        if(eventUpdate_v_ulga_prop_ != null)
	                                                            eventUpdate_v_ulga_prop_(this,null);}}
	}

	    public virtual string v_ulga_prop__String{
	    	get{ return Language.Str(v_ulga_prop_, format_v_ulga_prop_); }
	    	set{ v_ulga_prop_ = Language.ValBool(value, format_v_ulga_prop_, null, false); }
	    }

		/// <summary>
		/// Chooses the base and cap in Licz. When set, the base adds PARRET_AmPodKor to UmNarast
		/// and the cap uses SumAmPodBiez; when clear, the base adds PAR_SumAmBilBiez and the cap
		/// uses UmNarast. TaskInitialize fills it before any row runs.
		/// </summary>
		private const string format_v_PnB = "X";
	    public bool field_v_PnB;
	    public bool isDirty_v_PnB;
	    public virtual string Formatv_PnB{ get { return format_v_PnB; } }
	    public virtual bool v_PnB{ 
	                get { return field_v_PnB; } 
	                set {if(field_v_PnB != value){field_v_PnB = value;
	                                                        isDirty_v_PnB = true;
	                                                        if(eventUpdate_v_PnB != null)
	                                                            eventUpdate_v_PnB(this,null);}}
	}

	    public virtual string v_PnB_String{
	    	get{ return Language.Str(v_PnB, format_v_PnB); }
	    	set{ v_PnB = Language.ValBool(value, format_v_PnB, null, false); }
	    }

	#endregion
	#region Event handlers
	    /// <summary>
	    /// Raised only by the flag property setters, never by direct field writes or by the
	    /// raw-setter delegates.
	    /// </summary>
	    public event EventHandler eventUpdate_PAR_Bez_minimalizacj;
	    public event EventHandler eventUpdate_v_ulga_prop_;
	    public event EventHandler eventUpdate_v_PnB;
	#endregion Event handlers
	#region Procedure Initialization
	/// <summary>
	/// Called from both constructors. Each bool flag is registered with four delegates: a getter, a
	/// setter through the property, a raw setter that writes the field without dirty flag or event,
	/// and a dirty-flag query.
	/// </summary>
	private void RegisterFields()  {
	    reflect = new FieldStack(this, true);
	    data_PAR_UlgaInwNar.Register(reflect, "PAR UlgaInwNar");
	    data_PAR_UmNarast.Register(reflect, "PAR UmNarast");
	    data_PAR_SumAmBilBiez.Register(reflect, "PAR SumAmBilBiez");
	    data_PARRET_AmPodBiez.Register(reflect, "PAR/RET AmPodBiez");
	    data_PAR_Brutto.Register(reflect, "PAR Brutto");
	    data_PAR_Rok_S.Register(reflect, "PAR Rok S");
	    data_PARRET_AmPodKor.Register(reflect, "PAR/RET AmPodKor");
	    reflect.Register("PAR Bez minimalizacj"
	                , null
	                , typeof(bool)
	                , delegate(){return PAR_Bez_minimalizacj;}
	                , delegate(object val){ PAR_Bez_minimalizacj = (bool)val;}
	                , delegate(object val){field_PAR_Bez_minimalizacj = (bool)val;}
	                , delegate(){return isDirty_PAR_Bez_minimalizacj;}
	            );
	    data_PAR_SumAmPodBiez.Register(reflect, "PAR SumAmPodBiez");
	    reflect.Register("v-ulga prop."
	                , null
	                , typeof(bool)
	                , delegate(){return v_ulga_prop_;}
	                , delegate(object val){ v_ulga_prop_ = (bool)val;}
	                , delegate(object val){field_v_ulga_prop_ = (bool)val;}
	                , delegate(){return isDirty_v_ulga_prop_;}
	            );
	    reflect.Register("v-PnB"
	                , null
	                , typeof(bool)
	                , delegate(){return v_PnB;}
	                , delegate(object val){ v_PnB = (bool)val;}
	                , delegate(object val){field_v_PnB = (bool)val;}
	                , delegate(){return isDirty_v_PnB;}
	            );
	}
	
	/// <summary>
	/// Clears all eleven dirty flags. RowLoadData calls it for each row it loads, so the v_PnB
	/// change made through the property in TaskInitialize is no longer dirty when Licz runs.
	/// </summary>
	private void ResetDirty() {
	        PAR_UlgaInwNar.isDirty_S_Kwota = false;
	        PAR_UmNarast.isDirty_S_Kwota = false;
	        PAR_SumAmBilBiez.isDirty_S_Kwota = false;
	        PARRET_AmPodBiez.isDirty_S_Kwota = false;
	        PAR_Brutto.isDirty_S_Kwota = false;
	        PAR_Rok_S.isDirty_S_Kwota = false;
	        PARRET_AmPodKor.isDirty_S_Kwota = false;
	        isDirty_PAR_Bez_minimalizacj = false;
	        PAR_SumAmPodBiez.isDirty_S_Kwota = false;
	        isDirty_v_ulga_prop_ = false;
	        isDirty_v_PnB = false;
	}

	/// <summary>
	/// Factory for callers; the parent may be any object and is only stored.
	/// </summary>
	public static Odpisy_SKUPNKUP_z_ulgaPROC Provide(object parentControl) {
	    return new Odpisy_SKUPNKUP_z_ulgaPROC(parentControl);
	}

	public Odpisy_SKUPNKUP_z_ulgaPROC()  {
	    RegisterFields();
	}

	public Odpisy_SKUPNKUP_z_ulgaPROC(object parentControl)  {
	    parent = parentControl;
	    RegisterFields();
	}
	/// <summary>
	/// Passes the current v_PnB in and stores RET_PnB back through the property, which sets the
	/// dirty flag and raises the event on a change.
	/// </summary>
	private void TaskInitialize(){
	    ProgPlusDaj_parametr_PnB_proc = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc>(this);
	        ProgPlusDaj_parametr_PnB_proc.Run(v_PnB);
	        v_PnB = ProgPlusDaj_parametr_PnB_proc.RET_PnB;
	}
	
	/// <summary>
	/// A new Licz is created for each row. TaskLicz keeps the latest one, which Terminate,
	/// CloseForm and ProcessKeys then reach.
	/// </summary>
	private void RowInitialize(){ TaskLicz = Licz.Provide(this);
	    TaskLicz.Run();
	}
	
	/// <summary>
	/// Called directly or as the last step of every parameterised overload; the inputs must already
	/// be in the fields.
	/// </summary>
	public virtual void Run(){
	    executionControl = new ExecutionControl('M', true, true, true, true);
	    FormStack.Stack.Add(executionControl);
	
	        // Must come before the loop, because Licz reads v_PnB when it chooses its base and
	        // cap.
	        TaskInitialize();
	
	    	
	        for(int i = 0; RowLoadData(i); ++i)
	        {
	             RowInitialize();
	
	            executionControl.ApplicationEvents();
	        }
	        // Terminates the children before the control is taken off FormStack.
	        Terminate();
	    	FormStack.Stack.Remove(executionControl);
	}
	#endregion
	#region Procedure and Data Manipulation
	/// <summary>
	/// Each overload copies only the arguments that have a value; a null leaves the field as it
	/// was, from a previous call or its initial state. For example, passing null for
	/// ParamPAR_UmNarast keeps the earlier UmNarast. Values go into the raw fields, so no dirty
	/// flag or update event fires.
	/// </summary>
	public virtual void Run(decimal? ParamPAR_UlgaInwNar
	    ,decimal? ParamPAR_UmNarast
	    ,decimal? ParamPAR_SumAmBilBiez
	    ,decimal? ParamPARRET_AmPodBiez
	    ,decimal? ParamPAR_Brutto
	    ,decimal? ParamPAR_Rok_S
	    ,decimal? ParamPARRET_AmPodKor
	    ,bool? ParamPAR_Bez_minimalizacj
	){
	    if(ParamPAR_UlgaInwNar.HasValue) PAR_UlgaInwNar.field_S_Kwota = ParamPAR_UlgaInwNar.Value;
	    if(ParamPAR_UmNarast.HasValue) PAR_UmNarast.field_S_Kwota = ParamPAR_UmNarast.Value;
	    if(ParamPAR_SumAmBilBiez.HasValue) PAR_SumAmBilBiez.field_S_Kwota = ParamPAR_SumAmBilBiez.Value;
	    if(ParamPARRET_AmPodBiez.HasValue) PARRET_AmPodBiez.field_S_Kwota = ParamPARRET_AmPodBiez.Value;
	    if(ParamPAR_Brutto.HasValue) PAR_Brutto.field_S_Kwota = ParamPAR_Brutto.Value;
	    if(ParamPAR_Rok_S.HasValue) PAR_Rok_S.field_S_Kwota = ParamPAR_Rok_S.Value;
	    if(ParamPARRET_AmPodKor.HasValue) PARRET_AmPodKor.field_S_Kwota = ParamPARRET_AmPodKor.Value;
	    if(ParamPAR_Bez_minimalizacj.HasValue) field_PAR_Bez_minimalizacj = ParamPAR_Bez_minimalizacj.Value;
	    Run();
	}
	/// <summary>
	/// Same as the overload above but without PAR_Bez_minimalizacj, which keeps its earlier value.
	/// </summary>
	public virtual void Run(decimal? ParamPAR_UlgaInwNar
	    ,decimal? ParamPAR_UmNarast
	    ,decimal? ParamPAR_SumAmBilBiez
	    ,decimal? ParamPARRET_AmPodBiez
	    ,decimal? ParamPAR_Brutto
	    ,decimal? ParamPAR_Rok_S
	    ,decimal? ParamPARRET_AmPodKor
	){
	    if(ParamPAR_UlgaInwNar.HasValue) PAR_UlgaInwNar.field_S_Kwota = ParamPAR_UlgaInwNar.Value;
	    if(ParamPAR_UmNarast.HasValue) PAR_UmNarast.field_S_Kwota = ParamPAR_UmNarast.Value;
	    if(ParamPAR_SumAmBilBiez.HasValue) PAR_SumAmBilBiez.field_S_Kwota = ParamPAR_SumAmBilBiez.Value;
	    if(ParamPARRET_AmPodBiez.HasValue) PARRET_AmPodBiez.field_S_Kwota = ParamPARRET_AmPodBiez.Value;
	    if(ParamPAR_Brutto.HasValue) PAR_Brutto.field_S_Kwota = ParamPAR_Brutto.Value;
	    if(ParamPAR_Rok_S.HasValue) PAR_Rok_S.field_S_Kwota = ParamPAR_Rok_S.Value;
	    if(ParamPARRET_AmPodKor.HasValue) PARRET_AmPodKor.field_S_Kwota = ParamPARRET_AmPodKor.Value;
	    Run();
	}
	/// <summary>
	/// The only overload that can set PAR_SumAmPodBiez, which Licz uses in its cap when v_PnB is
	/// set.
	/// </summary>
	public virtual void Run(decimal? ParamPAR_UlgaInwNar
	    ,decimal? ParamPAR_UmNarast
	    ,decimal? ParamPAR_SumAmBilBiez
	    ,decimal? ParamPARRET_AmPodBiez
	    ,decimal? ParamPAR_Brutto
	    ,decimal? ParamPAR_Rok_S
	    ,decimal? ParamPARRET_AmPodKor
	    ,bool? ParamPAR_Bez_minimalizacj
	    ,decimal? ParamPAR_SumAmPodBiez
	){
	    if(ParamPAR_UlgaInwNar.HasValue) PAR_UlgaInwNar.field_S_Kwota = ParamPAR_UlgaInwNar.Value;
	    if(ParamPAR_UmNarast.HasValue) PAR_UmNarast.field_S_Kwota = ParamPAR_UmNarast.Value;
	    if(ParamPAR_SumAmBilBiez.HasValue) PAR_SumAmBilBiez.field_S_Kwota = ParamPAR_SumAmBilBiez.Value;
	    if(ParamPARRET_AmPodBiez.HasValue) PARRET_AmPodBiez.field_S_Kwota = ParamPARRET_AmPodBiez.Value;
	    if(ParamPAR_Brutto.HasValue) PAR_Brutto.field_S_Kwota = ParamPAR_Brutto.Value;
	    if(ParamPAR_Rok_S.HasValue) PAR_Rok_S.field_S_Kwota = ParamPAR_Rok_S.Value;
	    if(ParamPARRET_AmPodKor.HasValue) PARRET_AmPodKor.field_S_Kwota = ParamPARRET_AmPodKor.Value;
	    if(ParamPAR_Bez_minimalizacj.HasValue) field_PAR_Bez_minimalizacj = ParamPAR_Bez_minimalizacj.Value;
	    if(ParamPAR_SumAmPodBiez.HasValue) PAR_SumAmPodBiez.field_S_Kwota = ParamPAR_SumAmPodBiez.Value;
	    Run();
	}
	/// <summary>
	/// Cannot set PARRET_AmPodKor, PAR_Bez_minimalizacj or PAR_SumAmPodBiez, so they keep their
	/// earlier values. PARRET_AmPodKor may therefore still hold a result left by a previous run.
	/// </summary>
	public virtual void Run(decimal? ParamPAR_UlgaInwNar
	    ,decimal? ParamPAR_UmNarast
	    ,decimal? ParamPAR_SumAmBilBiez
	    ,decimal? ParamPARRET_AmPodBiez
	    ,decimal? ParamPAR_Brutto
	    ,decimal? ParamPAR_Rok_S
	){
	    if(ParamPAR_UlgaInwNar.HasValue) PAR_UlgaInwNar.field_S_Kwota = ParamPAR_UlgaInwNar.Value;
	    if(ParamPAR_UmNarast.HasValue) PAR_UmNarast.field_S_Kwota = ParamPAR_UmNarast.Value;
	    if(ParamPAR_SumAmBilBiez.HasValue) PAR_SumAmBilBiez.field_S_Kwota = ParamPAR_SumAmBilBiez.Value;
	    if(ParamPARRET_AmPodBiez.HasValue) PARRET_AmPodBiez.field_S_Kwota = ParamPARRET_AmPodBiez.Value;
	    if(ParamPAR_Brutto.HasValue) PAR_Brutto.field_S_Kwota = ParamPAR_Brutto.Value;
	    if(ParamPAR_Rok_S.HasValue) PAR_Rok_S.field_S_Kwota = ParamPAR_Rok_S.Value;
	    Run();
	}
	#endregion
	#region Table Terminate Code
	/// <summary>
	/// Terminates the latest Licz child first and then the flag program, each only if it was
	/// created.
	/// </summary>
	public virtual void Terminate(){
	    if (TaskLicz != null)            TaskLicz.Terminate();
	    if (ProgPlusDaj_parametr_PnB_proc != null)            ProgPlusDaj_parametr_PnB_proc.Terminate();
	}
	#endregion
	#region Form Terminate Code
	/// <summary>
	/// Closes the same two children in the same order, skipping any that was never created.
	/// </summary>
	public virtual void CloseForm(){
	    if (TaskLicz != null)
	        TaskLicz.CloseForm();
	
	    if (ProgPlusDaj_parametr_PnB_proc != null)
	        ProgPlusDaj_parametr_PnB_proc.CloseForm();
	}
	#endregion
	#region Instance data
	    public Licz TaskLicz;
	    public ZenteNor.AllPrograms.IPlusDaj_parametr_PnB_proc ProgPlusDaj_parametr_PnB_proc;
	    [ParentProgram(true, true)]
	    public object parent;
	#endregion Instance data
	
	/// <summary>
	/// Follows the same single-row rule as Licz: once CurrentDataRow is set, later calls return
	/// false. Each call that loads a row clears the dirty flags first.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber){
	    executionControl.DisableKeys = true;
	
	//PREVIEW disabled: RowNumber is: deterministic
	    if (executionControl.CurrentDataRow != -1)
	    {
	        if (true)
	        {
	            executionControl.DisableKeys = false;
	            return false;
	        }
	    }
	
	    
	
	    bool doRow;
	
	    doRow = DataInitialize(RowNumber);
	
	    executionControl.CurrentDataRow = RowNumber;
	
	    if (doRow){
	        ResetDirty();
	        executionControl.DisableKeys = false;
	        return true;
	    }else {
	        ResetDirty();
	        executionControl.DisableKeys = false;
	        return false;
	    }
	}
	
	
	/// <summary>
	/// No source table backs the rows, so every row reports success and the CurrentDataRow check in
	/// RowLoadData alone stops the loop.
	/// </summary>
	private bool DataInitialize(int RowNumber){
	    /*BEG Table was not loaded from a source table*/
	    return true;
	    /*END*/
	}
	
	
	/// <summary>
	/// Forwards keys to the Licz child and to the flag program when they exist, and always returns
	/// false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack){
	    if (TaskLicz != null)
	        TaskLicz.ProcessKeys(sendKeyBack);
	
	    if (ProgPlusDaj_parametr_PnB_proc != null)
	        ProgPlusDaj_parametr_PnB_proc.ProcessKeys(sendKeyBack);
	
	    return false;
	}
	  }
}
