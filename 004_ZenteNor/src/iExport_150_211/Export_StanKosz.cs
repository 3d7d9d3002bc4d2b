/*
 * Writes the whole StanKosz table to a text file from a modal dialog. Run creates the
 * ExecutionControl, gives it InitializeForm and Terminate, and shows the form through it.
 * InitializeForm opens the output on the parent's path and loads ten columns per row into
 * tableAMStanKosz. It appends them as one record and updates the label, then generates the file,
 * drops the engine and closes.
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
	/// Export task of iExport_150_211: writes every row of TableAMStanKosz (StanKosz), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_StanKosz_Export_StanKosz;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_StanKosz : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableAMStanKosz tableAMStanKosz = new TableAMStanKosz();
		public DataEngine DataSourcetableAMStanKosz;
		public TextOutputEngine IOExport_StanKosz;
		private Label LabelRekord;

		public Export_StanKosz(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - StanKosz";
		}

		public static Export_StanKosz Provide(iExport_150_211 parentControl)
		{
			return new Export_StanKosz(parentControl);
		}

		public virtual void Run()
		{
			// The control is rebuilt on every Run and kept in a field because InitializeForm,
			// ShowRecord and Terminate all reach it there.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The output engine is created before any row is read, from the parent's P_Sciezka
			// passed through Strings.STrim, and is kept only until Generate.
			IOExport_StanKosz = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMStanKosz.CreateTable();
			tableAMStanKosz.SetWhereFilter("");
			tableAMStanKosz.SetOrder(tableAMStanKosz.GetKey(1, true));
			DataSourcetableAMStanKosz = tableAMStanKosz.GetSource();
			DataSourcetableAMStanKosz.InitSource();
			for (int RowNumber = 0; DataSourcetableAMStanKosz.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMStanKosz.ReadRow(RowNumber);
				tableAMStanKosz.ReadRok(Row);
				tableAMStanKosz.ReadSyZak(Row);
				tableAMStanKosz.ReadSyStan(Row);
				tableAMStanKosz.ReadNaStan(Row);
				tableAMStanKosz.ReadAdStan(Row);
				tableAMStanKosz.ReadZlecenia(Row);
				tableAMStanKosz.ReadOpis1(Row);
				tableAMStanKosz.ReadOpis2(Row);
				tableAMStanKosz.ReadOpis3(Row);
				tableAMStanKosz.ReadLpDzWyp(Row);
				// Five columns (NaStan, AdStan, Opis1, Opis2, Opis3) are formatted here with their
				// own Format values, and the rest use the table's ready _String forms. The array
				// is positional and must follow Report_Export_StanKosz_Export_StanKosz.
				IOExport_StanKosz.Append(typeof(Report_Export_StanKosz_Export_StanKosz), new object[]
					{
						tableAMStanKosz.Rok_String,
						tableAMStanKosz.SyZak_String,
						tableAMStanKosz.SyStan_String,
						Language.Str(tableAMStanKosz.NaStan, tableAMStanKosz.FormatNaStan),
						Language.Str(tableAMStanKosz.AdStan, tableAMStanKosz.FormatAdStan),
						tableAMStanKosz.Zlecenia_String,
						Language.Str(tableAMStanKosz.Opis1, tableAMStanKosz.FormatOpis1),
						Language.Str(tableAMStanKosz.Opis2, tableAMStanKosz.FormatOpis2),
						Language.Str(tableAMStanKosz.Opis3, tableAMStanKosz.FormatOpis3),
						tableAMStanKosz.LpDzWyp_String
					});
				ShowRecord(RowNumber + 1);
			}
			// Generate runs once, after every row has been appended; with no rows it is still
			// called, with no records appended.
			IOExport_StanKosz.Generate();
			IOExport_StanKosz = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		/// <summary>
		/// Terminate is registered as the control's TerminateMethod and is also called directly at
		/// the end of InitializeForm, so it can run more than once; CloseForm guards the second
		/// close.
		/// </summary>
		public virtual void Terminate()
		{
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
