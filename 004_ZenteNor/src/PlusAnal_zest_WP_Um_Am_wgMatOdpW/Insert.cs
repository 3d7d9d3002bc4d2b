/*
 * Five fixed-layout text report forms that each lay out one summary block of a 273-column page
 * from an output record, and can read the same cells back into the owning report's data. Generate
 * places each record.Data string at a fixed column, row and width, with amounts in five 15-wide
 * cells starting at columns 76, 92, 108, 124 and 140 on two rows. Read takes text back from some
 * of those same rectangles and assigns it to tables and variables reached through the Ogolem
 * parent, mostly through that parent's own parent. The rectangles in Generate and Read must stay
 * in step, since Read finds values only by position.
 */
namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    /// <summary>
    /// Four-row boxed block: dashed border lines on rows 0 and 3, bars at columns 0 and 157 closing
    /// rows 1 and 2, labels plus five values on row 1, and a code, a 30-wide text and five values
    /// on row 2.
    /// </summary>
    public class Report_Ogolem_StanKt_waski_ok : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Set only by the Ogolem constructor; Read dereferences it, so a form that will be read
        /// back must be built with that constructor.
        /// </summary>
        private Ogolem parent;

        /// <summary>
        /// Leaves parent null, so Read cannot be used on an instance built this way.
        /// </summary>
        public Report_Ogolem_StanKt_waski_ok() : base()
        {
        }

        /// <summary>
        /// Keeps the owning form so Read can reach its tables and variables.
        /// </summary>
        public Report_Ogolem_StanKt_waski_ok(Ogolem parent) : base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns {273, 4}: element 0 is the width in columns, element 1 the row count, which is
        /// the highest row Generate uses (3) plus one.
        /// </summary>
        protected override int[] GetSize()
        {
            var size = new int[2];
            size[0] = 273;
            size[1] = 4;
            return size;
        }

        /// <summary>
        /// Needs record.Data with at least 12 entries, each a string or null, since each one is
        /// cast to string and a non-string value throws InvalidCastException. The value cells are
        /// 15 wide and start 16 apart, leaving one blank column between them; for example the cell
        /// at 76 covers 76 to 90 and the next starts at 92.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // The 158-character border fills columns 0 to 157, so its ends line up with the bars
            // written at column 157 on rows 1 and 2.
            TextField(0, 0, 158, 1, "|------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 13, 1, "| O G Ó Ł E M");
            TextField(16, 1, 19, 1, "S T A N O W I S K O");
            TextField(38, 1, 13, 1, "K O S Z T Ó W");
            TextField(76, 1, 15, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 1, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 1, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 1, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 1, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            // Closing bar at column 157, two columns past the last value cell, which ends at 140 +
            // 15 - 1 = 154.
            TextField(157, 1, 1, 1, "|");
            // Row 2 has no leading label, so its opening bar is written on its own.
            TextField(0, 2, 1, 1, "|");
            // Code cell covering columns 16 to 22, the same rectangle Read takes back first.
            TextField(16, 2, 7, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            // Left-aligned 30-wide text from column 24 to 53; Read converts this rectangle with
            // ValStr into NaStan.
            TextField(24, 2, 30, 1, (string)record.Data[6]);
            TextField(76, 2, 15, 1, (string)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 2, 15, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 2, 15, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 2, 15, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 2, 15, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(157, 2, 1, 1, "|");
            TextField(0, 3, 158, 1, "|------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        /// <summary>
        /// Takes back only the code and text cells of row 2; none of the ten amount cells are read.
        /// Each TextRead rectangle must equal the one used in Generate, or the read text would span
        /// the wrong columns.
        /// </summary>
        public override void Read()
        {
            parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(16, 2, 7, 1);
            // The text goes through ValStr with the target table's FormatNaStan before assignment,
            // while the code above is assigned as raw text.
            parent.parent.tableAMStanKoszLink91.NaStan = KMPRuntime.Lang.Language.ValStr(TextRead(24, 2, 30, 1), parent.parent.tableAMStanKoszLink91.FormatNaStan);
        }
    }

    /// <summary>
    /// Three-row block without a frame: a label and code with five values on row 0, a 30-wide text
    /// with five values on row 1, and a full-width line from Data[12] on row 2.
    /// </summary>
    public class Report_Ogolem_MatOdp_waski_1 : KMPRuntime.Report.TextOutputForm
    {
        private Ogolem parent;

        public Report_Ogolem_MatOdp_waski_1() : base()
        {
        }

        public Report_Ogolem_MatOdp_waski_1(Ogolem parent) : base()
        {
            this.parent = parent;
        }

        /// <summary>
        /// Three rows, 0 to 2; row 2's field starts at column 0 and is 272 wide, so it ends at
        /// column 271, inside the 273-column width.
        /// </summary>
        protected override int[] GetSize()
        {
            var size = new int[2];
            size[0] = 273;
            size[1] = 3;
            return size;
        }

        /// <summary>
        /// Uses Data[0] to Data[12], so the record needs at least 13 entries, each a string or
        /// null.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(2, 0, 11, 1, "O G Ó Ł E M");
            TextField(16, 0, 10, 1, "Mater.odp.");
            TextField(27, 0, 7, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(76, 0, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 0, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(2, 1, 30, 1, (string)record.Data[6]);
            TextField(76, 1, 15, 1, (string)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 1, 15, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 1, 15, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 1, 15, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 1, 15, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            // Data[12] fills the whole last row and is never read back.
            TextField(0, 2, 272, 1, (string)record.Data[12]);
        }

        /// <summary>
        /// Reads back the code at columns 27 to 33 of row 0 and the text at 2 to 31 of row 1, the
        /// rectangles Generate filled from Data[0] and Data[6]. The text is converted with ValStr
        /// and FormatNaMOd; the code is stored as raw text.
        /// </summary>
        public override void Read()
        {
            parent.parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(27, 0, 7, 1);
            parent.parent.tableAMSMOdLink99.NaMOd = KMPRuntime.Lang.Language.ValStr(TextRead(2, 1, 30, 1), parent.parent.tableAMSMOdLink99.FormatNaMOd);
        }
    }

    /// <summary>
    /// Same three-row shape for a group: a left-aligned 6-wide code at column 27 and a 60-wide text
    /// on row 1. Here Read takes back all ten amount cells instead of the code and text.
    /// </summary>
    public class Report_Ogolem_Grupa_waski_6 : KMPRuntime.Report.TextOutputForm
    {
        private Ogolem parent;

        public Report_Ogolem_Grupa_waski_6() : base()
        {
        }

        public Report_Ogolem_Grupa_waski_6(Ogolem parent) : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            var size = new int[2];
            size[0] = 273;
            size[1] = 3;
            return size;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(2, 0, 11, 1, "O G Ó Ł E M");
            TextField(16, 0, 9, 1, "G R U P A");
            // The group code is left-aligned and is not read back.
            TextField(27, 0, 6, 1, (string)record.Data[0]);
            TextField(76, 0, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 0, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            // The 60-wide text runs from column 2 to 61, ending before the first amount cell at
            // 76.
            TextField(2, 1, 60, 1, (string)record.Data[6]);
            TextField(76, 1, 15, 1, (string)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 1, 15, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 1, 15, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 1, 15, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 1, 15, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(0, 2, 272, 1, (string)record.Data[12]);
        }

        /// <summary>
        /// Each row-0 amount cell goes to a _MM variable and the row-1 cell in the same column to
        /// its _RR partner; for example the cell at 108 feeds v_Grp_AmBil_MM on row 0 and
        /// v_Grp_AmBil_RR on row 1. Column 76 pairs v_Grp_WPBrutto with v_Grp_UmNarast instead. All
        /// values are assigned as raw text through the S_Kwota_String setters.
        /// </summary>
        public override void Read()
        {
            parent.parent.v_Grp_WPBrutto.S_Kwota_String = TextRead(76, 0, 15, 1);
            parent.parent.v_Grp_UmBiez_MM.S_Kwota_String = TextRead(92, 0, 15, 1);
            parent.parent.v_Grp_AmBil_MM.S_Kwota_String = TextRead(108, 0, 15, 1);
            parent.parent.v_Grp_AmPod_MM.S_Kwota_String = TextRead(124, 0, 15, 1);
            parent.parent.v_Grp_AmNKUP_MM.S_Kwota_String = TextRead(140, 0, 15, 1);
            parent.parent.v_Grp_UmNarast.S_Kwota_String = TextRead(76, 1, 15, 1);
            parent.parent.v_Grp_UmBiez_RR.S_Kwota_String = TextRead(92, 1, 15, 1);
            parent.parent.v_Grp_AmBil_RR.S_Kwota_String = TextRead(108, 1, 15, 1);
            parent.parent.v_Grp_AmPod_RR.S_Kwota_String = TextRead(124, 1, 15, 1);
            parent.parent.v_Grp_AmNKUP_RR.S_Kwota_String = TextRead(140, 1, 15, 1);
        }
    }

    /// <summary>
    /// Subgroup variant with a centered 2-wide code at column 26; Read takes back the ten amounts
    /// and the 60-wide name, but not the code.
    /// </summary>
    public class Report_Ogolem_PodGrp_waski_6 : KMPRuntime.Report.TextOutputForm
    {
        private Ogolem parent;

        public Report_Ogolem_PodGrp_waski_6() : base()
        {
        }

        public Report_Ogolem_PodGrp_waski_6(Ogolem parent) : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            var size = new int[2];
            size[0] = 273;
            size[1] = 3;
            return size;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(2, 0, 11, 1, "O G Ó Ł E M");
            TextField(16, 0, 8, 1, "PODGRUPA");
            TextField(26, 0, 2, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(76, 0, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 0, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(2, 1, 60, 1, (string)record.Data[6]);
            TextField(76, 1, 15, 1, (string)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 1, 15, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 1, 15, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 1, 15, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 1, 15, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(0, 2, 272, 1, (string)record.Data[12]);
        }

        /// <summary>
        /// Amounts follow the same column pairing as the group block, using the v_PodGr_ variables
        /// under parent.parent.
        /// </summary>
        public override void Read()
        {
            parent.parent.v_PodGr_WPBrutto.S_Kwota_String = TextRead(76, 0, 15, 1);
            parent.parent.v_PodGr_UmBiez_MM.S_Kwota_String = TextRead(92, 0, 15, 1);
            parent.parent.v_PodGr_AmBil_MM.S_Kwota_String = TextRead(108, 0, 15, 1);
            parent.parent.v_PodGr_AmPod_MM.S_Kwota_String = TextRead(124, 0, 15, 1);
            parent.parent.v_PodGr_AmNKUP_MM.S_Kwota_String = TextRead(140, 0, 15, 1);
            // The name is written into a table held by the Ogolem parent itself, not its parent,
            // after conversion with ValStr and that field's FormatS_Opis.
            parent.tableSPodGrLink8.Nazwa.S_Opis = KMPRuntime.Lang.Language.ValStr(TextRead(2, 1, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
            parent.parent.v_PodGr_UmNarast.S_Kwota_String = TextRead(76, 1, 15, 1);
            parent.parent.v_PodGr_UmBiez_RR.S_Kwota_String = TextRead(92, 1, 15, 1);
            parent.parent.v_PodGr_AmBil_RR.S_Kwota_String = TextRead(108, 1, 15, 1);
            parent.parent.v_PodGr_AmPod_RR.S_Kwota_String = TextRead(124, 1, 15, 1);
            parent.parent.v_PodGr_AmNKUP_RR.S_Kwota_String = TextRead(140, 1, 15, 1);
        }
    }

    /// <summary>
    /// Variant with a centered 3-wide code at column 26. Read takes back the code, the ten amounts
    /// and the 60-wide name, so Data[12] is the only field not fed back.
    /// </summary>
    public class Report_Ogolem_KRST_waski_6 : KMPRuntime.Report.TextOutputForm
    {
        private Ogolem parent;

        public Report_Ogolem_KRST_waski_6() : base()
        {
        }

        public Report_Ogolem_KRST_waski_6(Ogolem parent) : base()
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            var size = new int[2];
            size[0] = 273;
            size[1] = 3;
            return size;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            TextField(2, 0, 11, 1, "O G Ó Ł E M");
            TextField(16, 0, 7, 1, "K R Ś T");
            TextField(26, 0, 3, 1, (string)record.Data[0], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(76, 0, 15, 1, (string)record.Data[1], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 0, 15, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 0, 15, 1, (string)record.Data[3], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 0, 15, 1, (string)record.Data[4], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 0, 15, 1, (string)record.Data[5], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(2, 1, 60, 1, (string)record.Data[6]);
            TextField(76, 1, 15, 1, (string)record.Data[7], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(92, 1, 15, 1, (string)record.Data[8], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(108, 1, 15, 1, (string)record.Data[9], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(124, 1, 15, 1, (string)record.Data[10], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(140, 1, 15, 1, (string)record.Data[11], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Center);
            TextField(0, 2, 272, 1, (string)record.Data[12]);
        }

        /// <summary>
        /// Writes to both levels: the code and amounts go to objects under parent.parent, and the
        /// name goes to a table on parent, so both must be set up before Read runs.
        /// </summary>
        public override void Read()
        {
            // The code is taken from the same 3-wide rectangle at columns 26 to 28 that Generate
            // filled from Data[0], and it is stored as raw text.
            parent.parent.tableROB_KASTRA.KRST.KRST_String = TextRead(26, 0, 3, 1);
            parent.parent.v_KRST_WPBrutto.S_Kwota_String = TextRead(76, 0, 15, 1);
            parent.parent.v_KRST_UmBiez_MM.S_Kwota_String = TextRead(92, 0, 15, 1);
            parent.parent.v_KRST_AmBil_MM.S_Kwota_String = TextRead(108, 0, 15, 1);
            parent.parent.v_KRST_AmPod_MM.S_Kwota_String = TextRead(124, 0, 15, 1);
            parent.parent.v_KRST_AmNKUP_MM.S_Kwota_String = TextRead(140, 0, 15, 1);
            // The name on row 1 is converted with ValStr and FormatNazwa1 before it is assigned.
            parent.tableAMSKRSTLink14.Nazwa1 = KMPRuntime.Lang.Language.ValStr(TextRead(2, 1, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
            parent.parent.v_KRST_UmNarast.S_Kwota_String = TextRead(76, 1, 15, 1);
            parent.parent.v_KRST_UmBiez_RR.S_Kwota_String = TextRead(92, 1, 15, 1);
            parent.parent.v_KRST_AmBil_RR.S_Kwota_String = TextRead(108, 1, 15, 1);
            parent.parent.v_KRST_AmPod_RR.S_Kwota_String = TextRead(124, 1, 15, 1);
            parent.parent.v_KRST_AmNKUP_RR.S_Kwota_String = TextRead(140, 1, 15, 1);
        }
    }
}
