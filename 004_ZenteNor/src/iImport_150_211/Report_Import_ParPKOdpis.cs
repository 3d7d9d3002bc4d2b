/*
 * Lays out one fixed-width text line of 193 columns and one row, and maps it to and from the
 * parent's tableParPKOdpis record. Generate writes eleven values from record.Data at fixed column
 * positions. Read takes text back from those same positions and assigns it to the table's fields.
 * The two methods share one column layout, so a change to a position or width in one must be made
 * in the other.
 */
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.iImport_150_211 {
    /// <summary>
    /// Class Report_Import_ParPKOdpis generates the report object.
    /// </summary>
    public class Report_Import_ParPKOdpis_Import_ParPKOdpis : KMPRuntime.Report.TextOutputForm {
        /// <summary>
        /// Source of tableParPKOdpis, which Read fills; only the second constructor sets it, so
        /// Read needs that constructor.
        /// </summary>
        private Import_ParPKOdpis parent;

        public Report_Import_ParPKOdpis_Import_ParPKOdpis() {
            return;
        }

        public Report_Import_ParPKOdpis_Import_ParPKOdpis(Import_ParPKOdpis parent) {
            this.parent = parent;
            return;
        }

        /// <summary>
        /// 193 columns is where the last field ends: it starts at column 189 and is 4 wide, so 189
        /// + 4 = 193.
        /// </summary>
        protected override int[] GetSize() {
            int[] size = {
                193,
                1
            };
            return size;
        }

        /// <summary>
        /// Each call takes a start column, row, width and height, and one blank column separates
        /// the fields, e.g. year in columns 0–3, month in 5–6. record.Data must hold at least
        /// eleven string entries.
        /// </summary>
        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 4, 1, (string) (record.Data[0]), HorizontalAlign.Center);
            TextField(5, 0, 2, 1, (string) (record.Data[1]), HorizontalAlign.Center);
            TextField(8, 0, 1, 1, (string) (record.Data[2]));
            TextField(10, 0, 1, 1, (string) (record.Data[3]));
            TextField(12, 0, 1, 1, (string) (record.Data[4]));
            TextField(14, 0, 10, 1, (string) (record.Data[5]));
            TextField(25, 0, 10, 1, (string) (record.Data[6]));
            TextField(36, 0, 60, 1, (string) (record.Data[7]));
            TextField(97, 0, 60, 1, (string) (record.Data[8]));
            TextField(158, 0, 30, 1, (string) (record.Data[9]));
            TextField(189, 0, 4, 1, (string) (record.Data[10]), HorizontalAlign.Center);
            return;
        }

        /// <summary>
        /// Both year fields are stored as raw text; the other fields pass through Language.ValStr
        /// with their own format.
        /// </summary>
        public override void Read() {
            parent.tableParPKOdpis.Rok.Rok_String = this.TextRead(0, 0, 4, 1);
            parent.tableParPKOdpis.Mies.Miesiac_String = this.TextRead(5, 0, 2, 1);
            parent.tableParPKOdpis.Przedmiot = Language.ValStr(this.TextRead(8, 0, 1, 1), parent.tableParPKOdpis.FormatPrzedmiot);
            parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa = Language.ValStr(this.TextRead(10, 0, 1, 1), parent.tableParPKOdpis.StrKonta.FormatStrona_Ksiegowa);
            parent.tableParPKOdpis.Podmiot = Language.ValStr(this.TextRead(12, 0, 1, 1), parent.tableParPKOdpis.FormatPodmiot);
            parent.tableParPKOdpis.Slownik = Language.ValStr(this.TextRead(14, 0, 10, 1), parent.tableParPKOdpis.FormatSlownik);
            parent.tableParPKOdpis.NrInw.S_Indeks = Language.ValStr(this.TextRead(25, 0, 10, 1), parent.tableParPKOdpis.NrInw.FormatS_Indeks);
            parent.tableParPKOdpis.Opis_1.S_Opis = Language.ValStr(this.TextRead(36, 0, 60, 1), parent.tableParPKOdpis.Opis_1.FormatS_Opis);
            parent.tableParPKOdpis.Opis_2.S_Opis = Language.ValStr(this.TextRead(97, 0, 60, 1), parent.tableParPKOdpis.Opis_2.FormatS_Opis);
            parent.tableParPKOdpis.DodKlucz.NZ_Skrocona = Language.ValStr(this.TextRead(158, 0, 30, 1), parent.tableParPKOdpis.DodKlucz.FormatNZ_Skrocona);
            parent.tableParPKOdpis.Rok_S.Rok_String = this.TextRead(189, 0, 4, 1);
            return;
        }
    }
}
