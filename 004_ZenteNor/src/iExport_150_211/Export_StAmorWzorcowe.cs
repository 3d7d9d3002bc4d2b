/*
 * Exports one table to a text file inside a modal dialog. Run hands InitializeForm and Terminate
 * to a new ExecutionControl and shows the form through it. InitializeForm reads seven columns of
 * each row into the shared table object, appends them as one record, then generates the file and
 * ends through Terminate. The executionControl sits on FormStack only while the rows are written.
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
	/// Export task of iExport_150_211: writes every row of TableStAmorWzorcowe (StAmorWzorcowe), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_StAmorWzorcowe_Export_StAmorWzorcowe;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_StAmorWzorcowe : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableStAmorWzorcowe tableStAmorWzorcowe = new TableStAmorWzorcowe();
		public DataEngine DataSourcetableStAmorWzorcowe;
		public TextOutputEngine IOExport_StAmorWzorcowe;
		private Label LabelRekord;

		public Export_StAmorWzorcowe(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - StAmorWzorcowe";
		}

		public static Export_StAmorWzorcowe Provide(iExport_150_211 parentControl)
		{
			return new Export_StAmorWzorcowe(parentControl);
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
			IOExport_StAmorWzorcowe = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableStAmorWzorcowe.CreateTable();
			tableStAmorWzorcowe.SetWhereFilter("");
			tableStAmorWzorcowe.SetOrder(tableStAmorWzorcowe.GetKey(1, true));
			DataSourcetableStAmorWzorcowe = tableStAmorWzorcowe.GetSource();
			DataSourcetableStAmorWzorcowe.InitSource();
			// HasRow is tested before each read, so an empty source appends no record, yet
			// Generate still runs after the loop.
			for (int RowNumber = 0; DataSourcetableStAmorWzorcowe.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableStAmorWzorcowe.ReadRow(RowNumber);
				// One table object holds the current row for every pass; each column that Append
				// uses is read from this row first.
				tableStAmorWzorcowe.ReadRok(Row);
				tableStAmorWzorcowe.ReadKRST(Row);
				tableStAmorWzorcowe.ReadDSP(Row);
				tableStAmorWzorcowe.ReadStopaOdd(Row);
				tableStAmorWzorcowe.ReadStopaDoo(Row);
				tableStAmorWzorcowe.ReadWspPodwLin(Row);
				tableStAmorWzorcowe.ReadWspPodwDeg(Row);
				// Values are passed by position, so their order must stay in step with the layout
				// of Report_Export_StAmorWzorcowe_Export_StAmorWzorcowe; only DSP is formatted
				// here, through Language.Str with FormatDSP.
				IOExport_StAmorWzorcowe.Append(typeof(Report_Export_StAmorWzorcowe_Export_StAmorWzorcowe), new object[]
					{
						tableStAmorWzorcowe.Rok.Rok_String,
						tableStAmorWzorcowe.KRST.KRST_String,
						Language.Str(tableStAmorWzorcowe.DSP.DSP, tableStAmorWzorcowe.DSP.FormatDSP),
						tableStAmorWzorcowe.StopaOdd._Odsetek_String,
						tableStAmorWzorcowe.StopaDoo._Odsetek_String,
						tableStAmorWzorcowe.WspPodwLin.S_Wspolczynnik_podw__String,
						tableStAmorWzorcowe.WspPodwDeg.S_Wspolczynnik_podw__String
					});
				// RowNumber counts from 0, so the label is one-based: after the first row it shows
				// "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_StAmorWzorcowe.Generate();
			IOExport_StAmorWzorcowe = null;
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
			// Close is skipped when the form is not visible, so Terminate can run again after the
			// form has closed and then only clears IsActive.
			if (Visible)
				Close();
		}
	}
}
