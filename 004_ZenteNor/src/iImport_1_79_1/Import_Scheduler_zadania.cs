/*
 * Copies every record of a text file into TableScheduler_zadania while a small window shows the
 * running count. Run creates an ExecutionControl and hooks in InitializeForm and Terminate, and
 * the whole import runs in InitializeForm. It opens the parent's trimmed P_Sciezka, creates the
 * table, and loops until end of file. Each pass reads a record into one shared report object and
 * inserts a row. Afterwards it releases the file and closes the window.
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

namespace ZenteNor.iImport_1_79_1
{
	/// <summary>
	/// Import task of iImport_1_79_1: reads the text file the parent names in P_Sciezka, one record a row
	/// in the layout of Report_Import_Scheduler_zadania_Import_Scheduler_zadania, and adds each record to TableScheduler_zadania as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_Scheduler_zadania : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_1_79_1 parent;
		public TableScheduler_zadania tableScheduler_zadania = new TableScheduler_zadania();
		public TextInputEngine IOImport_Scheduler_zadania;
		private Label LabelRekord;

		public Import_Scheduler_zadania(iImport_1_79_1 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - Scheduler_zadania";
		}

		public static Import_Scheduler_zadania Provide(iImport_1_79_1 parentControl)
		{
			return new Import_Scheduler_zadania(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('C', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			// Both callbacks are assigned before the form is handed to the control here. The
			// import itself runs inside InitializeForm, not in Run.
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOImport_Scheduler_zadania = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_Scheduler_zadania_Import_Scheduler_zadania record = new Report_Import_Scheduler_zadania_Import_Scheduler_zadania(this);
			tableScheduler_zadania.CreateTable();
			// The count starts at 1 and rises by one per inserted row. An empty file skips the
			// body, so the table receives no rows and the label keeps its empty text.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableScheduler_zadania.ResetIdentity();
				IOImport_Scheduler_zadania.Read(record);
				tableScheduler_zadania.Insert();
				ShowRecord(RowNumber);
			}
			// Reached only once EOF reports the end. The engine is closed and its field set to
			// null, the control is taken off FormStack, and Terminate clears IsActive and closes
			// the window.
			IOImport_Scheduler_zadania.Close();
			IOImport_Scheduler_zadania = null;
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
