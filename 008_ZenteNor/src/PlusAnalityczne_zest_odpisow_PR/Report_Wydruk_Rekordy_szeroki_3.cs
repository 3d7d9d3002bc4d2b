/*
 * Lays out one 273-column, single-line text row for an asset record and parses that row back.
 * Generate places 23 values from the record at fixed column offsets. Read takes text from those
 * same offsets and assigns it to fields on the parent Wydruk, on its table row, and on an object
 * three parent levels up. Columns 100, 104, 107, 181 and 197 are written by Generate, but Read
 * assigns nothing from them.
 */
using System.Security.Cryptography;
using KMPRuntime.Lang;
using ZenteNor.PlusAnalityczne_zest_odpisow_PR;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	public class Report_Wydruk_Rekordy_szeroki_3: TextOutputForm
	{
		/// <summary>
		/// Owning Wydruk that Read writes into; it stays null when the parameterless constructor is
		/// used, and Read then throws NullReferenceException on its first access.
		/// </summary>
		private Wydruk parent;
		
		public Report_Wydruk_Rekordy_szeroki_3(): base()
		{
		}
		
		public Report_Wydruk_Rekordy_szeroki_3(Wydruk parent): this()
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Row width and height in characters: 273 columns by 1 line.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 273, 1 };
		}

		/// <summary>
		/// Each (string) cast throws InvalidCastException for a non-string item, and Data needs at
		/// least 23 entries. Fields leave one or more blank columns between them: for example
		/// Data[0] fills columns 0–4 and Data[1] starts at 6.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			// struct 0, line 0
			this.TextField(0, 0, 5, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(6, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(10, 0, 12, 1, (string)record.Data[2]);
			
			this.TextField(23, 0, 40, 1, (string)record.Data[3]);
			
			this.TextField(64, 0, 5, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(71, 0, 5, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(78, 0, 4, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(83, 0, 4, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(88, 0, 2, 1, (string)record.Data[8]);
			
			this.TextField(91, 0, 2, 1, (string)record.Data[9]);
			
			this.TextField(95, 0, 2, 1, (string)record.Data[10]);
			
			this.TextField(100, 0, 1, 1, (string)record.Data[11]);
			
			this.TextField(104, 0, 1, 1, (string)record.Data[12]);
			
			this.TextField(107, 0, 1, 1, (string)record.Data[13]);
			
			this.TextField(110, 0, 6, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.RIGHT);
			
			// Four 15-wide right-aligned amount columns follow at 117, 133, 149 and 165. Each
			// starts 16 after the previous one, leaving a single blank separator column.
			this.TextField(117, 0, 15, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(133, 0, 15, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(149, 0, 15, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(165, 0, 15, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.RIGHT);
			
			this.TextField(181, 0, 15, 1, (string)record.Data[19]);
			
			this.TextField(197, 0, 15, 1, (string)record.Data[20]);
			
			this.TextField(213, 0, 15, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.RIGHT);
			
			// The final one-character field sits at 265, well before the row's 273-column limit.
			this.TextField(265, 0, 1, 1, (string)record.Data[22]);
		}

		/// <summary>
		/// Positions and widths here must match Generate exactly, or a value is read from the wrong
		/// slice of the row.
		/// </summary>
		public override void Read()
		{
			// The value read from the first five columns goes three parent levels up, not onto
			// this form's direct parent.
			parent.parent.parent.v_LP_String = this.TextRead(0, 0, 5, 1);
			
			parent.tableROB_KASTRA.KRST.KRST_String = this.TextRead(6, 0, 3, 1);
			
			// Text fields are passed through Language.ValStr with the target's own format member.
			// Numeric-looking fields are instead assigned raw to *_String properties.
			parent.tableROB_KASTRA.NrInw.S_Indeks = Language.ValStr(this.TextRead(10, 0, 12, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
			
			parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = Language.ValStr(this.TextRead(23, 0, 40, 1), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
			
			parent.tableROB_KASTRA.StopaBil.S_Procent_String = this.TextRead(64, 0, 5, 1);
			
			parent.tableROB_KASTRA.StopaPod.S_Procent_String = this.TextRead(71, 0, 5, 1);
			
			parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = this.TextRead(78, 0, 4, 1);
			
			parent.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw__String = this.TextRead(83, 0, 4, 1);
			
			parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(this.TextRead(88, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
			
			parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(this.TextRead(91, 0, 2, 1), parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
			
			parent.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = Language.ValStr(this.TextRead(95, 0, 2, 1), parent.tableROB_KASTRA.MetodaPod.FormatS_Metoda_amortyzacji);
			
			parent.tableROB_KASTRA.WspSkupNskup.S_Procent_String = this.TextRead(110, 0, 6, 1);
			
			// The amounts read back from 117–165 and 213 go to parent variables v_K_16 through
			// v_K_22, not to the table row.
			parent.v_K_16.S_Kwota_String = this.TextRead(117, 0, 15, 1);
			
			parent.v_K_17.S_Kwota_String = this.TextRead(133, 0, 15, 1);
			
			parent.v_K_18.S_Kwota_String = this.TextRead(149, 0, 15, 1);
			
			parent.v_K_19.S_Kwota_String = this.TextRead(165, 0, 15, 1);
			
			parent.v_K_22.S_Kwota_String = this.TextRead(213, 0, 15, 1);
			
			parent.v_dodatek_GWIAZDKA = Language.ValStr(this.TextRead(265, 0, 1, 1), parent.Formatv_dodatek_GWIAZDKA);
		}
	}
}
