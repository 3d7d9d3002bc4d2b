/*
 * Declares one settable bool, v_uproszczony, with its string twin, plus Run, Terminate, CloseForm
 * and ProcessKeys.
 */
namespace ZenteNor.AllPrograms
{
  public interface IP_Syntet_grup_zest_obr_i_stan
  {
    bool v_uproszczony { get; set; }

    string v_uproszczony_String { get; set; }

    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
