/*
 * Lays out one record as a single fixed-width text line of 440 columns and parses such a line
 * back. Generate writes 36 string values from an output record at fixed column offsets, and Read
 * takes text from the same offsets into the fields of the parent's tableKarDok. The two methods
 * share one column map, so a change to any offset or width must be made in both to keep export and
 * import matching. Most fields are followed by one blank separator column.
 */
namespace ZenteNor.iImport_80_136
{
    public class Report_Import_KarDok_Import_KarDok : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Only Read uses this; an instance built with the parameterless constructor has no parent
        /// to read into, so Read needs the other constructor.
        /// </summary>
        private Import_KarDok parent = null;

        public Report_Import_KarDok_Import_KarDok()
            : base()
        {
        }

        public Report_Import_KarDok_Import_KarDok(Import_KarDok parent)
            : base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// Width 440 and height 1: the last field starts at column 410 and is 30 wide, ending
        /// exactly at column 440.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 440, 1 };
        }

        /// <summary>
        /// Expects record.Data to hold at least 36 entries, each a string or null, because every
        /// entry is cast to string.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Arguments are column, row, width and height, so this field covers columns 0 to 3 and
            // column 4 stays blank.
            TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(5, 0, 3, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(9, 0, 2, 1, (string)record.Data[2], HorizontalAlign.Right);
            TextField(12, 0, 6, 1, (string)record.Data[3], HorizontalAlign.Right);
            TextField(19, 0, 3, 1, (string)record.Data[4], HorizontalAlign.Right);
            // Text fields are left-aligned by default, while numeric-style fields pass Right so
            // that shorter values are padded on the left.
            TextField(23, 0, 10, 1, (string)record.Data[5]);
            TextField(34, 0, 13, 1, (string)record.Data[6]);
            TextField(48, 0, 1, 1, (string)record.Data[7]);
            TextField(50, 0, 3, 1, (string)record.Data[8]);
            TextField(54, 0, 6, 1, (string)record.Data[9]);
            TextField(61, 0, 6, 1, (string)record.Data[10], HorizontalAlign.Right);
            TextField(68, 0, 1, 1, (string)record.Data[11]);
            TextField(70, 0, 6, 1, (string)record.Data[12]);
            TextField(77, 0, 10, 1, (string)record.Data[13]);
            // Eighteen 15-wide amount fields repeat at a stride of 16 columns: 88 + 17 × 16 = 360,
            // which is where the last of them starts.
            TextField(88, 0, 15, 1, (string)record.Data[14], HorizontalAlign.Right);
            TextField(104, 0, 15, 1, (string)record.Data[15], HorizontalAlign.Right);
            TextField(120, 0, 15, 1, (string)record.Data[16], HorizontalAlign.Right);
            TextField(136, 0, 15, 1, (string)record.Data[17], HorizontalAlign.Right);
            TextField(152, 0, 15, 1, (string)record.Data[18], HorizontalAlign.Right);
            TextField(168, 0, 15, 1, (string)record.Data[19], HorizontalAlign.Right);
            TextField(184, 0, 15, 1, (string)record.Data[20], HorizontalAlign.Right);
            TextField(200, 0, 15, 1, (string)record.Data[21], HorizontalAlign.Right);
            TextField(216, 0, 15, 1, (string)record.Data[22], HorizontalAlign.Right);
            TextField(232, 0, 15, 1, (string)record.Data[23], HorizontalAlign.Right);
            TextField(248, 0, 15, 1, (string)record.Data[24], HorizontalAlign.Right);
            TextField(264, 0, 15, 1, (string)record.Data[25], HorizontalAlign.Right);
            TextField(280, 0, 15, 1, (string)record.Data[26], HorizontalAlign.Right);
            TextField(296, 0, 15, 1, (string)record.Data[27], HorizontalAlign.Right);
            TextField(312, 0, 15, 1, (string)record.Data[28], HorizontalAlign.Right);
            TextField(328, 0, 15, 1, (string)record.Data[29], HorizontalAlign.Right);
            TextField(344, 0, 15, 1, (string)record.Data[30], HorizontalAlign.Right);
            TextField(360, 0, 15, 1, (string)record.Data[31], HorizontalAlign.Right);
            // This one-column field breaks the 16-column stride, so the next amount starts at 378
            // rather than 392.
            TextField(376, 0, 1, 1, (string)record.Data[32]);
            TextField(378, 0, 15, 1, (string)record.Data[33], HorizontalAlign.Right);
            TextField(394, 0, 15, 1, (string)record.Data[34], HorizontalAlign.Right);
            TextField(410, 0, 30, 1, (string)record.Data[35]);
        }

        /// <summary>
        /// Each read uses the same column, row, width and height as the matching Generate call, so
        /// Data[n] from an export ends up in the nth assignment here.
        /// </summary>
        public override void Read()
        {
            // Fields with a *_String setter receive the raw column text, and the setter itself
            // handles the conversion.
            parent.tableKarDok.Rok.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableKarDok.SyZak.SY_zakladu_Z_String = TextRead(5, 0, 3, 1);
            parent.tableKarDok.Mies.Miesiac_String = TextRead(9, 0, 2, 1);
            parent.tableKarDok.RokPlusmiec_String = TextRead(12, 0, 6, 1);
            parent.tableKarDok.KRST.KRST_String = TextRead(19, 0, 3, 1);
            // For these fields, the text read from the columns is passed to ValStr together with
            // the target's own format, and the result is assigned.
            parent.tableKarDok.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(23, 0, 10, 1), parent.tableKarDok.NrInw.FormatS_Indeks);
            parent.tableKarDok.KRSTPlusNrInw = KMPRuntime.Lang.Language.ValStr(TextRead(34, 0, 13, 1), parent.tableKarDok.FormatKRSTPlusNrInw);
            parent.tableKarDok.RodzOper = KMPRuntime.Lang.Language.ValStr(TextRead(48, 0, 1, 1), parent.tableKarDok.FormatRodzOper);
            parent.tableKarDok.SyDok.SY_dokumentu_Z = KMPRuntime.Lang.Language.ValStr(TextRead(50, 0, 3, 1), parent.tableKarDok.SyDok.FormatSY_dokumentu_Z);
            parent.tableKarDok.SyOper = KMPRuntime.Lang.Language.ValStr(TextRead(54, 0, 6, 1), parent.tableKarDok.FormatSyOper);
            parent.tableKarDok.NrDok.NR_dokumentu_String = TextRead(61, 0, 6, 1);
            parent.tableKarDok.WNP.Tak_Nie_P_String = TextRead(68, 0, 1, 1);
            parent.tableKarDok.SyGrWNP.SySlownik = KMPRuntime.Lang.Language.ValStr(TextRead(70, 0, 6, 1), parent.tableKarDok.SyGrWNP.FormatSySlownik);
            parent.tableKarDok.DzWyst.Data_String = TextRead(77, 0, 10, 1);
            // The amount columns are 15 wide with one blank column between them, and each one
            // fills a different amount field of the table.
            parent.tableKarDok.WPBOMM.S_Kwota_String = TextRead(88, 0, 15, 1);
            parent.tableKarDok.WPPrzych.S_Kwota_String = TextRead(104, 0, 15, 1);
            parent.tableKarDok.WPRozch.S_Kwota_String = TextRead(120, 0, 15, 1);
            parent.tableKarDok.UmBOMM.S_Kwota_String = TextRead(136, 0, 15, 1);
            parent.tableKarDok.UmPrzych.S_Kwota_String = TextRead(152, 0, 15, 1);
            parent.tableKarDok.UmRozch.S_Kwota_String = TextRead(168, 0, 15, 1);
            parent.tableKarDok.UmBiez.S_Kwota_String = TextRead(184, 0, 15, 1);
            parent.tableKarDok.UmKor.S_Kwota_String = TextRead(200, 0, 15, 1);
            parent.tableKarDok.AmBilBOMM.S_Kwota_String = TextRead(216, 0, 15, 1);
            parent.tableKarDok.AmBilPrzych.S_Kwota_String = TextRead(232, 0, 15, 1);
            parent.tableKarDok.AmBilRozch.S_Kwota_String = TextRead(248, 0, 15, 1);
            parent.tableKarDok.AmBilBiez.S_Kwota_String = TextRead(264, 0, 15, 1);
            parent.tableKarDok.AmBilKor.S_Kwota_String = TextRead(280, 0, 15, 1);
            parent.tableKarDok.AmPodBOMM.S_Kwota_String = TextRead(296, 0, 15, 1);
            parent.tableKarDok.AmPodPrzych.S_Kwota_String = TextRead(312, 0, 15, 1);
            parent.tableKarDok.AmPodRozch.S_Kwota_String = TextRead(328, 0, 15, 1);
            parent.tableKarDok.AmPodBiez.S_Kwota_String = TextRead(344, 0, 15, 1);
            parent.tableKarDok.AmPodKor.S_Kwota_String = TextRead(360, 0, 15, 1);
            parent.tableKarDok.Log1.Tak_Nie_P_String = TextRead(376, 0, 1, 1);
            parent.tableKarDok.Num1.S_Kwota_String = TextRead(378, 0, 15, 1);
            parent.tableKarDok.Num2.S_Kwota_String = TextRead(394, 0, 15, 1);
            // The 30-column description is the last field and runs to the end of the 440-column
            // line.
            parent.tableKarDok.Opis1 = KMPRuntime.Lang.Language.ValStr(TextRead(410, 0, 30, 1), parent.tableKarDok.FormatOpis1);
        }
    }
}
