using System.Windows.Forms;
using System.Data.SqlClient;
using KMPRuntime.Lang;
using KMPRuntime;
using KMPRuntime.Report;

namespace ZenteNor.iExport_150_211
{
	////////////////////////////////////////////////////////////////////////////////
	// Class   : Report_Export_KaOpis_Export_KaOpis
	// Template: CSharp.RP_TextOutputForm.cst
	// Comment : None
	////////////////////////////////////////////////////////////////////////////////
	public class Report_Export_KaOpis_Export_KaOpis : TextOutputForm
	{		private Export_KaOpis parent;

		/// <summary>
		/// This constructor leaves parent unset, so an instance built this way can only be used for
		/// Generate, never for Read.
		/// </summary>
		public Report_Export_KaOpis_Export_KaOpis() :
			base()
		{}
		/// <summary>
		/// The parent supplies tableKaOpis, which Read fills in. Calling Read on an instance built
		/// with the parameterless constructor would fail on the missing parent.
		/// </summary>
		public Report_Export_KaOpis_Export_KaOpis(Export_KaOpis parent) :
			base()
		{
			this.parent = parent;
		}
		////////////////////////////////////////////////////////////////////////////
		// Class   : 
		// Template: CSharp.RP_GetSize.cst
		// Comment : None
		////////////////////////////////////////////////////////////////////////////
		protected override int[] GetSize()
		{
			int[] size = new int[2];
			// The line width must equal the end of the last field in Generate and Read (780 + 240
			// = 1020), or the notes field no longer fits on the line.
			size[0] = 1020;
			// Each record takes a single line, and every field in Generate and Read sits on row 0.
			size[1] =    1;
			return size;
		}
		////////////////////////////////////////////////////////////////////////////
		// Class   : 
		// Template: CSharp.RP_Generate.cst
		// Comment : None
		////////////////////////////////////////////////////////////////////////////
		protected override void Generate(OutputRecord record)
		{
			// Each field starts one column after the previous one ends, so a one-column gap
			// separates neighbours. For example, this field covers columns 0 to 3 and the next
			// starts at 5, leaving column 4 as the gap. The record data is indexed 0 to 46 in
			// column order, and a record with fewer entries fails on the array index.
			TextField((int)   0, (int)   0, (int)   4, (int)   1, (string)((object[])record.Data)[ 0], HorizontalAlign.Center);
			TextField((int)   5, (int)   0, (int)   3, (int)   1, (string)((object[])record.Data)[ 1], HorizontalAlign.Center);
			TextField((int)   9, (int)   0, (int)   4, (int)   1, (string)((object[])record.Data)[ 2]);
			TextField((int)  14, (int)   0, (int)  10, (int)   1, (string)((object[])record.Data)[ 3]);
			TextField((int)  25, (int)   0, (int)  40, (int)   1, (string)((object[])record.Data)[ 4]);
			TextField((int)  66, (int)   0, (int)   3, (int)   1, (string)((object[])record.Data)[ 5], HorizontalAlign.Center);
			TextField((int)  70, (int)   0, (int)   7, (int)   1, (string)((object[])record.Data)[ 6], HorizontalAlign.Center);
			TextField((int)  78, (int)   0, (int)   7, (int)   1, (string)((object[])record.Data)[ 7], HorizontalAlign.Center);
			TextField((int)  86, (int)   0, (int)  60, (int)   1, (string)((object[])record.Data)[ 8]);
			TextField((int) 147, (int)   0, (int)  60, (int)   1, (string)((object[])record.Data)[ 9]);
			TextField((int) 208, (int)   0, (int)  60, (int)   1, (string)((object[])record.Data)[10]);
			TextField((int) 269, (int)   0, (int)   7, (int)   1, (string)((object[])record.Data)[11], HorizontalAlign.Center);
			TextField((int) 277, (int)   0, (int)  60, (int)   1, (string)((object[])record.Data)[12]);
			TextField((int) 338, (int)   0, (int)  60, (int)   1, (string)((object[])record.Data)[13]);
			TextField((int) 399, (int)   0, (int)  60, (int)   1, (string)((object[])record.Data)[14]);
			TextField((int) 460, (int)   0, (int)  60, (int)   1, (string)((object[])record.Data)[15]);
			TextField((int) 521, (int)   0, (int)  60, (int)   1, (string)((object[])record.Data)[16]);
			TextField((int) 582, (int)   0, (int)  10, (int)   1, (string)((object[])record.Data)[17]);
			TextField((int) 593, (int)   0, (int)  10, (int)   1, (string)((object[])record.Data)[18]);
			// The five fifteen-column amount fields are centred on export, so any padding on both
			// sides is part of the field when it is read back.
			TextField((int) 604, (int)   0, (int)  15, (int)   1, (string)((object[])record.Data)[19], HorizontalAlign.Center);
			TextField((int) 620, (int)   0, (int)  15, (int)   1, (string)((object[])record.Data)[20], HorizontalAlign.Center);
			TextField((int) 636, (int)   0, (int)  15, (int)   1, (string)((object[])record.Data)[21], HorizontalAlign.Center);
			TextField((int) 652, (int)   0, (int)  15, (int)   1, (string)((object[])record.Data)[22], HorizontalAlign.Center);
			TextField((int) 668, (int)   0, (int)  15, (int)   1, (string)((object[])record.Data)[23], HorizontalAlign.Center);
			TextField((int) 684, (int)   0, (int)  12, (int)   1, (string)((object[])record.Data)[24], HorizontalAlign.Center);
			TextField((int) 697, (int)   0, (int)  12, (int)   1, (string)((object[])record.Data)[25], HorizontalAlign.Center);
			TextField((int) 710, (int)   0, (int)  12, (int)   1, (string)((object[])record.Data)[26], HorizontalAlign.Center);
			// The eleven one-column flags sit at odd columns from 723 to 743, each followed by a
			// one-column gap, in the same order as the flag fields in Read.
			TextField((int) 723, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[27]);
			TextField((int) 725, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[28]);
			TextField((int) 727, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[29]);
			TextField((int) 729, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[30]);
			TextField((int) 731, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[31]);
			TextField((int) 733, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[32]);
			TextField((int) 735, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[33]);
			TextField((int) 737, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[34]);
			TextField((int) 739, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[35]);
			TextField((int) 741, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[36]);
			TextField((int) 743, (int)   0, (int)   1, (int)   1, (string)((object[])record.Data)[37]);
			// Three year-and-month pairs follow, each a four-column year and then a two-column
			// month. The years start at 745, 753 and 761, and each month starts two columns after
			// its year's last column gap.
			TextField((int) 745, (int)   0, (int)   4, (int)   1, (string)((object[])record.Data)[38], HorizontalAlign.Center);
			TextField((int) 750, (int)   0, (int)   2, (int)   1, (string)((object[])record.Data)[39], HorizontalAlign.Center);
			TextField((int) 753, (int)   0, (int)   4, (int)   1, (string)((object[])record.Data)[40], HorizontalAlign.Center);
			TextField((int) 758, (int)   0, (int)   2, (int)   1, (string)((object[])record.Data)[41], HorizontalAlign.Center);
			TextField((int) 761, (int)   0, (int)   4, (int)   1, (string)((object[])record.Data)[42], HorizontalAlign.Center);
			TextField((int) 766, (int)   0, (int)   2, (int)   1, (string)((object[])record.Data)[43], HorizontalAlign.Center);
			TextField((int) 769, (int)   0, (int)   3, (int)   1, (string)((object[])record.Data)[44]);
			TextField((int) 773, (int)   0, (int)   6, (int)   1, (string)((object[])record.Data)[45], HorizontalAlign.Center);
			// This last field runs from column 780 for 240 columns and ends at 1020, exactly the
			// width returned by GetSize, so widening any field means shifting everything after it
			// and raising that width.
			TextField((int) 780, (int)   0, (int) 240, (int)   1, (string)((object[])record.Data)[ 46]);
		}
		////////////////////////////////////////////////////////////////////////////
		// Class   : 
		// Template: CSharp.RP_Read.cst
		// Comment : None
		////////////////////////////////////////////////////////////////////////////
		public override void Read()
		{
			// Every column and width here must match the same field in Generate, or imported
			// values are read from a neighbour's columns. The fields are read in the same order
			// they are written.
			parent.tableKaOpis.RokS.Rok_String = TextRead((int)   0, (int)   0, (int)   4, (int)   1);
			parent.tableKaOpis.KRST.KRST_String = TextRead((int)   5, (int)   0, (int)   3, (int)   1);
			// Fields passed through Language.ValStr are converted using that field's own format,
			// while the *_String fields take the raw text as read.
			parent.tableKaOpis.DSP.DSP = Language.ValStr(TextRead((int)   9, (int)   0, (int)   4, (int)   1),parent.tableKaOpis.DSP.FormatDSP);
			parent.tableKaOpis.NrInw.S_Indeks = Language.ValStr(TextRead((int)  14, (int)   0, (int)  10, (int)   1),parent.tableKaOpis.NrInw.FormatS_Indeks);
			parent.tableKaOpis.Nazwa.NZ_asortymentu = Language.ValStr(TextRead((int)  25, (int)   0, (int)  40, (int)   1),parent.tableKaOpis.Nazwa.FormatNZ_asortymentu);
			parent.tableKaOpis.SyZak.SY_zakladu_Z_String = TextRead((int)  66, (int)   0, (int)   3, (int)   1);
			parent.tableKaOpis.SyStan.Konto_anal__String = TextRead((int)  70, (int)   0, (int)   7, (int)   1);
			parent.tableKaOpis.SyMod.Konto_anal__String = TextRead((int)  78, (int)   0, (int)   7, (int)   1);
			parent.tableKaOpis.Opis1.S_Opis = Language.ValStr(TextRead((int)  86, (int)   0, (int)  60, (int)   1),parent.tableKaOpis.Opis1.FormatS_Opis);
			parent.tableKaOpis.Opis2.S_Opis = Language.ValStr(TextRead((int) 147, (int)   0, (int)  60, (int)   1),parent.tableKaOpis.Opis2.FormatS_Opis);
			parent.tableKaOpis.Opis3.S_Opis = Language.ValStr(TextRead((int) 208, (int)   0, (int)  60, (int)   1),parent.tableKaOpis.Opis3.FormatS_Opis);
			parent.tableKaOpis.SyDostaw.Konto_anal__String = TextRead((int) 269, (int)   0, (int)   7, (int)   1);
			parent.tableKaOpis.Wymiar.S_Opis = Language.ValStr(TextRead((int) 277, (int)   0, (int)  60, (int)   1),parent.tableKaOpis.Wymiar.FormatS_Opis);
			parent.tableKaOpis.Konstrukcja.S_Opis = Language.ValStr(TextRead((int) 338, (int)   0, (int)  60, (int)   1),parent.tableKaOpis.Konstrukcja.FormatS_Opis);
			parent.tableKaOpis.Inwent.S_Opis = Language.ValStr(TextRead((int) 399, (int)   0, (int)  60, (int)   1),parent.tableKaOpis.Inwent.FormatS_Opis);
			parent.tableKaOpis.Wyposaz1.S_Opis = Language.ValStr(TextRead((int) 460, (int)   0, (int)  60, (int)   1),parent.tableKaOpis.Wyposaz1.FormatS_Opis);
			parent.tableKaOpis.Wyposaz2.S_Opis = Language.ValStr(TextRead((int) 521, (int)   0, (int)  60, (int)   1),parent.tableKaOpis.Wyposaz2.FormatS_Opis);
			parent.tableKaOpis.DzInw_String = TextRead((int) 582, (int)   0, (int)  10, (int)   1);
			parent.tableKaOpis.DzPrzec_String = TextRead((int) 593, (int)   0, (int)  10, (int)   1);
			// These fifteen-column amount fields are read as strings, so any centring padding is
			// passed through unchanged to the target properties.
			parent.tableKaOpis.WPPrzedPrzec_String = TextRead((int) 604, (int)   0, (int)  15, (int)   1);
			parent.tableKaOpis.UDPrzedPrzec_String = TextRead((int) 620, (int)   0, (int)  15, (int)   1);
			parent.tableKaOpis.DotacNKUPBO.S_Kwota_String = TextRead((int) 636, (int)   0, (int)  15, (int)   1);
			parent.tableKaOpis.UlgaBO.S_Kwota_String = TextRead((int) 652, (int)   0, (int)  15, (int)   1);
			parent.tableKaOpis.WarUlepszenia.S_Kwota_String = TextRead((int) 668, (int)   0, (int)  15, (int)   1);
			parent.tableKaOpis.Pow_String = TextRead((int) 684, (int)   0, (int)  12, (int)   1);
			parent.tableKaOpis.Kub_String = TextRead((int) 697, (int)   0, (int)  12, (int)   1);
			parent.tableKaOpis.Pojemnosc_String = TextRead((int) 710, (int)   0, (int)  12, (int)   1);
			// These one-column flags are read from the odd columns 723 to 743 and must stay in
			// step with the flag positions in Generate.
			parent.tableKaOpis.Pojazd.Tak_Nie_P_String = TextRead((int) 723, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.Ubezp.Tak_Nie_P_String = TextRead((int) 725, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.WskPrzychCa.Tak_Nie_P_String = TextRead((int) 727, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.WskPrzychCz.Tak_Nie_P_String = TextRead((int) 729, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.WskRozchCa.Tak_Nie_P_String = TextRead((int) 731, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.WskRozchCz.Tak_Nie_P_String = TextRead((int) 733, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.WskPrzeceny.Tak_Nie_P_String = TextRead((int) 735, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.WskZmianKRST.Tak_Nie_P_String = TextRead((int) 737, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.WskUzywania.Tak_Nie_P_String = TextRead((int) 739, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.WskUlepszenia.Tak_Nie_P_String = TextRead((int) 741, (int)   0, (int)   1, (int)   1);
			parent.tableKaOpis.WskWNP.Tak_Nie_P_String = TextRead((int) 743, (int)   0, (int)   1, (int)   1);
			// The year/month pairs are read as raw strings, four and two columns wide, at the same
			// offsets used in Generate.
			parent.tableKaOpis.RokPlanUm.Rok_String = TextRead((int) 745, (int)   0, (int)   4, (int)   1);
			parent.tableKaOpis.MiesPlanUm.Miesiac_String = TextRead((int) 750, (int)   0, (int)   2, (int)   1);
			parent.tableKaOpis.RokFaktUm.Rok_String = TextRead((int) 753, (int)   0, (int)   4, (int)   1);
			parent.tableKaOpis.MiesFaktUm.Miesiac_String = TextRead((int) 758, (int)   0, (int)   2, (int)   1);
			parent.tableKaOpis.RokProd.Rok_String = TextRead((int) 761, (int)   0, (int)   4, (int)   1);
			parent.tableKaOpis.MiesProd.Miesiac_String = TextRead((int) 766, (int)   0, (int)   2, (int)   1);
			// The three-column field at 769 is converted with FormatGrNum, and the six-column
			// field at 773 is kept as raw text.
			parent.tableKaOpis.GrNum = Language.ValStr(TextRead((int) 769, (int)   0, (int)   3, (int)   1),parent.tableKaOpis.FormatGrNum);
			parent.tableKaOpis.NrDok.NR_dokumentu_String = TextRead((int) 773, (int)   0, (int)   6, (int)   1);
			// The 240-column notes field ends at the line width, so it must stay the last field
			// read.
			parent.tableKaOpis.Notatki = Language.ValStr(TextRead((int) 780, (int)   0, (int) 240, (int)   1),parent.tableKaOpis.FormatNotatki);
		}
	}
}
