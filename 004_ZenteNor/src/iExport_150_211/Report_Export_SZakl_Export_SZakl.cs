/*
 * Maps one fixed-width text line of 1629 columns to and from 84 values. Generate lays out the
 * strings of an OutputRecord, and Read slices the same columns back into properties of the
 * parent's tableAMSZakl. Both methods use identical column offsets and widths, so Data[i] in
 * Generate and the i-th assignment in Read refer to the same slot. A change to one layout must be
 * mirrored in the other and in GetSize. One unused column separates every pair of adjacent fields,
 * and Generate needs no parent while Read writes through the parent given to the constructor.
 */
namespace ZenteNor.iExport_150_211
{
    using KMPRuntime.Lang;
    using KMPRuntime.Report;


    /// <summary>
    /// The base class TextOutputForm provides TextField and TextRead, which the overrides below use
    /// to place and extract text by column on a single row.
    /// </summary>
    public class Report_Export_SZakl_Export_SZakl : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Owner whose tableAMSZakl receives every value in Read; Read requires it to be non-null,
        /// since its first statement dereferences it.
        /// </summary>
        private Export_SZakl parent;

        /// <summary>
        /// Leaves parent null, which is enough for Generate because Generate only touches the
        /// record it is given; an instance built this way cannot be used for Read.
        /// </summary>
        public Report_Export_SZakl_Export_SZakl()
        {
        }

