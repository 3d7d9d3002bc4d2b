using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
    /// <summary>
    /// Line 1 of the option header (parent.L1) across the full width.
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_L1 : TextOutputForm
    {
        private PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L1() { }

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L1(PlusAnal_zest_amort_z_ulga_inw_W parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Line 2 of the option header (parent.L2) across the full width.
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_L2 : TextOutputForm
    {
        private PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L2() { }

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L2(PlusAnal_zest_amort_z_ulga_inw_W parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Line 3 of the option header (parent.L3) across the full width.
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_L3 : TextOutputForm
    {
        private PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L3() { }

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L3(PlusAnal_zest_amort_z_ulga_inw_W parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Line 4 of the option header (parent.L4) across the full width.
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_L4 : TextOutputForm
    {
        private PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L4() { }

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L4(PlusAnal_zest_amort_z_ulga_inw_W parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Line 5 of the option header (parent.L5) across the full width.
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_L5 : TextOutputForm
    {
        private PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L5() { }

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L5(PlusAnal_zest_amort_z_ulga_inw_W parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// Line 6 of the option header (parent.L6) across the full width.
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_L6 : TextOutputForm
    {
        private PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L6() { }

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_L6(PlusAnal_zest_amort_z_ulga_inw_W parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// One line of the print options (parent.v_linia) across the full width.
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_Linia : TextOutputForm
    {
        private PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_Linia() { }

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_Linia(PlusAnal_zest_amort_z_ulga_inw_W parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        public override void Read()
        {
            parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// The end of the printout: the closing rule and, under it, the footer line
    /// (parent.v_Linia_nagl_strony).
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_KONIEC : TextOutputForm
    {
        private PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_KONIEC() { }

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_KONIEC(PlusAnal_zest_amort_z_ulga_inw_W parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 2 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 270, 1, (string)record.Data[1]);
        }

        public override void Read()
        {
            parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// The banner of a printout broken off with Esc: a rule of '!', the centred notice (L2) and
    /// the rule again.
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_Przerwanie_wydruku : TextOutputForm
    {
        private PlusAnal_zest_amort_z_ulga_inw_W parent;

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_Przerwanie_wydruku() { }

        public Report_PlusAnal_zest_amort_z_ulga_inw_W_Przerwanie_wydruku(PlusAnal_zest_amort_z_ulga_inw_W parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 3 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 272, 1, (string)record.Data[1]);
            TextField(0, 2, 272, 1, (string)record.Data[2]);
        }

        public override void Read()
        {
            parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.L2.FormatLinia_wydruku);
        }
    }

    /// <summary>
    /// The legend printed after the totals when a row was marked in the BladyD column: "D" for an
    /// asset with a non-deductible subsidy, "*" for non-deductible depreciation that differs from
    /// the card's.
    /// </summary>
    public class Report_PlusAnal_zest_amort_z_ulga_inw_W_Legenda : TextOutputForm
    {
        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, "Legenda:  D - środek z dotacją NKUP,  * - amortyzacja NKUP różna od zapisanej w kartotece");
        }

        public override void Read()
        {
        }
    }
}
