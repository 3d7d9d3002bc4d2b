/*
 * Lays out and parses one fixed-width text line of 358 columns that carries 26 values, each field
 * separated from the next by a single blank column. Generate writes the strings of an OutputRecord
 * at fixed column offsets, right-aligning the numeric-looking ones. Read takes text back from the
 * same offsets into the parent's tableCzSklaDok_KOP, either through Language.ValStr with the
 * column's format or through a *_String setter. Read needs a parent, so it works only on instances
 * built with the parent constructor.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_150_211
{
	public class Report_Export_CzSklaDok_KOP_Export_CzSklaDok_KOP : TextOutputForm
	{
		/// <summary>
		/// Stays null unless the second constructor is used, and every line of Read dereferences
		/// it.
		/// </summary>
		private Export_CzSklaDok_KOP parent = null;

		/// <summary>
		/// Leaves parent null, which is enough for Generate, since Generate never touches parent.
		/// </summary>
		public Report_Export_CzSklaDok_KOP_Export_CzSklaDok_KOP()
		{
		}

		public Report_Export_CzSklaDok_KOP_Export_CzSklaDok_KOP(Export_CzSklaDok_KOP parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The width is the start of the last field plus its width: 298 + 60 = 358. The height is a
		/// single row. Any change to a field's offset or width near the end must keep this total in
		/// step.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[]{358, 1};
		}

		/// <summary>
		/// Expects record.Data to have at least 26 entries at indices 0 to 25. Each entry is cast
		/// to string, so an entry of any other type throws an InvalidCastException. Index n goes to
		/// the n-th column span in order, and fields without an alignment argument use the form's
		/// default alignment.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(0, 0, 4, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			TextField(5, 0, 2, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			TextField(8, 0, 3, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			TextField(12, 0, 4, 1, (string)record.Data[3]);
			TextField(17, 0, 10, 1, (string)record.Data[4]);
			TextField(28, 0, 3, 1, (string)record.Data[5]);
			TextField(32, 0, 4, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.Right);
			TextField(37, 0, 3, 1, (string)record.Data[7]);
			TextField(41, 0, 6, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.Right);
			TextField(48, 0, 3, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.Right);
			TextField(52, 0, 40, 1, (string)record.Data[10]);
			TextField(93, 0, 5, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			TextField(99, 0, 14, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			TextField(114, 0, 19, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.Right);
			TextField(134, 0, 19, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			TextField(154, 0, 7, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			TextField(162, 0, 1, 1, (string)record.Data[16]);
			TextField(164, 0, 10, 1, (string)record.Data[17]);
			TextField(175, 0, 10, 1, (string)record.Data[18]);
			TextField(186, 0, 10, 1, (string)record.Data[19]);
			TextField(197, 0, 10, 1, (string)record.Data[20]);
			TextField(208, 0, 4, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.Right);
			TextField(213, 0, 2, 1, (string)record.Data[22], TextOutputForm.HorizontalAlign.Right);
			TextField(216, 0, 20, 1, (string)record.Data[23]);
			TextField(237, 0, 60, 1, (string)record.Data[24]);
			// The last field covers columns 298 to 357, which fills the width that GetSize
			// reports.
			TextField(298, 0, 60, 1, (string)record.Data[25]);
		}

		/// <summary>
		/// Uses exactly the same spans as Generate. Moving a span in one method without the other
		/// makes the output and the input disagree about where each value starts.
		/// </summary>
		public override void Read()
		{
			parent.tableCzSklaDok_KOP.Rok.Rok_String = TextRead(0, 0, 4, 1);
			parent.tableCzSklaDok_KOP.Miesiac.Miesiac_String = TextRead(5, 0, 2, 1);
			parent.tableCzSklaDok_KOP.KRST.KRST_String = TextRead(8, 0, 3, 1);
			// Text fields go through Language.ValStr with the format held by the target column.
			// Fields assigned to *_String properties pass the raw substring, leaving any
			// conversion to those setters.
			parent.tableCzSklaDok_KOP.DSP.DSP = Language.ValStr(TextRead(12, 0, 4, 1), parent.tableCzSklaDok_KOP.DSP.FormatDSP);
			parent.tableCzSklaDok_KOP.NrInw.S_Indeks = Language.ValStr(TextRead(17, 0, 10, 1), parent.tableCzSklaDok_KOP.NrInw.FormatS_Indeks);
			parent.tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z = Language.ValStr(TextRead(28, 0, 3, 1), parent.tableCzSklaDok_KOP.SyDok.FormatSY_dokumentu_Z);
			parent.tableCzSklaDok_KOP.RokS.Rok_String = TextRead(32, 0, 4, 1);
			parent.tableCzSklaDok_KOP.GrNum = Language.ValStr(TextRead(37, 0, 3, 1), parent.tableCzSklaDok_KOP.FormatGrNum);
			parent.tableCzSklaDok_KOP.NrDok.NR_dokumentu_String = TextRead(41, 0, 6, 1);
			parent.tableCzSklaDok_KOP.NrCzSkl.NrCzSkl_String = TextRead(48, 0, 3, 1);
			parent.tableCzSklaDok_KOP.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(52, 0, 40, 1), parent.tableCzSklaDok_KOP.Nazwa.FormatNZ_asortymentu);
			parent.tableCzSklaDok_KOP.Ilo_String = TextRead(93, 0, 5, 1);
			parent.tableCzSklaDok_KOP.Cena.Cena_String = TextRead(99, 0, 14, 1);
			parent.tableCzSklaDok_KOP.WPBrutto.wartosc_String = TextRead(114, 0, 19, 1);
			parent.tableCzSklaDok_KOP.UmNarast.wartosc_String = TextRead(134, 0, 19, 1);
			parent.tableCzSklaDok_KOP.SDostaw.Konto_anal__String = TextRead(154, 0, 7, 1);
			// Reads a one-column flag from column 162, which sits between the blank columns 161
			// and 163.
			parent.tableCzSklaDok_KOP.WskRozchCalk.Tak_Nie_P_String = TextRead(162, 0, 1, 1);
			parent.tableCzSklaDok_KOP.DzZakup_String = TextRead(164, 0, 10, 1);
			parent.tableCzSklaDok_KOP.DzPrzych_String = TextRead(175, 0, 10, 1);
			parent.tableCzSklaDok_KOP.DzRozch_String = TextRead(186, 0, 10, 1);
			parent.tableCzSklaDok_KOP.DzEkspl_String = TextRead(197, 0, 10, 1);
			parent.tableCzSklaDok_KOP.RokProd.Rok_String = TextRead(208, 0, 4, 1);
			parent.tableCzSklaDok_KOP.McProd.Miesiac_String = TextRead(213, 0, 2, 1);
			parent.tableCzSklaDok_KOP.NrFabr.NrFabr = Language.ValStr(TextRead(216, 0, 20, 1), parent.tableCzSklaDok_KOP.NrFabr.FormatNrFabr);
			parent.tableCzSklaDok_KOP.Opis1.S_Opis = Language.ValStr(TextRead(237, 0, 60, 1), parent.tableCzSklaDok_KOP.Opis1.FormatS_Opis);
			parent.tableCzSklaDok_KOP.Opis2.S_Opis = Language.ValStr(TextRead(298, 0, 60, 1), parent.tableCzSklaDok_KOP.Opis2.FormatS_Opis);
		}
	}
}
