/*
 * Formats one 80-column line from a record's first three strings: two narrow right-aligned columns
 * and a 60-wide text column. Read stores the last two columns back into the parent's tableSPodGr.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;
namespace ZenteNor.SlownikPodgrupKRST
{
    public class Report_Wydruk_Linia_14 : TextOutputForm
    {
        public Report_Wydruk_Linia_14()
        {
        }
        
        
        public Report_Wydruk_Linia_14(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[] {
                    80,
                    1};
        }
        
        private Wydruk parent;
        
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Record Data must hold at least three entries, each cast to string. Column spans are
            // 1–4, 8–9 and 16–75.
            this.TextField(1, 0, 4, 1, ((string)(record.Data[0])), HorizontalAlign.Right);
            this.TextField(8, 0, 2, 1, ((string)(record.Data[1])), HorizontalAlign.Right);
            this.TextField(16, 0, 60, 1, ((string)(record.Data[2])));
        }
        
        public override void Read()
        {
            // Columns 8–9 are stored unconverted as SyPodgr_String. The name column goes through
            // ValStr with Nazwa's format. The first column is not read back at all.
            this.parent.tableSPodGr.SyPodgr.SyPodgr_String = this.TextRead(8, 0, 2, 1);
                    this.parent.tableSPodGr.Nazwa.S_Opis = Language.ValStr(this.TextRead(16, 0, 60, 1), this.parent.tableSPodGr.Nazwa.FormatS_Opis);
        }
    }
}
