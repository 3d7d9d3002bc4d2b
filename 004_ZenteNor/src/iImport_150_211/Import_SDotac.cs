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
	/// in the layout of Report_Import_SDotac_Import_SDotac, and adds each record to TableAMSDotac (SDotac) as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_SDotac : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_150_211 parent;
		public TableAMSDotac tableAMSDotac = new TableAMSDotac();
		public TextInputEngine IOImport_SDotac;
		private Label LabelRekord;

		public Import_SDotac(iImport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - SDotac";
		}

		public static Import_SDotac Provide(iImport_150_211 parentControl)
		{
			return new Import_SDotac(parentControl);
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
			IOImport_SDotac = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_SDotac_Import_SDotac record = new Report_Import_SDotac_Import_SDotac(this);
			tableAMSDotac.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableAMSDotac.ResetIdentity();
				IOImport_SDotac.Read(record);
				tableAMSDotac.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_SDotac.Close();
			IOImport_SDotac = null;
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
