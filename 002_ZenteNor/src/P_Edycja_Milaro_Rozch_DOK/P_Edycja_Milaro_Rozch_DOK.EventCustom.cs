/*
 * Event handlers for menu actions and key events on this document-editing form. Each handler
 * resolves a sub-program bound to this form and runs it with values from the form's PAR_
 * parameters and the current tableDokOper_KOPLink12 row. Some handlers then copy the sub-program's
 * outputs back into those same fields. The bool handlers act only when a guard holds and then
 * return true; otherwise they return false and change nothing. Most menu actions have a key
 * handler with an identical body, so the user gets the same result either way. Every path that
 * runs a sub-program ends with two ProcessKeys(true) calls.
 */
namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    public partial class P_Edycja_Milaro_Rozch_DOK : System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Milaro_Rozch_DOK
    {
        /// <summary>
        /// Runs unconditionally: resolves the key-press sub-program for this form and runs it with
        /// the Esc key definition. Because it returns nothing, the caller cannot tell whether
        /// anything happened.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_19()
        {
            ProgPlusiNacisnij_klawisz = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(KMPRuntime.Lang.EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Guarded by PAR_Przychod &amp;&amp; PAR_Calkowity, so both flags must be true; with
        /// either one false the method returns false without resolving anything. On success it
        /// returns true after the sub-program has had the chance to rewrite the year, KRST and
        /// NrInw.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_1_42()
        {
            if (PAR_Przychod && PAR_Calkowity)
            {
                ProgPlusStos_NrInw_buduj_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusStos_NrInw_buduj_PROC>(this);
                // The three values passed in are read back right after Run, so the sub-program may
                // change any of them. NrInw comes from RET_NrInw.S_Indeks rather than from a
                // parameter of the same name, so keep that mapping if the interface changes.
                ProgPlusStos_NrInw_buduj_PROC.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.NrInw);
                PAR_Rok_S.Rok = ProgPlusStos_NrInw_buduj_PROC.PAR_Rok_S.Rok;
                tableDokOper_KOPLink12.KRST = ProgPlusStos_NrInw_buduj_PROC.PAR_KRST.KRST;
                tableDokOper_KOPLink12.NrInw = ProgPlusStos_NrInw_buduj_PROC.RET_NrInw.S_Indeks;
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            // On this path no field is touched and ProcessKeys is not called, so the caller sees
            // false with the form unchanged.
            return false;
        }

        /// <summary>
        /// Same guard as the number-building action, but the task comes from Sztuczka's own static
        /// Provide(this) rather than from the repository. No values go in and nothing is read back,
        /// so any effect stays inside the task.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_15_42()
        {
            if (PAR_Przychod && PAR_Calkowity)
            {
                TaskSztuczka = Sztuczka.Provide(this);
                TaskSztuczka.Run();
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Body matches the menu action above, so the menu action and this key behave the same;
        /// change both together.
        /// </summary>
        public virtual bool EventCustomKeyF5Shift_42()
        {
            if (PAR_Przychod && PAR_Calkowity)
            {
                TaskSztuczka = Sztuczka.Provide(this);
                TaskSztuczka.Run();
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Complement of the _93 pair. This one handles the case where vs_czytaj_mpk is false and
        /// shows a fixed message instead of opening anything. For example, with vs_czytaj_mpk false
        /// this returns true and _93 returns false; with it true the reverse holds. So for any
        /// value of the flag, exactly one of the pair acts.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_8_94()
        {
            if (!vs_czytaj_mpk)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Aktualne parametry aplikacji wyłączają obsługę&rozdzielnika kosztów wg ich miejsc powstawania");
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors the _94 menu action: same flag test, same fixed message, same return values.
        /// </summary>
        public virtual bool EventCustomKeyF8_94()
        {
            if (!vs_czytaj_mpk)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Aktualne parametry aplikacji wyłączają obsługę&rozdzielnika kosztów wg ich miejsc powstawania");
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs only when vs_czytaj_mpk is true, which is the opposite case to _94. It passes
        /// document identity (year, PAR_GrNum, number, symbol) and the current row's KRST, NrInw
        /// and name to the sub-program.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_8_93()
        {
            if (vs_czytaj_mpk)
            {
                ProgP_F8_Konta_MPK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F8_Konta_MPK>(this);
                // The two flags are combined into one bool argument here, so the sub-program sees
                // true only when both are set. Nothing is read back after Run, so form fields stay
                // as they were.
                ProgP_F8_Konta_MPK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_Przychod && PAR_Calkowity, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.NrInw, tableDokOper_KOPLink12.Nazwa.NZ_asortymentu);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors the _93 menu action; keep the argument list identical to it.
        /// </summary>
        public virtual bool EventCustomKeyF8_93()
        {
            if (vs_czytaj_mpk)
            {
                ProgP_F8_Konta_MPK = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F8_Konta_MPK>(this);
                ProgP_F8_Konta_MPK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_Przychod && PAR_Calkowity, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.NrInw, tableDokOper_KOPLink12.Nazwa.NZ_asortymentu);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The test trims NrInw before measuring it, so an all-blank value counts as empty. For
        /// example, "   " trims to a length of 0, so this shows the fixed prompt and returns true.
        /// A non-blank value returns false, leaving the _19 variant to act.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_18()
        {
            if (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOPLink12.NrInw)) == 0)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Podaj nr środka trwałego");
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors the _18 menu action: same trimmed-length test and same prompt.
        /// </summary>
        public virtual bool EventCustomKeyF7_18()
        {
            if (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOPLink12.NrInw)) == 0)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Podaj nr środka trwałego");
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the same trimmed test with &gt; 0 as a complement to _18. For example, " 123 "
        /// trims to "123" with length 3, so this opens the sub-program and returns true. A blank
        /// NrInw returns false here and is handled by _18.
        /// </summary>
        public virtual bool EventCustomActivationUser_Action_7_19()
        {
            if (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOPLink12.NrInw)) > 0)
            {
                ProgKartotekaOpisowa = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKartotekaOpisowa>(this);
                // Passes the row's nested values (name, plant symbol, two analytic accounts) along
                // with document identity and the combined flags. Nothing is read back after Run.
                ProgKartotekaOpisowa.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.NrInw, tableDokOper_KOPLink12.Nazwa.NZ_asortymentu, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, tableDokOper_KOPLink12.SyStan.Konto_anal_, tableDokOper_KOPLink12.SyMod.Konto_anal_, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_Przychod && PAR_Calkowity);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors the _19 menu action; keep the argument list identical to it.
        /// </summary>
        public virtual bool EventCustomKeyF7_19()
        {
            if (KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(tableDokOper_KOPLink12.NrInw)) > 0)
            {
                ProgKartotekaOpisowa = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IKartotekaOpisowa>(this);
                ProgKartotekaOpisowa.Run(PAR_Rok_S.Rok, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.NrInw, tableDokOper_KOPLink12.Nazwa.NZ_asortymentu, tableDokOper_KOPLink12.SyZak.SY_zakladu_Z, tableDokOper_KOPLink12.SyStan.Konto_anal_, tableDokOper_KOPLink12.SyMod.Konto_anal_, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_Przychod && PAR_Calkowity);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs unconditionally. vOK.Tak_Nie_P is passed in and then replaced with
        /// RET_vOK.Tak_Nie_P, so the flag round-trips through the task and keeps whatever value the
        /// task leaves.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_6()
        {
            TaskF6 = F6.Provide(this);
            TaskF6.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = TaskF6.RET_vOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// The stored instance is kept after this method returns, so the next call (from here or
        /// from the F4 key handler, which shares the field) ends it with Terminate before a new one
        /// replaces it. The null check covers the first call, when no instance exists yet.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_4()
        {
            if (ProgP_F4_WartosciOdpisy_ST != null)
            {
                ProgP_F4_WartosciOdpisy_ST.Terminate();
            }
            ProgP_F4_WartosciOdpisy_ST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST>(this);
            // Arguments mix form parameters, current-row fields, v_ work variables and fixed
            // literals (false, 0, "", InitialDate). They are matched by position, so any change to
            // the interface's parameter order must be reflected here and in the F4 key handler.
            ProgP_F4_WartosciOdpisy_ST.Run(PAR_Rok_S.Rok, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_MODYFIKACJA_DOK_, PAR_Calkowity, PAR_Przychod, tableDokOper_KOPLink12.IloCzSklad, tableDokOper_KOPLink12.WskUzywania.Tak_Nie_P, tableDokOper_KOPLink12.SyDotac, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.DSP, tableDokOper_KOPLink12.NrInw, tableDokOper_KOPLink12.SyRodzWNP, tableDokOper_KOPLink12.MiesSezon, PAR_Rok_Dot.Rok, PAR_M_c_Dot.Miesiac, tableDokOper_KOPLink12.WskWNP.Tak_Nie_P, false, tableDokOper_KOPLink12.MiesProd.Miesiac, 0, tableDokOper_KOPLink12.NrFabr, "", tableDokOper_KOPLink12.DzEksl, tableDokOper_KOPLink12.DzZakup, KMPRuntime.Lang.Dates.InitialDate, v_wzor_z_DOKOPER, false, v_wzor_M_c.Miesiac, 0, "", (int)v_SUMA_WPBrutto.Cena, v_SUMA_UmPrzych.Cena, tableDokOper_KOPLink12.SyDostaw.Konto_anal_);
            // From here on, values are read back from the sub-program's fields into the form and
            // row. Most of them are the same fields passed in above, so what the sub-program
            // leaves becomes the input of the next F4 run. Each assignment reads only from the
            // sub-program, never from a form field set earlier in this block.
            PAR_Rok_S.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_S.Rok;
            PAR_Rok_Wpr.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_Wpr.Rok;
            PAR_M_c_Wpr.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_Wpr.Miesiac;
            PAR_GrNum = ProgP_F4_WartosciOdpisy_ST.PAR_GrNum;
            PAR_Nr.NR_dokumentu = ProgP_F4_WartosciOdpisy_ST.PAR_NrDok.NR_dokumentu;
            PAR_SyDok.SY_dokumentu_Z = ProgP_F4_WartosciOdpisy_ST.PAR_SyDok.SY_dokumentu_Z;
            PAR_MODYFIKACJA_DOK_ = ProgP_F4_WartosciOdpisy_ST.PAR_MODYFIKACJA;
            PAR_Calkowity = ProgP_F4_WartosciOdpisy_ST.PAR_Calkowity;
            PAR_Przychod = ProgP_F4_WartosciOdpisy_ST.PAR_Przychod;
            tableDokOper_KOPLink12.IloCzSklad = ProgP_F4_WartosciOdpisy_ST.PAR_IloCzSkl.NrCzSkl;
            tableDokOper_KOPLink12.WskUzywania.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WskUzywania.Tak_Nie_P;
            tableDokOper_KOPLink12.SyDotac = ProgP_F4_WartosciOdpisy_ST.PAR_SyDotac.SySlownik;
            tableDokOper_KOPLink12.KRST = ProgP_F4_WartosciOdpisy_ST.PAR_KRST;
            tableDokOper_KOPLink12.DSP = ProgP_F4_WartosciOdpisy_ST.PAR_DSP.DSP;
            tableDokOper_KOPLink12.NrInw = ProgP_F4_WartosciOdpisy_ST.PAR_NrInw.S_Indeks;
            tableDokOper_KOPLink12.SyRodzWNP = ProgP_F4_WartosciOdpisy_ST.PAR_SyRodzWNP.SySlownik;
            tableDokOper_KOPLink12.MiesSezon = ProgP_F4_WartosciOdpisy_ST.PAR_MiesSezon;
            PAR_Rok_Dot.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_dot_.Rok;
            PAR_M_c_Dot.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_dot_.Miesiac;
            tableDokOper_KOPLink12.WskWNP.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WNP;
            tableDokOper_KOPLink12.MiesProd.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_RokProd.Rok;
            v_wzor_z_DOKOPER = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_KASTRA;
            v_wzor_M_c.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_ROK.Rok;
            v_wzor_NrDok.NR_dokumentu_String = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_GrNum;
            v_SUMA_WPBrutto.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_NrDok.NR_dokumentu;
            v_SUMA_UmPrzych.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Brutto.S_Kwota;
            tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = (int)ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Umorz.S_Kwota;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Same body as the menu action, and it shares the ProgP_F4_WartosciOdpisy_ST field.
        /// Pressing F4 therefore terminates an instance started by the menu action, and the other
        /// way round.
        /// </summary>
        public virtual void EventCustomKeyF4()
        {
            if (ProgP_F4_WartosciOdpisy_ST != null)
            {
                ProgP_F4_WartosciOdpisy_ST.Terminate();
            }
            ProgP_F4_WartosciOdpisy_ST = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_F4_WartosciOdpisy_ST>(this);
            ProgP_F4_WartosciOdpisy_ST.Run(PAR_Rok_S.Rok, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_MODYFIKACJA_DOK_, PAR_Calkowity, PAR_Przychod, tableDokOper_KOPLink12.IloCzSklad, tableDokOper_KOPLink12.WskUzywania.Tak_Nie_P, tableDokOper_KOPLink12.SyDotac, tableDokOper_KOPLink12.KRST, tableDokOper_KOPLink12.DSP, tableDokOper_KOPLink12.NrInw, tableDokOper_KOPLink12.SyRodzWNP, tableDokOper_KOPLink12.MiesSezon, PAR_Rok_Dot.Rok, PAR_M_c_Dot.Miesiac, tableDokOper_KOPLink12.WskWNP.Tak_Nie_P, false, tableDokOper_KOPLink12.MiesProd.Miesiac, 0, tableDokOper_KOPLink12.NrFabr, "", tableDokOper_KOPLink12.DzEksl, tableDokOper_KOPLink12.DzZakup, KMPRuntime.Lang.Dates.InitialDate, v_wzor_z_DOKOPER, false, v_wzor_M_c.Miesiac, 0, "", (int)v_SUMA_WPBrutto.Cena, v_SUMA_UmPrzych.Cena, tableDokOper_KOPLink12.SyDostaw.Konto_anal_);
            PAR_Rok_S.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_S.Rok;
            PAR_Rok_Wpr.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_Wpr.Rok;
            PAR_M_c_Wpr.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_Wpr.Miesiac;
            PAR_GrNum = ProgP_F4_WartosciOdpisy_ST.PAR_GrNum;
            PAR_Nr.NR_dokumentu = ProgP_F4_WartosciOdpisy_ST.PAR_NrDok.NR_dokumentu;
            PAR_SyDok.SY_dokumentu_Z = ProgP_F4_WartosciOdpisy_ST.PAR_SyDok.SY_dokumentu_Z;
            PAR_MODYFIKACJA_DOK_ = ProgP_F4_WartosciOdpisy_ST.PAR_MODYFIKACJA;
            PAR_Calkowity = ProgP_F4_WartosciOdpisy_ST.PAR_Calkowity;
            PAR_Przychod = ProgP_F4_WartosciOdpisy_ST.PAR_Przychod;
            tableDokOper_KOPLink12.IloCzSklad = ProgP_F4_WartosciOdpisy_ST.PAR_IloCzSkl.NrCzSkl;
            tableDokOper_KOPLink12.WskUzywania.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WskUzywania.Tak_Nie_P;
            tableDokOper_KOPLink12.SyDotac = ProgP_F4_WartosciOdpisy_ST.PAR_SyDotac.SySlownik;
            tableDokOper_KOPLink12.KRST = ProgP_F4_WartosciOdpisy_ST.PAR_KRST;
            tableDokOper_KOPLink12.DSP = ProgP_F4_WartosciOdpisy_ST.PAR_DSP.DSP;
            tableDokOper_KOPLink12.NrInw = ProgP_F4_WartosciOdpisy_ST.PAR_NrInw.S_Indeks;
            tableDokOper_KOPLink12.SyRodzWNP = ProgP_F4_WartosciOdpisy_ST.PAR_SyRodzWNP.SySlownik;
            tableDokOper_KOPLink12.MiesSezon = ProgP_F4_WartosciOdpisy_ST.PAR_MiesSezon;
            PAR_Rok_Dot.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_dot_.Rok;
            PAR_M_c_Dot.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_dot_.Miesiac;
            tableDokOper_KOPLink12.WskWNP.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WNP;
            tableDokOper_KOPLink12.MiesProd.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_RokProd.Rok;
            v_wzor_z_DOKOPER = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_KASTRA;
            v_wzor_M_c.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_ROK.Rok;
            v_wzor_NrDok.NR_dokumentu_String = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_GrNum;
            v_SUMA_WPBrutto.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_NrDok.NR_dokumentu;
            v_SUMA_UmPrzych.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Brutto.S_Kwota;
            tableDokOper_KOPLink12.SyDostaw.Konto_anal_ = (int)ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Umorz.S_Kwota;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs unconditionally through F3_Usun_dok_'s static Provide(this). No values go in and
        /// nothing is read back, so any change to the document happens inside the task.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_3()
        {
            TaskF3_Usun_dok_ = F3_Usun_dok_.Provide(this);
            TaskF3_Usun_dok_.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Mirrors the menu action above; change both together.
        /// </summary>
        public virtual void EventCustomKeyF3()
        {
            TaskF3_Usun_dok_ = F3_Usun_dok_.Provide(this);
            TaskF3_Usun_dok_.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

    }
}
