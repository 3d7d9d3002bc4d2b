/*
 * Runs one selection-and-print step for the parent program and keeps its working state in the
 * parent. Run creates an ExecutionControl and a text output engine aimed at the parent's
 * P_plik_LOS file, pushes the control onto FormStack and points TableROB_Opcje at the parent's
 * option file. Run then calls TaskInitialize, which may let a range-building PROC rewrite the
 * parent's range parameters, and then sets the print line count. Each row accepted by RowLoadData
 * starts a fresh Wydruk task. Afterwards child programs are closed, the control is popped, the
 * output is generated and the table source is reset.
 */
namespace ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W
{
	using System;
	
	using KMPRuntime.Attribute;
	using KMPRuntime.Auth;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;
	
	using ZenteNor.AllPrograms;
	using RalsaDex;

    /// <summary>
	/// Class Selekcja
	/// </summary>
	public class Selekcja
	{
		/// <summary>
		/// Parent control (calling program).
		/// </summary>
		[ParentProgram(false, true)]
		public PlusSyntet_podm_zest_WP_UM_AM_W parent;
		/// <summary>
		/// Program or function 'WydrukTask'.
		/// </summary>
		public Wydruk TaskWydruk;
		/// <summary>
		/// Program or function 'Plus_budowanie_zakresu_PROC'.
		/// </summary>
		public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
		/// <summary>
		/// Program or function 'PlusiCentr'.
		/// </summary>
		public IPlusiCentr ProgPlusiCentr;
		/// <summary>
		/// Empty constructor Selekcja.
		/// </summary>
		public Selekcja() {RegisterFields();}
		/// <summary>
		/// Constructor Selekcja.
		/// </summary>
		public Selekcja(PlusSyntet_podm_zest_WP_UM_AM_W parentControl)
		{
			// Both constructors call RegisterFields, so reflect is set on every instance, but only
			// this constructor sets parent, which Run and TaskInitialize dereference.
			parent = parentControl;
			RegisterFields();
		}
		#region Fields.
		/// <summary>
		/// Format, compare and return string value of 'vs_byly_bledy'.
		/// </summary>
		public virtual string Formatvs_byly_bledy {get{return format_vs_byly_bledy;}}
		/// <summary>
		/// Member format for 'vs_byly_bledy'.
		/// </summary>
		private const string format_vs_byly_bledy = "X";
		/// <summary>
		/// Original value field of 'vs_byly_bledy'.
		/// </summary>
		public bool field_vs_byly_bledy;
		/// <summary>
		/// Getter and Setter for 'vs_byly_bledy'.
		/// </summary>
		public virtual bool vs_byly_bledy
		{
			get { return field_vs_byly_bledy; }
			set
			{
				// The dirty flag and the event fire only on a real change, so assigning the
				// current value does nothing. The event is raised with null EventArgs.
				if (field_vs_byly_bledy != value)
				{
					field_vs_byly_bledy = value;
					isDirty_vs_byly_bledy = true;
					if (eventUpdate_vs_byly_bledy != null)
						eventUpdate_vs_byly_bledy(this, null);
				}
    		}
		}
		/// <summary>
		/// Is dirty flag field of 'vs_byly_bledy'.
		/// </summary>
		public bool isDirty_vs_byly_bledy;
		/// <summary>
		/// Event which calls when the value of 'vs_byly_bledy' has changed.
		/// </summary>
		public event EventHandler eventUpdate_vs_byly_bledy;
		/// <summary>
		/// VS-byly bledy
		/// </summary>
		public virtual string vs_byly_bledy_String
		{
			// The text form goes through Language.Str and ValBool with the fixed format "X".
			// Setting the string therefore runs the full setter, including the dirty flag and the
			// event.
			get { return KMPRuntime.Lang.Language.Str(vs_byly_bledy, format_vs_byly_bledy); }
			set { vs_byly_bledy = KMPRuntime.Lang.Language.ValBool(value, format_vs_byly_bledy); }
		}
		/// <summary>
		/// Register of class variables.
		/// </summary>
		private void RegisterFields()
		{	
			reflect = new FieldStack(this);
			// Registered as "vs-byly bledy" with four delegates: a getter, a setter through the
			// property, a raw setter that writes field_vs_byly_bledy directly and skips the dirty
			// flag and event, and a dirty query.
			reflect.Register("vs-byly bledy", null, typeof(bool), delegate() { return vs_byly_bledy; },
				delegate(object val) { vs_byly_bledy = (bool)val; },
				delegate(object val) { field_vs_byly_bledy = (bool)val; },
				delegate() { return isDirty_vs_byly_bledy; }
			);
		}
		/// <summary>
		/// Reset dirty flags.
		/// </summary>
		private void ResetDirty()
		{
			// RowLoadData calls this on both outcomes of DataInitialize, so each loaded row starts
			// clean.
			isDirty_vs_byly_bledy = false;
		}
		#endregion Fields.
		/// <summary>
		/// Provider of Selekcja.
		/// </summary>
		public static Selekcja Provide(PlusSyntet_podm_zest_WP_UM_AM_W parentControl)
		{
			return new Selekcja(parentControl);
		}
		/// <summary>
		/// Register of class variables.
		/// </summary>
		public FieldStack reflect;
		#region Control methods.
		/// <summary>
		/// TaskInitialize.
		/// </summary>
		private void TaskInitialize()
		{
			// The range-building PROC is obtained and run only when v_Czy_Opcja is true; otherwise
			// the parent's range parameters are left as they are.
			if (parent.v_Czy_Opcja == true)
			{
				ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
				// Passes the parent's period, range bounds and flags, Users.User(0) upper-cased,
				// the selected option, the ESC flag and a fixed "M".
				ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, parent.P_GrMaj_od.SySlownik, parent.P_GrMaj_do.SySlownik, parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
				// Copies each PROC output back into the matching parent field, including the
				// option file path, the chosen option and the ESC flag. This must follow Run so
				// the parent sees the values that Run left in the PROC's members.
				parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
				parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
				parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
				parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
				parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
				parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
				parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
				parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
				parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
				parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
				parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
				parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
				parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
				parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
				parent.P_GrMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
				parent.P_GrMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
				parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
				parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
				parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
				parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
				parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
				parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
				parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
				parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
				parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
				parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
				parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
				parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
			}
			// An earlier instance is terminated before the field is replaced, so a repeated call
			// does not drop one without Terminate.
			if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
			ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
			ProgPlusiCentr.Run("Proszę czekać");
			// Reads P_ST and P_WNP after the PROC may have rewritten them. When not wide the count
			// is 6 if both are true, else 2; when wide it is 3 or 1 by the same test. Example:
			// P_Szeroki false, P_ST true, P_WNP false gives 2.
			parent.v_dl_linii = (((parent.P_Szeroki.Tak_Nie_P) == false) ? 
			 ((((parent.P_ST.Tak_Nie_P) == true) && ((parent.P_WNP.Tak_Nie_P) == true)) ? 6
			 : 2)
			 : (((parent.P_ST.Tak_Nie_P) == true) && ((parent.P_WNP.Tak_Nie_P) == true)) ? 3
			 : 1);
		}
		/// <summary>
		/// RowInitialize.
		/// </summary>
		private void RowInitialize()
		{
			// Any Wydruk from an earlier row is terminated before a new one is provided with this
			// as owner and run.
			if (TaskWydruk != null) TaskWydruk.Terminate();
			TaskWydruk = ZenteNor.PlusSyntet_podm_zest_WP_UM_AM_W.Wydruk.Provide(this);
			TaskWydruk.Run();
		}
		/// <summary>
		/// Initialize associated tables with current aliases.
		/// </summary>
		private void InitDatabaseNames()
		{
			// Run calls this before TaskInitialize, so the table uses the option file path as it
			// stood before the PROC could rewrite it. Run resets the source at the end.
			TableROB_Opcje.SetSource(parent.v_Plik_Opcja.Pelny_plik.STrim());
		}
		/// <summary>
		/// Closing form control.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Engine for 'printer'.
		/// </summary>
		public TextOutputEngine IODrukarkaEkranPlik;
		/// <summary>
		/// Run method.
		/// </summary>
		public virtual void Run()
		{
			// The control is created first because RowLoadData reads and writes its DisableKeys
			// and CurrentDataRow.
			this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q',true,true,true,true);
			IODrukarkaEkranPlik = new TextOutputEngine(this, parent.P_plik_LOS.Pelny_plik.STrim());
			KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			this.InitDatabaseNames();
			this.TaskInitialize();
			for (int currentRow = 0; this.RowLoadData(currentRow); currentRow++)
			{
				this.RowInitialize();
				this.executionControl.ApplicationEvents();
			}
			// Teardown order: child programs are terminated and closed, the control leaves
			// FormStack, and only then is the output generated and the engine dropped.
			this.Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
			if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
			IODrukarkaEkranPlik = null;
			TableROB_Opcje.ResetSource();
		}
		/// <summary>
		/// Terminate.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskWydruk != null) TaskWydruk.Terminate();
			if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.Terminate();
			if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
			this.CloseForm();
		}
		/// <summary>
		/// Method invoked when form closed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskWydruk != null) TaskWydruk.CloseForm();
			if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.CloseForm();
			if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
		}
		/// <summary>
		/// Method invoked when selection is changed.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while the row is evaluated and re-enabled on every return path.
			this.executionControl.DisableKeys = true;
			bool StreamIsOpen;
			bool Quit = true;
			// Quit starts true, so the || short-circuits and PoolEscKey is never called. Any call
			// made while CurrentDataRow is not -1 therefore returns false.
			Quit = Quit || KMPRuntime.Lang.Keyboard.PoolEscKey();
			if (this.executionControl.CurrentDataRow != -1 && Quit)
			{
				this.executionControl.DisableKeys = false;
				return false;
			}
			// DataInitialize always returns true, so this path stores RowNumber and returns true.
			// After row 0 sets CurrentDataRow to 0, the next call ends the loop, so Run processes
			// at most one row.
			StreamIsOpen = this.DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (StreamIsOpen)
			{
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
		/// DataInitialize.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		/// <summary>
		/// Method passing keys to a new layer of PROCs.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go to the range-building PROC when one exists, its result is ignored, and false
			// is always returned.
			if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
			return false;
		}
		#endregion Control methods.
	}
}
