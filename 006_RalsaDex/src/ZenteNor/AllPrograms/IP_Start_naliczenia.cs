/*
 * Declares get-only DataRok and DataMiesiac members, two settable bools each with a string twin, a
 * settable vButtonOK string, and the usual Run, Terminate, CloseForm and ProcessKeys members.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IP_Start_naliczenia
  {
    DataRok v_rok_S { get; }

    DataMiesiac v_miesiac { get; }

    DataRok v_rok { get; }

    bool v_Zerowe_ { get; set; }

    string v_Zerowe__String { get; set; }

    bool v_odp { get; set; }

    string v_odp_String { get; set; }

    string vButtonOK { get; set; }

    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
