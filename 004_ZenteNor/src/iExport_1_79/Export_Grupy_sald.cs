/*
 * Exports the Grupy_sald table to a text file from a modal dialog run by an ExecutionControl. Run
 * hands InitializeForm to the control. InitializeForm reads Symbol, Nazwa and Nr_pomocniczy from
 * each row into tableGrupy_sald, appends them as one record and updates the label. After the last
 * row it generates the file and closes through Terminate.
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
	/// Export task of iExport_1_79: writes every row of TableGrupy_sald, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_Grupy_sald_Export_Grupy_sald; its window shows the record number while it runs.
	/// </summary>
	public class Export_Grupy_sald : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_1_79 parent;
		public TableGrupy_sald tableGrupy_sald = new TableGrupy_sald();
		public DataEngine DataSourcetableGrupy_sald;
		public TextOutputEngine IOExport_Grupy_sald;
		private Label LabelRekord;

		public Export_Grupy_sald(iExport_1_79 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Grupy_sald";
		}

		public static Export_Grupy_sald Provide(iExport_1_79 parentControl)
		{
			return new Export_Grupy_sald(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			// InitializeForm is given to the control rather than called here; when it runs
			// relative to ShowDialog is up to the control.
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The output engine exists before the table is opened, so even an empty table still
			// gets a Generate call.
			IOExport_Grupy_sald = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableGrupy_sald.CreateTable();
			tableGrupy_sald.SetWhereFilter("");
			tableGrupy_sald.SetOrder(tableGrupy_sald.GetKey(1, true));
			DataSourcetableGrupy_sald = tableGrupy_sald.GetSource();
			DataSourcetableGrupy_sald.InitSource();
			for (int RowNumber = 0; DataSourcetableGrupy_sald.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableGrupy_sald.ReadRow(RowNumber);
				tableGrupy_sald.ReadSymbol(Row);
				tableGrupy_sald.ReadNazwa(Row);
				tableGrupy_sald.ReadNr_pomocniczy(Row);
				// Symbol and Nazwa are nested values formatted by Language.Str with their own
				// Format members, while Nr_pomocniczy is a direct _String property; positions must
				// match Report_Export_Grupy_sald_Export_Grupy_sald.
				IOExport_Grupy_sald.Append(typeof(Report_Export_Grupy_sald_Export_Grupy_sald), new object[]
					{
						Language.Str(tableGrupy_sald.Symbol.Symb_GRZ, tableGrupy_sald.Symbol.FormatSymb_GRZ),
						Language.Str(tableGrupy_sald.Nazwa.NZ_konta, tableGrupy_sald.Nazwa.FormatNZ_konta),
						tableGrupy_sald.Nr_pomocniczy_String
					});
				ShowRecord(RowNumber + 1);
			}
			IOExport_Grupy_sald.Generate();
			IOExport_Grupy_sald = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		/// <summary>
		/// Called once per row, after the Append, so the label count equals the records appended so
		/// far.
		/// </summary>
		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// IsActive is cleared before the form is closed, whether Terminate came from
			// InitializeForm or from the control.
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
