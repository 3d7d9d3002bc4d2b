/*
 * Defines five fixed-layout text forms for the page-level parts of a wide and a narrow tabular
 * listing: a full header, a short header that keeps only the numbered column row, and a page-end
 * continuation line. Each form gives its grid size in GetSize. Generate draws cells from a record
 * whose Data is an object array, plus literal ruling and heading strings. Read copies some printed
 * cells back into variables held five parent links above the Pocz_STRONY_1 the form was built
 * with. The wide header layouts rule the table to 220 columns and the narrow ones to 156.
 */
#pragma warning disable 108

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    /// <summary>
    /// Full page header for the wide layout: four data rows, then a multi-line column heading and a
    /// row numbering the columns 1 to 14, ten rows in all.
    /// </summary>
    public class Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_5 : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Root of the parent chain that Read walks; it stays null when the parameterless
        /// constructor is used, and Read then throws a NullReferenceException on its first
        /// dereference.
        /// </summary>
        private Pocz_STRONY_1 parent = null;

        /// <summary>
        /// Leaves parent null, so an instance built this way can run Generate but not Read.
        /// </summary>
        public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_5()
            : base()
        {
        }

        /// <summary>
        /// Keeps the owning Pocz_STRONY_1 so Read can reach the variables that receive the
        /// read-back header cells.
        /// </summary>
        public Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_5(Pocz_STRONY_1 parent)
            : base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns width 273 and height 10, which covers row 0's 272-wide field and rows 0 to 9
        /// used by Generate.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 273, 10 };
        }

        /// <summary>
        /// Data must be an object array of at least four elements, each a string or null; any other
        /// element type makes the cast throw, and a non-array Data makes the index throw.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
