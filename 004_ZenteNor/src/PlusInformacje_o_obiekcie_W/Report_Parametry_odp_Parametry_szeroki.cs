/*
 * Renders one record as a 10-row text grid and parses the edited grid back into the owning
 * Parametry_odp object. Generate places fixed labels, separators and 41 Data strings at column/row
 * positions. Read takes text from those same rectangles and stores it in parent and in
 * parent.parent.tableAMNKaSTra. The left block (columns 0–68) holds paired parameter values per
 * row. The right block (columns 75–174) holds a twelve-row grid of B_ and P_ amounts. Read only
 * gets the right values while the coordinates in both methods stay identical.
 */
namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	using KMPRuntime.Report;
	using KMPRuntime.Lang;
	
	public class Report_Parametry_odp_Parametry_szeroki : TextOutputForm
	{
		/// <summary>
		/// Target of every Read assignment. It stays null when the parameterless constructor is
		/// used, and then Read throws NullReferenceException on its first statement.
		/// </summary>
		private Parametry_odp parent;

		public Report_Parametry_odp_Parametry_szeroki()
			: base()
		{
		}
		public Report_Parametry_odp_Parametry_szeroki(Parametry_odp parent)
			: base()
		{
			this.parent = parent;
		}

		/// <summary>
		/// Columns by rows: 273 wide and 10 high. Generate draws on rows 0 through 9, exactly the
		/// rows declared here.
		/// </summary>
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			size[0] = 273;
			size[1] = 10;
			return size;
		}

		/// <summary>
		/// Layout of Data: entries 0–2 sit on row 1. Each of rows 3–8 starts at index 3 +
		/// 6*(row-3). For example, row 5 starts at 15, with Data[15] and Data[16] on the left and
		/// Data[17]–Data[20] in the grid. Row 8 takes four left entries (33–36) before its grid
		/// entries 37–40, so Data needs at least 41 elements. Each entry is cast to string, so a
		/// non-string entry throws InvalidCastException.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
