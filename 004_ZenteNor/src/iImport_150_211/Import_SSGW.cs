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
	/// in the layout of Report_Import_SSGW_Import_SSGW, and adds each record to TableAMSSGW (SSGW) as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_SSGW : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_150_211 parent;
		public TableAMSSGW tableAMSSGW = new TableAMSSGW();
		public TextInputEngine IOImport_SSGW;
		private Label LabelRekord;

		public Import_SSGW(iImport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - SSGW";
		}

		public static Import_SSGW Provide(iImport_150_211 parentControl)
		{
			return new Import_SSGW(parentControl);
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
			IOImport_SSGW = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_SSGW_Import_SSGW record = new Report_Import_SSGW_Import_SSGW(this);
			tableAMSSGW.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableAMSSGW.ResetIdentity();
				IOImport_SSGW.Read(record);
				tableAMSSGW.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_SSGW.Close();
			IOImport_SSGW = null;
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
