/*
 * Copies every record of a text file into TableKastra_USBO behind a small progress window. Run
 * builds an ExecutionControl and registers InitializeForm and Terminate on it. InitializeForm
 * opens the parent's trimmed P_Sciezka, creates the table, and loops until end of file. Each pass
 * reads a record into one shared report object, inserts a row and updates the count. It then
 * releases the file and closes the window with no user action.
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
	/// in the layout of Report_Import_Kastra_USBO_Import_Kastra_USBO, and adds each record to TableKastra_USBO as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_Kastra_USBO : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		public TableKastra_USBO tableKastra_USBO = new TableKastra_USBO();
		public TextInputEngine IOImport_Kastra_USBO;
		private Label LabelRekord;

		public Import_Kastra_USBO(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - Kastra_USBO";
		}

		public static Import_Kastra_USBO Provide(iImport_80_136 parentControl)
		{
			return new Import_Kastra_USBO(parentControl);
		}

		public virtual void Run()
		{
			// executionControl is assigned only here. InitializeForm, ShowRecord and Terminate all
			// use it, so Run must happen first.
			executionControl = new ExecutionControl('C', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOImport_Kastra_USBO = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_Kastra_USBO_Import_Kastra_USBO record = new Report_Import_Kastra_USBO_Import_Kastra_USBO(this);
			tableKastra_USBO.CreateTable();
			// The count starts at 1. An empty file skips the body, so no row is inserted and the
			// label stays empty, and the file and the window are still closed.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableKastra_USBO.ResetIdentity();
				IOImport_Kastra_USBO.Read(record);
				tableKastra_USBO.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_Kastra_USBO.Close();
			IOImport_Kastra_USBO = null;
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
			// Clears IsActive first. CloseForm closes only a visible window, so a repeated call
			// does nothing more.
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
