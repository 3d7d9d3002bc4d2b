/*
 * Lays out one import record as a single fixed-width text line: Generate writes seven strings from
 * an output record into set columns, and Read parses the same columns back into the parent's
 * tableSMPK fields. Both methods must keep the same column positions and widths.
 */
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
	// REPORT ----------------------------------------------------------------

	public class Report_Import_SMPK_Import_SMPK : TextOutputForm
	{
		private Import_SMPK parent;

		public Report_Import_SMPK_Import_SMPK()
		{
		}

		public Report_Import_SMPK_Import_SMPK(Import_SMPK parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The last field starts at column 59 with width 1, so the 60 in the first slot covers it
		/// exactly.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] format = new int[2];
			format[0] = 60;
			format[1] = 1;
			return format;
		}

		protected override void Generate(OutputRecord record)
		{
			object[] data = record.Data;
			TextField(0, 0, 4, 1, (string)data[0], TextOutputForm.HorizontalAlign.LEFT);
			TextField(5, 0, 3, 1, (string)data[1]);
			TextField(22, 0, 30, 1, (string)data[2]);
			TextField(53, 0, 1, 1, (string)data[3]);
			TextField(55, 0, 1, 1, (string)data[4]);
			TextField(57, 0, 1, 1, (string)data[5]);
			TextField(59, 0, 1, 1, (string)data[6]);
		}

		/// <summary>
		/// Read needs the constructor that takes a parent; after the parameterless constructor,
		/// parent is null.
		/// </summary>
		public override void Read()
		{
			parent.tableSMPK.Rok.Rok_String = TextRead(0, 0, 4, 1);
			// Only the code and name pass through ValStr with their table format; the other fields
			// take the raw text through their string setters.
			parent.tableSMPK.KontoMPK = Language.ValStr(TextRead(5, 0, 3, 1), parent.tableSMPK.FormatKontoMPK);
			parent.tableSMPK.NaMPK.nazwa_1 = Language.ValStr(TextRead(22, 0, 30, 1), parent.tableSMPK.NaMPK.Formatnazwa_1);
			parent.tableSMPK.Pod.Tak_Nie_P_String = TextRead(53, 0, 1, 1);
			parent.tableSMPK.Pom.Tak_Nie_P_String = TextRead(55, 0, 1, 1);
			parent.tableSMPK.Poz.Tak_Nie_P_String = TextRead(57, 0, 1, 1);
			parent.tableSMPK.Zlecenia.Tak_Nie_P_String = TextRead(59, 0, 1, 1);
		}

	}
}