        /// <summary>
        /// Stores the owner whose tableAMSZakl is filled by Read.
        /// </summary>
        public Report_Export_SZakl_Export_SZakl(Export_SZakl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Reports the form's extent as width and height. The width equals the end of the last
        /// field: Miasto starts at 1609 and is 20 wide, so 1609 + 20 = 1629. Widening a field or
        /// adding one past column 1628 requires raising ret[0].
        /// </summary>
        protected override int[] GetSize()
        {
            int[] ret = new int[2];
            ret[0] = 1629;
            // A single row, matching every TextField and TextRead call, which all use row 0 and
            // height 1.
            ret[1] = 1;
            return ret;
        }

        /// <summary>
        /// Writes record.Data[0] through Data[83] into fixed columns of row 0. Each entry is cast
        /// to string, so record.Data must hold at least 84 entries and each must be a string or
        /// null; any other type throws InvalidCastException at its cast.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // Arguments are column, row, width and height, then the text; the short leading fields
            // at columns 0, 5 and 71 are right-aligned like the large numeric block.
            TextField(0, 0, 4, 1, ((string) (record.Data[0])), HorizontalAlign.Right);
            TextField(5, 0, 3, 1, ((string) (record.Data[1])), HorizontalAlign.Right);
            // The two 30-column fields, Data[2] and Data[3], and the four trailing fields pass no
            // alignment and so take TextField's default alignment.
            TextField(9, 0, 30, 1, ((string) (record.Data[2])));
            TextField(40, 0, 30, 1, ((string) (record.Data[3])));
            TextField(71, 0, 2, 1, ((string) (record.Data[4])), HorizontalAlign.Right);
            // Data[5] to Data[79] are 75 fields of width 19 spaced 20 apart, so Data[k] starts at
            // 74 + 20 × (k − 5); for k = 79 that gives 74 + 1480 = 1554, ending on column 1572.
            TextField(74, 0, 19, 1, ((string) (record.Data[5])), HorizontalAlign.Right);
            TextField(94, 0, 19, 1, ((string) (record.Data[6])), HorizontalAlign.Right);
            TextField(114, 0, 19, 1, ((string) (record.Data[7])), HorizontalAlign.Right);
            TextField(134, 0, 19, 1, ((string) (record.Data[8])), HorizontalAlign.Right);
            TextField(154, 0, 19, 1, ((string) (record.Data[9])), HorizontalAlign.Right);
            TextField(174, 0, 19, 1, ((string) (record.Data[10])), HorizontalAlign.Right);
            TextField(194, 0, 19, 1, ((string) (record.Data[11])), HorizontalAlign.Right);
            TextField(214, 0, 19, 1, ((string) (record.Data[12])), HorizontalAlign.Right);
            TextField(234, 0, 19, 1, ((string) (record.Data[13])), HorizontalAlign.Right);
            TextField(254, 0, 19, 1, ((string) (record.Data[14])), HorizontalAlign.Right);
            TextField(274, 0, 19, 1, ((string) (record.Data[15])), HorizontalAlign.Right);
            TextField(294, 0, 19, 1, ((string) (record.Data[16])), HorizontalAlign.Right);
            TextField(314, 0, 19, 1, ((string) (record.Data[17])), HorizontalAlign.Right);
            TextField(334, 0, 19, 1, ((string) (record.Data[18])), HorizontalAlign.Right);
            TextField(354, 0, 19, 1, ((string) (record.Data[19])), HorizontalAlign.Right);
            TextField(374, 0, 19, 1, ((string) (record.Data[20])), HorizontalAlign.Right);
            TextField(394, 0, 19, 1, ((string) (record.Data[21])), HorizontalAlign.Right);
            TextField(414, 0, 19, 1, ((string) (record.Data[22])), HorizontalAlign.Right);
            TextField(434, 0, 19, 1, ((string) (record.Data[23])), HorizontalAlign.Right);
            TextField(454, 0, 19, 1, ((string) (record.Data[24])), HorizontalAlign.Right);
            TextField(474, 0, 19, 1, ((string) (record.Data[25])), HorizontalAlign.Right);
            TextField(494, 0, 19, 1, ((string) (record.Data[26])), HorizontalAlign.Right);
            TextField(514, 0, 19, 1, ((string) (record.Data[27])), HorizontalAlign.Right);
            TextField(534, 0, 19, 1, ((string) (record.Data[28])), HorizontalAlign.Right);
            TextField(554, 0, 19, 1, ((string) (record.Data[29])), HorizontalAlign.Right);
            TextField(574, 0, 19, 1, ((string) (record.Data[30])), HorizontalAlign.Right);
            TextField(594, 0, 19, 1, ((string) (record.Data[31])), HorizontalAlign.Right);
            TextField(614, 0, 19, 1, ((string) (record.Data[32])), HorizontalAlign.Right);
            TextField(634, 0, 19, 1, ((string) (record.Data[33])), HorizontalAlign.Right);
            TextField(654, 0, 19, 1, ((string) (record.Data[34])), HorizontalAlign.Right);
            TextField(674, 0, 19, 1, ((string) (record.Data[35])), HorizontalAlign.Right);
            TextField(694, 0, 19, 1, ((string) (record.Data[36])), HorizontalAlign.Right);
            TextField(714, 0, 19, 1, ((string) (record.Data[37])), HorizontalAlign.Right);
            TextField(734, 0, 19, 1, ((string) (record.Data[38])), HorizontalAlign.Right);
            TextField(754, 0, 19, 1, ((string) (record.Data[39])), HorizontalAlign.Right);
            TextField(774, 0, 19, 1, ((string) (record.Data[40])), HorizontalAlign.Right);
            TextField(794, 0, 19, 1, ((string) (record.Data[41])), HorizontalAlign.Right);
            TextField(814, 0, 19, 1, ((string) (record.Data[42])), HorizontalAlign.Right);
            TextField(834, 0, 19, 1, ((string) (record.Data[43])), HorizontalAlign.Right);
            TextField(854, 0, 19, 1, ((string) (record.Data[44])), HorizontalAlign.Right);
            TextField(874, 0, 19, 1, ((string) (record.Data[45])), HorizontalAlign.Right);
            TextField(894, 0, 19, 1, ((string) (record.Data[46])), HorizontalAlign.Right);
            TextField(914, 0, 19, 1, ((string) (record.Data[47])), HorizontalAlign.Right);
            TextField(934, 0, 19, 1, ((string) (record.Data[48])), HorizontalAlign.Right);
            TextField(954, 0, 19, 1, ((string) (record.Data[49])), HorizontalAlign.Right);
            TextField(974, 0, 19, 1, ((string) (record.Data[50])), HorizontalAlign.Right);
            TextField(994, 0, 19, 1, ((string) (record.Data[51])), HorizontalAlign.Right);
            TextField(1014, 0, 19, 1, ((string) (record.Data[52])), HorizontalAlign.Right);
            TextField(1034, 0, 19, 1, ((string) (record.Data[53])), HorizontalAlign.Right);
            TextField(1054, 0, 19, 1, ((string) (record.Data[54])), HorizontalAlign.Right);
            TextField(1074, 0, 19, 1, ((string) (record.Data[55])), HorizontalAlign.Right);
            TextField(1094, 0, 19, 1, ((string) (record.Data[56])), HorizontalAlign.Right);
            TextField(1114, 0, 19, 1, ((string) (record.Data[57])), HorizontalAlign.Right);
            TextField(1134, 0, 19, 1, ((string) (record.Data[58])), HorizontalAlign.Right);
            TextField(1154, 0, 19, 1, ((string) (record.Data[59])), HorizontalAlign.Right);
            TextField(1174, 0, 19, 1, ((string) (record.Data[60])), HorizontalAlign.Right);
            TextField(1194, 0, 19, 1, ((string) (record.Data[61])), HorizontalAlign.Right);
            TextField(1214, 0, 19, 1, ((string) (record.Data[62])), HorizontalAlign.Right);
            TextField(1234, 0, 19, 1, ((string) (record.Data[63])), HorizontalAlign.Right);
            TextField(1254, 0, 19, 1, ((string) (record.Data[64])), HorizontalAlign.Right);
            TextField(1274, 0, 19, 1, ((string) (record.Data[65])), HorizontalAlign.Right);
            TextField(1294, 0, 19, 1, ((string) (record.Data[66])), HorizontalAlign.Right);
            TextField(1314, 0, 19, 1, ((string) (record.Data[67])), HorizontalAlign.Right);
            TextField(1334, 0, 19, 1, ((string) (record.Data[68])), HorizontalAlign.Right);
            TextField(1354, 0, 19, 1, ((string) (record.Data[69])), HorizontalAlign.Right);
            TextField(1374, 0, 19, 1, ((string) (record.Data[70])), HorizontalAlign.Right);
            TextField(1394, 0, 19, 1, ((string) (record.Data[71])), HorizontalAlign.Right);
            TextField(1414, 0, 19, 1, ((string) (record.Data[72])), HorizontalAlign.Right);
            TextField(1434, 0, 19, 1, ((string) (record.Data[73])), HorizontalAlign.Right);
            TextField(1454, 0, 19, 1, ((string) (record.Data[74])), HorizontalAlign.Right);
            TextField(1474, 0, 19, 1, ((string) (record.Data[75])), HorizontalAlign.Right);
            TextField(1494, 0, 19, 1, ((string) (record.Data[76])), HorizontalAlign.Right);
            TextField(1514, 0, 19, 1, ((string) (record.Data[77])), HorizontalAlign.Right);
            TextField(1534, 0, 19, 1, ((string) (record.Data[78])), HorizontalAlign.Right);
            TextField(1554, 0, 19, 1, ((string) (record.Data[79])), HorizontalAlign.Right);
            // After the 19-wide block the spacing changes: 1554 + 20 = 1574 starts a 6-wide field,
            // then 1581, 1588 and 1609 follow, each leaving one spare column after the previous
            // field's last column.
            TextField(1574, 0, 6, 1, ((string) (record.Data[80])));
            TextField(1581, 0, 6, 1, ((string) (record.Data[81])));
            TextField(1588, 0, 20, 1, ((string) (record.Data[82])));
            TextField(1609, 0, 20, 1, ((string) (record.Data[83])));
        }

