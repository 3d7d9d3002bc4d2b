/*
 * Writes the rows of TableBlokNrDok to a text file while a small modal window counts them. Run
 * only sets up an ExecutionControl with InitializeForm and Terminate and shows the form.
 * InitializeForm opens the output, reads and appends each row, generates the file and shuts the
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

namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Export task of iExport_150_211: writes every row of TableBlokNrDok (BlokNrDok), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_BlokNrDok_Export_BlokNrDok;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_BlokNrDok : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableBlokNrDok tableBlokNrDok = new TableBlokNrDok();
		public DataEngine DataSourcetableBlokNrDok;
		public TextOutputEngine IOExport_BlokNrDok;
		private Label LabelRekord;

		public Export_BlokNrDok(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - BlokNrDok";
		}

		public static Export_BlokNrDok Provide(iExport_150_211 parentControl)
		{
			return new Export_BlokNrDok(parentControl);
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
			// P_Sciezka is read from the parent at this point, trimmed, so it has to be set before
			// Run.
			IOExport_BlokNrDok = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableBlokNrDok.CreateTable();
			tableBlokNrDok.SetWhereFilter("");
			// No filter is applied, and rows are ordered by the table's first key.
			tableBlokNrDok.SetOrder(tableBlokNrDok.GetKey(1, true));
			DataSourcetableBlokNrDok = tableBlokNrDok.GetSource();
			DataSourcetableBlokNrDok.InitSource();
			for (int RowNumber = 0; DataSourcetableBlokNrDok.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableBlokNrDok.ReadRow(RowNumber);
				// Rok, GrNr and NrDokumentu are loaded into the table fields here because Append
				// reads them from those fields, not from Row.
				tableBlokNrDok.ReadRok(Row);
				tableBlokNrDok.ReadGrNr(Row);
				tableBlokNrDok.ReadNrDokumentu(Row);
				// The three values are in report column order. GrNr goes through Language.Str with
				// FormatGrNr, and the other two use their prepared string forms.
				IOExport_BlokNrDok.Append(typeof(Report_Export_BlokNrDok_Export_BlokNrDok), new object[]
					{
						tableBlokNrDok.Rok.Rok_String,
						Language.Str(tableBlokNrDok.GrNr, tableBlokNrDok.FormatGrNr),
						tableBlokNrDok.NrDokumentu.NR_dokumentu_String
					});
				// The label shows a 1-based count, so the third row (index 2) shows "Rekord: 3".
				// ApplicationEvents runs after each record.
				ShowRecord(RowNumber + 1);
			}
			// Generate runs once, after the last Append, and the reference is then dropped.
			IOExport_BlokNrDok.Generate();
			IOExport_BlokNrDok = null;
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
			// Terminate is also the TerminateMethod given to the control. It marks the control
			// inactive before closing the form.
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
