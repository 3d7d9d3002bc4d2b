/*
 * Exports the SDotac table as a text file while a dialog shows the record count. Run gives an
 * ExecutionControl InitializeForm and Terminate and shows the dialog. InitializeForm opens the
 * output on the parent's path, reads the rows in first-key order, and loads four columns from each
 * into tableAMSDotac. It appends one record per row, then generates the file and closes the form.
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
	/// Export task of iExport_150_211: writes every row of TableAMSDotac (SDotac), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SDotac_Export_SDotac;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SDotac : Form
	{
		/// <summary>
		/// Assigned in Run and used by ShowRecord and Terminate, so both require Run first.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableAMSDotac tableAMSDotac = new TableAMSDotac();
		/// <summary>
		/// Obtained from the table in InitializeForm once the order is set. It is null before that.
		/// </summary>
		public DataEngine DataSourcetableAMSDotac;
		/// <summary>
		/// Lives only while InitializeForm runs, and is cleared after Generate.
		/// </summary>
		public TextOutputEngine IOExport_SDotac;
		private Label LabelRekord;

		public Export_SDotac(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SDotac";
		}

		public static Export_SDotac Provide(iExport_150_211 parentControl)
		{
			return new Export_SDotac(parentControl);
		}

		public virtual void Run()
		{
			// The export runs through the callbacks set next. ShowDialog passes control to the
			// ExecutionControl.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The output goes to the parent's trimmed P_Sciezka, read at this moment.
			IOExport_SDotac = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMSDotac.CreateTable();
			tableAMSDotac.SetWhereFilter("");
			// With an empty filter above and key 1 as the order, every row is exported in key
			// order.
			tableAMSDotac.SetOrder(tableAMSDotac.GetKey(1, true));
			DataSourcetableAMSDotac = tableAMSDotac.GetSource();
			DataSourcetableAMSDotac.InitSource();
			// Index-based walk from 0 that stops when HasRow fails. An empty table still reaches
			// Generate with no records.
			for (int RowNumber = 0; DataSourcetableAMSDotac.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMSDotac.ReadRow(RowNumber);
				// These calls fill tableAMSDotac's fields from Row, and the Append below reads
				// them. A new value needs its Read call here.
				tableAMSDotac.ReadRok(Row);
				tableAMSDotac.ReadSyDotac(Row);
				tableAMSDotac.ReadNaDotac(Row);
				tableAMSDotac.ReadOpis(Row);
				// The four values are matched by position to Report_Export_SDotac_Export_SDotac.
				// Only Rok is passed as a plain string; the rest are formatted by Language.Str.
				IOExport_SDotac.Append(typeof(Report_Export_SDotac_Export_SDotac), new object[]
					{
						tableAMSDotac.Rok_String,
						Language.Str(tableAMSDotac.SyDotac, tableAMSDotac.FormatSyDotac),
						Language.Str(tableAMSDotac.NaDotac, tableAMSDotac.FormatNaDotac),
						Language.Str(tableAMSDotac.Opis, tableAMSDotac.FormatOpis)
					});
				// A 1-based count, so the first row shows as "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			// The file is generated only after the last row has been appended.
			IOExport_SDotac.Generate();
			IOExport_SDotac = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Events are processed after each label update so progress is visible during the loop.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Also the ExecutionControl's TerminateMethod. It closes the form only if it is still
			// visible.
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
