/*
 * Declares a program instance that can be driven either through its properties or in a single
 * call. It offers a parameterless Run and a Run overload that takes 21 nullable arguments. Each
 * argument is named Param plus a PAR_ or RET_ member and follows the declaration order of those
 * members. Each argument uses a primitive type in place of the member's Data type: int? for
 * PAR_Rok, string for PAR_Nazwa, DateTime? for the three date members and decimal? for PAR_Brutto
 * and PAR_Umorzenie. The v0_ and vs_ members have no parameter.
 */
using System;

namespace ZenteNor.AllPrograms
{
    public interface IPlusF5_Czesci_skladowe_DOK
    {
        RalsaDex.DataRok PAR_Rok { get; }
        string PAR_GrNum { get; set; }
        RalsaDex.DataNR_dokumentu PAR_Nr_Dok { get; }
        RalsaDex.DataRok PAR_Rok_prod { get; }
        RalsaDex.DataMiesiac PAR_Mc_prod { get; }
        RalsaDex.DataNZ_asortymentu PAR_Nazwa { get; }
        RalsaDex.DataNrFabr PAR_Nr_Fabr { get; }
        RalsaDex.DataData PAR_Dz_Przych { get; }
        RalsaDex.DataData PAR_Dz_Ekspl { get; }
        RalsaDex.DataData PAR_Dz_Zakup { get; }
        RalsaDex.DataRok PAR_Rok_Wpr { get; }
        RalsaDex.DataMiesiac PAR_M_c_Wpr { get; }
        bool PAR_Czy_BruttoUm_ok { get; set; }
        string PAR_Czy_BruttoUm_ok_String { get; set; }
        RalsaDex.DataCena PAR_Brutto { get; }
        RalsaDex.DataCena PAR_Umorzenie { get; }
        RalsaDex.DataNrCzSkl RET_IloCzSklad { get; }
        bool PAR_Przychod { get; set; }
        string PAR_Przychod_String { get; set; }
        bool PAR_Calkowity { get; set; }
        string PAR_Calkowity_String { get; set; }
        int PAR_KRST { get; set; }
        string PAR_KRST_String { get; set; }
        RalsaDex.DataS_Indeks PAR_NrInw { get; }
        RalsaDex.DataKonto_anal_ PAR_Dostawca { get; }
        bool v0_modyfikacja { get; set; }
        string v0_modyfikacja_String { get; set; }
        RalsaDex.DataRok v0_Rok { get; }
        RalsaDex.DataNrCzSkl v0_NrKolCzSklad { get; }
        RalsaDex.DataCena v0_wartosc_w_czskld { get; }
        RalsaDex.DataCena v0_UmPrzych_w_czskla { get; }
        bool vs_daj_F4 { get; set; }
        string vs_daj_F4_String { get; set; }
        bool vs_Brutto0 { get; set; }
        string vs_Brutto0_String { get; set; }
        void Run();
        /// <summary>
        /// RET_IloCzSklad is the sixteenth parameter, between PAR_Umorzenie and PAR_Przychod, which
        /// matches its place among the properties. The nullable types let a caller pass null for
        /// any argument, and how null is handled is left to the implementation.
        /// </summary>
        void Run(int? ParamPAR_Rok, string ParamPAR_GrNum, int? ParamPAR_Nr_Dok, int? ParamPAR_Rok_prod, int? ParamPAR_Mc_prod, string ParamPAR_Nazwa, string ParamPAR_Nr_Fabr, DateTime? ParamPAR_Dz_Przych, DateTime? ParamPAR_Dz_Ekspl, DateTime? ParamPAR_Dz_Zakup, int? ParamPAR_Rok_Wpr, int? ParamPAR_M_c_Wpr, bool? ParamPAR_Czy_BruttoUm_ok, decimal? ParamPAR_Brutto, decimal? ParamPAR_Umorzenie, int? ParamRET_IloCzSklad, bool? ParamPAR_Przychod, bool? ParamPAR_Calkowity, int? ParamPAR_KRST, string ParamPAR_NrInw, int? ParamPAR_Dostawca);
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
