
/*
 * Builds a one-row continuation line with the literal "... c.d." and two record values. Read
 * copies the right-aligned value back into the page-number string three parent links above the
 * owner.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
    public class Report_Wydruk_Koniec_STR_22 : KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;
        public Report_Wydruk_Koniec_STR_22()
            : base()
        {
        }
        public Report_Wydruk_Koniec_STR_22(Wydruk parent)
            : this()
        {
            this.parent = parent;
        }
        protected override int[] GetSize()
        {
            int[] size = new int[2];
            size[0] = 273;
            size[1] = 1;
            return size;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(3,0,8,1,"... c.d.");
            TextField(12,0,4,1,(string)record.Data[0],HorizontalAlign.Right);
            TextField(17,0,1,1,(string)record.Data[1]);
        }

        public override void Read()
        {
            // Reads the same 12,0,4,1 cell that Generate fills from Data[0], so the two positions
            // must change together. This throws if the form was built with the parameterless
            // constructor, which leaves parent null.
            this.parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12,0,4,1);
        }
    }
}
