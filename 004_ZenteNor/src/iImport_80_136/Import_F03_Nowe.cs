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
	/// in the layout of Report_Import_F03_Nowe_Import_F03_Nowe, and adds each record to TableF03_Nowe as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_F03_Nowe : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		public TableF03_Nowe tableF03_Nowe = new TableF03_Nowe();
		public TextInputEngine IOImport_F03_Nowe;
		private Label LabelRekord;

		public Import_F03_Nowe(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - F03_Nowe";
		}

		public static Import_F03_Nowe Provide(iImport_80_136 parentControl)
		{
			return new Import_F03_Nowe(parentControl);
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
			IOImport_F03_Nowe = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_F03_Nowe_Import_F03_Nowe record = new Report_Import_F03_Nowe_Import_F03_Nowe(this);
			tableF03_Nowe.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableF03_Nowe.ResetIdentity();
				IOImport_F03_Nowe.Read(record);
				tableF03_Nowe.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_F03_Nowe.Close();
			IOImport_F03_Nowe = null;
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
