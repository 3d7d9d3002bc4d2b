/*
 * Lays out one fixed-width 103-character text line as four columns: Generate writes record data
 * into them, and Read parses the same column ranges back into the parent's tableAMGrupRoMa.
 */
using KMPRuntime.Report;

namespace ZenteNor.iImport_150_211 {
    public class Report_Import_SGrupRoMaj_Import_SGrupRoMaj : TextOutputForm {
        private Import_SGrupRoMaj parent;
        public Report_Import_SGrupRoMaj_Import_SGrupRoMaj() {
        }
        public Report_Import_SGrupRoMaj_Import_SGrupRoMaj(Import_SGrupRoMaj parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            int[] size = new int[2];
            // 103 is the last field's start column 43 plus its width 60; columns 4, 11 and 42 are
            // single-space gaps.
            size[0] = 103;
            size[1] = 1;
            return size;
        }
        protected override void Generate(OutputRecord record) {
            // Each of the first four Data entries is cast to string.
            base.TextField(0, 0, 4, 1, (string)record.Data[0], HorizontalAlign.Right);
            base.TextField(5, 0, 6, 1, (string)record.Data[1]);
            base.TextField(12, 0, 30, 1, (string)record.Data[2]);
            base.TextField(43, 0, 60, 1, (string)record.Data[3]);
        }
        public override void Read() {
            // Read uses parent, so the instance must come from the parent-taking constructor.
            parent.tableAMGrupRoMa.Rok_String = base.TextRead(0, 0, 4, 1);
            parent.tableAMGrupRoMa.SyGrRoMaj = KMPRuntime.Lang.Language.ValStr(base.TextRead(5, 0, 6, 1), parent.tableAMGrupRoMa.FormatSyGrRoMaj);
            parent.tableAMGrupRoMa.NaGrRoMaj = KMPRuntime.Lang.Language.ValStr(base.TextRead(12, 0, 30, 1), parent.tableAMGrupRoMa.FormatNaGrRoMaj);
            parent.tableAMGrupRoMa.Opis = KMPRuntime.Lang.Language.ValStr(base.TextRead(43, 0, 60, 1), parent.tableAMGrupRoMa.FormatOpis);
        }
    }
}
