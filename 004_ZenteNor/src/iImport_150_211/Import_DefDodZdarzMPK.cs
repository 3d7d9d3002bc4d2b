/*
 * Run gives InitializeForm and Terminate to a new ExecutionControl and shows the form through it,
 * so the import runs as that control's form-init step. InitializeForm opens the input on the
 * trimmed path and builds one record object tied to this form. Until Files.EOF reports the end,
 * each pass reads a record and inserts a row. Finally it closes the input, removes the control
 * from FormStack and closes the window.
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

namespace ZenteNor.iImport_150_211
{
	/// <summary>
	/// Import task of iImport_150_211: reads the text file the parent names in P_Sciezka, one record a row
	/// in the layout of Report_Import_DefDodZdarzMPK_Import_DefDodZdarzMPK, and adds each record to TableDefDodZdarzMPK (DefDodZdarzMPK) as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_DefDodZdarzMPK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_150_211 parent;
		public TableDefDodZdarzMPK tableDefDodZdarzMPK = new TableDefDodZdarzMPK();
		public TextInputEngine IOImport_DefDodZdarzMPK;
		private Label LabelRekord;

		public Import_DefDodZdarzMPK(iImport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - DefDodZdarzMPK";
		}

		public static Import_DefDodZdarzMPK Provide(iImport_150_211 parentControl)
		{
			return new Import_DefDodZdarzMPK(parentControl);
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
			IOImport_DefDodZdarzMPK = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			// Created once and reused: every Read fills this same object.
			Report_Import_DefDodZdarzMPK_Import_DefDodZdarzMPK record = new Report_Import_DefDodZdarzMPK_Import_DefDodZdarzMPK(this);
			tableDefDodZdarzMPK.CreateTable();
			// The end test runs before each read, so an empty file inserts no row; counting starts
			// at 1, so the second row shows Rekord: 2.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				// Reset on every pass, so an Insert never starts from the identity left by the
				// previous row.
				tableDefDodZdarzMPK.ResetIdentity();
				IOImport_DefDodZdarzMPK.Read(record);
				tableDefDodZdarzMPK.Insert();
				ShowRecord(RowNumber);
			}
			// Closed only after the end of the input is reached; the reference is then cleared.
			IOImport_DefDodZdarzMPK.Close();
			IOImport_DefDodZdarzMPK = null;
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
			// Marks the control inactive, then closes the form only if it is still visible.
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
