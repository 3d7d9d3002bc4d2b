// Generated code for Report 'AMor.Import_StAmor.Report_Import_StAmor_Import_StAmor'
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.Import_StAmor {
    /// <summary>
    /// Maps one fixed-width text line of seven fields onto the parent's tableStAmor, both when
    /// writing records out and when reading them back in.
    /// </summary>
    public class Report_Import_StAmor_Import_StAmor : TextOutputForm {

        /// <summary>
        /// Read writes into this owner's tableStAmor, and only the one-argument constructor sets
        /// it, so Read needs an instance built that way.
        /// </summary>
        Import_StAmor parent;

        public Report_Import_StAmor_Import_StAmor() {}

        public Report_Import_StAmor_Import_StAmor(Import_StAmor parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Reports a layout of 39 by 1 because the last field starts at 34 and is 5 wide, so it
        /// ends exactly at 39.
        /// </summary>
        protected override int[] GetSize() {
            int[] result = new int[2];
            result[ 0 ] = 39;
            result[ 1 ] = 1;
            return result;
        }

        /// <summary>
        /// Each field leaves a one-character gap before the next, such as 0 to 3, then 5 to 7, then
        /// 9 to 12. Read uses the same positions, so both must change together.
        /// </summary>
        protected override void Generate(OutputRecord record) {
            TextField( 0, 0, 4, 1, (string)(record.Data[ 0 ]), TextOutputForm.HorizontalAlign.Center );
            TextField( 5, 0, 3, 1, (string)(record.Data[ 1 ]), TextOutputForm.HorizontalAlign.Center );
            TextField( 9, 0, 4, 1, (string)(record.Data[ 2 ]) );
            TextField( 14, 0, 6, 1, (string)(record.Data[ 3 ]), TextOutputForm.HorizontalAlign.Center );
            TextField( 21, 0, 6, 1, (string)(record.Data[ 4 ]), TextOutputForm.HorizontalAlign.Center );
            TextField( 28, 0, 5, 1, (string)(record.Data[ 5 ]), TextOutputForm.HorizontalAlign.Center );
            TextField( 34, 0, 5, 1, (string)(record.Data[ 6 ]), TextOutputForm.HorizontalAlign.Center );
        }

        public override void Read() {
            parent.tableStAmor.Rok.Rok_String = TextRead( 0, 0, 4, 1 );
            parent.tableStAmor.KRST.KRST_String = TextRead( 5, 0, 3, 1 );
            // Unlike the other fields, this one is parsed with ValStr using the table's own
            // FormatDSP instead of being stored through a string property.
            parent.tableStAmor.DSP.DSP = Language.ValStr( TextRead( 9, 0, 4, 1 ), parent.tableStAmor.DSP.FormatDSP );
            parent.tableStAmor.StopaOdd._Odsetek_String = TextRead( 14, 0, 6, 1 );
            parent.tableStAmor.StopaDoo._Odsetek_String = TextRead( 21, 0, 6, 1 );
            parent.tableStAmor.WspPodwLin.S_Wspolczynnik_podw__String = TextRead( 28, 0, 5, 1 );
            parent.tableStAmor.WspPodwDeg.S_Wspolczynnik_podw__String = TextRead( 34, 0, 5, 1 );

        }
    }
}
