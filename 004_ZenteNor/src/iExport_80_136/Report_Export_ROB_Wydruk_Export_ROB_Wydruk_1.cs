/*
 * Writes one 185-column, one-line text row per record from 18 string values, and reads such a row
 * back into the parent's tableROB_Wydruk fields. Generate and Read use the same column offsets and
 * widths, so any change to one must be made in the other. Read writes through parent, so only an
 * instance built with the Export_ROB_Wydruk constructor can read; with the parameterless one,
 * parent stays null and Read throws.
 */
namespace ZenteNor.iExport_80_136
{
	using System;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	public class Report_Export_ROB_Wydruk_Export_ROB_Wydruk_1 : TextOutputForm
	{
		/// <summary>
		/// Set only by the one-argument constructor and used only by Read.
		/// </summary>
		private Export_ROB_Wydruk parent;

		public Report_Export_ROB_Wydruk_Export_ROB_Wydruk_1()
		{
		}

		public Report_Export_ROB_Wydruk_Export_ROB_Wydruk_1(Export_ROB_Wydruk parent) : this()
		{
			this.parent = parent;
		}

		/// <summary>
		/// The last field starts at column 181 and is 4 wide, so the row needs 181 + 4 = 185
		/// columns and one line.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] result = new int[]{185, 1};
			return result;
		}

		/// <summary>
		/// Field i goes to Data[i]. Each field starts one column after the previous one ends (0+3
		/// leaves column 3 blank, the next starts at 4), which keeps adjacent values apart. Each
		/// element is cast to string, so a non-string element throws InvalidCastException.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			this.TextField(0, 0, 3, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.Right);
			this.TextField(4, 0, 7, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.Right);
			this.TextField(12, 0, 7, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.Right);
			this.TextField(20, 0, 3, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.Right);
			this.TextField(24, 0, 10, 1, (string)record.Data[4]);
			this.TextField(35, 0, 4, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.Right);
			this.TextField(40, 0, 3, 1, (string)record.Data[6]);
			this.TextField(44, 0, 6, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.Right);
			this.TextField(51, 0, 40, 1, (string)record.Data[8]);
			this.TextField(92, 0, 10, 1, (string)record.Data[9]);
			this.TextField(103, 0, 19, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.Right);
			this.TextField(123, 0, 19, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.Right);
			this.TextField(143, 0, 6, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.Right);
			this.TextField(150, 0, 10, 1, (string)record.Data[13]);
			this.TextField(161, 0, 3, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.Right);
			this.TextField(165, 0, 7, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.Right);
			this.TextField(173, 0, 7, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.Right);
			this.TextField(181, 0, 4, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.Right);
		}

		public override void Read()
		{
			// Each TextRead call reuses the rectangle of the matching TextField in Generate.
			// Fields 4, 6 and 8 go through Language.ValStr with the target's format; the rest are
			// assigned directly to *_String setters.
			parent.tableROB_Wydruk.SyZak.SY_zakladu_Z_String = this.TextRead(0, 0, 3, 1);
			parent.tableROB_Wydruk.SyStan.Konto_anal__String = this.TextRead(4, 0, 7, 1);
			parent.tableROB_Wydruk.SyMod.Konto_anal__String = this.TextRead(12, 0, 7, 1);
			parent.tableROB_Wydruk.KRST.KRST_String = this.TextRead(20, 0, 3, 1);
			parent.tableROB_Wydruk.NrInw.S_Indeks = Language.ValStr(this.TextRead(24, 0, 10, 1), parent.tableROB_Wydruk.NrInw.FormatS_Indeks);
			parent.tableROB_Wydruk.NrKol.Nr_kolejny_String = this.TextRead(35, 0, 4, 1);
			parent.tableROB_Wydruk.SyDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(40, 0, 3, 1), parent.tableROB_Wydruk.SyDok.FormatSY_dokumentu_Z);
			parent.tableROB_Wydruk.NrDok.NR_dokumentu_String = this.TextRead(44, 0, 6, 1);
			parent.tableROB_Wydruk.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(51, 0, 40, 1), parent.tableROB_Wydruk.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_Wydruk.DataDok.Data_String = this.TextRead(92, 0, 10, 1);
			parent.tableROB_Wydruk.Wp.S_Podsumowanie_String = this.TextRead(103, 0, 19, 1);
			parent.tableROB_Wydruk.Ud.S_Podsumowanie_String = this.TextRead(123, 0, 19, 1);
			parent.tableROB_Wydruk.StBil.S_Procent_String = this.TextRead(143, 0, 6, 1);
			parent.tableROB_Wydruk.DzEkspl.Data_String = this.TextRead(150, 0, 10, 1);
			parent.tableROB_Wydruk.SkadSyZak.SY_zakladu_Z_String = this.TextRead(161, 0, 3, 1);
			parent.tableROB_Wydruk.SkadSyStan.Konto_anal__String = this.TextRead(165, 0, 7, 1);
			parent.tableROB_Wydruk.SkadSyMod.Konto_anal__String = this.TextRead(173, 0, 7, 1);
			parent.tableROB_Wydruk.RokS.Rok_String = this.TextRead(181, 0, 4, 1);
		}
	}
}
