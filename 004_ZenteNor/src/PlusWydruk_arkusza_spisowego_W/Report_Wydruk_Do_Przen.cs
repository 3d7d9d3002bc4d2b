/*
 * Lays out one 273-column line holding a fixed 41-character label, a right-aligned amount from
 * Data[0] at column 89, and Data[1] at column 114. Read parses the amount text back into
 * S_Kwota_String.
 */
using System;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
    public class Report_Wydruk_Do_Przen : TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Do_Przen()
        {
        }

        public Report_Wydruk_Do_Przen(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(000, 00, 041, 01, "| Suma do przeniesienia na następną stonę");
            // The amount is right-aligned in 15 columns, and Read takes back this same area
            // (column 89, width 15).
            TextField(089, 00, 015, 01, (string) record.Data[000], TextOutputForm.HorizontalAlign.Right);
            TextField(114, 00, 016, 01, (string) record.Data[001]);
        }

        public override void Read()
        {
            parent.v_SUMA_ARKUSZAWYDR.S_Kwota_String = TextRead(089, 00, 015, 01);
        }
    }
}
