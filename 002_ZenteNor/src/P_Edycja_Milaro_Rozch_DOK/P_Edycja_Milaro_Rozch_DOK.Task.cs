/*
 * Manages one document-editing form across its task and record lifecycle, with every step handed
 * to a program obtained from Repository.Provide or to a sub-task's Provide. Each step follows the
 * same pattern: obtain the program, call Run with current field values, copy its outputs back into
 * fields, then call ProcessKeys(true). TaskInitialize loads two settings. RowInitialize fills
 * record defaults and flags, and RowFinalize works out the vs_Zerowy flag and writes the linked
 * tables. TaskFinalize reads vOK, vs_usun, vs_zapisz and v_Drukuj to either save the document or
 * run the removal steps, then releases the reservation and may print.
 */
#pragma warning disable 109
using System;
using System.Dynamic;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;
using ZenteNor.AllPrograms;
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
public partial class P_Edycja_Milaro_Rozch_DOK: System.Windows.Forms.Form, IP_Edycja_Milaro_Rozch_DOK
{
	/// <summary>
	/// Clears the isDirty flag of every form variable. Values held in structured holders such as
	/// PAR_Rok_S or v_wzor_ROK keep their flag on the holder, so they are cleared there. Each
	/// linked table then resets its own dirty state.
	/// </summary>
	private void ResetDirty()
   {
		PAR_Rok_S.isDirty_Rok = false;
		this.isDirty_PAR_GrNum = false;
		PAR_Nr.isDirty_NR_dokumentu = false;
		PAR_SyDok.isDirty_SY_dokumentu_Z = false;
		this.isDirty_PAR_MODYFIKACJA_DOK_ = false;
		this.isDirty_PAR_Calkowity = false;
		PAR_Rok_Wpr.isDirty_Rok = false;
		PAR_M_c_Wpr.isDirty_Miesiac = false;
		PAR_Rok_Dot.isDirty_Rok = false;
		PAR_M_c_Dot.isDirty_Miesiac = false;
		this.isDirty_PAR_Przychod = false;
		this.isDirty_v_zmiany_odpisu = false;
		this.isDirty_v_wzor_z_KASTRA = false;
		v_rozch_w_KASTRA.isDirty_Data = false;
		v_wzor_ROK.isDirty_Rok = false;
		v_wzor_M_c.isDirty_Miesiac = false;
		this.isDirty_v_zwor_KRST = false;
		v_wzor_NrInw.isDirty_S_Indeks = false;
		this.isDirty_v_wzor_z_DOKOPER = false;
		v_rozch_w_DOKOPER.isDirty_Data = false;
		this.isDirty_v_przych_calk_DOKOPE = false;
		this.isDirty_v_inne_dokumenty = false;
		this.isDirty_v_wzor_GrNum = false;
		v_wzor_NrDok.isDirty_NR_dokumentu = false;
		this.isDirty_v_01 = false;
		this.isDirty_v_02 = false;
		this.isDirty_v_03 = false;
		this.isDirty_v_04 = false;
		this.isDirty_v_05 = false;
		this.isDirty_v_06 = false;
		this.isDirty_v_07 = false;
		this.isDirty_v_08 = false;
		this.isDirty_v_09 = false;
		this.isDirty_v_10 = false;
		this.isDirty_v_11 = false;
		this.isDirty_v_12 = false;
		v_nazwa_m_ca.isDirty_Nazwa_miesiaca = false;
		this.isDirty_vs_zapisz = false;
		this.isDirty_vs_usun = false;
		this.isDirty_vs_jeden_zaklad = false;
		this.isDirty_vs_jedno_stanowisko = false;
		this.isDirty_vs_czytac_dotacje = false;
		this.isDirty_vs_recz_mod_sezonu = false;
		this.isDirty_vs_bylo_czytanie = false;
		this.isDirty_vs_zablokowany = false;
		this.isDirty_vs_podpowiadac = false;
		this.isDirty_vs_czytaj_mpk = false;
		v_SUMA_WPBrutto.isDirty_Cena = false;
		v_SUMA_UmPrzych.isDirty_Cena = false;
		this.isDirty_KL_F3_Usun = false;
		this.isDirty_KL_F4_WartosciOdpis = false;
		this.isDirty_KL_F6_Drukuj = false;
		this.isDirty_KL_F7_Opis = false;
		this.isDirty_KL_F8_Konta_MPK = false;
		v_pam_KRST.isDirty_KRST = false;
		v_pamNrInw.isDirty_S_Indeks = false;
		this.isDirty_vs_Zerowy = false;
		this.isDirty_v_pierwszy_raz = false;
		this.isDirty_v_ma_cz_skl_ = false;
		this.isDirty_v_Czy_Nr_Unik_REMAK = false;
		this.isDirty_v_Aktywny_wydruk_dok = false;
		this.isDirty_v_Drukuj = false;
		this.isDirty_vBtnWartOdp = false;
		this.isDirty_vBtnKontaMPK = false;
		this.isDirty_vBtnOpis = false;
		this.isDirty_vButtonDrukuj = false;
		this.isDirty_vButtonOK = false;
		vOK.isDirty_Tak_Nie_P = false;
		this.isDirty_v_jest_T_Y_P = false;
		this.isDirty_v_jest_DOTACJA = false;
		this.isDirty_v_jest_RODZ_WNP = false;
		this.isDirty_v_jest_RODZ_DZIALALN = false;
		this.isDirty_v_jest_S_S_G_W = false;
		this.isDirty_v_jest_RODZ_MAJATKU = false;
		this.isDirty_v_jest_DOSTAWCA = false;
		this.isDirty_v_jest_MATER_ODPOW = false;
		this.isDirty_v_jest_MATER_ODPOWBezSyStan = false;
		this.isDirty_v_jest_STANOWISKO = false;
		this.isDirty_v_jest_ZAKLAD = false;
		this.isDirty_v_jest_KASTRA_Nuniq = false;
		this.isDirty_v_jest_KASTRA_uniq = false;
		this.isDirty_v_jest_DOKOPER_Nuniq = false;
		this.isDirty_v_jest_DSP = false;
		this.isDirty_v_jest_KRST = false;
		this.isDirty_vNazwaPicture = false;
		this.isDirty_vCzyMaterOdpBezSyStan = false;
		tableDokOper_KOP.ResetDirty();
		tableDokOper_KOPLink12.ResetDirty();
		tableAMSlDokLink269.ResetDirty();
		tableSOperacjiLink278.ResetDirty();
		tableAMSTypLink286.ResetDirty();
		tableAMSDotacLink293.ResetDirty();
		tableAMRodzWNPLink300.ResetDirty();
		tableAMRodzDzLink308.ResetDirty();
		tableAMSSGWLink315.ResetDirty();
		tableAMRoMajLink322.ResetDirty();
		tableAMSlDostLink330.ResetDirty();
		tableAMSMOdLink337.ResetDirty();
		tableAMSMOdLink346.ResetDirty();
		tableAMStanKoszLink353.ResetDirty();
		tableAMSZaklLink361.ResetDirty();
		tableAMNKaSTraLink368.ResetDirty();
		tableAMNKaSTraLink378.ResetDirty();
		tableAMDokOperLink388.ResetDirty();
		tableAMSDSPLink398.ResetDirty();
		tableAMSKRSTLink405.ResetDirty();
		tableAMParAmorLink411.ResetDirty();
	}
    
