/*
 * Runs a report form that reads ROB_KASTRA rows filtered by the grandparent's parameters and
 * writes one wide or narrow record line per row to parent.IODrukarkaEkranPlik. Run wires the
 * ExecutionControl callbacks, creates the report text objects and shows the dialog. InitDatabase
 * sets up the main query and four lookup tables. For each row, RowLoadData loads it and
 * RowFinalize prints it, starting a new page or asking about an Esc key press as needed. State
 * shared across rows sits on parent.parent: the ordinal v_LP, the line counter v_NR_Lini and the
 * stop flag v_Czy_nacis_ESC. Terminate, OnClosed and CloseForm tear everything down, with flags
 * guarding against running twice.
 */
#pragma warning disable 1591
#pragma warning disable 1573


using System;
using KMPRuntime.Flow;
using static KMPRuntime.Flow.ClassRepository;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
public partial class Wydruk : System.Windows.Forms.Form
{

/// <summary>
/// Prints the current row once, numbers it, keeps the page line count and checks for an Esc key
/// press. A wide row takes one line and a narrow row takes two.
/// </summary>
public virtual void RowFinalize()
{
	// FinalizeRecord makes repeat calls for the same record do nothing. Terminate calls this
	// method too, so without the flag the last row could be printed a second time.
	if (executionControl.FinalizeRecord)
	{
		return;
	}
	executionControl.FinalizeRecord = true;
	
	// v_LP is the running ordinal that goes in the first column. It lives on parent.parent, so the
	// numbering continues across every row of this run.
	parent.parent.v_LP = parent.parent.v_LP + 1;
	if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1 >= parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 2 >= parent.parent.P_DL_strony.DL_strony_wydruku)
	{
		// Pocz_STRONY is run through its task object, which is kept in TaskPocz_STRONY so that
		// Terminate and CloseForm can reach it later.
		TaskPocz_STRONY = Pocz_STRONY.Provide(this);
		TaskPocz_STRONY.Run();
		ProcessKeys(true);
	}
	
