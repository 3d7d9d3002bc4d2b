/*
 * Connects the form to change notifications from its parameters, working values and linked tables,
 * and later disconnects it. Each source gets one EventHandler, usually BindControls and sometimes
 * a dedicated Update_ method. The two methods form a pair: every source in the first list must
 * appear in the second with the same handler. The source fields are read at call time, so
 * unregistering only works if they still refer to the objects they referred to at registration.
 * Subscribing twice adds a second copy of the handler, which then runs twice per event, and one
 * unregister pass removes only one copy.
 */
using System;
using System.Windows.Forms;


using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    public partial class P_F4_WartosciOdpisy_ST : Form, IP_F4_WartosciOdpisy_ST
    {

        /// <summary>
        /// Subscribes the form to change notifications from every parameter, working value and
        /// linked table it shows. Most sources go to BindControls, which rebinds the whole display.
        /// A few go to their own Update_ handler instead.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // These year and month parameters go to their own handlers rather than BindControls.
            // Moving one to BindControls would skip whatever its Update_ handler does before or
            // instead of rebinding.
            PAR_Rok_S.eventUpdate_Rok += new EventHandler(Update_PAR_Rok_S);
            // PAR_Rok_Wpr and PAR_M_c_Wpr are separate sources with separate handlers. If both
            // change, each raises its own event and both Update_PAR_Rok_Wpr and Update_PAR_M_c_Wpr
            // run, one after the other.
            PAR_Rok_Wpr.eventUpdate_Rok += new EventHandler(Update_PAR_Rok_Wpr);
            PAR_M_c_Wpr.eventUpdate_Miesiac += new EventHandler(Update_PAR_M_c_Wpr);
            // The yr* and ys* members take handlers directly, not through a nested eventUpdate_
            // member. They follow the same pairing rule as the rest.
            yrb += new EventHandler(BindControls);
            // All of these subscriptions build their delegate from the same instance method on
            // this form. Each source therefore holds a reference to this form until the matching
            // removal runs. BindControls receives the raising object as sender, whichever source
            // that is.
            PAR_NrDok.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
            PAR_SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
            yrc += new EventHandler(BindControls);
            yrd += new EventHandler(BindControls);
            yre += new EventHandler(BindControls);
            // Each source type exposes its change event under its own name, such as
            // eventUpdate_NrCzSkl or eventUpdate_Tak_Nie_P. The compiler rejects an event name the
            // source does not declare, and it rejects a handler whose signature does not match
            // EventHandler.
            PAR_IloCzSkl.eventUpdate_NrCzSkl += new EventHandler(BindControls);
            PAR_WskUzywania.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            PAR_SyDotac.eventUpdate_SySlownik += new EventHandler(BindControls);
            // yrf goes to Update_PAR_KRST, not BindControls. The unregister list must remove that
            // same handler, or the subscription stays.
            yrf += new EventHandler(Update_PAR_KRST);
            // PAR_DSP, PAR_NrInw and PAR_SyRodzWNP also get dedicated handlers. Whatever method is
            // chosen here must be named again in UnregisterUpdateHandlers. Removing a different
            // method leaves this one in place.
            PAR_DSP.eventUpdate_DSP += new EventHandler(Update_PAR_DSP);
            PAR_NrInw.eventUpdate_S_Indeks += new EventHandler(Update_PAR_NrInw);
            PAR_SyRodzWNP.eventUpdate_SySlownik += new EventHandler(Update_PAR_SyRodzWNP);
            // yrg returns to BindControls. The yr* members are used here only with += and -=, so
            // this file does not show whether they are events or plain delegate fields.
            yrg += new EventHandler(BindControls);
            // The dot-suffixed year and month parameters use dedicated handlers. PAR_RokProd and
            // PAR_M_cProd, a few lines below, use BindControls. The choice is made per parameter,
            // not by its kind.
            PAR_Rok_dot_.eventUpdate_Rok += new EventHandler(Update_PAR_Rok_dot_);
            PAR_M_c_dot_.eventUpdate_Miesiac += new EventHandler(Update_PAR_M_c_dot_);
            yrh += new EventHandler(BindControls);
            yri += new EventHandler(BindControls);
            // Unlike PAR_Rok_Wpr, these production year and month parameters go straight to
            // BindControls. A change to either one rebinds the display without any dedicated step.
            PAR_RokProd.eventUpdate_Rok += new EventHandler(BindControls);
            PAR_M_cProd.eventUpdate_Miesiac += new EventHandler(BindControls);
            PAR_Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
            PAR_NrFabr.eventUpdate_NrFabr += new EventHandler(BindControls);
            // The three date parameters share the event name eventUpdate_Data, but each line
            // subscribes on a different object. A change to one date raises only that object's
            // event and calls BindControls once.
            PAR_DzReal.eventUpdate_Data += new EventHandler(BindControls);
            PAR_DzEkspl.eventUpdate_Data += new EventHandler(BindControls);
            PAR_DzZakup.eventUpdate_Data += new EventHandler(BindControls);
            yrj += new EventHandler(BindControls);
            yrk += new EventHandler(BindControls);
            // The PAR_Wzor_ year, month and document-number parameters are three independent
            // subscriptions. Editing all three raises three events and three BindControls calls.
            PAR_Wzor_ROK.eventUpdate_Rok += new EventHandler(BindControls);
            PAR_Wzor_M_c.eventUpdate_Miesiac += new EventHandler(BindControls);
            yrl += new EventHandler(BindControls);
            PAR_Wzor_NrDok.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
            // Both total-amount parameters use eventUpdate_S_Kwota on separate objects, so each
            // total refreshes the form on its own.
            PAR_SUMA_Brutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            PAR_SUMA_Umorz.eventUpdate_S_Kwota += new EventHandler(BindControls);
            PAR_Dostawca.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            yrm += new EventHandler(BindControls);
            // Nested members such as tableDokOper_KOP.RokS are read when this line runs. If one is
            // null, a NullReferenceException stops registration partway, and every source listed
            // above it stays subscribed.
            tableDokOper_KOP.RokS.eventUpdate_Rok += new EventHandler(BindControls);
            // eventUpdate_GrpNum is declared on tableDokOper_KOP itself, so only the table
            // reference is read here. RokS and NrDumentu, by contrast, are column objects whose
            // own events are used.
            tableDokOper_KOP.eventUpdate_GrpNum += new EventHandler(BindControls);
            tableDokOper_KOP.NrDumentu.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
            // tableAMParAmorLink48 exposes one event per column. Each column that affects the
            // display needs its own line; a column left out will not refresh the form.
            tableAMParAmorLink48.eventUpdate_Okres_obrot += new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_Granica_WP += new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_MetodaDeg += new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_MetodaInd += new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_WspPodwSpec += new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_WprowBO += new EventHandler(BindControls);
            // This table reports its year and month through table-level events, eventUpdate_ROK
            // and eventUpdate_MIES. tableDokOper_KOP instead exposes its year through the Rok
            // column object. Each source must be wired in the form it actually declares.
            tableAMParAmorLink48.eventUpdate_ROK += new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_MIES += new EventHandler(BindControls);
            yrn += new EventHandler(BindControls);
            // These tableDokOper_KOP events are table-level. Replacing a column object does not
            // affect them, but replacing tableDokOper_KOP itself before unregistering would.
            tableDokOper_KOP.eventUpdate_WPBrutto += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_LiczUmAm += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_RachBilPod += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_WspSkupNkup += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_UmPrzych += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_UmRozch += new EventHandler(BindControls);
            yro += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_AmPodRozch += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_DotacjaNKUP += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_UlgaInw += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_WarUlepsz += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_MetodaBil += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_MetodaPod += new EventHandler(BindControls);
            // StopaUstBil and StopaUstPod are column objects with a yes/no event. They sit between
            // the table-level method and rate events but follow the nested-member rule, like RokS
            // above.
            tableDokOper_KOP.StopaUstBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableDokOper_KOP.StopaUstPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_StopaBil += new EventHandler(BindControls);
            // The preferential rates are separate values from the table's StopaBil and StopaPod
            // columns. Each is subscribed on its own so that a change to either one refreshes the
            // display.
            v_StopaBilPref.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_StopaPod += new EventHandler(BindControls);
            v_StopaPodPref.eventUpdate_S_Procent += new EventHandler(BindControls);
            yrp += new EventHandler(BindControls);
            // These are members of tableStAmorLink273's column objects. They are subject to the
            // same rule on replaced instances as the nested tableDokOper_KOP members.
            tableStAmorLink273.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            // KRST and DSP here are column objects of tableStAmorLink273, separate from the
            // PAR_DSP parameter that goes to Update_PAR_DSP. A DSP change on this table only
            // rebinds.
            tableStAmorLink273.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableStAmorLink273.DSP.eventUpdate_DSP += new EventHandler(BindControls);
            tableStAmorLink273.StopaOdd.eventUpdate__Odsetek += new EventHandler(BindControls);
            tableStAmorLink273.StopaDoo.eventUpdate__Odsetek += new EventHandler(BindControls);
            // WspPodwLin and WspPodwDeg raise events with the same name on two different objects.
            // Both lines are needed for both coefficients to refresh the display.
            tableStAmorLink273.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(BindControls);
            tableStAmorLink273.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(BindControls);
            yrq += new EventHandler(BindControls);
            // Only three columns of tableAMRodzWNPLink284 are subscribed. Any other column of this
            // table changing does not call BindControls.
            tableAMRodzWNPLink284.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMRodzWNPLink284.eventUpdate_SyRodzWNP += new EventHandler(BindControls);
            tableAMRodzWNPLink284.eventUpdate_IloMies += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_WspPodwBil += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_WspPodwPod += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_OdpisBil += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_OdpisPod += new EventHandler(BindControls);
            // The four lock and write-off flags are column objects, each with its own yes/no
            // event. They are read through tableDokOper_KOP at this moment, like the other nested
            // members.
            tableDokOper_KOP.BlokadaBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableDokOper_KOP.BlokadaPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableDokOper_KOP.OdpisBmcBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableDokOper_KOP.OdpisBpcPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_AmBilKor += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_AmPodKor += new EventHandler(BindControls);
            // Subscribing the month before the year makes no difference. Each source keeps its own
            // invocation list, so order across different sources never changes which handler runs.
            v_McPref.eventUpdate_Miesiac += new EventHandler(BindControls);
            v_RokPref.eventUpdate_Rok += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_P2Ok += new EventHandler(BindControls);
            yrr += new EventHandler(BindControls);
            // Both linked tables list the same kinds of columns but are subscribed separately. A
            // change in either one triggers its own BindControls call.
            tableAMNKaSTraLink422.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_NrInw += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_WPBrutto += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_UmNarast += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmPodBORR += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmPodBiezRR += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmPodKorRR += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_DotacNKUPNarast += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_UlgaInwNarast += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_OdpisBil += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_OdpisPod += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmPodNarast += new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmBilNarast += new EventHandler(BindControls);
            yrs += new EventHandler(BindControls);
            // tableAMNKaSTraLink442 subscribes eight columns, where tableAMNKaSTraLink422
            // subscribes fifteen. AmPodBORR, AmPodBiezRR, AmPodKorRR, OdpisBil, OdpisPod,
            // AmPodNarast and AmBilNarast on this table do not refresh the form.
            tableAMNKaSTraLink442.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_NrInw += new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_WPBrutto += new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_UmNarast += new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_DotacNKUPNarast += new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_UlgaInwNarast += new EventHandler(BindControls);
            // v_S_Wart_brutt_czskl and v_S_Umorz_dot_czskl both use eventUpdate_Cena, each on its
            // own object.
            v_S_Wart_brutt_czskl.eventUpdate_Cena += new EventHandler(BindControls);
            yrt += new EventHandler(BindControls);
            v_S_Umorz_dot_czskl.eventUpdate_Cena += new EventHandler(BindControls);
            yru += new EventHandler(BindControls);
            yrv += new EventHandler(BindControls);
            yrw += new EventHandler(BindControls);
            yrx += new EventHandler(BindControls);
            yry += new EventHandler(BindControls);
            // The two v_pomocnik_ values are working amounts. They are subscribed like parameters,
            // so changing either one rebinds the display.
            v_pomocnik_1.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_pomocnik_2.eventUpdate_S_Kwota += new EventHandler(BindControls);
            yrz += new EventHandler(BindControls);
            ysa += new EventHandler(BindControls);
            v_dom_stopa_pref_.eventUpdate_S_Procent += new EventHandler(BindControls);
            ysb += new EventHandler(BindControls);
            ysc += new EventHandler(BindControls);
            // vOK is a yes/no working value. Toggling it calls BindControls like any other source
            // in this list.
            vOK.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // The year, month, KRST, inventory number and document type of tableDokOper_KOP come
            // last. A single change may therefore raise several of these events, and each one runs
            // BindControls separately.
            tableDokOper_KOP.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableDokOper_KOP.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
            // KRST and NrInw are table-level events of tableDokOper_KOP, while Rok, Mies and SyDok
            // are column objects. Only the last three depend on the column instances still being
            // the same at unregister time.
            tableDokOper_KOP.eventUpdate_KRST += new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_NrInw += new EventHandler(BindControls);
            tableDokOper_KOP.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
        }

        /// <summary>
        /// Removes exactly the handlers added by RegisterUpdateHandlers. Without this, the sources
        /// keep the form reachable and keep calling into it after it is closed.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Delegate removal matches on target and method. A fresh EventHandler built from the
            // same method on this form therefore equals the one added earlier. If a source holds
            // two copies, one removal takes away only one of them.
            PAR_Rok_S.eventUpdate_Rok -= new EventHandler(Update_PAR_Rok_S);
            PAR_Rok_Wpr.eventUpdate_Rok -= new EventHandler(Update_PAR_Rok_Wpr);
            PAR_M_c_Wpr.eventUpdate_Miesiac -= new EventHandler(Update_PAR_M_c_Wpr);
            // The removals mirror the registration order line by line. Order does not affect the
            // result, but keeping it the same lets each pair be checked side by side.
            yrb -= new EventHandler(BindControls);
            PAR_NrDok.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
            PAR_SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
            yrc -= new EventHandler(BindControls);
            yrd -= new EventHandler(BindControls);
            yre -= new EventHandler(BindControls);
            PAR_IloCzSkl.eventUpdate_NrCzSkl -= new EventHandler(BindControls);
            PAR_WskUzywania.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            PAR_SyDotac.eventUpdate_SySlownik -= new EventHandler(BindControls);
            // This removes Update_PAR_KRST to match the registration. BindControls would not match
            // and would leave the handler subscribed.
            yrf -= new EventHandler(Update_PAR_KRST);
            // The dedicated handlers are removed under the same names they were added with.
            // Pairing them with BindControls here would match nothing and leave them attached.
            PAR_DSP.eventUpdate_DSP -= new EventHandler(Update_PAR_DSP);
            PAR_NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_PAR_NrInw);
            PAR_SyRodzWNP.eventUpdate_SySlownik -= new EventHandler(Update_PAR_SyRodzWNP);
            yrg -= new EventHandler(BindControls);
            // The dot-suffixed year and month keep their dedicated handlers on removal too.
            // PAR_RokProd and PAR_M_cProd below are removed as BindControls, matching their
            // registration.
            PAR_Rok_dot_.eventUpdate_Rok -= new EventHandler(Update_PAR_Rok_dot_);
            PAR_M_c_dot_.eventUpdate_Miesiac -= new EventHandler(Update_PAR_M_c_dot_);
            yrh -= new EventHandler(BindControls);
            yri -= new EventHandler(BindControls);
            PAR_RokProd.eventUpdate_Rok -= new EventHandler(BindControls);
            PAR_M_cProd.eventUpdate_Miesiac -= new EventHandler(BindControls);
            PAR_Nazwa.eventUpdate_NZ_asortymentu -= new EventHandler(BindControls);
            PAR_NrFabr.eventUpdate_NrFabr -= new EventHandler(BindControls);
            PAR_DzReal.eventUpdate_Data -= new EventHandler(BindControls);
            PAR_DzEkspl.eventUpdate_Data -= new EventHandler(BindControls);
            PAR_DzZakup.eventUpdate_Data -= new EventHandler(BindControls);
            yrj -= new EventHandler(BindControls);
            yrk -= new EventHandler(BindControls);
            PAR_Wzor_ROK.eventUpdate_Rok -= new EventHandler(BindControls);
            PAR_Wzor_M_c.eventUpdate_Miesiac -= new EventHandler(BindControls);
            yrl -= new EventHandler(BindControls);
            PAR_Wzor_NrDok.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
            PAR_SUMA_Brutto.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            PAR_SUMA_Umorz.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            PAR_Dostawca.eventUpdate_Konto_anal_ -= new EventHandler(BindControls);
            yrm -= new EventHandler(BindControls);
            // Nested members are read again at this point. The handler is removed only if each one
            // still refers to the object it was subscribed on.
            tableDokOper_KOP.RokS.eventUpdate_Rok -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_GrpNum -= new EventHandler(BindControls);
            tableDokOper_KOP.NrDumentu.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
            // Only the table reference is read for tableAMParAmorLink48's events, so all eight
            // removals depend on that one field alone.
            tableAMParAmorLink48.eventUpdate_Okres_obrot -= new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_Granica_WP -= new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_MetodaDeg -= new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_MetodaInd -= new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_WspPodwSpec -= new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_WprowBO -= new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_ROK -= new EventHandler(BindControls);
            tableAMParAmorLink48.eventUpdate_MIES -= new EventHandler(BindControls);
            yrn -= new EventHandler(BindControls);
            // These are table-level removals on tableDokOper_KOP. They succeed as long as the
            // field refers to the same table object as at registration.
            tableDokOper_KOP.eventUpdate_WPBrutto -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_LiczUmAm -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_RachBilPod -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_WspSkupNkup -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_UmPrzych -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_UmRozch -= new EventHandler(BindControls);
            yro -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_AmPodRozch -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_DotacjaNKUP -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_UlgaInw -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_WarUlepsz -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_MetodaBil -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_MetodaPod -= new EventHandler(BindControls);
            // StopaUstBil and StopaUstPod are read again here. A null column object throws at this
            // line, and every removal below it is skipped.
            tableDokOper_KOP.StopaUstBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableDokOper_KOP.StopaUstPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_StopaBil -= new EventHandler(BindControls);
            v_StopaBilPref.eventUpdate_S_Procent -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_StopaPod -= new EventHandler(BindControls);
            v_StopaPodPref.eventUpdate_S_Procent -= new EventHandler(BindControls);
            yrp -= new EventHandler(BindControls);
            // tableStAmorLink273's column objects are read again for each removal. A replaced Rok,
            // KRST, DSP, StopaOdd, StopaDoo, WspPodwLin or WspPodwDeg object keeps its old
            // subscription.
            tableStAmorLink273.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableStAmorLink273.KRST.eventUpdate_KRST -= new EventHandler(BindControls);
            tableStAmorLink273.DSP.eventUpdate_DSP -= new EventHandler(BindControls);
            tableStAmorLink273.StopaOdd.eventUpdate__Odsetek -= new EventHandler(BindControls);
            tableStAmorLink273.StopaDoo.eventUpdate__Odsetek -= new EventHandler(BindControls);
            tableStAmorLink273.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(BindControls);
            tableStAmorLink273.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ -= new EventHandler(BindControls);
            yrq -= new EventHandler(BindControls);
            // These three columns match the three subscribed for tableAMRodzWNPLink284. No other
            // column of this table has a handler from this form to remove.
            tableAMRodzWNPLink284.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMRodzWNPLink284.eventUpdate_SyRodzWNP -= new EventHandler(BindControls);
            tableAMRodzWNPLink284.eventUpdate_IloMies -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_WspPodwBil -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_WspPodwPod -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_OdpisBil -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_OdpisPod -= new EventHandler(BindControls);
            // The lock and write-off flag objects follow the same rule as the rate flags above:
            // they are read here, and null stops the rest of the method.
            tableDokOper_KOP.BlokadaBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableDokOper_KOP.BlokadaPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableDokOper_KOP.OdpisBmcBil.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableDokOper_KOP.OdpisBpcPod.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_AmBilKor -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_AmPodKor -= new EventHandler(BindControls);
            v_McPref.eventUpdate_Miesiac -= new EventHandler(BindControls);
            v_RokPref.eventUpdate_Rok -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_P2Ok -= new EventHandler(BindControls);
            yrr -= new EventHandler(BindControls);
            // Every column subscribed on tableAMNKaSTraLink422 is listed again here. A column
            // added to one list but not the other either stays subscribed or never refreshes the
            // form.
            tableAMNKaSTraLink422.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_NrInw -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_WPBrutto -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_UmNarast -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmPodBORR -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmPodBiezRR -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmPodKorRR -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_DotacNKUPNarast -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_UlgaInwNarast -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_OdpisBil -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_OdpisPod -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmPodNarast -= new EventHandler(BindControls);
            tableAMNKaSTraLink422.eventUpdate_AmBilNarast -= new EventHandler(BindControls);
            yrs -= new EventHandler(BindControls);
            // tableAMNKaSTraLink442 is unwired with the same eight columns it was wired with, no
            // more.
            tableAMNKaSTraLink442.eventUpdate_Rok -= new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_KRST -= new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_NrInw -= new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_WPBrutto -= new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_UmNarast -= new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_DotacNKUPNarast -= new EventHandler(BindControls);
            tableAMNKaSTraLink442.eventUpdate_UlgaInwNarast -= new EventHandler(BindControls);
            // The per-part price values and the yr* delegates after them are removed one to one.
            // Each line pairs with its registration counterpart.
            v_S_Wart_brutt_czskl.eventUpdate_Cena -= new EventHandler(BindControls);
            yrt -= new EventHandler(BindControls);
            v_S_Umorz_dot_czskl.eventUpdate_Cena -= new EventHandler(BindControls);
            yru -= new EventHandler(BindControls);
            yrv -= new EventHandler(BindControls);
            yrw -= new EventHandler(BindControls);
            yrx -= new EventHandler(BindControls);
            yry -= new EventHandler(BindControls);
            // The helper amounts are removed like the other working values.
            v_pomocnik_1.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            v_pomocnik_2.eventUpdate_S_Kwota -= new EventHandler(BindControls);
            yrz -= new EventHandler(BindControls);
            ysa -= new EventHandler(BindControls);
            v_dom_stopa_pref_.eventUpdate_S_Procent -= new EventHandler(BindControls);
            ysb -= new EventHandler(BindControls);
            ysc -= new EventHandler(BindControls);
            // vOK's yes/no event is the last value-level removal before the final tableDokOper_KOP
            // block.
            vOK.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
            // This final block touches nested column objects again. An exception here comes only
            // after every earlier removal has already completed.
            tableDokOper_KOP.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
            tableDokOper_KOP.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_KRST -= new EventHandler(BindControls);
            tableDokOper_KOP.eventUpdate_NrInw -= new EventHandler(BindControls);
            // SyDok is read from tableDokOper_KOP at this line. Its removal reaches the original
            // handler only if that column object was not replaced after registration.
            tableDokOper_KOP.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
        }
    }
}
