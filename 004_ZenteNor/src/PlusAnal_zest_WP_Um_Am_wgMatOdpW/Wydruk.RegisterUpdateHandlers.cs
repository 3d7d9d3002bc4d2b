/*
 * Connects this print form to change notifications from the objects it displays, so that its
 * controls are rebound whenever a value they show is updated. Each subscription passes a
 * System.EventHandler, so every target method must take the standard (object sender, EventArgs e)
 * signature. Almost every event is routed to the shared BindControls method. Five fields of
 * tableROB_KASTRA (SyZak, SyStan, SyMod, KRST and NrInw) go to their own Update_…TableROB_KASTRA
 * methods instead. The sources are tableROB_KASTRA with its fields, several linked tables, the vs_
 * and v_ values, and the form's own kgh, kgi and kgj members.
 */
using System.Windows.Forms;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
public partial class Wydruk : Form
{
	/// <summary>
	/// Wires every update event in one pass. It uses += and never removes a handler, so each call
	/// adds another subscription. A second call on the same form would make each handler run twice
	/// per event, so it must run once per form instance. It must also run after all listed objects
	/// exist, because dereferencing a null field such as tableROB_KASTRA.Rok throws
	/// NullReferenceException before any later line runs.
	/// </summary>
	private void RegisterUpdateHandlers()
	{
		// Rok and Miesiac on tableROB_KASTRA only trigger a plain rebind. No field-specific
		// handler runs first, so BindControls must read their current values itself.
		tableROB_KASTRA.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableROB_KASTRA.Miesiac.eventUpdate_Miesiac += new System.EventHandler(BindControls);
		// These five fields get dedicated handlers instead of BindControls. Their handlers are
		// Update_SyZakTableROB_KASTRA, Update_SyStanTableROB_KASTRA, Update_SyModTableROB_KASTRA,
		// Update_KRSTTableROB_KASTRA and Update_NrInwTableROB_KASTRA. A maintainer replacing one
		// of them with BindControls would drop whatever extra work that handler does. The
		// same-named KRST and NrInw fields of tableKaOpisLink54 further down use BindControls
		// only.
		tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(Update_SyZakTableROB_KASTRA);
		// SyStan and SyMod both expose an event called eventUpdate_Konto_anal_, yet each is
		// attached to a different handler. Matching the event name alone is not enough to tell
		// which handler a field needs.
		tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(Update_SyStanTableROB_KASTRA);
		tableROB_KASTRA.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(Update_SyModTableROB_KASTRA);
		tableROB_KASTRA.KRST.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableROB_KASTRA);
		// From here on, every remaining field of tableROB_KASTRA, except the five above, is
		// attached to BindControls. A change to any of them rebinds the form's controls as a whole
		// rather than updating one control.
		tableROB_KASTRA.DSP.eventUpdate_DSP += new System.EventHandler(BindControls);
		tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik += new System.EventHandler(BindControls);
		tableROB_KASTRA.NrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_NrInwTableROB_KASTRA);
		tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik += new System.EventHandler(BindControls);
		tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik += new System.EventHandler(BindControls);
		tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik += new System.EventHandler(BindControls);
		tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik += new System.EventHandler(BindControls);
		tableROB_KASTRA.SyTyp.eventUpdate_SySlownik += new System.EventHandler(BindControls);
		// Some events are raised by tableROB_KASTRA itself rather than by one of its fields. This
		// applies here and to eventUpdate_DzZakup, eventUpdate_DzPrzych and eventUpdate_DzRozch
		// below. They need the table object, not a field, as the source.
		tableROB_KASTRA.eventUpdate_DzEkspl += new System.EventHandler(BindControls);
		tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
		tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik += new System.EventHandler(BindControls);
		tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(BindControls);
		// StopaBil, WspPodwBil, LiczUmAm, MetodaBil and BlokadaBil form one set. StopaPod,
		// WspPodwPod, MetodaPod and BlokadaPod repeat the pattern with the Pod suffix but have no
		// LiczUmAm counterpart. Every one of them still only rebinds.
		tableROB_KASTRA.StopaBil.eventUpdate_S_Procent += new System.EventHandler(BindControls);
		tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += new System.EventHandler(BindControls);
		tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new System.EventHandler(BindControls);
		tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(BindControls);
		tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
		tableROB_KASTRA.StopaPod.eventUpdate_S_Procent += new System.EventHandler(BindControls);
		tableROB_KASTRA.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ += new System.EventHandler(BindControls);
		tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(BindControls);
		tableROB_KASTRA.BlokadaPod.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
		tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
		tableROB_KASTRA.WspSkupNskup.eventUpdate_S_Procent += new System.EventHandler(BindControls);
		// The amount fields below all raise eventUpdate_S_Kwota. Each one is subscribed
		// separately, so if several amounts change together, BindControls runs once per raised
		// event, not once per batch.
		tableROB_KASTRA.UlgaInwNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.DotacNKUPNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		// The MM and RR pairs (UmBiez, UmKor, AmBilBiez, AmBilKor, AmPodBiez, AmPodKor, AmNKUP)
		// are wired identically. If one side of a pair gains a new handler, the other side keeps
		// only BindControls unless it is added there too.
		tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmBilBiezMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmBilKorMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmBilBiezRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmBilKorRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmPodBiezMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmPodKorMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmPodBiezRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmPodKorRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmNKUPRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.AmNKUPMM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
		// IloCzSkl raises eventUpdate_NrCzSkl and NrFabr raises eventUpdate_NrFabr. Like the
		// neighbouring fields, their only response is a rebind.
		tableROB_KASTRA.IloCzSkl.eventUpdate_NrCzSkl += new System.EventHandler(BindControls);
		tableROB_KASTRA.eventUpdate_DzZakup += new System.EventHandler(BindControls);
		tableROB_KASTRA.eventUpdate_DzPrzych += new System.EventHandler(BindControls);
		tableROB_KASTRA.eventUpdate_DzRozch += new System.EventHandler(BindControls);
		tableROB_KASTRA.NrFabr.eventUpdate_NrFabr += new System.EventHandler(BindControls);
		// tableKaOpisLink54 is wired entirely to BindControls. It mixes events on its fields
		// (RokS, KRST, NrInw, Opis1–Opis3, Konstrukcja, Wyposaz1, Wyposaz2, Wymiar, Inwent,
		// MiesProd, RokProd and the Plan/Fakt pairs) with events raised by the table object
		// directly.
		tableKaOpisLink54.RokS.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableKaOpisLink54.KRST.eventUpdate_KRST += new System.EventHandler(BindControls);
		tableKaOpisLink54.NrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
		tableKaOpisLink54.Opis1.eventUpdate_S_Opis += new System.EventHandler(BindControls);
		tableKaOpisLink54.Opis2.eventUpdate_S_Opis += new System.EventHandler(BindControls);
		tableKaOpisLink54.Opis3.eventUpdate_S_Opis += new System.EventHandler(BindControls);
		tableKaOpisLink54.Konstrukcja.eventUpdate_S_Opis += new System.EventHandler(BindControls);
		tableKaOpisLink54.Wyposaz1.eventUpdate_S_Opis += new System.EventHandler(BindControls);
		tableKaOpisLink54.Wyposaz2.eventUpdate_S_Opis += new System.EventHandler(BindControls);
		tableKaOpisLink54.Wymiar.eventUpdate_S_Opis += new System.EventHandler(BindControls);
		tableKaOpisLink54.Inwent.eventUpdate_S_Opis += new System.EventHandler(BindControls);
		// eventUpdate_Pow, eventUpdate_Kub and eventUpdate_Pojemnosc are members of
		// tableKaOpisLink54 itself, not of a field. The same holds for eventUpdate_WPPrzedPrzec,
		// eventUpdate_UDPrzedPrzec, eventUpdate_DzInw, eventUpdate_DzPrzec and
		// eventUpdate_Notatki.
		tableKaOpisLink54.eventUpdate_Pow += new System.EventHandler(BindControls);
		tableKaOpisLink54.eventUpdate_Kub += new System.EventHandler(BindControls);
		tableKaOpisLink54.eventUpdate_Pojemnosc += new System.EventHandler(BindControls);
		tableKaOpisLink54.MiesProd.eventUpdate_Miesiac += new System.EventHandler(BindControls);
		tableKaOpisLink54.RokProd.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableKaOpisLink54.eventUpdate_WPPrzedPrzec += new System.EventHandler(BindControls);
		tableKaOpisLink54.eventUpdate_UDPrzedPrzec += new System.EventHandler(BindControls);
		tableKaOpisLink54.eventUpdate_DzInw += new System.EventHandler(BindControls);
		tableKaOpisLink54.eventUpdate_DzPrzec += new System.EventHandler(BindControls);
		// RokPlanUm/MiesPlanUm and RokFaktUm/MiesFaktUm are separate pairs with separate events.
		// Both members of each pair must be subscribed for a change in either part to reach the
		// form.
		tableKaOpisLink54.RokPlanUm.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableKaOpisLink54.MiesPlanUm.eventUpdate_Miesiac += new System.EventHandler(BindControls);
		tableKaOpisLink54.RokFaktUm.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableKaOpisLink54.MiesFaktUm.eventUpdate_Miesiac += new System.EventHandler(BindControls);
		tableKaOpisLink54.eventUpdate_Notatki += new System.EventHandler(BindControls);
		// kgh and kgi are subscribed directly on the form, with no owning object in front. They
		// need the form's own members to be event-compatible with System.EventHandler.
		kgh += new System.EventHandler(BindControls);
		kgi += new System.EventHandler(BindControls);
		// For the linked tables from here on, every event is raised by the table object itself,
		// and each one only rebinds. In order, tableAMSZaklLink85 contributes Rok, SyZak and
		// NaZak. tableAMStanKoszLink91 adds SyStan, NaStan and AdStan. tableAMSMOdLink99 adds
		// SyStan, SyMOd and NaMOd on top of Rok and SyZak.
		tableAMSZaklLink85.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableAMSZaklLink85.eventUpdate_SyZak += new System.EventHandler(BindControls);
		tableAMSZaklLink85.eventUpdate_NaZak += new System.EventHandler(BindControls);
		// tableAMStanKoszLink91 repeats the Rok and SyZak events of tableAMSZaklLink85. Each table
		// raises its own copies, so both must be subscribed.
		tableAMStanKoszLink91.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableAMStanKoszLink91.eventUpdate_SyZak += new System.EventHandler(BindControls);
		tableAMStanKoszLink91.eventUpdate_SyStan += new System.EventHandler(BindControls);
		tableAMStanKoszLink91.eventUpdate_NaStan += new System.EventHandler(BindControls);
		tableAMStanKoszLink91.eventUpdate_AdStan += new System.EventHandler(BindControls);
		tableAMSMOdLink99.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableAMSMOdLink99.eventUpdate_SyZak += new System.EventHandler(BindControls);
		tableAMSMOdLink99.eventUpdate_SyStan += new System.EventHandler(BindControls);
		tableAMSMOdLink99.eventUpdate_SyMOd += new System.EventHandler(BindControls);
		tableAMSMOdLink99.eventUpdate_NaMOd += new System.EventHandler(BindControls);
		// tableAMSezonLink107 adds IloMies to the Rok, KRST and NrInw events. Unlike
		// tableROB_KASTRA, its KRST and NrInw changes go straight to BindControls.
		tableAMSezonLink107.eventUpdate_Rok += new System.EventHandler(BindControls);
		tableAMSezonLink107.eventUpdate_KRST += new System.EventHandler(BindControls);
		tableAMSezonLink107.eventUpdate_NrInw += new System.EventHandler(BindControls);
		tableAMSezonLink107.eventUpdate_IloMies += new System.EventHandler(BindControls);
		// vs_Mat_Stan, vs_StanZakl and vs_ZaklMat_ all raise eventUpdate_Konto_anal_. This is the
		// same event name that tableROB_KASTRA.SyStan and SyMod use, but here a plain rebind is
		// the only response.
		vs_Mat_Stan.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
		vs_StanZakl.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
		vs_ZaklMat_.eventUpdate_Konto_anal_ += new System.EventHandler(BindControls);
		// The eight v_ values in this block all raise eventUpdate_Linia_wydruku. They are
		// v_podw_gorna, v_tyt_1 to v_tyt_3, v_pojed_sr_, v_cyferki_1, v_cyferki_2 and
		// v_podw_dolna. Changing any of them rebinds the form.
		v_podw_gorna.eventUpdate_Linia_wydruku += new System.EventHandler(BindControls);
		v_tyt_1.eventUpdate_Linia_wydruku += new System.EventHandler(BindControls);
		v_tyt_2.eventUpdate_Linia_wydruku += new System.EventHandler(BindControls);
		v_tyt_3.eventUpdate_Linia_wydruku += new System.EventHandler(BindControls);
		v_pojed_sr_.eventUpdate_Linia_wydruku += new System.EventHandler(BindControls);
		v_cyferki_1.eventUpdate_Linia_wydruku += new System.EventHandler(BindControls);
		v_cyferki_2.eventUpdate_Linia_wydruku += new System.EventHandler(BindControls);
		v_podw_dolna.eventUpdate_Linia_wydruku += new System.EventHandler(BindControls);
		// The amount values come in seven blocks of eleven: KRST, PodGr, Grp, MatOd, StanK, Zak
		// and Przed. Each block holds WPBrutto, UmNarast, Netto and the MM/RR pairs of UmBiez,
		// AmBil, AmPod and AmNKUP, for 77 subscriptions in all. A value added to one block is not
		// wired to the others automatically.
		v_KRST_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_KRST_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		// Netto appears in every v_ block but has no counterpart among the tableROB_KASTRA fields
		// above. It is still subscribed like the other amounts.
		v_KRST_Netto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_KRST_UmBiez_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_KRST_UmBiez_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_KRST_AmBil_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_KRST_AmBil_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_KRST_AmPod_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_KRST_AmPod_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_KRST_AmNKUP_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_KRST_AmNKUP_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		// The PodGr block repeats the KRST layout exactly, eleven eventUpdate_S_Kwota events each
		// bound to BindControls.
		v_PodGr_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_Netto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_UmBiez_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_UmBiez_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_AmBil_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_AmBil_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_AmPod_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_AmPod_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_AmNKUP_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_PodGr_AmNKUP_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		// The Grp block follows the same eleven-value layout.
		v_Grp_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_Netto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_UmBiez_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_UmBiez_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_AmBil_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_AmBil_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_AmPod_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_AmPod_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_AmNKUP_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Grp_AmNKUP_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		// The MatOd block follows the same eleven-value layout.
		v_MatOd_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_Netto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_UmBiez_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_UmBiez_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_AmBil_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_AmBil_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_AmPod_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_AmPod_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_AmNKUP_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_MatOd_AmNKUP_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		// The StanK block follows the same eleven-value layout.
		v_StanK_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_Netto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_UmBiez_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_UmBiez_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_AmBil_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_AmBil_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_AmPod_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_AmPod_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_AmNKUP_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_StanK_AmNKUP_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		// The Zak block follows the same eleven-value layout.
		v_Zak_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_Netto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_UmBiez_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_UmBiez_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_AmBil_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_AmBil_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_AmPod_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_AmPod_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_AmNKUP_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Zak_AmNKUP_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		// The Przed block is the last of the seven amount blocks and uses the same eleven values.
		v_Przed_WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_Netto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_UmBiez_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_UmBiez_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_AmBil_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_AmBil_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_AmPod_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_AmPod_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_AmNKUP_MM.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		v_Przed_AmNKUP_RR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
		// kgj is the final subscription and, like kgh and kgi, is a member of the form itself. Any
		// object added to the form that should trigger a rebind needs its own line in this method.
		kgj += new System.EventHandler(BindControls);
	}
}
}
