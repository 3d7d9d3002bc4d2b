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
	/// in the layout of Report_Import_DefPrzegl_Import_DefPrzegl, and adds each record to TableDefPrzegl (DefPrzegl) as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_DefPrzegl : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_150_211 parent;
		public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();
		public TextInputEngine IOImport_DefPrzegl;
		private Label LabelRekord;

		public Import_DefPrzegl(iImport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - DefPrzegl";
		}

		public static Import_DefPrzegl Provide(iImport_150_211 parentControl)
		{
			return new Import_DefPrzegl(parentControl);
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
			IOImport_DefPrzegl = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_DefPrzegl_Import_DefPrzegl record = new Report_Import_DefPrzegl_Import_DefPrzegl(this);
			tableDefPrzegl.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableDefPrzegl.ResetIdentity();
				IOImport_DefPrzegl.Read(record);
				tableDefPrzegl.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_DefPrzegl.Close();
			IOImport_DefPrzegl = null;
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
