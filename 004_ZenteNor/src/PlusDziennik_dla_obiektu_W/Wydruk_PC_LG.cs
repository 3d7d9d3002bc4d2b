/*
 * Lays out a printed journal report as fixed-position text: page headers for a 90-column and a
 * 160-column table, a continuation footer, a full-width line, a detail row and an object row. Each
 * form gives its grid size through GetSize as columns then rows. Generate writes record.Data
 * strings, fixed labels and ruling into cells given as column, row, width and height. Read takes
 * text back from the same cells and stores it in objects reached through the Wydruk passed to the
 * constructor, either directly or through parent.parent.parent. Generate and Read must always use
 * the same coordinates, since Read only finds a value where Generate put it.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using System;
using System.CodeDom.Compiler;

namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
    /// <summary>
    ///<para>0: Symbol_wydawnictwa</para>
    ///<para>1: Linia_wydruku</para>
    ///</summary>
    public class Report_Wydruk_Naglowek_STR_pelny_szeroki_2 : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor. Every Read except Report_Wydruk_Kreska_1's
        /// dereferences it, so a form built with the parameterless constructor must not be read
        /// back.
        /// </summary>
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_pelny_szeroki_2() { }
        public Report_Wydruk_Naglowek_STR_pelny_szeroki_2(Wydruk parent) { this.parent = parent; }

        /// <summary>
        /// The grid is 273 columns by 9 rows. Row 0 holds the title, rows 1 and 2 hold data lines,
        /// and rows 3 to 8 hold the column heading block of a table 90 columns wide (0 to 89).
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 9 }; /* Columns * Rows */ }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (String)record.Data[0]); // ! r+ !
            // Data[2] starts at column 35 with width 55, so it ends at column 89, the right edge
            // of the table below. Read looks for these two values at exactly these cells.
            TextField(0, 1, 9, 1, (String)record.Data[1]); TextField(35, 1, 55, 1, (String)record.Data[2]); // ! r+,r* !
            // Row 2 uses Data[3] to Data[6], so Generate indexes the record up to entry 6 even
            // though Read restores none of these. Each cast to String fails at run time if an
            // entry holds another type.
            TextField(0, 2, 6, 1, (String)record.Data[3]); TextField(7, 2, 34, 1, (String)record.Data[4]); TextField(42, 2, 18, 1, (String)record.Data[5]); TextField(61, 2, 29, 1, (String)record.Data[6]); // ! r+,r* !
            // This coarse ruling marks boundaries at columns 0, 4, 11, 15, 22, 33, 53, 69 and 89.
            // The '|' characters in rows 4 and 5 sit on those same columns.
            TextField(0, 3, 90, 1, "|---|------|---|------|----------|-------------------|---------------|-------------------|"); // ! n+ !
            TextField(0, 4, 1, 1, "|"); TextField(1, 4, 4, 1, "S-l|"); TextField(7, 4, 2, 1, "Nr"); TextField(11, 4, 12, 1, "|Gr.|Rodzaj|"); TextField(26, 4, 4, 1, "Data"); TextField(33, 4, 1, 1, "|"); TextField(36, 4, 14, 1, "Miejsce pobytu"); TextField(53, 4, 15, 1, "| W a r t o ś ć"); TextField(69, 4, 1, 1, "|"); TextField(72, 4, 14, 1, "Miejsce pobytu"); TextField(89, 4, 1, 1, "|"); // ! n+ !
            TextField(0, 5, 23, 1, "|dok|dokum.|dok|operac|"); TextField(25, 5, 29, 1, "wystaw. |Zak.St kosz.Mat.odp|"); TextField(56, 5, 11, 1, "b r u t t o"); TextField(69, 5, 21, 1, "|Zak.St kosz.Mat.odp|"); // ! n+ !
            TextField(0, 6, 90, 1, "|------------------------------------|-------|---------------------------|-------|-------|"); // ! n+ !
            // Row 7 numbers the twelve columns 1 to 12, one for each cell that
            // Report_Wydruk_Rekord fills.
            TextField(0, 7, 5, 1, "| 1 |"); TextField(8, 7, 1, 1, "2"); TextField(11, 7, 5, 1, "| 3 |"); TextField(19, 7, 1, 1, "4"); TextField(22, 7, 1, 1, "|"); TextField(28, 7, 1, 1, "5"); TextField(33, 7, 5, 1, "| 6 |"); TextField(41, 7, 1, 1, "7"); TextField(45, 7, 1, 1, "|"); TextField(49, 7, 1, 1, "8"); TextField(53, 7, 1, 1, "|"); TextField(61, 7, 1, 1, "9"); TextField(69, 7, 5, 1, "| 10|"); TextField(77, 7, 2, 1, "11"); TextField(81, 7, 1, 1, "|"); TextField(85, 7, 2, 1, "12"); TextField(89, 7, 1, 1, "|"); // ! n+ !
            // The cells of this fine ruling are 1–3, 5–10, 12–14, 16–21, 23–32, 34–36, 38–44,
            // 46–52, 54–68, 70–72, 74–80 and 82–88. These are exactly the positions of the twelve
            // fields in Report_Wydruk_Rekord, so detail rows line up under this header.
            TextField(0, 8, 90, 1, "|---|------|---|------|----------|---|-------|-------|---------------|---|-------|-------|"); // ! n+ !
        }
        /// <summary>
        /// Only the two values in row 1 are restored. The title, the row 2 values and the fixed
        /// text are not read back.
        /// </summary>
        public override void Read()
        {
            // The text read from the cell at column 0, width 9, goes through Language.ValStr with
            // the target's format property before it is assigned. The target sits two levels above
            // the Wydruk.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(35, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    ///<para>0: Symbol_wydawnictwa</para>
    ///<para>1: Linia_wydruku</para>
    ///</summary>
    public class Report_Wydruk_Naglowek_STR_pelny_waski_2 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_pelny_waski_2() { }
        public Report_Wydruk_Naglowek_STR_pelny_waski_2(Wydruk parent) { this.parent = parent; }

        /// <summary>
        /// Same role as the 90-column header, but the table is 160 columns wide (0 to 159). It
        /// spans 10 rows: the title, two data lines, then seven rows of heading.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 10 }; /* Columns * Rows */ }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (String)record.Data[0]); // ! r+ !
            // Data[2] starts at column 105, so its 55 columns end at 159, the table's right edge.
            // Read in this class therefore reads from column 105, not 35.
            TextField(0, 1, 9, 1, (String)record.Data[1]); TextField(105, 1, 55, 1, (String)record.Data[2]); // ! r+,r* !
            TextField(0, 2, 6, 1, (String)record.Data[3]); TextField(10, 2, 34, 1, (String)record.Data[4]); TextField(45, 2, 18, 1, (String)record.Data[5]); TextField(64, 2, 38, 1, (String)record.Data[6]); // ! r+,r* !
            TextField(0, 3, 160, 1, "|----|------|------------|--------------------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|--------------|---------------|"); // ! n+ !
            TextField(0, 4, 1, 1, "|"); TextField(5, 4, 8, 1, "| KRŚT |"); TextField(25, 4, 1, 1, "|"); TextField(30, 4, 9, 1, "N a z w a"); TextField(46, 4, 13, 1, "|St.kosz|S-l|"); TextField(61, 4, 2, 1, "Nr"); TextField(65, 4, 9, 1, "|Miesiąc|"); TextField(76, 4, 4, 1, "Data"); TextField(84, 4, 1, 1, "|"); TextField(87, 4, 4, 1, "Data"); TextField(95, 4, 65, 1, "|Stopa%|Wsp.|Um|Me|Bl|Se|Wsp.|Odp|Wartość począt| Umorzenie dot.|"); // ! n+ !
            TextField(0, 5, 10, 1, "|L.p.| DSP"); TextField(12, 5, 1, 1, "|"); TextField(18, 5, 2, 1, "Nr"); TextField(25, 5, 17, 1, "| Środka trwałego"); TextField(46, 5, 50, 1, "| Mater.|dok| doku-| obro- |wystawie- |przyjęcia |"); TextField(102, 5, 6, 1, "|pod-|"); TextField(110, 5, 34, 1, "|to|ok|zo|SKUP|w b|--------------|"); TextField(146, 5, 14, 1, "D=Dofinansow.|"); // ! n+ !
            TextField(0, 6, 1, 1, "|"); TextField(5, 6, 5, 1, "| WNP"); TextField(12, 6, 14, 1, "|inwentarzowy|"); TextField(31, 6, 7, 1, "lub WNP"); TextField(46, 6, 25, 1, "| odpow.|Zak| mentu| towy"); TextField(73, 6, 1, 1, "|"); TextField(77, 6, 3, 1, "nia"); TextField(84, 6, 12, 1, "|do ekspl. |"); TextField(102, 6, 42, 1, "|wyż.|Am|da|ad|n |NKUP|Mcu|Odpis, K=Kor. |"); TextField(146, 6, 6, 1, "U=Ulga"); TextField(159, 6, 1, 1, "|"); // ! n+ !
            TextField(0, 7, 160, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------|"); // ! n+ !
            // The numbered row and the closing ruling are identical to rows 4 and 5 of
            // Report_Wydruk_Naglowek_STR_krot_waski_2. A change to this column layout has to be
            // made in both classes.
            TextField(0, 8, 1, 1, "|"); TextField(3, 8, 3, 1, "1 |"); TextField(9, 8, 1, 1, "2"); TextField(12, 8, 1, 1, "|"); TextField(18, 8, 1, 1, "3"); TextField(25, 8, 1, 1, "|"); TextField(34, 8, 1, 1, "4"); TextField(46, 8, 1, 1, "|"); TextField(49, 8, 3, 1, "5/6"); TextField(54, 8, 5, 1, "|7/8|"); TextField(61, 8, 1, 1, "9"); TextField(65, 8, 1, 1, "|"); TextField(68, 8, 2, 1, "10"); TextField(73, 8, 1, 1, "|"); TextField(78, 8, 2, 1, "11"); TextField(84, 8, 1, 1, "|"); TextField(89, 8, 2, 1, "12"); TextField(95, 8, 1, 1, "|"); TextField(98, 8, 2, 1, "13"); TextField(102, 8, 27, 1, "| 14 |15|16|17|18| 19 | 20|"); TextField(134, 8, 5, 1, "21/22"); TextField(143, 8, 1, 1, "|"); TextField(149, 8, 5, 1, "23/24"); TextField(159, 8, 1, 1, "|"); // ! n+ !
            TextField(0, 9, 160, 1, "|----|------|------------|--------------------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|--------------|---------------|"); // ! n+ !
        }
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(105, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    ///<para>0: NR_Strony_wydruku_String</para>
    ///<para>1: LDZ</para>
    ///</summary>
    public class Report_Wydruk_Koniec_STR_2 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Koniec_STR_2() { }
        public Report_Wydruk_Koniec_STR_2(Wydruk parent) { this.parent = parent; }

        /// <summary>
        /// A single row holds three things: the literal "... c.d." in columns 3 to 10, Data[0]
        /// right-aligned in columns 12 to 15, and one column of Data[1] at 17. For example, a page
        /// number "7" lands in column 15 with columns 12 to 14 left empty.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 1 }; /* Columns * Rows */ }

        protected override void Generate(OutputRecord record)
        {
            TextField(3, 0, 8, 1, "... c.d."); TextField(12, 0, 4, 1, (String)record.Data[0], HorizontalAlign.Right); TextField(17, 0, 1, 1, (String)record.Data[1]); // ! n+ !
        }
        public override void Read()
        {
            // Only the page number is restored. It is stored as the text read from its four cells,
            // with no Language.ValStr conversion, and it goes into an object three parent links
            // up.
            parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
        }
    }

    /// <summary>
    ///<para>0: Symbol_wydawnictwa</para>
    ///<para>1: Linia_wydruku</para>
    ///</summary>
    public class Report_Wydruk_Naglowek_STR_krot_szeroki_2 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_krot_szeroki_2() { }
        public Report_Wydruk_Naglowek_STR_krot_szeroki_2(Wydruk parent) { this.parent = parent; }

        /// <summary>
        /// A short form of the 90-column header in 6 rows. It keeps the title, the two data lines
        /// and the numbered column row between two fine rulings, and drops the heading words.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 6 }; /* Columns * Rows */ }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (String)record.Data[0]); // ! r+ !
            TextField(0, 1, 9, 1, (String)record.Data[1]); TextField(35, 1, 55, 1, (String)record.Data[2]); // ! r+,r* !
            TextField(0, 2, 6, 1, (String)record.Data[3]); TextField(7, 2, 34, 1, (String)record.Data[4]); TextField(42, 2, 18, 1, (String)record.Data[5]); TextField(61, 2, 29, 1, (String)record.Data[6]); // ! r+,r* !
            // Rows 3 to 5 repeat the fine ruling and the column numbers of
            // Report_Wydruk_Naglowek_STR_pelny_szeroki_2, so detail rows align the same way under
            // either header.
            TextField(0, 3, 90, 1, "|---|------|---|------|----------|---|-------|-------|---------------|---|-------|-------|"); // ! n+ !
            TextField(0, 4, 5, 1, "| 1 |"); TextField(8, 4, 1, 1, "2"); TextField(11, 4, 5, 1, "| 3 |"); TextField(19, 4, 1, 1, "4"); TextField(22, 4, 1, 1, "|"); TextField(28, 4, 1, 1, "5"); TextField(33, 4, 5, 1, "| 6 |"); TextField(41, 4, 1, 1, "7"); TextField(45, 4, 1, 1, "|"); TextField(49, 4, 1, 1, "8"); TextField(53, 4, 1, 1, "|"); TextField(61, 4, 1, 1, "9"); TextField(69, 4, 5, 1, "| 10|"); TextField(77, 4, 2, 1, "11"); TextField(81, 4, 1, 1, "|"); TextField(85, 4, 2, 1, "12"); TextField(89, 4, 1, 1, "|"); // ! n+ !
            TextField(0, 5, 90, 1, "|---|------|---|------|----------|---|-------|-------|---------------|---|-------|-------|"); // ! n+ !
        }
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(35, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    ///<para>0: Symbol_wydawnictwa</para>
    ///<para>1: Linia_wydruku</para>
    ///</summary>
    public class Report_Wydruk_Naglowek_STR_krot_waski_2 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_STR_krot_waski_2() { }
        public Report_Wydruk_Naglowek_STR_krot_waski_2(Wydruk parent) { this.parent = parent; }

        /// <summary>
        /// A short form of the 160-column header in 6 rows. Row 2 and Read use the same 160-column
        /// positions as Report_Wydruk_Naglowek_STR_pelny_waski_2.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 6 }; /* Columns * Rows */ }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (String)record.Data[0]); // ! r+ !
            TextField(0, 1, 9, 1, (String)record.Data[1]); TextField(105, 1, 55, 1, (String)record.Data[2]); // ! r+,r* !
            TextField(0, 2, 6, 1, (String)record.Data[3]); TextField(10, 2, 34, 1, (String)record.Data[4]); TextField(45, 2, 18, 1, (String)record.Data[5]); TextField(64, 2, 38, 1, (String)record.Data[6]); // ! r+,r* !
            TextField(0, 3, 160, 1, "|----|------|------------|--------------------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|--------------|---------------|"); // ! n+ !
            TextField(0, 4, 1, 1, "|"); TextField(3, 4, 3, 1, "1 |"); TextField(9, 4, 1, 1, "2"); TextField(12, 4, 1, 1, "|"); TextField(18, 4, 1, 1, "3"); TextField(25, 4, 1, 1, "|"); TextField(34, 4, 1, 1, "4"); TextField(46, 4, 1, 1, "|"); TextField(49, 4, 3, 1, "5/6"); TextField(54, 4, 5, 1, "|7/8|"); TextField(61, 4, 1, 1, "9"); TextField(65, 4, 1, 1, "|"); TextField(68, 4, 2, 1, "10"); TextField(73, 4, 1, 1, "|"); TextField(78, 4, 2, 1, "11"); TextField(84, 4, 1, 1, "|"); TextField(89, 4, 2, 1, "12"); TextField(95, 4, 1, 1, "|"); TextField(98, 4, 2, 1, "13"); TextField(102, 4, 27, 1, "| 14 |15|16|17|18| 19 | 20|"); TextField(134, 4, 5, 1, "21/22"); TextField(143, 4, 1, 1, "|"); TextField(149, 4, 5, 1, "23/24"); TextField(159, 4, 1, 1, "|"); // ! n+ !
            TextField(0, 5, 160, 1, "|----|------|------------|--------------------|-------|---|------|-------|----------|----------|------|----|--|--|--|--|----|---|--------------|---------------|"); // ! n+ !
        }
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(105, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    ///<para>0: Symbol_wydawnictwa</para>
    ///<para>1: Linia_wydruku</para>
    ///</summary>
    public class Report_Wydruk_Naglowek_sprec : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_sprec() { }
        public Report_Wydruk_Naglowek_sprec(Wydruk parent) { this.parent = parent; }

        /// <summary>
        /// Three rows: the title, the two data lines at the 160-column positions, and one literal
        /// caption. Generate reads only Data[0] to Data[2], so a record with three entries is
        /// enough.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 3 }; /* Columns * Rows */ }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (String)record.Data[0]); // ! r+ !
            TextField(0, 1, 9, 1, (String)record.Data[1]); TextField(105, 1, 55, 1, (String)record.Data[2]); // ! r+,r* !
            TextField(1, 2, 25, 1, "Zak/St.kosz/Mat.odp Nazwa"); // ! n+ !
        }
        public override void Read()
        {
            // Reads Linia_wydruku from column 105, matching where Generate placed Data[2] in this
            // class.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(105, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    public class Report_Wydruk_Kreska_1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Kreska_1() { }
        public Report_Wydruk_Kreska_1(Wydruk parent) { this.parent = parent; }

        /// <summary>
        /// A single row in which Data[0] fills 272 columns. Read restores nothing from it.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 1 }; /* Columns * Rows */ }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (String)record.Data[0]); // ! r+ !
        }
        public override void Read()
        {
        }
    }

    /// <summary>
    ///<para>0: SY_dokumentu_Z</para>
    ///<para>1: NR_dokumentu_String</para>
    ///<para>2: GrDok</para>
    ///<para>3: SyOper</para>
    ///<para>4: DzWyst_String</para>
    ///<para>5: SY_zakladu_Z_String</para>
    ///<para>6: Konto_anal__String</para>
    ///<para>7: Konto_anal_String</para>
    ///<para>8: S_Kwota_String</para>
    ///</summary>
    public class Report_Wydruk_Rekord : TextOutputForm
    {
        /// <summary>
        /// Read writes straight into tables and v_ members of the Wydruk rather than going through
        /// parent.parent.parent.
        /// </summary>
        private Wydruk parent;

        public Report_Wydruk_Rekord() { }
        public Report_Wydruk_Rekord(Wydruk parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; /* Columns * Rows */ }

        protected override void Generate(OutputRecord record)
        {
            // Each field fills the gap between two '|' marks of the 90-column fine ruling. For
            // example, Data[8] starts at column 54 with width 15, ending at 68, between the marks
            // at 53 and 69. Data[1] and Data[5] to Data[8] are right-aligned; the rest are given
            // no alignment.
            TextField(1, 0, 3, 1, (String)record.Data[0]); TextField(5, 0, 6, 1, (String)record.Data[1], HorizontalAlign.Right); TextField(12, 0, 3, 1, (String)record.Data[2]); TextField(16, 0, 6, 1, (String)record.Data[3]); TextField(23, 0, 10, 1, (String)record.Data[4]); TextField(34, 0, 3, 1, (String)record.Data[5], HorizontalAlign.Right); TextField(38, 0, 7, 1, (String)record.Data[6], HorizontalAlign.Right); TextField(46, 0, 7, 1, (String)record.Data[7], HorizontalAlign.Right); TextField(54, 0, 15, 1, (String)record.Data[8], HorizontalAlign.Right); TextField(70, 0, 3, 1, (String)record.Data[9]); TextField(74, 0, 7, 1, (String)record.Data[10]); TextField(82, 0, 7, 1, (String)record.Data[11]); // ! r+,r* !
        }
        /// <summary>
        /// Only the first nine cells, Data[0] to Data[8], are restored. The cells for Data[9] to
        /// Data[11] are written but never read back.
        /// </summary>
        public override void Read()
        {
            parent.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = Language.ValStr(TextRead(1, 0, 3, 1), parent.tableROB_DokOper_Dzienik.SyDok.FormatSY_dokumentu_Z);
            // Targets whose name ends in _String take the raw cell text. The others go through
            // Language.ValStr with the matching format property.
            parent.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String = TextRead(5, 0, 6, 1);
            parent.tableROB_DokOper_Dzienik.GrDok = Language.ValStr(TextRead(12, 0, 3, 1), parent.tableROB_DokOper_Dzienik.FormatGrDok);
            // This value goes into tableAMSlDokLink15, not tableROB_DokOper_Dzienik, even though
            // it shares the detail row.
            parent.tableAMSlDokLink15.SyOper = Language.ValStr(TextRead(16, 0, 6, 1), parent.tableAMSlDokLink15.FormatSyOper);
            parent.tableROB_DokOper_Dzienik.DzWyst_String = TextRead(23, 0, 10, 1);
            // The three cells at columns 34, 38 and 46 go to three different v_ objects. Each
            // field's width here must match Generate (3, 7 and 7), or the read text is cut or runs
            // into the next cell.
            parent.v_Zaklad.SY_zakladu_Z_String = TextRead(34, 0, 3, 1);
            parent.v_Stanowisko.Konto_anal__String = TextRead(38, 0, 7, 1);
            parent.v_MatOdp.Konto_anal__String = TextRead(46, 0, 7, 1);
            // Width 15 matches the right-aligned Data[8] cell at columns 54 to 68.
            parent.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String = TextRead(54, 0, 15, 1);
        }
    }

    /// <summary>
    ///<para>0: KRST_String</para>
    ///<para>1: DSP</para>
    ///<para>2: NrInw</para>
    ///<para>3: Nazwa</para>
    ///</summary>
    public class Report_Wydruk_Obiekt : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Obiekt() { }
        public Report_Wydruk_Obiekt(Wydruk parent) { this.parent = parent; }

        /// <summary>
        /// A single row of label and value pairs that sits outside the table ruling. Its four
        /// values are read back into tableROB_DokOper_Dzienik and tableAMNKaSTraLink61.
        /// </summary>
        protected override int[] GetSize() { return new int[] { 273, 1 }; /* Columns * Rows */ }

        protected override void Generate(OutputRecord record)
        {
            // The layout is: " KRŚT" in columns 0 to 4, then Data[0] right-aligned in 6 to 8; "
            // DSP" in 9 to 12, then Data[1] in 14 to 17; "Nr inwent." in 20 to 29, then Data[2] in
            // 30 to 41; and Data[3] in 43 to 82.
            TextField(0, 0, 5, 1, " KRŚT"); TextField(6, 0, 3, 1, (String)record.Data[0], HorizontalAlign.Right); TextField(9, 0, 4, 1, " DSP"); TextField(14, 0, 4, 1, (String)record.Data[1]); TextField(20, 0, 10, 1, "Nr inwent."); TextField(30, 0, 12, 1, (String)record.Data[2]); TextField(43, 0, 40, 1, (String)record.Data[3]); // ! r+ !
        }
        public override void Read()
        {
            // Only the value cells are read; the label cells are skipped. KRST takes the raw text,
            // while the other three values pass through Language.ValStr with their format
            // properties.
            parent.tableROB_DokOper_Dzienik.KRST.KRST_String = TextRead(6, 0, 3, 1);
            parent.tableROB_DokOper_Dzienik.DSP.DSP = Language.ValStr(TextRead(14, 0, 4, 1), parent.tableROB_DokOper_Dzienik.DSP.FormatDSP);
            // The inventory number is stored in NrInw.S_Indeks, read from the 12 columns starting
            // at 30 where Generate put Data[2].
            parent.tableROB_DokOper_Dzienik.NrInw.S_Indeks = Language.ValStr(TextRead(30, 0, 12, 1), parent.tableROB_DokOper_Dzienik.NrInw.FormatS_Indeks);
            parent.tableAMNKaSTraLink61.Nazwa = Language.ValStr(TextRead(43, 0, 40, 1), parent.tableAMNKaSTraLink61.FormatNazwa);
        }
    }
}
