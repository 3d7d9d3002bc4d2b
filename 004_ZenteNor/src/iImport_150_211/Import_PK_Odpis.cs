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
	/// in the layout of Report_Import_PK_Odpis_Import_PK_Odpis, and adds each record to TablePK_Odpis (PK_Odpis) as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_PK_Odpis : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_150_211 parent;
		public TablePK_Odpis tablePK_Odpis = new TablePK_Odpis();
		public TextInputEngine IOImport_PK_Odpis;
		private Label LabelRekord;

		public Import_PK_Odpis(iImport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - PK_Odpis";
		}

		public static Import_PK_Odpis Provide(iImport_150_211 parentControl)
		{
			return new Import_PK_Odpis(parentControl);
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
			IOImport_PK_Odpis = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_PK_Odpis_Import_PK_Odpis record = new Report_Import_PK_Odpis_Import_PK_Odpis(this);
			tablePK_Odpis.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tablePK_Odpis.ResetIdentity();
				IOImport_PK_Odpis.Read(record);
				tablePK_Odpis.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_PK_Odpis.Close();
			IOImport_PK_Odpis = null;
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
