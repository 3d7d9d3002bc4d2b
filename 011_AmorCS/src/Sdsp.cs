using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela sdsp: słownik DSP w grupach KRST.
    /// SetBaza wskazuje bazę i zakłada w niej tabelę, gdy jej nie ma.
    /// </summary>
    public class Sdsp
    {
        private static DostepBd baza;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            baza.ZalozTabele("sdsp", "(Rok int not null, KRST int not null, DSP varchar(4) not null, NaDSP varchar(60) not null)");
        }
    }
}
