/*
 * Exports a table of 121 fields to a text file while a small window shows the record count. Run
 * hands InitializeForm and Terminate to a new ExecutionControl and shows the window through it.
 * InitializeForm opens a TextOutputEngine on the parent's trimmed P_Sciezka and walks the rows in
 * key order. For each row it reads four header fields and then nine groups of thirteen into the
 * table object, appends all of them in read order, and updates the label. After the last row it
 * generates the output, unregisters the control and closes the window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.iExport_80_136
{
	/// <summary>
	/// Export task of iExport_80_136: writes every row of TableDefinicja_skladni, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_Definicja_skladni_Export_Definicja_skladni; its window shows the record number while it runs.
	/// </summary>
	public class Export_Definicja_skladni : Form
	{
		/// <summary>
		/// This is created anew by each Run and dereferenced by InitializeForm, ShowRecord and
		/// Terminate, so none of those may run before Run.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// One table object serves every row. Between the Read calls and the Append, its fields
		/// hold the values of the row being exported.
		/// </summary>
		public TableDefinicja_skladni tableDefinicja_skladni = new TableDefinicja_skladni();
		public DataEngine DataSourcetableDefinicja_skladni;
		public TextOutputEngine IOExport_Definicja_skladni;
		private Label LabelRekord;

		public Export_Definicja_skladni(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Definicja_skladni";
		}

		public static Export_Definicja_skladni Provide(iExport_80_136 parentControl)
		{
			return new Export_Definicja_skladni(parentControl);
		}

		public virtual void Run()
		{
			// Nothing is exported here. This method only wires InitializeForm and Terminate into
			// the control and shows the window through it; InitializeForm is not called anywhere
			// else in this class.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The path is taken from the parent now and trimmed with Strings.STrim. A later change
			// to P_Sciezka doesn't reach a run already under way.
			IOExport_Definicja_skladni = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableDefinicja_skladni.CreateTable();
			tableDefinicja_skladni.SetWhereFilter("");
			tableDefinicja_skladni.SetOrder(tableDefinicja_skladni.GetKey(1, true));
			DataSourcetableDefinicja_skladni = tableDefinicja_skladni.GetSource();
			DataSourcetableDefinicja_skladni.InitSource();
			// HasRow is checked before each ReadRow, so the loop ends at the first missing index.
			// An empty table appends nothing but still reaches Generate.
			for (int RowNumber = 0; DataSourcetableDefinicja_skladni.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableDefinicja_skladni.ReadRow(RowNumber);
				// The four header fields come first and fill array positions 1 to 4 (counting from
				// one). BazaPole and Klucz_obszaru go through Language.Str with their Format
				// properties, and Max_dl_pola and Ilosc_czlonow through their _String properties.
				tableDefinicja_skladni.ReadBazaPole(Row);
				tableDefinicja_skladni.ReadKlucz_obszaru(Row);
				tableDefinicja_skladni.ReadMax_dl_pola(Row);
				tableDefinicja_skladni.ReadIlosc_czlonow(Row);
				// Nine groups of thirteen Reads follow, and 4 + 9 × 13 gives the 121 Reads and 121
				// array values. Each group holds seven _k_ fields, one member written through
				// Tak_Nie_P_String, and five Empty_Name fields. Group k fills array positions 13k
				// − 8 to 13k + 4, so group 1 fills 5 to 17.
				tableDefinicja_skladni.Read_1_Dlugosc(Row);
				// Within every group, Funkcja_wypelniaj_, Klucz_funkcji, Znak_rozdzielajacy,
				// Nazwa_czlonu and Picture are written through Language.Str with their Format_k_
				// property. Dlugosc and Od_znaku use their _k_..._String properties, so in group 1
				// they land at positions 5 and 8.
				tableDefinicja_skladni.Read_1_Funkcja_wypelniaj_(Row);
				tableDefinicja_skladni.Read_1_Klucz_funkcji(Row);
				tableDefinicja_skladni.Read_1_Od_znaku(Row);
				tableDefinicja_skladni.Read_1_Znak_rozdzielajacy(Row);
				tableDefinicja_skladni.Read_1_Nazwa_czlonu(Row);
				tableDefinicja_skladni.Read_1_Picture(Row);
				// Group 1's member of this kind is Czy_def_kontrolna_, at position 12. Group 2
				// uses Tak_Nie_P, and every group k from 3 on uses Tak_Nie_P_(k−2), so group 9
				// ends with Tak_Nie_P_7.
				tableDefinicja_skladni.ReadCzy_def_kontrolna_(Row);
				// Group 1's five are Empty_Name to Empty_Name_4, at positions 13 to 17. Group k
				// uses Empty_Name_(5k−5) to Empty_Name_(5k−1), so group 6 reads Empty_Name_25 to
				// Empty_Name_29. All of them go out through Language.Str with their own Format
				// property.
				tableDefinicja_skladni.ReadEmpty_Name(Row);
				tableDefinicja_skladni.ReadEmpty_Name_1(Row);
				tableDefinicja_skladni.ReadEmpty_Name_2(Row);
				tableDefinicja_skladni.ReadEmpty_Name_3(Row);
				tableDefinicja_skladni.ReadEmpty_Name_4(Row);
				// Group 2 fills positions 18 to 30: _2_Dlugosc is at 18, _2_Od_znaku at 21,
				// Tak_Nie_P at 25, and Empty_Name_5 to Empty_Name_9 at 26 to 30.
				tableDefinicja_skladni.Read_2_Dlugosc(Row);
				tableDefinicja_skladni.Read_2_Funkcja_wypelniaj_(Row);
				tableDefinicja_skladni.Read_2_Klucz_funkcji(Row);
				tableDefinicja_skladni.Read_2_Od_znaku(Row);
				tableDefinicja_skladni.Read_2_Znak_rozdzielajacy(Row);
				tableDefinicja_skladni.Read_2_Nazwa_czlonu(Row);
				tableDefinicja_skladni.Read_2_Picture(Row);
				// Tak_Nie_P, with no suffix, belongs to group 2. The suffixes on later groups
				// start at 1, so the suffix always lags the group number by two.
				tableDefinicja_skladni.ReadTak_Nie_P(Row);
				tableDefinicja_skladni.ReadEmpty_Name_5(Row);
				tableDefinicja_skladni.ReadEmpty_Name_6(Row);
				tableDefinicja_skladni.ReadEmpty_Name_7(Row);
				tableDefinicja_skladni.ReadEmpty_Name_8(Row);
				tableDefinicja_skladni.ReadEmpty_Name_9(Row);
				// Group 3 fills positions 31 to 43: _3_Dlugosc is at 31, _3_Od_znaku at 34,
				// Tak_Nie_P_1 at 38, and Empty_Name_10 to Empty_Name_14 at 39 to 43.
				tableDefinicja_skladni.Read_3_Dlugosc(Row);
				tableDefinicja_skladni.Read_3_Funkcja_wypelniaj_(Row);
				tableDefinicja_skladni.Read_3_Klucz_funkcji(Row);
				tableDefinicja_skladni.Read_3_Od_znaku(Row);
				tableDefinicja_skladni.Read_3_Znak_rozdzielajacy(Row);
				tableDefinicja_skladni.Read_3_Nazwa_czlonu(Row);
				tableDefinicja_skladni.Read_3_Picture(Row);
				tableDefinicja_skladni.ReadTak_Nie_P_1(Row);
				tableDefinicja_skladni.ReadEmpty_Name_10(Row);
				tableDefinicja_skladni.ReadEmpty_Name_11(Row);
				tableDefinicja_skladni.ReadEmpty_Name_12(Row);
				tableDefinicja_skladni.ReadEmpty_Name_13(Row);
				tableDefinicja_skladni.ReadEmpty_Name_14(Row);
				// Group 4 fills positions 44 to 56: _4_Dlugosc is at 44, _4_Od_znaku at 47,
				// Tak_Nie_P_2 at 51, and Empty_Name_15 to Empty_Name_19 at 52 to 56.
				tableDefinicja_skladni.Read_4_Dlugosc(Row);
				tableDefinicja_skladni.Read_4_Funkcja_wypelniaj_(Row);
				tableDefinicja_skladni.Read_4_Klucz_funkcji(Row);
				tableDefinicja_skladni.Read_4_Od_znaku(Row);
				tableDefinicja_skladni.Read_4_Znak_rozdzielajacy(Row);
				tableDefinicja_skladni.Read_4_Nazwa_czlonu(Row);
				tableDefinicja_skladni.Read_4_Picture(Row);
				tableDefinicja_skladni.ReadTak_Nie_P_2(Row);
				tableDefinicja_skladni.ReadEmpty_Name_15(Row);
				tableDefinicja_skladni.ReadEmpty_Name_16(Row);
				tableDefinicja_skladni.ReadEmpty_Name_17(Row);
				tableDefinicja_skladni.ReadEmpty_Name_18(Row);
				tableDefinicja_skladni.ReadEmpty_Name_19(Row);
				// Group 5 fills positions 57 to 69: _5_Dlugosc is at 57, _5_Od_znaku at 60,
				// Tak_Nie_P_3 at 64, and Empty_Name_20 to Empty_Name_24 at 65 to 69.
				tableDefinicja_skladni.Read_5_Dlugosc(Row);
				tableDefinicja_skladni.Read_5_Funkcja_wypelniaj_(Row);
				tableDefinicja_skladni.Read_5_Klucz_funkcji(Row);
				tableDefinicja_skladni.Read_5_Od_znaku(Row);
				tableDefinicja_skladni.Read_5_Znak_rozdzielajacy(Row);
				tableDefinicja_skladni.Read_5_Nazwa_czlonu(Row);
				tableDefinicja_skladni.Read_5_Picture(Row);
				tableDefinicja_skladni.ReadTak_Nie_P_3(Row);
				tableDefinicja_skladni.ReadEmpty_Name_20(Row);
				tableDefinicja_skladni.ReadEmpty_Name_21(Row);
				tableDefinicja_skladni.ReadEmpty_Name_22(Row);
				tableDefinicja_skladni.ReadEmpty_Name_23(Row);
				tableDefinicja_skladni.ReadEmpty_Name_24(Row);
				// Group 6 fills positions 70 to 82: _6_Dlugosc is at 70, _6_Od_znaku at 73,
				// Tak_Nie_P_4 at 77, and Empty_Name_25 to Empty_Name_29 at 78 to 82.
				tableDefinicja_skladni.Read_6_Dlugosc(Row);
				tableDefinicja_skladni.Read_6_Funkcja_wypelniaj_(Row);
				tableDefinicja_skladni.Read_6_Klucz_funkcji(Row);
				tableDefinicja_skladni.Read_6_Od_znaku(Row);
				tableDefinicja_skladni.Read_6_Znak_rozdzielajacy(Row);
				tableDefinicja_skladni.Read_6_Nazwa_czlonu(Row);
				tableDefinicja_skladni.Read_6_Picture(Row);
				tableDefinicja_skladni.ReadTak_Nie_P_4(Row);
				tableDefinicja_skladni.ReadEmpty_Name_25(Row);
				tableDefinicja_skladni.ReadEmpty_Name_26(Row);
				tableDefinicja_skladni.ReadEmpty_Name_27(Row);
				tableDefinicja_skladni.ReadEmpty_Name_28(Row);
				tableDefinicja_skladni.ReadEmpty_Name_29(Row);
				// Group 7 fills positions 83 to 95: _7_Dlugosc is at 83, _7_Od_znaku at 86,
				// Tak_Nie_P_5 at 90, and Empty_Name_30 to Empty_Name_34 at 91 to 95.
				tableDefinicja_skladni.Read_7_Dlugosc(Row);
				tableDefinicja_skladni.Read_7_Funkcja_wypelniaj_(Row);
				tableDefinicja_skladni.Read_7_Klucz_funkcji(Row);
				tableDefinicja_skladni.Read_7_Od_znaku(Row);
				tableDefinicja_skladni.Read_7_Znak_rozdzielajacy(Row);
				tableDefinicja_skladni.Read_7_Nazwa_czlonu(Row);
				tableDefinicja_skladni.Read_7_Picture(Row);
				tableDefinicja_skladni.ReadTak_Nie_P_5(Row);
				tableDefinicja_skladni.ReadEmpty_Name_30(Row);
				tableDefinicja_skladni.ReadEmpty_Name_31(Row);
				tableDefinicja_skladni.ReadEmpty_Name_32(Row);
				tableDefinicja_skladni.ReadEmpty_Name_33(Row);
				tableDefinicja_skladni.ReadEmpty_Name_34(Row);
				// Group 8 fills positions 96 to 108: _8_Dlugosc is at 96, _8_Od_znaku at 99,
				// Tak_Nie_P_6 at 103, and Empty_Name_35 to Empty_Name_39 at 104 to 108.
				tableDefinicja_skladni.Read_8_Dlugosc(Row);
				tableDefinicja_skladni.Read_8_Funkcja_wypelniaj_(Row);
				tableDefinicja_skladni.Read_8_Klucz_funkcji(Row);
				tableDefinicja_skladni.Read_8_Od_znaku(Row);
				tableDefinicja_skladni.Read_8_Znak_rozdzielajacy(Row);
				tableDefinicja_skladni.Read_8_Nazwa_czlonu(Row);
				tableDefinicja_skladni.Read_8_Picture(Row);
				tableDefinicja_skladni.ReadTak_Nie_P_6(Row);
				tableDefinicja_skladni.ReadEmpty_Name_35(Row);
				tableDefinicja_skladni.ReadEmpty_Name_36(Row);
				tableDefinicja_skladni.ReadEmpty_Name_37(Row);
				tableDefinicja_skladni.ReadEmpty_Name_38(Row);
				tableDefinicja_skladni.ReadEmpty_Name_39(Row);
				// Group 9 fills positions 109 to 121, the last value in the array: _9_Dlugosc is
				// at 109, _9_Od_znaku at 112, Tak_Nie_P_7 at 116, and Empty_Name_40 to
				// Empty_Name_44 at 117 to 121.
				tableDefinicja_skladni.Read_9_Dlugosc(Row);
				tableDefinicja_skladni.Read_9_Funkcja_wypelniaj_(Row);
				tableDefinicja_skladni.Read_9_Klucz_funkcji(Row);
				tableDefinicja_skladni.Read_9_Od_znaku(Row);
				tableDefinicja_skladni.Read_9_Znak_rozdzielajacy(Row);
				tableDefinicja_skladni.Read_9_Nazwa_czlonu(Row);
				tableDefinicja_skladni.Read_9_Picture(Row);
				tableDefinicja_skladni.ReadTak_Nie_P_7(Row);
				// These five reads end the row. Adding a field means adding a Read here and an
				// array entry at the same position, or every later value in that group's pattern
				// moves by one.
				tableDefinicja_skladni.ReadEmpty_Name_40(Row);
				tableDefinicja_skladni.ReadEmpty_Name_41(Row);
				tableDefinicja_skladni.ReadEmpty_Name_42(Row);
				tableDefinicja_skladni.ReadEmpty_Name_43(Row);
				tableDefinicja_skladni.ReadEmpty_Name_44(Row);
				// The 121 values are listed in exactly the order of the Reads above and are taken
				// when the array is built. Each comes either from Language.Str with the field's
				// Format property or from a prebuilt _String property, following the per-group
				// pattern described at the first group.
				IOExport_Definicja_skladni.Append(typeof(Report_Export_Definicja_skladni_Export_Definicja_skladni), new object[]
					{
						Language.Str(tableDefinicja_skladni.BazaPole, tableDefinicja_skladni.FormatBazaPole),
						Language.Str(tableDefinicja_skladni.Klucz_obszaru, tableDefinicja_skladni.FormatKlucz_obszaru),
						tableDefinicja_skladni.Max_dl_pola_String,
						tableDefinicja_skladni.Ilosc_czlonow_String,
						tableDefinicja_skladni._1_Dlugosc_String,
						Language.Str(tableDefinicja_skladni._1_Funkcja_wypelniaj_, tableDefinicja_skladni.Format_1_Funkcja_wypelniaj_),
						Language.Str(tableDefinicja_skladni._1_Klucz_funkcji, tableDefinicja_skladni.Format_1_Klucz_funkcji),
						tableDefinicja_skladni._1_Od_znaku_String,
						Language.Str(tableDefinicja_skladni._1_Znak_rozdzielajacy, tableDefinicja_skladni.Format_1_Znak_rozdzielajacy),
						Language.Str(tableDefinicja_skladni._1_Nazwa_czlonu, tableDefinicja_skladni.Format_1_Nazwa_czlonu),
						Language.Str(tableDefinicja_skladni._1_Picture, tableDefinicja_skladni.Format_1_Picture),
						tableDefinicja_skladni.Czy_def_kontrolna_.Tak_Nie_P_String,
						Language.Str(tableDefinicja_skladni.Empty_Name, tableDefinicja_skladni.FormatEmpty_Name),
						Language.Str(tableDefinicja_skladni.Empty_Name_1, tableDefinicja_skladni.FormatEmpty_Name_1),
						Language.Str(tableDefinicja_skladni.Empty_Name_2, tableDefinicja_skladni.FormatEmpty_Name_2),
						Language.Str(tableDefinicja_skladni.Empty_Name_3, tableDefinicja_skladni.FormatEmpty_Name_3),
						Language.Str(tableDefinicja_skladni.Empty_Name_4, tableDefinicja_skladni.FormatEmpty_Name_4),
						tableDefinicja_skladni._2_Dlugosc_String,
						Language.Str(tableDefinicja_skladni._2_Funkcja_wypelniaj_, tableDefinicja_skladni.Format_2_Funkcja_wypelniaj_),
						Language.Str(tableDefinicja_skladni._2_Klucz_funkcji, tableDefinicja_skladni.Format_2_Klucz_funkcji),
						tableDefinicja_skladni._2_Od_znaku_String,
						Language.Str(tableDefinicja_skladni._2_Znak_rozdzielajacy, tableDefinicja_skladni.Format_2_Znak_rozdzielajacy),
						Language.Str(tableDefinicja_skladni._2_Nazwa_czlonu, tableDefinicja_skladni.Format_2_Nazwa_czlonu),
						Language.Str(tableDefinicja_skladni._2_Picture, tableDefinicja_skladni.Format_2_Picture),
						tableDefinicja_skladni.Tak_Nie_P.Tak_Nie_P_String,
						Language.Str(tableDefinicja_skladni.Empty_Name_5, tableDefinicja_skladni.FormatEmpty_Name_5),
						Language.Str(tableDefinicja_skladni.Empty_Name_6, tableDefinicja_skladni.FormatEmpty_Name_6),
						Language.Str(tableDefinicja_skladni.Empty_Name_7, tableDefinicja_skladni.FormatEmpty_Name_7),
						Language.Str(tableDefinicja_skladni.Empty_Name_8, tableDefinicja_skladni.FormatEmpty_Name_8),
						Language.Str(tableDefinicja_skladni.Empty_Name_9, tableDefinicja_skladni.FormatEmpty_Name_9),
						tableDefinicja_skladni._3_Dlugosc_String,
						Language.Str(tableDefinicja_skladni._3_Funkcja_wypelniaj_, tableDefinicja_skladni.Format_3_Funkcja_wypelniaj_),
						Language.Str(tableDefinicja_skladni._3_Klucz_funkcji, tableDefinicja_skladni.Format_3_Klucz_funkcji),
						tableDefinicja_skladni._3_Od_znaku_String,
						Language.Str(tableDefinicja_skladni._3_Znak_rozdzielajacy, tableDefinicja_skladni.Format_3_Znak_rozdzielajacy),
						Language.Str(tableDefinicja_skladni._3_Nazwa_czlonu, tableDefinicja_skladni.Format_3_Nazwa_czlonu),
						Language.Str(tableDefinicja_skladni._3_Picture, tableDefinicja_skladni.Format_3_Picture),
						tableDefinicja_skladni.Tak_Nie_P_1.Tak_Nie_P_String,
						Language.Str(tableDefinicja_skladni.Empty_Name_10, tableDefinicja_skladni.FormatEmpty_Name_10),
						Language.Str(tableDefinicja_skladni.Empty_Name_11, tableDefinicja_skladni.FormatEmpty_Name_11),
						Language.Str(tableDefinicja_skladni.Empty_Name_12, tableDefinicja_skladni.FormatEmpty_Name_12),
						Language.Str(tableDefinicja_skladni.Empty_Name_13, tableDefinicja_skladni.FormatEmpty_Name_13),
						Language.Str(tableDefinicja_skladni.Empty_Name_14, tableDefinicja_skladni.FormatEmpty_Name_14),
						tableDefinicja_skladni._4_Dlugosc_String,
						Language.Str(tableDefinicja_skladni._4_Funkcja_wypelniaj_, tableDefinicja_skladni.Format_4_Funkcja_wypelniaj_),
						Language.Str(tableDefinicja_skladni._4_Klucz_funkcji, tableDefinicja_skladni.Format_4_Klucz_funkcji),
						tableDefinicja_skladni._4_Od_znaku_String,
						Language.Str(tableDefinicja_skladni._4_Znak_rozdzielajacy, tableDefinicja_skladni.Format_4_Znak_rozdzielajacy),
						Language.Str(tableDefinicja_skladni._4_Nazwa_czlonu, tableDefinicja_skladni.Format_4_Nazwa_czlonu),
						Language.Str(tableDefinicja_skladni._4_Picture, tableDefinicja_skladni.Format_4_Picture),
						tableDefinicja_skladni.Tak_Nie_P_2.Tak_Nie_P_String,
						Language.Str(tableDefinicja_skladni.Empty_Name_15, tableDefinicja_skladni.FormatEmpty_Name_15),
						Language.Str(tableDefinicja_skladni.Empty_Name_16, tableDefinicja_skladni.FormatEmpty_Name_16),
						Language.Str(tableDefinicja_skladni.Empty_Name_17, tableDefinicja_skladni.FormatEmpty_Name_17),
						Language.Str(tableDefinicja_skladni.Empty_Name_18, tableDefinicja_skladni.FormatEmpty_Name_18),
						Language.Str(tableDefinicja_skladni.Empty_Name_19, tableDefinicja_skladni.FormatEmpty_Name_19),
						tableDefinicja_skladni._5_Dlugosc_String,
						Language.Str(tableDefinicja_skladni._5_Funkcja_wypelniaj_, tableDefinicja_skladni.Format_5_Funkcja_wypelniaj_),
						Language.Str(tableDefinicja_skladni._5_Klucz_funkcji, tableDefinicja_skladni.Format_5_Klucz_funkcji),
						tableDefinicja_skladni._5_Od_znaku_String,
						Language.Str(tableDefinicja_skladni._5_Znak_rozdzielajacy, tableDefinicja_skladni.Format_5_Znak_rozdzielajacy),
						Language.Str(tableDefinicja_skladni._5_Nazwa_czlonu, tableDefinicja_skladni.Format_5_Nazwa_czlonu),
						Language.Str(tableDefinicja_skladni._5_Picture, tableDefinicja_skladni.Format_5_Picture),
						tableDefinicja_skladni.Tak_Nie_P_3.Tak_Nie_P_String,
						Language.Str(tableDefinicja_skladni.Empty_Name_20, tableDefinicja_skladni.FormatEmpty_Name_20),
						Language.Str(tableDefinicja_skladni.Empty_Name_21, tableDefinicja_skladni.FormatEmpty_Name_21),
						Language.Str(tableDefinicja_skladni.Empty_Name_22, tableDefinicja_skladni.FormatEmpty_Name_22),
						Language.Str(tableDefinicja_skladni.Empty_Name_23, tableDefinicja_skladni.FormatEmpty_Name_23),
						Language.Str(tableDefinicja_skladni.Empty_Name_24, tableDefinicja_skladni.FormatEmpty_Name_24),
						tableDefinicja_skladni._6_Dlugosc_String,
						Language.Str(tableDefinicja_skladni._6_Funkcja_wypelniaj_, tableDefinicja_skladni.Format_6_Funkcja_wypelniaj_),
						Language.Str(tableDefinicja_skladni._6_Klucz_funkcji, tableDefinicja_skladni.Format_6_Klucz_funkcji),
						tableDefinicja_skladni._6_Od_znaku_String,
						Language.Str(tableDefinicja_skladni._6_Znak_rozdzielajacy, tableDefinicja_skladni.Format_6_Znak_rozdzielajacy),
						Language.Str(tableDefinicja_skladni._6_Nazwa_czlonu, tableDefinicja_skladni.Format_6_Nazwa_czlonu),
						Language.Str(tableDefinicja_skladni._6_Picture, tableDefinicja_skladni.Format_6_Picture),
						tableDefinicja_skladni.Tak_Nie_P_4.Tak_Nie_P_String,
						Language.Str(tableDefinicja_skladni.Empty_Name_25, tableDefinicja_skladni.FormatEmpty_Name_25),
						Language.Str(tableDefinicja_skladni.Empty_Name_26, tableDefinicja_skladni.FormatEmpty_Name_26),
						Language.Str(tableDefinicja_skladni.Empty_Name_27, tableDefinicja_skladni.FormatEmpty_Name_27),
						Language.Str(tableDefinicja_skladni.Empty_Name_28, tableDefinicja_skladni.FormatEmpty_Name_28),
						Language.Str(tableDefinicja_skladni.Empty_Name_29, tableDefinicja_skladni.FormatEmpty_Name_29),
						tableDefinicja_skladni._7_Dlugosc_String,
						Language.Str(tableDefinicja_skladni._7_Funkcja_wypelniaj_, tableDefinicja_skladni.Format_7_Funkcja_wypelniaj_),
						Language.Str(tableDefinicja_skladni._7_Klucz_funkcji, tableDefinicja_skladni.Format_7_Klucz_funkcji),
						tableDefinicja_skladni._7_Od_znaku_String,
						Language.Str(tableDefinicja_skladni._7_Znak_rozdzielajacy, tableDefinicja_skladni.Format_7_Znak_rozdzielajacy),
						Language.Str(tableDefinicja_skladni._7_Nazwa_czlonu, tableDefinicja_skladni.Format_7_Nazwa_czlonu),
						Language.Str(tableDefinicja_skladni._7_Picture, tableDefinicja_skladni.Format_7_Picture),
						tableDefinicja_skladni.Tak_Nie_P_5.Tak_Nie_P_String,
						Language.Str(tableDefinicja_skladni.Empty_Name_30, tableDefinicja_skladni.FormatEmpty_Name_30),
						Language.Str(tableDefinicja_skladni.Empty_Name_31, tableDefinicja_skladni.FormatEmpty_Name_31),
						Language.Str(tableDefinicja_skladni.Empty_Name_32, tableDefinicja_skladni.FormatEmpty_Name_32),
						Language.Str(tableDefinicja_skladni.Empty_Name_33, tableDefinicja_skladni.FormatEmpty_Name_33),
						Language.Str(tableDefinicja_skladni.Empty_Name_34, tableDefinicja_skladni.FormatEmpty_Name_34),
						tableDefinicja_skladni._8_Dlugosc_String,
						Language.Str(tableDefinicja_skladni._8_Funkcja_wypelniaj_, tableDefinicja_skladni.Format_8_Funkcja_wypelniaj_),
						Language.Str(tableDefinicja_skladni._8_Klucz_funkcji, tableDefinicja_skladni.Format_8_Klucz_funkcji),
						tableDefinicja_skladni._8_Od_znaku_String,
						Language.Str(tableDefinicja_skladni._8_Znak_rozdzielajacy, tableDefinicja_skladni.Format_8_Znak_rozdzielajacy),
						Language.Str(tableDefinicja_skladni._8_Nazwa_czlonu, tableDefinicja_skladni.Format_8_Nazwa_czlonu),
						Language.Str(tableDefinicja_skladni._8_Picture, tableDefinicja_skladni.Format_8_Picture),
						tableDefinicja_skladni.Tak_Nie_P_6.Tak_Nie_P_String,
						Language.Str(tableDefinicja_skladni.Empty_Name_35, tableDefinicja_skladni.FormatEmpty_Name_35),
						Language.Str(tableDefinicja_skladni.Empty_Name_36, tableDefinicja_skladni.FormatEmpty_Name_36),
						Language.Str(tableDefinicja_skladni.Empty_Name_37, tableDefinicja_skladni.FormatEmpty_Name_37),
						Language.Str(tableDefinicja_skladni.Empty_Name_38, tableDefinicja_skladni.FormatEmpty_Name_38),
						Language.Str(tableDefinicja_skladni.Empty_Name_39, tableDefinicja_skladni.FormatEmpty_Name_39),
						tableDefinicja_skladni._9_Dlugosc_String,
						Language.Str(tableDefinicja_skladni._9_Funkcja_wypelniaj_, tableDefinicja_skladni.Format_9_Funkcja_wypelniaj_),
						Language.Str(tableDefinicja_skladni._9_Klucz_funkcji, tableDefinicja_skladni.Format_9_Klucz_funkcji),
						tableDefinicja_skladni._9_Od_znaku_String,
						Language.Str(tableDefinicja_skladni._9_Znak_rozdzielajacy, tableDefinicja_skladni.Format_9_Znak_rozdzielajacy),
						Language.Str(tableDefinicja_skladni._9_Nazwa_czlonu, tableDefinicja_skladni.Format_9_Nazwa_czlonu),
						Language.Str(tableDefinicja_skladni._9_Picture, tableDefinicja_skladni.Format_9_Picture),
						tableDefinicja_skladni.Tak_Nie_P_7.Tak_Nie_P_String,
						Language.Str(tableDefinicja_skladni.Empty_Name_40, tableDefinicja_skladni.FormatEmpty_Name_40),
						Language.Str(tableDefinicja_skladni.Empty_Name_41, tableDefinicja_skladni.FormatEmpty_Name_41),
						Language.Str(tableDefinicja_skladni.Empty_Name_42, tableDefinicja_skladni.FormatEmpty_Name_42),
						Language.Str(tableDefinicja_skladni.Empty_Name_43, tableDefinicja_skladni.FormatEmpty_Name_43),
						Language.Str(tableDefinicja_skladni.Empty_Name_44, tableDefinicja_skladni.FormatEmpty_Name_44)
					});
				// This shows the one-based count, so after the row at RowNumber 9 the label reads
				// "Rekord: 10".
				ShowRecord(RowNumber + 1);
			}
			// Generate runs once, after the last Append, even when no row was appended. The field
			// is then cleared, so the engine can't be reached through this form again.
			IOExport_Definicja_skladni.Generate();
			IOExport_Definicja_skladni = null;
			// The control leaves FormStack.Stack before Terminate closes the window, undoing the
			// Add made when this method began.
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			// The label text changes once per row, and ApplicationEvents is then called on the
			// same control Run created.
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// IsActive is cleared on every call, whether or not the window is still showing, and
			// only the close that follows depends on Visible.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close is called only for a visible window, so calling Terminate again after the
			// window is gone does nothing beyond clearing IsActive.
			if (Visible)
				Close();
		}
	}
}
