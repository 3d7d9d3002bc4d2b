/*
 * Exports the ROB_Scheduler_BROWS table to a text file from a modal dialog run by an
 * ExecutionControl. Run gives the control InitializeForm and Terminate. InitializeForm reads
 * Symbol, Opis and Czy_wymaga_par_ of each row into the shared table object, appends them as one
 * record and updates the label, then generates the file and closes.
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
	/// Export task of iExport_1_79: writes every row of TableROB_Scheduler_BROWS, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Scheduler_BROWS_Export_ROB_Scheduler_BROWS; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Scheduler_BROWS : Form
	{
		/// <summary>
		/// Set by Run and needed by InitializeForm, ShowRecord and Terminate, so Run must come
		/// first.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		public TableROB_Scheduler_BROWS tableROB_Scheduler_BROWS = new TableROB_Scheduler_BROWS();
		public DataEngine DataSourcetableROB_Scheduler_BROWS;
		public TextOutputEngine IOExport_ROB_Scheduler_BROWS;
		private Label LabelRekord;

		public Export_ROB_Scheduler_BROWS(iExport_1_79 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Scheduler_BROWS";
		}

		public static Export_ROB_Scheduler_BROWS Provide(iExport_1_79 parentControl)
		{
			return new Export_ROB_Scheduler_BROWS(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			// The form is shown through the control, not with Form.ShowDialog directly.
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			// Registered on FormStack for the length of the export, and removed after Generate but
			// before Terminate.
			FormStack.Stack.Add(executionControl);
			IOExport_ROB_Scheduler_BROWS = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Scheduler_BROWS.CreateTable();
			tableROB_Scheduler_BROWS.SetWhereFilter("");
			// Filter and order are applied before GetSource, so the source is taken with both in
			// place.
			tableROB_Scheduler_BROWS.SetOrder(tableROB_Scheduler_BROWS.GetKey(1, true));
			DataSourcetableROB_Scheduler_BROWS = tableROB_Scheduler_BROWS.GetSource();
			DataSourcetableROB_Scheduler_BROWS.InitSource();
			for (int RowNumber = 0; DataSourcetableROB_Scheduler_BROWS.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Scheduler_BROWS.ReadRow(RowNumber);
				tableROB_Scheduler_BROWS.ReadSymbol(Row);
				tableROB_Scheduler_BROWS.ReadOpis(Row);
				tableROB_Scheduler_BROWS.ReadCzy_wymaga_par_(Row);
				// Symbol and Opis are formatted with Language.Str and the table's FormatSymbol and
				// FormatOpis, while Czy_wymaga_par_ uses its _String form; positions must match
				// the report layout.
				IOExport_ROB_Scheduler_BROWS.Append(typeof(Report_Export_ROB_Scheduler_BROWS_Export_ROB_Scheduler_BROWS), new object[]
					{
						Language.Str(tableROB_Scheduler_BROWS.Symbol, tableROB_Scheduler_BROWS.FormatSymbol),
						Language.Str(tableROB_Scheduler_BROWS.Opis, tableROB_Scheduler_BROWS.FormatOpis),
						tableROB_Scheduler_BROWS.Czy_wymaga_par__String
					});
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Scheduler_BROWS.Generate();
			IOExport_ROB_Scheduler_BROWS = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Runs the control's ApplicationEvents once per row, right after the label changes.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Closes only while visible, so a repeated Terminate leaves a closed form alone.
			if (Visible)
				Close();
		}
	}
}
