/*
 * Run gives InitializeForm and Terminate to a new ExecutionControl and shows the form through it,
 * so the whole export runs as that control's form-init step. InitializeForm opens the output on
 * the parent's path and reads the source by index. For each row it loads the columns into
 * tableUprOper and appends one record built from those fields. At the end it generates the output,
 * leaves FormStack and closes the window through Terminate.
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
	/// Export task of iExport_80_136: writes every row of TableUprOper, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_UprOper_Export_UprOper; its window shows the record number while it runs.
	/// </summary>
	public class Export_UprOper : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Holds the column values of the row being written; each pass of the loop overwrites them
		/// before they are appended.
		/// </summary>
		public TableUprOper tableUprOper = new TableUprOper();
		public DataEngine DataSourcetableUprOper;
		public TextOutputEngine IOExport_UprOper;
		private Label LabelRekord;

		public Export_UprOper(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - UprOper";
		}

		public static Export_UprOper Provide(iExport_80_136 parentControl)
		{
			return new Export_UprOper(parentControl);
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
			// The path is passed through STrim before the output engine is opened on it.
			IOExport_UprOper = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableUprOper.CreateTable();
			tableUprOper.SetWhereFilter("");
			tableUprOper.SetOrder(tableUprOper.GetKey(1, true));
			DataSourcetableUprOper = tableUprOper.GetSource();
			DataSourcetableUprOper.InitSource();
			// The loop stops at the first index HasRow rejects, so an empty table appends no
			// record and the label keeps its empty text.
			for (int RowNumber = 0; DataSourcetableUprOper.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableUprOper.ReadRow(RowNumber);
				tableUprOper.ReadRok(Row);
				tableUprOper.ReadOper(Row);
				tableUprOper.ReadKlucz(Row);
				tableUprOper.ReadSlownik(Row);
				tableUprOper.ReadKluczDane(Row);
				tableUprOper.ReadNrKol(Row);
				tableUprOper.ReadAktywne(Row);
				// The array order is the field order of the record layout, so reordering it would
				// put values in the wrong columns; Oper, like Rok, is read through its own
				// sub-record, and text columns go through Language.Str with their own format.
				IOExport_UprOper.Append(typeof(Report_Export_UprOper_Export_UprOper), new object[]
					{
						tableUprOper.Rok.Rok_String,
						Language.Str(tableUprOper.Oper.Operator, tableUprOper.Oper.FormatOperator),
						Language.Str(tableUprOper.Klucz, tableUprOper.FormatKlucz),
						Language.Str(tableUprOper.Slownik, tableUprOper.FormatSlownik),
						Language.Str(tableUprOper.KluczDane, tableUprOper.FormatKluczDane),
						tableUprOper.NrKol_String,
						tableUprOper.Aktywne_String
					});
				// Counts from 1: the third row, RowNumber 2, shows Rekord: 3.
				ShowRecord(RowNumber + 1);
			}
			// Generate is called once, after the last Append; the reference is then cleared so
			// nothing appends to the finished output.
			IOExport_UprOper.Generate();
			IOExport_UprOper = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Called after every label change so the counter is shown while the loop is still
			// running.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// The control is marked inactive before closing; CloseForm calls Close only while the
			// form is visible.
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
