/*
 * Five fixed-grid text forms lay out the start-of-page blocks of a report: four heading variants
 * (full or short, each in a wide and a narrow layout) and a one-row continuation footer. Each form
 * is built with a Pocz_STRONY parent. GetSize declares the grid, and Generate writes the record's
 * data items and fixed heading text into cells given by column, row, width and height. Read takes
 * text back from some of those cells and stores it on the object reached by four parent links from
 * that parent. Generate and Read share nothing but cell coordinates, so moving a data cell in one
 * means moving it in the other.
 */
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_2
{
    /// <summary>
    /// Wide full heading in ten rows. Rows 0 to 2 hold record data, and rows 3 to 9 draw a
    /// 220-column table heading with text headings, a row of column numbers 1 to 14, and rule lines
    /// above and below.
    /// </summary>
    public class Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_2 : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor. Read dereferences it through four parent
        /// links, so it must be non-null before Read runs; Generate never touches it.
        /// </summary>
        private Pocz_STRONY parent;

        /// <summary>
        /// Leaves parent null, so an instance built this way can run Generate, but Read would throw
        /// a NullReferenceException on its first parent access.
        /// </summary>
        public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_2() { }

        /// <param name="parent">Parent report object</param>
        public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_2(Pocz_STRONY parent)
        {
            // Stored as given, with no null check; the null case only surfaces when Read walks the
            // parent chain.
            this.parent = parent;
        }

        /// <summary>
        /// The first value, 273, is the same in all five forms. The second equals the rows Generate
        /// fills here, 0 through 9, so adding a row to Generate means raising it to match.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 273, 10 };
        }

        /// Start-Region:FormatRecord
        protected override void Generate(OutputRecord record)
        {
            // The record must supply at least four items, each a string or null, because every
            // item is cast with (string) and any other type throws InvalidCastException. Item 0
            // spans row 0 at width 272.
            TextField(0,
                      0,
                      272,
                      1,
                      (string)record.Data[0]);
            // Item 1 sits at column 0, width 9; Read reads this same cell back into
            // Symbol_wydawnictwa, so the coordinates here and in Read must stay equal.
            TextField(0,
                      1,
                      9,
                      1,
                      (string)record.Data[1]);
            // Item 2 starts at column 165 with width 55, so it ends at column 220 (165 + 55),
            // flush with the right edge of the 220-wide rule lines below. Read uses the same 165.
            TextField(165,
                      1,
                      55,
                      1,
                      (string)record.Data[2]);
            // Item 3 fills row 2 at width 80 and is never read back by Read.
            TextField(0,
                      2,
                      80,
                      1,
                      (string)record.Data[3]);
            // Top rule of the table. Where a text heading below spans two numbered columns, its
            // segment is one long dash run instead of two 15-dash runs.
            TextField(0,
                      3,
                      220,
                      1,
                      "|------|----------------------------------------|-------------------------------|-------------------------------|-------------------------------|---------------|-----------------------------------------------|-------|--|");
            // Rows 4 to 6 place heading words and single bars at columns chosen to line up with
            // the '|' characters in the rule strings. A bar moved here needs the matching
            // character moved in each rule line, or the vertical dividers break.
            TextField(0,
                      4,
                      8,
                      1,
                      "|Grupa |");
            TextField(22,
                      4,
                      9,
                      1,
                      "N a z w a");
            TextField(48,
                      4,
                      13,
                      1,
                      "| B I L A N S");
            TextField(64,
                      4,
                      17,
                      1,
                      "O T W A R C I A |");
            TextField(87,
                      4,
                      17,
                      1,
                      "P R Z Y C H O D Y");
            TextField(112,
                      4,
                      1,
                      1,
                      "|");
            TextField(121,
                      4,
                      15,
                      1,
                      "R O Z C H O D Y");
            TextField(144,
                      4,
                      17,
                      1,
                      "|Umorzenie bie- |");
            TextField(166,
                      4,
                      36,
                      1,
                      "STAN NA KONIEC OKRESU OBLICZENIOWEGO");
            TextField(208,
                      4,
                      12,
                      1,
                      "|Stopień|Uw|");
            TextField(0,
                      5,
                      1,
                      1,
                      "|");
            TextField(7,
                      5,
                      1,
                      1,
                      "|");
            TextField(24,
                      5,
                      5,
                      1,
                      "grupy");
            // Starts at column 48 and runs 172 characters, to column 220, drawing dividers under
            // the grouped headings of row 4 while leaving text fragments that continue the row-4
            // and row-6 labels.
            TextField(48,
                      5,
                      172,
                      1,
                      "|---------------|-------------------------------|-------------------------------|---------------|-żące za wybra-|---------------|---------------|---------------|umorze-|ag|");
            TextField(0,
                      6,
                      1,
                      1,
                      "|");
            TextField(7,
                      6,
                      1,
                      1,
                      "|");
            TextField(20,
                      6,
                      15,
                      1,
                      "śr.trw. lub WNP");
            // Starts at 48 with width 106, so it ends at 154; the row continues with the field at
            // 160, and row 6 ends with the 12-wide field at 208, which closes at 220.
            TextField(48,
                      6,
                      106,
                      1,
                      "|Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
            TextField(160,
                      6,
                      46,
                      1,
                      "|Wartość brutto |Umorz.narastaj.|Wartość netto");
            TextField(208,
                      6,
                      12,
                      1,
                      "|nia w %|i |");
            // Full-width rule with no inner breaks, separating the text headings from the
            // column-number row.
            TextField(0,
                      7,
                      220,
                      1,
                      "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            // Row 8 numbers the columns 1 to 14, each number between two bars. For example "3" is
            // at column 57, between bars at 48 and 64; from 48 on, the bars are 16 apart up to
            // 208.
            TextField(0,
                      8,
                      1,
                      1,
                      "|");
            TextField(3,
                      8,
                      1,
                      1,
                      "1");
            TextField(7,
                      8,
                      1,
                      1,
                      "|");
            TextField(26,
                      8,
                      1,
                      1,
                      "2");
            TextField(48,
                      8,
                      1,
                      1,
                      "|");
            TextField(57,
                      8,
                      1,
                      1,
                      "3");
            TextField(64,
                      8,
                      1,
                      1,
                      "|");
            TextField(73,
                      8,
                      1,
                      1,
                      "4");
            TextField(80,
                      8,
                      1,
                      1,
                      "|");
            TextField(89,
                      8,
                      1,
                      1,
                      "5");
            TextField(96,
                      8,
                      1,
                      1,
                      "|");
            TextField(105,
                      8,
                      1,
                      1,
                      "6");
            TextField(112,
                      8,
                      1,
                      1,
                      "|");
            TextField(121,
                      8,
                      1,
                      1,
                      "7");
            TextField(128,
                      8,
                      1,
                      1,
                      "|");
            TextField(136,
                      8,
                      1,
                      1,
                      "8");
            TextField(144,
                      8,
                      1,
                      1,
                      "|");
            TextField(152,
                      8,
                      1,
                      1,
                      "9");
            TextField(160,
                      8,
                      1,
                      1,
                      "|");
            // Two-digit numbers get width 2; "10" at 168 covers columns 168 and 169, between bars
            // at 160 and 176.
            TextField(168,
                      8,
                      2,
                      1,
                      "10");
            TextField(176,
                      8,
                      1,
                      1,
                      "|");
            TextField(183,
                      8,
                      2,
                      1,
                      "11");
            TextField(192,
                      8,
                      1,
                      1,
                      "|");
            TextField(200,
                      8,
                      2,
                      1,
                      "12");
            TextField(208,
                      8,
                      1,
                      1,
                      "|");
            TextField(212,
                      8,
                      2,
                      1,
                      "13");
            // "|14|" at 216 covers columns 216 to 219, so its closing bar falls on the last column
            // of the 220-wide rules.
            TextField(216,
                      8,
                      4,
                      1,
                      "|14|");
            // Bottom rule with a break at every bar position of row 8, so each numbered column
            // gets its own segment.
            TextField(0,
                      9,
                      220,
                      1,
                      "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
        }

        /// End-Region:FormatRecord

        public override void Read()
        {
            // Reads the cell where Generate put item 1 (column 0, row 1, width 9), converts it
            // with ValStr using the target object's own format, and stores it four parent links
            // up. This form reads only two cells; unlike the other three heading forms, it does
            // not read row 0 into v_Linia_nagl_strony.
            parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(
                TextRead(0,
                         1,
                         9,
                         1),
                parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            // Column 165, width 55 matches Generate's cell for item 2 in this wide layout; the
            // narrow forms use 101 instead.
            parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(
                TextRead(165,
                         1,
                         55,
                         1),
                parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Narrow full heading: the same four data cells and the same 14 numbered columns, compressed
    /// into 156 columns. The heading text needs one more row, for 11 rows in total.
    /// </summary>
    public class Report_Pocz_STRONY_Nagl_STR_pelny_waski_2 : TextOutputForm
    {
        /// <summary>
        /// Same role as in the wide forms: set only by the one-argument constructor and required by
        /// Read.
        /// </summary>
        private Pocz_STRONY parent;

        /// <summary>
        /// Leaves parent null, so only Generate can run on such an instance.
        /// </summary>
        public Report_Pocz_STRONY_Nagl_STR_pelny_waski_2() { }

        /// <param name="parent">Parent report object</param>
        public Report_Pocz_STRONY_Nagl_STR_pelny_waski_2(Pocz_STRONY parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Eleven rows, matching rows 0 through 10 written by Generate.
            return new int[] { 273, 11 };
        }

        /// Start-Region:FormatRecord
        protected override void Generate(OutputRecord record)
        {
            TextField(0,
                      0,
                      272,
                      1,
                      (string)record.Data[0]);
            TextField(0,
                      1,
                      9,
                      1,
                      (string)record.Data[1]);
            // Item 2 starts at 101 with width 55, ending at 156 (101 + 55), the right edge of this
            // narrow table. Read must use the same 101.
            TextField(101,
                      1,
                      55,
                      1,
                      (string)record.Data[2]);
            TextField(0,
                      2,
                      80,
                      1,
                      (string)record.Data[3]);
            // Top rule, 156 wide. Its segments follow the grouped headings of rows 4 to 7, not the
            // per-number breaks of the final rule.
            TextField(0,
                      3,
                      156,
                      1,
                      "|------|----------------------------------------|---------------|---------------|---------------|---------------|-------------------------------|-------|--|");
            TextField(0,
                      4,
                      1,
                      1,
                      "|");
            TextField(7,
                      4,
                      1,
                      1,
                      "|");
            // Five one-letter fields at columns 21, 24, 27, 30 and 33, three apart, spread one
            // heading word across the second column's span between the bars at 7 and 48.
            TextField(21,
                      4,
                      1,
                      1,
                      "N");
            TextField(24,
                      4,
                      1,
                      1,
                      "a");
            TextField(27,
                      4,
                      1,
                      1,
                      "z");
            TextField(30,
                      4,
                      1,
                      1,
                      "w");
            TextField(33,
                      4,
                      1,
                      1,
                      "a");
            TextField(48,
                      4,
                      17,
                      1,
                      "|BILANS OTWARCIA|");
            TextField(68,
                      4,
                      9,
                      1,
                      "PRZYCHODY");
            TextField(80,
                      4,
                      1,
                      1,
                      "|");
            TextField(84,
                      4,
                      8,
                      1,
                      "ROZCHODY");
            // One 60-wide string from 96 to 156 carries the rest of row 4, ending in the bars that
            // frame columns 13 and 14.
            TextField(96,
                      4,
                      60,
                      1,
                      "|Umorzenie bie- | STAN NA KONIEC OKRESU OBLICZEŃ|Stopień|Uw|");
            TextField(0,
                      5,
                      8,
                      1,
                      "|Grupa |");
            TextField(23,
                      5,
                      9,
                      1,
                      "g r u p y");
            // Row 5 continues from column 48 to 156 (48 + 108) with dividers under the row-4
            // groups.
            TextField(48,
                      5,
                      108,
                      1,
                      "|-----------------------------------------------|-żące za wybra-|---------------|---------------|umorze-|ag|");
            TextField(0,
                      6,
                      1,
                      1,
                      "|");
            TextField(7,
                      6,
                      1,
                      1,
                      "|");
            TextField(20,
                      6,
                      16,
                      1,
                      "śr. trw. lub WNP");
            TextField(48,
                      6,
                      49,
                      1,
                      "|Wartość początk|Wartość początk|Wartość początk|");
            TextField(100,
                      6,
                      9,
                      1,
                      "-ny okres");
            TextField(112,
                      6,
                      44,
                      1,
                      "|Wartość brutto | Wartość netto |nia w %|i |");
            TextField(0,
                      7,
                      1,
                      1,
                      "|");
            TextField(7,
                      7,
                      1,
                      1,
                      "|");
            // Second label line for the three 16-column pairs between 48 and 96. The lone bars at
            // 144, 152 and 155 continue the dividers of columns 13 and 14 through this row.
            TextField(48,
                      7,
                      49,
                      1,
                      "|Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
            TextField(112,
                      7,
                      17,
                      1,
                      "|Umorz.narastaj.|");
            TextField(144,
                      7,
                      1,
                      1,
                      "|");
            TextField(152,
                      7,
                      1,
                      1,
                      "|");
            TextField(155,
                      7,
                      1,
                      1,
                      "|");
            // Rule under the text headings. Its breaks follow the heading groups rather than the
            // numbered columns.
            TextField(0,
                      8,
                      156,
                      1,
                      "|-------------------------------------------------------|---------------|---------------|-------------------------------|----------------------------------|");
            // Row 9 numbers the columns 1 to 14. From column 48 the bars are 8 apart through 96;
            // column 9 takes 16 (96 to 112), 10 and 11 take 8 each, column 12 takes 16 (128 to
            // 144), 13 takes 8, and "|14|" at 152 ends at 155.
            TextField(0,
                      9,
                      1,
                      1,
                      "|");
            TextField(4,
                      9,
                      1,
                      1,
                      "1");
            TextField(7,
                      9,
                      1,
                      1,
                      "|");
            TextField(27,
                      9,
                      1,
                      1,
                      "2");
            TextField(48,
                      9,
                      1,
                      1,
                      "|");
            TextField(52,
                      9,
                      1,
                      1,
                      "3");
            TextField(56,
                      9,
                      1,
                      1,
                      "|");
            TextField(60,
                      9,
                      1,
                      1,
                      "4");
            TextField(64,
                      9,
                      1,
                      1,
                      "|");
            TextField(68,
                      9,
                      1,
                      1,
                      "5");
            TextField(72,
                      9,
                      1,
                      1,
                      "|");
            TextField(76,
                      9,
                      1,
                      1,
                      "6");
            TextField(80,
                      9,
                      1,
                      1,
                      "|");
            TextField(85,
                      9,
                      1,
                      1,
                      "7");
            TextField(88,
                      9,
                      1,
                      1,
                      "|");
            TextField(92,
                      9,
                      1,
                      1,
                      "8");
            TextField(96,
                      9,
                      1,
                      1,
                      "|");
            TextField(103,
                      9,
                      1,
                      1,
                      "9");
            TextField(112,
                      9,
                      1,
                      1,
                      "|");
            TextField(116,
                      9,
                      2,
                      1,
                      "10");
            TextField(120,
                      9,
                      1,
                      1,
                      "|");
            TextField(123,
                      9,
                      2,
                      1,
                      "11");
            TextField(128,
                      9,
                      1,
                      1,
                      "|");
            TextField(136,
                      9,
                      2,
                      1,
                      "12");
            TextField(144,
                      9,
                      1,
                      1,
                      "|");
            TextField(147,
                      9,
                      2,
                      1,
                      "13");
            TextField(152,
                      9,
                      4,
                      1,
                      "|14|");
            // Bottom rule whose breaks match the bar positions of row 9, giving 7-dash segments
            // for the 8-wide columns and 15-dash segments for columns 9 and 12.
            TextField(0,
                      10,
                      156,
                      1,
                      "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
        }

        /// End-Region:FormatRecord

        public override void Read()
        {
            // Reads three cells back: row 0 (item 0's cell, width 272) into v_Linia_nagl_strony,
            // then item 1's symbol cell, then item 2's cell. Each is converted with ValStr and the
            // target's own format string.
            parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(
                TextRead(0,
                         0,
                         272,
                         1),
                parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
            parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(
                TextRead(0,
                         1,
                         9,
                         1),
                parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            // Column 101 matches this narrow layout's cell for item 2; the wide forms read from
            // 165.
            parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(
                TextRead(101,
                         1,
                         55,
                         1),
                parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// One-row continuation footer: a fixed label, a right-aligned page number from item 0, and one
    /// character from item 1.
    /// </summary>
    public class Report_Pocz_STRONY_Koniec_strony_2 : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor; Read needs it to reach the object that
        /// receives the page-number text.
        /// </summary>
        private Pocz_STRONY parent;

        /// <summary>
        /// Leaves parent null, so Read cannot be used on such an instance.
        /// </summary>
        public Report_Pocz_STRONY_Koniec_strony_2() { }

        /// <param name="parent">Parent report object</param>
        public Report_Pocz_STRONY_Koniec_strony_2(Pocz_STRONY parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // A single row, matching the only row (0) that Generate writes.
            return new int[] { 273, 1 };
        }

        /// Start-Region:FormatRecord
        protected override void Generate(OutputRecord record)
        {
            // Fixed label at column 1, width 9, so it ends at column 9 and leaves column 10 blank
            // before the number.
            TextField(1,
                      0,
                      9,
                      1,
                      "c.d. str.");
            // Item 0 is right-aligned in columns 11 to 16. For example, a two-character value such
            // as "12" lands in columns 15 and 16, and the columns to its left stay blank. The
            // record must supply at least two string-or-null items.
            TextField(11,
                      0,
                      6,
                      1,
                      (string)record.Data[0],
                      TextOutputForm.HorizontalAlign.Right);
            // Item 1 takes one column at 18, after a one-column gap at 17 following the number
            // cell.
            TextField(18,
                      0,
                      1,
                      1,
                      (string)record.Data[1]);
        }

        /// End-Region:FormatRecord

        public override void Read()
        {
            // Reads the number cell (column 11, width 6) and assigns the TextRead string directly,
            // with no ValStr conversion, unlike the heading forms. Item 1's cell is not read back.
            parent.parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(11,
                                                                               0,
                                                                               6,
                                                                               1);
        }
    }

    /// <summary>
    /// Wide short heading: the same three data rows as the full wide form, then only the numbered
    /// row between two identical rules, for six rows.
    /// </summary>
    public class Report_Pocz_STRONY_Nagl_str_krotki_szeroki_2 : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor and dereferenced by Read through four parent
        /// links.
        /// </summary>
        private Pocz_STRONY parent;

        /// <summary>
        /// Leaves parent null, so only Generate is usable afterward.
        /// </summary>
        public Report_Pocz_STRONY_Nagl_str_krotki_szeroki_2() { }

        /// <param name="parent">Parent report object</param>
        public Report_Pocz_STRONY_Nagl_str_krotki_szeroki_2(Pocz_STRONY parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Six rows, matching rows 0 through 5 filled by Generate.
            return new int[] { 273, 6 };
        }

        /// Start-Region:FormatRecord
        protected override void Generate(OutputRecord record)
        {
            TextField(0,
                      0,
                      272,
                      1,
                      (string)record.Data[0]);
            TextField(0,
                      1,
                      9,
                      1,
                      (string)record.Data[1]);
            // Same cell as in the full wide form (165 + 55 = 220), and Read reads from this exact
            // position.
            TextField(165,
                      1,
                      55,
                      1,
                      (string)record.Data[2]);
            TextField(0,
                      2,
                      80,
                      1,
                      (string)record.Data[3]);
            // This string is identical to the bottom rule of the full wide form, and it is used
            // again unchanged in row 5, so both rules break at every numbered-column boundary.
            TextField(0,
                      3,
                      220,
                      1,
                      "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
            // Bar and number positions equal row 8 of the full wide form (bars at 0, 7, 48 and
            // every 16 columns to 208, then "|14|" at 216), so both wide headings share column
            // boundaries.
            TextField(0,
                      4,
                      1,
                      1,
                      "|");
            TextField(3,
                      4,
                      1,
                      1,
                      "1");
            TextField(7,
                      4,
                      1,
                      1,
                      "|");
            TextField(26,
                      4,
                      1,
                      1,
                      "2");
            TextField(48,
                      4,
                      1,
                      1,
                      "|");
            TextField(57,
                      4,
                      1,
                      1,
                      "3");
            TextField(64,
                      4,
                      1,
                      1,
                      "|");
            TextField(73,
                      4,
                      1,
                      1,
                      "4");
            TextField(80,
                      4,
                      1,
                      1,
                      "|");
            TextField(89,
                      4,
                      1,
                      1,
                      "5");
            TextField(96,
                      4,
                      1,
                      1,
                      "|");
            TextField(105,
                      4,
                      1,
                      1,
                      "6");
            TextField(112,
                      4,
                      1,
                      1,
                      "|");
            TextField(121,
                      4,
                      1,
                      1,
                      "7");
            TextField(128,
                      4,
                      1,
                      1,
                      "|");
            TextField(136,
                      4,
                      1,
                      1,
                      "8");
            TextField(144,
                      4,
                      1,
                      1,
                      "|");
            TextField(152,
                      4,
                      1,
                      1,
                      "9");
            TextField(160,
                      4,
                      1,
                      1,
                      "|");
            TextField(168,
                      4,
                      2,
                      1,
                      "10");
            TextField(176,
                      4,
                      1,
                      1,
                      "|");
            TextField(183,
                      4,
                      2,
                      1,
                      "11");
            TextField(192,
                      4,
                      1,
                      1,
                      "|");
            TextField(200,
                      4,
                      2,
                      1,
                      "12");
            TextField(208,
                      4,
                      1,
                      1,
                      "|");
            TextField(212,
                      4,
                      2,
                      1,
                      "13");
            TextField(216,
                      4,
                      4,
                      1,
                      "|14|");
            // Same rule string as row 3; it closes the numbered row.
            TextField(0,
                      5,
                      220,
                      1,
                      "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
        }

        /// End-Region:FormatRecord

        public override void Read()
        {
            // Reads three cells: row 0 into v_Linia_nagl_strony, item 1's symbol cell, and item
            // 2's cell at 165. Each is converted with ValStr and the target's format string.
            parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(
                TextRead(0,
                         0,
                         272,
                         1),
                parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
            parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(
                TextRead(0,
                         1,
                         9,
                         1),
                parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(
                TextRead(165,
                         1,
                         55,
                         1),
                parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Narrow short heading: the three data rows of the narrow full form, then just the numbered
    /// row between two identical 156-wide rules.
    /// </summary>
    public class Report_Pocz_STRONY_Nagl_str_krotki_waski_2 : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor and needed by Read.
        /// </summary>
        private Pocz_STRONY parent;

        /// <summary>
        /// Leaves parent null, so Read cannot be called on such an instance.
        /// </summary>
        public Report_Pocz_STRONY_Nagl_str_krotki_waski_2() { }

        /// <param name="parent">Parent report object</param>
        public Report_Pocz_STRONY_Nagl_str_krotki_waski_2(Pocz_STRONY parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Six rows, matching rows 0 through 5 written by Generate.
            return new int[] { 273, 6 };
        }

        /// Start-Region:FormatRecord
        protected override void Generate(OutputRecord record)
        {
            TextField(0,
                      0,
                      272,
                      1,
                      (string)record.Data[0]);
            TextField(0,
                      1,
                      9,
                      1,
                      (string)record.Data[1]);
            // Item 2 at 101 with width 55 ends at 156, like the narrow full form; Read uses the
            // same 101.
            TextField(101,
                      1,
                      55,
                      1,
                      (string)record.Data[2]);
            TextField(0,
                      2,
                      80,
                      1,
                      (string)record.Data[3]);
            // Same string as the bottom rule of the narrow full form, and it is repeated in row 5,
            // with breaks at each bar of the numbered row.
            TextField(0,
                      3,
                      156,
                      1,
                      "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
            // Positions equal row 9 of the narrow full form: 8-wide columns from 48 to 96, 16-wide
            // columns 9 and 12, and "|14|" at 152 ending at 155.
            TextField(0,
                      4,
                      1,
                      1,
                      "|");
            TextField(4,
                      4,
                      1,
                      1,
                      "1");
            TextField(7,
                      4,
                      1,
                      1,
                      "|");
            TextField(27,
                      4,
                      1,
                      1,
                      "2");
            TextField(48,
                      4,
                      1,
                      1,
                      "|");
            TextField(52,
                      4,
                      1,
                      1,
                      "3");
            TextField(56,
                      4,
                      1,
                      1,
                      "|");
            TextField(60,
                      4,
                      1,
                      1,
                      "4");
            TextField(64,
                      4,
                      1,
                      1,
                      "|");
            TextField(68,
                      4,
                      1,
                      1,
                      "5");
            TextField(72,
                      4,
                      1,
                      1,
                      "|");
            TextField(76,
                      4,
                      1,
                      1,
                      "6");
            TextField(80,
                      4,
                      1,
                      1,
                      "|");
            TextField(85,
                      4,
                      1,
                      1,
                      "7");
            TextField(88,
                      4,
                      1,
                      1,
                      "|");
            TextField(92,
                      4,
                      1,
                      1,
                      "8");
            TextField(96,
                      4,
                      1,
                      1,
                      "|");
            TextField(103,
                      4,
                      1,
                      1,
                      "9");
            TextField(112,
                      4,
                      1,
                      1,
                      "|");
            TextField(116,
                      4,
                      2,
                      1,
                      "10");
            TextField(120,
                      4,
                      1,
                      1,
                      "|");
            TextField(123,
                      4,
                      2,
                      1,
                      "11");
            TextField(128,
                      4,
                      1,
                      1,
                      "|");
            TextField(136,
                      4,
                      2,
                      1,
                      "12");
            TextField(144,
                      4,
                      1,
                      1,
                      "|");
            TextField(147,
                      4,
                      2,
                      1,
                      "13");
            TextField(152,
                      4,
                      4,
                      1,
                      "|14|");
            // Closing rule, identical to the one in row 3.
            TextField(0,
                      5,
                      156,
                      1,
                      "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
        }

        /// End-Region:FormatRecord

        public override void Read()
        {
            // Reads row 0, item 1's symbol cell, and item 2's cell at column 101, converting each
            // with ValStr and the target's format. The coordinates match this form's Generate, not
            // the wide forms'.
            parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(
                TextRead(0,
                         0,
                         272,
                         1),
                parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
            parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = KMPRuntime.Lang.Language.ValStr(
                TextRead(0,
                         1,
                         9,
                         1),
                parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            // Column 101 is this narrow layout's position for item 2. The wide short form reads
            // the same value from 165.
            parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = KMPRuntime.Lang.Language.ValStr(
                TextRead(101,
                         1,
                         55,
                         1),
                parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }
}
