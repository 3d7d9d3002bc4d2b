/*
 * Writes a four-field record as one 146-column text row and parses that row back into the parent's
 * report table, so Generate and Read must use the same column positions.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211
{
	public class Report_Export_Raport_Export_Raport : TextOutputForm
	{
        private Export_Raport parent;
        public Report_Export_Raport_Export_Raport()
        { }
		public Report_Export_Raport_Export_Raport(Export_Raport parent ) : this()
		{
            this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The width of 146 ends exactly at the last field (143 + 3), and the row is one line
			// high.
			return new int[]{146, 1};
		}

		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 10, 1, (string)record.Data[0]);
			TextField(11, 0, 70, 1, (string)record.Data[1]);
			TextField(82, 0, 60, 1, (string)record.Data[2]);
			// Single blank columns at 10, 81 and 142 separate the fields.
			TextField(143, 0, 3, 1, (string)record.Data[3], HorizontalAlign.Right);
		}
        public override void Read()
        {
            // Read needs the constructor that takes parent, because the parameterless one leaves
            // parent null.
            this.parent.tableRaport.Operator.Operator = Language.ValStr(TextRead(0, 0, 10, 1), this.parent.tableRaport.Operator.FormatOperator);
            this.parent.tableRaport.Klucz.Komentarz = Language.ValStr(TextRead(11, 0, 70, 1), this.parent.tableRaport.Klucz.FormatKomentarz);
            this.parent.tableRaport.SOpis.S_Opis = Language.ValStr(TextRead(82, 0, 60, 1), this.parent.tableRaport.SOpis.FormatS_Opis);
            // This field is stored as raw text, without the ValStr format conversion.
            this.parent.tableRaport.NrBledu_String = TextRead(143, 0, 3, 1);
        }
	}
}
