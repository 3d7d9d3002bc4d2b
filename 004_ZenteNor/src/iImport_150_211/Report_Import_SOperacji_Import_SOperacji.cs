/*
 * Lays out operation records as one fixed-width text line of 166 columns and parses such lines
 * back. Generate writes six string values from the record into set column spans. Read takes the
 * same spans and stores them in the parent's operations table, so changing a span in one method
 * means changing it in the other.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iImport_150_211 {
    public class Report_Import_SOperacji_Import_SOperacji : TextOutputForm {
        Import_SOperacji parent;
        public Report_Import_SOperacji_Import_SOperacji() : base() {
        }
        public Report_Import_SOperacji_Import_SOperacji(Import_SOperacji parent) : base() {
            this.parent = parent;
        }
        /// <summary>
        /// The width of 166 is where the last field ends (106 + 60), and each record takes one row.
        /// </summary>
        protected override int[] GetSize() {
            return new int[] { 166, 1 };
        }
        protected override void Generate(OutputRecord record) {
            // The year is right-aligned in columns 0–3. Each later field starts one column after
            // the previous one ends (5 + 6 = 11, so the next starts at 12), which leaves a single
            // separator column between fields.
            TextField(0,0, 4,1, (System.String)record.Data[0], TextOutputForm.HorizontalAlign.Right);
            TextField(5,0, 6,1, (System.String)record.Data[1]);
            TextField(12,0, 30,1, (System.String)record.Data[2]);
            TextField(43,0, 1,1, (System.String)record.Data[3]);
            TextField(45,0, 60,1, (System.String)record.Data[4]);
            TextField(106,0, 60,1, (System.String)record.Data[5]);
        }
        public override void Read() {
            // The year is stored as the raw text. The other fields go through ValStr with the
            // format of the field they are assigned to.
            parent.tableSOperacji.Rok.Rok_String = TextRead(0,0, 4,1);
            parent.tableSOperacji.SyOper.SySlownik = Language.ValStr(TextRead(5,0, 6,1), parent.tableSOperacji.SyOper.FormatSySlownik);
            parent.tableSOperacji.NaOper.nazwa_1 = Language.ValStr(TextRead(12,0, 30,1), parent.tableSOperacji.NaOper.Formatnazwa_1);
            parent.tableSOperacji.RodzOper = Language.ValStr(TextRead(43,0, 1,1), parent.tableSOperacji.FormatRodzOper);
            parent.tableSOperacji.Opis1.S_Opis = Language.ValStr(TextRead(45,0, 60,1), parent.tableSOperacji.Opis1.FormatS_Opis);
            parent.tableSOperacji.Opis2.S_Opis = Language.ValStr(TextRead(106,0, 60,1), parent.tableSOperacji.Opis2.FormatS_Opis);
        }
    }
}
