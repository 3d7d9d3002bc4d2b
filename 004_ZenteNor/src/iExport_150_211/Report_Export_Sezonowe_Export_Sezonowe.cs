/*
 * Lays one record out as a single 46-column fixed-width text line and reads such a line back.
 * Generate writes sixteen entries of record.Data at set columns. Read takes text from the same
 * columns and stores it in the parent's tableAMSezon. Both methods depend on the same column map,
 * and Read needs a parent passed to the constructor.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
    public class Report_Export_Sezonowe_Export_Sezonowe : TextOutputForm
    {
        /// <summary>
        /// Owner whose tableAMSezon receives the values in Read; it stays null with the
        /// parameterless constructor.
        /// </summary>
        private Export_Sezonowe parent;

        public Report_Export_Sezonowe_Export_Sezonowe()
        {
        }

        public Report_Export_Sezonowe_Export_Sezonowe(Export_Sezonowe parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// One row of 46 columns: the last field starts at column 45 and is 1 wide, so 45 + 1 = 46.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[] { 46, 1 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Each Data entry is cast to string, so it must be a string or null. Fields 0, 1 and 3
            // are right-aligned within their widths.
            TextField(0, 0, 4, 1, (string)(record.Data[0]), HorizontalAlign.Right); //Rok_String
            TextField(5, 0, 3, 1, (string)(record.Data[1]), HorizontalAlign.Right); //KRST_String
            TextField(9, 0, 10, 1, (string)(record.Data[2])); //NrInw
            TextField(20, 0, 2, 1, (string)(record.Data[3]), HorizontalAlign.Right); //IloMies_String
            // The twelve one-character fields sit at columns 23 + 2k for k = 0..11, so each pair
            // is separated by one blank column.
            TextField(23, 0, 1, 1, (string)(record.Data[4])); //M1_String
            TextField(25, 0, 1, 1, (string)(record.Data[5])); //M2_String
            TextField(27, 0, 1, 1, (string)(record.Data[6])); //M3_String
            TextField(29, 0, 1, 1, (string)(record.Data[7])); //M4_String
            TextField(31, 0, 1, 1, (string)(record.Data[8])); //M5_String
            TextField(33, 0, 1, 1, (string)(record.Data[9])); //M6_String
            TextField(35, 0, 1, 1, (string)(record.Data[10])); //M7_String
            TextField(37, 0, 1, 1, (string)(record.Data[11])); //M8_String
            TextField(39, 0, 1, 1, (string)(record.Data[12])); //M9_String
            TextField(41, 0, 1, 1, (string)(record.Data[13])); //M10_String
            TextField(43, 0, 1, 1, (string)(record.Data[14])); //M11_String
            TextField(45, 0, 1, 1, (string)(record.Data[15])); //M12_String
        }

        public override void Read()
        {
            // These columns must stay identical to those in Generate, or a line will not read back
            // into the same fields.
            parent.tableAMSezon.Rok_String = TextRead(0, 0, 4, 1);
            parent.tableAMSezon.KRST_String = TextRead(5, 0, 3, 1);
            // Unlike the other fields, this text is passed through Language.ValStr with the
            // table's FormatNrInw before it is assigned.
            parent.tableAMSezon.NrInw = Language.ValStr(TextRead(9, 0, 10, 1), parent.tableAMSezon.FormatNrInw);
            parent.tableAMSezon.IloMies_String = TextRead(20, 0, 2, 1);
            parent.tableAMSezon.M1_String = TextRead(23, 0, 1, 1);
            parent.tableAMSezon.M2_String = TextRead(25, 0, 1, 1);
            parent.tableAMSezon.M3_String = TextRead(27, 0, 1, 1);
            parent.tableAMSezon.M4_String = TextRead(29, 0, 1, 1);
            parent.tableAMSezon.M5_String = TextRead(31, 0, 1, 1);
            parent.tableAMSezon.M6_String = TextRead(33, 0, 1, 1);
            parent.tableAMSezon.M7_String = TextRead(35, 0, 1, 1);
            parent.tableAMSezon.M8_String = TextRead(37, 0, 1, 1);
            parent.tableAMSezon.M9_String = TextRead(39, 0, 1, 1);
            parent.tableAMSezon.M10_String = TextRead(41, 0, 1, 1);
            parent.tableAMSezon.M11_String = TextRead(43, 0, 1, 1);
            parent.tableAMSezon.M12_String = TextRead(45, 0, 1, 1);
        }
}
}