	// Only one of this block and the next one runs, because they test opposite values of
	// P_Szeroki.
	if (parent.parent.P_Szeroki.Tak_Nie_P)
	{
		// Builds the wide record line. Rows with KRST 0 show DSP, and other rows show the
		// SyRodzWNP dictionary value. The inventory number is formatted with the trimmed WzorNrInw
		// pattern. Seasonal rows show IloMies from tableAMSezonLink89. The last two fields are the
		// markers "1" and "2", which appear when v_Kontrola_1 differs from v_WB_BZ or v_Kontrola_2
		// differs from v_Um_BZ.
		parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_szeroki_4), new object[] {
				Language.Str(parent.parent.v_LP, "#####"),
				Language.Str(tableROB_KASTRA.KRST.KRST, "###Z0"),
				Language.Str((tableROB_KASTRA.KRST.KRST == 0) ? tableROB_KASTRA.DSP.DSP : tableROB_KASTRA.SyRodzWNP.SySlownik, "XXXXXX"),
				Language.Str(tableROB_KASTRA.NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw)),
				Language.Str(tableROB_KASTRA.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
				Language.Str(tableROB_KASTRA.StopaBil.S_Procent, "###.#"),
				Language.Str(tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, "##.#"),
				Language.Str((object)tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_),
				Language.Str((object)tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji),
				Language.Str((tableROB_KASTRA.BlokadaBil.Tak_Nie_P) ? "T" : "", "X"),
				Language.Str((tableROB_KASTRA.Sezon.Tak_Nie_P) ? Language.Str(tableAMSezonLink89.IloMies, "##") : "", "XX"),
				Language.Str(v_WP_BO.S_Kwota, "N#########.##C"),
				Language.Str(v_Um_BO.S_Kwota, "N#########.##C"),
				Language.Str(v_WP_Przych.S_Kwota, "N#########.##C"),
				Language.Str(v_Um_Przych.S_Kwota, "N#########.##C"),
				Language.Str(v_WP_Rozch.S_Kwota, "N#########.##C"),
				Language.Str(v_Um_Rozch.S_Kwota, "N#########.##C"),
				Language.Str(v_UmBiezZaOkres.S_Kwota, "N#########.##C"),
				Language.Str(v_Wartosc_na_wydr.S_Kwota, "N#########.##C"),
				Language.Str(v_Um_BZ.S_Kwota, "N#########.##C"),
				Language.Str(v_Kontrola_1.S_Kwota != v_WB_BZ.S_Kwota ? "1" : "", "X"),
				Language.Str(v_Kontrola_2.S_Kwota != v_Um_BZ.S_Kwota ? "2" : "", "X") },
				new object[0], new object[0]);
	}
	
	if (!parent.parent.P_Szeroki.Tak_Nie_P)
	{
		// Builds the narrow record line. It uses the same values as the wide line, but in a
		// different order: the control markers come before the four Um amounts, which are placed
		// last.
		parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_waski_2), new object[] {
				Language.Str(parent.parent.v_LP, "#####"),
				Language.Str(tableROB_KASTRA.KRST.KRST, "###Z0"),
				Language.Str((tableROB_KASTRA.KRST.KRST == 0) ? tableROB_KASTRA.DSP.DSP : tableROB_KASTRA.SyRodzWNP.SySlownik, "XXXXXX"),
				Language.Str(tableROB_KASTRA.NrInw.S_Indeks, Strings.STrim(parent.parent.tableAMParAmorLink75.WzorNrInw)),
				Language.Str(tableROB_KASTRA.Nazwa.NZ_asortymentu, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"),
				Language.Str(tableROB_KASTRA.StopaBil.S_Procent, "###.#"),
				Language.Str(tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, "##.#"),
				Language.Str((object)tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, "XX", tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_),
				Language.Str((object)tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, "XX", tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji),
				Language.Str((tableROB_KASTRA.BlokadaBil.Tak_Nie_P) ? "T" : "", "X"),
				Language.Str((tableROB_KASTRA.Sezon.Tak_Nie_P) ? Language.Str(tableAMSezonLink89.IloMies, "##") : "", "XX"),
				Language.Str(v_WP_BO.S_Kwota, "N#########.##C"),
				Language.Str(v_WP_Przych.S_Kwota, "N#########.##C"),
				Language.Str(v_WP_Rozch.S_Kwota, "N#########.##C"),
				Language.Str(v_UmBiezZaOkres.S_Kwota, "N#########.##C"),
				Language.Str(v_Wartosc_na_wydr.S_Kwota, "N#########.##C"),
				Language.Str(v_Kontrola_1.S_Kwota != v_WB_BZ.S_Kwota ? "1" : "", "X"),
				Language.Str(v_Kontrola_2.S_Kwota != v_Um_BZ.S_Kwota ? "2" : "", "X"),
				Language.Str(v_Um_BO.S_Kwota, "N#########.##C"),
				Language.Str(v_Um_Przych.S_Kwota, "N#########.##C"),
				Language.Str(v_Um_Rozch.S_Kwota, "N#########.##C"),
				Language.Str(v_Um_BZ.S_Kwota, "N#########.##C") },
				new object[0], new object[0]);
	}
	
	// Moves the line counter forward by the same 1 or 2 lines used in the page check above. The
	// two must stay equal, or page breaks will land in the wrong place.
	parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1 : parent.parent.v_NR_Lini + 2;
	
	// Asks for confirmation only after the row has been printed and counted. Otherwise an Esc
	// press would leave a partly printed row.
	if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
	{
		ProgiTN_decyzja = Repository.Provide<IiTN_decyzja>(this);
		// The current v_Czy_nacis_ESC is passed in, and the answer is stored back into it.
		// RowLoadData reads this flag and returns false once the user has agreed to stop.
		ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
		parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
		ProcessKeys(true);
	}
	
	ProcessKeys(true);
}

