/*
 * Loads a text file into TableROB_DokOper_Dzienik through a modal progress form. Run sets
 * InitializeForm and Terminate on a new ExecutionControl and shows the dialog. InitializeForm
 * opens the reader on the trimmed parent path, creates the table, reads and inserts one record per
 * pass until end of file, then closes the reader, leaves the form stack and terminates.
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
	/// in the layout of Report_Import_ROB_DokOper_Dzienik_Import_ROB_DokOper_Dzienik, and adds each record to TableROB_DokOper_Dzienik as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_ROB_DokOper_Dzienik_1 : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		/// <summary>
		/// Same table type as Import_ROB_DokOper_Dzienik fills, but this instance is separate and
		/// belongs to this form only.
		/// </summary>
		public TableROB_DokOper_Dzienik tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik();
		public TextInputEngine IOImport_ROB_DokOper_Dzienik_1;
		private Label LabelRekord;

		public Import_ROB_DokOper_Dzienik_1(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - ROB_DokOper_Dzienik_1";
		}

		public static Import_ROB_DokOper_Dzienik_1 Provide(iImport_80_136 parentControl)
		{
			return new Import_ROB_DokOper_Dzienik_1(parentControl);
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
			IOImport_ROB_DokOper_Dzienik_1 = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			// Uses the layout class without the _1 suffix. Import_ROB_DokOper_Dzienik uses the _1
			// layout for the same table type.
			Report_Import_ROB_DokOper_Dzienik_Import_ROB_DokOper_Dzienik record = new Report_Import_ROB_DokOper_Dzienik_Import_ROB_DokOper_Dzienik(this);
			tableROB_DokOper_Dzienik.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableROB_DokOper_Dzienik.ResetIdentity();
				IOImport_ROB_DokOper_Dzienik_1.Read(record);
				tableROB_DokOper_Dzienik.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_ROB_DokOper_Dzienik_1.Close();
			IOImport_ROB_DokOper_Dzienik_1 = null;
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
			// Reached at the end of InitializeForm and also registered as TerminateMethod.
			// CloseForm's Visible check keeps a later call from closing again.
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
