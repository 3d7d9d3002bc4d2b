/*
 * Exports the SDostaw table to a text file, with a dialog showing progress. Run registers
 * InitializeForm and Terminate with an ExecutionControl and shows the dialog, and the work happens
 * inside InitializeForm. That method sorts the table by its first key and loads each row's eight
 * columns into tableAMSlDost. It appends each row as one record, generates the file after the last
 * row, removes its FormStack entry, and terminates.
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

namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Export task of iExport_150_211: writes every row of TableAMSlDost (SDostaw), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SDostaw_Export_SDostaw;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SDostaw : Form
	{
		/// <summary>
		/// Created in Run. ShowRecord and Terminate both need it, so Run has to come first.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Reused for every row: the Read calls overwrite its fields, which are then appended.
		/// </summary>
		public TableAMSlDost tableAMSlDost = new TableAMSlDost();
		/// <summary>
		/// Null until InitializeForm obtains it from the table after setting the order.
		/// </summary>
		public DataEngine DataSourcetableAMSlDost;
		/// <summary>
		/// Only valid during the export. It is created from the parent's path and set to null after
		/// Generate.
		/// </summary>
		public TextOutputEngine IOExport_SDostaw;
		private Label LabelRekord;

		public Export_SDostaw(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SDostaw";
		}

		public static Export_SDostaw Provide(iExport_150_211 parentControl)
		{
			return new Export_SDostaw(parentControl);
		}

		public virtual void Run()
		{
			// ShowDialog does no exporting itself. The ExecutionControl calls the init and
			// terminate methods given below.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The trimmed path is taken from the parent now, so later changes to P_Sciezka do not
			// redirect this run.
			IOExport_SDostaw = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMSlDost.CreateTable();
			// An empty filter excludes no rows.
			tableAMSlDost.SetWhereFilter("");
			// Key 1 is set as the order before GetSource, so rows come out sorted by it.
			tableAMSlDost.SetOrder(tableAMSlDost.GetKey(1, true));
			DataSourcetableAMSlDost = tableAMSlDost.GetSource();
			DataSourcetableAMSlDost.InitSource();
			// Reads indices 0, 1, 2 and so on until HasRow fails. An empty table skips the loop,
			// and Generate still runs.
			for (int RowNumber = 0; DataSourcetableAMSlDost.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMSlDost.ReadRow(RowNumber);
				// The Read calls copy Row's columns into tableAMSlDost's fields. Append reads from
				// those fields, so each value in the array needs its Read call above.
				tableAMSlDost.ReadRok(Row);
				tableAMSlDost.ReadDostawca(Row);
				tableAMSlDost.ReadNaDostaw(Row);
				tableAMSlDost.ReadKodPoczt(Row);
				tableAMSlDost.ReadMiasto(Row);
				tableAMSlDost.ReadUlica(Row);
				tableAMSlDost.ReadPoczta(Row);
				tableAMSlDost.ReadRegon1(Row);
				// The eight values are matched by position to
				// Report_Export_SDostaw_Export_SDostaw. Rok and Dostawca go as strings, and the
				// text fields through Language.Str with their own formats.
				IOExport_SDostaw.Append(typeof(Report_Export_SDostaw_Export_SDostaw), new object[]
					{
						tableAMSlDost.Rok_String,
						tableAMSlDost.Dostawca_String,
						Language.Str(tableAMSlDost.NaDostaw, tableAMSlDost.FormatNaDostaw),
						Language.Str(tableAMSlDost.KodPoczt, tableAMSlDost.FormatKodPoczt),
						Language.Str(tableAMSlDost.Miasto, tableAMSlDost.FormatMiasto),
						Language.Str(tableAMSlDost.Ulica, tableAMSlDost.FormatUlica),
						Language.Str(tableAMSlDost.Poczta, tableAMSlDost.FormatPoczta),
						Language.Str(tableAMSlDost.Regon1, tableAMSlDost.FormatRegon1)
					});
				// The count is 1-based: after index 9 the label shows "Rekord: 10".
				ShowRecord(RowNumber + 1);
			}
			// The output is produced here, once all rows have been appended.
			IOExport_SDostaw.Generate();
			IOExport_SDostaw = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Lets queued events run so the label repaints between rows.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// IsActive is cleared before CloseForm. The same method is the ExecutionControl's
			// TerminateMethod.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if (Visible)
				Close();
		}
	}
}
