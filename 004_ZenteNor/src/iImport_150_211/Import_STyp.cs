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
	/// in the layout of Report_Import_STyp_Import_STyp, and adds each record to TableAMSTyp (STyp) as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_STyp : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_150_211 parent;
		public TableAMSTyp tableAMSTyp = new TableAMSTyp();
		public TextInputEngine IOImport_STyp;
		private Label LabelRekord;

		public Import_STyp(iImport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - STyp";
		}

		public static Import_STyp Provide(iImport_150_211 parentControl)
		{
			return new Import_STyp(parentControl);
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
			IOImport_STyp = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_STyp_Import_STyp record = new Report_Import_STyp_Import_STyp(this);
			tableAMSTyp.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableAMSTyp.ResetIdentity();
				IOImport_STyp.Read(record);
				tableAMSTyp.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_STyp.Close();
			IOImport_STyp = null;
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
