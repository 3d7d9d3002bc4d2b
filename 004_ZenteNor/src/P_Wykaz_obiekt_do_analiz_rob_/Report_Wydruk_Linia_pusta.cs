/*
 * Defines the layout of a blank line in the Wydruk printout: a 273 by 1 area whose Generate places
 * no fields and whose Read restores nothing, so a record of this type carries no text.
 */
namespace ZenteNor.P_Wykaz_obiekt_do_analiz_rob_
{
    public class Report_Wydruk_Linia_pusta : global::KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Linia_pusta()
        {
        }

        public Report_Wydruk_Linia_pusta(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        protected override void Generate(global::KMPRuntime.Report.OutputRecord record)
        {
        }

        public override void Read()
        {
        }
    }
}
