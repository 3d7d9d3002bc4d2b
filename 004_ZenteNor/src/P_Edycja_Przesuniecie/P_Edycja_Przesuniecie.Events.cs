/*
 * Handles the events of an editing form for one record held in tableDokOper_KOP, with the PAR_
 * parameter fields and the v_/vs_ form variables around it. Most handlers get a helper program
 * from Repository.Provide, run it with record and parameter values, and copy its RET_ or PAR_
 * outputs back into those fields. RowInitialize fills derived values and reads option flags when a
 * record is entered, and clears executionControl.FinalizeRecord. RowFinalize checks that flag so
 * it saves the record and its linked tables at most once per record. Several user-action handlers
 * have a key handler twin with an identical body, and the F8 pairs are gated by vs_czytaj_mpk,
 * which RowInitialize reads.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;

namespace ZenteNor.P_Edycja_Przesuniecie
{
    public partial class P_Edycja_Przesuniecie : System.Windows.Forms.Form, AllPrograms.IP_Edycja_Przesuniecie
    {
        ///<remarks>
        /// Record initialization of: RowInitialize
        ///</remarks>
        public virtual void RowInitialize()
        {
            // Clearing the flag re-arms RowFinalize, which returns at once while the flag is true;
            // left true from an earlier record, the save for this record would be skipped.
            executionControl.FinalizeRecord = false;
            vNICDlaKomunikatu = " ";
            // The issue date is looked up only when the record has none, with DateTime.MinValue as
            // the unset marker, so an existing date is never overwritten here. The lookup takes
            // the document year, group, number and the entry year and month, and its RET_Data
            // result becomes the field value.
            if (tableDokOper_KOP.DzWyst == DateTime.MinValue)
            {
                ProgPlusDaj_date_wystwienia_DOK = Repository.Provide<AllPrograms.IPlusDaj_date_wystwienia_DOK>(this);
                ProgPlusDaj_date_wystwienia_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, tableDokOper_KOP.DzWyst);
                tableDokOper_KOP.DzWyst = ProgPlusDaj_date_wystwienia_DOK.RET_Data.Data;
                // ProcessKeys(true) follows each helper only after that helper's results have been
                // stored.
                ProcessKeys(true);
            }
            // Passes the month number, the current month name and true; both the number and the
            // name are read back, so this helper can change PAR_M_c_Wpr.Miesiac as well as filling
            // v_nazwa_m_ca.
            ProgPlusiDaj_nazwe_miesiaca_nr = Repository.Provide<AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(PAR_M_c_Wpr.Miesiac, v_nazwa_m_ca.Nazwa_miesiaca, true);
            PAR_M_c_Wpr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
            v_nazwa_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            ProcessKeys(true);
            // The zakład and stanowisko checks run as a pair, first for SyZak/SyStan and then for
            // PartSyZak/PartSyStan. The zakład check must run first in each pair, because the
            // stanowisko check receives the zakład value that the zakład check has just written
            // back.
            ProgPlusCzy_1_zaklad_PROC = Repository.Provide<AllPrograms.IPlusCzy_1_zaklad_PROC>(this);
            ProgPlusCzy_1_zaklad_PROC.Run(PAR_Rok_S.Rok, vs_jeden_zaklad, tableDokOper_KOP.SyZak.SY_zakladu_Z);
            vs_jeden_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            tableDokOper_KOP.SyZak.SY_zakladu_Z = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
            ProcessKeys(true);
            // Takes tableDokOper_KOP.SyZak.SY_zakladu_Z as updated by the call above, then stores
            // both the yes/no result and the returned stanowisko account.
            ProgPlusCzy_1_stan_w_zakl_PROC = Repository.Provide<AllPrograms.IPlusCzy_1_stan_w_zakl_PROC>(this);
            ProgPlusCzy_1_stan_w_zakl_PROC.Run(PAR_Rok_S.Rok, vs_jedno_1stanowisko, tableDokOper_KOP.SyZak.SY_zakladu_Z, tableDokOper_KOP.SyStan.Konto_anal_);
            vs_jedno_1stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
            tableDokOper_KOP.SyStan.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
            ProcessKeys(true);
            // Same checks for the Part fields. vs_jeden_zaklad is reused and overwritten, so after
            // this call it reflects only the PartSyZak check, while the two stanowisko results
            // keep separate flags.
            ProgPlusCzy_1_zaklad_PROC = Repository.Provide<AllPrograms.IPlusCzy_1_zaklad_PROC>(this);
            ProgPlusCzy_1_zaklad_PROC.Run(PAR_Rok_S.Rok, vs_jeden_zaklad, tableDokOper_KOP.PartSyZak.SY_zakladu_Z);
            vs_jeden_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
            tableDokOper_KOP.PartSyZak.SY_zakladu_Z = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
            ProcessKeys(true);
            ProgPlusCzy_1_stan_w_zakl_PROC = Repository.Provide<AllPrograms.IPlusCzy_1_stan_w_zakl_PROC>(this);
            ProgPlusCzy_1_stan_w_zakl_PROC.Run(PAR_Rok_S.Rok, vs_jedno_2stanowisko, tableDokOper_KOP.PartSyZak.SY_zakladu_Z, tableDokOper_KOP.PartSyStan.Konto_anal_);
            vs_jedno_2stanowisko = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
            tableDokOper_KOP.PartSyStan.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
            ProcessKeys(true);
            // Reads five yes/no options from the "AMOR" parameter group for the current year. Each
            // call receives the variable's current value and stores RET_LOG.Tak_Nie_P back into
            // it. vs_czytaj_mpk, read here, decides which of the two F8 handler pairs acts.
            ProgDaj_parametry_Wpisz_domyslne = Repository.Provide<AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "A_ROZKOSZ", vs_czytaj_mpk);
            vs_czytaj_mpk = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            ProgDaj_parametry_Wpisz_domyslne = Repository.Provide<AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "A_ZMNRINMT", vs_czytaj_NrInw);
            vs_czytaj_NrInw = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            ProgDaj_parametry_Wpisz_domyslne = Repository.Provide<AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "WIELEPRZ", v_wiele_przerz);
            v_wiele_przerz = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            ProgDaj_parametry_Wpisz_domyslne = Repository.Provide<AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "KOMUNIKATY", v_komunikaty);
            v_komunikaty = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            ProgDaj_parametry_Wpisz_domyslne = Repository.Provide<AllPrograms.IDaj_parametry_Wpisz_domyslne>(this);
            ProgDaj_parametry_Wpisz_domyslne.Run("AMOR", PAR_Rok_S.Rok, "WYKAZUB", v_wykazub);
            v_wykazub = ProgDaj_parametry_Wpisz_domyslne.RET_LOG.Tak_Nie_P;
            ProcessKeys(true);
            // Looks up the last and the current sequence numbers for the inventory number and
            // document. All eight arguments are read back, so the entry year and month, NrInw and
            // the document key fields take the helper's PAR_ outputs, not only the two
            // sequence-number variables.
            ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC = Repository.Provide<AllPrograms.IPlusDaj_NrKol_Ost_Przerz_OK_PROC>(this);
            ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.Run(PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, tableDokOper_KOP.NrInw, PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, v_ost_nr_kol_przrz.Nr_kolejny, v_nrkol_przerz.Nr_kolejny);
            PAR_Rok_Wpr.Rok = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Rok.Rok;
            PAR_M_c_Wpr.Miesiac = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Mc.Miesiac;
            tableDokOper_KOP.NrInw = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_NrInw.S_Indeks;
            PAR_Rok_S.Rok = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_Rok_S.Rok;
            PAR_GrNum = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_GrNum.SY_dokumentu_Z;
            PAR_Nr.NR_dokumentu = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.PAR_NrDok.NR_dokumentu;
            v_ost_nr_kol_przrz.Nr_kolejny = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.RET_OstNrKol.Nr_kolejny;
            v_nrkol_przerz.Nr_kolejny = ProgPlusDaj_NrKol_Ost_Przerz_OK_PROC.RET_NrKol.Nr_kolejny;
            // Hidden only after every lookup above has run.
            recordInitControl.Visible = false;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        ///<remarks>
        /// Record finalization of: RowFinalize
        ///</remarks>
        public virtual void RowFinalize()
        {
            // Runs at most once per record: the first call sets FinalizeRecord, and later calls
            // return at once until RowInitialize clears it again.
            if (executionControl.FinalizeRecord) return;
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            // In update mode the main record is updated, and in create mode it is inserted. Both
            // branches then call Update on the same thirteen linked tables in the same order, so a
            // table added to one list belongs in the other as well.
            if (executionControl.IsUpdateMode)
            {
                tableDokOper_KOP.Update();
                tableAMParAmorLink13.Update();
                tableAMSKRSTLink44.Update();
                tableAMSDSPLink53.Update();
                tableAMNKaSTraLink81.Update();
                tableAMNKaSTraLink90.Update();
                tableAMSZaklLink113.Update();
                tableAMStanKoszLink123.Update();
                tableAMSMOdLink134.Update();
                tableAMSZaklLink149.Update();
                tableAMStanKoszLink163.Update();
                tableAMSMOdLink176.Update();
                tableAMSlDokLink236.Update();
                tableSOperacjiLink245.Update();
            }
            // Differs from update mode only in the main record, which is inserted; the linked
            // tables are still updated, not inserted.
            if (executionControl.IsCreateMode)
            {
                tableDokOper_KOP.Insert();
                tableAMParAmorLink13.Update();
                tableAMSKRSTLink44.Update();
                tableAMSDSPLink53.Update();
                tableAMNKaSTraLink81.Update();
                tableAMNKaSTraLink90.Update();
                tableAMSZaklLink113.Update();
                tableAMStanKoszLink123.Update();
                tableAMSMOdLink134.Update();
                tableAMSZaklLink149.Update();
                tableAMStanKoszLink163.Update();
                tableAMSMOdLink176.Update();
                tableAMSlDokLink236.Update();
                tableSOperacjiLink245.Update();
            }
        }

        public virtual void EventCustomActivationUser_Action_20()
        {
            // Sends an Esc key press through the key helper program, so user action 20 acts as if
            // Esc had been pressed.
            ProgPlusiNacisnij_klawisz = Repository.Provide<AllPrograms.IPlusiNacisnij_klawisz>(this);
            ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomActivationUser_Action_19()
        {
            // Passes the current vOK value to the OK-button helper and keeps its RET_BylOK result.
            // The F6 action also writes vOK, so both actions share this flag.
            ProgNacisnietoButtonOK = Repository.Provide<AllPrograms.INacisnietoButtonOK>(this);
            ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        ///<remarks>
        /// Additional event line field context handling trigger after: Event like  Shift+Tab
        ///</remarks>
        public virtual void EventCustomKeyTabShift()
        {
            // Shift+Tab, Left and Up run the same Edycja task with no arguments and read nothing
            // back. The task is obtained from Edycja.Provide on each key press.
            TaskEdycja = Edycja.Provide(this);
            TaskEdycja.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        ///<remarks>
        /// Additional event line field context handling trigger after: Event like  Left
        ///</remarks>
        public virtual void EventCustomKeyLeft()
        {
            // Identical to the Shift+Tab and Up handlers, so a change to this editing step has to
            // be made in all three.
            TaskEdycja = Edycja.Provide(this);
            TaskEdycja.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        ///<remarks>
        /// Additional event line field context handling trigger after: Event like  Up
        ///</remarks>
        public virtual void EventCustomKeyUp()
        {
            TaskEdycja = Edycja.Provide(this);
            TaskEdycja.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual bool EventCustomActivationUser_Action_8_40()
        {
            // The bool result reports whether the action was handled. The _40 and _38 pairs test
            // vs_czytaj_mpk with opposite sense, so for either flag value exactly one handler of
            // each kind returns true. This one shows the parameters message when the option is
            // off.
            if (!vs_czytaj_mpk)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = Repository.Provide<AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Aktualne parametry aplikacji wyłączją obsługę&rozdzielnika kosztów wg ich miejsc powstawania");
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        ///<remarks>
        /// Additional event line field context handling trigger after: Event like  F8
        ///</remarks>
        public virtual bool EventCustomKeyF8_40()
        {
            // Same test and message as the user-action twin above; the two must change together.
            if (!vs_czytaj_mpk)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = Repository.Provide<AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Aktualne parametry aplikacji wyłączją obsługę&rozdzielnika kosztów wg ich miejsc powstawania");
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        ///<remarks>
        /// Program: P_F8_Konta_MPK
        ///</remarks>
        public virtual bool EventCustomActivationUser_Action_8_38()
        {
            // When vs_czytaj_mpk is set, opens P_F8_Konta_MPK with the document key, the document
            // kind and the asset KRST, number and name. The flag argument is true only when both
            // PAR_Przychod and PAR_Calkowity are true. No outputs are read back, so this call
            // leaves the record unchanged.
            if (vs_czytaj_mpk)
            {
                ProgP_F8_Konta_MPK = Repository.Provide<AllPrograms.IP_F8_Konta_MPK>(this);
                ProgP_F8_Konta_MPK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_Przychod && PAR_Calkowity, tableDokOper_KOP.KRST, tableDokOper_KOP.NrInw, tableDokOper_KOP.Nazwa.NZ_asortymentu);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        ///<remarks>
        /// Additional event line field context handling trigger after: Event like  F8
        /// Program: P_F8_Konta_MPK
        ///</remarks>
        public virtual bool EventCustomKeyF8_38()
        {
            // Keyed twin of user action 8_38 with the same gate and arguments.
            if (vs_czytaj_mpk)
            {
                ProgP_F8_Konta_MPK = Repository.Provide<AllPrograms.IP_F8_Konta_MPK>(this);
                ProgP_F8_Konta_MPK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_Przychod && PAR_Calkowity, tableDokOper_KOP.KRST, tableDokOper_KOP.NrInw, tableDokOper_KOP.Nazwa.NZ_asortymentu);
                ProcessKeys(true);
                ProcessKeys(true);
                return true;
            }
            return false;
        }

        public virtual void EventCustomActivationUser_Action_7()
        {
            // Opens KartotekaOpisowa with the year, the asset identifiers and name, the zakład,
            // stanowisko and SyMod accounts, the document group and number, and the combined
            // Przychod-and-Calkowity flag. Nothing is copied back.
            ProgKartotekaOpisowa = Repository.Provide<AllPrograms.IKartotekaOpisowa>(this);
            ProgKartotekaOpisowa.Run(PAR_Rok_S.Rok, tableDokOper_KOP.KRST, tableDokOper_KOP.NrInw, tableDokOper_KOP.Nazwa.NZ_asortymentu, tableDokOper_KOP.SyZak.SY_zakladu_Z, tableDokOper_KOP.SyStan.Konto_anal_, tableDokOper_KOP.SyMod.Konto_anal_, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_Przychod && PAR_Calkowity);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        ///<remarks>
        /// Additional event line field context handling trigger after: Event like  F7
        ///</remarks>
        public virtual void EventCustomKeyF7()
        {
            // Keyed twin of user action 7 with an identical body.
            ProgKartotekaOpisowa = Repository.Provide<AllPrograms.IKartotekaOpisowa>(this);
            ProgKartotekaOpisowa.Run(PAR_Rok_S.Rok, tableDokOper_KOP.KRST, tableDokOper_KOP.NrInw, tableDokOper_KOP.Nazwa.NZ_asortymentu, tableDokOper_KOP.SyZak.SY_zakladu_Z, tableDokOper_KOP.SyStan.Konto_anal_, tableDokOper_KOP.SyMod.Konto_anal_, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_Przychod && PAR_Calkowity);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        public virtual void EventCustomActivationUser_Action_6()
        {
            // Runs the F6 task with the current vOK and keeps its RET_vOK result in the flag
            // shared with the OK-button action.
            TaskF6 = F6.Provide(this);
            TaskF6.Run(vOK.Tak_Nie_P);
            vOK.Tak_Nie_P = TaskF6.RET_vOK.Tak_Nie_P;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        ///<remarks>
        /// Program: P_F4_WartosciOdpisy_ST
        ///</remarks>
        public virtual void EventCustomActivationUser_Action_4()
        {
            // Any earlier P_F4_WartosciOdpisy_ST instance is terminated before a new one is
            // obtained. The other helpers in this form are only replaced, without a Terminate
            // call.
            if (ProgP_F4_WartosciOdpisy_ST != null) ProgP_F4_WartosciOdpisy_ST.Terminate();
            ProgP_F4_WartosciOdpisy_ST = Repository.Provide<AllPrograms.IP_F4_WartosciOdpisy_ST>(this);
            // Passes the record and parameter fields together with fixed literals such as false,
            // 0, empty strings and Dates.InitialDate. v_SUMA_WPBrutto.Cena is cast to int before
            // it is passed.
            ProgP_F4_WartosciOdpisy_ST.Run(PAR_Rok_S.Rok, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_MODYFIKACJA_DOK_, PAR_Calkowity, PAR_Przychod, tableDokOper_KOP.IloCzSklad, tableDokOper_KOP.WskUzywania.Tak_Nie_P, tableDokOper_KOP.SyDotac, tableDokOper_KOP.KRST, tableDokOper_KOP.DSP, tableDokOper_KOP.NrInw, tableDokOper_KOP.SyRodzWNP, tableDokOper_KOP.MiesSezon, PAR_Rok_Dot.Rok, PAR_M_c_Dot.Miesiac, tableDokOper_KOP.WskWNP.Tak_Nie_P, false, tableDokOper_KOP.MiesProd.Miesiac, 0, tableDokOper_KOP.NrFabr, "", tableDokOper_KOP.DzEksl, tableDokOper_KOP.DzZakup, Dates.InitialDate, false, false, v_wzor_M_c.Miesiac, 0, "", (int)v_SUMA_WPBrutto.Cena, v_SUMA_UmPrzych.Cena, tableDokOper_KOP.SyDostaw.Konto_anal_, 0);
            // Every output property is written back into a form or record field. After this call
            // the helper may have changed the year and month, the document key, the mode flags and
            // most asset fields of tableDokOper_KOP.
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
            tableDokOper_KOP.KRST = ProgP_F4_WartosciOdpisy_ST.PAR_KRST;
            tableDokOper_KOP.DSP = ProgP_F4_WartosciOdpisy_ST.PAR_DSP.DSP;
            tableDokOper_KOP.NrInw = ProgP_F4_WartosciOdpisy_ST.PAR_NrInw.S_Indeks;
            tableDokOper_KOP.SyRodzWNP = ProgP_F4_WartosciOdpisy_ST.PAR_SyRodzWNP.SySlownik;
            tableDokOper_KOP.MiesSezon = ProgP_F4_WartosciOdpisy_ST.PAR_MiesSezon;
            PAR_Rok_Dot.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_dot_.Rok;
            PAR_M_c_Dot.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_dot_.Miesiac;
            tableDokOper_KOP.WskWNP.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WNP;
            tableDokOper_KOP.MiesProd.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_RokProd.Rok;
            tableDokOper_KOP.NrFabr = ProgP_F4_WartosciOdpisy_ST.PAR_Nazwa.NZ_asortymentu;
            tableDokOper_KOP.DzReal_String = ProgP_F4_WartosciOdpisy_ST.PAR_NrFabr.NrFabr;
            tableDokOper_KOP.DzEksl = ProgP_F4_WartosciOdpisy_ST.PAR_DzReal.Data;
            tableDokOper_KOP.DzZakup = ProgP_F4_WartosciOdpisy_ST.PAR_DzEkspl.Data;
            v_wzor_M_c.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_ROK.Rok;
            v_SUMA_WPBrutto.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_NrDok.NR_dokumentu;
            v_SUMA_UmPrzych.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Brutto.S_Kwota;
            // The cast to int drops any fractional part of the amount before it is stored; for
            // example, 12.9 is stored as 12.
            tableDokOper_KOP.SyDostaw.Konto_anal_ = (int)ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Umorz.S_Kwota;
            ProcessKeys(true);
            ProcessKeys(true);
        }

        ///<remarks>
        /// Additional event line field context handling trigger after: Event like  F4
        /// Program: P_F4_WartosciOdpisy_ST
        ///</remarks>
        public virtual void EventCustomKeyF4()
        {
            // Keyed twin of user action 4: it terminates the earlier instance, passes the same
            // arguments and reads back the same fields, so edits to one must be copied to the
            // other.
            if (ProgP_F4_WartosciOdpisy_ST != null) ProgP_F4_WartosciOdpisy_ST.Terminate();
            ProgP_F4_WartosciOdpisy_ST = Repository.Provide<AllPrograms.IP_F4_WartosciOdpisy_ST>(this);
            ProgP_F4_WartosciOdpisy_ST.Run(PAR_Rok_S.Rok, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_MODYFIKACJA_DOK_, PAR_Calkowity, PAR_Przychod, tableDokOper_KOP.IloCzSklad, tableDokOper_KOP.WskUzywania.Tak_Nie_P, tableDokOper_KOP.SyDotac, tableDokOper_KOP.KRST, tableDokOper_KOP.DSP, tableDokOper_KOP.NrInw, tableDokOper_KOP.SyRodzWNP, tableDokOper_KOP.MiesSezon, PAR_Rok_Dot.Rok, PAR_M_c_Dot.Miesiac, tableDokOper_KOP.WskWNP.Tak_Nie_P, false, tableDokOper_KOP.MiesProd.Miesiac, 0, tableDokOper_KOP.NrFabr, "", tableDokOper_KOP.DzEksl, tableDokOper_KOP.DzZakup, Dates.InitialDate, false, false, v_wzor_M_c.Miesiac, 0, "", (int)v_SUMA_WPBrutto.Cena, v_SUMA_UmPrzych.Cena, tableDokOper_KOP.SyDostaw.Konto_anal_, 0);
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
            tableDokOper_KOP.KRST = ProgP_F4_WartosciOdpisy_ST.PAR_KRST;
            tableDokOper_KOP.DSP = ProgP_F4_WartosciOdpisy_ST.PAR_DSP.DSP;
            tableDokOper_KOP.NrInw = ProgP_F4_WartosciOdpisy_ST.PAR_NrInw.S_Indeks;
            tableDokOper_KOP.SyRodzWNP = ProgP_F4_WartosciOdpisy_ST.PAR_SyRodzWNP.SySlownik;
            tableDokOper_KOP.MiesSezon = ProgP_F4_WartosciOdpisy_ST.PAR_MiesSezon;
            PAR_Rok_Dot.Rok = ProgP_F4_WartosciOdpisy_ST.PAR_Rok_dot_.Rok;
            PAR_M_c_Dot.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_M_c_dot_.Miesiac;
            tableDokOper_KOP.WskWNP.Tak_Nie_P = ProgP_F4_WartosciOdpisy_ST.PAR_WNP;
            tableDokOper_KOP.MiesProd.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_RokProd.Rok;
            tableDokOper_KOP.NrFabr = ProgP_F4_WartosciOdpisy_ST.PAR_Nazwa.NZ_asortymentu;
            tableDokOper_KOP.DzReal_String = ProgP_F4_WartosciOdpisy_ST.PAR_NrFabr.NrFabr;
            tableDokOper_KOP.DzEksl = ProgP_F4_WartosciOdpisy_ST.PAR_DzReal.Data;
            tableDokOper_KOP.DzZakup = ProgP_F4_WartosciOdpisy_ST.PAR_DzEkspl.Data;
            v_wzor_M_c.Miesiac = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_ROK.Rok;
            v_SUMA_WPBrutto.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_Wzor_NrDok.NR_dokumentu;
            v_SUMA_UmPrzych.Cena = ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Brutto.S_Kwota;
            tableDokOper_KOP.SyDostaw.Konto_anal_ = (int)ProgP_F4_WartosciOdpisy_ST.PAR_SUMA_Umorz.S_Kwota;
            ProcessKeys(true);
            ProcessKeys(true);
        }
    }
}
