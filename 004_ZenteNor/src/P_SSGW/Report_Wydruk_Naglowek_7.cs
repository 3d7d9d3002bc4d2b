/*
 * Lays out four report header lines as a block 272 columns wide and 4 rows high. Generate puts
 * record.Data[0] to Data[3] on rows 0 to 3. Read parses the same rows back into the Linia_wydruku
 * values of v_N1 to v_N4 on the owner's parent. Wydruk passes those four values in that same order
 * when it appends this layout.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.P_SSGW
{
    public class Report_Wydruk_Naglowek_7 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Naglowek_7()
        {
        }

        public Report_Wydruk_Naglowek_7(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] {
                272,
                4
            };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 272, 1, (string)record.Data[0]);
            TextField(0, 1, 272, 1, (string)record.Data[1]);
            TextField(0, 2, 272, 1, (string)record.Data[2]);
            TextField(0, 3, 272, 1, (string)record.Data[3]);
        }

        public override void Read()
        {
            parent.parent.v_N1.Linia_wydruku = Language.ValStr(TextRead(0, 0, 272, 1), parent.parent.v_N1.FormatLinia_wydruku);
            parent.parent.V_N2.Linia_wydruku = Language.ValStr(TextRead(0, 1, 272, 1), parent.parent.V_N2.FormatLinia_wydruku);
            parent.parent.v_N3.Linia_wydruku = Language.ValStr(TextRead(0, 2, 272, 1), parent.parent.v_N3.FormatLinia_wydruku);
            parent.parent.v_N4.Linia_wydruku = Language.ValStr(TextRead(0, 3, 272, 1), parent.parent.v_N4.FormatLinia_wydruku);
        }
    }
}
