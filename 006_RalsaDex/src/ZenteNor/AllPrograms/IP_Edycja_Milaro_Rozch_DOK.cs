/*
 * Declares what a caller can reach on one editing screen. That is eleven PAR_ inputs (not counting
 * their _String twins), many v_ and vs_ working values, key and button texts held as strings, two
 * Run overloads, Terminate, CloseForm and ProcessKeys. Every bool and int member is read-write and
 * has a read-write string twin ending in _String. Every member of a Data* type is get-only, so
 * this interface never lets a caller assign a new object to it. The interface sets no order of
 * calls, so any such rule must come from the class that implements it.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    public interface IP_Edycja_Milaro_Rozch_DOK
    {
        /// <summary>
        /// PAR_Rok_S, PAR_Nr, PAR_SyDok and the DataRok and DataMiesiac PAR_ members are get-only
        /// objects, yet the second Run takes them as int? or string. An argument reaches them only
        /// if the implementing class copies it into the matching object.
        /// </summary>
        DataRok PAR_Rok_S { get; }
        /// <summary>
        /// PAR_GrNum is the only PAR_ input that is a plain read-write string, and it matches
        /// ParamPAR_GrNum with no change of type.
        /// </summary>
        string PAR_GrNum { get; set; }
        DataNR_dokumentu PAR_Nr { get; }
        DataSY_dokumentu_Z PAR_SyDok { get; }
        /// <summary>
        /// Both the bool and its _String twin have setters. Before relying on either one, check how
        /// the implementing class relates them.
        /// </summary>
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
        bool v_zmiany_odpisu { get; set; }
        string v_zmiany_odpisu_String { get; set; }
        bool v_wzor_z_KASTRA { get; set; }
        string v_wzor_z_KASTRA_String { get; set; }
        DataData v_rozch_w_KASTRA { get; }
        DataRok v_wzor_ROK { get; }
        DataMiesiac v_wzor_M_c { get; }
        /// <summary>
        /// v_zwor_KRST is a plain int with a string twin, while v_pam_KRST further down is a
        /// get-only DataKRST. Through this interface the two cannot stand in for each other.
        /// </summary>
        int v_zwor_KRST { get; set; }
        string v_zwor_KRST_String { get; set; }
        DataS_Indeks v_wzor_NrInw { get; }
        bool v_wzor_z_DOKOPER { get; set; }
        string v_wzor_z_DOKOPER_String { get; set; }
        DataData v_rozch_w_DOKOPER { get; }
        bool v_przych_calk_DOKOPE { get; set; }
        string v_przych_calk_DOKOPE_String { get; set; }
        bool v_inne_dokumenty { get; set; }
        string v_inne_dokumenty_String { get; set; }
        string v_wzor_GrNum { get; set; }
        DataNR_dokumentu v_wzor_NrDok { get; }
        /// <summary>
        /// There are twelve read-write strings, v_01 to v_12, with no typed twin and no indexed
        /// access. Code that touches all of them must name each one.
        /// </summary>
        string v_01 { get; set; }
        string v_02 { get; set; }
        string v_03 { get; set; }
        string v_04 { get; set; }
        string v_05 { get; set; }
        string v_06 { get; set; }
        string v_07 { get; set; }
        string v_08 { get; set; }
        string v_09 { get; set; }
        string v_10 { get; set; }
        string v_11 { get; set; }
        string v_12 { get; set; }
        DataNazwa_miesiaca v_nazwa_m_ca { get; }
        bool vs_zapisz { get; set; }
        string vs_zapisz_String { get; set; }
        bool vs_usun { get; set; }
        string vs_usun_String { get; set; }
        bool vs_jeden_zaklad { get; set; }
        string vs_jeden_zaklad_String { get; set; }
        bool vs_jedno_stanowisko { get; set; }
        string vs_jedno_stanowisko_String { get; set; }
        bool vs_czytac_dotacje { get; set; }
        string vs_czytac_dotacje_String { get; set; }
        bool vs_recz_mod_sezonu { get; set; }
        string vs_recz_mod_sezonu_String { get; set; }
        bool vs_bylo_czytanie { get; set; }
        string vs_bylo_czytanie_String { get; set; }
        bool vs_zablokowany { get; set; }
        string vs_zablokowany_String { get; set; }
        bool vs_podpowiadac { get; set; }
        string vs_podpowiadac_String { get; set; }
        bool vs_czytaj_mpk { get; set; }
        string vs_czytaj_mpk_String { get; set; }
        /// <summary>
        /// Both sums are get-only DataCena members, so callers read them but cannot replace them
        /// here.
        /// </summary>
        DataCena v_SUMA_WPBrutto { get; }
        DataCena v_SUMA_UmPrzych { get; }
        /// <summary>
        /// The KL_ members are read-write text only, and nothing in this interface ties them to key
        /// handling. The other two interfaces spell the F6 member KL_F6, not KL_F6_Drukuj.
        /// </summary>
        string KL_F3_Usun { get; set; }
        string KL_F4_WartosciOdpis { get; set; }
        string KL_F6_Drukuj { get; set; }
        string KL_F7_Opis { get; set; }
        string KL_F8_Konta_MPK { get; set; }
        DataKRST v_pam_KRST { get; }
        DataS_Indeks v_pamNrInw { get; }
        bool vs_Zerowy { get; set; }
        string vs_Zerowy_String { get; set; }
        bool v_pierwszy_raz { get; set; }
        string v_pierwszy_raz_String { get; set; }
        bool v_ma_cz_skl_ { get; set; }
        string v_ma_cz_skl__String { get; set; }
        bool v_Czy_Nr_Unik_REMAK { get; set; }
        string v_Czy_Nr_Unik_REMAK_String { get; set; }
        bool v_Aktywny_wydruk_dok { get; set; }
        string v_Aktywny_wydruk_dok_String { get; set; }
        bool v_Drukuj { get; set; }
        string v_Drukuj_String { get; set; }
        /// <summary>
        /// These five captions are plain strings without twins, unlike vOK next to them, which is a
        /// get-only DataTak_Nie_P.
        /// </summary>
        string vBtnWartOdp { get; set; }
        string vBtnKontaMPK { get; set; }
        string vBtnOpis { get; set; }
        string vButtonDrukuj { get; set; }
        string vButtonOK { get; set; }
        DataTak_Nie_P vOK { get; }
        /// <summary>
        /// There are sixteen v_jest_ flags, from v_jest_T_Y_P to v_jest_KRST, each a bool with its
        /// _String twin.
        /// </summary>
        bool v_jest_T_Y_P { get; set; }
        string v_jest_T_Y_P_String { get; set; }
        bool v_jest_DOTACJA { get; set; }
        string v_jest_DOTACJA_String { get; set; }
        bool v_jest_RODZ_WNP { get; set; }
        string v_jest_RODZ_WNP_String { get; set; }
        bool v_jest_RODZ_DZIALALN { get; set; }
        string v_jest_RODZ_DZIALALN_String { get; set; }
        bool v_jest_S_S_G_W { get; set; }
        string v_jest_S_S_G_W_String { get; set; }
        bool v_jest_RODZ_MAJATKU { get; set; }
        string v_jest_RODZ_MAJATKU_String { get; set; }
        bool v_jest_DOSTAWCA { get; set; }
        string v_jest_DOSTAWCA_String { get; set; }
        bool v_jest_MATER_ODPOW { get; set; }
        string v_jest_MATER_ODPOW_String { get; set; }
        bool v_jest_MATER_ODPOWBezSyStan { get; set; }
        string v_jest_MATER_ODPOWBezSyStan_String { get; set; }
        bool v_jest_STANOWISKO { get; set; }
        string v_jest_STANOWISKO_String { get; set; }
        bool v_jest_ZAKLAD { get; set; }
        string v_jest_ZAKLAD_String { get; set; }
        bool v_jest_KASTRA_Nuniq { get; set; }
        string v_jest_KASTRA_Nuniq_String { get; set; }
        bool v_jest_KASTRA_uniq { get; set; }
        string v_jest_KASTRA_uniq_String { get; set; }
        bool v_jest_DOKOPER_Nuniq { get; set; }
        string v_jest_DOKOPER_Nuniq_String { get; set; }
        bool v_jest_DSP { get; set; }
        string v_jest_DSP_String { get; set; }
        bool v_jest_KRST { get; set; }
        string v_jest_KRST_String { get; set; }
        /// <summary>
        /// vNazwaPicture is a lone string, and vCzyMaterOdpBezSyStan after it follows the usual
        /// bool and twin pattern.
        /// </summary>
        string vNazwaPicture { get; set; }
        bool vCzyMaterOdpBezSyStan { get; set; }
        string vCzyMaterOdpBezSyStan_String { get; set; }

        /// <summary>
        /// This overload takes no input. Any PAR_ value must already be held by the implementation
        /// or set through the read-write members before the call.
        /// </summary>
        void Run();
        /// <summary>
        /// The parameters match the PAR_ members one for one and in the same order. They are int?
        /// for the DataRok, DataNR_dokumentu and DataMiesiac members, string for PAR_GrNum and
        /// PAR_SyDok, and bool? for the three flags. The interface gives null no meaning.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA_DOK_, bool? ParamPAR_Calkowity, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, int? ParamPAR_Rok_Dot, int? ParamPAR_M_c_Dot, bool? ParamPAR_Przychod);
        /// <summary>
        /// Terminate and CloseForm both take nothing and return nothing. The interface does not say
        /// how they differ.
        /// </summary>
        void Terminate();
        void CloseForm();

        /// <summary>
        /// ProcessKeys takes sendKeyBack and returns a bool. What either value means is set only by
        /// the implementing class.
        /// </summary>
        bool ProcessKeys(bool sendKeyBack);
    }
}
