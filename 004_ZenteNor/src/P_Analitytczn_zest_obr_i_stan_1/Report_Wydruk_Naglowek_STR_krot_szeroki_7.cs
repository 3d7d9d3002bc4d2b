/*
 * Prints a six-row page header, 273 columns wide. Row 0 holds a title from record.Data[0], row 1
 * holds two values, and row 2 holds the Zakład code and name. Column numbers follow between two
 * ruler lines. Read parses the row 1 and row 2 values back from the exact rectangles Generate
 * writes them to, so coordinates in the two methods must change together.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

public class Report_Wydruk_Naglowek_STR_krot_szeroki_7 : TextOutputForm {

private Wydruk parent;

public Report_Wydruk_Naglowek_STR_krot_szeroki_7() {
  }

public Report_Wydruk_Naglowek_STR_krot_szeroki_7(Wydruk parent) {
    this.parent = parent;
  }

protected override int[] GetSize() {
    // Six matches rows 0 through 5 used by Generate. Adding a row means raising it.
    return new int[] {273,6};
  }

protected override void Generate(OutputRecord record) {
    TextField(0,0,272,1,(string)record.Data[0]);
    TextField(0,1,9,1,(string)record.Data[1]);
    TextField(200,1,55,1,(string)record.Data[2]);
    TextField(0,2,6,1,"Zakład");
    TextField(7,2,3,1,(string)record.Data[3],HorizontalAlign.RIGHT);
    TextField(11,2,30,1,(string)record.Data[4]);
    TextField(0,3,255,1,"|----|--------|------------|----------------------------------------|------|---|--|--|-|-|--------------|--------------|---|------|--|--------------|--------------|---|------|--|--------------|--------------|--------------|--------------|--------------|-|");
    TextField(0,4,1,1,"|");
    // Row 4 numbers the columns 1 to 25, plus U. Each number sits under its segment of the ruler
    // rows; for example, the bar after 1 at column 5 lines up with the ruler's second bar.
    TextField(3,4,3,1,"1 |");
    TextField(9,4,1,1,"2");
    TextField(14,4,1,1,"|");
    TextField(20,4,1,1,"3");
    TextField(27,4,1,1,"|");
    TextField(46,4,1,1,"4");
    TextField(68,4,1,1,"|");
    TextField(71,4,1,1,"5");
    TextField(75,4,15,1,"| 6 |7 |8 |9|0|");
    TextField(96,4,2,1,"11");
    TextField(104,4,1,1,"|");
    TextField(111,4,2,1,"12");
    TextField(119,4,5,1,"|13 |");
    TextField(126,4,2,1,"14");
    TextField(130,4,4,1,"|15|");
    TextField(141,4,2,1,"16");
    TextField(148,4,1,1,"|");
    TextField(155,4,2,1,"17");
    TextField(163,4,5,1,"|18 |");
    TextField(170,4,2,1,"19");
    TextField(174,4,4,1,"|20|");
    TextField(185,4,2,1,"21");
    TextField(192,4,1,1,"|");
    TextField(199,4,2,1,"22");
    TextField(207,4,1,1,"|");
    TextField(214,4,2,1,"23");
    TextField(222,4,1,1,"|");
    TextField(229,4,2,1,"24");
    TextField(237,4,1,1,"|");
    TextField(244,4,2,1,"25");
    TextField(252,4,3,1,"|U|");
    TextField(0,5,255,1,"|----|--------|------------|----------------------------------------|------|---|--|--|-|-|--------------|--------------|---|------|--|--------------|--------------|---|------|--|--------------|--------------|--------------|--------------|--------------|-|");
  }

public override void Read() {
    parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0,1,9,1),parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
    parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(200,1,55,1),parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
    // This value is stored as raw text. The other three go through ValStr with their matching
    // Format property. The row 0 title is never read back.
    parent.tableROB_KarDok_II.SyZak.SY_zakladu_Z_String = TextRead(7,2,3,1);
    parent.tableAMSZaklLink34.NaZak = Language.ValStr(TextRead(11,2,30,1),parent.tableAMSZaklLink34.FormatNaZak);
  }
}
}