/// <summary>
/// Sets up the fields, filter and sort order of the main ROB_KASTRA query, and binds its parameters
/// from the grandparent's values.
/// </summary>
private void InitDatabase()
{
	executionControl.RestoreCurrentMode();
	
	tableROB_KASTRA.SetFields("Rok,Miesiac,SyZak,SyStan,SyMod,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa");
	tableROB_KASTRA.CreateTable();
	// Each bound marked "@...Option = 1" in this filter can be switched off. The narast clause
	// lets every row through when P_narast is set. Otherwise a row needs a nonzero WPBOMM or
	// WPPrzychMM, a WskRozchCa other than 1, or P_Rozchodow_ set. The last clause applies only
	// when WskWNP = 1 and P_GrWNP is not blank, and then requires SyGrWNP to equal it.
	tableROB_KASTRA.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (((@parent_parent_P_narast_Tak_Nie_P = 1) OR (not ((@parent_parent_P_narast_Tak_Nie_P = 1)) AND ((((WPBOMM <> 0) OR not ((WskRozchCa = 1))) OR (WPPrzychMM <> 0)) OR (@parent_parent_P_Rozchodow__Tak_Nie_P = 1)))) AND ((case when ((WskWNP = 1) AND (ltrim(rtrim(@parent_parent_P_GrWNP_SySlownik)) <> '')) then (case when (@parent_parent_P_GrWNP_SySlownik = SyGrWNP) then 1 else 0 end) else 1 end) = 1))");
	// A custom sort from the ExecutionControl takes priority. Otherwise the key chosen by P_Klucz
	// sets the order.
	tableROB_KASTRA.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_KASTRA.GetKey(parent.parent.P_Klucz, true));
	DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
	// Parameters are bound only when GetSource returns a source. Otherwise InitSource is not
	// called.
	if (DataSourcetableROB_KASTRA != null)
	{
		DataSourcetableROB_KASTRA.AddQuery("RokMin", tableROB_KASTRA.PrepareRok(parent.parent.P_rok.Rok));
		DataSourcetableROB_KASTRA.AddQuery("RokMax", tableROB_KASTRA.PrepareRok(parent.parent.P_rok.Rok));
		DataSourcetableROB_KASTRA.AddQuery("MiesiacMin", tableROB_KASTRA.PrepareMiesiac(parent.parent.P_mc.Miesiac));
		DataSourcetableROB_KASTRA.AddQuery("MiesiacMax", tableROB_KASTRA.PrepareMiesiac(parent.parent.P_mc.Miesiac));
		DataSourcetableROB_KASTRA.AddQuery("SyZakMin", tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
		DataSourcetableROB_KASTRA.AddQuery("SyZakMax", tableROB_KASTRA.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
		DataSourcetableROB_KASTRA.AddQuery("KRSTMin", tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_od));
		DataSourcetableROB_KASTRA.AddQuery("KRSTMax", tableROB_KASTRA.PrepareKRST(parent.parent.P_KRST_do));
		// The bounds named with AddOption go with the switchable Option clauses in the filter.
		// Each lower bound passes through Language.CondValue with a non-empty test on its
		// dictionary value. Each upper bound is passed as it is.
		DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMin", tableROB_KASTRA.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), parent.parent.P_GrMaj_od.SySlownik)));
		DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMax", tableROB_KASTRA.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
		DataSourcetableROB_KASTRA.AddOption("SyRoMajMin", tableROB_KASTRA.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), parent.parent.P_RoMaj_od.SySlownik)));
		DataSourcetableROB_KASTRA.AddOption("SyRoMajMax", tableROB_KASTRA.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
		DataSourcetableROB_KASTRA.AddOption("SyGoWyMin", tableROB_KASTRA.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), parent.parent.P_SSGW_od.SySlownik)));
		DataSourcetableROB_KASTRA.AddOption("SyGoWyMax", tableROB_KASTRA.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
		DataSourcetableROB_KASTRA.AddOption("SyRodzDzMin", tableROB_KASTRA.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), parent.parent.P_RodzDz_od.SySlownik)));
		DataSourcetableROB_KASTRA.AddOption("SyRodzDzMax", tableROB_KASTRA.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
		DataSourcetableROB_KASTRA.AddOption("SyTypMin", tableROB_KASTRA.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), parent.parent.P_Typ_od.SySlownik)));
		DataSourcetableROB_KASTRA.AddOption("SyTypMax", tableROB_KASTRA.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
		// The lower date bound uses the same pattern, but its test is the date being different
		// from DateTime.MinValue. The upper date bound is always a plain query parameter.
		DataSourcetableROB_KASTRA.AddOption("DzEksplMin", tableROB_KASTRA.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != DateTime.MinValue, parent.parent.P_DzEkspl_od.Data)));
		DataSourcetableROB_KASTRA.AddQuery("DzEksplMax", tableROB_KASTRA.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
		// WskWNP range: P_ST alone gives 0..0, P_WNP alone gives 1..1, and both flags give 0..1.
		// Neither flag gives a minimum of 1 and a maximum of 0, so no row can match.
		DataSourcetableROB_KASTRA.AddQuery("WskWNPMin", tableROB_KASTRA.PrepareWskWNP((parent.parent.P_ST.Tak_Nie_P ? 0 : 1) != 0));
		DataSourcetableROB_KASTRA.AddQuery("WskWNPMax", tableROB_KASTRA.PrepareWskWNP((parent.parent.P_WNP.Tak_Nie_P ? 1 : 0) != 0));
		DataSourcetableROB_KASTRA.Add("parent_parent_P_narast_Tak_Nie_P", parent.parent.P_narast.Tak_Nie_P);
		DataSourcetableROB_KASTRA.Add("parent_parent_P_Rozchodow__Tak_Nie_P", parent.parent.P_Rozchodow_.Tak_Nie_P);
		DataSourcetableROB_KASTRA.Add("parent_parent_P_GrWNP_SySlownik", parent.parent.P_GrWNP.SySlownik);
		DataSourcetableROB_KASTRA.InitSource();
	}
	// The four lookup tables are given their fields, filter and order here. Their parameters are
	// not bound in this method.
	tableAMSZaklLink67.SetFields("Rok,SyZak,NaZak");
	tableAMSZaklLink67.CreateTable();
	tableAMSZaklLink67.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
	tableAMSZaklLink67.SetOrder(tableAMSZaklLink67.GetKey(1, true));
	DataSource67tableAMSZakl = tableAMSZaklLink67.GetSource();
	tableAMStanKoszLink73.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
	tableAMStanKoszLink73.CreateTable();
	tableAMStanKoszLink73.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
	tableAMStanKoszLink73.SetOrder(tableAMStanKoszLink73.GetKey(1, true));
	DataSource73tableAMStanKosz = tableAMStanKoszLink73.GetSource();
	tableAMSMOdLink81.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
	tableAMSMOdLink81.CreateTable();
	tableAMSMOdLink81.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
	tableAMSMOdLink81.SetOrder(tableAMSMOdLink81.GetKey(1, true));
	DataSource81tableAMSMOd = tableAMSMOdLink81.GetSource();
	tableAMSezonLink89.SetFields("Rok,KRST,NrInw,IloMies");
	tableAMSezonLink89.CreateTable();
	tableAMSezonLink89.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
	tableAMSezonLink89.SetOrder(tableAMSezonLink89.GetKey(1, true));
	DataSource89tableAMSezon = tableAMSezonLink89.GetSource();
}

