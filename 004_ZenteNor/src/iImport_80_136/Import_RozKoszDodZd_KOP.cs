/*
 * Loads a text file into the RozKoszDodZd_KOP table, one inserted row per record, while a small
 * dialog counts the records. Run creates the ExecutionControl, registers InitializeForm and
 * Terminate with it and shows the form modally. InitializeForm opens the file named by the
 * parent's trimmed P_Sciezka and builds the layout object and the table. It then reads and inserts
 * until EOF, updating the label each time. Closing the input, removing the control from the form
 * stack and calling Terminate end the run and close the window.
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
	/// in the layout of Report_Import_RozKoszDodZd_KOP_Import_RozKoszDodZd_KOP, and adds each record to TableRozKoszDodZd_KOP as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_RozKoszDodZd_KOP : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		/// <summary>
		/// Each record is written here by the sequence ResetIdentity, Read, Insert in the import
		/// loop.
		/// </summary>
		public TableRozKoszDodZd_KOP tableRozKoszDodZd_KOP = new TableRozKoszDodZd_KOP();
		public TextInputEngine IOImport_RozKoszDodZd_KOP;
		private Label LabelRekord;

		public Import_RozKoszDodZd_KOP(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - RozKoszDodZd_KOP";
		}

		public static Import_RozKoszDodZd_KOP Provide(iImport_80_136 parentControl)
		{
			return new Import_RozKoszDodZd_KOP(parentControl);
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
			// P_Sciezka is read at this point, so the parent must set it before Run is called.
			IOImport_RozKoszDodZd_KOP = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_RozKoszDodZd_KOP_Import_RozKoszDodZd_KOP record = new Report_Import_RozKoszDodZd_KOP_Import_RozKoszDodZd_KOP(this);
			tableRozKoszDodZd_KOP.CreateTable();
			// The loop runs once per record up to EOF. For four records, RowNumber runs 1 to 4 and
			// the dialog ends on "Rekord: 4".
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableRozKoszDodZd_KOP.ResetIdentity();
				IOImport_RozKoszDodZd_KOP.Read(record);
				tableRozKoszDodZd_KOP.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_RozKoszDodZd_KOP.Close();
			IOImport_RozKoszDodZd_KOP = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Lets the dialog show the new count between inserts.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Marks the control inactive before closing, so the form closes with its control
			// already stopped.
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
