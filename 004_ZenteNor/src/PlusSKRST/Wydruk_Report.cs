/*
 * Defines fixed-width 80-column text bands for a printed report. Each class derives from
 * TextOutputForm: GetSize reports the band's size, Generate places strings from record.Data or
 * literals at column and row positions, and Read takes the same rectangles back into fields. Read
 * reaches that state through the Wydruk passed to the second constructor, mostly via its own
 * parent. The bands cover header lines, a first-page header, a continuation-page header, data
 * lines, a legend, a closing band and an interruption marker.
 */
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.PlusSKRST
{
    /// <summary>
    /// Four-line header band: row i shows record.Data[i], and Read returns rows 0 to 3 to v_N1 to
    /// v_N4 in that order.
    /// </summary>
    public class Report_Wydruk_Naglowki_1_4_3 : TextOutputForm
    {
        /// <summary>
        /// Owning report; Read goes through it and its own parent, so it must be set before Read
        /// runs.
        /// </summary>
        private Wydruk parent;

        /// <summary>
        /// Leaves parent null, so a later Read would throw a NullReferenceException.
        /// </summary>
        public Report_Wydruk_Naglowki_1_4_3()
        {
        }
        
        public Report_Wydruk_Naglowki_1_4_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Two entries, 80 and 4, matching the 80-column rows 0 to 3 written in Generate.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[]{80, 4};
        }
        
        protected override void Generate(OutputRecord record)
        {
            // Each element is cast to string, so a non-string element in record.Data throws
            // InvalidCastException; a null element passes the cast.
            this.TextField(0, 0, 80, 1, (string)record.Data[0]);
            this.TextField(0, 1, 80, 1, (string)record.Data[1]);
            this.TextField(0, 2, 80, 1, (string)record.Data[2]);
            this.TextField(0, 3, 80, 1, (string)record.Data[3]);
        }
        
        public override void Read()
        {
            // Each row is read with the same rectangle it was written with, then passed through
            // Language.ValStr with the target field's format before assignment.
            this.parent.parent.v_N1.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 80, 1), this.parent.parent.v_N1.FormatLinia_wydruku);
            this.parent.parent.v_N2.Linia_wydruku = Language.ValStr(this.TextRead(0, 1, 80, 1), this.parent.parent.v_N2.FormatLinia_wydruku);
            this.parent.parent.v_N3.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 80, 1), this.parent.parent.v_N3.FormatLinia_wydruku);
            this.parent.parent.v_N4.Linia_wydruku = Language.ValStr(this.TextRead(0, 3, 80, 1), this.parent.parent.v_N4.FormatLinia_wydruku);
        }
    }
    /// <summary>
    /// One-line header band holding record.Data[0], read back into v_N5.
    /// </summary>
    public class Report_Wydruk_Naglowki_5_3 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowki_5_3()
        {
        }
        
        public Report_Wydruk_Naglowki_5_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{80, 1};
        }
        
        protected override void Generate(OutputRecord record)
        {
            this.TextField(0, 0, 80, 1, (string)record.Data[0]);
        }
        
        public override void Read()
        {
            this.parent.parent.v_N5.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 80, 1), this.parent.parent.v_N5.FormatLinia_wydruku);
        }
    }
    /// <summary>
    /// Same layout as the band above, but Read targets v_N6.
    /// </summary>
    public class Report_Wydruk_Naglowki_6_3 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowki_6_3()
        {
        }
        
        public Report_Wydruk_Naglowki_6_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{80, 1};
        }
        
        protected override void Generate(OutputRecord record)
        {
            this.TextField(0, 0, 80, 1, (string)record.Data[0]);
        }
        
        public override void Read()
        {
            this.parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 0, 80, 1), this.parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
    /// <summary>
    /// Nine-row first-page header: a fixed title on row 2, record data on rows 2 and 3, then a
    /// boxed caption with column names and the column numbers 1 to 4.
    /// </summary>
    public class Report_Wydruk_Pierwsza_strona_3 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Pierwsza_strona_3()
        {
        }
        
        public Report_Wydruk_Pierwsza_strona_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{80, 9};
        }
        
        protected override void Generate(OutputRecord record)
        {
            this.TextField(23, 2, 36, 1, "Słownik rodzajów śr.trw. wg KRŚT GUS");
            // Data[0] sits beside the title at columns 60 to 72. Read does not take it back; only
            // the two row 3 fields return.
            this.TextField(60, 2, 13, 1, (string)record.Data[0]);
            this.TextField(0, 3, 10, 1, (string)record.Data[1]);
            this.TextField(30, 3, 50, 1, (string)record.Data[2]);
            // The bars fall at columns 0, 5, 11, 73 and 79: four dashes, then five, then 61, then
            // five, for 80 characters. Rows 5 and 7 put their separators on the same columns.
            this.TextField(0, 4, 80, 1, "|----|-----|-------------------------------------------------------------|-----|");
            this.TextField(0, 5, 12, 1, "|L.p.|Symb.|");
            this.TextField(41, 5, 5, 1, "Nazwa");
            this.TextField(73, 5, 7, 1, "|WDSP |");
            this.TextField(0, 6, 80, 1, "|------------------------------------------------------------------------------|");
            this.TextField(0, 7, 3, 1, "| 1");
            this.TextField(5, 7, 1, 1, "|");
            this.TextField(8, 7, 1, 1, "2");
            this.TextField(11, 7, 1, 1, "|");
            this.TextField(43, 7, 1, 1, "3");
            this.TextField(73, 7, 1, 1, "|");
            this.TextField(76, 7, 1, 1, "4");
            this.TextField(79, 7, 1, 1, "|");
            this.TextField(0, 8, 80, 1, "|----|-----|-------------------------------------------------------------|-----|");
        }
        
        /// <summary>
        /// Restores only v_Symb_wydruku from columns 0 to 9 and v_operator from columns 30 to 79 on
        /// row 3.
        /// </summary>
        public override void Read()
        {
            this.parent.parent.v_Symb_wydruku = Language.ValStr(this.TextRead(0, 3, 10, 1), this.parent.parent.Formatv_Symb_wydruku);
            this.parent.parent.v_operator = Language.ValStr(this.TextRead(30, 3, 50, 1), this.parent.parent.Formatv_operator);
        }
    }
    /// <summary>
    /// Six-row continuation header: page number, a value at the right edge and a full-width line,
    /// then a numbered caption box.
    /// </summary>
    public class Report_Wydruk_Nowa_strona_3 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Nowa_strona_3()
        {
        }
        
        public Report_Wydruk_Nowa_strona_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{80, 6};
        }
        
        protected override void Generate(OutputRecord record)
        {
            this.TextField(0, 0, 9, 1, "c.d. str.");
            // The page number is right-aligned in columns 10 to 12, so "7" is padded to two spaces
            // and "7". Data[1] follows in the single column 13.
            this.TextField(10, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
            this.TextField(13, 0, 1, 1, (string)record.Data[1]);
            // Columns 63 to 79, ending at the band's right edge.
            this.TextField(63, 1, 17, 1, (string)record.Data[2]);
            this.TextField(0, 2, 80, 1, (string)record.Data[3]);
            // This border has six dashes in the second column, so its bars fall at columns 0, 5,
            // 12, 73 and 79. Row 4 uses the same bar positions, while the first-page header has
            // its second bar at 11.
            this.TextField(0, 3, 80, 1, "|----|------|------------------------------------------------------------|-----|");
            this.TextField(0, 4, 3, 1, "| 1");
            this.TextField(5, 4, 1, 1, "|");
            this.TextField(8, 4, 1, 1, "2");
            this.TextField(12, 4, 1, 1, "|");
            this.TextField(43, 4, 1, 1, "3");
            this.TextField(73, 4, 1, 1, "|");
            this.TextField(76, 4, 1, 1, "4");
            this.TextField(79, 4, 1, 1, "|");
            this.TextField(0, 5, 80, 1, "|----|------|------------------------------------------------------------|-----|");
        }
        
        public override void Read()
        {
            // The page number is stored as raw text with no Language.ValStr conversion, unlike the
            // other two fields. Data[1] at column 13 is not read back.
            this.parent.parent.v_nr_strony_String = this.TextRead(10, 0, 3, 1);
            this.parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(this.TextRead(63, 1, 17, 1), this.parent.parent.v_czasdata.FormatCzasData_wydruk);
            this.parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 2, 80, 1), this.parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
    /// <summary>
    /// One data row, with Read writing into parent.tableAMSKRST rather than through parent.parent.
    /// </summary>
    public class Report_Wydruk_Linia_1_2 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Linia_1_2()
        {
        }
        
        public Report_Wydruk_Linia_1_2(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{80, 1};
        }
        
        protected override void Generate(OutputRecord record)
        {
            // Data[0] is right-aligned in columns 1 to 4 under caption column 1. Data[1] is
            // right-aligned in columns 7 to 9.
            this.TextField(1, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
            this.TextField(7, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.RIGHT);
            // The name fills columns 13 to 72 and the last value fills columns 75 to 77, between
            // the bars at 73 and 79.
            this.TextField(13, 0, 60, 1, (string)record.Data[2]);
            this.TextField(75, 0, 3, 1, (string)record.Data[3]);
        }
        
        public override void Read()
        {
            // KRST_String and WDSP_String take the raw text; only Nazwa1 goes through
            // Language.ValStr. Data[0] is not read back.
            this.parent.tableAMSKRST.KRST_String = this.TextRead(7, 0, 3, 1);
            this.parent.tableAMSKRST.Nazwa1 = Language.ValStr(this.TextRead(13, 0, 60, 1), this.parent.tableAMSKRST.FormatNazwa1);
            this.parent.tableAMSKRST.WDSP_String = this.TextRead(75, 0, 3, 1);
        }
    }
    /// <summary>
    /// Follow-on row for a second name part, in the same 60-column slot at column 13 as Nazwa1,
    /// read into Nazwa2.
    /// </summary>
    public class Report_Wydruk_Linia_2_2 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Linia_2_2()
        {
        }
        
        public Report_Wydruk_Linia_2_2(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{80, 1};
        }
        
        protected override void Generate(OutputRecord record)
        {
            this.TextField(13, 0, 60, 1, (string)record.Data[0]);
        }
        
        public override void Read()
        {
            this.parent.tableAMSKRST.Nazwa2 = Language.ValStr(this.TextRead(13, 0, 60, 1), this.parent.tableAMSKRST.FormatNazwa2);
        }
    }
    /// <summary>
    /// Two-row legend built only from literals, so it ignores record and its Read restores nothing.
    /// </summary>
    public class Report_Wydruk_Legenda_1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Legenda_1()
        {
        }
        
        public Report_Wydruk_Legenda_1(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{80, 2};
        }
        
        protected override void Generate(OutputRecord record)
        {
            // A 43-dash rule above the legend text on row 1.
            this.TextField(0, 0, 43, 1, "-------------------------------------------");
            this.TextField(1, 1, 50, 1, "Legenda: WDSP - Występuje dalszy szczebel podziału");
        }
        
        public override void Read()
        {
        }
    }
    /// <summary>
    /// Two-row closing band; Read takes back only row 1, into v_N6, and ignores row 0.
    /// </summary>
    public class Report_Wydruk_Koniec_3 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Koniec_3()
        {
        }
        
        public Report_Wydruk_Koniec_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{80, 2};
        }
        
        protected override void Generate(OutputRecord record)
        {
            this.TextField(0, 0, 80, 1, (string)record.Data[0]);
            this.TextField(0, 1, 80, 1, (string)record.Data[1]);
        }
        
        public override void Read()
        {
            this.parent.parent.v_N6.Linia_wydruku = Language.ValStr(this.TextRead(0, 1, 80, 1), this.parent.parent.v_N6.FormatLinia_wydruku);
        }
    }
    /// <summary>
    /// One-row marker written from a literal only; Read takes nothing back.
    /// </summary>
    public class Report_Wydruk_Przerwanie_3 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Przerwanie_3()
        {
        }
        
        public Report_Wydruk_Przerwanie_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{80, 1};
        }
        
        protected override void Generate(OutputRecord record)
        {
            this.TextField(0, 0, 24, 1, "!!! Wydruk przerwany !!!");
        }
        
        public override void Read()
        {
        }
    }
}
