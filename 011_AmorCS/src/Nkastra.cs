/*
 * Reads the monthly nkastra rows and turns each into a Nkastra object. SetBaza must run first: it
 * stores the static handle and passes the column list to ZalozTabele. DajWszystko then fetches
 * every row for one year and month as a DataTable, and a caller can hand each DataRow to
 * DataRow2nkastra, which copies a fixed subset of columns into nullable fields. The field set and
 * the column names read in DataRow2nkastra must stay in step with the column list in SetBaza.
 */
using System.Data;
using Infra.Bazy;

namespace AmorCS
{
    /// <summary>
    /// Tabela nkastra: stan kartoteki środka trwałego w danym roku i miesiącu (wartości,
    /// umorzenia, amortyzacja bilansowa i podatkowa, dotacje, ulga). Pola klasy to te pola
    /// tabeli, których używa zamknięcie miesiąca.
    /// </summary>
    public class Nkastra
    {
        /// <summary>
        /// Static and shared by all Nkastra objects; DajWszystko throws a NullReferenceException if
        /// SetBaza has not set it.
        /// </summary>
        private static DostepBd baza;

        /// <summary>
        /// Every field is nullable, so a DBNull in the row comes through as null rather than
        /// raising an exception in DataRow2nkastra.
        /// </summary>
        public int? rok;
        public int? miesiac;
        public int? kRST;
        public string nrInw;
        public bool? sezon;
        public decimal? wPBORR;
        public decimal? wPPrzychRR;
        public decimal? wPRozOgRR;
        public decimal? wPRozCzRR;
        public decimal? wPBrutto;
        public decimal? umBORR;
        public decimal? umPrzychRR;
        public decimal? umRozOgRR;
        public decimal? umRozCzRR;
        public decimal? umBiezRR;
        public decimal? umKorRR;
        public decimal? umNarast;
        public decimal? wPBOMM;
        public decimal? wPPrzychMM;
        public decimal? wPRozOgMM;
        public decimal? wPRozCzMM;
        public decimal? umBOMM;
        public decimal? umPrzychMM;
        public decimal? umRozOgMM;
        public decimal? umRozCzMM;
        public decimal? umBiezMM;
        public decimal? umKorMM;
        public decimal? amBilBiezRR;
        public decimal? amBilKorRR;
        public decimal? amPodBiezRR;
        public decimal? amPodKorRR;
        public decimal? amBilBiezMM;
        public decimal? amBilKorMM;
        public decimal? amPodBiezMM;
        public decimal? amPodKorMM;
        public decimal? amNKUPRR;
        public decimal? amNKUPMM;
        public decimal? dotacNKUPNarast;
        public decimal? dotacNKUPRR;
        public decimal? dotacNRozCzRR;
        public decimal? ulgaInwNarast;
        public decimal? ulgaInwRR;
        public decimal? ulgaInwRozCzRR;

