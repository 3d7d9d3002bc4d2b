
/*
 * Narrow form of the plant and cost-position banner, using 157-wide rules with bars at 0 and 156
 * and labels shifted left. Read copies the same five values into the same fields as the wide
 * banner, from the narrow positions.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    public class Report_Wydruk_StanKosz_waski_3 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_StanKosz_waski_3()
            : base()
        {
        }
        public Report_Wydruk_StanKosz_waski_3(Wydruk parent)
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

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(0,0,157,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
            // The opening bar is part of this label, so the plant symbol starts at 13 with no
            // separate bar field.
            TextField(0,1,12,1,"|Z A K \u0141 A D");
            TextField(13,1,3,1,(string)record.Data[0],HorizontalAlign.Right);
            TextField(17,1,30,1,(string)record.Data[1]);
            TextField(49,1,19,1,"S T A N O W I S K O");
            TextField(71,1,7,1,"K O S Z");
            TextField(80,1,5,1,"T \u00d3 W");
            TextField(87,1,7,1,(string)record.Data[2],HorizontalAlign.Right);
            TextField(95,1,30,1,(string)record.Data[3]);
            TextField(126,1,30,1,(string)record.Data[4]);
            // This closing bar at 156 lines up with the last character of the 157-wide rules.
            TextField(156,1,1,1,"|");
            TextField(0,2,157,1,"|-----------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        public override void Read()
        {
            // The read positions 13, 17, 87, 95 and 126 mirror Generate's cells for Data[0] to
            // Data[4].
            this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(13,1,3,1);
            this.parent.tableAMSZaklLink65.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(17,1,30,1),this.parent.tableAMSZaklLink65.FormatNaZak);
            this.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(87,1,7,1);
            this.parent.tableAMStanKoszLink71.NaStan = KMPRuntime.Lang.Language.ValStr(TextRead(95,1,30,1),this.parent.tableAMStanKoszLink71.FormatNaStan);
            this.parent.tableAMStanKoszLink71.AdStan = KMPRuntime.Lang.Language.ValStr(TextRead(126,1,30,1),this.parent.tableAMStanKoszLink71.FormatAdStan);
        }
    }
}
