/*
 * Lays out one fixed-width text line of 139 columns and reads it back into the parent's
 * tablePrzekazywanie record. Generate writes eighteen record.Data values at fixed column offsets,
 * and Read takes text from the same offsets and widths, so the two methods must be changed
 * together. Both constructors exist, but only the one that takes a parent gives Read a record to
 * fill.
 */
using System;
using System.Windows;
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.iExport_150_211 {
	///<summary><para>Formularz raportu <c>Export_Przekazywanie_Export_Przekazywanie</c>.</para></summary>
	public class Report_Export_Przekazywanie_Export_Przekazywanie
		: TextOutputForm {

		///<summary><para>Kontrolka nadrzędna.</para></summary>
		private Export_Przekazywanie parent;
		///<summary><para>Konstruktor domyślny, wymagany do poprawnego działania generatora raportów. Nie używać w inny sposób.</para></summary>
		public Report_Export_Przekazywanie_Export_Przekazywanie() {
		}
		///<summary><para>Konstruktor tworzący raport znajdujący się w kontrolce <paramref name="parent"/>.</para></summary>
		///<param name="parent">Kontrolka wyświetlająca raport.</param>
		public Report_Export_Przekazywanie_Export_Przekazywanie(Export_Przekazywanie parent) {
			// Read goes through this reference, so a form made with the parameterless constructor
			// has nothing to read into.
			this.parent=parent;
		}
		///<summary><para>Zwraca rozmiar formularza.</para></summary>
		protected override int[] GetSize() {
			// The first number matches the layout: the last field starts at column 138 with width
			// 1 and so ends at column 139, on one row.
			return new int[] {
				139,
				1
			};
		}
		///<summary><para>Generuje zadany fragment raportu. Wywoływana automatycznie przed otwarciem formularza i w ewentualnych iteracjach.</para></summary>
		protected override void Generate(OutputRecord record) {
			// Each call gives a start column, a row, a width and a height, as the offsets and
			// widths show. One blank column is left between neighbouring fields, for example 0 to
			// 3, then 5 to 7, then 9 to 14. Each Data element must be a string or null, because
			// the cast fails on any other type.
			TextField(
				0,
				0,
				4,
				1,
				(String)record.Data[0],
				HorizontalAlign.Center
			);
			TextField(
				5,
				0,
				3,
				1,
				(String)record.Data[1]
			);
			TextField(
				9,
				0,
				6,
				1,
				(String)record.Data[2],
				HorizontalAlign.Center
			);
			TextField(
				16,
				0,
				1,
				1,
				(String)record.Data[3]
			);
			TextField(
				18,
				0,
				1,
				1,
				(String)record.Data[4]
			);
			TextField(
				20,
				0,
				1,
				1,
				(String)record.Data[5]
			);
			TextField(
				22,
				0,
				1,
				1,
				(String)record.Data[6]
			);
			TextField(
				24,
				0,
				1,
				1,
				(String)record.Data[7]
			);
			TextField(
				26,
				0,
				3,
				1,
				(String)record.Data[8]
			);
			TextField(
				30,
				0,
				3,
				1,
				(String)record.Data[9],
				HorizontalAlign.Center
			);
			TextField(
				34,
				0,
				7,
				1,
				(String)record.Data[10],
				HorizontalAlign.Center
			);
			TextField(
				42,
				0,
				3,
				1,
				(String)record.Data[11],
				HorizontalAlign.Center
			);
			TextField(
				46,
				0,
				10,
				1,
				(String)record.Data[12]
			);
			TextField(
				57,
				0,
				4,
				1,
				(String)record.Data[13],
				HorizontalAlign.Center
			);
			TextField(
				62,
				0,
				2,
				1,
				(String)record.Data[14],
				HorizontalAlign.Center
			);
			// This is the widest field, 70 columns from 65 to 134, so column 135 is the gap before
			// the flag at 136.
			TextField(
				65,
				0,
				70,
				1,
				(String)record.Data[15]
			);
			TextField(
				136,
				0,
				1,
				1,
				(String)record.Data[16]
			);
			TextField(
				138,
				0,
				1,
				1,
				(String)record.Data[17]
			);
		}
		///<summary><para>Metoda zwrotna używana przy imporcie raportów.</para></summary>
		public override void Read() {
			// Each offset and width here must match the TextField call for the same Data index in
			// Generate, or fields read overlapping or shifted text.
			parent.tablePrzekazywanie.RokS.Rok_String = TextRead(0, 0, 4, 1);
			// This line does not set a text property. It converts the three characters through
			// Language.ValStr using the record's own format.
			parent.tablePrzekazywanie.GrNum=Language.ValStr(TextRead(5, 0, 3, 1), parent.tablePrzekazywanie.FormatGrNum);
			parent.tablePrzekazywanie.NrDok.NR_dokumentu_String = TextRead(9, 0, 6, 1);
			parent.tablePrzekazywanie.WskPrzychCa_String = TextRead(16, 0, 1, 1);
			parent.tablePrzekazywanie.WskPrzychCz_String = TextRead(18, 0, 1, 1);
			parent.tablePrzekazywanie.WskRozchCa_String = TextRead(20, 0, 1, 1);
			parent.tablePrzekazywanie.WskRozchCz_String = TextRead(22, 0, 1, 1);
			parent.tablePrzekazywanie.WskZmianyOdpisu_String = TextRead(24, 0, 1, 1);
			parent.tablePrzekazywanie.SyDok.SY_dokumentu_Z=Language.ValStr(TextRead(26, 0, 3, 1), parent.tablePrzekazywanie.SyDok.FormatSY_dokumentu_Z);
			parent.tablePrzekazywanie.SyZak.SY_zakladu_Z_String = TextRead(30, 0, 3, 1);
			parent.tablePrzekazywanie.SyStan.Konto_anal__String = TextRead(34, 0, 7, 1);
			parent.tablePrzekazywanie.KRST.KRST_String = TextRead(42, 0, 3, 1);
			parent.tablePrzekazywanie.NrInw.S_Indeks=Language.ValStr(TextRead(46, 0, 10, 1), parent.tablePrzekazywanie.NrInw.FormatS_Indeks);
			parent.tablePrzekazywanie.Rok.Rok_String = TextRead(57, 0, 4, 1);
			parent.tablePrzekazywanie.Mc.Miesiac_String = TextRead(62, 0, 2, 1);
			parent.tablePrzekazywanie.Komentarz.Komentarz=Language.ValStr(TextRead(65, 0, 70, 1), parent.tablePrzekazywanie.Komentarz.FormatKomentarz);
			parent.tablePrzekazywanie.KontrolaOk_String = TextRead(136, 0, 1, 1);
			// The last column, 138, is read last, so every position up to the size from GetSize
			// has been consumed.
			parent.tablePrzekazywanie.PrzeTran_String = TextRead(138, 0, 1, 1);
		}
	}
}
