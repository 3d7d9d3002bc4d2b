/*
 * Lays out a five-row, 273-column header form from six record values. It matches the wide variant
 * except that it has no 48-wide field at column 93, so Data[5] here fills row 3. Read parses row
 * 1, columns 0 to 8, into Symbol_wydawnictwa.
 */
using KMPRuntime;
using Lang = KMPRuntime.Lang;
using Report = KMPRuntime.Report;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
public class Report_Wydruk_Naglowek_STR_waski : Report.TextOutputForm {
   
   private Wydruk   parent; 
   
   public Report_Wydruk_Naglowek_STR_waski() : base() {}
   public Report_Wydruk_Naglowek_STR_waski(Wydruk   parent) : base() {
      this.parent = parent;
   }
   protected override int[] GetSize() {
      return new int[]{273, 5};
   }
   protected override void Generate(Report.OutputRecord record) {
      TextField(0, 0, 272, 1,  @record.Data[0]);
      TextField(0, 1, 9, 1,  @record.Data[1]);
      TextField(9, 1, 264, 1,  @record.Data[2]);
      TextField(0, 2, 41, 1,  @record.Data[3]);
      TextField(42, 2, 50, 1,  @record.Data[4]);
      TextField(0, 3, 273, 1,  @record.Data[5]);
   }

   override public void Read() {
      // This box has to stay in step with the Data[1] field in Generate, because the text read
      // back is parsed with FormatSymbol_wydawnictwa.
      parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa = Lang.Language.ValStr(TextRead(0, 1, 9, 1), parent.parent.parent.v_Symbol_WYDRUKU_1.FormatSymbol_wydawnictwa);
   }
 
}
} // end of namespace AMor.PlusInformacje_o_obiekcie_W