	/// <summary>
	/// Creates a new form bound to parentControl on every call; nothing is cached or reused.
	/// </summary>
	public static P_Edycja_Milaro_Rozch_DOK Provide(object parentControl)
	{
		return new P_Edycja_Milaro_Rozch_DOK(parentControl);
	}
    
	/// <summary>
	/// BindControls stays off while both settings are read and is switched back on only at the end,
	/// so controls bind after the loaded values are in place.
	/// </summary>
	private void TaskInitialize()
	{
		executionControl.BindControls = false;
		ProgDaj_parametry_Wpisz_domyslne = Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
		
		// Reads the "NAZWAPIC" setting of "AMOR" for the current year; the text answer comes back
		// in RET_ALFA.NazwaTresc_operacji.
		ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok,
			"NAZWAPIC", false, 0, vNazwaPicture);
		vNazwaPicture = ProgDaj_parametry_Wpisz_domyslne.RET_ALFA.NazwaTresc_operacji;
		ProcessKeys(true);
		// v_pierwszy_raz lets the first-pass block in RowInitialize run a single time for this
		// task.
		v_Aktywny_wydruk_dok = true;
		v_pierwszy_raz = true;
		
		ProgDajCzyMaterOdpBezSyStan = Repository.Provide<IDajCzyMaterOdpBezSyStan>(this);
		
