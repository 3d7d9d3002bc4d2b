/*
 * Exports one table to a text file from a small window. Run gives InitializeForm and Terminate to
 * a new ExecutionControl and shows the window through it. InitializeForm, which this class
 * references only there, opens a TextOutputEngine on the parent's trimmed P_Sciezka and loads each
 * row into the table object. For each row it appends the row's values and updates the record
 * label. At the end it generates the output and closes the window through Terminate.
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
	/// Export task of iExport_1_79: writes every row of TableROB_Szukaj_ANAL_8, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Szukaj_ANAL_8_Export_ROB_Szukaj_ANAL_8; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Szukaj_ANAL_8 : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		public TableROB_Szukaj_ANAL_8 tableROB_Szukaj_ANAL_8 = new TableROB_Szukaj_ANAL_8();
		public DataEngine DataSourcetableROB_Szukaj_ANAL_8;
		public TextOutputEngine IOExport_ROB_Szukaj_ANAL_8;
		private Label LabelRekord;

		public Export_ROB_Szukaj_ANAL_8(iExport_1_79 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Szukaj_ANAL_8";
		}

		public static Export_ROB_Szukaj_ANAL_8 Provide(iExport_1_79 parentControl)
		{
			return new Export_ROB_Szukaj_ANAL_8(parentControl);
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
			IOExport_ROB_Szukaj_ANAL_8 = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Szukaj_ANAL_8.CreateTable();
			tableROB_Szukaj_ANAL_8.SetWhereFilter("");
			tableROB_Szukaj_ANAL_8.SetOrder(tableROB_Szukaj_ANAL_8.GetKey(1, true));
			DataSourcetableROB_Szukaj_ANAL_8 = tableROB_Szukaj_ANAL_8.GetSource();
			DataSourcetableROB_Szukaj_ANAL_8.InitSource();
			// HasRow is tested before every read, so with no rows nothing is appended, but
			// Generate still runs after the loop.
			for (int RowNumber = 0; DataSourcetableROB_Szukaj_ANAL_8.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Szukaj_ANAL_8.ReadRow(RowNumber);
				// These Read calls copy the row into the table object's Anal, Nazwa_SKR and Miasto
				// members. The Append array below reads those members, not Row, so the Read calls
				// must come first.
				tableROB_Szukaj_ANAL_8.ReadAnal(Row);
				tableROB_Szukaj_ANAL_8.ReadNazwa_SKR(Row);
				tableROB_Szukaj_ANAL_8.ReadMiasto(Row);
				IOExport_ROB_Szukaj_ANAL_8.Append(typeof(Report_Export_ROB_Szukaj_ANAL_8_Export_ROB_Szukaj_ANAL_8), new object[]
					{
						tableROB_Szukaj_ANAL_8.Anal.Konto_anal__String,
						Language.Str(tableROB_Szukaj_ANAL_8.Nazwa_SKR.Nazwa, tableROB_Szukaj_ANAL_8.Nazwa_SKR.FormatNazwa),
						Language.Str(tableROB_Szukaj_ANAL_8.Miasto.Miasto, tableROB_Szukaj_ANAL_8.Miasto.FormatMiasto)
					});
				// The count is one-based, so the label shows how many rows have been written so
				// far: after RowNumber 0 it reads "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Szukaj_ANAL_8.Generate();
			// The field is cleared only after Generate, so the engine can no longer be reached
			// through this form once the output exists.
			IOExport_ROB_Szukaj_ANAL_8 = null;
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
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// A window that isn't visible is left as it is, so in that case Terminate only clears
			// IsActive.
			if (Visible)
				Close();
		}
	}
}
