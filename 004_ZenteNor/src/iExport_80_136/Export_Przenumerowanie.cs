/*
 * Run registers InitializeForm and Terminate with a new ExecutionControl and shows it over this
 * form. InitializeForm opens the output on the parent's path and reads three KRST and NrInw pairs
 * from each row of tablePrzenumerowanie into its members. It appends each row's pairs as one
 * record and updates the counter, and after the last row it generates the file and closes the
 * window.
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
	/// Export task of iExport_80_136: writes every row of TablePrzenumerowanie, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_Przenumerowanie_Export_Przenumerowanie; its window shows the record number while it runs.
	/// </summary>
	public class Export_Przenumerowanie : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		public TablePrzenumerowanie tablePrzenumerowanie = new TablePrzenumerowanie();
		public DataEngine DataSourcetablePrzenumerowanie;
		public TextOutputEngine IOExport_Przenumerowanie;
		private Label LabelRekord;

		public Export_Przenumerowanie(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Przenumerowanie";
		}

		public static Export_Przenumerowanie Provide(iExport_80_136 parentControl)
		{
			return new Export_Przenumerowanie(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// With no rows the loop body never runs, yet Generate still runs and the window is still
		/// closed through Terminate.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOExport_Przenumerowanie = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tablePrzenumerowanie.CreateTable();
			tablePrzenumerowanie.SetWhereFilter("");
			tablePrzenumerowanie.SetOrder(tablePrzenumerowanie.GetKey(1, true));
			DataSourcetablePrzenumerowanie = tablePrzenumerowanie.GetSource();
			DataSourcetablePrzenumerowanie.InitSource();
			for (int RowNumber = 0; DataSourcetablePrzenumerowanie.HasRow(RowNumber); RowNumber++)
			{
				// The six Read calls fill tablePrzenumerowanie's members from Row; the Append
				// array reads them, so they must come first.
				DataRowView Row = DataSourcetablePrzenumerowanie.ReadRow(RowNumber);
				tablePrzenumerowanie.ReadKRST_1(Row);
				tablePrzenumerowanie.ReadNrInw_1(Row);
				tablePrzenumerowanie.ReadKRST_2(Row);
				tablePrzenumerowanie.ReadNrInw_2(Row);
				tablePrzenumerowanie.ReadKRST_3(Row);
				tablePrzenumerowanie.ReadNrInw_3(Row);
				// Values go by position, alternating KRST_String and a Language.Str-formatted
				// NrInw for pairs 1, 2 and 3, matching the order of the Read calls.
				IOExport_Przenumerowanie.Append(typeof(Report_Export_Przenumerowanie_Export_Przenumerowanie), new object[]
					{
						tablePrzenumerowanie.KRST_1.KRST_String,
						Language.Str(tablePrzenumerowanie.NrInw_1.S_Indeks, tablePrzenumerowanie.NrInw_1.FormatS_Indeks),
						tablePrzenumerowanie.KRST_2.KRST_String,
						Language.Str(tablePrzenumerowanie.NrInw_2.S_Indeks, tablePrzenumerowanie.NrInw_2.FormatS_Indeks),
						tablePrzenumerowanie.KRST_3.KRST_String,
						Language.Str(tablePrzenumerowanie.NrInw_3.S_Indeks, tablePrzenumerowanie.NrInw_3.FormatS_Indeks)
					});
				// One-based counter: the first row, RowNumber 0, shows Rekord: 1.
				ShowRecord(RowNumber + 1);
			}
			IOExport_Przenumerowanie.Generate();
			IOExport_Przenumerowanie = null;
			// Pairs with the Add at the start of InitializeForm.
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
			// Guarded by Visible, since Terminate can be reached both from InitializeForm and as
			// the TerminateMethod.
			if (Visible)
				Close();
		}
	}
}
