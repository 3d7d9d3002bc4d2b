/*
 * Lays out one fixed-width text record of 448 columns on a single line, then maps it in both
 * directions: Generate writes the 28 values of an output record into set columns, and Read takes
 * text back from the same columns into the fields of the parent's tableScheduler_zadania. The two
 * methods share the column map, so Read only restores what Generate wrote if every start and width
 * pair stays the same in both.
 */
using KMPRuntime.Report;
using KMPRuntime.Lang;

namespace ZenteNor.iExport_1_79
{
	public class Report_Export_Scheduler_zadania_Export_Scheduler_zadania : KMPRuntime.Report.TextOutputForm
	{
		/// <summary>
		/// Used only by Read, so an instance built with the parameterless constructor keeps this
		/// null and cannot run Read.
		/// </summary>
		private Export_Scheduler_zadania parent;

		public Report_Export_Scheduler_zadania_Export_Scheduler_zadania()
		{
		}

		public Report_Export_Scheduler_zadania_Export_Scheduler_zadania(Export_Scheduler_zadania parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The 448 equals the end of the last field (start 447, width 1), so widening or moving any
		/// field means changing this too.
		/// </summary>
		protected override int[] GetSize()
		{
			return new int[] { 448, 1 };
		}

		protected override void Generate(KMPRuntime.Report.OutputRecord record)
		{
			// Each field starts one column after the previous one ends, leaving a one-column gap:
			// this field covers 0 to 9, so the next starts at 11. record.Data needs at least 28
			// elements, and each one is cast to string, so a non-string element throws while null
			// passes the cast.
			base.TextField(0, 0, 10, 1, (string)record.Data[0]);
			base.TextField(11, 0, 20, 1, (string)record.Data[1]);
			// The only right-aligned field, so its text is padded on the left within its 10
			// columns.
			base.TextField(32, 0, 10, 1, (string)record.Data[2], KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
			base.TextField(43, 0, 20, 1, (string)record.Data[3]);
			base.TextField(64, 0, 20, 1, (string)record.Data[4]);
			base.TextField(85, 0, 70, 1, (string)record.Data[5]);
			base.TextField(156, 0, 10, 1, (string)record.Data[6]);
			base.TextField(167, 0, 8, 1, (string)record.Data[7]);
			base.TextField(176, 0, 10, 1, (string)record.Data[8]);
			base.TextField(187, 0, 8, 1, (string)record.Data[9]);
			base.TextField(196, 0, 8, 1, (string)record.Data[10]);
			// These four one-column fields at 205, 207, 209 and 211 are read back into the
			// Tak_Nie_P objects in the same order.
			base.TextField(205, 0, 1, 1, (string)record.Data[11]);
			base.TextField(207, 0, 1, 1, (string)record.Data[12]);
			base.TextField(209, 0, 1, 1, (string)record.Data[13]);
			base.TextField(211, 0, 1, 1, (string)record.Data[14]);
			base.TextField(213, 0, 8, 1, (string)record.Data[15]);
			base.TextField(222, 0, 10, 1, (string)record.Data[16]);
			base.TextField(233, 0, 100, 1, (string)record.Data[17]);
			base.TextField(334, 0, 50, 1, (string)record.Data[18]);
			base.TextField(385, 0, 20, 1, (string)record.Data[19]);
			base.TextField(406, 0, 20, 1, (string)record.Data[20]);
			base.TextField(427, 0, 5, 1, (string)record.Data[21]);
			base.TextField(433, 0, 5, 1, (string)record.Data[22]);
			base.TextField(439, 0, 1, 1, (string)record.Data[23]);
			base.TextField(441, 0, 1, 1, (string)record.Data[24]);
			base.TextField(443, 0, 1, 1, (string)record.Data[25]);
			base.TextField(445, 0, 1, 1, (string)record.Data[26]);
			// The last field at 447 fills the final column of the 448-wide line.
			base.TextField(447, 0, 1, 1, (string)record.Data[27]);
		}

		public override void Read()
		{
			// Most text fields go through Language.ValStr with the target field's own format
			// property, and each TextRead uses the same start and width that Generate used for
			// that position.
			parent.tableScheduler_zadania.Program = Language.ValStr(base.TextRead(0, 0, 10, 1), parent.tableScheduler_zadania.FormatProgram);
			parent.tableScheduler_zadania.Kolejka = Language.ValStr(base.TextRead(11, 0, 20, 1), parent.tableScheduler_zadania.FormatKolejka);
			// The right-aligned field is given to the _String property as raw text, without
			// ValStr, as are the date and time fields below.
			parent.tableScheduler_zadania.Nr_w_kolejce_String = base.TextRead(32, 0, 10, 1);
			parent.tableScheduler_zadania.Procedura = Language.ValStr(base.TextRead(43, 0, 20, 1), parent.tableScheduler_zadania.FormatProcedura);
			parent.tableScheduler_zadania.Parametry = Language.ValStr(base.TextRead(64, 0, 20, 1), parent.tableScheduler_zadania.FormatParametry);
			parent.tableScheduler_zadania.Linia_polecen = Language.ValStr(base.TextRead(85, 0, 70, 1), parent.tableScheduler_zadania.FormatLinia_polecen);
			// Date fields are written through a property of a nested object (Start_wyk_DATA,
			// Ost_wyk_DATA, Empty_Name_1), not straight onto the table.
			parent.tableScheduler_zadania.Start_wyk_DATA.Data_String = base.TextRead(156, 0, 10, 1);
			parent.tableScheduler_zadania.Start_wyk_CZAS_String = base.TextRead(167, 0, 8, 1);
			parent.tableScheduler_zadania.Ost_wyk_DATA.Data_String = base.TextRead(176, 0, 10, 1);
			parent.tableScheduler_zadania.Ost_wyk_CZAS_String = base.TextRead(187, 0, 8, 1);
			parent.tableScheduler_zadania.Czas_trwania_String = base.TextRead(196, 0, 8, 1);
			parent.tableScheduler_zadania.Tak_Nie_P.Tak_Nie_P_String = base.TextRead(205, 0, 1, 1);
			parent.tableScheduler_zadania.Tak_Nie_P_1.Tak_Nie_P_String = base.TextRead(207, 0, 1, 1);
			parent.tableScheduler_zadania.Tak_Nie_P_2.Tak_Nie_P_String = base.TextRead(209, 0, 1, 1);
			parent.tableScheduler_zadania.Tak_Nie_P_3.Tak_Nie_P_String = base.TextRead(211, 0, 1, 1);
			parent.tableScheduler_zadania.Empty_Name_String = base.TextRead(213, 0, 8, 1);
			parent.tableScheduler_zadania.Empty_Name_1.Data_String = base.TextRead(222, 0, 10, 1);
			parent.tableScheduler_zadania.Empty_Name_2 = Language.ValStr(base.TextRead(233, 0, 100, 1), parent.tableScheduler_zadania.FormatEmpty_Name_2);
			parent.tableScheduler_zadania.Empty_Name_3 = Language.ValStr(base.TextRead(334, 0, 50, 1), parent.tableScheduler_zadania.FormatEmpty_Name_3);
			parent.tableScheduler_zadania.Empty_Name_4 = Language.ValStr(base.TextRead(385, 0, 20, 1), parent.tableScheduler_zadania.FormatEmpty_Name_4);
			parent.tableScheduler_zadania.Empty_Name_5 = Language.ValStr(base.TextRead(406, 0, 20, 1), parent.tableScheduler_zadania.FormatEmpty_Name_5);
			parent.tableScheduler_zadania.Empty_Name_6 = Language.ValStr(base.TextRead(427, 0, 5, 1), parent.tableScheduler_zadania.FormatEmpty_Name_6);
			parent.tableScheduler_zadania.Empty_Name_7 = Language.ValStr(base.TextRead(433, 0, 5, 1), parent.tableScheduler_zadania.FormatEmpty_Name_7);
			parent.tableScheduler_zadania.Empty_Name_8 = Language.ValStr(base.TextRead(439, 0, 1, 1), parent.tableScheduler_zadania.FormatEmpty_Name_8);
			parent.tableScheduler_zadania.Empty_Name_9 = Language.ValStr(base.TextRead(441, 0, 1, 1), parent.tableScheduler_zadania.FormatEmpty_Name_9);
			parent.tableScheduler_zadania.Empty_Name_10 = Language.ValStr(base.TextRead(443, 0, 1, 1), parent.tableScheduler_zadania.FormatEmpty_Name_10);
			parent.tableScheduler_zadania.Empty_Name_11 = Language.ValStr(base.TextRead(445, 0, 1, 1), parent.tableScheduler_zadania.FormatEmpty_Name_11);
			// Matches the last field written in Generate, so all 28 positions are read back in the
			// order they were written.
			parent.tableScheduler_zadania.Empty_Name_12 = Language.ValStr(base.TextRead(447, 0, 1, 1), parent.tableScheduler_zadania.FormatEmpty_Name_12);
		}
	}
}
