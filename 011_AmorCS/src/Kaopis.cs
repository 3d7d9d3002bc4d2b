/*
 * Describes the kaopis table and looks up one of its rows. SetBaza must run first: it stores the
 * static handle that DajObiekt queries and passes the column list to ZalozTabele. DajObiekt then
 * matches year, KRST and inventory number and copies only DotacNKUPBO and UlgaBO into a new
 * object.
 */
using System.Data;
using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela kaopis: opis karty środka trwałego (rok, KRST, numer inwentarzowy), z bilansami
    /// otwarcia dotacji NKUP i ulgi inwestycyjnej.
    /// </summary>
    public class Kaopis
    {
        private static DostepBd baza;

        /// <summary>
        /// Nullable, so a DBNull read from the row gives null here rather than an exception from
        /// Field.
        /// </summary>
        public decimal? dotacNKUPBO;
        public decimal? ulgaBO;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            baza.ZalozTabele("kaopis", "(RokS int not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, Opis1 varchar(60) not null, Opis2 varchar(60) not null, Opis3 varchar(60) not null, SyDostaw int not null, Wymiar varchar(60) not null, Konstrukcja varchar(60) not null, Inwent varchar(60) not null, Wyposaz1 varchar(60) not null, Wyposaz2 varchar(60) not null, DzInw char(8) not null, DzPrzec char(8) not null, WPPrzedPrzec decimal(11,2) not null, UDPrzedPrzec decimal(11,2) not null, DotacNKUPBO decimal(11,2) not null, UlgaBO decimal(11,2) not null, WarUlepszenia decimal(11,2) not null, Pow decimal(11,3) not null, Kub decimal(11,3) not null, Pojemnosc decimal(11,3) not null, Pojazd bit not null, Ubezp bit not null, WskPrzychCa bit not null, WskPrzychCz bit not null, WskRozchCa bit not null, WskRozchCz bit not null, WskPrzeceny bit not null, WskZmianKRST bit not null, WskUzywania bit not null, WskUlepszenia bit not null, WskWNP bit not null, RokPlanUm int not null, MiesPlanUm int not null, RokFaktUm int not null, MiesFaktUm int not null, RokProd int not null, MiesProd int not null, GrNum varchar(3) not null, NrDok int not null, Notatki varchar(240) not null)");
        }

        /// <summary>
        /// Opis karty, null gdy go nie ma.
        /// </summary>
        public static Kaopis DajObiekt(int pRokS, int pKRST, string pNrInw)
        {
            // Values bind in order to @0, @1 and @2, each given as value, DbType and size; the
            // AnsiString of size 10 matches the varchar(10) NrInw column.
            DataTable dt = baza.PolDajDT_DA("select * from kaopis where RokS=@0 and KRST=@1 and NrInw=@2",
                pRokS, DbType.Int32, 4,
                pKRST, DbType.Int32, 4,
                pNrInw, DbType.AnsiString, 10);
            // No matching row gives null, so callers must check for it before reading the fields.
            if (dt.Rows.Count == 0)
                return null;
            Kaopis k = new Kaopis();
            // Only the first row is read; any further rows with the same year, KRST and number are
            // ignored.
            k.dotacNKUPBO = dt.Rows[0].Field<decimal?>("DotacNKUPBO");
            k.ulgaBO = dt.Rows[0].Field<decimal?>("UlgaBO");
            return k;
        }
    }
}
