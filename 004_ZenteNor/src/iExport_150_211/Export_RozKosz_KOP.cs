/*
 * Exports the RozKosz_KOP table as a text file while a dialog shows the running record count. Run
 * sets up an ExecutionControl whose init step is InitializeForm and whose terminate step is
 * Terminate, then shows the dialog. InitializeForm opens the output on the parent's P_Sciezka and
 * reads the table in first-key order. For each row it copies the columns into tableRozKosz_KOP and
 * appends them as one record. It finishes with Generate and closes the form.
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
	/// Export task of iExport_150_211: writes every row of TableRozKosz_KOP (RozKosz_KOP), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_RozKosz_KOP_Export_RozKosz_KOP;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_RozKosz_KOP : Form
	{
		/// <summary>
		/// Set in Run. ShowRecord and Terminate rely on it, so Run must come first.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// One table object per form. The loop overwrites its fields for each row before the fields
		/// are appended.
		/// </summary>
		public TableRozKosz_KOP tableRozKosz_KOP = new TableRozKosz_KOP();
		/// <summary>
		/// Filled in InitializeForm after the sort order is set. It is null until then.
		/// </summary>
		public DataEngine DataSourcetableRozKosz_KOP;
		/// <summary>
		/// Valid only during InitializeForm: it is created from the parent's path and set to null
		/// once Generate has run.
		/// </summary>
		public TextOutputEngine IOExport_RozKosz_KOP;
		private Label LabelRekord;

		public Export_RozKosz_KOP(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - RozKosz_KOP";
		}

		/// <summary>
		/// Returns a new instance and does nothing more. Run starts the export.
		/// </summary>
		public static Export_RozKosz_KOP Provide(iExport_150_211 parentControl)
		{
			return new Export_RozKosz_KOP(parentControl);
		}

		public virtual void Run()
		{
			// All work happens through the callbacks set below. ShowDialog only hands the form to
			// the ExecutionControl.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// Strings.STrim is applied to the parent's path as it stands now. That trimmed path is
			// where this run's output goes.
			IOExport_RozKosz_KOP = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableRozKosz_KOP.CreateTable();
			// With an empty filter, no row is excluded.
			tableRozKosz_KOP.SetWhereFilter("");
			// Choosing key 1 before GetSource makes the loop visit rows in that key's order.
			tableRozKosz_KOP.SetOrder(tableRozKosz_KOP.GetKey(1, true));
			DataSourcetableRozKosz_KOP = tableRozKosz_KOP.GetSource();
			DataSourcetableRozKosz_KOP.InitSource();
			// The loop reads by zero-based index until HasRow fails. An empty table appends
			// nothing, but Generate is still called.
			for (int RowNumber = 0; DataSourcetableRozKosz_KOP.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableRozKosz_KOP.ReadRow(RowNumber);
				// The Read calls load Row's columns into tableRozKosz_KOP. Append reads those
				// fields right after, so any value added to the array needs its Read call here.
				tableRozKosz_KOP.ReadRok(Row);
				tableRozKosz_KOP.ReadMiesiac(Row);
				tableRozKosz_KOP.ReadKRST(Row);
				tableRozKosz_KOP.ReadNrInw(Row);
				tableRozKosz_KOP.ReadNrKol(Row);
				tableRozKosz_KOP.ReadSyZak(Row);
				tableRozKosz_KOP.ReadSyStan(Row);
				tableRozKosz_KOP.ReadAmBil(Row);
				tableRozKosz_KOP.ReadAmPod(Row);
				tableRozKosz_KOP.ReadAmNKUP(Row);
				// The column is named FKAmPOd on this table, and the array below reads the same
				// name.
				tableRozKosz_KOP.ReadFKAmPOd(Row);
				tableRozKosz_KOP.ReadFKAmNKUP(Row);
				tableRozKosz_KOP.ReadKOPFKAmPod(Row);
				tableRozKosz_KOP.ReadKOPFKAmNKUP(Row);
				tableRozKosz_KOP.ReadWEdycji(Row);
				tableRozKosz_KOP.ReadMPKSKUP(Row);
				tableRozKosz_KOP.ReadGrZdSKUP(Row);
				tableRozKosz_KOP.ReadSyZdarzSKUP(Row);
				tableRozKosz_KOP.ReadMPKNSKUP(Row);
				tableRozKosz_KOP.ReadGrZdNSKUP(Row);
				tableRozKosz_KOP.ReadSyZdarzNSKUP(Row);
				tableRozKosz_KOP.ReadLiczFK(Row);
				tableRozKosz_KOP.ReadNrDowFK(Row);
				// Entries are matched by position to Report_Export_RozKosz_KOP_Export_RozKosz_KOP,
				// so the 23 values must keep this order. Language.Str formats text fields with
				// their own format members, while _String values pass through unchanged.
				IOExport_RozKosz_KOP.Append(typeof(Report_Export_RozKosz_KOP_Export_RozKosz_KOP), new object[]
					{
						tableRozKosz_KOP.Rok.Rok_String,
						tableRozKosz_KOP.Miesiac.Miesiac_String,
						tableRozKosz_KOP.KRST.KRST_String,
						Language.Str(tableRozKosz_KOP.NrInw.S_Indeks, tableRozKosz_KOP.NrInw.FormatS_Indeks),
						tableRozKosz_KOP.NrKol.Numer_String,
						tableRozKosz_KOP.SyZak.SY_zakladu_Z_String,
						tableRozKosz_KOP.SyStan.Konto_anal__String,
						tableRozKosz_KOP.AmBil.S_Kwota_String,
						tableRozKosz_KOP.AmPod.S_Kwota_String,
						tableRozKosz_KOP.AmNKUP.S_Kwota_String,
						tableRozKosz_KOP.FKAmPOd.S_Kwota_String,
						tableRozKosz_KOP.FKAmNKUP.S_Kwota_String,
						tableRozKosz_KOP.KOPFKAmPod.S_Kwota_String,
						tableRozKosz_KOP.KOPFKAmNKUP.S_Kwota_String,
						tableRozKosz_KOP.WEdycji_String,
						Language.Str(tableRozKosz_KOP.MPKSKUP, tableRozKosz_KOP.FormatMPKSKUP),
						Language.Str(tableRozKosz_KOP.GrZdSKUP.Symb_GRZ, tableRozKosz_KOP.GrZdSKUP.FormatSymb_GRZ),
						Language.Str(tableRozKosz_KOP.SyZdarzSKUP.SYMB_Zdarzenia, tableRozKosz_KOP.SyZdarzSKUP.FormatSYMB_Zdarzenia),
						Language.Str(tableRozKosz_KOP.MPKNSKUP, tableRozKosz_KOP.FormatMPKNSKUP),
						Language.Str(tableRozKosz_KOP.GrZdNSKUP.Symb_GRZ, tableRozKosz_KOP.GrZdNSKUP.FormatSymb_GRZ),
						Language.Str(tableRozKosz_KOP.SyZdarzNSKUP.SYMB_Zdarzenia, tableRozKosz_KOP.SyZdarzNSKUP.FormatSYMB_Zdarzenia),
						tableRozKosz_KOP.LiczFK_String,
						Language.Str(tableRozKosz_KOP.NrDowFK.Nr_dokumentu_1, tableRozKosz_KOP.NrDowFK.FormatNr_dokumentu_1)
					});
				// The count is 1-based, so the first row shows as "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			// The output is produced in one step, only after all rows have been appended.
			IOExport_RozKosz_KOP.Generate();
			IOExport_RozKosz_KOP = null;
			// Undoes the FormStack.Add from the start of the method.
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Events are processed once per record so the label can repaint during the loop.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Reachable both from InitializeForm and as the ExecutionControl's TerminateMethod.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close is skipped when the form is not visible, so a second call does nothing.
			if (Visible)
				Close();
		}
	}
}
