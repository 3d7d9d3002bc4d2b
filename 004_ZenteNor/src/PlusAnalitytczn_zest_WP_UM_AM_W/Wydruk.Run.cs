/*
 * Sets up and tears down a report form. InitDatabase configures the main asset query on
 * tableAMNKaSTra: its field list, its filter, a sort order chosen from parent.parent.P_Klucz, and
 * parameters read from the parent.parent selection fields. It also prepares four lookup tables,
 * whose sources are fetched here but given no parameters. Run creates the ExecutionControl,
 * attaches its flow, init and terminate delegates, builds five report text objects and shows the
 * form. Terminate runs at most once: it finalizes, shuts down every non-null subtask and program,
 * closes forms, then releases sources and text objects. RowLoadData loads one row and binds
 * controls only when loading succeeds and ESC was not pressed.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using RalsaDex;
namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
public partial class Wydruk : Form
{
	private void InitDatabase()
	{
		executionControl.RestoreCurrentMode();

		// Each table is set up in the same sequence: fields, CreateTable, filter, order, then
		// GetSource.
		tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,WspSkupNskup,SyGrWNP,Nazwa,StopaBil,StopaPod,WspPodwBil,WspPodwPod,LiczUmAm,MetodaBil,MetodaPod,BlokadaBil,BlokadaPod,Sezon,WPBrutto,UmNarast,UlgaInwNarast,DotacNKUPNarast,UmBiezMM,UmKorMM,UmBiezRR,UmKorRR,AmBilBiezMM,AmBilKorMM,AmBilBiezRR,AmBilKorRR,AmPodBiezMM,AmPodKorMM,AmPodBiezRR,AmPodKorRR,AmNKUPMM,AmNKUPRR,WskRozchCa");
		tableAMNKaSTra.CreateTable();
		// Each bound tested against an @<name>Option = 1 check matches an AddOption call below.
		// Rok, Miesiac, SyZak, KRST, the DzEkspl upper bound and both WskWNP bounds have no such
		// check, so they always restrict. Rok and Miesiac match on equality and use only their Min
		// parameters.
		tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax)");
		// A custom sort overrides the key. Otherwise P_Klucz selects the key index: "A" gives 8,
		// "B" gives 1, "C" gives 3, and any other value gives 5. For example, "C" results in
		// GetKey(3, true).
		tableAMNKaSTra.SetOrder(executionControl.IsCustomSort? executionControl.CustomSort: tableAMNKaSTra.GetKey(((Strings.StrEquals(parent.parent.P_Klucz, "A")? 8: (Strings.StrEquals(parent.parent.P_Klucz, "B")? 1: (Strings.StrEquals(parent.parent.P_Klucz, "C")? 3: 5)))), true));
		DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
		// If GetSource returns null, no parameters are added and InitSource is skipped.
		if(DataSourcetableAMNKaSTra!=null)
		{
			DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
			DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.P_rok.Rok));
			DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
			DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.P_mc.Miesiac));
			DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
			DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
			DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_od));
			DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.P_KRST_do));
			// The lower inventory-number bound goes through CondValue, conditioned on a non-empty
			// S_Indeks. The upper bound is passed as it stands. The dictionary bounds below follow
			// the same pattern.
			DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!(Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks, "")), parent.parent.P_NrInw_od.S_Indeks)));
			DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
			DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!(Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, "")), parent.parent.P_GrMaj_od.SySlownik)));
			DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
			DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!(Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, "")), parent.parent.P_RoMaj_od.SySlownik)));
			DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
			DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!(Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, "")), parent.parent.P_SSGW_od.SySlownik)));
			DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
			DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!(Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, "")), parent.parent.P_RodzDz_od.SySlownik)));
			DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
			DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!(Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, "")), parent.parent.P_Typ_od.SySlownik)));
			DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
			// The lower date bound is conditioned on Data differing from new DateTime(0), the
			// zero-tick value. The upper bound uses AddQuery, so the filter always applies it.
			DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(!(parent.parent.P_DzEkspl_od.Data==new DateTime(0)), parent.parent.P_DzEkspl_od.Data)));
			DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
			// P_ST and P_WNP together set the flag range. Both set gives Min false and Max true,
			// so both kinds of row pass. P_ST alone gives false..false. P_WNP alone gives
			// true..true. Neither gives Min true and Max false, an inverted range.
			DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_ST.Tak_Nie_P? 0: 1)!=0));
			DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_WNP.Tak_Nie_P? 1: 0)!=0));
			// These four values are added to the source but are not referenced in the filter
			// string.
			DataSourcetableAMNKaSTra.Add("parent_parent_P_GrWNP_SySlownik", parent.parent.P_GrWNP.SySlownik);
			DataSourcetableAMNKaSTra.Add("parent_parent_P_Tylko_calk_umorz__Tak_Nie_P", parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P);
			DataSourcetableAMNKaSTra.Add("parent_parent_v_Czy_Opcja", parent.parent.v_Czy_Opcja);
			DataSourcetableAMNKaSTra.Add("v_jest_w_opcji", v_jest_w_opcji);
			// InitSource comes last, after every parameter has been added.
			DataSourcetableAMNKaSTra.InitSource();
		}
		// The lookup filters use only @...Min parameters. None are added in this method, so the
		// caller must supply them before querying.
		tableAMSZaklLink68.SetFields("Rok,SyZak,NaZak");
		tableAMSZaklLink68.CreateTable();
		tableAMSZaklLink68.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
		tableAMSZaklLink68.SetOrder(tableAMSZaklLink68.GetKey(1, true));
		DataSource68tableAMSZakl = tableAMSZaklLink68.GetSource();
		tableAMStanKoszLink74.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
		tableAMStanKoszLink74.CreateTable();
		tableAMStanKoszLink74.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
		tableAMStanKoszLink74.SetOrder(tableAMStanKoszLink74.GetKey(1, true));
		DataSource74tableAMStanKosz = tableAMStanKoszLink74.GetSource();
		tableAMSezonLink82.SetFields("Rok,KRST,NrInw,IloMies");
		tableAMSezonLink82.CreateTable();
		tableAMSezonLink82.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
		tableAMSezonLink82.SetOrder(tableAMSezonLink82.GetKey(1, true));
		DataSource82tableAMSezon = tableAMSezonLink82.GetSource();
		tableROB_OpcjeLink174.SetFields("KRST,NrInw");
		tableROB_OpcjeLink174.CreateTable();
		tableROB_OpcjeLink174.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
		tableROB_OpcjeLink174.SetOrder(tableROB_OpcjeLink174.GetKey(1, true));
		DataSource174tableROB_Opcje = tableROB_OpcjeLink174.GetSource();
	}

	public virtual void Run()
	{
		// The flow, init and terminate delegates are attached before ShowDialog, which hands
		// control to the execution control.
		executionControl = new ExecutionControl('Q', true, true, true, true);
		executionControl.Flow = new GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
		executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

		// This is paired with UnregisterUpdateHandlers in Terminate.
		RegisterUpdateHandlers();

		// The five report text objects receive this form and are set to null again at the end of
		// Terminate.
		textDataWydruk_Naglowek_STR_pelny_szeroki_5 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_5(this);
		textDataWydruk_Naglowek_STR_pelny_waski_6 = new Report_Wydruk_Naglowek_STR_pelny_waski_6(this);
		textDataWydruk_Koniec_STR_5 = new Report_Wydruk_Koniec_STR_5(this);
		textDataWydruk_Naglowek_STR_krot_szeroki_5 = new Report_Wydruk_Naglowek_STR_krot_szeroki_5(this);
		textDataWydruk_Naglowek_STR_krot_waski_6 = new Report_Wydruk_Naglowek_STR_krot_waski_6(this);

		executionControl.ShowDialog(this);
	}

	public virtual void Terminate()
	{
		// Re-entry guard. Terminate calls CloseForm, which may call Close, and OnClosed calls
		// Terminate again. The flag makes that second call return at once.
		if(executionControl.IsTerminating)
			return;
		executionControl.IsTerminating = true;

		// Row and task finalization run before the subtasks and called programs are terminated.
		RowFinalize();
		TaskFinalize();
		if(TaskOpcje_wydruku != null)
			TaskOpcje_wydruku.Terminate();
		if(TaskPocz_STRONY != null)
			TaskPocz_STRONY.Terminate();
		if(TaskOgolem != null)
			TaskOgolem.Terminate();
		if(TaskDruk_rekord_ != null)
			TaskDruk_rekord_.Terminate();
		if(TaskDrukStanZakl != null)
			TaskDrukStanZakl.Terminate();
		if(TaskSuma != null)
			TaskSuma.Terminate();

		if(ProgPlusiNaglowek_wydruku_WYDRUK != null)
			ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
		if(ProgPlusCentruj_tekst_PROC != null)
			ProgPlusCentruj_tekst_PROC.Terminate();
		if(ProgPlusStopka_wydruku_ZENREREX != null)
			ProgPlusStopka_wydruku_ZENREREX.Terminate();
		if(ProgiTN_decyzja != null)
			ProgiTN_decyzja.Terminate();
		// Once IsActive is false, Wydruk_Click no longer moves focus.
		executionControl.IsActive = false;

		// Handlers are unregistered and forms closed before the data sources are released.
		UnregisterUpdateHandlers();
		CloseForm();
		// Each source reference is cleared and its table's identity reset, covering the main table
		// and all four lookup tables.
		DataSourcetableAMNKaSTra = null;
		tableAMNKaSTra.ResetIdentity();
		DataSource68tableAMSZakl = null;
		tableAMSZaklLink68.ResetIdentity();
		DataSource74tableAMStanKosz = null;
		tableAMStanKoszLink74.ResetIdentity();
		DataSource82tableAMSezon = null;
		tableAMSezonLink82.ResetIdentity();
		DataSource174tableROB_Opcje = null;
		tableROB_OpcjeLink174.ResetIdentity();

		textDataWydruk_Naglowek_STR_pelny_szeroki_5 = null;
		textDataWydruk_Naglowek_STR_pelny_waski_6 = null;
		textDataWydruk_Koniec_STR_5 = null;
		textDataWydruk_Naglowek_STR_krot_szeroki_5 = null;
		textDataWydruk_Naglowek_STR_krot_waski_6 = null;
	}

	protected override void OnClosed(EventArgs e)
	{
		// Setting IsOnClosed first stops CloseForm, reached through Terminate, from calling Close
		// on a form that is already closing.
		executionControl.IsOnClosed = true;
		Terminate();
		// Focus is returned to the parent before the base handler runs.
		Runtime.FocusParent(this);
		base.OnClosed(e);
	}

	/// <summary>
	/// Child tasks and programs are closed before this form.
	/// </summary>
	public virtual void CloseForm()
	{
		if(TaskOpcje_wydruku != null)
			TaskOpcje_wydruku.CloseForm();
		if(TaskPocz_STRONY != null)
			TaskPocz_STRONY.CloseForm();
		if(TaskOgolem != null)
			TaskOgolem.CloseForm();
		if(TaskDruk_rekord_ != null)
			TaskDruk_rekord_.CloseForm();
		if(TaskDrukStanZakl != null)
			TaskDrukStanZakl.CloseForm();
		if(TaskSuma != null)
			TaskSuma.CloseForm();

		if(ProgPlusiNaglowek_wydruku_WYDRUK != null)
			ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
		if(ProgPlusCentruj_tekst_PROC != null)
			ProgPlusCentruj_tekst_PROC.CloseForm();
		if(ProgPlusStopka_wydruku_ZENREREX != null)
			ProgPlusStopka_wydruku_ZENREREX.CloseForm();
		if(ProgiTN_decyzja != null)
			ProgiTN_decyzja.CloseForm();

		// Close is called only when the form is visible and the call did not come from OnClosed.
		if(Visible && !executionControl.IsOnClosed)
			Close();
	}

	private void Wydruk_Click(object sender, EventArgs e)
	{
		// Clicking the form moves focus back to the current element while execution is active.
		if(executionControl.IsActive)
			executionControl.FocusCurrent();
	}

	public virtual bool RowLoadData(int RowNumber)
	{
		// Keys are disabled and binding is turned off while DataInitialize loads the row.
		executionControl.DisableKeys = true;
		executionControl.BindControls = false;

		bool result = DataInitialize(RowNumber);
		// CurrentDataRow is set even when loading fails.
		executionControl.CurrentDataRow = RowNumber;

		// The ESC flag is read after loading, so an ESC recorded during DataInitialize also
		// prevents binding.
		bool v_old = parent.parent.v_Czy_nacis_ESC;
		executionControl.BindControls = true;

		// BindControls runs once while keys are still disabled and again after they are
		// re-enabled.
		if(result && !v_old)
		{
			BindControls();
			executionControl.DisableKeys = false;
			BindControls();
			return true;
		}
		else
		{
			// On failure or ESC, keys are re-enabled and false is returned without binding. The
			// BindControls flag has already been set back to true.
			executionControl.DisableKeys = false;
			return false;
		}
	}
}
}
