/*
 * Loads single lookup rows for a Windows Forms print form and wires field-change events to redraw
 * or update handlers. Each LoadTableRow method follows the same steps. It sets Min/Max query
 * parameters on a data source from the current values in tableROB_KASTRA and parent.parent,
 * reinitialises that source, and then copies row 0 into its matching link object, or resets the
 * link to zero and empty values when no row exists. RegisterUpdateHandlers subscribes
 * BindControls, or a specific Update_ handler, to the change events of those same fields, link
 * objects and v_ values.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
    using System;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using RalsaDex;
    using KMPRuntime;
    using KMPRuntime.Database;
    
    /// <summary>Summary description for Wydruk.</summary>
    public partial class Wydruk: System.Windows.Forms.Form {
        /// <summary>
        /// Fills tableAMStanKoszLink72 from DataSource72tableAMStanKosz. The filter uses the year
        /// from parent.parent.v0_rok and the SyZak and SyStan values currently held in
        /// tableROB_KASTRA.
        /// </summary>
        private void LoadTableRow72tableAMStanKosz() {
            // When the data source is null, this method does nothing at all. The link object is
            // neither filled nor reset, so it keeps whatever values it held before.
            if ((DataSource72tableAMStanKosz != null)) {
                // Each Min/Max pair gets the same prepared value. With SyZak at 5, for example,
                // both SyZakMin and SyZakMax receive PrepareSyZak(5).
                DataSource72tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink72.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource72tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink72.PrepareRok(parent.parent.v0_rok.Rok));
                // The SyZak filter value comes from tableROB_KASTRA.SyZak.SY_zakladu_Z. A change
                // to that field is routed to Update_SyZakTableROB_KASTRA in
                // RegisterUpdateHandlers, not straight to BindControls.
                DataSource72tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink72.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                DataSource72tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink72.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
                // The SyStan filter reads tableROB_KASTRA.SyStan.Konto_anal_. The same field is
                // watched in RegisterUpdateHandlers through its own Update_SyStanTableROB_KASTRA
                // handler.
                DataSource72tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink72.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                DataSource72tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink72.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
                // Called only after all six parameters are added. The HasRow and ReadRow calls
                // below work on the source as this call leaves it.
                DataSource72tableAMStanKosz.ReinitSource();
            }
            // Repeats the null check so the read step stays guarded on its own. It is the same
            // condition as above, so either both blocks run or neither does.
            if ((DataSource72tableAMStanKosz != null)) {
                // Only row 0 is used. If the query returns several rows, the rest are ignored, so
                // the filter values are expected to pick out one row.
                if (DataSource72tableAMStanKosz.HasRow(0)) {
                    // CurrentRow is passed to each Read call in turn. Every Read method pulls its
                    // own column out of the same row view.
                    System.Data.DataRowView CurrentRow = DataSource72tableAMStanKosz.ReadRow(0);
                    tableAMStanKoszLink72.ReadIdentity(CurrentRow);
                    tableAMStanKoszLink72.ReadRok(CurrentRow);
                    tableAMStanKoszLink72.ReadSyZak(CurrentRow);
                    tableAMStanKoszLink72.ReadSyStan(CurrentRow);
                    // NaStan and AdStan are read but never used as filters. They are the values
                    // this lookup supplies for the printout.
                    tableAMStanKoszLink72.ReadNaStan(CurrentRow);
                    tableAMStanKoszLink72.ReadAdStan(CurrentRow);
                }
                else {
                    // On a miss, every field the Read calls fill is cleared. Without this, values
                    // from an earlier load for a different key would stay on the form.
                    tableAMStanKoszLink72.ResetIdentity();
                    // Integer fields go to 0 and text fields go to "". Whatever reads the link
                    // therefore sees zero and empty values, not stale data, when no row matches.
                    tableAMStanKoszLink72.Rok = 0;
                    tableAMStanKoszLink72.SyZak = 0;
                    tableAMStanKoszLink72.SyStan = 0;
                    tableAMStanKoszLink72.NaStan = "";
                    tableAMStanKoszLink72.AdStan = "";
                }
            }
        }

        /// <summary>
        /// Fills tableAMSezonLink80 from DataSource80tableAMSezon. It follows the same steps as the
        /// method above, filtering on year, KRST and NrInw.
        /// </summary>
        private void LoadTableRow80tableAMSezon() {
            if ((DataSource80tableAMSezon != null)) {
                // The year comes from parent.parent.v0_rok, the same source the method above uses.
                // LoadTableRow151tableDokPrzerz takes its year from parent.parent.P_rok instead.
                DataSource80tableAMSezon.AddQuery("RokMin", tableAMSezonLink80.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource80tableAMSezon.AddQuery("RokMax", tableAMSezonLink80.PrepareRok(parent.parent.v0_rok.Rok));
                // The KRST filter comes from tableROB_KASTRA.KRST.KRST. Changes to that field go
                // to Update_KRSTTableROB_KASTRA rather than to BindControls.
                DataSource80tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink80.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                DataSource80tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink80.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                // NrInw is taken from tableROB_KASTRA.NrInw.S_Indeks. That string field is also
                // the inventory filter in LoadTableRow151tableDokPrzerz, and its change event has
                // its own Update_NrInwTableROB_KASTRA handler.
                DataSource80tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink80.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                DataSource80tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink80.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                DataSource80tableAMSezon.ReinitSource();
            }
            if ((DataSource80tableAMSezon != null)) {
                // Again only the first returned row is read. A missing data source skips both this
                // read and the reset below.
                if (DataSource80tableAMSezon.HasRow(0)) {
                    System.Data.DataRowView CurrentRow = DataSource80tableAMSezon.ReadRow(0);
                    tableAMSezonLink80.ReadIdentity(CurrentRow);
                    tableAMSezonLink80.ReadRok(CurrentRow);
                    tableAMSezonLink80.ReadKRST(CurrentRow);
                    tableAMSezonLink80.ReadNrInw(CurrentRow);
                    // IloMies is the only value read here that is not also a filter. It is the
                    // lookup's payload for this table.
                    tableAMSezonLink80.ReadIloMies(CurrentRow);
                }
                else {
                    // On a miss, KRST and IloMies drop to 0 and NrInw to "". The link then carries
                    // no values left over from a previous inventory item.
                    tableAMSezonLink80.ResetIdentity();
                    tableAMSezonLink80.Rok = 0;
                    tableAMSezonLink80.KRST = 0;
                    tableAMSezonLink80.NrInw = "";
                    tableAMSezonLink80.IloMies = 0;
                }
            }
        }

        /// <summary>
        /// Fills tableDokPrzerzLink151 from DataSource151tableDokPrzerz, filtering on year, month
        /// and NrInw. Unlike the two methods above, this link exposes each column as a nested
        /// object, so its reset assigns inner properties.
        /// </summary>
        private void LoadTableRow151tableDokPrzerz() {
            if ((DataSource151tableDokPrzerz != null)) {
                // Year and month come from parent.parent.P_rok and parent.parent.P_mc, not from
                // v0_rok. This table is therefore filtered on a separately chosen period.
                DataSource151tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink151.PrepareRok(parent.parent.P_rok.Rok));
                DataSource151tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink151.PrepareRok(parent.parent.P_rok.Rok));
                // PrepareMc receives parent.parent.P_mc.Miesiac for both McMin and McMax. The same
                // value is used for both bounds, just as with the year.
                DataSource151tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink151.PrepareMc(parent.parent.P_mc.Miesiac));
                DataSource151tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink151.PrepareMc(parent.parent.P_mc.Miesiac));
                // The NrInw parameters use the same tableROB_KASTRA.NrInw.S_Indeks value as the
                // season lookup. Both lookups follow the current inventory item.
                DataSource151tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink151.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                DataSource151tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink151.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                DataSource151tableDokPrzerz.ReinitSource();
            }
            if ((DataSource151tableDokPrzerz != null)) {
                if (DataSource151tableDokPrzerz.HasRow(0)) {
                    System.Data.DataRowView CurrentRow = DataSource151tableDokPrzerz.ReadRow(0);
                    tableDokPrzerzLink151.ReadIdentity(CurrentRow);
                    tableDokPrzerzLink151.ReadRok(CurrentRow);
                    tableDokPrzerzLink151.ReadMc(CurrentRow);
                    tableDokPrzerzLink151.ReadNrInw(CurrentRow);
                    // NrKol and PartSyZak are read from the row but not used as filters. Their
                    // change events go to dedicated Update_ handlers in RegisterUpdateHandlers.
                    tableDokPrzerzLink151.ReadNrKol(CurrentRow);
                    tableDokPrzerzLink151.ReadPartSyZak(CurrentRow);
                }
                else {
                    // After ResetIdentity, each nested field is cleared through its inner
                    // property, for example Rok.Rok and NrInw.S_Indeks. The nested objects
                    // themselves are kept rather than replaced.
                    tableDokPrzerzLink151.ResetIdentity();
                    // Assigning Rok.Rok rather than Rok keeps the Rok object that
                    // RegisterUpdateHandlers subscribed to. The eventUpdate_Rok handler stays
                    // attached.
                    tableDokPrzerzLink151.Rok.Rok = 0;
                    tableDokPrzerzLink151.Mc.Miesiac = 0;
                    tableDokPrzerzLink151.NrInw.S_Indeks = "";
                    tableDokPrzerzLink151.NrKol.Nr_kolejny = 0;
                    tableDokPrzerzLink151.PartSyZak.SY_zakladu_Z = 0;
                }
            }
        }

        /// <summary>
        /// Subscribes handlers with +=, so each call adds another subscription. Calling it twice
        /// would run every handler twice per change, so it should run once per form instance.
        /// </summary>
        private void RegisterUpdateHandlers() {
            // The year and month held in tableROB_KASTRA only trigger a redraw. The LoadTableRow
            // methods take year and month from parent.parent, not from these fields.
            tableROB_KASTRA.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableROB_KASTRA.Miesiac.eventUpdate_Miesiac += new System.EventHandler(BindControls);
            // The fields used as LoadTableRow filters are routed to their own Update_ handlers
            // instead of BindControls. These are SyZak, SyStan, KRST and NrInw.
            tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(Update_SyZakTableROB_KASTRA);
            tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ += new System.EventHandler(Update_SyStanTableROB_KASTRA);
            // KRST feeds the KRST parameters of LoadTableRow80tableAMSezon. It gets
            // Update_KRSTTableROB_KASTRA.
            tableROB_KASTRA.KRST.eventUpdate_KRST += new System.EventHandler(Update_KRSTTableROB_KASTRA);
            tableROB_KASTRA.DSP.eventUpdate_DSP += new System.EventHandler(BindControls);
            // SyRodzWNP, SyTyp, WskWNP and SyGrWNP also get their own Update_ handlers. The other
            // dictionary fields, such as SyGrRoMaj and SyRoMaj, only redraw.
            tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik += new System.EventHandler(Update_SyRodzWNPTableROB_KASTRA);
            // NrInw drives both the season and transfer-document lookups above. Its event goes to
            // Update_NrInwTableROB_KASTRA.
            tableROB_KASTRA.NrInw.eventUpdate_S_Indeks += new System.EventHandler(Update_NrInwTableROB_KASTRA);
            tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik += new System.EventHandler(BindControls);
            tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik += new System.EventHandler(BindControls);
            tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik += new System.EventHandler(BindControls);
            tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik += new System.EventHandler(BindControls);
            // SyTyp is a dictionary field, like the SyGr and SyRo entries around it. Unlike those,
            // its event goes to a dedicated handler rather than to BindControls.
            tableROB_KASTRA.SyTyp.eventUpdate_SySlownik += new System.EventHandler(Update_SyTypTableROB_KASTRA);
            // DzEkspl is the only event here raised by tableROB_KASTRA itself rather than by one
            // of its field objects.
            tableROB_KASTRA.eventUpdate_DzEkspl += new System.EventHandler(BindControls);
            // WskWNP exposes eventUpdate_Tak_Nie_P, as BlokadaBil, Sezon and WskRozchCa do. Only
            // WskWNP is routed to its own handler.
            tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P += new System.EventHandler(Update_WskWNPTableROB_KASTRA);
            tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik += new System.EventHandler(Update_SyGrWNPTableROB_KASTRA);
            tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu += new System.EventHandler(BindControls);
            tableROB_KASTRA.StopaBil.eventUpdate_S_Procent += new System.EventHandler(BindControls);
            tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += new System.EventHandler(BindControls);
            tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new System.EventHandler(BindControls);
            tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(BindControls);
            tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            // Amounts are grouped as a v_ total that only redraws, followed by its MM and RR
            // fields in tableROB_KASTRA. The MM and RR fields each have their own Update_ handler,
            // repeated for BO, Przych, Rozch, Biez and Kor.
            v_WP_BO.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            // WPBOMM and WPBORR are the first MM/RR pair. Each amount in the pair has a separate
            // handler, not a shared one.
            tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota += new System.EventHandler(Update_WPBOMMTableROB_KASTRA);
            tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota += new System.EventHandler(Update_WPBORRTableROB_KASTRA);
            v_Um_BO.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.UmBOMM.eventUpdate_S_Kwota += new System.EventHandler(Update_UmBOMMTableROB_KASTRA);
            tableROB_KASTRA.UmBORR.eventUpdate_S_Kwota += new System.EventHandler(Update_UmBORRTableROB_KASTRA);
            v_WP_Przych.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota += new System.EventHandler(Update_WPPrzychMMTableROB_KASTRA);
            tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota += new System.EventHandler(Update_WPPrzychRRTableROB_KASTRA);
            v_Um_Przych.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota += new System.EventHandler(Update_UmPrzychMMTableROB_KASTRA);
            tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota += new System.EventHandler(Update_UmPrzychRRTableROB_KASTRA);
            v_WP_Rozch.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.WPRozOgMM.eventUpdate_S_Kwota += new System.EventHandler(Update_WPRozOgMMTableROB_KASTRA);
            tableROB_KASTRA.WPRozOgRR.eventUpdate_S_Kwota += new System.EventHandler(Update_WPRozOgRRTableROB_KASTRA);
            v_Um_Rozch.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota += new System.EventHandler(Update_UmRozOgMMTableROB_KASTRA);
            tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota += new System.EventHandler(Update_UmRozOgRRTableROB_KASTRA);
            v_Um_Biez.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota += new System.EventHandler(Update_UmBiezMMTableROB_KASTRA);
            tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota += new System.EventHandler(Update_UmBiezRRTableROB_KASTRA);
            v_Um_Kor.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota += new System.EventHandler(Update_UmKorMMTableROB_KASTRA);
            tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota += new System.EventHandler(Update_UmKorRRTableROB_KASTRA);
            // From here on, the single amounts and v_ values, such as WPBrutto, v_Wartosc_na_wydr
            // and the Kontrola checks, only trigger BindControls. None of them has its own
            // handler.
            tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_Wartosc_na_wydr.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.WPRozCzRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.UmRozCzRR.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_UmBiezZaOkres.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_WB_BZ.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_Um_BZ.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_Kontrola_1.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_Kontrola_2.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P += new System.EventHandler(BindControls);
            tableROB_KASTRA.NrFabr.eventUpdate_NrFabr += new System.EventHandler(BindControls);
            // vs_Zaklad raises eventUpdate_SY_zakladu_Z, as tableROB_KASTRA.SyZak does. Here it is
            // bound only to a redraw.
            vs_Zaklad.eventUpdate_SY_zakladu_Z += new System.EventHandler(BindControls);
            // fjj, fjk, fjl and fjm are events declared on the form itself, each subscribed
            // directly to BindControls.
            fjj += new System.EventHandler(BindControls);
            fjk += new System.EventHandler(BindControls);
            fjl += new System.EventHandler(BindControls);
            fjm += new System.EventHandler(BindControls);
            // Every change event of the link objects filled by the LoadTableRow methods, and of
            // tableAMSZaklLink66, triggers only a redraw. Loading a new row therefore refreshes
            // the controls bound to it.
            tableAMSZaklLink66.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMSZaklLink66.eventUpdate_SyZak += new System.EventHandler(BindControls);
            tableAMSZaklLink66.eventUpdate_NaZak += new System.EventHandler(BindControls);
            // These five events match the five columns that LoadTableRow72tableAMStanKosz reads or
            // resets.
            tableAMStanKoszLink72.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMStanKoszLink72.eventUpdate_SyZak += new System.EventHandler(BindControls);
            tableAMStanKoszLink72.eventUpdate_SyStan += new System.EventHandler(BindControls);
            tableAMStanKoszLink72.eventUpdate_NaStan += new System.EventHandler(BindControls);
            tableAMStanKoszLink72.eventUpdate_AdStan += new System.EventHandler(BindControls);
            // These four events match the Rok, KRST, NrInw and IloMies columns that
            // LoadTableRow80tableAMSezon reads or resets.
            tableAMSezonLink80.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableAMSezonLink80.eventUpdate_KRST += new System.EventHandler(BindControls);
            tableAMSezonLink80.eventUpdate_NrInw += new System.EventHandler(BindControls);
            tableAMSezonLink80.eventUpdate_IloMies += new System.EventHandler(BindControls);
            // The subtotal fields come in sets of nine per level: KRST, PodGrp, Grp, Stan, Zakl
            // and Przeds. Each set holds BO, Milaro, Roz and BZ for WP and Um, plus UB_Okr. All of
            // them only trigger a redraw, so adding a level means adding its nine lines here.
            v_S_WP_BO_KRST.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BO_KRST.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Milaro_KRST.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Milaro_KRST.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Roz_KRST.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Roz_KRST.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_UB_Okr_KRST.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BZ_KRST.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BZ_KRST.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BO_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BO_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BO_Grp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BO_Grp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Milaro_Grp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Milaro_Grp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Roz_Grp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Roz_Grp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_UB_Okr_Grp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BZ_Grp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BZ_Grp.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BO_Stan.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BO_Stan.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Milaro_Stan.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Milaro_Stan.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Roz_Stan.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Roz_Stan.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_UB_Okr_Stan.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BZ_Stan.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BZ_Stan.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BO_Zakl.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BO_Zakl.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Roz_Zakl.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Roz_Zakl.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_UB_Okr_Zakl.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BZ_Zakl.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BZ_Zakl.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BO_Przeds.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BO_Przeds.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_Roz_Przeds.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_Roz_Przeds.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_UB_Okr_Przeds.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_WP_BZ_Przeds.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            v_S_Um_BZ_Przeds.eventUpdate_S_Kwota += new System.EventHandler(BindControls);
            // MetodaPod is subscribed after the subtotal block. MetodaBil, which raises the same
            // kind of event, is near the top. Both only redraw.
            tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new System.EventHandler(BindControls);
            fjn += new System.EventHandler(BindControls);
            // The nested Rok, Mc and NrInw objects of tableDokPrzerzLink151 are subscribed here.
            // LoadTableRow151tableDokPrzerz writes their inner properties, so these subscriptions
            // stay attached across loads.
            tableDokPrzerzLink151.Rok.eventUpdate_Rok += new System.EventHandler(BindControls);
            tableDokPrzerzLink151.Mc.eventUpdate_Miesiac += new System.EventHandler(BindControls);
            tableDokPrzerzLink151.NrInw.eventUpdate_S_Indeks += new System.EventHandler(BindControls);
            // NrKol and PartSyZak are the two columns of tableDokPrzerzLink151 with dedicated
            // handlers. They are also the two it reads but does not filter on.
            tableDokPrzerzLink151.NrKol.eventUpdate_Nr_kolejny += new System.EventHandler(Update_NrKolTableDokPrzerzLink151);
            tableDokPrzerzLink151.PartSyZak.eventUpdate_SY_zakladu_Z += new System.EventHandler(Update_PartSyZakTableDokPrzerzLink151);
            // fjo is the last subscription and, like the other fj events, only calls BindControls.
            fjo += new System.EventHandler(BindControls);
        }
    }
}
