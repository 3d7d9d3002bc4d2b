/*
 * Loads single matching rows from three data sources into link objects that a printout form reads,
 * and wires field change events to handlers. Each loader uses the same key value as both the Min
 * and the Max query parameter, reloads its source, then copies the first row into its link object,
 * or resets the link to zeros and empty strings when nothing matches. The key values come from the
 * current state of tableROB_KASTRA and from year and month objects two levels up the parent chain,
 * so each result reflects those values at the moment the loader runs. RegisterUpdateHandlers
 * subscribes most change events to the shared BindControls handler and sends a smaller set of key
 * and amount fields to dedicated Update_ handlers.
 */
namespace ZenteNor {
namespace P_Analitytczn_zest_obr_i_stan {
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

    public partial class Wydruk : Form
    {
        /// <summary>
        /// Fetches one row keyed by year, SyZak and SyStan and copies it into
        /// tableAMStanKoszLink71. Each key is passed as identical Min and Max parameters; for
        /// example, SyZak 5 gives SyZakMin = SyZakMax = 5, which pins that key to a single value
        /// rather than a range.
        /// </summary>
        private void LoadTableRow71tableAMStanKosz()
        {
            // When the data source is null, both blocks are skipped, so no query runs and the link
            // keeps whatever values it already held.
            if (DataSource71tableAMStanKosz != null)
            {
                // The year is read two levels up through parent, so both parent levels must be set
                // before this method runs.
                DataSource71tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource71tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
                // SyZak and SyStan are taken from tableROB_KASTRA. Their change events go to
                // dedicated Update_ handlers in RegisterUpdateHandlers, not to BindControls.
                DataSource71tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource71tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource71tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource71tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                // The reload is issued only after all six parameters have been added, so the query
                // sees the complete filter.
                DataSource71tableAMStanKosz.ReinitSource();
            }
            if (DataSource71tableAMStanKosz != null)
            {
                // HasRow(0) guards ReadRow(0) against an empty result. Only the first row is used,
                // and any further matches are ignored.
                if (DataSource71tableAMStanKosz.HasRow(0))
                {
                    DataRowView CurrentRow = DataSource71tableAMStanKosz.ReadRow(0);
                    // The identity is read first, then each column is copied into the link field
                    // of the same name.
                    tableAMStanKoszLink71.ReadIdentity(CurrentRow);
                    tableAMStanKoszLink71.ReadRok(CurrentRow);
                    tableAMStanKoszLink71.ReadSyZak(CurrentRow);
                    tableAMStanKoszLink71.ReadSyStan(CurrentRow);
                    tableAMStanKoszLink71.ReadNaStan(CurrentRow);
                    tableAMStanKoszLink71.ReadAdStan(CurrentRow);
                }
                else
                {
                    // On an empty result every link field is set back to 0 or "", so no value from
                    // an earlier load survives into the printout.
                    tableAMStanKoszLink71.ResetIdentity();
                    tableAMStanKoszLink71.Rok = 0;
                    tableAMStanKoszLink71.SyZak = 0;
                    tableAMStanKoszLink71.SyStan = 0;
                    tableAMStanKoszLink71.NaStan = "";
                    tableAMStanKoszLink71.AdStan = "";
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as the AMStanKosz loader, but filters by year, KRST and NrInw
        /// and fills IloMies from the matching row.
        /// </summary>
        private void LoadTableRow79tableAMSezon()
        {
            if (DataSource79tableAMSezon != null)
            {
                DataSource79tableAMSezon.AddQuery("RokMin", tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource79tableAMSezon.AddQuery("RokMax", tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
                // KRST and NrInw are the tableROB_KASTRA fields whose changes go to
                // Update_KRSTTableROB_KASTRA and Update_NrInwTableROB_KASTRA. NrInw is taken from
                // its S_Indeks string member.
                DataSource79tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                DataSource79tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                DataSource79tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                DataSource79tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                // The source is reinitialised only after all six Min and Max parameters are set.
                DataSource79tableAMSezon.ReinitSource();
            }
            if (DataSource79tableAMSezon != null)
            {
                // If no row matches, the else branch below clears the link instead of leaving
                // stale values.
                if (DataSource79tableAMSezon.HasRow(0))
                {
                    DataRowView CurrentRow = DataSource79tableAMSezon.ReadRow(0);
                    tableAMSezonLink79.ReadIdentity(CurrentRow);
                    tableAMSezonLink79.ReadRok(CurrentRow);
                    tableAMSezonLink79.ReadKRST(CurrentRow);
                    tableAMSezonLink79.ReadNrInw(CurrentRow);
                    tableAMSezonLink79.ReadIloMies(CurrentRow);
                }
                else
                {
                    // The string key NrInw is reset to "", while the numeric fields, including
                    // IloMies, are reset to 0.
                    tableAMSezonLink79.ResetIdentity();
                    tableAMSezonLink79.Rok = 0;
                    tableAMSezonLink79.KRST = 0;
                    tableAMSezonLink79.NrInw = "";
                    tableAMSezonLink79.IloMies = 0;
                }
            }
        }
        /// <summary>
        /// Loads the DokPrzerz row for the current year, month and NrInw. Unlike the two loaders
        /// above, the year comes from parent.parent.P_rok rather than v0_rok, and a month key is
        /// added from P_mc.Miesiac.
        /// </summary>
        private void LoadTableRow150tableDokPrzerz()
        {
            if (DataSource150tableDokPrzerz != null)
            {
                DataSource150tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
                DataSource150tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
                // The month is pinned the same way as the other keys, with equal Min and Max
                // values.
                DataSource150tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
                DataSource150tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
                DataSource150tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                DataSource150tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                DataSource150tableDokPrzerz.ReinitSource();
            }
            if (DataSource150tableDokPrzerz != null)
            {
                // Only row 0 is read. When several rows match, the rest are ignored.
                if (DataSource150tableDokPrzerz.HasRow(0))
                {
                    DataRowView CurrentRow = DataSource150tableDokPrzerz.ReadRow(0);
                    tableDokPrzerzLink150.ReadIdentity(CurrentRow);
                    tableDokPrzerzLink150.ReadRok(CurrentRow);
                    tableDokPrzerzLink150.ReadMc(CurrentRow);
                    tableDokPrzerzLink150.ReadNrInw(CurrentRow);
                    tableDokPrzerzLink150.ReadNrKol(CurrentRow);
                    // PartSyZak is read from the row but is not used as a query key.
                    tableDokPrzerzLink150.ReadPartSyZak(CurrentRow);
                }
                else
                {
                    // The fields of this link are objects with their own value members, so the
                    // reset writes into Rok.Rok, Mc.Miesiac and the other nested members. It does
                    // not replace the objects, and those same objects carry the update events that
                    // RegisterUpdateHandlers subscribes to.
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
        /// Subscribes handlers to change events on tableROB_KASTRA fields, form-level variables and
        /// the link objects. Each += adds one more subscription, so a second call would make every
        /// handler run twice for each change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Most events go to the shared BindControls handler. Only selected fields get their
            // own Update_ handler.
            tableROB_KASTRA.Rok.eventUpdate_Rok += BindControls;
            tableROB_KASTRA.Miesiac.eventUpdate_Miesiac += BindControls;
            // SyZak, SyStan, KRST and NrInw, which the loaders use as query keys, route to
            // dedicated handlers instead of BindControls.
            tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z += Update_SyZakTableROB_KASTRA;
            tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ += Update_SyStanTableROB_KASTRA;
            tableROB_KASTRA.KRST.eventUpdate_KRST += Update_KRSTTableROB_KASTRA;
            tableROB_KASTRA.DSP.eventUpdate_DSP += BindControls;
            // SyRodzWNP, WskWNP and SyGrWNP also have dedicated handlers, while the
            // dictionary-type fields around them go to BindControls.
            tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik += Update_SyRodzWNPTableROB_KASTRA;
            tableROB_KASTRA.NrInw.eventUpdate_S_Indeks += Update_NrInwTableROB_KASTRA;
            tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik += BindControls;
            tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik += BindControls;
            tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik += BindControls;
            tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik += BindControls;
            tableROB_KASTRA.SyTyp.eventUpdate_SySlownik += BindControls;
            // This event is declared on tableROB_KASTRA itself rather than on one of its field
            // members.
            tableROB_KASTRA.eventUpdate_DzEkspl += BindControls;
            tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P += Update_WskWNPTableROB_KASTRA;
            tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik += Update_SyGrWNPTableROB_KASTRA;
            tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
            tableROB_KASTRA.StopaBil.eventUpdate_S_Procent += BindControls;
            tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += BindControls;
            tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += BindControls;
            tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji += BindControls;
            tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P += BindControls;
            tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P += BindControls;
            // From here the amounts come in triples: a form-level v_ value bound to BindControls,
            // followed by the MM and RR fields of tableROB_KASTRA, each with its own Update_
            // handler. The pattern repeats through the Kor amounts.
            v_WP_BO.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota += Update_WPBOMMTableROB_KASTRA;
            tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota += Update_WPBORRTableROB_KASTRA;
            v_Um_BO.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.UmBOMM.eventUpdate_S_Kwota += Update_UmBOMMTableROB_KASTRA;
            tableROB_KASTRA.UmBORR.eventUpdate_S_Kwota += Update_UmBORRTableROB_KASTRA;
            v_WP_Przych.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota += Update_WPPrzychMMTableROB_KASTRA;
            tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota += Update_WPPrzychRRTableROB_KASTRA;
            v_Um_Przych.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota += Update_UmPrzychMMTableROB_KASTRA;
            tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota += Update_UmPrzychRRTableROB_KASTRA;
            v_WP_Rozch.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.WPRozOgMM.eventUpdate_S_Kwota += Update_WPRozOgMMTableROB_KASTRA;
            tableROB_KASTRA.WPRozOgRR.eventUpdate_S_Kwota += Update_WPRozOgRRTableROB_KASTRA;
            v_Um_Rozch.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota += Update_UmRozOgMMTableROB_KASTRA;
            tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota += Update_UmRozOgRRTableROB_KASTRA;
            // The current-period amounts follow the same v_ plus MM and RR pairing as the opening,
            // income and disposal amounts above.
            v_Um_Biez.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota += Update_UmBiezMMTableROB_KASTRA;
            tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota += Update_UmBiezRRTableROB_KASTRA;
            v_Um_Kor.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota += Update_UmKorMMTableROB_KASTRA;
            tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota += Update_UmKorRRTableROB_KASTRA;
            // From WPBrutto onward, the amount fields of tableROB_KASTRA and the v_ totals all go
            // to BindControls, with no dedicated handlers.
            tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota += BindControls;
            v_Wartosc_na_wydr.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.WPRozCzRR.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.UmRozCzRR.eventUpdate_S_Kwota += BindControls;
            v_UmBiezZaOkres.eventUpdate_S_Kwota += BindControls;
            v_WB_BZ.eventUpdate_S_Kwota += BindControls;
            v_Um_BZ.eventUpdate_S_Kwota += BindControls;
            // The two v_Kontrola amounts are bound like the other totals, so any change to them
            // also triggers BindControls.
            v_Kontrola_1.eventUpdate_S_Kwota += BindControls;
            v_Kontrola_2.eventUpdate_S_Kwota += BindControls;
            tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P += BindControls;
            vs_Zaklad.eventUpdate_SY_zakladu_Z += BindControls;
            // tgu, tgv, tgw and tgx are subscribed directly as events rather than through a field
            // member's eventUpdate_ event.
            tgu += BindControls;
            tgv += BindControls;
            tgw += BindControls;
            tgx += BindControls;
            // Every field event of the link objects, including those filled by the loaders, goes
            // to BindControls, so any change to a loaded column reaches the same handler as the
            // source fields.
            tableAMSZaklLink65.eventUpdate_Rok += BindControls;
            tableAMSZaklLink65.eventUpdate_SyZak += BindControls;
            tableAMSZaklLink65.eventUpdate_NaZak += BindControls;
            tableAMStanKoszLink71.eventUpdate_Rok += BindControls;
            tableAMStanKoszLink71.eventUpdate_SyZak += BindControls;
            tableAMStanKoszLink71.eventUpdate_SyStan += BindControls;
            tableAMStanKoszLink71.eventUpdate_NaStan += BindControls;
            tableAMStanKoszLink71.eventUpdate_AdStan += BindControls;
            tableAMSezonLink79.eventUpdate_Rok += BindControls;
            tableAMSezonLink79.eventUpdate_KRST += BindControls;
            tableAMSezonLink79.eventUpdate_NrInw += BindControls;
            tableAMSezonLink79.eventUpdate_IloMies += BindControls;
            // The subtotal amounts come in six groups with the suffixes KRST, PodGrp, Grp, Stan,
            // Zakl and Przeds. Each group has the same nine amounts, and all of them go to
            // BindControls.
            v_S_WP_BO_KRST.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BO_KRST.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Milaro_KRST.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Milaro_KRST.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Roz_KRST.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Roz_KRST.eventUpdate_S_Kwota += BindControls;
            v_S_UB_Okr_KRST.eventUpdate_S_Kwota += BindControls;
            v_S_WP_BZ_KRST.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BZ_KRST.eventUpdate_S_Kwota += BindControls;
            v_S_WP_BO_PodGrp.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BO_PodGrp.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota += BindControls;
            v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota += BindControls;
            v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota += BindControls;
            v_S_WP_BO_Grp.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BO_Grp.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Milaro_Grp.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Milaro_Grp.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Roz_Grp.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Roz_Grp.eventUpdate_S_Kwota += BindControls;
            v_S_UB_Okr_Grp.eventUpdate_S_Kwota += BindControls;
            v_S_WP_BZ_Grp.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BZ_Grp.eventUpdate_S_Kwota += BindControls;
            // The Stan group repeats the same nine-amount layout as the KRST, PodGrp and Grp
            // groups above.
            v_S_WP_BO_Stan.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BO_Stan.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Milaro_Stan.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Milaro_Stan.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Roz_Stan.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Roz_Stan.eventUpdate_S_Kwota += BindControls;
            v_S_UB_Okr_Stan.eventUpdate_S_Kwota += BindControls;
            v_S_WP_BZ_Stan.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BZ_Stan.eventUpdate_S_Kwota += BindControls;
            v_S_WP_BO_Zakl.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BO_Zakl.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Roz_Zakl.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Roz_Zakl.eventUpdate_S_Kwota += BindControls;
            v_S_UB_Okr_Zakl.eventUpdate_S_Kwota += BindControls;
            v_S_WP_BZ_Zakl.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BZ_Zakl.eventUpdate_S_Kwota += BindControls;
            // The Przeds group is the last of the six subtotal groups and is wired exactly like
            // the others.
            v_S_WP_BO_Przeds.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BO_Przeds.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota += BindControls;
            v_S_WP_Roz_Przeds.eventUpdate_S_Kwota += BindControls;
            v_S_Um_Roz_Przeds.eventUpdate_S_Kwota += BindControls;
            v_S_UB_Okr_Przeds.eventUpdate_S_Kwota += BindControls;
            v_S_WP_BZ_Przeds.eventUpdate_S_Kwota += BindControls;
            v_S_Um_BZ_Przeds.eventUpdate_S_Kwota += BindControls;
            // MetodaPod uses the same event type as MetodaBil and is also bound to BindControls.
            tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji += BindControls;
            tgy += BindControls;
            // Events on tableDokPrzerzLink150 are raised by its nested member objects, not by the
            // link itself. These are the same objects that LoadTableRow150tableDokPrzerz resets
            // through their value members.
            tableDokPrzerzLink150.Rok.eventUpdate_Rok += BindControls;
            tableDokPrzerzLink150.Mc.eventUpdate_Miesiac += BindControls;
            tableDokPrzerzLink150.NrInw.eventUpdate_S_Indeks += BindControls;
            // NrKol and PartSyZak changes go to dedicated handlers, while Rok, Mc and NrInw of
            // this link go to BindControls.
            tableDokPrzerzLink150.NrKol.eventUpdate_Nr_kolejny += Update_NrKolTableDokPrzerzLink150;
            tableDokPrzerzLink150.PartSyZak.eventUpdate_SY_zakladu_Z += Update_PartSyZakTableDokPrzerzLink150;
            // tgz is subscribed last, in the same direct way as the other tg events.
            tgz += BindControls;
        }
    }
}
}
