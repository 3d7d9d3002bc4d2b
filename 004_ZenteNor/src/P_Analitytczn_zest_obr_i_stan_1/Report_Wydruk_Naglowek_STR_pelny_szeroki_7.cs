/*
 * Prints a ten-row page header, 273 columns wide. Rows 0 to 2 carry the same title, value and
 * Zakład fields as the six-row header. Rows 3 to 7 draw the spelled-out column captions between
 * ruler lines, row 8 numbers the columns 1 to 25, and row 9 closes with a ruler. Read copies the
 * row 1 and row 2 values back from the same rectangles Generate writes them to, so coordinates in
 * both methods must stay in step.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

public class Report_Wydruk_Naglowek_STR_pelny_szeroki_7 : TextOutputForm {

private Wydruk parent;

public Report_Wydruk_Naglowek_STR_pelny_szeroki_7() {
  }

public Report_Wydruk_Naglowek_STR_pelny_szeroki_7(Wydruk parent) {
    this.parent = parent;
  }

protected override int[] GetSize() {
    // Ten matches rows 0 through 9 used by Generate.
    return new int[] {273,10};
  }

protected override void Generate(OutputRecord record) {
    TextField(0,0,272,1,(string)record.Data[0]);
    TextField(0,1,9,1,(string)record.Data[1]);
    TextField(200,1,55,1,(string)record.Data[2]);
    TextField(0,2,6,1,"Zakład");
    TextField(7,2,3,1,(string)record.Data[3],HorizontalAlign.RIGHT);
    TextField(11,2,30,1,(string)record.Data[4]);
    TextField(0,3,255,1,"|----|--------|------------|----------------------------------------|------|---|--|--|-|-|-----------------------------|-------------------------------------------|-------------------------------------------|--------------|-----------------------------|-|");
    // Captions span rows 4 to 6. The pieces of one caption are stacked in the same column band, so
    // a start column changed on one of these rows must be changed on the other two as well.
    TextField(0,4,15,1,"|L.p.|KRŚT DSP|");
    TextField(20,4,2,1,"Nr");
    TextField(27,4,1,1,"|");
    TextField(42,4,9,1,"N a z w a");
    TextField(68,4,33,1,"|Stopa |Wsp|Um|Me|B|S|B I L A N S");
    TextField(104,4,16,1,"O T W A R C I A|");
    TextField(133,4,17,1,"P R Z Y C H O D Y");
    TextField(163,4,1,1,"|");
    TextField(179,4,15,1,"R O Z C H O D Y");
    TextField(207,4,48,1,"|Umorzenie bie-|STAN NA KONIEC OKRESU OBLICZ.|U|");
    TextField(0,5,1,1,"|");
    TextField(5,5,1,1,"|");
    TextField(8,5,3,1,"lub");
    TextField(14,5,14,1,"|inwentarzowy|");
    TextField(39,5,15,1,"środka trwałego");
    TextField(68,5,12,1,"|podsta|pod|");
    // This 173-column piece splits the wide spaced-letter headings of row 4 into sub-columns with
    // dashes, ending at the last column's bar at 254.
    TextField(82,5,173,1,"|to|l|e|--------------|------------------|------|--|--------------|------------------|------|--|--------------|--------------|żące za wybra-|--------------|--------------|w|");
    TextField(0,6,1,1,"|");
    TextField(5,6,10,1,"|Rodz.WNP|");
    TextField(27,6,1,1,"|");
    TextField(43,6,7,1,"lub WNP");
    TextField(68,6,148,1,"|-wowa |wyż|Am|da|o|z| Wartość pocz.|Umorzenie dot.|SyD|Nr dok|Mc| Wartość pocz.|Umorzenie dot.|SyD|Nr dok|Mc| Wartość pocz.|Umorzenie roz.|ny okres");
    TextField(222,6,33,1,"|Wartość brutto|Umorz.narast. |a|");
    // Row 7 separates the captions from the column numbers. Its only break is the g, which belongs
    // to the last column's caption.
    TextField(0,7,255,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|g|");
    TextField(0,8,1,1,"|");
    TextField(3,8,3,1,"1 |");
    TextField(9,8,1,1,"2");
    TextField(14,8,1,1,"|");
    TextField(20,8,1,1,"3");
    TextField(27,8,1,1,"|");
    TextField(46,8,1,1,"4");
    TextField(68,8,1,1,"|");
    TextField(71,8,1,1,"5");
    TextField(75,8,15,1,"| 6 |7 |8 |9|0|");
    TextField(96,8,2,1,"11");
    TextField(104,8,1,1,"|");
    TextField(111,8,2,1,"12");
    TextField(119,8,5,1,"|13 |");
    TextField(126,8,2,1,"14");
    TextField(130,8,4,1,"|15|");
    TextField(141,8,2,1,"16");
    TextField(148,8,1,1,"|");
    TextField(155,8,2,1,"17");
    TextField(163,8,5,1,"|18 |");
    TextField(170,8,2,1,"19");
    TextField(174,8,4,1,"|20|");
    TextField(185,8,2,1,"21");
    TextField(192,8,1,1,"|");
    TextField(199,8,2,1,"22");
    TextField(207,8,1,1,"|");
    TextField(214,8,2,1,"23");
    TextField(222,8,1,1,"|");
    TextField(229,8,2,1,"24");
    TextField(237,8,1,1,"|");
    TextField(244,8,2,1,"25");
    // The letters U, w, a, g and i on rows 4 to 8 all sit at column 253 and stack vertically into
    // the narrow last column's caption. That is why this row ends with i, where the six-row header
    // shows U.
    TextField(252,8,3,1,"|i|");
    TextField(0,9,255,1,"|----|--------|------------|----------------------------------------|------|---|--|--|-|-|--------------|--------------|---|------|--|--------------|--------------|---|------|--|--------------|--------------|--------------|--------------|--------------|-|");
  }

public override void Read() {
    // Only the values from rows 1 and 2 are read back. The title and every caption are fixed
    // output.
    parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0,1,9,1),parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
    parent.parent.parent.v_Linia_OPER.Linia_wydruku = Language.ValStr(TextRead(200,1,55,1),parent.parent.parent.v_Linia_OPER.FormatLinia_wydruku);
    parent.tableROB_KarDok_II.SyZak.SY_zakladu_Z_String = TextRead(7,2,3,1);
    parent.tableAMSZaklLink34.NaZak = Language.ValStr(TextRead(11,2,30,1),parent.tableAMSZaklLink34.FormatNaZak);
  }
}
}
