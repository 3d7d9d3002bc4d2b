/*
 * Exports the RozKoszDodZd table to a text file while a small dialog counts the records. Run
 * registers InitializeForm and Terminate with a new ExecutionControl and shows the dialog.
 * InitializeForm holds the work: it sorts the table by its first key, walks the rows by index,
 * copies twenty-five columns into tableRozKoszDodZd, and appends them as one record per row.
 * Afterwards it generates the file, removes its FormStack entry, and terminates.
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
	/// Export task of iExport_150_211: writes every row of TableRozKoszDodZd (RozKoszDodZd), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_RozKoszDodZd_Export_RozKoszDodZd;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_RozKoszDodZd : Form
	{
		/// <summary>
		/// Created in Run and used by ShowRecord and Terminate, so those two need Run to have
		/// started first.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableRozKoszDodZd tableRozKoszDodZd = new TableRozKoszDodZd();
		/// <summary>
		/// Set in InitializeForm from GetSource, after the order is chosen. It stays null before
		/// then.
		/// </summary>
		public DataEngine DataSourcetableRozKoszDodZd;
		/// <summary>
		/// Built at the start of InitializeForm and nulled right after Generate, so it is only
		/// valid during the export.
		/// </summary>
		public TextOutputEngine IOExport_RozKoszDodZd;
		private Label LabelRekord;

		public Export_RozKoszDodZd(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - RozKoszDodZd";
		}

		/// <summary>
		/// Same as calling the constructor. No export happens until Run.
		/// </summary>
		public static Export_RozKoszDodZd Provide(iExport_150_211 parentControl)
		{
			return new Export_RozKoszDodZd(parentControl);
		}

		public virtual void Run()
		{
			// ShowDialog hands control to the ExecutionControl, which uses the two methods set
			// here as its init and terminate steps.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			// Pushed onto FormStack for the duration of the export and popped again before
			// Terminate.
			FormStack.Stack.Add(executionControl);
			// The target path is taken from the parent at this moment and trimmed. Changing
			// P_Sciezka later has no effect on this run.
			IOExport_RozKoszDodZd = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableRozKoszDodZd.CreateTable();
			// An empty filter means no row is left out.
			tableRozKoszDodZd.SetWhereFilter("");
			// The order must be chosen before GetSource, so the rows arrive sorted by key 1.
			tableRozKoszDodZd.SetOrder(tableRozKoszDodZd.GetKey(1, true));
			DataSourcetableRozKoszDodZd = tableRozKoszDodZd.GetSource();
			DataSourcetableRozKoszDodZd.InitSource();
			// The index starts at 0 and stops at the first index HasRow rejects. With no rows,
			// Generate still runs on an empty output.
			for (int RowNumber = 0; DataSourcetableRozKoszDodZd.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableRozKoszDodZd.ReadRow(RowNumber);
				// These Read calls fill tableRozKoszDodZd's fields from Row. The Append below
				// reads those fields, so each value sent needs its column read here.
				tableRozKoszDodZd.ReadRok(Row);
				tableRozKoszDodZd.ReadMiesiac(Row);
				tableRozKoszDodZd.ReadKRST(Row);
				tableRozKoszDodZd.ReadNrInw(Row);
				tableRozKoszDodZd.ReadNrKol(Row);
				tableRozKoszDodZd.ReadSyZak(Row);
				tableRozKoszDodZd.ReadSyStan(Row);
				tableRozKoszDodZd.ReadAmBil(Row);
				tableRozKoszDodZd.ReadAmPod(Row);
				tableRozKoszDodZd.ReadAmNKUP(Row);
				tableRozKoszDodZd.ReadFKAmPod(Row);
				tableRozKoszDodZd.ReadFKAmNKUP(Row);
				tableRozKoszDodZd.ReadKOPFKAmPod(Row);
				tableRozKoszDodZd.ReadKOPFKAmNKUP(Row);
				tableRozKoszDodZd.ReadWEdycji(Row);
				tableRozKoszDodZd.ReadKontoMPKSKUP(Row);
				tableRozKoszDodZd.ReadGrZdSKUP(Row);
				tableRozKoszDodZd.ReadSyZdarzSKUP(Row);
				tableRozKoszDodZd.ReadKontoMPKNSKUP(Row);
				tableRozKoszDodZd.ReadGrZdNSKUP(Row);
				tableRozKoszDodZd.ReadSyZdarzNSKUP(Row);
				tableRozKoszDodZd.ReadLiczFK(Row);
				tableRozKoszDodZd.ReadNrDowFK(Row);
				// The two Zestaw columns are read last and sent as the final two values.
				tableRozKoszDodZd.ReadZestawSKUP(Row);
				tableRozKoszDodZd.ReadZestawNKUP(Row);
				// The array is positional, so its 25 entries must follow the layout of
				// Report_Export_RozKoszDodZd_Export_RozKoszDodZd in order. Text fields go through
				// Language.Str with their own format; the KontoMPK fields use the table's
				// FormatKontoMPKSKUP and FormatKontoMPKNSKUP.
				IOExport_RozKoszDodZd.Append(typeof(Report_Export_RozKoszDodZd_Export_RozKoszDodZd), new object[]
					{
						tableRozKoszDodZd.Rok.Rok_String,
						tableRozKoszDodZd.Miesiac.Miesiac_String,
						tableRozKoszDodZd.KRST.KRST_String,
						Language.Str(tableRozKoszDodZd.NrInw.S_Indeks, tableRozKoszDodZd.NrInw.FormatS_Indeks),
						tableRozKoszDodZd.NrKol.Numer_String,
						tableRozKoszDodZd.SyZak.SY_zakladu_Z_String,
						tableRozKoszDodZd.SyStan.Konto_anal__String,
						tableRozKoszDodZd.AmBil.S_Kwota_String,
						tableRozKoszDodZd.AmPod.S_Kwota_String,
						tableRozKoszDodZd.AmNKUP.S_Kwota_String,
						tableRozKoszDodZd.FKAmPod.S_Kwota_String,
						tableRozKoszDodZd.FKAmNKUP.S_Kwota_String,
						tableRozKoszDodZd.KOPFKAmPod.S_Kwota_String,
						tableRozKoszDodZd.KOPFKAmNKUP.S_Kwota_String,
						tableRozKoszDodZd.WEdycji_String,
						Language.Str(tableRozKoszDodZd.KontoMPKSKUP, tableRozKoszDodZd.FormatKontoMPKSKUP),
						Language.Str(tableRozKoszDodZd.GrZdSKUP.Symb_GRZ, tableRozKoszDodZd.GrZdSKUP.FormatSymb_GRZ),
						Language.Str(tableRozKoszDodZd.SyZdarzSKUP.SYMB_Zdarzenia, tableRozKoszDodZd.SyZdarzSKUP.FormatSYMB_Zdarzenia),
						Language.Str(tableRozKoszDodZd.KontoMPKNSKUP, tableRozKoszDodZd.FormatKontoMPKNSKUP),
						Language.Str(tableRozKoszDodZd.GrZdNSKUP.Symb_GRZ, tableRozKoszDodZd.GrZdNSKUP.FormatSymb_GRZ),
						Language.Str(tableRozKoszDodZd.SyZdarzNSKUP.SYMB_Zdarzenia, tableRozKoszDodZd.SyZdarzNSKUP.FormatSYMB_Zdarzenia),
						tableRozKoszDodZd.LiczFK_String,
						Language.Str(tableRozKoszDodZd.NrDowFK.Nr_dokumentu_1, tableRozKoszDodZd.NrDowFK.FormatNr_dokumentu_1),
						tableRozKoszDodZd.ZestawSKUP_String,
						tableRozKoszDodZd.ZestawNKUP_String
					});
				// Shows a 1-based count: after index 4 the label reads "Rekord: 5".
				ShowRecord(RowNumber + 1);
			}
			// Everything appended is written out only here, once all rows are done.
			IOExport_RozKoszDodZd.Generate();
			IOExport_RozKoszDodZd = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			// Lets pending events run after each label change, so the count is drawn while the
			// loop runs.
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Clearing IsActive comes before closing. The method can also be called through the
			// ExecutionControl's TerminateMethod.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Skipping Close on a hidden form makes repeated calls harmless.
			if (Visible)
				Close();
		}
	}
}
