/*
 * Exports one table to a text file from inside a small modal window. Run builds an
 * ExecutionControl, gives it InitializeForm and Terminate, and shows the form. InitializeForm does
 * the whole export, updating the label after each record, and then closes the window through
 * Terminate.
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
	/// Export task of iExport_150_211: writes every row of TableBazy (Bazy), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_Bazy_Export_Bazy;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_Bazy : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableBazy tableBazy = new TableBazy();
		public DataEngine DataSourcetableBazy;
		public TextOutputEngine IOExport_Bazy;
		private Label LabelRekord;

		public Export_Bazy(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Bazy";
		}

		public static Export_Bazy Provide(iExport_150_211 parentControl)
		{
			return new Export_Bazy(parentControl);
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
			// The output path is parent.P_Sciezka trimmed by Strings.STrim. The engine is created
			// before any row is read, so every Append has a target.
			IOExport_Bazy = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableBazy.CreateTable();
			// An empty filter keeps every row, and GetKey(1, true) fixes the output order to the
			// first key.
			tableBazy.SetWhereFilter("");
			tableBazy.SetOrder(tableBazy.GetKey(1, true));
			DataSourcetableBazy = tableBazy.GetSource();
			DataSourcetableBazy.InitSource();
			// On an empty table the body never runs, and Generate is reached with nothing
			// appended.
			for (int RowNumber = 0; DataSourcetableBazy.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableBazy.ReadRow(RowNumber);
				tableBazy.ReadNr(Row);
				tableBazy.ReadDESCa(Row);
				tableBazy.ReadKeya(Row);
				tableBazy.ReadOknoWbrowse(Row);
				tableBazy.ReadOknoH(Row);
				tableBazy.ReadFormWexport(Row);
				// The array order must follow the columns of Report_Export_Bazy_Export_Bazy. Each
				// Read call above must run first so that the fields hold this row's values.
				IOExport_Bazy.Append(typeof(Report_Export_Bazy_Export_Bazy), new object[]
					{
						tableBazy.Nr.Nr_kolejny_String,
						Language.Str(tableBazy.DESCa.Tresc, tableBazy.DESCa.FormatTresc),
						tableBazy.Keya.Nr_kolejny_String,
						tableBazy.OknoWbrowse.Nr_kolejny_String,
						tableBazy.OknoH.Nr_kolejny_String,
						tableBazy.FormWexport.Nr_kolejny_String
					});
				// Counts from 1, so row index 0 shows "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_Bazy.Generate();
			IOExport_Bazy = null;
			// The control leaves FormStack before Terminate sets IsActive to false and closes the
			// form.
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
			// Close runs only on a visible form, so calling this on a hidden window does nothing.
			if (Visible)
				Close();
		}
	}
}
