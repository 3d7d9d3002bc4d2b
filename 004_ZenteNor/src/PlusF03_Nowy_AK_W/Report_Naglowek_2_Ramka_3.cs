/*
 * Renders a 12-row table header with eight numbered amount columns and two data rows, and reads
 * those 16 amounts back into the grandparent's fields. Generate puts Data[0] to Data[7] on row 8
 * and Data[8] to Data[15] on row 10, placing slot i in column (i mod 8) + 1. Read takes the same
 * cells at the same coordinates, so layout changes must be made in both methods.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
	public class Report_Naglowek_2_Ramka_3 : KMPRuntime.Report.TextOutputForm 
	{
		/// <summary>
		/// The owning Naglowek_2, used only by Read through parent.parent. The parameterless
		/// constructor leaves it null, so Read would then throw NullReferenceException.
		/// </summary>
		private Naglowek_2 parent;
		public Report_Naglowek_2_Ramka_3() : base()
		{
		}
		public Report_Naglowek_2_Ramka_3(Naglowek_2 parent)
			: base()
		{
			this.parent = parent;
		}
		/// <summary>
		/// Twelve rows, matching rows 0 to 11 in Generate. The table is 227 characters wide, which
		/// fits within 273.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] {273,12};
		}
		/// <summary>
		/// Columns 1 to 8 are 16 characters apart, each a bar plus a 15-character cell. Column n's
		/// cell starts at 99 + 16 × (n − 1), so column 1 is at 99 and column 8 at 211, with bars at
		/// 98, 114 and so on up to 226. Every Data slot is cast with (string), so a non-string
		/// element throws InvalidCastException.
		/// </summary>
		protected override void Generate(OutputRecord record)
		{
			this.TextField(0,0,227,1,"|-------------------------------------------------------------------------------------------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|");
			this.TextField(0,1,1,1,"|");
			this.TextField(98,1,1,1,"|");
			this.TextField(114,1,1,1,"|");
			this.TextField(119,1,6,1,"Grunty");
			this.TextField(130,1,1,1,"|");
			this.TextField(146,1,1,1,"|");
			this.TextField(151,1,7,1,"Obiekty");
			this.TextField(162,1,1,1,"|");
			this.TextField(168,1,5,1,"w tym");
			this.TextField(178,1,1,1,"|");
			this.TextField(183,1,7,1,"maszyny");
			this.TextField(194,1,1,1,"|");
			this.TextField(200,1,6,1,"środki");
			// Some fields carry their own bars. For example, "|Narzędzia, przy|" at 210 is 17
			// characters wide, so its bars fall on 210 and 226 and match the column grid. The
			// split words continue on the rows below.
			this.TextField(210,1,17,1,"|Narzędzia, przy|");
			this.TextField(0,2,1,1,"|");
			this.TextField(41,2,16,1,"Wyszczególnienie");
			this.TextField(98,2,1,1,"|");
			this.TextField(103,2,6,1,"Ogółem");
			this.TextField(114,2,1,1,"|");
			this.TextField(118,2,9,1,"(grupa 0)");
			this.TextField(130,2,1,1,"|");
			this.TextField(135,2,7,1,"budynki");
			this.TextField(146,2,17,1,"|inżynierii lądo|");
			this.TextField(165,2,10,1,"melioracje");
			this.TextField(178,2,1,1,"|");
			this.TextField(181,2,14,1,"i urządzenia |");
			this.TextField(198,2,10,1,"transportu");
			this.TextField(210,2,17,1,"|rządy, ruchomo-|");
			this.TextField(0,3,1,1,"|");
			// One 33-character string starting at 98 draws the bars at 98, 114 and 130, plus the
			// text for two columns.
			this.TextField(98,3,33,1,"|(rubr. 2+3+4+6 |wzrost wartości|");
			this.TextField(135,3,8,1,"i lokale");
			this.TextField(146,3,13,1,"|wej i wodnej");
			this.TextField(162,3,1,1,"|");
			this.TextField(165,3,11,1,"szczegółowe");
			this.TextField(178,3,1,1,"|");
			this.TextField(181,3,10,1,"techniczne");
			this.TextField(194,3,1,1,"|");
			this.TextField(198,3,9,1,"(grupa 7)");
			this.TextField(210,3,14,1,"|ści i wyposa-");
			this.TextField(226,3,1,1,"|");
			this.TextField(0,4,1,1,"|");
			this.TextField(98,4,1,1,"|");
			this.TextField(104,4,5,1,"+7+8)");
			this.TextField(114,4,17,1,"|brutto z tytułu|");
			this.TextField(134,4,9,1,"(grupa 1)");
			this.TextField(146,4,1,1,"|");
			this.TextField(150,4,9,1,"(grupa 2)");
			this.TextField(162,4,1,1,"|");
			this.TextField(165,4,14,1,"(rodzaj 226) |");
			this.TextField(181,4,11,1,"(grupy 3-6)");
			this.TextField(194,4,1,1,"|");
			this.TextField(198,4,9,1,"majątkowe");
			this.TextField(210,4,17,1,"|żenie (grupa 8)|");
			this.TextField(0,5,227,1,"|---------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,6,1,1,"|");
			// Column numbers 0 to 8 are printed near the middle of each column; for example, 1 is
			// at 106, between the bars at 98 and 114.
			this.TextField(48,6,1,1,"0");
			this.TextField(98,6,1,1,"|");
			this.TextField(106,6,1,1,"1");
			this.TextField(114,6,1,1,"|");
			this.TextField(122,6,1,1,"2");
			this.TextField(130,6,1,1,"|");
			this.TextField(138,6,1,1,"3");
			this.TextField(146,6,1,1,"|");
			this.TextField(154,6,1,1,"4");
			this.TextField(162,6,1,1,"|");
			this.TextField(170,6,1,1,"5");
			this.TextField(178,6,1,1,"|");
			this.TextField(186,6,1,1,"6");
			this.TextField(194,6,1,1,"|");
			this.TextField(202,6,1,1,"7");
			this.TextField(210,6,1,1,"|");
			this.TextField(218,6,1,1,"8");
			this.TextField(226,6,1,1,"|");
			this.TextField(0,7,227,1,"|--------------------|------------------------------------------------------------------------|-----------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,8,28,1,"|Dotychczasowe odpisy|ogółem");
			// "| 1 |" at 94 is five characters wide, so its last bar is column 98, the left edge
			// of column 1's cell at 99.
			this.TextField(94,8,5,1,"| 1 |");
			// Row 8 takes Data[0] to Data[7], one slot per column from left to right.
			this.TextField(99,8,15,1,(string)record.Data[0],HorizontalAlign.Right);
			this.TextField(114,8,1,1,"|");
			this.TextField(115,8,15,1,(string)record.Data[1],HorizontalAlign.Right);
			this.TextField(130,8,1,1,"|");
			this.TextField(131,8,15,1,(string)record.Data[2],HorizontalAlign.Right);
			this.TextField(146,8,1,1,"|");
			this.TextField(147,8,15,1,(string)record.Data[3],HorizontalAlign.Right);
			this.TextField(162,8,1,1,"|");
			this.TextField(163,8,15,1,(string)record.Data[4],HorizontalAlign.Right);
			this.TextField(178,8,1,1,"|");
			this.TextField(179,8,15,1,(string)record.Data[5],HorizontalAlign.Right);
			this.TextField(194,8,1,1,"|");
			this.TextField(195,8,15,1,(string)record.Data[6],HorizontalAlign.Right);
			this.TextField(210,8,1,1,"|");
			this.TextField(211,8,15,1,(string)record.Data[7],HorizontalAlign.Right);
			this.TextField(226,8,1,1,"|");
			this.TextField(0,9,14,1,"|amortyzacyjne");
			this.TextField(21,9,206,1,"|------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
			this.TextField(0,10,14,1,"|(umorzeniowe)");
			this.TextField(21,10,1,1,"|");
			// This 75-character label starting at 24 ends with "| 2 |" at columns 94 to 98, lining
			// up with the "| 1 |" tag on row 8.
			this.TextField(24,10,75,1,"w tym wartość środków trwałych całkowicie zamortyzowanych (umorzonych)| 2 |");
			// Row 10 takes Data[8] to Data[15]. For example, Data[13] goes to column 13 mod 8 + 1
			// = 6, whose cell is at 99 + 80 = 179.
			this.TextField(99,10,15,1,(string)record.Data[8],HorizontalAlign.Right);
			this.TextField(114,10,1,1,"|");
			this.TextField(115,10,15,1,(string)record.Data[9],HorizontalAlign.Right);
			this.TextField(130,10,1,1,"|");
			this.TextField(131,10,15,1,(string)record.Data[10],HorizontalAlign.Right);
			this.TextField(146,10,1,1,"|");
			this.TextField(147,10,15,1,(string)record.Data[11],HorizontalAlign.Right);
			this.TextField(162,10,1,1,"|");
			this.TextField(163,10,15,1,(string)record.Data[12],HorizontalAlign.Right);
			this.TextField(178,10,1,1,"|");
			this.TextField(179,10,15,1,(string)record.Data[13],HorizontalAlign.Right);
			this.TextField(194,10,1,1,"|");
			this.TextField(195,10,15,1,(string)record.Data[14],HorizontalAlign.Right);
			this.TextField(210,10,1,1,"|");
			this.TextField(211,10,15,1,(string)record.Data[15],HorizontalAlign.Right);
			this.TextField(226,10,1,1,"|");
			this.TextField(0,11,227,1,"|--------------------|------------------------------------------------------------------------|---|---------------|---------------|---------------|---------------|---------------|---------------|---------------|---------------|");
		}
		/// <summary>
		/// Reads the 16 cells back in the order Generate writes them: row 8 into v_1_1_0_1_1 to
		/// v_1_1_0_1_8, then row 10 into v_1_1_0_2_1 to v_1_1_0_2_8. The last digit of each field
		/// name is the column number.
		/// </summary>
		public override void Read()
		{
			parent.parent.v_1_1_0_1_1.S_Kwota_String = this.TextRead(99,8,15,1); // Naglowek_2:1.1.0.1(1)
			parent.parent.v_1_1_0_1_2.S_Kwota_String = this.TextRead(115,8,15,1); // Naglowek_2:1.1.0.1(2)
			parent.parent.v_1_1_0_1_3.S_Kwota_String = this.TextRead(131,8,15,1); // Naglowek_2:1.1.0.1(3)
			parent.parent.v_1_1_0_1_4.S_Kwota_String = this.TextRead(147,8,15,1); // Naglowek_2:1.1.0.1(4)
			parent.parent.v_1_1_0_1_5.S_Kwota_String = this.TextRead(163,8,15,1); // Naglowek_2:1.1.0.1(5)
			parent.parent.v_1_1_0_1_6.S_Kwota_String = this.TextRead(179,8,15,1); // Naglowek_2:1.1.0.1(6)
			parent.parent.v_1_1_0_1_7.S_Kwota_String = this.TextRead(195,8,15,1); // Naglowek_2:1.1.0.1(7)
			parent.parent.v_1_1_0_1_8.S_Kwota_String = this.TextRead(211,8,15,1); // Naglowek_2:1.1.0.1(8)
			parent.parent.v_1_1_0_2_1.S_Kwota_String = this.TextRead(99,10,15,1); // Naglowek_2:1.1.0.2(1)
			parent.parent.v_1_1_0_2_2.S_Kwota_String = this.TextRead(115,10,15,1); // Naglowek_2:1.1.0.2(2)
			parent.parent.v_1_1_0_2_3.S_Kwota_String = this.TextRead(131,10,15,1); // Naglowek_2:1.1.0.2(3)
			parent.parent.v_1_1_0_2_4.S_Kwota_String = this.TextRead(147,10,15,1); // Naglowek_2:1.1.0.2(4)
			parent.parent.v_1_1_0_2_5.S_Kwota_String = this.TextRead(163,10,15,1); // Naglowek_2:1.1.0.2(5)
			parent.parent.v_1_1_0_2_6.S_Kwota_String = this.TextRead(179,10,15,1); // Naglowek_2:1.1.0.2(6)
			parent.parent.v_1_1_0_2_7.S_Kwota_String = this.TextRead(195,10,15,1); // Naglowek_2:1.1.0.2(7)
			parent.parent.v_1_1_0_2_8.S_Kwota_String = this.TextRead(211,10,15,1); // Naglowek_2:1.1.0.2(8)
		}
	}
}
