namespace Infra.Narzedzia
{
    /// <summary>
    /// Klucz obcy innej tabeli wskazujący na badaną tabelę: tabela i kolumna, które wskazują,
    /// kolumnaRef, na którą wskazują, i reguła usuwania (CASCADE, NO ACTION, SET NULL, ...).
    /// </summary>
    public class KluczeObce
    {
        public string nazwa;
        public string tabela;
        public string kolumna;
        public string kolumnaRef;
        public string deleteRule;
    }
}
