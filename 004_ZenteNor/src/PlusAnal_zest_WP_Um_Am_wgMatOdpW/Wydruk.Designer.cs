namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	using System;
	using System.Windows.Forms;

	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.UI;
	using KMPRuntime.Attribute;
	using KMPRuntime.Database;
	
	using ZenteNor.AllPrograms;
	using RalsaDex;

	public partial class Wydruk : Form
	{
		public virtual void ChangeFinalize_field_KRSTSUFIX()
		{
			if (parent.parent.P_Sum_rodzaj.Tak_Nie_P)
			{
				if (parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 3L > parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 4L > parent.parent.P_DL_strony.DL_strony_wydruku)
				{
					TaskPocz_STRONY = Pocz_STRONY.Provide(this);
					TaskPocz_STRONY.Run();
					ProcessKeys(true);
				}
				TaskOgolem = Ogolem.Provide(this);
				TaskOgolem.Run("K");
				ProcessKeys(true);
				parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 2L : parent.parent.v_NR_Lini + 3L;
			}
			ProcessKeys(true);
		}
		
		public virtual void RowInitialize()
		{
			executionControl.FinalizeRecord = false;
			
			this.vs_byla_NS = false;
			
			TaskSuma = Suma.Provide(this);
			TaskSuma.Run();
			
			recordInitControl.Visible = false;
			
			ProcessKeys(true);
			
			ProcessKeys(true);
		}
		
		public virtual void RowContent()
		{
			ProcessKeys(true);
		}
		
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;
			executionControl.FinalizeRecord = true;
			
			parent.parent.v_LP = parent.parent.v_LP + 1L;
			
			TaskRekord = Rekord.Provide(this);
			TaskRekord.Run();
			
			ProcessKeys(true);
			
			if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", parent.parent.v_Czy_nacis_ESC, false, true);
				parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
				
				ProcessKeys(true);
			}
			ProcessKeys(true);
		}
		
		private void InitDatabaseNames()
		{
			TableROB_KASTRA.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
		}
		
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			
			tableROB_KASTRA.SetFields("Rok,Miesiac,SyZak,SyStan,SyMod,KRST,DSP,SyRodzWNP,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,StopaPod,WspPodwPod,MetodaPod,BlokadaPod,Sezon,WspSkupNskup,UlgaInwNarast,DotacNKUPNarast,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,UmNarast,AmBilBiezMM,AmBilKorMM,AmBilBiezRR,AmBilKorRR,AmPodBiezMM,AmPodKorMM,AmPodBiezRR,AmPodKorRR,AmNKUPRR,AmNKUPMM,WskRozchCa,IloCzSkl,DzZakup,DzPrzych,DzRozch,NrFabr");
			tableROB_KASTRA.CreateTable();
			tableROB_KASTRA.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND (DzEkspl <= @DzEksplMax) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (not ((WskRozchCa = 1)) OR (@parent_parent_P_Rozchodow__Tak_Nie_P = 1))");
			tableROB_KASTRA.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_KASTRA.GetKey(parent.parent.v_klucz, true));
			DataSourcetableROB_KASTRA = tableROB_KASTRA.GetSource();
			if (DataSourcetableROB_KASTRA != null)
			{
				DataSourcetableROB_KASTRA.AddQuery("RokMin", tableROB_KASTRA.PrepareRok((decimal)parent.parent.P_rok.Rok));
				DataSourcetableROB_KASTRA.AddQuery("RokMax", tableROB_KASTRA.PrepareRok((decimal)parent.parent.P_rok.Rok));
				DataSourcetableROB_KASTRA.AddQuery("MiesiacMin", tableROB_KASTRA.PrepareMiesiac((decimal)parent.parent.P_mc.Miesiac));
				DataSourcetableROB_KASTRA.AddQuery("MiesiacMax", tableROB_KASTRA.PrepareMiesiac((decimal)parent.parent.P_mc.Miesiac));
				DataSourcetableROB_KASTRA.AddQuery("SyZakMin", tableROB_KASTRA.PrepareSyZak((decimal)parent.parent.P_zakl_od.SY_zakladu_Z));
				DataSourcetableROB_KASTRA.AddQuery("SyZakMax", tableROB_KASTRA.PrepareSyZak((decimal)parent.parent.P_zakl_do.SY_zakladu_Z));
				DataSourcetableROB_KASTRA.AddQuery("SyStanMin", tableROB_KASTRA.PrepareSyStan((decimal)parent.parent.P_StanKosz_od.Konto_anal_));
				DataSourcetableROB_KASTRA.AddQuery("SyStanMax", tableROB_KASTRA.PrepareSyStan((decimal)parent.parent.P_StanKosz_do.Konto_anal_));
				DataSourcetableROB_KASTRA.AddQuery("SyModMin", tableROB_KASTRA.PrepareSyMod((decimal)parent.parent.P_MatOdp_od.Konto_anal_));
				DataSourcetableROB_KASTRA.AddQuery("SyModMax", tableROB_KASTRA.PrepareSyMod((decimal)parent.parent.P_MatOdp_do.Konto_anal_));
				DataSourcetableROB_KASTRA.AddQuery("KRSTMin", tableROB_KASTRA.PrepareKRST((decimal)parent.parent.P_KRST_od));
				DataSourcetableROB_KASTRA.AddQuery("KRSTMax", tableROB_KASTRA.PrepareKRST((decimal)parent.parent.P_KRST_do));
				DataSourcetableROB_KASTRA.AddOption("NrInwMin", tableROB_KASTRA.PrepareNrInw(Language.CondValue(!Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks, ""), (object)parent.parent.P_NrInw_od.S_Indeks)));
				DataSourcetableROB_KASTRA.AddOption("NrInwMax", tableROB_KASTRA.PrepareNrInw(parent.parent.P_NrInw_do.S_Indeks));
				DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMin", tableROB_KASTRA.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, ""), (object)parent.parent.P_GrMaj_od.SySlownik)));
				DataSourcetableROB_KASTRA.AddOption("SyGrRoMajMax", tableROB_KASTRA.PrepareSyGrRoMaj(parent.parent.P_GrMaj_do.SySlownik));
				DataSourcetableROB_KASTRA.AddOption("SyRoMajMin", tableROB_KASTRA.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, ""), (object)parent.parent.P_RoMaj_od.SySlownik)));
				DataSourcetableROB_KASTRA.AddOption("SyRoMajMax", tableROB_KASTRA.PrepareSyRoMaj(parent.parent.P_RoMaj_do.SySlownik));
				DataSourcetableROB_KASTRA.AddOption("SyGoWyMin", tableROB_KASTRA.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, ""), (object)parent.parent.P_SSGW_od.SySlownik)));
				DataSourcetableROB_KASTRA.AddOption("SyGoWyMax", tableROB_KASTRA.PrepareSyGoWy(parent.parent.P_SSGW_do.SySlownik));
				DataSourcetableROB_KASTRA.AddOption("SyRodzDzMin", tableROB_KASTRA.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, ""), (object)parent.parent.P_RodzDz_od.SySlownik)));
				DataSourcetableROB_KASTRA.AddOption("SyRodzDzMax", tableROB_KASTRA.PrepareSyRodzDz(parent.parent.P_RodzDz_do.SySlownik));
				DataSourcetableROB_KASTRA.AddOption("SyTypMin", tableROB_KASTRA.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, ""), (object)parent.parent.P_Typ_od.SySlownik)));
				DataSourcetableROB_KASTRA.AddOption("SyTypMax", tableROB_KASTRA.PrepareSyTyp(parent.parent.P_Typ_do.SySlownik));
				DataSourcetableROB_KASTRA.AddOption("DzEksplMin", tableROB_KASTRA.PrepareDzEkspl(Language.CondValue(parent.parent.P_DzEkspl_od.Data != new DateTime(0L), (object)parent.parent.P_DzEkspl_od.Data)));
				DataSourcetableROB_KASTRA.AddQuery("DzEksplMax", tableROB_KASTRA.PrepareDzEkspl(parent.parent.P_DzEkspl_do.Data));
				DataSourcetableROB_KASTRA.AddQuery("WskWNPMin", tableROB_KASTRA.PrepareWskWNP(!parent.parent.P_ST.Tak_Nie_P));
				DataSourcetableROB_KASTRA.AddQuery("WskWNPMax", tableROB_KASTRA.PrepareWskWNP(parent.parent.P_WNP.Tak_Nie_P));
				DataSourcetableROB_KASTRA.Add("parent_parent_P_Rozchodow__Tak_Nie_P", parent.parent.P_Rozchodow_.Tak_Nie_P);
				DataSourcetableROB_KASTRA.InitSource();
			}
			
			tableKaOpisLink54.SetFields("RokS,KRST,NrInw,Opis1,Opis2,Opis3,Konstrukcja,Wyposaz1,Wyposaz2,Wymiar,Inwent,Pow,Kub,Pojemnosc,MiesProd,RokProd,WPPrzedPrzec,UDPrzedPrzec,DzInw,DzPrzec,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,Notatki,SyZak,SyStan,SyMod");
			tableKaOpisLink54.CreateTable();
			tableKaOpisLink54.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaOpisLink54.SetOrder(tableKaOpisLink54.GetKey(1, true));
			DataSource54tableKaOpis = tableKaOpisLink54.GetSource();
			
			tableAMSZaklLink85.SetFields("Rok,SyZak,NaZak");
			tableAMSZaklLink85.CreateTable();
			tableAMSZaklLink85.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
			tableAMSZaklLink85.SetOrder(tableAMSZaklLink85.GetKey(1, true));
			DataSource85tableAMSZakl = tableAMSZaklLink85.GetSource();
			
			tableAMStanKoszLink91.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
			tableAMStanKoszLink91.CreateTable();
			tableAMStanKoszLink91.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
			tableAMStanKoszLink91.SetOrder(tableAMStanKoszLink91.GetKey(1, true));
			DataSource91tableAMStanKosz = tableAMStanKoszLink91.GetSource();
			
			tableAMSMOdLink99.SetFields("Rok,SyZak,SyStan,SyMOd,NaMOd");
			tableAMSMOdLink99.CreateTable();
			tableAMSMOdLink99.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMOd = @SyMOdMin)");
			tableAMSMOdLink99.SetOrder(tableAMSMOdLink99.GetKey(1, true));
			DataSource99tableAMSMOd = tableAMSMOdLink99.GetSource();
			
			tableAMSezonLink107.SetFields("Rok,KRST,NrInw,IloMies");
			tableAMSezonLink107.CreateTable();
			tableAMSezonLink107.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink107.SetOrder(tableAMSezonLink107.GetKey(1, true));
			DataSource107tableAMSezon = tableAMSezonLink107.GetSource();
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('Q', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			
			RegisterUpdateHandlers();
			
			textDataWydruk_Naglowek_STR_pelny_szeroki_13 = new Report_Wydruk_Naglowek_STR_pelny_szeroki_13(this);
			textDataWydruk_Naglowek_STR_pelny_waski_10 = new Report_Wydruk_Naglowek_STR_pelny_waski_10(this);
			textDataWydruk_Koniec_STR_14 = new Report_Wydruk_Koniec_STR_14(this);
			textDataWydruk_Naglowek_STR_krot_szeroki_13 = new Report_Wydruk_Naglowek_STR_krot_szeroki_13(this);
			textDataWydruk_Naglowek_STR_krot_waski_10 = new Report_Wydruk_Naglowek_STR_krot_waski_10(this);
			textDataWydruk_Legenda_7 = new Report_Wydruk_Legenda_7(this);
			
			executionControl.ShowDialog(this);
			
			TableROB_KASTRA.ResetSource();
		}
		
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
				return;
			executionControl.IsTerminating = true;
			
			RowFinalize();
			
			TaskFinalize();
			
			if (TaskOpcje_wydruku != null)
				TaskOpcje_wydruku.Terminate();
			if (TaskPocz_STRONY != null)
				TaskPocz_STRONY.Terminate();
			if (TaskOgolem != null)
				TaskOgolem.Terminate();
			if (TaskRekord != null)
				TaskRekord.Terminate();
			if (TaskSuma != null)
				TaskSuma.Terminate();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
				ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
			if (ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.Terminate();
			if (ProgPlusStopka_wydruku_ZENREREX != null)
				ProgPlusStopka_wydruku_ZENREREX.Terminate();
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.Terminate();
			
			executionControl.IsActive = false;
			
			UnregisterUpdateHandlers();
			
			CloseForm();
			
			DataSourcetableROB_KASTRA = null;
			
			tableROB_KASTRA.ResetIdentity();
			
			DataSource54tableKaOpis = null;
			
			tableKaOpisLink54.ResetIdentity();
			
			DataSource85tableAMSZakl = null;
			
			tableAMSZaklLink85.ResetIdentity();
			
			DataSource91tableAMStanKosz = null;
			
			tableAMStanKoszLink91.ResetIdentity();
			
			DataSource99tableAMSMOd = null;
			
			tableAMSMOdLink99.ResetIdentity();
			
			DataSource107tableAMSezon = null;
			
			tableAMSezonLink107.ResetIdentity();
			
			textDataWydruk_Naglowek_STR_pelny_szeroki_13 = null;
			textDataWydruk_Naglowek_STR_pelny_waski_10 = null;
			textDataWydruk_Koniec_STR_14 = null;
			textDataWydruk_Naglowek_STR_krot_szeroki_13 = null;
			textDataWydruk_Naglowek_STR_krot_waski_10 = null;
			textDataWydruk_Legenda_7 = null;
		}
		
		protected override void OnClosed(System.EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		
		public virtual void CloseForm()
		{
			if (TaskOpcje_wydruku != null)
				TaskOpcje_wydruku.CloseForm();
			if (TaskPocz_STRONY != null)
				TaskPocz_STRONY.CloseForm();
			if (TaskOgolem != null)
				TaskOgolem.CloseForm();
			if (TaskRekord != null)
				TaskRekord.CloseForm();
			if (TaskSuma != null)
				TaskSuma.CloseForm();
			if (ProgPlusiNaglowek_wydruku_WYDRUK != null)
				ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
			if (ProgPlusCentruj_tekst_PROC != null)
				ProgPlusCentruj_tekst_PROC.CloseForm();
			if (ProgPlusStopka_wydruku_ZENREREX != null)
				ProgPlusStopka_wydruku_ZENREREX.CloseForm();
			if (ProgiTN_decyzja != null)
				ProgiTN_decyzja.CloseForm();
			
			if (this.Visible && !executionControl.IsOnClosed)
				Close();
		}
		
		private void Wydruk_Click(object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			executionControl.BindControls = false;
			
			bool dataLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			
			bool requestTerminated = parent.parent.v_Czy_nacis_ESC;
			
			executionControl.BindControls = true;
			
			if (dataLoaded && !requestTerminated)
			{
				BindControls();
				executionControl.DisableKeys = false;
				BindControls();
				return true;
			}
			else
			{
				executionControl.DisableKeys = false;
			}
			return false;
		}
	}
}
