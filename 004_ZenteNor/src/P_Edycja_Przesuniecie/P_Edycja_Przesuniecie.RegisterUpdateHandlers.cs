/*
 * Connects the form's change notifications to its refresh logic and later disconnects them.
 * RegisterUpdateHandlers subscribes to update events on the PAR_ parameters, on tableDokOper_KOP
 * and its field objects, on the linked tables whose names end in LinkNN, on the v_ values and on
 * members reached directly through the form, such as xsf and handlerUpdate_PAR_GrNum. Most of
 * these subscriptions go straight to BindControls, and fifteen go to dedicated Update_ methods
 * instead. UnregisterUpdateHandlers removes exactly the same event and handler pairs in the same
 * order, so the two methods must be edited together and called in matched pairs.
 */
using System.Windows.Forms;

using ZenteNor.AllPrograms;

namespace ZenteNor.P_Edycja_Przesuniecie
{
	public partial class P_Edycja_Przesuniecie: Form, IP_Edycja_Przesuniecie {
		/// <summary>
		/// Call this once for each later call of UnregisterUpdateHandlers. Each += appends another
		/// delegate, so running it twice without unregistering makes BindControls and the Update_
		/// methods run twice for every change. A delegate to an instance method keeps a reference
		/// to this form, so every source object here holds the form reachable until the matching -=
		/// runs. Every object dereferenced below, including sub-objects such as
		/// tableDokOper_KOP.RokS, must be non-null when this runs, or the member access throws a
		/// NullReferenceException partway through and leaves only some handlers attached.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// Changes to PAR_Rok_S go to Update_PAR_Rok_S rather than directly to BindControls.
			// The same split recurs for PAR_SyDok, PAR_Rok_Wpr and PAR_M_c_Wpr below.
			PAR_Rok_S.eventUpdate_Rok += Update_PAR_Rok_S;
			// The handlerUpdate_ members are subscribed without an owning object, so they are
			// reached through the form itself. BindControls must be compatible with their delegate
			// types and with every eventUpdate_ type in this method, so changing its signature
			// breaks each of these lines at compile time.
			handlerUpdate_PAR_GrNum += BindControls;
			PAR_Nr.eventUpdate_NR_dokumentu += BindControls;
			PAR_SyDok.eventUpdate_SY_dokumentu_Z += Update_PAR_SyDok;
			handlerUpdate_PAR_MODYFIKACJA_DOK_ += BindControls;
			handlerUpdate_PAR_Calkowity += BindControls;
			PAR_Rok_Wpr.eventUpdate_Rok += Update_PAR_Rok_Wpr;
			PAR_M_c_Wpr.eventUpdate_Miesiac += Update_PAR_M_c_Wpr;
			// Unlike the Wpr year and month above, changes to PAR_Rok_Dot and PAR_M_c_Dot have no
			// dedicated handler and go straight to BindControls.
			PAR_Rok_Dot.eventUpdate_Rok += BindControls;
			PAR_M_c_Dot.eventUpdate_Miesiac += BindControls;
			handlerUpdate_PAR_Przychod += BindControls;
			// xsf and the similarly named members through xtt are, like the handlerUpdate_
			// members, subscribed without an owner, and each one is given only BindControls in
			// this method.
			xsf += BindControls;
			// All nine tableAMParAmorLink13 events, from Okres_obrot through Data_BZ, call the
			// same BindControls. If code raises all nine in a row, BindControls runs nine times.
			tableAMParAmorLink13.eventUpdate_Okres_obrot += BindControls;
			tableAMParAmorLink13.eventUpdate_ROK += BindControls;
			tableAMParAmorLink13.eventUpdate_MIES += BindControls;
			tableAMParAmorLink13.eventUpdate_WzorNrInw += BindControls;
			tableAMParAmorLink13.eventUpdate_KRSTwNrInw += BindControls;
			tableAMParAmorLink13.eventUpdate_Sezon += BindControls;
			tableAMParAmorLink13.eventUpdate_NrInwUniq += BindControls;
			tableAMParAmorLink13.eventUpdate_Data_BO += BindControls;
			tableAMParAmorLink13.eventUpdate_Data_BZ += BindControls;
			// This starts the tableDokOper_KOP subscriptions. Several of its events sit on
			// sub-objects (RokS and NrDumentu here, and later Nazwa, SyZak, SyStan, SyMod and the
			// Part variants), so those sub-objects must exist before this line is reached.
			tableDokOper_KOP.RokS.eventUpdate_Rok += BindControls;
			tableDokOper_KOP.eventUpdate_GrpNum += BindControls;
			tableDokOper_KOP.NrDumentu.eventUpdate_NR_dokumentu += BindControls;
			tableDokOper_KOP.eventUpdate_DzWyst += BindControls;
			// The KRST field of tableDokOper_KOP gets its own handler, while every event of
			// tableAMSKRSTLink44 that follows, including its own KRST, goes only to BindControls.
			// The same arrangement repeats for DSP with tableAMSDSPLink53 and for NrInw with the
			// two tableAMNKaSTraLink tables.
			tableDokOper_KOP.eventUpdate_KRST += Update_KRSTTableDokOper_KOP;
			xsg += BindControls;
			tableAMSKRSTLink44.eventUpdate_Rok += BindControls;
			tableAMSKRSTLink44.eventUpdate_KRST += BindControls;
			tableAMSKRSTLink44.eventUpdate_WDSP += BindControls;
			tableDokOper_KOP.eventUpdate_DSP += Update_DSPTableDokOper_KOP;
			xsh += BindControls;
			tableAMSDSPLink53.eventUpdate_Rok += BindControls;
			tableAMSDSPLink53.eventUpdate_KRST += BindControls;
			tableAMSDSPLink53.eventUpdate_DSP += BindControls;
			// The one NrInw handler is followed by two linked tables, Link81 and Link90, each
			// preceded by its own xs member and carrying five events. Link90 lists those five
			// events in a different order, which has no effect because each is a separate event.
			tableDokOper_KOP.eventUpdate_NrInw += Update_NrInwTableDokOper_KOP;
			xsi += BindControls;
			tableAMNKaSTraLink81.eventUpdate_Rok += BindControls;
			tableAMNKaSTraLink81.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTraLink81.eventUpdate_KRST += BindControls;
			tableAMNKaSTraLink81.eventUpdate_NrInw += BindControls;
			tableAMNKaSTraLink81.eventUpdate_DSP += BindControls;
			xsj += BindControls;
			tableAMNKaSTraLink90.eventUpdate_Rok += BindControls;
			tableAMNKaSTraLink90.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTraLink90.eventUpdate_NrInw += BindControls;
			tableAMNKaSTraLink90.eventUpdate_DSP += BindControls;
			tableAMNKaSTraLink90.eventUpdate_KRST += BindControls;
			xsk += BindControls;
			v_wzor_ROK.eventUpdate_Rok += BindControls;
			v_wzor_M_c.eventUpdate_Miesiac += BindControls;
			xsl += BindControls;
			v_wzor_NrInw.eventUpdate_S_Indeks += BindControls;
			tableDokOper_KOP.eventUpdate_Tresc1 += BindControls;
			tableDokOper_KOP.eventUpdate_Tresc2 += BindControls;
			tableDokOper_KOP.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
			// SyZak, SyStan and SyMod on tableDokOper_KOP each get a dedicated handler, followed
			// by a linked table. Those tables grow by one field at each step: Link113 has three
			// events, Link123 has four (it adds SyStan) and Link134 has five (it adds SyMOd), and
			// all of them go only to BindControls.
			tableDokOper_KOP.SyZak.eventUpdate_SY_zakladu_Z += Update_SyZakTableDokOper_KOP;
			xsm += BindControls;
			tableAMSZaklLink113.eventUpdate_Rok += BindControls;
			tableAMSZaklLink113.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink113.eventUpdate_NaZak += BindControls;
			tableDokOper_KOP.SyStan.eventUpdate_Konto_anal_ += Update_SyStanTableDokOper_KOP;
			xsn += BindControls;
			tableAMStanKoszLink123.eventUpdate_Rok += BindControls;
			tableAMStanKoszLink123.eventUpdate_SyZak += BindControls;
			tableAMStanKoszLink123.eventUpdate_SyStan += BindControls;
			tableAMStanKoszLink123.eventUpdate_NaStan += BindControls;
			tableDokOper_KOP.SyMod.eventUpdate_Konto_anal_ += Update_SyModTableDokOper_KOP;
			xso += BindControls;
			tableAMSMOdLink134.eventUpdate_Rok += BindControls;
			tableAMSMOdLink134.eventUpdate_SyZak += BindControls;
			tableAMSMOdLink134.eventUpdate_SyStan += BindControls;
			tableAMSMOdLink134.eventUpdate_SyMOd += BindControls;
			tableAMSMOdLink134.eventUpdate_NaMOd += BindControls;
			// The Part-prefixed SyZak, SyStan and SyMod fields repeat the same three-step pattern
			// with their own dedicated handlers and the tables Link149, Link163 and Link176.
			tableDokOper_KOP.PartSyZak.eventUpdate_SY_zakladu_Z += Update_PartSyZakTableDokOper_KOP;
			xsp += BindControls;
			tableAMSZaklLink149.eventUpdate_Rok += BindControls;
			tableAMSZaklLink149.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink149.eventUpdate_NaZak += BindControls;
			tableDokOper_KOP.PartSyStan.eventUpdate_Konto_anal_ += Update_PartSyStanTableDokOper_KOP;
			// xsq and xsr are subscribed back to back ahead of tableAMStanKoszLink163, and both
			// are given only BindControls.
			xsq += BindControls;
			xsr += BindControls;
			tableAMStanKoszLink163.eventUpdate_Rok += BindControls;
			tableAMStanKoszLink163.eventUpdate_SyZak += BindControls;
			tableAMStanKoszLink163.eventUpdate_SyStan += BindControls;
			tableAMStanKoszLink163.eventUpdate_NaStan += BindControls;
			tableDokOper_KOP.PartSyMod.eventUpdate_Konto_anal_ += Update_PartSyModTableDokOper_KOP;
			xss += BindControls;
			tableAMSMOdLink176.eventUpdate_Rok += BindControls;
			tableAMSMOdLink176.eventUpdate_SyZak += BindControls;
			tableAMSMOdLink176.eventUpdate_SyStan += BindControls;
			tableAMSMOdLink176.eventUpdate_SyMOd += BindControls;
			tableAMSMOdLink176.eventUpdate_NaMOd += BindControls;
			// From SyDostaw down to DzZakup, the remaining tableDokOper_KOP fields, including
			// PartKRST, PartDSP and PartNrInw, have no dedicated handler. Unlike the unprefixed
			// KRST, DSP and NrInw, they go only to BindControls.
			tableDokOper_KOP.SyDostaw.eventUpdate_Konto_anal_ += BindControls;
			tableDokOper_KOP.eventUpdate_SyRoMaj += BindControls;
			tableDokOper_KOP.eventUpdate_SyGrRoMaj += BindControls;
			tableDokOper_KOP.eventUpdate_SyGoWy += BindControls;
			tableDokOper_KOP.eventUpdate_SyRodzDz += BindControls;
			tableDokOper_KOP.eventUpdate_SyRodzWNP += BindControls;
			tableDokOper_KOP.WskWNP.eventUpdate_Tak_Nie_P += BindControls;
			tableDokOper_KOP.eventUpdate_SyGrWNP += BindControls;
			tableDokOper_KOP.eventUpdate_SyDotac += BindControls;
			tableDokOper_KOP.Sezon.eventUpdate_Tak_Nie_P += BindControls;
			tableDokOper_KOP.eventUpdate_MiesSezon += BindControls;
			tableDokOper_KOP.MiesProd.eventUpdate_Miesiac += BindControls;
			tableDokOper_KOP.RokProd.eventUpdate_Rok += BindControls;
			tableDokOper_KOP.eventUpdate_NrFabr += BindControls;
			tableDokOper_KOP.eventUpdate_IloCzSklad += BindControls;
			tableDokOper_KOP.eventUpdate_SyTyp += BindControls;
			tableDokOper_KOP.WskUzywania.eventUpdate_Tak_Nie_P += BindControls;
			tableDokOper_KOP.eventUpdate_DzReal += BindControls;
			tableDokOper_KOP.eventUpdate_DzEksl += BindControls;
			tableDokOper_KOP.eventUpdate_PartKRST += BindControls;
			tableDokOper_KOP.eventUpdate_PartDSP += BindControls;
			tableDokOper_KOP.eventUpdate_PartNrInw += BindControls;
			xst += BindControls;
			tableDokOper_KOP.eventUpdate_P1Ok += BindControls;
			tableDokOper_KOP.eventUpdate_DzZakup += BindControls;
			v_nazwa_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
			tableAMSlDokLink236.eventUpdate_Rok += BindControls;
			tableAMSlDokLink236.eventUpdate_SyDok += BindControls;
			tableAMSlDokLink236.eventUpdate_NaDok += BindControls;
			tableAMSlDokLink236.eventUpdate_GrDok += BindControls;
			// Of the six tableAMSlDokLink236 events, only RoOper and SyOper get dedicated
			// handlers. The four tableSOperacjiLink245 events that follow, two of them on its Rok,
			// SyOper and NaOper sub-objects, go only to BindControls.
			tableAMSlDokLink236.eventUpdate_RoOper += Update_RoOperTableAMSlDokLink236;
			tableAMSlDokLink236.eventUpdate_SyOper += Update_SyOperTableAMSlDokLink236;
			tableSOperacjiLink245.Rok.eventUpdate_Rok += BindControls;
			tableSOperacjiLink245.eventUpdate_RodzOper += BindControls;
			tableSOperacjiLink245.SyOper.eventUpdate_SySlownik += BindControls;
			tableSOperacjiLink245.NaOper.eventUpdate_nazwa_1 += BindControls;
			// xsu through xtc form a run of nine members, each routed only to BindControls.
			xsu += BindControls;
			xsv += BindControls;
			xsw += BindControls;
			xsx += BindControls;
			xsy += BindControls;
			xsz += BindControls;
			xta += BindControls;
			xtb += BindControls;
			xtc += BindControls;
			v_dzien_rozchodu.eventUpdate_Data += BindControls;
			xtd += BindControls;
			v_SUMA_WPBrutto.eventUpdate_Cena += BindControls;
			v_SUMA_UmPrzych.eventUpdate_Cena += BindControls;
			xte += BindControls;
			xtf += BindControls;
			xtg += BindControls;
			xth += BindControls;
			xti += BindControls;
			xtj += BindControls;
			xtk += BindControls;
			xtl += BindControls;
			xtm += BindControls;
			v_nrkol_przerz.eventUpdate_Nr_kolejny += BindControls;
			v_ost_nr_kol_przrz.eventUpdate_Nr_kolejny += BindControls;
			xtn += BindControls;
			xto += BindControls;
			xtp += BindControls;
			xtq += BindControls;
			xtr += BindControls;
			xts += BindControls;
			xtt += BindControls;
			// vOK is the last subscription. UnregisterUpdateHandlers ends with the matching
			// removal, and because both lists run in the same order, a missing or extra pair shows
			// up when the two methods are compared line for line.
			vOK.eventUpdate_Tak_Nie_P += BindControls;
		}

