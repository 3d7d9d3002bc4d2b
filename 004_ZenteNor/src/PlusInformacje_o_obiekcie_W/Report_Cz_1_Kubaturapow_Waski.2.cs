/*
 * A two-row text form shows object data: volume, area and capacity, then serial number, production
 * month/year and the count of component parts. Generate places record.Data items 0 to 8, cast to
 * string, at fixed column and row spots. Read takes text back from the same spots into two tables
 * reached through parent.parent. Read therefore needs the instance built with a parent.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    public class Report_Cz_1_Kubaturapow_Waski : TextOutputForm
    {
        private Cz_1 parent;

        /// <summary>
        /// This constructor leaves parent null, so only the other one supports Read.
        /// </summary>
        public Report_Cz_1_Kubaturapow_Waski() : base() { }
        public Report_Cz_1_Kubaturapow_Waski(Cz_1 parent) : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 2 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 8, 1, "Kubatura");
            TextField(9, 0, 12, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(22, 0, 12, 1, "Powierzchnia");
            TextField(35, 0, 12, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(48, 0, 9, 1, "Pojemność");
            TextField(58, 0, 12, 1, (string)record.Data[2], HorizontalAlign.Right);
            TextField(0, 1, 8, 1, "Nr fabr.");
            TextField(8, 1, 20, 1, (string)record.Data[3]);
            TextField(29, 1, 15, 1, "Mies./Rok prod.");
            // Month and year sit on either side of the fixed "/" at column 46, and Read skips that
            // column.
            TextField(44, 1, 2, 1, (string)record.Data[4], HorizontalAlign.Right);
            TextField(46, 1, 1, 1, "/");
            TextField(47, 1, 4, 1, (string)record.Data[5], HorizontalAlign.Right);
            TextField(52, 1, 17, 1, "Ilość części skł.");
            TextField(69, 1, 3, 1, (string)record.Data[6], HorizontalAlign.Right);
            // Data[7] and Data[8] have no label and are not read back.
            TextField(73, 1, 6, 1, (string)record.Data[7]);
            TextField(80, 1, 12, 1, (string)record.Data[8]);
        }

        public override void Read()
        {
            parent.parent.tableKaOpisLink92.Kub_String = TextRead(9, 0, 12, 1);
            parent.parent.tableKaOpisLink92.Pow_String = TextRead(35, 0, 12, 1);
            parent.parent.tableKaOpisLink92.Pojemnosc_String = TextRead(58, 0, 12, 1);
            // The serial number goes through ValStr with the table's own format instead of being
            // stored as raw text.
            parent.parent.tableAMNKaSTra.NrFabr = KMPRuntime.Lang.Language.ValStr(TextRead(8, 1, 20, 1), 
                parent.parent.tableAMNKaSTra.FormatNrFabr);
            parent.parent.tableAMNKaSTra.MiesProd_String = TextRead(44, 1, 2, 1);
            parent.parent.tableAMNKaSTra.RokProd_String = TextRead(47, 1, 4, 1);
            parent.parent.tableAMNKaSTra.IloCzSkl_String = TextRead(69, 1, 3, 1);
        }
    }
}
