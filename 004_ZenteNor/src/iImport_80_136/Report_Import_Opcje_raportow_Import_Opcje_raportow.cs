/*
 * Lays out one fixed-width text line of 153 columns and moves report-option values between that
 * line and the parent import's table. Generate writes a record's values into set column slots, and
 * Read takes text back out of the same slots and stores it on the parent's tableOpcje_raportow.
 * The two methods share one layout: a 10-wide field at column 0, a 20-wide field at column 11,
 * then 61 one-character fields at the even columns 32 to 152, each followed by a one-column gap.
 * Any change to a slot must be made in both methods so that lines written by Generate still read
 * back into the same fields.
 */
namespace ZenteNor.iImport_80_136 {
    using KMPRuntime.Lang;

    /// <summary>
    /// Holds the row layout for the Opcje_raportow import. The base TextOutputForm calls the
    /// overridden GetSize, Generate and Read with this layout.
    /// </summary>
    public class Report_Import_Opcje_raportow_Import_Opcje_raportow : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Owner whose tableOpcje_raportow receives every value Read parses. It is null when the
        /// parameterless constructor is used.
        /// </summary>
        private Import_Opcje_raportow parent;

        /// <summary>
        /// Leaves parent unset, so this instance can size and generate lines but cannot run Read,
        /// which dereferences parent on its first line.
        /// </summary>
        public Report_Import_Opcje_raportow_Import_Opcje_raportow()
        {
        }

