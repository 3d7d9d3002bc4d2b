/*
 * Declares get-only Data-typed members, settable bools and an int each with a string twin, and two
 * Run overloads beside Terminate, CloseForm and ProcessKeys.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IP_Zaklady
  {
    DataRok PAR_Rok { get; }

    DataSY_zakladu_Z RET_Symbol { get; }

    bool P_Czy_slownik { get; set; }

    string P_Czy_slownik_String { get; set; }

    bool v_modyfikacja { get; set; }

    string v_modyfikacja_String { get; set; }

    DataRok v0_Rok { get; }

    DataSY_zakladu_Z v0_SyZak { get; }

    Datanazwa_1 v0_Nazwa { get; }

    DataGrZakl v0_GrZak { get; }

    int v0_Klucz { get; set; }

    string v0_Klucz_String { get; set; }

    bool v_odpbranz { get; set; }

    string v_odpbranz_String { get; set; }

    void Run();

    /// <summary>
    /// Every parameter is nullable, so a caller may pass null for any of them. The last is
    /// optional, so Run(1, 2) compiles as Run(1, 2, null), which is not the same call as the
    /// parameterless Run().
    /// </summary>
    void Run(int? ParamPAR_Rok, int? ParamRET_Symbol, bool? ParamP_Czy_slownik = null);

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
