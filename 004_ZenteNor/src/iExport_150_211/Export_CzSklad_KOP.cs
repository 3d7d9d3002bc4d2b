/*
 * Copies every row of TableCzSklad_KOP into a text file in report layout, showing a running record
 * count in a small modal window. Run configures an ExecutionControl with InitializeForm and
 * Terminate and shows the form. InitializeForm registers the control on FormStack and opens the
 * output at the trimmed P_Sciezka. It then reads each row's twenty-two fields and appends them.
 * Finally it generates the file, unregisters the control and closes the window.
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
	/// Export task of iExport_150_211: writes every row of TableCzSklad_KOP (CzSklad_KOP), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_CzSklad_KOP_Export_CzSklad_KOP;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_CzSklad_KOP : Form
	{
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		public TableCzSklad_KOP tableCzSklad_KOP = new TableCzSklad_KOP();
		public DataEngine DataSourcetableCzSklad_KOP;
		public TextOutputEngine IOExport_CzSklad_KOP;
		private Label LabelRekord;

		public Export_CzSklad_KOP(iExport_150_211 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - CzSklad_KOP";
		}

		public static Export_CzSklad_KOP Provide(iExport_150_211 parentControl)
		{
			return new Export_CzSklad_KOP(parentControl);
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
			FormStack.Stack.Add(executionControl);
			// The path comes from the parent when the form initializes, with padding removed by
			// Strings.STrim.
			IOExport_CzSklad_KOP = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableCzSklad_KOP.CreateTable();
			tableCzSklad_KOP.SetWhereFilter("");
			// An empty where filter and the first key as order give all rows, in key order.
			tableCzSklad_KOP.SetOrder(tableCzSklad_KOP.GetKey(1, true));
			DataSourcetableCzSklad_KOP = tableCzSklad_KOP.GetSource();
			DataSourcetableCzSklad_KOP.InitSource();
			// HasRow stops the loop at the first missing index. With zero rows, Generate runs with
			// nothing appended.
			for (int RowNumber = 0; DataSourcetableCzSklad_KOP.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableCzSklad_KOP.ReadRow(RowNumber);
				// Each Read fills one table field from Row. All twenty-two must run before Append,
				// which reads the fields, not Row.
				tableCzSklad_KOP.ReadRok(Row);
				tableCzSklad_KOP.ReadMiesiac(Row);
				tableCzSklad_KOP.ReadKRST(Row);
				tableCzSklad_KOP.ReadDSP(Row);
				tableCzSklad_KOP.ReadNrInw(Row);
				tableCzSklad_KOP.ReadNrCzSkl(Row);
				tableCzSklad_KOP.ReadNazwa(Row);
				tableCzSklad_KOP.ReadIlo(Row);
				tableCzSklad_KOP.ReadCena(Row);
				tableCzSklad_KOP.ReadWPBrutto(Row);
				tableCzSklad_KOP.ReadUmNarast(Row);
				tableCzSklad_KOP.ReadSyDost(Row);
				tableCzSklad_KOP.ReadWskRozchCa(Row);
				tableCzSklad_KOP.ReadDzZakup(Row);
				tableCzSklad_KOP.ReadDzPrzych(Row);
				tableCzSklad_KOP.ReadDzRozch(Row);
				tableCzSklad_KOP.ReadDzEkspl(Row);
				tableCzSklad_KOP.ReadRokProd(Row);
				tableCzSklad_KOP.ReadMcProd(Row);
				tableCzSklad_KOP.ReadNrFabr(Row);
				tableCzSklad_KOP.ReadOpis1(Row);
				tableCzSklad_KOP.ReadOpis2(Row);
				// Twenty-two values in the column order of
				// Report_Export_CzSklad_KOP_Export_CzSklad_KOP. Text fields pass through
				// Language.Str with their own format, and the others use their ready string forms.
				// Moving one value shifts every later column in the file.
				IOExport_CzSklad_KOP.Append(typeof(Report_Export_CzSklad_KOP_Export_CzSklad_KOP), new object[]
					{
						tableCzSklad_KOP.Rok.Rok_String,
						tableCzSklad_KOP.Miesiac.Miesiac_String,
						tableCzSklad_KOP.KRST.KRST_String,
						Language.Str(tableCzSklad_KOP.DSP.DSP, tableCzSklad_KOP.DSP.FormatDSP),
						Language.Str(tableCzSklad_KOP.NrInw.S_Indeks, tableCzSklad_KOP.NrInw.FormatS_Indeks),
						tableCzSklad_KOP.NrCzSkl.NrCzSkl_String,
						Language.Str(tableCzSklad_KOP.Nazwa.NZ_asortymentu, tableCzSklad_KOP.Nazwa.FormatNZ_asortymentu),
						tableCzSklad_KOP.Ilo_String,
						tableCzSklad_KOP.Cena.S_Kwota_String,
						tableCzSklad_KOP.WPBrutto.S_Kwota_String,
						tableCzSklad_KOP.UmNarast.S_Kwota_String,
						tableCzSklad_KOP.SyDost.Konto_anal__String,
						tableCzSklad_KOP.WskRozchCa.Tak_Nie_P_String,
						tableCzSklad_KOP.DzZakup_String,
						tableCzSklad_KOP.DzPrzych_String,
						tableCzSklad_KOP.DzRozch_String,
						tableCzSklad_KOP.DzEkspl_String,
						tableCzSklad_KOP.RokProd.Rok_String,
						tableCzSklad_KOP.McProd.Miesiac_String,
						Language.Str(tableCzSklad_KOP.NrFabr.NrFabr, tableCzSklad_KOP.NrFabr.FormatNrFabr),
						Language.Str(tableCzSklad_KOP.Opis1.S_Opis, tableCzSklad_KOP.Opis1.FormatS_Opis),
						Language.Str(tableCzSklad_KOP.Opis2.S_Opis, tableCzSklad_KOP.Opis2.FormatS_Opis)
					});
				// The label shows a 1-based count, so index 0 shows "Rekord: 1". ApplicationEvents
				// runs after each record.
				ShowRecord(RowNumber + 1);
			}
			IOExport_CzSklad_KOP.Generate();
			IOExport_CzSklad_KOP = null;
			// The control is unregistered before Terminate, which marks it inactive and closes the
			// form if it is visible.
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
