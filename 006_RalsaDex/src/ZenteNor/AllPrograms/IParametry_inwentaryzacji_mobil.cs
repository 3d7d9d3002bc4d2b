/*
 * Declares one get-only vKlawiszOK member of type DataNZ_konta, plus the usual Run, Terminate,
 * CloseForm and ProcessKeys members.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IParametry_inwentaryzacji_mobil
  {
    DataNZ_konta vKlawiszOK { get; }

    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
