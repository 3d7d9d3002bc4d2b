/*
 * Lays out one record of a two-row text report on a TextOutputForm and reads such a record back
 * into program fields. Generate places the 22 entries of record.Data at fixed column, row, width
 * and height positions. Read takes text from the same positions and stores it into the parent
 * Wydruk and its tableROB_KASTRA record, plus one field three parent levels above the Wydruk.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using System.Windows.Forms;

using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	/// <summary>
	/// Report_Wydruk_Rekordy_waski.
	/// </summary>
	public class Report_Wydruk_Rekordy_waski : TextOutputForm
	{
		/// <summary>
		/// Set only by the second constructor, but Read dereferences it, so Read needs an instance
		/// built with a Wydruk.
		/// </summary>
		Wydruk parent;
		
		public Report_Wydruk_Rekordy_waski()
		{;}

		public Report_Wydruk_Rekordy_waski(Wydruk parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// The second entry matches the two rows, 0 and 1, on which Generate and Read place fields.
		/// </summary>
		protected override int[] GetSize()
		{ return new int[] { 273, 2 };}

		/// <summary>
		/// Arguments are column, row, width, height and text. The name at column 44 is 2 high and
		/// so spans both rows. Row 1 reuses columns 85, 101, 117 and 149 for Data[18] to Data[21].
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			TextField(
			          0, 0, 5, 1, (string)record.Data[0], HorizontalAlign.Center);
			TextField(
			          6, 0, 3, 1, (string)record.Data[1], HorizontalAlign.Center);
			TextField(
			          10, 0, 20, 1, (string)record.Data[2]);
			TextField(
			          31, 0, 12, 1, (string)record.Data[3]);
			TextField(
			          44, 0, 20, 2, (string)record.Data[4]);
			TextField(
			          65, 0, 5, 1, (string)record.Data[5], HorizontalAlign.Center);
			TextField(
			          72, 0, 4, 1, (string)record.Data[6], HorizontalAlign.Center);
			TextField(
			          77, 0, 2, 1, (string)record.Data[7]);
			TextField(
			          80, 0, 2, 1, (string)record.Data[8]);
			TextField(
			          83, 0, 1, 1, (string)record.Data[9]);
			TextField(
			          85, 0, 15, 1, (string)record.Data[10], HorizontalAlign.Center);
			TextField(
			          101, 0, 15, 1, (string)record.Data[11], HorizontalAlign.Center);
			TextField(
			          117, 0, 15, 1, (string)record.Data[12], HorizontalAlign.Center);
			TextField(
			          133, 0, 15, 1, (string)record.Data[13], HorizontalAlign.Center);
			TextField(
			          149, 0, 15, 1, (string)record.Data[14], HorizontalAlign.Center);
			// The one-character fields at columns 164 and 165 are written here but have no
			// counterpart in Read.
			TextField(
			          164, 0, 1, 1, (string)record.Data[15]);
			TextField(
			          165, 0, 1, 1, (string)record.Data[16]);
			TextField(
			          166, 0, 16, 1, (string)record.Data[17]);
			TextField(
			          85, 1, 15, 1, (string)record.Data[18], HorizontalAlign.Center);
			TextField(
			          101, 1, 15, 1, (string)record.Data[19], HorizontalAlign.Center);
			TextField(
			          117, 1, 15, 1, (string)record.Data[20], HorizontalAlign.Center);
			TextField(
			          149, 1, 15, 1, (string)record.Data[21], HorizontalAlign.Center);
		}
		
		/// <summary>
		/// Numeric values go straight into the *_String properties, while text values are converted
		/// with Language.ValStr using each target's own Format property. Every position must stay
		/// in step with Generate, and row 1 has no field at column 133.
		/// </summary>
		public override void Read()
		{
			parent.parent.parent.v_LP_String = TextRead( 0, 0, 5, 1);
			parent.tableROB_KASTRA.KRST.KRST_String = TextRead( 6, 0, 3, 1);
			parent.tableROB_KASTRA.NrFabr.NrFabr = Language.ValStr(TextRead( 10, 0, 20, 1), parent.tableROB_KASTRA.NrFabr.FormatNrFabr);
			parent.tableROB_KASTRA.NrInw.S_Indeks = Language.ValStr(TextRead( 31, 0, 12, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
			parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = Language.ValStr(TextRead( 44, 0, 20, 2), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead( 65, 0, 5, 1);
			parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead( 72, 0, 4, 1);
			parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead( 77, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
			parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead( 80, 0, 2, 1), parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
			parent.v_WP_BO.S_Kwota_String = TextRead( 85, 0, 15, 1);
			parent.v_WP_Przych.S_Kwota_String = TextRead( 101, 0, 15, 1);
			parent.v_WP_Rozch.S_Kwota_String = TextRead( 117, 0, 15, 1);
			parent.v_UmBiezZaOkres.S_Kwota_String = TextRead( 133, 0, 15, 1);
			parent.v_Wartosc_na_wydr.S_Kwota_String = TextRead( 149, 0, 15, 1);
			parent.v_dodatek = Language.ValStr(TextRead( 166, 0, 16, 1), parent.Formatv_dodatek);
			parent.v_Um_BO.S_Kwota_String = TextRead( 85, 1, 15, 1);
			parent.v_Um_Przych.S_Kwota_String = TextRead( 101, 1, 15, 1);
			parent.v_Um_Rozch.S_Kwota_String = TextRead( 117, 1, 15, 1);
			parent.v_Um_BZ.S_Kwota_String = TextRead( 149, 1, 15, 1);
		}
	}
}
