/*
 * Renders a second detail row of four record values and reads it back, writing the first cell into
 * tableSZaklDodILink11's SyZakWspolny and the rest into tableAMSZakl's KodPoczt, Poczta and
 * Miasto.
 */
using RalsaDex;
using KMPRuntime.Report;

namespace ZenteNor.P_Zaklady
{
    public class Report_Wydruk_Linia_2 : KMPRuntime.Report.TextOutputForm
    {
        Wydruk parent;
        public Report_Wydruk_Linia_2() { }
        public Report_Wydruk_Linia_2(Wydruk parent) { this.parent = parent; }
        protected override int[] GetSize() { return new int[] { 272, 1 }; }
 
        protected override void Generate(OutputRecord record)
        {
            // The symbol stays right-aligned in columns 2-4 as in Report_Wydruk_Linia, but the
            // other cells start at 16, 23 and 54 with widths 6, 20 and 20.
            TextField(2, 0, 3, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(16, 0, 6, 1, (string)record.Data[1]);
            TextField(23, 0, 20, 1, (string)record.Data[2]);
            TextField(54, 0, 20, 1, (string)record.Data[3]);
        }
 
        public override void Read()
        {
            // Read must use the same rectangles as Generate; with a mismatch it would pick up
            // blanks or part of a neighbouring cell.
            parent.tableSZaklDodILink11.SyZakWspolny.SY_zakladu_Z_String = TextRead(2, 0, 3, 1);
            parent.tableAMSZakl.KodPoczt = KMPRuntime.Lang.Language.ValStr(TextRead(16, 0, 6, 1), parent.tableAMSZakl.FormatKodPoczt);
            parent.tableAMSZakl.Poczta = KMPRuntime.Lang.Language.ValStr(TextRead(23, 0, 20, 1), parent.tableAMSZakl.FormatPoczta);
            parent.tableAMSZakl.Miasto = KMPRuntime.Lang.Language.ValStr(TextRead(54, 0, 20, 1), parent.tableAMSZakl.FormatMiasto);
        }
    }
    

}
