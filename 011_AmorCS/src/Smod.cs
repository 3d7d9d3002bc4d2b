using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela smod: słownik miejsc (zakład, stanowisko, miejsce).
    /// SetBaza wskazuje bazę i zakłada w niej tabelę, gdy jej nie ma.
    /// </summary>
    public class Smod
    {
        private static DostepBd baza;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            baza.ZalozTabele("smod", "(Rok int not null, SyZak int not null, SyStan int not null, SyMOd int not null, NaMOd varchar(30) not null, Opis varchar(60) not null)");
        }
    }
}
