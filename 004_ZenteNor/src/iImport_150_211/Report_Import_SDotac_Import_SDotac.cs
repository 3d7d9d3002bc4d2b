/*
 * Writes four values from a record into fixed columns of one text line, and Read parses the same
 * columns back into the parent's tableAMSDotac.
 */
namespace ZenteNor.iImport_150_211{
public class Report_Import_SDotac_Import_SDotac : KMPRuntime.Report.TextOutputForm{
   private Import_SDotac parent;

   public Report_Import_SDotac_Import_SDotac(){}
   public Report_Import_SDotac_Import_SDotac(Import_SDotac parent){
      this.parent = parent;
   }

   protected override int[] GetSize(){
      // The width 103 is where the last field ends (43 + 60), and the height is one row.
      return new int[] {103,1};
   }

   protected override void Generate(KMPRuntime.Report.OutputRecord record){
      // Each field leaves one blank column before the next.
      TextField(0,0,4,1,(string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
      TextField(5,0,6,1,(string)record.Data[1]);
      TextField(12,0,30,1,(string)record.Data[2]);
      TextField(43,0,60,1,(string)record.Data[3]);
   }


   public override void Read(){
      // Read uses the same coordinates as Generate, and only this field is stored without ValStr
      // formatting.
      parent.tableAMSDotac.Rok_String = TextRead(0,0,4,1);
      parent.tableAMSDotac.SyDotac = KMPRuntime.Lang.Language.ValStr(TextRead(5,0,6,1),parent.tableAMSDotac.FormatSyDotac);
      parent.tableAMSDotac.NaDotac = KMPRuntime.Lang.Language.ValStr(TextRead(12,0,30,1),parent.tableAMSDotac.FormatNaDotac);
      parent.tableAMSDotac.Opis = KMPRuntime.Lang.Language.ValStr(TextRead(43,0,60,1),parent.tableAMSDotac.FormatOpis);
   }
}
}
