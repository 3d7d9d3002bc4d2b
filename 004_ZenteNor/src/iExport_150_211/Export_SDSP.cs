/*
 * Exports the SDSP table to a text file from within a progress dialog. Run gives an
 * ExecutionControl InitializeForm and Terminate as callbacks and shows the dialog. InitializeForm
 * performs the export: it sorts by the first key, reads each row's four columns into tableAMSDSP,
 * and appends them as one record. It then generates the file and terminates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;

namespace ZenteNor.iExport_150_211
{
	/// <summary>
	/// Export task of iExport_150_211: writes every row of TableAMSDSP (SDSP), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SDSP_Export_SDSP;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SDSP : Form
	{
		/// <summary>
		/// Assigned in Run and used by ShowRecord and Terminate, so those must not run before Run.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableAMSDSP tableAMSDSP = new TableAMSDSP();
		/// <summary>
		/// Taken from the table in InitializeForm, after the order is set. It is null before that.
		/// </summary>
		public DataEngine DataSourcetableAMSDSP;
		/// <summary>
		/// Exists only for the duration of InitializeForm. It is nulled after Generate.
		/// </summary>
		public TextOutputEngine IOExport_SDSP;
		private Label LabelRekord;

		public Export_SDSP(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SDSP";
		}

		public static Export_SDSP Provide(iExport_150_211 parentControl)
		{
			return new Export_SDSP(parentControl);
		}

		public virtual void Run()
		{
			// Only the callbacks set below do any work. ShowDialog gives control to the
			// ExecutionControl.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The output path is the parent's P_Sciezka at this moment, trimmed.
			IOExport_SDSP = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMSDSP.CreateTable();
			// An empty filter keeps every row.
			tableAMSDSP.SetWhereFilter("");
			tableAMSDSP.SetOrder(tableAMSDSP.GetKey(1, true));
			DataSourcetableAMSDSP = tableAMSDSP.GetSource();
			DataSourcetableAMSDSP.InitSource();
			// Rows are read by zero-based index until HasRow fails. With no rows, nothing is
			// appended, yet Generate still runs.
			for (int RowNumber = 0; DataSourcetableAMSDSP.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMSDSP.ReadRow(RowNumber);
				// Fills tableAMSDSP's fields from Row. The array below reads those same fields, so
				// a new value needs its Read call here.
				tableAMSDSP.ReadRok(Row);
				tableAMSDSP.ReadKRST(Row);
				tableAMSDSP.ReadDSP(Row);
				tableAMSDSP.ReadNaDSP(Row);
				// Passed by position: the four values must match Report_Export_SDSP_Export_SDSP in
				// order. DSP and NaDSP are formatted with their own format members.
				IOExport_SDSP.Append(typeof(Report_Export_SDSP_Export_SDSP), new object[]
					{
						tableAMSDSP.Rok_String,
						tableAMSDSP.KRST_String,
						Language.Str(tableAMSDSP.DSP, tableAMSDSP.FormatDSP),
						Language.Str(tableAMSDSP.NaDSP, tableAMSDSP.FormatNaDSP)
					});
				// A 1-based count, so the third row shows "Rekord: 3".
				ShowRecord(RowNumber + 1);
			}
			// The file is written here only, once the loop has finished.
			IOExport_SDSP.Generate();
			IOExport_SDSP = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Processes pending events so the label updates while the loop holds the thread.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Also the ExecutionControl's TerminateMethod. It marks the control inactive, then
			// closes the form if it is visible.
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
