/*
 * Computes a new value for the parent's PARRET_AmPodBiez (and, when a cap is hit, PARRET_AmPodKor)
 * from the relief, accumulated and gross amounts held on the parent procedure. Run pushes its
 * ExecutionControl onto FormStack.Stack and drives the RowLoadData loop. For each row,
 * RowInitialize looks up a proportional-relief flag, applies either the proportional or the
 * non-proportional formula, writes the result back to the parent, and then caps it against the
 * gross value. All inputs and outputs live on the parent, so the parent must be set and its
 * amounts filled before Run.
 */
namespace ZenteNor.Odpisy_SKUPNKUP_z_ulgaPROC {
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
	
	using RalsaDex;

	// Obrachowanie w taki sposob, ze w ostatnim roku nie zostanie ewentualny niewykorzystany odpis
	
	public class Licz{
	    /// <summary>
	    /// Created fresh by each Run and kept on FormStack.Stack only for that run; RowLoadData
	    /// uses its CurrentDataRow to stop the row loop.
	    /// </summary>
	    public ExecutionControl executionControl;
	    /// <summary>
	    /// Registry built in RegisterFields that exposes v_AmPod_pom under its display name.
	    /// </summary>
	    public FieldStack reflect;
	#region Parameter declarations
	        /// <summary>
	        /// Scratch amount that holds the formula result until it is copied into
	        /// parent.PARRET_AmPodBiez.
	        /// </summary>
	        private DataS_Kwota data_v_AmPod_pom = new DataS_Kwota();

		// Amortyzacja podatkowa tymczasowa
	    public virtual DataS_Kwota v_AmPod_pom{ get { return data_v_AmPod_pom; } }

	#endregion
	#region Procedure Initialization
	/// <summary>
	/// Called by both constructors, so every instance has v_AmPod_pom registered before Run.
	/// </summary>
	private void RegisterFields()  {
	    reflect = new FieldStack(this, false);
	    data_v_AmPod_pom.Register(reflect, "v-AmPod pom");
	}
	
	/// <summary>
	/// Runs on every RowLoadData call, so the dirty flag reflects only changes made while the
	/// current row is processed.
	/// </summary>
	private void ResetDirty() {
	        v_AmPod_pom.isDirty_S_Kwota = false;
	}

	public static Licz Provide(Odpisy_SKUPNKUP_z_ulgaPROC parentControl) {
	    return new Licz(parentControl);
	}

	public Licz()  {
	    RegisterFields();
	}

