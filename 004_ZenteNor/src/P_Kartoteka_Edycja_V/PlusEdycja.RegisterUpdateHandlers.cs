using System;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
	public partial class PlusEdycja: Form
	{
        /// <summary>
        /// Each += appends an EventHandler bound to this form instance. When a source raises the
        /// event, that handler runs synchronously on the raising thread, with the source as sender.
        /// Nothing here checks for null, so every referenced field must be assigned before this
        /// runs. A += on an event of a null field throws NullReferenceException and leaves the
        /// subscriptions before it in place.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
        // Connect `tableAMNKaSTra` update events.
        tableAMNKaSTra.eventUpdate_Rok += new System.EventHandler(BindControls);
        // These tableAMNKaSTra events all lead to the same BindControls call. BindControls can
        // only tell which one fired from the sender and EventArgs it receives.
        tableAMNKaSTra.eventUpdate_Miesiac += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_KRST += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_NrInw += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DSP += new System.EventHandler(BindControls);

        xjf += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Nazwa += new System.EventHandler(BindControls);
        // SyZak is the first tableAMNKaSTra event that goes to a dedicated handler instead of
        // BindControls. Ten main-table events follow this pattern: SyZak, SyStan, SyMod, SyDost,
        // SyRoMaj, SyGoWy, SyRodzDz, SyRodzWNP, SyDotacji and SyTyp.
        tableAMNKaSTra.eventUpdate_SyZak += new System.EventHandler(Update_SyZakTableAMNKaSTra);
        xjg += new System.EventHandler(BindControls);

        // Connect `tableAMSZaklLink17` update events.
        tableAMSZaklLink17.eventUpdate_Rok += new System.EventHandler(BindControls);
        // The link table's Rok, SyZak and NaZak changes all go through the same BindControls path
        // as changes on the main table.
        tableAMSZaklLink17.eventUpdate_SyZak += new System.EventHandler(BindControls);
        tableAMSZaklLink17.eventUpdate_NaZak += new System.EventHandler(BindControls);
        // Although this line sits under the tableAMSZaklLink17 heading, it subscribes to
        // tableAMNKaSTra. Every group below ends the same way, with the main table's next Sy*
        // event and one xj* member, so moving a group means checking which lines really belong to
        // it.
        tableAMNKaSTra.eventUpdate_SyStan += new System.EventHandler(Update_SyStanTableAMNKaSTra);
        xjh += new System.EventHandler(BindControls);

        // Connect `tableAMStanKoszLink30` update events.
        tableAMStanKoszLink30.eventUpdate_Rok += new System.EventHandler(BindControls);
        // tableAMStanKoszLink30 raises SyZak and SyStan as well as its own NaStan. All of them,
        // plus Rok, refresh through BindControls.
        tableAMStanKoszLink30.eventUpdate_SyZak += new System.EventHandler(BindControls);
        tableAMStanKoszLink30.eventUpdate_SyStan += new System.EventHandler(BindControls);
        tableAMStanKoszLink30.eventUpdate_NaStan += new System.EventHandler(BindControls);
        // SyMod on the main table goes to Update_SyModTableAMNKaSTra. The link table below spells
        // its event eventUpdate_SyMOd, and the two names are separate members on separate types.
        tableAMNKaSTra.eventUpdate_SyMod += new System.EventHandler(Update_SyModTableAMNKaSTra);
        xji += new System.EventHandler(BindControls);

        // Connect `tableAMSMOdLink43` update events.
        tableAMSMOdLink43.eventUpdate_Rok += new System.EventHandler(BindControls);
        // tableAMSMOdLink43 has five update events here, the most of any link table. Each is
        // listed separately because one subscription covers one event only.
        tableAMSMOdLink43.eventUpdate_SyZak += new System.EventHandler(BindControls);
        tableAMSMOdLink43.eventUpdate_SyStan += new System.EventHandler(BindControls);
        tableAMSMOdLink43.eventUpdate_SyMOd += new System.EventHandler(BindControls);
        tableAMSMOdLink43.eventUpdate_NaMOd += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyDost += new System.EventHandler(Update_SyDostTableAMNKaSTra);
        xjj += new System.EventHandler(BindControls);

        // Connect `tableAMSlDostLink57` update events.
        tableAMSlDostLink57.eventUpdate_Rok += new System.EventHandler(BindControls);
        // This link table's code event is Dostawca rather than a Sy* name, while the main table's
        // matching event above is SyDost.
        tableAMSlDostLink57.eventUpdate_Dostawca += new System.EventHandler(BindControls);
        tableAMSlDostLink57.eventUpdate_NaDostaw += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRoMaj += new System.EventHandler(Update_SyRoMajTableAMNKaSTra);
        xjk += new System.EventHandler(BindControls);

        // Connect `tableAMRoMajLink69` update events.
        tableAMRoMajLink69.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableAMRoMajLink69.eventUpdate_SyRoMaj += new System.EventHandler(BindControls);
        tableAMRoMajLink69.eventUpdate_NaRoMaj += new System.EventHandler(BindControls);
        // The direction flips here. The link table's SyGrRoMaj goes to
        // Update_SyGrRoMajTableAMRoMajLink69, while tableAMNKaSTra's own SyGrRoMaj on the next
        // line only triggers BindControls.
        tableAMRoMajLink69.eventUpdate_SyGrRoMaj += new System.EventHandler(Update_SyGrRoMajTableAMRoMajLink69);
        tableAMNKaSTra.eventUpdate_SyGrRoMaj += new System.EventHandler(BindControls);
        xjl += new System.EventHandler(BindControls);

        // Connect `tableAMGrupRoMaLink81` update events.
        tableAMGrupRoMaLink81.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableAMGrupRoMaLink81.eventUpdate_SyGrRoMaj += new System.EventHandler(BindControls);
        // SyGoWy follows the main-table pattern, with its own handler and then an xj* member sent
        // to BindControls.
        tableAMNKaSTra.eventUpdate_SyGoWy += new System.EventHandler(Update_SyGoWyTableAMNKaSTra);
        xjm += new System.EventHandler(BindControls);

        // Connect `tableAMSSGWLink92` update events.
        tableAMSSGWLink92.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableAMSSGWLink92.eventUpdate_SyGoWy += new System.EventHandler(BindControls);
        tableAMSSGWLink92.eventUpdate_NaGoWy += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzDz += new System.EventHandler(Update_SyRodzDzTableAMNKaSTra);
        xjn += new System.EventHandler(BindControls);

        // Connect `tableAMRodzDzLink104` update events.
        tableAMRodzDzLink104.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableAMRodzDzLink104.eventUpdate_SyRoDz += new System.EventHandler(BindControls);
        tableAMRodzDzLink104.eventUpdate_NaRoDz += new System.EventHandler(BindControls);
        // WskWNP and SyRodzWNP are adjacent main-table events, but only SyRodzWNP gets a dedicated
        // handler.
        tableAMNKaSTra.eventUpdate_WskWNP += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyRodzWNP += new System.EventHandler(Update_SyRodzWNPTableAMNKaSTra);
        xjo += new System.EventHandler(BindControls);

        // Connect `tableAMRodzWNPLink117` update events.
        tableAMRodzWNPLink117.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableAMRodzWNPLink117.eventUpdate_SyRodzWNP += new System.EventHandler(BindControls);
        tableAMRodzWNPLink117.eventUpdate_NaRodzWNP += new System.EventHandler(BindControls);
        // This is the same flip as SyGrRoMaj above. The link table's SyGrWNP goes to its own
        // handler, and the main table's SyGrWNP goes to BindControls.
        tableAMRodzWNPLink117.eventUpdate_SyGrWNP += new System.EventHandler(Update_SyGrWNPTableAMRodzWNPLink117);
        tableAMNKaSTra.eventUpdate_SyGrWNP += new System.EventHandler(BindControls);
        xjp += new System.EventHandler(BindControls);

        // Connect `tableAMSGrpWNPLink129` update events.
        tableAMSGrpWNPLink129.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableAMSGrpWNPLink129.eventUpdate_SyGrWNP += new System.EventHandler(BindControls);
        // The main table's event is SyDotacji, and the link table's event below is SyDotac. The
        // names differ and must be matched exactly in the removal list.
        tableAMNKaSTra.eventUpdate_SyDotacji += new System.EventHandler(Update_SyDotacjiTableAMNKaSTra);
        xjq += new System.EventHandler(BindControls);

        // Connect `tableAMSDotacLink139` update events.
        tableAMSDotacLink139.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableAMSDotacLink139.eventUpdate_SyDotac += new System.EventHandler(BindControls);
        tableAMSDotacLink139.eventUpdate_NaDotac += new System.EventHandler(BindControls);
        // Sezon is the last main-table event before the run of unnamed members.
        tableAMNKaSTra.eventUpdate_Sezon += new System.EventHandler(BindControls);

        // From xjr to xkc there are twelve consecutive members, all sent to BindControls, with no
        // table heading.
        xjr += new System.EventHandler(BindControls);
        xjs += new System.EventHandler(BindControls);
        xjt += new System.EventHandler(BindControls);
        xju += new System.EventHandler(BindControls);

        xjv += new System.EventHandler(BindControls);
        xjw += new System.EventHandler(BindControls);
        xjx += new System.EventHandler(BindControls);
        xjy += new System.EventHandler(BindControls);

        xjz += new System.EventHandler(BindControls);
        xka += new System.EventHandler(BindControls);
        xkb += new System.EventHandler(BindControls);
        xkc += new System.EventHandler(BindControls);
        // The main table's MiesProd, RokProd, NrFabr and IloCzSkl events only refresh through
        // BindControls.
        tableAMNKaSTra.eventUpdate_MiesProd += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_RokProd += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_NrFabr += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_IloCzSkl += new System.EventHandler(BindControls);
        // SyTyp is the last main-table event with a dedicated handler.
        tableAMNKaSTra.eventUpdate_SyTyp += new System.EventHandler(Update_SyTypTableAMNKaSTra);
        xkd += new System.EventHandler(BindControls);

        // Connect `tableAMSTypLink186` update events.
        tableAMSTypLink186.eventUpdate_Rok += new System.EventHandler(BindControls);
        tableAMSTypLink186.eventUpdate_SyTyp += new System.EventHandler(BindControls);
        tableAMSTypLink186.eventUpdate_NaTyp += new System.EventHandler(BindControls);
        // This line sits under the tableAMSTypLink186 heading but subscribes to a different
        // object, VE_WskUzywania.
        VE_WskUzywania.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzPrzych += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzRozch += new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzEkspl += new System.EventHandler(BindControls);

        // POM_WBrutto_BO and POM_UmorzenieBO are two distinct objects with an event of the same
        // name. Each needs its own subscription, and each needs its own removal later.
        POM_WBrutto_BO.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
        POM_UmorzenieBO.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
        // Seven more members, xke through xkk, are sent to BindControls.
        xke += new System.EventHandler(BindControls);
        xkf += new System.EventHandler(BindControls);
        xkg += new System.EventHandler(BindControls);
        xkh += new System.EventHandler(BindControls);
        xki += new System.EventHandler(BindControls);
        xkj += new System.EventHandler(BindControls);
        xkk += new System.EventHandler(BindControls);

        // Connect class-level parent update events.
        parent.eventUpdate_PAR_Tryb += new System.EventHandler(BindControls);
        parent.eventUpdate_v_1_zaklad += new System.EventHandler(BindControls);
        parent.eventUpdate_v_1_stanowisko += new System.EventHandler(BindControls);
        }

        /// <summary>
        /// Each -= builds a new delegate. Delegate removal matches by target object and method, so
        /// it finds the one added in RegisterUpdateHandlers; if nothing matches, the list stays
        /// unchanged. Removal acts on whatever object each field references at call time. If a
        /// field was reassigned after registration, the old object keeps its handler, and a null
        /// field throws.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
        // Disconnect `tableAMNKaSTra` update events.
        tableAMNKaSTra.eventUpdate_Rok -= new System.EventHandler(BindControls);
        // Every line here must mirror a line in RegisterUpdateHandlers, with the same source,
        // event and method.
        tableAMNKaSTra.eventUpdate_Miesiac -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_KRST -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_NrInw -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DSP -= new System.EventHandler(BindControls);

        xjf -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Nazwa -= new System.EventHandler(BindControls);
        // Removal must name Update_SyZakTableAMNKaSTra. Removing BindControls from this event
        // would match nothing and leave the dedicated handler attached.
        tableAMNKaSTra.eventUpdate_SyZak -= new System.EventHandler(Update_SyZakTableAMNKaSTra);
        xjg -= new System.EventHandler(BindControls);

        // Disconnect `tableAMSZaklLink17` update events.
        tableAMSZaklLink17.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMSZaklLink17.eventUpdate_SyZak -= new System.EventHandler(BindControls);
        tableAMSZaklLink17.eventUpdate_NaZak -= new System.EventHandler(BindControls);
        // This removal belongs to tableAMNKaSTra, even though it sits under the link-table
        // heading, mirroring the registration layout.
        tableAMNKaSTra.eventUpdate_SyStan -= new System.EventHandler(Update_SyStanTableAMNKaSTra);
        xjh -= new System.EventHandler(BindControls);

        // Disconnect `tableAMStanKoszLink30` update events.
        tableAMStanKoszLink30.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMStanKoszLink30.eventUpdate_SyZak -= new System.EventHandler(BindControls);
        tableAMStanKoszLink30.eventUpdate_SyStan -= new System.EventHandler(BindControls);
        tableAMStanKoszLink30.eventUpdate_NaStan -= new System.EventHandler(BindControls);
        // Same as above: the main table's SyMod uses its dedicated handler, so that handler is
        // named here.
        tableAMNKaSTra.eventUpdate_SyMod -= new System.EventHandler(Update_SyModTableAMNKaSTra);
        xji -= new System.EventHandler(BindControls);

        // Disconnect `tableAMSMOdLink43` update events.
        tableAMSMOdLink43.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMSMOdLink43.eventUpdate_SyZak -= new System.EventHandler(BindControls);
        tableAMSMOdLink43.eventUpdate_SyStan -= new System.EventHandler(BindControls);
        // The SyMOd spelling must match the link table's member, just as in registration.
        tableAMSMOdLink43.eventUpdate_SyMOd -= new System.EventHandler(BindControls);
        tableAMSMOdLink43.eventUpdate_NaMOd -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_SyDost -= new System.EventHandler(Update_SyDostTableAMNKaSTra);
        xjj -= new System.EventHandler(BindControls);

        // Disconnect `tableAMSlDostLink57` update events.
        tableAMSlDostLink57.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMSlDostLink57.eventUpdate_Dostawca -= new System.EventHandler(BindControls);
        tableAMSlDostLink57.eventUpdate_NaDostaw -= new System.EventHandler(BindControls);
        // The main table's SyRoMaj is removed with its dedicated handler, not BindControls.
        tableAMNKaSTra.eventUpdate_SyRoMaj -= new System.EventHandler(Update_SyRoMajTableAMNKaSTra);
        xjk -= new System.EventHandler(BindControls);

        // Disconnect `tableAMRoMajLink69` update events.
        tableAMRoMajLink69.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMRoMajLink69.eventUpdate_SyRoMaj -= new System.EventHandler(BindControls);
        tableAMRoMajLink69.eventUpdate_NaRoMaj -= new System.EventHandler(BindControls);
        // The flipped pair is undone as registered: the link table's SyGrRoMaj loses its dedicated
        // handler, and the main table's SyGrRoMaj on the next line loses BindControls.
        tableAMRoMajLink69.eventUpdate_SyGrRoMaj -= new System.EventHandler(Update_SyGrRoMajTableAMRoMajLink69);
        tableAMNKaSTra.eventUpdate_SyGrRoMaj -= new System.EventHandler(BindControls);
        xjl -= new System.EventHandler(BindControls);

        // Disconnect `tableAMGrupRoMaLink81` update events.
        tableAMGrupRoMaLink81.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMGrupRoMaLink81.eventUpdate_SyGrRoMaj -= new System.EventHandler(BindControls);
        // The main table's SyGoWy loses Update_SyGoWyTableAMNKaSTra here.
        tableAMNKaSTra.eventUpdate_SyGoWy -= new System.EventHandler(Update_SyGoWyTableAMNKaSTra);
        xjm -= new System.EventHandler(BindControls);

        // Disconnect `tableAMSSGWLink92` update events.
        tableAMSSGWLink92.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMSSGWLink92.eventUpdate_SyGoWy -= new System.EventHandler(BindControls);
        tableAMSSGWLink92.eventUpdate_NaGoWy -= new System.EventHandler(BindControls);
        // The main table's SyRodzDz loses Update_SyRodzDzTableAMNKaSTra here.
        tableAMNKaSTra.eventUpdate_SyRodzDz -= new System.EventHandler(Update_SyRodzDzTableAMNKaSTra);
        xjn -= new System.EventHandler(BindControls);

        // Disconnect `tableAMRodzDzLink104` update events.
        tableAMRodzDzLink104.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMRodzDzLink104.eventUpdate_SyRoDz -= new System.EventHandler(BindControls);
        tableAMRodzDzLink104.eventUpdate_NaRoDz -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_WskWNP -= new System.EventHandler(BindControls);
        // SyRodzWNP is removed with its dedicated handler, while WskWNP above only had
        // BindControls.
        tableAMNKaSTra.eventUpdate_SyRodzWNP -= new System.EventHandler(Update_SyRodzWNPTableAMNKaSTra);
        xjo -= new System.EventHandler(BindControls);

        // Disconnect `tableAMRodzWNPLink117` update events.
        tableAMRodzWNPLink117.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMRodzWNPLink117.eventUpdate_SyRodzWNP -= new System.EventHandler(BindControls);
        tableAMRodzWNPLink117.eventUpdate_NaRodzWNP -= new System.EventHandler(BindControls);
        // The link table's SyGrWNP loses Update_SyGrWNPTableAMRodzWNPLink117, and the next line
        // removes BindControls from the main table's SyGrWNP.
        tableAMRodzWNPLink117.eventUpdate_SyGrWNP -= new System.EventHandler(Update_SyGrWNPTableAMRodzWNPLink117);
        tableAMNKaSTra.eventUpdate_SyGrWNP -= new System.EventHandler(BindControls);
        xjp -= new System.EventHandler(BindControls);

        // Disconnect `tableAMSGrpWNPLink129` update events.
        tableAMSGrpWNPLink129.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMSGrpWNPLink129.eventUpdate_SyGrWNP -= new System.EventHandler(BindControls);
        // SyDotacji uses its dedicated handler, while the link table's SyDotac below only had
        // BindControls.
        tableAMNKaSTra.eventUpdate_SyDotacji -= new System.EventHandler(Update_SyDotacjiTableAMNKaSTra);
        xjq -= new System.EventHandler(BindControls);

        // Disconnect `tableAMSDotacLink139` update events.
        tableAMSDotacLink139.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMSDotacLink139.eventUpdate_SyDotac -= new System.EventHandler(BindControls);
        tableAMSDotacLink139.eventUpdate_NaDotac -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_Sezon -= new System.EventHandler(BindControls);

        // The twelve unnamed members from xjr to xkc are released in the same order they were
        // added.
        xjr -= new System.EventHandler(BindControls);
        xjs -= new System.EventHandler(BindControls);
        xjt -= new System.EventHandler(BindControls);
        xju -= new System.EventHandler(BindControls);

        xjv -= new System.EventHandler(BindControls);
        xjw -= new System.EventHandler(BindControls);
        xjx -= new System.EventHandler(BindControls);
        xjy -= new System.EventHandler(BindControls);

        xjz -= new System.EventHandler(BindControls);
        xka -= new System.EventHandler(BindControls);
        xkb -= new System.EventHandler(BindControls);
        xkc -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_MiesProd -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_RokProd -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_NrFabr -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_IloCzSkl -= new System.EventHandler(BindControls);
        // SyTyp, the last dedicated main-table handler, is removed here.
        tableAMNKaSTra.eventUpdate_SyTyp -= new System.EventHandler(Update_SyTypTableAMNKaSTra);
        xkd -= new System.EventHandler(BindControls);

        // Disconnect `tableAMSTypLink186` update events.
        tableAMSTypLink186.eventUpdate_Rok -= new System.EventHandler(BindControls);
        tableAMSTypLink186.eventUpdate_SyTyp -= new System.EventHandler(BindControls);
        tableAMSTypLink186.eventUpdate_NaTyp -= new System.EventHandler(BindControls);
        // VE_WskUzywania is a separate object from the link table above it and needs its own
        // removal.
        VE_WskUzywania.eventUpdate_Tak_Nie_P -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzPrzych -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzRozch -= new System.EventHandler(BindControls);
        tableAMNKaSTra.eventUpdate_DzEkspl -= new System.EventHandler(BindControls);

        // Both POM_ objects are released separately, mirroring their two registrations.
        POM_WBrutto_BO.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
        POM_UmorzenieBO.eventUpdate_S_Kwota -= new System.EventHandler(BindControls);
        // The seven members from xke to xkk are released, ending the mirrored list of unnamed
        // members.
        xke -= new System.EventHandler(BindControls);
        xkf -= new System.EventHandler(BindControls);
        xkg -= new System.EventHandler(BindControls);
        xkh -= new System.EventHandler(BindControls);
        xki -= new System.EventHandler(BindControls);
        xkj -= new System.EventHandler(BindControls);
        xkk -= new System.EventHandler(BindControls);

        // Disconnect parent update events.
        parent.eventUpdate_PAR_Tryb -= new System.EventHandler(BindControls);
        parent.eventUpdate_v_1_zaklad -= new System.EventHandler(BindControls);
        parent.eventUpdate_v_1_stanowisko -= new System.EventHandler(BindControls);
        }
    }
}
