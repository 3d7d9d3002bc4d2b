/*
 * Lays out one record as a single fixed-width text line and reads such a line back into the
 * parent's tablePola. Generate writes the seventeen record values at fixed columns. Read parses
 * the same columns into the matching tablePola fields. Both methods share one column layout, so a
 * change to one must be copied to the other.
 */
namespace ZenteNor.iImport_150_211 {
using KMPRuntime;
using KMPRuntime.Report;
using KMPRuntime.Lang;

    public class Report_Import_Pola_Import_Pola : TextOutputForm
    {
		/// <summary>
		/// Read writes into this object's tablePola, so Read needs an instance built with this
		/// parent; the parameterless constructor leaves it null.
		/// </summary>
		private Import_Pola parent;

        public Report_Import_Pola_Import_Pola() : base()
        {
        }

        public Report_Import_Pola_Import_Pola(Import_Pola parent)
        {
			this.parent = parent;
        }

		/// <summary>
		/// The form is 436 columns wide and one row high: the last field starts at column 432 and
		/// is 4 wide, ending at 436.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 436, 1 };
		}

		/// <summary>
		/// Each Data element is cast to string, so every element from 0 to 16 must be a string or
		/// null. A one-column gap separates each field from the next, for example 0–3 and then 5–8.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(5, 0, 4, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(10, 0, 30, 1, (string)record.Data[2]);
			TextField(41, 0, 30, 1, (string)record.Data[3]);
			TextField(72, 0, 1, 1, (string)record.Data[4]);
			TextField(74, 0, 4, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			TextField(79, 0, 4, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(84, 0, 4, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			// This is the widest field, covering columns 89 to 343; the next field starts at 345,
			// after the usual one-column gap.
			TextField(89, 0, 255, 1, (string)record.Data[8]);
			TextField(345, 0, 4, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
			TextField(350, 0, 4, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			TextField(355, 0, 30, 1, (string)record.Data[11]);
			TextField(386, 0, 30, 1, (string)record.Data[12]);
			TextField(417, 0, 4, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
			TextField(422, 0, 4, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			TextField(427, 0, 4, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			TextField(432, 0, 4, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Right);
		}

		/// <summary>
		/// Read uses the same start columns and widths as Generate, so a mismatch would make the
		/// fields read shifted text.
		/// </summary>
		public override void Read()
		{
			parent.tablePola.NrBazy.Nr_kolejny_String = TextRead(0, 0, 4, 1);
			parent.tablePola.NrPola.Nr_kolejny_String = TextRead(5, 0, 4, 1);
			// Text fields pass through Language.ValStr with the target's format, while the 4-wide
			// numeric fields are stored as raw strings.
			parent.tablePola.DESCa.Tresc = Language.ValStr(TextRead(10, 0, 30, 1), parent.tablePola.DESCa.FormatTresc);
			parent.tablePola.PICa.Tresc = Language.ValStr(TextRead(41, 0, 30, 1), parent.tablePola.PICa.FormatTresc);
			parent.tablePola.ATTRa = Language.ValStr(TextRead(72, 0, 1, 1), parent.tablePola.FormatATTRa);
			parent.tablePola.SIZa.Nr_kolejny_String = TextRead(74, 0, 4, 1);
			parent.tablePola.WHLEa.Nr_kolejny_String = TextRead(79, 0, 4, 1);
			parent.tablePola.DECIa.Nr_kolejny_String = TextRead(84, 0, 4, 1);
			parent.tablePola.RNGa = Language.ValStr(TextRead(89, 0, 255, 1), parent.tablePola.FormatRNGa);
			parent.tablePola.ROZMIAR.Nr_kolejny_String = TextRead(345, 0, 4, 1);
			parent.tablePola.MAXRozmiar.Nr_kolejny_String = TextRead(350, 0, 4, 1);
			parent.tablePola.LiteraWtaskubrows.Tresc = Language.ValStr(TextRead(355, 0, 30, 1), parent.tablePola.LiteraWtaskubrows.FormatTresc);
			parent.tablePola.Literawtaskuexpor.Tresc = Language.ValStr(TextRead(386, 0, 30, 1), parent.tablePola.Literawtaskuexpor.FormatTresc);
			parent.tablePola.X.Nr_kolejny_String = TextRead(417, 0, 4, 1);
			parent.tablePola.Y.Nr_kolejny_String = TextRead(422, 0, 4, 1);
			parent.tablePola.DX.Nr_kolejny_String = TextRead(427, 0, 4, 1);
			parent.tablePola.DY.Nr_kolejny_String = TextRead(432, 0, 4, 1);
		}
	}
}
