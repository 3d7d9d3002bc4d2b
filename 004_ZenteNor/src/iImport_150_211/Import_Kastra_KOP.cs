/*
 * Run creates an ExecutionControl with InitializeForm and Terminate as its callbacks, then shows
 * the form as a dialog through it. InitializeForm does the import from start to end. It pushes the
 * control onto FormStack, opens the parent's file and creates TableKastra_KOP. It reads and
 * inserts one row per pass until end of file, updating the label each time. Finally it closes the
 * reader, pops the control and calls Terminate. Every step after Run reads executionControl, so
 * Run must be called first.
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

namespace ZenteNor.iImport_150_211
{
	/// <summary>
	/// Import task of iImport_150_211: reads the text file the parent names in P_Sciezka, one record a row
	/// in the layout of Report_Import_Kastra_KOP_Import_Kastra_KOP, and adds each record to TableKastra_KOP (Kastra_KOP) as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_Kastra_KOP : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_150_211 parent;
		public TableKastra_KOP tableKastra_KOP = new TableKastra_KOP();
		public TextInputEngine IOImport_Kastra_KOP;
		private Label LabelRekord;

		/// <summary>
		/// The label is placed at x 25, y 26, 150 wide and 16 high, inside a 200 by 68 client area.
		/// </summary>
		public Import_Kastra_KOP(iImport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - Kastra_KOP";
		}

		public static Import_Kastra_KOP Provide(iImport_150_211 parentControl)
		{
			return new Import_Kastra_KOP(parentControl);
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
			IOImport_Kastra_KOP = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_Kastra_KOP_Import_Kastra_KOP record = new Report_Import_Kastra_KOP_Import_Kastra_KOP(this);
			tableKastra_KOP.CreateTable();
			// EOF is checked before every read, so an empty file gives no inserts; two records
			// produce Rekord: 1 and then Rekord: 2.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				tableKastra_KOP.ResetIdentity();
				IOImport_Kastra_KOP.Read(record);
				tableKastra_KOP.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_Kastra_KOP.Close();
			IOImport_Kastra_KOP = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		/// <summary>
		/// IsActive is cleared before the form is closed; InitializeForm ends here.
		/// </summary>
		public virtual void Terminate()
		{
			executionControl.IsActive = false;
			CloseForm();
		}

		/// <summary>
		/// Closes only a visible form, so calling this while the form is hidden does nothing.
		/// </summary>
		public virtual void CloseForm()
		{
			if (Visible)
				Close();
		}
	}
}
