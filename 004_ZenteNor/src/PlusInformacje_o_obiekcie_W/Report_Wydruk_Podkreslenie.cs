/*
 * Lays out a single 273-column row that is filled entirely by one record value.
 */
using KMPRuntime;
using Report = KMPRuntime.Report;
using ZenteNor;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {
public class Report_Wydruk_Podkreslenie : Report.TextOutputForm {
   
   private Wydruk   parent; 
   
   public Report_Wydruk_Podkreslenie() : base() {}
   public Report_Wydruk_Podkreslenie(Wydruk   parent) : base() {
      this.parent = parent;
   }
   protected override int[] GetSize() {
      return new int[]{273, 1};
   }
   protected override void Generate(Report.OutputRecord record) {
      TextField(0, 0, 273, 1,  @record.Data[0]);
   }

   /// <summary>
   /// Left empty, so reading this form writes nothing back to the parent.
   /// </summary>
   override public void Read() {
      
   }
 
}
} // end of namespace AMor.PlusInformacje_o_obiekcie_W
