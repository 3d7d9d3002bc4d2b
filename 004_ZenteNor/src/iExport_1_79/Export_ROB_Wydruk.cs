/*
 * Copies one table row by row into a text file, with a small window showing the record count. Run
 * gives InitializeForm and Terminate to a new ExecutionControl. InitializeForm opens the output on
 * the parent's trimmed path, writes one record for each row in key order, generates the output,
 * unregisters the control and closes the window.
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
	/// Export task of iExport_1_79: writes every row of TableROB_Wydruk_1, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Wydruk_Export_ROB_Wydruk; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Wydruk : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		public TableROB_Wydruk_1 tableROB_Wydruk = new TableROB_Wydruk_1();
		public DataEngine DataSourcetableROB_Wydruk;
		public TextOutputEngine IOExport_ROB_Wydruk;
		private Label LabelRekord;

		public Export_ROB_Wydruk(iExport_1_79 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Wydruk";
		}

		public static Export_ROB_Wydruk Provide(iExport_1_79 parentControl)
		{
			return new Export_ROB_Wydruk(parentControl);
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
			IOExport_ROB_Wydruk = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Wydruk.CreateTable();
			tableROB_Wydruk.SetWhereFilter("");
			tableROB_Wydruk.SetOrder(tableROB_Wydruk.GetKey(1, true));
			DataSourcetableROB_Wydruk = tableROB_Wydruk.GetSource();
			DataSourcetableROB_Wydruk.InitSource();
			// The loop asks HasRow before each ReadRow, so it never reads past the last row. With
			// no rows it appends nothing and still reaches Generate.
			for (int RowNumber = 0; DataSourcetableROB_Wydruk.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableROB_Wydruk.ReadRow(RowNumber);
				// ReadRecno and ReadLinia fill Recno and Linia on the table object. Recno goes out
				// through its prebuilt Recno_String, and Linia goes through Language.Str with the
				// table's FormatLinia.
				tableROB_Wydruk.ReadRecno(Row);
				tableROB_Wydruk.ReadLinia(Row);
				IOExport_ROB_Wydruk.Append(typeof(Report_Export_ROB_Wydruk_Export_ROB_Wydruk), new object[]
					{
						tableROB_Wydruk.Recno_String,
						Language.Str(tableROB_Wydruk.Linia, tableROB_Wydruk.FormatLinia)
					});
				// The label count is one-based, so after RowNumber 0 it shows "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_ROB_Wydruk.Generate();
			IOExport_ROB_Wydruk = null;
			FormStack.Stack.Remove(executionControl);
			// By the time Terminate closes the window, the output has been generated, the engine
			// field cleared and the control removed from FormStack.Stack.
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
