/*
 * Prints one 273-column line filled solely by Data[0], which starts at column 0 and spans 272
 * columns. Read restores nothing, so this form only writes output.
 */
using System;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    public class Report_Wydruk_Podkreslenie_1 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Podkreslenie_1()
        {
        }

        public Report_Wydruk_Podkreslenie_1(Wydruk parent)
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
