/*
 * Exports the Kody_dtran_STER_AK table to a text file from a modal dialog. Run gives an
 * ExecutionControl InitializeForm and Terminate. InitializeForm reads Symbol and Typ of each row
 * into the shared table object, appends them formatted as one record and counts rows on the label,
 * then generates the file and closes.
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
	/// Export task of iExport_1_79: writes every row of TableKody_dtran_STER_AK, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_Kody_dtran_STER_AK_Export_Kody_dtran_STER_AK; its window shows the record number while it runs.
	/// </summary>
	public class Export_Kody_dtran_STER_AK : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		public TableKody_dtran_STER_AK tableKody_dtran_STER_AK = new TableKody_dtran_STER_AK();
		public DataEngine DataSourcetableKody_dtran_STER_AK;
		/// <summary>
		/// Set in InitializeForm, used by the loop and by Generate, then set back to null.
		/// </summary>
		public TextOutputEngine IOExport_Kody_dtran_STER_AK;
		private Label LabelRekord;

		public Export_Kody_dtran_STER_AK(iExport_1_79 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Kody_dtran_STER_AK";
		}

		public static Export_Kody_dtran_STER_AK Provide(iExport_1_79 parentControl)
		{
			return new Export_Kody_dtran_STER_AK(parentControl);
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
			// Pushed onto FormStack before the output is opened and popped after Generate, so it
			// stays on the stack for the whole export.
			FormStack.Stack.Add(executionControl);
			IOExport_Kody_dtran_STER_AK = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableKody_dtran_STER_AK.CreateTable();
			tableKody_dtran_STER_AK.SetWhereFilter("");
			tableKody_dtran_STER_AK.SetOrder(tableKody_dtran_STER_AK.GetKey(1, true));
			DataSourcetableKody_dtran_STER_AK = tableKody_dtran_STER_AK.GetSource();
			// InitSource runs before the first HasRow, and the loop depends on the source being
			// ready.
			DataSourcetableKody_dtran_STER_AK.InitSource();
			for (int RowNumber = 0; DataSourcetableKody_dtran_STER_AK.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableKody_dtran_STER_AK.ReadRow(RowNumber);
				tableKody_dtran_STER_AK.ReadSymbol(Row);
				tableKody_dtran_STER_AK.ReadTyp(Row);
				// Both values pass through Language.Str with the table's FormatSymbol and
				// FormatTyp; the order, Symbol then Typ, must match
				// Report_Export_Kody_dtran_STER_AK_Export_Kody_dtran_STER_AK.
				IOExport_Kody_dtran_STER_AK.Append(typeof(Report_Export_Kody_dtran_STER_AK_Export_Kody_dtran_STER_AK), new object[]
					{
						Language.Str(tableKody_dtran_STER_AK.Symbol, tableKody_dtran_STER_AK.FormatSymbol),
						Language.Str(tableKody_dtran_STER_AK.Typ, tableKody_dtran_STER_AK.FormatTyp)
					});
				// After the last of, say, 12 rows, the label reads "Rekord: 12".
				ShowRecord(RowNumber + 1);
			}
			IOExport_Kody_dtran_STER_AK.Generate();
			IOExport_Kody_dtran_STER_AK = null;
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
			// The Visible check keeps Close from running on a form that is already hidden or
			// closed.
			if (Visible)
				Close();
		}
	}
}
