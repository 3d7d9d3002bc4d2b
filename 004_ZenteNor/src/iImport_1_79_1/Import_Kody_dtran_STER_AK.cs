/*
 * Reads a whole text file into a table in one pass while a small window shows how many records
 * have been read. Run creates the ExecutionControl and gives it InitializeForm and Terminate.
 * InitializeForm carries out the import and closes the window when it is done. Each pass of the
 * loop fills the layout object from the next record, inserts a row and updates the count, stopping
 * at the end of the file.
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
	/// in the layout of Report_Import_Kody_dtran_STER_AK_Import_Kody_dtran_STER_AK, and adds each record to TableKody_dtran_STER_AK as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_Kody_dtran_STER_AK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_1_79_1 parent;
		public TableKody_dtran_STER_AK tableKody_dtran_STER_AK = new TableKody_dtran_STER_AK();
		public TextInputEngine IOImport_Kody_dtran_STER_AK;
		private Label LabelRekord;

		public Import_Kody_dtran_STER_AK(iImport_1_79_1 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - Kody_dtran_STER_AK";
		}

		public static Import_Kody_dtran_STER_AK Provide(iImport_1_79_1 parentControl)
		{
			return new Import_Kody_dtran_STER_AK(parentControl);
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
			// The file name is the parent's P_Sciezka with surrounding blanks trimmed.
			IOImport_Kody_dtran_STER_AK = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_Kody_dtran_STER_AK_Import_Kody_dtran_STER_AK record = new Report_Import_Kody_dtran_STER_AK_Import_Kody_dtran_STER_AK(this);
			tableKody_dtran_STER_AK.CreateTable();
			// RowNumber is used only for the label; an empty file inserts nothing and the label
			// stays blank.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				// Reset before every read so each Insert makes a new row rather than reusing the
				// last one.
				tableKody_dtran_STER_AK.ResetIdentity();
				IOImport_Kody_dtran_STER_AK.Read(record);
				tableKody_dtran_STER_AK.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_Kody_dtran_STER_AK.Close();
			IOImport_Kody_dtran_STER_AK = null;
			// The Add on FormStack is undone only here, once the file has been read to the end and
			// closed.
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Lets pending events run, so the label can show each count while the import loop goes
			// on.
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
