/*
 * Lays out and parses one fixed-width text line of five fields for a group record. Generate writes
 * a record's five data values at fixed columns, and Read takes text from the same columns back
 * into the parent's tableAMSGrpWNP, so the two methods must keep identical positions and widths.
 */
namespace ZenteNor.iImport_150_211 {
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    
    
    public class Report_Import_SGrupWNP_Import_SGrupWNP : KMPRuntime.Report.TextOutputForm {
        
        /// <summary>
        /// Read writes into this object's tableAMSGrpWNP, so it must be set through the second
        /// constructor before Read is called.
        /// </summary>
        private Import_SGrupWNP parent;
        
        public Report_Import_SGrupWNP_Import_SGrupWNP() {
        }

        public Report_Import_SGrupWNP_Import_SGrupWNP(Import_SGrupWNP parent) {
            this.parent = parent;
        }

        /// <summary>
        /// The last field starts at column 47 and is 60 wide, so it ends exactly at column 107.
        /// </summary>
        protected override int[] GetSize() {
            int[] a = new int[2];
            a[0] = 107;
            a[1] = 1;
            return a;
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record) {
            // Data[0] to Data[4] fill columns in order, with one blank column between fields, for
            // example 0–3 then 5–10.
            base.TextField(0, 0, 4, 1, ((string)(record.Data[0])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
            base.TextField(5, 0, 6, 1, ((string)(record.Data[1])));
            base.TextField(12, 0, 30, 1, ((string)(record.Data[2])));
            base.TextField(43, 0, 3, 1, ((string)(record.Data[3])), KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
            base.TextField(47, 0, 60, 1, ((string)(record.Data[4])));
        }

        public override void Read() {
            // The year and month-count fields are stored as raw strings, while the other three go
            // through ValStr with their column format.
            parent.tableAMSGrpWNP.Rok_String = base.TextRead(0, 0, 4, 1);
            parent.tableAMSGrpWNP.SyGrWNP = KMPRuntime.Lang.Language.ValStr(base.TextRead(5, 0, 6, 1), parent.tableAMSGrpWNP.FormatSyGrWNP);
            parent.tableAMSGrpWNP.NaGrWNP = KMPRuntime.Lang.Language.ValStr(base.TextRead(12, 0, 30, 1), parent.tableAMSGrpWNP.FormatNaGrWNP);
            parent.tableAMSGrpWNP.MinIloMies_String = base.TextRead(43, 0, 3, 1);
            parent.tableAMSGrpWNP.Opis = KMPRuntime.Lang.Language.ValStr(base.TextRead(47, 0, 60, 1), parent.tableAMSGrpWNP.FormatOpis);
        }
    }
}
