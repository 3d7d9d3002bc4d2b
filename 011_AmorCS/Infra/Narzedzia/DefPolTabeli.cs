namespace Infra.Narzedzia
{
    /// <summary>
    /// Definicja jednego pola tabeli, tak jak podaje ją INFORMATION_SCHEMA.COLUMNS. typ to nazwa
    /// typu SQL Server (int, varchar, decimal, ...); rozmiar to długość pól znakowych, 0 dla
    /// pozostałych. isIdentity jest 1 dla pola IDENTITY.
    /// </summary>
    public class DefPolTabeli
    {
        public string nazwa;
        public string typ;
        public int rozmiar;
        public int precyzja;
        public int skala;
        public bool nullable;
        public object wartoscDomyslna;
        public int isIdentity;
    }
}
