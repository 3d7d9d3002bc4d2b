/*
 * Exports one table to a text file through a modal ExecutionControl. Run creates the control and
 * gives it InitializeForm and Terminate. InitializeForm performs the entire export in one call: it
 * opens a TextOutputEngine on the trimmed P_Sciezka, loops over the ordered table source appending
 * one four-field record per row, calls Generate, leaves FormStack and calls Terminate. The
 * executionControl field set in Run is read later by ShowRecord and Terminate.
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
	/// Export task of iExport_150_211: writes every row of TableAMSSGW (SSGW), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SSGW_Export_SSGW;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SSGW : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableAMSSGW tableAMSSGW = new TableAMSSGW();
		public DataEngine DataSourcetableAMSSGW;
		public TextOutputEngine IOExport_SSGW;
		private Label LabelRekord;

		public Export_SSGW(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SSGW";
		}

		public static Export_SSGW Provide(iExport_150_211 parentControl)
		{
			return new Export_SSGW(parentControl);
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
			// The path is trimmed with STrim before the engine gets it.
			IOExport_SSGW = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMSSGW.CreateTable();
			tableAMSSGW.SetWhereFilter("");
			tableAMSSGW.SetOrder(tableAMSSGW.GetKey(1, true));
			DataSourcetableAMSSGW = tableAMSSGW.GetSource();
			DataSourcetableAMSSGW.InitSource();
			// The loop ends at the first index HasRow rejects; with no rows, Generate still runs
			// on nothing appended.
			for (int RowNumber = 0; DataSourcetableAMSSGW.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMSSGW.ReadRow(RowNumber);
				tableAMSSGW.ReadRok(Row);
				tableAMSSGW.ReadSyGoWy(Row);
				tableAMSSGW.ReadNaGoWy(Row);
				tableAMSSGW.ReadOpis(Row);
				// Values are taken from the fields just filled by the Read calls; their positions
				// must match the record.Data indices of Report_Export_SSGW_Export_SSGW.
				IOExport_SSGW.Append(typeof(Report_Export_SSGW_Export_SSGW), new object[]
					{
						tableAMSSGW.Rok_String,
						Language.Str(tableAMSSGW.SyGoWy, tableAMSSGW.FormatSyGoWy),
						Language.Str(tableAMSSGW.NaGoWy, tableAMSSGW.FormatNaGoWy),
						Language.Str(tableAMSSGW.Opis, tableAMSSGW.FormatOpis)
					});
				// The label shows RowNumber + 1, so the third row (index 2) reads "Rekord: 3".
				ShowRecord(RowNumber + 1);
			}
			IOExport_SSGW.Generate();
			IOExport_SSGW = null;
			// The Remove pairs with the Add at the top of this method and runs only after the file
			// is generated.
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
			if (Visible)
				Close();
		}
	}
}
