/*
 * Exports the RozKosz table to a text file from inside a small progress dialog. Run gives
 * InitializeForm and Terminate to an ExecutionControl and shows the dialog. The whole export then
 * runs inside InitializeForm: it reads rows by index, loads each row's columns into
 * tableAMRozKosz, and appends one formatted record per row. It then generates the file and closes
 * the form. The executionControl field links every method and is only set once Run starts.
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
	/// Export task of iExport_150_211: writes every row of TableAMRozKosz (RozKosz), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_RozKosz_Export_RozKosz;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_RozKosz : Form
	{
		/// <summary>
		/// Assigned in Run. ShowRecord and Terminate both dereference it, so neither may be called
		/// before Run.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
		/// <summary>
		/// Null until InitializeForm takes it from the table. It holds the sorted rows that the
		/// loop reads by index.
		/// </summary>
		public DataEngine DataSourcetableAMRozKosz;
		/// <summary>
		/// Exists only while InitializeForm runs: it is built from the parent's path and set back
		/// to null after Generate.
		/// </summary>
		public TextOutputEngine IOExport_RozKosz;
		private Label LabelRekord;

		public Export_RozKosz(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - RozKosz";
		}

		/// <summary>
		/// Factory that only calls the constructor. The caller must still call Run to perform the
		/// export.
		/// </summary>
		public static Export_RozKosz Provide(iExport_150_211 parentControl)
		{
			return new Export_RozKosz(parentControl);
		}

		public virtual void Run()
		{
			// The dialog does no work of its own: InitializeForm is registered as its form-init
			// step, and Terminate as its terminate step.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// P_Sciezka is read and trimmed at this point, so its value now decides the target
			// file, not its value when the form was built.
			IOExport_RozKosz = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMRozKosz.CreateTable();
			// An empty filter places no condition on the rows, so every row of the table is
			// exported.
			tableAMRozKosz.SetWhereFilter("");
			// The order is set before GetSource, so the source delivers rows sorted by key 1.
			tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
			DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
			DataSourcetableAMRozKosz.InitSource();
			// Rows are fetched by zero-based index until HasRow reports none. On an empty table
			// the loop is skipped, yet Generate below still runs with nothing appended.
			for (int RowNumber = 0; DataSourcetableAMRozKosz.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
				// Each Read call copies one column of Row into tableAMRozKosz. Append takes its
				// values from those fields, so every entry in the array needs its Read call here
				// first.
				tableAMRozKosz.ReadRok(Row);
				tableAMRozKosz.ReadMiesiac(Row);
				tableAMRozKosz.ReadKRST(Row);
				tableAMRozKosz.ReadNrInw(Row);
				tableAMRozKosz.ReadNrKol(Row);
				tableAMRozKosz.ReadSyZak(Row);
				tableAMRozKosz.ReadSyStan(Row);
				tableAMRozKosz.ReadAmBil(Row);
				tableAMRozKosz.ReadAmPod(Row);
				tableAMRozKosz.ReadAmNKUP(Row);
				tableAMRozKosz.ReadFKAmPod(Row);
				tableAMRozKosz.ReadFKAmNKUP(Row);
				tableAMRozKosz.ReadKOPFKAmPod(Row);
				tableAMRozKosz.ReadKOPFKAmNKUP(Row);
				tableAMRozKosz.ReadWEdycji(Row);
				tableAMRozKosz.ReadMPKSKUP(Row);
				tableAMRozKosz.ReadGrZdSKUP(Row);
				tableAMRozKosz.ReadSyZdarzSKUP(Row);
				tableAMRozKosz.ReadMPKNSKUP(Row);
				tableAMRozKosz.ReadGrZdNSKUP(Row);
				tableAMRozKosz.ReadSyZdarzNSKUP(Row);
				tableAMRozKosz.ReadLiczFK(Row);
				tableAMRozKosz.ReadNrDowFK(Row);
				// Values are passed by position, so their order must stay in step with
				// Report_Export_RozKosz_Export_RozKosz. Language.Str applies each text field's own
				// format, while the _String members are passed unchanged.
				IOExport_RozKosz.Append(typeof(Report_Export_RozKosz_Export_RozKosz), new object[]
					{
						tableAMRozKosz.Rok.Rok_String,
						tableAMRozKosz.Miesiac.Miesiac_String,
						tableAMRozKosz.KRST.KRST_String,
						Language.Str(tableAMRozKosz.NrInw.S_Indeks, tableAMRozKosz.NrInw.FormatS_Indeks),
						tableAMRozKosz.NrKol.Numer_String,
						tableAMRozKosz.SyZak.SY_zakladu_Z_String,
						tableAMRozKosz.SyStan.Konto_anal__String,
						tableAMRozKosz.AmBil.S_Kwota_String,
						tableAMRozKosz.AmPod.S_Kwota_String,
						tableAMRozKosz.AmNKUP.S_Kwota_String,
						tableAMRozKosz.FKAmPod.S_Kwota_String,
						tableAMRozKosz.FKAmNKUP.S_Kwota_String,
						tableAMRozKosz.KOPFKAmPod.S_Kwota_String,
						tableAMRozKosz.KOPFKAmNKUP.S_Kwota_String,
						tableAMRozKosz.WEdycji_String,
						Language.Str(tableAMRozKosz.MPKSKUP, tableAMRozKosz.FormatMPKSKUP),
						Language.Str(tableAMRozKosz.GrZdSKUP.Symb_GRZ, tableAMRozKosz.GrZdSKUP.FormatSymb_GRZ),
						Language.Str(tableAMRozKosz.SyZdarzSKUP.SYMB_Zdarzenia, tableAMRozKosz.SyZdarzSKUP.FormatSYMB_Zdarzenia),
						Language.Str(tableAMRozKosz.MPKNSKUP, tableAMRozKosz.FormatMPKNSKUP),
						Language.Str(tableAMRozKosz.GrZdNSKUP.Symb_GRZ, tableAMRozKosz.GrZdNSKUP.FormatSymb_GRZ),
						Language.Str(tableAMRozKosz.SyZdarzNSKUP.SYMB_Zdarzenia, tableAMRozKosz.SyZdarzNSKUP.FormatSYMB_Zdarzenia),
						tableAMRozKosz.LiczFK_String,
						Language.Str(tableAMRozKosz.NrDowFK.Nr_dokumentu_1, tableAMRozKosz.NrDowFK.FormatNr_dokumentu_1)
					});
				// The counter is 1-based: after the row at index 0 the label reads "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			// The file is produced only here, after the last row. The field is then cleared.
			IOExport_RozKosz.Generate();
			IOExport_RozKosz = null;
			// Removes the entry pushed at the start, before the form is closed.
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// The loop keeps the thread busy, so events are processed once per record to let the
			// new label text appear.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Also registered as TerminateMethod, so the ExecutionControl can reach it as well as
			// the end of InitializeForm.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// The form is closed only while visible, so a repeated call on a hidden form does
			// nothing.
			if (Visible)
				Close();
		}
	}
}
