/*
 * Prints the component-part rows to the parent's output in a wide or a narrow layout, and starts
 * the Pocz_STRONY_3 subtask when a page fills up. RowInitialize runs once per row: it checks that
 * the needed lines still fit, appends the matching bands and advances the shared line counter
 * v_NR_Lini. It also sets v_jest, so TaskFinalize, run once after the loop, adds a closing dash
 * rule only when at least one row was printed. The layout switch and page length come from
 * parent.parent.parent, and the description and date switches from
 * parent.parent.tableWydrKartLink0.
 */
using System.Data.OleDb;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public partial class Opisy_Czesci_skladowe
	{
		[ParentProgram(false, true)]
		public Wydruk parent;

		/// <summary>
		/// Created at the start of Run and set back to null at its end.
		/// </summary>
		private Report_Opisy_Czesci_skladowe_Odpisy_SZEROKI textDataOpisy_Czesci_skladowe_Odpisy_SZEROKI;
		private Report_Opisy_Czesci_skladowe_Opis_waski textDataOpisy_Czesci_skladowe_Opis_waski;
		private Report_Opisy_Czesci_skladowe_Daty_waski textDataOpisy_Czesci_skladowe_Daty_waski;
		private Report_Opisy_Czesci_skladowe_Kreska_szeroki textDataOpisy_Czesci_skladowe_Kreska_szeroki;
		private Report_Opisy_Czesci_skladowe_Kreska_waski textDataOpisy_Czesci_skladowe_Kreska_waski;
		public DataEngine DataSourcetableAMCzSkl;


		/// <summary>
		/// Created anew each time a page break is needed; Terminate, CloseForm and ProcessKeys skip
		/// it while it is null.
		/// </summary>
		public Pocz_STRONY_3 TaskPocz_STRONY_3;
	
		private void TaskFinalize()
		{
			if(v_jest)
			{
				// Reserves room for the rule line; with a page length of 60, v_NR_Lini 58 gives 60
				// >= 60 and starts a new page first.
				if(parent.parent.parent.v_NR_Lini + 2 >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY_3 = Pocz_STRONY_3.Provide(this);
					TaskPocz_STRONY_3.Run();
				}
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P)
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Opisy_Czesci_skladowe_Kreska_szeroki), new object[0], new object[0], new object[0]);
				if(!parent.parent.parent.P_Szeroki.Tak_Nie_P)
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Opisy_Czesci_skladowe_Kreska_waski), new object[0], new object[0], new object[0]);
				// The closing rule counts as one line.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 1;
			}
		}

		private void RowInitialize()
		{
			// Wide rows break the page when v_NR_Lini + 2 reaches the page length. Narrow rows add
			// 2 for descriptions, 2 for dates and 1 more; with both enabled and length 60,
			// v_NR_Lini 55 gives 55+2+2+1 = 60 and forces a new page.
			if(parent.parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.parent.v_NR_Lini + 2 >= parent.parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.parent.v_NR_Lini + (parent.parent.tableWydrKartLink0.OpisCzSklad.Tak_Nie_P ? 2 : 0) + (parent.parent.tableWydrKartLink0.DatyCzSklad.Tak_Nie_P ? 2 : 0) + 1 >= parent.parent.parent.P_DL_strony.DL_strony_wydruku)
			{
				TaskPocz_STRONY_3 = Pocz_STRONY_3.Provide(this);
				TaskPocz_STRONY_3.Run();
			}
			// The wide layout always prints the description band, whatever the description and
			// date switches say.
			if(parent.parent.parent.P_Szeroki.Tak_Nie_P)
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Opisy_Czesci_skladowe_Odpisy_SZEROKI), new object[] {Language.Str(tableAMCzSkl.NrCzSkl, "###"), Language.Str(tableAMCzSkl.Opis1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableAMCzSkl.Opis2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			if(!parent.parent.parent.P_Szeroki.Tak_Nie_P && parent.parent.tableWydrKartLink0.OpisCzSklad.Tak_Nie_P)
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Opisy_Czesci_skladowe_Opis_waski), new object[] {Language.Str(tableAMCzSkl.NrCzSkl, "###"), Language.Str(tableAMCzSkl.Opis1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(tableAMCzSkl.Opis2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
			// Each value is formatted to fit its band field width: serial number 20, month 2, year
			// 4, and each date 10.
			if(!parent.parent.parent.P_Szeroki.Tak_Nie_P && parent.parent.tableWydrKartLink0.DatyCzSklad.Tak_Nie_P)
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Opisy_Czesci_skladowe_Daty_waski), new object[] {Language.Str(tableAMCzSkl.NrFabr, "XXXXXXXXXXXXXXXXXXXX"), Language.Str(tableAMCzSkl.McProd, "##"), Language.Str(tableAMCzSkl.RokProd, "####"), Language.Str((object)tableAMCzSkl.DzZakup, "DD/MM/YYYYZ"), Language.Str((object)tableAMCzSkl.DzPrzych, "DD/MM/YYYYZ"), Language.Str((object)tableAMCzSkl.DzRozch, "DD/MM/YYYYZ"), Language.Str((object)tableAMCzSkl.DzEkspl, "DD/MM/YYYYZ")}, new object[0], new object[0]);
			// Wide adds 1 line; narrow adds 2 per enabled band, so a narrow layout with both
			// switches off adds 0 lines and prints nothing.
			parent.parent.parent.v_NR_Lini = parent.parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.parent.v_NR_Lini + 1 : parent.parent.parent.v_NR_Lini + (parent.parent.tableWydrKartLink0.OpisCzSklad.Tak_Nie_P ? 2 : 0) + (parent.parent.tableWydrKartLink0.DatyCzSklad.Tak_Nie_P ? 2 : 0);
			// Marks that at least one row was printed, which lets TaskFinalize add the closing
			// rule.
			v_jest = true;
		}
	}
}
