/*
 * Keeps the database handle for the szakl table and describes the table's columns. SetBaza is the
 * only member: it stores the handle in a static field and passes the table name and column list to
 * ZalozTabele. Szakl offers no reads or writes of its own.
 */
using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela szakl: słownik zakładów.
    /// SetBaza wskazuje bazę i zakłada w niej tabelę, gdy jej nie ma.
    /// </summary>
    public class Szakl
    {
        /// <summary>
        /// Static and set only by SetBaza; it stays null until then and is not shared with the
        /// fields of the other table classes.
        /// </summary>
        private static DostepBd baza;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            // Most amount columns come in groups of twelve with suffixes 01 to 12 (WMilaro, WRoz,
            // WZak, WSprz, WZuz, WSprS). Each is decimal(14,2), holding up to 999,999,999,999.99,
            // three more digits before the point than the decimal(11,2) columns of the other
            // tables. DataCzas is the only datetime column and, like the rest, is not null, so
            // every insert must supply it. Adding a column to a group means editing this literal.
            baza.ZalozTabele("szakl", "(Rok int not null, SyZak int not null, NaZak varchar(30) not null, AdZakUlica varchar(30) not null, IlMag int not null, WMilaro01 decimal(14,2) not null, WMilaro02 decimal(14,2) not null, WMilaro03 decimal(14,2) not null, WMilaro04 decimal(14,2) not null, WMilaro05 decimal(14,2) not null, WMilaro06 decimal(14,2) not null, WMilaro07 decimal(14,2) not null, WMilaro08 decimal(14,2) not null, WMilaro09 decimal(14,2) not null, WMilaro10 decimal(14,2) not null, WMilaro11 decimal(14,2) not null, WMilaro12 decimal(14,2) not null, WRoz01 decimal(14,2) not null, WRoz02 decimal(14,2) not null, WRoz03 decimal(14,2) not null, WRoz04 decimal(14,2) not null, WRoz05 decimal(14,2) not null, WRoz06 decimal(14,2) not null, WRoz07 decimal(14,2) not null, WRoz08 decimal(14,2) not null, WRoz09 decimal(14,2) not null, WRoz10 decimal(14,2) not null, WRoz11 decimal(14,2) not null, WRoz12 decimal(14,2) not null, WZak01 decimal(14,2) not null, WZak02 decimal(14,2) not null, WZak03 decimal(14,2) not null, WZak04 decimal(14,2) not null, WZak05 decimal(14,2) not null, WZak06 decimal(14,2) not null, WZak07 decimal(14,2) not null, WZak08 decimal(14,2) not null, WZak09 decimal(14,2) not null, WZak10 decimal(14,2) not null, WZak11 decimal(14,2) not null, WZak12 decimal(14,2) not null, WSprz01 decimal(14,2) not null, WSprz02 decimal(14,2) not null, WSprz03 decimal(14,2) not null, WSprz04 decimal(14,2) not null, WSprz05 decimal(14,2) not null, WSprz06 decimal(14,2) not null, WSprz07 decimal(14,2) not null, WSprz08 decimal(14,2) not null, WSprz09 decimal(14,2) not null, WSprz10 decimal(14,2) not null, WSprz11 decimal(14,2) not null, WSprz12 decimal(14,2) not null, WZuz01 decimal(14,2) not null, WZuz02 decimal(14,2) not null, WZuz03 decimal(14,2) not null, WZuz04 decimal(14,2) not null, WZuz05 decimal(14,2) not null, WZuz06 decimal(14,2) not null, WZuz07 decimal(14,2) not null, WZuz08 decimal(14,2) not null, WZuz09 decimal(14,2) not null, WZuz10 decimal(14,2) not null, WZuz11 decimal(14,2) not null, WZuz12 decimal(14,2) not null, WBORRUB decimal(14,2) not null, WBORR decimal(14,2) not null, WBZOO decimal(14,2) not null, WSprS01 decimal(14,2) not null, WSprS02 decimal(14,2) not null, WSprS03 decimal(14,2) not null, WSprS04 decimal(14,2) not null, WSprS05 decimal(14,2) not null, WSprS06 decimal(14,2) not null, WSprS07 decimal(14,2) not null, WSprS08 decimal(14,2) not null, WSprS09 decimal(14,2) not null, WSprS10 decimal(14,2) not null, WSprS11 decimal(14,2) not null, WSprS12 decimal(14,2) not null, GrZak varchar(6) not null, KodPoczt varchar(6) not null, Poczta varchar(20) not null, Miasto varchar(20) not null, Oper varchar(10) not null, DataCzas datetime not null)");
        }
    }
}
