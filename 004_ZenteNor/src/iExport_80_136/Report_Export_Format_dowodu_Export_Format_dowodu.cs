/*
 * Lays out one record as a single fixed-width text line of 910 columns and reads such a line back.
 * Generate places 45 string values from an output record at fixed columns. Read takes text from
 * the same column ranges and stores it in the parent's tableFormat_dowodu. Both methods hard-code
 * the same start columns and widths. Moving or resizing a field in one method without the other
 * makes import read the wrong characters.
 */
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Report;


namespace ZenteNor.iExport_80_136
{
    /// <summary>
    /// Text output form whose layout is fixed: one row, with each field at a hard-coded column and
    /// width.
    /// </summary>
    public class Report_Export_Format_dowodu_Export_Format_dowodu : KMPRuntime.Report.TextOutputForm
    {
        /// <summary>
        /// Owner whose tableFormat_dowodu receives the values parsed by Read; Generate does not use
        /// it.
        /// </summary>
        Export_Format_dowodu parent;

        /// <summary>
        /// Leaves parent unset, so this instance only suits Generate, because Read writes through
        /// parent.
        /// </summary>
        public Report_Export_Format_dowodu_Export_Format_dowodu()
        {
           
        }

        /// <summary>
        /// Keeps the owner so Read can fill parent.tableFormat_dowodu.
        /// </summary>
        public Report_Export_Format_dowodu_Export_Format_dowodu(Export_Format_dowodu parent)
        {
            this.parent = parent;
            
        }

        /// <summary>
        /// Reports the layout as 910 columns by 1 row. The last field starts at 885 with width 25,
        /// so 885 + 25 = 910 fills the line exactly. Widening any field needs this size raised to
        /// match.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[]
            {
                910,
                1,
            };
        }

        /// <summary>
        /// Writes data[0] through data[44] in order, one field each, all on row 0.
        /// </summary>
        protected override void Generate(KMPRuntime.Report.OutputRecord record)
        {
            // Each element must be a string or null for the casts below, and there must be at
            // least 45 elements, or the cast or the indexing throws.
            object[] data = record.Data;
            // The first argument is the start column and the third the width. Each field is
            // followed by a one-column gap: this field covers columns 0–5 and the next starts at 0
            // + 6 + 1 = 7.
            TextField(0,0,6,1,(string)data[0]);
            TextField(7,0,10,1,(string)data[1]);
            // Ten six-column fields, 18 through 81, are right-aligned. A value shorter than six
            // characters is padded on the left.
            TextField(18,0,6,1,(string)data[2],TextOutputForm.HorizontalAlign.Right);
            TextField(25,0,6,1,(string)data[3],TextOutputForm.HorizontalAlign.Right);
            TextField(32,0,6,1,(string)data[4],TextOutputForm.HorizontalAlign.Right);
            TextField(39,0,6,1,(string)data[5],TextOutputForm.HorizontalAlign.Right);
            TextField(46,0,6,1,(string)data[6],TextOutputForm.HorizontalAlign.Right);
            TextField(53,0,6,1,(string)data[7],TextOutputForm.HorizontalAlign.Right);
            TextField(60,0,6,1,(string)data[8],TextOutputForm.HorizontalAlign.Right);
            TextField(67,0,6,1,(string)data[9],TextOutputForm.HorizontalAlign.Right);
            TextField(74,0,6,1,(string)data[10],TextOutputForm.HorizontalAlign.Right);
            TextField(81,0,6,1,(string)data[11],TextOutputForm.HorizontalAlign.Right);
            // Five one-column fields sit at even columns 88–96, each with a one-column gap after
            // it.
            TextField(88,0,1,1,(string)data[12]);
            TextField(90,0,1,1,(string)data[13]);
            TextField(92,0,1,1,(string)data[14]);
            TextField(94,0,1,1,(string)data[15]);
            TextField(96,0,1,1,(string)data[16]);
            // Five five-column fields start every 6 columns, 98 through 122.
            TextField(98,0,5,1,(string)data[17]);
            TextField(104,0,5,1,(string)data[18]);
            TextField(110,0,5,1,(string)data[19]);
            TextField(116,0,5,1,(string)data[20]);
            TextField(122,0,5,1,(string)data[21]);
            // Five 20-column fields start every 21 columns, 128 through 212.
            TextField(128,0,20,1,(string)data[22]);
            TextField(149,0,20,1,(string)data[23]);
            TextField(170,0,20,1,(string)data[24]);
            TextField(191,0,20,1,(string)data[25]);
            TextField(212,0,20,1,(string)data[26]);
            // Five 100-column fields run from 233 to 736, followed by a gap at 737.
            TextField(233,0,100,1,(string)data[27]);
            TextField(334,0,100,1,(string)data[28]);
            TextField(435,0,100,1,(string)data[29]);
            TextField(536,0,100,1,(string)data[30]);
            TextField(637,0,100,1,(string)data[31]);
            TextField(738,0,1,1,(string)data[32]);
            TextField(740,0,1,1,(string)data[33]);
            TextField(742,0,1,1,(string)data[34]);
            TextField(744,0,1,1,(string)data[35]);
            TextField(746,0,1,1,(string)data[36]);
            // Three ten-column fields start at 748, 759 and 770.
            TextField(748,0,10,1,(string)data[37]);
            TextField(759,0,10,1,(string)data[38]);
            TextField(770,0,10,1,(string)data[39]);
            // The last five fields are 25 columns wide, right-aligned, and step by 26 columns up
            // to 885.
            TextField(781,0,25,1,(string)data[40],TextOutputForm.HorizontalAlign.Right);
            TextField(807,0,25,1,(string)data[41],TextOutputForm.HorizontalAlign.Right);
            TextField(833,0,25,1,(string)data[42],TextOutputForm.HorizontalAlign.Right);
            TextField(859,0,25,1,(string)data[43],TextOutputForm.HorizontalAlign.Right);
            TextField(885,0,25,1,(string)data[44],TextOutputForm.HorizontalAlign.Right);
        }

