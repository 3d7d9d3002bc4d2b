/*
 * Lays out a fixed text grid of twelve monthly amount pairs, one balance amount and one tax amount
 * per month, and reads the same cells back into the parent. Generate draws January to June in the
 * left half and July to December in the right half of rows 3 to 8, filling the amount cells from
 * record.Data in order. Read pulls each cell back by the same column, row and width and stores the
 * text in the matching parent B_ or P_ field. Moving a cell therefore requires the same change in
 * both methods.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    public class Report_Parametry_odp_Kwoty_waski : TextOutputForm
    {
        /// <summary>
        /// Target of Read; the parameterless constructor leaves it null, so Read then throws
        /// NullReferenceException.
        /// </summary>
        private ZenteNor.PlusInformacje_o_obiekcie_W.Parametry_odp parent;

        public Report_Parametry_odp_Kwoty_waski()
        {
        }

        public Report_Parametry_odp_Kwoty_waski(ZenteNor.PlusInformacje_o_obiekcie_W.Parametry_odp parent)
        {
            this.parent = parent;
        }

        protected override int[] GetSize()
        {
            return new int[] { 273, 10 };
        }

        protected override void Generate(OutputRecord record)
        {
            // Rows 0, 2 and 9 are horizontal borders 100 characters wide, spanning columns 0 to
            // 99.
            TextField(0, 0, 100, 1, "|----------------------|---------------|---------------|-----------|---------------|---------------|");
            TextField(0, 1, 56, 1, "|Stawki kwotowe odpisów|Amort.Bilansowa|Amort.Podatkowa|");
            // The second balance/tax header pair starts at column 67 and labels the right-hand
            // month half.
            TextField(67, 1, 33, 1, "|Amort.Bilansowa|Amort.Podatkowa|");
            TextField(0, 2, 100, 1, "|-------|------------------------------------------------------------------------------------------|");
            // Rows 3 to 6 carry a side label split across lines in column 0, ahead of the divider
            // at column 8.
            TextField(0, 3, 4, 1, "|Po-");
            TextField(8, 3, 1, 1, "|");
            TextField(12, 3, 7, 1, "Styczeń");
            TextField(23, 3, 1, 1, "|");
            // Amount cells are 15 wide and right-aligned at columns 24, 40, 68 and 84; in row r,
            // Data[4*(r-3)] to Data[4*(r-3)+3] fill them from left to right, so row 3 uses Data[0]
            // to Data[3]. Each entry is cast to string, so a non-string value throws
            // InvalidCastException.
            TextField(24, 3, 15, 1, (string)record.Data[0], TextOutputForm.HorizontalAlign.R);
            TextField(39, 3, 1, 1, "|");
            TextField(40, 3, 15, 1, (string)record.Data[1], TextOutputForm.HorizontalAlign.R);
            TextField(55, 3, 7, 1, "|Lipiec");
            TextField(67, 3, 1, 1, "|");
            TextField(68, 3, 15, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.R);
            TextField(83, 3, 1, 1, "|");
            TextField(84, 3, 15, 1, (string)record.Data[3], TextOutputForm.HorizontalAlign.R);
            TextField(99, 3, 1, 1, "|");
            TextField(0, 4, 5, 1, "|ten-");
            TextField(8, 4, 1, 1, "|");
            TextField(12, 4, 4, 1, "Luty");
            TextField(23, 4, 1, 1, "|");
            TextField(24, 4, 15, 1, (string)record.Data[4], TextOutputForm.HorizontalAlign.R);
            TextField(39, 4, 1, 1, "|");
            TextField(40, 4, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.R);
            TextField(55, 4, 9, 1, "|Sierpień");
            TextField(67, 4, 1, 1, "|");
            TextField(68, 4, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.R);
            TextField(83, 4, 1, 1, "|");
            TextField(84, 4, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.R);
            TextField(99, 4, 1, 1, "|");
            TextField(0, 5, 6, 1, "|cjal-");
            TextField(8, 5, 1, 1, "|");
            TextField(12, 5, 6, 1, "Marzec");
            TextField(23, 5, 1, 1, "|");
            // Worked for row 5: 4*(5-3) = 8, so Marzec takes Data[8] and Data[9], and Wrzesień
            // takes Data[10] and Data[11].
            TextField(24, 5, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.R);
            TextField(39, 5, 1, 1, "|");
            TextField(40, 5, 15, 1, (string)record.Data[9], TextOutputForm.HorizontalAlign.R);
            TextField(55, 5, 9, 1, "|Wrzesień");
            TextField(67, 5, 1, 1, "|");
            TextField(68, 5, 15, 1, (string)record.Data[10], TextOutputForm.HorizontalAlign.R);
            TextField(83, 5, 1, 1, "|");
            TextField(84, 5, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.R);
            TextField(99, 5, 1, 1, "|");
            TextField(0, 6, 3, 1, "|ne");
            TextField(8, 6, 1, 1, "|");
            TextField(12, 6, 8, 1, "Kwiecień");
            TextField(23, 6, 1, 1, "|");
            TextField(24, 6, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.R);
            TextField(39, 6, 1, 1, "|");
            TextField(40, 6, 15, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.R);
            // This month label is 13 wide and ends with its own bar at column 67, so this row has
            // no separate divider call there.
            TextField(55, 6, 13, 1, "|Październik|");
            TextField(68, 6, 15, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.R);
            TextField(83, 6, 1, 1, "|");
            TextField(84, 6, 15, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.R);
            TextField(99, 6, 1, 1, "|");
            TextField(0, 7, 1, 1, "|");
            TextField(8, 7, 1, 1, "|");
            TextField(12, 7, 3, 1, "Maj");
            TextField(23, 7, 1, 1, "|");
            TextField(24, 7, 15, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.R);
            TextField(39, 7, 1, 1, "|");
            TextField(40, 7, 15, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.R);
            TextField(55, 7, 9, 1, "|Listopad");
            TextField(67, 7, 1, 1, "|");
            TextField(68, 7, 15, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.R);
            TextField(83, 7, 1, 1, "|");
            TextField(84, 7, 15, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.R);
            TextField(99, 7, 1, 1, "|");
            TextField(0, 8, 1, 1, "|");
            TextField(8, 8, 1, 1, "|");
            TextField(12, 8, 8, 1, "Czerwiec");
            TextField(23, 8, 1, 1, "|");
            TextField(24, 8, 15, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.R);
            TextField(39, 8, 1, 1, "|");
            TextField(40, 8, 15, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.R);
            TextField(55, 8, 9, 1, "|Grudzień");
            TextField(67, 8, 1, 1, "|");
            TextField(68, 8, 15, 1, (string)record.Data[22], TextOutputForm.HorizontalAlign.R);
            TextField(83, 8, 1, 1, "|");
            // Data[23] is the highest index used, so record.Data needs at least 24 entries.
            TextField(84, 8, 15, 1, (string)record.Data[23], TextOutputForm.HorizontalAlign.R);
            TextField(99, 8, 1, 1, "|");
            // The bottom border places its separators differently from the top border in row 0.
            TextField(0, 9, 100, 1, "|-------|--------------|---------------|---------------|-----------|---------------|---------------|");
        }

        public override void Read()
        {
            parent.B_I.S_Kwota_String = TextRead(24, 3, 15, 1);
            parent.P_I.S_Kwota_String = TextRead(40, 3, 15, 1);
            parent.B_VII.S_Kwota_String = TextRead(68, 3, 15, 1);
            parent.P_VII.S_Kwota_String = TextRead(84, 3, 15, 1);
            parent.B_II.S_Kwota_String = TextRead(24, 4, 15, 1);
            parent.P_II.S_Kwota_String = TextRead(40, 4, 15, 1);
            parent.B_VIII.S_Kwota_String = TextRead(68, 4, 15, 1);
            parent.P_VIII.S_Kwota_String = TextRead(84, 4, 15, 1);
            parent.B_III.S_Kwota_String = TextRead(24, 5, 15, 1);
            parent.P_III.S_Kwota_String = TextRead(40, 5, 15, 1);
            parent.B_IX.S_Kwota_String = TextRead(68, 5, 15, 1);
            parent.P_IX.S_Kwota_String = TextRead(84, 5, 15, 1);
            parent.B_IV.S_Kwota_String = TextRead(24, 6, 15, 1);
            parent.P_IV.S_Kwota_String = TextRead(40, 6, 15, 1);
            // Row 6 is read at columns 68 and 84 like the other rows, although Generate draws that
            // row's right-half label differently.
            parent.B_X.S_Kwota_String = TextRead(68, 6, 15, 1);
            parent.P_X.S_Kwota_String = TextRead(84, 6, 15, 1);
            parent.B_V.S_Kwota_String = TextRead(24, 7, 15, 1);
            parent.P_V.S_Kwota_String = TextRead(40, 7, 15, 1);
            parent.B_XI.S_Kwota_String = TextRead(68, 7, 15, 1);
            parent.P_XI.S_Kwota_String = TextRead(84, 7, 15, 1);
            parent.B_VI.S_Kwota_String = TextRead(24, 8, 15, 1);
            parent.P_VI.S_Kwota_String = TextRead(40, 8, 15, 1);
            parent.B_XII.S_Kwota_String = TextRead(68, 8, 15, 1);
            parent.P_XII.S_Kwota_String = TextRead(84, 8, 15, 1);
        }
    }
}
