/*
 * Writes and reads one fixed-width text line of 241 columns for KaPref rows. Generate places the
 * 25 strings of an OutputRecord into set column ranges. Read takes text back from the same ranges
 * into fields of the parent's tableKaPref, so both methods must keep the same coordinates and
 * field order. GetSize gives the one-row, 241-column area that both use. Most values are stored as
 * strings, but four go through Language.ValStr with a format taken from the table.
 */
namespace ZenteNor.iExport_150_211 {
    using System;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;

    /// <summary>
    /// Text form that binds one record layout to the KaPref table of an Export_KaPref instance.
    /// </summary>
    public class Report_Export_KaPref_Export_KaPref : TextOutputForm {
        /// <summary>
        /// Owner whose tableKaPref Read fills. It stays null after the parameterless constructor,
        /// so Read needs an instance built with the constructor that takes a parent.
        /// </summary>
        private Export_KaPref parent;
        /// <summary>
        /// Leaves parent unset. Generate does not touch parent, but Read does.
        /// </summary>
        public Report_Export_KaPref_Export_KaPref() {
        }
        public Report_Export_KaPref_Export_KaPref(Export_KaPref parent) {
            this.parent = parent;
        }
        /// <summary>
        /// Reports 241 columns by 1 row. The last field starts at 235 with width 6 and so ends
        /// exactly at column 241. Widening any field means shifting the fields after it and raising
        /// this width.
        /// </summary>
        protected override int[] GetSize() {
            int[] result = new int[2];
            result[0] = 241;
            result[1] = 1;
            return result;
        }
        /// <summary>
        /// Copies record.Data[0] through [24] in order, each into its own range on row 0. Data must
        /// hold at least 25 elements, and each element is cast to string, so a non-string value
        /// throws at the cast. Each start column is the previous start plus its width plus one,
        /// which leaves one blank column between fields: 0+4+1 gives 5, and 5+3+1 gives 9.
        /// </summary>
        protected override void Generate(OutputRecord record) {
            // The four numbers act as start column, row, width and height. Row is 0 and height is
            // 1 on every call here. The Int16 casts leave each constant unchanged, since all of
            // them fit in a short.
            this.TextField(((int) (Int16) 0), ((int) (Int16) 0), ((int) (Int16) 4), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 0], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 5), ((int) (Int16) 0), ((int) (Int16) 3), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 1], TextOutputForm.HorizontalAlign.Right);
            // No alignment argument is passed, so the base class default applies. Fields given
            // HorizontalAlign.Right are right aligned. Read converts this range back through
            // ValStr with NrInw's format.
            this.TextField(((int) (Int16) 9), ((int) (Int16) 0), ((int) (Int16) 10), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 2]);
            this.TextField(((int) (Int16) 20), ((int) (Int16) 0), ((int) (Int16) 4), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 3], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 25), ((int) (Int16) 0), ((int) (Int16) 2), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 4], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 28), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 5], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 35), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 6], TextOutputForm.HorizontalAlign.Right);
            // Two 15-column fields run from 42 to 56 and from 58 to 72, with the blank columns at
            // 57 and 73.
            this.TextField(((int) (Int16) 42), ((int) (Int16) 0), ((int) (Int16) 15), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 7], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 58), ((int) (Int16) 0), ((int) (Int16) 15), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 8], TextOutputForm.HorizontalAlign.Right);
            // A one-column field at 74, which leaves column 75 blank before the next field at 76.
            this.TextField(((int) (Int16) 74), ((int) (Int16) 0), ((int) (Int16) 1), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 9]);
            this.TextField(((int) (Int16) 76), ((int) (Int16) 0), ((int) (Int16) 3), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 10]);
            this.TextField(((int) (Int16) 80), ((int) (Int16) 0), ((int) (Int16) 4), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 11], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 85), ((int) (Int16) 0), ((int) (Int16) 3), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 12]);
            this.TextField(((int) (Int16) 89), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 13], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 96), ((int) (Int16) 0), ((int) (Int16) 5), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 14]);
            this.TextField(((int) (Int16) 102), ((int) (Int16) 0), ((int) (Int16) 5), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 15]);
            this.TextField(((int) (Int16) 108), ((int) (Int16) 0), ((int) (Int16) 5), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 16]);
            // Three 14-column fields start at 114, 129 and 144, each sitting one column past the
            // end of the one before.
            this.TextField(((int) (Int16) 114), ((int) (Int16) 0), ((int) (Int16) 14), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 17], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 129), ((int) (Int16) 0), ((int) (Int16) 14), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 18], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 144), ((int) (Int16) 0), ((int) (Int16) 14), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 19], TextOutputForm.HorizontalAlign.Right);
            // The widest field spans 60 columns, from 159 to 218, and is followed by the blank
            // column at 219.
            this.TextField(((int) (Int16) 159), ((int) (Int16) 0), ((int) (Int16) 60), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 20]);
            this.TextField(((int) (Int16) 220), ((int) (Int16) 0), ((int) (Int16) 4), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 21], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 225), ((int) (Int16) 0), ((int) (Int16) 2), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 22], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 228), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 23], TextOutputForm.HorizontalAlign.Right);
            this.TextField(((int) (Int16) 235), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1), (string) record.Data[(int) (Int16) 24], TextOutputForm.HorizontalAlign.Right);
        }
        /// <summary>
        /// Reverses Generate. It reads each range with the same column and width and stores the
        /// text in tableKaPref in the same order as record.Data, so index i in Generate matches the
        /// i-th assignment here. Any change to one layout must be repeated in the other.
        /// </summary>
        public override void Read() {
            // Plain string setters like this one receive the raw text of the range without
            // conversion here.
            this.parent.tableKaPref.Rok.Rok_String = this.TextRead(((int) (Int16) 0), ((int) (Int16) 0), ((int) (Int16) 4), ((int) (Int16) 1));
            this.parent.tableKaPref.KRST.KRST_String = this.TextRead(((int) (Int16) 5), ((int) (Int16) 0), ((int) (Int16) 3), ((int) (Int16) 1));
            // The text goes through Language.ValStr with the field's own format before it is
            // stored. SyDok, GrNum and Opis1 below work the same way.
            this.parent.tableKaPref.NrInw.S_Indeks = Language.ValStr(this.TextRead(((int) (Int16) 9), ((int) (Int16) 0), ((int) (Int16) 10), ((int) (Int16) 1)), this.parent.tableKaPref.NrInw.FormatS_Indeks);
            this.parent.tableKaPref.RokPref.Rok_String = this.TextRead(((int) (Int16) 20), ((int) (Int16) 0), ((int) (Int16) 4), ((int) (Int16) 1));
            this.parent.tableKaPref.McPref.Miesiac_String = this.TextRead(((int) (Int16) 25), ((int) (Int16) 0), ((int) (Int16) 2), ((int) (Int16) 1));
            this.parent.tableKaPref.StopaBilPref.S_Procent_String = this.TextRead(((int) (Int16) 28), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1));
            this.parent.tableKaPref.StopaPodPref.S_Procent_String = this.TextRead(((int) (Int16) 35), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1));
            this.parent.tableKaPref.OdpisBilPref.S_Kwota_String = this.TextRead(((int) (Int16) 42), ((int) (Int16) 0), ((int) (Int16) 15), ((int) (Int16) 1));
            this.parent.tableKaPref.OdpisPodPref.S_Kwota_String = this.TextRead(((int) (Int16) 58), ((int) (Int16) 0), ((int) (Int16) 15), ((int) (Int16) 1));
            this.parent.tableKaPref.Blokada.Tak_Nie_P_String = this.TextRead(((int) (Int16) 74), ((int) (Int16) 0), ((int) (Int16) 1), ((int) (Int16) 1));
            this.parent.tableKaPref.SyDok.SY_dokumentu_Z = Language.ValStr(this.TextRead(((int) (Int16) 76), ((int) (Int16) 0), ((int) (Int16) 3), ((int) (Int16) 1)), this.parent.tableKaPref.SyDok.FormatSY_dokumentu_Z);
            this.parent.tableKaPref.RokS.Rok_String = this.TextRead(((int) (Int16) 80), ((int) (Int16) 0), ((int) (Int16) 4), ((int) (Int16) 1));
            this.parent.tableKaPref.GrNum.SY_dokumentu_Z = Language.ValStr(this.TextRead(((int) (Int16) 85), ((int) (Int16) 0), ((int) (Int16) 3), ((int) (Int16) 1)), this.parent.tableKaPref.GrNum.FormatSY_dokumentu_Z);
            this.parent.tableKaPref.NrDok.NR_dokumentu_String = this.TextRead(((int) (Int16) 89), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1));
            // Log1 to Log3 and Num1 to Num3 are set on tableKaPref itself rather than on a
            // sub-object.
            this.parent.tableKaPref.Log1_String = this.TextRead(((int) (Int16) 96), ((int) (Int16) 0), ((int) (Int16) 5), ((int) (Int16) 1));
            this.parent.tableKaPref.Log2_String = this.TextRead(((int) (Int16) 102), ((int) (Int16) 0), ((int) (Int16) 5), ((int) (Int16) 1));
            this.parent.tableKaPref.Log3_String = this.TextRead(((int) (Int16) 108), ((int) (Int16) 0), ((int) (Int16) 5), ((int) (Int16) 1));
            this.parent.tableKaPref.Num1_String = this.TextRead(((int) (Int16) 114), ((int) (Int16) 0), ((int) (Int16) 14), ((int) (Int16) 1));
            this.parent.tableKaPref.Num2_String = this.TextRead(((int) (Int16) 129), ((int) (Int16) 0), ((int) (Int16) 14), ((int) (Int16) 1));
            this.parent.tableKaPref.Num3_String = this.TextRead(((int) (Int16) 144), ((int) (Int16) 0), ((int) (Int16) 14), ((int) (Int16) 1));
            this.parent.tableKaPref.Opis1 = Language.ValStr(this.TextRead(((int) (Int16) 159), ((int) (Int16) 0), ((int) (Int16) 60), ((int) (Int16) 1)), this.parent.tableKaPref.FormatOpis1);
            this.parent.tableKaPref.RokDok.Rok_String = this.TextRead(((int) (Int16) 220), ((int) (Int16) 0), ((int) (Int16) 4), ((int) (Int16) 1));
            this.parent.tableKaPref.MiesDok.Miesiac_String = this.TextRead(((int) (Int16) 225), ((int) (Int16) 0), ((int) (Int16) 2), ((int) (Int16) 1));
            this.parent.tableKaPref.StopaBil2.S_Procent_String = this.TextRead(((int) (Int16) 228), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1));
            // The last range, columns 235 to 240, ends at the width reported by GetSize.
            this.parent.tableKaPref.StopaPod2.S_Procent_String = this.TextRead(((int) (Int16) 235), ((int) (Int16) 0), ((int) (Int16) 6), ((int) (Int16) 1));
        }
    }
}
