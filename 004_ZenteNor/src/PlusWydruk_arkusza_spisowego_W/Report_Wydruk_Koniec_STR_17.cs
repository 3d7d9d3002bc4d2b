/*
 * Lays out one 273-column line: fixed text at column 3, Data[0] right-aligned in four columns at
 * column 16, and Data[1] in a single column at 21.
 */
using System;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    public class Report_Wydruk_Koniec_STR_17 : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Koniec_STR_17()
        {
        }

        public Report_Wydruk_Koniec_STR_17(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(003, 00, 012, 01, "... c.d. str");
            TextField(016, 00, 004, 01, (string) record.Data[000], TextOutputForm.HorizontalAlign.Right);
            TextField(021, 00, 001, 01, (string) record.Data[001]);
        }

        /// <summary>
        /// Nothing is read back from this line.
        /// </summary>
        public override void Read()
        {
        }
    }
}
