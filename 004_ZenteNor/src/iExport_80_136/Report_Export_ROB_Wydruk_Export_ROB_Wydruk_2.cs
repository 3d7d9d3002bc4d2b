namespace ZenteNor.iExport_80_136
{
	using System;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;

	/// <summary>
	/// One-line layout, 48 columns wide, for per-account totals; Generate writes the columns that
	/// Read parses back, so both must keep the same offsets.
	/// </summary>
	public class Report_Export_ROB_Wydruk_Export_ROB_Wydruk_2 : TextOutputForm
	{
		private Export_ROB_Wydruk parent;

		public Report_Export_ROB_Wydruk_Export_ROB_Wydruk_2()
		{
		}

		public Report_Export_ROB_Wydruk_Export_ROB_Wydruk_2(Export_ROB_Wydruk parent) : this()
		{
			this.parent = parent;
		}

		protected override int[] GetSize()
		{
			// The last field starts at column 32 and is 16 wide, so the line needs a width of
			// 48.
			int[] result = new int[]{48, 1};
			return result;
		}

		protected override void Generate(OutputRecord record)
		{
			// Record.Data must be an object array of at least four items; Convert.ToString lets
			// numbers and nulls through without a cast.
			this.TextField(0, 0, 2, 1, Convert.ToString(((Object[])record.Data)[0]), TextOutputForm.HorizontalAlign.Right);
			this.TextField(3, 0, 19, 1, Convert.ToString(((Object[])record.Data)[1]));
			this.TextField(23, 0, 8, 1, Convert.ToString(((Object[])record.Data)[2]), TextOutputForm.HorizontalAlign.Right);
			this.TextField(32, 0, 16, 1, Convert.ToString(((Object[])record.Data)[3]));
		}

		public override void Read()
		{
			parent.tableROB_Wydruk_Ewid.L_porz_Z_String = this.TextRead(0, 0, 2, 1);
			parent.tableROB_Wydruk_Ewid.Konto.Konto_pozabil__String = this.TextRead(3, 0, 19, 1);
			// The column text is parsed with the table's own value format, so a format change must
			// match what Generate printed.
			parent.tableROB_Wydruk_Ewid.Wartosc_zewid_zespol_ = Language.ValDou(this.TextRead(23, 0, 8, 1), parent.tableROB_Wydruk_Ewid.FormatWartosc_zewid_zespol_, -1);
			parent.tableROB_Wydruk_Ewid.Wartosc_zewid_globaln_ = Language.ValDou(this.TextRead(32, 0, 16, 1), parent.tableROB_Wydruk_Ewid.FormatWartosc_zewid_globaln_, -1);
		}
	}
}
