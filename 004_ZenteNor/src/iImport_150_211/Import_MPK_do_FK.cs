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
	/// in the layout of Report_Import_MPK_do_FK_Import_MPK_do_FK, and adds each record to TableMPK_do_FK (MPK_do_FK) as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_MPK_do_FK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_150_211 parent;
		public TableMPK_do_FK tableMPK_do_FK = new TableMPK_do_FK();
		public TextInputEngine IOImport_MPK_do_FK;
		private Label LabelRekord;

		public Import_MPK_do_FK(iImport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - MPK_do_FK";
		}

		public static Import_MPK_do_FK Provide(iImport_150_211 parentControl)
		{
			return new Import_MPK_do_FK(parentControl);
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
			IOImport_MPK_do_FK = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_MPK_do_FK_Import_MPK_do_FK record = new Report_Import_MPK_do_FK_Import_MPK_do_FK(this);
			tableMPK_do_FK.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableMPK_do_FK.ResetIdentity();
				IOImport_MPK_do_FK.Read(record);
				tableMPK_do_FK.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_MPK_do_FK.Close();
			IOImport_MPK_do_FK = null;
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
