/*
 * Declares get-only Data-typed members, five settable bools each with a string twin, and a
 * settable vButtonOK string next to a get-only vOK. It also has Run, Terminate, CloseForm and
 * ProcessKeys.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IP_Wycofanie_MPK_z_FK_MENU
  {
    DataRok v_Rok_S { get; }

    DataNazwa_miesiaca v_nazwa_mc_AMOR { get; }

    DataMiesiac v_m_c_koszty { get; }

    DataNazwa_miesiaca v_nazwa_mc_koszty { get; }

    DataRok v_rok_koszty { get; }

    /// <summary>
    /// v_zaklad_od and v_zaklad_do are typed DataS_Kod, unlike P_zakl_od and P_zakl_do in the
    /// Syntet interfaces, which use DataSY_zakladu_Z.
    /// </summary>
    DataS_Kod v_zaklad_od { get; }

    DataS_Kod v_zaklad_do { get; }

    bool v_jest_zaklad { get; set; }

    string v_jest_zaklad_String { get; set; }

    DataPelny_plik v_plik_wydr { get; }

    bool v_odp { get; set; }

    string v_odp_String { get; set; }

    bool v_kont_ { get; set; }

    string v_kont__String { get; set; }

    bool v_Blokada_OK { get; set; }

    string v_Blokada_OK_String { get; set; }

    bool v_1_zaklad { get; set; }

    string v_1_zaklad_String { get; set; }

    string vButtonOK { get; set; }

    DataTak_Nie_P vOK { get; }

    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
