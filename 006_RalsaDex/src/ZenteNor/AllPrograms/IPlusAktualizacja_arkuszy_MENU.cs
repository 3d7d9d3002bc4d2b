/*
 * Defines a Run-driven object whose state is exposed only through properties, with no Run overload
 * that takes arguments. The RalsaDex wrapper properties are get-only. Every bool and int property
 * is settable and has a settable string twin whose name ends in _String. Terminate, CloseForm and
 * ProcessKeys have the same signatures as in the other interfaces in this folder.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
    public interface IPlusAktualizacja_arkuszy_MENU
    {
        #region Parameters
        bool v_modyfikacja                              { get; set; }
        string v_modyfikacja_String                     { get; set; }
        /// <summary>
        /// v0_rok and v_rok share the DataRok type, and a v0_rok of that same type also appears in
        /// each of the three Anal interfaces.
        /// </summary>
        RalsaDex.DataRok v0_rok                            { get; }
        RalsaDex.DataRok v_rok                             { get; }
        RalsaDex.DataMiesiac v_mies                        { get; }
        RalsaDex.DataSySlownik v_PoleSpis                  { get; }
        /// <summary>
        /// v_Dalrafen and v_LP together identify a sheet and a line on it.
        /// </summary>
        int v_Dalrafen                                       { get; set; }
        string v_Dalrafen_String                             { get; set; }
        /// <summary>
        /// v_LP is an int here, while the three Anal interfaces declare their v_LP as long, so code
        /// shared across them cannot treat the two as one type.
        /// </summary>
        int v_LP                                        { get; set; }
        string v_LP_String                              { get; set; }
        RalsaDex.DataSY_zakladu_Z v_Zak                    { get; }
        RalsaDex.DataKonto_anal_ v_StanKosz                { get; }
        RalsaDex.DataKonto_anal_ v_MatOdp                  { get; }
        RalsaDex.DataKRST v_KRST                           { get; }
        RalsaDex.DataS_Indeks v_NrInw                      { get; }
        int v_klucz                                     { get; set; }
        string v_klucz_String                           { get; set; }
        RalsaDex.DataNazwa_miesiaca v_nazwa_mies           { get; }
        RalsaDex.DataTak_Nie_P v_esc                       { get; }
        /// <summary>
        /// The four v_Suma_ counters are ints with string twins, while v_Suma_WartRoznicy below is
        /// a get-only amount wrapper.
        /// </summary>
        int v_Suma_PozDalrafen                               { get; set; }
        string v_Suma_PozDalrafen_String                     { get; set; }
        int v_Suma_StanKs                               { get; set; }
        string v_Suma_StanKs_String                     { get; set; }
        int v_Suma_StanSp                               { get; set; }
        string v_Suma_StanSp_String                     { get; set; }
        int v_Suma_Roznice                              { get; set; }
        string v_Suma_Roznice_String                    { get; set; }
        RalsaDex.DataS_Kwota v_Suma_WartRoznicy            { get; }
        bool v_daj_F5                                   { get; set; }
        string v_daj_F5_String                          { get; set; }
        #endregion Parameters

        void Run();
        void Terminate();
        void CloseForm();
        bool ProcessKeys(bool sendKeyBack);
    }
}