        /// <summary>
        /// Reverses Generate for one line: each TextRead uses the same column and width that
        /// Generate used for the matching Data index, and stores the result on parent.tableAMSZakl.
        /// Properties whose names end in _String receive the raw text as read; the other six values
        /// pass through Language.ValStr together with the table's matching Format property.
        /// </summary>
        public override void Read()
        {
            // Rok and SyZak correspond to Data[0] and Data[1], columns 0 to 3 and 5 to 7.
            this.parent.tableAMSZakl.Rok_String = TextRead(0, 0, 4, 1);
            this.parent.tableAMSZakl.SyZak_String = TextRead(5, 0, 3, 1);
            // NaZak and AdZakUlica come from Data[2] and Data[3], 30 columns each starting at 9
            // and 40, and are passed with their Format properties to Language.ValStr rather than
            // assigned as raw text.
            this.parent.tableAMSZakl.NaZak = KMPRuntime.Lang.Language.ValStr(TextRead(9, 0, 30, 1), this.parent.tableAMSZakl.FormatNaZak);
            this.parent.tableAMSZakl.AdZakUlica = KMPRuntime.Lang.Language.ValStr(TextRead(40, 0, 30, 1), this.parent.tableAMSZakl.FormatAdZakUlica);
            // IlMag is Data[4], two columns at 71 to 72; column 73 is the separator before the
            // monthly blocks that begin at 74.
            this.parent.tableAMSZakl.IlMag_String = TextRead(71, 0, 2, 1);
            // WMilaro01 to WMilaro12 occupy 74 to 312. Month n starts at 74 + 20 × (n − 1), so month 12
            // starts at 74 + 220 = 294.
            this.parent.tableAMSZakl.WMilaro01_String = TextRead(74, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro02_String = TextRead(94, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro03_String = TextRead(114, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro04_String = TextRead(134, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro05_String = TextRead(154, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro06_String = TextRead(174, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro07_String = TextRead(194, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro08_String = TextRead(214, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro09_String = TextRead(234, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro10_String = TextRead(254, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro11_String = TextRead(274, 0, 19, 1);
            this.parent.tableAMSZakl.WMilaro12_String = TextRead(294, 0, 19, 1);
            // WRoz01 to WRoz12 match Data[17] to Data[28], occupying columns 314 to 552.
            this.parent.tableAMSZakl.WRoz01_String = TextRead(314, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz02_String = TextRead(334, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz03_String = TextRead(354, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz04_String = TextRead(374, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz05_String = TextRead(394, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz06_String = TextRead(414, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz07_String = TextRead(434, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz08_String = TextRead(454, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz09_String = TextRead(474, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz10_String = TextRead(494, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz11_String = TextRead(514, 0, 19, 1);
            this.parent.tableAMSZakl.WRoz12_String = TextRead(534, 0, 19, 1);
            // WZak01 to WZak12 match Data[29] to Data[40], occupying columns 554 to 792.
            this.parent.tableAMSZakl.WZak01_String = TextRead(554, 0, 19, 1);
            this.parent.tableAMSZakl.WZak02_String = TextRead(574, 0, 19, 1);
            this.parent.tableAMSZakl.WZak03_String = TextRead(594, 0, 19, 1);
            this.parent.tableAMSZakl.WZak04_String = TextRead(614, 0, 19, 1);
            this.parent.tableAMSZakl.WZak05_String = TextRead(634, 0, 19, 1);
            this.parent.tableAMSZakl.WZak06_String = TextRead(654, 0, 19, 1);
            this.parent.tableAMSZakl.WZak07_String = TextRead(674, 0, 19, 1);
            this.parent.tableAMSZakl.WZak08_String = TextRead(694, 0, 19, 1);
            this.parent.tableAMSZakl.WZak09_String = TextRead(714, 0, 19, 1);
            this.parent.tableAMSZakl.WZak10_String = TextRead(734, 0, 19, 1);
            this.parent.tableAMSZakl.WZak11_String = TextRead(754, 0, 19, 1);
            this.parent.tableAMSZakl.WZak12_String = TextRead(774, 0, 19, 1);
            // WSprz01 to WSprz12 match Data[41] to Data[52], occupying columns 794 to 1032.
            this.parent.tableAMSZakl.WSprz01_String = TextRead(794, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz02_String = TextRead(814, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz03_String = TextRead(834, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz04_String = TextRead(854, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz05_String = TextRead(874, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz06_String = TextRead(894, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz07_String = TextRead(914, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz08_String = TextRead(934, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz09_String = TextRead(954, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz10_String = TextRead(974, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz11_String = TextRead(994, 0, 19, 1);
            this.parent.tableAMSZakl.WSprz12_String = TextRead(1014, 0, 19, 1);
            // WZuz01 to WZuz12 match Data[53] to Data[64], occupying columns 1034 to 1272.
            this.parent.tableAMSZakl.WZuz01_String = TextRead(1034, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz02_String = TextRead(1054, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz03_String = TextRead(1074, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz04_String = TextRead(1094, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz05_String = TextRead(1114, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz06_String = TextRead(1134, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz07_String = TextRead(1154, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz08_String = TextRead(1174, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz09_String = TextRead(1194, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz10_String = TextRead(1214, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz11_String = TextRead(1234, 0, 19, 1);
            this.parent.tableAMSZakl.WZuz12_String = TextRead(1254, 0, 19, 1);
            // Three single values sit between the monthly blocks: WBORRUB, WBORR and WBZOO are
            // Data[65] to Data[67], starting at 1274, 1294 and 1314 on the same 20-column spacing.
            this.parent.tableAMSZakl.WBORRUB_String = TextRead(1274, 0, 19, 1);
            this.parent.tableAMSZakl.WBORR_String = TextRead(1294, 0, 19, 1);
            this.parent.tableAMSZakl.WBZOO_String = TextRead(1314, 0, 19, 1);
            // WSprS01 to WSprS12 match Data[68] to Data[79], occupying columns 1334 to 1572, the
            // last of the 19-wide slots.
            this.parent.tableAMSZakl.WSprS01_String = TextRead(1334, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS02_String = TextRead(1354, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS03_String = TextRead(1374, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS04_String = TextRead(1394, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS05_String = TextRead(1414, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS06_String = TextRead(1434, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS07_String = TextRead(1454, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS08_String = TextRead(1474, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS09_String = TextRead(1494, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS10_String = TextRead(1514, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS11_String = TextRead(1534, 0, 19, 1);
            this.parent.tableAMSZakl.WSprS12_String = TextRead(1554, 0, 19, 1);
            // GrZak and KodPoczt are Data[80] and Data[81], six columns each at 1574 and 1581,
            // converted through ValStr with their Format properties like the other text fields.
            this.parent.tableAMSZakl.GrZak = KMPRuntime.Lang.Language.ValStr(TextRead(1574, 0, 6, 1), this.parent.tableAMSZakl.FormatGrZak);
            this.parent.tableAMSZakl.KodPoczt = KMPRuntime.Lang.Language.ValStr(TextRead(1581, 0, 6, 1), this.parent.tableAMSZakl.FormatKodPoczt);
            // Poczta and Miasto are Data[82] and Data[83], 20 columns each at 1588 and 1609;
            // Miasto ends on column 1628, the last column inside the width reported by GetSize.
            this.parent.tableAMSZakl.Poczta = KMPRuntime.Lang.Language.ValStr(TextRead(1588, 0, 20, 1), this.parent.tableAMSZakl.FormatPoczta);
            this.parent.tableAMSZakl.Miasto = KMPRuntime.Lang.Language.ValStr(TextRead(1609, 0, 20, 1), this.parent.tableAMSZakl.FormatMiasto);
        }
    }
}
