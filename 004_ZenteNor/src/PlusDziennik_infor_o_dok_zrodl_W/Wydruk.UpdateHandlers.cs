/*
 * Wires the Wydruk form to change notifications from its data sources, and detaches it again.
 * RegisterUpdateHandlers subscribes to update events from several sources: the fields of
 * tableROB_DokOper_Dzienik, three link tables, Czlon_1 to Czlon_3, the v_ amount fields, and the
 * form's own eventUpdate_Pole01 to eventUpdate_Pole10. UnregisterUpdateHandlers removes the same
 * subscriptions in the same order. Nine events go to dedicated Update_ handlers and all others go
 * to BindControls, so changing almost any source value rebinds the form's controls. The two
 * methods work as a pair: every += line has a -= twin with the same event and handler.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// Zarejestruj zdarzenia aktualizacji.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Each line dereferences a member chain such as tableROB_DokOper_Dzienik.KRST, so
            // every object named here must already exist when this runs. A null one throws
            // NullReferenceException part way through, and the lines before it stay subscribed.
            // KRST is the first of the nine events that get a dedicated Update_ handler instead of
            // BindControls.
            this.tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST += new System.EventHandler(this.Update_KRSTTableROB_DokOper_Dzienik);
            // SyRodzWNP, like most fields below, routes to BindControls. Whichever field changed,
            // the same rebinding runs, so BindControls is called once per field change and must
            // cope with repeated calls in a row.
            this.tableROB_DokOper_Dzienik.SyRodzWNP.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            // NrInw has its own handler. The Update_ method named here must match the one in the
            // -= line of UnregisterUpdateHandlers exactly, or the removal there will not find it.
            this.tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.Update_NrInwTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(this.BindControls);
            // SyZak and SyStan each have a dedicated handler. The related PartSyZak and PartSyStan
            // members further down only rebind.
            this.tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.Update_SyZakTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.Update_SyStanTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            // SyDok goes to its own handler. tableAMSlDokLink88 also has an eventUpdate_SyDok, but
            // that is a separate event on another object and it only rebinds.
            this.tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z += new System.EventHandler(this.Update_SyDokTableROB_DokOper_Dzienik);
            // NRDokumentu, Mies and Rok change only the binding. None of them has dedicated logic
            // here.
            this.tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.Mies.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            // DzWyst and DzEksl, like MiesSezon and GrpNum below, are events on the table object
            // itself rather than on one of its field members.
            this.tableROB_DokOper_Dzienik.eventUpdate_DzWyst += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.eventUpdate_DzEksl += new System.EventHandler(this.BindControls);
            // The same event name eventUpdate_S_Procent appears on four members. Each is a
            // separate event instance on its own object, so each needs its own line here and its
            // own twin below.
            this.tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.StopaPod.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WspPodwPod.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            // LiczUmAm, MetodaBil and MetodaPod each have their own event type, but all three
            // still go to BindControls.
            this.tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(this.BindControls);
            // BlokadaBil and BlokadaPod both raise eventUpdate_Tak_Nie_P, the same event type
            // later used by the Odpis and Wsk flags.
            this.tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.BlokadaPod.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.eventUpdate_MiesSezon += new System.EventHandler(this.BindControls);
            // eventUpdate_Pole01 is declared on the form itself (this.), not on a data source.
            // When this form raises it, BindControls runs on the same form. The ten PoleNN events
            // are hooked this way, spread among the other sources.
            this.eventUpdate_Pole01 += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.OdpisBpcPod.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            // WPBrutto, UmNarast and UmBiez only rebind, while the next four amount fields get
            // dedicated handlers.
            this.tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.UmNarast.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.UmBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            // UmKor, DotacjaNKUP, UlgaInw and WarUlepsz share eventUpdate_S_Kwota with the
            // neighbouring amounts, yet each goes to its own Update_ method. Switching one of them
            // between BindControls and its Update_ method needs the same edit in
            // UnregisterUpdateHandlers. Otherwise the -= there names a different handler and the
            // one attached here stays attached.
            this.tableROB_DokOper_Dzienik.UmKor.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmKorTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.DotacjaNKUP.eventUpdate_S_Kwota += new System.EventHandler(this.Update_DotacjaNKUPTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.UlgaInw.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UlgaInwTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.WarUlepsz.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WarUlepszTableROB_DokOper_Dzienik);
            // From here to McDot every table field goes to BindControls; none has a dedicated
            // handler.
            this.tableROB_DokOper_Dzienik.SyDostaw.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.SyRoMaj.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.SyGoWy.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.SyTyp.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.SyRodzDz.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.MiesProd.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.RokProd.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            // IloCzSklad raises eventUpdate_NrCzSkl, an event type used by no other member in this
            // method.
            this.tableROB_DokOper_Dzienik.IloCzSklad.eventUpdate_NrCzSkl += new System.EventHandler(this.BindControls);
            // The six Wsk flags all raise eventUpdate_Tak_Nie_P, and each is subscribed on its own
            // member.
            this.tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
            // PartSyZak, PartSyStan and PartSyMod use the same event types as SyZak, SyStan and
            // SyMod above. Only SyZak and SyStan get dedicated handlers.
            this.tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
            // Tresc1, Tresc2 and NrFabr are three separate members that all expose
            // eventUpdate_NrFabr, so three subscriptions are needed.
            this.tableROB_DokOper_Dzienik.Tresc1.eventUpdate_NrFabr += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.Tresc2.eventUpdate_NrFabr += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.NrFabr.eventUpdate_NrFabr += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.RokS.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            // GrpNum is an event on the table object itself, placed between field events.
            this.tableROB_DokOper_Dzienik.eventUpdate_GrpNum += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.RokDot.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
            // Pole02 to Pole08 are further form events raised by this form, each leading back to
            // BindControls.
            this.eventUpdate_Pole02 += new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole03 += new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole04 += new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole05 += new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole06 += new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole07 += new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole08 += new System.EventHandler(this.BindControls);
            // Czlon_1 to Czlon_3 are members of the form, not of the table, and each raises
            // eventUpdate_Tresc.
            this.Czlon_1.eventUpdate_Tresc += new System.EventHandler(this.BindControls);
            this.Czlon_2.eventUpdate_Tresc += new System.EventHandler(this.BindControls);
            this.Czlon_3.eventUpdate_Tresc += new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole09 += new System.EventHandler(this.BindControls);
            // tableAMSZaklLink74 exposes one event per column, and each is subscribed separately.
            // A column event added to this link table does not rebind the form until a line is
            // added here and a twin in UnregisterUpdateHandlers.
            this.tableAMSZaklLink74.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.tableAMSZaklLink74.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
            this.tableAMSZaklLink74.eventUpdate_NaZak += new System.EventHandler(this.BindControls);
            // tableAMStanKoszLink80 has five column events, Rok, SyZak, SyStan, NaStan and AdStan,
            // and every one only rebinds.
            this.tableAMStanKoszLink80.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.tableAMStanKoszLink80.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
            this.tableAMStanKoszLink80.eventUpdate_SyStan += new System.EventHandler(this.BindControls);
            this.tableAMStanKoszLink80.eventUpdate_NaStan += new System.EventHandler(this.BindControls);
            this.tableAMStanKoszLink80.eventUpdate_AdStan += new System.EventHandler(this.BindControls);
            // tableAMSlDokLink88 contributes three events, Rok, SyDok and SyOper, and all go to
            // BindControls.
            this.tableAMSlDokLink88.eventUpdate_Rok += new System.EventHandler(this.BindControls);
            this.tableAMSlDokLink88.eventUpdate_SyDok += new System.EventHandler(this.BindControls);
            this.tableAMSlDokLink88.eventUpdate_SyOper += new System.EventHandler(this.BindControls);
            // The v_ amount fields are grouped by indices 3, 2, 1 and 0. Each group has Milaro/Roz
            // and Ca/Cz variants, each with WP, Um and OdpBiez columns, for 48 subscriptions in
            // total: 4 groups × 4 variants × 3 columns. Any amount added to or removed from this
            // grid needs a matching line in both methods.
            this.v_MilaroCa_3_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            // Within each group the lines run WP, Um, OdpBiez for MilaroCa, then MilaroCz, RozCa
            // and RozCz. Keeping this order identical in both methods lets a line without a
            // partner be spotted by comparing the blocks.
            this.v_MilaroCa_3_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCa_3_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_3_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_3_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_3_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_3_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_3_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_3_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_3_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_3_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_3_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            // Group 2 starts here, repeating the twelve-line pattern of group 3 with the index
            // changed.
            this.v_MilaroCa_2_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCa_2_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCa_2_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_2_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_2_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_2_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_2_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_2_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_2_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_2_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_2_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_2_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            // Group 1 follows the same twelve-line pattern.
            this.v_MilaroCa_1_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCa_1_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCa_1_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_1_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_1_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_1_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_1_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_1_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_1_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_1_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_1_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_1_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            // Group 0 is the last of the four groups, completing the 48 amount subscriptions.
            this.v_MilaroCa_0_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCa_0_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCa_0_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_0_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_0_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_MilaroCz_0_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_0_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_0_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCa_0_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_0_WP.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_0_Um.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            this.v_RozCz_0_OdpBiez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
            // eventUpdate_Pole10 is the last subscription. Calling RegisterUpdateHandlers twice
            // adds every handler twice, so one change to Rok would then run BindControls twice
            // until UnregisterUpdateHandlers has also been called twice.
            this.eventUpdate_Pole10 += new System.EventHandler(this.BindControls);
        }

        /// <summary>
        /// Wyrejestruj zdarzenia aktualizacji.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            // Removal with a newly created EventHandler works because delegates compare equal when
            // their target and method match. This instance therefore removes the one added by
            // RegisterUpdateHandlers. If no matching handler is attached, -= on a delegate leaves
            // it unchanged without throwing. The same member chains are dereferenced here, so a
            // null member throws and stops the rest of the removals.
            this.tableROB_DokOper_Dzienik.KRST.eventUpdate_KRST -= new System.EventHandler(this.Update_KRSTTableROB_DokOper_Dzienik);
            // The lines follow the registration order exactly. Order does not matter for removal,
            // but it lets the two methods be compared line by line.
            this.tableROB_DokOper_Dzienik.SyRodzWNP.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            // The dedicated handlers must be named here exactly as in their += lines. Removing
            // BindControls from NrInw instead would leave Update_NrInwTableROB_DokOper_Dzienik
            // attached and still firing.
            this.tableROB_DokOper_Dzienik.NrInw.eventUpdate_S_Indeks -= new System.EventHandler(this.Update_NrInwTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.Nazwa.eventUpdate_NZ_asortymentu -= new System.EventHandler(this.BindControls);
            // SyZak and SyStan are removed with their own Update_ handlers, matching the
            // registration.
            this.tableROB_DokOper_Dzienik.SyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.Update_SyZakTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.SyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.Update_SyStanTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.SyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            // SyDok likewise needs its Update_ handler named here, not BindControls.
            this.tableROB_DokOper_Dzienik.SyDok.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(this.Update_SyDokTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.NRDokumentu.eventUpdate_NR_dokumentu -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.Mies.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            // DzWyst and DzEksl are removed from the table object itself, as they were added.
            this.tableROB_DokOper_Dzienik.eventUpdate_DzWyst -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.eventUpdate_DzEksl -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.StopaBil.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.StopaPod.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WspPodwBil.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WspPodwPod.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.MetodaBil.eventUpdate_S_Metoda_amortyzacji -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.MetodaPod.eventUpdate_S_Metoda_amortyzacji -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.BlokadaBil.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.BlokadaPod.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.eventUpdate_MiesSezon -= new System.EventHandler(this.BindControls);
            // Unhooking the form's own eventUpdate_Pole01 means that raising it after this point
            // no longer rebinds. The other PoleNN events are removed the same way further down.
            this.eventUpdate_Pole01 -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WspSkupNkup.eventUpdate_S_Procent -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.OdpisBmcBil.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.OdpisBpcPod.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WPBrutto.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.UmNarast.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.UmBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            // The four amount fields with dedicated handlers are removed with those same handlers.
            // A mismatch with the += side would leave the old handler active after unregistering.
            this.tableROB_DokOper_Dzienik.UmKor.eventUpdate_S_Kwota -= new System.EventHandler(this.Update_UmKorTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.DotacjaNKUP.eventUpdate_S_Kwota -= new System.EventHandler(this.Update_DotacjaNKUPTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.UlgaInw.eventUpdate_S_Kwota -= new System.EventHandler(this.Update_UlgaInwTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.WarUlepsz.eventUpdate_S_Kwota -= new System.EventHandler(this.Update_WarUlepszTableROB_DokOper_Dzienik);
            this.tableROB_DokOper_Dzienik.SyDostaw.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.SyRoMaj.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.SyGoWy.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.SyTyp.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.SyRodzDz.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.MiesProd.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.RokProd.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.IloCzSklad.eventUpdate_NrCzSkl -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskPrzychCa.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskPrzychCz.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskRozchCa.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskRozchCz.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskPrzerzutu.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.WskWNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
            // The Part fields are removed from BindControls, as they were registered.
            this.tableROB_DokOper_Dzienik.PartSyZak.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.PartSyStan.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.PartSyMod.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.Tresc1.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.Tresc2.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.NrFabr.eventUpdate_NrFabr -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.RokS.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.eventUpdate_GrpNum -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.RokDot.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableROB_DokOper_Dzienik.McDot.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
            // Pole02 to Pole08 are detached from the form's own events in the same order as they
            // were attached.
            this.eventUpdate_Pole02 -= new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole03 -= new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole04 -= new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole05 -= new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole06 -= new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole07 -= new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole08 -= new System.EventHandler(this.BindControls);
            // The Czlon members are unhooked here, matching their three registrations.
            this.Czlon_1.eventUpdate_Tresc -= new System.EventHandler(this.BindControls);
            this.Czlon_2.eventUpdate_Tresc -= new System.EventHandler(this.BindControls);
            this.Czlon_3.eventUpdate_Tresc -= new System.EventHandler(this.BindControls);
            this.eventUpdate_Pole09 -= new System.EventHandler(this.BindControls);
            // Each link-table column event is removed separately. An event registered above but
            // not listed here would keep calling BindControls after unregistering.
            this.tableAMSZaklLink74.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableAMSZaklLink74.eventUpdate_SyZak -= new System.EventHandler(this.BindControls);
            this.tableAMSZaklLink74.eventUpdate_NaZak -= new System.EventHandler(this.BindControls);
            this.tableAMStanKoszLink80.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableAMStanKoszLink80.eventUpdate_SyZak -= new System.EventHandler(this.BindControls);
            this.tableAMStanKoszLink80.eventUpdate_SyStan -= new System.EventHandler(this.BindControls);
            this.tableAMStanKoszLink80.eventUpdate_NaStan -= new System.EventHandler(this.BindControls);
            this.tableAMStanKoszLink80.eventUpdate_AdStan -= new System.EventHandler(this.BindControls);
            this.tableAMSlDokLink88.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
            this.tableAMSlDokLink88.eventUpdate_SyDok -= new System.EventHandler(this.BindControls);
            this.tableAMSlDokLink88.eventUpdate_SyOper -= new System.EventHandler(this.BindControls);
            // The 48 v_ removals mirror the lines above one to one. A field removed only here
            // would stay subscribed. A field listed only here and not above is removed with no
            // effect.
            this.v_MilaroCa_3_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_3_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_3_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_3_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_3_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_3_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_3_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_3_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_3_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_3_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_3_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_3_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_2_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_2_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_2_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_2_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_2_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_2_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_2_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_2_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_2_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_2_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_2_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_2_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_1_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_1_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_1_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_1_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_1_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_1_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_1_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_1_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_1_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_1_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_1_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_1_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_0_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_0_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCa_0_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_0_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_0_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_MilaroCz_0_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_0_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_0_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCa_0_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_0_WP.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_0_Um.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            this.v_RozCz_0_OdpBiez.eventUpdate_S_Kwota -= new System.EventHandler(this.BindControls);
            // After this last removal, the handlers added by one RegisterUpdateHandlers call are
            // gone, so changes to these sources stop rebinding the form. A later
            // RegisterUpdateHandlers call restores them all.
            this.eventUpdate_Pole10 -= new System.EventHandler(this.BindControls);
        }
    }
}
