/*
 * Imports a text file into the Zestawy_zdarzen table, one row per record, with a small dialog
 * showing how far it has got. Run wires an ExecutionControl to InitializeForm and Terminate and
 * shows the form as a dialog. InitializeForm opens the file named by the parent's trimmed
 * P_Sciezka, creates the layout object and the table, and loops until end of file. Each pass
 * resets the identity, reads a record, inserts it and updates the label. At the end it closes the
 * input, removes the control from the form stack and calls Terminate, which closes the visible
 * form.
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

namespace ZenteNor.iImport_80_136
{
	/// <summary>
	/// Import task of iImport_80_136: reads the text file the parent names in P_Sciezka, one record a row
	/// in the layout of Report_Import_Zestawy_zdarzen_Import_Zestawy_zdarzen, and adds each record to TableZestawy_zdarzen as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_Zestawy_zdarzen : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_80_136 parent;
		/// <summary>
		/// The table the records go into. It is created in InitializeForm before the first read.
		/// </summary>
		public TableZestawy_zdarzen tableZestawy_zdarzen = new TableZestawy_zdarzen();
		public TextInputEngine IOImport_Zestawy_zdarzen;
		private Label LabelRekord;

		public Import_Zestawy_zdarzen(iImport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - Zestawy_zdarzen";
		}

		public static Import_Zestawy_zdarzen Provide(iImport_80_136 parentControl)
		{
			return new Import_Zestawy_zdarzen(parentControl);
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
			IOImport_Zestawy_zdarzen = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_Zestawy_zdarzen_Import_Zestawy_zdarzen record = new Report_Import_Zestawy_zdarzen_Import_Zestawy_zdarzen(this);
			tableZestawy_zdarzen.CreateTable();
			// EOF is tested before each read. If the file holds one record, the loop runs once and
			// shows "Rekord: 1". If it holds none, no rows are inserted.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				// Resetting before each read keeps one record's identity from carrying over into
				// the next insert.
				tableZestawy_zdarzen.ResetIdentity();
				IOImport_Zestawy_zdarzen.Read(record);
				tableZestawy_zdarzen.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_Zestawy_zdarzen.Close();
			IOImport_Zestawy_zdarzen = null;
			FormStack.Stack.Remove(executionControl);
			// Terminate is called after the control has left the form stack. It clears IsActive
			// and closes the form.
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
