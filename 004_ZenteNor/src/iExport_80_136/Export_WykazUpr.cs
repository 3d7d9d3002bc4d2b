/*
 * Run gives InitializeForm and Terminate to a new ExecutionControl and shows the form through it,
 * so the export runs entirely as that control's form-init step. InitializeForm opens the output on
 * the parent's path and walks the ordered source by index. For each row it loads the seven columns
 * into tableWykazUpr and appends one record built from those fields. Afterwards it generates the
 * output, removes the control from FormStack and closes the window through Terminate.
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
	/// Export task of iExport_80_136: writes every row of TableWykazUpr, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_WykazUpr_Export_WykazUpr; its window shows the record number while it runs.
	/// </summary>
	public class Export_WykazUpr : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Holds the values of the row being written; every loop pass overwrites them before the
		/// Append that uses them.
		/// </summary>
		public TableWykazUpr tableWykazUpr = new TableWykazUpr();
		public DataEngine DataSourcetableWykazUpr;
		public TextOutputEngine IOExport_WykazUpr;
		private Label LabelRekord;

		public Export_WykazUpr(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - WykazUpr";
		}

		public static Export_WykazUpr Provide(iExport_80_136 parentControl)
		{
			return new Export_WykazUpr(parentControl);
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
			// The parent's path is trimmed with STrim before the output engine is opened on it.
			IOExport_WykazUpr = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableWykazUpr.CreateTable();
			tableWykazUpr.SetWhereFilter("");
			tableWykazUpr.SetOrder(tableWykazUpr.GetKey(1, true));
			DataSourcetableWykazUpr = tableWykazUpr.GetSource();
			DataSourcetableWykazUpr.InitSource();
			// Ends at the first index HasRow rejects; with no rows nothing is appended and the
			// label is never set.
			for (int RowNumber = 0; DataSourcetableWykazUpr.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableWykazUpr.ReadRow(RowNumber);
				tableWykazUpr.ReadRok(Row);
				tableWykazUpr.ReadKlucz(Row);
				tableWykazUpr.ReadNazwa(Row);
				tableWykazUpr.ReadOpis(Row);
				tableWykazUpr.ReadNrKol(Row);
				tableWykazUpr.ReadCzyDane(Row);
				tableWykazUpr.ReadSlownik(Row);
				// Values must stay in the field order of the record layout; Rok is read through
				// its sub-record and the text columns are formatted by Language.Str with each
				// column's own format.
				IOExport_WykazUpr.Append(typeof(Report_Export_WykazUpr_Export_WykazUpr), new object[]
					{
						tableWykazUpr.Rok.Rok_String,
						Language.Str(tableWykazUpr.Klucz, tableWykazUpr.FormatKlucz),
						Language.Str(tableWykazUpr.Nazwa, tableWykazUpr.FormatNazwa),
						Language.Str(tableWykazUpr.Opis, tableWykazUpr.FormatOpis),
						tableWykazUpr.NrKol_String,
						tableWykazUpr.CzyDane_String,
						Language.Str(tableWykazUpr.Slownik, tableWykazUpr.FormatSlownik)
					});
				// Shown from 1: RowNumber 0 displays Rekord: 1.
				ShowRecord(RowNumber + 1);
			}
			// Generate runs once after all rows are appended, and the reference is dropped so
			// nothing is added afterwards.
			IOExport_WykazUpr.Generate();
			IOExport_WykazUpr = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Lets the window show the new counter while the loop keeps running.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// The control is set inactive first; CloseForm skips Close when the form is no longer
			// visible.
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
