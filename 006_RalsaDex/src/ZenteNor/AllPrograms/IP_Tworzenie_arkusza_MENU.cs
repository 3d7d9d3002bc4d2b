/*
 * Declares many get-only Data-typed members, mostly in _Od/_Do pairs. It also has three settable
 * strings and one settable int with its string twin, plus Run, Terminate, CloseForm and
 * ProcessKeys.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IP_Tworzenie_arkusza_MENU
  {
    DataRok v0_Rok_S { get; }

    DataRok v0_Rok { get; }

    DataMiesiac v0_Mc { get; }

    DataData v0_Spis_na_Dzien { get; }

    DataSySlownik v0_RodzInw { get; }

    DataSySlownik v0_SyPolSpis { get; }

    DataNazwa v0_NaPolSpis { get; }

    DataTak_Nie_P v0_ST { get; }

    DataTak_Nie_P v0_WNP { get; }

    /// <summary>
    /// v0_Klucz is a string here, while IP_Zaklady declares a v0_Klucz of type int, so the same
    /// name carries different types across these interfaces.
    /// </summary>
    string v0_Klucz { get; set; }

    string v0_JedenWiele_Arkus { get; set; }

    /// <summary>
    /// The only numeric member in this interface, and the only one with a string twin.
    /// </summary>
    int v0_Poz_na_arkusz { get; set; }

    string v0_Poz_na_arkusz_String { get; set; }

    DataTak_Nie_P v0_PodmArkusz { get; }

    string v0_Numer_narastod_1 { get; set; }

    DataTak_Nie_P v0_Bez_rozchodow_ { get; }

    DataSY_zakladu_Z v0_Zak_Od { get; }

    DataSY_zakladu_Z v0_Zak_Do { get; }

    DataKonto_anal_ v0_Stan_Od { get; }

    DataKonto_anal_ v0_Stan_Do { get; }

    DataKonto_anal_ v0_Mat_Od { get; }

    DataKonto_anal_ v0_Mat_Do { get; }

    /// <summary>
    /// The KRST members here are get-only DataKRST, unlike the settable int KRST members of the
    /// Syntet and Wykaz interfaces.
    /// </summary>
    DataKRST v0_KRST_Od { get; }

    DataKRST v0_KRST_DO { get; }

    DataS_Indeks v0_NrInw_Od { get; }

    DataS_Indeks v0_NrInw_Do { get; }

    DataSySlownik v0_GrRoMaj_Od { get; }

    DataSySlownik v0_GrRoMaj_Do { get; }

    DataSySlownik v0_RoMaj_Od { get; }

    DataSySlownik v0_RoMaj_Do { get; }

    DataSySlownik v0_SSGW_Od { get; }

    DataSySlownik v0_SSGW_Do { get; }

    DataSySlownik v0_RodzDz_Od { get; }

    DataSySlownik v0_RodzDz_Do { get; }

    DataSySlownik v0_Typ_Od { get; }

    DataSySlownik v0_Typ_Do { get; }

    /// <summary>
    /// Mind the casing: this pair ends in _Od and _do, v0_KRST_DO is upper case, and the rest use
    /// _Do. C# names are case-sensitive, so each spelling must be matched exactly.
    /// </summary>
    DataSySlownik v0_RodzWNP_Od { get; }

    DataSySlownik v0_RodzWNP_do { get; }

    DataTak_Nie_P v0_Tworzyc_NastRek { get; }

    DataTak_Nie_P v0_Tworzyc_Arkusz { get; }

    DataNazwa_miesiaca v_nazwa { get; }

    DataTak_Nie_P vJestInwMobilna { get; }

    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
