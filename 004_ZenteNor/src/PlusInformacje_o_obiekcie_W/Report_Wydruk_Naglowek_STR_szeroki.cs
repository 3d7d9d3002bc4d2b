/*
 * Lays out a five-row, 273-column header form, filling rows 0 to 3 with seven record values in
 * Data order. Read copies back only the 9-wide field at row 1, column 0, parsing it into
 * Symbol_wydawnictwa.
 */
using KMPRuntime;
using Lang = KMPRuntime.Lang;
using Report = KMPRuntime.Report;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
public class Report_Wydruk_Naglowek_STR_szeroki : Report.TextOutputForm {
   
   private Wydruk   parent; 
   
   public Report_Wydruk_Naglowek_STR_szeroki() : base() {}
   public Report_Wydruk_Naglowek_STR_szeroki(Wydruk   parent) : base() {
      this.parent = parent;
   }
   protected override int[] GetSize() {
      return new int[]{273, 5};
   }
   protected override void Generate(Report.OutputRecord record) {
      TextField(0, 0, 272, 1,  @record.Data[0]);
      TextField(0, 1, 9, 1,  @record.Data[1]);
      // Starts at column 9, just after the 9-wide box at column 0, so both fields share row 1
      // without overlapping.
      TextField(9, 1, 264, 1,  @record.Data[2]);
      TextField(0, 2, 41, 1,  @record.Data[3]);
      TextField(42, 2, 50, 1,  @record.Data[4]);
      TextField(93, 2, 48, 1,  @record.Data[5]);
      TextField(0, 3, 273, 1,  @record.Data[6]);
   }

   override public void Read() {
      // The box (0, 1, 9, 1) must match the Data[1] field in Generate, and the text is parsed
      // through ValStr with the target's own format rather than stored raw.
      parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa = Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU_1.FormatSymbol_wydawnictwa);
   }
 
}
} // end of namespace AMor.PlusInformacje_o_obiekcie_W
