/*
 * Writes each record as one 103-column text row of four fixed-width fields, and Read parses such a
 * row back into the parent's tableAMGrupRoMa at the same positions, so Generate and Read must
 * change together.
 */
using System;

namespace ZenteNor.iExport_150_211 {
    public class Report_Export_SGrupRoMaj_Export_SGrupRoMaj : global::KMPRuntime.Report.TextOutputForm {
        private Export_SGrupRoMaj parent;

        public Report_Export_SGrupRoMaj_Export_SGrupRoMaj() : base() {
        }

        public Report_Export_SGrupRoMaj_Export_SGrupRoMaj(Export_SGrupRoMaj parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Width 103 is where the last field ends (43 plus 60), and the height is one row.
        /// </summary>
        protected override int[] GetSize() {
            return new int[] { 103, 1 };
        }

        protected override void Generate(KMPRuntime.Report.OutputRecord record) {
            // Each field starts one column after the previous one ends, so columns 4, 11 and 42
            // stay blank.
            base.TextField(0, 0, 4, 1, ((string)(record.Data[0])), global::KMPRuntime.Report.TextOutputForm.HorizontalAlign.RIGHT);
            base.TextField(5, 0, 6, 1, ((string)(record.Data[1])));
            base.TextField(12, 0, 30, 1, ((string)(record.Data[2])));
            base.TextField(43, 0, 60, 1, ((string)(record.Data[3])));
        }

        /// <summary>
        /// Needs the constructor that takes parent, since the parameterless one leaves it null.
        /// </summary>
        public override void Read() {
            parent.tableAMGrupRoMa.Rok_String = base.TextRead(0, 0, 4, 1);
            parent.tableAMGrupRoMa.SyGrRoMaj = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(5, 0, 6, 1), parent.tableAMGrupRoMa.FormatSyGrRoMaj);
            parent.tableAMGrupRoMa.NaGrRoMaj = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(12, 0, 30, 1), parent.tableAMGrupRoMa.FormatNaGrRoMaj);
            parent.tableAMGrupRoMa.Opis = global::KMPRuntime.Lang.Language.ValStr(base.TextRead(43, 0, 60, 1), parent.tableAMGrupRoMa.FormatOpis);
        }
    }
}
