/*
 * Handles the browse form's custom menu actions and function keys, sets up the queries behind its
 * record table and a linked table, and runs the form's lifecycle and per-row loading. Each
 * ActivationUser action shares its body with one key handler, and each launches a subtask or
 * another program and then calls ProcessKeys(true) twice. Run wires ExecutionControl to this
 * form's GUI, init and terminate delegates before showing the dialog. Terminate, OnClosed and
 * CloseForm call into one another, and the IsTerminating and IsOnClosed flags stop that loop from
 * repeating. RowLoadData finalizes the previous row before it loads a new one.
 */
#pragma warning disable
namespace ZenteNor.P_Kartoteka_PRZEG {
public partial class Bowse : System.Windows.Forms.Form {
	/// <summary>
	/// Same body as EventCustomKeyTab: a new Narastaj_ task is provided for this form and run. Any
	/// earlier TaskNarastaj_ is overwritten here without being terminated, unlike the Szukaj and
	/// Klucz handlers.
	/// </summary>
	public virtual void EventCustomActivationUser_Action_11() {
		TaskNarastaj_ = Narastaj_.Provide(this);
		TaskNarastaj_.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomKeyTab() {
		TaskNarastaj_ = Narastaj_.Provide(this);
		TaskNarastaj_.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	/// <summary>
	/// An earlier search task is terminated before the field is overwritten, so only the newest one
	/// stays referenced. Same body as EventCustomKeyF7Shift.
	/// </summary>
	public virtual void EventCustomActivationUser_Action_17() {
		if (TaskSzukaj != null) {
			TaskSzukaj.Terminate();
		}
		TaskSzukaj = Szukaj.Provide(this);
		TaskSzukaj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomKeyF7Shift() {
		if (TaskSzukaj != null) {
			TaskSzukaj.Terminate();
		}
		TaskSzukaj = Szukaj.Provide(this);
		TaskSzukaj.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomActivationUser_Action_6() {
		// The print program is looked up by its interface in the class repository. After Run
		// returns, SySlownik and Operator are copied from its PAR_ properties back into the
		// parent, so changes the program makes reach the caller. Same body as EventCustomKeyF6.
		ProgWydruk_KASTRA = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IWydruk_KASTRA>(this);
		ProgWydruk_KASTRA.Run(parent.P_Baza.SySlownik, parent.P_Ident.Operator);
		parent.P_Baza.SySlownik = ProgWydruk_KASTRA.PAR_Baza.SySlownik;
		parent.P_Ident.Operator = ProgWydruk_KASTRA.PAR_Ident_.Operator;
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomKeyF6() {
		ProgWydruk_KASTRA = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IWydruk_KASTRA>(this);
		ProgWydruk_KASTRA.Run(parent.P_Baza.SySlownik, parent.P_Ident.Operator);
		parent.P_Baza.SySlownik = ProgWydruk_KASTRA.PAR_Baza.SySlownik;
		parent.P_Ident.Operator = ProgWydruk_KASTRA.PAR_Ident_.Operator;
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomActivationUser_Action_5() {
		TaskNazwy_definicja = Nazwy_definicja.Provide(this);
		TaskNazwy_definicja.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomKeyF5() {
		TaskNazwy_definicja = Nazwy_definicja.Provide(this);
		TaskNazwy_definicja.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	/// <summary>
	/// Works like the search handlers: any running Klucz task is terminated before a new one is
	/// provided. Same body as EventCustomKeyF9.
	/// </summary>
	public virtual void EventCustomActivationUser_Action_9() {
		if (TaskKlucz != null) {
			TaskKlucz.Terminate();
		}
		TaskKlucz = Klucz.Provide(this);
		TaskKlucz.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomKeyF9() {
		if (TaskKlucz != null) {
			TaskKlucz.Terminate();
		}
		TaskKlucz = Klucz.Provide(this);
		TaskKlucz.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomActivationUser_Action_8() {
		ProgP_F8_Konta_MPK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F8_Konta_MPK>(this);
		// The program gets the parent's v0_Rok year, fixed values "", 0, "" and false, and then
		// the current row's KRST (cast to int), NrInw, Nazwa, LiczUmAm and RachBilPod. Nothing is
		// read back after Run. Same body as EventCustomKeyF8.
		ProgP_F8_Konta_MPK.Run(new System.Nullable<int>(parent.v0_Rok.Rok), "", new System.Nullable<int>(0), "", new System.Nullable<bool>(false), new System.Nullable<int>((int)tableAMNKaSTra.KRST), tableAMNKaSTra.NrInw, tableAMNKaSTra.Nazwa, tableAMNKaSTra.LiczUmAm, tableAMNKaSTra.RachBilPod);
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomKeyF8() {
		ProgP_F8_Konta_MPK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F8_Konta_MPK>(this);
		ProgP_F8_Konta_MPK.Run(new System.Nullable<int>(parent.v0_Rok.Rok), "", new System.Nullable<int>(0), "", new System.Nullable<bool>(false), new System.Nullable<int>((int)tableAMNKaSTra.KRST), tableAMNKaSTra.NrInw, tableAMNKaSTra.Nazwa, tableAMNKaSTra.LiczUmAm, tableAMNKaSTra.RachBilPod);
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomActivationUser_Action_3() {
		TaskFiltr = Filtr.Provide(this);
		TaskFiltr.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	public virtual void EventCustomKeyF3() {
		TaskFiltr = Filtr.Provide(this);
		TaskFiltr.Run();
		ProcessKeys(true);
		ProcessKeys(true);
	}
	private void InitDatabase() {
		tableAMNKaSTra.SetFields("KRST,NrInw,Nazwa,Rok,Miesiac,DSP,SyRodzWNP,SyZak,SyStan,SyMod,WPBrutto,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,UmNarast,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilNarast,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodNarast,AmNKUPRR,AmNKUPMM,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskWNP,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,SumaIloCzSkl");
		tableAMNKaSTra.CreateTable();
		// A row matches when Rok equals @RokMin and Miesiac lies between @MiesiacMin and
		// @MiesiacMax. If the name filter is blank after trimming, every name passes. Otherwise
		// patindex keeps only the rows whose Nazwa contains it, so "  pila " matches any name
		// containing "pila".
		tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac >= @MiesiacMin) AND (Miesiac <= @MiesiacMax) AND ((ltrim(rtrim(@parent_v_FILTR_NZ_asortymentu)) = '') OR (patindex ('%' + ltrim(rtrim(@parent_v_FILTR_NZ_asortymentu)) + '%', Nazwa) > 0))");
		// A custom sort from ExecutionControl takes precedence. Otherwise the ordering key is
		// chosen by the parent's v_klucz.
		tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(parent.v_klucz, true));
		DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
		// The query parameters are bound only when GetSource returned a source, and InitSource
		// runs after all of them are added.
		if (DataSourcetableAMNKaSTra != null) {
			DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.v_Rok.Rok));
			DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.v_Rok.Rok));
			// For v_klucz 1, 3, 5 or 8, both month bounds equal the parent's month, so month 4
			// gives rows with Miesiac 4 only. For any other key the bounds are 0 and 12, which
			// covers the whole year.
			DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)(parent.v_klucz == 1 || parent.v_klucz == 3 || parent.v_klucz == 5 || parent.v_klucz == 8 ? parent.v_Mc.Miesiac : 0)));
			DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac((decimal)(parent.v_klucz == 1 || parent.v_klucz == 3 || parent.v_klucz == 5 || parent.v_klucz == 8 ? parent.v_Mc.Miesiac : 12)));
			DataSourcetableAMNKaSTra.Add("parent_v_FILTR_NZ_asortymentu", parent.v_FILTR.NZ_asortymentu);
			DataSourcetableAMNKaSTra.InitSource();
		}
		tableDokPrzerzLink0.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak,PartSyStan,PartSyMod");
		tableDokPrzerzLink0.CreateTable();
		// Rows are selected by year, month and inventory number, ordered by key 1. Within this
		// method only the source is obtained for this table.
		tableDokPrzerzLink0.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
		tableDokPrzerzLink0.SetOrder(tableDokPrzerzLink0.GetKey(1, false));
		DataSource0tableDokPrzerz = tableDokPrzerzLink0.GetSource();
	}
	public virtual void Run() {
		// The flow, form-init and terminate delegates and the update handlers are all set before
		// ShowDialog, because the dialog's lifecycle calls back into them.
		executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, false, false, false);
		executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
		executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}
	public virtual void Terminate() {
		// The guard makes Terminate run once. CloseForm may call Close, which raises OnClosed,
		// which calls Terminate again; that second call returns here.
		if (executionControl.IsTerminating) return;
		executionControl.IsTerminating = true;
		// The current row and task are finalized first. Then each child task or program that was
		// started gets terminated.
		RowFinalize();
		TaskFinalize();
		if (TaskNazwy_definicja != null) {
			TaskNazwy_definicja.Terminate();
		}
		if (Task_ != null) {
			Task_.Terminate();
		}
		if (TaskKlucz != null) {
			TaskKlucz.Terminate();
		}
		if (TaskSzukaj != null) {
			TaskSzukaj.Terminate();
		}
		if (TaskNarastaj_ != null) {
			TaskNarastaj_.Terminate();
		}
		if (TaskRok_Mies != null) {
			TaskRok_Mies.Terminate();
		}
		if (TaskZmiana_nazwy != null) {
			TaskZmiana_nazwy.Terminate();
		}
		if (TaskFiltr != null) {
			TaskFiltr.Terminate();
		}
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
			ProgPlusiKomunikat_Plus_zabezp_.Terminate();
		}
		if (ProgKartotekaOpisowa != null) {
			ProgKartotekaOpisowa.Terminate();
		}
		if (ProgWydruk_KASTRA != null) {
			ProgWydruk_KASTRA.Terminate();
		}
		if (ProgP_F8_Konta_MPK != null) {
			ProgP_F8_Konta_MPK.Terminate();
		}
		// The table's update handlers are removed and the control is marked inactive before the
		// form's own handlers are removed and the form is closed.
		TableBowse.UnregisterUpdateHandlers();
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
	}
	protected override void OnClosed(System.EventArgs e) {
		singleton = null;
		// IsOnClosed is set before Terminate so that CloseForm does not call Close again on a form
		// that is already closing.
		executionControl.IsOnClosed = true;
		Terminate();
		KMPRuntime.Lang.Runtime.FocusParent(this);
		base.OnClosed(e);
	}
	/// <summary>
	/// The child forms are closed first. This form calls Close only if it is still visible and not
	/// already inside OnClosed.
	/// </summary>
	public virtual void CloseForm() {
		if (TaskNazwy_definicja != null) {
			TaskNazwy_definicja.CloseForm();
		}
		if (Task_ != null) {
			Task_.CloseForm();
		}
		if (TaskKlucz != null) {
			TaskKlucz.CloseForm();
		}
		if (TaskSzukaj != null) {
			TaskSzukaj.CloseForm();
		}
		if (TaskNarastaj_ != null) {
			TaskNarastaj_.CloseForm();
		}
		if (TaskRok_Mies != null) {
			TaskRok_Mies.CloseForm();
		}
		if (TaskZmiana_nazwy != null) {
			TaskZmiana_nazwy.CloseForm();
		}
		if (TaskFiltr != null) {
			TaskFiltr.CloseForm();
		}
		if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
			ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
		}
		if (ProgKartotekaOpisowa != null) {
			ProgKartotekaOpisowa.CloseForm();
		}
		if (ProgWydruk_KASTRA != null) {
			ProgWydruk_KASTRA.CloseForm();
		}
		if (ProgP_F8_Konta_MPK != null) {
			ProgP_F8_Konta_MPK.CloseForm();
		}
		if (Visible && !executionControl.IsOnClosed) {
			Close();
		}
	}
	private void Bowse_Click(object sender, System.EventArgs e) {
		// While the control is active, a click on the form moves focus back to the current
		// control.
		if (executionControl.IsActive) {
			executionControl.FocusCurrent();
		}
	}
	private void Bowse_Activated(object sender, System.EventArgs e) {
		// If the form is activated while the control is inactive, the dialog is re-initialised.
		if (!executionControl.IsActive) {
			executionControl.ReinitDialog(this);
		}
	}
	public virtual bool RowLoadData(int RowNumber) {
		// Keys stay disabled while the row loads. A CurrentDataRow of -1 means no row is loaded
		// yet, so there is nothing to finalize.
		executionControl.DisableKeys = true;
		if (executionControl.CurrentDataRow != -1) {
			RowFinalize();
		}
		// Binding is switched off during DataInitialize. CurrentDataRow is set to the new row
		// whether or not the data loaded.
		executionControl.BindControls = false;
		var dataInit = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		bool fetchError = false;
		executionControl.BindControls = true;
		// Success depends only on DataInitialize. Controls are bound both before and after
		// RowInitialize, so values it sets are shown.
		if (dataInit && !fetchError) {
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			RowInitialize();
			BindControls();
			return true;
		}
		// On failure the dirty state is still reset and keys are re-enabled, but RowInitialize is
		// skipped and false is returned.
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
}
}
#pragma warning restore
