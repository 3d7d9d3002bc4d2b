/*
 * Exports the ROB_Ed_AK table to a text file from a modal dialog driven by an ExecutionControl.
 * InitializeForm, set up by Run, reads Nr_lini and LINIA from each row, appends them as one record
 * and shows the running count. It then generates the file and closes the form through Terminate.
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

namespace ZenteNor.iExport_1_79
{
	/// <summary>
	/// Export task of iExport_1_79: writes every row of TableROB_Ed_AK, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Ed_AK_Export_ROB_Ed_AK; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Ed_AK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		public TableROB_Ed_AK tableROB_Ed_AK = new TableROB_Ed_AK();
		public DataEngine DataSourcetableROB_Ed_AK;
		public TextOutputEngine IOExport_ROB_Ed_AK;
		private Label LabelRekord;

		public Export_ROB_Ed_AK(iExport_1_79 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			// The label at (25, 26), 150 wide, is the form's only control and shows the record
			// count.
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Ed_AK";
		}

		public static Export_ROB_Ed_AK Provide(iExport_1_79 parentControl)
		{
			return new Export_ROB_Ed_AK(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// Created before the table is opened, and set to null again after Generate.
			IOExport_ROB_Ed_AK = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Ed_AK.CreateTable();
			tableROB_Ed_AK.SetWhereFilter("");
			tableROB_Ed_AK.SetOrder(tableROB_Ed_AK.GetKey(1, true));
			DataSourcetableROB_Ed_AK = tableROB_Ed_AK.GetSource();
			DataSourcetableROB_Ed_AK.InitSource();
			// Each pass reads row RowNumber; the loop stops at the first index for which HasRow is
			// false.
			for (int RowNumber = 0; DataSourcetableROB_Ed_AK.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Ed_AK.ReadRow(RowNumber);
				tableROB_Ed_AK.ReadNr_lini(Row);
				tableROB_Ed_AK.ReadLINIA(Row);
				// Nr_lini comes as the table's _String form, and LINIA's Linia_wydruku is
				// formatted with its own FormatLinia_wydruku; the order follows the report layout
				// type.
				IOExport_ROB_Ed_AK.Append(typeof(Report_Export_ROB_Ed_AK_Export_ROB_Ed_AK), new object[]
					{
						tableROB_Ed_AK.Nr_lini_String,
						Language.Str(tableROB_Ed_AK.LINIA.Linia_wydruku, tableROB_Ed_AK.LINIA.FormatLinia_wydruku)
					});
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Ed_AK.Generate();
			IOExport_ROB_Ed_AK = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			// With 5 rows, the label ends at "Rekord: 5".
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// IsActive is cleared before the form is closed.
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