// Element 0 fills the whole first row; elements 1 and 2 share row 1, and element 3 takes 80
// columns of row 2.
TextField ( 0, 0, 272, 1, (String) ((record.Data) as object[])[0]);
TextField ( 0, 1, 9, 1, (String) ((record.Data) as object[])[1]);
// Starts at column 165 with width 55, so it ends at column 220, flush with the right edge of the
// ruled table below.
TextField ( 165, 1, 55, 1, (String) ((record.Data) as object[])[2]);
TextField ( 0, 2, 80, 1, (String) ((record.Data) as object[])[3]);
// From here on every cell is literal text; the vertical bars line up with the separators of the
// numbered row on row 8.
TextField ( 0, 3, 220, 1, "|------|----------------------------------------|-------------------------------|-------------------------------|-------------------------------|---------------|-----------------------------------------------|-------|--|");
TextField ( 0, 4, 8, 1, "|Grupa |");
TextField ( 22, 4, 9, 1, "N a z w a");
TextField ( 48, 4, 13, 1, "| B I L A N S");
TextField ( 64, 4, 17, 1, "O T W A R C I A |");
TextField ( 87, 4, 17, 1, "P R Z Y C H O D Y");
TextField ( 112, 4, 1, 1, "|");
TextField ( 121, 4, 15, 1, "R O Z C H O D Y");
TextField ( 144, 4, 17, 1, "|Umorzenie bie- |");
TextField ( 166, 4, 36, 1, "STAN NA KONIEC OKRESU OBLICZENIOWEGO");
TextField ( 208, 4, 12, 1, "|Stopień|Uw|");
TextField ( 0, 5, 1, 1, "|");
TextField ( 7, 5, 1, 1, "|");
TextField ( 24, 5, 5, 1, "grupy");
// Column 48 opens the money columns; in this layout each one is 16 characters wide, bar included,
// for example 64 minus 48.
TextField ( 48, 5, 172, 1, "|---------------|-------------------------------|-------------------------------|---------------|-żące za wybra-|---------------|---------------|---------------|umorze-|ag|");
TextField ( 0, 6, 1, 1, "|");
TextField ( 7, 6, 1, 1, "|");
TextField ( 20, 6, 15, 1, "śr.trw. lub WNP");
TextField ( 48, 6, 106, 1, "|Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie dot. |Wartość początk|Umorzenie rozch|-ny okres");
TextField ( 160, 6, 46, 1, "|Wartość brutto |Umorz.narastaj.|Wartość netto");
TextField ( 208, 6, 12, 1, "|nia w %|i |");
// Full-width rule between the heading block and the column-number row.
TextField ( 0, 7, 220, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
// Each column number sits between the bars at 0, 7, 48, 64 and so on; columns 3 to 12 step by 16
// up to 208, leaving 13 and 14 narrow.
TextField ( 0, 8, 1, 1, "|");
TextField ( 3, 8, 1, 1, "1");
TextField ( 7, 8, 1, 1, "|");
TextField ( 26, 8, 1, 1, "2");
TextField ( 48, 8, 1, 1, "|");
TextField ( 57, 8, 1, 1, "3");
TextField ( 64, 8, 1, 1, "|");
TextField ( 73, 8, 1, 1, "4");
TextField ( 80, 8, 1, 1, "|");
TextField ( 89, 8, 1, 1, "5");
TextField ( 96, 8, 1, 1, "|");
TextField ( 105, 8, 1, 1, "6");
TextField ( 112, 8, 1, 1, "|");
TextField ( 121, 8, 1, 1, "7");
TextField ( 128, 8, 1, 1, "|");
TextField ( 136, 8, 1, 1, "8");
TextField ( 144, 8, 1, 1, "|");
TextField ( 152, 8, 1, 1, "9");
TextField ( 160, 8, 1, 1, "|");
TextField ( 168, 8, 2, 1, "10");
TextField ( 176, 8, 1, 1, "|");
TextField ( 183, 8, 2, 1, "11");
TextField ( 192, 8, 1, 1, "|");
TextField ( 200, 8, 2, 1, "12");
TextField ( 208, 8, 1, 1, "|");
TextField ( 212, 8, 2, 1, "13");
TextField ( 216, 8, 4, 1, "|14|");
// Closing rule under the column numbers, the last of rows 0 to 9.
TextField ( 0, 9, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
        }

        /// <summary>
        /// Reads only the two row-1 cells back; unlike the other header forms it leaves the row-0
        /// line unread.
        /// </summary>
        public override void Read()
        {
// Takes the 9-character cell at column 0, passes it with the target's own format to
// Language.ValStr, and stores the result.
parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead( 0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
// Reads the cell at column 165, the same position Generate used for element 2, so the text read
// matches what was printed.
parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead( 165, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Full page header for the narrow layout; the heading is laid out over one more row than the
    /// wide one, giving eleven rows.
    /// </summary>
    public class Report_Pocz_STRONY_Nagl_STR_pelny_waski_5 : KMPRuntime.Report.TextOutputForm
    {
        private Pocz_STRONY_1 parent = null;

        public Report_Pocz_STRONY_Nagl_STR_pelny_waski_5()
            : base()
        {
        }

        public Report_Pocz_STRONY_Nagl_STR_pelny_waski_5(Pocz_STRONY_1 parent)
            : base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// Height 11 matches rows 0 to 10 written by Generate.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 273, 11 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
// Same four-element Data contract as the wide header; only element 2's position differs.
TextField ( 0, 0, 272, 1, (String) ((record.Data) as object[])[0]);
TextField ( 0, 1, 9, 1, (String) ((record.Data) as object[])[1]);
// Column 101 plus width 55 ends at 156, the right edge of the narrow table.
TextField ( 101, 1, 55, 1, (String) ((record.Data) as object[])[2]);
TextField ( 0, 2, 80, 1, (String) ((record.Data) as object[])[3]);
TextField ( 0, 3, 156, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|-------------------------------|-------|--|");
TextField ( 0, 4, 1, 1, "|");
TextField ( 7, 4, 1, 1, "|");
// Spells the heading letter by letter at three-column steps rather than as one string.
TextField ( 21, 4, 1, 1, "N");
TextField ( 24, 4, 1, 1, "a");
TextField ( 27, 4, 1, 1, "z");
TextField ( 30, 4, 1, 1, "w");
TextField ( 33, 4, 1, 1, "a");
TextField ( 48, 4, 17, 1, "|BILANS OTWARCIA|");
TextField ( 68, 4, 9, 1, "PRZYCHODY");
TextField ( 80, 4, 1, 1, "|");
TextField ( 84, 4, 8, 1, "ROZCHODY");
TextField ( 96, 4, 60, 1, "|Umorzenie bie- | STAN NA KONIEC OKRESU OBLICZEŃ|Stopień|Uw|");
TextField ( 0, 5, 8, 1, "|Grupa |");
TextField ( 23, 5, 9, 1, "g r u p y");
TextField ( 48, 5, 108, 1, "|-----------------------------------------------|-żące za wybra-|---------------|---------------|umorze-|ag|");
TextField ( 0, 6, 1, 1, "|");
TextField ( 7, 6, 1, 1, "|");
TextField ( 20, 6, 16, 1, "śr. trw. lub WNP");
// Money columns here are 8 characters wide from column 48, so paired headings span two columns
// each.
TextField ( 48, 6, 49, 1, "|Wartość początk|Wartość początk|Wartość początk|");
TextField ( 100, 6, 9, 1, "-ny okres");
TextField ( 112, 6, 44, 1, "|Wartość brutto | Wartość netto |nia w %|i |");
TextField ( 0, 7, 1, 1, "|");
TextField ( 7, 7, 1, 1, "|");
TextField ( 48, 7, 49, 1, "|Umorzenie dot. |Umorzenie dot. |Umorzenie dot. |");
TextField ( 112, 7, 17, 1, "|Umorz.narastaj.|");
TextField ( 144, 7, 1, 1, "|");
TextField ( 152, 7, 1, 1, "|");
TextField ( 155, 7, 1, 1, "|");
// Separates the heading block from the column-number row on row 9.
TextField ( 0, 8, 156, 1, "|-------------------------------------------------------|---------------|---------------|-------------------------------|----------------------------------|");
// Same numbering as the wide form, but columns 3 to 8 step by 8 from 48, then widths of 16, 8, 8,
// 16 up to 152.
TextField ( 0, 9, 1, 1, "|");
TextField ( 4, 9, 1, 1, "1");
TextField ( 7, 9, 1, 1, "|");
TextField ( 27, 9, 1, 1, "2");
TextField ( 48, 9, 1, 1, "|");
TextField ( 52, 9, 1, 1, "3");
TextField ( 56, 9, 1, 1, "|");
TextField ( 60, 9, 1, 1, "4");
TextField ( 64, 9, 1, 1, "|");
TextField ( 68, 9, 1, 1, "5");
TextField ( 72, 9, 1, 1, "|");
TextField ( 76, 9, 1, 1, "6");
TextField ( 80, 9, 1, 1, "|");
TextField ( 85, 9, 1, 1, "7");
TextField ( 88, 9, 1, 1, "|");
TextField ( 92, 9, 1, 1, "8");
TextField ( 96, 9, 1, 1, "|");
TextField ( 103, 9, 1, 1, "9");
TextField ( 112, 9, 1, 1, "|");
TextField ( 116, 9, 2, 1, "10");
TextField ( 120, 9, 1, 1, "|");
TextField ( 123, 9, 2, 1, "11");
TextField ( 128, 9, 1, 1, "|");
TextField ( 136, 9, 2, 1, "12");
TextField ( 144, 9, 1, 1, "|");
TextField ( 147, 9, 2, 1, "13");
TextField ( 152, 9, 4, 1, "|14|");
TextField ( 0, 10, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
        }

        /// <summary>
        /// Reads all three row 0 and row 1 cells back, each converted through Language.ValStr with
        /// its target's format.
        /// </summary>
        public override void Read()
        {
parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead( 0, 0, 272, 1), parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead( 0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
// Column 101 mirrors Generate's placement of element 2 in the narrow layout.
parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead( 101, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Single-row page-end marker that prints a literal lead-in followed by a page number.
    /// </summary>
    public class Report_Pocz_STRONY_Koniec_strony_5 : KMPRuntime.Report.TextOutputForm
    {
        private Pocz_STRONY_1 parent = null;

        public Report_Pocz_STRONY_Koniec_strony_5()
            : base()
        {
        }

        public Report_Pocz_STRONY_Koniec_strony_5(Pocz_STRONY_1 parent)
            : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // One row high; the width stays 273 like the header forms.
            return new int[] { 273, 1 };
        }

        /// <summary>
        /// Uses only the first two Data elements.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
TextField ( 1, 0, 9, 1, "c.d. str.");
// Right-aligns element 0 in six columns, so a page number of 12 fills columns 11 to 16 as four
// spaces then 12.
TextField ( 11, 0, 6, 1, (String) ((record.Data) as object[])[0], TextOutputForm.HorizontalAlign.RightAlign);
// Places element 1 as a single character just after the number field, one column gap after column
// 16.
TextField ( 18, 0, 1, 1, (String) ((record.Data) as object[])[1]);
        }

        /// <summary>
        /// Reads the number cell back into the page-number variable.
        /// </summary>
        public override void Read()
        {
// Stores the raw text of columns 11 to 16 without Language.ValStr, so any padding from the right
// alignment is kept as read.
parent.parent.parent.parent.parent.v_NR_Strony_wydruku_String = TextRead( 11, 0, 6, 1);
        }
    }

    /// <summary>
    /// Short header for the wide layout: the same four data rows as the full header, followed only
    /// by the numbered column row between two rules.
    /// </summary>
    public class Report_Pocz_STRONY_Nagl_str_krotki_szeroki_5 : KMPRuntime.Report.TextOutputForm
    {
        private Pocz_STRONY_1 parent = null;

        public Report_Pocz_STRONY_Nagl_str_krotki_szeroki_5()
            : base()
        {
        }

        public Report_Pocz_STRONY_Nagl_str_krotki_szeroki_5(Pocz_STRONY_1 parent)
            : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Six rows: four data rows, rule, numbers, with the closing rule on row 5.
            return new int[] { 273, 6 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
// Data contract and positions for rows 0 to 2 match the full wide header.
TextField ( 0, 0, 272, 1, (String) ((record.Data) as object[])[0]);
TextField ( 0, 1, 9, 1, (String) ((record.Data) as object[])[1]);
TextField ( 165, 1, 55, 1, (String) ((record.Data) as object[])[2]);
TextField ( 0, 2, 80, 1, (String) ((record.Data) as object[])[3]);
// Top rule is the same as the full header's closing rule, so columns line up with body rows
// printed under either header.
TextField ( 0, 3, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
TextField ( 0, 4, 1, 1, "|");
TextField ( 3, 4, 1, 1, "1");
TextField ( 7, 4, 1, 1, "|");
TextField ( 26, 4, 1, 1, "2");
TextField ( 48, 4, 1, 1, "|");
TextField ( 57, 4, 1, 1, "3");
TextField ( 64, 4, 1, 1, "|");
TextField ( 73, 4, 1, 1, "4");
TextField ( 80, 4, 1, 1, "|");
TextField ( 89, 4, 1, 1, "5");
TextField ( 96, 4, 1, 1, "|");
TextField ( 105, 4, 1, 1, "6");
TextField ( 112, 4, 1, 1, "|");
TextField ( 121, 4, 1, 1, "7");
TextField ( 128, 4, 1, 1, "|");
TextField ( 136, 4, 1, 1, "8");
TextField ( 144, 4, 1, 1, "|");
TextField ( 152, 4, 1, 1, "9");
TextField ( 160, 4, 1, 1, "|");
TextField ( 168, 4, 2, 1, "10");
TextField ( 176, 4, 1, 1, "|");
TextField ( 183, 4, 2, 1, "11");
TextField ( 192, 4, 1, 1, "|");
TextField ( 200, 4, 2, 1, "12");
TextField ( 208, 4, 1, 1, "|");
TextField ( 212, 4, 2, 1, "13");
TextField ( 216, 4, 4, 1, "|14|");
TextField ( 0, 5, 220, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|-------|--|");
        }

        /// <summary>
        /// Same three read-backs as the narrow full header but with element 2 at column 165.
        /// </summary>
        public override void Read()
        {
parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead( 0, 0, 272, 1), parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead( 0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead( 165, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Short header for the narrow layout, matching the full narrow header's data rows and column
    /// numbering.
    /// </summary>
    public class Report_Pocz_STRONY_Nagl_str_krotki_waski_5 : KMPRuntime.Report.TextOutputForm
    {
        private Pocz_STRONY_1 parent = null;

        public Report_Pocz_STRONY_Nagl_str_krotki_waski_5()
            : base()
        {
        }

        public Report_Pocz_STRONY_Nagl_str_krotki_waski_5(Pocz_STRONY_1 parent)
            : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // Six rows, the same as the wide short header.
            return new int[] { 273, 6 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
TextField ( 0, 0, 272, 1, (String) ((record.Data) as object[])[0]);
TextField ( 0, 1, 9, 1, (String) ((record.Data) as object[])[1]);
// Column 101 keeps this cell ending at 156, as in the full narrow header.
TextField ( 101, 1, 55, 1, (String) ((record.Data) as object[])[2]);
TextField ( 0, 2, 80, 1, (String) ((record.Data) as object[])[3]);
// Uses the same rule string as the full narrow header's closing row, so columns match either way.
TextField ( 0, 3, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
TextField ( 0, 4, 1, 1, "|");
TextField ( 4, 4, 1, 1, "1");
TextField ( 7, 4, 1, 1, "|");
TextField ( 27, 4, 1, 1, "2");
TextField ( 48, 4, 1, 1, "|");
TextField ( 52, 4, 1, 1, "3");
TextField ( 56, 4, 1, 1, "|");
TextField ( 60, 4, 1, 1, "4");
TextField ( 64, 4, 1, 1, "|");
TextField ( 68, 4, 1, 1, "5");
TextField ( 72, 4, 1, 1, "|");
TextField ( 76, 4, 1, 1, "6");
TextField ( 80, 4, 1, 1, "|");
TextField ( 85, 4, 1, 1, "7");
TextField ( 88, 4, 1, 1, "|");
TextField ( 92, 4, 1, 1, "8");
TextField ( 96, 4, 1, 1, "|");
TextField ( 103, 4, 1, 1, "9");
TextField ( 112, 4, 1, 1, "|");
TextField ( 116, 4, 2, 1, "10");
TextField ( 120, 4, 1, 1, "|");
TextField ( 123, 4, 2, 1, "11");
TextField ( 128, 4, 1, 1, "|");
TextField ( 136, 4, 2, 1, "12");
TextField ( 144, 4, 1, 1, "|");
TextField ( 147, 4, 2, 1, "13");
TextField ( 152, 4, 4, 1, "|14|");
TextField ( 0, 5, 156, 1, "|------|----------------------------------------|-------|-------|-------|-------|-------|-------|---------------|-------|-------|---------------|-------|--|");
        }

        /// <summary>
        /// Reads rows 0 and 1 back at the narrow positions, identical to the full narrow header's
        /// Read.
        /// </summary>
        public override void Read()
        {
parent.parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead( 0, 0, 272, 1), parent.parent.parent.parent.parent.v_Linia_nagl_strony.FormatLinia_wydruku);
parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead( 0, 1, 9, 1), parent.parent.parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
parent.parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead( 101, 1, 55, 1), parent.parent.parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
        }
    }
}
