/*
 * Lays out one detail row of the Wydruk printout on a 273 by 1 text area and reads such a row
 * back. Generate writes fourteen values from record.Data into fixed columns. Read takes the text
 * at the same columns and stores it into v_LP_String three levels up and into the fields of
 * parent.tableAMNKaSTra. Text columns are converted with ValStr and the table's format.
 */
namespace ZenteNor.P_Wykaz_obiekt_do_analiz_rob_
{
    public class Report_Wydruk_Rekordy : global::KMPRuntime.Report.TextOutputForm
    {
        private Wydruk parent;

        public Report_Wydruk_Rekordy()
        {
        }

        public Report_Wydruk_Rekordy(Wydruk parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            // The area is 273 columns wide and one row high; the last field starts at column 160,
            // well inside that width.
            return new int[] { 273, 1 };
        }

        protected override void Generate(global::KMPRuntime.Report.OutputRecord record)
        {
            // Each Data element is cast to string, so the caller must supply strings or null at
            // indexes 0 to 13, otherwise the cast throws InvalidCastException. The arguments are
            // start column, row, width and height: this field spans columns 1 to 5, and the next
            // starts at 8.
            TextField(1, 0, 5, 1, (string)record.Data[0], global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(8, 0, 3, 1, (string)record.Data[1], global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(12, 0, 6, 1, (string)record.Data[2]);
            TextField(20, 0, 10, 1, (string)record.Data[3]);
            TextField(32, 0, 40, 1, (string)record.Data[4]);
            TextField(73, 0, 6, 1, (string)record.Data[5], global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(80, 0, 3, 1, (string)record.Data[6], global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(84, 0, 2, 1, (string)record.Data[7]);
            // Three 15-wide right-aligned fields start at 87, 103 and 119, so one separating
            // column is left between each pair.
            TextField(87, 0, 15, 1, (string)record.Data[8], global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(103, 0, 15, 1, (string)record.Data[9], global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(119, 0, 15, 1, (string)record.Data[10], global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(135, 0, 10, 1, (string)record.Data[11]);
            TextField(146, 0, 6, 1, (string)record.Data[12], global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            TextField(160, 0, 1, 1, (string)record.Data[13]);
        }

        public override void Read()
        {
            // Each read must use the same start and width as the matching Generate call; moving a
            // field in Generate without changing it here reads the wrong text.
            parent.parent.parent.v_LP_String = TextRead(1, 0, 5, 1);
            parent.tableAMNKaSTra.KRST_String = TextRead(8, 0, 3, 1);
            // Text fields pass through ValStr with the table's format, while the _String members
            // receive the raw text.
            parent.tableAMNKaSTra.NrInw = global::KMPRuntime.Lang.Language.ValStr(TextRead(20, 0, 10, 1), parent.tableAMNKaSTra.FormatNrInw);
            parent.tableAMNKaSTra.Nazwa = global::KMPRuntime.Lang.Language.ValStr(TextRead(32, 0, 40, 1), parent.tableAMNKaSTra.FormatNazwa);
            parent.tableAMNKaSTra.StopaPod_String = TextRead(73, 0, 6, 1);
            parent.tableAMNKaSTra.WspPodwPod_String = TextRead(80, 0, 3, 1);
            parent.tableAMNKaSTra.MetodaPod = global::KMPRuntime.Lang.Language.ValStr(TextRead(84, 0, 2, 1), parent.tableAMNKaSTra.FormatMetodaPod);
            parent.tableAMNKaSTra.WPBOMM_String = TextRead(87, 0, 15, 1);
            parent.tableAMNKaSTra.UmBOMM_String = TextRead(103, 0, 15, 1);
            parent.tableAMNKaSTra.DzEkspl_String = TextRead(135, 0, 10, 1);
            parent.tableAMNKaSTra.StopaBil_String = TextRead(146, 0, 6, 1);
        }
    }
}
