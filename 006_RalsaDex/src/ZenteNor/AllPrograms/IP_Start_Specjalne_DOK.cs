/*
 * Declares what a caller can reach on this program object. It has a settable PAR_CoTo string and
 * get-only Data-typed members that cannot be replaced through the interface. Its settable bool and
 * int members each have a settable string twin. It also has the Run, Terminate, CloseForm and
 * ProcessKeys members found in each of these interfaces.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IP_Start_Specjalne_DOK
  {
    string PAR_CoTo { get; set; }

    DataMiesiac ve_MiesWprow { get; }

    DataNazwa_miesiaca v_nazwa_MiesWpow { get; }

    DataRok ve_RokWprow { get; }

    DataMiesiac ve_MiesDot { get; }

    DataNazwa_miesiaca v_nazwa_MiesDot { get; }

    DataRok ve_RokDot { get; }

    DataSY_dokumentu_Z v0_SyDok { get; }

    bool v_jest_dok_ { get; set; }

    string v_jest_dok__String { get; set; }

    DataNR_dokumentu v0_numer { get; }

    DataTak_Nie_P vJestDokoep { get; }

    bool v_ok_numer { get; set; }

    string v_ok_numer_String { get; set; }

    bool v_mod_dok { get; set; }

    string v_mod_dok_String { get; set; }

    int v_kolor { get; set; }

    string v_kolor_String { get; set; }

    string vButtonOK { get; set; }

    DataTak_Nie_P vOK { get; }

    void Run();

    /// <summary>
    /// An overload of Run that takes a string, alongside the parameterless Run, so an
    /// implementation has to provide both bodies.
    /// </summary>
    void Run(string ParamPAR_CoTo);

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
