/*
 * Lays out one record of 100 values as a single fixed-width text line, and reads such a line back
 * into the parent import's tableAMDokOper. GetSize gives the line size. Generate places each
 * record.Data entry at a fixed column, and Read pulls text from the same columns into the table's
 * properties. All three methods share one layout: Data[k] in Generate sits at the same start
 * column and width as the k-th assignment in Read, and the last field ends exactly at the width
 * GetSize reports. Read works only through the parent reference, so it needs the constructor that
 * takes a parent.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
	 public class Report_Import_DokOper_Import_DokOper : TextOutputForm
	 {

        /// <summary>
        /// Import whose tableAMDokOper receives every value Read produces; only the one-argument
        /// constructor sets it, and nothing here reassigns it.
        /// </summary>
        private ZenteNor.iImport_150_211.Import_DokOper parent;

        /// <summary>
        /// Leaves parent null. GetSize and Generate never touch parent, so they still work, but
        /// Read throws NullReferenceException on its first line.
        /// </summary>
        public Report_Import_DokOper_Import_DokOper() { }
        /// <summary>
        /// Stores the import whose tableAMDokOper Read writes into; passing null here leads to the
        /// same failure in Read as the parameterless constructor.
        /// </summary>
        public Report_Import_DokOper_Import_DokOper(ZenteNor.iImport_150_211.Import_DokOper parent)
        {
            this.parent = parent;
        }

        // Parametry definiuj¹ce szerokoœæ pól
        protected override int[] GetSize()
		 {
			  // Two entries: going by how Generate and Read use only row 0 and stop at column 854,
			  // sizes[0] is the line width and sizes[1] the number of rows.
			  int[] sizes = new int[2];
			  // 855 is the end of the last field: index 99 starts at column 825 and is 30 wide, so
			  // it covers 825 to 854. Adding or widening a field past that means raising this
			  // value to the new end.
			  sizes[0] = 855;
			  // Every TextField and TextRead call uses row 0 with height 1, so one row per record
			  // is enough.
			  sizes[1] = 1;
			  return sizes;
		 }

		 // Metoda tworzy pojedynczy rekord w pliku
		 protected override void Generate(OutputRecord record)
		 {
			  // Each call passes start column, row, width, height, the text and an alignment.
			  // Start columns advance by width plus one, leaving one unused column between fields:
			  // this field covers 0 to 3, and the next starts at 5 = 0 + 4 + 1. Each Data entry is
			  // cast to string, so a null entry passes on as null while a non-string entry throws
			  // InvalidCastException. Data must hold indexes 0 to 99.
			  TextField(0, 0, 4, 1, (string) record.Data[ 0], TextOutputForm.HorizontalAlign.Right);
			  TextField(5, 0, 2, 1, (string) record.Data[ 1], TextOutputForm.HorizontalAlign.Right);
			  // Passing 0 selects the HorizontalAlign value whose underlying number is zero, while
			  // fields that need right alignment name Right explicitly. Read takes no alignment,
			  // so changing this only affects the written line.
			  TextField(8, 0, 3, 1, (string) record.Data[ 2], 0);
			  TextField(12, 0, 3, 1, (string) record.Data[ 3], 0);
			  TextField(16, 0, 6, 1, (string) record.Data[ 4], 0);
			  TextField(23, 0, 6, 1, (string) record.Data[ 5], TextOutputForm.HorizontalAlign.Right);
			  TextField(30, 0, 3, 1, (string) record.Data[ 6], 0);
			  TextField(34, 0, 4, 1, (string) record.Data[ 7], TextOutputForm.HorizontalAlign.Right);
			  TextField(39, 0, 10, 1, (string) record.Data[ 8], 0);
			  TextField(50, 0, 10, 1, (string) record.Data[ 9], 0);
			  TextField(61, 0, 10, 1, (string) record.Data[ 10], 0);
			  TextField(72, 0, 10, 1, (string) record.Data[ 11], 0);
			  TextField(83, 0, 10, 1, (string) record.Data[ 12], 0);
			  TextField(94, 0, 3, 1, (string) record.Data[ 13], TextOutputForm.HorizontalAlign.Right);
			  TextField(98, 0, 4, 1, (string) record.Data[ 14], 0);
			  TextField(103, 0, 10, 1, (string) record.Data[ 15], 0);
			  // The widest field, 40 columns from 114 to 153; the next field starts at 155.
			  TextField(114, 0, 40, 1, (string) record.Data[ 16], 0);
			  TextField(155, 0, 3, 1, (string) record.Data[ 17], TextOutputForm.HorizontalAlign.Right);
			  TextField(159, 0, 7, 1, (string) record.Data[ 18], TextOutputForm.HorizontalAlign.Right);
			  TextField(167, 0, 7, 1, (string) record.Data[ 19], TextOutputForm.HorizontalAlign.Right);
			  TextField(175, 0, 2, 1, (string) record.Data[ 20], 0);
			  TextField(178, 0, 1, 1, (string) record.Data[ 21], 0);
			  TextField(180, 0, 2, 1, (string) record.Data[ 22], 0);
			  TextField(183, 0, 2, 1, (string) record.Data[ 23], 0);
			  TextField(186, 0, 1, 1, (string) record.Data[ 24], 0);
			  TextField(188, 0, 1, 1, (string) record.Data[ 25], 0);
			  TextField(190, 0, 6, 1, (string) record.Data[ 26], TextOutputForm.HorizontalAlign.Right);
			  TextField(197, 0, 6, 1, (string) record.Data[ 27], TextOutputForm.HorizontalAlign.Right);
			  TextField(204, 0, 6, 1, (string) record.Data[ 28], TextOutputForm.HorizontalAlign.Right);
			  TextField(211, 0, 6, 1, (string) record.Data[ 29], TextOutputForm.HorizontalAlign.Right);
			  TextField(218, 0, 6, 1, (string) record.Data[ 30], TextOutputForm.HorizontalAlign.Right);
			  TextField(225, 0, 1, 1, (string) record.Data[ 31], 0);
			  TextField(227, 0, 1, 1, (string) record.Data[ 32], 0);
			  TextField(229, 0, 1, 1, (string) record.Data[ 33], 0);
			  TextField(231, 0, 1, 1, (string) record.Data[ 34], 0);
			  TextField(233, 0, 1, 1, (string) record.Data[ 35], 0);
			  TextField(235, 0, 12, 1, (string) record.Data[ 36], 0);
			  // Sixteen consecutive 15-column right-aligned fields, indexes 37 to 52, each
			  // starting 16 columns after the previous one, from 248 up to 488. That last one ends
			  // at 502, before index 53 at 504.
			  TextField(248, 0, 15, 1, (string) record.Data[ 37], TextOutputForm.HorizontalAlign.Right);
			  TextField(264, 0, 15, 1, (string) record.Data[ 38], TextOutputForm.HorizontalAlign.Right);
			  TextField(280, 0, 15, 1, (string) record.Data[ 39], TextOutputForm.HorizontalAlign.Right);
			  TextField(296, 0, 15, 1, (string) record.Data[ 40], TextOutputForm.HorizontalAlign.Right);
			  TextField(312, 0, 15, 1, (string) record.Data[ 41], TextOutputForm.HorizontalAlign.Right);
			  TextField(328, 0, 15, 1, (string) record.Data[ 42], TextOutputForm.HorizontalAlign.Right);
			  TextField(344, 0, 15, 1, (string) record.Data[ 43], TextOutputForm.HorizontalAlign.Right);
			  TextField(360, 0, 15, 1, (string) record.Data[ 44], TextOutputForm.HorizontalAlign.Right);
			  TextField(376, 0, 15, 1, (string) record.Data[ 45], TextOutputForm.HorizontalAlign.Right);
			  TextField(392, 0, 15, 1, (string) record.Data[ 46], TextOutputForm.HorizontalAlign.Right);
			  TextField(408, 0, 15, 1, (string) record.Data[ 47], TextOutputForm.HorizontalAlign.Right);
			  TextField(424, 0, 15, 1, (string) record.Data[ 48], TextOutputForm.HorizontalAlign.Right);
			  TextField(440, 0, 15, 1, (string) record.Data[ 49], TextOutputForm.HorizontalAlign.Right);
			  TextField(456, 0, 15, 1, (string) record.Data[ 50], TextOutputForm.HorizontalAlign.Right);
			  TextField(472, 0, 15, 1, (string) record.Data[ 51], TextOutputForm.HorizontalAlign.Right);
			  TextField(488, 0, 15, 1, (string) record.Data[ 52], TextOutputForm.HorizontalAlign.Right);
			  // Eight 6-column fields, indexes 53 to 60, stepping by 7 from 504 to 553.
			  TextField(504, 0, 6, 1, (string) record.Data[ 53], 0);
			  TextField(511, 0, 6, 1, (string) record.Data[ 54], 0);
			  TextField(518, 0, 6, 1, (string) record.Data[ 55], 0);
			  TextField(525, 0, 6, 1, (string) record.Data[ 56], 0);
			  TextField(532, 0, 6, 1, (string) record.Data[ 57], 0);
			  TextField(539, 0, 6, 1, (string) record.Data[ 58], 0);
			  TextField(546, 0, 6, 1, (string) record.Data[ 59], 0);
			  TextField(553, 0, 6, 1, (string) record.Data[ 60], 0);
			  TextField(560, 0, 7, 1, (string) record.Data[ 61], TextOutputForm.HorizontalAlign.Right);
			  // Twelve single-column fields, indexes 62 to 73, at even columns 568 to 590, each
			  // followed by one blank column.
			  TextField(568, 0, 1, 1, (string) record.Data[ 62], 0);
			  TextField(570, 0, 1, 1, (string) record.Data[ 63], 0);
			  TextField(572, 0, 1, 1, (string) record.Data[ 64], 0);
			  TextField(574, 0, 1, 1, (string) record.Data[ 65], 0);
			  TextField(576, 0, 1, 1, (string) record.Data[ 66], 0);
			  TextField(578, 0, 1, 1, (string) record.Data[ 67], 0);
			  TextField(580, 0, 1, 1, (string) record.Data[ 68], 0);
			  TextField(582, 0, 1, 1, (string) record.Data[ 69], 0);
			  TextField(584, 0, 1, 1, (string) record.Data[ 70], 0);
			  TextField(586, 0, 1, 1, (string) record.Data[ 71], 0);
			  TextField(588, 0, 1, 1, (string) record.Data[ 72], 0);
			  TextField(590, 0, 1, 1, (string) record.Data[ 73], 0);
			  TextField(592, 0, 4, 1, (string) record.Data[ 74], TextOutputForm.HorizontalAlign.Right);
			  TextField(597, 0, 2, 1, (string) record.Data[ 75], TextOutputForm.HorizontalAlign.Right);
			  // Three 20-column fields, indexes 76 to 78, starting at 600, 621 and 642.
			  TextField(600, 0, 20, 1, (string) record.Data[ 76], 0);
			  TextField(621, 0, 20, 1, (string) record.Data[ 77], 0);
			  TextField(642, 0, 20, 1, (string) record.Data[ 78], 0);
			  TextField(663, 0, 4, 1, (string) record.Data[ 79], TextOutputForm.HorizontalAlign.Right);
			  TextField(668, 0, 3, 1, (string) record.Data[ 80], TextOutputForm.HorizontalAlign.Right);
			  TextField(672, 0, 4, 1, (string) record.Data[ 81], 0);
			  TextField(677, 0, 10, 1, (string) record.Data[ 82], 0);
			  TextField(688, 0, 3, 1, (string) record.Data[ 83], TextOutputForm.HorizontalAlign.Right);
			  TextField(692, 0, 7, 1, (string) record.Data[ 84], TextOutputForm.HorizontalAlign.Right);
			  TextField(700, 0, 7, 1, (string) record.Data[ 85], TextOutputForm.HorizontalAlign.Right);
			  TextField(708, 0, 3, 1, (string) record.Data[ 86], TextOutputForm.HorizontalAlign.Right);
			  TextField(712, 0, 1, 1, (string) record.Data[ 87], 0);
			  // A 30-column field for index 88, covering 714 to 743.
			  TextField(714, 0, 30, 1, (string) record.Data[ 88], 0);
			  TextField(745, 0, 1, 1, (string) record.Data[ 89], 0);
			  TextField(747, 0, 1, 1, (string) record.Data[ 90], 0);
			  TextField(749, 0, 4, 1, (string) record.Data[ 91], TextOutputForm.HorizontalAlign.Right);
			  TextField(754, 0, 2, 1, (string) record.Data[ 92], TextOutputForm.HorizontalAlign.Right);
			  // Four more 15-column right-aligned fields, indexes 93 to 96, covering 757 to 819.
			  TextField(757, 0, 15, 1, (string) record.Data[ 93], TextOutputForm.HorizontalAlign.Right);
			  TextField(773, 0, 15, 1, (string) record.Data[ 94], TextOutputForm.HorizontalAlign.Right);
			  TextField(789, 0, 15, 1, (string) record.Data[ 95], TextOutputForm.HorizontalAlign.Right);
			  TextField(805, 0, 15, 1, (string) record.Data[ 96], TextOutputForm.HorizontalAlign.Right);
			  TextField(821, 0, 1, 1, (string) record.Data[ 97], 0);
			  TextField(823, 0, 1, 1, (string) record.Data[ 98], 0);
			  // Last field, index 99, covering columns 825 to 854; its end defines the 855 in
			  // GetSize.
			  TextField(825, 0, 30, 1, (string) record.Data[ 99], 0);
		 }

		 // Metoda odczytuje dane z formy do pól klasy
		 public override void Read()
		 {
			  // Reads run in the same order, start column and width as Generate, so the k-th
			  // assignment takes the text written from Data[k]. A layout change has to be made in
			  // both methods and, if it moves the end, in GetSize. parent must be set, or this
			  // line throws. Properties named with _String receive the raw column text as it is.
			  parent.tableAMDokOper.Rok_String = TextRead(0, 0, 4, 1);
			  parent.tableAMDokOper.Mies_String = TextRead(5, 0, 2, 1);
			  // Properties without _String get the column text through Language.ValStr, together
			  // with that property's own Format value from the same table, and store what it
			  // returns. This one reads the columns Generate fills with Data[2], 8 to 10.
			  parent.tableAMDokOper.SyDok = Language.ValStr(TextRead(8, 0, 3, 1), parent.tableAMDokOper.FormatSyDok);
			  parent.tableAMDokOper.GrDok = Language.ValStr(TextRead(12, 0, 3, 1), parent.tableAMDokOper.FormatGrDok);
			  parent.tableAMDokOper.SyOper = Language.ValStr(TextRead(16, 0, 6, 1), parent.tableAMDokOper.FormatSyOper);
			  // Data[5] is right-aligned in Generate but read back from the same six columns, 23
			  // to 28, like any other field, since TextRead takes no alignment argument.
			  parent.tableAMDokOper.NR_dokumentu_String = TextRead(23, 0, 6, 1);
			  parent.tableAMDokOper.GrpNum = Language.ValStr(TextRead(30, 0, 3, 1), parent.tableAMDokOper.FormatGrpNum);
			  parent.tableAMDokOper.RokS_String = TextRead(34, 0, 4, 1);
			  parent.tableAMDokOper.DzSyst_String = TextRead(39, 0, 10, 1);
			  parent.tableAMDokOper.DzWyst_String = TextRead(50, 0, 10, 1);
			  parent.tableAMDokOper.DzReal_String = TextRead(61, 0, 10, 1);
			  parent.tableAMDokOper.DzEksl_String = TextRead(72, 0, 10, 1);
			  parent.tableAMDokOper.DzZakup_String = TextRead(83, 0, 10, 1);
			  parent.tableAMDokOper.KRST_String = TextRead(94, 0, 3, 1);
			  parent.tableAMDokOper.DSP = Language.ValStr(TextRead(98, 0, 4, 1), parent.tableAMDokOper.FormatDSP);
			  parent.tableAMDokOper.NrInw = Language.ValStr(TextRead(103, 0, 10, 1), parent.tableAMDokOper.FormatNrInw);
			  // Reads the 40-column span 114 to 153 that Generate fills from Data[16], converted
			  // with FormatNazwa.
			  parent.tableAMDokOper.Nazwa = Language.ValStr(TextRead(114, 0, 40, 1), parent.tableAMDokOper.FormatNazwa);
			  parent.tableAMDokOper.SyZak_String = TextRead(155, 0, 3, 1);
			  parent.tableAMDokOper.SyStan_String = TextRead(159, 0, 7, 1);
			  parent.tableAMDokOper.SyMod_String = TextRead(167, 0, 7, 1);
			  parent.tableAMDokOper.LiczUmAm = Language.ValStr(TextRead(175, 0, 2, 1), parent.tableAMDokOper.FormatLiczUmAm);
			  parent.tableAMDokOper.RachBilPod = Language.ValStr(TextRead(178, 0, 1, 1), parent.tableAMDokOper.FormatRachBilPod);
			  parent.tableAMDokOper.MetodaBil = Language.ValStr(TextRead(180, 0, 2, 1), parent.tableAMDokOper.FormatMetodaBil);
			  parent.tableAMDokOper.MetodaPod = Language.ValStr(TextRead(183, 0, 2, 1), parent.tableAMDokOper.FormatMetodaPod);
			  parent.tableAMDokOper.StopaUstBil_String = TextRead(186, 0, 1, 1);
			  parent.tableAMDokOper.StopaUstPod_String = TextRead(188, 0, 1, 1);
			  parent.tableAMDokOper.StopaBil_String = TextRead(190, 0, 6, 1);
			  parent.tableAMDokOper.StopaPod_String = TextRead(197, 0, 6, 1);
			  parent.tableAMDokOper.WspPodwBil_String = TextRead(204, 0, 6, 1);
			  parent.tableAMDokOper.WspPodwPod_String = TextRead(211, 0, 6, 1);
			  parent.tableAMDokOper.WspSkupNkup_String = TextRead(218, 0, 6, 1);
			  parent.tableAMDokOper.OdpisBmcBil_String = TextRead(225, 0, 1, 1);
			  parent.tableAMDokOper.OdpisBpcPod_String = TextRead(227, 0, 1, 1);
			  parent.tableAMDokOper.BlokadaBil_String = TextRead(229, 0, 1, 1);
			  parent.tableAMDokOper.BlokadaPod_String = TextRead(231, 0, 1, 1);
			  parent.tableAMDokOper.Sezon_String = TextRead(233, 0, 1, 1);
			  // Twelve columns, 235 to 246, matching Data[36], converted with FormatMiesSezon.
			  parent.tableAMDokOper.MiesSezon = Language.ValStr(TextRead(235, 0, 12, 1), parent.tableAMDokOper.FormatMiesSezon);
			  // Start of the sixteen 15-column reads at 248 through 488 that mirror Data[37] to
			  // Data[52]; each is stored as raw text.
			  parent.tableAMDokOper.OdpisBil_String = TextRead(248, 0, 15, 1);
			  parent.tableAMDokOper.OdpisPod_String = TextRead(264, 0, 15, 1);
			  parent.tableAMDokOper.WPBrutto_String = TextRead(280, 0, 15, 1);
			  parent.tableAMDokOper.UmPrzych_String = TextRead(296, 0, 15, 1);
			  parent.tableAMDokOper.UmRozch_String = TextRead(312, 0, 15, 1);
			  parent.tableAMDokOper.UmBiez_String = TextRead(328, 0, 15, 1);
			  parent.tableAMDokOper.UmKor_String = TextRead(344, 0, 15, 1);
			  parent.tableAMDokOper.UmNarast_String = TextRead(360, 0, 15, 1);
			  parent.tableAMDokOper.AmBilBiez_String = TextRead(376, 0, 15, 1);
			  parent.tableAMDokOper.AmBilKor_String = TextRead(392, 0, 15, 1);
			  parent.tableAMDokOper.AmPodBiez_String = TextRead(408, 0, 15, 1);
			  parent.tableAMDokOper.AmPodKor_String = TextRead(424, 0, 15, 1);
			  parent.tableAMDokOper.AmNKUP_String = TextRead(440, 0, 15, 1);
			  parent.tableAMDokOper.DotacjaNKUP_String = TextRead(456, 0, 15, 1);
			  parent.tableAMDokOper.UlgaInw_String = TextRead(472, 0, 15, 1);
			  parent.tableAMDokOper.WarUlepsz_String = TextRead(488, 0, 15, 1);
			  // Eight 6-column reads, 504 to 553, mirror Data[53] to Data[60], each passed through
			  // ValStr with its own format.
			  parent.tableAMDokOper.SyRoMaj = Language.ValStr(TextRead(504, 0, 6, 1), parent.tableAMDokOper.FormatSyRoMaj);
			  parent.tableAMDokOper.SyGrRoMaj = Language.ValStr(TextRead(511, 0, 6, 1), parent.tableAMDokOper.FormatSyGrRoMaj);
			  parent.tableAMDokOper.SyGoWy = Language.ValStr(TextRead(518, 0, 6, 1), parent.tableAMDokOper.FormatSyGoWy);
			  parent.tableAMDokOper.SyDotac = Language.ValStr(TextRead(525, 0, 6, 1), parent.tableAMDokOper.FormatSyDotac);
			  parent.tableAMDokOper.SyRodzDz = Language.ValStr(TextRead(532, 0, 6, 1), parent.tableAMDokOper.FormatSyRodzDz);
			  parent.tableAMDokOper.SyRodzWNP = Language.ValStr(TextRead(539, 0, 6, 1), parent.tableAMDokOper.FormatSyRodzWNP);
			  parent.tableAMDokOper.SyGrWNP = Language.ValStr(TextRead(546, 0, 6, 1), parent.tableAMDokOper.FormatSyGrWNP);
			  parent.tableAMDokOper.SyTyp = Language.ValStr(TextRead(553, 0, 6, 1), parent.tableAMDokOper.FormatSyTyp);
			  parent.tableAMDokOper.SyDostaw_String = TextRead(560, 0, 7, 1);
			  // Twelve one-column reads at 568 to 590 mirror Data[62] to Data[73].
			  parent.tableAMDokOper.WskPrzychCa_String = TextRead(568, 0, 1, 1);
			  parent.tableAMDokOper.WskPrzychCz_String = TextRead(570, 0, 1, 1);
			  parent.tableAMDokOper.WskRozchCa_String = TextRead(572, 0, 1, 1);
			  parent.tableAMDokOper.WskRozchCz_String = TextRead(574, 0, 1, 1);
			  parent.tableAMDokOper.WskPrzerzutu_String = TextRead(576, 0, 1, 1);
			  parent.tableAMDokOper.WskLaczenia_String = TextRead(578, 0, 1, 1);
			  parent.tableAMDokOper.WskPodzialu_String = TextRead(580, 0, 1, 1);
			  parent.tableAMDokOper.WskZmianKRST_String = TextRead(582, 0, 1, 1);
			  parent.tableAMDokOper.WskUzywania_String = TextRead(584, 0, 1, 1);
			  parent.tableAMDokOper.WskUlepszania_String = TextRead(586, 0, 1, 1);
			  parent.tableAMDokOper.WskWNP_String = TextRead(588, 0, 1, 1);
			  parent.tableAMDokOper.WskModOdpisu_String = TextRead(590, 0, 1, 1);
			  parent.tableAMDokOper.RokProd_String = TextRead(592, 0, 4, 1);
			  parent.tableAMDokOper.MiesProd_String = TextRead(597, 0, 2, 1);
			  // The three 20-column reads at 600, 621 and 642 mirror Data[76] to Data[78] and are
			  // each converted with their own format.
			  parent.tableAMDokOper.NrFabr = Language.ValStr(TextRead(600, 0, 20, 1), parent.tableAMDokOper.FormatNrFabr);
			  parent.tableAMDokOper.Tresc1 = Language.ValStr(TextRead(621, 0, 20, 1), parent.tableAMDokOper.FormatTresc1);
			  parent.tableAMDokOper.Tresc2 = Language.ValStr(TextRead(642, 0, 20, 1), parent.tableAMDokOper.FormatTresc2);
			  parent.tableAMDokOper.LpDz_String = TextRead(663, 0, 4, 1);
			  parent.tableAMDokOper.PartKRST_String = TextRead(668, 0, 3, 1);
			  parent.tableAMDokOper.PartDSP = Language.ValStr(TextRead(672, 0, 4, 1), parent.tableAMDokOper.FormatPartDSP);
			  parent.tableAMDokOper.PartNrInw = Language.ValStr(TextRead(677, 0, 10, 1), parent.tableAMDokOper.FormatPartNrInw);
			  parent.tableAMDokOper.PartSyZak_String = TextRead(688, 0, 3, 1);
			  parent.tableAMDokOper.PartSyStan_String = TextRead(692, 0, 7, 1);
			  parent.tableAMDokOper.PartSyMod_String = TextRead(700, 0, 7, 1);
			  parent.tableAMDokOper.IloCzSklad_String = TextRead(708, 0, 3, 1);
			  parent.tableAMDokOper.PrzeTran_String = TextRead(712, 0, 1, 1);
			  parent.tableAMDokOper.Koment = Language.ValStr(TextRead(714, 0, 30, 1), parent.tableAMDokOper.FormatKoment);
			  parent.tableAMDokOper.P1Ok_String = TextRead(745, 0, 1, 1);
			  parent.tableAMDokOper.P2Ok_String = TextRead(747, 0, 1, 1);
			  parent.tableAMDokOper.RokDot_String = TextRead(749, 0, 4, 1);
			  parent.tableAMDokOper.McDot_String = TextRead(754, 0, 2, 1);
			  // Reads the columns of Data[93] and Data[94], 757 to 771 and 773 to 787.
			  parent.tableAMDokOper.AmPodRozch_String = TextRead(757, 0, 15, 1);
			  parent.tableAMDokOper.AmPodNarast_String = TextRead(773, 0, 15, 1);
			  // These four properties take the columns of Data[95] to Data[98]: two 15-column
			  // fields at 789 and 805, then single columns at 821 and 823.
			  parent.tableAMDokOper.Puste96_String = TextRead(789, 0, 15, 1);
			  parent.tableAMDokOper.Puste97_String = TextRead(805, 0, 15, 1);
			  parent.tableAMDokOper.Puste98_String = TextRead(821, 0, 1, 1);
			  parent.tableAMDokOper.Puste99_String = TextRead(823, 0, 1, 1);
			  // Last read, columns 825 to 854, matching Data[99] and converted with
			  // FormatPuste100. It ends at the width GetSize returns, so nothing past column 854
			  // is read.
			  parent.tableAMDokOper.Puste100 = Language.ValStr(TextRead(825, 0, 30, 1), parent.tableAMDokOper.FormatPuste100);
		 }

	}
}
