/*
 * Converts a single-row, 11-column text line to and from two values. Generate writes record data
 * into two centered spans. Read parses those same spans into the parent's table columns. Column 3
 * is left unwritten.
 */
using System.Windows.Forms;

namespace ZenteNor.iImport_80_136
{
    public class Report_Import_ROB_Ster_Zbiorowki_Import_ROB_Ster_Zbiorowki : KMPRuntime.Report.TextOutputForm
    {
        Import_ROB_Ster_Zbiorowki parent;

        public Report_Import_ROB_Ster_Zbiorowki_Import_ROB_Ster_Zbiorowki()
            : base()
        {
        }

        public Report_Import_ROB_Ster_Zbiorowki_Import_ROB_Ster_Zbiorowki(Import_ROB_Ster_Zbiorowki parent)
            : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // The width of 11 is where the second span ends: it starts at 4 and is 7 wide.
            return new int[] { 11, 1 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            this.TextField(0, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            this.TextField(4, 0, 7, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
        }

        public override void Read()
        {
            // Needs the constructor that sets parent. Its spans must match Generate so that a
            // written line reads back into the same columns.
            this.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z_String = this.TextRead(0, 0, 3, 1);
            this.parent.tableROB_Ster_Zbiorowki.StanKosz.Konto_anal__String = this.TextRead(4, 0, 7, 1);
        }
    }
}
