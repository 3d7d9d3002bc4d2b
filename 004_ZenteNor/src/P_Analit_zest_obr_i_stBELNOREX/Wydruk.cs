/*
 * Loads single linked lookup rows and wires change notifications for the Wydruk print form, which
 * is one part of a partial class. Each LoadTableRow method follows the same steps. It sets
 * matching Min and Max query bounds from the current key values, reinitialises the data source,
 * and then copies row 0 into a link object, or resets that link object when no row matches.
 * RegisterUpdateHandlers subscribes to change events on tableROB_KASTRA fields, on the v_ and v_S_
 * amount values, on the link objects and on the form's own event fields. Most of these events go
 * to BindControls, and a few key and amount fields go to their own Update_ handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX {
  public partial class Wydruk : Form {
    #region Methods

    /// <summary>
    /// Fills tableAMSezonLink79 from DataSource79tableAMSezon using three keys: the year from
    /// parent.parent.v0_rok, and KRST and NrInw from tableROB_KASTRA. Each key is added as a Min
    /// and a Max bound with the same prepared value, so every range covers exactly one value. For
    /// example, a KRST of 7 gives KRSTMin = KRSTMax = PrepareKRST(7).
    /// </summary>
    private void LoadTableRow79tableAMSezon() {
      // When there is no data source, no bounds are set and nothing is reloaded. The second block
      // is then skipped as well, so the link object keeps whatever values it held before.
      if (DataSource79tableAMSezon != null) {
        // Rok and KRST are cast to decimal because the Prepare methods take decimal arguments;
        // NrInw is passed as its S_Indeks string.
        DataSource79tableAMSezon.AddQuery("RokMin", tableAMSezonLink79.PrepareRok((decimal)parent.parent.v0_rok.Rok));
        DataSource79tableAMSezon.AddQuery("RokMax", tableAMSezonLink79.PrepareRok((decimal)parent.parent.v0_rok.Rok));
        DataSource79tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink79.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
        DataSource79tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink79.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
        DataSource79tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
        DataSource79tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
        // This call comes after all six AddQuery calls, so the source is reinitialised with the
        // complete set of bounds. Moving it above them would reload before the current keys were
        // added.
        DataSource79tableAMSezon.ReinitSource();
      }
      if (DataSource79tableAMSezon != null) {
        // Only row 0 is used. If the bounds match several rows, the rest are ignored.
        if (DataSource79tableAMSezon.HasRow(0)) {
          // Each Read call copies one column of the same DataRowView into the matching member of
          // the link object, starting with its identity.
          DataRowView drLink = DataSource79tableAMSezon.ReadRow(0);
          tableAMSezonLink79.ReadIdentity(drLink);
          tableAMSezonLink79.ReadRok(drLink);
          tableAMSezonLink79.ReadKRST(drLink);
          tableAMSezonLink79.ReadNrInw(drLink);
          tableAMSezonLink79.ReadIloMies(drLink);
        } else {
          // When no row matches, the identity is reset and the plain fields are cleared to 0L or
          // an empty string. This keeps the previous key's season data from staying in the link
          // object.
          tableAMSezonLink79.ResetIdentity();
          tableAMSezonLink79.Rok = 0L;
          tableAMSezonLink79.KRST = 0L;
          tableAMSezonLink79.NrInw = "";
          tableAMSezonLink79.IloMies = 0L;
        }
      }
    }
    /// <summary>
    /// Same pattern as LoadTableRow79tableAMSezon, but for tableDokPrzerzLink150. It is keyed by
    /// year and month from parent.parent.P_rok and P_mc (not v0_rok) and by NrInw from
    /// tableROB_KASTRA, and it uses six Min/Max bounds.
    /// </summary>
    private void LoadTableRow150tableDokPrzerz() {
      // With no data source, the link keeps its old values, because the second block checks the
      // same condition.
      if (DataSource150tableDokPrzerz != null) {
        DataSource150tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink150.PrepareRok((decimal)parent.parent.P_rok.Rok));
        DataSource150tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink150.PrepareRok((decimal)parent.parent.P_rok.Rok));
        DataSource150tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink150.PrepareMc((decimal)parent.parent.P_mc.Miesiac));
        DataSource150tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink150.PrepareMc((decimal)parent.parent.P_mc.Miesiac));
        DataSource150tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
        DataSource150tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
        // Reinitialised only after the year, month and NrInw bounds have all been added.
        DataSource150tableDokPrzerz.ReinitSource();
      }
      if (DataSource150tableDokPrzerz != null) {
        if (DataSource150tableDokPrzerz.HasRow(0)) {
          // The first matching row supplies every field; any further rows are ignored.
          DataRowView drLink = DataSource150tableDokPrzerz.ReadRow(0);
          tableDokPrzerzLink150.ReadIdentity(drLink);
          tableDokPrzerzLink150.ReadRok(drLink);
          tableDokPrzerzLink150.ReadMc(drLink);
          tableDokPrzerzLink150.ReadNrInw(drLink);
          // NrKol and PartSyZak are read as well, although they are not query keys.
          tableDokPrzerzLink150.ReadNrKol(drLink);
          tableDokPrzerzLink150.ReadPartSyZak(drLink);
        } else {
          // Unlike tableAMSezonLink79, the members of this link are objects, so each reset goes
          // through the inner member (Rok.Rok, Mc.Miesiac, NrInw.S_Indeks, and so on) to zero or
          // an empty string.
          tableDokPrzerzLink150.ResetIdentity();
          tableDokPrzerzLink150.Rok.Rok = 0;
          tableDokPrzerzLink150.Mc.Miesiac = 0;
          tableDokPrzerzLink150.NrInw.S_Indeks = "";
          tableDokPrzerzLink150.NrKol.Nr_kolejny = 0;
          tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z = 0;
        }
      }
    }
    /// <summary>
    /// Subscribes handlers with +=, so each call adds another subscription. A second call would
    /// make every event run its handler twice.
    /// </summary>
    private void RegisterUpdateHandlers() {
      // Display-only changes such as Rok and Miesiac are routed straight to BindControls.
      tableROB_KASTRA.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.Miesiac.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
      // SyZak, SyStan, KRST, SyRodzWNP and NrInw each have their own Update_ handler instead of
      // BindControls. KRST and NrInw are also the keys that the link loads above read from
      // tableROB_KASTRA. Note that SyStan is hooked through its eventUpdate_Konto_anal_ event.
      tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.Update_SyZakTableROB_KASTRA);
      tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(this.Update_SyStanTableROB_KASTRA);
      tableROB_KASTRA.KRST.eventUpdate_KRST += new System.EventHandler(this.Update_KRSTTableROB_KASTRA);
      tableROB_KASTRA.DSP.eventUpdate_DSP += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik += new System.EventHandler(this.Update_SyRodzWNPTableROB_KASTRA);
      tableROB_KASTRA.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.Update_NrInwTableROB_KASTRA);
      tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.SyTyp.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
      // This event sits on tableROB_KASTRA itself rather than on one of its field objects.
      tableROB_KASTRA.eventUpdate_DzEkspl += new System.EventHandler(this.BindControls);
      // WskWNP and SyGrWNP get dedicated handlers, unlike the dictionary fields just above them.
      tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(this.Update_WskWNPTableROB_KASTRA);
      tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik += new System.EventHandler(this.Update_SyGrWNPTableROB_KASTRA);
      tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.StopaBil.eventUpdate_S_Procent += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
      // From here the amounts come in groups of three. The v_ value goes to BindControls, and the
      // MM and RR fields of tableROB_KASTRA each get their own Update_ handler. This covers the
      // BO, Przych, Rozch, Biez and Kor groups.
      v_WP_BO.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPBOMMTableROB_KASTRA);
      tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPBORRTableROB_KASTRA);
      v_Um_BO.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.UmBOMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmBOMMTableROB_KASTRA);
      tableROB_KASTRA.UmBORR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmBORRTableROB_KASTRA);
      v_WP_Przych.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPPrzychMMTableROB_KASTRA);
      tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPPrzychRRTableROB_KASTRA);
      v_Um_Przych.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmPrzychMMTableROB_KASTRA);
      tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmPrzychRRTableROB_KASTRA);
      v_WP_Rozch.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.WPRozOgMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPRozOgMMTableROB_KASTRA);
      tableROB_KASTRA.WPRozOgRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_WPRozOgRRTableROB_KASTRA);
      v_Um_Rozch.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmRozOgMMTableROB_KASTRA);
      tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmRozOgRRTableROB_KASTRA);
      v_Um_Biez.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmBiezMMTableROB_KASTRA);
      tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmBiezRRTableROB_KASTRA);
      v_Um_Kor.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmKorMMTableROB_KASTRA);
      tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota += new System.EventHandler(this.Update_UmKorRRTableROB_KASTRA);
      // From WPBrutto to WskRozchCa, every change, computed or stored, only triggers BindControls.
      tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_Wartosc_na_wydr.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.WPRozCzRR.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.UmRozCzRR.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_UmBiezZaOkres.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_WB_BZ.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_Um_BZ.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_Kontrola_1.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_Kontrola_2.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
      // vs_Zaklad is subscribed through its own event, while the other vs_ values below use
      // handler fields.
      vs_Zaklad.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
      // The handlerUpdate_vs_ members are event fields of this form, not of a table object.
      // Raising them here runs BindControls.
      handlerUpdate_vs_StanKoszt += new System.EventHandler(this.BindControls);
      handlerUpdate_vs_Grupa += new System.EventHandler(this.BindControls);
      handlerUpdate_vs_PodGrp += new System.EventHandler(this.BindControls);
      handlerUpdate_vs_KRST += new System.EventHandler(this.BindControls);
      // Every column event of tableAMSZaklLink65 and tableAMStanKoszLink71 is routed to
      // BindControls.
      tableAMSZaklLink65.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      tableAMSZaklLink65.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
      tableAMSZaklLink65.eventUpdate_NaZak += new System.EventHandler(this.BindControls);
      tableAMStanKoszLink71.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      tableAMStanKoszLink71.eventUpdate_SyZak += new System.EventHandler(this.BindControls);
      tableAMStanKoszLink71.eventUpdate_SyStan += new System.EventHandler(this.BindControls);
      tableAMStanKoszLink71.eventUpdate_NaStan += new System.EventHandler(this.BindControls);
      tableAMStanKoszLink71.eventUpdate_AdStan += new System.EventHandler(this.BindControls);
      // These are the fields that LoadTableRow79tableAMSezon fills or clears: Rok, KRST, NrInw and
      // IloMies.
      tableAMSezonLink79.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      tableAMSezonLink79.eventUpdate_KRST += new System.EventHandler(this.BindControls);
      tableAMSezonLink79.eventUpdate_NrInw += new System.EventHandler(this.BindControls);
      tableAMSezonLink79.eventUpdate_IloMies += new System.EventHandler(this.BindControls);
      // The v_S_ sums come in blocks of nine: WP and Um for BO, Milaro, Roz and BZ, plus UB_Okr.
      // There is one block per level: KRST, PodGrp, Grp, Stan, Zakl and Przeds, which makes 54
      // subscriptions, all to BindControls.
      v_S_WP_BO_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BO_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Milaro_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Milaro_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Roz_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Roz_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_UB_Okr_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_BZ_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BZ_KRST.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      // The nine sums at the PodGrp level.
      v_S_WP_BO_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BO_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      // The nine sums at the Grp level.
      v_S_WP_BO_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BO_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Milaro_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Milaro_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Roz_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Roz_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_UB_Okr_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_BZ_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BZ_Grp.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      // The nine sums at the Stan level.
      v_S_WP_BO_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BO_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Milaro_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Milaro_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Roz_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Roz_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_UB_Okr_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_BZ_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BZ_Stan.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      // The nine sums at the Zakl level.
      v_S_WP_BO_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BO_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Roz_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Roz_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_UB_Okr_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_BZ_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BZ_Zakl.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      // The nine sums at the Przeds level, the last of the six blocks.
      v_S_WP_BO_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BO_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_Roz_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_Roz_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_UB_Okr_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_WP_BZ_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      v_S_Um_BZ_Przeds.eventUpdate_S_Kwota += new System.EventHandler(this.BindControls);
      // MetodaPod is registered after the sum blocks but, like MetodaBil, only triggers
      // BindControls.
      tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(this.BindControls);
      // frv is an event field on this form and is bound directly to BindControls.
      frv += new System.EventHandler(this.BindControls);
      // These are the fields that LoadTableRow150tableDokPrzerz fills or resets. Rok, Mc and NrInw
      // only rebind, while NrKol and PartSyZak go to their own Update_ handlers.
      tableDokPrzerzLink150.Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
      tableDokPrzerzLink150.Mc.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
      tableDokPrzerzLink150.NrInw.eventUpdate_S_Indeks += new System.EventHandler(this.BindControls);
      tableDokPrzerzLink150.NrKol.eventUpdate_Nr_kolejny += new System.EventHandler(this.Update_NrKolTableDokPrzerzLink150);
      tableDokPrzerzLink150.PartSyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.Update_PartSyZakTableDokPrzerzLink150);
      // The last subscription is frw, another form-level event routed to BindControls.
      frw += new System.EventHandler(this.BindControls);
    }
    #endregion
  }
}
