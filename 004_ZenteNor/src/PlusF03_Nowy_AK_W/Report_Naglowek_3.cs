/*
 * Two fixed-layout text forms for one report header section are drawn cell by cell onto a
 * character grid by Generate. Report_Naglowek_3_Ramka_3 prints a bordered table with two data
 * rows: accumulated depreciation charges in total, and the part of them for fully depreciated
 * fixed assets. Ten strings from the output record fill those rows, and Read copies the same ten
 * cells back into amount fields reached through parent.parent. Report_Naglowek_3_Podpisy prints
 * the signature block and reads nothing back. Only Ramka_3 needs the Naglowek_3 from the
 * constructor, because only its Read uses it.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W
{
    public class Report_Naglowek_3_Ramka_3 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Read goes one level further up, through this object's own parent field, to reach the v_
        /// amount objects. The parameterless constructor leaves this null, and Read then throws
        /// NullReferenceException.
        /// </summary>
        private Naglowek_3 parent;
        public Report_Naglowek_3_Ramka_3() { }
        public Report_Naglowek_3_Ramka_3(Naglowek_3 parent) { this.parent = parent; }

        /// <summary>
        /// The grid is 273 columns by 16 rows, with columns first. The frame uses columns 0 to 178,
        /// and row 15 holds the footnote.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 16 }; }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Column borders sit at 0, 98, 114, 130, 146, 162 and 178, so each of the five value
            // columns is 15 characters wide. For example, the first runs from 99 to 113, between
            // borders 98 and 114. Header words are placed at fixed columns inside those spans.
            TextField(0, 0, 179, 1, @"|-------------------------------------------------------------------------------------------------|---------------|---------------------------------------------------------------|");
            TextField(0, 1, 1, 1, @"|");
            TextField(98, 1, 1, 1, @"|");
            TextField(114, 1, 1, 1, @"|");
            TextField(144, 1, 5, 1, @"w tym");
            TextField(178, 1, 1, 1, @"|");
            TextField(0, 2, 1, 1, @"|");
            TextField(98, 2, 1, 1, @"|");
            TextField(114, 2, 65, 1, @"|---------------|---------------|---------------|---------------|");
            TextField(0, 3, 1, 1, @"|");
            TextField(98, 3, 1, 1, @"|");
            TextField(114, 3, 1, 1, @"|");
            TextField(130, 3, 1, 1, @"|");
            TextField(135, 3, 7, 1, @"maszyny");
            TextField(146, 3, 1, 1, @"|");
            TextField(162, 3, 1, 1, @"|");
            TextField(166, 3, 10, 1, @"narzędzia,");
            TextField(178, 3, 1, 1, @"|");
            TextField(0, 4, 1, 1, @"|");
            TextField(41, 4, 16, 1, @"Wyszczególnienie");
            TextField(98, 4, 1, 1, @"|");
            TextField(103, 4, 6, 1, @"Ogółem");
            TextField(114, 4, 1, 1, @"|");
            TextField(119, 4, 7, 1, @"budynki");
            TextField(130, 4, 1, 1, @"|");
            TextField(133, 4, 14, 1, @"i urządzenia |");
            TextField(152, 4, 6, 1, @"środki");
            TextField(162, 4, 1, 1, @"|");
            TextField(166, 4, 10, 1, @"przyrządy,");
            TextField(178, 4, 1, 1, @"|");
            TextField(0, 5, 1, 1, @"|");
            TextField(98, 5, 1, 1, @"|");
            TextField(114, 5, 14, 1, @"| i budowle a)");
            TextField(130, 5, 1, 1, @"|");
            TextField(133, 5, 10, 1, @"techniczne");
            TextField(146, 5, 1, 1, @"|");
            TextField(150, 5, 10, 1, @"transportu");
            TextField(162, 5, 1, 1, @"|");
            TextField(166, 5, 10, 1, @"ruchomości");
            TextField(178, 5, 1, 1, @"|");
            TextField(0, 6, 1, 1, @"|");
            TextField(98, 6, 1, 1, @"|");
            TextField(114, 6, 1, 1, @"|");
            TextField(117, 6, 11, 1, @"(grupy 1-2)");
            TextField(130, 6, 1, 1, @"|");
            TextField(133, 6, 11, 1, @"(grupy 3-6)");
            TextField(146, 6, 1, 1, @"|");
            TextField(150, 6, 9, 1, @"(grupa 7)");
            TextField(162, 6, 17, 1, @"| i wyposażenie |");
            TextField(0, 7, 1, 1, @"|");
            TextField(98, 7, 1, 1, @"|");
            TextField(114, 7, 1, 1, @"|");
            TextField(130, 7, 1, 1, @"|");
            TextField(146, 7, 1, 1, @"|");
            TextField(162, 7, 1, 1, @"|");
            TextField(166, 7, 9, 1, @"(grupa 8)");
            TextField(178, 7, 1, 1, @"|");
            TextField(0, 8, 179, 1, @"|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 9, 1, 1, @"|");
            // Column numbers 0 to 5 are printed under the header, each near the middle of its
            // column.
            TextField(48, 9, 1, 1, @"0");
            TextField(98, 9, 1, 1, @"|");
            TextField(106, 9, 1, 1, @"1");
            TextField(114, 9, 1, 1, @"|");
            TextField(122, 9, 1, 1, @"2");
            TextField(130, 9, 1, 1, @"|");
            TextField(138, 9, 1, 1, @"3");
            TextField(146, 9, 1, 1, @"|");
            TextField(154, 9, 1, 1, @"4");
            TextField(162, 9, 1, 1, @"|");
            TextField(170, 9, 1, 1, @"5");
            TextField(178, 9, 1, 1, @"|");
            TextField(0, 10, 179, 1, @"|--------------------|------------------------------------------------------------------------|-----------------------------------------------------------------------------------|");
            // The left label runs down rows 11 to 13, while rows 11 and 13 each carry five
            // amounts. Row 12 only redraws the inner rule from column 21.
            TextField(0, 11, 28, 1, @"|Dotychczasowe odpisy|ogółem");
            TextField(94, 11, 5, 1, @"| 1 |");
            // Data[0] to Data[4] fill the value cells of row 11, right-aligned in 15 characters.
            // Each entry must be a string or null, since any other type makes the cast throw
            // InvalidCastException.
            TextField(99, 11, 15, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(114, 11, 1, 1, @"|");
            TextField(115, 11, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(130, 11, 1, 1, @"|");
            TextField(131, 11, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(146, 11, 1, 1, @"|");
            TextField(147, 11, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(162, 11, 1, 1, @"|");
            TextField(163, 11, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(178, 11, 1, 1, @"|");
            TextField(0, 12, 14, 1, @"|amortyzacyjne");
            TextField(21, 12, 158, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 13, 14, 1, @"|(umorzeniowe)");
            TextField(21, 13, 1, 1, @"|");
            TextField(24, 13, 75, 1, @"w tym wartość środków trwałych całkowicie zamortyzowanych (umorzonych)| 2 |");
            // Data[5] to Data[9] fill row 13 at the same columns as row 11, so Generate reads ten
            // record entries in all.
            TextField(99, 13, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(114, 13, 1, 1, @"|");
            TextField(115, 13, 15, 1, (string)record.Data[6], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(130, 13, 1, 1, @"|");
            TextField(131, 13, 15, 1, (string)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(146, 13, 1, 1, @"|");
            TextField(147, 13, 15, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(162, 13, 1, 1, @"|");
            TextField(163, 13, 15, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(178, 13, 1, 1, @"|");
            TextField(0, 14, 179, 1, @"|--------------------|------------------------------------------------------------------------|---|---------------|---------------|---------------|---------------|---------------|");
            // This footnote explains the a) mark in the buildings column header.
            TextField(0, 15, 136, 1, @"a) Pozycja ta obejmuje zgodnie z Klasyfikacją Środków Trwałych - budynki i lokale oraz obiekty inżynierii lądowej i wodnej (grupy 1 i 2)");
        }

        /// <summary>
        /// Read reverses Generate for the ten value cells. Each TextRead rectangle matches a
        /// TextField rectangle above, so moving a cell in Generate without the same change here
        /// reads the wrong characters. Values are stored as strings in S_Kwota_String, and nothing
        /// is parsed here.
        /// </summary>
        public override void Read()
        {
            // Row 11, left to right, maps to the suffixes _1_1, _1_3, _1_6, _1_7 and _1_8,
            // matching Data[0] to Data[4].
            this.parent.parent.v_1_1_0_1_1.S_Kwota_String = TextRead(99, 11, 15, 1);
            this.parent.parent.v_1_1_0_1_3.S_Kwota_String = TextRead(115, 11, 15, 1);
            this.parent.parent.v_1_1_0_1_6.S_Kwota_String = TextRead(131, 11, 15, 1);
            this.parent.parent.v_1_1_0_1_7.S_Kwota_String = TextRead(147, 11, 15, 1);
            this.parent.parent.v_1_1_0_1_8.S_Kwota_String = TextRead(163, 11, 15, 1);
            // Row 13 uses the same columns with _2_ suffixes, matching Data[5] to Data[9].
            this.parent.parent.v_1_1_0_2_1.S_Kwota_String = TextRead(99, 13, 15, 1);
            this.parent.parent.v_1_1_0_2_3.S_Kwota_String = TextRead(115, 13, 15, 1);
            this.parent.parent.v_1_1_0_2_6.S_Kwota_String = TextRead(131, 13, 15, 1);
            this.parent.parent.v_1_1_0_2_7.S_Kwota_String = TextRead(147, 13, 15, 1);
            this.parent.parent.v_1_1_0_2_8.S_Kwota_String = TextRead(163, 13, 15, 1);
        }
    }

    /// <summary>
    /// The signature block has three dotted lines. Their captions are for the person who prepared
    /// the report, the place and date, and the person signing for the reporting party.
    /// </summary>
    public class Report_Naglowek_3_Podpisy : KMPRuntime.Report.TextOutputForm
    {
        private Naglowek_3 parent;
        public Report_Naglowek_3_Podpisy() { }
        public Report_Naglowek_3_Podpisy(Naglowek_3 parent) { this.parent = parent; }

        /// <summary>
        /// The block is four rows of the same 273-column width, and row 0 stays empty as a gap
        /// above the dotted lines.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 4 }; }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(4, 1, 44, 1, @"............................................");
            TextField(63, 1, 44, 1, @"............................................");
            TextField(130, 1, 44, 1, @"............................................");
            TextField(10, 2, 32, 1, @"(imię, nazwisko i telefon osoby,");
            TextField(76, 2, 18, 1, @"(miejscowość data)");
            TextField(134, 2, 33, 1, @"(pieczątka imienna i podpis osoby");
            TextField(11, 3, 31, 1, @"która sporządziła sprawozdanie)");
            TextField(133, 3, 35, 1, @"działającej w imieniu sprawozdawcy)");
            // Data[0] goes into a cell one character wide at column 178, the frame's right border
            // column.
            TextField(178, 3, 1, 1, (string)record.Data[0]);
        }

        /// <summary>
        /// Nothing on this form is read back.
        /// </summary>
        public override void Read() { }
    }
}
