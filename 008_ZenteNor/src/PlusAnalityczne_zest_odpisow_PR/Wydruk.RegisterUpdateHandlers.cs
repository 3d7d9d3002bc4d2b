/*
 * Subscribes the Wydruk form to change events raised by fields of tableROB_KASTRA, by the
 * standalone v_ amounts, by the linked tables tableAMSZaklLink85, tableAMStanKoszLink91,
 * tableAMSezonLink99 and tableDokPrzerzLink173, and by a few members subscribed without a
 * qualifying object. Most events are routed to the shared BindControls method. A chosen set of
 * fields is routed instead to its own Update_ method. The method only attaches handlers and does
 * no other work when it runs.
 */
using System.Windows.Forms;
using RalsaDex;


namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
	public partial class Wydruk : Form
	{
		/// <summary>
		/// Call this once, after every referenced table and v_ object exists. Each += reads a
		/// member first, so a null object throws NullReferenceException here. Because += appends, a
		/// second call would attach every handler again.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// BindControls is attached to events of many different declared types, such as Rok,
			// Miesiac, S_Kwota and SySlownik events. All of those delegate types must therefore
			// accept BindControls' signature, so changing its parameters breaks every one of these
			// lines.
			tableROB_KASTRA.Rok.eventUpdate_Rok += BindControls;
			tableROB_KASTRA.Miesiac.eventUpdate_Miesiac += BindControls;
			// An event is named after the field's value type, not after the field. SyZak raises
			// eventUpdate_SY_zakladu_Z and SyStan raises eventUpdate_Konto_anal_, so take the
			// event name from the field's type when adding a field.
			tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z += Update_SyZakTableROB_KASTRA;
			tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ += Update_SyStanTableROB_KASTRA;
			tableROB_KASTRA.KRST.eventUpdate_KRST += Update_KRSTTableROB_KASTRA;
			tableROB_KASTRA.DSP.eventUpdate_DSP += BindControls;
			// Routing is chosen per field, not per event. SyRodzWNP here and SyGrWNP below send
			// eventUpdate_SySlownik to dedicated handlers, while SyGrRoMaj, SyRoMaj, SyGoWy,
			// SyRodzDz and SyTyp send the same event to BindControls.
			tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik += Update_SyRodzWNPTableROB_KASTRA;
			tableROB_KASTRA.NrInw.eventUpdate_S_Indeks += Update_NrInwTableROB_KASTRA;
			tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik += BindControls;
			tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik += BindControls;
			tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik += BindControls;
			tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik += BindControls;
			tableROB_KASTRA.SyTyp.eventUpdate_SySlownik += BindControls;
			// eventUpdate_DzEkspl is raised by the table object itself rather than by one of its
			// fields, like eventUpdate_AmPodRozOgRR and eventUpdate_AmPodRozOgMM further down.
			tableROB_KASTRA.eventUpdate_DzEkspl += BindControls;
			tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P += Update_WskWNPTableROB_KASTRA;
			tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik += Update_SyGrWNPTableROB_KASTRA;
			tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
			tableROB_KASTRA.StopaPod.eventUpdate_S_Procent += BindControls;
			tableROB_KASTRA.StopaBil.eventUpdate_S_Procent += BindControls;
			tableROB_KASTRA.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ += BindControls;
			tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += BindControls;
			tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += BindControls;
			tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji += BindControls;
			tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji += BindControls;
			tableROB_KASTRA.BlokadaPod.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P += BindControls;
			tableROB_KASTRA.WspSkupNskup.eventUpdate_S_Procent += BindControls;
			tableROB_KASTRA.WPRozOgMM.eventUpdate_S_Kwota += BindControls;
			// The v_ amounts are interleaved with the table's amount fields. Each v_ amount goes
			// to BindControls, while the neighbouring MM and RR fields each get a separate Update_
			// handler.
			v_WP_BO_P12.eventUpdate_S_Kwota += BindControls;
			tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota += Update_WPBOMMTableROB_KASTRA;
			tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota += Update_WPBORRTableROB_KASTRA;
			v_Am_Pod_BO_P13.eventUpdate_S_Kwota += BindControls;
			tableROB_KASTRA.AmPodBOMM.eventUpdate_S_Kwota += Update_AmPodBOMMTableROB_KASTRA;
			tableROB_KASTRA.AmPodBORR.eventUpdate_S_Kwota += Update_AmPodBORRTableROB_KASTRA;
			v_Um_Przych_P14.eventUpdate_S_Kwota += BindControls;
			tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota += Update_UmPrzychMMTableROB_KASTRA;
			tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota += Update_UmPrzychRRTableROB_KASTRA;
			v_OG_Rozch_P15.eventUpdate_S_Kwota += BindControls;
			// These two amounts are reached through table-level events, whereas UmRozOgRR and
			// UmRozOgMM use their field's own eventUpdate_S_Kwota. Changing how one side is raised
			// leaves the other untouched.
			tableROB_KASTRA.eventUpdate_AmPodRozOgRR += Update_AmPodRozOgRRTableROB_KASTRA;
			tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota += Update_UmRozOgRRTableROB_KASTRA;
			tableROB_KASTRA.eventUpdate_AmPodRozOgMM += Update_AmPodRozOgMMTableROB_KASTRA;
			tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota += Update_UmRozOgMMTableROB_KASTRA;
			v_CZ_Rozch_P16.eventUpdate_S_Kwota += BindControls;
			tableROB_KASTRA.AmPodRozCzMM.eventUpdate_S_Kwota += Update_AmPodRozCzMMTableROB_KASTRA;
			tableROB_KASTRA.AmPodRozCzRR.eventUpdate_S_Kwota += Update_AmPodRozCzRRTableROB_KASTRA;
			v_AmBiezZaOkres_P17.eventUpdate_S_Kwota += BindControls;
			v_Am_Pod_Biez.eventUpdate_S_Kwota += BindControls;
			tableROB_KASTRA.AmPodBiezRR.eventUpdate_S_Kwota += Update_AmPodBiezRRTableROB_KASTRA;
			tableROB_KASTRA.AmPodBiezMM.eventUpdate_S_Kwota += Update_AmPodBiezMMTableROB_KASTRA;
			v_Am_Pod_Kor.eventUpdate_S_Kwota += BindControls;
			tableROB_KASTRA.AmPodKorRR.eventUpdate_S_Kwota += Update_AmPodKorRRTableROB_KASTRA;
			tableROB_KASTRA.AmPodKorMM.eventUpdate_S_Kwota += Update_AmPodKorMMTableROB_KASTRA;
			tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota += Update_WPBruttoTableROB_KASTRA;
			tableROB_KASTRA.AmPodNarast.eventUpdate_S_Kwota += BindControls;
			tableROB_KASTRA.AmBilNarast.eventUpdate_S_Kwota += BindControls;
			// asz, ata to atd and ate are subscribed directly, without a qualifying object, and
			// all of them go to BindControls.
			asz += BindControls;
			v_Wartosc_na_wydr.eventUpdate_S_Kwota += BindControls;
			v_Um_BZ.eventUpdate_S_Kwota += BindControls;
			v_WP_Przych.eventUpdate_S_Kwota += BindControls;
			tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota += Update_WPPrzychMMTableROB_KASTRA;
			tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota += Update_WPPrzychRRTableROB_KASTRA;
			tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P += BindControls;
			vs_Zaklad.eventUpdate_SY_zakladu_Z += BindControls;
			ata += BindControls;
			atb += BindControls;
			atc += BindControls;
			atd += BindControls;
			// These three link tables raise one event per column on the table object itself,
			// unlike tableROB_KASTRA, whose fields carry their own events. Every column event
			// subscribed on them goes to BindControls.
			tableAMSZaklLink85.eventUpdate_Rok += BindControls;
			tableAMSZaklLink85.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink85.eventUpdate_NaZak += BindControls;
			tableAMStanKoszLink91.eventUpdate_Rok += BindControls;
			tableAMStanKoszLink91.eventUpdate_SyZak += BindControls;
			tableAMStanKoszLink91.eventUpdate_SyStan += BindControls;
			tableAMStanKoszLink91.eventUpdate_NaStan += BindControls;
			tableAMStanKoszLink91.eventUpdate_AdStan += BindControls;
			tableAMSezonLink99.eventUpdate_Rok += BindControls;
			tableAMSezonLink99.eventUpdate_KRST += BindControls;
			tableAMSezonLink99.eventUpdate_NrInw += BindControls;
			tableAMSezonLink99.eventUpdate_IloMies += BindControls;
			// Like the AmPod MM and RR pairs above, each AmBil Biez and Kor field, MM and RR
			// alike, gets its own handler, as does UmNarast.
			tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota += Update_UmNarastTableROB_KASTRA;
			tableROB_KASTRA.AmBilBiezMM.eventUpdate_S_Kwota += Update_AmBilBiezMMTableROB_KASTRA;
			tableROB_KASTRA.AmBilKorMM.eventUpdate_S_Kwota += Update_AmBilKorMMTableROB_KASTRA;
			tableROB_KASTRA.AmBilBiezRR.eventUpdate_S_Kwota += Update_AmBilBiezRRTableROB_KASTRA;
			tableROB_KASTRA.AmBilKorRR.eventUpdate_S_Kwota += Update_AmBilKorRRTableROB_KASTRA;
			// Kol20 and Kol21 raise eventUpdate_wartosc rather than an S_Kwota event. They are the
			// only fields here subscribed through that event.
			tableROB_KASTRA.Kol20.eventUpdate_wartosc += Update_Kol20TableROB_KASTRA;
			tableROB_KASTRA.Kol21.eventUpdate_wartosc += Update_Kol21TableROB_KASTRA;
			v_K_16.eventUpdate_S_Kwota += BindControls;
			v_K_17.eventUpdate_S_Kwota += BindControls;
			// Of v_K_16 to v_K_22, only v_K_18 and v_K_19 get dedicated handlers. The other five
			// go to BindControls.
			v_K_18.eventUpdate_S_Kwota += Update_v_K_18;
			v_K_19.eventUpdate_S_Kwota += Update_v_K_19;
			v_K_20.eventUpdate_S_Kwota += BindControls;
			v_K_21.eventUpdate_S_Kwota += BindControls;
			v_K_22.eventUpdate_S_Kwota += BindControls;
			// The v_S_ amounts come in six groups (KRST, PodGrp, Grp, Stan, Zakl, Przeds), each
			// running from 16 to 22. All forty-two of these subscriptions go to BindControls.
			v_S_16_KRST.eventUpdate_S_Kwota += BindControls;
			v_S_17_KRST.eventUpdate_S_Kwota += BindControls;
			v_S_18_KRST.eventUpdate_S_Kwota += BindControls;
			v_S_19_KRST.eventUpdate_S_Kwota += BindControls;
			v_S_20_KRST.eventUpdate_S_Kwota += BindControls;
			v_S_21_KRST.eventUpdate_S_Kwota += BindControls;
			v_S_22_KRST.eventUpdate_S_Kwota += BindControls;
			v_S_16_PodGrp.eventUpdate_S_Kwota += BindControls;
			v_S_17_PodGrp.eventUpdate_S_Kwota += BindControls;
			v_S_18_PodGrp.eventUpdate_S_Kwota += BindControls;
			v_S_19_PodGrp.eventUpdate_S_Kwota += BindControls;
			v_S_20_PodGrp.eventUpdate_S_Kwota += BindControls;
			v_S_21_PodGrp.eventUpdate_S_Kwota += BindControls;
			v_S_22_PodGrp.eventUpdate_S_Kwota += BindControls;
			v_S_16_Grp.eventUpdate_S_Kwota += BindControls;
			v_S_17_Grp.eventUpdate_S_Kwota += BindControls;
			v_S_18_Grp.eventUpdate_S_Kwota += BindControls;
			v_S_19_Grp.eventUpdate_S_Kwota += BindControls;
			v_S_20_Grp.eventUpdate_S_Kwota += BindControls;
			v_S_21_Grp.eventUpdate_S_Kwota += BindControls;
			v_S_22_Grp.eventUpdate_S_Kwota += BindControls;
			v_S_16_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_17_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_18_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_19_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_20_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_21_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_22_Stan.eventUpdate_S_Kwota += BindControls;
			v_S_16_Zakl.eventUpdate_S_Kwota += BindControls;
			v_S_17_Zakl.eventUpdate_S_Kwota += BindControls;
			v_S_18_Zakl.eventUpdate_S_Kwota += BindControls;
			v_S_19_Zakl.eventUpdate_S_Kwota += BindControls;
			v_S_20_Zakl.eventUpdate_S_Kwota += BindControls;
			v_S_21_Zakl.eventUpdate_S_Kwota += BindControls;
			v_S_22_Zakl.eventUpdate_S_Kwota += BindControls;
			v_S_16_Przeds.eventUpdate_S_Kwota += BindControls;
			v_S_17_Przeds.eventUpdate_S_Kwota += BindControls;
			v_S_18_Przeds.eventUpdate_S_Kwota += BindControls;
			v_S_19_Przeds.eventUpdate_S_Kwota += BindControls;
			v_S_20_Przeds.eventUpdate_S_Kwota += BindControls;
			v_S_21_Przeds.eventUpdate_S_Kwota += BindControls;
			v_S_22_Przeds.eventUpdate_S_Kwota += BindControls;
			ate += BindControls;
			// tableDokPrzerzLink173 follows the field-level pattern of tableROB_KASTRA, not the
			// table-level events of the other link tables. All five of its fields go to
			// BindControls.
			tableDokPrzerzLink173.Rok.eventUpdate_Rok += BindControls;
			tableDokPrzerzLink173.Mc.eventUpdate_Miesiac += BindControls;
			tableDokPrzerzLink173.NrInw.eventUpdate_S_Indeks += BindControls;
			tableDokPrzerzLink173.NrKol.eventUpdate_Nr_kolejny += BindControls;
			tableDokPrzerzLink173.PartSyZak.eventUpdate_SY_zakladu_Z += BindControls;
		}
	}
}
