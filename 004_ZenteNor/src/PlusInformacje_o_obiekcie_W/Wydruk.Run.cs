/*
 * Builds and tears down the data side of a fixed-asset record printout on the Wydruk form, whose
 * filter settings all come from parent.parent. Run creates the execution control and wires its GUI
 * flow, form-init and terminate callbacks. It then creates the eight report text objects and shows
 * the dialog. InitDatabase configures one main table, with a parameterised range filter and a
 * selectable sort, plus seven lookup tables keyed by equality. Terminate runs at most once per
 * IsTerminating flag: it stops child tasks and called programs, closes their forms, then drops
 * data sources and report objects. OnClosed and CloseForm cooperate through IsOnClosed so that
 * closing the window and terminating the program do not re-enter each other.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using D = System.Data;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusInformacje_o_obiekcie_W {
	public partial class Wydruk : Form {
		#region Initialize Databases
		private void InitDatabase() {
			executionControl.RestoreCurrentMode();

			// The column names listed here are the ones the where filter and the parameters below
			// refer to, so a column renamed in one place must be renamed in all three.
			tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,SyMod,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaUstBil,StopaUstPod,StopaBil,StopaPod,OdpisBil,OdpisPod,WspPodwBil,WspPodwPod,WspSkupNskup,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,BlokadaBil,BlokadaPod,Sezon,UlgaInwNarast,DotacNKUPNarast,WPBrutto,UmNarast,WskRozchCa,NrFabr,RokProd,MiesProd,IloCzSkl,SyDost,IloKontMPK,DzZakup,DzPrzych,DzRozch,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,UlgaInwRR,DotacNKUPRR,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UlgaInwMM,DotacNKUPMM,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,AmBilBORR,AmBilBOMM,AmPodBORR,AmPodBOMM,UmBiezRR,UmBiezMM,AmBilBiezRR,AmBilBiezMM,AmPodBiezRR,AmPodBiezMM,AmNKUPRR,AmNKUPMM,UmKorRR,UmKorMM,AmBilKorRR,AmBilKorMM,AmPodKorRR,AmPodKorMM");
			tableAMNKaSTra.CreateTable();
			// Rok and Miesiac must match exactly, and SyZak, KRST, DzEksplMax, WskWNP and
			// WskRozchCa are always-applied bounds. Every bound written as (@XOption = 1) OR (...)
			// is dropped whenever its Option parameter equals 1. Those optional bounds are exactly
			// the thirteen names registered with AddOption below, while the always-applied bounds
			// are registered with AddQuery.
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (WskRozchCa >= @WskRozchCaMin) AND (WskRozchCa <= @WskRozchCaMax)");
			// A custom sort, when set, overrides the key choice. Otherwise P_Klucz picks the key
			// index: "A" gives 8, "B" gives 1, "C" gives 3, "D" gives 5, and any other value,
			// including empty, gives 7. For example, "C" yields GetKey(3, true).
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "A") ? 8: Strings.StrEquals(parent.parent.P_Klucz, "B") ? 1: Strings.StrEquals(parent.parent.P_Klucz, "C") ? 3: Strings.StrEquals(parent.parent.P_Klucz, "D") ? 5 : 7, true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			// Parameters are only attached when GetSource returned a source; with a null source
			// the table is configured but never queried here.
			if (DataSourcetableAMNKaSTra != null) {
				// Year and month each get a single value for both Min and Max, so the filter pins
				// one period.
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok((decimal)parent.parent.P_rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok((decimal)parent.parent.P_rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.P_mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.P_mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak((decimal)parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak((decimal)parent.parent.P_zakl_do.SY_zakladu_Z));
				// The asset class range is inclusive on both ends, taken straight from P_KRST_od
				// and P_KRST_do without any emptiness test.
				DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST((decimal)parent.parent.P_KRST_od));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST((decimal)parent.parent.P_KRST_do));
				// Each optional lower bound is passed through Language.CondValue with a test that
				// the input string is not empty, while the matching upper bound on the next line
				// is passed as is.
				DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks, ""), parent.parent.P_NrInw_od.S_Indeks)));
				DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), parent.parent.P_GrMaj_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""),parent.parent.P_RoMaj_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""),parent.parent.P_SSGW_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""),parent.parent.P_RodzDz_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""),parent.parent.P_Typ_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
				// For the date the "is set" test is a comparison with new DateTime(0), the minimum
				// DateTime value, rather than an empty string.
				DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0), parent.parent.P_DzEkspl_od.Data)));
				DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
				// Two checkboxes form a range over the WskWNP flag, assuming false sorts below
				// true. P_ST on and P_WNP off gives false..false. Both on gives false..true. P_ST
				// off and P_WNP on gives true..true. Both off gives true..false, which matches no
				// row.
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_ST.Tak_Nie_P ? 0: 1) != 0));
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP((parent.parent.P_WNP.Tak_Nie_P ? 1: 0) != 0));
				// The lower bound is fixed at false, so with P_Rozchodow_ off only rows with
				// WskRozchCa false pass, and with it on both values pass.
				DataSourcetableAMNKaSTra.AddQuery("WskRozchCaMin", tableAMNKaSTra.PrepareWskRozchCa(false));
				DataSourcetableAMNKaSTra.AddQuery("WskRozchCaMax", tableAMNKaSTra.PrepareWskRozchCa((parent.parent.P_Rozchodow_.Tak_Nie_P ? 1: 0) != 0));
				// These three values are registered with plain Add under the names given,
				// alongside the filter parameters.
				DataSourcetableAMNKaSTra.Add("parent_parent_v_Czy_Opcja", parent.parent.v_Czy_Opcja);
				DataSourcetableAMNKaSTra.Add("v_jest_w_opcji", v_jest_w_opcji);
				DataSourcetableAMNKaSTra.Add("parent_parent_P_Rozchodow__Tak_Nie_P", parent.parent.P_Rozchodow_.Tak_Nie_P);
			}
			// InitSource is called only after every filter parameter above has been added to the
			// source.
			if (DataSourcetableAMNKaSTra != null) DataSourcetableAMNKaSTra.InitSource();

			// Each lookup table below is set up the same way: fields, CreateTable, an equality
			// filter on its key columns, key 1 order and GetSource. No parameters are added and
			// InitSource is not called for them in this method.
			tableKaOpisLink92.SetFields("RokS,KRST,NrInw,Opis1,Opis2,Opis3,Wymiar,Konstrukcja,Wyposaz1,Wyposaz2,Inwent,Pow,Kub,Pojemnosc,Pojazd,Ubezp,DzInw,DzPrzec,Notatki,SyZak,SyStan,SyMod");
			tableKaOpisLink92.CreateTable();
			tableKaOpisLink92.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaOpisLink92.SetOrder(tableKaOpisLink92.GetKey(1, true));
			DataSource92tableKaOpis = tableKaOpisLink92.GetSource();
			tableAMSZaklLink116.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink116.CreateTable();
			tableAMSZaklLink116.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink116.SetOrder(tableAMSZaklLink116.GetKey(1, true));
			DataSource116tableAMSZakl = tableAMSZaklLink116.GetSource();
			tableAMStanKoszLink122.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
			tableAMStanKoszLink122.CreateTable();
			tableAMStanKoszLink122.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink122.SetOrder(tableAMStanKoszLink122.GetKey(1, true));
			DataSource122tableAMStanKosz = tableAMStanKoszLink122.GetSource();
			tableAMSMOdLink130.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
			tableAMSMOdLink130.CreateTable();
			tableAMSMOdLink130.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
			tableAMSMOdLink130.SetOrder(tableAMSMOdLink130.GetKey(1, true));
			DataSource130tableAMSMOd = tableAMSMOdLink130.GetSource();
			tableAMSlDostLink138.SetFields("Rok,Dostawca,NaDostaw");
			tableAMSlDostLink138.CreateTable();
			tableAMSlDostLink138.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
			tableAMSlDostLink138.SetOrder(tableAMSlDostLink138.GetKey(1, true));
			DataSource138tableAMSlDost = tableAMSlDostLink138.GetSource();
			tableDokPrzerzLink149.SetFields("Rok,Mc,NrInw,NrKol,PartSyZak,PartSyStan,PartSyMod");
			tableDokPrzerzLink149.CreateTable();
			tableDokPrzerzLink149.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (NrInw = @NrInwMin)");
			// This table alone asks for key 1 with false as the second argument, while every other
			// lookup passes true.
			tableDokPrzerzLink149.SetOrder(tableDokPrzerzLink149.GetKey(1, false));
			DataSource149tableDokPrzerz = tableDokPrzerzLink149.GetSource();
			tableROB_OpcjeLink160.SetFields("KRST,NrInw");
			tableROB_OpcjeLink160.CreateTable();
			tableROB_OpcjeLink160.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableROB_OpcjeLink160.SetOrder(tableROB_OpcjeLink160.GetKey(1, true));
			DataSource160tableROB_Opcje = tableROB_OpcjeLink160.GetSource();
		}
		#endregion

		#region Main
		/// <summary>
		/// A fresh ExecutionControl is built on every call, and its flow, init and terminate
		/// delegates must be assigned before ShowDialog hands control over.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();

			// The eight report text objects receive this form and are created before ShowDialog,
			// so they already exist when the flow starts.
			textDataWydruk_Rekord_szeroki_1 = new Report_Wydruk_Rekord_szeroki_1(this);
			textDataWydruk_Rekord_waski = new Report_Wydruk_Rekord_waski(this);
			textDataWydruk_Rekord_szerokiPlusPrzerzut = new Report_Wydruk_Rekord_szerokiPlusPrzerzut(this);
			textDataWydruk_Rekord_waskiPlusPrzerzut = new Report_Wydruk_Rekord_waskiPlusPrzerzut(this);
			textDataWydruk_Naglowek_STR_szeroki = new Report_Wydruk_Naglowek_STR_szeroki(this);
			textDataWydruk_Naglowek_STR_waski = new Report_Wydruk_Naglowek_STR_waski(this);
			textDataWydruk_Koniec_STR_7 = new Report_Wydruk_Koniec_STR_7(this);
			textDataWydruk_Podkreslenie = new Report_Wydruk_Podkreslenie(this);
			executionControl.ShowDialog(this);
		}
		#endregion

		#region Terminate
		/// <summary>
		/// The IsTerminating guard makes a second call return at once. This matters because
		/// CloseForm below can call Close, which fires OnClosed, which calls Terminate again.
		/// </summary>
		public virtual void Terminate() {
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// Row and task finalisation run before any child task or called program is terminated.
			RowFinalize();
			TaskFinalize();
			if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
			if (TaskPocz_STRONY != null) TaskPocz_STRONY.Terminate();
			if (TaskCz_1 != null) TaskCz_1.Terminate();
			if (TaskCz_2 != null) TaskCz_2.Terminate();
			if (TaskWartosci != null) TaskWartosci.Terminate();
			if (TaskParametry_odp != null) TaskParametry_odp.Terminate();
			if (TaskOdpisy_faktyczne != null) TaskOdpisy_faktyczne.Terminate();
			if (TaskDekretacja != null) TaskDekretacja.Terminate();
			if (TaskCzesci_skladowe != null) TaskCzesci_skladowe.Terminate();
			if (TaskOpisy_Czesci_skladowe != null) TaskOpisy_Czesci_skladowe.Terminate();
			if (TaskDokumenty != null) TaskDokumenty.Terminate();
			if (TaskCz_3 != null) TaskCz_3.Terminate();
			if (TaskCz_3_Notes != null) TaskCz_3_Notes.Terminate();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
			if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
			// IsActive is cleared before forms close, so Wydruk_Click stops refocusing once
			// termination has started.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// Data sources are released and table identities reset only after every form is
			// closed.
			DataSourcetableAMNKaSTra = null;
			tableAMNKaSTra.ResetIdentity();
			DataSource92tableKaOpis = null;
			tableKaOpisLink92.ResetIdentity();
			DataSource116tableAMSZakl = null;
			tableAMSZaklLink116.ResetIdentity();
			DataSource122tableAMStanKosz = null;
			tableAMStanKoszLink122.ResetIdentity();
			DataSource130tableAMSMOd = null;
			tableAMSMOdLink130.ResetIdentity();
			DataSource138tableAMSlDost = null;
			tableAMSlDostLink138.ResetIdentity();
			DataSource149tableDokPrzerz = null;
			tableDokPrzerzLink149.ResetIdentity();
			DataSource160tableROB_Opcje = null;
			tableROB_OpcjeLink160.ResetIdentity();
			// The report objects are nulled last, so a later Run recreates them.
			textDataWydruk_Rekord_szeroki_1 = null;
			textDataWydruk_Rekord_waski = null;
			textDataWydruk_Rekord_szerokiPlusPrzerzut = null;
			textDataWydruk_Rekord_waskiPlusPrzerzut = null;
			textDataWydruk_Naglowek_STR_szeroki = null;
			textDataWydruk_Naglowek_STR_waski = null;
			textDataWydruk_Koniec_STR_7 = null;
			textDataWydruk_Podkreslenie = null;
		}
		#endregion
		#region Form Closing
		/// <summary>
		/// IsOnClosed is set before Terminate so that CloseForm skips calling Close on a window
		/// that is already closing.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			executionControl.IsOnClosed = true;
			Terminate();
			// Focus goes back to the parent only after this program and all its children have
			// terminated.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary>
		/// Child tasks and called programs are closed first; this form closes itself only if it is
		/// still visible and the close did not start in OnClosed.
		/// </summary>
		public virtual void CloseForm() {
			if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
			if (TaskPocz_STRONY != null) TaskPocz_STRONY.CloseForm();
			if (TaskCz_1 != null) TaskCz_1.CloseForm();
			if (TaskCz_2 != null) TaskCz_2.CloseForm();
			if (TaskWartosci != null) TaskWartosci.CloseForm();
			if (TaskParametry_odp != null) TaskParametry_odp.CloseForm();
			if (TaskOdpisy_faktyczne != null) TaskOdpisy_faktyczne.CloseForm();
			if (TaskDekretacja != null) TaskDekretacja.CloseForm();
			if (TaskCzesci_skladowe != null) TaskCzesci_skladowe.CloseForm();
			if (TaskOpisy_Czesci_skladowe != null) TaskOpisy_Czesci_skladowe.CloseForm();
			if (TaskDokumenty != null) TaskDokumenty.CloseForm();
			if (TaskCz_3 != null) TaskCz_3.CloseForm();
			if (TaskCz_3_Notes != null) TaskCz_3_Notes.CloseForm();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
			if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
			if (Visible && !executionControl.IsOnClosed) Close();
		}
		#endregion
		#region Operations
		private void Wydruk_Click(object sender, EventArgs e) {
			// A click on the form while it is active moves focus back to the current control of
			// the execution flow.
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}
		#endregion
		#region Bind Controls
		/// <summary>
		/// Keys are disabled and control binding is switched off while DataInitialize loads the
		/// row, and CurrentDataRow is updated whether or not loading succeeded.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool loaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// The ESC flag is read from parent.parent, so a key press recorded there during
			// loading makes this row count as not loaded.
			bool escapePressed = parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			// Binding is already re-enabled here. BindControls runs once with keys still disabled
			// and once after they are enabled, and true is returned only for a loaded row without
			// ESC.
			if (loaded && !escapePressed) {
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else {
				// On failure keys are re-enabled but no controls are bound, and false tells the
				// caller the row was not shown.
				executionControl.DisableKeys = false;
				return false;
			}
		}
		#endregion
	}
}
