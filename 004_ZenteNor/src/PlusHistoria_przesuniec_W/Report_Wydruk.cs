/*
 * Defines fixed-width text bands for one printed listing: four table-heading variants, a one-row
 * continuation line, a detail line, a subtotal line and a final totals block. Each band derives
 * from TextOutputForm and overrides three members. GetSize reports a grid 273 columns wide with a
 * set number of rows. Generate places literal rulings, captions and the strings from record.Data
 * at fixed column and row positions. Read takes text back from those same positions into state
 * held by the owning Wydruk, or by objects reached through parent.parent.parent, so every TextRead
 * position has to stay in step with its TextField.
 */
using System.Windows.Forms;
using System.Drawing;
using KMPRuntime;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusHistoria_przesuniec_W
{
    #region Report objects
    // Report_Wydruk_Naglowek_STR_pelny_szeroki
    public class Report_Wydruk_Naglowek_STR_pelny_szeroki_1 : TextOutputForm
    {
        /// <summary>
        /// Owning report whose state Read writes into. Only the second constructor sets it, so Read
        /// needs an instance built that way; with the parameterless constructor it stays null.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_pelny_szeroki_1() {}
        public Report_Wydruk_Naglowek_STR_pelny_szeroki_1(Wydruk parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// Reports a grid of 273 columns by 10 rows. Generate uses rows 0 to 9, and its widest
        /// field starts at column 0 with width 272, so the layout fits inside this grid.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 10;
            return Size;
        }

        /// <summary>
        /// Needs at least three strings in record.Data. Index 0 spans row 0, index 1 takes nine
        /// columns at the start of row 1, and index 2 takes 55 columns from 193, ending at 248,
        /// which is the same right edge as the 248-wide rulings below. The (string) casts throw
        /// InvalidCastException if an entry holds another type.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            TextField(193, 1, 55, 1, (string)record.Data[2]);
            // The '|' fields placed on row 4 at columns 0, 5, 18, 59, 79, 121, 163 and 205 fall on
            // the '|' characters of this ruling. For example, 1 + 4 dashes puts a bar at 5, and 6
            // + 12 dashes puts one at 18, so moving a separator means editing both this string and
            // the matching single-character fields.
            TextField(0, 3, 248, 1, "|----|------------|----------------------------------------|-------------------|-----------------------------------------|-----------------------------------------|-----------------------------------------|-----------------------------------------|");
            TextField(0, 4, 1, 1, "|");
            TextField(5, 4, 1, 1, "|");
            TextField(11, 4, 2, 1, "Nr");
            TextField(18, 4, 1, 1, "|");
            TextField(33, 4, 9, 1, "N a z w a");
            TextField(59, 4, 1, 1, "|");
            TextField(66, 4, 7, 1, "S k ą d");
            TextField(79, 4, 1, 1, "|");
            TextField(96, 4, 9, 1, "D o k ą d");
            TextField(121, 4, 1, 1, "|");
            TextField(138, 4, 9, 1, "D o k ą d");
            TextField(163, 4, 1, 1, "|");
            TextField(180, 4, 9, 1, "D o k ą d");
            TextField(205, 4, 1, 1, "|");
            // Starts at 208 with width 40, so it ends at 248, the right edge shared with the
            // rulings.
            TextField(208, 4, 40, 1, "Wartość     |  Umorzenie |    Wartość  |");
            TextField(0, 5, 19, 1, "|KRŚT|inwentarzowy|");
            TextField(30, 5, 15, 1, "środka trwałego");
            // Row 5 starts its sub-ruling at 59, on the same bar as row 4's column 59, so the
            // sub-columns of each group hang under the group captions.
            TextField(59, 5, 189, 1, "|---|-------|-----------|-------|-------|---|------|--------------|-------|-------|---|------|--------------|-------|-----------------------------|              |            |             |");
            TextField(0, 6, 1, 1, "|");
            TextField(5, 6, 1, 1, "|");
            TextField(18, 6, 1, 1, "|");
            TextField(34, 6, 7, 1, "lub WNP");
            TextField(59, 6, 147, 1, "|Zak|St.kosz|Mat.odp|Zak|St.kosz|Mat.odp|S-l|Nr dok| Data dok.|Zak|St.kosz|Mat.odp|S-l|Nr dok| Data dok.|Zak|St.kosz|Mat.odp|S-l|Nr dok| Data dok.|");
            TextField(208, 6, 40, 1, "początkowa  | dotychczas.|             |");
            // A full-width ruling on row 7 separates the caption rows from the numbered row that
            // follows.
            TextField(0, 7, 248, 1, "|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 8, 1, 1, "|");
            // Column numbers 1 to 27 on row 8 mix bare numbers with combined fields such as '| 4
            // |' at 59, which covers a bar at 59, the number and another bar at 63. Regridding the
            // table means moving both kinds together.
            TextField(3, 8, 3, 1, "1 |");
            TextField(12, 8, 1, 1, "2");
            TextField(18, 8, 1, 1, "|");
            TextField(37, 8, 1, 1, "3");
            TextField(59, 8, 5, 1, "| 4 |");
            TextField(67, 8, 1, 1, "5");
            TextField(71, 8, 1, 1, "|");
            TextField(75, 8, 1, 1, "6");
            TextField(79, 8, 5, 1, "| 7 |");
            TextField(87, 8, 1, 1, "8");
            TextField(91, 8, 1, 1, "|");
            TextField(95, 8, 1, 1, "9");
            TextField(99, 8, 5, 1, "| 10|");
            TextField(106, 8, 2, 1, "11");
            TextField(110, 8, 1, 1, "|");
            TextField(115, 8, 2, 1, "12");
            TextField(121, 8, 5, 1, "| 13|");
            TextField(128, 8, 2, 1, "14");
            TextField(133, 8, 1, 1, "|");
            TextField(137, 8, 2, 1, "15");
            TextField(141, 8, 5, 1, "| 16|");
            TextField(148, 8, 2, 1, "17");
            TextField(152, 8, 1, 1, "|");
            TextField(157, 8, 2, 1, "18");
            TextField(163, 8, 5, 1, "| 19|");
            TextField(170, 8, 2, 1, "20");
            TextField(175, 8, 1, 1, "|");
            TextField(178, 8, 2, 1, "21");
            TextField(183, 8, 5, 1, "| 22|");
            TextField(190, 8, 2, 1, "23");
            TextField(194, 8, 1, 1, "|");
            TextField(199, 8, 2, 1, "24");
            TextField(205, 8, 16, 1, "|      25      |");
            TextField(226, 8, 2, 1, "26");
            TextField(233, 8, 1, 1, "|");
            TextField(239, 8, 2, 1, "27");
            TextField(247, 8, 1, 1, "|");
            TextField(0, 9, 248, 1, "|----|------------|----------------------------------------|---|-------|-------|---|-------|-------|---|------|----------|---|-------|-------|---|------|----------|---|-------|-------|---|------|----------|-----------------------------------------|");
        }

        /// <summary>
        /// Reads back only the two row-1 cells Generate filled: nine columns at column 0 and 55
        /// columns at column 193. Each is converted by Language.ValStr with that field's own format
        /// before being stored on objects three owner levels up. Row 0 and the ruling rows are not
        /// read.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(193, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }


    // Report_Wydruk_Naglowek_STR_pelny_waski
    public class Report_Wydruk_Naglowek_STR_pelny_waski_1 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_pelny_waski_1() {}
        public Report_Wydruk_Naglowek_STR_pelny_waski_1(Wydruk parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// Uses the same 273 by 10 grid as the wide full heading, but this layout only reaches
        /// column 164.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 10;
            return Size;
        }

        /// <summary>
        /// Takes the same three Data entries, but index 2 starts at 109, so 109 + 55 ends at 164,
        /// the width of this layout's rulings. The captions stop after the second 'D o k ą d'
        /// group, and the numbered row stops at column 18, closed by a bar at 163.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            TextField(109, 1, 55, 1, (string)record.Data[2]);
            // This ruling matches the first 164 characters of the wide variant's row-3 ruling, so
            // the shared columns 0 to 163 keep identical separators in both layouts.
            TextField(0, 3, 164, 1, "|----|------------|----------------------------------------|-------------------|-----------------------------------------|-----------------------------------------|");
            TextField(0, 4, 1, 1, "|");
            TextField(5, 4, 1, 1, "|");
            TextField(11, 4, 2, 1, "Nr");
            TextField(18, 4, 1, 1, "|");
            TextField(33, 4, 9, 1, "N a z w a");
            TextField(59, 4, 1, 1, "|");
            TextField(66, 4, 7, 1, "S k ą d");
            TextField(79, 4, 1, 1, "|");
            TextField(96, 4, 9, 1, "D o k ą d");
            TextField(121, 4, 1, 1, "|");
            TextField(138, 4, 9, 1, "D o k ą d");
            TextField(163, 4, 1, 1, "|");
            TextField(0, 5, 19, 1, "|KRŚT|inwentarzowy|");
            TextField(30, 5, 15, 1, "środka trwałego");
            TextField(59, 5, 105, 1, "|---|-------|-----------|-------|-------|---|------|--------------|-------|-------|---|------|----------|");
            TextField(0, 6, 1, 1, "|");
            TextField(5, 6, 1, 1, "|");
            TextField(18, 6, 1, 1, "|");
            TextField(34, 6, 7, 1, "lub WNP");
            TextField(59, 6, 105, 1, "|Zak|St.kosz|Mat.odp|Zak|St.kosz|Mat.odp|S-l|Nr dok| Data dok.|Zak|St.kosz|Mat.odp|S-l|Nr dok| Data dok.|");
            TextField(0, 7, 164, 1, "|------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 8, 1, 1, "|");
            TextField(3, 8, 3, 1, "1 |");
            TextField(12, 8, 1, 1, "2");
            TextField(18, 8, 1, 1, "|");
            TextField(37, 8, 1, 1, "3");
            TextField(59, 8, 5, 1, "| 4 |");
            TextField(67, 8, 1, 1, "5");
            TextField(71, 8, 1, 1, "|");
            TextField(75, 8, 1, 1, "6");
            TextField(79, 8, 5, 1, "| 7 |");
            TextField(87, 8, 1, 1, "8");
            TextField(91, 8, 1, 1, "|");
            TextField(95, 8, 1, 1, "9");
            TextField(99, 8, 5, 1, "| 10|");
            TextField(106, 8, 2, 1, "11");
            TextField(110, 8, 1, 1, "|");
            TextField(115, 8, 2, 1, "12");
            TextField(121, 8, 5, 1, "| 13|");
            TextField(128, 8, 2, 1, "14");
            TextField(133, 8, 1, 1, "|");
            TextField(137, 8, 2, 1, "15");
            TextField(141, 8, 5, 1, "| 16|");
            TextField(148, 8, 2, 1, "17");
            TextField(152, 8, 1, 1, "|");
            TextField(157, 8, 2, 1, "18");
            TextField(163, 8, 1, 1, "|");
            TextField(0, 9, 164, 1, "|----|------------|----------------------------------------|---|-------|-------|---|-------|-------|---|------|----------|---|-------|-------|---|------|----------|");
        }

        /// <summary>
        /// Reads column 109 instead of 193 for the second value, mirroring this variant's Generate.
        /// Otherwise it matches the wide variant.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(109, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }


    // Report_Wydruk_Koniec_STR
    public class Report_Wydruk_Koniec_STR_1 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Koniec_STR_1() {}
        public Report_Wydruk_Koniec_STR_1(Wydruk parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// One row tall; it holds a fixed label and two data cells.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 1;
            return Size;
        }

        /// <summary>
        /// Data[0] is right-aligned in the four columns 12 to 15, so a value of "7" lands at column
        /// 15. Data[1] takes the single column 17, after the one-column gap at 16.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(3, 0, 8, 1, "... c.d.");
            TextField(12, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(17, 0, 1, 1, (string)record.Data[1]);
        }

        /// <summary>
        /// Stores the text from columns 12 to 15 exactly as TextRead returns it, with no ValStr
        /// conversion or format applied. Data[1] at column 17 is not read back.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
        }
    }



    // Report_Wydruk_Naglowek_STR_krot_szeroki
    public class Report_Wydruk_Naglowek_STR_krot_szeroki_1 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_krot_szeroki_1() {}
        public Report_Wydruk_Naglowek_STR_krot_szeroki_1(Wydruk parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// Six rows: the title on row 0, the two values on row 1, then rows 3 to 5 holding only the
        /// numbered column row between two full-width rulings, without the captions of the ten-row
        /// variant.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 6;
            return Size;
        }

        /// <summary>
        /// Places rows 0 and 1 exactly as the wide ten-row heading does. This is why Read below
        /// uses the same positions, 0 and 193.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            TextField(193, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 3, 248, 1, "|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 4, 1, 1, "|");
            // Same numbered-row layout as row 8 of the wide full heading, shifted up to row 4, so
            // both headings number the columns identically.
            TextField(3, 4, 3, 1, "1 |");
            TextField(12, 4, 1, 1, "2");
            TextField(18, 4, 1, 1, "|");
            TextField(37, 4, 1, 1, "3");
            TextField(59, 4, 5, 1, "| 4 |");
            TextField(67, 4, 1, 1, "5");
            TextField(71, 4, 1, 1, "|");
            TextField(75, 4, 1, 1, "6");
            TextField(79, 4, 5, 1, "| 7 |");
            TextField(87, 4, 1, 1, "8");
            TextField(91, 4, 1, 1, "|");
            TextField(95, 4, 1, 1, "9");
            TextField(99, 4, 5, 1, "| 10|");
            TextField(106, 4, 2, 1, "11");
            TextField(110, 4, 1, 1, "|");
            TextField(115, 4, 2, 1, "12");
            TextField(121, 4, 5, 1, "| 13|");
            TextField(128, 4, 2, 1, "14");
            TextField(133, 4, 1, 1, "|");
            TextField(137, 4, 2, 1, "15");
            TextField(141, 4, 5, 1, "| 16|");
            TextField(148, 4, 2, 1, "17");
            TextField(152, 4, 1, 1, "|");
            TextField(157, 4, 2, 1, "18");
            TextField(163, 4, 5, 1, "| 19|");
            TextField(170, 4, 2, 1, "20");
            TextField(175, 4, 1, 1, "|");
            TextField(178, 4, 2, 1, "21");
            TextField(183, 4, 5, 1, "| 22|");
            TextField(190, 4, 2, 1, "23");
            TextField(194, 4, 1, 1, "|");
            TextField(199, 4, 2, 1, "24");
            TextField(205, 4, 16, 1, "|      25      |");
            TextField(226, 4, 2, 1, "26");
            TextField(233, 4, 1, 1, "|");
            TextField(239, 4, 2, 1, "27");
            TextField(247, 4, 1, 1, "|");
            TextField(0, 5, 248, 1, "|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        /// <summary>
        /// Same cells as the wide full heading's Read, because row 1 is laid out identically.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(193, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }



    // Report_Wydruk_Naglowek_STR_krot_waski
    public class Report_Wydruk_Naglowek_STR_krot_waski_1 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Naglowek_STR_krot_waski_1() {}
        public Report_Wydruk_Naglowek_STR_krot_waski_1(Wydruk parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// Six rows, matching the wide short heading. Content is limited to columns 0 to 163.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 6;
            return Size;
        }

        /// <summary>
        /// Row 1 matches the narrow full heading, with index 2 at 109 for 55 columns ending at 164.
        /// Rows 3 and 5 reuse one 164-character ruling above and below the numbered row, which runs
        /// from 1 to 18.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            TextField(109, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 3, 164, 1, "|----|------------|----------------------------------------|---|-------|-------|---|-------|-------|---|------|----------|---|-------|-------|---|------|----------|");
            TextField(0, 4, 1, 1, "|");
            TextField(3, 4, 3, 1, "1 |");
            TextField(12, 4, 1, 1, "2");
            TextField(18, 4, 1, 1, "|");
            TextField(37, 4, 1, 1, "3");
            TextField(59, 4, 5, 1, "| 4 |");
            TextField(67, 4, 1, 1, "5");
            TextField(71, 4, 1, 1, "|");
            TextField(75, 4, 1, 1, "6");
            TextField(79, 4, 5, 1, "| 7 |");
            TextField(87, 4, 1, 1, "8");
            TextField(91, 4, 1, 1, "|");
            TextField(95, 4, 1, 1, "9");
            TextField(99, 4, 5, 1, "| 10|");
            TextField(106, 4, 2, 1, "11");
            TextField(110, 4, 1, 1, "|");
            TextField(115, 4, 2, 1, "12");
            TextField(121, 4, 5, 1, "| 13|");
            TextField(128, 4, 2, 1, "14");
            TextField(133, 4, 1, 1, "|");
            TextField(137, 4, 2, 1, "15");
            TextField(141, 4, 5, 1, "| 16|");
            TextField(148, 4, 2, 1, "17");
            TextField(152, 4, 1, 1, "|");
            TextField(157, 4, 2, 1, "18");
            TextField(163, 4, 1, 1, "|");
            TextField(0, 5, 164, 1, "|----|------------|----------------------------------------|---|-------|-------|---|-------|-------|---|------|----------|---|-------|-------|---|------|----------|");
        }

        /// <summary>
        /// Reads the same cells as the narrow full heading, columns 0 and 109 on row 1.
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(109, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    // Report_Wydruk_Linia_16
    public class Report_Wydruk_Linia_16 : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Linia_16() {}
        public Report_Wydruk_Linia_16(Wydruk parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// One row per record.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 1;
            return Size;
        }

        /// <summary>
        /// Data[0] fills columns 0 to 204. The three amounts are right-aligned in adjoining cells:
        /// 205 + 14 = 219, 219 + 14 = 233 and 233 + 13 = 246, so each number ends at its cell's
        /// right edge. The subtotal and total bands reuse the same cell positions.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 205, 1, (string)record.Data[0]);
            TextField(205, 0, 14, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(219, 0, 14, 1, (string)record.Data[2], HorizontalAlign.Right);
            TextField(233, 0, 13, 1, (string)record.Data[3], HorizontalAlign.Right);
        }

        /// <summary>
        /// Writes to the owner itself and to tableROB_Wydruk, one level up rather than the three
        /// levels used by the headings. Only the line text goes through ValStr; the cells at 205
        /// and 219 are assigned as raw text to the S_Podsumowanie_String members. Read takes back
        /// two of the three amount cells.
        /// </summary>
        public override void Read()
        {
            parent.v_LINIA_WYDRUKU.Linia_wydruku = Language.ValStr(TextRead(0, 0, 205, 1), parent.v_LINIA_WYDRUKU.FormatLinia_wydruku);
            parent.tableROB_Wydruk.Wp.S_Podsumowanie_String = TextRead(205, 0, 14, 1);
            parent.tableROB_Wydruk.Ud.S_Podsumowanie_String = TextRead(219, 0, 14, 1);
        }
    }



    // Report_Wydruk_Suma_zak
    public class Report_Wydruk_Suma_zak : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Suma_zak() {}
        public Report_Wydruk_Suma_zak(Wydruk parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// Reserves two rows, though Generate places fields only on row 0.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 2;
            return Size;
        }

        /// <summary>
        /// The 12-column label at 2 ends at 13, leaving column 14 as a gap before Data[0] in
        /// columns 15 to 17. The amount cells reuse 205/219/233 from the detail line, so the
        /// subtotals sit under the detail amounts.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(2, 0, 12, 1, "Razem zakład");
            TextField(15, 0, 3, 1, (string)record.Data[0]);
            TextField(205, 0, 14, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(219, 0, 14, 1, (string)record.Data[2], HorizontalAlign.Right);
            TextField(233, 0, 13, 1, (string)record.Data[3], HorizontalAlign.Right);
        }

        /// <summary>
        /// vs_1 is converted with its own format, Formatvs_1. The two subtotal cells go as raw text
        /// into vSumaWPZak and vSumaUDZak, which are kept separate from the vSumaWP and vSumaUD
        /// used by the totals band.
        /// </summary>
        public override void Read()
        {
            parent.vs_1 = Language.ValStr(TextRead(15, 0, 3, 1), parent.Formatvs_1);
            parent.vSumaWPZak.Obroty_String = TextRead(205, 0, 14, 1);
            parent.vSumaUDZak.Obroty_String = TextRead(219, 0, 14, 1);
        }
    }



    // Report_Wydruk_Razem
    public class Report_Wydruk_Razem : TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Razem() {}
        public Report_Wydruk_Razem(Wydruk parent) 
        {
            this.parent = parent;
        }

        /// <summary>
        /// Four rows: a ruling, the totals row, a second ruling, and row 3 with no fields.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 4;
            return Size;
        }

        /// <summary>
        /// The rulings start at column 1 with width 246 and cover columns 1 to 246, one column past
        /// the last amount cell, which ends at 245. The three Data entries use the 205/219/233
        /// cells on row 1, between the rulings.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(1, 0, 246, 1, "------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            TextField(2, 1, 20, 1, "Ogółem na wydruku");
            TextField(205, 1, 14, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(219, 1, 14, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(233, 1, 13, 1, (string)record.Data[2], HorizontalAlign.Right);
            TextField(1, 2, 246, 1, "------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
        }

        /// <summary>
        /// Reads row 1, because row 0 holds only the ruling. The values go to vSumaWP and vSumaUD,
        /// so these totals do not overwrite the per-group sums filled by the subtotal band.
        /// </summary>
        public override void Read()
        {
            parent.vSumaWP.Obroty_String = TextRead(205, 1, 14, 1);
            parent.vSumaUD.Obroty_String = TextRead(219, 1, 14, 1);
        }
    }


    #endregion
}
