/*
 * Runs an edit form for one record of tableAMNKaSTra, selected by the parent's year, month, KRST
 * and NrInw. When parent.PAR_Tryb is "B", F3 and user action 3 run the Usun_1 task. In the same
 * mode, F4 and user action 4 open the IP_F4_Wartosci_B subprogram with the record's fields and
 * parent values, then copy its results back into the record, VE_WskUzywania, the POM_ amounts and
 * the parent. InitDatabase sets up the main table and a set of lookup tables. Run wires
 * executionControl and shows the dialog, and Terminate and CloseForm pass shutdown on to every
 * child task and subprogram before the form closes.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Kartoteka_Edycja_V {
	public partial class PlusEdycja: Form {
		
		// custom event part
		public virtual bool EventCustomKeyF3_54() {
			// Handles only mode "B"; any other PAR_Tryb returns false and nothing runs. The task
			// is provided again on each press and the new one replaces the one held in TaskUsun_1,
			// which Terminate and CloseForm later shut down.
			if(Strings.StrEquals(parent.PAR_Tryb,"B")) {
				this.TaskUsun_1 = Usun_1.Provide(this);
				this.TaskUsun_1.Run();
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Same mode "B" check as the F3 handler. The body matches
		/// EventCustomActivationUser_Action_4_54, so any change to the argument list or the
		/// copy-back has to be made in both.
		/// </summary>
		public virtual bool EventCustomKeyF4_54() {
			if(Strings.StrEquals(parent.PAR_Tryb,"B")) {
				// A subprogram left from an earlier press is terminated before the field is
				// overwritten, so only the latest instance is held when Terminate runs.
				if(ProgP_F4_Wartosci_B != null) {
					ProgP_F4_Wartosci_B.Terminate();
				}
				ProgP_F4_Wartosci_B = ClassRepository.Repository.Provide<IP_F4_Wartosci_B>(this);
				// Arguments are positional and must match the subprogram's Run signature in order.
				// The numeric record fields IloCzSkl, RokProd, MiesProd and SyDost are cast to int
				// for the call.
				ProgP_F4_Wartosci_B.Run(parent.PAR_Rok_S.Rok,parent.PAR_Rok.Rok,parent.PAR_Mc.Miesiac,false,(int)tableAMNKaSTra.IloCzSkl,VE_WskUzywania.Tak_Nie_P,tableAMNKaSTra.SyDotacji,parent.PAR_KRST.KRST,tableAMNKaSTra.DSP,parent.PAR_NrInw.S_Indeks,tableAMNKaSTra.SyRodzWNP,parent.v_mies_sez_12,tableAMNKaSTra.WskWNP,(int)tableAMNKaSTra.RokProd,(int)tableAMNKaSTra.MiesProd,tableAMNKaSTra.Nazwa,tableAMNKaSTra.NrFabr,tableAMNKaSTra.DzPrzych,tableAMNKaSTra.DzEkspl,tableAMNKaSTra.DzPrzych,POM_WBrutto_BO.S_Kwota,POM_UmorzenieBO.S_Kwota,(int)tableAMNKaSTra.SyDost,parent.PAR_Tryb,parent.V0_WarUlepsz.S_Kwota,parent.V0_OdpisBil_BMC.Tak_Nie_P,parent.V0_OdpisPod_BMC.Tak_Nie_P,parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_,parent.V0_POM_RachBilPod.S_Amort_podat_bilan_);
				// After Run, each result is read back from the subprogram's PAR_ fields. They go
				// into the record, the form's own values and the parent's V0_ values, so the
				// parent sees the edited amounts and flags.
				tableAMNKaSTra.IloCzSkl = ProgP_F4_Wartosci_B.PAR_IloCzSkl.NrCzSkl;
				VE_WskUzywania.Tak_Nie_P = ProgP_F4_Wartosci_B.PAR_WskUzywania.Tak_Nie_P;
				tableAMNKaSTra.SyDotacji = ProgP_F4_Wartosci_B.PAR_SyDotac.SySlownik;
				POM_WBrutto_BO.S_Kwota = ProgP_F4_Wartosci_B.PAR_SUMA_Brutto.S_Kwota;
				POM_UmorzenieBO.S_Kwota = ProgP_F4_Wartosci_B.PAR_SUMA_Umorz.S_Kwota;
				parent.V0_WarUlepsz.S_Kwota = ProgP_F4_Wartosci_B.PAR_WarUlepsz.S_Kwota;
				parent.V0_OdpisBil_BMC.Tak_Nie_P = ProgP_F4_Wartosci_B.PAR_Odpis_BMC_Bil.Tak_Nie_P;
				parent.V0_OdpisPod_BMC.Tak_Nie_P = ProgP_F4_Wartosci_B.PAR_Odpis_BMC_Pod.Tak_Nie_P;
				parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_ = ProgP_F4_Wartosci_B.PAR_LiczUmAm.S_Wsk_nalicz_amort_;
				parent.V0_POM_RachBilPod.S_Amort_podat_bilan_ = ProgP_F4_Wartosci_B.PAR_RachBilPod.S_Amort_podat_bilan_;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Menu-action twin of EventCustomKeyF3_54 with the same body, so both paths give the same
		/// result.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_3_54() {
			if(Strings.StrEquals(parent.PAR_Tryb,"B")) {
				this.TaskUsun_1 = Usun_1.Provide(this);
				this.TaskUsun_1.Run();
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Menu-action twin of EventCustomKeyF4_54 with the same body, including the termination of
		/// the previous subprogram and the copy-back of results.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_4_54() {
			if(Strings.StrEquals(parent.PAR_Tryb,"B")) {
				if(ProgP_F4_Wartosci_B != null) {
					ProgP_F4_Wartosci_B.Terminate();
				}
				ProgP_F4_Wartosci_B = ClassRepository.Repository.Provide<IP_F4_Wartosci_B>(this);
				ProgP_F4_Wartosci_B.Run(parent.PAR_Rok_S.Rok,parent.PAR_Rok.Rok,parent.PAR_Mc.Miesiac,false,(int)tableAMNKaSTra.IloCzSkl,VE_WskUzywania.Tak_Nie_P,tableAMNKaSTra.SyDotacji,parent.PAR_KRST.KRST,tableAMNKaSTra.DSP,parent.PAR_NrInw.S_Indeks,tableAMNKaSTra.SyRodzWNP,parent.v_mies_sez_12,tableAMNKaSTra.WskWNP,(int)tableAMNKaSTra.RokProd,(int)tableAMNKaSTra.MiesProd,tableAMNKaSTra.Nazwa,tableAMNKaSTra.NrFabr,tableAMNKaSTra.DzPrzych,tableAMNKaSTra.DzEkspl,tableAMNKaSTra.DzPrzych,POM_WBrutto_BO.S_Kwota,POM_UmorzenieBO.S_Kwota,(int)tableAMNKaSTra.SyDost,parent.PAR_Tryb,parent.V0_WarUlepsz.S_Kwota,parent.V0_OdpisBil_BMC.Tak_Nie_P,parent.V0_OdpisPod_BMC.Tak_Nie_P,parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_,parent.V0_POM_RachBilPod.S_Amort_podat_bilan_);
				tableAMNKaSTra.IloCzSkl = ProgP_F4_Wartosci_B.PAR_IloCzSkl.NrCzSkl;
				VE_WskUzywania.Tak_Nie_P = ProgP_F4_Wartosci_B.PAR_WskUzywania.Tak_Nie_P;
				tableAMNKaSTra.SyDotacji = ProgP_F4_Wartosci_B.PAR_SyDotac.SySlownik;
				POM_WBrutto_BO.S_Kwota = ProgP_F4_Wartosci_B.PAR_SUMA_Brutto.S_Kwota;
				POM_UmorzenieBO.S_Kwota = ProgP_F4_Wartosci_B.PAR_SUMA_Umorz.S_Kwota;
				parent.V0_WarUlepsz.S_Kwota = ProgP_F4_Wartosci_B.PAR_WarUlepsz.S_Kwota;
				parent.V0_OdpisBil_BMC.Tak_Nie_P = ProgP_F4_Wartosci_B.PAR_Odpis_BMC_Bil.Tak_Nie_P;
				parent.V0_OdpisPod_BMC.Tak_Nie_P = ProgP_F4_Wartosci_B.PAR_Odpis_BMC_Pod.Tak_Nie_P;
				parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_ = ProgP_F4_Wartosci_B.PAR_LiczUmAm.S_Wsk_nalicz_amort_;
				parent.V0_POM_RachBilPod.S_Amort_podat_bilan_ = ProgP_F4_Wartosci_B.PAR_RachBilPod.S_Amort_podat_bilan_;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
		
			// instance part
		
		private void InitDatabase() {
			// Configures the main table and each lookup table the same way: fields, table
			// creation, WHERE filter, sort order, then the data source. Only the main table's
			// source gets query values bound here.
			tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,SyDost,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,WskWNP,SyRodzWNP,SyGrWNP,SyDotacji,Sezon,MiesProd,RokProd,NrFabr,IloCzSkl,SyTyp,DzPrzych,DzRozch,DzEkspl");
			tableAMNKaSTra.CreateTable();
			// When @NrInwMinOption is 1, the OR makes the NrInw comparison true for every row. The
			// result is then every inventory number for the given Rok, Miesiac and KRST; otherwise
			// only the row with a matching NrInw is returned.
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			// A custom sort from executionControl takes priority. Otherwise the order comes from
			// the table's key 1.
			tableAMNKaSTra.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMNKaSTra.GetKey(1,true));
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			// Parameters are bound and the source initialised only when GetSource returned a
			// source. A null source leaves DataSourcetableAMNKaSTra null with nothing bound.
			if(DataSourcetableAMNKaSTra != null) {
				// Each Min/Max pair gets the same parent value, for example PAR_Rok.Rok for both
				// RokMin and RokMax. Each value is first converted by the table's Prepare method
				// for that column.
				DataSourcetableAMNKaSTra.AddQuery("RokMin",tableAMNKaSTra.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax",tableAMNKaSTra.PrepareRok(parent.PAR_Rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin",tableAMNKaSTra.PrepareMiesiac(parent.PAR_Mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax",tableAMNKaSTra.PrepareMiesiac(parent.PAR_Mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMin",tableAMNKaSTra.PrepareKRST(parent.PAR_KRST.KRST));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMax",tableAMNKaSTra.PrepareKRST(parent.PAR_KRST.KRST));
				// NrInw goes in through AddOption rather than AddQuery, pairing it with the
				// optional branch of the filter above.
				DataSourcetableAMNKaSTra.AddOption("NrInwMin",tableAMNKaSTra.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
				DataSourcetableAMNKaSTra.AddOption("NrInwMax",tableAMNKaSTra.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
				DataSourcetableAMNKaSTra.InitSource();
			}
			// Each lookup table is filtered on Rok plus its own code columns, and is sorted by its
			// key 1.
			tableAMSZaklLink17.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink17.CreateTable();
			tableAMSZaklLink17.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink17.SetOrder(tableAMSZaklLink17.GetKey(1,true));
			DataSource17tableAMSZakl = tableAMSZaklLink17.GetSource();
			tableAMStanKoszLink30.SetFields("Rok,SyZak,SyStan,NaStan");
			tableAMStanKoszLink30.CreateTable();
			tableAMStanKoszLink30.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink30.SetOrder(tableAMStanKoszLink30.GetKey(1,true));
			DataSource30tableAMStanKosz = tableAMStanKoszLink30.GetSource();
			tableAMSMOdLink43.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
			tableAMSMOdLink43.CreateTable();
			tableAMSMOdLink43.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
			tableAMSMOdLink43.SetOrder(tableAMSMOdLink43.GetKey(1,true));
			DataSource43tableAMSMOd = tableAMSMOdLink43.GetSource();
			tableAMSlDostLink57.SetFields("Rok,Dostawca,NaDostaw");
			tableAMSlDostLink57.CreateTable();
			tableAMSlDostLink57.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
			tableAMSlDostLink57.SetOrder(tableAMSlDostLink57.GetKey(1,true));
			DataSource57tableAMSlDost = tableAMSlDostLink57.GetSource();
			tableAMRoMajLink69.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj");
			tableAMRoMajLink69.CreateTable();
			tableAMRoMajLink69.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
			tableAMRoMajLink69.SetOrder(tableAMRoMajLink69.GetKey(1,true));
			DataSource69tableAMRoMaj = tableAMRoMajLink69.GetSource();
			tableAMGrupRoMaLink81.SetFields("Rok,SyGrRoMaj");
			tableAMGrupRoMaLink81.CreateTable();
			tableAMGrupRoMaLink81.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");
			tableAMGrupRoMaLink81.SetOrder(tableAMGrupRoMaLink81.GetKey(1,true));
			DataSource81tableAMGrupRoMa = tableAMGrupRoMaLink81.GetSource();
			tableAMSSGWLink92.SetFields("Rok,SyGoWy,NaGoWy");
			tableAMSSGWLink92.CreateTable();
			tableAMSSGWLink92.SetWhereFilter("(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)");
			tableAMSSGWLink92.SetOrder(tableAMSSGWLink92.GetKey(1,true));
			DataSource92tableAMSSGW = tableAMSSGWLink92.GetSource();
			tableAMRodzDzLink104.SetFields("Rok,SyRoDz,NaRoDz");
			tableAMRodzDzLink104.CreateTable();
			tableAMRodzDzLink104.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
			tableAMRodzDzLink104.SetOrder(tableAMRodzDzLink104.GetKey(1,true));
			DataSource104tableAMRodzDz = tableAMRodzDzLink104.GetSource();
			tableAMRodzWNPLink117.SetFields("Rok,SyRodzWNP,NaRodzWNP,SyGrWNP");
			tableAMRodzWNPLink117.CreateTable();
			tableAMRodzWNPLink117.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
			tableAMRodzWNPLink117.SetOrder(tableAMRodzWNPLink117.GetKey(1,true));
			DataSource117tableAMRodzWNP = tableAMRodzWNPLink117.GetSource();
			tableAMSGrpWNPLink129.SetFields("Rok,SyGrWNP");
			tableAMSGrpWNPLink129.CreateTable();
			tableAMSGrpWNPLink129.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
			tableAMSGrpWNPLink129.SetOrder(tableAMSGrpWNPLink129.GetKey(1,true));
			DataSource129tableAMSGrpWNP = tableAMSGrpWNPLink129.GetSource();
			tableAMSDotacLink139.SetFields("Rok,SyDotac,NaDotac");
			tableAMSDotacLink139.CreateTable();
			tableAMSDotacLink139.SetWhereFilter("(Rok = @RokMin) AND (SyDotac = @SyDotacMin)");
			tableAMSDotacLink139.SetOrder(tableAMSDotacLink139.GetKey(1,true));
			DataSource139tableAMSDotac = tableAMSDotacLink139.GetSource();
			tableAMSTypLink186.SetFields("Rok,SyTyp,NaTyp");
			tableAMSTypLink186.CreateTable();
			tableAMSTypLink186.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
			tableAMSTypLink186.SetOrder(tableAMSTypLink186.GetKey(1,true));
			DataSource186tableAMSTyp = tableAMSTypLink186.GetSource();
		}
		
		/// <summary>
		/// executionControl is created here, so the handlers and RowLoadData rely on Run having
		/// been called first. Update handlers are registered before the dialog is shown, and
		/// Terminate unregisters them.
		/// </summary>
		public virtual void Run() {
			executionControl = new ExecutionControl('M',true,false,true,false);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
			RegisterUpdateHandlers();
			executionControl.ShowDialog((Form) this);
		}
		
		/// <summary>
		/// Loads the row at RowNumber into the form and returns whether DataInitialize succeeded.
		/// Keys are disabled for the whole load and re-enabled on both outcomes.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			// Pending edits on the current row are finalized before another row replaces them. A
			// CurrentDataRow of -1 means no row is loaded yet, so nothing is finalized.
			if(executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) {
				RowFinalize();
			}
			// Binding is switched off while DataInitialize fills the data, so controls are not
			// updated midway.
			executionControl.BindControls = false;
			bool success = DataInitialize(RowNumber);
			// CurrentDataRow is set even when loading fails.
			executionControl.CurrentDataRow = RowNumber;
			bool exceptionOccured = false;
			executionControl.BindControls = true;
			if(success && !exceptionOccured) {
				// Controls are bound once for the loaded data and once more after RowInitialize,
				// so values it sets also appear. The dirty flag is reset between the two, so only
				// user changes after loading count as edits.
				BindControls();
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
			} else {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		/// <summary>
		/// Guarded by IsTerminating, so the body runs once. For example, a call from code reaches
		/// CloseForm, which calls Close; OnClosed then calls Terminate again, and that call returns
		/// at once.
		/// </summary>
		public virtual void Terminate() {
			if(executionControl.IsTerminating) {
				return;
			}
			executionControl.IsTerminating = true;
			// Unsaved edits are finalized before TaskFinalize and before any child is shut down.
			if(executionControl.IsEditing && IsDirty()) {
				RowFinalize();
			}
			TaskFinalize();
			// Each child task or subprogram is terminated only if it was ever created, since they
			// are provided on demand and may still be null.
			if(this.TaskMiesSez12 != null) {
				this.TaskMiesSez12.Terminate();
			}
			if(this.Task_12MiesSez != null) {
				this.Task_12MiesSez.Terminate();
			}
			if(this.TaskDajSezon != null) {
				this.TaskDajSezon.Terminate();
			}
			if(this.TaskZapis_Sezon != null) {
				this.TaskZapis_Sezon.Terminate();
			}
			if(this.TaskUsun_1 != null) {
				this.TaskUsun_1.Terminate();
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
			// IsActive is cleared before the form closes, which makes PlusEdycja_Activated
			// reinitialise the dialog if the form is activated again.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}
		/// <summary>
		/// Runs when the form closes by any path. IsOnClosed is set before Terminate, so CloseForm
		/// does not call Close a second time. Focus then goes back to the parent.
		/// </summary>
		protected override void OnClosed(EventArgs e) {
			singleton = null;
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		/// <summary>
		/// Closes the form of each child that was created, then this form. Close is skipped when
		/// the form is hidden or already in OnClosed.
		/// </summary>
		public virtual void CloseForm() {
			if(this.TaskMiesSez12 != null) {
				this.TaskMiesSez12.CloseForm();
			}
			if(this.Task_12MiesSez != null) {
				this.Task_12MiesSez.CloseForm();
			}
			if(this.TaskDajSezon != null) {
				this.TaskDajSezon.CloseForm();
			}
			if(this.TaskZapis_Sezon != null) {
				this.TaskZapis_Sezon.CloseForm();
			}
			if(this.TaskUsun_1 != null) {
				this.TaskUsun_1.CloseForm();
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
			if(Visible && !executionControl.IsOnClosed) {
				Close();
			}
		}
		
		/// <summary>
		/// A click on the form while it is active moves focus back to the control executionControl
		/// treats as current.
		/// </summary>
		private void PlusEdycja_Click(object sender, EventArgs e) {
			if(executionControl.IsActive) {
				executionControl.FocusCurrent();
			}
		}
		
		/// <summary>
		/// On activation of a form whose execution is no longer active, executionControl rebuilds
		/// the dialog state.
		/// </summary>
		private void PlusEdycja_Activated(object sender, EventArgs e) {
			if(!executionControl.IsActive) {
				executionControl.ReinitDialog((Form) this);
			}
		}
	}
}
