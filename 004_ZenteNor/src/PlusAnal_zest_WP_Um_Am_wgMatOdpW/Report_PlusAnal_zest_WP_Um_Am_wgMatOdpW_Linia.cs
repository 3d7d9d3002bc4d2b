using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    /// <summary>
    /// A line of the option block that Linia_na_wydruk prints: one row 273 wide, Data[0] the text.
    /// </summary>
    public class Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_Linia : TextOutputForm
    {
        private PlusAnal_zest_WP_Um_Am_wgMatOdpW parent;

        public Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_Linia() { }

        public Report_PlusAnal_zest_WP_Um_Am_wgMatOdpW_Linia(PlusAnal_zest_WP_Um_Am_wgMatOdpW parent) { this.parent = parent; }

        protected override int[] GetSize() { return new int[] { 273, 1 }; }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
        }

        /// <summary>Reads the row back into the procedure's v_linia.</summary>
        public override void Read()
        {
            parent.v_linia.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.v_linia.FormatLinia_wydruku);
        }
    }
}
