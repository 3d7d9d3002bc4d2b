/*
 * Loads a text file into a fresh table while a modal window counts the records. Run only wires
 * InitializeForm and Terminate into a new ExecutionControl and shows the dialog. InitializeForm
 * does the work: it opens the reader on the trimmed parent path, creates the table, reads then
 * inserts until end of file, and cleans up.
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
	/// in the layout of Report_Import_Opcje_raportow_Import_Opcje_raportow, and adds each record to TableOpcje_raportow as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_Opcje_raportow : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		public TableOpcje_raportow tableOpcje_raportow = new TableOpcje_raportow();
		public TextInputEngine IOImport_Opcje_raportow;
		private Label LabelRekord;

		public Import_Opcje_raportow(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - Opcje_raportow";
		}

		public static Import_Opcje_raportow Provide(iImport_80_136 parentControl)
		{
			return new Import_Opcje_raportow(parentControl);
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
			// The control stays on the shared FormStack for the whole import and is removed after
			// the reader is closed. The Close, null and Remove steps run only when the loop ends
			// at end of file, not when Read or Insert throws.
			FormStack.Stack.Add(executionControl);
			IOImport_Opcje_raportow = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_Opcje_raportow_Import_Opcje_raportow record = new Report_Import_Opcje_raportow_Import_Opcje_raportow(this);
			tableOpcje_raportow.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				// Called once before every Read, so a file of 5 records resets the table's
				// identity 5 times, and an empty file never does.
				tableOpcje_raportow.ResetIdentity();
				IOImport_Opcje_raportow.Read(record);
				tableOpcje_raportow.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_Opcje_raportow.Close();
			IOImport_Opcje_raportow = null;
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
			// Terminate runs at the end of InitializeForm and is also set as the control's
			// TerminateMethod, so it can be reached more than once. CloseForm calls Close only
			// while the form is visible.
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
