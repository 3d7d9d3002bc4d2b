/*
 * Maps one fixed-width text line to and from the parent's tableBaza_wydrukow fields. Generate
 * writes 22 values from record.Data into column slots on a single row. Read takes the same slots
 * back and stores them in the parent table, so both methods must keep identical start columns and
 * widths. Read uses parent, which only the second constructor sets.
 */
using System.Runtime;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.iImport_1_79_1 {
	public class Report_Import_Baza_wydrukow_Import_Baza_wydrukow : TextOutputForm {
		/// <summary>
		/// Target of Read; the parameterless constructor leaves it null.
		/// </summary>
		private Import_Baza_wydrukow parent;

		public Report_Import_Baza_wydrukow_Import_Baza_wydrukow () {
		}

		public Report_Import_Baza_wydrukow_Import_Baza_wydrukow (Import_Baza_wydrukow parent) {
			this.parent = parent;
		}

		/// <summary>
		/// Width 374 and height 1. The last field starts at 354 and is 20 wide, so it ends exactly
		/// at column 374.
		/// </summary>
		protected override int[] GetSize () {
			var size = new int[2];
			size[0] = 374;
			size[1] = 1;
			return size;
		}

		/// <summary>
		/// Each field is followed by one blank separator column; for example, 0 plus width 10
		/// leaves column 10 empty, and the next field starts at 11. Every Data element is cast to
		/// string, so Data needs at least 22 entries, and each must be a string or null, or the
		/// cast throws.
		/// </summary>
		protected override void Generate (OutputRecord record) {
			TextField (0,0,10,1,(string)record.Data[0]);
			TextField (11,0,12,1,(string)record.Data[1]);
			TextField (24,0,70,1,(string)record.Data[2]);
			TextField (95,0,50,1,(string)record.Data[3]);
			TextField (146,0,10,1,(string)record.Data[4]);
			TextField (157,0,8,1,(string)record.Data[5]);
			// Only this 10-wide field and the three 25-wide fields at 183, 209 and 235 are
			// right-aligned.
			TextField (166,0,10,1,(string)record.Data[6],HorizontalAlign.RIGHT);
			TextField (177,0,1,1,(string)record.Data[7]);
			TextField (179,0,1,1,(string)record.Data[8]);
			TextField (181,0,1,1,(string)record.Data[9]);
			TextField (183,0,25,1,(string)record.Data[10],HorizontalAlign.RIGHT);
			TextField (209,0,25,1,(string)record.Data[11],HorizontalAlign.RIGHT);
			TextField (235,0,25,1,(string)record.Data[12],HorizontalAlign.RIGHT);
			TextField (261,0,10,1,(string)record.Data[13]);
			TextField (272,0,10,1,(string)record.Data[14]);
			TextField (283,0,10,1,(string)record.Data[15]);
			TextField (294,0,5,1,(string)record.Data[16]);
			TextField (300,0,5,1,(string)record.Data[17]);
			TextField (306,0,5,1,(string)record.Data[18]);
			TextField (312,0,20,1,(string)record.Data[19]);
			TextField (333,0,20,1,(string)record.Data[20]);
			TextField (354,0,20,1,(string)record.Data[21]);
		}

		public override void Read () {
			// Plain string fields pass the read text through Language.ValStr with their own format
			// property. The date, time, size, single-character and 25-wide fields are instead
			// assigned the raw text through their _String properties.
			parent.tableBaza_wydrukow.Operator = Language.ValStr(TextRead(0,0,10,1),parent.tableBaza_wydrukow.FormatOperator);
			parent.tableBaza_wydrukow.Nazwa_pliku.Krotki_plik = Language.ValStr(TextRead(11,0,12,1),parent.tableBaza_wydrukow.Nazwa_pliku.FormatKrotki_plik);
			parent.tableBaza_wydrukow.Pelna_sciezka_pliku = Language.ValStr(TextRead(24,0,70,1),parent.tableBaza_wydrukow.FormatPelna_sciezka_pliku);
			parent.tableBaza_wydrukow.Komentarz = Language.ValStr(TextRead(95,0,50,1),parent.tableBaza_wydrukow.FormatKomentarz);
			parent.tableBaza_wydrukow.Data_utworzenia.Data_String = TextRead(146,0,10,1);
			parent.tableBaza_wydrukow.Godzina_String = TextRead(157,0,8,1);
			parent.tableBaza_wydrukow.Wielkosc_pliku_String = TextRead(166,0,10,1);
			parent.tableBaza_wydrukow.Czy_do_edycji.Tak_Nie_P_String = TextRead(177,0,1,1);
			parent.tableBaza_wydrukow.Tak_Nie_P.Tak_Nie_P_String = TextRead(179,0,1,1);
			parent.tableBaza_wydrukow.Tak_Nie_P_1.Tak_Nie_P_String = TextRead(181,0,1,1);
			parent.tableBaza_wydrukow.Empty_Name.Obroty_String = TextRead(183,0,25,1);
			parent.tableBaza_wydrukow.Empty_Name_1.Obroty_String = TextRead(209,0,25,1);
			parent.tableBaza_wydrukow.Empty_Name_2.Obroty_String = TextRead(235,0,25,1);
			parent.tableBaza_wydrukow.Empty_Name_3.Data_String = TextRead(261,0,10,1);
			parent.tableBaza_wydrukow.Empty_Name_4.Data_String = TextRead(272,0,10,1);
			parent.tableBaza_wydrukow.Empty_Name_5.Data_String = TextRead(283,0,10,1);
			parent.tableBaza_wydrukow.Program = Language.ValStr(TextRead(294,0,5,1),parent.tableBaza_wydrukow.FormatProgram);
			parent.tableBaza_wydrukow.Tryb = Language.ValStr(TextRead(300,0,5,1),parent.tableBaza_wydrukow.FormatTryb);
			// These four fields use the same ValStr pattern, matching the last four TextField
			// slots in Generate.
			parent.tableBaza_wydrukow.Empty_Name_6 = Language.ValStr(TextRead(306,0,5,1),parent.tableBaza_wydrukow.FormatEmpty_Name_6);
			parent.tableBaza_wydrukow.Empty_Name_7 = Language.ValStr(TextRead(312,0,20,1),parent.tableBaza_wydrukow.FormatEmpty_Name_7);
			parent.tableBaza_wydrukow.Empty_Name_8 = Language.ValStr(TextRead(333,0,20,1),parent.tableBaza_wydrukow.FormatEmpty_Name_8);
			parent.tableBaza_wydrukow.Empty_Name_9 = Language.ValStr(TextRead(354,0,20,1),parent.tableBaza_wydrukow.FormatEmpty_Name_9);
		}
	}
}
