/*
 * Editing form for one record of tableKastra_KOP, chosen by the parent's year, month, KRST and
 * inventory number. The F4 and F3 keys, and the matching user actions, work only when
 * parent.PARTryb is "B". F4 runs IP_F4_Wartosci_B with values from the row, the form and the
 * parent, then copies its results back into all three. F3 runs the KEUsun task. Run wires up
 * executionControl and shows the dialog, and Terminate, CloseForm and OnClosed share flags so that
 * shutdown runs once, whichever of them starts it.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.KartotekaEdycja {
public partial class KEEdycja : Form {


	/// <summary>
	/// When parent.PARTryb is "B", runs the F4 sub-program and returns true. Otherwise it returns
	/// false and changes nothing. The body matches EventCustomKeyF4_50, so a change to one should
	/// be made to both.
	/// </summary>
	public virtual bool EventCustomActivationUser_Action_4_50() {
		if(Strings.StrEquals(parent.PARTryb, ("B")))
		{
		
		// Any earlier instance is terminated before a new one is provided, so the field holds at
		// most one live sub-program.
		if(ProgP_F4_Wartosci_B != null) {
			ProgP_F4_Wartosci_B.Terminate();
		}
		ProgP_F4_Wartosci_B = ClassRepository.Repository.Provide<IP_F4_Wartosci_B>(this);
		// The arguments are positional: 29 values of row fields, form fields and parent settings,
		// with a fixed false in the fourth place. Their order must match IP_F4_Wartosci_B.Run
		// exactly.
		ProgP_F4_Wartosci_B.Run( ((int?)parent.PARRokS)
			, ((int?)parent.PARRok)
			, ((int?)parent.PARMc)
			, ((bool?)false)
			, ((int?)tableKastra_KOP.IloCzSkl)
			, ((bool?)VE_WskUzywania)
			, tableKastra_KOP.SyDotacji
			, ((int?)parent.PARKRST)
			, tableKastra_KOP.DSP
			, parent.PARNrInw
			, tableKastra_KOP.SyRodzWNP
			, parent.v_miessez12
			, ((bool?)tableKastra_KOP.WskWNP.Tak_Nie_P)
			, ((int?)tableKastra_KOP.RokProd.Rok)
			, ((int?)tableKastra_KOP.MiesProd.Miesiac)
			, tableKastra_KOP.Nazwa.NZ_asortymentu
			, tableKastra_KOP.NrFabr
			, ((DateTime?)tableKastra_KOP.DzPrzych)
			, ((DateTime?)tableKastra_KOP.DzEkspl)
			, ((DateTime?)tableKastra_KOP.DzPrzych)
			, ((decimal?)POMWBruttoBO)
			, ((decimal?)POMUmorzenieBO)
			, ((int?)tableKastra_KOP.SyDost.Konto_anal_)
			, parent.PARTryb
			, ((decimal?)parent.V0_WarUlepsz)
			, ((bool?)parent.V0_OdpisBil_BMC)
			, ((bool?)parent.V0_OdpisPod_BMC)
			, parent.V0_POM_LiczUmaAm
			, parent.V0_POM_RachBilPod
			);
		// The results are read from the sub-program's PAR_ members as soon as Run returns. They
		// overwrite the row's IloCzSkl and SyDotacji, the form's VE_WskUzywania and BO amounts,
		// and the parent's V0_ settings. The next F4 call then passes these updated values in.
		tableKastra_KOP.IloCzSkl = ProgP_F4_Wartosci_B.PAR_IloCzSkl.NrCzSkl; 
		VE_WskUzywania = ProgP_F4_Wartosci_B.PAR_WskUzywania.Tak_Nie_P; 
		tableKastra_KOP.SyDotacji = ProgP_F4_Wartosci_B.PAR_SyDotac.SySlownik; 
		POMWBruttoBO = ProgP_F4_Wartosci_B.PAR_SUMA_Brutto.S_Kwota; 
		POMUmorzenieBO = ProgP_F4_Wartosci_B.PAR_SUMA_Umorz.S_Kwota; 
		parent.V0_WarUlepsz = ProgP_F4_Wartosci_B.PAR_WarUlepsz.S_Kwota; 
		parent.V0_OdpisBil_BMC = ProgP_F4_Wartosci_B.PAR_Odpis_BMC_Bil.Tak_Nie_P; 
		parent.V0_OdpisPod_BMC = ProgP_F4_Wartosci_B.PAR_Odpis_BMC_Pod.Tak_Nie_P; 
		parent.V0_POM_LiczUmaAm = ProgP_F4_Wartosci_B.PAR_LiczUmAm.S_Wsk_nalicz_amort_; 
		parent.V0_POM_RachBilPod = ProgP_F4_Wartosci_B.PAR_RachBilPod.S_Amort_podat_bilan_; 
		
		ProcessKeys(true);
		ProcessKeys(true);
		return true;
		}
		return false;
	}

	/// <summary>
	/// Key-driven twin of EventCustomActivationUser_Action_4_50, with the same "B" check, arguments
	/// and write-back.
	/// </summary>
	public virtual bool EventCustomKeyF4_50() {
		if(Strings.StrEquals(parent.PARTryb, ("B")))
		{
		
		if(ProgP_F4_Wartosci_B != null) {
			ProgP_F4_Wartosci_B.Terminate();
		}
		ProgP_F4_Wartosci_B = ClassRepository.Repository.Provide<IP_F4_Wartosci_B>(this);
		ProgP_F4_Wartosci_B.Run( ((int?)parent.PARRokS)
			, ((int?)parent.PARRok)
			, ((int?)parent.PARMc)
			, ((bool?)false)
			, ((int?)tableKastra_KOP.IloCzSkl)
			, ((bool?)VE_WskUzywania)
			, tableKastra_KOP.SyDotacji
			, ((int?)parent.PARKRST)
			, tableKastra_KOP.DSP
			, parent.PARNrInw
			, tableKastra_KOP.SyRodzWNP
			, parent.v_miessez12
			, ((bool?)tableKastra_KOP.WskWNP.Tak_Nie_P)
			, ((int?)tableKastra_KOP.RokProd.Rok)
			, ((int?)tableKastra_KOP.MiesProd.Miesiac)
			, tableKastra_KOP.Nazwa.NZ_asortymentu
			, tableKastra_KOP.NrFabr
			, ((DateTime?)tableKastra_KOP.DzPrzych)
			, ((DateTime?)tableKastra_KOP.DzEkspl)
			, ((DateTime?)tableKastra_KOP.DzPrzych)
			, ((decimal?)POMWBruttoBO)
			, ((decimal?)POMUmorzenieBO)
			, ((int?)tableKastra_KOP.SyDost.Konto_anal_)
			, parent.PARTryb
			, ((decimal?)parent.V0_WarUlepsz)
			, ((bool?)parent.V0_OdpisBil_BMC)
			, ((bool?)parent.V0_OdpisPod_BMC)
			, parent.V0_POM_LiczUmaAm
			, parent.V0_POM_RachBilPod
			);
		tableKastra_KOP.IloCzSkl = ProgP_F4_Wartosci_B.PAR_IloCzSkl.NrCzSkl; 
		VE_WskUzywania = ProgP_F4_Wartosci_B.PAR_WskUzywania.Tak_Nie_P; 
		tableKastra_KOP.SyDotacji = ProgP_F4_Wartosci_B.PAR_SyDotac.SySlownik; 
		POMWBruttoBO = ProgP_F4_Wartosci_B.PAR_SUMA_Brutto.S_Kwota; 
		POMUmorzenieBO = ProgP_F4_Wartosci_B.PAR_SUMA_Umorz.S_Kwota; 
		parent.V0_WarUlepsz = ProgP_F4_Wartosci_B.PAR_WarUlepsz.S_Kwota; 
		parent.V0_OdpisBil_BMC = ProgP_F4_Wartosci_B.PAR_Odpis_BMC_Bil.Tak_Nie_P; 
		parent.V0_OdpisPod_BMC = ProgP_F4_Wartosci_B.PAR_Odpis_BMC_Pod.Tak_Nie_P; 
		parent.V0_POM_LiczUmaAm = ProgP_F4_Wartosci_B.PAR_LiczUmAm.S_Wsk_nalicz_amort_; 
		parent.V0_POM_RachBilPod = ProgP_F4_Wartosci_B.PAR_RachBilPod.S_Amort_podat_bilan_; 
		
		ProcessKeys(true);
		ProcessKeys(true);
		return true;
		}
		return false;
	}

	/// <summary>
	/// When the mode is "B", provides and runs the KEUsun task and returns true; otherwise it
	/// returns false. The task is kept in TaskKEUsun so that Terminate and CloseForm can reach it
	/// later.
	/// </summary>
	public virtual bool EventCustomActivationUser_Action_3_50() {
		if(Strings.StrEquals(parent.PARTryb, ("B")))
		{
		
		TaskKEUsun = KEUsun.Provide(this);
		TaskKEUsun.Run();
		ProcessKeys(true);
		ProcessKeys(true);
		return true;
		}
		return false;
	}

	/// <summary>
	/// Key-driven twin of EventCustomActivationUser_Action_3_50.
	/// </summary>
	public virtual bool EventCustomKeyF3_50() {
		if(Strings.StrEquals(parent.PARTryb, ("B")))
		{
		
		TaskKEUsun = KEUsun.Provide(this);
		TaskKEUsun.Run();
		ProcessKeys(true);
		ProcessKeys(true);
		return true;
		}
		return false;
	}

	/// <summary>
	/// Sets up the main record table and the lookup tables. It reads executionControl, so Run must
	/// have created it before this is called.
	/// </summary>
	private void InitDatabase() {
		tableKastra_KOP.SetFields("Rok,Miesiac,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,SyDost,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,WskWNP,SyRodzWNP,SyGrWNP,SyDotacji,Sezon,MiesProd,RokProd,NrFabr,IloCzSkl,SyTyp,DzPrzych,DzRozch,DzEkspl");
		tableKastra_KOP.CreateTable();
		// Year, month and KRST must match exactly. When @NrInwMinOption is 1, the inventory-number
		// test is skipped and every NrInw for that period and KRST qualifies; otherwise only
		// parent.PARNrInw matches.
		tableKastra_KOP.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
		// A custom sort from executionControl overrides the table's first key.
		tableKastra_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKastra_KOP.GetKey(1, true));
		DataSourcetableKastra_KOP = tableKastra_KOP.GetSource();
		// The parameters are bound and the source is initialised only when GetSource returned one.
		// The Max parameters are added as well, although the filter refers only to the Min ones.
		if(DataSourcetableKastra_KOP != null) {
			// The parent's year, month and KRST are cast to decimal before the Prepare calls, so
			// these parent values must be set before InitDatabase runs.
			DataSourcetableKastra_KOP.AddQuery("RokMin", tableKastra_KOP.PrepareRok((decimal)parent.PARRok));
			DataSourcetableKastra_KOP.AddQuery("RokMax", tableKastra_KOP.PrepareRok((decimal)parent.PARRok));
			DataSourcetableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOP.PrepareMiesiac((decimal)parent.PARMc));
			DataSourcetableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOP.PrepareMiesiac((decimal)parent.PARMc));
			DataSourcetableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOP.PrepareKRST((decimal)parent.PARKRST));
			DataSourcetableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOP.PrepareKRST((decimal)parent.PARKRST));
			DataSourcetableKastra_KOP.AddOption("NrInwMin", tableKastra_KOP.PrepareNrInw(parent.PARNrInw));
			DataSourcetableKastra_KOP.AddOption("NrInwMax", tableKastra_KOP.PrepareNrInw(parent.PARNrInw));
			DataSourcetableKastra_KOP.InitSource();
		}
		// Each lookup table is filtered by Rok and its own code and ordered by its first key. Only
		// its source is fetched here; no query values are bound to it in this method.
		tableAMSZaklLink16.SetFields("Rok,SyZak,NaZak");
		tableAMSZaklLink16.CreateTable();
		tableAMSZaklLink16.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
		tableAMSZaklLink16.SetOrder(tableAMSZaklLink16.GetKey(1, true));
		DataSource16tableAMSZakl = tableAMSZaklLink16.GetSource();
		tableAMStanKoszLink29.SetFields("Rok,SyZak,SyStan,NaStan");
		tableAMStanKoszLink29.CreateTable();
		tableAMStanKoszLink29.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
		tableAMStanKoszLink29.SetOrder(tableAMStanKoszLink29.GetKey(1, true));
		DataSource29tableAMStanKosz = tableAMStanKoszLink29.GetSource();
		tableAMSMOdLink42.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
		tableAMSMOdLink42.CreateTable();
		tableAMSMOdLink42.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
		tableAMSMOdLink42.SetOrder(tableAMSMOdLink42.GetKey(1, true));
		DataSource42tableAMSMOd = tableAMSMOdLink42.GetSource();
		tableAMSlDostLink56.SetFields("Rok,Dostawca,NaDostaw");
		tableAMSlDostLink56.CreateTable();
		tableAMSlDostLink56.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
		tableAMSlDostLink56.SetOrder(tableAMSlDostLink56.GetKey(1, true));
		DataSource56tableAMSlDost = tableAMSlDostLink56.GetSource();
		tableAMRoMajLink68.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj");
		tableAMRoMajLink68.CreateTable();
		tableAMRoMajLink68.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
		tableAMRoMajLink68.SetOrder(tableAMRoMajLink68.GetKey(1, true));
		DataSource68tableAMRoMaj = tableAMRoMajLink68.GetSource();
		tableAMGrupRoMaLink80.SetFields("Rok,SyGrRoMaj");
		tableAMGrupRoMaLink80.CreateTable();
		tableAMGrupRoMaLink80.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");
		tableAMGrupRoMaLink80.SetOrder(tableAMGrupRoMaLink80.GetKey(1, true));
		DataSource80tableAMGrupRoMa = tableAMGrupRoMaLink80.GetSource();
		tableAMSSGWLink91.SetFields("Rok,SyGoWy,NaGoWy");
		tableAMSSGWLink91.CreateTable();
		tableAMSSGWLink91.SetWhereFilter("(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)");
		tableAMSSGWLink91.SetOrder(tableAMSSGWLink91.GetKey(1, true));
		DataSource91tableAMSSGW = tableAMSSGWLink91.GetSource();
		tableAMRodzDzLink103.SetFields("Rok,SyRoDz,NaRoDz");
		tableAMRodzDzLink103.CreateTable();
		tableAMRodzDzLink103.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
		tableAMRodzDzLink103.SetOrder(tableAMRodzDzLink103.GetKey(1, true));
		DataSource103tableAMRodzDz = tableAMRodzDzLink103.GetSource();
		tableAMRodzWNPLink116.SetFields("Rok,SyRodzWNP,NaRodzWNP,SyGrWNP");
		tableAMRodzWNPLink116.CreateTable();
		tableAMRodzWNPLink116.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
		tableAMRodzWNPLink116.SetOrder(tableAMRodzWNPLink116.GetKey(1, true));
		DataSource116tableAMRodzWNP = tableAMRodzWNPLink116.GetSource();
		tableAMSGrpWNPLink128.SetFields("Rok,SyGrWNP");
		tableAMSGrpWNPLink128.CreateTable();
		tableAMSGrpWNPLink128.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
		tableAMSGrpWNPLink128.SetOrder(tableAMSGrpWNPLink128.GetKey(1, true));
		DataSource128tableAMSGrpWNP = tableAMSGrpWNPLink128.GetSource();
		tableAMSDotacLink138.SetFields("Rok,SyDotac,NaDotac");
		tableAMSDotacLink138.CreateTable();
		tableAMSDotacLink138.SetWhereFilter("(Rok = @RokMin) AND (SyDotac = @SyDotacMin)");
		tableAMSDotacLink138.SetOrder(tableAMSDotacLink138.GetKey(1, true));
		DataSource138tableAMSDotac = tableAMSDotacLink138.GetSource();
		tableAMSTypLink185.SetFields("Rok,SyTyp,NaTyp");
		tableAMSTypLink185.CreateTable();
		tableAMSTypLink185.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
		tableAMSTypLink185.SetOrder(tableAMSTypLink185.GetKey(1, true));
		DataSource185tableAMSTyp = tableAMSTypLink185.GetSource();
	}

	/// <summary>
	/// Builds a new ExecutionControl and wires the GUI flow, form-init and terminate delegates to
	/// it. Update handlers are registered before ShowDialog, and Terminate unregisters them.
	/// </summary>
	public virtual void Run() {
		executionControl = new ExecutionControl('M', true, false, true, false);
		executionControl.Flow = new GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
		executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}

	/// <summary>
	/// The IsTerminating flag makes any repeat call return at once. Terminate ends in CloseForm,
	/// which can call Close, and OnClosed calls Terminate again.
	/// </summary>
	public virtual void Terminate() {
		if(executionControl.IsTerminating) {
			return;
		}
		executionControl.IsTerminating = true;
		// A row that is being edited and has changes is finalized before TaskFinalize, so pending
		// edits are handled first.
		if(executionControl.IsEditing && IsDirty()) {
			RowFinalize();
		}
		TaskFinalize();

		// Each child task or program is created only on demand, so each is checked for null before
		// Terminate. They are shut down in a fixed order, with IP_F4_Wartosci_B last.
		if(TaskKEMiesSezWieksze12 != null) {
			TaskKEMiesSezWieksze12.Terminate();
		}
		if(TaskKEWiekszeMiesSez != null) {
			TaskKEWiekszeMiesSez.Terminate();
		}
		if(TaskKEDajSezon != null) {
			TaskKEDajSezon.Terminate();
		}
		if(TaskKEZapisSezon != null) {
			TaskKEZapisSezon.Terminate();
		}
		if(TaskKEUsun != null) {
			TaskKEUsun.Terminate();
		}
		if(ProgiTN_decyzja != null) {
			ProgiTN_decyzja.Terminate();
		}
		if(ProgPlusCzy_1_zaklad_PROC != null) {
			ProgPlusCzy_1_zaklad_PROC.Terminate();
		}
		if(ProgPlusCzy_1_stan_w_zakl_PROC != null) {
			ProgPlusCzy_1_stan_w_zakl_PROC.Terminate();
		}
		if(ProgCzesci_skladowe != null) {
			ProgCzesci_skladowe.Terminate();
		}
		if(ProgPlusPodpowiedz_slownik_PROC != null) {
			ProgPlusPodpowiedz_slownik_PROC.Terminate();
		}
		if(ProgP_Zaklady != null) {
			ProgP_Zaklady.Terminate();
		}
		if(ProgP_Stanowiska_kosztow != null) {
			ProgP_Stanowiska_kosztow.Terminate();
		}
		if(ProgP_Mater_odpowiedzialni != null) {
			ProgP_Mater_odpowiedzialni.Terminate();
		}
		if(ProgP_Dostawcy != null) {
			ProgP_Dostawcy.Terminate();
		}
		if(ProgP_SRoMaj != null) {
			ProgP_SRoMaj.Terminate();
		}
		if(ProgP_SSGW != null) {
			ProgP_SSGW.Terminate();
		}
		if(ProgP_Rodzaje_dzialalnosci != null) {
			ProgP_Rodzaje_dzialalnosci.Terminate();
		}
		if(ProgPlusSRodzWNP != null) {
			ProgPlusSRodzWNP.Terminate();
		}
		if(ProgP_Slownik_dotacji != null) {
			ProgP_Slownik_dotacji.Terminate();
		}
		if(ProgPlusZerujUstaw_SEZON_PROC != null) {
			ProgPlusZerujUstaw_SEZON_PROC.Terminate();
		}
		if(ProgP_STyp != null) {
			ProgP_STyp.Terminate();
		}
		if(ProgP_F8_Konta_MPK != null) {
			ProgP_F8_Konta_MPK.Terminate();
		}
		if(ProgKartotekaOpisowa != null) {
			ProgKartotekaOpisowa.Terminate();
		}
		if(ProgP_F4_Wartosci_ZV != null) {
			ProgP_F4_Wartosci_ZV.Terminate();
		}
		if(ProgP_F4_Wartosci_B != null) {
			ProgP_F4_Wartosci_B.Terminate();
		}
		// Setting IsActive to false makes the Activated handler reinitialise the dialog, and stops
		// the Click handler from moving focus.
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
	}

	/// <summary>
	/// The singleton is cleared, and IsOnClosed is set before Terminate. As a result, CloseForm
	/// inside Terminate skips Close() on a form that is already closing.
	/// </summary>
	protected override void OnClosed(EventArgs e) {
		singleton = null;
		executionControl.IsOnClosed = true;
		Terminate();
		// Focus goes back to the parent after this form's own shutdown has finished.
		Runtime.FocusParent(this);
		base.OnClosed(e);
	}

	/// <summary>
	/// The child forms are closed in the same order Terminate uses. This form then closes only if
	/// it is visible and the close was not started by OnClosed.
	/// </summary>
	public virtual void CloseForm() {

		if(TaskKEMiesSezWieksze12 != null) {
			TaskKEMiesSezWieksze12.CloseForm();
		}
		if(TaskKEWiekszeMiesSez != null) {
			TaskKEWiekszeMiesSez.CloseForm();
		}
		if(TaskKEDajSezon != null) {
			TaskKEDajSezon.CloseForm();
		}
		if(TaskKEZapisSezon != null) {
			TaskKEZapisSezon.CloseForm();
		}
		if(TaskKEUsun != null) {
			TaskKEUsun.CloseForm();
		}
		if(ProgiTN_decyzja != null) {
			ProgiTN_decyzja.CloseForm();
		}
		if(ProgPlusCzy_1_zaklad_PROC != null) {
			ProgPlusCzy_1_zaklad_PROC.CloseForm();
		}
		if(ProgPlusCzy_1_stan_w_zakl_PROC != null) {
			ProgPlusCzy_1_stan_w_zakl_PROC.CloseForm();
		}
		if(ProgCzesci_skladowe != null) {
			ProgCzesci_skladowe.CloseForm();
		}
		if(ProgPlusPodpowiedz_slownik_PROC != null) {
			ProgPlusPodpowiedz_slownik_PROC.CloseForm();
		}
		if(ProgP_Zaklady != null) {
			ProgP_Zaklady.CloseForm();
		}
		if(ProgP_Stanowiska_kosztow != null) {
			ProgP_Stanowiska_kosztow.CloseForm();
		}
		if(ProgP_Mater_odpowiedzialni != null) {
			ProgP_Mater_odpowiedzialni.CloseForm();
		}
		if(ProgP_Dostawcy != null) {
			ProgP_Dostawcy.CloseForm();
		}
		if(ProgP_SRoMaj != null) {
			ProgP_SRoMaj.CloseForm();
		}
		if(ProgP_SSGW != null) {
			ProgP_SSGW.CloseForm();
		}
		if(ProgP_Rodzaje_dzialalnosci != null) {
			ProgP_Rodzaje_dzialalnosci.CloseForm();
		}
		if(ProgPlusSRodzWNP != null) {
			ProgPlusSRodzWNP.CloseForm();
		}
		if(ProgP_Slownik_dotacji != null) {
			ProgP_Slownik_dotacji.CloseForm();
		}
		if(ProgPlusZerujUstaw_SEZON_PROC != null) {
			ProgPlusZerujUstaw_SEZON_PROC.CloseForm();
		}
		if(ProgP_STyp != null) {
			ProgP_STyp.CloseForm();
		}
		if(ProgP_F8_Konta_MPK != null) {
			ProgP_F8_Konta_MPK.CloseForm();
		}
		if(ProgKartotekaOpisowa != null) {
			ProgKartotekaOpisowa.CloseForm();
		}
		if(ProgP_F4_Wartosci_ZV != null) {
			ProgP_F4_Wartosci_ZV.CloseForm();
		}
		if(ProgP_F4_Wartosci_B != null) {
			ProgP_F4_Wartosci_B.CloseForm();
		}
		if(this.Visible && !executionControl.IsOnClosed) {
			Close();
		}
	}

	/// <summary>
	/// A click on the form body sends focus back to the current control, but only while the dialog
	/// is active.
	/// </summary>
	private void KEEdycja_Click(object sender, EventArgs e) {
		if(executionControl.IsActive) {
			executionControl.FocusCurrent();
		}
	}

	/// <summary>
	/// If the form is activated after its execution control went inactive, the dialog is
	/// reinitialised on this form.
	/// </summary>
	private void KEEdycja_Activated(object sender, EventArgs e) {
		if(!executionControl.IsActive) {
			executionControl.ReinitDialog(this);
		}
	}

	/// <summary>
	/// Loads row RowNumber and returns whether DataInitialize succeeded. Keys stay disabled for the
	/// whole load.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		// A changed row is finalized before another is loaded, unless no row has been loaded yet
		// (CurrentDataRow -1).
		if(executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
			RowFinalize();
		}
		// Control binding is off during DataInitialize, so the controls are not filled with a
		// half-loaded row.
		executionControl.BindControls = false;
		bool result = DataInitialize(RowNumber);
		// CurrentDataRow is updated even when loading fails, so a failed load still changes the
		// current row index.
		executionControl.CurrentDataRow = RowNumber;
		// pause is always false here, so only result decides which branch runs.
		bool pause = false;
		executionControl.BindControls = true;
		if(result && !pause) { // Pomyślne wczytanie danych
			// The controls are bound before RowInitialize and again after it, so values changed by
			// RowInitialize appear on screen. ResetDirty comes between the two calls.
			BindControls();
			ResetDirty();
			executionControl.DisableKeys = false;
			RowInitialize();
			BindControls();
			return true;
		} else {
			// The dirty state is reset on failure too, so a failed load does not count as an
			// unsaved edit, and the keys are enabled again.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	}
}
}
