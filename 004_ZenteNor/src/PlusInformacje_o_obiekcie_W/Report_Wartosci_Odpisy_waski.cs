/*
 * Draws a fixed 11-row text table of write-down figures and reads the cell texts back into string
 * properties of parent.parent.tableAMNKaSTra. Generate takes 26 strings from an OutputRecord and
 * writes them right-aligned into 15-character cells at fixed column and row positions. Read calls
 * TextRead at the same positions and stores each cell in its matching property. Generate and Read
 * are tied together only by these coordinates. Read also relies on the parent passed to the second
 * constructor.
 */
using KMPRuntime.Report;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    /// <summary>
    /// A text form laid out on a character grid, where each TextField call takes a column, a row, a
    /// width, a height and the text.
    /// </summary>
    public class Report_Wartosci_Odpisy_waski: TextOutputForm
    {
        /// <summary>
        /// The only route Read has to the target properties, reached as
        /// parent.parent.tableAMNKaSTra; only the second constructor sets it.
        /// </summary>
        Wartosci parent;

        /// <summary>
        /// Leaves parent null, so Read cannot be used on an instance built this way.
        /// </summary>
        public Report_Wartosci_Odpisy_waski()
        {
        }
        public Report_Wartosci_Odpisy_waski(Wartosci parent)
        {
            this.parent=parent;
        }

        /// <summary>
        /// Returns the grid size as two integers, 273 and 11; the 11 matches the rows 0 to 10 that
        /// Generate draws on.
        /// </summary>
        protected override int[] GetSize()
        {
            return new int[]{ 273, 11 };
        }

        /// <summary>
        /// Draws a fixed grid: the border and headers on rows 0 to 2, an empty spacer row 3, data
        /// rows 4 to 9 and a closing border on row 10. Each value cell starts one column after a
        /// one-character separator at 19, 35, 51 and so on, which gives cell starts 20, 36, 52,
        /// ..., 132. These are 16 apart, and the last cell ends at 132 + 15 = 147, which is the
        /// border width.
        /// </summary>
        protected override void Generate(OutputRecord record)
        {
            // Must hold at least 26 entries, and each must be a string or null, or the casts and
            // indexes below throw.
            object[] data = record.Data;
            base.TextField(0, 0, 147, 1, "|------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
            base.TextField(0, 1, 17, 1, "|ODPISY FAKTYCZNE");
            // Eight column headings, each 15 characters wide, sit between pipes from column 19
            // onward, so they line up over the value cells below.
            base.TextField(19, 1, 128, 1, "| Umorzenie rok |Umorzenie mies.| Amort.bil.rok |Amort.bil.mies.| Amort.pod.rok |Amort.pod.mies.|Amort.NKUP rok |Amort.NKUP mies");
            base.TextField(0, 2, 147, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------");
            // Row 3 draws only separators, and so leaves an empty spacer line under the header
            // rule.
            base.TextField(0, 3, 1, 1, "|");
            base.TextField(19, 3, 1, 1, "|");
            base.TextField(35, 3, 1, 1, "|");
            base.TextField(51, 3, 1, 1, "|");
            base.TextField(67, 3, 1, 1, "|");
            base.TextField(83, 3, 1, 1, "|");
            base.TextField(99, 3, 1, 1, "|");
            base.TextField(115, 3, 1, 1, "|");
            base.TextField(131, 3, 1, 1, "|");
            base.TextField(0, 4, 16, 1, "|Bilans otwarcia");
            base.TextField(19, 4, 1, 1, "|");
            // Row 4 fills the first six value columns, data[0] to data[5]. The two Amort.NKUP
            // columns on this row get separators but no cell.
            base.TextField(20, 4, 15, 1, (string)data[0], TextOutputForm.HorizontalAlign.Right);
            base.TextField(35, 4, 1, 1, "|");
            base.TextField(36, 4, 15, 1, (string)data[1], TextOutputForm.HorizontalAlign.Right);
            base.TextField(51, 4, 1, 1, "|");
            base.TextField(52, 4, 15, 1, (string)data[2], TextOutputForm.HorizontalAlign.Right);
            base.TextField(67, 4, 1, 1, "|");
            base.TextField(68, 4, 15, 1, (string)data[3], TextOutputForm.HorizontalAlign.Right);
            base.TextField(83, 4, 1, 1, "|");
            base.TextField(84, 4, 15, 1, (string)data[4], TextOutputForm.HorizontalAlign.Right);
            base.TextField(99, 4, 1, 1, "|");
            base.TextField(100, 4, 15, 1, (string)data[5], TextOutputForm.HorizontalAlign.Right);
            base.TextField(115, 4, 1, 1, "|");
            base.TextField(131, 4, 1, 1, "|");
            // Rows 5 to 7 fill only the first two columns, Umorzenie rok and Umorzenie mies.,
            // taking data[6] to data[11] in pairs.
            base.TextField(0, 5, 10, 1, "|Przychody");
            base.TextField(19, 5, 1, 1, "|");
            base.TextField(20, 5, 15, 1, (string)data[6], TextOutputForm.HorizontalAlign.Right);
            base.TextField(35, 5, 1, 1, "|");
            base.TextField(36, 5, 15, 1, (string)data[7], TextOutputForm.HorizontalAlign.Right);
            base.TextField(51, 5, 1, 1, "|");
            base.TextField(67, 5, 1, 1, "|");
            base.TextField(83, 5, 1, 1, "|");
            base.TextField(99, 5, 1, 1, "|");
            base.TextField(115, 5, 1, 1, "|");
            base.TextField(131, 5, 1, 1, "|");
            base.TextField(0, 6, 16, 1, "|Rozchody ogółem");
            base.TextField(19, 6, 1, 1, "|");
            base.TextField(20, 6, 15, 1, (string)data[8], TextOutputForm.HorizontalAlign.Right);
            base.TextField(35, 6, 1, 1, "|");
            base.TextField(36, 6, 15, 1, (string)data[9], TextOutputForm.HorizontalAlign.Right);
            base.TextField(51, 6, 1, 1, "|");
            base.TextField(67, 6, 1, 1, "|");
            base.TextField(83, 6, 1, 1, "|");
            base.TextField(99, 6, 1, 1, "|");
            base.TextField(115, 6, 1, 1, "|");
            base.TextField(131, 6, 1, 1, "|");
            // This label is 20 characters wide and ends with its own pipe, which falls at column
            // 19, so this row needs no separate separator there.
            base.TextField(0, 7, 20, 1, "|Rozchody częściowe|");
            base.TextField(20, 7, 15, 1, (string)data[10], TextOutputForm.HorizontalAlign.Right);
            base.TextField(35, 7, 1, 1, "|");
            base.TextField(36, 7, 15, 1, (string)data[11], TextOutputForm.HorizontalAlign.Right);
            base.TextField(51, 7, 1, 1, "|");
            base.TextField(67, 7, 1, 1, "|");
            base.TextField(83, 7, 1, 1, "|");
            base.TextField(99, 7, 1, 1, "|");
            base.TextField(115, 7, 1, 1, "|");
            base.TextField(131, 7, 1, 1, "|");
            // The only row that fills all eight columns, data[12] to data[19]. For example,
            // data[18] lands at column 116 under Amort.NKUP rok.
            base.TextField(0, 8, 14, 1, "|Odpis bieżący");
            base.TextField(19, 8, 1, 1, "|");
            base.TextField(20, 8, 15, 1, (string)data[12], TextOutputForm.HorizontalAlign.Right);
            base.TextField(35, 8, 1, 1, "|");
            base.TextField(36, 8, 15, 1, (string)data[13], TextOutputForm.HorizontalAlign.Right);
            base.TextField(51, 8, 1, 1, "|");
            base.TextField(52, 8, 15, 1, (string)data[14], TextOutputForm.HorizontalAlign.Right);
            base.TextField(67, 8, 1, 1, "|");
            base.TextField(68, 8, 15, 1, (string)data[15], TextOutputForm.HorizontalAlign.Right);
            base.TextField(83, 8, 1, 1, "|");
            base.TextField(84, 8, 15, 1, (string)data[16], TextOutputForm.HorizontalAlign.Right);
            base.TextField(99, 8, 1, 1, "|");
            base.TextField(100, 8, 15, 1, (string)data[17], TextOutputForm.HorizontalAlign.Right);
            base.TextField(115, 8, 1, 1, "|");
            base.TextField(116, 8, 15, 1, (string)data[18], TextOutputForm.HorizontalAlign.Right);
            base.TextField(131, 8, 1, 1, "|");
            base.TextField(132, 8, 15, 1, (string)data[19], TextOutputForm.HorizontalAlign.Right);
            // Fills six columns, like row 4, with data[20] to data[25].
            base.TextField(0, 9, 16, 1, "|Korekta odpisów");
            base.TextField(19, 9, 1, 1, "|");
            base.TextField(20, 9, 15, 1, (string)data[20], TextOutputForm.HorizontalAlign.Right);
            base.TextField(35, 9, 1, 1, "|");
            base.TextField(36, 9, 15, 1, (string)data[21], TextOutputForm.HorizontalAlign.Right);
            base.TextField(51, 9, 1, 1, "|");
            base.TextField(52, 9, 15, 1, (string)data[22], TextOutputForm.HorizontalAlign.Right);
            base.TextField(67, 9, 1, 1, "|");
            base.TextField(68, 9, 15, 1, (string)data[23], TextOutputForm.HorizontalAlign.Right);
            base.TextField(83, 9, 1, 1, "|");
            base.TextField(84, 9, 15, 1, (string)data[24], TextOutputForm.HorizontalAlign.Right);
            base.TextField(99, 9, 1, 1, "|");
            base.TextField(100, 9, 15, 1, (string)data[25], TextOutputForm.HorizontalAlign.Right);
            base.TextField(115, 9, 1, 1, "|");
            base.TextField(131, 9, 1, 1, "|");
            // Repeats row 0's border to close the table.
            base.TextField(0, 10, 147, 1, "|------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------");
        }

        /// <summary>
        /// Reads each value cell back at the same column, row and width that Generate used, and
        /// assigns the text to one string property. The order of the lines does not matter, but
        /// every coordinate must match the one for the same index in Generate. For example,
        /// data[14] is drawn at (52, 8) and is read back from there into AmBilBiezRR_String.
        /// </summary>
        public override void Read()
        {
            // Row 4 cells map to the properties with BO in their names. RR is read from the first
            // column of each pair and MM from the second.
            parent.parent.tableAMNKaSTra.UmBORR_String = base.TextRead(20, 4, 15, 1);
            parent.parent.tableAMNKaSTra.UmBOMM_String = base.TextRead(36, 4, 15, 1);
            parent.parent.tableAMNKaSTra.AmBilBORR_String = base.TextRead(52, 4, 15, 1);
            parent.parent.tableAMNKaSTra.AmBilBOMM_String = base.TextRead(68, 4, 15, 1);
            parent.parent.tableAMNKaSTra.AmPodBORR_String = base.TextRead(84, 4, 15, 1);
            parent.parent.tableAMNKaSTra.AmPodBOMM_String = base.TextRead(100, 4, 15, 1);
            parent.parent.tableAMNKaSTra.UmPrzychRR_String = base.TextRead(20, 5, 15, 1);
            parent.parent.tableAMNKaSTra.UmPrzychMM_String = base.TextRead(36, 5, 15, 1);
            parent.parent.tableAMNKaSTra.UmRozOgRR_String = base.TextRead(20, 6, 15, 1);
            parent.parent.tableAMNKaSTra.UmRozOgMM_String = base.TextRead(36, 6, 15, 1);
            parent.parent.tableAMNKaSTra.UmRozCzRR_String = base.TextRead(20, 7, 15, 1);
            parent.parent.tableAMNKaSTra.UmRozCzMM_String = base.TextRead(36, 7, 15, 1);
            parent.parent.tableAMNKaSTra.UmBiezRR_String = base.TextRead(20, 8, 15, 1);
            parent.parent.tableAMNKaSTra.UmBiezMM_String = base.TextRead(36, 8, 15, 1);
            parent.parent.tableAMNKaSTra.AmBilBiezRR_String = base.TextRead(52, 8, 15, 1);
            parent.parent.tableAMNKaSTra.AmBilBiezMM_String = base.TextRead(68, 8, 15, 1);
            parent.parent.tableAMNKaSTra.AmPodBiezRR_String = base.TextRead(84, 8, 15, 1);
            parent.parent.tableAMNKaSTra.AmPodBiezMM_String = base.TextRead(100, 8, 15, 1);
            // Row 8's last two cells, at columns 116 and 132, feed the two NKUP properties. Only
            // this row has values in those columns.
            parent.parent.tableAMNKaSTra.AmNKUPRR_String = base.TextRead(116, 8, 15, 1);
            parent.parent.tableAMNKaSTra.AmNKUPMM_String = base.TextRead(132, 8, 15, 1);
            parent.parent.tableAMNKaSTra.UmKorRR_String = base.TextRead(20, 9, 15, 1);
            parent.parent.tableAMNKaSTra.UmKorMM_String = base.TextRead(36, 9, 15, 1);
            parent.parent.tableAMNKaSTra.AmBilKorRR_String = base.TextRead(52, 9, 15, 1);
            parent.parent.tableAMNKaSTra.AmBilKorMM_String = base.TextRead(68, 9, 15, 1);
            // Row 9 has no cells at 116 or 132, so no NKUP correction value is read.
            parent.parent.tableAMNKaSTra.AmPodKorRR_String = base.TextRead(84, 9, 15, 1);
            parent.parent.tableAMNKaSTra.AmPodKorMM_String = base.TextRead(100, 9, 15, 1);
        }
    }
}
