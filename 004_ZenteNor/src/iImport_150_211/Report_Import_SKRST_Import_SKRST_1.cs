/*
 * Converts one 132-column text line to and from the parent's tableAMSKRST fields. Generate writes
 * five record values at fixed columns, and Read parses the same columns back. Both methods must
 * keep the same positions and widths. Read needs the constructor that takes a parent.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211
{
    public class Report_Import_SKRST_Import_SKRST_1 : TextOutputForm
    {
         Import_SKRST parent;
        public Report_Import_SKRST_Import_SKRST_1()
        { }

         public Report_Import_SKRST_Import_SKRST_1(Import_SKRST parent)
        { this.parent = parent; }

        protected override int[] GetSize()
        {
          int[] Size = new int[2];
          // The last field starts at column 131 and is one wide, so columns 0 to 131 give 132.
          Size[0] = 132;
          Size[1] = 1;
          return Size;
        }

        protected override void Generate(OutputRecord record)
        {
          // record.Data needs at least five string entries, in this column order.
          TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
          TextField(5, 0, 3, 1, (string)record.Data[1], HorizontalAlign.Right);
          TextField(9, 0, 60, 1, (string)record.Data[2]);
          TextField(70, 0, 60, 1, (string)record.Data[3]);
          TextField(131, 0, 1, 1, (string)record.Data[4]);
        }

        public override void Read()
        {
          parent.tableAMSKRST.Rok_String = TextRead(0, 0, 4, 1);
          parent.tableAMSKRST.KRST_String = TextRead(5, 0, 3, 1);
          // Only the two names go through ValStr with the table's formats; the other fields are
          // stored as raw text.
          parent.tableAMSKRST.Nazwa1 = Language.ValStr(TextRead(9, 0, 60, 1), parent.tableAMSKRST.FormatNazwa1);
          parent.tableAMSKRST.Nazwa2 = Language.ValStr(TextRead(70, 0, 60, 1), parent.tableAMSKRST.FormatNazwa2);
          parent.tableAMSKRST.WDSP_String = TextRead(131, 0, 1, 1);
        }
    }
}
