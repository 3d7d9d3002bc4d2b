/*
 * Lays out and parses one fixed-width text row holding three fields. Generate writes record values
 * into columns 0–3 and 9–14 right-aligned and 5–7 unaligned, and Read takes the same spans back
 * into the parent's tableStosyNrDok, so both must keep matching positions.
 */
namespace ZenteNor.iExport_150_211 {
    
    public class Report_Export_StosyNrDok_Export_StosyNrDok : KMPRuntime.Report.TextOutputForm {
        
        private Export_StosyNrDok parent;
        
        public Report_Export_StosyNrDok_Export_StosyNrDok() {
        }
        
        /// <summary>
        /// Read uses this parent, which the parameterless constructor leaves unset.
        /// </summary>
        public Report_Export_StosyNrDok_Export_StosyNrDok(Export_StosyNrDok parent) {
            this.parent = parent;
        }
        
        protected override int[] GetSize() {
            int[] a=new int[2];
            // Width 15 ends exactly where the last field does: start 9 plus 6 columns.
            a[0]=15;
            a[1]=1;
            return a;
        }
        
        protected override void Generate(KMPRuntime.Report.OutputRecord @record) {
            this.TextField(0, 0, 4, 1, ((string)(@record.Data[0])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
            this.TextField(5, 0, 3, 1, ((string)(@record.Data[1])));
            this.TextField(9, 0, 6, 1, ((string)(@record.Data[2])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
        }
        
        public override void Read() {
            this.parent.tableStosyNrDok.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
            // Only this field is converted, through ValStr with the table's FormatGrNr.
            this.parent.tableStosyNrDok.GrNr = KMPRuntime.Lang.Language.ValStr(this.TextRead(5, 0, 3, 1), this.parent.tableStosyNrDok.FormatGrNr);
            this.parent.tableStosyNrDok.NrDok.NR_dokumentu_String = this.TextRead(9, 0, 6, 1);
        }
    }
}
