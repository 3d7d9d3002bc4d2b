/*
 * Declares the largest of the three editing-screen contracts. It keeps the common PAR_ inputs,
 * v_wzor_ values, vs_ flags, KL_ texts and the Run, Terminate, CloseForm and ProcessKeys methods.
 * It adds a group of _old members, a group of Pref values and several get-only DataS_Kwota and
 * DataS_Procent members. As in the other two, every bool and int member has a read-write _String
 * twin, and every Data* member is get-only. The second Run takes PAR_Inny_dok_ last, with a
 * lower-case d.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    public interface IP_Edycja_Zmiany_odpisu_DOK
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
        /// The spelling here differs from PAR_Inny_Dok_ in IP_Edycja_Przesuniecie. Shared code
        /// cannot reach both through one name.
        /// </summary>
        string PAR_Inny_dok_ { get; set; }
        /// <summary>
        /// The _old group mirrors v_wzor_ROK, v_wzor_M_c, v_zwor_KRST and v_wzor_NrInw further
        /// down. However, v_WZOR_KRST_old is a get-only DataKRST, while v_zwor_KRST is a read-write
        /// int, so a value must be converted when it moves between them.
        /// </summary>
        bool v_jest_KRST_old { get; set; }
        string v_jest_KRST_old_String { get; set; }
        DataRok v_WZOR_Rok_old { get; }
        DataMiesiac v_WZOR_M_c_old { get; }
        DataKRST v_WZOR_KRST_old { get; }
        DataS_Indeks v_WZOR_NrInw_old { get; }
        bool vs_jest_rekord_old { get; set; }
        string vs_jest_rekord_old_String { get; set; }
        bool vs_ale_rozchodowany { get; set; }
        string vs_ale_rozchodowany_String { get; set; }
        /// <summary>
        /// v_data_rozchodu is a get-only DataData between the two vs_ale_ flags. The flag after it
        /// is spelled vs_ale_ma_dokumety, which differs from vs_ale_ma_dokumenty in
        /// IP_Edycja_Przesuniecie.
        /// </summary>
        DataData v_data_rozchodu { get; }
        bool vs_ale_ma_dokumety { get; set; }
        string vs_ale_ma_dokumety_String { get; set; }
        /// <summary>
        /// v_ilomiessez is one of only three int members here, and like v_IleCzynny and v_zwor_KRST
        /// it has a read-write string twin.
        /// </summary>
        int v_ilomiessez { get; set; }
        string v_ilomiessez_String { get; set; }
        bool v_Nowy_w_dokument_ { get; set; }
        string v_Nowy_w_dokument__String { get; set; }
        bool v_wzor_z_KASTRA { get; set; }
        string v_wzor_z_KASTRA_String { get; set; }
        DataData v_rozch_w_KASTRA { get; }
        DataRok v_wzor_ROK { get; }
        DataMiesiac v_wzor_M_c { get; }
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
        /// These two flags are a BIL and POD pair, a split that repeats in vs_zm_odp_Bil_ and
        /// vs_zm_odp_Pod_ and in the Bil and Pod amounts below.
        /// </summary>
        bool v_edycja_Odpis_BIL { get; set; }
        string v_edycja_Odpis_BIL_String { get; set; }
        bool v_edycja_Odpis_POD { get; set; }
        string v_edycja_Odpis_POD_String { get; set; }
        /// <summary>
        /// These are the same twelve untyped strings v_01 to v_12 as in the first interface.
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
        int v_IleCzynny { get; set; }
        string v_IleCzynny_String { get; set; }
        /// <summary>
        /// The two v_pomocnik_ amounts are get-only DataS_Kwota members.
        /// </summary>
        DataS_Kwota v_pomocnik_1 { get; }
        DataS_Kwota v_pomocnik_2 { get; }
        /// <summary>
        /// This Pref group lists the month before the year, the reverse of the usual Rok then M_c
        /// order. It holds two DataS_Procent rates, one Bil and one Pod.
        /// </summary>
        DataMiesiac v_McPref { get; }
        DataRok v_RokPref { get; }
        DataS_Procent v_StopaBil_Pref { get; }
        DataS_Procent v_StopaPod_Pref { get; }
        bool v_jest_KRST { get; set; }
        string v_jest_KRST_String { get; set; }
        bool v_jest_DSP { get; set; }
        string v_jest_DSP_String { get; set; }
        bool v_jest_KASTRA_Nuniq { get; set; }
        string v_jest_KASTRA_Nuniq_String { get; set; }
        bool v_jest_KASTRA_uniq { get; set; }
        string v_jest_KASTRA_uniq_String { get; set; }
        bool v_jest_DOKOPER_Nuniq { get; set; }
        string v_jest_DOKOPER_Nuniq_String { get; set; }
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
        DataCena v_SUMA_WPBrutto { get; }
        DataCena v_SUMA_UmPrzych { get; }
        string KL_F3_Usun { get; set; }
        string KL_F4_WartosciOdpis { get; set; }
        string KL_F6 { get; set; }
        string KL_F7_Opis { get; set; }
        string KL_F8_Konta_MPK { get; set; }
        /// <summary>
        /// This is spelled v_nazwa_mca, without the underscore used by v_nazwa_m_ca in the other
        /// two interfaces.
        /// </summary>
        DataNazwa_miesiaca v_nazwa_mca { get; }
        bool vs_czytac_odpis_BMC { get; set; }
        string vs_czytac_odpis_BMC_String { get; set; }
        bool vs_czytac_mpk { get; set; }
        string vs_czytac_mpk_String { get; set; }
        /// <summary>
        /// There are nine get-only DataS_Kwota members, v_pomkor_WPBrutto to v_pomprefUMPrzych. A
        /// caller can work through these objects but cannot replace any of them.
        /// </summary>
        DataS_Kwota v_pomkor_WPBrutto { get; }
        DataS_Kwota v_pomkor_UmNarast { get; }
        DataS_Kwota v_pomkor_UmBOMM { get; }
        DataS_Kwota v_pomkorAmPodBOMM { get; }
        DataS_Kwota v_pom_OdpisBOMM { get; }
        DataS_Kwota v_pomkorUmBiezRRPlusK { get; }
        DataS_Kwota v_pomkorAmPodRRPlusK { get; }
        DataS_Kwota v_pomprefWPBORR { get; }
        DataS_Kwota v_pomprefUMPrzych { get; }
        bool vs_zm_odp_Bil_ { get; set; }
        string vs_zm_odp_Bil__String { get; set; }
        bool vs_zm_odp_Pod_ { get; set; }
        string vs_zm_odp_Pod__String { get; set; }
        /// <summary>
        /// Four more get-only DataS_Kwota members end in _pom and split into Bil and Pod, with a
        /// Kor and a Biez value for each.
        /// </summary>
        DataS_Kwota v_AmBilKorRR_pom { get; }
        DataS_Kwota v_AmPodKorRR_pom { get; }
        DataS_Kwota v_AmBilBiezRR_pom { get; }
        DataS_Kwota v_AmPodBiezRR_pom { get; }
        bool v_Aktywny_wydruk { get; set; }
        string v_Aktywny_wydruk_String { get; set; }
        bool v_drukuj { get; set; }
        string v_drukuj_String { get; set; }
        /// <summary>
        /// The flags from v_odpbranz to v_zerowy follow the bool and twin pattern. v_stopapref
        /// among them is a third get-only DataS_Procent, next to the two Pref rates above.
        /// </summary>
        bool v_odpbranz { get; set; }
        string v_odpbranz_String { get; set; }
        bool v_metpref { get; set; }
        string v_metpref_String { get; set; }
        DataS_Procent v_stopapref { get; }
        bool v_wczytalem_pref { get; set; }
        string v_wczytalem_pref_String { get; set; }
        bool v_jest_pref { get; set; }
        string v_jest_pref_String { get; set; }
        bool v_PnB { get; set; }
        string v_PnB_String { get; set; }
        bool v_zerowy { get; set; }
        string v_zerowy_String { get; set; }
        string vKlawiszDruk { get; set; }
        string vKlawiszOK { get; set; }
        DataTak_Nie_P vOK { get; }

        void Run();
        /// <summary>
        /// This overload has the same eleven leading parameters as the other interfaces, then
        /// ParamPAR_Inny_dok_, which matches the lower-case property name.
        /// </summary>
        void Run(int? ParamPAR_Rok_S, string ParamPAR_GrNum, int? ParamPAR_Nr, string ParamPAR_SyDok, bool? ParamPAR_MODYFIKACJA_DOK_, bool? ParamPAR_Calkowity, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, int? ParamPAR_Rok_Dot, int? ParamPAR_M_c_Dot, bool? ParamPAR_Przychod, string ParamPAR_Inny_dok_);
        void Terminate();
        void CloseForm();

        /// <summary>
        /// ProcessKeys has the same signature as in the other two interfaces, and here too the
        /// interface gives no meaning to sendKeyBack or to the result.
        /// </summary>
        bool ProcessKeys(bool sendKeyBack);
    }
}
