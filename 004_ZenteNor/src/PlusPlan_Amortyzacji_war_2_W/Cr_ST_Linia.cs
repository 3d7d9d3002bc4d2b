/*
 * Two one-line, fixed-column text layouts convert a record to and from text. Generate places
 * strings from record.Data at set columns and widths. Read parses the same columns back into
 * fields reached through parent.parent, so it works only on an instance built with the ST
 * constructor; the parameterless constructor leaves parent unset.
 */
#pragma warning disable 0162,0219,0168,0649

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Report;
    
    #region Report layouts
    
    public class Report_ST_Linia_NKUP : TextOutputForm {
        
        ST parent;
        
        public Report_ST_Linia_NKUP() {
        }
        
        public Report_ST_Linia_NKUP(ST parent) {
            this.parent=parent;
        }
        
        /// <summary>
        /// The size pair 272 and 1 fits a single line: the last field starts at column 251 with
        /// width 14 and ends at 265.
        /// </summary>
        protected override int[] GetSize() {
            return new int[] {272, 1};
        }
        
        protected override void Generate(OutputRecord record) {
            // The arguments read as column, row, width, height and text; Data[0] to Data[23] are
            // laid out left to right, all on row 0.
            TextField(0, 0, 3, 1, (string)record.Data[0]);
            TextField(4, 0, 7, 1, (string)record.Data[1]);
            TextField(12, 0, 3, 1, (string)record.Data[2]);
            TextField(16, 0, 12, 1, (string)record.Data[3]);
            TextField(29, 0, 30, 1, (string)record.Data[4]);
            TextField(59, 0, 6, 1, (string)record.Data[5], HorizontalAlign.Right);
            TextField(67, 0, 6, 1, (string)record.Data[6], HorizontalAlign.Right);
            TextField(73, 0, 2, 1, (string)record.Data[7]);
            // Column 76 always gets the literal N, placed between Data[7] and Data[8]; Read does
            // not parse it back.
            TextField(76, 0, 1, 1, "N");
            TextField(78, 0, 1, 1, (string)record.Data[8]);
            TextField(80, 0, 1, 1, (string)record.Data[9]);
            TextField(82, 0, 13, 1, (string)record.Data[10]);
            // From column 95, the twelve values Data[11] to Data[22] sit in right-aligned columns
            // 13 wide, each starting 13 after the last, so Data[k] starts at 95 + 13*(k-11); for
            // example, Data[15] starts at 95 + 52 = 147. Data[23] follows at 251 and is one column
            // wider.
            TextField(95, 0, 13, 1, (string)record.Data[11], HorizontalAlign.Right);
            TextField(108, 0, 13, 1, (string)record.Data[12], HorizontalAlign.Right);
            TextField(121, 0, 13, 1, (string)record.Data[13], HorizontalAlign.Right);
            TextField(134, 0, 13, 1, (string)record.Data[14], HorizontalAlign.Right);
            TextField(147, 0, 13, 1, (string)record.Data[15], HorizontalAlign.Right);
            TextField(160, 0, 13, 1, (string)record.Data[16], HorizontalAlign.Right);
            TextField(173, 0, 13, 1, (string)record.Data[17], HorizontalAlign.Right);
            TextField(186, 0, 13, 1, (string)record.Data[18], HorizontalAlign.Right);
            TextField(199, 0, 13, 1, (string)record.Data[19], HorizontalAlign.Right);
            TextField(212, 0, 13, 1, (string)record.Data[20], HorizontalAlign.Right);
            TextField(225, 0, 13, 1, (string)record.Data[21], HorizontalAlign.Right);
            TextField(238, 0, 13, 1, (string)record.Data[22], HorizontalAlign.Right);
            TextField(251, 0, 14, 1, (string)record.Data[23], HorizontalAlign.Right);
        }
        
        /// <summary>
        /// Read mirrors Generate column for column, but only for the fields at 59, 67, 73 and 95 to
        /// 251. The text at 0 to 58 and at 76 to 94, including Data[10] at 82, is not read back.
        /// </summary>
        public override void Read() {
            parent.parent.tableAMNKaSTra.StopaPod_String = TextRead(59, 0, 6, 1);
            parent.parent.tableAMNKaSTra.WspSkupNskup_String = TextRead(67, 0, 6, 1);
            // The method code is the only value converted here, through Language.ValStr with the
            // target's own format, rather than passed through a _String property.
            parent.parent.v_MetPod.S_Metoda_amortyzacji = KMPRuntime.Lang.Language.ValStr(TextRead(73, 0, 2, 1), parent.parent.v_MetPod.FormatS_Metoda_amortyzacji);
            parent.parent.v_AMN_01.wartosc_String = TextRead(95, 0, 13, 1);
            parent.parent.v_AMN_02.wartosc_String = TextRead(108, 0, 13, 1);
            parent.parent.v_AMN_03.wartosc_String = TextRead(121, 0, 13, 1);
            parent.parent.v_AMN_04.wartosc_String = TextRead(134, 0, 13, 1);
            parent.parent.v_AMN_05.wartosc_String = TextRead(147, 0, 13, 1);
            parent.parent.v_AMN_06.wartosc_String = TextRead(160, 0, 13, 1);
            parent.parent.v_AMN_07.wartosc_String = TextRead(173, 0, 13, 1);
            parent.parent.v_AMN_08.wartosc_String = TextRead(186, 0, 13, 1);
            parent.parent.v_AMN_09.wartosc_String = TextRead(199, 0, 13, 1);
            parent.parent.v_AMN_10.wartosc_String = TextRead(212, 0, 13, 1);
            parent.parent.v_AMN_11.wartosc_String = TextRead(225, 0, 13, 1);
            parent.parent.v_AMN_12.wartosc_String = TextRead(238, 0, 13, 1);
            parent.parent.v_AMN_RR.wartosc_String = TextRead(251, 0, 14, 1);
        }
    }
    
    #endregion
    
    #region Report layouts
    
    public class Report_ST_Linia : TextOutputForm {
        
        ST parent;
        
        public Report_ST_Linia() {
        }
        
        public Report_ST_Linia(ST parent) {
            this.parent=parent;
        }
        
        protected override int[] GetSize() {
            return new int[] {272, 1};
        }
        
        /// <summary>
        /// Writes the fixed label Eks. in columns 16 to 19, then Data[0] in the eight columns right
        /// after it.
        /// </summary>
        protected override void Generate(OutputRecord record) {
            TextField(16, 0, 4, 1, "Eks.");
            TextField(20, 0, 8, 1, (string)record.Data[0]);
        }
        
        /// <summary>
        /// Reads back the same eight columns at 20 that Generate filled with Data[0].
        /// </summary>
        public override void Read() {
            parent.parent.tableAMNKaSTra.DzEkspl_String = TextRead(20, 0, 8, 1);
        }
    }
    #endregion
    
}
