/*
 * Lays out one supplier record as a single fixed-width text line of 139 columns and reads such a
 * line back. Generate writes eight record values into set column ranges, and Read parses the same
 * ranges into the parent's tableAMSlDost fields, so both must keep identical positions.
 */
namespace ZenteNor.iImport_150_211 {
 
   public class Report_Import_SDostaw_Import_SDostaw : KMPRuntime.Report.TextOutputForm {
 
      private Import_SDostaw parent;
 
      public Report_Import_SDostaw_Import_SDostaw() : base() {}
 
      public Report_Import_SDostaw_Import_SDostaw(Import_SDostaw parent) : base() {
         this.parent = parent;
      }
 
      /// <summary>
      /// Width 139 is the last field's start, 124, plus its 15 columns; height is one row.
      /// </summary>
      protected override int[] GetSize() {
         return new int[] {139 ,1  };
      }
 
      /// <summary>
      /// Fields are separated by one blank column, and the first two are right-aligned.
      /// </summary>
      protected override void Generate(KMPRuntime.Report.OutputRecord record) {
         base.TextField(0,0,4,1,(string)record.Data[0],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
         base.TextField(5,0,7,1,(string)record.Data[1],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
         base.TextField(13,0,30,1,(string)record.Data[2]);
         base.TextField(44,0,6,1,(string)record.Data[3]);
         base.TextField(51,0,20,1,(string)record.Data[4]);
         base.TextField(72,0,30,1,(string)record.Data[5]);
         base.TextField(103,0,20,1,(string)record.Data[6]);
         base.TextField(124,0,15,1,(string)record.Data[7]);
      }
 
      /// <summary>
      /// Read dereferences parent, so it needs the constructor that sets it.
      /// </summary>
      public override void Read()  {
         parent.tableAMSlDost.Rok_String = base.TextRead(0,0,4,1);
         parent.tableAMSlDost.Dostawca_String = base.TextRead(5,0,7,1);
         // From here each field passes through ValStr with its own format, unlike the first two
         // raw string assignments.
         parent.tableAMSlDost.NaDostaw = KMPRuntime.Lang.Language.ValStr(base.TextRead(13,0,30,1),parent.tableAMSlDost.FormatNaDostaw);
         parent.tableAMSlDost.KodPoczt = KMPRuntime.Lang.Language.ValStr(base.TextRead(44,0,6,1),parent.tableAMSlDost.FormatKodPoczt);
         parent.tableAMSlDost.Miasto = KMPRuntime.Lang.Language.ValStr(base.TextRead(51,0,20,1),parent.tableAMSlDost.FormatMiasto);
         parent.tableAMSlDost.Ulica = KMPRuntime.Lang.Language.ValStr(base.TextRead(72,0,30,1),parent.tableAMSlDost.FormatUlica);
         parent.tableAMSlDost.Poczta = KMPRuntime.Lang.Language.ValStr(base.TextRead(103,0,20,1),parent.tableAMSlDost.FormatPoczta);
         parent.tableAMSlDost.Regon1 = KMPRuntime.Lang.Language.ValStr(base.TextRead(124,0,15,1),parent.tableAMSlDost.FormatRegon1);
      }
   }
}
