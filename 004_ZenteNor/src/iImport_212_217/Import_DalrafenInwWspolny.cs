/*
 * Copies every record of a text file into TableDalrafenInwWspolny behind a small progress window.
 * iImport_212_217 builds this form through Provide and calls Run. Run hooks InitializeForm and
 * Terminate into a new ExecutionControl. InitializeForm opens the parent's trimmed P_Sciezka,
 * creates the table, and reads each record into one reused report object. It inserts a row per
 * record until end of file, then releases the file and closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.iImport_212_217
{
	/// <summary>
	/// Import task of iImport_212_217: reads the text file the parent names in P_Sciezka, one record a row
	/// in the layout of Report_Import_DalrafenInwWspolny_Import_DalrafenInwWspolny, and adds each record to TableDalrafenInwWspolny as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_DalrafenInwWspolny : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_212_217 parent;
		public TableDalrafenInwWspolny tableDalrafenInwWspolny = new TableDalrafenInwWspolny();
		public TextInputEngine IOImport_DalrafenInwWspolny;
		private Label LabelRekord;

		public Import_DalrafenInwWspolny(iImport_212_217 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - DalrafenInwWspolny";
		}

		public static Import_DalrafenInwWspolny Provide(iImport_212_217 parentControl)
		{
			return new Import_DalrafenInwWspolny(parentControl);
		}

		public virtual void Run()
		{
			// executionControl is assigned only here. Terminate dereferences it, so the parent's
			// later Terminate calls are sound only because Run always precedes them.
			executionControl = new ExecutionControl('C', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOImport_DalrafenInwWspolny = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_DalrafenInwWspolny_Import_DalrafenInwWspolny record = new Report_Import_DalrafenInwWspolny_Import_DalrafenInwWspolny(this);
			tableDalrafenInwWspolny.CreateTable();
			// Numbering starts at 1. An empty file inserts no row and leaves the label blank, and
			// the file and the window are still closed.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableDalrafenInwWspolny.ResetIdentity();
				IOImport_DalrafenInwWspolny.Read(record);
				tableDalrafenInwWspolny.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_DalrafenInwWspolny.Close();
			IOImport_DalrafenInwWspolny = null;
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
			// The parent calls Terminate and CloseForm on this form even after it has closed
			// itself. With Visible false, Close is skipped.
			if (Visible)
				Close();
		}
	}
}
