/*
 * Has exactly the same members as IP_Syntet_grup_zest_obr_i_stan, so one class can implement both
 * with a single set of bodies.
 */
namespace ZenteNor.AllPrograms
{
  public interface IP_Syntet_grup_zest_obr_i_stan_1
  {
    bool v_uproszczony { get; set; }

    string v_uproszczony_String { get; set; }

    void Run();

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
