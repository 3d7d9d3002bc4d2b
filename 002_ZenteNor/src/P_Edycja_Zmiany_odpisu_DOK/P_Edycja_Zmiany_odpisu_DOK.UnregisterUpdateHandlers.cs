/*
 * Detaches this form's change handlers from the update events raised by its parameter objects, its
 * own variable fields and the linked table objects, so that later value changes no longer drive
 * the form. Most subscriptions removed here point at BindControls, which refreshes the bound
 * controls as a whole, while a smaller set point at field-specific Update_ methods of the form.
 * The method only subtracts delegates and reads or writes no data. Every publisher reached through
 * a member, such as PAR_Rok_S or tableDokOper_KOP.Rok, must be non-null when its line runs,
 * because reading an event through a null reference throws before the removal happens.
 */
using ZenteNor.AllPrograms;
using System.Windows.Forms;

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	public partial class P_Edycja_Zmiany_odpisu_DOK : Form, IP_Edycja_Zmiany_odpisu_DOK
	{
        /// <summary>
        /// Each statement uses the C# event removal operator, which deletes the last matching entry
        /// for that method on this form instance from the publisher's invocation list and leaves
        /// the event unchanged if no entry matches. BindControls is attached to many different
        /// events, so it has to be removed from each one separately; removing it from one publisher
        /// has no effect on the others. If a handler was added twice to the same event, one pass
        /// here leaves one copy attached.
        /// </summary>
        void UnregisterUpdateHandlers()
        {
            // PAR_Rok_S, PAR_Nr and PAR_SyDok are separate objects whose events are reached
            // through the object. eventUpdate_PAR_GrNum on the next line is an event of the form
            // itself, so it needs no object reference and cannot fail on a null publisher.
            PAR_Rok_S.eventUpdate_Rok -= Update_PAR_Rok_S;
            eventUpdate_PAR_GrNum -= Update_PAR_GrNum;
            PAR_Nr.eventUpdate_NR_dokumentu -= Update_PAR_Nr;
            PAR_SyDok.eventUpdate_SY_dokumentu_Z -= Update_PAR_SyDok;
            // PAR_MODYFIKACJA_DOK_ and PAR_Calkowity route to BindControls rather than to a
            // dedicated handler, so after these two lines their changes no longer trigger a
            // control refresh through this form.
            eventUpdate_PAR_MODYFIKACJA_DOK_ -= BindControls;
            eventUpdate_PAR_Calkowity -= BindControls;
            // PAR_Rok_Wpr and PAR_M_c_Wpr go to their own Update_ handlers, whereas PAR_Rok_Dot
            // and PAR_M_c_Dot on the following two lines go through BindControls, even though both
            // pairs use the same event names on different objects.
            PAR_Rok_Wpr.eventUpdate_Rok -= Update_PAR_Rok_Wpr;
            PAR_M_c_Wpr.eventUpdate_Miesiac -= Update_PAR_M_c_Wpr;
            PAR_Rok_Dot.eventUpdate_Rok -= BindControls;
            PAR_M_c_Dot.eventUpdate_Miesiac -= BindControls;
            eventUpdate_PAR_Przychod -= BindControls;
            eventUpdate_PAR_Inny_dok_ -= BindControls;
            // Every tableAMParAmorLink12 event in this group goes to BindControls and none has a
            // dedicated handler. Removals on different events do not depend on each other, so the
            // lines in this group can be reordered without changing the result.
            tableAMParAmorLink12.eventUpdate_Okres_obrot -= BindControls;
            tableAMParAmorLink12.eventUpdate_ROK -= BindControls;
            tableAMParAmorLink12.eventUpdate_MIES -= BindControls;
            tableAMParAmorLink12.eventUpdate_WzorNrInw -= BindControls;
            tableAMParAmorLink12.eventUpdate_KRSTwNrInw -= BindControls;
            tableAMParAmorLink12.eventUpdate_Sezon -= BindControls;
            tableAMParAmorLink12.eventUpdate_NrInwUniq -= BindControls;
            tableAMParAmorLink12.eventUpdate_WprowBO -= BindControls;
            tableAMParAmorLink12.eventUpdate_MetodaDeg -= BindControls;
            tableAMParAmorLink12.eventUpdate_MetodaInd -= BindControls;
            tableAMParAmorLink12.eventUpdate_WspPodwSpec -= BindControls;
            tableAMParAmorLink12.eventUpdate_Data_BO -= BindControls;
            // tableDokOper_KOP exposes some fields as nested objects (Rok, Mies, SyDok, RokS,
            // NrDumentu), each with its own typed event, and others as events on the table itself,
            // such as eventUpdate_GrpNum. Each nested object must be non-null here.
            tableDokOper_KOP.Rok.eventUpdate_Rok -= BindControls;
            tableDokOper_KOP.Mies.eventUpdate_Miesiac -= BindControls;
            tableDokOper_KOP.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls;
            tableDokOper_KOP.RokS.eventUpdate_Rok -= BindControls;
            tableDokOper_KOP.eventUpdate_GrpNum -= BindControls;
            tableDokOper_KOP.NrDumentu.eventUpdate_NR_dokumentu -= BindControls;
            tableDokOper_KOP.eventUpdate_DzWyst -= BindControls;
            // KRST on tableDokOper_KOP is detached from Update_KRSTTableDokOper_KOP, not from
            // BindControls. The handler named here has to be the one that was attached, since
            // removing a method that is not in the list changes nothing.
            tableDokOper_KOP.eventUpdate_KRST -= Update_KRSTTableDokOper_KOP;
            // v_jest_KRST_old is an event of the form, placed among tableDokOper_KOP lines; it has
            // no object prefix.
            eventUpdate_v_jest_KRST_old -= BindControls;
            // tableAMSKRSTLink45 here and tableAMSKRSTLink523 further down expose the same three
            // events (Rok, KRST, WDSP), but they are separate objects, so each needs its own
            // removal.
            tableAMSKRSTLink45.eventUpdate_Rok -= BindControls;
            tableAMSKRSTLink45.eventUpdate_KRST -= BindControls;
            tableAMSKRSTLink45.eventUpdate_WDSP -= BindControls;
            tableDokOper_KOP.eventUpdate_DSP -= BindControls;
            tableDokOper_KOP.eventUpdate_NrInw -= BindControls;
            // Each v_WZOR_*_old object exposes a typed event that matches its kind. These objects
            // are distinct from the v_wzor_* objects further down, because C# names are
            // case-sensitive.
            v_WZOR_Rok_old.eventUpdate_Rok -= BindControls;
            v_WZOR_M_c_old.eventUpdate_Miesiac -= BindControls;
            v_WZOR_KRST_old.eventUpdate_KRST -= BindControls;
            v_WZOR_NrInw_old.eventUpdate_S_Indeks -= BindControls;
            eventUpdate_vs_jest_rekord_old -= BindControls;
            eventUpdate_vs_ale_rozchodowany -= BindControls;
            // v_data_rozchodu is an object with an eventUpdate_Data event, while
            // vs_jest_rekord_old, vs_ale_rozchodowany and vs_ale_ma_dokumety around it are events
            // of the form.
            v_data_rozchodu.eventUpdate_Data -= BindControls;
            eventUpdate_vs_ale_ma_dokumety -= BindControls;
            tableDokOper_KOP.eventUpdate_Tresc1 -= BindControls;
            tableDokOper_KOP.eventUpdate_Tresc2 -= BindControls;
            // Nazwa and the Sy* members here are nested objects of tableDokOper_KOP. SyDostaw,
            // SyStan and SyMod share the eventUpdate_Konto_anal_ name, so only the object prefix
            // tells those three lines apart.
            tableDokOper_KOP.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
            tableDokOper_KOP.SyDostaw.eventUpdate_Konto_anal_ -= BindControls;
            tableDokOper_KOP.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
            tableDokOper_KOP.SyStan.eventUpdate_Konto_anal_ -= BindControls;
            tableDokOper_KOP.SyMod.eventUpdate_Konto_anal_ -= BindControls;
            // SyRodzWNP on tableDokOper_KOP has its own handler, while the same-named event on
            // tableINFODOKLink116 further down is detached from BindControls.
            tableDokOper_KOP.eventUpdate_SyRodzWNP -= Update_SyRodzWNPTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_SyDotac -= BindControls;
            tableDokOper_KOP.RokProd.eventUpdate_Rok -= BindControls;
            tableDokOper_KOP.MiesProd.eventUpdate_Miesiac -= BindControls;
            tableDokOper_KOP.eventUpdate_NrFabr -= BindControls;
            // IloCzSklad, the Dz* events and the amount events from WPBrutto to WarUlepsz are
            // table events routed to BindControls, unlike the run of dedicated handlers that
            // begins at LiczUmAm.
            tableDokOper_KOP.eventUpdate_IloCzSklad -= BindControls;
            tableDokOper_KOP.WskUzywania.eventUpdate_Tak_Nie_P -= BindControls;
            tableDokOper_KOP.eventUpdate_DzReal -= BindControls;
            tableDokOper_KOP.eventUpdate_DzEksl -= BindControls;
            tableDokOper_KOP.eventUpdate_DzZakup -= BindControls;
            tableDokOper_KOP.eventUpdate_WPBrutto -= BindControls;
            tableDokOper_KOP.eventUpdate_UmNarast -= BindControls;
            tableDokOper_KOP.eventUpdate_UmPrzych -= BindControls;
            tableDokOper_KOP.eventUpdate_DotacjaNKUP -= BindControls;
            tableDokOper_KOP.eventUpdate_UlgaInw -= BindControls;
            tableDokOper_KOP.eventUpdate_WarUlepsz -= BindControls;
            // From LiczUmAm down to BlokadaPod, tableDokOper_KOP events go to dedicated
            // Update_...TableDokOper_KOP handlers. v_ilomiessez, a form event, is the only
            // BindControls line inside that run.
            tableDokOper_KOP.eventUpdate_LiczUmAm -= Update_LiczUmAmTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_RachBilPod -= Update_RachBilPodTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_WspSkupNkup -= Update_WspSkupNkupTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_MetodaBil -= Update_MetodaBilTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_MetodaPod -= Update_MetodaPodTableDokOper_KOP;
            // StopaUstBil, StopaUstPod, Sezon, BlokadaBil and BlokadaPod are nested objects
            // reached through eventUpdate_Tak_Nie_P, whereas StopaBil and StopaPod, despite the
            // similar names, are events of the table itself.
            tableDokOper_KOP.StopaUstBil.eventUpdate_Tak_Nie_P -= Update_StopaUstBilTableDokOper_KOP;
            tableDokOper_KOP.StopaUstPod.eventUpdate_Tak_Nie_P -= Update_StopaUstPodTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_StopaBil -= Update_StopaBilTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_StopaPod -= Update_StopaPodTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_WspPodwBil -= Update_WspPodwBilTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_WspPodwPod -= Update_WspPodwPodTableDokOper_KOP;
            tableDokOper_KOP.Sezon.eventUpdate_Tak_Nie_P -= Update_SezonTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_MiesSezon -= Update_MiesSezonTableDokOper_KOP;
            eventUpdate_v_ilomiessez -= BindControls;
            tableDokOper_KOP.eventUpdate_OdpisBil -= Update_OdpisBilTableDokOper_KOP;
            tableDokOper_KOP.eventUpdate_OdpisPod -= Update_OdpisPodTableDokOper_KOP;
            tableDokOper_KOP.BlokadaBil.eventUpdate_Tak_Nie_P -= Update_BlokadaBilTableDokOper_KOP;
            tableDokOper_KOP.BlokadaPod.eventUpdate_Tak_Nie_P -= Update_BlokadaPodTableDokOper_KOP;
            // The AmBilKor and AmPodKor events and the WskWNP object close this tableDokOper_KOP
            // block and go back to BindControls.
            tableDokOper_KOP.eventUpdate_AmBilKor -= BindControls;
            tableDokOper_KOP.eventUpdate_AmPodKor -= BindControls;
            tableDokOper_KOP.WskWNP.eventUpdate_Tak_Nie_P -= BindControls;
            // tableINFODOKLink116 starts with the same key members as tableDokOper_KOP (Rok, Mies,
            // SyDok, RokS, GrpNum and a document-number object, here NrDokumentu), all detached
            // from BindControls. KRST, DSP and NrInw then switch to dedicated handlers.
            tableINFODOKLink116.Rok.eventUpdate_Rok -= BindControls;
            tableINFODOKLink116.Mies.eventUpdate_Miesiac -= BindControls;
            tableINFODOKLink116.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls;
            tableINFODOKLink116.RokS.eventUpdate_Rok -= BindControls;
            tableINFODOKLink116.eventUpdate_GrpNum -= BindControls;
            tableINFODOKLink116.NrDokumentu.eventUpdate_NR_dokumentu -= BindControls;
            tableINFODOKLink116.eventUpdate_KRST -= Update_KRSTTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_DSP -= Update_DSPTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_NrInw -= Update_NrInwTableINFODOKLink116;
            // The form events and v_* objects from v_Nowy_w_dokument_ to v_wzor_NrDok sit between
            // the two INFODOK blocks. All of them go to BindControls.
            eventUpdate_v_Nowy_w_dokument_ -= BindControls;
            eventUpdate_v_wzor_z_KASTRA -= BindControls;
            v_rozch_w_KASTRA.eventUpdate_Data -= BindControls;
            v_wzor_ROK.eventUpdate_Rok -= BindControls;
            v_wzor_M_c.eventUpdate_Miesiac -= BindControls;
            eventUpdate_v_zwor_KRST -= BindControls;
            v_wzor_NrInw.eventUpdate_S_Indeks -= BindControls;
            eventUpdate_v_wzor_z_DOKOPER -= BindControls;
            v_rozch_w_DOKOPER.eventUpdate_Data -= BindControls;
            eventUpdate_v_przych_calk_DOKOPE -= BindControls;
            eventUpdate_v_inne_dokumenty -= BindControls;
            eventUpdate_v_wzor_GrNum -= BindControls;
            v_wzor_NrDok.eventUpdate_NR_dokumentu -= BindControls;
            // These mirror the tableDokOper_KOP block above, field for field, with the
            // INFODOK-specific handlers. v_edycja_Odpis_BIL and v_edycja_Odpis_POD, which sit
            // between them, go through BindControls.
            tableINFODOKLink116.eventUpdate_LiczUmAm -= Update_LiczUmAmTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_RachBilPod -= Update_RachBilPodTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_WspSkupNkup -= Update_WspSkupNkupTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_MetodaBil -= Update_MetodaBilTableINFODOKLink116;
            eventUpdate_v_edycja_Odpis_BIL -= BindControls;
            tableINFODOKLink116.eventUpdate_MetodaPod -= Update_MetodaPodTableINFODOKLink116;
            eventUpdate_v_edycja_Odpis_POD -= BindControls;
            tableINFODOKLink116.StopaUstBil.eventUpdate_Tak_Nie_P -= Update_StopaUstBilTableINFODOKLink116;
            tableINFODOKLink116.StopaUstPod.eventUpdate_Tak_Nie_P -= Update_StopaUstPodTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_StopaBil -= Update_StopaBilTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_StopaPod -= Update_StopaPodTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_WspPodwBil -= Update_WspPodwBilTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_WspPodwPod -= Update_WspPodwPodTableINFODOKLink116;
            tableINFODOKLink116.Sezon.eventUpdate_Tak_Nie_P -= Update_SezonTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_MiesSezon -= Update_MiesSezonTableINFODOKLink116;
            eventUpdate_v_01 -= BindControls;
            eventUpdate_v_02 -= BindControls;
            eventUpdate_v_03 -= BindControls;
            eventUpdate_v_04 -= BindControls;
            eventUpdate_v_05 -= BindControls;
            eventUpdate_v_06 -= BindControls;
            eventUpdate_v_07 -= BindControls;
            eventUpdate_v_08 -= BindControls;
            // v_01 to v_12 and v_IleCzynny are events of this form, not of tableINFODOKLink116.
            // They are listed among the INFODOK fields, but they belong to a different publisher.
            eventUpdate_v_09 -= BindControls;
            eventUpdate_v_10 -= BindControls;
            eventUpdate_v_11 -= BindControls;
            eventUpdate_v_12 -= BindControls;
            eventUpdate_v_IleCzynny -= BindControls;
            // After the v_ run, OdpisBil, OdpisPod, BlokadaBil and BlokadaPod of
            // tableINFODOKLink116 return to dedicated handlers. OdpisBmcBil and OdpisBpcPod, which
            // follow, go to BindControls.
            tableINFODOKLink116.eventUpdate_OdpisBil -= Update_OdpisBilTableINFODOKLink116;
            tableINFODOKLink116.eventUpdate_OdpisPod -= Update_OdpisPodTableINFODOKLink116;
            tableINFODOKLink116.BlokadaBil.eventUpdate_Tak_Nie_P -= Update_BlokadaBilTableINFODOKLink116;
            tableINFODOKLink116.BlokadaPod.eventUpdate_Tak_Nie_P -= Update_BlokadaPodTableINFODOKLink116;
            tableINFODOKLink116.OdpisBmcBil.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.OdpisBpcPod.eventUpdate_Tak_Nie_P -= BindControls;
            // v_pomocnik_1 and v_pomocnik_2 are separate objects, each with eventUpdate_S_Kwota,
            // detached here between INFODOK members.
            v_pomocnik_1.eventUpdate_S_Kwota -= BindControls;
            v_pomocnik_2.eventUpdate_S_Kwota -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilKor -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodKor -= BindControls;
            // From GrDok down to Puste161, every tableINFODOKLink116 event is detached from
            // BindControls, so this stretch removes no field-specific handler.
            tableINFODOKLink116.eventUpdate_GrDok -= BindControls;
            tableINFODOKLink116.eventUpdate_SyOper -= BindControls;
            tableINFODOKLink116.eventUpdate_DzSyst -= BindControls;
            tableINFODOKLink116.eventUpdate_DzWyst -= BindControls;
            tableINFODOKLink116.eventUpdate_DzReal -= BindControls;
            tableINFODOKLink116.eventUpdate_DzEksl -= BindControls;
            tableINFODOKLink116.eventUpdate_DzZakup -= BindControls;
            tableINFODOKLink116.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
            tableINFODOKLink116.SyZak.eventUpdate_SY_zakladu_Z -= BindControls;
            tableINFODOKLink116.SyStan.eventUpdate_Konto_anal_ -= BindControls;
            tableINFODOKLink116.SyMod.eventUpdate_Konto_anal_ -= BindControls;
            tableINFODOKLink116.eventUpdate_WPBrutto -= BindControls;
            tableINFODOKLink116.eventUpdate_UmNarast -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilNarast -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodNarast -= BindControls;
            tableINFODOKLink116.eventUpdate_AmNkup -= BindControls;
            tableINFODOKLink116.eventUpdate_Dotacja_NKUP -= BindControls;
            tableINFODOKLink116.eventUpdate_UlgaInw -= BindControls;
            tableINFODOKLink116.eventUpdate_WarUlepsz -= BindControls;
            // The events ending in 1 and 2 are separate events. Both members of each pair must be
            // removed, or the one left attached keeps calling BindControls.
            tableINFODOKLink116.eventUpdate_WPBORR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_WPBORR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_WPBrutto1 -= BindControls;
            tableINFODOKLink116.eventUpdate_WpBrutto2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmBORR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmBORR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmBiezRR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmBiezRR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmKorRR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmKorRR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmNarast1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmNarast2 -= BindControls;
            tableINFODOKLink116.eventUpdate_WPBOMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_WPBOMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmBOMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmBOMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmBiezMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmBiezMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmKorMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UmKorMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilBORR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilBORR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilBiezRR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilBiezRR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilKorRR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilKorRR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodBORR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodBORR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodBiezRR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodBiezRR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodKorRR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodKorRR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilBOMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilBOMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilBiezMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilBiezMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilKorMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilKorMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodBOMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodBOMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodBiezMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodBiezMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodKorMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodKorMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmNKUPRR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmNKUPRR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmNKUPMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmNKUPMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_DotacjaNKUPNar1 -= BindControls;
            tableINFODOKLink116.eventUpdate_DotacjaNKUPNar2 -= BindControls;
            tableINFODOKLink116.eventUpdate_DotacjaNKUPRR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_DotacjaNKUPRR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_DotacjaNKUPMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_DotacjaNKUPMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UlgaInwNar1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UlgaInwNar2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UlgaInwRR1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UlgaInwRR2 -= BindControls;
            tableINFODOKLink116.eventUpdate_UlgaInwMM1 -= BindControls;
            tableINFODOKLink116.eventUpdate_UlgaInwMM2 -= BindControls;
            tableINFODOKLink116.eventUpdate_WarUlepsz1 -= BindControls;
            tableINFODOKLink116.eventUpdate_WarUlepsz2 -= BindControls;
            // The Sy* events here belong to tableINFODOKLink116 itself. SyZak, SyStan, SyMod and
            // SyDostaw are the exceptions: they are nested objects and are reached through that
            // object.
            tableINFODOKLink116.eventUpdate_SyRoMaj -= BindControls;
            tableINFODOKLink116.eventUpdate_SyGrRoMaj -= BindControls;
            tableINFODOKLink116.eventUpdate_SyGoWy -= BindControls;
            tableINFODOKLink116.eventUpdate_SyDotac -= BindControls;
            tableINFODOKLink116.eventUpdate_SyRodzDz -= BindControls;
            tableINFODOKLink116.eventUpdate_SyRodzWNP -= BindControls;
            tableINFODOKLink116.eventUpdate_SyGrWNP -= BindControls;
            tableINFODOKLink116.eventUpdate_SyTyp -= BindControls;
            tableINFODOKLink116.SyDostaw.eventUpdate_Konto_anal_ -= BindControls;
            // The Wsk* members are nested objects that share the eventUpdate_Tak_Nie_P name. Each
            // line reaches the event through a different object, and each of those objects must be
            // non-null.
            tableINFODOKLink116.WskPrzychCa.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskPrzychCz.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskRozchCa.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskRozchCz.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskPrzerzutu.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskLaczenia.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskPodzialu.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskZmianKRST.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskUzywania.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskUlepszania.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskWNP.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.WskModOdpisu.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.RokProd.eventUpdate_Rok -= BindControls;
            tableINFODOKLink116.MiesProd.eventUpdate_Miesiac -= BindControls;
            tableINFODOKLink116.eventUpdate_NrFabr -= BindControls;
            tableINFODOKLink116.eventUpdate_Tresc1 -= BindControls;
            tableINFODOKLink116.eventUpdate_Tresc2 -= BindControls;
            // LpDz, the Part* objects, PrzeTran, Koment, RokDot, M_cDot and Operator are nested
            // members as well, each with an event typed to its own kind. PartKRST, PartDSP and
            // PartNrInw are plain table events.
            tableINFODOKLink116.LpDz.eventUpdate_Nr_kolejny -= BindControls;
            tableINFODOKLink116.eventUpdate_PartKRST -= BindControls;
            tableINFODOKLink116.eventUpdate_PartDSP -= BindControls;
            tableINFODOKLink116.eventUpdate_PartNrInw -= BindControls;
            tableINFODOKLink116.PartSyZak.eventUpdate_SY_zakladu_Z -= BindControls;
            tableINFODOKLink116.PartSyStan.eventUpdate_Konto_anal_ -= BindControls;
            tableINFODOKLink116.PartSyMod.eventUpdate_Konto_anal_ -= BindControls;
            tableINFODOKLink116.eventUpdate_IloCzSklad -= BindControls;
            tableINFODOKLink116.PrzeTran.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.Koment.eventUpdate_Tresc -= BindControls;
            tableINFODOKLink116.eventUpdate_P1Ok -= BindControls;
            tableINFODOKLink116.eventUpdate_P2Ok -= BindControls;
            tableINFODOKLink116.RokDot.eventUpdate_Rok -= BindControls;
            tableINFODOKLink116.M_cDot.eventUpdate_Miesiac -= BindControls;
            tableINFODOKLink116.Operator.eventUpdate_Operator -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodNarast1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmPodNarast2 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilNarast1 -= BindControls;
            tableINFODOKLink116.eventUpdate_AmBilNarast2 -= BindControls;
            // Puste157 and Puste158 are table events, Puste159 and Puste160 are nested objects,
            // and Puste161 is a table event again. Each line's form has to match how that member
            // is declared.
            tableINFODOKLink116.eventUpdate_Puste157 -= BindControls;
            tableINFODOKLink116.eventUpdate_Puste158 -= BindControls;
            tableINFODOKLink116.Puste159.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.Puste160.eventUpdate_Tak_Nie_P -= BindControls;
            tableINFODOKLink116.eventUpdate_Puste161 -= BindControls;
            // v_McPref, v_RokPref, v_StopaBil_Pref and v_StopaPod_Pref are objects outside the
            // tables, each detached through its own typed event.
            v_McPref.eventUpdate_Miesiac -= BindControls;
            v_RokPref.eventUpdate_Rok -= BindControls;
            v_StopaBil_Pref.eventUpdate_S_Procent -= BindControls;
            v_StopaPod_Pref.eventUpdate_S_Procent -= BindControls;
            // This is the only tableDokOper_KOP event outside its main block. It is a different
            // event from tableINFODOKLink116.eventUpdate_P1Ok above, so both removals are needed.
            tableDokOper_KOP.eventUpdate_P1Ok -= BindControls;
            // From here on, most groups start with a form event such as v_jest_KRST, v_jest_DSP or
            // v_jest_KASTRA_Nuniq, followed by the events of one linked table object, all detached
            // from BindControls.
            eventUpdate_v_jest_KRST -= BindControls;
            tableAMSKRSTLink523.eventUpdate_Rok -= BindControls;
            tableAMSKRSTLink523.eventUpdate_KRST -= BindControls;
            tableAMSKRSTLink523.eventUpdate_WDSP -= BindControls;
            eventUpdate_v_jest_DSP -= BindControls;
            tableAMSDSPLink529.eventUpdate_Rok -= BindControls;
            tableAMSDSPLink529.eventUpdate_KRST -= BindControls;
            tableAMSDSPLink529.eventUpdate_DSP -= BindControls;
            eventUpdate_v_jest_KASTRA_Nuniq -= BindControls;
            // tableAMNKaSTraLink535 and tableAMNKaSTraLink551 list their shared events in
            // different orders. Because removals on different events are independent, the order
            // within each group has no effect.
            tableAMNKaSTraLink535.eventUpdate_Rok -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_Miesiac -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_KRST -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_NrInw -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_DSP -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_DzPrzych -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_AmPodNarast -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_AmBilNarast -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_UmNarast -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_AmPodBiezMM -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_AmPodKorMM -= BindControls;
            tableAMNKaSTraLink535.eventUpdate_DotacNKUPNarast -= BindControls;
            eventUpdate_v_jest_KASTRA_uniq -= BindControls;
            tableAMNKaSTraLink551.eventUpdate_Rok -= BindControls;
            tableAMNKaSTraLink551.eventUpdate_Miesiac -= BindControls;
            tableAMNKaSTraLink551.eventUpdate_NrInw -= BindControls;
            tableAMNKaSTraLink551.eventUpdate_DSP -= BindControls;
            tableAMNKaSTraLink551.eventUpdate_DzPrzych -= BindControls;
            tableAMNKaSTraLink551.eventUpdate_KRST -= BindControls;
            eventUpdate_v_jest_DOKOPER_Nuniq -= BindControls;
            tableAMDokOperLink560.eventUpdate_Rok -= BindControls;
            tableAMDokOperLink560.eventUpdate_Mies -= BindControls;
            tableAMDokOperLink560.eventUpdate_KRST -= BindControls;
            tableAMDokOperLink560.eventUpdate_NrInw -= BindControls;
            tableAMDokOperLink560.eventUpdate_SyDok -= BindControls;
            tableAMDokOperLink560.eventUpdate_NR_dokumentu -= BindControls;
            // tableAMSlDokLink568 has no form event before its group, unlike the groups just
            // above.
            tableAMSlDokLink568.eventUpdate_Rok -= BindControls;
            tableAMSlDokLink568.eventUpdate_SyDok -= BindControls;
            tableAMSlDokLink568.eventUpdate_NaDok -= BindControls;
            tableAMSlDokLink568.eventUpdate_GrDok -= BindControls;
            // RoOper and SyOper of tableAMSlDokLink568 are the last events with dedicated
            // handlers. Every removal after this pair is from BindControls.
            tableAMSlDokLink568.eventUpdate_RoOper -= Update_RoOperTableAMSlDokLink568;
            tableAMSlDokLink568.eventUpdate_SyOper -= Update_SyOperTableAMSlDokLink568;
            // tableSOperacjiLink576 mixes one table event (RodzOper) with nested objects (Rok,
            // SyOper, NaOper), each of which has a differently named event.
            tableSOperacjiLink576.Rok.eventUpdate_Rok -= BindControls;
            tableSOperacjiLink576.eventUpdate_RodzOper -= BindControls;
            tableSOperacjiLink576.SyOper.eventUpdate_SySlownik -= BindControls;
            tableSOperacjiLink576.NaOper.eventUpdate_nazwa_1 -= BindControls;
            // Every tableStAmorLink582 member here is a nested object. StopaOdd and StopaDoo share
            // eventUpdate__Odsetek, and WspPodwLin and WspPodwDeg share
            // eventUpdate_S_Wspolczynnik_podw_, so within each pair only the object differs.
            tableStAmorLink582.Rok.eventUpdate_Rok -= BindControls;
            tableStAmorLink582.KRST.eventUpdate_KRST -= BindControls;
            tableStAmorLink582.DSP.eventUpdate_DSP -= BindControls;
            tableStAmorLink582.StopaOdd.eventUpdate__Odsetek -= BindControls;
            tableStAmorLink582.StopaDoo.eventUpdate__Odsetek -= BindControls;
            tableStAmorLink582.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
            tableStAmorLink582.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ -= BindControls;
            // tableAMRodzWNPLink591 events are on the table itself, so only the table reference
            // has to be non-null.
            tableAMRodzWNPLink591.eventUpdate_Rok -= BindControls;
            tableAMRodzWNPLink591.eventUpdate_SyRodzWNP -= BindControls;
            tableAMRodzWNPLink591.eventUpdate_IloMies -= BindControls;
            // vs_zapisz to KL_F8_Konta_MPK are events of this form. v_SUMA_WPBrutto and v_SUMA_UmPrzych, listed
            // in between them, are separate variable objects, each with its own eventUpdate_Cena.
            eventUpdate_vs_zapisz -= BindControls;
            eventUpdate_vs_usun -= BindControls;
            eventUpdate_vs_jeden_zaklad -= BindControls;
            eventUpdate_vs_jedno_stanowisko -= BindControls;
            eventUpdate_vs_czytac_dotacje -= BindControls;
            eventUpdate_vs_recz_mod_sezonu -= BindControls;
            eventUpdate_vs_bylo_czytanie -= BindControls;
            eventUpdate_vs_zablokowany -= BindControls;
            v_SUMA_WPBrutto.eventUpdate_Cena -= BindControls;
            v_SUMA_UmPrzych.eventUpdate_Cena -= BindControls;
            eventUpdate_KL_F3_Usun -= BindControls;
            eventUpdate_KL_F4_WartosciOdpis -= BindControls;
            eventUpdate_KL_F6 -= BindControls;
            eventUpdate_KL_F7_Opis -= BindControls;
            eventUpdate_KL_F8_Konta_MPK -= BindControls;
            // v_nazwa_mca and the v_pomkor*, v_pom* and v_*_pom members below are objects, each
            // detached through its own typed event. They are interleaved with form events such as
            // vs_czytac_odpis_BMC and vs_zm_odp_Bil_.
            v_nazwa_mca.eventUpdate_Nazwa_miesiaca -= BindControls;
            eventUpdate_vs_czytac_odpis_BMC -= BindControls;
            eventUpdate_vs_czytac_mpk -= BindControls;
            v_pomkor_WPBrutto.eventUpdate_S_Kwota -= BindControls;
            v_pomkor_UmNarast.eventUpdate_S_Kwota -= BindControls;
            v_pomkor_UmBOMM.eventUpdate_S_Kwota -= BindControls;
            v_pomkorAmPodBOMM.eventUpdate_S_Kwota -= BindControls;
            v_pom_OdpisBOMM.eventUpdate_S_Kwota -= BindControls;
            v_pomkorUmBiezRRPlusK.eventUpdate_S_Kwota -= BindControls;
            v_pomkorAmPodRRPlusK.eventUpdate_S_Kwota -= BindControls;
            v_pomprefWPBORR.eventUpdate_S_Kwota -= BindControls;
            v_pomprefUMPrzych.eventUpdate_S_Kwota -= BindControls;
            eventUpdate_vs_zm_odp_Bil_ -= BindControls;
            eventUpdate_vs_zm_odp_Pod_ -= BindControls;
            v_AmBilKorRR_pom.eventUpdate_S_Kwota -= BindControls;
            v_AmPodKorRR_pom.eventUpdate_S_Kwota -= BindControls;
            v_AmBilBiezRR_pom.eventUpdate_S_Kwota -= BindControls;
            v_AmPodBiezRR_pom.eventUpdate_S_Kwota -= BindControls;
            // The lines from v_Aktywny_wydruk to v_jest_pref are form events, except v_stopapref,
            // which is an object with eventUpdate_S_Procent.
            eventUpdate_v_Aktywny_wydruk -= BindControls;
            eventUpdate_v_drukuj -= BindControls;
            eventUpdate_v_odpbranz -= BindControls;
            eventUpdate_v_metpref -= BindControls;
            v_stopapref.eventUpdate_S_Procent -= BindControls;
            eventUpdate_v_wczytalem_pref -= BindControls;
            eventUpdate_v_jest_pref -= BindControls;
            // tableKaPrefLink636 is reached only through nested objects. Its NrInw uses
            // eventUpdate_S_Indeks, like v_wzor_NrInw and v_WZOR_NrInw_old above.
            tableKaPrefLink636.Rok.eventUpdate_Rok -= BindControls;
            tableKaPrefLink636.KRST.eventUpdate_KRST -= BindControls;
            tableKaPrefLink636.NrInw.eventUpdate_S_Indeks -= BindControls;
            tableKaPrefLink636.RokPref.eventUpdate_Rok -= BindControls;
            tableKaPrefLink636.McPref.eventUpdate_Miesiac -= BindControls;
            // v_PnB, v_zerowy, vKlawiszDruk and vKlawiszOK are form events.
            eventUpdate_v_PnB -= BindControls;
            eventUpdate_v_zerowy -= BindControls;
            eventUpdate_vKlawiszDruk -= BindControls;
            eventUpdate_vKlawiszOK -= BindControls;
            // vOK is an object with its own eventUpdate_Tak_Nie_P, separate from the vKlawiszOK
            // form event above. After this last removal, none of the publishers above call
            // BindControls or the Update_ handlers through the subscriptions removed here. Any
            // other subscribers on those events stay attached.
            vOK.eventUpdate_Tak_Nie_P -= BindControls;
        }
    }
}
