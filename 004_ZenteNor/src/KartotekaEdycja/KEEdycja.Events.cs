/*
 * Event handlers for the KEEdycja edit form: state reset, task start and end, per-row start and
 * end, and the F4/F6/F7/F8 actions. ResetData rebuilds the main table object and twelve linked
 * table objects and clears the working fields. TaskInitialize seeds the form from `parent`, and on
 * the first row RowInitialize runs lookup programs chosen by `parent.PARTryb` (modes "B", "V",
 * "Z"). The key and menu actions start other programs through `ClassRepository` and copy their
 * outputs back into the current `tableKastra_KOP` record, the form's own fields and fields on
 * `parent`. RowFinalize writes the tables, and TaskFinalize copies the usage flag back to `parent`
 * and can prompt for a save.
 */
using KMPRuntime.UI;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.KartotekaEdycja
{
#pragma warning disable 1591
	#region Program
	///<summary>
	///Ekran (Główny)
	///</summary>
	public partial class KEEdycja : System.Windows.Forms.Form
	{
		#region AppGenerated

		/// <summary>
		/// Update handlers are unregistered for the whole reset and registered again only after
		/// ResetDirty, so the replacement tables and cleared values start out as not dirty.
		/// </summary>
		private void ResetData()
		{
			// The record-init control stays visible from here until RowInitialize hides it at its
			// end.
			recordInitControl.Visible = true;
			UnregisterUpdateHandlers();
			// Every table object is replaced with a new instance, and their DataSource references
			// are set to null further down.
			tableKastra_KOP = new RalsaDex.TableKastra_KOP();
			tableAMSZaklLink16 = new RalsaDex.TableAMSZakl();
			tableAMStanKoszLink29 = new RalsaDex.TableAMStanKosz();
			tableAMSMOdLink42 = new RalsaDex.TableAMSMOd();
			tableAMSlDostLink56 = new RalsaDex.TableAMSlDost();
			tableAMRoMajLink68 = new RalsaDex.TableAMRoMaj();
			tableAMGrupRoMaLink80 = new RalsaDex.TableAMGrupRoMa();
			tableAMSSGWLink91 = new RalsaDex.TableAMSSGW();
			tableAMRodzDzLink103 = new RalsaDex.TableAMRodzDz();
			tableAMRodzWNPLink116 = new RalsaDex.TableAMRodzWNP();
			tableAMSGrpWNPLink128 = new RalsaDex.TableAMSGrpWNP();
			tableAMSDotacLink138 = new RalsaDex.TableAMSDotac();
			tableAMSTypLink185 = new RalsaDex.TableAMSTyp();
			// String fields are reset through ZeroStr with their own format mask, flags are reset
			// to false and amounts to 0m.
			field_Stacz = KMPRuntime.Lang.Language.ZeroStr("", "X");
			field_vJestZaklad = false;
			field_vJestStanKosy = false;
			field_vJestMatOdp = false;
			field_vJestDostawca = false;
			field_vJestRoMaj = false;
			field_vJestSzGrRoMaj = false;
			field_vJestSSGW = false;
			field_vJestRodyDy = false;
			field_vJestRodyajWNP = false;
			field_vJestGrupaWNP = false;
			field_vJestDotacja = false;
			field_vI = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vII = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vIII = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vIV = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vV = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vVI = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vVII = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vVIII = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vIX = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vX = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vXI = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vXII = KMPRuntime.Lang.Language.ZeroStr("", "UA");
			field_vJestTyp = false;
			field_VE_WskUzywania = false;
			field_POMWBruttoBO = 0m;
			field_POMUmorzenieBO = 0m;
			// This is left false by the reset; TaskInitialize sets it to true, and only that makes
			// the first RowInitialize run its lookups.
			field_v_Pierwszy_raz = false;
			field_KLUsun = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
			field_KLWart = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
			field_KLCzSkl = KMPRuntime.Lang.Language.ZeroStr("", format_KLCzSkl);
			field_KLOpis = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXX");
			field_KLKonta = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
			field_KLKart = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXX");
			// These DataSource references are cleared one for one, matching the thirteen table
			// objects created above.
			DataSourcetableKastra_KOP = null;
			DataSource16tableAMSZakl = null;
			DataSource29tableAMStanKosz = null;
			DataSource42tableAMSMOd = null;
			DataSource56tableAMSlDost = null;
			DataSource68tableAMRoMaj = null;
			DataSource80tableAMGrupRoMa = null;
			DataSource91tableAMSSGW = null;
			DataSource103tableAMRodzDz = null;
			DataSource116tableAMRodzWNP = null;
			DataSource128tableAMSGrpWNP = null;
			DataSource138tableAMSDotac = null;
			DataSource185tableAMSTyp = null;
			ResetDirty();
			RegisterUpdateHandlers();
			RegisterFields();
		}

		/// <summary>
		/// Control binding is switched off while the fields are seeded and switched back on at the
		/// end, so these assignments are made with binding off.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			// Marks the next RowInitialize as the first row, which makes it run the mode-dependent
			// lookups.
			v_Pierwszy_raz = true;
			// Starts from the parent's usage flag. The F4 action may change it, and TaskFinalize
			// copies it back to `parent.V0_WskUzywania`.
			VE_WskUzywania = parent.V0_WskUzywania;
			executionControl.BindControls = true;
		}

		/// <summary>
		/// TaskFinalize Finalize procedure for this task
		/// </summary>
		public virtual void TaskFinalize()
		{
			// Once IsActive has been cleared at the end of this method, any later call returns
			// here and does nothing.
			if (! executionControl.IsActive)
			{
				return;
			}
			// When `parent.vs_usun` is true, nothing is written back and no save prompt is shown;
			// the task is only deactivated.
			if (! parent.vs_usun)
			{
				parent.V0_WskUzywania = VE_WskUzywania;
				// Only modes "Z" and "B" ask the save question. The current `parent.RETZapisac` is
				// passed in, and the answer replaces it.
				if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "Z") || KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "B"))
				{
					ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
					ProgiTN_decyzja.Run("Zapisać zamiany w Kartotece?", parent.RETZapisac);
					parent.RETZapisac = ProgiTN_decyzja.Odpowiedz;
					ProcessKeys(true);
				}
				// The same mode test is repeated on purpose so that it can use the answer just
				// stored. The season save runs only when the record's `Sezon` flag is set and the
				// user answered yes.
				if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "Z") || KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "B"))
				{
					if (tableKastra_KOP.Sezon.Tak_Nie_P && parent.RETZapisac)
					{
						// Any earlier KEZapisSezon instance is terminated before a new one is
						// provided and run.
						if (TaskKEZapisSezon != null)
						{
							TaskKEZapisSezon.Terminate();
						}
						TaskKEZapisSezon = KEZapisSezon.Provide(this);
						TaskKEZapisSezon.Run();
						ProcessKeys(true);
					}
				}
			}
			// Deactivates the task, so the guard at the top stops any repeat of this finalization.
			executionControl.IsActive = false;
		}

		public virtual void RowInitialize()
		{
			// Clearing FinalizeRecord re-arms RowFinalize for the row being started.
			executionControl.FinalizeRecord = false;
			// The lookups run only on the first row after TaskInitialize, because `v_Pierwszy_raz`
			// is cleared at the end of this method.
			if (v_Pierwszy_raz)
			{
				// In mode "B" the one-plant check runs first. It can change `parent.PARRokS`,
				// `parent.v_1zaklad` and the record's plant code.
				if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "B"))
				{
					ProgPlusCzy_1_zaklad_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_1_zaklad_PROC>(this);
					ProgPlusCzy_1_zaklad_PROC.Run(parent.PARRokS, parent.v_1zaklad, tableKastra_KOP.SyZak.SY_zakladu_Z);
					parent.PARRokS = ProgPlusCzy_1_zaklad_PROC.PAR_Rok.Rok;
					parent.v_1zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
					tableKastra_KOP.SyZak.SY_zakladu_Z = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
					ProcessKeys(true);
				}
				// The station check receives the plant code written just above, so it must stay
				// after the plant check.
				if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "B"))
				{
					ProgPlusCzy_1_stan_w_zakl_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzy_1_stan_w_zakl_PROC>(this);
					ProgPlusCzy_1_stan_w_zakl_PROC.Run(parent.PARRokS, parent.v_1stanowisko, tableKastra_KOP.SyZak.SY_zakladu_Z, tableKastra_KOP.SyStan.Konto_anal_);
					parent.v_1stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
					tableKastra_KOP.SyStan.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
					ProcessKeys(true);
				}
				// Modes "V", "B" and "Z" each run KEDajSezon and then KEMiesSezWieksze12 in that
				// order. Only the "B" block adds a further step.
				if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "V"))
				{
					TaskKEDajSezon = KEDajSezon.Provide(this);
					TaskKEDajSezon.Run();
					ProcessKeys(true);
					TaskKEMiesSezWieksze12 = KEMiesSezWieksze12.Provide(this);
					TaskKEMiesSezWieksze12.Run();
					ProcessKeys(true);
				}
				if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "B"))
				{
					TaskKEDajSezon = KEDajSezon.Provide(this);
					TaskKEDajSezon.Run();
					ProcessKeys(true);
					TaskKEMiesSezWieksze12 = KEMiesSezWieksze12.Provide(this);
					TaskKEMiesSezWieksze12.Run();
					ProcessKeys(true);
					// The inner "B" test always holds inside this block. When `parent.PARKRST` is
					// 0, the record's WNP flag is forced to true.
					if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "B") && parent.PARKRST == 0)
					{
						tableKastra_KOP.WskWNP.Tak_Nie_P = true;
					}
				}
				if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "Z"))
				{
					TaskKEDajSezon = KEDajSezon.Provide(this);
					TaskKEDajSezon.Run();
					ProcessKeys(true);
					TaskKEMiesSezWieksze12 = KEMiesSezWieksze12.Provide(this);
					TaskKEMiesSezWieksze12.Run();
					ProcessKeys(true);
				}
			}
			// Hides the record-init control and clears the first-row flag, so later rows skip
			// every lookup above.
			recordInitControl.Visible = false;
			v_Pierwszy_raz = false;
			ProcessKeys(true);
		}

		public virtual void RowFinalize()
		{
			// FinalizeRecord is set on the first pass, so a second call for the same row returns
			// at once until RowInitialize clears the flag again.
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// In update mode the main record and all twelve linked tables are updated.
			if (executionControl.IsUpdateMode)
			{
				tableKastra_KOP.Update();
				tableAMSZaklLink16.Update();
				tableAMStanKoszLink29.Update();
				tableAMSMOdLink42.Update();
				tableAMSlDostLink56.Update();
				tableAMRoMajLink68.Update();
				tableAMGrupRoMaLink80.Update();
				tableAMSSGWLink91.Update();
				tableAMRodzDzLink103.Update();
				tableAMRodzWNPLink116.Update();
				tableAMSGrpWNPLink128.Update();
				tableAMSDotacLink138.Update();
				tableAMSTypLink185.Update();
			}
			// In create mode the main record is inserted, while the twelve linked tables are still
			// updated rather than inserted.
			if (executionControl.IsCreateMode)
			{
				tableKastra_KOP.Insert();
				tableAMSZaklLink16.Update();
				tableAMStanKoszLink29.Update();
				tableAMSMOdLink42.Update();
				tableAMSlDostLink56.Update();
				tableAMRoMajLink68.Update();
				tableAMGrupRoMaLink80.Update();
				tableAMSSGWLink91.Update();
				tableAMRodzDzLink103.Update();
				tableAMRodzWNPLink116.Update();
				tableAMSGrpWNPLink128.Update();
				tableAMSDotacLink138.Update();
				tableAMSTypLink185.Update();
			}
		}

		/// <summary>
		/// The body is the same as EventCustomKeyF8, so the menu action and the F8 key behave
		/// alike. A change to one should be mirrored in the other.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_8()
		{
			ProgP_F8_Konta_MPK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F8_Konta_MPK>(this);
			// The second to fifth arguments are the constants "", 0, "" and false. Only the item
			// name and the two amortization indicators are read back afterwards.
			ProgP_F8_Konta_MPK.Run(parent.PARRokS, "", 0, "", false, parent.PARKRST, parent.PARNrInw, tableKastra_KOP.Nazwa.NZ_asortymentu, parent.V0_POM_LiczUmaAm, parent.V0_POM_RachBilPod);
			tableKastra_KOP.Nazwa.NZ_asortymentu = ProgP_F8_Konta_MPK.PAR_Nazwa.NZ_asortymentu;
			parent.V0_POM_LiczUmaAm = ProgP_F8_Konta_MPK.PAR_Licz_UmAm.S_Wsk_nalicz_amort_;
			parent.V0_POM_RachBilPod = ProgP_F8_Konta_MPK.PAR_Rach_BilPod.S_Amort_podat_bilan_;
			// ProcessKeys(true) is called twice in a row here, and the same pairing appears at the
			// end of every action handler in this file.
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomKeyF8()
		{
			ProgP_F8_Konta_MPK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F8_Konta_MPK>(this);
			ProgP_F8_Konta_MPK.Run(parent.PARRokS, "", 0, "", false, parent.PARKRST, parent.PARNrInw, tableKastra_KOP.Nazwa.NZ_asortymentu, parent.V0_POM_LiczUmaAm, parent.V0_POM_RachBilPod);
			tableKastra_KOP.Nazwa.NZ_asortymentu = ProgP_F8_Konta_MPK.PAR_Nazwa.NZ_asortymentu;
			parent.V0_POM_LiczUmaAm = ProgP_F8_Konta_MPK.PAR_Licz_UmAm.S_Wsk_nalicz_amort_;
			parent.V0_POM_RachBilPod = ProgP_F8_Konta_MPK.PAR_Rach_BilPod.S_Amort_podat_bilan_;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Same body as EventCustomKeyF7. The descriptive-card program may change the item name and
		/// the plant, station and MPK-account codes of the record, and all four are copied back.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_7()
		{
			ProgKartotekaOpisowa = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(parent.PARRokS, parent.PARKRST, parent.PARNrInw, tableKastra_KOP.Nazwa.NZ_asortymentu, tableKastra_KOP.SyZak.SY_zakladu_Z, tableKastra_KOP.SyStan.Konto_anal_, tableKastra_KOP.SyMod.Konto_anal_, "", 0, false);
			tableKastra_KOP.Nazwa.NZ_asortymentu = ProgKartotekaOpisowa.PAR_Nazwa;
			tableKastra_KOP.SyZak.SY_zakladu_Z = ProgKartotekaOpisowa.PAR_SyZak;
			tableKastra_KOP.SyStan.Konto_anal_ = ProgKartotekaOpisowa.PAR_SyStan;
			tableKastra_KOP.SyMod.Konto_anal_ = ProgKartotekaOpisowa.PAR_SyMod;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomKeyF7()
		{
			ProgKartotekaOpisowa = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(parent.PARRokS, parent.PARKRST, parent.PARNrInw, tableKastra_KOP.Nazwa.NZ_asortymentu, tableKastra_KOP.SyZak.SY_zakladu_Z, tableKastra_KOP.SyStan.Konto_anal_, tableKastra_KOP.SyMod.Konto_anal_, "", 0, false);
			tableKastra_KOP.Nazwa.NZ_asortymentu = ProgKartotekaOpisowa.PAR_Nazwa;
			tableKastra_KOP.SyZak.SY_zakladu_Z = ProgKartotekaOpisowa.PAR_SyZak;
			tableKastra_KOP.SyStan.Konto_anal_ = ProgKartotekaOpisowa.PAR_SyStan;
			tableKastra_KOP.SyMod.Konto_anal_ = ProgKartotekaOpisowa.PAR_SyMod;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Same body as EventCustomKeyF6. The component-parts program receives the record's
		/// production and date fields and the BO amounts, and returns updated values for them plus
		/// the component count.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_6()
		{
			ProgCzesci_skladowe = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzesci_skladowe>(this);
			// `DzPrzych` is passed in both date positions that bracket `DzEkspl`. The boolean
			// argument is true only in mode "B".
			ProgCzesci_skladowe.Run(parent.PARRokS, parent.PARRok, parent.PARMc, parent.PARKRST, parent.PARNrInw, parent.PARTryb, tableKastra_KOP.RokProd.Rok, tableKastra_KOP.MiesProd.Miesiac, tableKastra_KOP.Nazwa.NZ_asortymentu, tableKastra_KOP.NrFabr, tableKastra_KOP.DzPrzych, tableKastra_KOP.DzEkspl, tableKastra_KOP.DzPrzych, KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "B"), POMWBruttoBO, POMUmorzenieBO, tableKastra_KOP.IloCzSkl, tableKastra_KOP.SyDost.Konto_anal_);
			tableKastra_KOP.RokProd.Rok = ProgCzesci_skladowe.PAR_Rok_prod.Rok;
			tableKastra_KOP.MiesProd.Miesiac = ProgCzesci_skladowe.PAR_Mc_prod.Miesiac;
			tableKastra_KOP.Nazwa.NZ_asortymentu = ProgCzesci_skladowe.PAR_Nazwa.NZ_asortymentu;
			tableKastra_KOP.NrFabr = ProgCzesci_skladowe.PAR_Nr_Fabr.NrFabr;
			// `DzPrzych` is assigned here and again two lines down from `PAR_Dz_Zakup`, so the
			// record keeps `PAR_Dz_Zakup`'s value.
			tableKastra_KOP.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Przych.Data;
			tableKastra_KOP.DzEkspl = ProgCzesci_skladowe.PAR_Dz_Ekspl.Data;
			tableKastra_KOP.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Zakup.Data;
			// `POMWBruttoBO` and `POMUmorzenieBO` are the form's BO gross and depreciation
			// amounts. ResetData sets them to 0m, and the F4 and F6 actions overwrite them.
			POMWBruttoBO = ProgCzesci_skladowe.PAR_Brutto.Cena;
			POMUmorzenieBO = ProgCzesci_skladowe.PAR_Umorzenie.Cena;
			tableKastra_KOP.IloCzSkl = ProgCzesci_skladowe.RET_IloCzSklad.NrCzSkl;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		public virtual void EventCustomKeyF6()
		{
			ProgCzesci_skladowe = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzesci_skladowe>(this);
			ProgCzesci_skladowe.Run(parent.PARRokS, parent.PARRok, parent.PARMc, parent.PARKRST, parent.PARNrInw, parent.PARTryb, tableKastra_KOP.RokProd.Rok, tableKastra_KOP.MiesProd.Miesiac, tableKastra_KOP.Nazwa.NZ_asortymentu, tableKastra_KOP.NrFabr, tableKastra_KOP.DzPrzych, tableKastra_KOP.DzEkspl, tableKastra_KOP.DzPrzych, KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "B"), POMWBruttoBO, POMUmorzenieBO, tableKastra_KOP.IloCzSkl, tableKastra_KOP.SyDost.Konto_anal_);
			tableKastra_KOP.RokProd.Rok = ProgCzesci_skladowe.PAR_Rok_prod.Rok;
			tableKastra_KOP.MiesProd.Miesiac = ProgCzesci_skladowe.PAR_Mc_prod.Miesiac;
			tableKastra_KOP.Nazwa.NZ_asortymentu = ProgCzesci_skladowe.PAR_Nazwa.NZ_asortymentu;
			tableKastra_KOP.NrFabr = ProgCzesci_skladowe.PAR_Nr_Fabr.NrFabr;
			tableKastra_KOP.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Przych.Data;
			tableKastra_KOP.DzEkspl = ProgCzesci_skladowe.PAR_Dz_Ekspl.Data;
			tableKastra_KOP.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Zakup.Data;
			POMWBruttoBO = ProgCzesci_skladowe.PAR_Brutto.Cena;
			POMUmorzenieBO = ProgCzesci_skladowe.PAR_Umorzenie.Cena;
			tableKastra_KOP.IloCzSkl = ProgCzesci_skladowe.RET_IloCzSklad.NrCzSkl;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs the values program only in modes "Z" or "V" and then returns true. In any other
		/// mode nothing is run and false is returned.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_4_49()
		{
			if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "Z") || KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "V"))
			{
				// Any previous instance of the values program is terminated before a new one is
				// provided.
				if (ProgP_F4_Wartosci_ZV != null)
				{
					ProgP_F4_Wartosci_ZV.Terminate();
				}
				ProgP_F4_Wartosci_ZV = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F4_Wartosci_ZV>(this);
				// The fourth argument is the constant false. The remaining arguments mix record
				// fields, the BO amounts and amortization settings from `parent`.
				ProgP_F4_Wartosci_ZV.Run(parent.PARRokS, parent.PARRok, parent.PARMc, false, tableKastra_KOP.IloCzSkl, VE_WskUzywania, tableKastra_KOP.SyDotacji, parent.PARKRST, tableKastra_KOP.DSP, parent.PARNrInw, tableKastra_KOP.SyRodzWNP, parent.v_miessez12, tableKastra_KOP.WskWNP.Tak_Nie_P, tableKastra_KOP.RokProd.Rok, tableKastra_KOP.MiesProd.Miesiac, tableKastra_KOP.Nazwa.NZ_asortymentu, tableKastra_KOP.NrFabr, tableKastra_KOP.DzPrzych, tableKastra_KOP.DzEkspl, tableKastra_KOP.DzPrzych, POMWBruttoBO, POMUmorzenieBO, tableKastra_KOP.SyDost.Konto_anal_, parent.PARTryb, parent.V0_WarUlepsz, parent.V0_OdpisBil_BMC, parent.V0_OdpisPod_BMC, parent.V0_POM_LiczUmaAm, parent.V0_POM_RachBilPod);
				tableKastra_KOP.IloCzSkl = ProgP_F4_Wartosci_ZV.PAR_IloCzSkl.NrCzSkl;
				// The usage flag changed here is the one TaskFinalize later copies to
				// `parent.V0_WskUzywania`.
				VE_WskUzywania = ProgP_F4_Wartosci_ZV.PAR_WskUzywania.Tak_Nie_P;
				tableKastra_KOP.SyDotacji = ProgP_F4_Wartosci_ZV.PAR_SyDotac.SySlownik;
				// The program's gross and depreciation totals replace the BO amounts, which are
				// also the amounts the F6 action passes on.
				POMWBruttoBO = ProgP_F4_Wartosci_ZV.PAR_SUMA_Brutto.S_Kwota;
				POMUmorzenieBO = ProgP_F4_Wartosci_ZV.PAR_SUMA_Umorz.S_Kwota;
				// The improvement value, the two BMC write-off flags and the two amortization
				// indicators go straight back onto `parent`.
				parent.V0_WarUlepsz = ProgP_F4_Wartosci_ZV.PAR_WarUlepsz.S_Kwota;
				parent.V0_OdpisBil_BMC = ProgP_F4_Wartosci_ZV.PAR_Odpis_BMC_Bil.Tak_Nie_P;
				parent.V0_OdpisPod_BMC = ProgP_F4_Wartosci_ZV.PAR_Odpis_BMC_Pod.Tak_Nie_P;
				parent.V0_POM_LiczUmaAm = ProgP_F4_Wartosci_ZV.PAR_LiczUmAm.S_Wsk_nalicz_amort_;
				parent.V0_POM_RachBilPod = ProgP_F4_Wartosci_ZV.PAR_RachBilPod.S_Amort_podat_bilan_;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same body as EventCustomActivationUser_Action_4_49, with the same mode gate and return
		/// value, so the F4 key and the menu action behave alike.
		/// </summary>
		public virtual bool EventCustomKeyF4_49()
		{
			if (KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "Z") || KMPRuntime.Lang.Strings.StrEquals(parent.PARTryb, "V"))
			{
				if (ProgP_F4_Wartosci_ZV != null)
				{
					ProgP_F4_Wartosci_ZV.Terminate();
				}
				ProgP_F4_Wartosci_ZV = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F4_Wartosci_ZV>(this);
				ProgP_F4_Wartosci_ZV.Run(parent.PARRokS, parent.PARRok, parent.PARMc, false, tableKastra_KOP.IloCzSkl, VE_WskUzywania, tableKastra_KOP.SyDotacji, parent.PARKRST, tableKastra_KOP.DSP, parent.PARNrInw, tableKastra_KOP.SyRodzWNP, parent.v_miessez12, tableKastra_KOP.WskWNP.Tak_Nie_P, tableKastra_KOP.RokProd.Rok, tableKastra_KOP.MiesProd.Miesiac, tableKastra_KOP.Nazwa.NZ_asortymentu, tableKastra_KOP.NrFabr, tableKastra_KOP.DzPrzych, tableKastra_KOP.DzEkspl, tableKastra_KOP.DzPrzych, POMWBruttoBO, POMUmorzenieBO, tableKastra_KOP.SyDost.Konto_anal_, parent.PARTryb, parent.V0_WarUlepsz, parent.V0_OdpisBil_BMC, parent.V0_OdpisPod_BMC, parent.V0_POM_LiczUmaAm, parent.V0_POM_RachBilPod);
				tableKastra_KOP.IloCzSkl = ProgP_F4_Wartosci_ZV.PAR_IloCzSkl.NrCzSkl;
				VE_WskUzywania = ProgP_F4_Wartosci_ZV.PAR_WskUzywania.Tak_Nie_P;
				tableKastra_KOP.SyDotacji = ProgP_F4_Wartosci_ZV.PAR_SyDotac.SySlownik;
				POMWBruttoBO = ProgP_F4_Wartosci_ZV.PAR_SUMA_Brutto.S_Kwota;
				POMUmorzenieBO = ProgP_F4_Wartosci_ZV.PAR_SUMA_Umorz.S_Kwota;
				parent.V0_WarUlepsz = ProgP_F4_Wartosci_ZV.PAR_WarUlepsz.S_Kwota;
				parent.V0_OdpisBil_BMC = ProgP_F4_Wartosci_ZV.PAR_Odpis_BMC_Bil.Tak_Nie_P;
				parent.V0_OdpisPod_BMC = ProgP_F4_Wartosci_ZV.PAR_Odpis_BMC_Pod.Tak_Nie_P;
				parent.V0_POM_LiczUmaAm = ProgP_F4_Wartosci_ZV.PAR_LiczUmAm.S_Wsk_nalicz_amort_;
				parent.V0_POM_RachBilPod = ProgP_F4_Wartosci_ZV.PAR_RachBilPod.S_Amort_podat_bilan_;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}

		#endregion
	}
	#endregion
#pragma warning restore 1591
}
