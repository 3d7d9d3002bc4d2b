/*
 * Holds the lifecycle and command handlers of an edit form for one record, which work on the main
 * table object tableAMNKaSTra, twelve linked table objects, local working values and fields of the
 * parent form. ResetData rebuilds this per-record state, and TaskInitialize copies a usage
 * indicator in from parent and marks the first pass. RowInitialize then runs mode-dependent helper
 * programs chosen by parent.PAR_Tryb, and RowFinalize writes the tables once per record.
 * TaskFinalize copies results back to parent and may prompt to save. The key and action handlers
 * each start a sub-program through Repository.Provide, pass it current values, copy its outputs
 * back and then call ProcessKeys(true).
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;
namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public partial class PlusEdycja : Form
	{
		
		/// <summary>
		/// Detaches update handlers before replacing the tables and fields, and attaches them again
		/// only after ResetDirty. The new values are therefore assigned with no update handlers
		/// registered, and the dirty state starts cleared. recordInitControl stays visible until
		/// RowInitialize hides it.
		/// </summary>
		private void ResetData()
		{
			recordInitControl.Visible = true;
			UnregisterUpdateHandlers();
			// TablesData
 			tableAMNKaSTra = new TableAMNKaSTra();
			tableAMSZaklLink17 = new TableAMSZakl();
			tableAMStanKoszLink30 = new TableAMStanKosz();
			tableAMSMOdLink43 = new TableAMSMOd();
			tableAMSlDostLink57 = new TableAMSlDost();
			tableAMRoMajLink69 = new TableAMRoMaj();
			tableAMGrupRoMaLink81 = new TableAMGrupRoMa();
			tableAMSSGWLink92 = new TableAMSSGW();
			tableAMRodzDzLink104 = new TableAMRodzDz();
			tableAMRodzWNPLink117 = new TableAMRodzWNP();
			tableAMSGrpWNPLink129 = new TableAMSGrpWNP();
			tableAMSDotacLink139 = new TableAMSDotac();
			tableAMSTypLink186 = new TableAMSTyp();
			// Every string field is reset through Language.ZeroStr with an empty value and its own
			// format string.
			field_Stacz = Language.ZeroStr("", "X");
			// The v_jest indicators are all cleared to false, so the record starts with none of
			// them set.
			field_v_jest_Z_A_K_L_A_D = false;
			field_v_jest_S_T_A_N_K_Osz = false;
			field_v_jest_M_A_T_O_D_P = false;
			field_v_jest_D_O_S_T_A_Wca = false;
			field_v_jest_R_O_M_A_J = false;
			field_v_jest_SY_GR_RO_MAJ = false;
			field_v_jest_SSGW = false;
			field_v_jest_RODZ_DZ = false;
			field_v_jest_RODZAJ_WNP = false;
			field_v_jest_GRUPA_WNP = false;
			field_v_jest_DOTACJA = false;
			// The twelve fields field_v_I through field_v_XII share the same format string and are
			// reset together.
			field_v_I = Language.ZeroStr("", "UA");
			field_v_II = Language.ZeroStr("", "UA");
			field_v_III = Language.ZeroStr("", "UA");
			field_v_IV = Language.ZeroStr("", "UA");
			field_v_V = Language.ZeroStr("", "UA");
			field_v_VI = Language.ZeroStr("", "UA");
			field_v_VII = Language.ZeroStr("", "UA");
			field_v_VIII = Language.ZeroStr("", "UA");
			field_v_IX = Language.ZeroStr("", "UA");
			field_v_X = Language.ZeroStr("", "UA");
			field_v_XI = Language.ZeroStr("", "UA");
			field_v_XII = Language.ZeroStr("", "UA");
			field_v_jest_T_Y_P = false;
			// These three working values are reset in place with Reset rather than replaced,
			// unlike the tables above.
			VE_WskUzywania.Reset();
			POM_WBrutto_BO.Reset();
			POM_UmorzenieBO.Reset();
			field_v_pierwszy_raz = false;
			field_KL_Usun = Language.ZeroStr("", "XXXXXXX");
			field_KL_Wart = Language.ZeroStr("", "XXXXXXX");
			// Unlike its neighbours, this field takes its format from format_KL_CzSkl instead of a
			// literal.
			field_KL_CzSkl = Language.ZeroStr("", format_KL_CzSkl);
			field_KL_Opis = Language.ZeroStr("", "XXXXXXX");
			field_KL_Konta = Language.ZeroStr("", "XXXXXXXX");
			field_KL_Kart_ = Language.ZeroStr("", "XXXXXXXX");
			// IfcTablesData
			DataSourcetableAMNKaSTra = null;
			DataSource17tableAMSZakl = null;
			DataSource30tableAMStanKosz = null;
			DataSource43tableAMSMOd = null;
			DataSource57tableAMSlDost = null;
			DataSource69tableAMRoMaj = null;
			DataSource81tableAMGrupRoMa = null;
			DataSource92tableAMSSGW = null;
			DataSource104tableAMRodzDz = null;
			DataSource117tableAMRodzWNP = null;
			DataSource129tableAMSGrpWNP = null;
			DataSource139tableAMSDotac = null;
			DataSource186tableAMSTyp = null;
			// Dirty state is cleared before the handlers are attached again, so the assignments
			// above do not count as edits.
			ResetDirty();
			RegisterUpdateHandlers();
			RegisterFields();
		}

		/// <summary>
		/// Turns off BindControls while the starting values are set and turns it back on
		/// afterwards, so the assignments are made with control binding off.
		/// </summary>
		private void TaskInitialize()
		{
			executionControl.BindControls = false;
			// Marks the first pass, which lets RowInitialize run its mode-specific setup once.
			v_pierwszy_raz = true;
			// Copies the parent's indicator into the local VE_WskUzywania; TaskFinalize copies it
			// back unless parent.vs_usun is set.
			VE_WskUzywania.Tak_Nie_P = parent.V0_WskUzywania.Tak_Nie_P;
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Runs only while executionControl.IsActive is true and clears that flag at the end, so a
		/// second call returns at once.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
			}
			// When parent.vs_usun is true, nothing is copied back and no prompt is shown; only
			// IsActive is cleared.
			if (!parent.vs_usun)
			{
				parent.V0_WskUzywania.Tak_Nie_P = VE_WskUzywania.Tak_Nie_P;
				// In modes Z and B the user is asked whether to save, with the current
				// parent.vs_zapisac as the default, and the answer replaces it.
				if (Strings.StrEquals(parent.PAR_Tryb, "Z") || Strings.StrEquals(parent.PAR_Tryb, "B"))
				{
					ProgiTN_decyzja = Repository.Provide<IiTN_decyzja>(this);
					ProgiTN_decyzja.Run("Zapisać zamiany w kartotece?", parent.vs_zapisac);
					parent.vs_zapisac = ProgiTN_decyzja.Odpowiedz;
					ProcessKeys(true);
				}
				if (Strings.StrEquals(parent.PAR_Tryb, "Z") || Strings.StrEquals(parent.PAR_Tryb, "B"))
				{
					// Zapis_Sezon runs only if the record's Sezon flag is set and the answer was
					// yes. An earlier task held in TaskZapis_Sezon is terminated before a new one
					// is provided and run.
					if (tableAMNKaSTra.Sezon && parent.vs_zapisac)
					{
						if (TaskZapis_Sezon != null)
						{
							TaskZapis_Sezon.Terminate();
						}
						TaskZapis_Sezon = Zapis_Sezon.Provide(this);
						TaskZapis_Sezon.Run();
						ProcessKeys(true);
					}
				}
			}
			executionControl.IsActive = false;
		}

		/// <summary>
		/// Clears FinalizeRecord so that RowFinalize writes this record once. The mode-specific
		/// setup below runs only while v_pierwszy_raz is true.
		/// </summary>
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			if (v_pierwszy_raz)
			{
				// In mode B the first helper takes the year, the single-unit indicator and SyZak
				// (cast to int), and all three are replaced by its results.
				if (Strings.StrEquals(parent.PAR_Tryb, "B"))
				{
					ProgPlusCzy_1_zaklad_PROC = Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
					ProgPlusCzy_1_zaklad_PROC.Run(parent.PAR_Rok_S.Rok, parent.v_1_zaklad, (int)tableAMNKaSTra.SyZak);
					parent.PAR_Rok_S.Rok = ProgPlusCzy_1_zaklad_PROC.PAR_Rok.Rok;
					parent.v_1_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
					tableAMNKaSTra.SyZak = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
					ProcessKeys(true);
				}
				if (Strings.StrEquals(parent.PAR_Tryb, "B"))
				{
					// This step must follow the previous one because it reads the SyZak just set;
					// it returns the single-position indicator and a new SyStan.
					ProgPlusCzy_1_stan_w_zakl_PROC = Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
					ProgPlusCzy_1_stan_w_zakl_PROC.Run(parent.PAR_Rok_S.Rok, parent.v_1_stanowisko, (int)tableAMNKaSTra.SyZak, (int)tableAMNKaSTra.SyStan);
					parent.v_1_stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
					tableAMNKaSTra.SyStan = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
					ProcessKeys(true);
				}
				// Modes V, B and Z each run DajSezon and then MiesSez12 in the same order, with
				// ProcessKeys after each.
				if (Strings.StrEquals(parent.PAR_Tryb, "V"))
				{
					TaskDajSezon = DajSezon.Provide(this);
					TaskDajSezon.Run();
					ProcessKeys(true);
					TaskMiesSez12 = MiesSez12.Provide(this);
					TaskMiesSez12.Run();
					ProcessKeys(true);
				}
				if (Strings.StrEquals(parent.PAR_Tryb, "B"))
				{
					TaskDajSezon = DajSezon.Provide(this);
					TaskDajSezon.Run();
					ProcessKeys(true);
					TaskMiesSez12 = MiesSez12.Provide(this);
					TaskMiesSez12.Run();
					ProcessKeys(true);
					// Example: in mode B with PAR_KRST.KRST equal to 0, WskWNP is set to true;
					// with any other value WskWNP is left as it was.
					if (Strings.StrEquals(parent.PAR_Tryb, "B") && parent.PAR_KRST.KRST == 0)
					{
						tableAMNKaSTra.WskWNP = true;
					}
				}
				if (Strings.StrEquals(parent.PAR_Tryb, "Z"))
				{
					TaskDajSezon = DajSezon.Provide(this);
					TaskDajSezon.Run();
					ProcessKeys(true);
					TaskMiesSez12 = MiesSez12.Provide(this);
					TaskMiesSez12.Run();
					ProcessKeys(true);
				}
			}
			// Hides the indicator shown by ResetData and ends the first pass, so later rows skip
			// the setup above.
			recordInitControl.Visible = false;
			v_pierwszy_raz = false;
			ProcessKeys(true);
		}

		/// <summary>
		/// FinalizeRecord makes the write happen once per record. It is set before ProcessKeys and
		/// the writes, so a repeated call during them returns immediately.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
			// In update mode the main table and all twelve linked tables are updated. If neither
			// mode flag is set, nothing is written.
			if (executionControl.IsUpdateMode)
			{
				tableAMNKaSTra.Update();
				tableAMSZaklLink17.Update();
				tableAMStanKoszLink30.Update();
				tableAMSMOdLink43.Update();
				tableAMSlDostLink57.Update();
				tableAMRoMajLink69.Update();
				tableAMGrupRoMaLink81.Update();
				tableAMSSGWLink92.Update();
				tableAMRodzDzLink104.Update();
				tableAMRodzWNPLink117.Update();
				tableAMSGrpWNPLink129.Update();
				tableAMSDotacLink139.Update();
				tableAMSTypLink186.Update();
			}
			// In create mode the main record is inserted, while the linked tables are still only
			// updated.
			if (executionControl.IsCreateMode)
			{
				tableAMNKaSTra.Insert();
				tableAMSZaklLink17.Update();
				tableAMStanKoszLink30.Update();
				tableAMSMOdLink43.Update();
				tableAMSlDostLink57.Update();
				tableAMRoMajLink69.Update();
				tableAMGrupRoMaLink81.Update();
				tableAMSSGWLink92.Update();
				tableAMRodzDzLink104.Update();
				tableAMRodzWNPLink117.Update();
				tableAMSGrpWNPLink129.Update();
				tableAMSDotacLink139.Update();
				tableAMSTypLink186.Update();
			}
		}

		/// <summary>
		/// Same body as EventCustomKeyF8, so the menu action and the key behave alike. It passes
		/// fixed empty or zero arguments, and copies back the name and two parent indicators.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_8()
		{
			ProgP_F8_Konta_MPK = Repository.Provide<IP_F8_Konta_MPK>(this);
			ProgP_F8_Konta_MPK.Run(parent.PAR_Rok_S.Rok, "", 0, "", false, parent.PAR_KRST.KRST, parent.PAR_NrInw.S_Indeks, tableAMNKaSTra.Nazwa, parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_, parent.V0_POM_RachBilPod.S_Amort_podat_bilan_);
			tableAMNKaSTra.Nazwa = ProgP_F8_Konta_MPK.PAR_Nazwa.NZ_asortymentu;
			parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_ = ProgP_F8_Konta_MPK.PAR_Licz_UmAm.S_Wsk_nalicz_amort_;
			parent.V0_POM_RachBilPod.S_Amort_podat_bilan_ = ProgP_F8_Konta_MPK.PAR_Rach_BilPod.S_Amort_podat_bilan_;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Key counterpart of EventCustomActivationUser_Action_8; any change here needs the same
		/// change there.
		/// </summary>
		public virtual void EventCustomKeyF8()
		{
			ProgP_F8_Konta_MPK = Repository.Provide<IP_F8_Konta_MPK>(this);
			ProgP_F8_Konta_MPK.Run(parent.PAR_Rok_S.Rok, "", 0, "", false, parent.PAR_KRST.KRST, parent.PAR_NrInw.S_Indeks, tableAMNKaSTra.Nazwa, parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_, parent.V0_POM_RachBilPod.S_Amort_podat_bilan_);
			tableAMNKaSTra.Nazwa = ProgP_F8_Konta_MPK.PAR_Nazwa.NZ_asortymentu;
			parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_ = ProgP_F8_Konta_MPK.PAR_Licz_UmAm.S_Wsk_nalicz_amort_;
			parent.V0_POM_RachBilPod.S_Amort_podat_bilan_ = ProgP_F8_Konta_MPK.PAR_Rach_BilPod.S_Amort_podat_bilan_;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Opens KartotekaOpisowa with the record's name and its SyZak, SyStan and SyMod values
		/// cast to int, then writes all four results back to the record.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_7()
		{
			ProgKartotekaOpisowa = Repository.Provide<IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(parent.PAR_Rok_S.Rok, parent.PAR_KRST.KRST, parent.PAR_NrInw.S_Indeks, tableAMNKaSTra.Nazwa, (int)tableAMNKaSTra.SyZak, (int)tableAMNKaSTra.SyStan, (int)tableAMNKaSTra.SyMod, "", 0, false);
			tableAMNKaSTra.Nazwa = ProgKartotekaOpisowa.PAR_Nazwa;
			tableAMNKaSTra.SyZak = ProgKartotekaOpisowa.PAR_SyZak;
			tableAMNKaSTra.SyStan = ProgKartotekaOpisowa.PAR_SyStan;
			tableAMNKaSTra.SyMod = ProgKartotekaOpisowa.PAR_SyMod;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Key counterpart of EventCustomActivationUser_Action_7, with an identical body.
		/// </summary>
		public virtual void EventCustomKeyF7()
		{
			ProgKartotekaOpisowa = Repository.Provide<IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(parent.PAR_Rok_S.Rok, parent.PAR_KRST.KRST, parent.PAR_NrInw.S_Indeks, tableAMNKaSTra.Nazwa, (int)tableAMNKaSTra.SyZak, (int)tableAMNKaSTra.SyStan, (int)tableAMNKaSTra.SyMod, "", 0, false);
			tableAMNKaSTra.Nazwa = ProgKartotekaOpisowa.PAR_Nazwa;
			tableAMNKaSTra.SyZak = ProgKartotekaOpisowa.PAR_SyZak;
			tableAMNKaSTra.SyStan = ProgKartotekaOpisowa.PAR_SyStan;
			tableAMNKaSTra.SyMod = ProgKartotekaOpisowa.PAR_SyMod;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// The bool argument is true only in mode B. SyDost is passed in but not read back.
		/// DzPrzych is assigned twice, and the later value from PAR_Dz_Zakup is the one left on the
		/// record.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_6()
		{
			ProgCzesci_skladowe = Repository.Provide<ICzesci_skladowe>(this);
			ProgCzesci_skladowe.Run(parent.PAR_Rok_S.Rok, parent.PAR_Rok.Rok, parent.PAR_Mc.Miesiac, parent.PAR_KRST.KRST, parent.PAR_NrInw.S_Indeks, parent.PAR_Tryb, (int)tableAMNKaSTra.RokProd, (int)tableAMNKaSTra.MiesProd, tableAMNKaSTra.Nazwa, tableAMNKaSTra.NrFabr, tableAMNKaSTra.DzPrzych, tableAMNKaSTra.DzEkspl, tableAMNKaSTra.DzPrzych, Strings.StrEquals(parent.PAR_Tryb, "B"), POM_WBrutto_BO.S_Kwota, POM_UmorzenieBO.S_Kwota, (int)tableAMNKaSTra.IloCzSkl, (int)tableAMNKaSTra.SyDost);
			tableAMNKaSTra.RokProd = ProgCzesci_skladowe.PAR_Rok_prod.Rok;
			tableAMNKaSTra.MiesProd = ProgCzesci_skladowe.PAR_Mc_prod.Miesiac;
			tableAMNKaSTra.Nazwa = ProgCzesci_skladowe.PAR_Nazwa.NZ_asortymentu;
			tableAMNKaSTra.NrFabr = ProgCzesci_skladowe.PAR_Nr_Fabr.NrFabr;
			tableAMNKaSTra.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Przych.Data;
			tableAMNKaSTra.DzEkspl = ProgCzesci_skladowe.PAR_Dz_Ekspl.Data;
			tableAMNKaSTra.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Zakup.Data;
			// The gross and write-down amounts come back into the local working values, not into
			// the table.
			POM_WBrutto_BO.S_Kwota = ProgCzesci_skladowe.PAR_Brutto.Cena;
			POM_UmorzenieBO.S_Kwota = ProgCzesci_skladowe.PAR_Umorzenie.Cena;
			tableAMNKaSTra.IloCzSkl = ProgCzesci_skladowe.RET_IloCzSklad.NrCzSkl;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Key counterpart of EventCustomActivationUser_Action_6, with an identical body.
		/// </summary>
		public virtual void EventCustomKeyF6()
		{
			ProgCzesci_skladowe = Repository.Provide<ICzesci_skladowe>(this);
			ProgCzesci_skladowe.Run(parent.PAR_Rok_S.Rok, parent.PAR_Rok.Rok, parent.PAR_Mc.Miesiac, parent.PAR_KRST.KRST, parent.PAR_NrInw.S_Indeks, parent.PAR_Tryb, (int)tableAMNKaSTra.RokProd, (int)tableAMNKaSTra.MiesProd, tableAMNKaSTra.Nazwa, tableAMNKaSTra.NrFabr, tableAMNKaSTra.DzPrzych, tableAMNKaSTra.DzEkspl, tableAMNKaSTra.DzPrzych, Strings.StrEquals(parent.PAR_Tryb, "B"), POM_WBrutto_BO.S_Kwota, POM_UmorzenieBO.S_Kwota, (int)tableAMNKaSTra.IloCzSkl, (int)tableAMNKaSTra.SyDost);
			tableAMNKaSTra.RokProd = ProgCzesci_skladowe.PAR_Rok_prod.Rok;
			tableAMNKaSTra.MiesProd = ProgCzesci_skladowe.PAR_Mc_prod.Miesiac;
			tableAMNKaSTra.Nazwa = ProgCzesci_skladowe.PAR_Nazwa.NZ_asortymentu;
			tableAMNKaSTra.NrFabr = ProgCzesci_skladowe.PAR_Nr_Fabr.NrFabr;
			tableAMNKaSTra.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Przych.Data;
			tableAMNKaSTra.DzEkspl = ProgCzesci_skladowe.PAR_Dz_Ekspl.Data;
			tableAMNKaSTra.DzPrzych = ProgCzesci_skladowe.PAR_Dz_Zakup.Data;
			POM_WBrutto_BO.S_Kwota = ProgCzesci_skladowe.PAR_Brutto.Cena;
			POM_UmorzenieBO.S_Kwota = ProgCzesci_skladowe.PAR_Umorzenie.Cena;
			tableAMNKaSTra.IloCzSkl = ProgCzesci_skladowe.RET_IloCzSklad.NrCzSkl;
			ProcessKeys(true);
			ProcessKeys(true);
		}

		/// <summary>
		/// Acts only in modes Z and V and returns true. In any other mode it returns false and
		/// starts no program, so the caller can tell whether the command was handled.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_4_53()
		{
			if (Strings.StrEquals(parent.PAR_Tryb, "Z") || Strings.StrEquals(parent.PAR_Tryb, "V"))
			{
				// An earlier instance held in ProgP_F4_Wartosci_ZV is terminated before a new one
				// is provided.
				if (ProgP_F4_Wartosci_ZV != null)
				{
					ProgP_F4_Wartosci_ZV.Terminate();
				}
				ProgP_F4_Wartosci_ZV = Repository.Provide<IP_F4_Wartosci_ZV>(this);
				// Outputs are spread over three places: the main table (IloCzSkl, SyDotacji),
				// local working values (usage indicator, sums) and several parent V0 fields.
				ProgP_F4_Wartosci_ZV.Run(parent.PAR_Rok_S.Rok, parent.PAR_Rok.Rok, parent.PAR_Mc.Miesiac, false, (int)tableAMNKaSTra.IloCzSkl, VE_WskUzywania.Tak_Nie_P, tableAMNKaSTra.SyDotacji, parent.PAR_KRST.KRST, tableAMNKaSTra.DSP, parent.PAR_NrInw.S_Indeks, tableAMNKaSTra.SyRodzWNP, parent.v_mies_sez_12, tableAMNKaSTra.WskWNP, (int)tableAMNKaSTra.RokProd, (int)tableAMNKaSTra.MiesProd, tableAMNKaSTra.Nazwa, tableAMNKaSTra.NrFabr, tableAMNKaSTra.DzPrzych, tableAMNKaSTra.DzEkspl, tableAMNKaSTra.DzPrzych, POM_WBrutto_BO.S_Kwota, POM_UmorzenieBO.S_Kwota, (int)tableAMNKaSTra.SyDost, parent.PAR_Tryb, parent.V0_WarUlepsz.S_Kwota, parent.V0_OdpisBil_BMC.Tak_Nie_P, parent.V0_OdpisPod_BMC.Tak_Nie_P, parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_, parent.V0_POM_RachBilPod.S_Amort_podat_bilan_);
				tableAMNKaSTra.IloCzSkl = ProgP_F4_Wartosci_ZV.PAR_IloCzSkl.NrCzSkl;
				VE_WskUzywania.Tak_Nie_P = ProgP_F4_Wartosci_ZV.PAR_WskUzywania.Tak_Nie_P;
				tableAMNKaSTra.SyDotacji = ProgP_F4_Wartosci_ZV.PAR_SyDotac.SySlownik;
				POM_WBrutto_BO.S_Kwota = ProgP_F4_Wartosci_ZV.PAR_SUMA_Brutto.S_Kwota;
				POM_UmorzenieBO.S_Kwota = ProgP_F4_Wartosci_ZV.PAR_SUMA_Umorz.S_Kwota;
				parent.V0_WarUlepsz.S_Kwota = ProgP_F4_Wartosci_ZV.PAR_WarUlepsz.S_Kwota;
				parent.V0_OdpisBil_BMC.Tak_Nie_P = ProgP_F4_Wartosci_ZV.PAR_Odpis_BMC_Bil.Tak_Nie_P;
				parent.V0_OdpisPod_BMC.Tak_Nie_P = ProgP_F4_Wartosci_ZV.PAR_Odpis_BMC_Pod.Tak_Nie_P;
				parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_ = ProgP_F4_Wartosci_ZV.PAR_LiczUmAm.S_Wsk_nalicz_amort_;
				parent.V0_POM_RachBilPod.S_Amort_podat_bilan_ = ProgP_F4_Wartosci_ZV.PAR_RachBilPod.S_Amort_podat_bilan_;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Key counterpart of EventCustomActivationUser_Action_4_53, with the same mode check,
		/// return values and copy-back.
		/// </summary>
		public virtual bool EventCustomKeyF4_53()
		{
			if (Strings.StrEquals(parent.PAR_Tryb, "Z") || Strings.StrEquals(parent.PAR_Tryb, "V"))
			{
				if (ProgP_F4_Wartosci_ZV != null)
				{
					ProgP_F4_Wartosci_ZV.Terminate();
				}
				ProgP_F4_Wartosci_ZV = Repository.Provide<IP_F4_Wartosci_ZV>(this);
				ProgP_F4_Wartosci_ZV.Run(parent.PAR_Rok_S.Rok, parent.PAR_Rok.Rok, parent.PAR_Mc.Miesiac, false, (int)tableAMNKaSTra.IloCzSkl, VE_WskUzywania.Tak_Nie_P, tableAMNKaSTra.SyDotacji, parent.PAR_KRST.KRST, tableAMNKaSTra.DSP, parent.PAR_NrInw.S_Indeks, tableAMNKaSTra.SyRodzWNP, parent.v_mies_sez_12, tableAMNKaSTra.WskWNP, (int)tableAMNKaSTra.RokProd, (int)tableAMNKaSTra.MiesProd, tableAMNKaSTra.Nazwa, tableAMNKaSTra.NrFabr, tableAMNKaSTra.DzPrzych, tableAMNKaSTra.DzEkspl, tableAMNKaSTra.DzPrzych, POM_WBrutto_BO.S_Kwota, POM_UmorzenieBO.S_Kwota, (int)tableAMNKaSTra.SyDost, parent.PAR_Tryb, parent.V0_WarUlepsz.S_Kwota, parent.V0_OdpisBil_BMC.Tak_Nie_P, parent.V0_OdpisPod_BMC.Tak_Nie_P, parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_, parent.V0_POM_RachBilPod.S_Amort_podat_bilan_);
				tableAMNKaSTra.IloCzSkl = ProgP_F4_Wartosci_ZV.PAR_IloCzSkl.NrCzSkl;
				VE_WskUzywania.Tak_Nie_P = ProgP_F4_Wartosci_ZV.PAR_WskUzywania.Tak_Nie_P;
				tableAMNKaSTra.SyDotacji = ProgP_F4_Wartosci_ZV.PAR_SyDotac.SySlownik;
				POM_WBrutto_BO.S_Kwota = ProgP_F4_Wartosci_ZV.PAR_SUMA_Brutto.S_Kwota;
				POM_UmorzenieBO.S_Kwota = ProgP_F4_Wartosci_ZV.PAR_SUMA_Umorz.S_Kwota;
				parent.V0_WarUlepsz.S_Kwota = ProgP_F4_Wartosci_ZV.PAR_WarUlepsz.S_Kwota;
				parent.V0_OdpisBil_BMC.Tak_Nie_P = ProgP_F4_Wartosci_ZV.PAR_Odpis_BMC_Bil.Tak_Nie_P;
				parent.V0_OdpisPod_BMC.Tak_Nie_P = ProgP_F4_Wartosci_ZV.PAR_Odpis_BMC_Pod.Tak_Nie_P;
				parent.V0_POM_LiczUmaAm.S_Wsk_nalicz_amort_ = ProgP_F4_Wartosci_ZV.PAR_LiczUmAm.S_Wsk_nalicz_amort_;
				parent.V0_POM_RachBilPod.S_Amort_podat_bilan_ = ProgP_F4_Wartosci_ZV.PAR_RachBilPod.S_Amort_podat_bilan_;
				ProcessKeys(true);
				ProcessKeys(true);
				return true;
			}
			return false;
		}
	}
}
