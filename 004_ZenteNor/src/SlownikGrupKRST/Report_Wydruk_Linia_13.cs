/*
 * Renders one 80-column list line from three record values: value 0 right-aligned in columns 1–4,
 * value 1 right-aligned in the single column 8, and value 2 in the 60 columns starting at 16.
 */
namespace ZenteNor.SlownikGrupKRST
{
    using KMPRuntime;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_Linia_13 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Linia_13()
        {
        }

        public Report_Wydruk_Linia_13(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[]
            {
                80, 1
            };
        }

        protected override void Generate(OutputRecord record)
        {
            this.TextField(1, 0, 4, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
            this.TextField(8, 0, 1, 1, (string)record.Data[1], HorizontalAlign.RIGHT);
            this.TextField(16, 0, 60, 1, (string)record.Data[2]);
        }

        /// <summary>
        /// Only the symbol and name columns are read back, into the current tableSGrup row; the
        /// symbol is stored as its raw one-character text, without the ValStr conversion the name
        /// gets.
        /// </summary>
        public override void Read()
        {
            this.parent.tableSGrup.SyGrupy.SyGrupy_String = this.TextRead(8, 0, 1, 1);
            this.parent.tableSGrup.Nazwa.S_Opis = Language.ValStr(this.TextRead(16, 0, 60, 1), this.parent.tableSGrup.Nazwa.FormatS_Opis);
        }
    }
}
