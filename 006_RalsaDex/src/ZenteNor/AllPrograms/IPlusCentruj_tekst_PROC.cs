/*
 * Declares a procedure contract around RET_Tekst and a width PAR_Szer. It can be started with no
 * arguments, with text and width, or with text, width and the PAR_Szeroki_Wydruk flag. The int and
 * bool inputs each have a _String companion.
 */
using RalsaDex;

namespace ZenteNor.AllPrograms
{
  public interface IPlusCentruj_tekst_PROC
  {

    void CloseForm();

    void Run();

    void Run(string ParamRET_Tekst, int? ParamPAR_Szer);

    void Run(string ParamRET_Tekst, int? ParamPAR_Szer, bool? ParamPAR_Szeroki_Wydruk);

    void Terminate();

    bool ProcessKeys(bool sendKeyBack);
    string RET_Tekst
    {
      get;
      set;
    }
    int PAR_Szer
    {
      get;
      set;
    }
    string PAR_Szer_String { get; set; }
    bool PAR_Szeroki_Wydruk
    {
      get;
      set;
    }
    string PAR_Szeroki_Wydruk_String { get; set; }
    /// <summary>
    /// LD-1
    /// </summary>
    /// <remarks>
    ///  040 PAR_Znak                        &quot;LD-1.............................&quot;
    /// </remarks>
    string PAR_Znak
    {
      get;
      set;
    }
  }

}
