/*
 * Keeps the change flags of this form and runs its start and end steps. ResetDirty and IsDirty
 * walk the same set of flags, held either directly on the form as isDirty_ fields or inside
 * structured values such as PAR_Rok_S, and then the linked tables. TaskInitialize runs another
 * program to fill v_Aktywne_Wydr_dok_ while control binding is off. TaskFinalize runs only while
 * executionControl.IsActive is set. It either gets a save answer and saves the document between
 * ZAS and ZAK trace steps, or, under its discard condition, records KAS and KAK steps around
 * removing the document's data and returning its number; it then releases the reservation, may
 * print, and clears the document key.
 */
namespace ZenteNor.P_Edycja_Przesuniecie
{
    using System.Windows.Forms;

    using KMPRuntime.Flow;
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime.Lang;

    public partial class P_Edycja_Przesuniecie
            : System.Windows.Forms.Form
        , IP_Edycja_Przesuniecie
    {
        
//==================================================================
// method: ResetDirty 
// 
//==================================================================
        private void ResetDirty()
        {
            // Clears each flag that IsDirty reads, in the same order: first the flags kept as
            // isDirty_ fields on the form or inside structured values such as
            // PAR_Rok_S.isDirty_Rok, then each linked table's own flags through that table's
            // ResetDirty.
            PAR_Rok_S.isDirty_Rok = false;
            isDirty_PAR_GrNum = false;
            PAR_Nr.isDirty_NR_dokumentu = false;
            PAR_SyDok.isDirty_SY_dokumentu_Z = false;
            isDirty_PAR_MODYFIKACJA_DOK_ = false;
            isDirty_PAR_Calkowity = false;
            PAR_Rok_Wpr.isDirty_Rok = false;
            PAR_M_c_Wpr.isDirty_Miesiac = false;
            PAR_Rok_Dot.isDirty_Rok = false;
            PAR_M_c_Dot.isDirty_Miesiac = false;
            isDirty_PAR_Przychod = false;
            isDirty_PAR_Inny_Dok_ = false;
            isDirty_v_jest_KRST = false;
            isDirty_v_jest_DSP = false;
            isDirty_v_jest_KASTRA_uniq = false;
            isDirty_v_jest_KASTRA_Nuniq = false;
            isDirty_v_wzor_z_KASTRA = false;
            v_wzor_ROK.isDirty_Rok = false;
            v_wzor_M_c.isDirty_Miesiac = false;
            isDirty_v_zwor_KRST = false;
            v_wzor_NrInw.isDirty_S_Indeks = false;
            isDirty_v_jest_ZAKLAD = false;
            isDirty_v_jest_STANOWISKO = false;
            isDirty_v_jest_MATER_ODPOW = false;
            isDirty_v_jest_2_ZAKLAD = false;
            isDirty_v_tylko_1_SyMod_Do = false;
            isDirty_v_jest_2_STANOWISKO = false;
            isDirty_v_jest_2_MATER_ODPOW = false;
            isDirty_v_blad_PART = false;
            v_nazwa_m_ca.isDirty_Nazwa_miesiaca = false;
            isDirty_vs_zapisz = false;
            isDirty_vs_usun = false;
            isDirty_vs_jeden_zaklad = false;
            isDirty_vs_jedno_1stanowisko = false;
            isDirty_vs_jedno_2stanowisko = false;
            isDirty_vs_bylo_czytanie = false;
            isDirty_vs_zablokowany = false;
            isDirty_vs_jest_rek_KASTRA = false;
            isDirty_vs_ale_rozchodowany = false;
            v_dzien_rozchodu.isDirty_Data = false;
            isDirty_vs_ale_ma_dokumenty = false;
            v_SUMA_WPBrutto.isDirty_Cena = false;
            v_SUMA_UmPrzych.isDirty_Cena = false;
            isDirty_KL_F3_Usun = false;
            isDirty_KL_F4_WartosciOdpis = false;
            isDirty_KL_F6 = false;
            isDirty_KL_F7_Opis = false;
            isDirty_KL_F8_Konta_MPK = false;
            isDirty_vs_czytaj_mpk = false;
            isDirty_vs_czytaj_NrInw = false;
            isDirty_v_wiele_przerz = false;
            isDirty_v_komunikaty = false;
            v_nrkol_przerz.isDirty_Nr_kolejny = false;
            v_ost_nr_kol_przrz.isDirty_Nr_kolejny = false;
            isDirty_vNICDlaKomunikatu = false;
            isDirty_v_Aktywne_Wydr_dok_ = false;
            isDirty_v_drukuj = false;
            isDirty_v_wykazub = false;
            isDirty_v_Klawisz_F8_konta = false;
            isDirty_vKlawiszDruk = false;
            isDirty_vKlawiszOK = false;
            vOK.isDirty_Tak_Nie_P = false;
            // Table flags are cleared by each table itself; IsDirty queries the same tables in the
            // same order.
            tableDokOper_KOP.ResetDirty();
            tableAMParAmorLink13.ResetDirty();
            tableAMSKRSTLink44.ResetDirty();
            tableAMSDSPLink53.ResetDirty();
            tableAMNKaSTraLink81.ResetDirty();
            tableAMNKaSTraLink90.ResetDirty();
            tableAMSZaklLink113.ResetDirty();
            tableAMStanKoszLink123.ResetDirty();
            tableAMSMOdLink134.ResetDirty();
            tableAMSZaklLink149.ResetDirty();
            tableAMStanKoszLink163.ResetDirty();
            tableAMSMOdLink176.ResetDirty();
            tableAMSlDokLink236.ResetDirty();
            tableSOperacjiLink245.ResetDirty();
        }


//==================================================================
// method: IsDirty 
// 
//==================================================================
        private bool IsDirty()
        {
            // Returns true when any form flag, structured-value flag or linked table reports a
            // change. It checks the same members that ResetDirty clears, so a newly tracked value
            // has to be added to both methods to keep them in step.
            bool isDirty = false;
            isDirty = isDirty || PAR_Rok_S.isDirty_Rok;
            isDirty = isDirty || isDirty_PAR_GrNum;
            isDirty = isDirty || PAR_Nr.isDirty_NR_dokumentu;
            isDirty = isDirty || PAR_SyDok.isDirty_SY_dokumentu_Z;
            isDirty = isDirty || isDirty_PAR_MODYFIKACJA_DOK_;
            isDirty = isDirty || isDirty_PAR_Calkowity;
            isDirty = isDirty || PAR_Rok_Wpr.isDirty_Rok;
            isDirty = isDirty || PAR_M_c_Wpr.isDirty_Miesiac;
            isDirty = isDirty || PAR_Rok_Dot.isDirty_Rok;
            isDirty = isDirty || PAR_M_c_Dot.isDirty_Miesiac;
            isDirty = isDirty || isDirty_PAR_Przychod;
            isDirty = isDirty || isDirty_PAR_Inny_Dok_;
            isDirty = isDirty || isDirty_v_jest_KRST;
            isDirty = isDirty || isDirty_v_jest_DSP;
            isDirty = isDirty || isDirty_v_jest_KASTRA_uniq;
            isDirty = isDirty || isDirty_v_jest_KASTRA_Nuniq;
            isDirty = isDirty || isDirty_v_wzor_z_KASTRA;
            isDirty = isDirty || v_wzor_ROK.isDirty_Rok;
            isDirty = isDirty || v_wzor_M_c.isDirty_Miesiac;
            isDirty = isDirty || isDirty_v_zwor_KRST;
            isDirty = isDirty || v_wzor_NrInw.isDirty_S_Indeks;
            isDirty = isDirty || isDirty_v_jest_ZAKLAD;
            isDirty = isDirty || isDirty_v_jest_STANOWISKO;
            isDirty = isDirty || isDirty_v_jest_MATER_ODPOW;
            isDirty = isDirty || isDirty_v_jest_2_ZAKLAD;
            isDirty = isDirty || isDirty_v_tylko_1_SyMod_Do;
            isDirty = isDirty || isDirty_v_jest_2_STANOWISKO;
            isDirty = isDirty || isDirty_v_jest_2_MATER_ODPOW;
            isDirty = isDirty || isDirty_v_blad_PART;
            isDirty = isDirty || v_nazwa_m_ca.isDirty_Nazwa_miesiaca;
            isDirty = isDirty || isDirty_vs_zapisz;
            isDirty = isDirty || isDirty_vs_usun;
            isDirty = isDirty || isDirty_vs_jeden_zaklad;
            isDirty = isDirty || isDirty_vs_jedno_1stanowisko;
            isDirty = isDirty || isDirty_vs_jedno_2stanowisko;
            isDirty = isDirty || isDirty_vs_bylo_czytanie;
            isDirty = isDirty || isDirty_vs_zablokowany;
            isDirty = isDirty || isDirty_vs_jest_rek_KASTRA;
            isDirty = isDirty || isDirty_vs_ale_rozchodowany;
            isDirty = isDirty || v_dzien_rozchodu.isDirty_Data;
            isDirty = isDirty || isDirty_vs_ale_ma_dokumenty;
            isDirty = isDirty || v_SUMA_WPBrutto.isDirty_Cena;
            isDirty = isDirty || v_SUMA_UmPrzych.isDirty_Cena;
            isDirty = isDirty || isDirty_KL_F3_Usun;
            isDirty = isDirty || isDirty_KL_F4_WartosciOdpis;
            isDirty = isDirty || isDirty_KL_F6;
            isDirty = isDirty || isDirty_KL_F7_Opis;
            isDirty = isDirty || isDirty_KL_F8_Konta_MPK;
            isDirty = isDirty || isDirty_vs_czytaj_mpk;
            isDirty = isDirty || isDirty_vs_czytaj_NrInw;
            isDirty = isDirty || isDirty_v_wiele_przerz;
            isDirty = isDirty || isDirty_v_komunikaty;
            isDirty = isDirty || v_nrkol_przerz.isDirty_Nr_kolejny;
            isDirty = isDirty || v_ost_nr_kol_przrz.isDirty_Nr_kolejny;
            isDirty = isDirty || isDirty_vNICDlaKomunikatu;
            isDirty = isDirty || isDirty_v_Aktywne_Wydr_dok_;
            isDirty = isDirty || isDirty_v_drukuj;
            isDirty = isDirty || isDirty_v_wykazub;
            isDirty = isDirty || isDirty_v_Klawisz_F8_konta;
            isDirty = isDirty || isDirty_vKlawiszDruk;
            isDirty = isDirty || isDirty_vKlawiszOK;
            isDirty = isDirty || vOK.isDirty_Tak_Nie_P;
            // Because || short-circuits, once an earlier flag is true the remaining table IsDirty
            // calls are not made; the returned result is the same either way.
            isDirty = isDirty || tableDokOper_KOP.IsDirty();
            isDirty = isDirty || tableAMParAmorLink13.IsDirty();
            isDirty = isDirty || tableAMSKRSTLink44.IsDirty();
            isDirty = isDirty || tableAMSDSPLink53.IsDirty();
            isDirty = isDirty || tableAMNKaSTraLink81.IsDirty();
            isDirty = isDirty || tableAMNKaSTraLink90.IsDirty();
            isDirty = isDirty || tableAMSZaklLink113.IsDirty();
            isDirty = isDirty || tableAMStanKoszLink123.IsDirty();
            isDirty = isDirty || tableAMSMOdLink134.IsDirty();
            isDirty = isDirty || tableAMSZaklLink149.IsDirty();
            isDirty = isDirty || tableAMStanKoszLink163.IsDirty();
            isDirty = isDirty || tableAMSMOdLink176.IsDirty();
            isDirty = isDirty || tableAMSlDokLink236.IsDirty();
            isDirty = isDirty || tableSOperacjiLink245.IsDirty();
            return isDirty;
        }

        /// <summary>
        /// Static factory used in place of a direct constructor call; the parent control is passed
        /// straight to the constructor.
        /// </summary>
        public static P_Edycja_Przesuniecie Provide(object parentControl)
        {
            return new P_Edycja_Przesuniecie(parentControl);
        }

//==================================================================
// task: TaskInitialize 
// 
//==================================================================
        private void TaskInitialize()
        {
            // BindControls stays false for the whole initialization and is set back to true just
            // before returning.
            executionControl.BindControls = false;
            // The program is obtained from the repository with this form as owner and is run with
            // the current v_Aktywne_Wydr_dok_.
            ProgPlusCzy_Wydruk_Dokum_AktywPROC = ClassRepository.Repository.Provide
                <ZenteNor.AllPrograms.IPlusCzy_Wydruk_Dokum_AktywPROC>(this);
            ProgPlusCzy_Wydruk_Dokum_AktywPROC.Run(v_Aktywne_Wydr_dok_);
            // The program's RET_Aktywne result replaces the value that was passed in.
            v_Aktywne_Wydr_dok_ = ProgPlusCzy_Wydruk_Dokum_AktywPROC.RET_Aktywne;
            ProcessKeys(true);
            executionControl.BindControls = true;
            return;
        }
//==================================================================
// task: TaskFinalize 
// 
//==================================================================
        public virtual void TaskFinalize()
        {
            // A finalize call on an inactive task does nothing.
            if (!executionControl.IsActive) return;
            // When vs_usun is set, no prompt and no save happen: vs_zapisz keeps whatever value it
            // already had, and the discard condition below is true whatever the other flags are.
            if ((!vs_usun))
            {
                // v_drukuj picks the prompt text. This block runs when it is false; the next block
                // tests v_drukuj again after this block's ProcessKeys.
                if ((!v_drukuj))
                {
                    ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                    // vs_zapisz is passed in as the starting answer and is then replaced by the
                    // program's Odpowiedz, which decides every save step below.
                    ProgiTN_decyzja.Run("Zapisać dokument?", vs_zapisz, true);
                    vs_zapisz = ProgiTN_decyzja.Odpowiedz;
                    ProcessKeys(true);
                }
                if (v_drukuj)
                {
                    ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                    ProgiTN_decyzja.Run("Zapisać i wydrukować dokument?", vs_zapisz, true);
                    vs_zapisz = ProgiTN_decyzja.Odpowiedz;
                    ProcessKeys(true);
                }
                // The save runs between two steps written by P_Zapis_kroku_dokumentTRANS: one
                // tagged ZAS before it and one tagged ZAK after it, each carrying the document's
                // key and settings.
                if (vs_zapisz)
                {
                    ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
                    // The text is the tag, then the year, group, number, document symbol, entry
                    // year and month, target year and month, then one letter for each of three
                    // flags and finally PAR_Inny_Dok_. The letters are M or N for
                    // PAR_MODYFIKACJA_DOK_, A or E for PAR_Calkowity, and P or R for PAR_Przychod.
                    // For example, PAR_MODYFIKACJA_DOK_ true, PAR_Calkowity false and PAR_Przychod
                    // true give MEP.
                    ProgP_Zapis_kroku_dokumentTRANS.Run("ZAS" +
                        Language.Str(PAR_Rok_S.Rok, "####") +
                        PAR_GrNum +
                        Language.Str(PAR_Nr.NR_dokumentu, "#6") +
                        PAR_SyDok.SY_dokumentu_Z +
                        Language.Str(PAR_Rok_Wpr.Rok, "#4") +
                        Language.Str(PAR_M_c_Wpr.Miesiac, "##") +
                        Language.Str(PAR_Rok_Dot.Rok, "#4") +
                        Language.Str(PAR_M_c_Dot.Miesiac, "##") +
                        (PAR_MODYFIKACJA_DOK_ ? "M" : "N") +
                        (PAR_Calkowity ? "A" : "E") +
                        (PAR_Przychod ? "P" : "R") +
                        PAR_Inny_Dok_);
                    ProcessKeys(true);
                }
                if (vs_zapisz)
                {
                    // The saving program gets the key fields and flags and hands back its own
                    // values, which overwrite the form's fields. The ZAK step, the reservation
                    // release and the print all use these returned values. PAR_Calkowity and
                    // PAR_Inny_Dok_ come back under the names PAR_Czy_calkowity and
                    // PAR_Inny_dokument.
                    ProgPlusZapisz_dokument_DOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusZapisz_dokument_DOK>(this);
                    ProgPlusZapisz_dokument_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu, PAR_SyDok.SY_dokumentu_Z, PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac, PAR_Przychod, PAR_Calkowity, PAR_Inny_Dok_);
                    PAR_Rok_S.Rok = ProgPlusZapisz_dokument_DOK.PAR_Rok_S.Rok;
                    PAR_GrNum = ProgPlusZapisz_dokument_DOK.PAR_GrNum;
                    PAR_Nr.NR_dokumentu = ProgPlusZapisz_dokument_DOK.PAR_Nr.NR_dokumentu;
                    PAR_SyDok.SY_dokumentu_Z = ProgPlusZapisz_dokument_DOK.PAR_SyDok.SY_dokumentu_Z;
                    PAR_Rok_Wpr.Rok = ProgPlusZapisz_dokument_DOK.PAR_Rok_Wpr.Rok;
                    PAR_M_c_Wpr.Miesiac = ProgPlusZapisz_dokument_DOK.PAR_M_c_Wpr.Miesiac;
                    PAR_Przychod = ProgPlusZapisz_dokument_DOK.PAR_Przychod;
                    PAR_Calkowity = ProgPlusZapisz_dokument_DOK.PAR_Czy_calkowity;
                    PAR_Inny_Dok_ = ProgPlusZapisz_dokument_DOK.PAR_Inny_dokument;
                    ProcessKeys(true);
                }
                if (vs_zapisz)
                {
                    ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
                    // Built the same way as the ZAS text but from the values returned by the save,
                    // so the two steps carry different keys if the save changed them.
                    ProgP_Zapis_kroku_dokumentTRANS.Run("ZAK" +
                        Language.Str(PAR_Rok_S.Rok, "####") +
                        PAR_GrNum +
                        Language.Str(PAR_Nr.NR_dokumentu, "#6") +
                        PAR_SyDok.SY_dokumentu_Z +
                        Language.Str(PAR_Rok_Wpr.Rok, "#4") +
                        Language.Str(PAR_M_c_Wpr.Miesiac, "##") +
                        Language.Str(PAR_Rok_Dot.Rok, "####") +
                        Language.Str(PAR_M_c_Dot.Miesiac, "##") +
                        (PAR_MODYFIKACJA_DOK_ ? "M" : "N") +
                        (PAR_Calkowity ? "A" : "E") +
                        (PAR_Przychod ? "P" : "R") +
                        PAR_Inny_Dok_);
                    ProcessKeys(true);
                }
            }
            // Discard condition: the document is neither being saved nor a modification, or
            // deletion was requested. For example, vs_zapisz false, PAR_MODYFIKACJA_DOK_ false and
            // vs_usun false give true. vs_zapisz false with PAR_MODYFIKACJA_DOK_ true gives false,
            // so an unsaved edit of an existing document is left in place. The same test guards
            // the KAS step, the two cleanup tasks and the KAK step, which run in that order.
            if (((!vs_zapisz && !PAR_MODYFIKACJA_DOK_) || vs_usun))
            {
                ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
                // KAS marks the start of the discard sequence and KAK marks its end. Both carry
                // the same letters for the three flags as the save steps.
                ProgP_Zapis_kroku_dokumentTRANS.Run("KAS" +
                    Language.Str(PAR_Rok_S.Rok, "####") +
                    PAR_GrNum +
                    Language.Str(PAR_Nr.NR_dokumentu, "#6") +
                    PAR_SyDok.SY_dokumentu_Z +
                    Language.Str(PAR_Rok_Wpr.Rok, "#4") +
                    Language.Str(PAR_M_c_Wpr.Miesiac, "#2") +
                    Language.Str(PAR_Rok_Dot.Rok, "#4") +
                    Language.Str(PAR_M_c_Dot.Miesiac, "#2") +
                    (PAR_MODYFIKACJA_DOK_ ? "M" : "N") +
                    (PAR_Calkowity ? "A" : "E") +
                    (PAR_Przychod ? "P" : "R") +
                    PAR_Inny_Dok_);
                ProcessKeys(true);
            }
            // Stored associated data is removed only when both PAR_Przychod and PAR_Calkowity are
            // set, and only under the discard condition, which is written here with vs_usun ==
            // true first.
            if ((PAR_Przychod && PAR_Calkowity))
            {
                if (((vs_usun == true) || ((!PAR_MODYFIKACJA_DOK_) && (!vs_zapisz))))
                {
                    ProgPlusUsun_bazy_stowarz_DOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusUsun_bazy_stowarz_DOK>(this);
                    // Only the year, group and number are passed; nothing is read back from this
                    // program.
                    ProgPlusUsun_bazy_stowarz_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu);
                    ProcessKeys(true);
                }
            }
            // Kasuj_Dokoper_gdy_notmod is a task of this form, created with this form as parent
            // and run under the discard condition.
            if (((!vs_zapisz && !PAR_MODYFIKACJA_DOK_) || vs_usun))
            {
                TaskKasuj_Dokoper_gdy_notmod = Kasuj_Dokoper_gdy_notmod.Provide(this);
                TaskKasuj_Dokoper_gdy_notmod.Run();
                ProcessKeys(true);
            }
            // Oddaj_nr_na_stos runs after the previous task under the same condition; nothing from
            // it is copied back into the form's fields here.
            if (((!vs_zapisz && !PAR_MODYFIKACJA_DOK_) || vs_usun))
            {
                TaskOddaj_nr_na_stos = Oddaj_nr_na_stos.Provide(this);
                TaskOddaj_nr_na_stos.Run();
                ProcessKeys(true);
            }
            if (((!vs_zapisz && !PAR_MODYFIKACJA_DOK_) || vs_usun))
            {
                ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zapis_kroku_dokumentTRANS>(this);
                // The closing KAK step is written after both cleanup tasks have run.
                ProgP_Zapis_kroku_dokumentTRANS.Run("KAK" +
                    Language.Str(PAR_Rok_S.Rok, "####") +
                    PAR_GrNum +
                    Language.Str(PAR_Nr.NR_dokumentu, "#6") +
                    PAR_SyDok.SY_dokumentu_Z +
                    Language.Str(PAR_Rok_Wpr.Rok, "#4") +
                    Language.Str(PAR_M_c_Wpr.Miesiac, "##") +
                    Language.Str(PAR_Rok_Dot.Rok, "#4") +
                    Language.Str(PAR_M_c_Dot.Miesiac, "#2") +
                    (PAR_MODYFIKACJA_DOK_ ? "M" : "N") +
                    (PAR_Calkowity ? "A" : "E") +
                    (PAR_Przychod ? "P" : "R") +
                    PAR_Inny_Dok_);
                ProcessKeys(true);
            }
            // Runs on every active finalize, whether the document was saved or discarded. The
            // reservation program is given the year, group and number, and its returned values
            // replace them before the optional print uses them.
            ProgPlusZwolnij_rezerwacje_DOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusZwolnij_rezerwacje_DOK>(this);
            ProgPlusZwolnij_rezerwacje_DOK.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu);
            PAR_Rok_S.Rok = ProgPlusZwolnij_rezerwacje_DOK.PAR_Rok.Rok;
            PAR_GrNum = ProgPlusZwolnij_rezerwacje_DOK.PAR_GrNum;
            PAR_Nr.NR_dokumentu = ProgPlusZwolnij_rezerwacje_DOK.PAR_Nr.NR_dokumentu;
            ProcessKeys(true);
            // Printing needs both a true vs_zapisz and v_drukuj. The print program's returned
            // year, group and number are copied back, with the group taken from its
            // PAR_GrNum.SY_dokumentu_Z.
            if ((vs_zapisz && v_drukuj))
            {
                ProgDrukujDokument = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IDrukujDokument>(this);
                ProgDrukujDokument.Run(PAR_Rok_S.Rok, PAR_GrNum, PAR_Nr.NR_dokumentu);
                PAR_Rok_S.Rok = ProgDrukujDokument.PAR_Rok_S.Rok;
                PAR_GrNum = ProgDrukujDokument.PAR_GrNum.SY_dokumentu_Z;
                PAR_Nr.NR_dokumentu = ProgDrukujDokument.PAR_NrDok.NR_dokumentu;
                ProcessKeys(true);
            }
            // The document's group, number and symbol are cleared and the modification flag reset.
            // PAR_Rok_S, the entry and target periods and the remaining flags, including
            // vs_zapisz, vs_usun and v_drukuj, keep their values.
            PAR_GrNum = "";
            PAR_Nr.NR_dokumentu = 0;
            PAR_SyDok.SY_dokumentu_Z = "";
            PAR_MODYFIKACJA_DOK_ = false;
            // Set last, after every step, so a repeated call to TaskFinalize returns at its first
            // check.
            executionControl.IsActive = false;
        }
    }
}
