namespace ZenteNor.PlusF03_Nowy_AK_W {
    using KMPRuntime.Report;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    /// <summary>
    /// Lays out a 16-row table with a heading line, a column header and two data rows, and maps the
    /// same cells both ways. Generate writes record data elements 0 through 8 into fixed positions,
    /// and Read copies the eight amount cells back into the grandparent's v_1_1_1_1_* and
    /// v_1_1_1_2_* fields. The column and row coordinates in Generate and Read must stay identical,
    /// or Read picks up borders or labels instead of amounts.
    /// </summary>
    public class Report_Naglowek_2_Ramka_1_1 : TextOutputForm {
        private Naglowek_2 parent;
        public Report_Naglowek_2_Ramka_1_1() {
        }
        public Report_Naglowek_2_Ramka_1_1(Naglowek_2 parent) {
            this.parent = parent;
        }
        /// <summary>
        /// Width is 273 columns. The height of 16 matches rows 0 through 15, which Generate uses.
        /// </summary>
        protected override int[] GetSize() {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 16;
            return Size;
        }
        protected override void Generate(OutputRecord record) {
            TextField(0, 0, 28, 1, "Dział 1.1. Leasing finansowy");
            // Element 0 fills the 8-character slot between the heading text and the trailing note.
            // It is output only and never read back.
            TextField(29, 0, 8, 1, ((string)(((System.Array)(record.Data)).GetValue(0))));
            TextField(37, 0, 25, 1, " (bez znaku po przecinku)");
            // Vertical bars at columns 0, 70, 86, 102, 118 and 134 frame the table. Each amount
            // cell fills the 15 columns between two bars, for example columns 71 to 85 between the
            // bars at 70 and 86.
            TextField(0, 1, 135, 1, "|---------------------------------------------------------------------|---------------|-----------------------------------------------|");
            TextField(0, 2, 1, 1, "|");
            TextField(70, 2, 1, 1, "|");
            TextField(86, 2, 1, 1, "|");
            TextField(108, 2, 5, 1, "w tym");
            TextField(134, 2, 1, 1, "|");
            TextField(0, 3, 1, 1, "|");
            TextField(70, 3, 1, 1, "|");
            TextField(86, 3, 49, 1, "|---------------|---------------|---------------|");
            TextField(0, 4, 1, 1, "|");
            TextField(29, 4, 16, 1, "Wyszczególnienie");
            TextField(70, 4, 1, 1, "|");
            TextField(75, 4, 6, 1, "Ogółem");
            TextField(86, 4, 17, 1, "|maszyny i urzą-|");
            TextField(107, 4, 6, 1, "środki");
            TextField(118, 4, 17, 1, "|narzędzia, przy|");
            TextField(0, 5, 1, 1, "|");
            TextField(70, 5, 1, 1, "|");
            TextField(86, 5, 17, 1, "|dzenia technicz|");
            TextField(105, 5, 10, 1, "transportu");
            TextField(118, 5, 17, 1, "|rządy i wyposa-|");
            TextField(0, 6, 1, 1, "|");
            TextField(70, 6, 1, 1, "|");
            TextField(86, 6, 17, 1, "|ne (grupa 3-6) |");
            TextField(105, 6, 9, 1, "(grupa 7)");
            TextField(118, 6, 17, 1, "|żenie (grupa 8)|");
            TextField(0, 7, 135, 1, "|-------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 8, 1, 1, "|");
            TextField(36, 8, 1, 1, "0");
            TextField(70, 8, 1, 1, "|");
            TextField(78, 8, 1, 1, "1");
            TextField(86, 8, 1, 1, "|");
            TextField(94, 8, 1, 1, "2");
            TextField(102, 8, 1, 1, "|");
            TextField(110, 8, 1, 1, "3");
            TextField(118, 8, 1, 1, "|");
            TextField(126, 8, 1, 1, "4");
            TextField(134, 8, 1, 1, "|");
            TextField(0, 9, 135, 1, "|-----------------------------------------------------------------|-------------------------------------------------------------------|");
            TextField(0, 10, 71, 1, "|Wartość brutto środków trwałych przyjętych w roku sprawozdawczym | 1 |");
            TextField(86, 10, 1, 1, "|");
            TextField(102, 10, 1, 1, "|");
            TextField(118, 10, 1, 1, "|");
            TextField(134, 10, 1, 1, "|");
            TextField(0, 11, 57, 1, "|do odpłatnego używania na mocy umowy o leasing finansowy");
            TextField(66, 11, 1, 1, "|");
            TextField(70, 11, 1, 1, "|");
            // Elements 1 to 4 fill the four amount columns of row 1, each right-aligned in 15
            // characters.
            TextField(71, 11, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(1))), HorizontalAlign.Right);
            TextField(86, 11, 1, 1, "|");
            TextField(87, 11, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(2))), HorizontalAlign.Right);
            TextField(102, 11, 1, 1, "|");
            TextField(103, 11, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(3))), HorizontalAlign.Right);
            TextField(118, 11, 1, 1, "|");
            TextField(119, 11, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(4))), HorizontalAlign.Right);
            TextField(134, 11, 1, 1, "|");
            TextField(0, 12, 135, 1, "|-------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 13, 63, 1, "|Warotść brutto środków trwałych oddanych w roku sprawozdawczym");
            TextField(66, 13, 5, 1, "| 2 |");
            TextField(86, 13, 1, 1, "|");
            TextField(102, 13, 1, 1, "|");
            TextField(118, 13, 1, 1, "|");
            TextField(134, 13, 1, 1, "|");
            TextField(0, 14, 43, 1, "|do odpłatnego używania w leasing finansowy");
            TextField(66, 14, 1, 1, "|");
            TextField(70, 14, 1, 1, "|");
            TextField(71, 14, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(5))), HorizontalAlign.Right);
            TextField(86, 14, 1, 1, "|");
            TextField(87, 14, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(6))), HorizontalAlign.Right);
            TextField(102, 14, 1, 1, "|");
            TextField(103, 14, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(7))), HorizontalAlign.Right);
            TextField(118, 14, 1, 1, "|");
            TextField(119, 14, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(8))), HorizontalAlign.Right);
            TextField(134, 14, 1, 1, "|");
            TextField(0, 15, 135, 1, "|-----------------------------------------------------------------|---|---------------|---------------|---------------|---------------|");
        }
        public override void Read() {
            parent.parent.v_1_1_1_1_1.S_Kwota_String = TextRead(71, 11, 15, 1);
            parent.parent.v_1_1_1_1_2.S_Kwota_String = TextRead(87, 11, 15, 1);
            parent.parent.v_1_1_1_1_3.S_Kwota_String = TextRead(103, 11, 15, 1);
            parent.parent.v_1_1_1_1_4.S_Kwota_String = TextRead(119, 11, 15, 1);
            parent.parent.v_1_1_1_2_1.S_Kwota_String = TextRead(71, 14, 15, 1);
            parent.parent.v_1_1_1_2_2.S_Kwota_String = TextRead(87, 14, 15, 1);
            parent.parent.v_1_1_1_2_3.S_Kwota_String = TextRead(103, 14, 15, 1);
            parent.parent.v_1_1_1_2_4.S_Kwota_String = TextRead(119, 14, 15, 1);
        }
    }
}
