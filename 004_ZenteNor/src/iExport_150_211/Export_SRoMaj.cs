/*
 * Runs a one-pass export from a table to a text file inside a modal ExecutionControl. Run builds
 * the control, gives it InitializeForm and Terminate, and shows it. InitializeForm then does the
 * whole job in one call: it opens the output engine on the trimmed path, orders and opens the
 * table source, appends one record per row, generates the file and finishes with Terminate.
 * ShowRecord and Terminate both use the executionControl field, so neither can run before Run has
 * set it.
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
	/// Export task of iExport_150_211: writes every row of TableAMRoMaj (SRoMaj), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SRoMaj_Export_SRoMaj;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SRoMaj : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableAMRoMaj tableAMRoMaj = new TableAMRoMaj();
		public DataEngine DataSourcetableAMRoMaj;
		public TextOutputEngine IOExport_SRoMaj;
		private Label LabelRekord;

		public Export_SRoMaj(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SRoMaj";
		}

		public static Export_SRoMaj Provide(iExport_150_211 parentControl)
		{
			return new Export_SRoMaj(parentControl);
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
			IOExport_SRoMaj = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMRoMaj.CreateTable();
			tableAMRoMaj.SetWhereFilter("");
			tableAMRoMaj.SetOrder(tableAMRoMaj.GetKey(1, true));
			DataSourcetableAMRoMaj = tableAMRoMaj.GetSource();
			DataSourcetableAMRoMaj.InitSource();
			// Rows are fetched by zero-based index until HasRow fails, so an empty source skips
			// the loop and goes straight to Generate.
			for (int RowNumber = 0; DataSourcetableAMRoMaj.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMRoMaj.ReadRow(RowNumber);
				// These calls load this row into the table object's fields that the array below
				// reads, so they must stay before Append.
				tableAMRoMaj.ReadRok(Row);
				tableAMRoMaj.ReadSyRoMaj(Row);
				tableAMRoMaj.ReadNaRoMaj(Row);
				tableAMRoMaj.ReadSyGrRoMaj(Row);
				tableAMRoMaj.ReadOpis(Row);
				// The array order is the record.Data order the layout class reads by index;
				// reorder both together.
				IOExport_SRoMaj.Append(typeof(Report_Export_SRoMaj_Export_SRoMaj), new object[]
					{
						tableAMRoMaj.Rok_String,
						Language.Str(tableAMRoMaj.SyRoMaj, tableAMRoMaj.FormatSyRoMaj),
						Language.Str(tableAMRoMaj.NaRoMaj, tableAMRoMaj.FormatNaRoMaj),
						Language.Str(tableAMRoMaj.SyGrRoMaj, tableAMRoMaj.FormatSyGrRoMaj),
						Language.Str(tableAMRoMaj.Opis, tableAMRoMaj.FormatOpis)
					});
				// Shows a one-based count: index 0 appears as "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_SRoMaj.Generate();
			IOExport_SRoMaj = null;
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
			// Terminate is reached both as the registered TerminateMethod and as the last call of
			// InitializeForm; CloseForm calls Close only while the form is Visible.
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
