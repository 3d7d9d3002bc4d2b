/*
 * Lays out one record of the narrow printout as text in the area GetSize declares (273 by 2), and
 * can parse that text back. Generate places record.Data[0] through Data[22] into fixed areas given
 * by column, row, width and height, with amounts right-aligned. Read takes text from a subset of
 * those areas and writes it into fields of the parent Wydruk and of objects reached through it,
 * converting string fields with ValStr and the field's format. It needs the constructor that takes
 * a parent, because Read dereferences parent.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
public class Report_Wydruk_Rekordy_waski_4
      : KMPRuntime.Report.TextOutputForm
{

      private Wydruk parent; // parent form of this Output

      public Report_Wydruk_Rekordy_waski_4(): base()
	  {}

      public Report_Wydruk_Rekordy_waski_4(Wydruk parent)
	  {
        this.parent = parent;
	  }

      protected override int[] GetSize()
	  {
        return new int[] {273,2};
	  }

      protected override void Generate(KMPRuntime.Report.OutputRecord record)
	  {
        TextField(0,0,5,1,(string)record.Data[0],HorizontalAlign.Right);
        TextField(6,0,3,1,(string)record.Data[1],HorizontalAlign.Right);
        TextField(10,0,6,1,(string)record.Data[2]);
        TextField(17,0,12,1,(string)record.Data[3]);
        // This field is two rows high, so columns 30–49 of the second row also belong to Data[4].
        TextField(30,0,20,2,(string)record.Data[4]);
        TextField(51,0,5,1,(string)record.Data[5],HorizontalAlign.Right);
        TextField(58,0,4,1,(string)record.Data[6],HorizontalAlign.Right);
        TextField(63,0,2,1,(string)record.Data[7]);
        TextField(66,0,2,1,(string)record.Data[8]);
        TextField(69,0,1,1,(string)record.Data[9]);
        TextField(72,0,2,1,(string)record.Data[10]);
        TextField(75,0,15,1,(string)record.Data[11],HorizontalAlign.Right);
        TextField(91,0,15,1,(string)record.Data[12],HorizontalAlign.Right);
        TextField(107,0,15,1,(string)record.Data[13],HorizontalAlign.Right);
        TextField(123,0,15,1,(string)record.Data[14],HorizontalAlign.Right);
        TextField(139,0,15,1,(string)record.Data[15],HorizontalAlign.Right);
        TextField(154,0,1,1,(string)record.Data[16]);
        TextField(155,0,1,1,(string)record.Data[17]);
        TextField(156,0,16,1,(string)record.Data[18]);
        // The second row holds four more amounts, aligned under the first, second, third and fifth
        // amount columns of the first row.
        TextField(75,1,15,1,(string)record.Data[19],HorizontalAlign.Right);
        TextField(91,1,15,1,(string)record.Data[20],HorizontalAlign.Right);
        TextField(107,1,15,1,(string)record.Data[21],HorizontalAlign.Right);
        TextField(139,1,15,1,(string)record.Data[22],HorizontalAlign.Right);
	  }

      /// <summary>
      /// The areas at columns 10, 69, 72, 154 and 155 of the first row are written by Generate but
      /// not read back here.
      /// </summary>
      public override void Read()
	  {
        parent.parent.parent.v_LP_String = TextRead(0,0,5,1);
        parent.tableROB_KASTRA.KRST.KRST_String = TextRead(6,0,3,1);
        parent.tableROB_KASTRA.NrInw.S_Indeks = KMPRuntime.Lang.Language.ValStr(TextRead(17,0,12,1),parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
        // Reads both rows of the two-row name area, matching Generate.
        parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = KMPRuntime.Lang.Language.ValStr(TextRead(30,0,20,2),parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
        parent.tableROB_KASTRA.StopaBil.S_Procent_String = TextRead(51,0,5,1);
        parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw__String = TextRead(58,0,4,1);
        parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = KMPRuntime.Lang.Language.ValStr(TextRead(63,0,2,1),parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
        parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(TextRead(66,0,2,1),parent.tableROB_KASTRA.MetodaBil.FormatS_Metoda_amortyzacji);
        parent.v_WP_BO.S_Kwota_String = TextRead(75,0,15,1);
        parent.v_WP_Przych.S_Kwota_String = TextRead(91,0,15,1);
        parent.v_WP_Rozch.S_Kwota_String = TextRead(107,0,15,1);
        parent.v_UmBiezZaOkres.S_Kwota_String = TextRead(123,0,15,1);
        parent.v_Wartosc_na_wydr.S_Kwota_String = TextRead(139,0,15,1);
        // The 16-wide text at column 156 goes to v_dodatek, converted with the parent's
        // Formatv_dodatek.
        parent.v_dodatek = KMPRuntime.Lang.Language.ValStr(TextRead(156,0,16,1),parent.Formatv_dodatek);
        parent.v_Um_BO.S_Kwota_String = TextRead(75,1,15,1);
        parent.v_Um_Przych.S_Kwota_String = TextRead(91,1,15,1);
        parent.v_Um_Rozch.S_Kwota_String = TextRead(107,1,15,1);
        parent.v_Um_BZ.S_Kwota_String = TextRead(139,1,15,1);
	  }
}


}
