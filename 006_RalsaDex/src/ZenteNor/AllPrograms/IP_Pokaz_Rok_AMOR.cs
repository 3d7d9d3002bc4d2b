namespace ZenteNor.AllPrograms
{
  /// <summary>
  /// Contract for showing the working year (after the year is set and after a login to a module).
  /// </summary>
  public interface IP_Pokaz_Rok_AMOR
  {
    void Run();

    void Terminate();

    void CloseForm();
  }
}
