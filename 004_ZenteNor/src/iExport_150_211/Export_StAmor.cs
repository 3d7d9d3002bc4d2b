/*
 * Exports one table to a text file in a modal window driven by an ExecutionControl. Run attaches
 * InitializeForm and Terminate to the control and shows it. InitializeForm opens the output
 * engine, orders and opens the table source, and for each row reads seven columns and appends them
 * as one record. It then generates the file, drops the engine, removes the control from FormStack
 * and calls Terminate. Unlike its sibling exports, most values here come from sub-objects of the
 * table rather than from flat fields.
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
	/// Export task of iExport_150_211: writes every row of TableStAmor (StAmor), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_StAmor_Export_StAmor;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_StAmor : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableStAmor tableStAmor = new TableStAmor();
		public DataEngine DataSourcetableStAmor;
		public TextOutputEngine IOExport_StAmor;
		private Label LabelRekord;

		public Export_StAmor(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - StAmor";
		}

		public static Export_StAmor Provide(iExport_150_211 parentControl)
		{
			return new Export_StAmor(parentControl);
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
			IOExport_StAmor = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableStAmor.CreateTable();
			tableStAmor.SetWhereFilter("");
			tableStAmor.SetOrder(tableStAmor.GetKey(1, true));
			DataSourcetableStAmor = tableStAmor.GetSource();
			DataSourcetableStAmor.InitSource();
			// Indexing from zero until HasRow fails; an empty table appends nothing before
			// Generate.
			for (int RowNumber = 0; DataSourcetableStAmor.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableStAmor.ReadRow(RowNumber);
				// All seven Read calls must precede Append, because the array reads the values
				// they leave in the table's sub-objects.
				tableStAmor.ReadRok(Row);
				tableStAmor.ReadKRST(Row);
				tableStAmor.ReadDSP(Row);
				tableStAmor.ReadStopaOdd(Row);
				tableStAmor.ReadStopaDoo(Row);
				tableStAmor.ReadWspPodwLin(Row);
				tableStAmor.ReadWspPodwDeg(Row);
				// Each value is read from a sub-object: Rok.Rok_String and KRST.KRST_String, DSP
				// formatted with its own FormatDSP, and the two rates and two factors as their
				// ready strings. WspPodwLin and WspPodwDeg each give S_Wspolczynnik_podw__String
				// from their own object, so the sixth and seventh slots differ.
				IOExport_StAmor.Append(typeof(Report_Export_StAmor_Export_StAmor), new object[]
					{
						tableStAmor.Rok.Rok_String,
						tableStAmor.KRST.KRST_String,
						Language.Str(tableStAmor.DSP.DSP, tableStAmor.DSP.FormatDSP),
						tableStAmor.StopaOdd._Odsetek_String,
						tableStAmor.StopaDoo._Odsetek_String,
						tableStAmor.WspPodwLin.S_Wspolczynnik_podw__String,
						tableStAmor.WspPodwDeg.S_Wspolczynnik_podw__String
					});
				// The count is one-based: index 4 shows "Rekord: 5".
				ShowRecord(RowNumber + 1);
			}
			// Generate is called once after the loop; the engine reference is then set to null.
			IOExport_StAmor.Generate();
			IOExport_StAmor = null;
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
