/*
 * Copies every record of a text file into TableFormat_dowodu behind a small progress window. Run
 * prepares an ExecutionControl with InitializeForm and Terminate as callbacks, and the import
 * happens inside InitializeForm. It opens the parent's trimmed P_Sciezka, creates the table, and
 * for each record until end of file reads into one shared report object and inserts a row. Once
 * the file ends, it releases the file, leaves FormStack and closes the window itself.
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
	/// in the layout of Report_Import_Format_dowodu_Import_Format_dowodu, and adds each record to TableFormat_dowodu as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_Format_dowodu : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		public TableFormat_dowodu tableFormat_dowodu = new TableFormat_dowodu();
		public TextInputEngine IOImport_Format_dowodu;
		private Label LabelRekord;

		public Import_Format_dowodu(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - Format_dowodu";
		}

		public static Import_Format_dowodu Provide(iImport_80_136 parentControl)
		{
			return new Import_Format_dowodu(parentControl);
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
			IOImport_Format_dowodu = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_Format_dowodu_Import_Format_dowodu record = new Report_Import_Format_dowodu_Import_Format_dowodu(this);
			tableFormat_dowodu.CreateTable();
			// For each record the order is ResetIdentity, Read, Insert, then the label, with
			// RowNumber counting from 1. An empty file inserts no row and leaves the label blank.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableFormat_dowodu.ResetIdentity();
				IOImport_Format_dowodu.Read(record);
				tableFormat_dowodu.Insert();
				ShowRecord(RowNumber);
			}
			// Runs once EOF is reached. The engine is closed and set to null before the control
			// leaves FormStack, and Terminate comes last.
			IOImport_Format_dowodu.Close();
			IOImport_Format_dowodu = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			// After the third insert this reads "Rekord: 3". ApplicationEvents follows each
			// update.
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