        /// <summary>
        /// Binds the form to the import whose table Read fills; the reference is kept and not
        /// copied.
        /// </summary>
        public Report_Import_Opcje_raportow_Import_Opcje_raportow(Import_Opcje_raportow parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Gives the line as 153 columns by 1 row. The width is exactly the end of the last slot:
        /// column 152 plus width 1 is 153, so a wider last field or an extra slot needs a larger
        /// first value here.
        /// </summary>
        protected override int[] GetSize()
        {
            return (new int[] {
                        153,
                        1});
        }

        /// <summary>
        /// Writes one output line by casting each of record.Data[0] to record.Data[62] to string,
        /// so Data needs at least 63 entries. A null entry passes the cast as null, while a
        /// non-string value makes the cast throw InvalidCastException. The four numbers in each
        /// call are column, row, width and height, and every call uses row 0 with height 1.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // First slot is columns 0 to 9; column 10 stays blank as a separator before the next
            // field.
            base.TextField(0, 0, 10, 1, ((string)(record.Data[0])));
            // Second slot covers columns 11 to 30, and column 31 is the gap before the flag block.
            base.TextField(11, 0, 20, 1, ((string)(record.Data[1])));
            // Data[2] onward are single-character flags placed at column 32 + 2 × (index − 2). For
            // example, index 2 goes to column 32, index 3 to column 34, and index 62 to column
            // 152.
            base.TextField(32, 0, 1, 1, ((string)(record.Data[2])));
            base.TextField(34, 0, 1, 1, ((string)(record.Data[3])));
            base.TextField(36, 0, 1, 1, ((string)(record.Data[4])));
            base.TextField(38, 0, 1, 1, ((string)(record.Data[5])));
            base.TextField(40, 0, 1, 1, ((string)(record.Data[6])));
            base.TextField(42, 0, 1, 1, ((string)(record.Data[7])));
            base.TextField(44, 0, 1, 1, ((string)(record.Data[8])));
            base.TextField(46, 0, 1, 1, ((string)(record.Data[9])));
            base.TextField(48, 0, 1, 1, ((string)(record.Data[10])));
            base.TextField(50, 0, 1, 1, ((string)(record.Data[11])));
            base.TextField(52, 0, 1, 1, ((string)(record.Data[12])));
            base.TextField(54, 0, 1, 1, ((string)(record.Data[13])));
            base.TextField(56, 0, 1, 1, ((string)(record.Data[14])));
            base.TextField(58, 0, 1, 1, ((string)(record.Data[15])));
            base.TextField(60, 0, 1, 1, ((string)(record.Data[16])));
            base.TextField(62, 0, 1, 1, ((string)(record.Data[17])));
            base.TextField(64, 0, 1, 1, ((string)(record.Data[18])));
            base.TextField(66, 0, 1, 1, ((string)(record.Data[19])));
            base.TextField(68, 0, 1, 1, ((string)(record.Data[20])));
            base.TextField(70, 0, 1, 1, ((string)(record.Data[21])));
            base.TextField(72, 0, 1, 1, ((string)(record.Data[22])));
            base.TextField(74, 0, 1, 1, ((string)(record.Data[23])));
            base.TextField(76, 0, 1, 1, ((string)(record.Data[24])));
            base.TextField(78, 0, 1, 1, ((string)(record.Data[25])));
            base.TextField(80, 0, 1, 1, ((string)(record.Data[26])));
            base.TextField(82, 0, 1, 1, ((string)(record.Data[27])));
            base.TextField(84, 0, 1, 1, ((string)(record.Data[28])));
            base.TextField(86, 0, 1, 1, ((string)(record.Data[29])));
            base.TextField(88, 0, 1, 1, ((string)(record.Data[30])));
            base.TextField(90, 0, 1, 1, ((string)(record.Data[31])));
            base.TextField(92, 0, 1, 1, ((string)(record.Data[32])));
            base.TextField(94, 0, 1, 1, ((string)(record.Data[33])));
            base.TextField(96, 0, 1, 1, ((string)(record.Data[34])));
            base.TextField(98, 0, 1, 1, ((string)(record.Data[35])));
            base.TextField(100, 0, 1, 1, ((string)(record.Data[36])));
            base.TextField(102, 0, 1, 1, ((string)(record.Data[37])));
            base.TextField(104, 0, 1, 1, ((string)(record.Data[38])));
            base.TextField(106, 0, 1, 1, ((string)(record.Data[39])));
            base.TextField(108, 0, 1, 1, ((string)(record.Data[40])));
            base.TextField(110, 0, 1, 1, ((string)(record.Data[41])));
            base.TextField(112, 0, 1, 1, ((string)(record.Data[42])));
            base.TextField(114, 0, 1, 1, ((string)(record.Data[43])));
            base.TextField(116, 0, 1, 1, ((string)(record.Data[44])));
            base.TextField(118, 0, 1, 1, ((string)(record.Data[45])));
            base.TextField(120, 0, 1, 1, ((string)(record.Data[46])));
            base.TextField(122, 0, 1, 1, ((string)(record.Data[47])));
            base.TextField(124, 0, 1, 1, ((string)(record.Data[48])));
            base.TextField(126, 0, 1, 1, ((string)(record.Data[49])));
            base.TextField(128, 0, 1, 1, ((string)(record.Data[50])));
            base.TextField(130, 0, 1, 1, ((string)(record.Data[51])));
            base.TextField(132, 0, 1, 1, ((string)(record.Data[52])));
            base.TextField(134, 0, 1, 1, ((string)(record.Data[53])));
            base.TextField(136, 0, 1, 1, ((string)(record.Data[54])));
            base.TextField(138, 0, 1, 1, ((string)(record.Data[55])));
            base.TextField(140, 0, 1, 1, ((string)(record.Data[56])));
            base.TextField(142, 0, 1, 1, ((string)(record.Data[57])));
            base.TextField(144, 0, 1, 1, ((string)(record.Data[58])));
            base.TextField(146, 0, 1, 1, ((string)(record.Data[59])));
            base.TextField(148, 0, 1, 1, ((string)(record.Data[60])));
            base.TextField(150, 0, 1, 1, ((string)(record.Data[61])));
            // Last flag ends at column 153, the full width that GetSize reports; Data indices
            // beyond 62 are never written.
            base.TextField(152, 0, 1, 1, ((string)(record.Data[62])));
        }

