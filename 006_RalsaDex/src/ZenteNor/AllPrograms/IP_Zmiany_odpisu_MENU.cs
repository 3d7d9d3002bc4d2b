/*
 * Declares only Run, Terminate, CloseForm and ProcessKeys, the same four members as
 * IP_Wycof_dokumentow_PR_MENU.
 */
namespace ZenteNor.AllPrograms
{
  public interface IP_Zmiany_odpisu_MENU
  {
    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