	/// <summary>
	/// The parameterless constructor leaves parent null, and RowInitialize reads parent throughout,
	/// so only an instance built with a parent can be run.
	/// </summary>
	public Licz(Odpisy_SKUPNKUP_z_ulgaPROC parentControl)  {
	    parent = parentControl;
	    RegisterFields();
	}
	/// <summary>
	/// Asks the repository for a new parameter program on every row; the field keeps only the
	/// latest one, which Terminate and CloseForm then reach.
	/// </summary>
	private void RowInitialize(){        ProgDaj_parametry_Wpisz_domyslne = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
	            // The year amount is cast to int, which truncates any fraction. The current
	            // proportional flag goes in as the default, and the program's RET_LOG.Tak_Nie_P
	            // then replaces it.
	            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", (int)(parent.PAR_Rok_S.S_Kwota), "A_ULGAPROP", parent.v_ulga_prop_);
	            parent.v_ulga_prop_ = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
	            
	            // Exactly one of this block and the next runs, because nothing between them
	            // changes v_ulga_prop_. In the non-proportional case the base is UmNarast plus
	            // PARRET_AmPodKor when v_PnB is set, else UmNarast plus SumAmBilBiez. Only the
	            // part of the base above a positive UlgaInwNar counts; otherwise the result is
	            // zero.
	            if (!(parent.v_ulga_prop_))
	            {
	                // Example with v_PnB false: UlgaInwNar 100, UmNarast 300 and SumAmBilBiez 50
	                // give a base of 350 and an excess of 250. With PAR_Bez_minimalizacj false and
	                // PARRET_AmPodBiez 40, the result is Min(40, 250) = 40; with the flag true it
	                // is the full 250. A base of 100 or less yields 0.
	                v_AmPod_pom.S_Kwota =  (parent.PAR_UlgaInwNar.S_Kwota > 0 && (((parent.v_PnB)?(parent.PAR_UmNarast.S_Kwota + parent.PARRET_AmPodKor.S_Kwota):(parent.PAR_UmNarast.S_Kwota + parent.PAR_SumAmBilBiez.S_Kwota)) > parent.PAR_UlgaInwNar.S_Kwota))?(parent.PAR_Bez_minimalizacj ? ((parent.v_PnB)?(parent.PAR_UmNarast.S_Kwota + parent.PARRET_AmPodKor.S_Kwota - parent.PAR_UlgaInwNar.S_Kwota):(parent.PAR_UmNarast.S_Kwota + parent.PAR_SumAmBilBiez.S_Kwota - parent.PAR_UlgaInwNar.S_Kwota)) : Numbers.Min(parent.PARRET_AmPodBiez.S_Kwota, (parent.v_PnB)?(parent.PAR_UmNarast.S_Kwota + parent.PARRET_AmPodKor.S_Kwota - parent.PAR_UlgaInwNar.S_Kwota):(parent.PAR_UmNarast.S_Kwota + parent.PAR_SumAmBilBiez.S_Kwota - parent.PAR_UlgaInwNar.S_Kwota))):(((parent.PAR_UlgaInwNar.S_Kwota > 0 ) && (((parent.v_PnB) ? (parent.PAR_UmNarast.S_Kwota + parent.PARRET_AmPodKor.S_Kwota) : (parent.PAR_UmNarast.S_Kwota + parent.PAR_SumAmBilBiez.S_Kwota)) <= parent.PAR_UlgaInwNar.S_Kwota))?(0):(0));
	            }
	            // In the proportional case the write-off is reduced by the share
	            // UlgaInwNar/Brutto. Example: UlgaInwNar 200, Brutto 1000 and PARRET_AmPodBiez 50
	            // give 50 - div(200*50, 1000) = 50 - 10 = 40. When the relief reaches or exceeds
	            // Brutto, the result is 0.
	            if ((parent.v_ulga_prop_))
	                v_AmPod_pom.S_Kwota =  (parent.PAR_UlgaInwNar.S_Kwota < parent.PAR_Brutto.S_Kwota) ? Numbers.Min(parent.PARRET_AmPodBiez.S_Kwota,parent.PARRET_AmPodBiez.S_Kwota - Numbers.div(parent.PAR_UlgaInwNar.S_Kwota * parent.PARRET_AmPodBiez.S_Kwota, parent.PAR_Brutto.S_Kwota)):(0);
	            
	            // Overwrites the input write-off, so the caps below test and adjust the newly
	            // computed value rather than the one passed in.
	            parent.PARRET_AmPodBiez.S_Kwota = v_AmPod_pom.S_Kwota;
	            
	             
	             
	            // Cap when v_PnB is set: the relief, SumAmPodBiez and both outputs together may
	            // not exceed Brutto. Example: Brutto 1000, UlgaInwNar 200, SumAmPodBiez 750,
	            // result 80 and correction 0 sum to 1030, so the result becomes 1000 - 200 - 750 =
	            // 50 and the correction becomes 0.
	            if ((parent.v_PnB == true) && (parent.PAR_Brutto.S_Kwota < parent.PAR_UlgaInwNar.S_Kwota + parent.PAR_SumAmPodBiez.S_Kwota
	                                                               + parent.PARRET_AmPodBiez.S_Kwota + parent.PARRET_AmPodKor.S_Kwota))
	            {
	                parent.PARRET_AmPodBiez.S_Kwota = parent.PAR_Brutto.S_Kwota - parent.PAR_UlgaInwNar.S_Kwota - parent.PAR_SumAmPodBiez.S_Kwota;
	                parent.PARRET_AmPodKor.S_Kwota = 0;
	                // A negative remainder moves into the correction and the write-off is set to
	                // zero. With SumAmPodBiez 850 in the example above, the correction becomes -50
	                // and the write-off 0.
	                if (parent.PARRET_AmPodBiez.S_Kwota < 0)
	                {
	                    parent.PARRET_AmPodKor.S_Kwota = parent.PARRET_AmPodBiez.S_Kwota;
	                    parent.PARRET_AmPodBiez.S_Kwota = 0;
	                }
	            }
	
	            // Same cap when v_PnB is clear, with UmNarast taking the place of SumAmPodBiez.
	            if ((parent.v_PnB == false) && (parent.PAR_Brutto.S_Kwota < parent.PAR_UlgaInwNar.S_Kwota
	                                                               + parent.PAR_UmNarast.S_Kwota + parent.PARRET_AmPodBiez.S_Kwota
	                                                               + parent.PARRET_AmPodKor.S_Kwota))
	            {
	                parent.PARRET_AmPodBiez.S_Kwota = parent.PAR_Brutto.S_Kwota - parent.PAR_UmNarast.S_Kwota - parent.PAR_UlgaInwNar.S_Kwota;
	                parent.PARRET_AmPodKor.S_Kwota = 0;
	                if (parent.PARRET_AmPodBiez.S_Kwota < 0)
	                {
	                    parent.PARRET_AmPodKor.S_Kwota = parent.PARRET_AmPodBiez.S_Kwota;
	                    parent.PARRET_AmPodBiez.S_Kwota = 0;
	                }
	            }
	
	}
	
