/*
 * Prints a three-row section banner for the wide layout. A full-width ruled row comes above and
 * below a middle row. The middle row holds spaced-out literal labels, a code and name from Data[0]
 * and Data[1], and a right-aligned code with two texts from Data[2] to Data[4]. Read takes those
 * five cells back into parent.tableROB_KASTRA and the two linked tables. The banner spans columns
 * 0 to 248, matching the 249-character ruled strings.
 */
using KMPRuntime.Report;
using ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1;
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    public class Report_Wydruk_StanKosz_szeroki : TextOutputForm
    {
        /// <summary>
        /// Wydruk whose tables Read fills. It is null unless the second constructor is used.
        /// </summary>
        private Wydruk parent;
        public Report_Wydruk_StanKosz_szeroki()
        {}
        public Report_Wydruk_StanKosz_szeroki(Wydruk parent)
        {
           this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 3}, matching rows 0 to 2 written in Generate.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 3;
            return size;
        }
        /// <summary>
        /// record.Data needs at least five entries, each a string or null. Data[0] is right-aligned
        /// in columns 19 to 21 and Data[2] in columns 94 to 100.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 249, 1, "|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 1, 1, "|");
            TextField(7, 1, 11, 1, "Z A K Ł A D");
            TextField(19, 1, 3, 1, (string)record.Data[0], HorizontalAlign.RIGHT);
            TextField(23, 1, 30, 1, (string)record.Data[1]);
            TextField(57, 1, 19, 1, "S T A N O W I S K O");
            TextField(79, 1, 13, 1, "K O S Z T Ó W");
            TextField(94, 1, 7, 1, (string)record.Data[2], HorizontalAlign.RIGHT);
            TextField(102, 1, 30, 1, (string)record.Data[3]);
            TextField(133, 1, 30, 1, (string)record.Data[4]);
            // The closing "|" at column 248 lines up with the last character of the 249-wide ruled
            // rows, so the middle row is framed on both sides.
            TextField(248, 1, 1, 1, "|");
            TextField(0, 2, 249, 1, "|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }
        /// <summary>
        /// The two code cells, at 19 and 94, are stored raw into _String fields. The three text
        /// cells go through ValStr with the target's format. The literals are not read back.
        /// </summary>
        public override void Read()
        {
            parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(19, 1, 3, 1);
            parent.tableAMSZaklLink66.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(23, 1, 30, 1), parent.tableAMSZaklLink66.FormatNaZak);
            parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(94, 1, 7, 1);
            parent.tableAMStanKoszLink72.NaStan = KMPRuntime.Lang.Language.ValStr(TextRead(102, 1, 30, 1), parent.tableAMStanKoszLink72.FormatNaStan);
            parent.tableAMStanKoszLink72.AdStan = KMPRuntime.Lang.Language.ValStr(TextRead(133, 1, 30, 1), parent.tableAMStanKoszLink72.FormatAdStan);
        }
    }
}
