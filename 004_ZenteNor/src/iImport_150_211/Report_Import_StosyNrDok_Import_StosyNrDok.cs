/*
 * Lays out one 15-column text line with three fields: Generate writes the record's first three
 * data values into fixed column ranges, and Read parses the same ranges back into the parent's
 * tableStosyNrDok.
 */
namespace ZenteNor.iImport_150_211 {
   public class Report_Import_StosyNrDok_Import_StosyNrDok : KMPRuntime.Report.TextOutputForm {
      private Import_StosyNrDok parent;
      public Report_Import_StosyNrDok_Import_StosyNrDok() {
      }
      public Report_Import_StosyNrDok_Import_StosyNrDok ( Import_StosyNrDok parent ) {
         this.parent = parent;
      }
      /// <summary>
      /// The width of 15 is the last field's start plus its width (9 + 6).
      /// </summary>
      protected override int[] GetSize() {
         return new int[] {
         15,
         1};
      }
      protected override void Generate(KMPRuntime.Report.OutputRecord record) {
         TextField(0, 0, 4, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
         TextField(5, 0, 3, 1, (string)record.Data[1]);
         TextField(9, 0, 6, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
      }
      /// <summary>
      /// Read needs the constructor that takes a parent.
      /// </summary>
      public override void Read() {
         this.parent.tableStosyNrDok.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
         // Converts the 3-column text using the parent's FormatGrNr.
         this.parent.tableStosyNrDok.GrNr = KMPRuntime.Lang.Language.ValStr(this.TextRead(5, 0, 3, 1), this.parent.tableStosyNrDok.FormatGrNr);
         this.parent.tableStosyNrDok.NrDok.NR_dokumentu_String = this.TextRead(9, 0, 6, 1);
      }
   }
}
