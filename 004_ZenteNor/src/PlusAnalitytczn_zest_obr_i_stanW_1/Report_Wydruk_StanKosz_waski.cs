/*
 * Prints the three-row section banner for the narrow layout. It has the same five values and Read
 * targets as the wide banner, but the ruled rows are 166 characters long and the closing "|" is at
 * column 165. The middle row starts with the literal "|Z A K Ł A D" at column 0. The codes are
 * right-aligned at 13 to 15 and 87 to 93, with the texts at 17, 95 and 126. Read takes those five
 * cells back into parent.tableROB_KASTRA and the linked tables.
 */
using KMPRuntime.Report;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    public class Report_Wydruk_StanKosz_waski : TextOutputForm
    {
        /// <summary>
        /// Wydruk used by Read. Only the second constructor sets it.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_StanKosz_waski()
        {}
        public Report_Wydruk_StanKosz_waski(Wydruk parent)
        {
           this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 3}, the same area as the wide banner; the content only uses columns 0 to
        /// 165.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 3;
            return size;
        }
        /// <summary>
        /// record.Data needs at least five entries, each a string or null. Data[4] ends at column
        /// 155, before the closing border at 165.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 166, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 12, 1, "|Z A K Ł A D");
            TextField(13, 1, 3, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
            TextField(17, 1, 30, 1, (string)record.Data[1]);
            TextField(49, 1, 19, 1, "S T A N O W I S K O");
            // The label is split into two literals, at 71 to 77 and 79 to 83, with column 78 left
            // unwritten.
            TextField(71, 1, 7, 1, "K O S Z");
            TextField(79, 1, 5, 1, "T Ó W");
            TextField(87, 1, 7, 1, (string)record.Data[2], HorizontalAlign.RIGHT);
            TextField(95, 1, 30, 1, (string)record.Data[3]);
            TextField(126, 1, 30, 1, (string)record.Data[4]);
            TextField(165, 1, 1, 1, "|");
            TextField(0, 2, 166, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }
        /// <summary>
        /// These are the same assignments as the wide banner, with columns shifted to the narrow
        /// positions. The codes at 13 and 87 are stored raw; the texts at 17, 95 and 126 go through
        /// ValStr.
        /// </summary>
        public override void Read()
        {
            parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(13, 1, 3, 1);
            parent.tableAMSZaklLink66.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(17, 1, 30, 1), parent.tableAMSZaklLink66.FormatNaZak);
            parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(87, 1, 7, 1);
            parent.tableAMStanKoszLink72.NaStan = KMPRuntime.Lang.Language.ValStr(TextRead(95, 1, 30, 1), parent.tableAMStanKoszLink72.FormatNaStan);
            parent.tableAMStanKoszLink72.AdStan = KMPRuntime.Lang.Language.ValStr(TextRead(126, 1, 30, 1), parent.tableAMStanKoszLink72.FormatAdStan);
        }
    }
}