/// <summary>
/// Sets up the controller and the report objects, then shows the form as a dialog. Everything the
/// flow needs must be assigned before ShowDialog.
/// </summary>
public virtual void Run()
{
	// Flow, FormInitMethod and TerminateMethod connect PerformGUI, InitializeForm and Terminate to
	// the ExecutionControl.
	executionControl = new ExecutionControl('Q', true, true, true, true);
	executionControl.Flow = PerformGUI;
	executionControl.FormInitMethod = InitializeForm;
	executionControl.TerminateMethod = Terminate;
	RegisterUpdateHandlers();
	
	// Creates one report text object for each line layout: full and short page headers in wide and
	// narrow widths, the page end, the MatOdp lines and the record lines. Terminate sets each of
	// these fields back to null.
	textDataWydruk_Naglowek_STR_pelny_szeroki_14 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_14(this);
	textDataWydruk_Naglowek_STR_pelny_waski_11 = new Report_Wydruk_Naglowek_STR_pelny_waski_11(this);
	textDataWydruk_Koniec_STR_15 = new Report_Wydruk_Koniec_STR_15(this);
	textDataWydruk_Naglowek_STR_krot_szeroki_14 = new Report_Wydruk_Naglowek_STR_krot_szeroki_14(this);
	textDataWydruk_Naglowek_STR_krot_waski_11 = new Report_Wydruk_Naglowek_STR_krot_waski_11(this);
	textDataWydruk_MatOdp_szeroki = new Report_Wydruk_MatOdp_szeroki(this);
	textDataWydruk_MatOdp_waski = new Report_Wydruk_MatOdp_waski(this);
	textDataWydruk_Rekordy_szeroki_4 = new Report_Wydruk_Rekordy_szeroki_4(this);
	textDataWydruk_Rekordy_waski_2 = new Report_Wydruk_Rekordy_waski_2(this);
	executionControl.ShowDialog(this);
}

