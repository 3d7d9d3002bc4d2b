namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
using System;
using System.Windows.Forms;
using Model;

	/// <summary>
	/// Wydruk - Formularz
	/// </summary>
	public partial class Wydruk : System.Windows.Forms.Form
	{
		private void RegisterUpdateHandlers()
		{
			// Rejestrujemy methodę Update_Rok dla eventu eventUpdate_Rok (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_Rok += new EventHandler( Update_RokTableAMNKaSTra );

			// Rejestrujemy methodę Update_Miesiac dla eventu eventUpdate_Miesiac (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_Miesiac += new EventHandler( Update_MiesiacTableAMNKaSTra );
			// Rejestrujemy methodę Update_SyZak dla eventu eventUpdate_SyZak (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyZak += new EventHandler( Update_SyZakTableAMNKaSTra );
			// Rejestrujemy methodę Update_SyStan dla eventu eventUpdate_SyStan (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyStan += new EventHandler( Update_SyStanTableAMNKaSTra );
			// Rejestrujemy methodę Update_SyMod dla eventu eventUpdate_SyMod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyMod += new EventHandler( Update_SyModTableAMNKaSTra );
			// Rejestrujemy methodę Update_KRST dla eventu eventUpdate_KRST (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_KRST += new EventHandler( Update_KRSTTableAMNKaSTra );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_DSP (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DSP += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyRodzWNP (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyRodzWNP += new EventHandler( BindControls );
			// Rejestrujemy methodę Update_NrInw dla eventu eventUpdate_NrInw (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_NrInw += new EventHandler( Update_NrInwTableAMNKaSTra );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyGrRoMaj (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyGrRoMaj += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyRoMaj (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyRoMaj += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyGoWy (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyGoWy += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyRodzDz (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyRodzDz += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyTyp (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyTyp += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_DzEkspl (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DzEkspl += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WskWNP (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WskWNP += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyGrWNP (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyGrWNP += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Nazwa (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_Nazwa += new EventHandler( BindControls );
			// Rejestrujemy methodę Update_StopaUstBil dla eventu eventUpdate_StopaUstBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_StopaUstBil += new EventHandler( Update_StopaUstBilTableAMNKaSTra );
			// Rejestrujemy methodę Update_StopaUstPod dla eventu eventUpdate_StopaUstPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_StopaUstPod += new EventHandler( Update_StopaUstPodTableAMNKaSTra );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_StopaBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_StopaBil += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_StopaPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_StopaPod += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_OdpisBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_OdpisBil += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_OdpisPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_OdpisPod += new EventHandler( BindControls );
			// Rejestrujemy methodę Update_WspPodwBil dla eventu eventUpdate_WspPodwBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WspPodwBil += new EventHandler( Update_WspPodwBilTableAMNKaSTra );
			// Rejestrujemy methodę Update_WspPodwPod dla eventu eventUpdate_WspPodwPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WspPodwPod += new EventHandler( Update_WspPodwPodTableAMNKaSTra );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WspSkupNskup (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WspSkupNskup += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_LiczUmAm (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_LiczUmAm += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_RachBilPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_RachBilPod += new EventHandler( BindControls );
			// Rejestrujemy methodę Update_MetodaBil dla eventu eventUpdate_MetodaBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_MetodaBil += new EventHandler( Update_MetodaBilTableAMNKaSTra );
			// Rejestrujemy methodę Update_MetodaPod dla eventu eventUpdate_MetodaPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_MetodaPod += new EventHandler( Update_MetodaPodTableAMNKaSTra );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_BlokadaBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_BlokadaBil += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_BlokadaPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_BlokadaPod += new EventHandler( BindControls );
			// Rejestrujemy methodę Update_Sezon dla eventu eventUpdate_Sezon (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_Sezon += new EventHandler( Update_SezonTableAMNKaSTra );
			// Rejestrujemy methodę Update_UlgaInwNarast dla eventu eventUpdate_UlgaInwNarast (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UlgaInwNarast += new EventHandler( Update_UlgaInwNarastTableAMNKaSTra );
			// Rejestrujemy methodę Update_DotacNKUPNarast dla eventu eventUpdate_DotacNKUPNarast (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DotacNKUPNarast += new EventHandler( Update_DotacNKUPNarastTableAMNKaSTra );
			// Rejestrujemy methodę Update_WPBrutto dla eventu eventUpdate_WPBrutto (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPBrutto += new EventHandler( Update_WPBruttoTableAMNKaSTra );
			// Rejestrujemy methodę Update_UmNarast dla eventu eventUpdate_UmNarast (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmNarast += new EventHandler( Update_UmNarastTableAMNKaSTra );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WskRozchCa (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WskRozchCa += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_NrFabr (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_NrFabr += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_RokProd (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_RokProd += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_MiesProd (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_MiesProd += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_IloCzSkl (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_IloCzSkl += new EventHandler( BindControls );
			// Rejestrujemy methodę Update_SyDost dla eventu eventUpdate_SyDost (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyDost += new EventHandler( Update_SyDostTableAMNKaSTra );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_IloKontMPK (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_IloKontMPK += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_DzZakup (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DzZakup += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_DzPrzych (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DzPrzych += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_DzRozch (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DzRozch += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WPBORR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPBORR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WPPrzychRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPPrzychRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WPRozOgRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPRozOgRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WPRozCzRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPRozCzRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UlgaInwRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UlgaInwRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_DotacNKUPRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DotacNKUPRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WPBOMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPBOMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WPPrzychMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPPrzychMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WPRozOgMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPRozOgMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_WPRozCzMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPRozCzMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UlgaInwMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UlgaInwMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_DotacNKUPMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DotacNKUPMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmBORR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmBORR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmPrzychRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmPrzychRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmRozOgRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmRozOgRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmRozCzRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmRozCzRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmBOMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmBOMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmPrzychMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmPrzychMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmRozOgMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmRozOgMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmRozCzMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmRozCzMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmBilBORR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilBORR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmBilBOMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilBOMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmPodBORR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodBORR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmPodBOMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodBOMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmBiezRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmBiezRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmBiezMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmBiezMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmBilBiezRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilBiezRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmBilBiezMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilBiezMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmPodBiezRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodBiezRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmPodBiezMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodBiezMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmNKUPRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmNKUPRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmNKUPMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmNKUPMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmKorRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmKorRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_UmKorMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmKorMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmBilKorRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilKorRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmBilKorMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilKorMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmPodKorRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodKorRR += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AmPodKorMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodKorMM += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Rok (Rok)
			this.tableKaOpisLink92.RokS.eventUpdate_Rok += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_KRST (KRST)
			this.tableKaOpisLink92.KRST.eventUpdate_KRST += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_NrInw (S_Indeks)
			this.tableKaOpisLink92.NrInw.eventUpdate_S_Indeks += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Opis1 (S_Opis)
			this.tableKaOpisLink92.Opis1.eventUpdate_S_Opis += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Opis2 (S_Opis)
			this.tableKaOpisLink92.Opis2.eventUpdate_S_Opis += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Opis3 (S_Opis)
			this.tableKaOpisLink92.Opis3.eventUpdate_S_Opis += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Wymiar (S_Opis)
			this.tableKaOpisLink92.Wymiar.eventUpdate_S_Opis += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Konstrukcja (S_Opis)
			this.tableKaOpisLink92.Konstrukcja.eventUpdate_S_Opis += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Wyposaz1 (S_Opis)
			this.tableKaOpisLink92.Wyposaz1.eventUpdate_S_Opis += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Wyposaz2 (S_Opis)
			this.tableKaOpisLink92.Wyposaz2.eventUpdate_S_Opis += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Inwent (S_Opis)
			this.tableKaOpisLink92.Inwent.eventUpdate_S_Opis += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Pow (KaOpis)
			this.tableKaOpisLink92.eventUpdate_Pow += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Kub (KaOpis)
			this.tableKaOpisLink92.eventUpdate_Kub += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Pojemnosc (KaOpis)
			this.tableKaOpisLink92.eventUpdate_Pojemnosc += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Tak_Nie_P (Pojazd)
			this.tableKaOpisLink92.Pojazd.eventUpdate_Tak_Nie_P += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Tak_Nie_P (Ubezp)
			this.tableKaOpisLink92.Ubezp.eventUpdate_Tak_Nie_P += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_DzInw (KaOpis)
			this.tableKaOpisLink92.eventUpdate_DzInw += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_DzPrzec (KaOpis)
			this.tableKaOpisLink92.eventUpdate_DzPrzec += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Notatki (KaOpis)
			this.tableKaOpisLink92.eventUpdate_Notatki += new EventHandler( BindControls );
			// heo is attached with BindControls between the KaOpis and AMSZakl groups, and its
			// removal sits at the same point in UnregisterUpdateHandlers. Keeping the two lists in
			// the same order makes a missing pair easy to spot.
			this.heo += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Rok (AMSZakl)
			this.tableAMSZaklLink116.eventUpdate_Rok += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyZak (AMSZakl)
			this.tableAMSZaklLink116.eventUpdate_SyZak += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_NaZak (AMSZakl)
			this.tableAMSZaklLink116.eventUpdate_NaZak += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Rok (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_Rok += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyZak (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_SyZak += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyStan (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_SyStan += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_NaStan (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_NaStan += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_AdStan (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_AdStan += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Rok (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_Rok += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyZak (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_SyZak += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyStan (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_SyStan += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SyMOd (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_SyMOd += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_NaMOd (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_NaMOd += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Rok (AMSlDost)
			this.tableAMSlDostLink138.eventUpdate_Rok += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Dostawca (AMSlDost)
			this.tableAMSlDostLink138.eventUpdate_Dostawca += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_NaDostaw (AMSlDost)
			this.tableAMSlDostLink138.eventUpdate_NaDostaw += new EventHandler( BindControls );
			// hep and heq are the only events sent to Update_v_warunek_1 and Update_v_warunek_2.
			// The removal must name the same method, because subtracting a delegate for a
			// different method detaches nothing.
			this.hep += new EventHandler( Update_v_warunek_1 );
			// heq pairs with Update_v_warunek_2, not _1. If the two were swapped here but not in
			// UnregisterUpdateHandlers, neither removal would match and both handlers would stay
			// attached after unregistering.
			this.heq += new EventHandler( Update_v_warunek_2 );
			// her and hes both trigger a full rebind through BindControls, as most events in this
			// method do.
			this.her += new EventHandler( BindControls );
			this.hes += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Rok (Rok)
			this.tableDokPrzerzLink149.Rok.eventUpdate_Rok += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Miesiac (Mc)
			this.tableDokPrzerzLink149.Mc.eventUpdate_Miesiac += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_NrInw (S_Indeks)
			this.tableDokPrzerzLink149.NrInw.eventUpdate_S_Indeks += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Nr_kolejny (NrKol)
			this.tableDokPrzerzLink149.NrKol.eventUpdate_Nr_kolejny += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_SY_zakladu_Z (PartSyZak)
			this.tableDokPrzerzLink149.PartSyZak.eventUpdate_SY_zakladu_Z += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Konto_anal_ (PartSyStan)
			this.tableDokPrzerzLink149.PartSyStan.eventUpdate_Konto_anal_ += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_Konto_anal_ (PartSyMod)
			this.tableDokPrzerzLink149.PartSyMod.eventUpdate_Konto_anal_ += new EventHandler( BindControls );
			// het also leads to BindControls. It sits between the DokPrzerz and ROB_Opcje groups,
			// and its removal appears at the same position in UnregisterUpdateHandlers.
			this.het += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_KRST (KRST)
			this.tableROB_OpcjeLink160.KRST.eventUpdate_KRST += new EventHandler( BindControls );
			// Rejestrujemy methodę BindControls dla eventu eventUpdate_NrInw (S_Indeks)
			this.tableROB_OpcjeLink160.NrInw.eventUpdate_S_Indeks += new EventHandler( BindControls );
		}

		/// <summary>
		/// Detaches every handler that RegisterUpdateHandlers attached, one removal for each
		/// addition, naming the same event and the same method. A delegate built with new
		/// EventHandler(M) on this form compares equal to the one added earlier, so the removal
		/// finds it even though it is a new object. Each removal strips only one occurrence, so if
		/// RegisterUpdateHandlers ran twice, one call here still leaves a copy on every event. The
		/// table objects must be the same instances that were subscribed. If a member such as
		/// tableKaOpisLink92.Opis1 was replaced in between, the removal runs against the new
		/// object, and the old one keeps a reference to this form and keeps calling its handlers.
		/// The order of the removals does not matter, because each event holds one handler from
		/// this form after a single registration. A null member stops the method part way and
		/// leaves the remaining handlers attached.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// Odrejestrowujemy methodę Update_Rok dla eventu eventUpdate_Rok (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_Rok -= new EventHandler( Update_RokTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_Miesiac dla eventu eventUpdate_Miesiac (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_Miesiac -= new EventHandler( Update_MiesiacTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_SyZak dla eventu eventUpdate_SyZak (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyZak -= new EventHandler( Update_SyZakTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_SyStan dla eventu eventUpdate_SyStan (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyStan -= new EventHandler( Update_SyStanTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_SyMod dla eventu eventUpdate_SyMod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyMod -= new EventHandler( Update_SyModTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_KRST dla eventu eventUpdate_KRST (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_KRST -= new EventHandler( Update_KRSTTableAMNKaSTra );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_DSP (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DSP -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyRodzWNP (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyRodzWNP -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę Update_NrInw dla eventu eventUpdate_NrInw (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_NrInw -= new EventHandler( Update_NrInwTableAMNKaSTra );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyGrRoMaj (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyRoMaj (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyRoMaj -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyGoWy (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyGoWy -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyRodzDz (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyRodzDz -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyTyp (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyTyp -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_DzEkspl (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DzEkspl -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WskWNP (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WskWNP -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyGrWNP (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyGrWNP -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Nazwa (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_Nazwa -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę Update_StopaUstBil dla eventu eventUpdate_StopaUstBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_StopaUstBil -= new EventHandler( Update_StopaUstBilTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_StopaUstPod dla eventu eventUpdate_StopaUstPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_StopaUstPod -= new EventHandler( Update_StopaUstPodTableAMNKaSTra );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_StopaBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_StopaBil -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_StopaPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_StopaPod -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_OdpisBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_OdpisBil -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_OdpisPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_OdpisPod -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę Update_WspPodwBil dla eventu eventUpdate_WspPodwBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WspPodwBil -= new EventHandler( Update_WspPodwBilTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_WspPodwPod dla eventu eventUpdate_WspPodwPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WspPodwPod -= new EventHandler( Update_WspPodwPodTableAMNKaSTra );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WspSkupNskup (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WspSkupNskup -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_LiczUmAm (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_LiczUmAm -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_RachBilPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_RachBilPod -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę Update_MetodaBil dla eventu eventUpdate_MetodaBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_MetodaBil -= new EventHandler( Update_MetodaBilTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_MetodaPod dla eventu eventUpdate_MetodaPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_MetodaPod -= new EventHandler( Update_MetodaPodTableAMNKaSTra );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_BlokadaBil (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_BlokadaBil -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_BlokadaPod (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_BlokadaPod -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę Update_Sezon dla eventu eventUpdate_Sezon (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_Sezon -= new EventHandler( Update_SezonTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_UlgaInwNarast dla eventu eventUpdate_UlgaInwNarast (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UlgaInwNarast -= new EventHandler( Update_UlgaInwNarastTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_DotacNKUPNarast dla eventu eventUpdate_DotacNKUPNarast (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DotacNKUPNarast -= new EventHandler( Update_DotacNKUPNarastTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_WPBrutto dla eventu eventUpdate_WPBrutto (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPBrutto -= new EventHandler( Update_WPBruttoTableAMNKaSTra );
			// Odrejestrowujemy methodę Update_UmNarast dla eventu eventUpdate_UmNarast (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmNarast -= new EventHandler( Update_UmNarastTableAMNKaSTra );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WskRozchCa (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WskRozchCa -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_NrFabr (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_NrFabr -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_RokProd (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_RokProd -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_MiesProd (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_MiesProd -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_IloCzSkl (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_IloCzSkl -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę Update_SyDost dla eventu eventUpdate_SyDost (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_SyDost -= new EventHandler( Update_SyDostTableAMNKaSTra );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_IloKontMPK (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_IloKontMPK -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_DzZakup (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DzZakup -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_DzPrzych (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DzPrzych -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_DzRozch (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DzRozch -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WPBORR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPBORR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WPPrzychRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPPrzychRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WPRozOgRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPRozOgRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WPRozCzRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPRozCzRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UlgaInwRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UlgaInwRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_DotacNKUPRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DotacNKUPRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WPBOMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPBOMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WPPrzychMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPPrzychMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WPRozOgMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPRozOgMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_WPRozCzMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_WPRozCzMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UlgaInwMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UlgaInwMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_DotacNKUPMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_DotacNKUPMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmBORR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmBORR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmPrzychRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmPrzychRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmRozOgRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmRozOgRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmRozCzRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmRozCzRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmBOMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmBOMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmPrzychMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmPrzychMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmRozOgMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmRozOgMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmRozCzMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmRozCzMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmBilBORR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilBORR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmBilBOMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilBOMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmPodBORR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodBORR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmPodBOMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodBOMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmBiezRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmBiezRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmBiezMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmBiezMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmBilBiezRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilBiezRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmBilBiezMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilBiezMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmPodBiezRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodBiezRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmPodBiezMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodBiezMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmNKUPRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmNKUPRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmNKUPMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmNKUPMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmKorRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmKorRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_UmKorMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_UmKorMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmBilKorRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilKorRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmBilKorMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmBilKorMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmPodKorRR (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodKorRR -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AmPodKorMM (AMNKaSTra)
			this.tableAMNKaSTra.eventUpdate_AmPodKorMM -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Rok (Rok)
			this.tableKaOpisLink92.RokS.eventUpdate_Rok -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_KRST (KRST)
			this.tableKaOpisLink92.KRST.eventUpdate_KRST -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_NrInw (S_Indeks)
			this.tableKaOpisLink92.NrInw.eventUpdate_S_Indeks -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Opis1 (S_Opis)
			this.tableKaOpisLink92.Opis1.eventUpdate_S_Opis -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Opis2 (S_Opis)
			this.tableKaOpisLink92.Opis2.eventUpdate_S_Opis -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Opis3 (S_Opis)
			this.tableKaOpisLink92.Opis3.eventUpdate_S_Opis -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Wymiar (S_Opis)
			this.tableKaOpisLink92.Wymiar.eventUpdate_S_Opis -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Konstrukcja (S_Opis)
			this.tableKaOpisLink92.Konstrukcja.eventUpdate_S_Opis -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Wyposaz1 (S_Opis)
			this.tableKaOpisLink92.Wyposaz1.eventUpdate_S_Opis -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Wyposaz2 (S_Opis)
			this.tableKaOpisLink92.Wyposaz2.eventUpdate_S_Opis -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Inwent (S_Opis)
			this.tableKaOpisLink92.Inwent.eventUpdate_S_Opis -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Pow (KaOpis)
			this.tableKaOpisLink92.eventUpdate_Pow -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Kub (KaOpis)
			this.tableKaOpisLink92.eventUpdate_Kub -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Pojemnosc (KaOpis)
			this.tableKaOpisLink92.eventUpdate_Pojemnosc -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Tak_Nie_P (Pojazd)
			this.tableKaOpisLink92.Pojazd.eventUpdate_Tak_Nie_P -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Tak_Nie_P (Ubezp)
			this.tableKaOpisLink92.Ubezp.eventUpdate_Tak_Nie_P -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_DzInw (KaOpis)
			this.tableKaOpisLink92.eventUpdate_DzInw -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_DzPrzec (KaOpis)
			this.tableKaOpisLink92.eventUpdate_DzPrzec -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Notatki (KaOpis)
			this.tableKaOpisLink92.eventUpdate_Notatki -= new EventHandler( BindControls );
			// Removes the BindControls delegate that RegisterUpdateHandlers added to heo. It only
			// matches while both sides use BindControls.
			this.heo -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Rok (AMSZakl)
			this.tableAMSZaklLink116.eventUpdate_Rok -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyZak (AMSZakl)
			this.tableAMSZaklLink116.eventUpdate_SyZak -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_NaZak (AMSZakl)
			this.tableAMSZaklLink116.eventUpdate_NaZak -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Rok (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_Rok -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyZak (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_SyZak -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyStan (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_SyStan -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_NaStan (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_NaStan -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_AdStan (AMStanKosz)
			this.tableAMStanKoszLink122.eventUpdate_AdStan -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Rok (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_Rok -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyZak (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_SyZak -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyStan (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_SyStan -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SyMOd (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_SyMOd -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_NaMOd (AMSMOd)
			this.tableAMSMOdLink130.eventUpdate_NaMOd -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Rok (AMSlDost)
			this.tableAMSlDostLink138.eventUpdate_Rok -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Dostawca (AMSlDost)
			this.tableAMSlDostLink138.eventUpdate_Dostawca -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_NaDostaw (AMSlDost)
			this.tableAMSlDostLink138.eventUpdate_NaDostaw -= new EventHandler( BindControls );
			// Must name Update_v_warunek_1, the method added to hep. A removal using BindControls
			// here would leave the original handler in place.
			this.hep -= new EventHandler( Update_v_warunek_1 );
			// Must name Update_v_warunek_2, the method added to heq. Otherwise the handler
			// survives unregistering.
			this.heq -= new EventHandler( Update_v_warunek_2 );
			// her and hes each received one BindControls handler. One removal each clears them,
			// provided RegisterUpdateHandlers ran once.
			this.her -= new EventHandler( BindControls );
			this.hes -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Rok (Rok)
			this.tableDokPrzerzLink149.Rok.eventUpdate_Rok -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Miesiac (Mc)
			this.tableDokPrzerzLink149.Mc.eventUpdate_Miesiac -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_NrInw (S_Indeks)
			this.tableDokPrzerzLink149.NrInw.eventUpdate_S_Indeks -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Nr_kolejny (NrKol)
			this.tableDokPrzerzLink149.NrKol.eventUpdate_Nr_kolejny -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_SY_zakladu_Z (PartSyZak)
			this.tableDokPrzerzLink149.PartSyZak.eventUpdate_SY_zakladu_Z -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Konto_anal_ (PartSyStan)
			this.tableDokPrzerzLink149.PartSyStan.eventUpdate_Konto_anal_ -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_Konto_anal_ (PartSyMod)
			this.tableDokPrzerzLink149.PartSyMod.eventUpdate_Konto_anal_ -= new EventHandler( BindControls );
			// Pairs with the BindControls handler added to het. After a single registration, this
			// one removal clears it.
			this.het -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_KRST (KRST)
			this.tableROB_OpcjeLink160.KRST.eventUpdate_KRST -= new EventHandler( BindControls );
			// Odrejestrowujemy methodę BindControls dla eventu eventUpdate_NrInw (S_Indeks)
			this.tableROB_OpcjeLink160.NrInw.eventUpdate_S_Indeks -= new EventHandler( BindControls );
		}
	}
}
