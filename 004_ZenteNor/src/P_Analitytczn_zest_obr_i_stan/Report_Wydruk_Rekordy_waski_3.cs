/*
 * Lays out one record of a fixed-position text report: GetSize returns 273 and 2, and Generate
 * places the 23 strings of OutputRecord.Data at set columns on two rows. Read works the other way:
 * it reads text back from the same positions into the parent's tableROB_KASTRA fields, its v_
 * amount fields and the top-level v_LP_String. Read takes back fewer positions than Generate
 * writes; for example, columns 10, 69, 72 and 154 to 155 are only written. A change of a column or
 * width in Generate must be matched in Read, or values will be parsed from the wrong text.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
	using System;
	using KMPRuntime.Flow;
	using KMPRuntime.Attribute;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;


				public class Report_Wydruk_Rekordy_waski_3 : TextOutputForm {
				Wydruk parent;			public Report_Wydruk_Rekordy_waski_3() {
				}
			public Report_Wydruk_Rekordy_waski_3(Wydruk parent) {
				this.parent = parent;
			}
			protected override int[] GetSize() {
				return new int[] { 273, 2 };
			}
				/// <summary>
				/// Data is indexed by position: items 0 to 18 go on row 0 and items 19 to 22 on row
				/// 1. The row-1 amounts line up under the columns at 75, 91, 107 and 139, leaving
				/// 123 empty.
				/// </summary>
				protected override void Generate(OutputRecord record) {
				object[] data = record.Data;
				TextField(0, 0, 5, 1, (String) data[0], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(6, 0, 3, 1, (String) data[1], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(10, 0, 6, 1, (String) data[2]);
				TextField(17, 0, 12, 1, (String) data[3]);
				// This is the only field with a height of 2, so this name text may fill both rows
				// at columns 30 to 49.
				TextField(30, 0, 20, 2, (String) data[4]);
				TextField(51, 0, 5, 1, (String) data[5], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(58, 0, 4, 1, (String) data[6], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(63, 0, 2, 1, (String) data[7]);
				TextField(66, 0, 2, 1, (String) data[8]);
				TextField(69, 0, 1, 1, (String) data[9]);
				TextField(72, 0, 2, 1, (String) data[10]);
				TextField(75, 0, 15, 1, (String) data[11], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(91, 0, 15, 1, (String) data[12], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(107, 0, 15, 1, (String) data[13], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(123, 0, 15, 1, (String) data[14], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(139, 0, 15, 1, (String) data[15], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(154, 0, 1, 1, (String) data[16]);
				TextField(155, 0, 1, 1, (String) data[17]);
				TextField(156, 0, 9, 1, (String) data[18]);
				TextField(75, 1, 15, 1, (String) data[19], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(91, 1, 15, 1, (String) data[20], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(107, 1, 15, 1, (String) data[21], TextOutputForm.HorizontalAlign.RIGHT);
				TextField(139, 1, 15, 1, (String) data[22], TextOutputForm.HorizontalAlign.RIGHT);
			}
			/// <summary>
			/// Needs the constructor that sets parent; the parameterless one leaves it null.
			/// </summary>
			public override void Read() {
			parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
			parent.tableROB_KASTRA.KRST.KRST_String = TextRead(6, 0, 3, 1);
			// Text fields are parsed with Language.ValStr and the target's own format, while the
			// numeric fields are assigned through their _String properties.
			parent.tableROB_KASTRA.NrInw.S_Indeks = Language.ValStr(TextRead(17, 0, 12, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
			parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(30, 0, 20, 2), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
			parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead(51, 0, 5, 1);
			parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(58, 0, 4, 1);
			parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(63, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
			parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = Language.ValStr(TextRead(66, 0, 2, 1), parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
			parent.v_WP_BO.S_Kwota_String = TextRead(75, 0, 15, 1);
			parent.v_WP_Przych.S_Kwota_String = TextRead(91, 0, 15, 1);
			parent.v_WP_Rozch.S_Kwota_String = TextRead(107, 0, 15, 1);
			parent.v_UmBiezZaOkres.S_Kwota_String = TextRead(123, 0, 15, 1);
			parent.v_Wartosc_na_wydr.S_Kwota_String = TextRead(139, 0, 15, 1);
			parent.v_dodatek = Language.ValStr(TextRead(156, 0, 9, 1), parent.Formatv_dodatek);
			parent.v_Um_BO.S_Kwota_String = TextRead(75, 1, 15, 1);
			parent.v_Um_Przych.S_Kwota_String = TextRead(91, 1, 15, 1);
			parent.v_Um_Rozch.S_Kwota_String = TextRead(107, 1, 15, 1);
			parent.v_Um_BZ.S_Kwota_String = TextRead(139, 1, 15, 1);
			}
			}
}
