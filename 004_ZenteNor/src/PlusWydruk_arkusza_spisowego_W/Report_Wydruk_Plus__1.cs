/*
 * Prints one 273-column line whose only content is Data[0], placed at column 0 across 272 columns.
 * Read restores nothing, so the form is output only.
 */
using System;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    public class Report_Wydruk_Plus__1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Plus__1()
        {
        }

        public Report_Wydruk_Plus__1(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(000, 00, 272, 01, (string) record.Data[000]);
        }

        public override void Read()
        {
        }
    }
}
