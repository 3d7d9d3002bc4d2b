/*
 * Lays out one record as a single fixed-width text line and reads such a line back into a table
 * row. Generate takes the record's values by array index and writes each as a string field at a
 * fixed column, while Read pulls the same columns back out and assigns them to properties of the
 * parent's tableAMSZakl. The two methods share no state beyond the parent reference, so they stay
 * compatible only while their column, width and order tables match each other and the 1629-column
 * size from GetSize.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211
{
    /// <summary>
    /// A text form whose layout is 84 fields on one row, with one blank column between each field
    /// and the next.
    /// </summary>
    public class Report_Import_SZakl_Import_SZakl : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// The importer whose tableAMSZakl receives the values parsed by Read; Generate never
        /// touches it.
        /// </summary>
        private Import_SZakl parent;

        /// <summary>
        /// Leaves parent null, so only Generate can run on an instance built this way; Read would
        /// throw a NullReferenceException on its first line.
        /// </summary>
        public Report_Import_SZakl_Import_SZakl() { }

        /// <summary>
        /// Needed before Read is called, since every assignment in Read goes through this
        /// reference.
        /// </summary>
        public Report_Import_SZakl_Import_SZakl(Import_SZakl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Width 1629 is where the last field ends: it starts at column 1609 and spans 20 columns,
        /// and 1609 + 20 = 1629. Height 1 means each record takes exactly one text row.
        /// </summary>
        protected override int[] GetSize() => new int[] { 1629, 1 };

        /// <summary>
        /// Writes record.Data[0] through Data[83] in order, each at a fixed start column and width
        /// on row 0. The array must hold at least 84 items, or indexing throws
        /// IndexOutOfRangeException. Each item must be a string or null, since a value of any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // Taken once so that each of the 84 calls below indexes the same array.
            object[] data = record.Data;
            // Each field is followed by one unused column, so this 4-wide field covers columns 0
            // to 3 and the next one starts at 5.
            TextField(0, 0, 4, 1, (string)data[0], HorizontalAlign.Right);
            TextField(5, 0, 3, 1, (string)data[1], HorizontalAlign.Right);
            // This field and the one after it are 30 wide and keep the form's default alignment,
            // unlike the right-aligned short fields around them.
            TextField(9, 0, 30, 1, (string)data[2]);
            TextField(40, 0, 30, 1, (string)data[3]);
            // A 2-wide right-aligned field at columns 71 to 72; the wide block that follows starts
            // at 74 after one gap column.
            TextField(71, 0, 2, 1, (string)data[4], HorizontalAlign.Right);
            // The first of 75 fields, Data[5] through Data[79], that are each 19 wide on a stride
            // of 20. Data[k] starts at 74 + 20 × (k − 5), so Data[79] starts at 74 + 20 × 74 =
            // 1554 and ends at column 1572.
            TextField(74, 0, 19, 1, (string)data[5], HorizontalAlign.Right);
            TextField(94, 0, 19, 1, (string)data[6], HorizontalAlign.Right);
            TextField(114, 0, 19, 1, (string)data[7], HorizontalAlign.Right);
            TextField(134, 0, 19, 1, (string)data[8], HorizontalAlign.Right);
            TextField(154, 0, 19, 1, (string)data[9], HorizontalAlign.Right);
            TextField(174, 0, 19, 1, (string)data[10], HorizontalAlign.Right);
            TextField(194, 0, 19, 1, (string)data[11], HorizontalAlign.Right);
            TextField(214, 0, 19, 1, (string)data[12], HorizontalAlign.Right);
            TextField(234, 0, 19, 1, (string)data[13], HorizontalAlign.Right);
            TextField(254, 0, 19, 1, (string)data[14], HorizontalAlign.Right);
            TextField(274, 0, 19, 1, (string)data[15], HorizontalAlign.Right);
            TextField(294, 0, 19, 1, (string)data[16], HorizontalAlign.Right);
            TextField(314, 0, 19, 1, (string)data[17], HorizontalAlign.Right);
            TextField(334, 0, 19, 1, (string)data[18], HorizontalAlign.Right);
            TextField(354, 0, 19, 1, (string)data[19], HorizontalAlign.Right);
            TextField(374, 0, 19, 1, (string)data[20], HorizontalAlign.Right);
            TextField(394, 0, 19, 1, (string)data[21], HorizontalAlign.Right);
            TextField(414, 0, 19, 1, (string)data[22], HorizontalAlign.Right);
            TextField(434, 0, 19, 1, (string)data[23], HorizontalAlign.Right);
            TextField(454, 0, 19, 1, (string)data[24], HorizontalAlign.Right);
            TextField(474, 0, 19, 1, (string)data[25], HorizontalAlign.Right);
            TextField(494, 0, 19, 1, (string)data[26], HorizontalAlign.Right);
            TextField(514, 0, 19, 1, (string)data[27], HorizontalAlign.Right);
            TextField(534, 0, 19, 1, (string)data[28], HorizontalAlign.Right);
            TextField(554, 0, 19, 1, (string)data[29], HorizontalAlign.Right);
            TextField(574, 0, 19, 1, (string)data[30], HorizontalAlign.Right);
            TextField(594, 0, 19, 1, (string)data[31], HorizontalAlign.Right);
            TextField(614, 0, 19, 1, (string)data[32], HorizontalAlign.Right);
            TextField(634, 0, 19, 1, (string)data[33], HorizontalAlign.Right);
            TextField(654, 0, 19, 1, (string)data[34], HorizontalAlign.Right);
            TextField(674, 0, 19, 1, (string)data[35], HorizontalAlign.Right);
            TextField(694, 0, 19, 1, (string)data[36], HorizontalAlign.Right);
            TextField(714, 0, 19, 1, (string)data[37], HorizontalAlign.Right);
            TextField(734, 0, 19, 1, (string)data[38], HorizontalAlign.Right);
            TextField(754, 0, 19, 1, (string)data[39], HorizontalAlign.Right);
            TextField(774, 0, 19, 1, (string)data[40], HorizontalAlign.Right);
            TextField(794, 0, 19, 1, (string)data[41], HorizontalAlign.Right);
            TextField(814, 0, 19, 1, (string)data[42], HorizontalAlign.Right);
            TextField(834, 0, 19, 1, (string)data[43], HorizontalAlign.Right);
            TextField(854, 0, 19, 1, (string)data[44], HorizontalAlign.Right);
            TextField(874, 0, 19, 1, (string)data[45], HorizontalAlign.Right);
            TextField(894, 0, 19, 1, (string)data[46], HorizontalAlign.Right);
            TextField(914, 0, 19, 1, (string)data[47], HorizontalAlign.Right);
            TextField(934, 0, 19, 1, (string)data[48], HorizontalAlign.Right);
            TextField(954, 0, 19, 1, (string)data[49], HorizontalAlign.Right);
            TextField(974, 0, 19, 1, (string)data[50], HorizontalAlign.Right);
            TextField(994, 0, 19, 1, (string)data[51], HorizontalAlign.Right);
            TextField(1014, 0, 19, 1, (string)data[52], HorizontalAlign.Right);
            TextField(1034, 0, 19, 1, (string)data[53], HorizontalAlign.Right);
            TextField(1054, 0, 19, 1, (string)data[54], HorizontalAlign.Right);
            TextField(1074, 0, 19, 1, (string)data[55], HorizontalAlign.Right);
            TextField(1094, 0, 19, 1, (string)data[56], HorizontalAlign.Right);
            TextField(1114, 0, 19, 1, (string)data[57], HorizontalAlign.Right);
            TextField(1134, 0, 19, 1, (string)data[58], HorizontalAlign.Right);
            TextField(1154, 0, 19, 1, (string)data[59], HorizontalAlign.Right);
            TextField(1174, 0, 19, 1, (string)data[60], HorizontalAlign.Right);
            TextField(1194, 0, 19, 1, (string)data[61], HorizontalAlign.Right);
            TextField(1214, 0, 19, 1, (string)data[62], HorizontalAlign.Right);
            TextField(1234, 0, 19, 1, (string)data[63], HorizontalAlign.Right);
            TextField(1254, 0, 19, 1, (string)data[64], HorizontalAlign.Right);
            TextField(1274, 0, 19, 1, (string)data[65], HorizontalAlign.Right);
            TextField(1294, 0, 19, 1, (string)data[66], HorizontalAlign.Right);
            TextField(1314, 0, 19, 1, (string)data[67], HorizontalAlign.Right);
            TextField(1334, 0, 19, 1, (string)data[68], HorizontalAlign.Right);
            TextField(1354, 0, 19, 1, (string)data[69], HorizontalAlign.Right);
            TextField(1374, 0, 19, 1, (string)data[70], HorizontalAlign.Right);
            TextField(1394, 0, 19, 1, (string)data[71], HorizontalAlign.Right);
            TextField(1414, 0, 19, 1, (string)data[72], HorizontalAlign.Right);
            TextField(1434, 0, 19, 1, (string)data[73], HorizontalAlign.Right);
            TextField(1454, 0, 19, 1, (string)data[74], HorizontalAlign.Right);
            TextField(1474, 0, 19, 1, (string)data[75], HorizontalAlign.Right);
            TextField(1494, 0, 19, 1, (string)data[76], HorizontalAlign.Right);
            TextField(1514, 0, 19, 1, (string)data[77], HorizontalAlign.Right);
            TextField(1534, 0, 19, 1, (string)data[78], HorizontalAlign.Right);
            TextField(1554, 0, 19, 1, (string)data[79], HorizontalAlign.Right);
            // After the last 19-wide field ends at 1572 and column 1573 is left blank, four text
            // fields follow with default alignment: two 6 wide, then two 20 wide.
            TextField(1574, 0, 6, 1, (string)data[80]);
            TextField(1581, 0, 6, 1, (string)data[81]);
            // The two 20-wide fields at 1588 and 1609 close the line; the second one ends exactly
            // at the form width.
            TextField(1588, 0, 20, 1, (string)data[82]);
            TextField(1609, 0, 20, 1, (string)data[83]);
        }

        /// <summary>
        /// Parses one row using the same starts and widths as Generate, field for field, and writes
        /// each value onto parent.tableAMSZakl. A change to any column here must be matched in
        /// Generate and, if the line length changes, in GetSize. Otherwise a written line will no
        /// longer read back into the same properties.
        /// </summary>
        public override void Read()
        {
            // Three short fields, at columns 0, 5 and 71, are assigned as read text to the _String
            // properties, as are all 75 wide fields further down.
            parent.tableAMSZakl.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableAMSZakl.SyZak_String = TextRead(5, 0, 3, 1);
            // Only six fields go through Language.ValStr together with the table's matching Format
            // property before assignment: this one, the one at column 40, and the four at 1574,
            // 1581, 1588 and 1609. These are the same six that Generate writes without right
            // alignment.
            parent.tableAMSZakl.NaZak = Language.ValStr(TextRead(9, 0, 30, 1), parent.tableAMSZakl.FormatNaZak);
            parent.tableAMSZakl.AdZakUlica = Language.ValStr(TextRead(40, 0, 30, 1), parent.tableAMSZakl.FormatAdZakUlica);
            parent.tableAMSZakl.IlMag_String = TextRead(71, 0, 2, 1);
            // Twelve WMilaro fields start here at 74, 94, … 294, followed by twelve each of WRoz,
            // WZak, WSprz and WZuz. Each group advances 20 columns per field, so the twelve groups
            // of 20 columns together take 240 columns.
            parent.tableAMSZakl.WMilaro01_String = TextRead(74, 0, 19, 1);
            parent.tableAMSZakl.WMilaro02_String = TextRead(94, 0, 19, 1);
            parent.tableAMSZakl.WMilaro03_String = TextRead(114, 0, 19, 1);
            parent.tableAMSZakl.WMilaro04_String = TextRead(134, 0, 19, 1);
            parent.tableAMSZakl.WMilaro05_String = TextRead(154, 0, 19, 1);
            parent.tableAMSZakl.WMilaro06_String = TextRead(174, 0, 19, 1);
            parent.tableAMSZakl.WMilaro07_String = TextRead(194, 0, 19, 1);
            parent.tableAMSZakl.WMilaro08_String = TextRead(214, 0, 19, 1);
            parent.tableAMSZakl.WMilaro09_String = TextRead(234, 0, 19, 1);
            parent.tableAMSZakl.WMilaro10_String = TextRead(254, 0, 19, 1);
            parent.tableAMSZakl.WMilaro11_String = TextRead(274, 0, 19, 1);
            parent.tableAMSZakl.WMilaro12_String = TextRead(294, 0, 19, 1);
            parent.tableAMSZakl.WRoz01_String = TextRead(314, 0, 19, 1);
            parent.tableAMSZakl.WRoz02_String = TextRead(334, 0, 19, 1);
            parent.tableAMSZakl.WRoz03_String = TextRead(354, 0, 19, 1);
            parent.tableAMSZakl.WRoz04_String = TextRead(374, 0, 19, 1);
            parent.tableAMSZakl.WRoz05_String = TextRead(394, 0, 19, 1);
            parent.tableAMSZakl.WRoz06_String = TextRead(414, 0, 19, 1);
            parent.tableAMSZakl.WRoz07_String = TextRead(434, 0, 19, 1);
            parent.tableAMSZakl.WRoz08_String = TextRead(454, 0, 19, 1);
            parent.tableAMSZakl.WRoz09_String = TextRead(474, 0, 19, 1);
            parent.tableAMSZakl.WRoz10_String = TextRead(494, 0, 19, 1);
            parent.tableAMSZakl.WRoz11_String = TextRead(514, 0, 19, 1);
            parent.tableAMSZakl.WRoz12_String = TextRead(534, 0, 19, 1);
            parent.tableAMSZakl.WZak01_String = TextRead(554, 0, 19, 1);
            parent.tableAMSZakl.WZak02_String = TextRead(574, 0, 19, 1);
            parent.tableAMSZakl.WZak03_String = TextRead(594, 0, 19, 1);
            parent.tableAMSZakl.WZak04_String = TextRead(614, 0, 19, 1);
            parent.tableAMSZakl.WZak05_String = TextRead(634, 0, 19, 1);
            parent.tableAMSZakl.WZak06_String = TextRead(654, 0, 19, 1);
            parent.tableAMSZakl.WZak07_String = TextRead(674, 0, 19, 1);
            parent.tableAMSZakl.WZak08_String = TextRead(694, 0, 19, 1);
            parent.tableAMSZakl.WZak09_String = TextRead(714, 0, 19, 1);
            parent.tableAMSZakl.WZak10_String = TextRead(734, 0, 19, 1);
            parent.tableAMSZakl.WZak11_String = TextRead(754, 0, 19, 1);
            parent.tableAMSZakl.WZak12_String = TextRead(774, 0, 19, 1);
            parent.tableAMSZakl.WSprz01_String = TextRead(794, 0, 19, 1);
            parent.tableAMSZakl.WSprz02_String = TextRead(814, 0, 19, 1);
            parent.tableAMSZakl.WSprz03_String = TextRead(834, 0, 19, 1);
            parent.tableAMSZakl.WSprz04_String = TextRead(854, 0, 19, 1);
            parent.tableAMSZakl.WSprz05_String = TextRead(874, 0, 19, 1);
            parent.tableAMSZakl.WSprz06_String = TextRead(894, 0, 19, 1);
            parent.tableAMSZakl.WSprz07_String = TextRead(914, 0, 19, 1);
            parent.tableAMSZakl.WSprz08_String = TextRead(934, 0, 19, 1);
            parent.tableAMSZakl.WSprz09_String = TextRead(954, 0, 19, 1);
            parent.tableAMSZakl.WSprz10_String = TextRead(974, 0, 19, 1);
            parent.tableAMSZakl.WSprz11_String = TextRead(994, 0, 19, 1);
            parent.tableAMSZakl.WSprz12_String = TextRead(1014, 0, 19, 1);
            parent.tableAMSZakl.WZuz01_String = TextRead(1034, 0, 19, 1);
            parent.tableAMSZakl.WZuz02_String = TextRead(1054, 0, 19, 1);
            parent.tableAMSZakl.WZuz03_String = TextRead(1074, 0, 19, 1);
            parent.tableAMSZakl.WZuz04_String = TextRead(1094, 0, 19, 1);
            parent.tableAMSZakl.WZuz05_String = TextRead(1114, 0, 19, 1);
            parent.tableAMSZakl.WZuz06_String = TextRead(1134, 0, 19, 1);
            parent.tableAMSZakl.WZuz07_String = TextRead(1154, 0, 19, 1);
            parent.tableAMSZakl.WZuz08_String = TextRead(1174, 0, 19, 1);
            parent.tableAMSZakl.WZuz09_String = TextRead(1194, 0, 19, 1);
            parent.tableAMSZakl.WZuz10_String = TextRead(1214, 0, 19, 1);
            parent.tableAMSZakl.WZuz11_String = TextRead(1234, 0, 19, 1);
            parent.tableAMSZakl.WZuz12_String = TextRead(1254, 0, 19, 1);
            // The three WB fields sit between the WZuz and WSprS groups. They read columns 1274,
            // 1294 and 1314, matching Data[65] through Data[67] in Generate.
            parent.tableAMSZakl.WBORRUB_String = TextRead(1274, 0, 19, 1);
            parent.tableAMSZakl.WBORR_String = TextRead(1294, 0, 19, 1);
            parent.tableAMSZakl.WBZOO_String = TextRead(1314, 0, 19, 1);
            // The twelve WSprS fields read 1334 through 1554. That is the last stretch of the
            // 19-wide block, matching Data[68] through Data[79].
            parent.tableAMSZakl.WSprS01_String = TextRead(1334, 0, 19, 1);
            parent.tableAMSZakl.WSprS02_String = TextRead(1354, 0, 19, 1);
            parent.tableAMSZakl.WSprS03_String = TextRead(1374, 0, 19, 1);
            parent.tableAMSZakl.WSprS04_String = TextRead(1394, 0, 19, 1);
            parent.tableAMSZakl.WSprS05_String = TextRead(1414, 0, 19, 1);
            parent.tableAMSZakl.WSprS06_String = TextRead(1434, 0, 19, 1);
            parent.tableAMSZakl.WSprS07_String = TextRead(1454, 0, 19, 1);
            parent.tableAMSZakl.WSprS08_String = TextRead(1474, 0, 19, 1);
            parent.tableAMSZakl.WSprS09_String = TextRead(1494, 0, 19, 1);
            parent.tableAMSZakl.WSprS10_String = TextRead(1514, 0, 19, 1);
            parent.tableAMSZakl.WSprS11_String = TextRead(1534, 0, 19, 1);
            parent.tableAMSZakl.WSprS12_String = TextRead(1554, 0, 19, 1);
            // The six-column fields at 1574 and 1581 and the twenty-column fields at 1588 and 1609
            // correspond to Data[80] through Data[83] in Generate.
            parent.tableAMSZakl.GrZak = Language.ValStr(TextRead(1574, 0, 6, 1), parent.tableAMSZakl.FormatGrZak);
            parent.tableAMSZakl.KodPoczt = Language.ValStr(TextRead(1581, 0, 6, 1), parent.tableAMSZakl.FormatKodPoczt);
            parent.tableAMSZakl.Poczta = Language.ValStr(TextRead(1588, 0, 20, 1), parent.tableAMSZakl.FormatPoczta);
            // This last read ends at column 1628, the final column of the 1629-wide line.
            parent.tableAMSZakl.Miasto = Language.ValStr(TextRead(1609, 0, 20, 1), parent.tableAMSZakl.FormatMiasto);
        }
    }
}