        public static void SetBaza(DostepBd pBaza)
        {
            baza = pBaza;
            // Columns not copied by DataRow2nkastra, such as AmBilBORR or DotacNKUPMM, still exist
            // here and come back from DajWszystko. Decimal(11,2) columns hold up to
            // 999,999,999.99. WspPodwBil and WspPodwPod are decimal(4,2) here, at most 99.99,
            // while the columns of the same names in dokoper are decimal(5,2), so a value above
            // 99.99 fits dokoper but not this table.
            baza.ZalozTabele("nkastra", "(Rok int not null, Miesiac int not null, KRST int not null, DSP varchar(4) not null, SyRodzWNP varchar(6) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod varchar(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(5,2) not null, StopaPod decimal(5,2) not null, WspPodwBil decimal(4,2) not null, WspPodwPod decimal(4,2) not null, WspSkupNskup decimal(5,4) not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBORR decimal(11,2) not null, WPPrzychRR decimal(11,2) not null, WPRozOgRR decimal(11,2) not null, WPRozCzRR decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmBORR decimal(11,2) not null, UmPrzychRR decimal(11,2) not null, UmRozOgRR decimal(11,2) not null, UmRozCzRR decimal(11,2) not null, UmBiezRR decimal(11,2) not null, UmKorRR decimal(11,2) not null, UmNarast decimal(11,2) not null, WPBOMM decimal(11,2) not null, WPPrzychMM decimal(11,2) not null, WPRozOgMM decimal(11,2) not null, WPRozCzMM decimal(11,2) not null, UmBOMM decimal(11,2) not null, UmPrzychMM decimal(11,2) not null, UmRozOgMM decimal(11,2) not null, UmRozCzMM decimal(11,2) not null, UmBiezMM decimal(11,2) not null, UmKorMM decimal(11,2) not null, AmBilBORR decimal(11,2) not null, AmBilBiezRR decimal(11,2) not null, AmBilKorRR decimal(11,2) not null, AmBilRozCzRR decimal(11,2) not null, AmPodBORR decimal(11,2) not null, AmPodBiezRR decimal(11,2) not null, AmPodKorRR decimal(11,2) not null, AmPodRozCzRR decimal(11,2) not null, AmBilBOMM decimal(11,2) not null, AmBilBiezMM decimal(11,2) not null, AmBilKorMM decimal(11,2) not null, AmBilRozCzMM decimal(11,2) not null, AmPodBOMM decimal(11,2) not null, AmPodBiezMM decimal(11,2) not null, AmPodKorMM decimal(11,2) not null, AmPodRozCzMM decimal(11,2) not null, AmNKUPRR decimal(11,2) not null, AmNKUPMM decimal(11,2) not null, AmBilNarast decimal(11,2) not null, AmPodNarast decimal(11,2) not null, DotacNKUPNarast decimal(11,2) not null, DotacNKUPRR decimal(11,2) not null, DotacNKUPMM decimal(11,2) not null, DotacNRozCzRR decimal(11,2) not null, DotacNRozCzMM decimal(11,2) not null, UlgaInwNarast decimal(11,2) not null, UlgaInwRR decimal(11,2) not null, UlgaInwMM decimal(11,2) not null, UlgaInwRozCzRR decimal(11,2) not null, UlgaInwRozCzMM decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyRodzDz varchar(6) not null, SumaIloCzSkl varchar(6) not null, SyGrWNP varchar(6) not null, SyDost int not null, SyDotacji varchar(6) not null, WskRozchCa bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WspPrzeceny bit not null, WskZmianKRST bit not null, WskModerniz bit not null, WskDokOper bit not null, WskWNP bit not null, WskModOpis bit not null, DzZakup char(8) not null, DzPrzych char(8) not null, DzRozch char(8) not null, DzEkspl char(8) not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, IloCzSkl int not null, SyTyp varchar(6) not null, IloKontMPK int not null, Komentarz varchar(70) not null, AmPodRozOgRR decimal(11,2) not null, AmPodRozOgMM decimal(11,2) not null, NrProgNapr decimal(11,2) not null, Puste111 decimal(11,2) not null, ZmianaZLpNa_D bit not null, Puste113 bit not null, Pusste114 varchar(30) not null)");
        }

        /// <summary>
        /// Wszystkie kartoteki roku i miesiąca.
        /// </summary>
        public static DataTable DajWszystko(int pRok, int pMies)
        {
            // Returns rows with all columns of the table, not just those that DataRow2nkastra
            // reads; the year and month bind to @0 and @1 as Int32 of size 4.
            return baza.PolDajDT_DA("select * from nkastra where Rok=@0 and Miesiac=@1",
                pRok, DbType.Int32, 4,
                pMies, DbType.Int32, 4);
        }

