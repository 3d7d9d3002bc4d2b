namespace ZenteNor.PlusF03_Nowy_AK_W {
    using KMPRuntime.Report;
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    public class Report_Naglowek_3_Ramka_2 : TextOutputForm {
        private Naglowek_3 parent;
        public Report_Naglowek_3_Ramka_2() {
        }
        public Report_Naglowek_3_Ramka_2(Naglowek_3 parent) {
            this.parent = parent;
        }
        protected override int[] GetSize() {
            int[] Size = new int[2];
            Size[0] = 273;
            Size[1] = 19;
            return Size;
        }
        protected override void Generate(OutputRecord record) {
            // Each numbered row puts its number in a "|NN|" marker at columns 159–162, then the
            // amount cell from column 163 to 177, then a closing bar at column 178.
            TextField(0, 0, 179, 1, "|-------------------------------------------|------------------------------------------------------------------------------------------------------------------|--|---------------|");
            TextField(0, 1, 1, 1, "|");
            TextField(44, 1, 97, 1, "| dróg, mostów, wiaduktów, estakad, tuneli, przejść nadziemnych i podziemnych (rodzaje 220 i 223)");
            TextField(159, 1, 4, 1, "|12|");
            TextField(163, 1, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(0))), HorizontalAlign.Right);
            TextField(178, 1, 1, 1, "|");
            TextField(0, 2, 42, 1, "| Z wiersza 04 rubr. 6 przypada na wartość");
            TextField(44, 2, 135, 1, "|-------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 3, 1, 1, "|");
            TextField(44, 3, 38, 1, "| melioracji podstawowych (rodzaj 225)");
            TextField(159, 3, 4, 1, "|13|");
            TextField(163, 3, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(1))), HorizontalAlign.Right);
            TextField(178, 3, 1, 1, "|");
            TextField(0, 4, 179, 1, "|----------|-----------|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 5, 1, 1, "|");
            TextField(11, 5, 13, 1, "| wiersz 07 |");
            TextField(44, 5, 44, 1, "| maszyn i urządzeń technicznych (grupy 3-6)");
            TextField(159, 5, 4, 1, "|14|");
            TextField(163, 5, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(2))), HorizontalAlign.Right);
            TextField(178, 5, 1, 1, "|");
            TextField(0, 6, 1, 1, "|");
            TextField(11, 6, 13, 1, "|-----------|");
            TextField(44, 6, 135, 1, "|-------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 7, 74, 1, "| Z rubr.7 | wiersz 09 | przypada na import | środków transportu (grupa 7)");
            TextField(159, 7, 4, 1, "|15|");
            TextField(163, 7, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(3))), HorizontalAlign.Right);
            TextField(178, 7, 1, 1, "|");
            TextField(0, 8, 1, 1, "|");
            TextField(11, 8, 13, 1, "|-----------|");
            TextField(44, 8, 135, 1, "|-------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 9, 1, 1, "|");
            TextField(11, 9, 13, 1, "| wiersz 11 |");
            TextField(44, 9, 58, 1, "| narzędzi, przyrządów, ruchomości i wyposażenia (grupa 8)");
            TextField(159, 9, 4, 1, "|16|");
            TextField(163, 9, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(4))), HorizontalAlign.Right);
            TextField(178, 9, 1, 1, "|");
            TextField(0, 10, 179, 1, "|----------|-----------|--------------------|-------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 11, 104, 1, "|Wartość budynków i budowli a) przyjętych z inwestycji do użytku od początku roku (bez zakupu używanych)");
            TextField(159, 11, 4, 1, "|17|");
            TextField(163, 11, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(5))), HorizontalAlign.Right);
            TextField(178, 11, 1, 1, "|");
            TextField(0, 12, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 13, 138, 1, "|Odsetki prowizje, i różnice kursowe od kredytów, pożyczek, przedpłat i zobowiązań za okres realizacji inwestycji w okresie sprawozdawczym");
            TextField(159, 13, 4, 1, "|18|");
            TextField(163, 13, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(6))), HorizontalAlign.Right);
            TextField(178, 13, 1, 1, "|");
            TextField(0, 14, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 15, 112, 1, "|Pozostałe nakłady związane z realizacją inwestycji, które po jej zakończeniu nie będą stanowiły środka trwałego");
            TextField(159, 15, 4, 1, "|19|");
            TextField(163, 15, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(7))), HorizontalAlign.Right);
            TextField(178, 15, 1, 1, "|");
            TextField(0, 16, 179, 1, "|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
            TextField(0, 17, 92, 1, "|Wartość brutto (tj.bez potrącenia umorzeń) wartości niematerialnych i prawnych (stan w dniu");
            // Index 8 sits inside the label text at column 93 and is output only; Read does not
            // take it back.
            TextField(93, 17, 8, 1, ((string)(((System.Array)(record.Data)).GetValue(8))));
            TextField(159, 17, 4, 1, "|20|");
            TextField(163, 17, 15, 1, ((string)(((System.Array)(record.Data)).GetValue(9))), HorizontalAlign.Right);
            TextField(178, 17, 1, 1, "|");
            TextField(0, 18, 179, 1, "|--------------------------------------------------------------------------------------------------------------------------------------------------------------|--|---------------|");
        }
        public override void Read() {
            parent.parent.v_1_15_1.S_Kwota_String = TextRead(163, 1, 15, 1);
            parent.parent.v_1_16_1.S_Kwota_String = TextRead(163, 3, 15, 1);
            parent.parent.v_1_17_1.S_Kwota_String = TextRead(163, 5, 15, 1);
            parent.parent.v_1_18_1.S_Kwota_String = TextRead(163, 7, 15, 1);
            parent.parent.v_1_19_1.S_Kwota_String = TextRead(163, 9, 15, 1);
            parent.parent.v_1_20_1.S_Kwota_String = TextRead(163, 11, 15, 1);
            parent.parent.v_1_22_1.S_Kwota_String = TextRead(163, 13, 15, 1);
            parent.parent.v_1_23_1.S_Kwota_String = TextRead(163, 15, 15, 1);
            parent.parent.v_1_24_1.S_Kwota_String = TextRead(163, 17, 15, 1);
        }
    }
}
