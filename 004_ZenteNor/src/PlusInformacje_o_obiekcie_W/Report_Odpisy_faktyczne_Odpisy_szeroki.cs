/*
 * Lays out and reads back one text record of 24 amounts for the wide layout of Odpisy_faktyczne.
 * Generate writes a heading line, then three lines that each hold four month labels, each label
 * followed by two right-aligned 15-character amount fields, and finally a dash separator. Read
 * takes the same rectangles and stores their text in the parent's B_* and P_* holders through
 * S_Kwota_String. The record.Data order is fixed by the array RowInitialize builds, and Generate
 * and Read must keep identical coordinates.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W {

    /// <summary>
    /// An instance built with the parameterless constructor has no parent, so Read would
    /// dereference null. Odpisy_faktyczne.Run uses the one-argument form.
    /// </summary>
    public class Report_Odpisy_faktyczne_Odpisy_szeroki : TextOutputForm {
        private Odpisy_faktyczne parent;
        public Report_Odpisy_faktyczne_Odpisy_szeroki() {
        }
        public Report_Odpisy_faktyczne_Odpisy_szeroki(Odpisy_faktyczne parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            // The second value equals the five lines, 0 to 4, that Generate writes.
            return new int[] { 273, 5 };
        }
        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 49, 1, "Odpisy faktyczne: Amort.Bilansowa Amort.Podatkowa");
            TextField(59, 0, 31, 1, "Amort.Bilansowa Amort.Podatkowa");
            TextField(100, 0, 31, 1, "Amort.Bilansowa Amort.Podatkowa");
            TextField(144, 0, 31, 1, "Amort.Bilansowa Amort.Podatkowa");
            // Each block has a label at its left, then the B amount, then the P amount 16 columns
            // later. For example, Styczeń is at 9, Data[0] (B_I) at 18 and Data[1] (P_I) at 34.
            TextField(9, 1, 7, 1, "Styczeń");
            TextField(18, 1, 15, 1, (string)record.Data[0], HorizontalAlign.Right);
            TextField(34, 1, 15, 1, (string)record.Data[1], HorizontalAlign.Right);
            TextField(50, 1, 8, 1, "Kwiecień");
            TextField(59, 1, 15, 1, (string)record.Data[2], HorizontalAlign.Right);
            TextField(75, 1, 15, 1, (string)record.Data[3], HorizontalAlign.Right);
            TextField(91, 1, 6, 1, "Lipiec");
            TextField(100, 1, 15, 1, (string)record.Data[4], HorizontalAlign.Right);
            TextField(116, 1, 15, 1, (string)record.Data[5], HorizontalAlign.Right);
            TextField(132, 1, 11, 1, "Październik");
            TextField(144, 1, 15, 1, (string)record.Data[6], HorizontalAlign.Right);
            TextField(160, 1, 15, 1, (string)record.Data[7], HorizontalAlign.Right);
            TextField(9, 2, 4, 1, "Luty");
            TextField(18, 2, 15, 1, (string)record.Data[8], HorizontalAlign.Right);
            TextField(34, 2, 15, 1, (string)record.Data[9], HorizontalAlign.Right);
            TextField(50, 2, 3, 1, "Maj");
            TextField(59, 2, 15, 1, (string)record.Data[10], HorizontalAlign.Right);
            TextField(75, 2, 15, 1, (string)record.Data[11], HorizontalAlign.Right);
            TextField(91, 2, 8, 1, "Sierpień");
            TextField(100, 2, 15, 1, (string)record.Data[12], HorizontalAlign.Right);
            TextField(116, 2, 15, 1, (string)record.Data[13], HorizontalAlign.Right);
            TextField(132, 2, 8, 1, "Listopad");
            TextField(144, 2, 15, 1, (string)record.Data[14], HorizontalAlign.Right);
            TextField(160, 2, 15, 1, (string)record.Data[15], HorizontalAlign.Right);
            TextField(9, 3, 6, 1, "Marzec");
            TextField(18, 3, 15, 1, (string)record.Data[16], HorizontalAlign.Right);
            TextField(34, 3, 15, 1, (string)record.Data[17], HorizontalAlign.Right);
            TextField(50, 3, 8, 1, "Czerwiec");
            TextField(59, 3, 15, 1, (string)record.Data[18], HorizontalAlign.Right);
            TextField(75, 3, 15, 1, (string)record.Data[19], HorizontalAlign.Right);
            TextField(91, 3, 8, 1, "Wrzesień");
            TextField(100, 3, 15, 1, (string)record.Data[20], HorizontalAlign.Right);
            TextField(116, 3, 15, 1, (string)record.Data[21], HorizontalAlign.Right);
            TextField(132, 3, 8, 1, "Grudzień");
            TextField(144, 3, 15, 1, (string)record.Data[22], HorizontalAlign.Right);
            TextField(160, 3, 15, 1, (string)record.Data[23], HorizontalAlign.Right);
            // The 175 dashes reach the end of the last amount field, which is 160 + 15.
            TextField(0, 4, 175, 1, "-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
        }
        public override void Read() {
            // Read is the inverse of Generate: each rectangle here equals the one that printed the
            // same holder. For example, (59, 1, 15, 1) printed Data[2], built from B_IV, and is
            // read back into B_IV.
            parent.B_I.S_Kwota_String = TextRead(18, 1, 15, 1);
            parent.P_I.S_Kwota_String = TextRead(34, 1, 15, 1);
            parent.B_IV.S_Kwota_String = TextRead(59, 1, 15, 1);
            parent.P_IV.S_Kwota_String = TextRead(75, 1, 15, 1);
            parent.B_VII.S_Kwota_String = TextRead(100, 1, 15, 1);
            parent.P_VII.S_Kwota_String = TextRead(116, 1, 15, 1);
            parent.B_X.S_Kwota_String = TextRead(144, 1, 15, 1);
            parent.P_X.S_Kwota_String = TextRead(160, 1, 15, 1);
            parent.B_II.S_Kwota_String = TextRead(18, 2, 15, 1);
            parent.P_II.S_Kwota_String = TextRead(34, 2, 15, 1);
            parent.B_V.S_Kwota_String = TextRead(59, 2, 15, 1);
            parent.P_V.S_Kwota_String = TextRead(75, 2, 15, 1);
            parent.B_VIII.S_Kwota_String = TextRead(100, 2, 15, 1);
            parent.P_VIII.S_Kwota_String = TextRead(116, 2, 15, 1);
            parent.B_XI.S_Kwota_String = TextRead(144, 2, 15, 1);
            parent.P_XI.S_Kwota_String = TextRead(160, 2, 15, 1);
            // The text is assigned through S_Kwota_String, so turning the formatted amount back
            // into a value is left to DataS_Kwota.
            parent.B_III.S_Kwota_String = TextRead(18, 3, 15, 1);
            parent.P_III.S_Kwota_String = TextRead(34, 3, 15, 1);
            parent.B_VI.S_Kwota_String = TextRead(59, 3, 15, 1);
            parent.P_VI.S_Kwota_String = TextRead(75, 3, 15, 1);
            parent.B_IX.S_Kwota_String = TextRead(100, 3, 15, 1);
            parent.P_IX.S_Kwota_String = TextRead(116, 3, 15, 1);
            parent.B_XII.S_Kwota_String = TextRead(144, 3, 15, 1);
            parent.P_XII.S_Kwota_String = TextRead(160, 3, 15, 1);
        }
    }
}
