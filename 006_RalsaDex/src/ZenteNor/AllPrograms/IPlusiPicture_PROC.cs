namespace ZenteNor.AllPrograms
{
  /// <summary>
  /// Contract for laying a value out by a picture (an inventory number by the pattern of AMParAmor):
  /// Run takes the value, the picture and the result; the caller reads back all three.
  /// </summary>
  public interface IPlusiPicture_PROC
  {
    string PAR_VAR { get; set; }
    string PAR_PIC { get; set; }
    string RET_STRING { get; set; }

    void Run(string ParamPAR_VAR, string ParamPAR_PIC, string ParamRET_STRING);

    void Terminate();

    void CloseForm();

    bool ProcessKeys(bool sendKeyBack);
  }
}
