/*
 * Defines the text layouts that print report lines for P_Syntet_grup_zest_obr_i_stan_3 and read
 * them back. Each form gives its grid size through GetSize. Generate writes the strings of an
 * OutputRecord's Data array into fixed cells, and Read parses cell text with Language.ValStr into
 * a Linia_wydruku field of the parent, using that field's own format. Seven forms share a one-row
 * layout and differ only in the parent field Read fills. Przerwanie_wydruku lays out three rows
 * and KONIEC two. Read depends on the parent passed to the one-argument constructor.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_Syntet_grup_zest_obr_i_stan_3
{
    /// <summary>
    /// Prints one 272-cell row and reads it back into parent.L1.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L1 : TextOutputForm
    {
        /// <summary>
        /// Set only by the one-argument constructor; the parameterless constructor leaves it null,
        /// and Read then throws on its first access to parent.
        /// </summary>
        private P_Syntet_grup_zest_obr_i_stan_3 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L1()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L1(P_Syntet_grup_zest_obr_i_stan_3 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            // The second entry matches the number of rows Generate fills: 1 here, 3 in
            // Przerwanie_wydruku and 2 in KONIEC. The first entry, 273, is one more than the width
            // of the 272-cell fields.
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            // TextField takes column, row, width, height and the text. Data[0] must be a string or
            // null, because the cast throws InvalidCastException for any other type.
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L1:1:(272)
        }

        public override void Read()
        {
            // Reads back the same 272-cell cell that Generate wrote and converts it with L1's
            // format before storing it, so the parent receives the value in its own field form.
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same layout as the L1 form; only the target of Read differs, here parent.L2.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L2 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_3 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L2()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L2(P_Syntet_grup_zest_obr_i_stan_3 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L2:1:(272)
        }

        public override void Read()
        {
            // Row 0 is the only cell, so this reads back exactly what Generate wrote from Data[0].
            parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same one-row layout, filling parent.L3 on Read.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L3 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_3 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L3()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L3(P_Syntet_grup_zest_obr_i_stan_3 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L3:1:(272)
        }

        public override void Read()
        {
            parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same one-row layout, filling parent.L4 on Read.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L4 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_3 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L4()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L4(P_Syntet_grup_zest_obr_i_stan_3 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L4:1:(272)
        }

        public override void Read()
        {
            parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same one-row layout, filling parent.L5 on Read.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L5 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_3 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L5()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L5(P_Syntet_grup_zest_obr_i_stan_3 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L5:1:(272)
        }

        public override void Read()
        {
            parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same one-row layout, filling parent.L6 on Read.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_L6 : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_3 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_L6()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_L6(P_Syntet_grup_zest_obr_i_stan_3 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // L6:1:(272)
        }

        public override void Read()
        {
            parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Same one-row layout, but Read fills parent.v_linia rather than an L-numbered field.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_Linia : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_3 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_Linia()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_Linia(P_Syntet_grup_zest_obr_i_stan_3 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[] { 273, 1 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // Linia:1:(272)
        }

        public override void Read()
        {
            parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Three-row block in which each row is a full 272-cell field, taken in order from Data[0],
    /// Data[1] and Data[2].
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_3 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku(P_Syntet_grup_zest_obr_i_stan_3 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            // Three rows, one for each Data element that Generate places.
            int[] size = new int[] { 273, 3 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_1':1:(272)
            TextField(0, 1, 272, 1, (System.String)record.Data[1]); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_2':1:(272)
            TextField(0, 2, 272, 1, (System.String)record.Data[2]); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_3_Przerwanie___wydruku_przez_u_ytkownika':1:(272)
        }

        public override void Read()
        {
            // Rows 0 and 2 are read, row 1 is not, and both results go to parent.L1.Linia_wydruku.
            // Because the next assignment runs second, L1 ends up holding the row-2 text.
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_1':1:(272)
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku); // 'P_Syntet_grup_zest_obr_i_stan_Przerwanie_wydruku':'P_Przerwanie_wydr_3_Przerwanie___wydruku_przez_u_ytkownika':1:(272)
        }
    }

    /// <summary>
    /// Two-row block: a full-width first row, then a second row split into a wide field and a
    /// one-cell field.
    /// </summary>
    public class Report_P_Syntet_grup_zest_obr_i_stan_KONIEC : TextOutputForm
    {
        private P_Syntet_grup_zest_obr_i_stan_3 parent;

        public Report_P_Syntet_grup_zest_obr_i_stan_KONIEC()
        {
        }

        public Report_P_Syntet_grup_zest_obr_i_stan_KONIEC(P_Syntet_grup_zest_obr_i_stan_3 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Określa rozmiar wydruku napisów w funkcji ReportEngine.Write(object[]).
        /// </summary>
        protected override int[] GetSize()
        {
            // Two rows, matching the row indices 0 and 1 used in Generate.
            int[] size = new int[] { 273, 2 };
            return size;
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (System.String)record.Data[0]); // 'P_Syntet_grup_zest_obr_i_stan_KONIEC':'P__2_P_drugaLinia':1:(272)
            // Data[1] fills columns 0 to 268, column 269 stays blank, and Data[2] takes the single
            // cell at column 270. The trailing comments count columns from 1, so they show that
            // cell as 271.
            TextField(0, 1, 269, 1, (System.String)record.Data[1]); // 'P_Syntet_grup_zest_obr_i_stan_KONIEC':'P__1_Komunikat':1:(269)
            TextField(270, 1, 1, 1, (System.String)record.Data[2]); // 'P_Syntet_grup_zest_obr_i_stan_KONIEC':'Przerwanie_wydruku_wyr_9':271:(1)
        }

        public override void Read()
        {
            // Only the 269-wide field on row 1 is read back. Row 0 and the single cell at column
            // 270 are written but never read here.
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 1, 269, 1), parent.L1.FormatLinia_wydruku);
        }
    }

}