        /// <summary>
        /// Reads back every column range that Generate writes, in the same order, and assigns each
        /// result to a property of parent.tableFormat_dowodu.
        /// </summary>
        public override void Read()
        {
            // Language.ValStr converts the raw text using the field's own format property. The
            // other fields in this method follow the same pattern.
            parent.tableFormat_dowodu.Symbol = Language.ValStr(TextRead(0,0,6,1),parent.tableFormat_dowodu.FormatSymbol);
            parent.tableFormat_dowodu.Wzor_formatu = Language.ValStr(TextRead(7,0,10,1),parent.tableFormat_dowodu.FormatWzor_formatu);
            // The right-aligned six-column fields are handed over as raw text to the *_String
            // properties, without ValStr. The text may therefore keep the padding that Generate
            // added.
            parent.tableFormat_dowodu.Cz_1_String = TextRead(18,0,6,1);
            parent.tableFormat_dowodu.Cz_2_String = TextRead(25,0,6,1);
            parent.tableFormat_dowodu.Cz_3_String = TextRead(32,0,6,1);
            parent.tableFormat_dowodu.Cz_4_String = TextRead(39,0,6,1);
            parent.tableFormat_dowodu.Cz_5_String = TextRead(46,0,6,1);
            parent.tableFormat_dowodu.Cz_6_String = TextRead(53,0,6,1);
            parent.tableFormat_dowodu.Cz_7_String = TextRead(60,0,6,1);
            parent.tableFormat_dowodu.Cz_8_String = TextRead(67,0,6,1);
            parent.tableFormat_dowodu.Cz_9_String = TextRead(74,0,6,1);
            parent.tableFormat_dowodu.Cz_10_String = TextRead(81,0,6,1);
            parent.tableFormat_dowodu.Empty_Name = Language.ValStr(TextRead(88,0,1,1),parent.tableFormat_dowodu.FormatEmpty_Name);
            parent.tableFormat_dowodu.Empty_Name_1 = Language.ValStr(TextRead(90,0,1,1),parent.tableFormat_dowodu.FormatEmpty_Name_1);
            parent.tableFormat_dowodu.Empty_Name_2 = Language.ValStr(TextRead(92,0,1,1),parent.tableFormat_dowodu.FormatEmpty_Name_2);
            parent.tableFormat_dowodu.Empty_Name_3 = Language.ValStr(TextRead(94,0,1,1),parent.tableFormat_dowodu.FormatEmpty_Name_3);
            parent.tableFormat_dowodu.Empty_Name_4 = Language.ValStr(TextRead(96,0,1,1),parent.tableFormat_dowodu.FormatEmpty_Name_4);
            parent.tableFormat_dowodu.Empty_Name_5 = Language.ValStr(TextRead(98,0,5,1),parent.tableFormat_dowodu.FormatEmpty_Name_5);
            parent.tableFormat_dowodu.Empty_Name_6 = Language.ValStr(TextRead(104,0,5,1),parent.tableFormat_dowodu.FormatEmpty_Name_6);
            parent.tableFormat_dowodu.Empty_Name_7 = Language.ValStr(TextRead(110,0,5,1),parent.tableFormat_dowodu.FormatEmpty_Name_7);
            parent.tableFormat_dowodu.Empty_Name_8 = Language.ValStr(TextRead(116,0,5,1),parent.tableFormat_dowodu.FormatEmpty_Name_8);
            parent.tableFormat_dowodu.Empty_Name_9 = Language.ValStr(TextRead(122,0,5,1),parent.tableFormat_dowodu.FormatEmpty_Name_9);
            parent.tableFormat_dowodu.Empty_Name_10 = Language.ValStr(TextRead(128,0,20,1),parent.tableFormat_dowodu.FormatEmpty_Name_10);
            parent.tableFormat_dowodu.Empty_Name_11 = Language.ValStr(TextRead(149,0,20,1),parent.tableFormat_dowodu.FormatEmpty_Name_11);
            parent.tableFormat_dowodu.Empty_Name_12 = Language.ValStr(TextRead(170,0,20,1),parent.tableFormat_dowodu.FormatEmpty_Name_12);
            parent.tableFormat_dowodu.Empty_Name_13 = Language.ValStr(TextRead(191,0,20,1),parent.tableFormat_dowodu.FormatEmpty_Name_13);
            parent.tableFormat_dowodu.Empty_Name_14 = Language.ValStr(TextRead(212,0,20,1),parent.tableFormat_dowodu.FormatEmpty_Name_14);
            parent.tableFormat_dowodu.Empty_Name_15 = Language.ValStr(TextRead(233,0,100,1),parent.tableFormat_dowodu.FormatEmpty_Name_15);
            parent.tableFormat_dowodu.Empty_Name_16 = Language.ValStr(TextRead(334,0,100,1),parent.tableFormat_dowodu.FormatEmpty_Name_16);
            parent.tableFormat_dowodu.Empty_Name_17 = Language.ValStr(TextRead(435,0,100,1),parent.tableFormat_dowodu.FormatEmpty_Name_17);
            parent.tableFormat_dowodu.Empty_Name_18 = Language.ValStr(TextRead(536,0,100,1),parent.tableFormat_dowodu.FormatEmpty_Name_18);
            parent.tableFormat_dowodu.Empty_Name_19 = Language.ValStr(TextRead(637,0,100,1),parent.tableFormat_dowodu.FormatEmpty_Name_19);
            // These five one-column values go into the Tak_Nie_P_String property of nested
            // objects, not into properties on the table itself.
            parent.tableFormat_dowodu.Tak_Nie_P.Tak_Nie_P_String = TextRead(738,0,1,1);
            parent.tableFormat_dowodu.Tak_Nie_P_1.Tak_Nie_P_String = TextRead(740,0,1,1);
            parent.tableFormat_dowodu.Tak_Nie_P_2.Tak_Nie_P_String = TextRead(742,0,1,1);
            parent.tableFormat_dowodu.Tak_Nie_P_3.Tak_Nie_P_String = TextRead(744,0,1,1);
            parent.tableFormat_dowodu.Tak_Nie_P_4.Tak_Nie_P_String = TextRead(746,0,1,1);
            // The three ten-column fields are stored as raw text in the Data_String property of
            // their nested objects.
            parent.tableFormat_dowodu.Empty_Name_20.Data_String = TextRead(748,0,10,1);
            parent.tableFormat_dowodu.Empty_Name_21.Data_String = TextRead(759,0,10,1);
            parent.tableFormat_dowodu.Empty_Name_22.Data_String = TextRead(770,0,10,1);
            // The five 25-column fields are stored as raw text in the Obroty_String property of
            // nested objects. The last one ends at column 910, the size given by GetSize.
            parent.tableFormat_dowodu.Empty_Name_23.Obroty_String = TextRead(781,0,25,1);
            parent.tableFormat_dowodu.Empty_Name_24.Obroty_String = TextRead(807,0,25,1);
            parent.tableFormat_dowodu.Empty_Name_25.Obroty_String = TextRead(833,0,25,1);
            parent.tableFormat_dowodu.Empty_Name_26.Obroty_String = TextRead(859,0,25,1);
            parent.tableFormat_dowodu.Empty_Name_27.Obroty_String = TextRead(885,0,25,1);
        }        
    }

}