	/// <summary>
	/// Each call registers a new ExecutionControl, runs the row loop, terminates the child program
	/// and then removes the control again.
	/// </summary>
	public virtual void Run(){
	    executionControl = new ExecutionControl('M', true, true, true, true);
	    FormStack.Stack.Add(executionControl);
	
	
	    	
	        for(int i = 0; RowLoadData(i); ++i)
	        {
	             RowInitialize();
	
	            executionControl.ApplicationEvents();
	        }
	        Terminate();
	    	FormStack.Stack.Remove(executionControl);
	}
	#endregion
	#region Table Terminate Code
	/// <summary>
	/// Only the most recent parameter program is terminated, and only if at least one row created
	/// one.
	/// </summary>
	public virtual void Terminate(){
	    if (ProgDaj_parametry_Wpisz_domyslne != null)            ProgDaj_parametry_Wpisz_domyslne.Terminate();
	}
	#endregion
	#region Form Terminate Code
	public virtual void CloseForm(){
	    if (ProgDaj_parametry_Wpisz_domyslne != null)
	        ProgDaj_parametry_Wpisz_domyslne.CloseForm();
	}
	#endregion
	#region Instance data
	    public ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne ProgDaj_parametry_Wpisz_domyslne;
	    [ParentProgram(false, true)]
	    public Odpisy_SKUPNKUP_z_ulgaPROC parent;
	#endregion Instance data
	
	/// <summary>
	/// Once CurrentDataRow holds a row number, every later call returns false at once. Because
	/// DataInitialize always returns true, the loop in Run processes a single row, provided
	/// CurrentDataRow starts at -1.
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
	
	    // Both branches clear the dirty flags and re-enable keys; only the return value differs.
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
	/// No source table backs the rows, so every requested row is reported as available and only the
	/// CurrentDataRow check in RowLoadData ends the loop.
	/// </summary>
	private bool DataInitialize(int RowNumber){
	    /*BEG Table was not loaded from a source table*/
	    return true;
	    /*END*/
	}
	
	
	/// <summary>
	/// Forwards keys to the parameter program when one exists, and always returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack){
	    if (ProgDaj_parametry_Wpisz_domyslne != null)
	        ProgDaj_parametry_Wpisz_domyslne.ProcessKeys(sendKeyBack);
	
	    return false;
	}
	  }
}
