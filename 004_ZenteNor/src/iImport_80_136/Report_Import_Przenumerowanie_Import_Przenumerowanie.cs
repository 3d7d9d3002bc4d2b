/*
 * Lays out and parses one fixed-width text line holding three code/number pairs. Generate writes
 * each output record's six strings into columns, and Read takes the same columns back into the
 * three pairs of fields on the parent's tablePrzenumerowanie, so both must keep matching positions
 * and widths.
 */
namespace ZenteNor.iImport_80_136
{
    using ZenteNor.iImport_80_136;
    using KMPRuntime.Lang;

    // PRZENUMEROWANIE / Import_Przenumerowanie
    public class Report_Import_Przenumerowanie_Import_Przenumerowanie : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Read writes into this, and only the second constructor sets it, so Read needs that
        /// constructor.
        /// </summary>
        private Import_Przenumerowanie parent;

        public Report_Import_Przenumerowanie_Import_Przenumerowanie()
            : base()
        { }

        public Report_Import_Przenumerowanie_Import_Przenumerowanie(
            Import_Przenumerowanie parent)
        {
            this.parent = parent;
        }

        // Wielkosc strony
        protected override int[] GetSize()
        {
            // The page is 44 columns by 1 row: the last field starts at column 34 with width 10,
            // so it ends exactly at column 43.
            return new int[] { 44, 1 };
        }

        // Funkcja wywolywana podczas generacji kolejnego formatu
        protected override void Generate(
            KMPRuntime.Report.OutputRecord @record)
        {
            // Each pair is a centred 3-wide code and a 10-wide number, with one blank column
            // between fields, e.g. 0–2, gap 3, 4–13.
            base.TextField(0, 0, 3, 1, (string)record.Data[0],
                KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(4, 0, 10, 1, (string)record.Data[1]);
            base.TextField(15, 0, 3, 1, (string)record.Data[2],
                KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(19, 0, 10, 1, (string)record.Data[3]);
            base.TextField(30, 0, 3, 1, (string)record.Data[4],
                KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            base.TextField(34, 0, 10, 1, (string)record.Data[5]);
        }

        // Read
        public override void Read()
        {
            parent.tablePrzenumerowanie.KRST_1.KRST_String = base.TextRead(0, 0, 3, 1);
            // The number text is converted with that field's own format before it is stored.
            parent.tablePrzenumerowanie.NrInw_1.S_Indeks = Language.ValStr(base.TextRead(4, 0, 10, 1), parent.tablePrzenumerowanie.NrInw_1.FormatS_Indeks);
            parent.tablePrzenumerowanie.KRST_2.KRST_String = base.TextRead(15, 0, 3, 1);
            parent.tablePrzenumerowanie.NrInw_2.S_Indeks = Language.ValStr(base.TextRead(19, 0, 10, 1), parent.tablePrzenumerowanie.NrInw_2.FormatS_Indeks);
            parent.tablePrzenumerowanie.KRST_3.KRST_String = base.TextRead(30, 0, 3, 1);
            parent.tablePrzenumerowanie.NrInw_3.S_Indeks = Language.ValStr(base.TextRead(34, 0, 10, 1), parent.tablePrzenumerowanie.NrInw_3.FormatS_Indeks);
        }
    }
}
