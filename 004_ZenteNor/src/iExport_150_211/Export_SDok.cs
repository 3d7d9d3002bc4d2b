/*
 * Exports the SDok table to a text file while a small dialog counts records. Run registers
 * InitializeForm and Terminate with an ExecutionControl and shows the dialog. InitializeForm opens
 * the output on the parent's path and sorts the table by its first key. Each row's seven columns
 * are loaded into tableAMSlDok and appended as one record, and after the last row the file is
 * generated and the form closed.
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
	/// Export task of iExport_150_211: writes every row of TableAMSlDok (SDok), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SDok_Export_SDok;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SDok : Form
	{
		/// <summary>
		/// Set in Run. ShowRecord and Terminate use it, so they depend on Run having started.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// A single table object whose fields are overwritten for every row before being appended.
		/// </summary>
		public TableAMSlDok tableAMSlDok = new TableAMSlDok();
		/// <summary>
		/// Null until InitializeForm fetches it following SetOrder.
		/// </summary>
		public DataEngine DataSourcetableAMSlDok;
		/// <summary>
		/// Built from the parent's path at the start of InitializeForm and released after Generate.
		/// </summary>
		public TextOutputEngine IOExport_SDok;
		private Label LabelRekord;

		public Export_SDok(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SDok";
		}

		public static Export_SDok Provide(iExport_150_211 parentControl)
		{
			return new Export_SDok(parentControl);
		}

		public virtual void Run()
		{
			// The ExecutionControl drives the work through the two callbacks assigned below.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// P_Sciezka is read and trimmed now, so the target file is fixed when the export
			// begins.
			IOExport_SDok = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMSlDok.CreateTable();
			tableAMSlDok.SetWhereFilter("");
			// Rows are sorted by key 1 before GetSource, which fixes the export order.
			tableAMSlDok.SetOrder(tableAMSlDok.GetKey(1, true));
			DataSourcetableAMSlDok = tableAMSlDok.GetSource();
			DataSourcetableAMSlDok.InitSource();
			// Walks indices from 0 until HasRow fails. An empty table appends nothing, but
			// Generate is still reached.
			for (int RowNumber = 0; DataSourcetableAMSlDok.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMSlDok.ReadRow(RowNumber);
				// Each Read call loads a column of Row into tableAMSlDok. The Append below reads
				// those fields, so the Read calls must come first.
				tableAMSlDok.ReadRok(Row);
				tableAMSlDok.ReadSyDok(Row);
				tableAMSlDok.ReadNaDok(Row);
				tableAMSlDok.ReadGrDok(Row);
				tableAMSlDok.ReadRoOper(Row);
				tableAMSlDok.ReadSyOper(Row);
				tableAMSlDok.ReadGrNr(Row);
				// The seven values are matched by position to Report_Export_SDok_Export_SDok.
				// Every field except Rok is formatted by Language.Str with its own format member.
				IOExport_SDok.Append(typeof(Report_Export_SDok_Export_SDok), new object[]
					{
						tableAMSlDok.Rok_String,
						Language.Str(tableAMSlDok.SyDok, tableAMSlDok.FormatSyDok),
						Language.Str(tableAMSlDok.NaDok, tableAMSlDok.FormatNaDok),
						Language.Str(tableAMSlDok.GrDok, tableAMSlDok.FormatGrDok),
						Language.Str(tableAMSlDok.RoOper, tableAMSlDok.FormatRoOper),
						Language.Str(tableAMSlDok.SyOper, tableAMSlDok.FormatSyOper),
						Language.Str(tableAMSlDok.GrNr, tableAMSlDok.FormatGrNr)
					});
				// Reports a 1-based count: row index 0 is shown as "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			// Nothing reaches the output until Generate runs after the final row.
			IOExport_SDok.Generate();
			IOExport_SDok = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Handles pending events after each label change so the count is shown during the
			// loop.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Called at the end of InitializeForm and registered as the ExecutionControl's
			// TerminateMethod.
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
