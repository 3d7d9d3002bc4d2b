/*
 * Drives one run of the report. It points the work tables at file names from the parent program,
 * and may run a range-building procedure whose outputs overwrite the parent's filter parameters.
 * It then shows a wait message, resolves plant and cost-centre ranges, derives three print flags
 * and runs the RobROB and ZakPlusStan tasks. All state lives on the shared parent, which the child
 * procedures read and write in turn. Only Run creates executionControl, which RowLoadData uses.
 */
using System;
using System.Collections;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using System.Collections.Generic;
using ZenteNor;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W {
public class Sterowanie {

	/// <summary>
	/// Format code passed to Language when the error flag is converted to or from text.
	/// </summary>
	private const String format_vs_byly_bledy="X";

	public ExecutionControl executionControl;
	public FieldStack reflect;
		public TextOutputEngine IODrukarkaEkranPlik;
		/// <summary>
		/// Backing value and change marker for vs_byly_bledy; the property setter sets the marker,
		/// and ResetDirty clears it after each row load.
		/// </summary>
		public bool field_vs_byly_bledy;
		public bool isDirty_vs_byly_bledy;
	public event EventHandler eventUpdate_vs_byly_bledy;

	[ParentProgram(false,true)]
	public PlusSyntet_grup_zest_WP_UM_AM_W parent;

	/// <summary>
	/// Child tasks and procedures stay null until first provided, which is why Terminate, CloseForm
	/// and ProcessKeys check each one for null.
	/// </summary>
	public RobROB TaskRobROB;
	public ZakPlusStan TaskZakPlusStan;
	public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
	public IPlusiCentr ProgPlusiCentr;
	public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
	public IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;

	public Sterowanie() {
		RegisterFields();
	}

	public Sterowanie(PlusSyntet_grup_zest_WP_UM_AM_W parentControl) {
		parent=parentControl;
		RegisterFields();
	}

	public virtual String Formatvs_byly_bledy {
		get {
			return format_vs_byly_bledy;
		}
	}

	/// <summary>
	/// The setter acts only on a real change: it stores the value, marks it dirty and raises
	/// eventUpdate with null event data. Assigning the same value again does nothing.
	/// </summary>
	public virtual bool vs_byly_bledy {
		get {
			return field_vs_byly_bledy;
		}
		set {
			if(field_vs_byly_bledy!=value) {
				field_vs_byly_bledy=value;
				isDirty_vs_byly_bledy=true;
				if(eventUpdate_vs_byly_bledy!=null) eventUpdate_vs_byly_bledy(this,null);
			}
		}
	}

	/// <summary>
	/// Text view of the flag in the X format; the setter parses the text with ValBool and assigns
	/// through the property, so dirty marking and the event still apply.
	/// </summary>
	public virtual String vs_byly_bledy_String {
		get {
			return Language.Str(vs_byly_bledy,format_vs_byly_bledy);
		}
		set {
			vs_byly_bledy=Language.ValBool(value,format_vs_byly_bledy,null,false);
		}
	}

	private void RegisterFields() {
		reflect=new FieldStack(this,false);
		// Registers the flag as vs-byly bledy with a getter, a setter through the property, a raw
		// setter that writes the backing field without marking it dirty or raising the event, and
		// a dirty check.
		reflect.Register("vs-byly bledy",null,typeof(bool),delegate() {return vs_byly_bledy;},delegate(object val) {vs_byly_bledy=(bool)val;},delegate(object val) {field_vs_byly_bledy=(bool)val;},delegate() {return isDirty_vs_byly_bledy;});
	}

	private void ResetDirty() {
		isDirty_vs_byly_bledy=false;
	}

	public static Sterowanie Provide(PlusSyntet_grup_zest_WP_UM_AM_W parentControl) {
		return new Sterowanie(parentControl);}

	/// <summary>
	/// When v_Czy_Opcja is set, this calls the range-building procedure with the parent's current
	/// ranges, Users.User(0) upper-cased and the literal M. It then copies every returned value
	/// back, so later steps see the adjusted ranges and the ESC flag.
	/// </summary>
	private void TaskInitialize() {
		if(parent.v_Czy_Opcja) {
			ProgPlusBudowanie_zakresu_PROC=ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
			ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik,(int?)parent.v0_rok.Rok,(int?)parent.P_mc.Miesiac,(int?)parent.P_rok.Rok,(bool?)parent.P_ST.Tak_Nie_P,(bool?)parent.P_WNP.Tak_Nie_P,(int?)parent.P_zakl_od.SY_zakladu_Z,(int?)parent.P_zakl_do.SY_zakladu_Z,(int?)parent.P_StanKosz_od.Konto_anal_,(int?)parent.P_StanKosz_do.Konto_anal_,(int?)parent.P_KRST_od,(int?)parent.P_KRST_do,parent.P_NrInw_od.S_Indeks,parent.P_NrInw_do.S_Indeks,parent.P_GrMaj_od.SySlownik,parent.P_GrMaj_do.SySlownik,parent.P_RoMaj_od.SySlownik,parent.P_RoMaj_do.SySlownik,parent.P_SSGW_od.SySlownik,parent.P_SSGW_do.SySlownik,parent.P_RodzDz_od.SySlownik,parent.P_RodzDz_do.SySlownik,parent.P_Typ_od.SySlownik,parent.P_Typ_do.SySlownik,(DateTime?)parent.P_DzEkspl_od.Data,(DateTime?)parent.P_DzEkspl_do.Data,Users.User(0).ToUpper(),parent.v_wybr_Opcja,(bool?)parent.v_Czy_nacis_ESC,"M");
			parent.v_Plik_Opcja.Pelny_plik=ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
			parent.v0_rok.Rok=ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
			parent.P_mc.Miesiac=ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
			parent.P_rok.Rok=ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
			parent.P_ST.Tak_Nie_P=ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
			parent.P_WNP.Tak_Nie_P=ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
			parent.P_zakl_od.SY_zakladu_Z=ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
			parent.P_zakl_do.SY_zakladu_Z=ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
			parent.P_StanKosz_od.Konto_anal_=ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
			parent.P_StanKosz_do.Konto_anal_=ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
			parent.P_KRST_od=ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
			parent.P_KRST_do=ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
			parent.P_NrInw_od.S_Indeks=ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
			parent.P_NrInw_do.S_Indeks=ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
			parent.P_GrMaj_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
			parent.P_GrMaj_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
			parent.P_RoMaj_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
			parent.P_RoMaj_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
			parent.P_SSGW_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
			parent.P_SSGW_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
			parent.P_RodzDz_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
			parent.P_RodzDz_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
			parent.P_Typ_od.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
			parent.P_Typ_do.SySlownik=ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
			parent.P_DzEkspl_od.Data=ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
			parent.P_DzEkspl_do.Data=ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
			parent.v_wybr_Opcja=ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
			parent.v_Czy_nacis_ESC=ProgPlusBudowanie_zakresu_PROC.P_Esc;
		}
		// Any earlier wait-message program is terminated before a new one is provided, so only one
		// is held at a time.
		if(ProgPlusiCentr!=null) {
			ProgPlusiCentr.Terminate();
		}
		ProgPlusiCentr=ClassRepository.Repository.Provide<IPlusiCentr>(this);
		ProgPlusiCentr.Run("Proszę czekać");
	}

	/// <summary>
	/// Order matters here: the single-plant check may replace P_zakl_od, the single-cost-centre
	/// check takes that value as input, and its results feed the three flags below.
	/// </summary>
	private void RowInitialize() {
		ProgPlusCzy_1_zaklad_PROC=ClassRepository.Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
		ProgPlusCzy_1_zaklad_PROC.Run((int?)parent.v0_rok.Rok,(bool?)parent.v_1_zaklad,(int?)parent.P_zakl_od.SY_zakladu_Z);
		parent.v_1_zaklad=ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
		parent.P_zakl_od.SY_zakladu_Z=ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
		ProgPlusCzy_1_stan_w_zakl_PROC=ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
		ProgPlusCzy_1_stan_w_zakl_PROC.Run((int?)parent.v0_rok.Rok,(bool?)parent.v_1_stan_,(int?)parent.P_zakl_od.SY_zakladu_Z,(int?)parent.P_StanKosz_od.Konto_anal_);
		parent.v_1_stan_=ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
		parent.P_zakl_od.SY_zakladu_Z=ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyZak.SY_zakladu_Z;
		parent.P_StanKosz_od.Konto_anal_=ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
		// Example: with StanKosz od and do both 5, v_1_stan_ true, plant od and do both 3, and
		// P_Zbiorowka false, this gives true. Differing StanKosz ends also give true, while a set
		// P_Zbiorowka always gives false.
		parent.v_druk_StanKosz=(parent.P_StanKosz_od.Konto_anal_!=parent.P_StanKosz_do.Konto_anal_||parent.P_StanKosz_od.Konto_anal_==parent.P_StanKosz_do.Konto_anal_&&parent.v_1_stan_&&parent.P_zakl_od.SY_zakladu_Z==parent.P_zakl_do.SY_zakladu_Z)&&!parent.P_Zbiorowka.Tak_Nie_P;
		// True only when the cost-centre range has distinct ends and summary mode is off.
		parent.v_druk_Zakl=parent.P_StanKosz_od.Konto_anal_!=parent.P_StanKosz_do.Konto_anal_&&!parent.P_Zbiorowka.Tak_Nie_P;
		// True in summary mode or whenever plant od and do differ, for example plants 1 to 4.
		parent.v_druk_Zbiorowka=parent.P_Zbiorowka.Tak_Nie_P||!(parent.P_zakl_od.SY_zakladu_Z==parent.P_zakl_do.SY_zakladu_Z);
		TaskRobROB=RobROB.Provide(this);
		TaskRobROB.Run();
		// ZakPlusStan is skipped when v_Czy_nacis_ESC is set, a value the range-building procedure
		// can return; any previous instance is terminated before a new one is provided.
		if(!parent.v_Czy_nacis_ESC) {
			if(TaskZakPlusStan!=null) TaskZakPlusStan.Terminate();
			TaskZakPlusStan=ZakPlusStan.Provide(this);
			TaskZakPlusStan.Run();
		}
	}

	/// <summary>
	/// Points the three work tables at trimmed file names from the parent; Run calls this before
	/// any task starts and resets the sources when it finishes.
	/// </summary>
	private void InitDatabaseNames() {
		TableROBZbiorowka.SetSource(Strings.STrim(parent.v_Plik_ROB_Zbiorowka.Pelny_plik));
		TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
		TableROB_Ster_Zbiorowki.SetSource(Strings.STrim(parent.v_Plik_ROB_Ster.Pelny_plik));
	}

	public virtual void Run() {
		executionControl=new ExecutionControl('Q',true,true,true,true);
		IODrukarkaEkranPlik=new TextOutputEngine(this,Strings.STrim(parent.P_plik_LOS.Pelny_plik),false,true);
		FormStack.Stack.Add(executionControl);
		InitDatabaseNames();
		TaskInitialize();
		// RowLoadData returns true at most once: after the first load CurrentDataRow is no longer
		// -1 and stop is already true, so the second call ends the loop.
		for(int r=0;RowLoadData(r);r++) {
			RowInitialize();
			executionControl.ApplicationEvents();
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
		// Only the Generate call is guarded; the engine reference is cleared either way.
		if(IODrukarkaEkranPlik!=null) IODrukarkaEkranPlik.Generate(); IODrukarkaEkranPlik=null;
		TableROBZbiorowka.ResetSource();
		TableROB_Opcje.ResetSource();
		TableROB_Ster_Zbiorowki.ResetSource();
	}

	public virtual void Terminate() {
		if(TaskRobROB!=null) TaskRobROB.Terminate();
		if(TaskZakPlusStan!=null) TaskZakPlusStan.Terminate();
		if(ProgPlusBudowanie_zakresu_PROC!=null) ProgPlusBudowanie_zakresu_PROC.Terminate();
		if(ProgPlusiCentr!=null) ProgPlusiCentr.Terminate();
		if(ProgPlusCzy_1_zaklad_PROC!=null) ProgPlusCzy_1_zaklad_PROC.Terminate();
		if(ProgPlusCzy_1_stan_w_zakl_PROC!=null) ProgPlusCzy_1_stan_w_zakl_PROC.Terminate();
		CloseForm();
	}

	public virtual void CloseForm() {
		if(TaskRobROB!=null) TaskRobROB.CloseForm();
		if(TaskZakPlusStan!=null) TaskZakPlusStan.CloseForm();
		if(ProgPlusBudowanie_zakresu_PROC!=null) ProgPlusBudowanie_zakresu_PROC.CloseForm();
		if(ProgPlusiCentr!=null) ProgPlusiCentr.CloseForm();
		if(ProgPlusCzy_1_zaklad_PROC!=null) ProgPlusCzy_1_zaklad_PROC.CloseForm();
		if(ProgPlusCzy_1_stan_w_zakl_PROC!=null) ProgPlusCzy_1_stan_w_zakl_PROC.CloseForm();
	}

	/// <summary>
	/// Keys are disabled while loading and re-enabled on every return path. The method returns
	/// false without loading once a row is current; otherwise it loads, records RowNumber as
	/// current and clears the dirty marks.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys=true;
		bool result;
		bool stop=true;
		stop=stop||Keyboard.PoolEscKey();
		if(executionControl.CurrentDataRow!=-1)	{
			if(stop)	{
				executionControl.DisableKeys=false;
				return false;}}
		result=DataInitialize(RowNumber);
		executionControl.CurrentDataRow=RowNumber;
		if(result)	{
			ResetDirty();
			executionControl.DisableKeys=false;
			return true;}
		ResetDirty();
		executionControl.DisableKeys=false;
		return false;
	}

	/// <summary>
	/// There is no per-row data to fetch, so every requested row counts as loaded.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		return true;
	}

	/// <summary>
	/// Keys go to four children only, leaving out ZakPlusStan and the wait-message program, and the
	/// result is always false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {

		if(TaskRobROB!=null)
		TaskRobROB.ProcessKeys(sendKeyBack);

		if(ProgPlusBudowanie_zakresu_PROC!=null)
		ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);

		if(ProgPlusCzy_1_zaklad_PROC!=null)
		ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);

		if(ProgPlusCzy_1_stan_w_zakl_PROC!=null)
		ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack);

		return false;
	}
}
} // End of namespace AMor.PlusSyntet_grup_zest_WP_UM_AM_W
