using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela stankosz: słownik stanowisk kosztów.
    /// SetBaza wskazuje bazę i zakłada w niej tabelę, gdy jej nie ma.
    /// </summary>
    public class Stankosz
    {
        private static DostepBd baza;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            baza.ZalozTabele("stankosz", "(Rok int not null, SyZak int not null, SyStan int not null, NaStan varchar(30) not null, AdStan varchar(30) not null, Zlecenia bit not null, Opis1 varchar(70) not null, Opis2 varchar(70) not null, Opis3 varchar(70) not null, LpDzWyp int not null, Wyp1 int not null, Wyp2 int not null, Wyp3 int not null, Umorz1 int not null, Umorz2 int not null, Umorz3 int not null)");
        }
    }
}
