using KMPRuntime.Lang;
using KMPRuntime.Report;

// The report layouts of P_SSGW's print task Wydruk that stand in no file, written from the lines
// Wydruk appends to them (their fields and widths) and from the dictionaries' layouts of the same
// names (PlusSRodzWNP's); the columns are those of the list line.
namespace ZenteNor.P_SSGW
{
    /// <summary>
    /// Header line 5 of the print, one 272-column row.
    /// </summary>
    public class Report_Wydruk_Naglowek_5_7 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_5_7() { }

        public Report_Wydruk_Naglowek_5_7(Wydruk parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 272, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            object[] data = record.Data;
            TextField(0, 0, 272, 1, (string)data[0]);
        }

        public override void Read()
        {
            parent.parent.v_N5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N5.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Header line 6 of the print, one 272-column row.
    /// </summary>
    public class Report_Wydruk_Naglowek_6_7 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_6_7() { }

        public Report_Wydruk_Naglowek_6_7(Wydruk parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 272, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            object[] data = record.Data;
            TextField(0, 0, 272, 1, (string)data[0]);
        }

        public override void Read()
        {
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// First-page heading, eight rows (Wydruk counts them after the header lines): the two titles, the
    /// SYMBOL row with the operator, then the column headings of the list line framed by rules.
    /// </summary>
    public class Report_Wydruk_Pocz_str_1_7 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Pocz_str_1_7() { }

        public Report_Wydruk_Pocz_str_1_7(Wydruk parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 272, 8 }; }

        protected override void Generate(OutputRecord record)
        {
            object[] data = record.Data;
            TextField(0, 0, 96, 1, (string)data[0]);
            TextField(0, 1, 272, 1, (string)data[1]);
            TextField(0, 2, 6, 1, "SYMBOL");
            TextField(7, 2, 9, 1, (string)data[2]);
            TextField(43, 2, 50, 1, (string)data[3]);
            TextField(0, 3, 75, 1, "|----|------|------------------------------|------------------------------|");
            TextField(0, 4, 75, 1, "|L.p.|Symbol|        Nazwa sektora         |             Opis             |");
            TextField(0, 5, 75, 1, "|----|------|------------------------------|------------------------------|");
            TextField(0, 6, 75, 1, "| 1  |  2   |              3               |              4               |");
            TextField(0, 7, 75, 1, "|----|------|------------------------------|------------------------------|");
        }

        public override void Read()
        {
            parent.parent.v_symbol.Symbol_wydawnictwa = Language.ValStr(TextRead(7, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
            parent.parent.v_operator = Language.ValStr(TextRead(43, 2, 50, 1), parent.parent.Formatv_operator);
        }
    }

    /// <summary>
    /// Heading of a next page: page number after the form feed, the print's date and time, header
    /// line 6 and the numbered columns; Wydruk counts the page's lines from 5 after it.
    /// </summary>
    public class Report_Wydruk_Pocz_str_2__7 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Pocz_str_2__7() { }

        public Report_Wydruk_Pocz_str_2__7(Wydruk parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 272, 6 }; }

        protected override void Generate(OutputRecord record)
        {
            object[] data = record.Data;
            TextField(0, 0, 13, 1, "... c.d. str.");
            TextField(14, 0, 3, 1, (string)data[0], HorizontalAlign.RIGHT);
            TextField(18, 0, 1, 1, (string)data[1]);
            TextField(58, 1, 17, 1, (string)data[2]);
            TextField(0, 2, 272, 1, (string)data[3]);
            TextField(0, 3, 75, 1, "|----|------|------------------------------|------------------------------|");
            TextField(0, 4, 75, 1, "| 1  |  2   |              3               |              4               |");
            TextField(0, 5, 75, 1, "|----|------|------------------------------|------------------------------|");
        }

        public override void Read()
        {
            parent.parent.v_nr_strony = Language.ValInt(TextRead(14, 0, 3, 1), "###", null, 0);
            parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(TextRead(58, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// One sector in two rows (Wydruk counts two a line): number, symbol, name, and the description
    /// of up to 60 characters wrapped over both rows of its 30 columns.
    /// </summary>
    public class Report_Wydruk_Linia_8 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Linia_8() { }

        public Report_Wydruk_Linia_8(Wydruk parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 272, 2 }; }

        protected override void Generate(OutputRecord record)
        {
            object[] data = record.Data;
            TextField(0, 0, 1, 1, "|");
            TextField(1, 0, 4, 1, (string)data[0], HorizontalAlign.RIGHT);
            TextField(5, 0, 1, 1, "|");
            TextField(6, 0, 6, 1, (string)data[1]);
            TextField(12, 0, 1, 1, "|");
            TextField(13, 0, 30, 1, (string)data[2]);
            TextField(43, 0, 1, 1, "|");
            TextField(44, 0, 30, 2, (string)data[3]);
            TextField(74, 0, 1, 1, "|");
        }

        public override void Read()
        {
            parent.tableAMSSGW.SyGoWy = Language.ValStr(TextRead(6, 0, 6, 1), parent.tableAMSSGW.FormatSyGoWy);
            parent.tableAMSSGW.NaGoWy = Language.ValStr(TextRead(13, 0, 30, 1), parent.tableAMSSGW.FormatNaGoWy);
            parent.tableAMSSGW.Opis = Language.ValStr(TextRead(44, 0, 30, 2), parent.tableAMSSGW.FormatOpis);
        }
    }

    /// <summary>
    /// End of a print that ran through: the closing rule and the footer line.
    /// </summary>
    public class Report_Wydruk_Koniec_wydruku_7 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Koniec_wydruku_7() { }

        public Report_Wydruk_Koniec_wydruku_7(Wydruk parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 272, 2 }; }

        protected override void Generate(OutputRecord record)
        {
            object[] data = record.Data;
            TextField(0, 0, 272, 1, (string)data[0]);
            TextField(0, 1, 272, 1, (string)data[1]);
        }

        public override void Read()
        {
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// End of a print stopped with Esc: the PRZERWANO banner, three 78-column rows.
    /// </summary>
    public class Report_Wydruk_Przerawanie_wydruku_7 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Przerawanie_wydruku_7() { }

        public Report_Wydruk_Przerawanie_wydruku_7(Wydruk parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 272, 3 }; }

        protected override void Generate(OutputRecord record)
        {
            object[] data = record.Data;
            TextField(0, 0, 78, 1, (string)data[0]);
            TextField(0, 1, 78, 1, (string)data[1]);
            TextField(0, 2, 78, 1, (string)data[2]);
        }

        public override void Read()
        {
            // Nothing of the banner is read back.
        }
    }
}
