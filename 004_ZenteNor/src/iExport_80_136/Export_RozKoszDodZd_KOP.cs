/*
 * Run creates an ExecutionControl with InitializeForm as its init method and Terminate as its
 * terminate method, and shows this form through it. InitializeForm performs the whole export: it
 * opens a TextOutputEngine on the trimmed P_Sciezka, orders the table by its first key, opens the
 * source, and then for every row runs twenty-five Read calls before a single Append. Once the rows
 * run out it generates the file, drops the engine, removes the control from FormStack and calls
 * Terminate, which clears IsActive and closes the window. The table object is the only carrier of
 * row data between the Read calls and the Append.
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

namespace ZenteNor.iExport_80_136
{
	/// <summary>
	/// Export task of iExport_80_136: writes every row of TableRozKoszDodZd_KOP, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_RozKoszDodZd_KOP_Export_RozKoszDodZd_KOP; its window shows the record number while it runs.
	/// </summary>
	public class Export_RozKoszDodZd_KOP : Form
	{
		/// <summary>
		/// Assigned only in Run; InitializeForm, ShowRecord and Terminate all use it, so the form
		/// must be started through Run.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// A single reused row buffer: after row 5 is read, its fields hold only row 5's values.
		/// </summary>
		public TableRozKoszDodZd_KOP tableRozKoszDodZd_KOP = new TableRozKoszDodZd_KOP();
		public DataEngine DataSourcetableRozKoszDodZd_KOP;
		/// <summary>
		/// Set at the start of InitializeForm and nulled after Generate, so it is non-null only
		/// during the export.
		/// </summary>
		public TextOutputEngine IOExport_RozKoszDodZd_KOP;
		private Label LabelRekord;

		public Export_RozKoszDodZd_KOP(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - RozKoszDodZd_KOP";
		}

		public static Export_RozKoszDodZd_KOP Provide(iExport_80_136 parentControl)
		{
			return new Export_RozKoszDodZd_KOP(parentControl);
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
			// Added to FormStack for the duration of the export and removed just before Terminate.
			FormStack.Stack.Add(executionControl);
			// The path is taken from the parent at export time and trimmed with Strings.STrim
			// first.
			IOExport_RozKoszDodZd_KOP = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableRozKoszDodZd_KOP.CreateTable();
			tableRozKoszDodZd_KOP.SetWhereFilter("");
			tableRozKoszDodZd_KOP.SetOrder(tableRozKoszDodZd_KOP.GetKey(1, true));
			DataSourcetableRozKoszDodZd_KOP = tableRozKoszDodZd_KOP.GetSource();
			DataSourcetableRozKoszDodZd_KOP.InitSource();
			// Walks indices from 0 until HasRow is false, so N rows give N Appends; with none,
			// only Generate follows.
			for (int RowNumber = 0; DataSourcetableRozKoszDodZd_KOP.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableRozKoszDodZd_KOP.ReadRow(RowNumber);
				// Twenty-five Read calls, one per exported column, must all finish before the
				// Append reads the fields.
				tableRozKoszDodZd_KOP.ReadRok(Row);
				tableRozKoszDodZd_KOP.ReadMiesiac(Row);
				tableRozKoszDodZd_KOP.ReadKRST(Row);
				tableRozKoszDodZd_KOP.ReadNrInw(Row);
				tableRozKoszDodZd_KOP.ReadNrKol(Row);
				tableRozKoszDodZd_KOP.ReadSyZak(Row);
				tableRozKoszDodZd_KOP.ReadSyStan(Row);
				tableRozKoszDodZd_KOP.ReadAmBil(Row);
				tableRozKoszDodZd_KOP.ReadAmPod(Row);
				tableRozKoszDodZd_KOP.ReadAmNKUP(Row);
				tableRozKoszDodZd_KOP.ReadFKAmPod(Row);
				tableRozKoszDodZd_KOP.ReadFKAmNKUP(Row);
				tableRozKoszDodZd_KOP.ReadKOP_FK_AmPod(Row);
				tableRozKoszDodZd_KOP.ReadKOP_FK_AmNKUP(Row);
				tableRozKoszDodZd_KOP.ReadWEdycji(Row);
				tableRozKoszDodZd_KOP.ReadKontoMPKSKUP(Row);
				tableRozKoszDodZd_KOP.ReadGrZdSKUP(Row);
				tableRozKoszDodZd_KOP.ReadSyZdarzSKUP(Row);
				tableRozKoszDodZd_KOP.ReadKontoMPKNSKUP(Row);
				tableRozKoszDodZd_KOP.ReadGrZdNSKUP(Row);
				tableRozKoszDodZd_KOP.ReadSyZdarzNSKUP(Row);
				tableRozKoszDodZd_KOP.ReadLiczFK(Row);
				tableRozKoszDodZd_KOP.ReadNrDowFK(Row);
				tableRozKoszDodZd_KOP.ReadZestaw_SKUP(Row);
				tableRozKoszDodZd_KOP.ReadZestaw_NKUP(Row);
				// The twenty-five values are positional and follow the layout's columns in the
				// same order as the Read calls. Amounts use S_Kwota_String, WEdycji, LiczFK,
				// Zestaw_SKUP and Zestaw_NKUP use the table's own _String properties, and the
				// account, group, event and document symbols go through Language.Str with their
				// Format fields.
				IOExport_RozKoszDodZd_KOP.Append(typeof(Report_Export_RozKoszDodZd_KOP_Export_RozKoszDodZd_KOP), new object[]
					{
						tableRozKoszDodZd_KOP.Rok.Rok_String,
						tableRozKoszDodZd_KOP.Miesiac.Miesiac_String,
						tableRozKoszDodZd_KOP.KRST.KRST_String,
						Language.Str(tableRozKoszDodZd_KOP.NrInw.S_Indeks, tableRozKoszDodZd_KOP.NrInw.FormatS_Indeks),
						tableRozKoszDodZd_KOP.NrKol.Numer_String,
						tableRozKoszDodZd_KOP.SyZak.SY_zakladu_Z_String,
						tableRozKoszDodZd_KOP.SyStan.Konto_anal__String,
						tableRozKoszDodZd_KOP.AmBil.S_Kwota_String,
						tableRozKoszDodZd_KOP.AmPod.S_Kwota_String,
						tableRozKoszDodZd_KOP.AmNKUP.S_Kwota_String,
						tableRozKoszDodZd_KOP.FKAmPod.S_Kwota_String,
						tableRozKoszDodZd_KOP.FKAmNKUP.S_Kwota_String,
						tableRozKoszDodZd_KOP.KOP_FK_AmPod.S_Kwota_String,
						tableRozKoszDodZd_KOP.KOP_FK_AmNKUP.S_Kwota_String,
						tableRozKoszDodZd_KOP.WEdycji_String,
						Language.Str(tableRozKoszDodZd_KOP.KontoMPKSKUP, tableRozKoszDodZd_KOP.FormatKontoMPKSKUP),
						Language.Str(tableRozKoszDodZd_KOP.GrZdSKUP.Symb_GRZ, tableRozKoszDodZd_KOP.GrZdSKUP.FormatSymb_GRZ),
						Language.Str(tableRozKoszDodZd_KOP.SyZdarzSKUP.SYMB_Zdarzenia, tableRozKoszDodZd_KOP.SyZdarzSKUP.FormatSYMB_Zdarzenia),
						Language.Str(tableRozKoszDodZd_KOP.KontoMPKNSKUP, tableRozKoszDodZd_KOP.FormatKontoMPKNSKUP),
						Language.Str(tableRozKoszDodZd_KOP.GrZdNSKUP.Symb_GRZ, tableRozKoszDodZd_KOP.GrZdNSKUP.FormatSymb_GRZ),
						Language.Str(tableRozKoszDodZd_KOP.SyZdarzNSKUP.SYMB_Zdarzenia, tableRozKoszDodZd_KOP.SyZdarzNSKUP.FormatSYMB_Zdarzenia),
						tableRozKoszDodZd_KOP.LiczFK_String,
						Language.Str(tableRozKoszDodZd_KOP.NrDowFK.Nr_dokumentu_1, tableRozKoszDodZd_KOP.NrDowFK.FormatNr_dokumentu_1),
						tableRozKoszDodZd_KOP.Zestaw_SKUP_String,
						tableRozKoszDodZd_KOP.Zestaw_NKUP_String
					});
				// Reports the row just written, one-based: the tenth row shows "Rekord: 10".
				ShowRecord(RowNumber + 1);
			}
			// Writes the file once, after the loop, whether or not any rows were appended.
			IOExport_RozKoszDodZd_KOP.Generate();
			IOExport_RozKoszDodZd_KOP = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			// The label holds only the latest number, overwritten on every row.
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// IsActive is cleared before the close, both when InitializeForm finishes and when the
			// control calls this method.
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
