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
	/// in the layout of Report_Import_SRoMaj_Import_SRoMaj, and adds each record to TableAMRoMaj (SRoMaj) as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_SRoMaj : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_150_211 parent;
		public TableAMRoMaj tableAMRoMaj = new TableAMRoMaj();
		public TextInputEngine IOImport_SRoMaj;
		private Label LabelRekord;

		public Import_SRoMaj(iImport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - SRoMaj";
		}

		public static Import_SRoMaj Provide(iImport_150_211 parentControl)
		{
			return new Import_SRoMaj(parentControl);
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
			IOImport_SRoMaj = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_SRoMaj_Import_SRoMaj record = new Report_Import_SRoMaj_Import_SRoMaj(this);
			tableAMRoMaj.CreateTable();
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableAMRoMaj.ResetIdentity();
				IOImport_SRoMaj.Read(record);
				tableAMRoMaj.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_SRoMaj.Close();
			IOImport_SRoMaj = null;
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
