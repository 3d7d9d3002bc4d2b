/*
 * Lays out fixed-width text blocks for a printed listing, each 272 columns wide with a row count
 * given by GetSize. Generate places strings from the record's Data array, by index, at column and
 * row positions, along with literal rulings and column headers. Read works the other way: it takes
 * text from some of those same positions, parses it with Language.ValStr and a matching format,
 * and stores it in variables reached through the Wydruk parent. The forms differ only in which
 * Data slots they print and which positions they read back.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusPola_Spisowe_F5_SL {
    public class Report_Wydruk_Naglowek_6_17 : TextOutputForm {
        /// <summary>
        /// Only the Wydruk constructor sets this field, and Read dereferences it, so a form built
        /// with the parameterless constructor cannot be read back.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Naglowek_6_17() : base() {
        }
        public Report_Wydruk_Naglowek_6_17(Wydruk parent) : base() {
            this.parent = parent;
        }
        /// <summary>
        /// The block is 272 columns by 1 row, and every TextField call here must fit inside it.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 272, 1 }; }
        protected override void Generate(OutputRecord record) {
            // Data[0] fills the whole single row, and Read reads the same 272-column span back.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }
        public override void Read() {
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
    public class Report_Wydruk_Pocz_str_1_17 : TextOutputForm {
        private Wydruk parent;
        public Report_Wydruk_Pocz_str_1_17() : base() {
        }
        public Report_Wydruk_Pocz_str_1_17(Wydruk parent) : base() {
            this.parent = parent;
        }
        /// <summary>
        /// Rows 0 to 7 hold two title lines, the symbol line, and then the ruled heading of the
        /// three-column table.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 272, 8 }; }
        protected override void Generate(OutputRecord record) {
            // Data[0] and Data[1] are printed but never read back, because Read only recovers row
            // 2.
            TextField(0, 0, 80, 1, (string)record.Data[0]);
            TextField(0, 1, 272, 1, (string)record.Data[1]);
            TextField(0, 2, 6, 1, @"SYMBOL");
            TextField(7, 2, 9, 1, (string)record.Data[2]);
            TextField(30, 2, 50, 1, (string)record.Data[3]);
            TextField(0, 3, 80, 1, @"|----|------|------------------------------------------------------------------|");
            TextField(0, 4, 13, 1, @"|L.p.|Symbol|");
            TextField(41, 4, 12, 1, @"Nazwa i opis");
            TextField(79, 4, 1, 1, @"|");
            TextField(0, 5, 80, 1, @"|------------------------------------------------------------------------------|");
            TextField(0, 6, 1, 1, @"|");
            TextField(3, 6, 3, 1, @"1 |");
            TextField(8, 6, 1, 1, @"2");
            TextField(12, 6, 1, 1, @"|");
            TextField(46, 6, 3, 1, @"3,4");
            TextField(79, 6, 1, 1, @"|");
            TextField(0, 7, 80, 1, @"|----|------|------------------------------------------------------------------|");
        }
        public override void Read() {
            // Columns 7 to 15 (start 7, width 9) are read back as the symbol, and columns 30 to 79
            // (start 30, width 50) as v_operator.
            parent.parent.v_symbol.Symbol_wydawnictwa = Language.ValStr(this.TextRead(7, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa);
            parent.parent.v_operator = Language.ValStr(this.TextRead(30, 2, 50, 1), parent.parent.Formatv_operator);
        }
    }
    public class Report_Wydruk_Pocz_str_2__15 : TextOutputForm {
        private Wydruk parent;
        public Report_Wydruk_Pocz_str_2__15() : base() {
        }
        public Report_Wydruk_Pocz_str_2__15(Wydruk parent) : base() {
            this.parent = parent;
        }
        protected override int[] GetSize() { return new int[] { 272, 6 }; }
        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 13, 1, @"... c.d. str.");
            // Data[0] is right-aligned in the three columns 14 to 16, so a page number such as 7
            // lands at column 16.
            TextField(14, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(18, 0, 1, 1, (string)record.Data[1]);
            // Data[2] occupies columns 63 to 79 of row 1, so it ends at the same column as the
            // 80-column rulings below it.
            TextField(63, 1, 17, 1, (string)record.Data[2]);
            TextField(0, 2, 272, 1, (string)record.Data[3]);
            TextField(0, 3, 80, 1, @"|----|------|------------------------------------------------------------------|");
            TextField(0, 4, 1, 1, @"|");
            TextField(3, 4, 3, 1, @"1 |");
            TextField(8, 4, 1, 1, @"2");
            TextField(12, 4, 1, 1, @"|");
            TextField(46, 4, 3, 1, @"3,4");
            TextField(79, 4, 1, 1, @"|");
            TextField(0, 5, 80, 1, @"|----|------|------------------------------------------------------------------|");
        }
        public override void Read() {
            // The page number text is stored exactly as read, without ValStr parsing, unlike every
            // other field that is read back.
            parent.parent.v_nr_strony_String = this.TextRead(14, 0, 3, 1);
            parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(this.TextRead(63, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk);
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
    public class Report_Wydruk_Linia_28 : TextOutputForm {
        private Wydruk parent;
        public Report_Wydruk_Linia_28() : base() {
        }
        public Report_Wydruk_Linia_28(Wydruk parent) : base() {
            this.parent = parent;
        }
        protected override int[] GetSize() { return new int[] { 272, 2 }; }
        protected override void Generate(OutputRecord record) {
            // Data[0] is right-aligned in columns 1 to 4, and Data[2] and Data[3] both start at
            // column 14 on consecutive rows, the second being 60 columns wide instead of 30.
            TextField(1, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(6, 0, 6, 1, (string)record.Data[1]);
            TextField(14, 0, 30, 1, (string)record.Data[2]);
            TextField(14, 1, 60, 1, (string)record.Data[3]);
        }
        public override void Read() {
            // These values go to parent.tableAMSTyp rather than through parent.parent, and the
            // right-aligned field in columns 1 to 4 is not read back.
            parent.tableAMSTyp.SyTyp = Language.ValStr(this.TextRead(6, 0, 6, 1), parent.tableAMSTyp.FormatSyTyp);
            parent.tableAMSTyp.NaTyp = Language.ValStr(this.TextRead(14, 0, 30, 1), parent.tableAMSTyp.FormatNaTyp);
            parent.tableAMSTyp.Opis = Language.ValStr(this.TextRead(14, 1, 60, 1), parent.tableAMSTyp.FormatOpis);
        }
    }
    public class Report_Wydruk_Koniec_wydruku_15 : TextOutputForm {
        private Wydruk parent;
        public Report_Wydruk_Koniec_wydruku_15() : base() {
        }
        public Report_Wydruk_Koniec_wydruku_15(Wydruk parent) : base() {
            this.parent = parent;
        }
        protected override int[] GetSize() { return new int[] { 272, 2 }; }
        protected override void Generate(OutputRecord record) {
            // Only row 1 is read back, so the Data[0] text on row 0 is output only.
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 272, 1, (string)record.Data[1]);
        }
        public override void Read() {
            parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
    public class Report_Wydruk_Przerawanie_wydruku_15 : TextOutputForm {
        private Wydruk parent;
        public Report_Wydruk_Przerawanie_wydruku_15() : base() {
        }
        public Report_Wydruk_Przerawanie_wydruku_15(Wydruk parent) : base() {
            this.parent = parent;
        }
        protected override int[] GetSize() { return new int[] { 272, 3 }; }
        protected override void Generate(OutputRecord record) {
            // All three rows are 78 columns wide, much narrower than the 272-column block.
            TextField(0, 0, 78, 1, (string)record.Data[0]);
            TextField(0, 1, 78, 1, (string)record.Data[1]);
            TextField(0, 2, 78, 1, (string)record.Data[2]);
        }
        /// <summary>
        /// The body is empty, so none of this form's text is written back to any variable.
        /// </summary>
        public override void Read() {
        }
    }
}
