/*
 * Lays out the bands of a fixed-width text printout as TextOutputForm subclasses, one per band:
 * column headings, page-start blocks, a per-row block, closing lines and an interruption notice.
 * For each band, GetSize gives 272 columns and a height in rows, and Generate places strings from
 * record.Data, plus fixed frame text, at (column, row, width, height) rectangles. Read takes text
 * back from some of those same rectangles and stores it in fields reached through the Wydruk
 * parent. The per-row band writes into parent.tableSOperacji, while the other bands write into
 * parent.parent.
 */
using KMPRuntime.Lang;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.RodzajeOperacji {
    public class Report_Wydruk_Naglowek_5_2 : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor; every non-empty Read dereferences it.
        /// </summary>
        Wydruk parent;
        /// <summary>
        /// Leaves parent null, so a form built this way can use GetSize and Generate but must not
        /// have Read called on it.
        /// </summary>
        public Report_Wydruk_Naglowek_5_2()
        {
        }
        
        public Report_Wydruk_Naglowek_5_2(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // szerokosc, wysokosc
            return new int[] {
                272, 
                1};
        }

        protected override void Generate(OutputRecord record)
        {
            // record.Data[0] is cast to string, so the record must carry a string (or null) at
            // index 0; the text fills the whole single 272-wide row.
            TextField(0, 0, 272, 1, ((string)(record.Data[0])));
        }

        public override void Read()
        {
             // Reads the same rectangle Generate filled and converts it with Language.ValStr using
             // the target field's format, so the two coordinate sets must stay identical.
             parent.parent.v_N5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N5.FormatLinia_wydruku); 
        
        }
    }
    
    public class Report_Wydruk_Naglowek_6_2 : TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Naglowek_6_2()
        {
        }
        
        public Report_Wydruk_Naglowek_6_2(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // szerokosc, wysokosc
            return new int[] {
                272, 
                1};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, ((string)(record.Data[0])));
        }

        public override void Read()
        {
             // Same shape as the band above, but the line goes into v_N6 instead of v_N5; the
             // page-continuation and end bands also write v_N6.
             parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N6.FormatLinia_wydruku); 
        
        }
    }
    
    public class Report_Wydruk_Pocz_str_1_2 : TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Pocz_str_1_2()
        {
        }
        
        public Report_Wydruk_Pocz_str_1_2(Wydruk parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Eight rows match rows 0–7 used in Generate, the last being the closing ruler.
        /// </summary>
        protected override int[] GetSize()
        {
            // szerokosc, wysokosc
            return new int[] {
                272, 
                8};
        }

        protected override void Generate(OutputRecord record)
        {
            // Data[0] is a title limited to 80 columns and Data[1] a full-width line; Data[2] and
            // Data[3] follow the "SYMBOL" label on row 2.
            TextField(0, 0, 80, 1, ((string)(record.Data[0])));
            TextField(0, 1, 272, 1, ((string)(record.Data[1])));
            TextField(0, 2, 6, 1, "SYMBOL");
            TextField(7, 2, 9, 1, ((string)(record.Data[2])));
            TextField(30, 2, 50, 1, ((string)(record.Data[3])));
            // The frame and headings occupy columns 0–80 only, far inside the 272-column width;
            // rows 3–7 are constant text.
            TextField(0, 3, 81, 1, "|----|--------|------|----------------------------------------------------------|");
            TextField(0, 4, 22, 1, "|L.p.|S-l oper|Rodzaj|");
            TextField(44, 4, 12, 1, "Nazwa i opis");
            TextField(80, 4, 1, 1, "|");
            TextField(0, 5, 81, 1, "|-------------------------------------------------------------------------------|");
            TextField(0, 6, 1, 1, "|");
            TextField(3, 6, 3, 1, "1 |");
            TextField(10, 6, 1, 1, "2");
            TextField(14, 6, 1, 1, "|");
            TextField(18, 6, 1, 1, "3");
            TextField(21, 6, 1, 1, "|");
            TextField(49, 6, 3, 1, "4,5");
            TextField(80, 6, 1, 1, "|");
            TextField(0, 7, 81, 1, "|----|--------|------|----------------------------------------------------------|");
        }

        public override void Read()
        {
             // Only the two row-2 values are read back: the 9-wide field at column 7 (Data[2]) and
             // the 50-wide field at column 30 (Data[3]); rows 0 and 1 are not.
             parent.parent.v_symbol.Symbol_wydawnictwa = Language.ValStr(TextRead(7, 2, 9, 1), parent.parent.v_symbol.FormatSymbol_wydawnictwa); 
             parent.parent.v_operator = Language.ValStr(TextRead(30, 2, 50, 1), parent.parent.Formatv_operator); 
        
        }
    }
    
    public class Report_Wydruk_Pocz_str_2__2 : TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Pocz_str_2__2()
        {
        }
        
        public Report_Wydruk_Pocz_str_2__2(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // szerokosc, wysokosc
            return new int[] {
                272, 
                6};
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 13, 1, "... c.d. str.");
            // The page number is right-aligned in 3 columns 14–16, so "7" prints as two spaces
            // then 7, and Data[1] starts just after at column 18.
            TextField(14, 0, 3, 1, ((string)(record.Data[0])), TextOutputForm.HorizontalAlign.Right);
            TextField(18, 0, 1, 1, ((string)(record.Data[1])));
            TextField(64, 1, 17, 1, ((string)(record.Data[2])));
            TextField(0, 2, 272, 1, ((string)(record.Data[3])));
            TextField(0, 3, 81, 1, "|----|--------|------|----------------------------------------------------------|");
            TextField(0, 4, 1, 1, "|");
            TextField(3, 4, 3, 1, "1 |");
            TextField(10, 4, 1, 1, "2");
            TextField(14, 4, 1, 1, "|");
            TextField(18, 4, 1, 1, "3");
            TextField(21, 4, 1, 1, "|");
            TextField(49, 4, 3, 1, "4,5");
            TextField(80, 4, 1, 1, "|");
            TextField(0, 5, 81, 1, "|----|--------|------|----------------------------------------------------------|");
        }

        public override void Read()
        {
             // The page number is stored as raw text, without a ValStr conversion, unlike the
             // other fields read here.
             parent.parent.v_nr_strony_String = TextRead(14, 0, 3, 1); 
             // The 17-wide field at column 64 on row 1 ends at column 80, the frame's right edge.
             parent.parent.v_czasdata.CzasData_wydruk = Language.ValStr(TextRead(64, 1, 17, 1), parent.parent.v_czasdata.FormatCzasData_wydruk); 
             parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N6.FormatLinia_wydruku); 
        
        }
    }
    
    public class Report_Wydruk_Linia_2 : TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Linia_2()
        {
        }
        
        public Report_Wydruk_Linia_2(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // szerokosc, wysokosc
            return new int[] {
                272, 
                3};
        }

        protected override void Generate(OutputRecord record)
        {
            // Data[0] is right-aligned in columns 1–4, so "12" becomes two spaces then 12; this
            // column and Data[2] are never read back.
            TextField(1, 0, 4, 1, ((string)(record.Data[0])), TextOutputForm.HorizontalAlign.Right);
            TextField(7, 0, 6, 1, ((string)(record.Data[1])));
            TextField(14, 0, 8, 1, ((string)(record.Data[2])));
            TextField(25, 0, 30, 1, ((string)(record.Data[3])));
            // The two description rows start at column 21 and, at width 60, end at column 80.
            TextField(21, 1, 60, 1, ((string)(record.Data[4])));
            TextField(21, 2, 60, 1, ((string)(record.Data[5])));
        }

        public override void Read()
        {
             // Unlike the other bands, this one writes into parent.tableSOperacji rather than
             // parent.parent, filling the symbol, the name and both description lines from the
             // rectangles Generate used.
             parent.tableSOperacji.SyOper.SySlownik = Language.ValStr(TextRead(7, 0, 6, 1), parent.tableSOperacji.SyOper.FormatSySlownik); 
             parent.tableSOperacji.NaOper.nazwa_1 = Language.ValStr(TextRead(25, 0, 30, 1), parent.tableSOperacji.NaOper.Formatnazwa_1); 
             parent.tableSOperacji.Opis1.S_Opis = Language.ValStr(TextRead(21, 1, 60, 1), parent.tableSOperacji.Opis1.FormatS_Opis); 
             parent.tableSOperacji.Opis2.S_Opis = Language.ValStr(TextRead(21, 2, 60, 1), parent.tableSOperacji.Opis2.FormatS_Opis); 
        
        }
    }
    
    public class Report_Wydruk_Koniec_wydruku_2 : TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Koniec_wydruku_2()
        {
        }
        
        public Report_Wydruk_Koniec_wydruku_2(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // szerokosc, wysokosc
            return new int[] {
                272, 
                2};
        }

        protected override void Generate(OutputRecord record)
        {
            // Two full-width rows; only the second is read back.
            TextField(0, 0, 272, 1, ((string)(record.Data[0])));
            TextField(0, 1, 272, 1, ((string)(record.Data[1])));
        }

        public override void Read()
        {
             // Reads row 1 (Data[1]) into v_N6; row 0 is print-only.
             parent.parent.v_N6.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.v_N6.FormatLinia_wydruku); 
        
        }
    }
    
    public class Report_Wydruk_Przerawanie_wydruku_2 : TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Przerawanie_wydruku_2()
        {
        }
        
        public Report_Wydruk_Przerawanie_wydruku_2(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // szerokosc, wysokosc
            return new int[] {
                272, 
                3};
        }

        protected override void Generate(OutputRecord record)
        {
            // Three rows of at most 78 columns each, none of them read back.
            TextField(0, 0, 78, 1, ((string)(record.Data[0])));
            TextField(0, 1, 78, 1, ((string)(record.Data[1])));
            TextField(0, 2, 78, 1, ((string)(record.Data[2])));
        }

        /// <summary>
        /// Empty, so this band never touches parent and works even when built with the
        /// parameterless constructor.
        /// </summary>
        public override void Read()
        {
        }
    }
    
}
