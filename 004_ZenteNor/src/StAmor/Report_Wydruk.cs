/*
 * Defines the fixed-width text bands of a 104-column report listing depreciation rates by KRŚT
 * symbol. The bands are page headers, a first-page title with its column grid, a continuation-page
 * header, two kinds of detail row, a name continuation row, a legend, a closing band and an
 * interruption notice. Each class derives from TextOutputForm and gives its size in GetSize.
 * Generate places literals or record.Data strings into cells, and Read takes text back from the
 * same cells into fields reached through the Wydruk parent. Generate and Read must therefore use
 * matching coordinates, and Read needs the constructor that receives the parent.
 */
using Lang = KMPRuntime.Lang;
using KMPRuntime.Lang;
using KMPRuntime.Report;


namespace ZenteNor.StAmor
{
    /// <summary>
    /// Four-row band that prints one supplied line per row, each 100 characters wide, and reads the
    /// rows back into the Linia_wydruku fields of v_N1 to v_N4 in row order.
    /// </summary>
    public class Report_Wydruk_Naglowki_1_4 : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor; with the parameterless constructor it stays
        /// null, and Read throws NullReferenceException on its first dereference.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Naglowki_1_4()
        {
        }

        public Report_Wydruk_Naglowki_1_4(Wydruk parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Read as width and height: 104 columns cover every field in this file, the widest being
        /// 103, and the 4 matches rows 0 to 3 used below.
        /// </summary>
        protected override int[] GetSize()
        { 
            return new int[] {104,4};
        }

        protected override void Generate(OutputRecord record)
        {
            // Arguments are column, row, width, height and text. Data[0] to Data[3] must be
            // strings or null, because any other type makes the cast throw InvalidCastException.
            TextField(0, 0, 100, 1, (string)record.Data[0]);
            TextField(0, 1, 100, 1, (string)record.Data[1]);
            TextField(0, 2, 100, 1, (string)record.Data[2]);
            TextField(0, 3, 100, 1, (string)record.Data[3]);
        }

        public override void Read()
        {
            // Each row goes back through Lang.Language.ValStr with the target's own Format member.
            // Row order must stay aligned with Generate: row 2 lands in v_N3 only because Generate
            // put Data[2] there.
            parent.parent.v_N1.Linia_wydruku = Lang.Language.ValStr(TextRead(0, 0, 100, 1), parent.parent.v_N1.FormatLinia_wydruku);
            parent.parent.v_N2.Linia_wydruku = Lang.Language.ValStr(TextRead(0, 1, 100, 1), parent.parent.v_N2.FormatLinia_wydruku);
            parent.parent.v_N3.Linia_wydruku = Lang.Language.ValStr(TextRead(0, 2, 100, 1), parent.parent.v_N3.FormatLinia_wydruku);
            parent.parent.v_N4.Linia_wydruku = Lang.Language.ValStr(TextRead(0, 3, 100, 1), parent.parent.v_N4.FormatLinia_wydruku);
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// Single-row variant of the header band, writing Data[0] and reading it back into v_N5.
    /// </summary>
    public class Report_Wydruk_Naglowki_5 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Naglowki_5()
        {
        }

        public Report_Wydruk_Naglowki_5(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,1};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 100, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.parent.v_N5.Linia_wydruku = Lang.Language.ValStr(TextRead(0, 0, 100, 1), parent.parent.v_N5.FormatLinia_wydruku);
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// Same single-row layout as Report_Wydruk_Naglowki_5, but Read targets v_N6, the field that
    /// Report_Wydruk_Nowa_strona and Report_Wydruk_Koniec also fill.
    /// </summary>
    public class Report_Wydruk_Naglowki_6 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Naglowki_6()
        {
        }

        public Report_Wydruk_Naglowki_6(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,1};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 100, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.parent.v_N6.Linia_wydruku = Lang.Language.ValStr(TextRead(0, 0, 100, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// Eleven-row opening band holding the title, the KRŚT range, two supplied fields, and the
    /// column grid that the detail rows align to.
    /// </summary>
    public class Report_Wydruk_Pierwsza_strona : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Pierwsza_strona()
        {
        }

        public Report_Wydruk_Pierwsza_strona(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,11};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(20, 2, 59, 1, "Wydruk kontrolny słownika stóp amortyzacji środków trwałych");
            TextField(25, 3, 40, 1, " przedziału symboli rodzajowych KRŚT od");
            // The range bounds are right-aligned in three-character cells at columns 66 to 68 and
            // 73 to 75, on either side of the literal "do" at column 70.
            TextField(66, 3, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(70, 3, 2, 1, "do");
            TextField(73, 3, 3, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(0, 4, 10, 1, (string)record.Data[2]);
            TextField(53, 4, 50, 1, (string)record.Data[3]);
            // The grid line is 103 characters long. Its bars at 0, 5, 10, 15, 76, 83, 90, 96 and
            // 102 bound the columns: L.p. 1-4, KRŚT 6-9, DSP 11-14, name 16-75, lower rate 77-82,
            // upper rate 84-89, and the two factors 91-95 and 97-101. The detail bands below write
            // into these columns.
            TextField(0, 5, 103, 1, "|----|----|----|------------------------------------------------------------|------|------|-----|-----|");
            TextField(0, 6, 16, 1, "|L.p.|KRŚT| DSP|");
            TextField(33, 6, 21, 1, "Nazwa rodzaju wg KRŚT");
            TextField(76, 6, 27, 1, "|Stopa%|Stopa%|WspPo|WspPo|");
            TextField(0, 7, 1, 1, "|");
            TextField(5, 7, 1, 1, "|");
            TextField(10, 7, 1, 1, "|");
            TextField(15, 7, 1, 1, "|");
            TextField(28, 7, 32, 1, "Nazwa dalszego szczebla podziału");
            TextField(76, 7, 27, 1, "|dolna |gorna |dwLin|dwDeg|");
            TextField(0, 8, 103, 1, "|-----------------------------------------------------------------------------------------------------|");
            // Column-number strip: labels 1 to 8 sit inside the same bounds, for example 5 at
            // column 79 within 77-82.
            TextField(0, 9, 3, 1, "| 1");
            TextField(5, 9, 1, 1, "|");
            TextField(8, 9, 3, 1, "2 |");
            TextField(13, 9, 3, 1, "3 |");
            TextField(45, 9, 1, 1, "4");
            TextField(76, 9, 1, 1, "|");
            TextField(79, 9, 1, 1, "5");
            TextField(83, 9, 1, 1, "|");
            TextField(86, 9, 1, 1, "6");
            TextField(90, 9, 1, 1, "|");
            TextField(93, 9, 1, 1, "7");
            TextField(96, 9, 1, 1, "|");
            TextField(99, 9, 1, 1, "8");
            TextField(102, 9, 1, 1, "|");
            TextField(0, 10, 103, 1, "|----|----|----|------------------------------------------------------------|------|------|-----|-----|");
        }

        public override void Read()
        {
            // The range bounds are stored as raw text in the _String members, while the symbol and
            // the operator go through ValStr with their Format members.
            parent.parent.v_KRST_od_String = TextRead(66, 3, 3, 1);
            parent.parent.v_KRST_do_String = TextRead(73, 3, 3, 1);
            parent.parent.v_Symb_wydruku = Lang.Language.ValStr(TextRead(0, 4, 10, 1), parent.parent.Formatv_Symb_wydruku);
            parent.parent.v_operator = Lang.Language.ValStr(TextRead(53, 4, 50, 1), parent.parent.Formatv_operator);
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// Six-row header for later pages. It holds the page number, a one-character field after it, a
    /// date-time cell, one full-width line and the repeated column-number strip.
    /// </summary>
    public class Report_Wydruk_Nowa_strona : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Nowa_strona()
        {
        }

        public Report_Wydruk_Nowa_strona(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,6};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 9, 1, "c.d. str.");
            // The page number is right-aligned in columns 10 to 12, so Data[1] at column 13
            // follows it directly.
            TextField(10, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(13, 0, 1, 1, (string)record.Data[1]);
            // The date-time cell spans columns 86 to 102 and ends exactly at the grid's last bar.
            TextField(86, 1, 17, 1, (string)record.Data[2]);
            TextField(0, 2, 103, 1, (string)record.Data[3]);
            TextField(0, 3, 103, 1, "|----|----|----|------------------------------------------------------------|------|------|-----|-----|");
            TextField(0, 4, 3, 1, "| 1");
            TextField(5, 4, 1, 1, "|");
            TextField(8, 4, 3, 1, "2 |");
            TextField(13, 4, 3, 1, "3 |");
            TextField(45, 4, 1, 1, "4");
            TextField(76, 4, 1, 1, "|");
            TextField(79, 4, 1, 1, "5");
            TextField(83, 4, 1, 1, "|");
            TextField(86, 4, 1, 1, "6");
            TextField(90, 4, 1, 1, "|");
            TextField(93, 4, 1, 1, "7");
            TextField(96, 4, 1, 1, "|");
            TextField(99, 4, 1, 1, "8");
            TextField(102, 4, 1, 1, "|");
            TextField(0, 5, 103, 1, "|----|----|----|------------------------------------------------------------|------|------|-----|-----|");
        }

        public override void Read()
        {
            // Read takes back three of the four data cells. The page number is kept as raw text;
            // the date-time and the row-2 line pass through ValStr, and the line goes to v_N6.
            parent.parent.v_nr_strony_String = TextRead(10, 0, 3, 1);
            parent.parent.v_czasdata.CzasData_wydruk = Lang.Language.ValStr(TextRead(86, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
            parent.parent.v_N6.Linia_wydruku = Lang.Language.ValStr(TextRead(0, 2, 103, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// Detail row for a further division level (DSP): the symbol, its name and four numeric values,
    /// each placed in the grid cell set up by the page headers.
    /// </summary>
    public class Report_Wydruk_Linia_7 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Linia_7()
        {
        }

        public Report_Wydruk_Linia_7(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,1};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(11, 0, 4, 1, (string)record.Data[0]);
            TextField(16, 0, 60, 1, (string)record.Data[1]);
            // Numeric cells are right-aligned. The rates occupy 77-81 and 84-88, one column short
            // of their bars at 83 and 90, and the factors occupy 92-94 and 98-100.
            TextField(77, 0, 5, 1, (string)record.Data[2], HorizontalAlign.Right);
            TextField(84, 0, 5, 1, (string)record.Data[3], HorizontalAlign.Right);
            TextField(92, 0, 3, 1, (string)record.Data[4], HorizontalAlign.Right);
            TextField(98, 0, 3, 1, (string)record.Data[5], HorizontalAlign.Right);
        }

        public override void Read()
        {
            // Text fields go through ValStr, while the four numeric cells are stored raw in the
            // _String members of tableStAmor. Each is read at exactly its Generate coordinates.
            parent.tableStAmor.DSP.DSP = Lang.Language.ValStr(TextRead(11, 0, 4, 1), parent.tableStAmor.DSP.FormatDSP);
            parent.tableAMSDSPLink16.NaDSP = Lang.Language.ValStr(TextRead(16, 0, 60, 1), parent.tableAMSDSPLink16.FormatNaDSP);
            parent.tableStAmor.StopaOdd._Odsetek_String = TextRead(77, 0, 5, 1);
            parent.tableStAmor.StopaDoo._Odsetek_String = TextRead(84, 0, 5, 1);
            parent.tableStAmor.WspPodwLin.S_Wspolczynnik_podw__String = TextRead(92, 0, 3, 1);
            parent.tableStAmor.WspPodwDeg.S_Wspolczynnik_podw__String = TextRead(98, 0, 3, 1);
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// Detail row for a KRŚT entry: ordinal, symbol, first name line and four value cells. The
    /// value cells are left-aligned here, unlike in Report_Wydruk_Linia_7.
    /// </summary>
    public class Report_Wydruk_Linia_1_1 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Linia_1_1()
        {
        }

        public Report_Wydruk_Linia_1_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,1};
        }

        protected override void Generate(OutputRecord record)
        {
            // The ordinal fills columns 1 to 4 and the symbol columns 7 to 9, both right-aligned
            // inside the L.p. and KRŚT columns. The DSP column 11-14 stays blank.
            TextField(1, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(7, 0, 3, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(16, 0, 60, 1, (string)record.Data[2]);
            TextField(77, 0, 5, 1, (string)record.Data[3]);
            TextField(84, 0, 5, 1, (string)record.Data[4]);
            TextField(92, 0, 3, 1, (string)record.Data[5]);
            TextField(98, 0, 3, 1, (string)record.Data[6]);
        }

        public override void Read()
        {
            // Only the ordinal, symbol and first name line are read back, and the ordinal goes to
            // the Wydruk itself rather than to a table.
            parent.v_lp_String = TextRead(1, 0, 4, 1);
            parent.tableStAmor.KRST.KRST_String = TextRead(7, 0, 3, 1);
            parent.tableAMSKRSTLink8.Nazwa1 = Lang.Language.ValStr(TextRead(16, 0, 60, 1), parent.tableAMSKRSTLink8.FormatNazwa1);
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// Single-row band that places Data[0] only in the name column 16-75. Read stores it in Nazwa2
    /// of the same linked table whose Nazwa1 the KRŚT row fills.
    /// </summary>
    public class Report_Wydruk_Linia_2_1 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Linia_2_1()
        {
        }

        public Report_Wydruk_Linia_2_1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,1};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(16, 0, 60, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.tableAMSKRSTLink8.Nazwa2 = Lang.Language.ValStr(TextRead(16, 0, 60, 1), parent.tableAMSKRSTLink8.FormatNazwa2);
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// Two constant rows with no record data, so Read has nothing to take back.
    /// </summary>
    public class Report_Wydruk_Legenda : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Legenda()
        {
        }

        public Report_Wydruk_Legenda(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,2};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 43, 1, "-------------------------------------------");
            TextField(1, 1, 48, 1, "Legenda: DSP - Symbol dalszego szczebla podziału");
        }

        public override void Read()
        {
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// Two-row closing band; of its two lines, Read takes back only row 1, into v_N6.
    /// </summary>
    public class Report_Wydruk_Koniec : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Koniec()
        {
        }

        public Report_Wydruk_Koniec(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,2};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 100, 1, (string)record.Data[0]);
            TextField(0, 1, 100, 1, (string)record.Data[1]);
        }

        public override void Read()
        {
            parent.parent.v_N6.Linia_wydruku = Lang.Language.ValStr(TextRead(0, 1, 100, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
}
namespace ZenteNor.StAmor
{
    /// <summary>
    /// One constant notice row that uses no record data, which is also why Read is empty.
    /// </summary>
    public class Report_Wydruk_Przerwanie : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Przerwanie()
        {
        }

        public Report_Wydruk_Przerwanie(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        { 
            return new int[] {104,1};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 24, 1, "!!! Wydruk przerwany !!!");
        }

        public override void Read()
        {
        }
    }
}
