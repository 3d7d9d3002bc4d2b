/*
 * Lays out one record as a single 419-column text line and reads such a line back. Generate places
 * the 30 entries of record.Data at fixed column offsets. Read takes text from the same offsets and
 * stores it in the parent's tableStawkiWar fields. Both methods must keep identical offsets and
 * widths, or a generated line will not read back into the right fields. Read depends on the parent
 * passed to the second constructor.
 */
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
	public class Report_Import_StawkiWar_Import_StawkiWar:KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// This constructor leaves parent null, so Read can only run on an instance built with the
		/// constructor below.
		/// </summary>
		public Report_Import_StawkiWar_Import_StawkiWar() { }

		private Import_StawkiWar parent;

		public Report_Import_StawkiWar_Import_StawkiWar(Import_StawkiWar parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The line is 419 columns wide and one row high: the last field starts at 413 and is 6
		/// wide, and 413 + 6 = 419.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 419, 1 };
		}
 
		/// <summary>
		/// record.Data must hold at least 30 entries, and each must cast to string; an entry of any
		/// other type throws InvalidCastException at its cast.
		/// </summary>
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Fields are separated by a one-column gap: the first field covers columns 0 to 3, and
			// the next starts at 5.
			TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
			TextField(5, 0, 3, 1, (string)record.Data[1], HorizontalAlign.Right);
			TextField(9, 0, 4, 1, (string)record.Data[2]);
			TextField(14, 0, 10, 1, (string)record.Data[3]);
			// The 24 right-aligned amount fields are each 15 wide and start 16 apart: 25, 41, 57,
			// and so on up to 393, which ends at 407.
			TextField(25, 0, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
			TextField(41, 0, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
			TextField(57, 0, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
			TextField(73, 0, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
			TextField(89, 0, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
			TextField(105, 0, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
			TextField(121, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
			TextField(137, 0, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
			TextField(153, 0, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
			TextField(169, 0, 15, 1, (string)record.Data[13], HorizontalAlign.Right);
			TextField(185, 0, 15, 1, (string)record.Data[14], HorizontalAlign.Right);
			TextField(201, 0, 15, 1, (string)record.Data[15], HorizontalAlign.Right);
			TextField(217, 0, 15, 1, (string)record.Data[16], HorizontalAlign.Right);
			TextField(233, 0, 15, 1, (string)record.Data[17], HorizontalAlign.Right);
			TextField(249, 0, 15, 1, (string)record.Data[18], HorizontalAlign.Right);
			TextField(265, 0, 15, 1, (string)record.Data[19], HorizontalAlign.Right);
			TextField(281, 0, 15, 1, (string)record.Data[20], HorizontalAlign.Right);
			TextField(297, 0, 15, 1, (string)record.Data[21], HorizontalAlign.Right);
			TextField(313, 0, 15, 1, (string)record.Data[22], HorizontalAlign.Right);
			TextField(329, 0, 15, 1, (string)record.Data[23], HorizontalAlign.Right);
			TextField(345, 0, 15, 1, (string)record.Data[24], HorizontalAlign.Right);
			TextField(361, 0, 15, 1, (string)record.Data[25], HorizontalAlign.Right);
			TextField(377, 0, 15, 1, (string)record.Data[26], HorizontalAlign.Right);
			TextField(393, 0, 15, 1, (string)record.Data[27], HorizontalAlign.Right);
			// This field and the one at column 26 pass no alignment argument, unlike the
			// right-aligned numeric fields around them.
			TextField(409, 0, 3, 1, (string)record.Data[28]);
			TextField(413, 0, 6, 1, (string)record.Data[29], HorizontalAlign.Right);
		}


		/// <summary>
		/// Mirrors Generate's column map field by field. Most values go in as raw text through the
		/// _String setters. DSP, S_Indeks and GrNum are converted first by Language.ValStr, using
		/// each field's own format.
		/// </summary>
		public override void Read()
		{
			parent.tableStawkiWar.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableStawkiWar.KRST.KRST_String = TextRead(5, 0, 3, 1);
			parent.tableStawkiWar.DSP.DSP = KMPRuntime.Lang.Language.ValStr(TextRead(9, 0, 4, 1), parent.tableStawkiWar.DSP.FormatDSP);
			parent.tableStawkiWar.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(14, 0, 10, 1), parent.tableStawkiWar.NrInw.FormatS_Indeks);
			// AmBil01 to AmBil12 fill columns 25 to 216, and AmPod01 to AmPod12 follow from 217 in
			// the same 16-column steps.
			parent.tableStawkiWar.AmBil01.S_Kwota_String = TextRead(25, 0, 15, 1);
			parent.tableStawkiWar.AmBil02.S_Kwota_String = TextRead(41, 0, 15, 1);
			parent.tableStawkiWar.AmBil03.S_Kwota_String = TextRead(57, 0, 15, 1);
			parent.tableStawkiWar.AmBil04.S_Kwota_String = TextRead(73, 0, 15, 1);
			parent.tableStawkiWar.AmBil05.S_Kwota_String = TextRead(89, 0, 15, 1);
			parent.tableStawkiWar.AmBil06.S_Kwota_String = TextRead(105, 0, 15, 1);
			parent.tableStawkiWar.AmBil07.S_Kwota_String = TextRead(121, 0, 15, 1);
			parent.tableStawkiWar.AmBil08.S_Kwota_String = TextRead(137, 0, 15, 1);
			parent.tableStawkiWar.AmBil09.S_Kwota_String = TextRead(153, 0, 15, 1);
			parent.tableStawkiWar.AmBil10.S_Kwota_String = TextRead(169, 0, 15, 1);
			parent.tableStawkiWar.AmBil11.S_Kwota_String = TextRead(185, 0, 15, 1);
			parent.tableStawkiWar.AmBil12.S_Kwota_String = TextRead(201, 0, 15, 1);
			parent.tableStawkiWar.AmPod01.S_Kwota_String = TextRead(217, 0, 15, 1);
			parent.tableStawkiWar.AmPod02.S_Kwota_String = TextRead(233, 0, 15, 1);
			parent.tableStawkiWar.AmPod03.S_Kwota_String = TextRead(249, 0, 15, 1);
			parent.tableStawkiWar.AmPod04.S_Kwota_String = TextRead(265, 0, 15, 1);
			parent.tableStawkiWar.AmPod05.S_Kwota_String = TextRead(281, 0, 15, 1);
			parent.tableStawkiWar.AmPod06.S_Kwota_String = TextRead(297, 0, 15, 1);
			parent.tableStawkiWar.AmPod07.S_Kwota_String = TextRead(313, 0, 15, 1);
			parent.tableStawkiWar.AmPod08.S_Kwota_String = TextRead(329, 0, 15, 1);
			parent.tableStawkiWar.AmPod09.S_Kwota_String = TextRead(345, 0, 15, 1);
			parent.tableStawkiWar.AmPod10.S_Kwota_String = TextRead(361, 0, 15, 1);
			parent.tableStawkiWar.AmPod11.S_Kwota_String = TextRead(377, 0, 15, 1);
			parent.tableStawkiWar.AmPod12.S_Kwota_String = TextRead(393, 0, 15, 1);
			// GrNum is set on the table itself, not on a sub-field, and is parsed with the table's
			// FormatGrNum.
			parent.tableStawkiWar.GrNum = KMPRuntime.Lang.Language.ValStr(TextRead(409, 0, 3, 1), parent.tableStawkiWar.FormatGrNum);
			parent.tableStawkiWar.NrDok.NR_dokumentu_String = TextRead(413, 0, 6, 1);
		}
	}
}