		// vCzyMaterOdpBezSyStan decides two later steps: whether DopiszMatOdpSyStan runs on save,
		// and which table supplies NaMOd to barcode printing.
		ProgDajCzyMaterOdpBezSyStan.Run(vCzyMaterOdpBezSyStan);
		vCzyMaterOdpBezSyStan = ProgDajCzyMaterOdpBezSyStan.RET_CzyMatOdpBezSyStan;
		ProcessKeys(true);
		executionControl.BindControls = true;
	}
    
	/// <summary>
	/// Returns at once when the task is not active, and sets IsActive to false at the end, so a
	/// repeated call does nothing.
	/// </summary>
	public virtual void TaskFinalize()
	{
		if( !executionControl.IsActive )
		{
			return;
		}
		// vs_Zerowy, set in RowFinalize for a record with KRST 0 and a blank NrInw, forces the
		// removal path.
		if( vs_Zerowy )
		{
			vs_usun = true;
		}
		// The save question is asked only when nothing is being removed and OK was confirmed. Its
		// answer replaces vs_zapisz; if OK was not confirmed, vs_zapisz keeps its earlier value.
		if( !vs_usun&&vOK.Tak_Nie_P&&!v_Drukuj )
		{
			ProgiTN_decyzja = Repository.Provide<IiTN_decyzja>(this);
			
			ProgiTN_decyzja.Run("Zapisać dokument?", vs_zapisz, true, true);
			vs_zapisz = ProgiTN_decyzja.Odpowiedz;
			ProcessKeys(true);
		}
		// Same question as above, but worded to include printing when v_Drukuj is set.
		if( !vs_usun&&vOK.Tak_Nie_P&&v_Drukuj )
		{
			ProgiTN_decyzja = Repository.Provide<IiTN_decyzja>(this);
			
			ProgiTN_decyzja.Run("Zapisać i wydrukować dokument?", vs_zapisz, true, true);
			vs_zapisz = ProgiTN_decyzja.Odpowiedz;
			ProcessKeys(true);
		}
		// Logs a step string built from the prefix, year, group, number, document symbol, entry
		// and target year/month, and three letters. For example, a modified, non-total income
		// document ends in "MEP": M/N for modification, A/E for PAR_Calkowity, P/R for
		// PAR_Przychod.
		if( vs_zapisz )
		{
			ProgP_Zapis_kroku_dokumentTRANS = Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			
			ProgP_Zapis_kroku_dokumentTRANS.Run("ZAS"+Language.Str(PAR_Rok_S.Rok,
				"####")+PAR_GrNum+Language.Str(PAR_Nr.NR_dokumentu,
				"#6")+PAR_SyDok.SY_dokumentu_Z+Language.Str(PAR_Rok_Wpr.Rok,
				"#4")+Language.Str(PAR_M_c_Wpr. Miesiac,
				"##")+Language.Str(PAR_Rok_Dot.Rok,
				"#4")+Language.Str(PAR_M_c_Dot. Miesiac,
				"##")+(PAR_MODYFIKACJA_DOK_ ? "M" : "N")+(PAR_Calkowity ? "A" : "E")+(PAR_Przychod ? "P" : "R"));
			ProcessKeys(true);
		}
		// Runs only when saving with vCzyMaterOdpBezSyStan set. It passes the year with the plant,
		// station and SyMod symbols of the current record.
		if( vs_zapisz&&vCzyMaterOdpBezSyStan )
		{
			ProgDopiszMatOdpSyStan = Repository.Provide<IDopiszMatOdpSyStan>(this);
			
			ProgDopiszMatOdpSyStan.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, tableDokOper_KOPLink12.SyStan.Konto_anal_, tableDokOper_KOPLink12.SyMod.Konto_anal_);
			ProcessKeys(true);
		}
		// Saves the document and copies back the key fields. The "ZAK" step logged next is
		// therefore built from the values the save returned, while "ZAS" was built from the values
		// before it.
		if( vs_zapisz )
		{
			ProgPlusZapisz_dokument_DOK = Repository.Provide<IPlusZapisz_dokument_DOK>(this);
			
			ProgPlusZapisz_dokument_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr. Miesiac, PAR_Przychod, PAR_Calkowity);
			PAR_Rok_S.Rok = ProgPlusZapisz_dokument_DOK.PAR_Rok_S.Rok;
			PAR_GrNum = ProgPlusZapisz_dokument_DOK.PAR_GrNum;
			PAR_Nr.NR_dokumentu = ProgPlusZapisz_dokument_DOK.PAR_Nr.NR_dokumentu;
			PAR_SyDok.SY_dokumentu_Z = ProgPlusZapisz_dokument_DOK.PAR_SyDok.SY_dokumentu_Z;
			PAR_Rok_Wpr.Rok = ProgPlusZapisz_dokument_DOK.PAR_Rok_Wpr.Rok;
			PAR_M_c_Wpr. Miesiac = ProgPlusZapisz_dokument_DOK.PAR_M_c_Wpr. Miesiac;
			PAR_Przychod = ProgPlusZapisz_dokument_DOK.PAR_Przychod;
			PAR_Calkowity = ProgPlusZapisz_dokument_DOK.PAR_Czy_calkowity;
			ProcessKeys(true);
		}
		if( vs_zapisz )
		{
			ProgP_Zapis_kroku_dokumentTRANS = Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			
			ProgP_Zapis_kroku_dokumentTRANS.Run("ZAK"+Language.Str(PAR_Rok_S.Rok,
				"####")+PAR_GrNum+Language.Str(PAR_Nr.NR_dokumentu,
				"#6")+PAR_SyDok.SY_dokumentu_Z+Language.Str(PAR_Rok_Wpr.Rok,
				"#4")+Language.Str(PAR_M_c_Wpr. Miesiac,
				"##")+Language.Str(PAR_Rok_Dot.Rok,
				"####")+Language.Str(PAR_M_c_Dot. Miesiac,
				"##")+(PAR_MODYFIKACJA_DOK_ ? "M" : "N")+(PAR_Calkowity ? "A" : "E")+(PAR_Przychod ? "P" : "R"));
			ProcessKeys(true);
		}
		// Because && binds tighter than ||, this reads (not saving and not a modification) or
		// removal. The same condition guards the "KAS" log, the Kasuj_Dokoper_gdy_notmod task,
		// Oddaj_nr_na_stos and the "KAK" log, which run in that order.
		if( !vs_zapisz&&!PAR_MODYFIKACJA_DOK_ ||
			vs_usun )
		{
			ProgP_Zapis_kroku_dokumentTRANS = Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			
			ProgP_Zapis_kroku_dokumentTRANS.Run("KAS"+Language.Str(PAR_Rok_S.Rok,
				"####")+PAR_GrNum+Language.Str(PAR_Nr.NR_dokumentu,
				"#6")+PAR_SyDok.SY_dokumentu_Z+Language.Str(PAR_Rok_Wpr.Rok,
				"#4")+Language.Str(PAR_M_c_Wpr. Miesiac,
				"#2")+Language.Str(PAR_Rok_Dot.Rok,
				"#4")+Language.Str(PAR_M_c_Dot. Miesiac,
				"#2")+(PAR_MODYFIKACJA_DOK_ ? "M" : "N")+(PAR_Calkowity ? "A" : "E")+(PAR_Przychod ? "P" : "R"));
			ProcessKeys(true);
		}
		// For total income documents, the same condition also runs PlusUsun_bazy_stowarz_DOK for
		// the year, group and number.
		if( PAR_Przychod&&PAR_Calkowity )
		{
			if( vs_usun||
				!PAR_MODYFIKACJA_DOK_&&!vs_zapisz )
			{
				ProgPlusUsun_bazy_stowarz_DOK = Repository.Provide<IPlusUsun_bazy_stowarz_DOK>(this);
				
				ProgPlusUsun_bazy_stowarz_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu);
				ProcessKeys(true);
			}
		}
		if( !vs_zapisz&&!PAR_MODYFIKACJA_DOK_ ||
			vs_usun )
		{
			TaskKasuj_Dokoper_gdy_notmod = Kasuj_Dokoper_gdy_notmod.Provide(this);
			
			TaskKasuj_Dokoper_gdy_notmod.Run();
			ProcessKeys(true);
		}
		if( !vs_zapisz&&!PAR_MODYFIKACJA_DOK_ ||
			vs_usun )
		{
			TaskOddaj_nr_na_stos = Oddaj_nr_na_stos.Provide(this);
			
			TaskOddaj_nr_na_stos.Run();
			ProcessKeys(true);
		}
		if( !vs_zapisz&&!PAR_MODYFIKACJA_DOK_ ||
			vs_usun )
		{
			ProgP_Zapis_kroku_dokumentTRANS = Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
			
			ProgP_Zapis_kroku_dokumentTRANS.Run("KAK"+Language.Str(PAR_Rok_S.Rok,
				"####")+PAR_GrNum+Language.Str(PAR_Nr.NR_dokumentu,
				"#6")+PAR_SyDok.SY_dokumentu_Z+Language.Str(PAR_Rok_Wpr.Rok,
				"#4")+Language.Str(PAR_M_c_Wpr. Miesiac,
				"##")+Language.Str(PAR_Rok_Dot.Rok,
				"#4")+Language.Str(PAR_M_c_Dot. Miesiac,
				"#2")+(PAR_MODYFIKACJA_DOK_ ? "M" : "N")+(PAR_Calkowity ? "A" : "E")+(PAR_Przychod ? "P" : "R"));
			ProcessKeys(true);
		}
		// Runs on every active finalize, whether the document was saved or removed. The year,
		// group and number it returns replace the current ones.
		ProgPlusZwolnij_rezerwacje_DOK = Repository.Provide<IPlusZwolnij_rezerwacje_DOK>(this);
		
		ProgPlusZwolnij_rezerwacje_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu);
		PAR_Rok_S.Rok = ProgPlusZwolnij_rezerwacje_DOK.PAR_Rok.Rok;
		PAR_GrNum = ProgPlusZwolnij_rezerwacje_DOK.PAR_GrNum;
		PAR_Nr.NR_dokumentu = ProgPlusZwolnij_rezerwacje_DOK.PAR_Nr.NR_dokumentu;
		ProcessKeys(true);
		// Printing comes after the release and uses the identity the release returned. The group
		// is taken from the SY_dokumentu_Z of the printer's PAR_GrNum.
		if( v_Drukuj )
		{
			ProgDrukujDokument = Repository.Provide<IDrukujDokument>(this);
			
			ProgDrukujDokument.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu);
			PAR_Rok_S.Rok = ProgDrukujDokument.PAR_Rok_S.Rok;
			PAR_GrNum = ProgDrukujDokument.PAR_GrNum.SY_dokumentu_Z;
			PAR_Nr.NR_dokumentu = ProgDrukujDokument.PAR_NrDok.NR_dokumentu;
			ProcessKeys(true);
		}
		// Clears the document identity and the modification flag; the year fields keep their
		// values.
		PAR_GrNum = "";
		PAR_Nr.NR_dokumentu = 0;
		PAR_SyDok.SY_dokumentu_Z = "";
		PAR_MODYFIKACJA_DOK_ = false;
		executionControl.IsActive = false;
    
	}
    
	/// <summary>
	/// Clearing FinalizeRecord lets RowFinalize run once for this record.
	/// </summary>
	public virtual void RowInitialize()
	{
		executionControl.FinalizeRecord = false;
		
		// An issue date equal to DateTime with zero ticks counts as unset. A default is then
		// fetched from the year, group, number and entry year/month.
		if( tableDokOper_KOPLink12.DzWyst== new DateTime(0L) )
		{
			ProgPlusDaj_date_wystwienia_DOK = Repository.Provide<IPlusDaj_date_wystwienia_DOK>(this);
			
			ProgPlusDaj_date_wystwienia_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr. Miesiac, tableDokOper_KOPLink12.DzWyst);
			tableDokOper_KOPLink12.DzWyst = ProgPlusDaj_date_wystwienia_DOK.RET_Data.Data;
			ProcessKeys(true);
		}
		ProgPlusiDaj_nazwe_miesiaca_nr = Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
		
		// Looks up the month name for the entry month and also copies the month number back from
		// the program.
		ProgPlusiDaj_nazwe_miesiaca_nr.Run(PAR_M_c_Wpr. Miesiac, v_nazwa_m_ca.Nazwa_miesiaca, true);
		PAR_M_c_Wpr. Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
		v_nazwa_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
		ProcessKeys(true);
		// The single-plant check may fill the plant symbol. The station check below uses that
		// symbol, so this call must come first.
		ProgPlusCzy_1_zaklad_PROC = Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
		
		ProgPlusCzy_1_zaklad_PROC.Run(PAR_Rok_S.Rok, vs_jeden_zaklad, tableDokOper_KOPLink12.SyZak. SY_zakladu_Z);
		vs_jeden_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
		tableDokOper_KOPLink12.SyZak. SY_zakladu_Z = ProgPlusCzy_1_zaklad_PROC.RET_SyZak. SY_zakladu_Z;
		ProcessKeys(true);
		ProgPlusCzy_1_stan_w_zakl_PROC = Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
		
		ProgPlusCzy_1_stan_w_zakl_PROC.Run(PAR_Rok_S.Rok, vs_jedno_stanowisko, tableDokOper_KOPLink12.SyZak. SY_zakladu_Z, tableDokOper_KOPLink12.SyStan.Konto_anal_);
		vs_jedno_stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
		tableDokOper_KOPLink12.SyStan.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan. Konto_anal_;
		ProcessKeys(true);
		ProgPlusCzytac_dofinansowanie_PROC = Repository.Provide<IPlusCzytac_dofinansowanie_PROC>(this);
		
		ProgPlusCzytac_dofinansowanie_PROC.Run(PAR_Rok_S.Rok, vs_czytac_dotacje, PAR_SyDok. SY_dokumentu_Z);
		vs_czytac_dotacje = ProgPlusCzytac_dofinansowanie_PROC.RET_Czytac;
		ProcessKeys(true);
		// When subsidies are not to be read for this document symbol, the subsidy symbol of the
		// record is emptied.
		if( !vs_czytac_dotacje )
		{
			tableDokOper_KOPLink12.SyDotac = "";
		}
		// vs_recz_mod_sezonu is only set here, never cleared.
		if( PAR_MODYFIKACJA_DOK_ )
		{
			vs_recz_mod_sezonu = true;
		}
		// When the season parameter is off, the record's season flag is cleared and MiesSezon is
		// replaced by the pattern the "U" call returns.
		if( !tableAMParAmorLink411.Sezon)
		{
			tableDokOper_KOPLink12.Sezon.Tak_Nie_P = false;
			ProgPlusZerujUstaw_SEZON_PROC = Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
			
			ProgPlusZerujUstaw_SEZON_PROC.Run(PAR_Rok_S.Rok, "U", tableDokOper_KOPLink12. MiesSezon);
			tableDokOper_KOPLink12. MiesSezon = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
			ProcessKeys(true);
		}
		if( !PAR_MODYFIKACJA_DOK_&&!tableAMParAmorLink411.Sezon)
		{
			tableDokOper_KOPLink12.Sezon.Tak_Nie_P = false;
			ProgPlusZerujUstaw_SEZON_PROC = Repository.Provide<IPlusZerujUstaw_SEZON_PROC>(this);
			
			ProgPlusZerujUstaw_SEZON_PROC.Run(PAR_Rok_S.Rok, "U", tableDokOper_KOPLink12. MiesSezon);
			tableDokOper_KOPLink12. MiesSezon = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
			ProcessKeys(true);
		}
		// Reads the logical "PODPOWIEDZ" setting of "AMOR" for the year; the answer comes back in
		// RET_LOG.Tak_Nie_P.
		ProgDaj_parametry_Wpisz_domyslne = Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
		
		ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok,
			"PODPOWIEDZ", vs_podpowiadac);
		vs_podpowiadac = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
		ProcessKeys(true);
		// Same lookup for "A_ROZKOSZ", stored in vs_czytaj_mpk.
		ProgDaj_parametry_Wpisz_domyslne = Repository.Provide<IDaj_parametry_Wpisz_domyslne>(this);
		
		ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok,
			"A_ROZKOSZ", vs_czytaj_mpk);
		vs_czytaj_mpk = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
		ProcessKeys(true);
		recordInitControl.Visible = false;
		// v_pierwszy_raz is cleared before the nested check, so KASTRA_Podst_dok_czesc_ can run at
		// most once per task, and only for a modified income document that is not total.
		if( v_pierwszy_raz )
		{
			this.v_pierwszy_raz = false;
			if( PAR_Przychod&&!PAR_Calkowity&&PAR_MODYFIKACJA_DOK_ )
			{
				TaskKASTRA_Podst_dok_czesc_ = KASTRA_Podst_dok_czesc_.Provide(this);
				
				TaskKASTRA_Podst_dok_czesc_.Run();
				ProcessKeys(true);
			}
		}
		
		ProcessKeys(true);
	}
    
	/// <summary>
	/// The FinalizeRecord guard makes a second call a no-op until RowInitialize clears the flag.
	/// </summary>
	public virtual void RowFinalize()
	{
		if( executionControl.FinalizeRecord )
		{
			return;
		}
		executionControl.FinalizeRecord = true;
		// Marks the record as empty when KRST is 0 and the trimmed NrInw is an empty string.
		// TaskFinalize then treats it as a removal.
		this.vs_Zerowy = tableDokOper_KOPLink12.KRST==0 &&Strings.StrEquals(Strings.STrim(tableDokOper_KOPLink12.NrInw),
			"");
		
		ProcessKeys(true);
		// Update mode calls Update on every table.
		if( executionControl.IsUpdateMode )
		{
			tableDokOper_KOP.Update();
			tableDokOper_KOPLink12.Update();
			tableAMSlDokLink269.Update();
			tableSOperacjiLink278.Update();
			tableAMSTypLink286.Update();
			tableAMSDotacLink293.Update();
			tableAMRodzWNPLink300.Update();
			tableAMRodzDzLink308.Update();
			tableAMSSGWLink315.Update();
			tableAMRoMajLink322.Update();
			tableAMSlDostLink330.Update();
			tableAMSMOdLink337.Update();
			tableAMSMOdLink346.Update();
			tableAMStanKoszLink353.Update();
			tableAMSZaklLink361.Update();
			tableAMNKaSTraLink368.Update();
			tableAMNKaSTraLink378.Update();
			tableAMDokOperLink388.Update();
			tableAMSDSPLink398.Update();
			tableAMSKRSTLink405.Update();
			tableAMParAmorLink411.Update();
		}
		// Create mode inserts the main tableDokOper_KOP row, while the linked tables are only
		// updated.
		if( executionControl.IsCreateMode )
		{
			tableDokOper_KOP.Insert();
			tableDokOper_KOPLink12.Update();
			tableAMSlDokLink269.Update();
			tableSOperacjiLink278.Update();
			tableAMSTypLink286.Update();
			tableAMSDotacLink293.Update();
			tableAMRodzWNPLink300.Update();
			tableAMRodzDzLink308.Update();
			tableAMSSGWLink315.Update();
			tableAMRoMajLink322.Update();
			tableAMSlDostLink330.Update();
			tableAMSMOdLink337.Update();
			tableAMSMOdLink346.Update();
			tableAMStanKoszLink353.Update();
			tableAMSZaklLink361.Update();
			tableAMNKaSTraLink368.Update();
			tableAMNKaSTraLink378.Update();
			tableAMDokOperLink388.Update();
			tableAMSDSPLink398.Update();
			tableAMSKRSTLink405.Update();
			tableAMParAmorLink411.Update();
		}
	}
    
	/// <summary>
	/// Prints barcodes for the current record. NaMOd comes from tableAMSMOdLink337 when
	/// vCzyMaterOdpBezSyStan is false and from tableAMSMOdLink346 otherwise. The name, KRST, NrInw,
	/// plant and SyMod values the program returns are written back into the record.
	/// </summary>
	public virtual void EventCustomActivationUser_Action_17()
	{
		ProgDrukowanie_kodow_kreskowych = Repository.Provide<IDrukowanie_kodow_kreskowych>(this);
		
		ProgDrukowanie_kodow_kreskowych.Run(tableDokOper_KOPLink12.Nazwa.NZ_asortymentu, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.NrInw, tableDokOper_KOPLink12.SyZak. SY_zakladu_Z, tableDokOper_KOPLink12.SyMod.Konto_anal_, !vCzyMaterOdpBezSyStan ? tableAMSMOdLink337.NaMOd : tableAMSMOdLink346.NaMOd);
		tableDokOper_KOPLink12.Nazwa.NZ_asortymentu = ProgDrukowanie_kodow_kreskowych.PAR_Nazwa.NZ_asortymentu;
		tableDokOper_KOPLink12.KRST = ProgDrukowanie_kodow_kreskowych.PAR_KRST;
		tableDokOper_KOPLink12.NrInw = ProgDrukowanie_kodow_kreskowych.PAR_NrInw;
		tableDokOper_KOPLink12.SyZak. SY_zakladu_Z = ProgDrukowanie_kodow_kreskowych.PAR_SyZak. SY_zakladu_Z;
		tableDokOper_KOPLink12.SyMod.Konto_anal_ = ProgDrukowanie_kodow_kreskowych.PAR_SyMOd.Konto_anal_;
		ProcessKeys(true);
		ProcessKeys(true);
		
	}
    
	/// <summary>
	/// Stores the OK-button result in vOK.Tak_Nie_P, which TaskFinalize checks before it asks
	/// whether to save.
	/// </summary>
	public virtual void EventCustomActivationUser_Action_20()
	{
		ProgNacisnietoButtonOK = Repository.Provide<INacisnietoButtonOK>(this);
		
		ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
		vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
		ProcessKeys(true);
		ProcessKeys(true);
		
	}
    
}

}
