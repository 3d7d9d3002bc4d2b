/*
 * Renders a fixed 40-row text frame of labelled amount lines numbered 15 to 33 and reads the
 * amounts back into the grandparent's fields. Generate gets a record whose Data slots 0 to 20 go
 * down the page in order. Most slots are right-aligned amounts in the 15-character cell at column
 * 163. Slots 9 and 19 are short inline values appended to a label. Read takes the amount cells at
 * the same coordinates and stores them as strings via parent.parent, so row and column numbers in
 * the two methods must be changed together.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	/// <summary>
	/// Holds no state besides the parent link; the whole layout is literal coordinates and strings
	/// in Generate.
	/// </summary>
	public class Report_Naglowek_2_Ramka_2 : KMPRuntime.Report.TextOutputForm 
	{
		/// <summary>
		/// The owning Naglowek_2. Read goes one level further, to parent.parent, to reach the
		/// v_1_NN_1 fields it fills. Only the one-argument constructor sets it.
		/// </summary>
		private Naglowek_2 parent;
		/// <summary>
		/// Leaves parent null. Generate never touches parent and still works, but Read dereferences
		/// parent.parent and would throw NullReferenceException.
		/// </summary>
		public Report_Naglowek_2_Ramka_2() : base()
		{
		}
		public Report_Naglowek_2_Ramka_2(Naglowek_2 parent)
			: base()
		{
			this.parent = parent;
		}
		/// <summary>
		/// Size of the block. The 40 matches the rows Generate draws (0 to 39), and the widest
		/// text, 179 characters from column 0, fits inside 273.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {273,40};
		}
		/// <summary>
		/// Every amount line follows one pattern: a label, a "|NN|" tag four characters wide at
		/// column 159, the value in columns 163 to 177, and a closing bar at 178. Each Data slot is
		/// cast with (string), so a non-string element throws InvalidCastException, while a null
		/// passes through.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			// Horizontal rules are 179 characters long from column 0, so their last bar lands on
			// column 178 under the closing bars of the value cells.
			this.TextField(0,0,179,1,"|-------------------------------------------|------------------------------------------------------------------------------------------------------------------|--|---------------|");
			this.TextField(0,1,1,1,"|");
			this.TextField(44,1,97,1,"| dróg, mostów, wiaduktów, estakad, tuneli, przejść nadziemnych i podziemnych (rodzaje 220 i 223)");
			this.TextField(159,1,4,1,"|15|");
			// Data[0] fills row 1's value cell, which Read stores into v_1_15_1. Right alignment
			// keeps figures flush against the bar at 178.
			this.TextField(163,1,15,1,(string)record.Data[0],HorizontalAlign.Right);
			this.TextField(178,1,1,1,"|");
			this.TextField(0,2,42,1,"| Z wiersza 08 rubr. 6 przypada na wartość");
			this.TextField(44,2,135,1,"|-------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,3,1,1,"|");
			this.TextField(44,3,38,1,"| melioracji podstawowych (rodzaj 225)");
			this.TextField(159,3,4,1,"|16|");
			this.TextField(163,3,15,1,(string)record.Data[1],HorizontalAlign.Right);
			this.TextField(178,3,1,1,"|");
			this.TextField(0,4,179,1,"|----------|-----------|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,5,1,1,"|");
			this.TextField(11,5,13,1,"| wiersz 10 |");
			this.TextField(44,5,44,1,"| maszyn i urządzeń technicznych (grupy 3-6)");
			this.TextField(159,5,4,1,"|17|");
			this.TextField(163,5,15,1,(string)record.Data[2],HorizontalAlign.Right);
			this.TextField(178,5,1,1,"|");
			this.TextField(0,6,1,1,"|");
			this.TextField(11,6,13,1,"|-----------|");
			this.TextField(44,6,135,1,"|-------------------------------------------------------------------------------------------------------------------------------------|");
			// One 74-character string draws row 7's three left columns at once, where neighbouring
			// rows place the bars at 0 and 11 and the text at 44 as separate fields. The positions
			// inside this string must stay in step with those fields.
			this.TextField(0,7,74,1,"| Z rubr.7 | wiersz 12 | przypada na import | środków transportu (grupa 7)");
			this.TextField(159,7,4,1,"|18|");
			this.TextField(163,7,15,1,(string)record.Data[3],HorizontalAlign.Right);
			this.TextField(178,7,1,1,"|");
			this.TextField(0,8,1,1,"|");
			this.TextField(11,8,13,1,"|-----------|");
			this.TextField(44,8,135,1,"|-------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,9,1,1,"|");
			this.TextField(11,9,13,1,"| wiersz 13 |");
			this.TextField(44,9,58,1,"| narzędzi, przyrządów, ruchomości i wyposażenia (grupa 8)");
			this.TextField(159,9,4,1,"|19|");
			this.TextField(163,9,15,1,(string)record.Data[4],HorizontalAlign.Right);
			this.TextField(178,9,1,1,"|");
			this.TextField(0,10,179,1,"|----------|-----------|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,11,37,1,"|Wartość nowych, przyjętych do użytku");
			this.TextField(44,11,29,1,"| budynków i lokali (grupa 1)");
			this.TextField(159,11,4,1,"|20|");
			this.TextField(163,11,15,1,(string)record.Data[5],HorizontalAlign.Right);
			this.TextField(178,11,1,1,"|");
			this.TextField(0,12,39,1,"|(do ewidencji środków trwałych) w roku");
			this.TextField(44,12,135,1,"|-------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,13,38,1,"|sprawozdawczym (bez zakupu używanych)");
			this.TextField(44,13,48,1,"| obiektów inżynierii lądowej i wodnej (grupa 2)");
			this.TextField(159,13,4,1,"|21|");
			this.TextField(163,13,15,1,(string)record.Data[6],HorizontalAlign.Right);
			this.TextField(178,13,1,1,"|");
			this.TextField(0,14,179,1,"|-------------------------------------------|-------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,15,143,1,"|Koszty obsługi zobowiązań zaciągniętych w celu sfinansowania zakupu, budowy lub ulepszenia środka trwałego poniesione w okresie sprawozdawczym");
			this.TextField(159,15,4,1,"|22|");
			this.TextField(178,15,1,1,"|");
			this.TextField(0,16,37,1,"|oraz związane z nimi różnice kursowe");
			// Row 16 draws plain bars at 159 and 162 in place of a tag, so the tag and value
			// columns stay framed on the label's second row.
			this.TextField(159,16,1,1,"|");
			this.TextField(162,16,1,1,"|");
			this.TextField(163,16,15,1,(string)record.Data[7],HorizontalAlign.Right);
			this.TextField(178,16,1,1,"|");
			this.TextField(0,17,179,1,"|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,18,113,1,"|Pozostałe nakłady związane z budową środka trwałego, które po jej zakończeniu nie będą stanowiły środka trwałego");
			this.TextField(159,18,4,1,"|23|");
			this.TextField(163,18,15,1,(string)record.Data[8],HorizontalAlign.Right);
			this.TextField(178,18,1,1,"|");
			this.TextField(0,19,179,1,"|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,20,92,1,"|Wartość brutto (tj.bez potrącenia umorzeń) wartości niematerialnych i prawnych (stan w dniu");
			// Data[9] is printed unaligned in an 8-character field right after the 92-character
			// label ending in "(stan w dniu", completing that label. Read never reads it back.
			this.TextField(93,20,8,1,(string)record.Data[9]);
			this.TextField(159,20,4,1,"|24|");
			this.TextField(163,20,15,1,(string)record.Data[10],HorizontalAlign.Right);
			this.TextField(178,20,1,1,"|");
			this.TextField(0,21,179,1,"|----------|----------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,22,1,1,"|");
			this.TextField(11,22,63,1,"|autorskie prawa majątkowe, prawa pokrewne, licencje i koncesje");
			this.TextField(159,22,4,1,"|25|");
			this.TextField(163,22,15,1,(string)record.Data[11],HorizontalAlign.Right);
			this.TextField(178,22,1,1,"|");
			this.TextField(0,23,1,1,"|");
			this.TextField(11,23,168,1,"|-----------|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,24,1,1,"|");
			this.TextField(11,24,1,1,"|");
			this.TextField(23,24,27,1,"|oprogramowanie komputerowe");
			this.TextField(159,24,4,1,"|26|");
			this.TextField(163,24,15,1,(string)record.Data[12],HorizontalAlign.Right);
			this.TextField(178,24,1,1,"|");
			this.TextField(0,25,1,1,"|");
			this.TextField(3,25,5,1,"w tym");
			this.TextField(11,25,1,1,"|");
			this.TextField(23,25,156,1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,26,1,1,"|");
			this.TextField(11,26,1,1,"|");
			this.TextField(14,26,5,1,"w tym");
			this.TextField(23,26,124,1,"|dokumentacja i projekty zagospodarowania złóż oraz oceny eksploatacji złóż, prawa eksploatacji gruntu związanego ze złożami");
			this.TextField(159,26,4,1,"|27|");
			this.TextField(163,26,15,1,(string)record.Data[13],HorizontalAlign.Right);
			this.TextField(178,26,1,1,"|");
			this.TextField(0,27,1,1,"|");
			this.TextField(11,27,1,1,"|");
			this.TextField(23,27,156,1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,28,1,1,"|");
			this.TextField(11,28,1,1,"|");
			this.TextField(23,28,55,1,"|koncesje i licencje (bez oprogramowania komputerowego)");
			this.TextField(159,28,4,1,"|28|");
			this.TextField(163,28,15,1,(string)record.Data[14],HorizontalAlign.Right);
			this.TextField(178,28,1,1,"|");
			this.TextField(0,29,179,1,"|----------------------|----------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,30,1,1,"|");
			this.TextField(11,30,78,1,"|prawo do wynalazków, patentów, znaków towarowych, użytkowych oraz zdobniczych");
			this.TextField(159,30,4,1,"|29|");
			this.TextField(163,30,15,1,(string)record.Data[15],HorizontalAlign.Right);
			this.TextField(178,30,1,1,"|");
			this.TextField(0,31,1,1,"|");
			this.TextField(11,31,168,1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,32,1,1,"|");
			// The "Z" on row 32, "| wiersza" on row 33 and "24" on row 34 read downward as one
			// caption for the left column of rows 30 to 36.
			this.TextField(5,32,1,1,"Z");
			this.TextField(11,32,37,1,"|koszty zakończonych prac rozwojowych");
			this.TextField(159,32,4,1,"|30|");
			this.TextField(163,32,15,1,(string)record.Data[16],HorizontalAlign.Right);
			this.TextField(178,32,1,1,"|");
			this.TextField(0,33,9,1,"| wiersza");
			this.TextField(11,33,168,1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,34,1,1,"|");
			this.TextField(5,34,2,1,"24");
			this.TextField(11,34,61,1,"|w tym koszty prac rozwojowych związanych z eksploatacją złóż");
			this.TextField(159,34,4,1,"|31|");
			this.TextField(163,34,15,1,(string)record.Data[17],HorizontalAlign.Right);
			this.TextField(178,34,1,1,"|");
			this.TextField(0,35,1,1,"|");
			this.TextField(11,35,168,1,"|----------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,36,1,1,"|");
			this.TextField(11,36,14,1,"|wartość firmy");
			this.TextField(159,36,4,1,"|32|");
			this.TextField(163,36,15,1,(string)record.Data[18],HorizontalAlign.Right);
			this.TextField(178,36,1,1,"|");
			this.TextField(0,37,179,1,"|----------|----------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,38,106,1,"|Nieruchomości oraz wartości niematerialne i prawne zaliczane do inwestycji długoterminowych - stan w dniu");
			// Same arrangement as row 20: Data[19] fills the 8-character field after the
			// 106-character label, and Data[20] is the amount. Only the amount is read back.
			this.TextField(107,38,8,1,(string)record.Data[19]);
			this.TextField(159,38,4,1,"|33|");
			this.TextField(163,38,15,1,(string)record.Data[20],HorizontalAlign.Right);
			this.TextField(178,38,1,1,"|");
			// The closing rule breaks at columns 159, 162 and 178 to end the tag and value
			// columns.
			this.TextField(0,39,179,1,"|--------------------------------------------------------------------------------------------------------------------------------------------------------------|--|---------------|");
		}
		/// <summary>
		/// Reads 19 amounts, one for each numbered line from 15 to 33. Each comes from the same
		/// 15-character cell at column 163 that Generate fills and is stored in the matching
		/// S_Kwota_String. Rows are odd from 1 to 13, then even from 16 to 38. Requires both parent
		/// and parent.parent to be non-null.
		/// </summary>
		public override void Read()
		{
			parent.parent.v_1_15_1.S_Kwota_String = this.TextRead(163,1,15,1); // Naglowek_2:1.15(1)
			parent.parent.v_1_16_1.S_Kwota_String = this.TextRead(163,3,15,1); // Naglowek_2:1.16(1)
			parent.parent.v_1_17_1.S_Kwota_String = this.TextRead(163,5,15,1); // Naglowek_2:1.17(1)
			parent.parent.v_1_18_1.S_Kwota_String = this.TextRead(163,7,15,1); // Naglowek_2:1.18(1)
			parent.parent.v_1_19_1.S_Kwota_String = this.TextRead(163,9,15,1); // Naglowek_2:1.19(1)
			parent.parent.v_1_20_1.S_Kwota_String = this.TextRead(163,11,15,1); // Naglowek_2:1.20(1)
			parent.parent.v_1_21_1.S_Kwota_String = this.TextRead(163,13,15,1); // Naglowek_2:1.21(1)
			parent.parent.v_1_22_1.S_Kwota_String = this.TextRead(163,16,15,1); // Naglowek_2:1.22(1)
			parent.parent.v_1_23_1.S_Kwota_String = this.TextRead(163,18,15,1); // Naglowek_2:1.23(1)
			// Only the amount cell of row 20 is read; the inline value at column 93 is not stored
			// anywhere.
			parent.parent.v_1_24_1.S_Kwota_String = this.TextRead(163,20,15,1); // Naglowek_2:1.24(1)
			parent.parent.v_1_25_1.S_Kwota_String = this.TextRead(163,22,15,1); // Naglowek_2:1.25(1)
			parent.parent.v_1_26_1.S_Kwota_String = this.TextRead(163,24,15,1); // Naglowek_2:1.26(1)
			parent.parent.v_1_27_1.S_Kwota_String = this.TextRead(163,26,15,1); // Naglowek_2:1.27(1)
			parent.parent.v_1_28_1.S_Kwota_String = this.TextRead(163,28,15,1); // Naglowek_2:1.28(1)
			parent.parent.v_1_29_1.S_Kwota_String = this.TextRead(163,30,15,1); // Naglowek_2:1.29(1)
			parent.parent.v_1_30_1.S_Kwota_String = this.TextRead(163,32,15,1); // Naglowek_2:1.30(1)
			parent.parent.v_1_31_1.S_Kwota_String = this.TextRead(163,34,15,1); // Naglowek_2:1.31(1)
			parent.parent.v_1_32_1.S_Kwota_String = this.TextRead(163,36,15,1); // Naglowek_2:1.32(1)
			parent.parent.v_1_33_1.S_Kwota_String = this.TextRead(163,38,15,1); // Naglowek_2:1.33(1)
		}
	}
}
