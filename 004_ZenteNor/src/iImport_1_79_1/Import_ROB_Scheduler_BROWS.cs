/*
 * Copies every record of a text file into TableROB_Scheduler_BROWS while a small window shows
 * progress. Run builds an ExecutionControl, hooks InitializeForm and Terminate into it, and hands
 * it this form. InitializeForm then opens the file at the parent's P_Sciezka and reads each record
 * into one report object that it reuses for the whole file. It inserts a row for each record and
 * shows the running count. When the file ends, it releases the file and closes the window on its
 * own.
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
	/// in the layout of Report_Import_ROB_Scheduler_BROWS_Import_ROB_Scheduler_BROWS, and adds each record to TableROB_Scheduler_BROWS as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_ROB_Scheduler_BROWS : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_1_79_1 parent;
		public TableROB_Scheduler_BROWS tableROB_Scheduler_BROWS = new TableROB_Scheduler_BROWS();
		public TextInputEngine IOImport_ROB_Scheduler_BROWS;
		private Label LabelRekord;

		public Import_ROB_Scheduler_BROWS(iImport_1_79_1 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - ROB_Scheduler_BROWS";
		}

		public static Import_ROB_Scheduler_BROWS Provide(iImport_1_79_1 parentControl)
		{
			return new Import_ROB_Scheduler_BROWS(parentControl);
		}

		public virtual void Run()
		{
			// executionControl is assigned only here. InitializeForm, ShowRecord and Terminate all
			// dereference it, so Run must come before any of them.
			executionControl = new ExecutionControl('C', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOImport_ROB_Scheduler_BROWS = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_ROB_Scheduler_BROWS_Import_ROB_Scheduler_BROWS record = new Report_Import_ROB_Scheduler_BROWS_Import_ROB_Scheduler_BROWS(this);
			tableROB_Scheduler_BROWS.CreateTable();
			// The count starts at 1, so the label shows how many records are done. On an empty
			// file the body never runs: no row is inserted and the label stays blank, but the file
			// and the window are still closed.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableROB_Scheduler_BROWS.ResetIdentity();
				IOImport_ROB_Scheduler_BROWS.Read(record);
				tableROB_Scheduler_BROWS.Insert();
				ShowRecord(RowNumber);
			}
			// Reached only when EOF reports the end. The engine is closed and its field set to
			// null, the control leaves FormStack, and Terminate closes the window with no user
			// action.
			IOImport_ROB_Scheduler_BROWS.Close();
			IOImport_ROB_Scheduler_BROWS = null;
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
