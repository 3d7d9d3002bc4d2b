/*
 * Lays out one error-list line of the Wydruk report. Generate writes the seven values in
 * record.Data into fixed slots on a single row. Read parses three of those slots back into the
 * shared LP text, tableRaport.NrBledu_String and tableRaport.SOpis.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    /// <summary>
    /// Okno w ramach raportu &quot;Wydruk&quot;
    /// </summary>
    public class Report_Wydruk_Rekordy_3 : TextOutputForm
    {
        private Wydruk parent;
        
        public Report_Wydruk_Rekordy_3()
        {
        }
        
        public Report_Wydruk_Rekordy_3(Wydruk parent)
        {
            this.parent = parent;
        }
        
        protected override int[] GetSize()
        {
            return new int[]{273, 1};
        }
        
        /// <summary>
        /// Data indices follow the order Wydruk.RowFinalize builds them: ordinal, three numeric
        /// parts of the key, a ten-character key part, error number and description. Numeric slots
        /// are right-aligned. Slots start at 1, 8, 13, 16, 20, 33 and 37 with widths 5, 4, 2, 3,
        /// 12, 3 and 60, so the line ends at column 96.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            base.TextField(1, 0, 5, 1, ((string)record.Data[0]), TextOutputForm.HorizontalAlign.Right);
            base.TextField(8, 0, 4, 1, ((string)record.Data[1]), TextOutputForm.HorizontalAlign.Right);
            base.TextField(13, 0, 2, 1, ((string)record.Data[2]), TextOutputForm.HorizontalAlign.Right);
            base.TextField(16, 0, 3, 1, ((string)record.Data[3]), TextOutputForm.HorizontalAlign.Right);
            base.TextField(20, 0, 12, 1, ((string)record.Data[4]));
            base.TextField(33, 0, 3, 1, ((string)record.Data[5]), TextOutputForm.HorizontalAlign.Right);
            base.TextField(37, 0, 60, 1, ((string)record.Data[6]));
        }
        
        /// <summary>
        /// Parsuje bieżącą linię kodu wydruku
        /// </summary>
        public override void Read()
        {
            parent.parent.parent.v_LP_String = this.TextRead(1, 0, 5, 1);
            parent.tableRaport.NrBledu_String = this.TextRead(33, 0, 3, 1);
            parent.tableRaport.SOpis.S_Opis = Language.ValStr(this.TextRead(37, 0, 60, 1), parent.tableRaport.SOpis.FormatS_Opis);
        }
    }
}
