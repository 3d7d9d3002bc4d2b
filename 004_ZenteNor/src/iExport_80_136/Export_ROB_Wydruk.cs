/*
 * Run builds the ExecutionControl, gives it InitializeForm as its init method and Terminate as its
 * terminate method, and shows the form through it. InitializeForm runs the whole export: eighteen
 * Read calls load each row into the table object, and the Append call turns those fields into
 * eighteen positional values for the report layout. After the last row it generates the file,
 * drops the engine reference, takes the control off FormStack and calls Terminate. The table
 * object and the engine are shared between the loop body and the closing steps, and the engine is
 * null outside the export.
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
	/// Export task of iExport_80_136: writes every row of TableROB_Wydruk, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_ROB_Wydruk_Export_ROB_Wydruk_1; its window shows the record number while it runs.
	/// </summary>
	public class Export_ROB_Wydruk : Form
	{
		/// <summary>
		/// Set only by Run; without Run, InitializeForm, ShowRecord and Terminate would dereference
		/// null.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Acts as a one-row buffer: every Read call replaces the value from the previous row.
		/// </summary>
		public TableROB_Wydruk tableROB_Wydruk = new TableROB_Wydruk();
		public DataEngine DataSourcetableROB_Wydruk;
		public TextOutputEngine IOExport_ROB_Wydruk;
		private Label LabelRekord;

		public Export_ROB_Wydruk(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - ROB_Wydruk";
		}

		public static Export_ROB_Wydruk Provide(iExport_80_136 parentControl)
		{
			return new Export_ROB_Wydruk(parentControl);
		}

		public virtual void Run()
		{
			// The callbacks are assigned before ShowDialog, so the control has both methods by the
			// time it shows the form.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			// The path is trimmed with Strings.STrim before it reaches the engine.
			IOExport_ROB_Wydruk = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableROB_Wydruk.CreateTable();
			tableROB_Wydruk.SetWhereFilter("");
			tableROB_Wydruk.SetOrder(tableROB_Wydruk.GetKey(1, true));
			DataSourcetableROB_Wydruk = tableROB_Wydruk.GetSource();
			DataSourcetableROB_Wydruk.InitSource();
			for (int RowNumber = 0; DataSourcetableROB_Wydruk.HasRow(RowNumber); RowNumber++)
			{
				// One DataRowView per index; the loop stops at the first missing index, so a table
				// with three rows runs RowNumber 0, 1 and 2.
				DataRowView Row = DataSourcetableROB_Wydruk.ReadRow(RowNumber);
				tableROB_Wydruk.ReadSyZak(Row);
				tableROB_Wydruk.ReadSyStan(Row);
				tableROB_Wydruk.ReadSyMod(Row);
				tableROB_Wydruk.ReadKRST(Row);
				tableROB_Wydruk.ReadNrInw(Row);
				tableROB_Wydruk.ReadNrKol(Row);
				tableROB_Wydruk.ReadSyDok(Row);
				tableROB_Wydruk.ReadNrDok(Row);
				tableROB_Wydruk.ReadNazwa(Row);
				tableROB_Wydruk.ReadDataDok(Row);
				tableROB_Wydruk.ReadWp(Row);
				tableROB_Wydruk.ReadUd(Row);
				tableROB_Wydruk.ReadStBil(Row);
				tableROB_Wydruk.ReadDzEkspl(Row);
				tableROB_Wydruk.ReadSkadSyZak(Row);
				tableROB_Wydruk.ReadSkadSyStan(Row);
				tableROB_Wydruk.ReadSkadSyMod(Row);
				tableROB_Wydruk.ReadRokS(Row);
				// The eighteen values must follow the layout's column order, and each one depends
				// on the matching Read call above. SyZak and SkadSyZak both use
				// SY_zakladu_Z_String, and SyStan, SyMod, SkadSyStan and SkadSyMod all use
				// Konto_anal__String.
				IOExport_ROB_Wydruk.Append(typeof(Report_Export_ROB_Wydruk_Export_ROB_Wydruk_1), new object[]
					{
						tableROB_Wydruk.SyZak.SY_zakladu_Z_String,
						tableROB_Wydruk.SyStan.Konto_anal__String,
						tableROB_Wydruk.SyMod.Konto_anal__String,
						tableROB_Wydruk.KRST.KRST_String,
						Language.Str(tableROB_Wydruk.NrInw.S_Indeks, tableROB_Wydruk.NrInw.FormatS_Indeks),
						tableROB_Wydruk.NrKol.Nr_kolejny_String,
						Language.Str(tableROB_Wydruk.SyDok.SY_dokumentu_Z, tableROB_Wydruk.SyDok.FormatSY_dokumentu_Z),
						tableROB_Wydruk.NrDok.NR_dokumentu_String,
						Language.Str(tableROB_Wydruk.Nazwa.NZ_asortymentu, tableROB_Wydruk.Nazwa.FormatNZ_asortymentu),
						tableROB_Wydruk.DataDok.Data_String,
						tableROB_Wydruk.Wp.S_Podsumowanie_String,
						tableROB_Wydruk.Ud.S_Podsumowanie_String,
						tableROB_Wydruk.StBil.S_Procent_String,
						tableROB_Wydruk.DzEkspl.Data_String,
						tableROB_Wydruk.SkadSyZak.SY_zakladu_Z_String,
						tableROB_Wydruk.SkadSyStan.Konto_anal__String,
						tableROB_Wydruk.SkadSyMod.Konto_anal__String,
						tableROB_Wydruk.RokS.Rok_String
					});
				// Shows the row just appended, one-based, so after the third row the label reads
				// "Rekord: 3".
				ShowRecord(RowNumber + 1);
			}
			// Runs once, after the loop, even when no rows were appended.
			IOExport_ROB_Wydruk.Generate();
			IOExport_ROB_Wydruk = null;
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
			// Clears the control's IsActive flag and then closes the window, whether the export
			// finished or the control invoked it.
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// The Visible check makes a repeated call harmless once the form is no longer shown.
			if (Visible)
				Close();
		}
	}
}
