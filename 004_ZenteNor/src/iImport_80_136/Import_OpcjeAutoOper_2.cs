/*
 * Copies a text file into a table from inside a small modal window. Run hands InitializeForm and
 * Terminate to a new ExecutionControl and shows the dialog through it. InitializeForm opens the
 * reader on the parent's path, creates the table, and inserts one record per pass until end of
 * file, then tidies up and calls Terminate.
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
	/// in the layout of Report_Import_OpcjeAutoOper_2_Import_OpcjeAutoOper_2, and adds each record to TableOpcjeAutoOper_2 as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_OpcjeAutoOper_2 : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		public TableOpcjeAutoOper_2 tableOpcjeAutoOper_2 = new TableOpcjeAutoOper_2();
		/// <summary>
		/// Holds the open reader only while InitializeForm runs. It is set to null right after
		/// Close, so outside an import it is null.
		/// </summary>
		public TextInputEngine IOImport_OpcjeAutoOper_2;
		private Label LabelRekord;

		public Import_OpcjeAutoOper_2(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - OpcjeAutoOper_2";
		}

		public static Import_OpcjeAutoOper_2 Provide(iImport_80_136 parentControl)
		{
			return new Import_OpcjeAutoOper_2(parentControl);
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
			IOImport_OpcjeAutoOper_2 = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_OpcjeAutoOper_2_Import_OpcjeAutoOper_2 record = new Report_Import_OpcjeAutoOper_2_Import_OpcjeAutoOper_2(this);
			tableOpcjeAutoOper_2.CreateTable();
			// RowNumber counts the records read, starting at 1, so a file of three records shows
			// Rekord: 1, 2, then 3. With an empty file the body never runs, so the table is
			// created but stays empty and the label stays blank.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableOpcjeAutoOper_2.ResetIdentity();
				IOImport_OpcjeAutoOper_2.Read(record);
				// Insert takes no arguments, so it must follow Read in each pass; what it stores
				// depends on what Read left behind for this record.
				tableOpcjeAutoOper_2.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_OpcjeAutoOper_2.Close();
			IOImport_OpcjeAutoOper_2 = null;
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
