/*
 * Holds the database handle for the dokoper table and defines that table's columns. SetBaza stores
 * the handle in a static field shared by the whole class and passes the table name with its full
 * column list to ZalozTabele. Nothing else in the class reads or writes rows. The field starts out
 * null, so SetBaza has to run before any other code relies on it.
 */
using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela dokoper: operacje dokumentów środków trwałych.
    /// SetBaza wskazuje bazę i zakłada w niej tabelę, gdy jej nie ma.
    /// </summary>
    public class Dokoper
    {
        /// <summary>
        /// Static, so one handle serves every use of Dokoper; it is separate from the same-named
        /// fields of the other table classes, so each class needs its own SetBaza call.
        /// </summary>
        private static DostepBd baza;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            // The column list is one literal, so adding or renaming a column means editing this
            // string. Every column is not null and none has a default, so an insert must supply
            // all of them. Decimal(11,2) columns hold up to 999,999,999.99, decimal(5,2) up to
            // 999.99 and WspSkupNkup, at decimal(5,4), up to 9.9999.
            baza.ZalozTabele("dokoper", "(Rok int not null, Mies int not null, SyDok varchar(3) not null, GrDok varchar(3) not null, SyOper varchar(6) not null, NR_dokumentu int not null, GrpNum varchar(3) not null, RokS int not null, DzSyst char(8) not null, DzWyst char(8) not null, DzReal char(8) not null, DzEksl char(8) not null, DzZakup char(8) not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod char(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(5,2) not null, StopaPod decimal(5,2) not null, WspPodwBil decimal(5,2) not null, WspPodwPod decimal(5,2) not null, WspSkupNkup decimal(5,4) not null, OdpisBmcBil bit not null, OdpisBpcPod bit not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, MiesSezon varchar(12) not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmPrzych decimal(11,2) not null, UmRozch decimal(11,2) not null, UmBiez decimal(11,2) not null, UmKor decimal(11,2) not null, UmNarast decimal(11,2) not null, AmBilBiez decimal(11,2) not null, AmBilKor decimal(11,2) not null, AmPodBiez decimal(11,2) not null, AmPodKor decimal(11,2) not null, AmNKUP decimal(11,2) not null, DotacjaNKUP decimal(11,2) not null, UlgaInw decimal(11,2) not null, WarUlepsz decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyDotac varchar(6) not null, SyRodzDz varchar(6) not null, SyRodzWNP varchar(6) not null, SyGrWNP varchar(6) not null, SyTyp varchar(6) not null, SyDostaw int not null, WskPrzychCa bit not null, WskPrzychCz bit not null, WskRozchCa bit not null, WskRozchCz bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WskZmianKRST bit not null, WskUzywania bit not null, WskUlepszania bit not null, WskWNP bit not null, WskModOdpisu bit not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, Tresc1 varchar(20) not null, Tresc2 varchar(20) not null, LpDz int not null, PartKRST int not null, PartDSP varchar(4) not null, PartNrInw varchar(10) not null, PartSyZak int not null, PartSyStan int not null, PartSyMod int not null, IloCzSklad int not null, PrzeTran bit not null, Koment varchar(30) not null, P1Ok bit not null, P2Ok bit not null, RokDot int not null, McDot int not null, AmPodRozch decimal(11,2) not null, AmPodNarast decimal(11,2) not null, Puste96 decimal(11,2) not null, Puste97 decimal(11,2) not null, Puste98 bit not null, Puste99 bit not null, Puste100 varchar(30) not null)");
        }
    }
}
