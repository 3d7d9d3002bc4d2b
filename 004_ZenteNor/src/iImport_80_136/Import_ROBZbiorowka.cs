/*
 * Reads records from a text file into a table under a modal progress window. Run sets
 * InitializeForm and Terminate on a new ExecutionControl and shows the dialog. InitializeForm
 * opens the reader on the trimmed parent path, creates the table, and for each record resets
 * identity, reads, inserts and shows the count, then cleans up and calls Terminate.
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

namespace ZenteNor.iImport_80_136
{
	/// <summary>
	/// Import task of iImport_80_136: reads the text file the parent names in P_Sciezka, one record a row
	/// in the layout of Report_Import_ROBZbiorowka_Import_ROBZbiorowka, and adds each record to TableROBZbiorowka as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_ROBZbiorowka : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		public TableROBZbiorowka tableROBZbiorowka = new TableROBZbiorowka();
		/// <summary>
		/// Non-null only between its creation in InitializeForm and the assignment of null after
		/// Close.
		/// </summary>
		public TextInputEngine IOImport_ROBZbiorowka;
		private Label LabelRekord;

		public Import_ROBZbiorowka(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - ROBZbiorowka";
		}

		public static Import_ROBZbiorowka Provide(iImport_80_136 parentControl)
		{
			return new Import_ROBZbiorowka(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('C', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOImport_ROBZbiorowka = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_ROBZbiorowka_Import_ROBZbiorowka record = new Report_Import_ROBZbiorowka_Import_ROBZbiorowka(this);
			tableROBZbiorowka.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				// Runs before each Read, once per record. A three-record file resets identity
				// three times.
				tableROBZbiorowka.ResetIdentity();
				IOImport_ROBZbiorowka.Read(record);
				tableROBZbiorowka.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_ROBZbiorowka.Close();
			IOImport_ROBZbiorowka = null;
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
			// Marks the control inactive before closing the form. Since this method is both called
			// directly at the end of the import and registered as TerminateMethod, CloseForm
			// checks Visible so a second pass does not call Close on an already closed form.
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
