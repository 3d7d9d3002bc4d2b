/*
 * Exports a table of 28 fields to a text file from a small window. Run passes InitializeForm and
 * Terminate to a new ExecutionControl and shows the window through it. InitializeForm opens a
 * TextOutputEngine on the parent's trimmed P_Sciezka and walks the rows in key order. For each row
 * it loads every field into the table object, appends them, and updates the record label. It then
 * generates the output and closes the window. The only state shared across these steps is the
 * table object, the data source, the engine field and executionControl.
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

namespace ZenteNor.iExport_1_79
{
	/// <summary>
	/// Export task of iExport_1_79: writes every row of TableScheduler_zadania, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_Scheduler_zadania_Export_Scheduler_zadania; its window shows the record number while it runs.
	/// </summary>
	public class Export_Scheduler_zadania : Form
	{
		/// <summary>
		/// This is assigned only in Run. InitializeForm, ShowRecord and Terminate all use it, so
		/// Run must come first.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		/// <summary>
		/// One table object serves every row, so between the Read calls and the Append it holds the
		/// values of the row being exported.
		/// </summary>
		public TableScheduler_zadania tableScheduler_zadania = new TableScheduler_zadania();
		public DataEngine DataSourcetableScheduler_zadania;
		public TextOutputEngine IOExport_Scheduler_zadania;
		private Label LabelRekord;

		public Export_Scheduler_zadania(iExport_1_79 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Scheduler_zadania";
		}

		public static Export_Scheduler_zadania Provide(iExport_1_79 parentControl)
		{
			return new Export_Scheduler_zadania(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The path is read from the parent at this moment and trimmed with Strings.STrim, so
			// the parent must already be set and its P_Sciezka filled.
			IOExport_Scheduler_zadania = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableScheduler_zadania.CreateTable();
			tableScheduler_zadania.SetWhereFilter("");
			tableScheduler_zadania.SetOrder(tableScheduler_zadania.GetKey(1, true));
			DataSourcetableScheduler_zadania = tableScheduler_zadania.GetSource();
			DataSourcetableScheduler_zadania.InitSource();
			// HasRow is tested before every ReadRow, so the loop ends at the first index without a
			// row. An empty table appends nothing but still reaches Generate.
			for (int RowNumber = 0; DataSourcetableScheduler_zadania.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableScheduler_zadania.ReadRow(RowNumber);
				// There are 28 Read calls, one for each value in the Append array below and in the
				// same order. Adding a field means a new Read here and a new array entry at the
				// matching position.
				tableScheduler_zadania.ReadProgram(Row);
				tableScheduler_zadania.ReadKolejka(Row);
				tableScheduler_zadania.ReadNr_w_kolejce(Row);
				tableScheduler_zadania.ReadProcedura(Row);
				tableScheduler_zadania.ReadParametry(Row);
				tableScheduler_zadania.ReadLinia_polecen(Row);
				// Start_wyk_DATA and Ost_wyk_DATA are nested members written through their
				// Data_String. The _CZAS fields and Czas_trwania use the table's own _String
				// properties instead.
				tableScheduler_zadania.ReadStart_wyk_DATA(Row);
				tableScheduler_zadania.ReadStart_wyk_CZAS(Row);
				tableScheduler_zadania.ReadOst_wyk_DATA(Row);
				tableScheduler_zadania.ReadOst_wyk_CZAS(Row);
				tableScheduler_zadania.ReadCzas_trwania(Row);
				// The four Tak_Nie_P members are separate nested objects of one kind. Each is
				// written through its own Tak_Nie_P_String, at positions 12 to 15 of the array.
				tableScheduler_zadania.ReadTak_Nie_P(Row);
				tableScheduler_zadania.ReadTak_Nie_P_1(Row);
				tableScheduler_zadania.ReadTak_Nie_P_2(Row);
				tableScheduler_zadania.ReadTak_Nie_P_3(Row);
				// Empty_Name is written at position 16 through Empty_Name_String. Empty_Name_1 is
				// a nested member written at 17 through Data_String. Empty_Name_2 to Empty_Name_12
				// fill positions 18 to 28 through Language.Str, each with its own Format property.
				tableScheduler_zadania.ReadEmpty_Name(Row);
				tableScheduler_zadania.ReadEmpty_Name_1(Row);
				tableScheduler_zadania.ReadEmpty_Name_2(Row);
				tableScheduler_zadania.ReadEmpty_Name_3(Row);
				tableScheduler_zadania.ReadEmpty_Name_4(Row);
				tableScheduler_zadania.ReadEmpty_Name_5(Row);
				tableScheduler_zadania.ReadEmpty_Name_6(Row);
				tableScheduler_zadania.ReadEmpty_Name_7(Row);
				tableScheduler_zadania.ReadEmpty_Name_8(Row);
				tableScheduler_zadania.ReadEmpty_Name_9(Row);
				tableScheduler_zadania.ReadEmpty_Name_10(Row);
				tableScheduler_zadania.ReadEmpty_Name_11(Row);
				tableScheduler_zadania.ReadEmpty_Name_12(Row);
				// Text fields go through Language.Str with the table's matching Format property,
				// and the rest use prebuilt _String properties. The values are taken when the
				// array is built, so what goes out is the state left by the Read calls above.
				IOExport_Scheduler_zadania.Append(typeof(Report_Export_Scheduler_zadania_Export_Scheduler_zadania), new object[]
					{
						Language.Str(tableScheduler_zadania.Program, tableScheduler_zadania.FormatProgram),
						Language.Str(tableScheduler_zadania.Kolejka, tableScheduler_zadania.FormatKolejka),
						tableScheduler_zadania.Nr_w_kolejce_String,
						Language.Str(tableScheduler_zadania.Procedura, tableScheduler_zadania.FormatProcedura),
						Language.Str(tableScheduler_zadania.Parametry, tableScheduler_zadania.FormatParametry),
						Language.Str(tableScheduler_zadania.Linia_polecen, tableScheduler_zadania.FormatLinia_polecen),
						tableScheduler_zadania.Start_wyk_DATA.Data_String,
						tableScheduler_zadania.Start_wyk_CZAS_String,
						tableScheduler_zadania.Ost_wyk_DATA.Data_String,
						tableScheduler_zadania.Ost_wyk_CZAS_String,
						tableScheduler_zadania.Czas_trwania_String,
						tableScheduler_zadania.Tak_Nie_P.Tak_Nie_P_String,
						tableScheduler_zadania.Tak_Nie_P_1.Tak_Nie_P_String,
						tableScheduler_zadania.Tak_Nie_P_2.Tak_Nie_P_String,
						tableScheduler_zadania.Tak_Nie_P_3.Tak_Nie_P_String,
						tableScheduler_zadania.Empty_Name_String,
						tableScheduler_zadania.Empty_Name_1.Data_String,
						Language.Str(tableScheduler_zadania.Empty_Name_2, tableScheduler_zadania.FormatEmpty_Name_2),
						Language.Str(tableScheduler_zadania.Empty_Name_3, tableScheduler_zadania.FormatEmpty_Name_3),
						Language.Str(tableScheduler_zadania.Empty_Name_4, tableScheduler_zadania.FormatEmpty_Name_4),
						Language.Str(tableScheduler_zadania.Empty_Name_5, tableScheduler_zadania.FormatEmpty_Name_5),
						Language.Str(tableScheduler_zadania.Empty_Name_6, tableScheduler_zadania.FormatEmpty_Name_6),
						Language.Str(tableScheduler_zadania.Empty_Name_7, tableScheduler_zadania.FormatEmpty_Name_7),
						Language.Str(tableScheduler_zadania.Empty_Name_8, tableScheduler_zadania.FormatEmpty_Name_8),
						Language.Str(tableScheduler_zadania.Empty_Name_9, tableScheduler_zadania.FormatEmpty_Name_9),
						Language.Str(tableScheduler_zadania.Empty_Name_10, tableScheduler_zadania.FormatEmpty_Name_10),
						Language.Str(tableScheduler_zadania.Empty_Name_11, tableScheduler_zadania.FormatEmpty_Name_11),
						Language.Str(tableScheduler_zadania.Empty_Name_12, tableScheduler_zadania.FormatEmpty_Name_12)
					});
				// This shows the one-based count, so the last row of a 50-row table leaves
				// "Rekord: 50" on the label.
				ShowRecord(RowNumber + 1);
			}
			// Generate is reached even for an empty table. Afterwards the engine field is cleared
			// and the control leaves FormStack.Stack, and only then does Terminate close the
			// window.
			IOExport_Scheduler_zadania.Generate();
			IOExport_Scheduler_zadania = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			executionControl.IsActive = false;
			// Only a visible window is closed, so a second Terminate does no more than clear
			// IsActive again.
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (Visible)
				Close();
		}
	}
}