		/// <summary>
		/// Reverses RegisterUpdateHandlers line for line. Each -= removes one occurrence of the
		/// handler, so if registration ran twice, this must also run twice to detach fully. Each -=
		/// stands on its own, so the order of these lines does not affect the result. The same
		/// objects and sub-objects must still be non-null here, so call this before any of them are
		/// cleared or replaced. If a field is replaced first, the handler stays attached to the old
		/// instance.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			// Each dedicated handler must be removed by naming the same method it was added with.
			// Removing BindControls from this event would leave Update_PAR_Rok_S attached.
			PAR_Rok_S.eventUpdate_Rok -= Update_PAR_Rok_S;
			handlerUpdate_PAR_GrNum -= BindControls;
			PAR_Nr.eventUpdate_NR_dokumentu -= BindControls;
			PAR_SyDok.eventUpdate_SY_dokumentu_Z -= Update_PAR_SyDok;
			handlerUpdate_PAR_MODYFIKACJA_DOK_ -= BindControls;
			handlerUpdate_PAR_Calkowity -= BindControls;
			PAR_Rok_Wpr.eventUpdate_Rok -= Update_PAR_Rok_Wpr;
			PAR_M_c_Wpr.eventUpdate_Miesiac -= Update_PAR_M_c_Wpr;
			PAR_Rok_Dot.eventUpdate_Rok -= BindControls;
			PAR_M_c_Dot.eventUpdate_Miesiac -= BindControls;
			handlerUpdate_PAR_Przychod -= BindControls;
			xsf -= BindControls;
			tableAMParAmorLink13.eventUpdate_Okres_obrot -= BindControls;
			tableAMParAmorLink13.eventUpdate_ROK -= BindControls;
			tableAMParAmorLink13.eventUpdate_MIES -= BindControls;
			tableAMParAmorLink13.eventUpdate_WzorNrInw -= BindControls;
			tableAMParAmorLink13.eventUpdate_KRSTwNrInw -= BindControls;
			tableAMParAmorLink13.eventUpdate_Sezon -= BindControls;
			tableAMParAmorLink13.eventUpdate_NrInwUniq -= BindControls;
			tableAMParAmorLink13.eventUpdate_Data_BO -= BindControls;
			tableAMParAmorLink13.eventUpdate_Data_BZ -= BindControls;
			tableDokOper_KOP.RokS.eventUpdate_Rok -= BindControls;
			tableDokOper_KOP.eventUpdate_GrpNum -= BindControls;
			tableDokOper_KOP.NrDumentu.eventUpdate_NR_dokumentu -= BindControls;
			tableDokOper_KOP.eventUpdate_DzWyst -= BindControls;
			// The fifteen dedicated Update_ handlers are removed at the same positions where they
			// were added. When a field gets a new handler in RegisterUpdateHandlers, change the
			// matching line here too, or the old delegate stays subscribed.
			tableDokOper_KOP.eventUpdate_KRST -= Update_KRSTTableDokOper_KOP;
			xsg -= BindControls;
			tableAMSKRSTLink44.eventUpdate_Rok -= BindControls;
			tableAMSKRSTLink44.eventUpdate_KRST -= BindControls;
			tableAMSKRSTLink44.eventUpdate_WDSP -= BindControls;
			tableDokOper_KOP.eventUpdate_DSP -= Update_DSPTableDokOper_KOP;
			xsh -= BindControls;
			tableAMSDSPLink53.eventUpdate_Rok -= BindControls;
			tableAMSDSPLink53.eventUpdate_KRST -= BindControls;
			tableAMSDSPLink53.eventUpdate_DSP -= BindControls;
			tableDokOper_KOP.eventUpdate_NrInw -= Update_NrInwTableDokOper_KOP;
			xsi -= BindControls;
			tableAMNKaSTraLink81.eventUpdate_Rok -= BindControls;
			tableAMNKaSTraLink81.eventUpdate_Miesiac -= BindControls;
			tableAMNKaSTraLink81.eventUpdate_KRST -= BindControls;
			tableAMNKaSTraLink81.eventUpdate_NrInw -= BindControls;
			tableAMNKaSTraLink81.eventUpdate_DSP -= BindControls;
			xsj -= BindControls;
			tableAMNKaSTraLink90.eventUpdate_Rok -= BindControls;
			tableAMNKaSTraLink90.eventUpdate_Miesiac -= BindControls;
			tableAMNKaSTraLink90.eventUpdate_NrInw -= BindControls;
			tableAMNKaSTraLink90.eventUpdate_DSP -= BindControls;
			tableAMNKaSTraLink90.eventUpdate_KRST -= BindControls;
			xsk -= BindControls;
			v_wzor_ROK.eventUpdate_Rok -= BindControls;
			v_wzor_M_c.eventUpdate_Miesiac -= BindControls;
			xsl -= BindControls;
			v_wzor_NrInw.eventUpdate_S_Indeks -= BindControls;
			tableDokOper_KOP.eventUpdate_Tresc1 -= BindControls;
			tableDokOper_KOP.eventUpdate_Tresc2 -= BindControls;
			tableDokOper_KOP.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
			tableDokOper_KOP.SyZak.eventUpdate_SY_zakladu_Z -= Update_SyZakTableDokOper_KOP;
			xsm -= BindControls;
			tableAMSZaklLink113.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink113.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink113.eventUpdate_NaZak -= BindControls;
			tableDokOper_KOP.SyStan.eventUpdate_Konto_anal_ -= Update_SyStanTableDokOper_KOP;
			xsn -= BindControls;
			tableAMStanKoszLink123.eventUpdate_Rok -= BindControls;
			tableAMStanKoszLink123.eventUpdate_SyZak -= BindControls;
			tableAMStanKoszLink123.eventUpdate_SyStan -= BindControls;
			tableAMStanKoszLink123.eventUpdate_NaStan -= BindControls;
			tableDokOper_KOP.SyMod.eventUpdate_Konto_anal_ -= Update_SyModTableDokOper_KOP;
			xso -= BindControls;
			tableAMSMOdLink134.eventUpdate_Rok -= BindControls;
			tableAMSMOdLink134.eventUpdate_SyZak -= BindControls;
			tableAMSMOdLink134.eventUpdate_SyStan -= BindControls;
			tableAMSMOdLink134.eventUpdate_SyMOd -= BindControls;
			tableAMSMOdLink134.eventUpdate_NaMOd -= BindControls;
			tableDokOper_KOP.PartSyZak.eventUpdate_SY_zakladu_Z -= Update_PartSyZakTableDokOper_KOP;
			xsp -= BindControls;
			tableAMSZaklLink149.eventUpdate_Rok -= BindControls;
			tableAMSZaklLink149.eventUpdate_SyZak -= BindControls;
			tableAMSZaklLink149.eventUpdate_NaZak -= BindControls;
			tableDokOper_KOP.PartSyStan.eventUpdate_Konto_anal_ -= Update_PartSyStanTableDokOper_KOP;
			xsq -= BindControls;
			// xsq and xsr are removed as a pair here, matching the two back-to-back subscriptions
			// in RegisterUpdateHandlers.
			xsr -= BindControls;
			tableAMStanKoszLink163.eventUpdate_Rok -= BindControls;
			tableAMStanKoszLink163.eventUpdate_SyZak -= BindControls;
			tableAMStanKoszLink163.eventUpdate_SyStan -= BindControls;
			tableAMStanKoszLink163.eventUpdate_NaStan -= BindControls;
			tableDokOper_KOP.PartSyMod.eventUpdate_Konto_anal_ -= Update_PartSyModTableDokOper_KOP;
			xss -= BindControls;
			tableAMSMOdLink176.eventUpdate_Rok -= BindControls;
			tableAMSMOdLink176.eventUpdate_SyZak -= BindControls;
			tableAMSMOdLink176.eventUpdate_SyStan -= BindControls;
			tableAMSMOdLink176.eventUpdate_SyMOd -= BindControls;
			tableAMSMOdLink176.eventUpdate_NaMOd -= BindControls;
			tableDokOper_KOP.SyDostaw.eventUpdate_Konto_anal_ -= BindControls;
			tableDokOper_KOP.eventUpdate_SyRoMaj -= BindControls;
			tableDokOper_KOP.eventUpdate_SyGrRoMaj -= BindControls;
			tableDokOper_KOP.eventUpdate_SyGoWy -= BindControls;
			tableDokOper_KOP.eventUpdate_SyRodzDz -= BindControls;
			tableDokOper_KOP.eventUpdate_SyRodzWNP -= BindControls;
			tableDokOper_KOP.WskWNP.eventUpdate_Tak_Nie_P -= BindControls;
			tableDokOper_KOP.eventUpdate_SyGrWNP -= BindControls;
			tableDokOper_KOP.eventUpdate_SyDotac -= BindControls;
			tableDokOper_KOP.Sezon.eventUpdate_Tak_Nie_P -= BindControls;
			tableDokOper_KOP.eventUpdate_MiesSezon -= BindControls;
			tableDokOper_KOP.MiesProd.eventUpdate_Miesiac -= BindControls;
			tableDokOper_KOP.RokProd.eventUpdate_Rok -= BindControls;
			tableDokOper_KOP.eventUpdate_NrFabr -= BindControls;
			tableDokOper_KOP.eventUpdate_IloCzSklad -= BindControls;
			tableDokOper_KOP.eventUpdate_SyTyp -= BindControls;
			tableDokOper_KOP.WskUzywania.eventUpdate_Tak_Nie_P -= BindControls;
			tableDokOper_KOP.eventUpdate_DzReal -= BindControls;
			tableDokOper_KOP.eventUpdate_DzEksl -= BindControls;
			tableDokOper_KOP.eventUpdate_PartKRST -= BindControls;
			tableDokOper_KOP.eventUpdate_PartDSP -= BindControls;
			tableDokOper_KOP.eventUpdate_PartNrInw -= BindControls;
			xst -= BindControls;
			tableDokOper_KOP.eventUpdate_P1Ok -= BindControls;
			tableDokOper_KOP.eventUpdate_DzZakup -= BindControls;
			v_nazwa_m_ca.eventUpdate_Nazwa_miesiaca -= BindControls;
			tableAMSlDokLink236.eventUpdate_Rok -= BindControls;
			tableAMSlDokLink236.eventUpdate_SyDok -= BindControls;
			tableAMSlDokLink236.eventUpdate_NaDok -= BindControls;
			tableAMSlDokLink236.eventUpdate_GrDok -= BindControls;
			// RoOper and SyOper must name their dedicated handlers here, just as they do in
			// RegisterUpdateHandlers. The surrounding tableAMSlDokLink236 events remove
			// BindControls.
			tableAMSlDokLink236.eventUpdate_RoOper -= Update_RoOperTableAMSlDokLink236;
			tableAMSlDokLink236.eventUpdate_SyOper -= Update_SyOperTableAMSlDokLink236;
			tableSOperacjiLink245.Rok.eventUpdate_Rok -= BindControls;
			tableSOperacjiLink245.eventUpdate_RodzOper -= BindControls;
			tableSOperacjiLink245.SyOper.eventUpdate_SySlownik -= BindControls;
			tableSOperacjiLink245.NaOper.eventUpdate_nazwa_1 -= BindControls;
			xsu -= BindControls;
			xsv -= BindControls;
			xsw -= BindControls;
			xsx -= BindControls;
			xsy -= BindControls;
			xsz -= BindControls;
			xta -= BindControls;
			xtb -= BindControls;
			xtc -= BindControls;
			v_dzien_rozchodu.eventUpdate_Data -= BindControls;
			xtd -= BindControls;
			v_SUMA_WPBrutto.eventUpdate_Cena -= BindControls;
			v_SUMA_UmPrzych.eventUpdate_Cena -= BindControls;
			xte -= BindControls;
			xtf -= BindControls;
			xtg -= BindControls;
			xth -= BindControls;
			xti -= BindControls;
			xtj -= BindControls;
			xtk -= BindControls;
			xtl -= BindControls;
			xtm -= BindControls;
			v_nrkol_przerz.eventUpdate_Nr_kolejny -= BindControls;
			v_ost_nr_kol_przrz.eventUpdate_Nr_kolejny -= BindControls;
			xtn -= BindControls;
			xto -= BindControls;
			xtp -= BindControls;
			xtq -= BindControls;
			xtr -= BindControls;
			xts -= BindControls;
			xtt -= BindControls;
			// This is the last removal, mirroring the vOK subscription. After it, none of the
			// handlers added by RegisterUpdateHandlers remain attached, as long as registration
			// ran once.
			vOK.eventUpdate_Tak_Nie_P -= BindControls;
		}
	}
}
