/*
 * Exports the SGrup table to a text file while a dialog counts records. Run sets up an
 * ExecutionControl with InitializeForm and Terminate as callbacks and shows the dialog.
 * InitializeForm sorts the table by its first key and copies three columns of each row into
 * tableSGrup. It appends each row as one record, then generates the file, removes its FormStack
 * entry, and terminates.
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
	/// Export task of iExport_150_211: writes every row of TableSGrup (SGrup), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_SGrup_Export_SGrup;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_SGrup : Form
	{
		/// <summary>
		/// Set in Run. ShowRecord and Terminate dereference it, so they depend on Run.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableSGrup tableSGrup = new TableSGrup();
		/// <summary>
		/// Null until InitializeForm retrieves it after the sort order is set.
		/// </summary>
		public DataEngine DataSourcetableSGrup;
		/// <summary>
		/// Valid only inside InitializeForm. It is nulled after Generate.
		/// </summary>
		public TextOutputEngine IOExport_SGrup;
		private Label LabelRekord;

		public Export_SGrup(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - SGrup";
		}

		public static Export_SGrup Provide(iExport_150_211 parentControl)
		{
			return new Export_SGrup(parentControl);
		}

		public virtual void Run()
		{
			// The work is done by the callbacks assigned below, not by ShowDialog itself.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The trimmed P_Sciezka read here is the file this run writes.
			IOExport_SGrup = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableSGrup.CreateTable();
			tableSGrup.SetWhereFilter("");
			// Ordering by key 1 before GetSource fixes the order of the output rows. The empty
			// filter above keeps every row.
			tableSGrup.SetOrder(tableSGrup.GetKey(1, true));
			DataSourcetableSGrup = tableSGrup.GetSource();
			DataSourcetableSGrup.InitSource();
			// Reads by zero-based index until HasRow fails. With no rows, nothing is appended and
			// Generate still runs.
			for (int RowNumber = 0; DataSourcetableSGrup.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableSGrup.ReadRow(RowNumber);
				// Loads Row's columns into tableSGrup's fields, which the Append below reads. A
				// value added to the array needs its Read call here.
				tableSGrup.ReadRok(Row);
				tableSGrup.ReadSyGrupy(Row);
				tableSGrup.ReadNazwa(Row);
				// Three values, matched by position to Report_Export_SGrup_Export_SGrup. Nazwa is
				// formatted through Language.Str with its FormatS_Opis member.
				IOExport_SGrup.Append(typeof(Report_Export_SGrup_Export_SGrup), new object[]
					{
						tableSGrup.Rok.Rok_String,
						tableSGrup.SyGrupy.SyGrupy_String,
						Language.Str(tableSGrup.Nazwa.S_Opis, tableSGrup.Nazwa.FormatS_Opis)
					});
				// The counter is 1-based, so row index 0 shows as "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_SGrup.Generate();
			IOExport_SGrup = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Lets pending events run so the new count is drawn between rows.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Called at the end of InitializeForm and also registered as the ExecutionControl's
			// TerminateMethod.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close runs only on a visible form, so calling this twice does nothing.
			if (Visible)
				Close();
		}
	}
}
