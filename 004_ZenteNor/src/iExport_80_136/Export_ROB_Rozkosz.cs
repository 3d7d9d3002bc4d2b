/*
 * Run gives InitializeForm and Terminate to a new ExecutionControl and shows it. InitializeForm
 * opens the text output on parent.P_Sciezka and prepares tableROB_Rozkosz's ordered source. For
 * each row it runs twenty Read calls and appends the twenty resulting values as one record of
 * Report_Export_ROB_Rozkosz_Export_ROB_Rozkosz, updating the counter label after each. After the
 * last row it generates the file, drops the engine, leaves FormStack and calls Terminate to close
 * the window.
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
	/// Export task of iExport_80_136: writes every row of TableROB_Rozkosz, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Rozkosz_Export_ROB_Rozkosz; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Rozkosz : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// One table object serves all rows: each row's Read calls refill it before Append reads
		/// from it.
		/// </summary>
		public TableROB_Rozkosz tableROB_Rozkosz = new TableROB_Rozkosz();
		public DataEngine DataSourcetableROB_Rozkosz;
		public TextOutputEngine IOExport_ROB_Rozkosz;
		private Label LabelRekord;

		public Export_ROB_Rozkosz(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Rozkosz";
		}

		public static Export_ROB_Rozkosz Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_Rozkosz(parentControl);
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// With an empty source the loop body never runs, yet Generate and Terminate still do.
		/// </summary>
		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOExport_ROB_Rozkosz = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Rozkosz.CreateTable();
			tableROB_Rozkosz.SetWhereFilter("");
			tableROB_Rozkosz.SetOrder(tableROB_Rozkosz.GetKey(1, true));
			DataSourcetableROB_Rozkosz = tableROB_Rozkosz.GetSource();
			DataSourcetableROB_Rozkosz.InitSource();
			for (int RowNumber = 0; DataSourcetableROB_Rozkosz.HasRow(RowNumber); RowNumber++)
			{
				// Twenty Read calls, one per value in the Append array below and in the same
				// order; each must run before Append reads its member.
				DataRowView Row = DataSourcetableROB_Rozkosz.ReadRow(RowNumber);
				tableROB_Rozkosz.ReadKRST(Row);
				tableROB_Rozkosz.ReadNrInw(Row);
				tableROB_Rozkosz.ReadNrKol(Row);
				tableROB_Rozkosz.ReadSyZak(Row);
				tableROB_Rozkosz.ReadSyStan(Row);
				tableROB_Rozkosz.ReadSyMod(Row);
				tableROB_Rozkosz.ReadAmBil(Row);
				tableROB_Rozkosz.ReadAmPod(Row);
				tableROB_Rozkosz.ReadAmNKUP(Row);
				tableROB_Rozkosz.ReadMPKKlucz(Row);
				tableROB_Rozkosz.ReadGrZdZdarzKlucz(Row);
				tableROB_Rozkosz.ReadMPKNSKUP(Row);
				tableROB_Rozkosz.ReadGrZdNSKUP(Row);
				tableROB_Rozkosz.ReadSyZdarzNSKUP(Row);
				tableROB_Rozkosz.ReadWNP(Row);
				tableROB_Rozkosz.ReadSyGrWNP(Row);
				tableROB_Rozkosz.ReadNazwa(Row);
				tableROB_Rozkosz.ReadSaBledy(Row);
				tableROB_Rozkosz.ReadKol8(Row);
				tableROB_Rozkosz.ReadKol9(Row);
				// Values go by position in the order of the Read calls. MPKKlucz, GrZdZdarzKlucz,
				// MPKNSKUP and SaBledy_String are taken from the table itself, not from a member
				// object. The Language.Str entries pair each value with its format member, and the
				// Kwota amounts use S_Kwota_String.
				IOExport_ROB_Rozkosz.Append(typeof(Report_Export_ROB_Rozkosz_Export_ROB_Rozkosz), new object[]
					{
						tableROB_Rozkosz.KRST.KRST_String,
						Language.Str(tableROB_Rozkosz.NrInw.S_Indeks, tableROB_Rozkosz.NrInw.FormatS_Indeks),
						tableROB_Rozkosz.NrKol.Numer_String,
						tableROB_Rozkosz.SyZak.SY_zakladu_Z_String,
						tableROB_Rozkosz.SyStan.Konto_anal__String,
						tableROB_Rozkosz.SyMod.Konto_anal__String,
						tableROB_Rozkosz.AmBil.S_Kwota_String,
						tableROB_Rozkosz.AmPod.S_Kwota_String,
						tableROB_Rozkosz.AmNKUP.S_Kwota_String,
						Language.Str(tableROB_Rozkosz.MPKKlucz, tableROB_Rozkosz.FormatMPKKlucz),
						Language.Str(tableROB_Rozkosz.GrZdZdarzKlucz, tableROB_Rozkosz.FormatGrZdZdarzKlucz),
						Language.Str(tableROB_Rozkosz.MPKNSKUP, tableROB_Rozkosz.FormatMPKNSKUP),
						Language.Str(tableROB_Rozkosz.GrZdNSKUP.Symb_GRZ, tableROB_Rozkosz.GrZdNSKUP.FormatSymb_GRZ),
						Language.Str(tableROB_Rozkosz.SyZdarzNSKUP.SYMB_Zdarzenia, tableROB_Rozkosz.SyZdarzNSKUP.FormatSYMB_Zdarzenia),
						tableROB_Rozkosz.WNP.Tak_Nie_P_String,
						Language.Str(tableROB_Rozkosz.SyGrWNP.SySlownik, tableROB_Rozkosz.SyGrWNP.FormatSySlownik),
						Language.Str(tableROB_Rozkosz.Nazwa.NZ_asortymentu, tableROB_Rozkosz.Nazwa.FormatNZ_asortymentu),
						tableROB_Rozkosz.SaBledy_String,
						tableROB_Rozkosz.Kol8.S_Kwota_String,
						tableROB_Rozkosz.Kol9.S_Kwota_String
					});
				// Shows RowNumber + 1: the tenth row, RowNumber 9, shows Rekord: 10.
				ShowRecord(RowNumber + 1);
			}
			// Generate follows the last Append and comes before the engine is dropped.
			IOExport_ROB_Rozkosz.Generate();
			IOExport_ROB_Rozkosz = null;
			// Pairs with the Add at the top of InitializeForm.
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		/// <summary>
		/// Refreshes the label and calls ApplicationEvents once per row; needs executionControl
		/// from Run.
		/// </summary>
		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		public virtual void Terminate()
		{
			// Cleared before CloseForm, whichever way Terminate is reached.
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