        /// <summary>
        /// Builds a new object on every call and keeps no link to the row. A column name missing
        /// from the row's table makes Field throw ArgumentException, and a stored type other than
        /// the requested one throws InvalidCastException, so renaming a column in SetBaza needs the
        /// same change here.
        /// </summary>
        public static Nkastra DataRow2nkastra(DataRow r)
        {
            Nkastra n = new Nkastra();
            // Field<int?> accepts the Int32 values of int columns and turns DBNull into null;
            // Field<string> does the same for NrInw below.
            n.rok = r.Field<int?>("Rok");
            n.miesiac = r.Field<int?>("Miesiac");
            n.kRST = r.Field<int?>("KRST");
            n.nrInw = r.Field<string>("NrInw");
            // A bit column arrives as bool, so bool? reads it directly.
            n.sezon = r.Field<bool?>("Sezon");
            // Nullable arithmetic carries null forward: if wPBORR is 1000.00 and wPPrzychRR is
            // null, their sum is null, not 1000.00, so code adding these fields must handle null.
            n.wPBORR = r.Field<decimal?>("WPBORR");
            n.wPPrzychRR = r.Field<decimal?>("WPPrzychRR");
            n.wPRozOgRR = r.Field<decimal?>("WPRozOgRR");
            n.wPRozCzRR = r.Field<decimal?>("WPRozCzRR");
            // WPBrutto, and UmNarast below, are read once, without the RR and MM pair that the
            // neighbouring columns have.
            n.wPBrutto = r.Field<decimal?>("WPBrutto");
            n.umBORR = r.Field<decimal?>("UmBORR");
            n.umPrzychRR = r.Field<decimal?>("UmPrzychRR");
            n.umRozOgRR = r.Field<decimal?>("UmRozOgRR");
            n.umRozCzRR = r.Field<decimal?>("UmRozCzRR");
            n.umBiezRR = r.Field<decimal?>("UmBiezRR");
            n.umKorRR = r.Field<decimal?>("UmKorRR");
            n.umNarast = r.Field<decimal?>("UmNarast");
            n.wPBOMM = r.Field<decimal?>("WPBOMM");
            n.wPPrzychMM = r.Field<decimal?>("WPPrzychMM");
            n.wPRozOgMM = r.Field<decimal?>("WPRozOgMM");
            n.wPRozCzMM = r.Field<decimal?>("WPRozCzMM");
            n.umBOMM = r.Field<decimal?>("UmBOMM");
            n.umPrzychMM = r.Field<decimal?>("UmPrzychMM");
            n.umRozOgMM = r.Field<decimal?>("UmRozOgMM");
            n.umRozCzMM = r.Field<decimal?>("UmRozCzMM");
            n.umBiezMM = r.Field<decimal?>("UmBiezMM");
            n.umKorMM = r.Field<decimal?>("UmKorMM");
            // Of the AmBil and AmPod columns, only the Biez and Kor ones are read, in RR and MM
            // forms; the BO and RozCz columns stay in the DataTable.
            n.amBilBiezRR = r.Field<decimal?>("AmBilBiezRR");
            n.amBilKorRR = r.Field<decimal?>("AmBilKorRR");
            n.amPodBiezRR = r.Field<decimal?>("AmPodBiezRR");
            n.amPodKorRR = r.Field<decimal?>("AmPodKorRR");
            n.amBilBiezMM = r.Field<decimal?>("AmBilBiezMM");
            n.amBilKorMM = r.Field<decimal?>("AmBilKorMM");
            n.amPodBiezMM = r.Field<decimal?>("AmPodBiezMM");
            n.amPodKorMM = r.Field<decimal?>("AmPodKorMM");
            n.amNKUPRR = r.Field<decimal?>("AmNKUPRR");
            n.amNKUPMM = r.Field<decimal?>("AmNKUPMM");
            // For the DotacN and UlgaInw columns, the Narast, RR and RozCzRR values are read,
            // while the MM ones are not.
            n.dotacNKUPNarast = r.Field<decimal?>("DotacNKUPNarast");
            n.dotacNKUPRR = r.Field<decimal?>("DotacNKUPRR");
            n.dotacNRozCzRR = r.Field<decimal?>("DotacNRozCzRR");
            n.ulgaInwNarast = r.Field<decimal?>("UlgaInwNarast");
            n.ulgaInwRR = r.Field<decimal?>("UlgaInwRR");
            n.ulgaInwRozCzRR = r.Field<decimal?>("UlgaInwRozCzRR");
            // Changing the returned fields updates neither the DataRow nor the database.
            return n;
        }
    }
}
