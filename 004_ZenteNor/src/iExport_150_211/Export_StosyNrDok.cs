/*
 * Exports the StosyNrDok table to a text file within a modal ExecutionControl dialog. Run wires
 * InitializeForm and Terminate into the control. InitializeForm reads three columns of each row
 * into tableStosyNrDok, appends them as one record and shows the running count. After the last row
 * it generates the file and closes the form.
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
	/// Export task of iExport_150_211: writes every row of TableStosyNrDok (StosyNrDok), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_StosyNrDok_Export_StosyNrDok;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_StosyNrDok : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableStosyNrDok tableStosyNrDok = new TableStosyNrDok();
		public DataEngine DataSourcetableStosyNrDok;
		public TextOutputEngine IOExport_StosyNrDok;
		private Label LabelRekord;

		public Export_StosyNrDok(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - StosyNrDok";
		}

		public static Export_StosyNrDok Provide(iExport_150_211 parentControl)
		{
			return new Export_StosyNrDok(parentControl);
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
			// The control is pushed on FormStack before any output is opened and removed only
			// after Generate, just before Terminate.
			FormStack.Stack.Add(executionControl);
			IOExport_StosyNrDok = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableStosyNrDok.CreateTable();
			tableStosyNrDok.SetWhereFilter("");
			// Filter and order are set on the table before GetSource, and InitSource is called
			// before the first HasRow, so the source is taken with both already in place.
			tableStosyNrDok.SetOrder(tableStosyNrDok.GetKey(1, true));
			DataSourcetableStosyNrDok = tableStosyNrDok.GetSource();
			DataSourcetableStosyNrDok.InitSource();
			for (int RowNumber = 0; DataSourcetableStosyNrDok.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableStosyNrDok.ReadRow(RowNumber);
				tableStosyNrDok.ReadRok(Row);
				tableStosyNrDok.ReadGrNr(Row);
				tableStosyNrDok.ReadNrDok(Row);
				// GrNr is the only value formatted here, through Language.Str with FormatGrNr; Rok
				// and NrDok come from their _String forms, and the order is positional.
				IOExport_StosyNrDok.Append(typeof(Report_Export_StosyNrDok_Export_StosyNrDok), new object[]
					{
						tableStosyNrDok.Rok.Rok_String,
						Language.Str(tableStosyNrDok.GrNr, tableStosyNrDok.FormatGrNr),
						tableStosyNrDok.NrDok.NR_dokumentu_String
					});
				// RowNumber + 1 turns the zero-based index into a count: after the third row the
				// label shows "Rekord: 3".
				ShowRecord(RowNumber + 1);
			}
			IOExport_StosyNrDok.Generate();
			// The engine is dropped right after Generate; nothing later in this class uses it.
			IOExport_StosyNrDok = null;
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
