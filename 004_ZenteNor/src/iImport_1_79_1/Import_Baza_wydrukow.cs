/*
 * Imports a text file into a table in one pass while a small window counts the records. Run
 * creates the ExecutionControl with InitializeForm and Terminate as callbacks. InitializeForm does
 * all the work and closes the window itself at the end. Each pass of its loop reads one record
 * into the layout object, adds a row and shows the count, until the file ends.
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

namespace ZenteNor.iImport_1_79_1
{
	/// <summary>
	/// Import task of iImport_1_79_1: reads the text file the parent names in P_Sciezka, one record a row
	/// in the layout of Report_Import_Baza_wydrukow_Import_Baza_wydrukow, and adds each record to TableBaza_wydrukow as a new row;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Import_Baza_wydrukow : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iImport_1_79_1 parent;
		public TableBaza_wydrukow tableBaza_wydrukow = new TableBaza_wydrukow();
		public TextInputEngine IOImport_Baza_wydrukow;
		private Label LabelRekord;

		public Import_Baza_wydrukow(iImport_1_79_1 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Import - Baza_wydrukow";
		}

		public static Import_Baza_wydrukow Provide(iImport_1_79_1 parentControl)
		{
			return new Import_Baza_wydrukow(parentControl);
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
			// The path comes from the parent's P_Sciezka with surrounding blanks trimmed.
			IOImport_Baza_wydrukow = new TextInputEngine(this, Strings.STrim(parent.P_Sciezka));
			Report_Import_Baza_wydrukow_Import_Baza_wydrukow record = new Report_Import_Baza_wydrukow_Import_Baza_wydrukow(this);
			tableBaza_wydrukow.CreateTable();
			// RowNumber only feeds the label; an empty file runs no pass, inserts nothing and
			// leaves the label blank.
			for (int RowNumber = 1; !Files.EOF(this, 0, 1); RowNumber++)
			{
				// Reset before each read, so every pass starts from a fresh record and each Insert
				// adds a new row.
				tableBaza_wydrukow.ResetIdentity();
				IOImport_Baza_wydrukow.Read(record);
				tableBaza_wydrukow.Insert();
				ShowRecord(RowNumber);
			}
			IOImport_Baza_wydrukow.Close();
			IOImport_Baza_wydrukow = null;
			// The control leaves FormStack only after the whole file is read and closed, matching
			// the Add at the start.
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Lets pending events run, so each new count can show while the loop is still running.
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
