/*
 * Lays out one single-line detail row of the wide printout and reads it back. Generate writes the
 * 21 strings of record.Data to fixed column ranges, with counts and amounts right-aligned. Read
 * takes text from the same ranges and stores it in the owning Wydruk's variables and
 * tableROB_KASTRA columns, so each TextRead rectangle must match its TextField. Read needs parent,
 * which only the one-argument constructor sets.
 */
using System.Windows.Forms;

using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.PlusAnal_zest_amort_podatkAMWU017;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
public class Report_Wydruk_Rekordy_szeroki_2 : TextOutputForm {
  /// <summary>
  /// Owning Wydruk that Read writes through, reaching v_LP_String three parent levels up.
  /// </summary>
  private Wydruk parent;

  /// <summary>
  /// Leaves parent null; Generate does not use it, but Read dereferences it.
  /// </summary>
  public Report_Wydruk_Rekordy_szeroki_2() {
    }

  public Report_Wydruk_Rekordy_szeroki_2(Wydruk parent) {
      this.parent = parent;
  }

  protected override int[] GetSize() {
      // 273 columns wide and one line high, matching the y of 0 used by every field; the last
      // field is at column 238.
      return new int[] {273, 1};
  }

  /// <summary>
  /// Each Data entry is cast to string, so indexes 0 to 20 must hold a string or null, or the cast
  /// throws InvalidCastException. Fields are mostly separated by one blank column; for example,
  /// index 11 covers columns 95 to 109 and index 12 starts at 111.
  /// </summary>
  protected override void Generate(OutputRecord record) {
    TextField(0, 0, 5, 1, (string) record.Data[0], HorizontalAlign.RIGHT);
    TextField(6, 0, 3, 1, (string) record.Data[1], HorizontalAlign.RIGHT);
    TextField(10, 0, 6, 1, (string) record.Data[2]);
    TextField(17, 0, 12, 1, (string) record.Data[3]);
    TextField(30, 0, 40, 1, (string) record.Data[4]);
    TextField(71, 0, 5, 1, (string) record.Data[5], HorizontalAlign.RIGHT);
    TextField(78, 0, 4, 1, (string) record.Data[6], HorizontalAlign.RIGHT);
    TextField(83, 0, 2, 1, (string) record.Data[7]);
    TextField(86, 0, 2, 1, (string) record.Data[8]);
    TextField(89, 0, 1, 1, (string) record.Data[9]);
    TextField(92, 0, 1, 1, (string) record.Data[10]);
    TextField(95, 0, 15, 1, (string) record.Data[11], HorizontalAlign.RIGHT);
    TextField(111, 0, 15, 1, (string) record.Data[12], HorizontalAlign.RIGHT);
    TextField(127, 0, 15, 1, (string) record.Data[13], HorizontalAlign.RIGHT);
    TextField(143, 0, 15, 1, (string) record.Data[14], HorizontalAlign.RIGHT);
    TextField(159, 0, 15, 1, (string) record.Data[15], HorizontalAlign.RIGHT);
    TextField(175, 0, 15, 1, (string) record.Data[16], HorizontalAlign.RIGHT);
    TextField(191, 0, 15, 1, (string) record.Data[17], HorizontalAlign.RIGHT);
    TextField(207, 0, 15, 1, (string) record.Data[18], HorizontalAlign.RIGHT);
    TextField(223, 0, 15, 1, (string) record.Data[19], HorizontalAlign.RIGHT);
    // The one-character flag sits directly after the amount in columns 223 to 237, with no gap.
    TextField(238, 0, 1, 1, (string) record.Data[20]);
    }

  /// <summary>
  /// The ranges at columns 10, 89, 92 and 191 that Generate fills are not read back.
  /// </summary>
  public override void Read() {
    parent.parent.parent.v_LP_String = TextRead(0, 0, 5, 1);
    parent.tableROB_KASTRA.KRST.KRST_String = TextRead(6, 0, 3, 1);
    // Text columns pass through Language.ValStr with the target's format, while numeric and amount
    // columns go straight to the *_String setters.
    parent.tableROB_KASTRA.NrInw.S_Indeks = Language.ValStr(TextRead(17, 0, 12, 1), parent.tableROB_KASTRA.NrInw.FormatS_Indeks);
    parent.tableROB_KASTRA.Nazwa.NZ_asortymentu = Language.ValStr(TextRead(30, 0, 40, 1), parent.tableROB_KASTRA.Nazwa.FormatNZ_asortymentu);
    parent.tableROB_KASTRA.StopaPod.S_Procent_String = TextRead(71, 0, 5, 1);
    parent.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw__String = TextRead(78, 0, 4, 1);
    parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = Language.ValStr(TextRead(83, 0, 2, 1), parent.tableROB_KASTRA.LiczUmAm.FormatS_Wsk_nalicz_amort_);
    parent.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = Language.ValStr(TextRead(86, 0, 2, 1), parent.tableROB_KASTRA.MetodaPod.FormatS_Metoda_amortyzacji);
    parent.v_WP_BO_P12.S_Kwota_String = TextRead(95, 0, 15, 1);
    parent.v_Am_Pod_BO_P13.S_Kwota_String = TextRead(111, 0, 15, 1);
    parent.v_Um_Przych_P14.S_Kwota_String = TextRead(127, 0, 15, 1);
    parent.v_OG_Rozch_P15.S_Kwota_String = TextRead(143, 0, 15, 1);
    parent.v_CZ_Rozch_P16.S_Kwota_String = TextRead(159, 0, 15, 1);
    parent.v_AmBiezZaOkres_P17.S_Kwota_String = TextRead(175, 0, 15, 1);
    parent.tableROB_KASTRA.AmPodNarast.S_Kwota_String = TextRead(207, 0, 15, 1);
    parent.tableROB_KASTRA.AmBilNarast.S_Kwota_String = TextRead(223, 0, 15, 1);
    parent.v_dodatek_GWIAZDKA = Language.ValStr(TextRead(238, 0, 1, 1), parent.Formatv_dodatek_GWIAZDKA);
  }
}
}
