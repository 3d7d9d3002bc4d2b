/*
 * Has the same four members as IP_Wycof_dokumentow_PR_MENU and IP_Zmiany_odpisu_MENU, and nothing
 * else.
 */
namespace ZenteNor.AllPrograms
{
  public interface IP_Wycof_dokumentow_ZM_ODPMEN
  {
    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
