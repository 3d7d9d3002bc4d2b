/*
 * Declares settable PAR_Info and v_program strings, a parameterless Run and a Run overload taking
 * one string, plus Terminate, CloseForm and ProcessKeys.
 */
namespace ZenteNor.AllPrograms
{
  public interface IP_Zapis_kroku_dokumentTRANS
  {
    string PAR_Info { get; set; }

    string v_program { get; set; }

    void Run();

    void Run(string ParamPAR_Info);

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