/// <summary>
/// Shuts down this form and every child program it started. IsTerminating makes any repeat call
/// return at once, which matters because CloseForm can lead to OnClosed, and OnClosed calls
/// Terminate again.
/// </summary>
public virtual void Terminate()
{
	if (executionControl.IsTerminating)
	{
		return;
	}
	executionControl.IsTerminating = true;
	
	// RowFinalize goes first so the pending row is still printed. Its own FinalizeRecord flag
	// stops a row that was already finalized from being printed twice.
	RowFinalize();
	TaskFinalize();
	// Child tasks and programs are created only when they are used, so each one is checked for
	// null before it is terminated.
	if (TaskOpcje_wydruku != null)
	{
		TaskOpcje_wydruku.Terminate();
	}
	if (TaskPocz_STRONY != null)
	{
		TaskPocz_STRONY.Terminate();
	}
	if (TaskOgolem != null)
	{
		TaskOgolem.Terminate();
	}
	if (TaskSumuj_Op != null)
	{
		TaskSumuj_Op.Terminate();
	}
	if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
	{
		ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
	}
	if (ProgPlusCentruj_tekst_PROC != null)
	{
		ProgPlusCentruj_tekst_PROC.Terminate();
	}
	if (ProgPlusStopka_wydruku_ZENREREX != null)
	{
		ProgPlusStopka_wydruku_ZENREREX.Terminate();
	}
	if (ProgiTN_decyzja != null)
	{
		ProgiTN_decyzja.Terminate();
	}
	executionControl.IsActive = false;
	
	// After the form is closed, each data source reference is cleared and each table's identity is
	// reset, then the report objects are released.
	UnregisterUpdateHandlers();
	CloseForm();
	DataSourcetableROB_KASTRA = null;
	tableROB_KASTRA.ResetIdentity();
	DataSource67tableAMSZakl = null;
	tableAMSZaklLink67.ResetIdentity();
	DataSource73tableAMStanKosz = null;
	tableAMStanKoszLink73.ResetIdentity();
	DataSource81tableAMSMOd = null;
	tableAMSMOdLink81.ResetIdentity();
	DataSource89tableAMSezon = null;
	tableAMSezonLink89.ResetIdentity();
	textDataWydruk_Naglowek_STR_pelny_szeroki_14 = null;
	textDataWydruk_Naglowek_STR_pelny_waski_11 = null;
	textDataWydruk_Koniec_STR_15 = null;
	textDataWydruk_Naglowek_STR_krot_szeroki_14 = null;
	textDataWydruk_Naglowek_STR_krot_waski_11 = null;
	textDataWydruk_MatOdp_szeroki = null;
	textDataWydruk_MatOdp_waski = null;
	textDataWydruk_Rekordy_szeroki_4 = null;
	textDataWydruk_Rekordy_waski_2 = null;
}

/// <summary>
/// IsOnClosed is set before Terminate runs, so that CloseForm does not call Close on a form that is
/// already closing.
/// </summary>
protected override void OnClosed(EventArgs e)
{
	executionControl.IsOnClosed = true;
	Terminate();
	// Focus goes back to the parent window before the base close handling runs.
	Runtime.FocusParent(this);
	base.OnClosed(e);
}

/// <summary>
/// Closes the child forms first, then this form. This form is closed only if it is still visible
/// and the close did not come from OnClosed.
/// </summary>
public virtual void CloseForm()
{
	if (TaskOpcje_wydruku != null)
	{
		TaskOpcje_wydruku.CloseForm();
	}
	if (TaskPocz_STRONY != null)
	{
		TaskPocz_STRONY.CloseForm();
	}
	if (TaskOgolem != null)
	{
		TaskOgolem.CloseForm();
	}
	if (TaskSumuj_Op != null)
	{
		TaskSumuj_Op.CloseForm();
	}
	if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
	{
		ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
	}
	if (ProgPlusCentruj_tekst_PROC != null)
	{
		ProgPlusCentruj_tekst_PROC.CloseForm();
	}
	if (ProgPlusStopka_wydruku_ZENREREX != null)
	{
		ProgPlusStopka_wydruku_ZENREREX.CloseForm();
	}
	if (ProgiTN_decyzja != null)
	{
		ProgiTN_decyzja.CloseForm();
	}
	if (Visible && !executionControl.IsOnClosed) Close();
}

/// <summary>
/// While the program is active, a click on the form puts focus back on the current control through
/// the ExecutionControl.
/// </summary>
private void Wydruk_Click(object sender, EventArgs e)
{
	if (executionControl.IsActive)
	{
		executionControl.FocusCurrent();
	}
}

/// <summary>
/// Loads the data for the given row and reports whether processing should go on. It returns false
/// when DataInitialize fails or when the user has agreed to stop after pressing Esc.
/// </summary>
public virtual bool RowLoadData(int RowNumber)
{
	// Keys are disabled and control binding is switched off while DataInitialize runs.
	// CurrentDataRow is recorded even when loading fails.
	executionControl.DisableKeys = true;
	executionControl.BindControls = false;
	bool result = DataInitialize(RowNumber);
	executionControl.CurrentDataRow = RowNumber;
	// This reads the flag that RowFinalize sets from the answer to the Esc prompt.
	bool ExitOnAutoExecute = parent.parent.v_Czy_nacis_ESC;
	
	executionControl.BindControls = true;
	if (result && !ExitOnAutoExecute)
	{
		// Controls are bound once with keys still disabled and once more after keys are enabled
		// again.
		BindControls();
		executionControl.DisableKeys = false;
		BindControls();
		return true;
	}
	else
	{
		// Keys are enabled again on the failure path as well, so a stopped run does not leave
		// input blocked.
		executionControl.DisableKeys = false;
		return false;
	}
}

}
}
