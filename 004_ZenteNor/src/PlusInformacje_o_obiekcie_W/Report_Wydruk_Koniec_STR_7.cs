/*
 * Lays out a one-row, 273-column text form that prints the literal "... c.d." and then two record
 * values, and reads the page-number field back into the object three parent levels up.
 */
using KMPRuntime;
using Report = KMPRuntime.Report;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
public class Report_Wydruk_Koniec_STR_7 : Report.TextOutputForm {
   
   private Wydruk   parent; 
   
   public Report_Wydruk_Koniec_STR_7() : base() {}
   public Report_Wydruk_Koniec_STR_7(Wydruk   parent) : base() {
      this.parent = parent;
   }
   protected override int[] GetSize() {
      return new int[]{273, 1};
   }
   protected override void Generate(Report.OutputRecord record) {
      TextField(3, 0, 8, 1,  "... c.d.");
      TextField(12, 0, 4, 1,  @record.Data[0], Report.TextOutputForm.HorizontalAlign.right);
      TextField(17, 0, 1, 1,  @record.Data[1]);
   }

   /// <summary>
   /// Reads the same box as Data[0] in Generate (column 12, row 0, width 4), so moving that field
   /// means changing both methods.
   /// </summary>
   override public void Read() {
      parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12, 0, 4, 1);
   }
 
}
} // end of namespace AMor.PlusInformacje_o_obiekcie_W
