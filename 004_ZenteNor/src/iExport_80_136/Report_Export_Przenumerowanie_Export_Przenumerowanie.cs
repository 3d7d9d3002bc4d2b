/*
 * Lays out one line of a fixed-width text record as three pairs: a centered 3-character KRST
 * field, then a 10-character number field, with one blank column between fields. Generate writes
 * the six record values into those columns in order. Read parses the same columns back into the
 * parent table's KRST and NrInw slots, so both methods must keep identical positions.
 */
namespace ZenteNor.iExport_80_136 {
    
    #region KMPRuntime using 
    using KMPRuntime.Report;
    using ValStr = System.String;
    using KRST = System.String;
    #endregion
    #region Namespace using 
    #endregion
    public class Report_Export_Przenumerowanie_Export_Przenumerowanie : TextOutputForm {
        private Export_Przenumerowanie parent;
        
        public Report_Export_Przenumerowanie_Export_Przenumerowanie() {
        }
        
        public Report_Export_Przenumerowanie_Export_Przenumerowanie(Export_Przenumerowanie parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Width 44 is the last field's start column 34 plus its 10 columns, and the height is one
        /// line.
        /// </summary>
        protected override int[] GetSize() {
            return new int[] {
                    44,
                    1};
        }
        
        protected override void Generate(OutputRecord record) {
            this.TextField(0, 0, 3, 1, ((KRST)(record.Data[0])), TextOutputForm.HorizontalAlign.Center);
            this.TextField(4, 0, 10, 1, ((ValStr)(record.Data[1])));
            this.TextField(15, 0, 3, 1, ((KRST)(record.Data[2])), TextOutputForm.HorizontalAlign.Center);
            this.TextField(19, 0, 10, 1, ((ValStr)(record.Data[3])));
            this.TextField(30, 0, 3, 1, ((KRST)(record.Data[4])), TextOutputForm.HorizontalAlign.Center);
            this.TextField(34, 0, 10, 1, ((ValStr)(record.Data[5])));
        }
        
        /// <summary>
        /// Needs the parent given to the second constructor; the parameterless constructor leaves
        /// no table to write into.
        /// </summary>
        public override void Read() {
            parent.tablePrzenumerowanie.KRST_1.KRST_String = this.TextRead(0, 0, 3, 1);
            // Number columns go through ValStr with each slot's own format instead of being stored
            // as raw text.
            parent.tablePrzenumerowanie.NrInw_1.S_Indeks = KMPRuntime.Lang.Language.ValStr(this.TextRead(4, 0, 10, 1), parent.tablePrzenumerowanie.NrInw_1.FormatS_Indeks);
            parent.tablePrzenumerowanie.KRST_2.KRST_String = this.TextRead(15, 0, 3, 1);
            parent.tablePrzenumerowanie.NrInw_2.S_Indeks = KMPRuntime.Lang.Language.ValStr(this.TextRead(19, 0, 10, 1), parent.tablePrzenumerowanie.NrInw_2.FormatS_Indeks);
            parent.tablePrzenumerowanie.KRST_3.KRST_String = this.TextRead(30, 0, 3, 1);
            parent.tablePrzenumerowanie.NrInw_3.S_Indeks = KMPRuntime.Lang.Language.ValStr(this.TextRead(34, 0, 10, 1), parent.tablePrzenumerowanie.NrInw_3.FormatS_Indeks);
        }
    }
}
