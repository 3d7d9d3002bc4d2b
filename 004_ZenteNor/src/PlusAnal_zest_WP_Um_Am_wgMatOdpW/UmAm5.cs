/*
 * Lays out fixed-position text rows for a 273-column report, one class per kind of total line, and
 * reads the same cells back into the owning Ogolem object and its parent. Each class pairs
 * GetSize, which gives the grid the row occupies, with Generate, which places literal labels,
 * border lines and the strings from record.Data at a fixed column, row and width, right-aligning
 * codes and amounts. Read then takes text from the very cells Generate filled and assigns it to
 * fields reached through parent or parent.parent. Name fields pass through Language.ValStr with
 * their matching format, while codes and amounts are stored as raw text. Read works only on an
 * instance built with an Ogolem, since the parameterless constructor leaves parent null.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using System.Windows.Forms;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    /// <summary>
    /// Prints a three-row block. Rows 0 and 2 carry a dash border. Row 1 carries a pair of labels,
    /// a 3-wide code, a 30-wide name and nine amount columns. Column 243 of every row holds a
    /// 30-wide string from record.Data, so each row ends at 243 + 30 = 273, the width GetSize
    /// reports.
    /// </summary>
    public class Report_Ogolem_zaklad_szeroki_ok : TextOutputForm
    {
        //INIT
        private Ogolem parent;

        //KONSTRUKTORY

        public Report_Ogolem_zaklad_szeroki_ok()
        {
        }

        /// <summary>
        /// Read dereferences parent.parent, so only instances built through this constructor can be
        /// read back; with the parameterless constructor parent stays null and Read would throw
        /// NullReferenceException.
        /// </summary>
        public Report_Ogolem_zaklad_szeroki_ok(Ogolem parent)
        {
            this.parent = parent;
        }

        //FUNKCJE

        protected override int[] GetSize()
        {
            // Width 273 and height 3 match Generate: the rightmost field starts at 243 and is 30
            // wide, and the fields use rows 0 to 2.
            return new int[] { 273, 3 };
        }

        /// <summary>
        /// record.Data must hold at least 14 entries (indices 0 to 13). Each entry is cast to
        /// string, so a non-string entry throws InvalidCastException, while a null entry passes
        /// through the cast as null.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // The border literal fills columns 0 to 242, leaving column 243 onward free for
            // Data[0] on the same row.
            TextField(0, 0, 243, 1, @"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            TextField(243, 0, 30, 1, (string)(record.Data[0]));
            TextField(0, 1, 11, 1, @"| R A Z E M");
            TextField(14, 1, 11, 1, @"Z A K Ł A D");
            TextField(29, 1, 3, 1, (string)(record.Data[1]), HorizontalAlign.Right);
            TextField(34, 1, 30, 1, (string)(record.Data[2]));
            // The nine 15-wide right-aligned amounts start every 16 columns, from 100 to 228. Each
            // one is followed by one blank column, and the last ends at 228 + 15 = 243, where the
            // trailing 30-wide field begins.
            TextField(100, 1, 15, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(116, 1, 15, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(132, 1, 15, 1, (string)(record.Data[5]), HorizontalAlign.Right);
            TextField(148, 1, 15, 1, (string)(record.Data[6]), HorizontalAlign.Right);
            TextField(164, 1, 15, 1, (string)(record.Data[7]), HorizontalAlign.Right);
            TextField(180, 1, 15, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(196, 1, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(212, 1, 15, 1, (string)(record.Data[10]), HorizontalAlign.Right);
            TextField(228, 1, 15, 1, (string)(record.Data[11]), HorizontalAlign.Right);
            TextField(243, 1, 30, 1, (string)(record.Data[12]));
            TextField(0, 2, 243, 1, @"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            TextField(243, 2, 30, 1, (string)(record.Data[13]));
        }

        /// <summary>
        /// Reads back only the code and name from row 1, using the same column, row and width at
        /// which Generate placed Data[1] and Data[2]. The nine amounts on that row are not read.
        /// </summary>
        public override void Read()
        {
            parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
            // The name goes through Language.ValStr with FormatNaZak before it is stored, whereas
            // the code on the line above is assigned as raw text through its _String property.
            parent.parent.tableAMSZaklLink85.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink85.FormatNaZak);
        }
    }
    
    /// <summary>
    /// Uses the same three-row, 273-column frame as the class above, but row 1 carries only the
    /// label pair and nine amounts. record.Data therefore needs 12 entries (0 to 11), and the
    /// amount indices sit two lower than in the code-and-name variant.
    /// </summary>
    public class Report_Ogolem_wydruk_szeroki_8 : TextOutputForm
    {
        //INIT
        private Ogolem parent;

        //KONSTRUKTORY

        public Report_Ogolem_wydruk_szeroki_8()
        {
        }

        public Report_Ogolem_wydruk_szeroki_8(Ogolem parent)
        {
            this.parent = parent;
        }

        //FUNKCJE

        protected override int[] GetSize()
        {
            // The size matches the first class, because the trailing field ends at 243 + 30 = 273
            // and the fields use rows 0 to 2.
            return new int[] { 273, 3 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 243, 1, @"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            TextField(243, 0, 30, 1, (string)(record.Data[0]));
            // The 13-wide label starts at column 0 and the second label at 16, leaving columns 13
            // to 15 blank between them.
            TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
            TextField(16, 1, 11, 1, @"W Y D R U K");
            TextField(100, 1, 15, 1, (string)(record.Data[1]), HorizontalAlign.Right);
            TextField(116, 1, 15, 1, (string)(record.Data[2]), HorizontalAlign.Right);
            TextField(132, 1, 15, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(148, 1, 15, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(164, 1, 15, 1, (string)(record.Data[5]), HorizontalAlign.Right);
            TextField(180, 1, 15, 1, (string)(record.Data[6]), HorizontalAlign.Right);
            TextField(196, 1, 15, 1, (string)(record.Data[7]), HorizontalAlign.Right);
            TextField(212, 1, 15, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(228, 1, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(243, 1, 30, 1, (string)(record.Data[10]));
            // The closing border repeats the row 0 literal, and Data[11] fills column 243 of row
            // 2, as Data[13] does in the first class.
            TextField(0, 2, 243, 1, @"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            TextField(243, 2, 30, 1, (string)(record.Data[11]));
        }

        /// <summary>
        /// Each amount is read from the cell Generate used for Data[1] through Data[9], in order,
        /// so Data[1] lands in v_Przed_WPBrutto and Data[9] in v_Przed_AmPod_RR. The values are
        /// stored as raw text through S_Kwota_String, with no format applied.
        /// </summary>
        public override void Read()
        {
            parent.parent.v_Przed_WPBrutto.S_Kwota_String = TextRead(100, 1, 15, 1);
            parent.parent.v_Przed_UmNarast.S_Kwota_String = TextRead(116, 1, 15, 1);
            parent.parent.v_Przed_Netto.S_Kwota_String = TextRead(132, 1, 15, 1);
            parent.parent.v_Przed_UmBiez_MM.S_Kwota_String = TextRead(148, 1, 15, 1);
            parent.parent.v_Przed_UmBiez_RR.S_Kwota_String = TextRead(164, 1, 15, 1);
            parent.parent.v_Przed_AmBil_MM.S_Kwota_String = TextRead(180, 1, 15, 1);
            parent.parent.v_Przed_AmBil_RR.S_Kwota_String = TextRead(196, 1, 15, 1);
            parent.parent.v_Przed_AmPod_MM.S_Kwota_String = TextRead(212, 1, 15, 1);
            parent.parent.v_Przed_AmPod_RR.S_Kwota_String = TextRead(228, 1, 15, 1);
        }
    }
    
    /// <summary>
    /// Uses a frame like the first class, but the label takes three literals. The code field is 7
    /// wide at column 51 and is followed by a 30-wide name at 60, so the name ends at 90, before
    /// the first amount column at 100.
    /// </summary>
    public class Report_Ogolem_StanKt_szeroki_ok : TextOutputForm
    {
        //INIT
        private Ogolem parent;

        //KONSTRUKTORY

        public Report_Ogolem_StanKt_szeroki_ok()
        {
        }

        public Report_Ogolem_StanKt_szeroki_ok(Ogolem parent)
        {
            this.parent = parent;
        }

        //FUNKCJE

        protected override int[] GetSize()
        {
            return new int[] { 273, 3 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 243, 1, @"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            TextField(243, 0, 30, 1, (string)(record.Data[0]));
            TextField(0, 1, 11, 1, @"| R A Z E M");
            TextField(14, 1, 19, 1, @"S T A N O W I S K O");
            TextField(36, 1, 13, 1, @"K O S Z T Ó W");
            // The code is right-aligned inside columns 51 to 57, leaving column 58 and 59 blank
            // before the name.
            TextField(51, 1, 7, 1, (string)(record.Data[1]), HorizontalAlign.Right);
            TextField(60, 1, 30, 1, (string)(record.Data[2]));
            TextField(100, 1, 15, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(116, 1, 15, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(132, 1, 15, 1, (string)(record.Data[5]), HorizontalAlign.Right);
            TextField(148, 1, 15, 1, (string)(record.Data[6]), HorizontalAlign.Right);
            TextField(164, 1, 15, 1, (string)(record.Data[7]), HorizontalAlign.Right);
            TextField(180, 1, 15, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(196, 1, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(212, 1, 15, 1, (string)(record.Data[10]), HorizontalAlign.Right);
            TextField(228, 1, 15, 1, (string)(record.Data[11]), HorizontalAlign.Right);
            TextField(243, 1, 30, 1, (string)(record.Data[12]));
            TextField(0, 2, 243, 1, @"|--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            TextField(243, 2, 30, 1, (string)(record.Data[13]));
        }

        /// <summary>
        /// Takes the 7-wide code back into tableROB_KASTRA.SyStan and the formatted name into
        /// tableAMStanKoszLink91, matching the cells of Data[1] and Data[2]. The amounts are not
        /// read.
        /// </summary>
        public override void Read()
        {
            parent.parent.tableROB_KASTRA.SyStan.Konto_anal__String = TextRead(51, 1, 7, 1);
            parent.parent.tableAMStanKoszLink91.NaStan = Language.ValStr(TextRead(60, 1, 30, 1), parent.parent.tableAMStanKoszLink91.FormatNaStan);
        }
    }
    
    /// <summary>
    /// Two-row variant without borders. The labels, code, name and nine amounts all sit on row 0,
    /// and row 1 is a single 272-wide field filled from Data[11], so record.Data needs 12 entries.
    /// </summary>
    public class Report_Ogolem_MatOdp_szeroki_ok : TextOutputForm
    {
        //INIT
        private Ogolem parent;

        //KONSTRUKTORY

        public Report_Ogolem_MatOdp_szeroki_ok()
        {
        }

        public Report_Ogolem_MatOdp_szeroki_ok(Ogolem parent)
        {
            this.parent = parent;
        }

        //FUNKCJE

        protected override int[] GetSize()
        {
            // Height 2 covers rows 0 and 1. The width stays 273, although the widest field here
            // ends at column 272 and the last amount ends at 243.
            return new int[] { 273, 2 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(1, 0, 9, 1, @"R a z e m");
            TextField(14, 0, 10, 1, @"Mater.odp.");
            // The 7-wide code starts at 24 and ends at 31, one column before the 30-wide name at
            // 32.
            TextField(24, 0, 7, 1, (string)(record.Data[0]), HorizontalAlign.Right);
            TextField(32, 0, 30, 1, (string)(record.Data[1]));
            TextField(100, 0, 15, 1, (string)(record.Data[2]), HorizontalAlign.Right);
            TextField(116, 0, 15, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(132, 0, 15, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(148, 0, 15, 1, (string)(record.Data[5]), HorizontalAlign.Right);
            TextField(164, 0, 15, 1, (string)(record.Data[6]), HorizontalAlign.Right);
            TextField(180, 0, 15, 1, (string)(record.Data[7]), HorizontalAlign.Right);
            TextField(196, 0, 15, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(212, 0, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(228, 0, 15, 1, (string)(record.Data[10]), HorizontalAlign.Right);
            // Data[11] fills almost the whole second row, and whatever string the caller supplies
            // there is printed unchanged.
            TextField(0, 1, 272, 1, (string)(record.Data[11]));
        }

        /// <summary>
        /// The code and name come from row 0 here, not row 1, because this layout has no top border
        /// line pushing them down.
        /// </summary>
        public override void Read()
        {
            parent.parent.tableROB_KASTRA.SyMod.Konto_anal__String = TextRead(24, 0, 7, 1);
            parent.parent.tableAMSMOdLink99.NaMOd = Language.ValStr(TextRead(32, 0, 30, 1), parent.parent.tableAMSMOdLink99.FormatNaMOd);
        }
    }
    
    /// <summary>
    /// Same two-row shape as the previous class, with a 6-wide code and a 60-wide name spanning
    /// columns 32 to 91, which still ends before the amounts at 100.
    /// </summary>
    public class Report_Ogolem_Grupa_szeroki_7 : TextOutputForm
    {
        //INIT
        private Ogolem parent;

        //KONSTRUKTORY

        public Report_Ogolem_Grupa_szeroki_7()
        {
        }

        public Report_Ogolem_Grupa_szeroki_7(Ogolem parent)
        {
            this.parent = parent;
        }

        //FUNKCJE

        protected override int[] GetSize()
        {
            return new int[] { 273, 2 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(1, 0, 9, 1, @"R a z e m");
            TextField(14, 0, 9, 1, @"G R U P A");
            // This code field is passed without HorizontalAlign.Right, unlike the other code
            // fields in this file, so it takes whatever default alignment TextField applies.
            TextField(24, 0, 6, 1, (string)(record.Data[0]));
            TextField(32, 0, 60, 1, (string)(record.Data[1]));
            TextField(100, 0, 15, 1, (string)(record.Data[2]), HorizontalAlign.Right);
            TextField(116, 0, 15, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(132, 0, 15, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(148, 0, 15, 1, (string)(record.Data[5]), HorizontalAlign.Right);
            TextField(164, 0, 15, 1, (string)(record.Data[6]), HorizontalAlign.Right);
            TextField(180, 0, 15, 1, (string)(record.Data[7]), HorizontalAlign.Right);
            TextField(196, 0, 15, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(212, 0, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(228, 0, 15, 1, (string)(record.Data[10]), HorizontalAlign.Right);
            // As in the other two-row classes, row 1 holds only Data[11], so record.Data needs 12
            // entries.
            TextField(0, 1, 272, 1, (string)(record.Data[11]));
        }

        /// <summary>
        /// Only the nine amounts on row 0 are read back, into the v_Grp_ fields in the order
        /// Data[2] to Data[10]. The group code and name are left untouched.
        /// </summary>
        public override void Read()
        {
            parent.parent.v_Grp_WPBrutto.S_Kwota_String = TextRead(100, 0, 15, 1);
            parent.parent.v_Grp_UmNarast.S_Kwota_String = TextRead(116, 0, 15, 1);
            parent.parent.v_Grp_Netto.S_Kwota_String = TextRead(132, 0, 15, 1);
            parent.parent.v_Grp_UmBiez_MM.S_Kwota_String = TextRead(148, 0, 15, 1);
            parent.parent.v_Grp_UmBiez_RR.S_Kwota_String = TextRead(164, 0, 15, 1);
            parent.parent.v_Grp_AmBil_MM.S_Kwota_String = TextRead(180, 0, 15, 1);
            parent.parent.v_Grp_AmBil_RR.S_Kwota_String = TextRead(196, 0, 15, 1);
            parent.parent.v_Grp_AmPod_MM.S_Kwota_String = TextRead(212, 0, 15, 1);
            parent.parent.v_Grp_AmPod_RR.S_Kwota_String = TextRead(228, 0, 15, 1);
        }
    }
    
    /// <summary>
    /// Two-row layout whose code is only 2 wide, right-aligned at column 24, followed by a 60-wide
    /// name at 32.
    /// </summary>
    public class Report_Ogolem_PodGrp_szeroki_6 : TextOutputForm
    {
        //INIT
        private Ogolem parent;

        //KONSTRUKTORY

        public Report_Ogolem_PodGrp_szeroki_6()
        {
        }

        public Report_Ogolem_PodGrp_szeroki_6(Ogolem parent)
        {
            this.parent = parent;
        }

        //FUNKCJE

        protected override int[] GetSize()
        {
            return new int[] { 273, 2 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(1, 0, 9, 1, @"R a z e m");
            TextField(14, 0, 8, 1, @"PODGRUPA");
            // The 2-wide cell covers columns 24 and 25, and the rest up to 31 stays blank.
            TextField(24, 0, 2, 1, (string)(record.Data[0]), HorizontalAlign.Right);
            TextField(32, 0, 60, 1, (string)(record.Data[1]));
            TextField(100, 0, 15, 1, (string)(record.Data[2]), HorizontalAlign.Right);
            TextField(116, 0, 15, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(132, 0, 15, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(148, 0, 15, 1, (string)(record.Data[5]), HorizontalAlign.Right);
            TextField(164, 0, 15, 1, (string)(record.Data[6]), HorizontalAlign.Right);
            TextField(180, 0, 15, 1, (string)(record.Data[7]), HorizontalAlign.Right);
            TextField(196, 0, 15, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(212, 0, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(228, 0, 15, 1, (string)(record.Data[10]), HorizontalAlign.Right);
            TextField(0, 1, 272, 1, (string)(record.Data[11]));
        }

        /// <summary>
        /// The name is written to tableSPodGrLink8 on the direct parent, not on parent.parent,
        /// after Language.ValStr applies FormatS_Opis. The code at column 24 is not read, and the
        /// nine amounts go into the v_PodGr_ fields as raw text.
        /// </summary>
        public override void Read()
        {
            parent.tableSPodGrLink8.Nazwa.S_Opis = Language.ValStr(TextRead(32, 0, 60, 1), parent.tableSPodGrLink8.Nazwa.FormatS_Opis);
            parent.parent.v_PodGr_WPBrutto.S_Kwota_String = TextRead(100, 0, 15, 1);
            parent.parent.v_PodGr_UmNarast.S_Kwota_String = TextRead(116, 0, 15, 1);
            parent.parent.v_PodGr_Netto.S_Kwota_String = TextRead(132, 0, 15, 1);
            parent.parent.v_PodGr_UmBiez_MM.S_Kwota_String = TextRead(148, 0, 15, 1);
            parent.parent.v_PodGr_UmBiez_RR.S_Kwota_String = TextRead(164, 0, 15, 1);
            parent.parent.v_PodGr_AmBil_MM.S_Kwota_String = TextRead(180, 0, 15, 1);
            parent.parent.v_PodGr_AmBil_RR.S_Kwota_String = TextRead(196, 0, 15, 1);
            parent.parent.v_PodGr_AmPod_MM.S_Kwota_String = TextRead(212, 0, 15, 1);
            parent.parent.v_PodGr_AmPod_RR.S_Kwota_String = TextRead(228, 0, 15, 1);
        }
    }
    
    /// <summary>
    /// Two-row layout with a 3-wide right-aligned code and a 60-wide name, otherwise laid out like
    /// the other two-row classes.
    /// </summary>
    public class Report_Ogolem_KRST_szeroki_6 : TextOutputForm
    {
        //INIT
        private Ogolem parent;

        //KONSTRUKTORY

        public Report_Ogolem_KRST_szeroki_6()
        {
        }

        public Report_Ogolem_KRST_szeroki_6(Ogolem parent)
        {
            this.parent = parent;
        }

        //FUNKCJE

        protected override int[] GetSize()
        {
            return new int[] { 273, 2 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(1, 0, 9, 1, @"R a z e m");
            TextField(14, 0, 7, 1, @"K R Ś T");
            TextField(24, 0, 3, 1, (string)(record.Data[0]), HorizontalAlign.Right);
            TextField(32, 0, 60, 1, (string)(record.Data[1]));
            TextField(100, 0, 15, 1, (string)(record.Data[2]), HorizontalAlign.Right);
            TextField(116, 0, 15, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(132, 0, 15, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(148, 0, 15, 1, (string)(record.Data[5]), HorizontalAlign.Right);
            TextField(164, 0, 15, 1, (string)(record.Data[6]), HorizontalAlign.Right);
            TextField(180, 0, 15, 1, (string)(record.Data[7]), HorizontalAlign.Right);
            TextField(196, 0, 15, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(212, 0, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(228, 0, 15, 1, (string)(record.Data[10]), HorizontalAlign.Right);
            TextField(0, 1, 272, 1, (string)(record.Data[11]));
        }

        /// <summary>
        /// Reads all three parts back, each from the same cell Generate wrote. The code goes into
        /// parent.parent.tableROB_KASTRA.KRST, the formatted name into parent.tableAMSKRSTLink14,
        /// and the nine amounts into the v_KRST_ fields.
        /// </summary>
        public override void Read()
        {
            // The code is stored as raw text through KRST_String, while the name on the next line
            // is passed through FormatNazwa1.
            parent.parent.tableROB_KASTRA.KRST.KRST_String = TextRead(24, 0, 3, 1);
            parent.tableAMSKRSTLink14.Nazwa1 = Language.ValStr(TextRead(32, 0, 60, 1), parent.tableAMSKRSTLink14.FormatNazwa1);
            parent.parent.v_KRST_WPBrutto.S_Kwota_String = TextRead(100, 0, 15, 1);
            parent.parent.v_KRST_UmNarast.S_Kwota_String = TextRead(116, 0, 15, 1);
            parent.parent.v_KRST_Netto.S_Kwota_String = TextRead(132, 0, 15, 1);
            parent.parent.v_KRST_UmBiez_MM.S_Kwota_String = TextRead(148, 0, 15, 1);
            parent.parent.v_KRST_UmBiez_RR.S_Kwota_String = TextRead(164, 0, 15, 1);
            parent.parent.v_KRST_AmBil_MM.S_Kwota_String = TextRead(180, 0, 15, 1);
            parent.parent.v_KRST_AmBil_RR.S_Kwota_String = TextRead(196, 0, 15, 1);
            parent.parent.v_KRST_AmPod_MM.S_Kwota_String = TextRead(212, 0, 15, 1);
            parent.parent.v_KRST_AmPod_RR.S_Kwota_String = TextRead(228, 0, 15, 1);
        }
    }
    
    /// <summary>
    /// Narrow four-row variant. A 158-wide border sits on rows 0 and 3. Row 1 holds the labels,
    /// code, name and five amounts, and row 2 holds five more amounts. A "|" at columns 0 and 157
    /// closes rows 1 and 2.
    /// </summary>
    public class Report_Ogolem_zaklad_waski_ok : TextOutputForm
    {
        //INIT
        private Ogolem parent;

        //KONSTRUKTORY

        public Report_Ogolem_zaklad_waski_ok()
        {
        }

        public Report_Ogolem_zaklad_waski_ok(Ogolem parent)
        {
            this.parent = parent;
        }

        //FUNKCJE

        protected override int[] GetSize()
        {
            // Height 4 covers rows 0 to 3. The width is still reported as 273, even though drawing
            // stops at column 157.
            return new int[] { 273, 4 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 158, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
            TextField(16, 1, 11, 1, @"Z A K Ł A D");
            TextField(29, 1, 3, 1, (string)(record.Data[0]), HorizontalAlign.Right);
            TextField(34, 1, 30, 1, (string)(record.Data[1]));
            // The five 15-wide amounts start every 16 columns, from 76 to 140, and end at 155. The
            // closing bar at 157 leaves column 156 blank.
            TextField(76, 1, 15, 1, (string)(record.Data[2]), HorizontalAlign.Right);
            TextField(92, 1, 15, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(108, 1, 15, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(124, 1, 15, 1, (string)(record.Data[5]), HorizontalAlign.Right);
            TextField(140, 1, 15, 1, (string)(record.Data[6]), HorizontalAlign.Right);
            TextField(157, 1, 1, 1, @"|");
            // Row 2 has no label, so only this bar and the one at 157 frame its five amounts,
            // Data[7] to Data[11].
            TextField(0, 2, 1, 1, @"|");
            TextField(76, 2, 15, 1, (string)(record.Data[7]), HorizontalAlign.Right);
            TextField(92, 2, 15, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(108, 2, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(124, 2, 15, 1, (string)(record.Data[10]), HorizontalAlign.Right);
            TextField(140, 2, 15, 1, (string)(record.Data[11]), HorizontalAlign.Right);
            TextField(157, 2, 1, 1, @"|");
            TextField(0, 3, 158, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        /// <summary>
        /// Mirrors the wide zaklad class: only the code and name on row 1 are read back, to the
        /// same targets, while the ten amounts are not.
        /// </summary>
        public override void Read()
        {
            parent.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
            parent.parent.tableAMSZaklLink85.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink85.FormatNaZak);
        }
    }
    
    /// <summary>
    /// Narrow counterpart of the wide wydruk class, with ten amounts over two rows: Data[0] to
    /// Data[4] on row 1 and Data[5] to Data[9] on row 2. record.Data therefore needs 10 entries.
    /// </summary>
    public class Report_Ogolem_wydruk_waski_6 : TextOutputForm
    {
        //INIT
        private Ogolem parent;

        //KONSTRUKTORY

        public Report_Ogolem_wydruk_waski_6()
        {
        }

        public Report_Ogolem_wydruk_waski_6(Ogolem parent)
        {
            this.parent = parent;
        }

        //FUNKCJE

        protected override int[] GetSize()
        {
            return new int[] { 273, 4 };
        }

        protected override void Generate(OutputRecord record)
        {
            TextField(0, 0, 158, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 1, 13, 1, @"| O G Ó Ł E M");
            TextField(16, 1, 11, 1, @"W Y D R U K");
            TextField(76, 1, 15, 1, (string)(record.Data[0]), HorizontalAlign.Right);
            TextField(92, 1, 15, 1, (string)(record.Data[1]), HorizontalAlign.Right);
            TextField(108, 1, 15, 1, (string)(record.Data[2]), HorizontalAlign.Right);
            TextField(124, 1, 15, 1, (string)(record.Data[3]), HorizontalAlign.Right);
            TextField(140, 1, 15, 1, (string)(record.Data[4]), HorizontalAlign.Right);
            TextField(157, 1, 1, 1, @"|");
            TextField(0, 2, 1, 1, @"|");
            TextField(76, 2, 15, 1, (string)(record.Data[5]), HorizontalAlign.Right);
            TextField(92, 2, 15, 1, (string)(record.Data[6]), HorizontalAlign.Right);
            TextField(108, 2, 15, 1, (string)(record.Data[7]), HorizontalAlign.Right);
            TextField(124, 2, 15, 1, (string)(record.Data[8]), HorizontalAlign.Right);
            TextField(140, 2, 15, 1, (string)(record.Data[9]), HorizontalAlign.Right);
            TextField(157, 2, 1, 1, @"|");
            TextField(0, 3, 158, 1, @"|------------------------------------------------------------------------------------------------------------------------------------------------------------|");
        }

        /// <summary>
        /// Values are paired by cell. Row 1 feeds WPBrutto and the _MM amounts, including
        /// AmNKUP_MM, and row 2 feeds UmNarast and the _RR amounts. So Data[0] goes to
        /// v_Przed_WPBrutto and Data[5] to v_Przed_UmNarast.
        /// </summary>
        public override void Read()
        {
            parent.parent.v_Przed_WPBrutto.S_Kwota_String = TextRead(76, 1, 15, 1);
            parent.parent.v_Przed_UmBiez_MM.S_Kwota_String = TextRead(92, 1, 15, 1);
            parent.parent.v_Przed_AmBil_MM.S_Kwota_String = TextRead(108, 1, 15, 1);
            parent.parent.v_Przed_AmPod_MM.S_Kwota_String = TextRead(124, 1, 15, 1);
            parent.parent.v_Przed_AmNKUP_MM.S_Kwota_String = TextRead(140, 1, 15, 1);
            parent.parent.v_Przed_UmNarast.S_Kwota_String = TextRead(76, 2, 15, 1);
            parent.parent.v_Przed_UmBiez_RR.S_Kwota_String = TextRead(92, 2, 15, 1);
            parent.parent.v_Przed_AmBil_RR.S_Kwota_String = TextRead(108, 2, 15, 1);
            parent.parent.v_Przed_AmPod_RR.S_Kwota_String = TextRead(124, 2, 15, 1);
            parent.parent.v_Przed_AmNKUP_RR.S_Kwota_String = TextRead(140, 2, 15, 1);
        }
    }
}
