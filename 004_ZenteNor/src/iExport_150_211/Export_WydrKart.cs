/*
 * Exports the WydrKart table to a text file from a modal dialog run by an ExecutionControl. Run
 * hands the control InitializeForm and Terminate. InitializeForm reads forty-three columns of each
 * row into tableWydrKart, appends them as one record and updates the record label, then generates
 * the file after the last row and closes. Three values are formatted with Language.Str, and the
 * other forty are Tak_Nie_P_String forms of per-column members.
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
	/// Export task of iExport_150_211: writes every row of TableWydrKart (WydrKart), in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of Report_Export_WydrKart_Export_WydrKart;
	/// its window shows the record number while it runs.
	/// </summary>
	public class Export_WydrKart : Form
	{
		/// <summary>
		/// Created in Run and used by InitializeForm, ShowRecord and Terminate, so those must not
		/// run before Run has set it.
		/// </summary>
		public ExecutionControl executionControl;
		[ParentProgram(false, true)]
		public iExport_150_211 parent;
		/// <summary>
		/// One instance serves every row; the Read calls below load the current DataRowView into it
		/// before each Append.
		/// </summary>
		public TableWydrKart tableWydrKart = new TableWydrKart();
		public DataEngine DataSourcetableWydrKart;
		public TextOutputEngine IOExport_WydrKart;
		private Label LabelRekord;

		public Export_WydrKart(iExport_150_211 parentControl)
		{
			parent = parentControl;
			// The label sits at (25, 26), 150 by 16, in a 200 by 68 client area; its text is the
			// only progress the form shows.
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - WydrKart";
		}

		public static Export_WydrKart Provide(iExport_150_211 parentControl)
		{
			return new Export_WydrKart(parentControl);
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
			// The output path is the parent's P_Sciezka passed through Strings.STrim and read once
			// here, so changing P_Sciezka during the loop does not redirect this export.
			IOExport_WydrKart = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			tableWydrKart.CreateTable();
			tableWydrKart.SetWhereFilter("");
			tableWydrKart.SetOrder(tableWydrKart.GetKey(1, true));
			DataSourcetableWydrKart = tableWydrKart.GetSource();
			DataSourcetableWydrKart.InitSource();
			// HasRow guards each read, so the loop ends at the first missing index, and an empty
			// source goes straight to Generate.
			for (int RowNumber = 0; DataSourcetableWydrKart.HasRow(RowNumber); RowNumber++)
			{
				DataRowView Row = DataSourcetableWydrKart.ReadRow(RowNumber);
				// All 43 Read calls must stay before the Append, since Append takes every value
				// from tableWydrKart; a column added to the output needs its Read call added here
				// too.
				tableWydrKart.ReadOperator(Row);
				tableWydrKart.ReadSymbolWydr(Row);
				tableWydrKart.ReadNazwa(Row);
				tableWydrKart.ReadCzyDomyslny(Row);
				tableWydrKart.ReadOpisKart(Row);
				tableWydrKart.ReadWymiar(Row);
				tableWydrKart.ReadKonstr_(Row);
				tableWydrKart.ReadWyposaz(Row);
				tableWydrKart.ReadInwentaryzacja(Row);
				tableWydrKart.ReadPowierzchnia(Row);
				tableWydrKart.ReadKubatura(Row);
				tableWydrKart.ReadPojemnosc(Row);
				tableWydrKart.ReadNazwaZakladu(Row);
				tableWydrKart.ReadNazwaStankosz(Row);
				tableWydrKart.ReadNazwaMatOdp(Row);
				tableWydrKart.ReadDostawca(Row);
				tableWydrKart.ReadRodzMaj(Row);
				tableWydrKart.ReadGospWyk(Row);
				tableWydrKart.ReadTyp(Row);
				tableWydrKart.ReadRodzajIGrupaWNP(Row);
				tableWydrKart.ReadSezonowosc(Row);
				tableWydrKart.ReadIloscKontMPK(Row);
				tableWydrKart.ReadDataZakupu(Row);
				tableWydrKart.ReadDataPrzychodu(Row);
				tableWydrKart.ReadDataRozchodu(Row);
				tableWydrKart.ReadDataPrzyjDoEkspl(Row);
				tableWydrKart.ReadDataInwent(Row);
				tableWydrKart.ReadDataPrzeceny(Row);
				tableWydrKart.ReadWartosciIUmorzenia(Row);
				tableWydrKart.ReadOdpisyFaktOgolne(Row);
				tableWydrKart.ReadOdpisyFaktMies(Row);
				tableWydrKart.ReadParametryOdp(Row);
				tableWydrKart.ReadPotencStawki(Row);
				tableWydrKart.ReadDekretKontMPK(Row);
				tableWydrKart.ReadCzSklad(Row);
				tableWydrKart.ReadOpisCzSklad(Row);
				tableWydrKart.ReadDatyCzSklad(Row);
				tableWydrKart.ReadDokumentyArch(Row);
				tableWydrKart.ReadDokumRokuUb(Row);
				tableWydrKart.ReadDokumRokuBiez(Row);
				tableWydrKart.ReadNotatnik(Row);
				tableWydrKart.ReadOpisPojazdu(Row);
				tableWydrKart.ReadOpisUbezp(Row);
				// The forty-three values are positional and must follow the layout of
				// Report_Export_WydrKart_Export_WydrKart. Operator, SymbolWydr and Nazwa go
				// through Language.Str with a format, and every other column passes its
				// Tak_Nie_P_String form. For SymbolWydr the value and format are taken from its
				// Operator and FormatOperator members.
				IOExport_WydrKart.Append(typeof(Report_Export_WydrKart_Export_WydrKart), new object[]
					{
						Language.Str(tableWydrKart.Operator.Operator, tableWydrKart.Operator.FormatOperator),
						Language.Str(tableWydrKart.SymbolWydr.Operator, tableWydrKart.SymbolWydr.FormatOperator),
						Language.Str(tableWydrKart.Nazwa.Nazwa, tableWydrKart.Nazwa.FormatNazwa),
						tableWydrKart.CzyDomyslny.Tak_Nie_P_String,
						tableWydrKart.OpisKart.Tak_Nie_P_String,
						tableWydrKart.Wymiar.Tak_Nie_P_String,
						tableWydrKart.Konstr_.Tak_Nie_P_String,
						tableWydrKart.Wyposaz.Tak_Nie_P_String,
						tableWydrKart.Inwentaryzacja.Tak_Nie_P_String,
						tableWydrKart.Powierzchnia.Tak_Nie_P_String,
						tableWydrKart.Kubatura.Tak_Nie_P_String,
						tableWydrKart.Pojemnosc.Tak_Nie_P_String,
						tableWydrKart.NazwaZakladu.Tak_Nie_P_String,
						tableWydrKart.NazwaStankosz.Tak_Nie_P_String,
						tableWydrKart.NazwaMatOdp.Tak_Nie_P_String,
						tableWydrKart.Dostawca.Tak_Nie_P_String,
						tableWydrKart.RodzMaj.Tak_Nie_P_String,
						tableWydrKart.GospWyk.Tak_Nie_P_String,
						tableWydrKart.Typ.Tak_Nie_P_String,
						tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P_String,
						tableWydrKart.Sezonowosc.Tak_Nie_P_String,
						tableWydrKart.IloscKontMPK.Tak_Nie_P_String,
						tableWydrKart.DataZakupu.Tak_Nie_P_String,
						tableWydrKart.DataPrzychodu.Tak_Nie_P_String,
						tableWydrKart.DataRozchodu.Tak_Nie_P_String,
						tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P_String,
						tableWydrKart.DataInwent.Tak_Nie_P_String,
						tableWydrKart.DataPrzeceny.Tak_Nie_P_String,
						tableWydrKart.WartosciIUmorzenia.Tak_Nie_P_String,
						tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P_String,
						tableWydrKart.OdpisyFaktMies.Tak_Nie_P_String,
						tableWydrKart.ParametryOdp.Tak_Nie_P_String,
						tableWydrKart.PotencStawki.Tak_Nie_P_String,
						tableWydrKart.DekretKontMPK.Tak_Nie_P_String,
						tableWydrKart.CzSklad.Tak_Nie_P_String,
						tableWydrKart.OpisCzSklad.Tak_Nie_P_String,
						tableWydrKart.DatyCzSklad.Tak_Nie_P_String,
						tableWydrKart.DokumentyArch.Tak_Nie_P_String,
						tableWydrKart.DokumRokuUb.Tak_Nie_P_String,
						tableWydrKart.DokumRokuBiez.Tak_Nie_P_String,
						tableWydrKart.Notatnik.Tak_Nie_P_String,
						tableWydrKart.OpisPojazdu.Tak_Nie_P_String,
						tableWydrKart.OpisUbezp.Tak_Nie_P_String
					});
				// Counting from 1, the first row leaves "Rekord: 1" and the fortieth leaves
				// "Rekord: 40".
				ShowRecord(RowNumber + 1);
			}
			// Generate runs once, after every record is appended, and the engine field is cleared
			// right after it.
			IOExport_WydrKart.Generate();
			IOExport_WydrKart = null;
			// FormStack removal comes before Terminate, so the control is off the stack by the
			// time the form closes.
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

		/// <summary>
		/// Close runs only while the form is visible, so a call after the form has closed leaves it
		/// as it is.
		/// </summary>
		public virtual void CloseForm()
		{
			if (Visible)
				Close();
		}
	}
}
