/*
 * Defines fixed-width text print forms for one report. Each form declares a size of 273 columns by
 * one to three rows. Generate writes the strings from an OutputRecord's Data array into full-width
 * rows, and Read parses a row back into a line field on the owning
 * PlusAnal_rozdz_kosztow_amortyz_W program. The six L forms and Linia differ only in which parent
 * field Read fills. Przerwanie_wydruku and KONIEC span several rows, and Legenda prints only fixed
 * text.
 */
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using TextForm = KMPRuntime.Report.TextOutputForm;

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
	/// <summary>
	/// Single-row form. Generate casts record.Data[0] to string, so a value of any other type makes
	/// the cast throw.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_L1 : TextOutputForm
	{
		/// <summary>
		/// Owning program whose L1 line Read writes into. It stays null when the parameterless
		/// constructor is used, so Read needs the constructor that takes the parent.
		/// </summary>
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L1()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L1(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		/// <summary>
		/// Returns width then height: 273 columns by one row. The multi-row forms below change only
		/// the second element.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 1;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Writes the first data string into row 0 from column 0, 272 characters wide, one
			// column short of the form width.
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}
		public override void Read()
		{
			// Reverse of Generate: reads the same 272-character area, converts it with the field's
			// own format and stores it in parent.L1.
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// Same layout as the L1 form; only Read's target, parent.L2, differs.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_L2 : TextOutputForm
	{
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L2()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L2(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 1;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}
		public override void Read()
		{
			parent.L2.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L2.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// Same layout as the L1 form; Read fills parent.L3.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_L3 : TextOutputForm
	{
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L3()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L3(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 1;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}
		public override void Read()
		{
			parent.L3.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L3.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// Same layout as the L1 form; Read fills parent.L4.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_L4 : TextOutputForm
	{
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L4()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L4(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 1;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}
		public override void Read()
		{
			parent.L4.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L4.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// Same layout as the L1 form; Read fills parent.L5.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_L5 : TextOutputForm
	{
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L5()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L5(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 1;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}
		public override void Read()
		{
			parent.L5.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L5.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// Same layout as the L1 form; Read fills parent.L6.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_L6 : TextOutputForm
	{
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L6()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_L6(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 1;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}
		public override void Read()
		{
			parent.L6.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L6.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// Same single-row layout, but Read fills parent.v_linia instead of an L field.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_Linia : TextOutputForm
	{
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_Linia()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_Linia(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 1;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
		}
		public override void Read()
		{
			parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// Three-row form that places Data[0], Data[1] and Data[2] in rows 0, 1 and 2, matching the
	/// height of 3 from GetSize. A record with fewer than three Data entries fails on indexing.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_Przerwanie_wydruku : TextOutputForm
	{
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_Przerwanie_wydruku()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_Przerwanie_wydruku(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 3;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			// The second argument is the row, stepping 0, 1, 2 in line with the Data index.
			TextField(0, 1, 272, 1, (string)record.Data[1]);
			TextField(0, 2, 272, 1, (string)record.Data[2]);
		}
		public override void Read()
		{
			// Read parses rows 0 and 2 only; row 1 is never read back.
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.L1.FormatLinia_wydruku);
			parent.L1.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.L1.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// Two-row form whose second row is 270 characters wide rather than 272.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_KONIEC : TextOutputForm
	{
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_KONIEC()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_KONIEC(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 2;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 272, 1, (string)record.Data[0]);
			TextField(0, 1, 270, 1, (string)record.Data[1]);
		}
		public override void Read()
		{
			// Parses only row 1, with the same 270 width used in Generate, and stores it in the
			// page-header line field rather than an L field.
			parent.v_Linia_nagl_strony.Linia_wydruku = Language.ValStr(TextRead(0, 1, 270, 1), parent.v_Linia_nagl_strony.FormatLinia_wydruku);
		}
	}

	/// <summary>
	/// Legend row of constant text, so Generate ignores the record and Read has nothing to parse.
	/// </summary>
	public class Report_PlusAnal_rozdz_kosztow_amortyz_W_Legenda : TextOutputForm
	{
		PlusAnal_rozdz_kosztow_amortyz_W parent;
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_Legenda()
		{
		}
		public Report_PlusAnal_rozdz_kosztow_amortyz_W_Legenda(PlusAnal_rozdz_kosztow_amortyz_W parent)
		{
			this.parent = parent;
		}
		protected override int[] GetSize()
		{
			int[] ReturnValue = new int[2];
			ReturnValue[0] = 273;
			ReturnValue[1] = 1;
			return ReturnValue;
		}
		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			TextField(0, 0, 11, 1, "Legenda: *1");
			// The second label starts at column 13, leaving columns 11 and 12 blank after the
			// 11-character first label.
			TextField(13, 0, 28, 1, "Am.Bil. - Am.Pod. <> Am.NKUP");
		}
		public override void Read()
		{
		}
	}
}
