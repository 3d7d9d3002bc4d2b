
/*
 * Builds a three-row boxed banner for the wide report. It names a plant (symbol and name) and a
 * cost position (a 7-character symbol and two 30-character texts). Rules 241 wide with bars at 0
 * and 240 enclose it. Read puts these five values back into the plant fields the headers also fill
 * and into the cost-position link fields.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    public class Report_Wydruk_StanKosz_szeroki_5 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_StanKosz_szeroki_5()
            : base()
        {
        }
        public Report_Wydruk_StanKosz_szeroki_5(Wydruk parent)
            : this()
        {
            this.parent = parent;
        }
        /// <summary>
        /// Returns {273, 3}: a rule, the text line and a rule.
        /// </summary>
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 3;
            return size;
        }

        /// <summary>
        /// Data must hold at least 5 elements, each a string or null.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0,0,241,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0,1,1,1,"|");
            TextField(7,1,11,1,"Z A K \u0141 A D");
            // This 3-wide right-aligned plant symbol is read back from 19,1,3,1 in Read, so both
            // positions must change together.
            TextField(19,1,3,1,(string)record.Data[0],HorizontalAlign.Right);
            TextField(23,1,30,1,(string)record.Data[1]);
            TextField(57,1,19,1,"S T A N O W I S K O");
            TextField(79,1,7,1,"K O S Z");
            TextField(88,1,5,1,"T \u00d3 W");
            TextField(95,1,7,1,(string)record.Data[2],HorizontalAlign.Right);
            TextField(103,1,30,1,(string)record.Data[3]);
            TextField(134,1,30,1,(string)record.Data[4]);
            // This closing bar sits at 240, under the rules' last character.
            TextField(240,1,1,1,"|");
            TextField(0,2,241,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        public override void Read()
        {
            // This writes the same SY_zakladu_Z_String the header forms set, taken from column 19
            // here. Symbols are assigned raw, and names go through ValStr with their Format
            // property.
            this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(19,1,3,1);
            this.parent.tableAMSZaklLink65.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(23,1,30,1),this.parent.tableAMSZaklLink65.FormatNaZak);
            this.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(95,1,7,1);
            this.parent.tableAMStanKoszLink71.NaStan = KMPRuntime.Lang.Language.ValStr(TextRead(103,1,30,1),this.parent.tableAMStanKoszLink71.FormatNaStan);
            this.parent.tableAMStanKoszLink71.AdStan = KMPRuntime.Lang.Language.ValStr(TextRead(134,1,30,1),this.parent.tableAMStanKoszLink71.FormatAdStan);
        }
    }
}
