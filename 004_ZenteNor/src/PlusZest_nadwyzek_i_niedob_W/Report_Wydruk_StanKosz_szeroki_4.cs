/*
 * Prints a three-row band framed by full-width borders at rows 0 and 2. Row 1 labels one section
 * with a code and name from record.Data[0..1], and a second section with a code and two text
 * values from record.Data[2..4]. Read takes those five cells back into tableROB_WydrukInw,
 * tableAMSZaklLink23 and tableAMStanKoszLink29.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
    using System.Windows.Forms;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    public class Report_Wydruk_StanKosz_szeroki_4 : TextOutputForm
    {
        Wydruk parent;

        public Report_Wydruk_StanKosz_szeroki_4()
            : base()
        {
        }

        public Report_Wydruk_StanKosz_szeroki_4(Wydruk parent)
            : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return (
                new int[]
                {
                    273, 3
                }
                       );
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 219, 1, "|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 13, 1, "| Z A K Ł A D");
            // The two code cells, at 14 and 90, are right-aligned in widths 3 and 7; the names
            // beside them are left-aligned 30-character cells.
            TextField(14, 1, 3, 1, (string)(record.Data[0]), HorizontalAlign.Right);
            TextField(18, 1, 30, 1, (string)(record.Data[1]));
            TextField(52, 1, 19, 1, "S T A N O W I S K O");
            TextField(74, 1, 7, 1, "K O S Z");
            TextField(83, 1, 5, 1, "T Ó W");
            TextField(90, 1, 7, 1, (string)(record.Data[2]), HorizontalAlign.Right);
            TextField(98, 1, 30, 1, (string)(record.Data[3]));
            TextField(129, 1, 30, 1, (string)(record.Data[4]));
            // The pipes at 163, 167–171 and 218 continue the vertical borders of the header's
            // columns 16–18 through this band.
            TextField(163, 1, 1, 1, "|");
            TextField(167, 1, 5, 1, "|   |");
            TextField(218, 1, 1, 1, "|");
            TextField(0, 2, 219, 1, "|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        public override void Read()
        {
            parent.tableROB_WydrukInw.WarKs.S_Kwota_String = TextRead(14, 1, 3, 1);
            parent.tableAMSZaklLink23.NaZak = Language.ValStr(TextRead(18, 1, 30, 1), parent.tableAMSZaklLink23.FormatNaZak);
            parent.tableROB_WydrukInw.UmNarast.S_Kwota_String = TextRead(90, 1, 7, 1);
            // Name cells pass through Language.ValStr with the target's format property, while the
            // code cells are stored as raw text.
            parent.tableAMStanKoszLink29.NaStan = Language.ValStr(TextRead(98, 1, 30, 1), parent.tableAMStanKoszLink29.FormatNaStan);
            parent.tableAMStanKoszLink29.AdStan = Language.ValStr(TextRead(129, 1, 30, 1), parent.tableAMStanKoszLink29.FormatAdStan);
        }
    }
}
