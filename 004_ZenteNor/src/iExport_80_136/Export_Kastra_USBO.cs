/*
 * Dumps a table to a text file inside a modal progress window. Run builds an ExecutionControl,
 * hands it InitializeForm and Terminate, and shows it over this form, so the export itself runs
 * from InitializeForm rather than from Run. InitializeForm opens the output engine on the parent's
 * path and prepares the table's source. For each row it copies the row's columns into
 * tableKastra_USBO's members, appends them as one record and updates the counter label. After the
 * last row it generates the file, drops the engine, leaves FormStack and calls Terminate, which
 * closes the window.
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
	/// Export task of iExport_80_136: writes every row of TableKastra_USBO, in the order of its first key, to the
	/// text file the parent names in P_Sciezka, one record a row in the layout of
	/// Report_Export_Kastra_USBO_Export_Kastra_USBO; its window shows the record number while it runs.
	/// </summary>
	public class Export_Kastra_USBO : Form
	{
		/// <summary>
		/// Created anew in each Run; InitializeForm, ShowRecord and Terminate all use it, so none
		/// of them may run before Run has set it.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Set only by the constructor from parentControl; InitializeForm reads its P_Sciezka to
		/// name the output file, so the parent must hold the path before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public iExport_80_136 parent;
		/// <summary>
		/// Built with the form and reused for every row: each row's Read calls fill its members
		/// again before the Append array reads them.
		/// </summary>
		public TableKastra_USBO tableKastra_USBO = new TableKastra_USBO();
		/// <summary>
		/// Taken from tableKastra_USBO in InitializeForm after the order is set; the loop walks it
		/// by row index.
		/// </summary>
		public DataEngine DataSourcetableKastra_USBO;
		/// <summary>
		/// Created at the start of InitializeForm and set to null after Generate, so it is non-null
		/// only while an export is running.
		/// </summary>
		public TextOutputEngine IOExport_Kastra_USBO;
		/// <summary>
		/// Shows the count of records written so far; placed at 25,26 with size 150 by 16 inside
		/// the 200 by 68 client area set below.
		/// </summary>
		private Label LabelRekord;

		/// <summary>
		/// Only stores the parent and lays out the window; no data is touched until Run.
		/// </summary>
		public Export_Kastra_USBO(iExport_80_136 parentControl)
		{
			parent = parentControl;
			LabelRekord = new Label();
			LabelRekord.SetBounds(25, 26, 150, 16);
			Controls.Add(LabelRekord);
			ClientSize = new Size(200, 68);
			Text = "Export - Kastra_USBO";
		}

		/// <summary>
		/// Static factory; each call returns a new form with its own table object and no execution
		/// control until Run is called.
		/// </summary>
		public static Export_Kastra_USBO Provide(iExport_80_136 parentControl)
		{
			return new Export_Kastra_USBO(parentControl);
		}

		/// <summary>
		/// The export does not run here. It runs in InitializeForm, which is handed to the
		/// ExecutionControl as FormInitMethod; no shown code calls InitializeForm directly.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.FormInitMethod = InitializeForm;
			// Terminate is registered here and is also called by InitializeForm itself, so it can
			// be reached both ways; the Visible check in CloseForm keeps a second call from
			// closing again.
			executionControl.TerminateMethod = Terminate;
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Runs the whole export in one pass: open the output, prepare the source, write one record
		/// per row, then finish the file and close. With no rows the loop body never runs, yet
		/// Generate and Terminate are still reached.
		/// </summary>
		private void InitializeForm()
		{
			// Added here and removed near the end of this method, so executionControl is on
			// FormStack.Stack only while the export runs.
			FormStack.Stack.Add(executionControl);
			// The output path comes from parent.P_Sciezka passed through Strings.STrim; the engine
			// is bound to this form.
			IOExport_Kastra_USBO = new TextOutputEngine(this, Strings.STrim(parent.P_Sciezka), false, true);
			// Table setup runs in this order, and GetSource is called only after SetOrder, so the
			// source is taken with the order already in place.
			tableKastra_USBO.CreateTable();
			tableKastra_USBO.SetWhereFilter("");
			tableKastra_USBO.SetOrder(tableKastra_USBO.GetKey(1, true));
			DataSourcetableKastra_USBO = tableKastra_USBO.GetSource();
			DataSourcetableKastra_USBO.InitSource();
			// Walks rows by index from 0 until HasRow reports none at that index; RowNumber is
			// zero-based, so for three rows it takes 0, 1 and 2.
			for (int RowNumber = 0; DataSourcetableKastra_USBO.HasRow(RowNumber); RowNumber++)
			{
				// Each Read call below copies one column of Row into the matching member of
				// tableKastra_USBO; all of them must run before the Append, whose array reads
				// those members.
				DataRowView Row = DataSourcetableKastra_USBO.ReadRow(RowNumber);
				tableKastra_USBO.ReadRok(Row);
				tableKastra_USBO.ReadMiesiac(Row);
				tableKastra_USBO.ReadKRST(Row);
				tableKastra_USBO.ReadDSP(Row);
				tableKastra_USBO.ReadSyRodzWNP(Row);
				tableKastra_USBO.ReadNrInw(Row);
				tableKastra_USBO.ReadNazwa(Row);
				tableKastra_USBO.ReadSyZak(Row);
				tableKastra_USBO.ReadSyStan(Row);
				tableKastra_USBO.ReadSyMod(Row);
				tableKastra_USBO.ReadLiczUmAm(Row);
				tableKastra_USBO.ReadRachBilPod(Row);
				tableKastra_USBO.ReadMetodaBil(Row);
				tableKastra_USBO.ReadMetodaPod(Row);
				tableKastra_USBO.ReadStopaUstBil(Row);
				tableKastra_USBO.ReadStopaUstPod(Row);
				tableKastra_USBO.ReadStopaBil(Row);
				tableKastra_USBO.ReadStopaPod(Row);
				tableKastra_USBO.ReadWspPodwBil(Row);
				tableKastra_USBO.ReadWspPodwPod(Row);
				tableKastra_USBO.ReadWspSkupNskup(Row);
				tableKastra_USBO.ReadBlokadaBil(Row);
				tableKastra_USBO.ReadBlokadaPod(Row);
				tableKastra_USBO.ReadSezon(Row);
				tableKastra_USBO.ReadOdpisBil(Row);
				tableKastra_USBO.ReadOdpisPod(Row);
				tableKastra_USBO.ReadWPBORR(Row);
				tableKastra_USBO.ReadWPPrzychRR(Row);
				tableKastra_USBO.ReadWPRozOgRR(Row);
				tableKastra_USBO.ReadWPRozCzRR(Row);
				tableKastra_USBO.ReadWPBrutto(Row);
				tableKastra_USBO.ReadUmBORR(Row);
				tableKastra_USBO.ReadUmPrzychRR(Row);
				tableKastra_USBO.ReadUmRozOgRR(Row);
				tableKastra_USBO.ReadUmRozCzRR(Row);
				tableKastra_USBO.ReadUmBiezRR(Row);
				tableKastra_USBO.ReadUmKorRR(Row);
				tableKastra_USBO.ReadUmNarast(Row);
				tableKastra_USBO.ReadWPBOMM(Row);
				tableKastra_USBO.ReadWPPrzychMM(Row);
				tableKastra_USBO.ReadWPRozOgMM(Row);
				tableKastra_USBO.ReadWPRozCzMM(Row);
				tableKastra_USBO.ReadUmBOMM(Row);
				tableKastra_USBO.ReadUmPrzychMM(Row);
				tableKastra_USBO.ReadUmRozOgMM(Row);
				tableKastra_USBO.ReadUmRozCzMM(Row);
				tableKastra_USBO.ReadUmBiezMM(Row);
				tableKastra_USBO.ReadUmKorMM(Row);
				tableKastra_USBO.ReadAmBilBORR(Row);
				tableKastra_USBO.ReadAmBilBiezRR(Row);
				tableKastra_USBO.ReadAmBilKorRR(Row);
				tableKastra_USBO.ReadAmBilRozCzRR(Row);
				tableKastra_USBO.ReadAmPodBORR(Row);
				tableKastra_USBO.ReadAmPodBiezRR(Row);
				tableKastra_USBO.ReadAmPodKorRR(Row);
				tableKastra_USBO.ReadAmPodRozCzRR(Row);
				tableKastra_USBO.ReadAmBilBOMM(Row);
				tableKastra_USBO.ReadAmBilBiezMM(Row);
				tableKastra_USBO.ReadAmBilKorMM(Row);
				tableKastra_USBO.ReadAmBilRozCzMM(Row);
				tableKastra_USBO.ReadAmPodBOMM(Row);
				tableKastra_USBO.ReadAmPodBiezMM(Row);
				tableKastra_USBO.ReadAmPodKorMM(Row);
				tableKastra_USBO.ReadAmPodRozCzMM(Row);
				tableKastra_USBO.ReadAmNKUPRR(Row);
				tableKastra_USBO.ReadAmNKUPMM(Row);
				tableKastra_USBO.ReadAmBilNarast(Row);
				tableKastra_USBO.ReadAmPodNarast(Row);
				tableKastra_USBO.ReadDotacNKUPNarast(Row);
				tableKastra_USBO.ReadDotacNKUPRR(Row);
				tableKastra_USBO.ReadDotacNKUPMM(Row);
				tableKastra_USBO.ReadDotacNRozCzRR(Row);
				tableKastra_USBO.ReadDotacNRozCzMM(Row);
				tableKastra_USBO.ReadUlgaInwNarast(Row);
				tableKastra_USBO.ReadUlgaInwRR(Row);
				tableKastra_USBO.ReadUlgaInwMM(Row);
				tableKastra_USBO.ReadUlgaInwRozCzRR(Row);
				tableKastra_USBO.ReadUlgaInwRozCzMM(Row);
				tableKastra_USBO.ReadSyRoMaj(Row);
				tableKastra_USBO.ReadSyGrRoMaj(Row);
				tableKastra_USBO.ReadSyGoWy(Row);
				tableKastra_USBO.ReadSyRodzDz(Row);
				tableKastra_USBO.ReadSumaIloCzSkl(Row);
				tableKastra_USBO.ReadSyGrWNP(Row);
				tableKastra_USBO.ReadSyDost(Row);
				tableKastra_USBO.ReadSyDotacji(Row);
				tableKastra_USBO.ReadWskRozchCa(Row);
				tableKastra_USBO.ReadWskPrzerzutu(Row);
				tableKastra_USBO.ReadWskLaczenia(Row);
				tableKastra_USBO.ReadWskPodzialu(Row);
				tableKastra_USBO.ReadWspPrzeceny(Row);
				tableKastra_USBO.ReadWskZmianKRST(Row);
				tableKastra_USBO.ReadWskModerniz(Row);
				tableKastra_USBO.ReadWskDokOper(Row);
				tableKastra_USBO.ReadWskWNP(Row);
				tableKastra_USBO.ReadWskModOpis(Row);
				tableKastra_USBO.ReadDzZakup(Row);
				tableKastra_USBO.ReadDzPrzych(Row);
				tableKastra_USBO.ReadDzRozch(Row);
				tableKastra_USBO.ReadDzEkspl(Row);
				tableKastra_USBO.ReadRokProd(Row);
				tableKastra_USBO.ReadMiesProd(Row);
				tableKastra_USBO.ReadNrFabr(Row);
				tableKastra_USBO.ReadIloCzSkl(Row);
				tableKastra_USBO.ReadSyTyp(Row);
				tableKastra_USBO.ReadIloKontMPK(Row);
				tableKastra_USBO.ReadKomentarz(Row);
				// One record per row. The values are passed by position, so the array's order must
				// stay in step with the layout of Report_Export_Kastra_USBO_Export_Kastra_USBO.
				// Entries wrapped in Language.Str are formatted with the format member kept beside
				// each value. The others use a ready _String property, and IloKontMPK_String is
				// taken from the table itself rather than from a member.
				IOExport_Kastra_USBO.Append(typeof(Report_Export_Kastra_USBO_Export_Kastra_USBO), new object[]
					{
						tableKastra_USBO.Rok.Rok_String,
						tableKastra_USBO.Miesiac.Miesiac_String,
						tableKastra_USBO.KRST.KRST_String,
						Language.Str(tableKastra_USBO.DSP.DSP, tableKastra_USBO.DSP.FormatDSP),
						Language.Str(tableKastra_USBO.SyRodzWNP.SySlownik, tableKastra_USBO.SyRodzWNP.FormatSySlownik),
						Language.Str(tableKastra_USBO.NrInw.S_Indeks, tableKastra_USBO.NrInw.FormatS_Indeks),
						Language.Str(tableKastra_USBO.Nazwa.NZ_asortymentu, tableKastra_USBO.Nazwa.FormatNZ_asortymentu),
						tableKastra_USBO.SyZak.SY_zakladu_Z_String,
						tableKastra_USBO.SyStan.Konto_anal__String,
						tableKastra_USBO.SyMod.Konto_anal__String,
						Language.Str(tableKastra_USBO.LiczUmAm.S_Wsk_nalicz_amort_, tableKastra_USBO.LiczUmAm.FormatS_Wsk_nalicz_amort_),
						Language.Str(tableKastra_USBO.RachBilPod.S_Amort_podat_bilan_, tableKastra_USBO.RachBilPod.FormatS_Amort_podat_bilan_),
						Language.Str(tableKastra_USBO.MetodaBil.S_Metoda_amortyzacji, tableKastra_USBO.MetodaBil.FormatS_Metoda_amortyzacji),
						Language.Str(tableKastra_USBO.MetodaPod.S_Metoda_amortyzacji, tableKastra_USBO.MetodaPod.FormatS_Metoda_amortyzacji),
						tableKastra_USBO.StopaUstBil.Tak_Nie_P_String,
						tableKastra_USBO.StopaUstPod.Tak_Nie_P_String,
						tableKastra_USBO.StopaBil.S_Procent_String,
						tableKastra_USBO.StopaPod.S_Procent_String,
						tableKastra_USBO.WspPodwBil.S_Wspolczynnik_podw__String,
						tableKastra_USBO.WspPodwPod.S_Wspolczynnik_podw__String,
						tableKastra_USBO.WspSkupNskup.S_Procent_String,
						tableKastra_USBO.BlokadaBil.Tak_Nie_P_String,
						tableKastra_USBO.BlokadaPod.Tak_Nie_P_String,
						tableKastra_USBO.Sezon.Tak_Nie_P_String,
						tableKastra_USBO.OdpisBil.S_Kwota_String,
						tableKastra_USBO.OdpisPod.S_Kwota_String,
						tableKastra_USBO.WPBORR.S_Kwota_String,
						tableKastra_USBO.WPPrzychRR.S_Kwota_String,
						tableKastra_USBO.WPRozOgRR.S_Kwota_String,
						tableKastra_USBO.WPRozCzRR.S_Kwota_String,
						tableKastra_USBO.WPBrutto.S_Kwota_String,
						tableKastra_USBO.UmBORR.S_Kwota_String,
						tableKastra_USBO.UmPrzychRR.S_Kwota_String,
						tableKastra_USBO.UmRozOgRR.S_Kwota_String,
						tableKastra_USBO.UmRozCzRR.S_Kwota_String,
						tableKastra_USBO.UmBiezRR.S_Kwota_String,
						tableKastra_USBO.UmKorRR.S_Kwota_String,
						tableKastra_USBO.UmNarast.S_Kwota_String,
						tableKastra_USBO.WPBOMM.S_Kwota_String,
						tableKastra_USBO.WPPrzychMM.S_Kwota_String,
						tableKastra_USBO.WPRozOgMM.S_Kwota_String,
						tableKastra_USBO.WPRozCzMM.S_Kwota_String,
						tableKastra_USBO.UmBOMM.S_Kwota_String,
						tableKastra_USBO.UmPrzychMM.S_Kwota_String,
						tableKastra_USBO.UmRozOgMM.S_Kwota_String,
						tableKastra_USBO.UmRozCzMM.S_Kwota_String,
						tableKastra_USBO.UmBiezMM.S_Kwota_String,
						tableKastra_USBO.UmKorMM.S_Kwota_String,
						tableKastra_USBO.AmBilBORR.S_Kwota_String,
						tableKastra_USBO.AmBilBiezRR.S_Kwota_String,
						tableKastra_USBO.AmBilKorRR.S_Kwota_String,
						tableKastra_USBO.AmBilRozCzRR.S_Kwota_String,
						tableKastra_USBO.AmPodBORR.S_Kwota_String,
						tableKastra_USBO.AmPodBiezRR.S_Kwota_String,
						tableKastra_USBO.AmPodKorRR.S_Kwota_String,
						tableKastra_USBO.AmPodRozCzRR.S_Kwota_String,
						tableKastra_USBO.AmBilBOMM.S_Kwota_String,
						tableKastra_USBO.AmBilBiezMM.S_Kwota_String,
						tableKastra_USBO.AmBilKorMM.S_Kwota_String,
						tableKastra_USBO.AmBilRozCzMM.S_Kwota_String,
						tableKastra_USBO.AmPodBOMM.S_Kwota_String,
						tableKastra_USBO.AmPodBiezMM.S_Kwota_String,
						tableKastra_USBO.AmPodKorMM.S_Kwota_String,
						tableKastra_USBO.AmPodRozCzMM.S_Kwota_String,
						tableKastra_USBO.AmNKUPRR.S_Kwota_String,
						tableKastra_USBO.AmNKUPMM.S_Kwota_String,
						tableKastra_USBO.AmBilNarast.S_Kwota_String,
						tableKastra_USBO.AmPodNarast.S_Kwota_String,
						tableKastra_USBO.DotacNKUPNarast.S_Kwota_String,
						tableKastra_USBO.DotacNKUPRR.S_Kwota_String,
						tableKastra_USBO.DotacNKUPMM.S_Kwota_String,
						tableKastra_USBO.DotacNRozCzRR.S_Kwota_String,
						tableKastra_USBO.DotacNRozCzMM.S_Kwota_String,
						tableKastra_USBO.UlgaInwNarast.S_Kwota_String,
						tableKastra_USBO.UlgaInwRR.S_Kwota_String,
						tableKastra_USBO.UlgaInwMM.S_Kwota_String,
						tableKastra_USBO.UlgaInwRozCzRR.S_Kwota_String,
						tableKastra_USBO.UlgaInwRozCzMM.S_Kwota_String,
						Language.Str(tableKastra_USBO.SyRoMaj.SySlownik, tableKastra_USBO.SyRoMaj.FormatSySlownik),
						Language.Str(tableKastra_USBO.SyGrRoMaj.SySlownik, tableKastra_USBO.SyGrRoMaj.FormatSySlownik),
						Language.Str(tableKastra_USBO.SyGoWy.SySlownik, tableKastra_USBO.SyGoWy.FormatSySlownik),
						Language.Str(tableKastra_USBO.SyRodzDz.SySlownik, tableKastra_USBO.SyRodzDz.FormatSySlownik),
						Language.Str(tableKastra_USBO.SumaIloCzSkl.SySlownik, tableKastra_USBO.SumaIloCzSkl.FormatSySlownik),
						Language.Str(tableKastra_USBO.SyGrWNP.SySlownik, tableKastra_USBO.SyGrWNP.FormatSySlownik),
						tableKastra_USBO.SyDost.Konto_anal__String,
						Language.Str(tableKastra_USBO.SyDotacji.SySlownik, tableKastra_USBO.SyDotacji.FormatSySlownik),
						tableKastra_USBO.WskRozchCa.Tak_Nie_P_String,
						tableKastra_USBO.WskPrzerzutu.Tak_Nie_P_String,
						tableKastra_USBO.WskLaczenia.Tak_Nie_P_String,
						tableKastra_USBO.WskPodzialu.Tak_Nie_P_String,
						tableKastra_USBO.WspPrzeceny.Tak_Nie_P_String,
						tableKastra_USBO.WskZmianKRST.Tak_Nie_P_String,
						tableKastra_USBO.WskModerniz.Tak_Nie_P_String,
						tableKastra_USBO.WskDokOper.Tak_Nie_P_String,
						tableKastra_USBO.WskWNP.Tak_Nie_P_String,
						tableKastra_USBO.WskModOpis.Tak_Nie_P_String,
						tableKastra_USBO.DzZakup.Data_String,
						tableKastra_USBO.DzPrzych.Data_String,
						tableKastra_USBO.DzRozch.Data_String,
						tableKastra_USBO.DzEkspl.Data_String,
						tableKastra_USBO.RokProd.Rok_String,
						tableKastra_USBO.MiesProd.Miesiac_String,
						Language.Str(tableKastra_USBO.NrFabr.NrFabr, tableKastra_USBO.NrFabr.FormatNrFabr),
						tableKastra_USBO.IloCzSkl.NrCzSkl_String,
						Language.Str(tableKastra_USBO.SyTyp.SySlownik, tableKastra_USBO.SyTyp.FormatSySlownik),
						tableKastra_USBO.IloKontMPK_String,
						Language.Str(tableKastra_USBO.Komentarz.Komentarz, tableKastra_USBO.Komentarz.FormatKomentarz)
					});
				// The shown number is one-based: after the first row, RowNumber 0 gives Rekord: 1,
				// and after the last of three rows it reads Rekord: 3.
				ShowRecord(RowNumber + 1);
			}
			// Generate runs once, after every row is appended, and before the engine reference is
			// dropped on the next line.
			IOExport_Kastra_USBO.Generate();
			IOExport_Kastra_USBO = null;
			// Undoes the Add at the top of this method before the window is closed.
			FormStack.Stack.Remove(executionControl);
			// Ends the task from inside the init hook: clears IsActive and closes the form.
			Terminate();
		}

		/// <summary>
		/// Sets the label to the given number and then calls executionControl.ApplicationEvents
		/// once per row, so it needs Run to have created executionControl.
		/// </summary>
		private void ShowRecord(int number)
		{
			LabelRekord.Text = "Rekord: " + number;
			executionControl.ApplicationEvents();
		}

		/// <summary>
		/// Reached from the end of InitializeForm and registered as the TerminateMethod; IsActive
		/// is cleared before the window is closed.
		/// </summary>
		public virtual void Terminate()
		{
			executionControl.IsActive = false;
			CloseForm();
		}

		public virtual void CloseForm()
		{
			// Close is called only while the form is visible, so a call on a hidden form does
			// nothing.
			if (Visible)
				Close();
		}
	}
}
