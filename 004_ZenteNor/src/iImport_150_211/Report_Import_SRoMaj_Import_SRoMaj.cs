/*
 * Maps one 110-column fixed-width text line to five fields of the parent's tableAMRoMaj and back.
 * Generate writes a record's five strings into column slots, and Read takes the same slots back,
 * parsing all but the first with Language.ValStr and the table's format. Read needs the parent
 * constructor.
 */
namespace ZenteNor.iImport_150_211 {
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.Common;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using ZenteNor;

    public class Report_Import_SRoMaj_Import_SRoMaj: TextOutputForm {
        Import_SRoMaj parent;
        public Report_Import_SRoMaj_Import_SRoMaj() {
        }
        public Report_Import_SRoMaj_Import_SRoMaj(Import_SRoMaj parent) {
            this.parent = parent;
        }
        /// <summary>
        /// Width 110 is where the last field ends (50 + 60); height is one line.
        /// </summary>
        protected override int[] GetSize() {
            int[] size = new int[2] {
                110,1
            };
            return size;
        }
        protected override void Generate(OutputRecord record) {
            // Slots must match Read; each leaves a one-column gap, e.g. 0–3, then 5.
            TextField(0,0,4,1,((string)(record.Data[0])),HorizontalAlign.LEFT);
            TextField(5,0,6,1,((string)(record.Data[1])));
            TextField(12,0,30,1,((string)(record.Data[2])));
            TextField(43,0,6,1,((string)(record.Data[3])));
            TextField(50,0,60,1,((string)(record.Data[4])));
        }
        public override void Read() {
            // Stored as raw text, without ValStr.
            parent.tableAMRoMaj.Rok_String=TextRead(0,0,4,1);
            parent.tableAMRoMaj.SyRoMaj=Language.ValStr(TextRead(5,0,6,1),
            parent.tableAMRoMaj.FormatSyRoMaj);
            parent.tableAMRoMaj.NaRoMaj=Language.ValStr(TextRead(12,0,30,1),
            parent.tableAMRoMaj.FormatNaRoMaj);
            parent.tableAMRoMaj.SyGrRoMaj=Language.ValStr(TextRead(43,0,6,1),
            parent.tableAMRoMaj.FormatSyGrRoMaj);
            parent.tableAMRoMaj.Opis=Language.ValStr(TextRead(50,0,60,1),
            parent.tableAMRoMaj.FormatOpis);
        }
    }

}
