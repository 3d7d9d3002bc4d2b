/*
 * Maps one fixed-width 132-column text line to and from a record. Generate writes five strings at
 * fixed column offsets, and Read takes text from the same offsets into the parent's tableAMSKRST,
 * so the offsets in both methods must stay matched.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211 {
    public class Report_Export_SKRST_Export_SKRST : TextOutputForm {
        private Export_SKRST parent;

        public Report_Export_SKRST_Export_SKRST() { }

        /// <summary>
        /// Read dereferences parent, so only a form built through this constructor can Read.
        /// </summary>
        public Report_Export_SKRST_Export_SKRST(Export_SKRST parent) {
            this.parent = parent;
        }

        protected override int[] GetSize() {
            // The last field starts at column 131 with width 1, so it ends exactly at 132.
            return new int[] { 132, 1 };
        }


        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 4, 1, (String)record.Data[0], HorizontalAlign.Center);
            TextField(5, 0, 3, 1, (String)record.Data[1], HorizontalAlign.Center);
            TextField(9, 0, 60, 1, (String)record.Data[2]);
            TextField(70, 0, 60, 1, (String)record.Data[3]);
            TextField(131, 0, 1, 1, (String)record.Data[4]);
        }


        public override void Read() {
            parent.tableAMSKRST.Rok_String = TextRead(0,0,4,1);
            parent.tableAMSKRST.KRST_String = TextRead(5,0,3,1);
            // Only the two 60-column names pass through Language.ValStr with their formats; the
            // other fields keep the raw read text.
            parent.tableAMSKRST.Nazwa1 = Language.ValStr(TextRead(9,0,60,1), parent.tableAMSKRST.FormatNazwa1);
            parent.tableAMSKRST.Nazwa2 = Language.ValStr(TextRead(70,0,60,1), parent.tableAMSKRST.FormatNazwa2);
            parent.tableAMSKRST.WDSP_String = TextRead(131,0,1,1);
        }
    
    }
}
