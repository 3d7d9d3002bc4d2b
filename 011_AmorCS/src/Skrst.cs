using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela skrst: słownik grup KRST.
    /// SetBaza wskazuje bazę i zakłada w niej tabelę, gdy jej nie ma.
    /// </summary>
    public class Skrst
    {
        private static DostepBd baza;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            baza.ZalozTabele("skrst", "(Rok int not null, KRST int not null, Nazwa1 varchar(60) not null, Nazwa2 varchar(60) not null, WDSP bit not null)");
        }
    }
}
