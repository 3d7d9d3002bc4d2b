/*
 * Declares only the four members Run, Terminate, CloseForm and ProcessKeys, with no data members.
 */
namespace ZenteNor.AllPrograms
{
  public interface IP_Wycof_dokumentow_PR_MENU
  {
    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