TextField(0, 0, 69, 1, "--------------------------------------------------------------------|");
			TextField(75, 0, 100, 1, "|----------------------|---------------|---------------|-----------|---------------|---------------|");
			TextField(0, 1, 12, 1, "Liczyć Um/Am");
			// Value cells follow their labels on the same row. Their column and width (here 13/2,
			// then 36/1 and 62/6) are the rectangles Read parses, so a change here must be
			// repeated there.
			TextField(13, 1, 2, 1, (string)record.Data[0]);
			TextField(19, 1, 16, 1, "Rachunek Bil/Pod");
			TextField(36, 1, 1, 1, (string)record.Data[1]);
			TextField(38, 1, 23, 1, "Wsk.podz.amor.SKUP/NKUP");
			TextField(62, 1, 6, 1, (string)record.Data[2], TextOutputForm.HorizontalAlign.right);
			TextField(68, 1, 1, 1, "|");
			TextField(75, 1, 56, 1, "|Stawki kwotowe odpisów|Amort.Bilansowa|Amort.Podatkowa|");
			TextField(142, 1, 33, 1, "|Amort.Bilansowa|Amort.Podatkowa|");
			TextField(0, 2, 69, 1, "----------------------------|-- Bilansowa --|-- Podatkowa ----------|");
			TextField(75, 2, 100, 1, "|-------|------------------------------------------------------------------------------------------|");
			TextField(0, 3, 29, 1, "Metoda amortyzacji/umorzania|");
			TextField(33, 3, 2, 1, (string)record.Data[3]);
			TextField(44, 3, 1, 1, "|");
			TextField(49, 3, 2, 1, (string)record.Data[4]);
			TextField(68, 3, 1, 1, "|");
			// Column 75 on rows 3–6 holds a label split across four rows, one fragment per row.
			// Rows 7 and 8 draw only the '|' border in that column.
			TextField(75, 3, 4, 1, "|Po-");
			TextField(83, 3, 1, 1, "|");
			TextField(87, 3, 7, 1, "Styczeń");
			TextField(98, 3, 1, 1, "|");
			// Grid cells are 15 wide and right-aligned. Columns 99 and 115 belong to the label at
			// column 87, and columns 143 and 159 belong to the label at column 130. Separators sit
			// at 98, 114, 142, 158 and 174.
			TextField(99, 3, 15, 1, (string)record.Data[5], TextOutputForm.HorizontalAlign.right);
			TextField(114, 3, 1, 1, "|");
			TextField(115, 3, 15, 1, (string)record.Data[6], TextOutputForm.HorizontalAlign.right);
			TextField(130, 3, 7, 1, "|Lipiec");
			TextField(142, 3, 1, 1, "|");
			TextField(143, 3, 15, 1, (string)record.Data[7], TextOutputForm.HorizontalAlign.right);
			TextField(158, 3, 1, 1, "|");
			TextField(159, 3, 15, 1, (string)record.Data[8], TextOutputForm.HorizontalAlign.right);
			TextField(174, 3, 1, 1, "|");
			TextField(0, 4, 14, 1, "Stopa ustawowa");
			TextField(28, 4, 1, 1, "|");
			TextField(33, 4, 3, 1, (string)record.Data[9]);
			TextField(44, 4, 1, 1, "|");
			TextField(49, 4, 3, 1, (string)record.Data[10]);
			TextField(68, 4, 1, 1, "|");
			TextField(75, 4, 5, 1, "|ten-");
			TextField(83, 4, 1, 1, "|");
			TextField(87, 4, 4, 1, "Luty");
			TextField(98, 4, 1, 1, "|");
			TextField(99, 4, 15, 1, (string)record.Data[11], TextOutputForm.HorizontalAlign.right);
			TextField(114, 4, 1, 1, "|");
			TextField(115, 4, 15, 1, (string)record.Data[12], TextOutputForm.HorizontalAlign.right);
			TextField(130, 4, 9, 1, "|Sierpień");
			TextField(142, 4, 1, 1, "|");
			TextField(143, 4, 15, 1, (string)record.Data[13], TextOutputForm.HorizontalAlign.right);
			TextField(158, 4, 1, 1, "|");
			TextField(159, 4, 15, 1, (string)record.Data[14], TextOutputForm.HorizontalAlign.right);
			TextField(174, 4, 1, 1, "|");
			TextField(0, 5, 7, 1, "Stopa %");
			TextField(28, 5, 1, 1, "|");
			TextField(32, 5, 6, 1, (string)record.Data[15], TextOutputForm.HorizontalAlign.right);
			TextField(44, 5, 1, 1, "|");
			TextField(48, 5, 6, 1, (string)record.Data[16], TextOutputForm.HorizontalAlign.right);
			TextField(68, 5, 1, 1, "|");
			TextField(75, 5, 6, 1, "|cjal-");
			TextField(83, 5, 1, 1, "|");
			TextField(87, 5, 6, 1, "Marzec");
			TextField(98, 5, 1, 1, "|");
			TextField(99, 5, 15, 1, (string)record.Data[17], TextOutputForm.HorizontalAlign.right);
			TextField(114, 5, 1, 1, "|");
			TextField(115, 5, 15, 1, (string)record.Data[18], TextOutputForm.HorizontalAlign.right);
			TextField(130, 5, 9, 1, "|Wrzesień");
			TextField(142, 5, 1, 1, "|");
			TextField(143, 5, 15, 1, (string)record.Data[19], TextOutputForm.HorizontalAlign.right);
			TextField(158, 5, 1, 1, "|");
			TextField(159, 5, 15, 1, (string)record.Data[20], TextOutputForm.HorizontalAlign.right);
			TextField(174, 5, 1, 1, "|");
			TextField(0, 6, 26, 1, "Współcz.podwyższ./obiżenia");
			TextField(28, 6, 1, 1, "|");
			TextField(33, 6, 5, 1, (string)record.Data[21], TextOutputForm.HorizontalAlign.right);
			TextField(44, 6, 1, 1, "|");
			TextField(49, 6, 5, 1, (string)record.Data[22], TextOutputForm.HorizontalAlign.right);
			TextField(68, 6, 1, 1, "|");
			TextField(75, 6, 3, 1, "|ne");
			TextField(83, 6, 1, 1, "|");
			TextField(87, 6, 8, 1, "Kwiecień");
			TextField(98, 6, 1, 1, "|");
			TextField(99, 6, 15, 1, (string)record.Data[23], TextOutputForm.HorizontalAlign.right);
			TextField(114, 6, 1, 1, "|");
			TextField(115, 6, 15, 1, (string)record.Data[24], TextOutputForm.HorizontalAlign.right);
			// On this row the separators are part of the label string (13 wide, ending at column
			// 142), so no separate '|' is drawn at 142, unlike the other grid rows.
			TextField(130, 6, 13, 1, "|Październik|");
			TextField(143, 6, 15, 1, (string)record.Data[25], TextOutputForm.HorizontalAlign.right);
			TextField(158, 6, 1, 1, "|");
			TextField(159, 6, 15, 1, (string)record.Data[26], TextOutputForm.HorizontalAlign.right);
			TextField(174, 6, 1, 1, "|");
			TextField(0, 7, 29, 1, "Odpis miesięczny potencjalny|");
			TextField(29, 7, 15, 1, (string)record.Data[27], TextOutputForm.HorizontalAlign.right);
			TextField(44, 7, 1, 1, "|");
			TextField(45, 7, 15, 1, (string)record.Data[28], TextOutputForm.HorizontalAlign.right);
			TextField(68, 7, 1, 1, "|");
			TextField(75, 7, 1, 1, "|");
			TextField(83, 7, 1, 1, "|");
			TextField(87, 7, 3, 1, "Maj");
			TextField(98, 7, 1, 1, "|");
			TextField(99, 7, 15, 1, (string)record.Data[29], TextOutputForm.HorizontalAlign.right);
			TextField(114, 7, 1, 1, "|");
			TextField(115, 7, 15, 1, (string)record.Data[30], TextOutputForm.HorizontalAlign.right);
			TextField(130, 7, 9, 1, "|Listopad");
			TextField(142, 7, 1, 1, "|");
			TextField(143, 7, 15, 1, (string)record.Data[31], TextOutputForm.HorizontalAlign.right);
			TextField(158, 7, 1, 1, "|");
			TextField(159, 7, 15, 1, (string)record.Data[32], TextOutputForm.HorizontalAlign.right);
			TextField(174, 7, 1, 1, "|");
			TextField(0, 8, 18, 1, "Blokada naliczania");
			TextField(28, 8, 1, 1, "|");
			TextField(33, 8, 3, 1, (string)record.Data[33]);
			TextField(44, 8, 1, 1, "|");
			TextField(49, 8, 3, 1, (string)record.Data[34]);
			// Row 8 runs past column 68 with a 3-wide value at 59 and a 12-wide value at 63–74, so
			// no '|' is drawn at 68 on this row. Read parses the cell at 63 into parent.v_Czynny.
			TextField(53, 8, 5, 1, "Sezon");
			TextField(59, 8, 3, 1, (string)record.Data[35]);
			TextField(63, 8, 12, 1, (string)record.Data[36]);
			TextField(75, 8, 1, 1, "|");
			TextField(83, 8, 1, 1, "|");
			TextField(87, 8, 8, 1, "Czerwiec");
			TextField(98, 8, 1, 1, "|");
			TextField(99, 8, 15, 1, (string)record.Data[37], TextOutputForm.HorizontalAlign.right);
			TextField(114, 8, 1, 1, "|");
			TextField(115, 8, 15, 1, (string)record.Data[38], TextOutputForm.HorizontalAlign.right);
			TextField(130, 8, 9, 1, "|Grudzień");
			TextField(142, 8, 1, 1, "|");
			TextField(143, 8, 15, 1, (string)record.Data[39], TextOutputForm.HorizontalAlign.right);
			TextField(158, 8, 1, 1, "|");
			TextField(159, 8, 15, 1, (string)record.Data[40], TextOutputForm.HorizontalAlign.right);
			TextField(174, 8, 1, 1, "|");
			// The closing border is 175 columns wide, spanning both blocks and the gap between
			// them.
			TextField(0, 9, 175, 1, "----------------------------|---------------|------------------------------|-------|--------------|---------------|---------------|-----------|---------------|---------------|");
		}

		public override void Read()
		{
// Each assignment reads back the rectangle Generate filled for one Data entry. Fields with a
// Format* partner are converted with Language.ValStr using that format. The others receive the raw
// cell text through their *_String properties.
parent.parent.tableAMNKaSTra.LiczUmAm = ((Language.ValStr(TextRead(13, 1, 2, 1), parent.parent.tableAMNKaSTra.FormatLiczUmAm)));
			parent.parent.tableAMNKaSTra.RachBilPod = ((Language.ValStr(TextRead(36, 1, 1, 1), parent.parent.tableAMNKaSTra.FormatRachBilPod)));
			parent.parent.tableAMNKaSTra.WspSkupNskup_String = (TextRead(62, 1, 6, 1));
			parent.parent.tableAMNKaSTra.MetodaBil = ((Language.ValStr(TextRead(33, 3, 2, 1), parent.parent.tableAMNKaSTra.FormatMetodaBil)));
			parent.parent.tableAMNKaSTra.MetodaPod = ((Language.ValStr(TextRead(49, 3, 2, 1), parent.parent.tableAMNKaSTra.FormatMetodaPod)));
			// Monthly cells map by column. Rows 3–8 at column 99 feed B_I…B_VI and at 115 feed
			// P_I…P_VI. Rows 3–8 at 143 feed B_VII…B_XII and at 159 feed P_VII…P_XII. For example,
			// row 5, column 143 goes to B_IX.
			parent.B_I.S_Kwota_String = (TextRead(99, 3, 15, 1));
			parent.P_I.S_Kwota_String = (TextRead(115, 3, 15, 1));
			parent.B_VII.S_Kwota_String = (TextRead(143, 3, 15, 1));
			parent.P_VII.S_Kwota_String = (TextRead(159, 3, 15, 1));
			parent.parent.tableAMNKaSTra.StopaUstBil_String = (TextRead(33, 4, 3, 1));
			parent.parent.tableAMNKaSTra.StopaUstPod_String = (TextRead(49, 4, 3, 1));
			parent.B_II.S_Kwota_String = (TextRead(99, 4, 15, 1));
			parent.P_II.S_Kwota_String = (TextRead(115, 4, 15, 1));
			parent.B_VIII.S_Kwota_String = (TextRead(143, 4, 15, 1));
			parent.P_VIII.S_Kwota_String = (TextRead(159, 4, 15, 1));
			parent.parent.tableAMNKaSTra.StopaBil_String = (TextRead(32, 5, 6, 1));
			parent.parent.tableAMNKaSTra.StopaPod_String = (TextRead(48, 5, 6, 1));
			parent.B_III.S_Kwota_String = (TextRead(99, 5, 15, 1));
			parent.P_III.S_Kwota_String = (TextRead(115, 5, 15, 1));
			parent.B_IX.S_Kwota_String = (TextRead(143, 5, 15, 1));
			parent.P_IX.S_Kwota_String = (TextRead(159, 5, 15, 1));
			parent.parent.tableAMNKaSTra.WspPodwBil_String = (TextRead(33, 6, 5, 1));
			parent.parent.tableAMNKaSTra.WspPodwPod_String = (TextRead(49, 6, 5, 1));
			parent.B_IV.S_Kwota_String = (TextRead(99, 6, 15, 1));
			parent.P_IV.S_Kwota_String = (TextRead(115, 6, 15, 1));
			parent.B_X.S_Kwota_String = (TextRead(143, 6, 15, 1));
			parent.P_X.S_Kwota_String = (TextRead(159, 6, 15, 1));
			parent.parent.tableAMNKaSTra.OdpisBil_String = (TextRead(29, 7, 15, 1));
			parent.parent.tableAMNKaSTra.OdpisPod_String = (TextRead(45, 7, 15, 1));
			parent.B_V.S_Kwota_String = (TextRead(99, 7, 15, 1));
			parent.P_V.S_Kwota_String = (TextRead(115, 7, 15, 1));
			parent.B_XI.S_Kwota_String = (TextRead(143, 7, 15, 1));
			parent.P_XI.S_Kwota_String = (TextRead(159, 7, 15, 1));
			parent.parent.tableAMNKaSTra.BlokadaBil_String = (TextRead(33, 8, 3, 1));
			parent.parent.tableAMNKaSTra.BlokadaPod_String = (TextRead(49, 8, 3, 1));
			parent.parent.tableAMNKaSTra.Sezon_String = (TextRead(59, 8, 3, 1));
			// This value is stored on parent itself rather than on the table, and it is converted
			// with parent's own Formatv_Czynny.
			parent.v_Czynny = ((Language.ValStr(TextRead(63, 8, 12, 1), parent.Formatv_Czynny)));
			parent.B_VI.S_Kwota_String = (TextRead(99, 8, 15, 1));
			parent.P_VI.S_Kwota_String = (TextRead(115, 8, 15, 1));
			parent.B_XII.S_Kwota_String = (TextRead(143, 8, 15, 1));
			parent.P_XII.S_Kwota_String = (TextRead(159, 8, 15, 1));
		}
	}
}
