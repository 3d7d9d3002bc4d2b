using System.Data;
using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela sezon: definicja sezonowości obiektu (miesiące pracy w roku).
    /// </summary>
    public class Sezon
    {
        private static DostepBd baza;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            baza.ZalozTabele("sezon", "(Rok int not null, KRST int not null, NrInw varchar(10) not null, IloMies int not null, M1 bit not null, M2 bit not null, M3 bit not null, M4 bit not null, M5 bit not null, M6 bit not null, M7 bit not null, M8 bit not null, M9 bit not null, M10 bit not null, M11 bit not null, M12 bit not null)");
        }

        /// <summary>
        /// Czy obiekt ma definicję sezonowości w danym roku.
        /// </summary>
        public static bool CzyIstnieje(int pRok, int pKRST, string pNrInw)
        {
            return baza.PolDajDT_DA("select Rok from sezon where Rok=@0 and KRST=@1 and NrInw=@2",
                pRok, DbType.Int32, 4,
                pKRST, DbType.Int32, 4,
                pNrInw, DbType.AnsiString, 10).Rows.Count > 0;
        }
    }
}
