/*
 * Run creates an ExecutionControl, registers InitializeForm as its form-init method and Terminate
 * as its terminate method, then shows this form as a dialog through it. InitializeForm carries out
 * the whole import in one pass. It puts the control on FormStack, opens the input engine, creates
 * the table, and loops until Files.EOF reports the end. It then closes the engine, removes the
 * control from the stack and calls Terminate. The record object and the engine exist only for that
 * pass.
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
	/// in the layout of Report_Import_Grupy_sald_Import_Grupy_sald, and adds each record to TableGrupy_sald as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_Grupy_sald : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_1_79_1 parent;
		public TableGrupy_sald tableGrupy_sald = new TableGrupy_sald();
		public TextInputEngine IOImport_Grupy_sald;
		private Label LabelRekord;

		public Import_Grupy_sald(iImport_1_79_1 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - Grupy_sald";
		}

		public static Import_Grupy_sald Provide(iImport_1_79_1 parentControl)
		{
			return new Import_Grupy_sald(parentControl);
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
			IOImport_Grupy_sald = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_Grupy_sald_Import_Grupy_sald record = new Report_Import_Grupy_sald_Import_Grupy_sald(this);
			tableGrupy_sald.CreateTable();
			// RowNumber starts at 1, so a file of three records gives three inserts and the labels
			// "Rekord: 1" to "Rekord: 3". If EOF holds before the first pass, the table is still
			// created but nothing is inserted and the label stays empty.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableGrupy_sald.ResetIdentity();
				IOImport_Grupy_sald.Read(record);
				tableGrupy_sald.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_Grupy_sald.Close();
			IOImport_Grupy_sald = null;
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
