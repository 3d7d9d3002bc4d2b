/*
 * Copies every record of a text file into TableROB_Szukaj_ANAL_8 behind a small progress window.
 * Run creates the ExecutionControl and registers InitializeForm and Terminate as its callbacks.
 * InitializeForm does the whole import: it opens the parent's P_Sciezka, creates the table, and
 * reads and inserts one record at a time until end of file. Each record goes into a single reused
 * report object. It then shows the count, releases the file and ends the window itself.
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
	/// in the layout of Report_Import_ROB_Szukaj_ANAL_8_Import_ROB_Szukaj_ANAL_8, and adds each record to TableROB_Szukaj_ANAL_8 as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_ROB_Szukaj_ANAL_8 : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_1_79_1 parent;
		public TableROB_Szukaj_ANAL_8 tableROB_Szukaj_ANAL_8 = new TableROB_Szukaj_ANAL_8();
		public TextInputEngine IOImport_ROB_Szukaj_ANAL_8;
		private Label LabelRekord;

		public Import_ROB_Szukaj_ANAL_8(iImport_1_79_1 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - ROB_Szukaj_ANAL_8";
		}

		public static Import_ROB_Szukaj_ANAL_8 Provide(iImport_1_79_1 parentControl)
		{
			return new Import_ROB_Szukaj_ANAL_8(parentControl);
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
			// The path comes from the parent at this moment and goes through Strings.STrim before
			// it is opened. parent must be non-null here, and it is set only by the constructor.
			IOImport_ROB_Szukaj_ANAL_8 = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_ROB_Szukaj_ANAL_8_Import_ROB_Szukaj_ANAL_8 record = new Report_Import_ROB_Szukaj_ANAL_8_Import_ROB_Szukaj_ANAL_8(this);
			tableROB_Szukaj_ANAL_8.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				// For each record the order is ResetIdentity, Read into the shared record object,
				// Insert, then the label update. So every inserted row gets its own ResetIdentity
				// and its own read.
				tableROB_Szukaj_ANAL_8.ResetIdentity();
				IOImport_ROB_Szukaj_ANAL_8.Read(record);
				tableROB_Szukaj_ANAL_8.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_ROB_Szukaj_ANAL_8.Close();
			IOImport_ROB_Szukaj_ANAL_8 = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			// The count appears in the label as "Rekord: " followed by the 1-based number.
			// ApplicationEvents follows every update, once per inserted row.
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