        /// <summary>
        /// Parses one line back into the parent's table, reading the same column, row, width and
        /// height slots that Generate writes, in the same left-to-right order. parent must have
        /// been supplied through the one-argument constructor.
        /// </summary>
        public override void Read()
        {
            // Operator is nested one level deeper than the other targets, on
            // tableOpcje_raportow.Operator. Its 10-character text is converted by Language.ValStr
            // using that object's FormatOperator, so whatever rules that format holds decide how
            // the text is taken.
            this.parent.tableOpcje_raportow.Operator.Operator = Language.ValStr(base.TextRead(0, 0, 10, 1), this.parent.tableOpcje_raportow.Operator.@FormatOperator);
            // The 20-character field at column 11 is converted the same way, here with the table's
            // own FormatNaOpcji.
            this.parent.tableOpcje_raportow.NaOpcji = Language.ValStr(base.TextRead(11, 0, 20, 1), this.parent.tableOpcje_raportow.@FormatNaOpcji);
            // From column 32 on, each one-character slot is assigned raw to a Tak_Nie_P_String
            // property with no conversion here, so any handling of blank or unexpected characters
            // rests with that property. The columns follow 32 + 2k, which matches Data[2 + k] in
            // Generate.
            this.parent.tableOpcje_raportow.Domyslna.Tak_Nie_P_String = base.TextRead(32, 0, 1, 1);
            this.parent.tableOpcje_raportow.LiczUmAmUA.Tak_Nie_P_String = base.TextRead(34, 0, 1, 1);
            this.parent.tableOpcje_raportow.LiczUmAmU.Tak_Nie_P_String = base.TextRead(36, 0, 1, 1);
            this.parent.tableOpcje_raportow.LiczUmAmNN.Tak_Nie_P_String = base.TextRead(38, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaBilL.Tak_Nie_P_String = base.TextRead(40, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaBilD.Tak_Nie_P_String = base.TextRead(42, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaBilLD.Tak_Nie_P_String = base.TextRead(44, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaBilS.Tak_Nie_P_String = base.TextRead(46, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaBilP.Tak_Nie_P_String = base.TextRead(48, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaPodL.Tak_Nie_P_String = base.TextRead(50, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaPodD.Tak_Nie_P_String = base.TextRead(52, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaPodLD.Tak_Nie_P_String = base.TextRead(54, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaPodS.Tak_Nie_P_String = base.TextRead(56, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetodaPodP.Tak_Nie_P_String = base.TextRead(58, 0, 1, 1);
            // Columns 60 to 152 hold fields that come in Tak and Nie pairs, the Tak field on the
            // lower column. Each flag is still stored independently, and nothing here checks that
            // the two halves of a pair agree.
            this.parent.tableOpcje_raportow.MetBilPodTak.Tak_Nie_P_String = base.TextRead(60, 0, 1, 1);
            this.parent.tableOpcje_raportow.MetBilPodNie.Tak_Nie_P_String = base.TextRead(62, 0, 1, 1);
            this.parent.tableOpcje_raportow.RachBilPodB.Tak_Nie_P_String = base.TextRead(64, 0, 1, 1);
            this.parent.tableOpcje_raportow.RachBilPodP.Tak_Nie_P_String = base.TextRead(66, 0, 1, 1);
            this.parent.tableOpcje_raportow.RachBilPodO.Tak_Nie_P_String = base.TextRead(68, 0, 1, 1);
            this.parent.tableOpcje_raportow.StopaUstBilTak.Tak_Nie_P_String = base.TextRead(70, 0, 1, 1);
            this.parent.tableOpcje_raportow.StopaUstBilNie.Tak_Nie_P_String = base.TextRead(72, 0, 1, 1);
            this.parent.tableOpcje_raportow.StopaUstPodTak.Tak_Nie_P_String = base.TextRead(74, 0, 1, 1);
            this.parent.tableOpcje_raportow.StopaUstPodNie.Tak_Nie_P_String = base.TextRead(76, 0, 1, 1);
            this.parent.tableOpcje_raportow.StopaUstBilPodTak.Tak_Nie_P_String = base.TextRead(78, 0, 1, 1);
            this.parent.tableOpcje_raportow.StopaUstBilPodNie.Tak_Nie_P_String = base.TextRead(80, 0, 1, 1);
            this.parent.tableOpcje_raportow.StopaProcBilPodTak.Tak_Nie_P_String = base.TextRead(82, 0, 1, 1);
            this.parent.tableOpcje_raportow.StopaProcBilPodNie.Tak_Nie_P_String = base.TextRead(84, 0, 1, 1);
            this.parent.tableOpcje_raportow.BlokadaBilTak.Tak_Nie_P_String = base.TextRead(86, 0, 1, 1);
            this.parent.tableOpcje_raportow.BlokadaBilNie.Tak_Nie_P_String = base.TextRead(88, 0, 1, 1);
            this.parent.tableOpcje_raportow.BlokadaPodTak.Tak_Nie_P_String = base.TextRead(90, 0, 1, 1);
            this.parent.tableOpcje_raportow.BlokadaPodNie.Tak_Nie_P_String = base.TextRead(92, 0, 1, 1);
            this.parent.tableOpcje_raportow.BlokadaBilPodTak.Tak_Nie_P_String = base.TextRead(94, 0, 1, 1);
            this.parent.tableOpcje_raportow.BlokadaBilPodNie.Tak_Nie_P_String = base.TextRead(96, 0, 1, 1);
            this.parent.tableOpcje_raportow.WspPodwBil1Tak.Tak_Nie_P_String = base.TextRead(98, 0, 1, 1);
            this.parent.tableOpcje_raportow.WspPodwBil1Nie.Tak_Nie_P_String = base.TextRead(100, 0, 1, 1);
            this.parent.tableOpcje_raportow.WspPodwPod1Tak.Tak_Nie_P_String = base.TextRead(102, 0, 1, 1);
            this.parent.tableOpcje_raportow.WspPodwPod1Nie.Tak_Nie_P_String = base.TextRead(104, 0, 1, 1);
            this.parent.tableOpcje_raportow.WspPodwBilPodTak.Tak_Nie_P_String = base.TextRead(106, 0, 1, 1);
            this.parent.tableOpcje_raportow.WspPodwBilPodNie.Tak_Nie_P_String = base.TextRead(108, 0, 1, 1);
            this.parent.tableOpcje_raportow.WspSkupNkup1Tak.Tak_Nie_P_String = base.TextRead(110, 0, 1, 1);
            this.parent.tableOpcje_raportow.WspSkupNkup1Nie.Tak_Nie_P_String = base.TextRead(112, 0, 1, 1);
            this.parent.tableOpcje_raportow.SezonowyTak.Tak_Nie_P_String = base.TextRead(114, 0, 1, 1);
            this.parent.tableOpcje_raportow.SezonowyNie.Tak_Nie_P_String = base.TextRead(116, 0, 1, 1);
            this.parent.tableOpcje_raportow.CalkUmorzTak.Tak_Nie_P_String = base.TextRead(118, 0, 1, 1);
            this.parent.tableOpcje_raportow.CalkUmorzNie.Tak_Nie_P_String = base.TextRead(120, 0, 1, 1);
            this.parent.tableOpcje_raportow.NKUP0Tak.Tak_Nie_P_String = base.TextRead(122, 0, 1, 1);
            this.parent.tableOpcje_raportow.NKUP0Nie.Tak_Nie_P_String = base.TextRead(124, 0, 1, 1);
            this.parent.tableOpcje_raportow.RozchRRTak.Tak_Nie_P_String = base.TextRead(126, 0, 1, 1);
            this.parent.tableOpcje_raportow.RozchRRNie.Tak_Nie_P_String = base.TextRead(128, 0, 1, 1);
            this.parent.tableOpcje_raportow.RozchMMTak.Tak_Nie_P_String = base.TextRead(130, 0, 1, 1);
            this.parent.tableOpcje_raportow.RozchMMNie.Tak_Nie_P_String = base.TextRead(132, 0, 1, 1);
            this.parent.tableOpcje_raportow.DotacjaTak.Tak_Nie_P_String = base.TextRead(134, 0, 1, 1);
            this.parent.tableOpcje_raportow.DotacjaNie.Tak_Nie_P_String = base.TextRead(136, 0, 1, 1);
            this.parent.tableOpcje_raportow.UlgaTak.Tak_Nie_P_String = base.TextRead(138, 0, 1, 1);
            this.parent.tableOpcje_raportow.UlgaNie.Tak_Nie_P_String = base.TextRead(140, 0, 1, 1);
            this.parent.tableOpcje_raportow.UmAmTak.Tak_Nie_P_String = base.TextRead(142, 0, 1, 1);
            this.parent.tableOpcje_raportow.UmAmNie.Tak_Nie_P_String = base.TextRead(144, 0, 1, 1);
            this.parent.tableOpcje_raportow.CzSklTak.Tak_Nie_P_String = base.TextRead(146, 0, 1, 1);
            this.parent.tableOpcje_raportow.CzSklNie.Tak_Nie_P_String = base.TextRead(148, 0, 1, 1);
            // Last pair reads columns 150 and 152, the same slots that Data[61] and Data[62] fill
            // in Generate. An added flag would go at column 154, which needs GetSize widened to
            // 155.
            this.parent.tableOpcje_raportow.WieleMPKTak.Tak_Nie_P_String = base.TextRead(150, 0, 1, 1);
            this.parent.tableOpcje_raportow.WieleMPKNie.Tak_Nie_P_String = base.TextRead(152, 0, 1, 1);
        }
    }
}
