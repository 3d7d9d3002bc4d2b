/*
 * Exports every Przegladarki row to a text file from a modal progress window. Run hands
 * InitializeForm and Terminate to a new ExecutionControl and shows the dialog. InitializeForm
 * orders the table, gets its DataEngine and walks the rows by index. It reads four fields from
 * each row and appends them as one record. At the end it generates the file and closes the window.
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
	/// Export task of iExport_150_211: writes every row of TablePrzegladarki (Przegladarki), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_Przegladarki_Export_Przegladarki;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_Przegladarki : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Holds the values of the current row only; each pass of the loop overwrites them before
		/// they are appended.
		/// </summary>
		public TablePrzegladarki tablePrzegladarki = new TablePrzegladarki();
		public DataEngine DataSourcetablePrzegladarki;
		public TextOutputEngine IOExport_Przegladarki;
		private Label LabelRekord;

		public Export_Przegladarki(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Przegladarki";
		}

		public static Export_Przegladarki Provide(iExport_150_211 parentControl)
		{
			return new Export_Przegladarki(parentControl);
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
			IOExport_Przegladarki = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tablePrzegladarki.CreateTable();
			tablePrzegladarki.SetWhereFilter("");
			tablePrzegladarki.SetOrder(tablePrzegladarki.GetKey(1, true));
			DataSourcetablePrzegladarki = tablePrzegladarki.GetSource();
			DataSourcetablePrzegladarki.InitSource();
			for (int RowNumber = 0; DataSourcetablePrzegladarki.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetablePrzegladarki.ReadRow(RowNumber);
				// All four fields must be read before Append, because the record is built from the
				// table object and not from Row.
				tablePrzegladarki.ReadBaza(Row);
				tablePrzegladarki.ReadSymbol(Row);
				tablePrzegladarki.ReadOperator(Row);
				tablePrzegladarki.ReadOpis(Row);
				// Four text values, each paired with its own format. Symbol and Operator are
				// different fields that both expose an Operator member.
				IOExport_Przegladarki.Append(typeof(Report_Export_Przegladarki_Export_Przegladarki), new object[]
					{
						Language.Str(tablePrzegladarki.Baza.SySlownik, tablePrzegladarki.Baza.FormatSySlownik),
						Language.Str(tablePrzegladarki.Symbol.Operator, tablePrzegladarki.Symbol.FormatOperator),
						Language.Str(tablePrzegladarki.Operator.Operator, tablePrzegladarki.Operator.FormatOperator),
						Language.Str(tablePrzegladarki.Opis.S_Opis, tablePrzegladarki.Opis.FormatS_Opis)
					});
				// Updates progress after the record is appended, so the number shown is the count
				// already written.
				ShowRecord(RowNumber + 1);
			}
			// Generate runs even when no row was found, so the output step always happens once per
			// run.
			IOExport_Przegladarki.Generate();
			IOExport_Przegladarki = null;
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
			// Reached at the end of InitializeForm and also set as the control's TerminateMethod.
			// Clearing IsActive always happens before any close.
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
