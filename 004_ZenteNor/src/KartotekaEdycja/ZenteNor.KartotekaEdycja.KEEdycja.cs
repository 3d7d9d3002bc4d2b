/*
 * Keeps the KEEdycja form's bound controls in step with their data sources by attaching change
 * handlers to update events and detaching them again. RegisterUpdateHandlers attaches handlers to
 * update events on the tableKastra_KOP record and its sub-objects, on twelve link tables, on
 * events declared on the form itself and on the parent. UnregisterUpdateHandlers removes exactly
 * the same event and handler pairs. Most events go to BindControls, and twelve go to dedicated
 * Update_ handlers. The two methods are meant to be called as a pair, because each subscription
 * lets the event source hold a reference to this form and keep calling it until it is removed.
 */
using System;
using KMPRuntime;


namespace ZenteNor.KartotekaEdycja
{
    #region BOF Platform Code

    public partial class KEEdycja : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Attaches every handler with +=, so the multicast lists of the sources gain one entry per
        /// line. Preconditions: tableKastra_KOP, its sub-objects (Rok, Miesiac, Nazwa, SyZak,
        /// SyStan, SyMod, SyDost, WskWNP, Sezon, MiesProd, RokProd), every link table and parent
        /// must already be assigned. A null one throws NullReferenceException at its line, and the
        /// subscriptions made before that line stay attached. Calling this twice without
        /// UnregisterUpdateHandlers in between attaches each handler twice, so every event would
        /// then run its handler two times.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Year and month are separate sub-objects with separate events, and each raised event
            // calls BindControls once. For example, a change that raises both Rok and Miesiac
            // rebinds the controls twice, not once.
            this.tableKastra_KOP.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableKastra_KOP.Miesiac.eventUpdate_Miesiac += new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_KRST += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_NrInw += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_DSP += new EventHandler(this.BindControls);
            // xae is an event on this form itself, so raising it from within the form goes through
            // the same BindControls path as the table events.
            this.xae += new EventHandler(this.BindControls);
            this.tableKastra_KOP.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(
                this.BindControls);
            // Starts the first lookup group. A change to the code field goes to its own handler
            // rather than BindControls. Then the form event and the linked table's Rok, code and
            // name events rebind. The same shape repeats for each Sy* field below.
            this.tableKastra_KOP.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(
                this.Update_SyZakTableKastra_KOP);
            this.xaf += new EventHandler(this.BindControls);
            // The link table's Rok, SyZak and NaZak updates all rebind. A change of year in the
            // link table therefore refreshes the controls even when the record itself did not
            // change.
            this.tableAMSZaklLink16.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMSZaklLink16.eventUpdate_SyZak += new EventHandler(this.BindControls);
            this.tableAMSZaklLink16.eventUpdate_NaZak += new EventHandler(this.BindControls);
            this.tableKastra_KOP.SyStan.eventUpdate_Konto_anal_ += new EventHandler(
                this.Update_SyStanTableKastra_KOP);
            this.xag += new EventHandler(this.BindControls);
            // This link table carries SyZak as well as SyStan, so a change to either code, or to
            // the year or name, rebinds the controls.
            this.tableAMStanKoszLink29.eventUpdate_Rok += new EventHandler(
                this.BindControls);
            this.tableAMStanKoszLink29.eventUpdate_SyZak += new EventHandler(
                this.BindControls);
            this.tableAMStanKoszLink29.eventUpdate_SyStan += new EventHandler(
                this.BindControls);
            this.tableAMStanKoszLink29.eventUpdate_NaStan += new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.SyMod.eventUpdate_Konto_anal_ += new EventHandler(
                this.Update_SyModTableKastra_KOP);
            this.xah += new EventHandler(this.BindControls);
            // This link table raises five separate update events (Rok, SyZak, SyStan, SyMOd,
            // NaMOd), and each one triggers its own BindControls call.
            this.tableAMSMOdLink42.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMSMOdLink42.eventUpdate_SyZak += new EventHandler(this.BindControls);
            this.tableAMSMOdLink42.eventUpdate_SyStan += new EventHandler(this.BindControls);
            this.tableAMSMOdLink42.eventUpdate_SyMOd += new EventHandler(this.BindControls);
            this.tableAMSMOdLink42.eventUpdate_NaMOd += new EventHandler(this.BindControls);
            // Supplier group: the code field's change is routed to Update_SyDostTableKastra_KOP,
            // while the link table's Rok, Dostawca and NaDostaw events rebind.
            this.tableKastra_KOP.SyDost.eventUpdate_Konto_anal_ += new EventHandler(
                this.Update_SyDostTableKastra_KOP);
            this.xai += new EventHandler(this.BindControls);
            this.tableAMSlDostLink56.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMSlDostLink56.eventUpdate_Dostawca += new EventHandler(
                this.BindControls);
            this.tableAMSlDostLink56.eventUpdate_NaDostaw += new EventHandler(
                this.BindControls);
            // From here the code events are raised by tableKastra_KOP itself rather than by a
            // sub-object. They are still routed to dedicated handlers.
            this.tableKastra_KOP.eventUpdate_SyRoMaj += new EventHandler(
                this.Update_SyRoMajTableKastra_KOP);
            this.xaj += new EventHandler(this.BindControls);
            this.tableAMRoMajLink68.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMRoMajLink68.eventUpdate_SyRoMaj += new EventHandler(
                this.BindControls);
            this.tableAMRoMajLink68.eventUpdate_NaRoMaj += new EventHandler(
                this.BindControls);
            // Here a link table's event, not the record's, goes to a dedicated handler,
            // Update_SyGrRoMajTableAMRoMajLink68. The record's own SyGrRoMaj event on the next
            // statement only rebinds. UnregisterUpdateHandlers must remove these two pairs with
            // the same handlers.
            this.tableAMRoMajLink68.eventUpdate_SyGrRoMaj += new EventHandler(
                this.Update_SyGrRoMajTableAMRoMajLink68);
            this.tableKastra_KOP.eventUpdate_SyGrRoMaj += new EventHandler(
                this.BindControls);
            this.xak += new EventHandler(this.BindControls);
            this.tableAMGrupRoMaLink80.eventUpdate_Rok += new EventHandler(
                this.BindControls);
            this.tableAMGrupRoMaLink80.eventUpdate_SyGrRoMaj += new EventHandler(
                this.BindControls);
            // Same group shape as above: the code field goes to its own handler, and the form
            // event and link table events that follow rebind.
            this.tableKastra_KOP.eventUpdate_SyGoWy += new EventHandler(
                this.Update_SyGoWyTableKastra_KOP);
            this.xal += new EventHandler(this.BindControls);
            this.tableAMSSGWLink91.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMSSGWLink91.eventUpdate_SyGoWy += new EventHandler(
                this.BindControls);
            this.tableAMSSGWLink91.eventUpdate_NaGoWy += new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_SyRodzDz += new EventHandler(
                this.Update_SyRodzDzTableKastra_KOP);
            this.xam += new EventHandler(this.BindControls);
            this.tableAMRodzDzLink103.eventUpdate_Rok += new EventHandler(
                this.BindControls);
            this.tableAMRodzDzLink103.eventUpdate_SyRoDz += new EventHandler(
                this.BindControls);
            this.tableAMRodzDzLink103.eventUpdate_NaRoDz += new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.WskWNP.eventUpdate_Tak_Nie_P += new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_SyRodzWNP += new EventHandler(
                this.Update_SyRodzWNPTableKastra_KOP);
            this.xan += new EventHandler(this.BindControls);
            this.tableAMRodzWNPLink116.eventUpdate_Rok += new EventHandler(
                this.BindControls);
            this.tableAMRodzWNPLink116.eventUpdate_SyRodzWNP += new EventHandler(
                this.BindControls);
            this.tableAMRodzWNPLink116.eventUpdate_NaRodzWNP += new EventHandler(
                this.BindControls);
            this.tableAMRodzWNPLink116.eventUpdate_SyGrWNP += new EventHandler(
                this.Update_SyGrWNPTableAMRodzWNPLink116);
            this.tableKastra_KOP.eventUpdate_SyGrWNP += new EventHandler(
                this.BindControls);
            this.xao += new EventHandler(this.BindControls);
            this.tableAMSGrpWNPLink128.eventUpdate_Rok += new EventHandler(
                this.BindControls);
            this.tableAMSGrpWNPLink128.eventUpdate_SyGrWNP += new EventHandler(
                this.BindControls);
            // Grant group, with the same shape: the code field goes to
            // Update_SyDotacjiTableKastra_KOP, and the link table's Rok, SyDotac and NaDotac
            // events rebind.
            this.tableKastra_KOP.eventUpdate_SyDotacji += new EventHandler(
                this.Update_SyDotacjiTableKastra_KOP);
            this.xap += new EventHandler(this.BindControls);
            this.tableAMSDotacLink138.eventUpdate_Rok += new EventHandler(
                this.BindControls);
            this.tableAMSDotacLink138.eventUpdate_SyDotac += new EventHandler(
                this.BindControls);
            this.tableAMSDotacLink138.eventUpdate_NaDotac += new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(
                this.BindControls);
            // Twelve form events, xaq through xbb, are bound straight to BindControls with no
            // table subscriptions between them.
            this.xaq += new EventHandler(this.BindControls);
            this.xar += new EventHandler(this.BindControls);
            this.xas += new EventHandler(this.BindControls);
            this.xat += new EventHandler(this.BindControls);
            this.xau += new EventHandler(this.BindControls);
            this.xav += new EventHandler(this.BindControls);
            this.xaw += new EventHandler(this.BindControls);
            this.xax += new EventHandler(this.BindControls);
            this.xay += new EventHandler(this.BindControls);
            this.xaz += new EventHandler(this.BindControls);
            this.xba += new EventHandler(this.BindControls);
            this.xbb += new EventHandler(this.BindControls);
            // The production month and year sub-objects reuse the event names of Miesiac and Rok
            // at the top. They are still separate subscriptions on different objects.
            this.tableKastra_KOP.MiesProd.eventUpdate_Miesiac += new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.RokProd.eventUpdate_Rok += new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_NrFabr += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_IloCzSkl += new EventHandler(this.BindControls);
            // This is the last dedicated-handler group. The type code goes to
            // Update_SyTypTableKastra_KOP, and the link table's Rok, SyTyp and NaTyp events
            // rebind.
            this.tableKastra_KOP.eventUpdate_SyTyp += new EventHandler(
                this.Update_SyTypTableKastra_KOP);
            this.xbc += new EventHandler(this.BindControls);
            this.tableAMSTypLink185.eventUpdate_Rok += new EventHandler(this.BindControls);
            this.tableAMSTypLink185.eventUpdate_SyTyp += new EventHandler(
                this.BindControls);
            this.tableAMSTypLink185.eventUpdate_NaTyp += new EventHandler(
                this.BindControls);
            this.xbd += new EventHandler(this.BindControls);
            // The three Dz* update events are raised by the record itself, and each one rebinds
            // independently.
            this.tableKastra_KOP.eventUpdate_DzPrzych += new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_DzRozch += new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_DzEkspl += new EventHandler(this.BindControls);
            // Nine more form events, xbe through xbm, are bound straight to BindControls.
            this.xbe += new EventHandler(this.BindControls);
            this.xbf += new EventHandler(this.BindControls);
            this.xbg += new EventHandler(this.BindControls);
            this.xbh += new EventHandler(this.BindControls);
            this.xbi += new EventHandler(this.BindControls);
            this.xbj += new EventHandler(this.BindControls);
            this.xbk += new EventHandler(this.BindControls);
            this.xbl += new EventHandler(this.BindControls);
            this.xbm += new EventHandler(this.BindControls);
            // Parent events come last. While they are attached, the parent holds a reference to
            // this form, and any change to PARTryb, v_1zaklad or v_1stanowisko rebinds this form's
            // controls.
            this.parent.eventUpdate_PARTryb += new EventHandler(this.BindControls);
            this.parent.eventUpdate_v_1zaklad += new EventHandler(this.BindControls);
            this.parent.eventUpdate_v_1stanowisko += new EventHandler(this.BindControls);
        }
    
        /// <summary>
        /// Removes each pair added by RegisterUpdateHandlers. A fresh EventHandler built from the
        /// same method on the same target compares equal to the attached delegate, so -= finds and
        /// removes it. Removing a pair that is not attached does nothing. If registration ran
        /// twice, one call here removes only one copy. A pair added in RegisterUpdateHandlers but
        /// missing here stays attached and keeps calling this form. The same non-null preconditions
        /// as registration apply.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // The order follows RegisterUpdateHandlers line by line so the two lists can be
            // compared. Each removal is independent, so the order itself is not required.
            this.tableKastra_KOP.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableKastra_KOP.Miesiac.eventUpdate_Miesiac -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_KRST -= new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_NrInw -= new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_DSP -= new EventHandler(this.BindControls);
            this.xae -= new EventHandler(this.BindControls);
            this.tableKastra_KOP.Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(
                this.BindControls);
            // This must name Update_SyZakTableKastra_KOP, the handler that was attached. Removing
            // BindControls from this event would match nothing and would leave the dedicated
            // handler in place.
            this.tableKastra_KOP.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(
                this.Update_SyZakTableKastra_KOP);
            this.xaf -= new EventHandler(this.BindControls);
            this.tableAMSZaklLink16.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableAMSZaklLink16.eventUpdate_SyZak -= new EventHandler(this.BindControls);
            this.tableAMSZaklLink16.eventUpdate_NaZak -= new EventHandler(this.BindControls);
            this.tableKastra_KOP.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(
                this.Update_SyStanTableKastra_KOP);
            this.xag -= new EventHandler(this.BindControls);
            this.tableAMStanKoszLink29.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMStanKoszLink29.eventUpdate_SyZak -= new EventHandler(
                this.BindControls);
            this.tableAMStanKoszLink29.eventUpdate_SyStan -= new EventHandler(
                this.BindControls);
            this.tableAMStanKoszLink29.eventUpdate_NaStan -= new EventHandler(
                this.BindControls);
            // Each Konto_anal_ removal targets the same sub-object and handler as its
            // registration. Here that is SyMod with Update_SyModTableKastra_KOP.
            this.tableKastra_KOP.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(
                this.Update_SyModTableKastra_KOP);
            this.xah -= new EventHandler(this.BindControls);
            this.tableAMSMOdLink42.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMSMOdLink42.eventUpdate_SyZak -= new EventHandler(
                this.BindControls);
            this.tableAMSMOdLink42.eventUpdate_SyStan -= new EventHandler(
                this.BindControls);
            this.tableAMSMOdLink42.eventUpdate_SyMOd -= new EventHandler(this.BindControls);
            this.tableAMSMOdLink42.eventUpdate_NaMOd -= new EventHandler(this.BindControls);
            this.tableKastra_KOP.SyDost.eventUpdate_Konto_anal_ -= new EventHandler(
                this.Update_SyDostTableKastra_KOP);
            this.xai -= new EventHandler(this.BindControls);
            this.tableAMSlDostLink56.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMSlDostLink56.eventUpdate_Dostawca -= new EventHandler(
                this.BindControls);
            this.tableAMSlDostLink56.eventUpdate_NaDostaw -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_SyRoMaj -= new EventHandler(
                this.Update_SyRoMajTableKastra_KOP);
            this.xaj -= new EventHandler(this.BindControls);
            this.tableAMRoMajLink68.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMRoMajLink68.eventUpdate_SyRoMaj -= new EventHandler(
                this.BindControls);
            this.tableAMRoMajLink68.eventUpdate_NaRoMaj -= new EventHandler(
                this.BindControls);
            // This mirrors the link-table exception at registration: the dedicated handler comes
            // off the link table's event, and BindControls comes off the record's SyGrRoMaj event.
            this.tableAMRoMajLink68.eventUpdate_SyGrRoMaj -= new EventHandler(
                this.Update_SyGrRoMajTableAMRoMajLink68);
            this.tableKastra_KOP.eventUpdate_SyGrRoMaj -= new EventHandler(
                this.BindControls);
            this.xak -= new EventHandler(this.BindControls);
            this.tableAMGrupRoMaLink80.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMGrupRoMaLink80.eventUpdate_SyGrRoMaj -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_SyGoWy -= new EventHandler(
                this.Update_SyGoWyTableKastra_KOP);
            this.xal -= new EventHandler(this.BindControls);
            this.tableAMSSGWLink91.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMSSGWLink91.eventUpdate_SyGoWy -= new EventHandler(
                this.BindControls);
            this.tableAMSSGWLink91.eventUpdate_NaGoWy -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_SyRodzDz -= new EventHandler(
                this.Update_SyRodzDzTableKastra_KOP);
            this.xam -= new EventHandler(this.BindControls);
            this.tableAMRodzDzLink103.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMRodzDzLink103.eventUpdate_SyRoDz -= new EventHandler(
                this.BindControls);
            this.tableAMRodzDzLink103.eventUpdate_NaRoDz -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.WskWNP.eventUpdate_Tak_Nie_P -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_SyRodzWNP -= new EventHandler(
                this.Update_SyRodzWNPTableKastra_KOP);
            this.xan -= new EventHandler(this.BindControls);
            this.tableAMRodzWNPLink116.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMRodzWNPLink116.eventUpdate_SyRodzWNP -= new EventHandler(
                this.BindControls);
            this.tableAMRodzWNPLink116.eventUpdate_NaRodzWNP -= new EventHandler(
                this.BindControls);
            // This mirrors the second link-table exception: Update_SyGrWNPTableAMRodzWNPLink116
            // comes off the link table's event, and BindControls comes off the record's SyGrWNP
            // event below.
            this.tableAMRodzWNPLink116.eventUpdate_SyGrWNP -= new EventHandler(
                this.Update_SyGrWNPTableAMRodzWNPLink116);
            this.tableKastra_KOP.eventUpdate_SyGrWNP -= new EventHandler(
                this.BindControls);
            this.xao -= new EventHandler(this.BindControls);
            this.tableAMSGrpWNPLink128.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMSGrpWNPLink128.eventUpdate_SyGrWNP -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_SyDotacji -= new EventHandler(
                this.Update_SyDotacjiTableKastra_KOP);
            this.xap -= new EventHandler(this.BindControls);
            this.tableAMSDotacLink138.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableAMSDotacLink138.eventUpdate_SyDotac -= new EventHandler(
                this.BindControls);
            this.tableAMSDotacLink138.eventUpdate_NaDotac -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.Sezon.eventUpdate_Tak_Nie_P -= new EventHandler(
                this.BindControls);
            // These detach the twelve form events xaq through xbb, matching their registrations
            // one to one.
            this.xaq -= new EventHandler(this.BindControls);
            this.xar -= new EventHandler(this.BindControls);
            this.xas -= new EventHandler(this.BindControls);
            this.xat -= new EventHandler(this.BindControls);
            this.xau -= new EventHandler(this.BindControls);
            this.xav -= new EventHandler(this.BindControls);
            this.xaw -= new EventHandler(this.BindControls);
            this.xax -= new EventHandler(this.BindControls);
            this.xay -= new EventHandler(this.BindControls);
            this.xaz -= new EventHandler(this.BindControls);
            this.xba -= new EventHandler(this.BindControls);
            this.xbb -= new EventHandler(this.BindControls);
            this.tableKastra_KOP.MiesProd.eventUpdate_Miesiac -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.RokProd.eventUpdate_Rok -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_NrFabr -= new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_IloCzSkl -= new EventHandler(this.BindControls);
            // The type code must be removed with Update_SyTypTableKastra_KOP, the same handler it
            // was given at registration.
            this.tableKastra_KOP.eventUpdate_SyTyp -= new EventHandler(
                this.Update_SyTypTableKastra_KOP);
            this.xbc -= new EventHandler(this.BindControls);
            this.tableAMSTypLink185.eventUpdate_Rok -= new EventHandler(this.BindControls);
            this.tableAMSTypLink185.eventUpdate_SyTyp -= new EventHandler(
                this.BindControls);
            this.tableAMSTypLink185.eventUpdate_NaTyp -= new EventHandler(
                this.BindControls);
            this.xbd -= new EventHandler(this.BindControls);
            this.tableKastra_KOP.eventUpdate_DzPrzych -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_DzRozch -= new EventHandler(
                this.BindControls);
            this.tableKastra_KOP.eventUpdate_DzEkspl -= new EventHandler(
                this.BindControls);
            // These detach the nine form events xbe through xbm.
            this.xbe -= new EventHandler(this.BindControls);
            this.xbf -= new EventHandler(this.BindControls);
            this.xbg -= new EventHandler(this.BindControls);
            this.xbh -= new EventHandler(this.BindControls);
            this.xbi -= new EventHandler(this.BindControls);
            this.xbj -= new EventHandler(this.BindControls);
            this.xbk -= new EventHandler(this.BindControls);
            this.xbl -= new EventHandler(this.BindControls);
            this.xbm -= new EventHandler(this.BindControls);
            // Until these three removals run, changes on the parent still call BindControls on
            // this form, even after the form is closed.
            this.parent.eventUpdate_PARTryb -= new EventHandler(this.BindControls);
            this.parent.eventUpdate_v_1zaklad -= new EventHandler(this.BindControls);
            this.parent.eventUpdate_v_1stanowisko -= new EventHandler(this.BindControls);
        }
        #endregion
    }

    #endregion
}
