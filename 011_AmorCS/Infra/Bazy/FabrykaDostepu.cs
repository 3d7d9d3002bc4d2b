namespace Infra.Bazy
{
    /// <summary>
    /// Daje obiekt dostępu do bazy dla łańcucha połączenia z pliku .config.
    /// </summary>
    public class FabrykaDostepu
    {
        public static DostepBd DajDostepBd(string connStr)
        {
            return new DostepBd(connStr);
        }
    }
}
