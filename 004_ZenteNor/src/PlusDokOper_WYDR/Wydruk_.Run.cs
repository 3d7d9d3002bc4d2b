/*
 * Prints a report from a working table through a modal form. Run wires an ExecutionControl to
 * PerformGUI, InitializeForm and Terminate, creates the report section objects and shows the form.
 * InitDatabase binds the working table, whose file path InitDatabaseNames sets, and five lookup
 * tables filtered by parameters. For each record, RowLoadData loads it unless the user has chosen
 * to stop, and RowFinalize moves the line counters, starts a new page when needed, appends the
 * record line and asks about stopping after Esc. Terminate, reached from OnClosed or the control's
 * terminate hook, finalizes the last row, shuts down child tasks and then releases sources and
 * report objects.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Database;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.Attribute;

namespace ZenteNor.PlusDokOper_WYDR
{
	public partial class Wydruk_ : Form
	{
		/// <summary>
		/// Finalizes the current record; while FinalizeRecord is set, a repeated call, such as the
		/// one from Terminate, returns at once, so a record is never printed twice.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
			}
			executionControl.FinalizeRecord = true;
			// Line counting and page breaks happen only when P_DoTekstu.Tak_Nie_P is false;
			// otherwise only the ordinal and the record line are produced.
			if (!(parent.parent.P_DoTekstu.Tak_Nie_P))
			{
				// The page check comes before the line counter is raised. With a page length of
				// 60, v_NR_Lini 58 gives 60, which is not greater, so no break; at 59 it gives 61,
				// so Pocz_STRONY runs first and the counter then becomes 60.
				if (parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
				}
				parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
			}
			// v_LP is raised for every record in either mode, and before Linia_i_suma runs and
			// v_linia is appended.
			parent.parent.v_LP = parent.parent.v_LP + 1;
			TaskLinia_i_suma = Linia_i_suma.Provide(this);
			TaskLinia_i_suma.Run();
			ProcessKeys(true);
			// The record line v_linia is passed through Language.Str with the picture string and
			// appended as one Report_Wydruk__Rekordy section, followed by two empty arrays.
			parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk__Rekordy), new object[] { Language.Str(v_linia, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), new object[0], new object[0] });
			// Esc is checked only after the record is printed. The answer from Odpowiedz
			// overwrites v_Czy_nacis_ESC, which RowLoadData reads before loading the next row.
			if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				ProcessKeys(true);
			}
			// Counts records this form has finalized.
			v_ile_poz_rekod = v_ile_poz_rekod + 1;
			ProcessKeys(true);
		}

		/// <summary>
		/// Points the working table at the file named in parent.parent.v_plik_roboczy.Pelny_plik,
		/// after Strings.STrim.
		/// </summary>
		private void InitDatabaseNames()
		{
			TableROB_DokOper_Dzienik.SetSource(Strings.STrim(parent.parent.v_plik_roboczy.Pelny_plik));
		}

		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableROB_DokOper_Dzienik.SetFields("KRST,NrInw,Nazwa,Rok,Mies,SyDok,NRDokumentu,GrDok,SyOper,GrpNum,SyZak,SyStan,SyMod,DSP,DzWyst,DzReal,DzEksl,DzZakup,WPBrutto,UmNarast,UmPrzych,UmRozch,UmBiez,UmKor,DotacjaNKUP,UlgaInw,WarUlepsz,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,BlokadaBil,BlokadaPod,Sezon,MiesSezon,OdpisBil,OdpisPod,SyRoMaj,SyGrRoMaj,SyGoWy,SyDotac,SyRodzDz,SyRodzWNP,SyGrWNP,SyTyp,SyDostaw,RokProd,MiesProd,NrFabr,Tresc1,Tresc2,IloCzSklad,PartSyZak,PartSyStan,PartSyMod,PartKRST,PartDSP,PartNrInw,PrzeTran,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskLaczenia,WskPodzialu,WskZmianKRST,WskUzywania,WskUlepszania,WskWNP,WskModOdpisu,RokDot,McDot,AmBilBiez,AmBilKor,AmPodBiez,AmPodKor,AmNKUP,RokS");
			tableROB_DokOper_Dzienik.CreateTable();
			// The main table gets an empty where filter, unlike the lookup tables below, so no
			// parameter restricts its rows here.
			tableROB_DokOper_Dzienik.SetWhereFilter("");
			// A custom sort wins when set; otherwise P_Klucz picks the key: "A" gives 1, "B" 2,
			// "C" 3, and any other value, empty included, gives 4.
			tableROB_DokOper_Dzienik.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_DokOper_Dzienik.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "A") ? 1 : Strings.StrEquals(parent.parent.P_Klucz, "B") ? 2 : Strings.StrEquals(parent.parent.P_Klucz, "C") ? 3 : 4, true));
			DataSourcetableROB_DokOper_Dzienik = tableROB_DokOper_Dzienik.GetSource();
			// Both parameters and InitSource apply only when GetSource returned a source.
			if (DataSourcetableROB_DokOper_Dzienik != null)
			{
				DataSourcetableROB_DokOper_Dzienik.Add("parent_parent_v_Czy_Opcja", parent.parent.v_Czy_Opcja);
				DataSourcetableROB_DokOper_Dzienik.Add("v_jest_w_opcji", v_jest_w_opcji);
				DataSourcetableROB_DokOper_Dzienik.InitSource();
			}
			// Each lookup table compares key columns with @...Min parameters and orders by key 1;
			// unlike the main table, their sources are stored here without InitSource.
			tableAMNKaSTraLink92.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,AmPodNarast,WskRozchCa");
			tableAMNKaSTraLink92.CreateTable();
			tableAMNKaSTraLink92.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMNKaSTraLink92.SetOrder(tableAMNKaSTraLink92.GetKey(1, true));
			DataSource92tableAMNKaSTra = tableAMNKaSTraLink92.GetSource();
			tableAMSZaklLink108.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink108.CreateTable();
			tableAMSZaklLink108.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink108.SetOrder(tableAMSZaklLink108.GetKey(1, true));
			DataSource108tableAMSZakl = tableAMSZaklLink108.GetSource();
			tableAMStanKoszLink114.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
			tableAMStanKoszLink114.CreateTable();
			tableAMStanKoszLink114.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink114.SetOrder(tableAMStanKoszLink114.GetKey(1, true));
			DataSource114tableAMStanKosz = tableAMStanKoszLink114.GetSource();
			tableAMSezonLink122.SetFields("Rok,KRST,NrInw,IloMies");
			tableAMSezonLink122.CreateTable();
			tableAMSezonLink122.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink122.SetOrder(tableAMSezonLink122.GetKey(1, true));
			DataSource122tableAMSezon = tableAMSezonLink122.GetSource();
			tableROB_OpcjeLink138.SetFields("KRST,NrInw");
			tableROB_OpcjeLink138.CreateTable();
			tableROB_OpcjeLink138.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableROB_OpcjeLink138.SetOrder(tableROB_OpcjeLink138.GetKey(1, true));
			DataSource138tableROB_Opcje = tableROB_OpcjeLink138.GetSource();
		}

		/// <summary>
		/// The report objects are created before ShowDialog so they exist for the whole run;
		/// ShowDialog returns only after the form closes, and then the working table source is
		/// reset.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			textDataWydruk__Naglowek_STR_pelny = new Report_Wydruk__Naglowek_STR_pelny(this);
			textDataWydruk__Koniec_STR = new Report_Wydruk__Koniec_STR(this);
			textDataWydruk__Naglowek_STR_krot_ = new Report_Wydruk__Naglowek_STR_krot_(this);
			textDataWydruk__StanKosz = new Report_Wydruk__StanKosz(this);
			textDataWydruk__Rekordy = new Report_Wydruk__Rekordy(this);
			executionControl.ShowDialog(this);
			TableROB_DokOper_Dzienik.ResetSource();
		}
		public virtual void Terminate()
		{
			// IsTerminating makes the body run once even when Terminate is reached both from
			// OnClosed and from the control.
			if (executionControl.IsTerminating)
			{
				return;
			}
			executionControl.IsTerminating = true;
			// RowFinalize runs before TaskFinalize so a record not yet finalized is still printed.
			RowFinalize();
			TaskFinalize();
			// Child tasks exist only if they were provided during the run, for example
			// TaskPocz_STRONY at a page break, hence the null checks.
			if (TaskOpcje_wydruku != null)
			{
				TaskOpcje_wydruku.Terminate();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.Terminate();
			}
			if (TaskZERUJ != null)
			{
				TaskZERUJ.Terminate();
			}
			if (TaskOgolem != null)
			{
				TaskOgolem.Terminate();
			}
			if (TaskLinia_i_suma != null)
			{
				TaskLinia_i_suma.Terminate();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			}
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.Terminate();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
			// Deactivating first makes Wydruk__Click stop moving focus while the form shuts down.
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
			// Each source is dropped and its table identity reset; the report objects go last,
			// after child tasks and the form are closed.
			DataSourcetableROB_DokOper_Dzienik = null;
			tableROB_DokOper_Dzienik.ResetIdentity();
			DataSource92tableAMNKaSTra = null;
			tableAMNKaSTraLink92.ResetIdentity();
			DataSource108tableAMSZakl = null;
			tableAMSZaklLink108.ResetIdentity();
			DataSource114tableAMStanKosz = null;
			tableAMStanKoszLink114.ResetIdentity();
			DataSource122tableAMSezon = null;
			tableAMSezonLink122.ResetIdentity();
			DataSource138tableROB_Opcje = null;
			tableROB_OpcjeLink138.ResetIdentity();
			textDataWydruk__Naglowek_STR_pelny = null;
			textDataWydruk__Koniec_STR = null;
			textDataWydruk__Naglowek_STR_krot_ = null;
			textDataWydruk__StanKosz = null;
			textDataWydruk__Rekordy = null;
		}
		protected override void OnClosed(EventArgs e)
		{
			// IsOnClosed is set before Terminate so CloseForm does not call Close on a form that
			// is already closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		public virtual void CloseForm()
		{
			if (TaskOpcje_wydruku != null)
			{
				TaskOpcje_wydruku.CloseForm();
			}
			if (TaskPocz_STRONY != null)
			{
				TaskPocz_STRONY.CloseForm();
			}
			if (TaskZERUJ != null)
			{
				TaskZERUJ.CloseForm();
			}
			if (TaskOgolem != null)
			{
				TaskOgolem.CloseForm();
			}
			if (TaskLinia_i_suma != null)
			{
				TaskLinia_i_suma.CloseForm();
			}
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
			{
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			}
			if (ProgPlusCentruj_tekst_PROC != null)
			{
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
			if (ProgPlusStopka_wydruku_ZENREREX != null)
			{
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}
			// Close is called only for a visible form that is not already inside OnClosed, which
			// keeps closing from re-entering itself.
			if ((Visible) && (!(executionControl.IsOnClosed)))
			{
				Close();
			}
		}

		private void Wydruk__Click(object sender, EventArgs e)
		{
			// Clicks refocus the current control only while the run is active.
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
			}
		}

		/// <summary>
		/// Keys stay disabled during the load and are enabled again on every exit path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool loaded;
			bool escPressed = parent.parent.v_Czy_nacis_ESC;
			// A stop answer is honoured only once a row has been loaded, so the first row is
			// always attempted.
			if (executionControl.CurrentDataRow != -1)
			{
				if (escPressed)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			executionControl.BindControls = false;
			loaded = DataInitialize(RowNumber);
			// CurrentDataRow is updated even when DataInitialize fails, so the stop check applies
			// on the next call.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (loaded)
			{
				// Controls are bound twice, once with keys disabled and once after they are
				// enabled again.
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
	}
}
