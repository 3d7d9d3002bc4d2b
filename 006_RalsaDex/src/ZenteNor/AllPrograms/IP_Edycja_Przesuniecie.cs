/*
 * Declares an editing-screen contract with the same shape as IP_Edycja_Milaro_Rozch_DOK: PAR_
 * inputs, v_ and vs_ state, KL_ key texts, two Run overloads, Terminate, CloseForm and
 * ProcessKeys. It adds a twelfth input, PAR_Inny_Dok_, a plain string that the second Run takes
 * last. It also adds v_jest_2_ flags beside their single forms. Bool and int members again come
 * with read-write _String twins, and every Data* member is get-only.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    public interface IP_Edycja_Przesuniecie
    {
        DataRok PAR_Rok_S { get; }
        string PAR_GrNum { get; set; }
        DataNR_dokumentu PAR_Nr { get; }
        DataSY_dokumentu_Z PAR_SyDok { get; }
        bool PAR_MODYFIKACJA_DOK_ { get; set; }
        string PAR_MODYFIKACJA_DOK__String { get; set; }
        bool PAR_Calkowity { get; set; }
        string PAR_Calkowity_String { get; set; }
        DataRok PAR_Rok_Wpr { get; }
        DataMiesiac PAR_M_c_Wpr { get; }
        DataRok PAR_Rok_Dot { get; }
        DataMiesiac PAR_M_c_Dot { get; }
        bool PAR_Przychod { get; set; }
        string PAR_Przychod_String { get; set; }
        /// <summary>
        /// PAR_Inny_Dok_ is read-write and has no typed twin. The same input in
        /// IP_Edycja_Zmiany_odpisu_DOK is spelled PAR_Inny_dok_, and since C# names are
        /// case-sensitive the two never match.
        /// </summary>
        string PAR_Inny_Dok_ { get; set; }
        bool v_jest_KRST { get; set; }
        string v_jest_KRST_String { get; set; }
        bool v_jest_DSP { get; set; }
        string v_jest_DSP_String { get; set; }
        bool v_jest_KASTRA_uniq { get; set; }
        string v_jest_KASTRA_uniq_String { get; set; }
        bool v_jest_KASTRA_Nuniq { get; set; }
        string v_jest_KASTRA_Nuniq_String { get; set; }
        /// <summary>
        /// This v_wzor_ group has only the KASTRA members. It lacks the v_rozch_w_ and DOKOPER
        /// members that the other two interfaces carry.
        /// </summary>
        bool v_wzor_z_KASTRA { get; set; }
        string v_wzor_z_KASTRA_String { get; set; }
        DataRok v_wzor_ROK { get; }
        DataMiesiac v_wzor_M_c { get; }
        int v_zwor_KRST { get; set; }
        string v_zwor_KRST_String { get; set; }
        DataS_Indeks v_wzor_NrInw { get; }
        bool v_jest_ZAKLAD { get; set; }
        string v_jest_ZAKLAD_String { get; set; }
        bool v_jest_STANOWISKO { get; set; }
        string v_jest_STANOWISKO_String { get; set; }
        bool v_jest_MATER_ODPOW { get; set; }
        string v_jest_MATER_ODPOW_String { get; set; }
        /// <summary>
        /// The v_jest_2_ flags pair with v_jest_ZAKLAD, v_jest_STANOWISKO and v_jest_MATER_ODPOW
        /// above, and v_tylko_1_SyMod_Do sits between them.
        /// </summary>
        bool v_jest_2_ZAKLAD { get; set; }
        string v_jest_2_ZAKLAD_String { get; set; }
        bool v_tylko_1_SyMod_Do { get; set; }
        string v_tylko_1_SyMod_Do_String { get; set; }
        bool v_jest_2_STANOWISKO { get; set; }
        string v_jest_2_STANOWISKO_String { get; set; }
        bool v_jest_2_MATER_ODPOW { get; set; }
        string v_jest_2_MATER_ODPOW_String { get; set; }
        bool v_blad_PART { get; set; }
        string v_blad_PART_String { get; set; }
        DataNazwa_miesiaca v_nazwa_m_ca { get; }
        bool vs_zapisz { get; set; }
        string vs_zapisz_String { get; set; }
        bool vs_usun { get; set; }
        string vs_usun_String { get; set; }
        bool vs_jeden_zaklad { get; set; }
        string vs_jeden_zaklad_String { get; set; }
        /// <summary>
        /// Here the single vs_jedno_stanowisko of the other interfaces becomes two flags, numbered
        /// 1 and 2.
        /// </summary>
        bool vs_jedno_1stanowisko { get; set; }
        string vs_jedno_1stanowisko_String { get; set; }
        bool vs_jedno_2stanowisko { get; set; }
        string vs_jedno_2stanowisko_String { get; set; }
        bool vs_bylo_czytanie { get; set; }
        string vs_bylo_czytanie_String { get; set; }
        bool vs_zablokowany { get; set; }
        string vs_zablokowany_String { get; set; }
        bool vs_jest_rek_KASTRA { get; set; }
        string vs_jest_rek_KASTRA_String { get; set; }
        bool vs_ale_rozchodowany { get; set; }
        string vs_ale_rozchodowany_String { get; set; }
        /// <summary>
        /// v_dzien_rozchodu is a get-only DataData. It is the only typed member among the vs_ flags
        /// around it.
        /// </summary>
        DataData v_dzien_rozchodu { get; }
        bool vs_ale_ma_dokumenty { get; set; }
        string vs_ale_ma_dokumenty_String { get; set; }
        DataCena v_SUMA_WPBrutto { get; }
        DataCena v_SUMA_UmPrzych { get; }
        string KL_F3_Usun { get; set; }
        string KL_F4_WartosciOdpis { get; set; }
        /// <summary>
        /// The F6 key text is named KL_F6 here, while the first interface names it KL_F6_Drukuj.
        /// Code that reaches both by name must use each spelling.
        /// </summary>
        string KL_F6 { get; set; }
        string KL_F7_Opis { get; set; }
        string KL_F8_Konta_MPK { get; set; }
        bool vs_czytaj_mpk { get; set; }
        string vs_czytaj_mpk_String { get; set; }
        bool vs_czytaj_NrInw { get; set; }
        string vs_czytaj_NrInw_String { get; set; }
        bool v_wiele_przerz { get; set; }
        string v_wiele_przerz_String { get; set; }
        bool v_komunikaty { get; set; }
        string v_komunikaty_String { get; set; }
        /// <summary>
        /// Both members are get-only DataNr_kolejny objects, so they can be read or worked on
        /// through the object but not reassigned.
        /// </summary>
        DataNr_kolejny v_nrkol_przerz { get; }
        DataNr_kolejny v_ost_nr_kol_przrz { get; }
        /// <summary>
        /// vNICDlaKomunikatu and the key texts after it are plain read-write strings without twins.
        /// </summary>
        string vNICDlaKomunikatu { get; set; }
        bool v_Aktywne_Wydr_dok_ { get; set; }
        string v_Aktywne_Wydr_dok__String { get; set; }
        bool v_drukuj { get; set; }
        string v_drukuj_String { get; set; }
        bool v_wykazub { get; set; }
        string v_wykazub_String { get; set; }
        string v_Klawisz_F8_konta { get; set; }
        string vKlawiszDruk { get; set; }
        string vKlawiszOK { get; set; }
        DataTak_Nie_P vOK { get; }

        void Run();
        /// <summary>
        /// This overload has the same eleven parameters in the same order as the first interface's
        /// Run, and then ParamPAR_Inny_Dok_ as the twelfth.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA_DOK_, bool? ParamPAR_Calkowity, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, int? ParamPAR_Rok_Dot, int? ParamPAR_M_c_Dot, bool? ParamPAR_Przychod, string ParamPAR_Inny_Dok_);
        void Terminate();
        void CloseForm();

        bool ProcessKeys(bool sendKeyBack);
    }
}
