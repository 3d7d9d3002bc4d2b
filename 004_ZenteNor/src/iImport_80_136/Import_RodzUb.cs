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
	/// in the layout of Report_Import_RodzUb_Import_RodzUb, and adds each record to TableRodzUb as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_RodzUb : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		public TableRodzUb tableRodzUb = new TableRodzUb();
		public TextInputEngine IOImport_RodzUb;
		private Label LabelRekord;

		public Import_RodzUb(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - RodzUb";
		}

		public static Import_RodzUb Provide(iImport_80_136 parentControl)
		{
			return new Import_RodzUb(parentControl);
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
			IOImport_RodzUb = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_RodzUb_Import_RodzUb record = new Report_Import_RodzUb_Import_RodzUb(this);
			tableRodzUb.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableRodzUb.ResetIdentity();
				IOImport_RodzUb.Read(record);
				tableRodzUb.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_RodzUb.Close();
			IOImport_RodzUb = null;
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
