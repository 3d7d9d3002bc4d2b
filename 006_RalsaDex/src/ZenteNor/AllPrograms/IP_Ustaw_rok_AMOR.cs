/*
 * Declares two settable strings and the usual Run, Terminate, CloseForm and ProcessKeys members.
 */
namespace ZenteNor.AllPrograms
{
  public interface IP_Ustaw_rok_AMOR
  {
    string a { get; set; }

    string v_program { get; set; }

    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
