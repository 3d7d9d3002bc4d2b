/*
 * Prints one 241-column data row of the wide table and reads it back into the report's working
 * values. Generate places record.Data[0] to Data[21] into fixed cells: identifying fields up to
 * column 93, then nine 15-wide centered amount cells, then single-character cells at 239 and 240.
 * Read copies most of those cells, at the same coordinates, into the object reached through
 * parent.parent.parent, the parent's tableROB_KASTRA and the parent's amount variables.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
public class Report_Wydruk_Rekordy_szeroki_4 : TextOutputForm
{
	Wydruk parent;

	public Report_Wydruk_Rekordy_szeroki_4()
	{
	}

	public Report_Wydruk_Rekordy_szeroki_4(Wydruk parent)
	  {
	    this.parent = parent;
	  } 

	override protected int[] GetSize()
	{
		// One row per record, and the furthest cell ends at column 240, inside 273.
		int[] size = {273, 1};
		return size;
	}

	override protected void Generate(OutputRecord record)
	{
		// Every value is cast to string, so the record must carry at least 22 entries. Data[0] is
		// centered in columns 0–4 and read back into v_LP_String.
		TextField( 0, 0, 5, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 6, 0, 3, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.CENTER);
		// Data[2] (columns 10–15), Data[9], Data[10], Data[20] and Data[21] are written but have
		// no matching TextRead in Read.
		TextField( 10, 0, 6, 1, (string)record.Data[2]);
		TextField( 17, 0, 12, 1, (string)record.Data[3]);
		TextField( 30, 0, 40, 1, (string)record.Data[4]);
		TextField( 71, 0, 5, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 78, 0, 4, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 83, 0, 2, 1, (string)record.Data[7]);
		TextField( 86, 0, 2, 1, (string)record.Data[8]);
		TextField( 89, 0, 1, 1, (string)record.Data[9]);
		TextField( 92, 0, 2, 1, (string)record.Data[10]);
		// Amount cells start every 16 columns (95, 111, … 223) and are 15 wide, with one blank
		// column between them. The ninth ends at 237, matching the "|" marks at 110, 126, … 238 in
		// the wide header.
		TextField( 95, 0, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 111, 0, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 127, 0, 15, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 143, 0, 15, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 159, 0, 15, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 175, 0, 15, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 191, 0, 15, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 207, 0, 15, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 223, 0, 15, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.CENTER);
		TextField( 239, 0, 1, 1, (string)record.Data[20]);
		TextField( 240, 0, 1, 1, (string)record.Data[21]);
	}

	public override void Read()
	{
		// The _String targets receive the raw cell text, and only NrInw, Nazwa, LiczUmAm and
		// MetodaBil go through Language.ValStr with their own formats.
		parent.parent.parent.v_LP_String = TextRead( 0, 0, 5, 1);
		parent.tableROB_KASTRA.KRST.KRST_String = TextRead( 6, 0, 3, 1);
		parent.tableROB_KASTRA.NrInw.S_Indeks = Language.ValStr(TextRead( 17, 0, 12, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
		parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = Language.ValStr(TextRead( 30, 0, 40, 1), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
		parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead( 71, 0, 5, 1);
		parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead( 78, 0, 4, 1);
		parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead( 83, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
		parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead( 86, 0, 2, 1), parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
		// The nine amount cells come back in the order Generate wrote Data[11] to Data[19], so
		// v_WP_BO at 95 is first and v_Um_BZ at 223 is last.
		parent.v_WP_BO.S_Kwota_String = TextRead( 95, 0, 15, 1);
		parent.v_Um_BO.S_Kwota_String = TextRead( 111, 0, 15, 1);
		parent.v_WP_Przych.S_Kwota_String = TextRead( 127, 0, 15, 1);
		parent.v_Um_Przych.S_Kwota_String = TextRead( 143, 0, 15, 1);
		parent.v_WP_Rozch.S_Kwota_String = TextRead( 159, 0, 15, 1);
		parent.v_Um_Rozch.S_Kwota_String = TextRead( 175, 0, 15, 1);
		parent.v_UmBiezZaOkres.S_Kwota_String = TextRead( 191, 0, 15, 1);
		parent.v_Wartosc_na_wydr.S_Kwota_String = TextRead( 207, 0, 15, 1);
		parent.v_Um_BZ.S_Kwota_String = TextRead( 223, 0, 15, 1);
	}

}

}
