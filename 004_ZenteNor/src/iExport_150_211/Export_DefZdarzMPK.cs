/*
 * Runs the DefZdarzMPK export in a modal progress window. Run sets InitializeForm and Terminate on
 * the ExecutionControl, and InitializeForm then performs the export synchronously: it opens the
 * text output on the trimmed parent path, reads the table in first-key order with no filter, fills
 * tableDefZdarzMPK from each row and appends one record. The window closes once the file is
 * generated.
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
	/// Export task of iExport_150_211: writes every row of TableDefZdarzMPK (DefZdarzMPK), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_DefZdarzMPK_Export_DefZdarzMPK;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_DefZdarzMPK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Holds one row at a time; the Read calls fill it and Append reads from it.
		/// </summary>
		public TableDefZdarzMPK tableDefZdarzMPK = new TableDefZdarzMPK();
		public DataEngine DataSourcetableDefZdarzMPK;
		public TextOutputEngine IOExport_DefZdarzMPK;
		private Label LabelRekord;

		public Export_DefZdarzMPK(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - DefZdarzMPK";
		}

		public static Export_DefZdarzMPK Provide(iExport_150_211 parentControl)
		{
			return new Export_DefZdarzMPK(parentControl);
		}

		/// <summary>
		/// The export starts only when the window runs its FormInitMethod hook, not here.
		/// </summary>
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
			// Created before the table is opened, so the output exists before the first row is
			// appended.
			IOExport_DefZdarzMPK = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableDefZdarzMPK.CreateTable();
			tableDefZdarzMPK.SetWhereFilter("");
			tableDefZdarzMPK.SetOrder(tableDefZdarzMPK.GetKey(1, true));
			DataSourcetableDefZdarzMPK = tableDefZdarzMPK.GetSource();
			DataSourcetableDefZdarzMPK.InitSource();
			// With zero rows the loop body never runs, and Generate is still called after it.
			for (int RowNumber = 0; DataSourcetableDefZdarzMPK.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableDefZdarzMPK.ReadRow(RowNumber);
				tableDefZdarzMPK.ReadRok(Row);
				tableDefZdarzMPK.ReadMies(Row);
				tableDefZdarzMPK.ReadKRST(Row);
				tableDefZdarzMPK.ReadNrInw(Row);
				tableDefZdarzMPK.ReadNrKol(Row);
				tableDefZdarzMPK.ReadGrZSKUP(Row);
				tableDefZdarzMPK.ReadSyZdarzSKUP(Row);
				tableDefZdarzMPK.ReadGrZNKUP(Row);
				tableDefZdarzMPK.ReadSyZdarzNKUP(Row);
				tableDefZdarzMPK.ReadRokS(Row);
				tableDefZdarzMPK.ReadGrpNum(Row);
				tableDefZdarzMPK.ReadNrDok(Row);
				// The SKUP and NKUP pairs use the same members (Symb_GRZ and SYMB_Zdarzenia), so
				// only their order in this array, SKUP before NKUP, keeps them apart in the
				// record.
				IOExport_DefZdarzMPK.Append(typeof(Report_Export_DefZdarzMPK_Export_DefZdarzMPK), new object[]
					{
						tableDefZdarzMPK.Rok.Rok_String,
						tableDefZdarzMPK.Mies.Miesiac_String,
						tableDefZdarzMPK.KRST.KRST_String,
						Language.Str(tableDefZdarzMPK.NrInw.S_Indeks, tableDefZdarzMPK.NrInw.FormatS_Indeks),
						tableDefZdarzMPK.NrKol.Numer_String,
						Language.Str(tableDefZdarzMPK.GrZSKUP.Symb_GRZ, tableDefZdarzMPK.GrZSKUP.FormatSymb_GRZ),
						Language.Str(tableDefZdarzMPK.SyZdarzSKUP.SYMB_Zdarzenia, tableDefZdarzMPK.SyZdarzSKUP.FormatSYMB_Zdarzenia),
						Language.Str(tableDefZdarzMPK.GrZNKUP.Symb_GRZ, tableDefZdarzMPK.GrZNKUP.FormatSymb_GRZ),
						Language.Str(tableDefZdarzMPK.SyZdarzNKUP.SYMB_Zdarzenia, tableDefZdarzMPK.SyZdarzNKUP.FormatSYMB_Zdarzenia),
						tableDefZdarzMPK.RokS.Rok_String,
						Language.Str(tableDefZdarzMPK.GrpNum, tableDefZdarzMPK.FormatGrpNum),
						tableDefZdarzMPK.NrDok.NR_dokumentu_String
					});
				// The label number is RowNumber plus 1, so the first row shows "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_DefZdarzMPK.Generate();
			IOExport_DefZdarzMPK = null;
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
			// Clearing IsActive first and then closing lets this run both as the hooked
			// TerminateMethod and as the last step of InitializeForm.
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
