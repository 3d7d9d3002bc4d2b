/*
 * Looks up one paramdod row by program name, year and parameter name through the static handle
 * that SetBaza stores. It returns only the row's Logiczny value, wrapped in a new object, or null
 * when no row matches.
 */
using System.Data;
using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela paramdod: parametry dodatkowe programu na rok (np. AMOR, BRUTTO=0).
    /// </summary>
    public class Paramdod
    {
        private static DostepBd baza;

        public bool? logiczny;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            baza.ZalozTabele("paramdod", "(Program varchar(10) not null, RokS int not null, Parametr varchar(10) not null, Typ char(1) not null, Logiczny bit not null, Numeryczny decimal(11,2) not null, Alfa varchar(60) not null, Opis varchar(60) not null, PICTUREa varchar(60) not null)");
        }

        /// <summary>
        /// Parametr programu na rok, null gdy go nie ma.
        /// </summary>
        public static Paramdod DajObiekt(string pProgram, int pRokS, string pParametr)
        {
            // Program and Parametr bind as AnsiString of size 10, the width of their varchar(10)
            // columns.
            DataTable dt = baza.PolDajDT_DA("select * from paramdod where Program=@0 and RokS=@1 and Parametr=@2",
                pProgram, DbType.AnsiString, 10,
                pRokS, DbType.Int32, 4,
                pParametr, DbType.AnsiString, 10);
            if (dt.Rows.Count == 0)
                return null;
            Paramdod p = new Paramdod();
            // Only the first matching row's Logiczny is copied; Numeryczny and Alfa stay unread.
            p.logiczny = dt.Rows[0].Field<bool?>("Logiczny");
            return p;
        }
    }
}
