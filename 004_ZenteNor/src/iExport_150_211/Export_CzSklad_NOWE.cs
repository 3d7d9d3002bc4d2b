/*
 * Runs one whole table export inside a modal progress window. Run hooks InitializeForm and
 * Terminate into an ExecutionControl and shows it, and InitializeForm then does all the work in
 * one pass: it opens a text output on the trimmed parent path, loads the table unfiltered in
 * first-key order, copies each row's columns into tableAMCzSkl and appends one formatted record,
 * then generates the file and closes. The table object is the shared state, since every Append
 * reads what the Read calls just before it stored.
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
	/// Export task of iExport_150_211: writes every row of TableAMCzSkl (CzSklad_NOWE), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_CzSklad_NOWE_Export_CzSklad_NOWE;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_CzSklad_NOWE : Form
	{
		/// <summary>
		/// Created in Run, and InitializeForm, ShowRecord and Terminate all use it, so none of them
		/// may be called before Run.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// Holds only the current row's values, because each pass of the loop overwrites them
		/// before the Append that reads them.
		/// </summary>
		public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
		public DataEngine DataSourcetableAMCzSkl;
		/// <summary>
		/// Set at the start of InitializeForm and cleared after Generate, so it is non-null only
		/// while an export is running.
		/// </summary>
		public TextOutputEngine IOExport_CzSklad_NOWE;
		private Label LabelRekord;

		public Export_CzSklad_NOWE(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - CzSklad_NOWE";
		}

		public static Export_CzSklad_NOWE Provide(iExport_150_211 parentControl)
		{
			return new Export_CzSklad_NOWE(parentControl);
		}

		public virtual void Run()
		{
			// Run does not start the export itself; it runs from the FormInitMethod hook, and
			// Terminate is hooked in here as well as being called at the end of InitializeForm.
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		private void InitializeForm()
		{
			FormStack.Stack.Add(executionControl);
			IOExport_CzSklad_NOWE = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableAMCzSkl.CreateTable();
			// An empty filter keeps every row of the table.
			tableAMCzSkl.SetWhereFilter("");
			tableAMCzSkl.SetOrder(tableAMCzSkl.GetKey(1, true));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			DataSourcetableAMCzSkl.InitSource();
			// The walk goes by index and stops at the first index HasRow rejects; on an empty
			// table nothing is appended, but Generate is still called.
			for (int RowNumber = 0; DataSourcetableAMCzSkl.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableAMCzSkl.ReadRow(RowNumber);
				tableAMCzSkl.ReadRok(Row);
				tableAMCzSkl.ReadMiesiac(Row);
				tableAMCzSkl.ReadKRST(Row);
				tableAMCzSkl.ReadDSP(Row);
				tableAMCzSkl.ReadNrInw(Row);
				tableAMCzSkl.ReadNrCzSkl(Row);
				tableAMCzSkl.ReadNazwa(Row);
				tableAMCzSkl.ReadIlo(Row);
				tableAMCzSkl.ReadCena(Row);
				tableAMCzSkl.ReadWPBrutto(Row);
				tableAMCzSkl.ReadUmNarast(Row);
				tableAMCzSkl.ReadSyDost(Row);
				tableAMCzSkl.ReadWskRozchCa(Row);
				tableAMCzSkl.ReadDzZakup(Row);
				tableAMCzSkl.ReadDzPrzych(Row);
				tableAMCzSkl.ReadDzRozch(Row);
				tableAMCzSkl.ReadDzEkspl(Row);
				tableAMCzSkl.ReadRokProd(Row);
				tableAMCzSkl.ReadMcProd(Row);
				tableAMCzSkl.ReadNrFabr(Row);
				tableAMCzSkl.ReadOpis1(Row);
				tableAMCzSkl.ReadOpis2(Row);
				// The array order is the record's field order. Text fields go through Language.Str
				// with their own format, and the others use their ready-made _String values.
				IOExport_CzSklad_NOWE.Append(typeof(Report_Export_CzSklad_NOWE_Export_CzSklad_NOWE), new object[]
					{
						tableAMCzSkl.Rok_String,
						tableAMCzSkl.Miesiac_String,
						tableAMCzSkl.KRST_String,
						Language.Str(tableAMCzSkl.DSP, tableAMCzSkl.FormatDSP),
						Language.Str(tableAMCzSkl.NrInw, tableAMCzSkl.FormatNrInw),
						tableAMCzSkl.NrCzSkl_String,
						Language.Str(tableAMCzSkl.Nazwa, tableAMCzSkl.FormatNazwa),
						tableAMCzSkl.Ilo_String,
						tableAMCzSkl.Cena_String,
						tableAMCzSkl.WPBrutto_String,
						tableAMCzSkl.UmNarast_String,
						tableAMCzSkl.SyDost_String,
						tableAMCzSkl.WskRozchCa_String,
						tableAMCzSkl.DzZakup_String,
						tableAMCzSkl.DzPrzych_String,
						tableAMCzSkl.DzRozch_String,
						tableAMCzSkl.DzEkspl_String,
						tableAMCzSkl.RokProd_String,
						tableAMCzSkl.McProd_String,
						Language.Str(tableAMCzSkl.NrFabr, tableAMCzSkl.FormatNrFabr),
						Language.Str(tableAMCzSkl.Opis1, tableAMCzSkl.FormatOpis1),
						Language.Str(tableAMCzSkl.Opis2, tableAMCzSkl.FormatOpis2)
					});
				// The count shown is 1-based, so after row index 0 the label reads "Rekord: 1".
				ShowRecord(RowNumber + 1);
			}
			IOExport_CzSklad_NOWE.Generate();
			IOExport_CzSklad_NOWE = null;
			FormStack.Stack.Remove(executionControl);
			Terminate();
		}

		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		/// <summary>
		/// This can be reached twice, from the end of InitializeForm and through TerminateMethod;
		/// CloseForm's Visible check stops a second call from closing again.
		/// </summary>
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
