/*
 * Sets up and runs a report form over fixed-asset records, with a record table filtered by period,
 * plant, range bounds and flags from the grandparent form, plus four lookup tables keyed by fields
 * of that record. Run wires the execution control to the GUI flow, form-init and terminate
 * methods, builds the report text sections, then hands control to the execution control.
 * Terminate, OnClosed and CloseForm call each other during shutdown and rely on the IsTerminating
 * and IsOnClosed flags to stop repeat entry. RowLoadData loads one row with keys and binding held
 * off until the data is in.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
	public partial class Wydruk : Form
	{
		private void InitDatabase()
		{
			 executionControl.RestoreCurrentMode(); 
			// The field list sets which columns the table exposes, and is given before CreateTable
			// and the filter that names them.
			tableAMNKaSTra.SetFields(@"Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,StopaPod,WspPodwBil,WspPodwPod,LiczUmAm,WspSkupNskup,MetodaBil,MetodaPod,BlokadaBil,BlokadaPod,Sezon,WPBOMM,WPPrzychMM,DotacNKUPNarast,AmNKUPMM,AmNKUPRR,WskRozchCa,WPBrutto,UmNarast,UlgaInwMM,UlgaInwNarast,AmBilBiezRR,AmBilBiezMM,AmBilKorRR,AmBilKorMM,AmPodBiezRR,AmPodBiezMM,AmPodKorRR,AmPodKorMM");
tableAMNKaSTra.CreateTable();
// Year, month, plant range, KRST range, DzEkspl upper bound and WskWNP range always apply. Each
// group, type, SyGoWy, SyRodzDz and DzEkspl-lower bound is wrapped as "(@XOption = 1) OR ...", so
// that bound drops out when its option parameter is 1.
tableAMNKaSTra.SetWhereFilter(@"(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax)");
// A custom sort wins if one is set. Otherwise P_Klucz picks the key index: "A" gives 8, "B" gives
// 1, "C" gives 3, and any other value gives 5.
tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(Strings.StrEquals( parent.parent.P_Klucz, @"A") ? 8 : Strings.StrEquals( parent.parent.P_Klucz, @"B") ? 1 : Strings.StrEquals( parent.parent.P_Klucz, @"C") ? 3 : 5, true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			// Parameters are attached and the source initialised only when GetSource returned a
			// source; otherwise the main table is left without query values.
			if (DataSourcetableAMNKaSTra != null) {
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(( (decimal) parent.parent.P_rok.Rok ) ));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(( (decimal) parent.parent.P_rok.Rok ) ));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(( (decimal) parent.parent.P_mc.Miesiac ) ));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(( (decimal) parent.parent.P_mc.Miesiac ) ));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(( (decimal) parent.parent.P_zakl_od.SY_zakladu_Z ) ));
				DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(( (decimal) parent.parent.P_zakl_do.SY_zakladu_Z ) ));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(( (decimal) parent.parent.P_KRST_od ) ));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(( (decimal) parent.parent.P_KRST_do ) ));
				// Each lower bound is passed through CondValue, tested on the dictionary value
				// being non-empty. These bounds go in with AddOption, matching the "Option"
				// switches in the filter; each upper bound uses the selected value as it is.
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals( parent.parent.P_GrMaj_od.SySlownik, @""), parent.parent.P_GrMaj_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals( parent.parent.P_RoMaj_od.SySlownik, @""), parent.parent.P_RoMaj_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals( parent.parent.P_SSGW_od.SySlownik, @""), parent.parent.P_SSGW_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals( parent.parent.P_RodzDz_od.SySlownik, @""), parent.parent.P_RodzDz_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
				DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals( parent.parent.P_Typ_od.SySlownik, @""), parent.parent.P_Typ_od.SySlownik)));
				DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
				// An unset lower date is detected by comparing with new DateTime(0). The upper
				// date is added with AddQuery because the filter applies it without an option
				// switch.
				DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(!DateTime.Equals(parent.parent.P_DzEkspl_od.Data, new DateTime(0)), parent.parent.P_DzEkspl_od.Data)));
				DataSourcetableAMNKaSTra.AddQuery("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
				// The two checkboxes form a boolean range. With P_ST and P_WNP both set, min is
				// false and max is true, so both kinds pass. With only P_ST set, the range is
				// false..false. With only P_WNP set, it is true..true. With neither set, min is
				// true and max is false.
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP(( (parent.parent.P_ST.Tak_Nie_P ? 0 : 1) != 0 )));
				DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP(( (parent.parent.P_WNP.Tak_Nie_P ? 1 : 0) != 0 )));
				// These values are registered on the source under fixed names, so the source holds
				// the current parent flags, the two amount totals and v_jest_w_opcji as well as
				// the filter parameters.
				DataSourcetableAMNKaSTra.Add("parent_parent_P_narast_Tak_Nie_P", parent.parent.P_narast.Tak_Nie_P);
				DataSourcetableAMNKaSTra.Add("parent_parent_P_GrWNP_SySlownik", parent.parent.P_GrWNP.SySlownik);
				DataSourcetableAMNKaSTra.Add("parent_parent_P_Tylko_ulgi_Tak_Nie_P", parent.parent.P_Tylko_ulgi.Tak_Nie_P);
				DataSourcetableAMNKaSTra.Add("parent_parent_P_Tylko_0_odpis_Tak_Nie_P", parent.parent.P_Tylko_0_odpis.Tak_Nie_P);
				DataSourcetableAMNKaSTra.Add("v_AmBil_S_Kwota", v_AmBil.S_Kwota);
				DataSourcetableAMNKaSTra.Add("v_AmPod_S_Kwota", v_AmPod.S_Kwota);
				DataSourcetableAMNKaSTra.Add("parent_parent_P_Calk_umorz_Tak_Nie_P", parent.parent.P_Calk_umorz.Tak_Nie_P);
				DataSourcetableAMNKaSTra.Add("parent_parent_v_Czy_Opcja", parent.parent.v_Czy_Opcja);
				DataSourcetableAMNKaSTra.Add("v_jest_w_opcji", v_jest_w_opcji);
				DataSourcetableAMNKaSTra.InitSource();
			}
			// Lookup tables for the plant, cost centre, season and option row are set up like the
			// main table, each filtered to one key. Their sources are only fetched here; no
			// parameters are added and InitSource is not called in this method.
			tableAMSZaklLink58.SetFields(@"Rok,SyZak,NaZak");
tableAMSZaklLink58.CreateTable();
tableAMSZaklLink58.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin)");
tableAMSZaklLink58.SetOrder(tableAMSZaklLink58.GetKey(1, true));
			DataSource58tableAMSZakl = tableAMSZaklLink58.GetSource();
			tableAMStanKoszLink64.SetFields(@"Rok,SyZak,SyStan,NaStan,AdStan");
tableAMStanKoszLink64.CreateTable();
tableAMStanKoszLink64.SetWhereFilter(@"(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
tableAMStanKoszLink64.SetOrder(tableAMStanKoszLink64.GetKey(1, true));
			DataSource64tableAMStanKosz = tableAMStanKoszLink64.GetSource();
			tableAMSezonLink72.SetFields(@"Rok,KRST,NrInw,IloMies");
tableAMSezonLink72.CreateTable();
tableAMSezonLink72.SetWhereFilter(@"(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
tableAMSezonLink72.SetOrder(tableAMSezonLink72.GetKey(1, true));
			DataSource72tableAMSezon = tableAMSezonLink72.GetSource();
			tableROB_OpcjeLink138.SetFields(@"KRST,NrInw");
tableROB_OpcjeLink138.CreateTable();
tableROB_OpcjeLink138.SetWhereFilter(@"(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
tableROB_OpcjeLink138.SetOrder(tableROB_OpcjeLink138.GetKey(1, true));
			DataSource138tableROB_Opcje = tableROB_OpcjeLink138.GetSource();
		}
		
		public virtual void Run()
		{
			// The execution control is created before anything else in Run, because the flow, init
			// and terminate delegates are attached to it.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			// The report text sections are built with this form as owner before ShowDialog, so
			// they exist once the flow starts. Terminate sets them back to null.
			textDataWydruk_Naglowek_STR_pelny_szeroki_11 =  new Report_Wydruk_Naglowek_STR_pelny_szeroki_11(this);
			textDataWydruk_Naglowek_STR_pelny_waski_9 =  new Report_Wydruk_Naglowek_STR_pelny_waski_9(this);
			textDataWydruk_Koniec_STR_12 =  new Report_Wydruk_Koniec_STR_12(this);
			textDataWydruk_Naglowek_STR_krot_szeroki_11 =  new Report_Wydruk_Naglowek_STR_krot_szeroki_11(this);
			textDataWydruk_Naglowek_STR_krot_waski_9 =  new Report_Wydruk_Naglowek_STR_krot_waski_9(this);
			textDataWydruk_StanKosz_szeroki_3 =  new Report_Wydruk_StanKosz_szeroki_3(this);
			textDataWydruk_StanKosz_waski_2 =  new Report_Wydruk_StanKosz_waski_2(this);
			textDataWydruk_Gdy_brak_konta_szeroki =  new Report_Wydruk_Gdy_brak_konta_szeroki(this);
			textDataWydruk_Gdy_brak_konta_waski =  new Report_Wydruk_Gdy_brak_konta_waski(this);
			executionControl.ShowDialog(this);
		}
		
		public virtual void Terminate()
		{
			// IsTerminating is set before any cleanup. A nested call, such as OnClosed firing from
			// the Close inside CloseForm, then returns here instead of running teardown twice.
			if (executionControl.IsTerminating) return;
			executionControl.IsTerminating = true;
			// The current row and task are finalised first. Then each sub-task and called program
			// is terminated, skipping any that was never created.
			RowFinalize();
			TaskFinalize();
			if (TaskOpcje_wydruku != null)
				TaskOpcje_wydruku.Terminate();
			if (TaskPocz_STRONY != null)
				TaskPocz_STRONY.Terminate();
			if (TaskOgolem != null)
				TaskOgolem.Terminate();
			if (TaskSuma != null)
				TaskSuma.Terminate();
			if (TaskRekordy != null)
				TaskRekordy.Terminate();
			if (TaskRekord_DefKont != null)
				TaskRekord_DefKont.Terminate();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			if (ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.Terminate();
			if (ProgPlusStopka_wydruku_ZENREREX != null)
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.Terminate();
			// The control is marked inactive and handlers are unregistered before the form closes,
			// so no update reaches a form that is shutting down.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// Each data source reference is dropped and its table's identity reset, leaving the
			// tables ready for InitDatabase to set them up again.
			DataSourcetableAMNKaSTra = null;
			tableAMNKaSTra.ResetIdentity();
			DataSource58tableAMSZakl = null;
			tableAMSZaklLink58.ResetIdentity();
			DataSource64tableAMStanKosz = null;
			tableAMStanKoszLink64.ResetIdentity();
			DataSource72tableAMSezon = null;
			tableAMSezonLink72.ResetIdentity();
			DataSource138tableROB_Opcje = null;
			tableROB_OpcjeLink138.ResetIdentity();
			textDataWydruk_Naglowek_STR_pelny_szeroki_11 = null;
			textDataWydruk_Naglowek_STR_pelny_waski_9 = null;
			textDataWydruk_Koniec_STR_12 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_11 = null;
			textDataWydruk_Naglowek_STR_krot_waski_9 = null;
			textDataWydruk_StanKosz_szeroki_3 = null;
			textDataWydruk_StanKosz_waski_2 = null;
			textDataWydruk_Gdy_brak_konta_szeroki = null;
			textDataWydruk_Gdy_brak_konta_waski = null;
		}
	
		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set before Terminate so that CloseForm does not call Close on a form
			// whose close is already in progress.
			executionControl.IsOnClosed = true;
			Terminate();
			// Focus goes back to the parent after teardown, then the base handler raises the
			// Closed event.
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		
		public virtual void CloseForm()
		{
			// Sub-task and called-program forms are closed first, in the same order Terminate
			// uses, before this form.
			if (TaskOpcje_wydruku != null) {
				TaskOpcje_wydruku.CloseForm();
			}
			if (TaskPocz_STRONY != null) {
				TaskPocz_STRONY.CloseForm();
			}
			if (TaskOgolem != null) {
				TaskOgolem.CloseForm();
			}
			if (TaskSuma != null) {
				TaskSuma.CloseForm();
			}
			if (TaskRekordy != null) {
				TaskRekordy.CloseForm();
			}
			if (TaskRekord_DefKont != null) {
				TaskRekord_DefKont.CloseForm();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null) {
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if (ProgPlusCentruj_tekst_PROC != null) {
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null) {
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if (ProgiTN_decyzja != null) {
				ProgiTN_decyzja.CloseForm();
			}
			// Close is called only while the form is visible and not already in OnClosed; the
			// close it starts then reaches Terminate, which returns at once.
			if (this.Visible && !executionControl.IsOnClosed) Close();
		}
	
		void Wydruk_Click(object sender, EventArgs e)
		{
			// A click while the control is active sends focus back to the control the flow marks
			// as current.
			if (executionControl.IsActive) executionControl.FocusCurrent();
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Key handling and control binding stay off while DataInitialize fills the row, so no
			// partial values reach the controls.
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// The ESC flag of the grandparent form is read after loading, so a break requested
			// during DataInitialize is seen here.
			bool break_Renamed = parent.parent.v_Czy_nacis_ESC;
			executionControl.BindControls = true;
			// On success controls are bound once with keys still disabled and again after keys are
			// enabled. The method returns false if loading failed or ESC was pressed, and it
			// re-enables keys on both paths.
			if (result && !break_Renamed) {
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			executionControl.DisableKeys = false;
			return false;
		}
	}
}
