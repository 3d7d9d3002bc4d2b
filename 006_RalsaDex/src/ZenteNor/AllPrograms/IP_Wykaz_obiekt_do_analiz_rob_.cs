/*
 * Declares settable counters, flags and KRST ints, each with a string twin, together with many
 * get-only Data-typed members. Four settable strings have no twin: v_Symbol_WYDRUKU, v_Zuzycie,
 * v_Znak and vButtonOK. The usual Run, Terminate, CloseForm and ProcessKeys members complete it.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IP_Wykaz_obiekt_do_analiz_rob_
  {
    /// <summary>
    /// Typed long, so line counts beyond 2,147,483,647 remain representable; v_LP below is long
    /// too.
    /// </summary>
    long v_NR_Lini { get; set; }

    string v_NR_Lini_String { get; set; }

    DataDL_strony_wydruku v_DL_strony { get; }

    DataGestosc_wydruku v_gestosc_wydruku { get; }

    DataKody_ster_drukarki v_kody_dla_drukarki { get; }

    int v_szerokosc_wydruku { get; set; }

    string v_szerokosc_wydruku_String { get; set; }

    DataPelny_plik v_plik_LOS { get; }

    bool v_Czy_nacis_ESC { get; set; }

    string v_Czy_nacis_ESC_String { get; set; }

    DataEkrPrnPlikView v_EkrPrnPlik { get; }

    DataCzasData_wydruk v_CzasData { get; }

    DataLinia_wydruku v_TYTUL_WYDRUKU { get; }

    DataLinia_wydruku v_Linia_nagl_strony { get; }

    DataLinia_wydruku L1 { get; }

    DataLinia_wydruku L2 { get; }

    DataLinia_wydruku L3 { get; }

    DataLinia_wydruku L4 { get; }

    DataLinia_wydruku L5 { get; }

    DataLinia_wydruku L6 { get; }

    /// <summary>
    /// v_dl_nagl_WYDRUKU and v_dl_nagl_STRONY are this interface's int pair, where the Syntet
    /// interfaces declare v_dl_nagl_PELNEGO and v_dl_nagl_KROTK_ instead.
    /// </summary>
    int v_dl_nagl_WYDRUKU { get; set; }

    string v_dl_nagl_WYDRUKU_String { get; set; }

    int v_dl_nagl_STRONY { get; set; }

    string v_dl_nagl_STRONY_String { get; set; }

    int v_NR_Strony_wydruku { get; set; }

    string v_NR_Strony_wydruku_String { get; set; }

    /// <summary>
    /// A settable string here, whereas the Syntet interfaces declare v_Symbol_WYDRUKU as get-only
    /// DataSymbol_wydawnictwa.
    /// </summary>
    string v_Symbol_WYDRUKU { get; set; }

    long v_LP { get; set; }

    string v_LP_String { get; set; }

    bool Czy_byl_NAGL_wydruku { get; set; }

    string Czy_byl_NAGL_wydruku_String { get; set; }

    DataLinia_wydruku v_Linia_OPER { get; }

    DataLinia_wydruku v_Linia_ZAKRES { get; }

    DataRok v_RokS { get; }

    /// <summary>
    /// v_RokS, v_0_Rok and v_Rok are three separate DataRok members, and v_0_Mc and v_Mc two
    /// separate DataMiesiac members. The interface ties none of them together.
    /// </summary>
    DataRok v_0_Rok { get; }

    DataMiesiac v_0_Mc { get; }

    DataMiesiac v_Mc { get; }

    DataRok v_Rok { get; }

    bool v_Sr_Trwale { get; set; }

    string v_Sr_Trwale_String { get; set; }

    bool v_Wnp { get; set; }

    string v_Wnp_String { get; set; }

    /// <summary>
    /// v_Od_KRST and v_Do_KRST are settable ints with string twins, typed like P_KRST_od and
    /// P_KRST_do in the Syntet interfaces.
    /// </summary>
    int v_Od_KRST { get; set; }

    string v_Od_KRST_String { get; set; }

    int v_Do_KRST { get; set; }

    string v_Do_KRST_String { get; set; }

    string v_Zuzycie { get; set; }

    string v_Znak { get; set; }

    DataObroty v_S9 { get; }

    DataObroty v_S10 { get; }

    string vButtonOK { get; set; }

    DataTak_Nie_P vOK { get; }

    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
