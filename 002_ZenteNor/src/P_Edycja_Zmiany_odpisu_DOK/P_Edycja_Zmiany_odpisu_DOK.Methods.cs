/*
 * Drives one row of a document edit form: RowInitialize prepares the row, RowFinalize saves it,
 * and the event handlers run helper programs for keys and user actions. RowInitialize reads
 * several "AMOR" parameters for year PAR_Rok_S.Rok, fills defaults and sets the season pattern.
 * RowFinalize then writes the row's tables according to the execution mode. Most keys share
 * behaviour with a user action (F3/Action_3, F4/Action_4, F7/Action_7, F8/Action_8), and the F8
 * pairs are gated by vs_czytac_mpk, which RowInitialize loads. Each helper is taken fresh from the
 * class repository with Provide(this), run with inputs, and its results are read back from its
 * properties; every call is followed by ProcessKeys(true).
 */
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	public partial class P_Edycja_Zmiany_odpisu_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Zmiany_odpisu_DOK
	{
		/// <summary>
		/// Order matters: STOPAPREF must be read before the all-zero default check, and
		/// vs_czytac_mpk must be set before any F8 handler runs.
		/// </summary>
		public virtual void RowInitialize()
		{
			#region control
			// Clearing the flag re-arms RowFinalize, which sets the flag on entry and returns
			// early if it is already set, so each row is finalized once.
			executionControl.FinalizeRecord = false;

			#endregion

			#region fields

			#endregion

			#region code

			// Each parameter lookup takes a new instance and passes the section "AMOR", the year,
			// a key and the variable's current value. The result is then read from RET_LOG for
			// flags or from RET_NUM for numbers.
			ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "METPREF", v_metpref);
			v_metpref = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			// This lookup takes an extra false argument and returns a number, so the percent comes
			// from RET_NUM.S_Kwota and not from RET_LOG.
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "STOPAPREF", false, v_stopapref.S_Procent);
			v_stopapref.S_Procent = ProgDaj_parametry_Wpisz_domyslne.RET_NUM.S_Kwota;
			ProcessKeys(true);
			// In modification mode the old-data task runs before the all-zero check below, so any
			// preference values it sets are seen by that check and are not replaced.
			if (PAR_MODYFIKACJA_DOK_)
			{
				TaskWczytaj_OLD_do_kor = Wczytaj_OLD_do_kor.Provide(this);
				TaskWczytaj_OLD_do_kor.Run();
				ProcessKeys(true);
			}
			// Defaults are filled only when all four preference fields are empty. For example,
			// rates 0 and 0 with month 3 and year 0 fail the test, so nothing is replaced. With
			// all four at zero, both rates take STOPAPREF and the month and year come from
			// PAR_M_c_Wpr and PAR_Rok_Wpr.
			if (v_StopaBil_Pref.S_Procent == (decimal)(0) && v_StopaPod_Pref.S_Procent == (decimal)(0) && v_McPref.Miesiac == 0 && v_RokPref.Rok == 0)
			{
				v_StopaBil_Pref.S_Procent = v_stopapref.S_Procent;
				v_StopaPod_Pref.S_Procent = v_stopapref.S_Procent;
				v_McPref.Miesiac = PAR_M_c_Wpr.Miesiac;
				v_RokPref.Rok = PAR_Rok_Wpr.Rok;

			}
			// A DateTime of zero ticks means the issue date is not set. Only then is it fetched,
			// using the document key and the entry year and month, with the current date passed
			// along.
			if (tableDokOper_KOP.DzWyst == new System.DateTime(0))
			{
				ProgPlusDaj_date_wystwienia_DOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusDaj_date_wystwienia_DOK>(this);
				ProgPlusDaj_date_wystwienia_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, tableDokOper_KOP.DzWyst);
				tableDokOper_KOP.DzWyst = ProgPlusDaj_date_wystwienia_DOK.RET_Data.Data;
				ProcessKeys(true);

			}
			// Both the month number and the name are read back, so this call can also change
			// PAR_M_c_Wpr.Miesiac.
			ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(PAR_M_c_Wpr.Miesiac, v_nazwa_mca.Nazwa_miesiaca, true);
			PAR_M_c_Wpr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			v_nazwa_mca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			ProcessKeys(true);
			// The document type PAR_SyDok decides the vs_czytac_dotacje flag; the current value is
			// passed in and replaced by RET_Czytac.
			ProgPlusCzytac_dofinansowanie_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCzytac_dofinansowanie_PROC>(this);
			ProgPlusCzytac_dofinansowanie_PROC.Run(PAR_Rok_S.Rok, vs_czytac_dotacje, PAR_SyDok.SY_dokumentu_Z);
			vs_czytac_dotacje = ProgPlusCzytac_dofinansowanie_PROC.RET_Czytac;
			ProcessKeys(true);
			// The flag is set only in modification mode and is never cleared in this method.
			if (PAR_MODYFIKACJA_DOK_)
			{
				vs_recz_mod_sezonu = true;
			}
			// The two blocks exclude each other, so the season reset runs at most once. It runs
			// when Sezon is off, or when Sezon is on and the document is new. The pattern is kept
			// only when an existing document is modified with Sezon on.
			if (!tableAMParAmorLink12.Sezon)
			{
				// The season flag is cleared before the pattern is rebuilt with mode "U" and the
				// result RET_Wzor is stored back into MiesSezon.
				tableINFODOKLink116.Sezon.Tak_Nie_P = false;
				ProgPlusZerujUstaw_SEZON_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusZerujUstaw_SEZON_PROC>(this);
				ProgPlusZerujUstaw_SEZON_PROC.Run(PAR_Rok_S.Rok, "U", tableINFODOKLink116.MiesSezon);
				tableINFODOKLink116.MiesSezon = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
				ProcessKeys(true);

			}
			if (!PAR_MODYFIKACJA_DOK_ && tableAMParAmorLink12.Sezon)
			{
				tableINFODOKLink116.Sezon.Tak_Nie_P = false;
				ProgPlusZerujUstaw_SEZON_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusZerujUstaw_SEZON_PROC>(this);
				ProgPlusZerujUstaw_SEZON_PROC.Run(PAR_Rok_S.Rok, "U", tableINFODOKLink116.MiesSezon);
				tableINFODOKLink116.MiesSezon = ProgPlusZerujUstaw_SEZON_PROC.RET_Wzor;
				ProcessKeys(true);

			}
			// Three more flag parameters follow. A_ROZKOSZ goes into vs_czytac_mpk, which decides
			// which F8 handler pair acts.
			ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "ODPISBMC", vs_czytac_odpis_BMC);
			vs_czytac_odpis_BMC = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "A_ROZKOSZ", vs_czytac_mpk);
			vs_czytac_mpk = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			ProcessKeys(true);
			ProgDaj_parametry_Wpisz_domyslne = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
			ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "ODPBRANZ", v_odpbranz);
			v_odpbranz = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
			// The init control is hidden only after every lookup above has run.
			recordInitControl.Visible = false;
			ProcessKeys(true);

			ProcessKeys(true);

			#endregion
		}

		/// <summary>
		/// Saves the row at most once per initialization, using the FinalizeRecord guard.
		/// </summary>
		public virtual void RowFinalize()
		{
			#region control
			if (executionControl.FinalizeRecord) return;
			executionControl.FinalizeRecord = true;

			#endregion

			#region fields
			// v_zerowy is true only when KRST is 0 and NrInw is blank after trimming. Spaces-only
			// counts as blank; "   A" does not. It is computed in every mode, before any write.
			v_zerowy = tableDokOper_KOP.KRST == 0 && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOP.NrInw), "");
			ProcessKeys(true);

			#endregion

			#region code
			// Update mode updates the main record; create mode inserts it. Both then update the
			// same linked tables in the same order, and the INFODOK link is saved with Write
			// instead of Update.
			if (executionControl.IsUpdateMode)
			{
				tableDokOper_KOP.Update();
				tableAMParAmorLink12.Update();
				tableAMSKRSTLink45.Update();
				tableINFODOKLink116.Write();
				tableAMSKRSTLink523.Update();
				tableAMSDSPLink529.Update();
				tableAMNKaSTraLink535.Update();
				tableAMNKaSTraLink551.Update();
				tableAMDokOperLink560.Update();
				tableAMSlDokLink568.Update();
				tableSOperacjiLink576.Update();
				tableStAmorLink582.Update();
				tableAMRodzWNPLink591.Update();
				tableKaPrefLink636.Update();
			}
			if (executionControl.IsCreateMode)
			{
				tableDokOper_KOP.Insert();
				tableAMParAmorLink12.Update();
				tableAMSKRSTLink45.Update();
				tableINFODOKLink116.Write();
				tableAMSKRSTLink523.Update();
				tableAMSDSPLink529.Update();
				tableAMNKaSTraLink535.Update();
				tableAMNKaSTraLink551.Update();
				tableAMDokOperLink560.Update();
				tableAMSlDokLink568.Update();
				tableSOperacjiLink576.Update();
				tableStAmorLink582.Update();
				tableAMRodzWNPLink591.Update();
				tableKaPrefLink636.Update();
			}
			// In select mode only the INFODOK link is written, so changes made there (such as the
			// season pattern) are kept even when the main record is not saved.
			if (executionControl.IsSelectMode)
			{
				tableINFODOKLink116.Write();
			}

			#endregion
		}


		/// <summary>
		/// Sends an Esc key press through the key helper instead of closing the form directly.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			#region code
			ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		/// <summary>
		/// vOK is passed in and overwritten with RET_BylOK, so its value after the call reflects
		/// the OK helper's result.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_11()
		{
			#region code
			ProgNacisnietoButtonOK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		/// <summary>
		/// Tab-Shift, Left and Up all start the same Edycja task.
		/// </summary>
		public virtual void EventCustomKeyTabShift()
		{
			#region code
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run();
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		public virtual void EventCustomKeyLeft()
		{
			#region code
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run();
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		public virtual void EventCustomKeyUp()
		{
			#region code
			TaskEdycja = Edycja.Provide(this);
			TaskEdycja.Run();
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		/// <summary>
		/// Returns true when it acted: it shows a message only when vs_czytac_mpk is false. The
		/// matching _70 handlers act only when it is true, so for any value exactly one of the pair
		/// returns true.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_8_71()
		{
			bool __result__ = default;

			#region code
			if (!vs_czytac_mpk)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Aktualne parametry aplikacji wyłączają obsługę&rozdzielnika kosztów wg ich miejsc powstawania");
				ProcessKeys(true);

				__result__ = true;
				ProcessKeys(true);
				return __result__;
			}
			__result__ = false;
			return __result__;

			#endregion
		}

		/// <summary>
		/// F8 twin of Action_8_71, with the same vs_czytac_mpk test and the same message.
		/// </summary>
		public virtual bool EventCustomKeyF8_71()
		{
			bool __result__ = default;

			#region code
			if (!vs_czytac_mpk)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Aktualne parametry aplikacji wyłączają obsługę&rozdzielnika kosztów wg ich miejsc powstawania");
				ProcessKeys(true);

				__result__ = true;
				ProcessKeys(true);
				return __result__;
			}
			__result__ = false;
			return __result__;

			#endregion
		}

		/// <summary>
		/// When vs_czytac_mpk is true, opens the F8 account helper for the document and asset and
		/// returns true; otherwise it does nothing and returns false.
		/// </summary>
		public virtual bool EventCustomActivationUser_Action_8_70()
		{
			bool __result__ = default;

			#region code
			if (vs_czytac_mpk)
			{
				ProgP_F8_Konta_MPK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F8_Konta_MPK>(this);
		// The fifth argument is the combined flag PAR_Przychod && PAR_Calkowity, so it is true
		// only when both are set.
		ProgP_F8_Konta_MPK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_Przychod && PAR_Calkowity, tableDokOper_KOP.KRST, tableDokOper_KOP.NrInw, tableDokOper_KOP.Nazwa.NZ_asortymentu);
				ProcessKeys(true);

				__result__ = true;
				ProcessKeys(true);
				return __result__;
			}
			__result__ = false;
			return __result__;

			#endregion
		}

		/// <summary>
		/// F8 twin of Action_8_70, with identical arguments and the same result.
		/// </summary>
		public virtual bool EventCustomKeyF8_70()
		{
			bool __result__ = default;

			#region code
			if (vs_czytac_mpk)
			{
				ProgP_F8_Konta_MPK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F8_Konta_MPK>(this);
		ProgP_F8_Konta_MPK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_Przychod && PAR_Calkowity, tableDokOper_KOP.KRST, tableDokOper_KOP.NrInw, tableDokOper_KOP.Nazwa.NZ_asortymentu);
				ProcessKeys(true);

				__result__ = true;
				ProcessKeys(true);
				return __result__;
			}
			__result__ = false;
			return __result__;

			#endregion
		}

		/// <summary>
		/// Opens the descriptive record using KRST and NrInw from the INFODOK link, together with
		/// name, plant and account fields from the main record.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_7()
		{
			#region code
			ProgKartotekaOpisowa = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(PAR_Rok_S.Rok, tableINFODOKLink116.KRST, tableINFODOKLink116.NrInw, tableDokOper_KOP.Nazwa.NZ_asortymentu, tableDokOper_KOP.SyZak.SY_zakladu_Z, tableDokOper_KOP.SyStan.Konto_anal_, tableDokOper_KOP.SyMod.Konto_anal_, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_Przychod && PAR_Calkowity);
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		/// <summary>
		/// F7 twin of Action_7; nothing is read back.
		/// </summary>
		public virtual void EventCustomKeyF7()
		{
			#region code
			ProgKartotekaOpisowa = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKartotekaOpisowa>(this);
			ProgKartotekaOpisowa.Run(PAR_Rok_S.Rok, tableINFODOKLink116.KRST, tableINFODOKLink116.NrInw, tableDokOper_KOP.Nazwa.NZ_asortymentu, tableDokOper_KOP.SyZak.SY_zakladu_Z, tableDokOper_KOP.SyStan.Konto_anal_, tableDokOper_KOP.SyMod.Konto_anal_, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_Przychod && PAR_Calkowity);
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		/// <summary>
		/// The F6 task receives vOK and returns it in RET_vOK, which replaces the field.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_6()
		{
			#region code
			TaskF6 = F6.Provide(this);
			TaskF6.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = TaskF6.RET_vOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		/// <summary>
		/// Any previous F4 helper is terminated before a new one is provided, so at most one
		/// instance from this form stays alive.
		/// </summary>
		public virtual void EventCustomKeyF4()
		{
			#region code
			if (ProgP_F4_WartosciOdpisy_ST != null)
			{
				ProgP_F4_WartosciOdpisy_ST.Terminate();
			}
			ProgP_F4_WartosciOdpisy_ST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST>(this);
			// v_SUMA_WPBrutto.Cena is cast to int, so the fraction is dropped (12.7 becomes 12).
			// SyDostaw.Konto_anal_ goes in as a decimal.
			ProgP_F4_WartosciOdpisy_ST.Run(PAR_Rok_S.Rok, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_MODYFIKACJA_DOK_, PAR_Calkowity, PAR_Przychod, tableDokOper_KOP.IloCzSklad, tableDokOper_KOP.WskUzywania.Tak_Nie_P, tableDokOper_KOP.SyDotac, tableINFODOKLink116.KRST, tableINFODOKLink116.DSP, tableINFODOKLink116.NrInw, tableDokOper_KOP.SyRodzWNP, tableINFODOKLink116.MiesSezon, PAR_Rok_Dot.Rok, PAR_M_c_Dot.Miesiac, tableDokOper_KOP.WskWNP.Tak_Nie_P, false, tableDokOper_KOP.MiesProd.Miesiac, 0, tableDokOper_KOP.NrFabr, "", tableDokOper_KOP.DzEksl, tableDokOper_KOP.DzZakup, KMPRuntime.Lang.Dates.InitialDate, v_wzor_z_DOKOPER, false, v_wzor_M_c.Miesiac, 0, "", (int)v_SUMA_WPBrutto.Cena, v_SUMA_UmPrzych.Cena, (decimal)tableDokOper_KOP.SyDostaw.Konto_anal_, 0);
			// Every output property is copied back over the document parameters and record fields,
			// including PAR_MODYFIKACJA_DOK_, in the pairing written here.
			PAR_Rok_S.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_S.Rok;
			PAR_Rok_Wpr.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_Wpr.Rok;
			PAR_M_c_Wpr.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_Wpr.Miesiac;
			PAR_GrNum = ProgP_F4_WartosciOdpisy_ST.PAR_GrNum;
			PAR_Nr.NR_dokumentu = ProgP_F4_WartosciOdpisy_ST.PAR_NrDok.NR_dokumentu;
			PAR_SyDok.SY_dokumentu_Z = ProgP_F4_WartosciOdpisy_ST.PAR_SyDok.SY_dokumentu_Z;
			PAR_MODYFIKACJA_DOK_ = ProgP_F4_WartosciOdpisy_ST.PAR_MODYFIKACJA;
			PAR_Calkowity = ProgP_F4_WartosciOdpisy_ST.PAR_Calkowity;
			PAR_Przychod = ProgP_F4_WartosciOdpisy_ST.PAR_Przychod;
			tableDokOper_KOP.IloCzSklad = ProgP_F4_WartosciOdpisy_ST.PAR_IloCzSkl.NrCzSkl;
			tableDokOper_KOP.WskUzywania.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WskUzywania.Tak_Nie_P;
			tableDokOper_KOP.SyDotac = ProgP_F4_WartosciOdpisy_ST.PAR_SyDotac.SySlownik;
			tableINFODOKLink116.KRST = ProgP_F4_WartosciOdpisy_ST.PAR_KRST;
			tableINFODOKLink116.DSP = ProgP_F4_WartosciOdpisy_ST.PAR_DSP.DSP;
			tableINFODOKLink116.NrInw = ProgP_F4_WartosciOdpisy_ST.PAR_NrInw.S_Indeks;
			tableDokOper_KOP.SyRodzWNP = ProgP_F4_WartosciOdpisy_ST.PAR_SyRodzWNP.SySlownik;
			tableINFODOKLink116.MiesSezon = ProgP_F4_WartosciOdpisy_ST.PAR_MiesSezon;
			PAR_Rok_Dot.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_dot_.Rok;
			PAR_M_c_Dot.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_dot_.Miesiac;
			tableDokOper_KOP.WskWNP.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WNP;
			tableDokOper_KOP.MiesProd.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_RokProd.Rok;
			tableDokOper_KOP.NrFabr = ProgP_F4_WartosciOdpisy_ST.PAR_Nazwa.NZ_asortymentu;
			tableDokOper_KOP.DzReal_String = ProgP_F4_WartosciOdpisy_ST.PAR_NrFabr.NrFabr;
			tableDokOper_KOP.DzEksl = ProgP_F4_WartosciOdpisy_ST.PAR_DzReal.Data;
			tableDokOper_KOP.DzZakup = ProgP_F4_WartosciOdpisy_ST.PAR_DzEkspl.Data;
			v_wzor_z_DOKOPER = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_KASTRA;
			v_wzor_M_c.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_ROK.Rok;
			v_wzor_NrDok.NR_dokumentu_String = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_GrNum;
			v_SUMA_WPBrutto.Cena = (decimal)ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_NrDok.NR_dokumentu;
			v_SUMA_UmPrzych.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Brutto.S_Kwota;
			// The (int) cast truncates toward zero, so a returned 45.9 becomes 45 and -3.5 becomes
			// -3.
			tableDokOper_KOP.SyDostaw.Konto_anal_ = (int)ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Umorz.S_Kwota;
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		/// <summary>
		/// Same as the F4 handler: terminate, run and copy the same outputs back. Any change here
		/// must be mirrored there.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_4()
		{
			#region code
			if (ProgP_F4_WartosciOdpisy_ST != null)
			{
				ProgP_F4_WartosciOdpisy_ST.Terminate();
			}
			ProgP_F4_WartosciOdpisy_ST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST>(this);
			ProgP_F4_WartosciOdpisy_ST.Run(PAR_Rok_S.Rok, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_MODYFIKACJA_DOK_, PAR_Calkowity, PAR_Przychod, tableDokOper_KOP.IloCzSklad, tableDokOper_KOP.WskUzywania.Tak_Nie_P, tableDokOper_KOP.SyDotac, tableINFODOKLink116.KRST, tableINFODOKLink116.DSP, tableINFODOKLink116.NrInw, tableDokOper_KOP.SyRodzWNP, tableINFODOKLink116.MiesSezon, PAR_Rok_Dot.Rok, PAR_M_c_Dot.Miesiac, tableDokOper_KOP.WskWNP.Tak_Nie_P, false, tableDokOper_KOP.MiesProd.Miesiac, 0, tableDokOper_KOP.NrFabr, "", tableDokOper_KOP.DzEksl, tableDokOper_KOP.DzZakup, KMPRuntime.Lang.Dates.InitialDate, v_wzor_z_DOKOPER, false, v_wzor_M_c.Miesiac, 0, "", (int)v_SUMA_WPBrutto.Cena, v_SUMA_UmPrzych.Cena, (decimal)tableDokOper_KOP.SyDostaw.Konto_anal_, 0);
			PAR_Rok_S.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_S.Rok;
			PAR_Rok_Wpr.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_Wpr.Rok;
			PAR_M_c_Wpr.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_Wpr.Miesiac;
			PAR_GrNum = ProgP_F4_WartosciOdpisy_ST.PAR_GrNum;
			PAR_Nr.NR_dokumentu = ProgP_F4_WartosciOdpisy_ST.PAR_NrDok.NR_dokumentu;
			PAR_SyDok.SY_dokumentu_Z = ProgP_F4_WartosciOdpisy_ST.PAR_SyDok.SY_dokumentu_Z;
			PAR_MODYFIKACJA_DOK_ = ProgP_F4_WartosciOdpisy_ST.PAR_MODYFIKACJA;
			PAR_Calkowity = ProgP_F4_WartosciOdpisy_ST.PAR_Calkowity;
			PAR_Przychod = ProgP_F4_WartosciOdpisy_ST.PAR_Przychod;
			tableDokOper_KOP.IloCzSklad = ProgP_F4_WartosciOdpisy_ST.PAR_IloCzSkl.NrCzSkl;
			tableDokOper_KOP.WskUzywania.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WskUzywania.Tak_Nie_P;
			tableDokOper_KOP.SyDotac = ProgP_F4_WartosciOdpisy_ST.PAR_SyDotac.SySlownik;
			tableINFODOKLink116.KRST = ProgP_F4_WartosciOdpisy_ST.PAR_KRST;
			tableINFODOKLink116.DSP = ProgP_F4_WartosciOdpisy_ST.PAR_DSP.DSP;
			tableINFODOKLink116.NrInw = ProgP_F4_WartosciOdpisy_ST.PAR_NrInw.S_Indeks;
			tableDokOper_KOP.SyRodzWNP = ProgP_F4_WartosciOdpisy_ST.PAR_SyRodzWNP.SySlownik;
			tableINFODOKLink116.MiesSezon = ProgP_F4_WartosciOdpisy_ST.PAR_MiesSezon;
			PAR_Rok_Dot.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_dot_.Rok;
			PAR_M_c_Dot.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_dot_.Miesiac;
			tableDokOper_KOP.WskWNP.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WNP;
			tableDokOper_KOP.MiesProd.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_RokProd.Rok;
			tableDokOper_KOP.NrFabr = ProgP_F4_WartosciOdpisy_ST.PAR_Nazwa.NZ_asortymentu;
			tableDokOper_KOP.DzReal_String = ProgP_F4_WartosciOdpisy_ST.PAR_NrFabr.NrFabr;
			tableDokOper_KOP.DzEksl = ProgP_F4_WartosciOdpisy_ST.PAR_DzReal.Data;
			tableDokOper_KOP.DzZakup = ProgP_F4_WartosciOdpisy_ST.PAR_DzEkspl.Data;
			v_wzor_z_DOKOPER = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_KASTRA;
			v_wzor_M_c.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_ROK.Rok;
			v_wzor_NrDok.NR_dokumentu_String = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_GrNum;
			v_SUMA_WPBrutto.Cena = (decimal)ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_NrDok.NR_dokumentu;
			v_SUMA_UmPrzych.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Brutto.S_Kwota;
			tableDokOper_KOP.SyDostaw.Konto_anal_ = (int)ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Umorz.S_Kwota;
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		/// <summary>
		/// Action_3 and F3 both start the F3_Usun_dok_ task with no arguments.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_3()
		{
			#region code
			TaskF3_Usun_dok_ = F3_Usun_dok_.Provide(this);
			TaskF3_Usun_dok_.Run();
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}

		public virtual void EventCustomKeyF3()
		{
			#region code
			TaskF3_Usun_dok_ = F3_Usun_dok_.Provide(this);
			TaskF3_Usun_dok_.Run();
			ProcessKeys(true);
			ProcessKeys(true);

			#endregion
		}
	}
}
