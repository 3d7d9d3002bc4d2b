/*
 * These are page headers and a page-continuation footer for a fixed-width text report. Each one is
 * a TextOutputForm, and the headers come in wide versions (frame in columns 0-159) and narrow
 * versions (frame in columns 0-111), each full or short. Generate places strings from record.Data,
 * indexed by position, beside literal frame and caption text. Read takes chosen rectangles back
 * through TextRead and stores them, converted by Language.ValStr with each target's format, in
 * variables of the owning ZakPlusStan or of objects three parent links up. Because Read
 * dereferences parent, it depends on the constructor that takes the owning form.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
    /// <summary>
    /// This is the wide full page header, ten rows high, with nine numbered columns. Rows 0-2 come
    /// from Data[0]-Data[3], and each frame row from 3 to 9 also gets a 100-character field at
    /// column 160, filled from Data[4] to Data[10]. Generate therefore needs at least eleven Data
    /// entries.
    /// </summary>
    public class Report_ZakPlusStan_Nagl_STR_pelny_szeroki
        : TextOutputForm
    {
        // Parent form
        ZakPlusStan parent;

        // Constructors
        public Report_ZakPlusStan_Nagl_STR_pelny_szeroki()
            : base()
        {
        }
        /// <summary>
        /// Keeps the owning form for Read. The parameterless constructor leaves parent null, so a
        /// form built that way has nothing for Read to write into.
        /// </summary>
        public Report_ZakPlusStan_Nagl_STR_pelny_szeroki(ZakPlusStan parent)
            : base()
        {
            this.parent = parent;
        }

        // Size function 
        protected override int[] GetSize()
        {
            // The width of 273 covers the 272-character field on row 0, and the 100-character side
            // fields end at column 260. The height of 10 matches rows 0 to 9, the rows Generate
            // fills.
            return new int[] { 273, 10 };
        }

        // Generator
        protected override void Generate(OutputRecord record)
        {
            // TextField statement(s) to define form layout
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            // Data[1] fills the 9-character rectangle at the left of row 1, and Read parses the
            // same rectangle back into Symbol_wydawnictwa.
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // Data[2] takes columns 110-229 of row 1. Read does not take this rectangle back.
            TextField(110, 1, 120, 1, (string)record.Data[2]);
            // Data[3], 80 characters on row 2, is the rectangle Read maps to
            // v_Nagl_nad_ramka.Linia_wydruku.
            TextField(0, 2, 80, 1, (string)record.Data[3]);
            // The frame rows are literal text inside columns 0-159. The value written at column
            // 160 on the same row is the one Read later stores as that row's v_N_Ramka_* variable.
            TextField(0, 3, 160, 1, "|------|----------------------------------------|-----------------------------------------------|-------------------------------|-------------------------------");
            TextField(160, 3, 100, 1, (string)record.Data[4]);
            TextField(0, 4, 8, 1, "|Grupa |");
            // The caption text is split into fragments placed between the bars at columns 48, 96
            // and 128, so its position depends on these start columns and not on padding inside
            // the strings.
            TextField(22, 4, 9, 1, "N a z w a");
            TextField(48, 4, 1, 1, "|");
            TextField(63, 4, 21, 1, "Stan na koniec okresu");
            TextField(96, 4, 1, 1, "|");
            TextField(103, 4, 17, 1, "Umorzenie bieżące");
            TextField(128, 4, 1, 1, "|");
            TextField(135, 4, 21, 1, "Amortyzacja bilansowa");
            TextField(160, 4, 100, 1, (string)record.Data[5]);
            TextField(0, 5, 1, 1, "|");
            TextField(7, 5, 1, 1, "|");
            TextField(24, 5, 5, 1, "grupy");
            TextField(48, 5, 112, 1, "|---------------|---------------|-------------------------------|-------------------------------|---------------");
            TextField(160, 5, 100, 1, (string)record.Data[6]);
            TextField(0, 6, 1, 1, "|");
            TextField(7, 6, 1, 1, "|");
            TextField(20, 6, 15, 1, "śr.trw. lub WNP");
            // This literal carries bars at columns 48, 64, 80 and 96, and the later fields add
            // bars at 112, 128 and 144. Together they mark the same column edges that the numbered
            // row 8 uses.
            TextField(48, 6, 49, 1, "|Wartość brutto | Wartość netto |Umorz.narastaj.|");
            TextField(99, 6, 10, 1, "Za miesiąc");
            TextField(112, 6, 17, 1, "| Od pocz. roku |");
            TextField(131, 6, 10, 1, "Za miesiąc");
            TextField(144, 6, 15, 1, "| Od pocz. roku");
            TextField(160, 6, 100, 1, (string)record.Data[7]);
            TextField(0, 7, 160, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------");
            TextField(160, 7, 100, 1, (string)record.Data[8]);
            TextField(0, 8, 1, 1, "|");
            // Row 8 numbers the nine columns. Its bars at 0, 7, 48, 64, 80, 96, 112, 128 and 144
            // match the separators in the closing frame literal on row 9.
            TextField(3, 8, 1, 1, "1");
            TextField(7, 8, 1, 1, "|");
            TextField(26, 8, 1, 1, "2");
            TextField(48, 8, 1, 1, "|");
            TextField(57, 8, 1, 1, "3");
            TextField(64, 8, 1, 1, "|");
            TextField(73, 8, 1, 1, "4");
            TextField(80, 8, 1, 1, "|");
            TextField(89, 8, 1, 1, "5");
            TextField(96, 8, 1, 1, "|");
            TextField(105, 8, 1, 1, "6");
            TextField(112, 8, 1, 1, "|");
            TextField(121, 8, 1, 1, "7");
            TextField(128, 8, 1, 1, "|");
            TextField(137, 8, 1, 1, "8");
            TextField(144, 8, 1, 1, "|");
            TextField(152, 8, 1, 1, "9");
            TextField(160, 8, 100, 1, (string)record.Data[9]);
            TextField(0, 9, 160, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
            TextField(160, 9, 100, 1, (string)record.Data[10]);
        }

        // Input function
        public override void Read()
        {
            // Read mirrors Generate: each TextRead uses the same column, row, width and height as
            // the Generate field it reverses. Symbol_wydawnictwa belongs to an object three parent
            // links up, and every header variant writes it.
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.v_Nagl_nad_ramka.Linia_wydruku = Language.ValStr(TextRead(0, 2, 80, 1), parent.v_Nagl_nad_ramka.FormatLinia_wydruku);
            // Rows 3 to 9 at column 160 map one to one onto Ramka_gora, Ramka_1, Ramka_2, Ramka_3,
            // Ramka_srodek, Ramka_cyferki and Ramka_dol. The wide layout has no Ramka_4 row.
            parent.v_N_Ramka_gora = Language.ValStr(TextRead(160, 3, 100, 1), parent.Formatv_N_Ramka_gora);
            parent.v_N_Ramka_1 = Language.ValStr(TextRead(160, 4, 100, 1), parent.Formatv_N_Ramka_1);
            parent.v_N_Ramka_2 = Language.ValStr(TextRead(160, 5, 100, 1), parent.Formatv_N_Ramka_2);
            parent.v_N_Ramka_3 = Language.ValStr(TextRead(160, 6, 100, 1), parent.Formatv_N_Ramka_3);
            parent.v_N_Ramka_srodek = Language.ValStr(TextRead(160, 7, 100, 1), parent.Formatv_N_Ramka_srodek);
            parent.v_N_Ramka_cyferki = Language.ValStr(TextRead(160, 8, 100, 1), parent.Formatv_N_Ramka_cyferki);
            parent.v_N_Ramka_dol = Language.ValStr(TextRead(160, 9, 100, 1), parent.Formatv_N_Ramka_dol);
        }
    }

    /// <summary>
    /// This is the narrow full page header, eleven rows high, with eight numbered columns. The side
    /// fields sit at column 112, the right edge of the narrow frame, and are filled from Data[4] to
    /// Data[11]. The column captions take one more row than in the wide version, so Generate reads
    /// twelve Data entries.
    /// </summary>
    public class Report_ZakPlusStan_Nagl_STR_pelny_waski
        : TextOutputForm
    {
        // Parent form
        ZakPlusStan parent;

        // Constructors
        public Report_ZakPlusStan_Nagl_STR_pelny_waski()
            : base()
        {
        }
        /// <summary>
        /// Keeps the owning form for Read. The parameterless constructor leaves parent null.
        /// </summary>
        public Report_ZakPlusStan_Nagl_STR_pelny_waski(ZakPlusStan parent)
            : base()
        {
            this.parent = parent;
        }

        // Size function 
        protected override int[] GetSize()
        {
            // The height of 11 covers rows 0 to 10. The width stays at 273 because row 0 still
            // spans 272 characters, even though the frame ends at column 111.
            return new int[] { 273, 11 };
        }

        // Generator
        protected override void Generate(OutputRecord record)
        {
            // TextField statement(s) to define form layout
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // Data[2] takes columns 61-150 of row 1 and is not read back by Read.
            TextField(61, 1, 90, 1, (string)record.Data[2]);
            TextField(0, 2, 80, 1, (string)record.Data[3]);
            TextField(0, 3, 112, 1, "|------|----------------------------------------|-------------------------------|---------------|---------------");
            TextField(112, 3, 100, 1, (string)record.Data[4]);
            TextField(0, 4, 1, 1, "|");
            TextField(7, 4, 1, 1, "|");
            // The word Nazwa is placed one letter at a time at every third column from 21 to 33,
            // which spaces it out across the 40-character name column.
            TextField(21, 4, 1, 1, "N");
            TextField(24, 4, 1, 1, "a");
            TextField(27, 4, 1, 1, "z");
            TextField(30, 4, 1, 1, "w");
            TextField(33, 4, 1, 1, "a");
            TextField(48, 4, 1, 1, "|");
            TextField(55, 4, 21, 1, "Stan na koniec okresu");
            // Within the narrower frame, the running-depreciation and balance-amortisation
            // captions are abbreviated and placed in one literal starting at column 80.
            TextField(80, 4, 32, 1, "|Umorz. bieżące |Amort.Bilansowa");
            TextField(112, 4, 100, 1, (string)record.Data[5]);
            TextField(0, 5, 8, 1, "|Grupa |");
            TextField(23, 5, 9, 1, "g r u p y");
            TextField(48, 5, 64, 1, "|---------------|-----------------------------------------------");
            TextField(112, 5, 100, 1, (string)record.Data[6]);
            TextField(0, 6, 1, 1, "|");
            TextField(7, 6, 1, 1, "|");
            TextField(20, 6, 16, 1, "śr. trw. lub WNP");
            TextField(48, 6, 33, 1, "|Wartość brutto |Umorzenie naras|");
            TextField(83, 6, 10, 1, "Za miesiąc");
            TextField(96, 6, 1, 1, "|");
            TextField(99, 6, 10, 1, "Za miesiąc");
            TextField(112, 6, 100, 1, (string)record.Data[7]);
            TextField(0, 7, 1, 1, "|");
            TextField(7, 7, 1, 1, "|");
            TextField(48, 7, 14, 1, "|Wartość netto");
            TextField(64, 7, 1, 1, "|");
            TextField(80, 7, 31, 1, "| Od pocz. roku | Od pocz. roku");
            TextField(112, 7, 100, 1, (string)record.Data[8]);
            TextField(0, 8, 112, 1, "|-------------------------------------------------------|-------------------------------|-----------------------");
            TextField(112, 8, 100, 1, (string)record.Data[9]);
            TextField(0, 9, 1, 1, "|");
            // The bars on this row fall at 0, 7, 48, 56, 64, 80, 88 and 96. Columns 3, 4, 6 and 7
            // are therefore 8 characters wide, against 16 in the wide layout, matching the closing
            // frame on row 10.
            TextField(4, 9, 1, 1, "1");
            TextField(7, 9, 1, 1, "|");
            TextField(27, 9, 1, 1, "2");
            TextField(48, 9, 1, 1, "|");
            TextField(52, 9, 1, 1, "3");
            TextField(56, 9, 1, 1, "|");
            TextField(60, 9, 1, 1, "4");
            TextField(64, 9, 1, 1, "|");
            TextField(72, 9, 1, 1, "5");
            TextField(80, 9, 1, 1, "|");
            TextField(84, 9, 1, 1, "6");
            TextField(88, 9, 1, 1, "|");
            TextField(92, 9, 1, 1, "7");
            TextField(96, 9, 1, 1, "|");
            TextField(103, 9, 1, 1, "8");
            TextField(112, 9, 100, 1, (string)record.Data[10]);
            TextField(0, 10, 112, 1, "|------|----------------------------------------|-------|-------|---------------|-------|-------|---------------");
            TextField(112, 10, 100, 1, (string)record.Data[11]);
        }

        // Input function
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.v_Nagl_nad_ramka.Linia_wydruku = Language.ValStr(TextRead(0, 2, 80, 1), parent.v_Nagl_nad_ramka.FormatLinia_wydruku);
            // The side fields are read from column 112 here, against column 160 in the wide
            // header. Rows 3 to 10 map onto eight frame variables.
            parent.v_N_Ramka_gora = Language.ValStr(TextRead(112, 3, 100, 1), parent.Formatv_N_Ramka_gora);
            parent.v_N_Ramka_1 = Language.ValStr(TextRead(112, 4, 100, 1), parent.Formatv_N_Ramka_1);
            parent.v_N_Ramka_2 = Language.ValStr(TextRead(112, 5, 100, 1), parent.Formatv_N_Ramka_2);
            parent.v_N_Ramka_3 = Language.ValStr(TextRead(112, 6, 100, 1), parent.Formatv_N_Ramka_3);
            // Row 7 exists only in the narrow full layout, so this is the only Read in this group
            // that fills v_N_Ramka_4.
            parent.v_N_Ramka_4 = Language.ValStr(TextRead(112, 7, 100, 1), parent.Formatv_N_Ramka_4);
            parent.v_N_Ramka_srodek = Language.ValStr(TextRead(112, 8, 100, 1), parent.Formatv_N_Ramka_srodek);
            parent.v_N_Ramka_cyferki = Language.ValStr(TextRead(112, 9, 100, 1), parent.Formatv_N_Ramka_cyferki);
            parent.v_N_Ramka_dol = Language.ValStr(TextRead(112, 10, 100, 1), parent.Formatv_N_Ramka_dol);
        }
    }

    /// <summary>
    /// This is a one-row continuation footer. It shows the literal c.d. str., then a page number
    /// right-aligned in a 6-character field, then a one-character field from Data[1].
    /// </summary>
    public class Report_ZakPlusStan_Koniec_strony
        : TextOutputForm
    {
        // Parent form
        ZakPlusStan parent;

        // Constructors
        public Report_ZakPlusStan_Koniec_strony()
            : base()
        {
        }
        public Report_ZakPlusStan_Koniec_strony(ZakPlusStan parent)
            : base()
        {
            this.parent = parent;
        }

        // Size function 
        protected override int[] GetSize()
        {
            // A single row of 273 characters. All three fields fit within columns 1 to 18.
            return new int[] { 273, 1 };
        }

        // Generator
        protected override void Generate(OutputRecord record)
        {
            // TextField statement(s) to define form layout
            TextField(1, 0, 9, 1, "c.d. str.");
            // The page number is right-aligned in columns 11-16. For example, a Data[0] of "12" is
            // printed in columns 15 and 16.
            TextField(11, 0, 6, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(18, 0, 1, 1, (string)record.Data[1]);
        }

        // Input function
        public override void Read()
        {
            // Read stores the page-number text as returned by TextRead, without ValStr conversion,
            // in a string variable three parent links up. The one-character field at column 18 is
            // not read back.
            parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(11, 0, 6, 1);
        }
    }

    /// <summary>
    /// This is the wide short page header, six rows high. It keeps the top border, the numbered row
    /// and the bottom border of the wide frame, and has no caption rows. The side fields Data[4] to
    /// Data[6] sit at column 160.
    /// </summary>
    public class Report_ZakPlusStan_Nagl_STR_krotki_szeroki
        : TextOutputForm
    {
        // Parent form
        ZakPlusStan parent;

        // Constructors
        public Report_ZakPlusStan_Nagl_STR_krotki_szeroki()
            : base()
        {
        }
        public Report_ZakPlusStan_Nagl_STR_krotki_szeroki(ZakPlusStan parent)
            : base()
        {
            this.parent = parent;
        }

        // Size function 
        protected override int[] GetSize()
        {
            // The height of 6 covers rows 0 to 5 used by Generate.
            return new int[] { 273, 6 };
        }

        // Generator
        protected override void Generate(OutputRecord record)
        {
            // TextField statement(s) to define form layout
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // Unlike the full headers, this layout reads back the row-1 field, here 55 characters
            // at column 165, into v_Linia_OPER.
            TextField(165, 1, 55, 1, (string)record.Data[2]);
            TextField(0, 2, 80, 1, (string)record.Data[3]);
            // The top border repeats the full nine-column separator pattern, in place of the
            // caption frame used by the full header.
            TextField(0, 3, 160, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
            TextField(160, 3, 100, 1, (string)record.Data[4]);
            TextField(0, 4, 1, 1, "|");
            TextField(3, 4, 1, 1, "1");
            TextField(7, 4, 1, 1, "|");
            TextField(26, 4, 1, 1, "2");
            TextField(48, 4, 1, 1, "|");
            TextField(57, 4, 1, 1, "3");
            TextField(64, 4, 1, 1, "|");
            TextField(73, 4, 1, 1, "4");
            TextField(80, 4, 1, 1, "|");
            TextField(89, 4, 1, 1, "5");
            TextField(96, 4, 1, 1, "|");
            TextField(105, 4, 1, 1, "6");
            TextField(112, 4, 1, 1, "|");
            TextField(121, 4, 1, 1, "7");
            TextField(128, 4, 1, 1, "|");
            TextField(137, 4, 1, 1, "8");
            TextField(144, 4, 1, 1, "|");
            TextField(152, 4, 1, 1, "9");
            TextField(160, 4, 100, 1, (string)record.Data[5]);
            TextField(0, 5, 160, 1, "|------|----------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
            TextField(160, 5, 100, 1, (string)record.Data[6]);
        }

        // Input function
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            // Of the short variants, only this Read fills v_Linia_OPER.Linia_wydruku.
            parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(165, 1, 55, 1), parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
            parent.v_Nagl_nad_ramka.Linia_wydruku = Language.ValStr(TextRead(0, 2, 80, 1), parent.v_Nagl_nad_ramka.FormatLinia_wydruku);
            // The top-border side field goes into v_N_Ramka_gora_cyfer, not into v_N_Ramka_gora as
            // in the full headers.
            parent.v_N_Ramka_gora_cyfer = Language.ValStr(TextRead(160, 3, 100, 1), parent.Formatv_N_Ramka_gora_cyfer);
            parent.v_N_Ramka_cyferki = Language.ValStr(TextRead(160, 4, 100, 1), parent.Formatv_N_Ramka_cyferki);
            parent.v_N_Ramka_dol = Language.ValStr(TextRead(160, 5, 100, 1), parent.Formatv_N_Ramka_dol);
        }
    }

    /// <summary>
    /// This is the narrow short page header, six rows high. It uses the narrow frame of columns
    /// 0-111 with eight numbered columns, and takes its side fields Data[4] to Data[6] from column
    /// 112.
    /// </summary>
    public class Report_ZakPlusStan_Nagl_STR_krotki_waski
        : TextOutputForm
    {
        // Parent form
        ZakPlusStan parent;

        // Constructors
        public Report_ZakPlusStan_Nagl_STR_krotki_waski()
            : base()
        {
        }
        public Report_ZakPlusStan_Nagl_STR_krotki_waski(ZakPlusStan parent)
            : base()
        {
            this.parent = parent;
        }

        // Size function 
        protected override int[] GetSize()
        {
            // The height of 6 covers rows 0 to 5. The width of 273 still covers the 272-character
            // row-0 field.
            return new int[] { 273, 6 };
        }

        // Generator
        protected override void Generate(OutputRecord record)
        {
            // TextField statement(s) to define form layout
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 9, 1, (string)record.Data[1]);
            // Data[2] takes columns 61-150 of row 1, the same place as in the narrow full header,
            // and is not read back.
            TextField(61, 1, 90, 1, (string)record.Data[2]);
            TextField(0, 2, 80, 1, (string)record.Data[3]);
            // The top border reuses the eight-column separator pattern that also closes the table
            // on row 5.
            TextField(0, 3, 112, 1, "|------|----------------------------------------|-------|-------|---------------|-------|-------|---------------");
            TextField(112, 3, 100, 1, (string)record.Data[4]);
            TextField(0, 4, 1, 1, "|");
            TextField(4, 4, 1, 1, "1");
            TextField(7, 4, 1, 1, "|");
            TextField(27, 4, 1, 1, "2");
            TextField(48, 4, 1, 1, "|");
            TextField(52, 4, 1, 1, "3");
            TextField(56, 4, 1, 1, "|");
            TextField(60, 4, 1, 1, "4");
            TextField(64, 4, 1, 1, "|");
            TextField(72, 4, 1, 1, "5");
            TextField(80, 4, 1, 1, "|");
            TextField(84, 4, 1, 1, "6");
            TextField(88, 4, 1, 1, "|");
            TextField(92, 4, 1, 1, "7");
            TextField(96, 4, 1, 1, "|");
            TextField(103, 4, 1, 1, "8");
            TextField(112, 4, 100, 1, (string)record.Data[5]);
            TextField(0, 5, 112, 1, "|------|----------------------------------------|-------|-------|---------------|-------|-------|---------------");
            TextField(112, 5, 100, 1, (string)record.Data[6]);
        }

        // Input function
        public override void Read()
        {
            parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
            parent.v_Nagl_nad_ramka.Linia_wydruku = Language.ValStr(TextRead(0, 2, 80, 1), parent.v_Nagl_nad_ramka.FormatLinia_wydruku);
            // The three side fields at column 112, on rows 3 to 5, fill the same three frame
            // variables as the wide short header.
            parent.v_N_Ramka_gora_cyfer = Language.ValStr(TextRead(112, 3, 100, 1), parent.Formatv_N_Ramka_gora_cyfer);
            parent.v_N_Ramka_cyferki = Language.ValStr(TextRead(112, 4, 100, 1), parent.Formatv_N_Ramka_cyferki);
            parent.v_N_Ramka_dol = Language.ValStr(TextRead(112, 5, 100, 1), parent.Formatv_N_Ramka_dol);
        }
    }
}
