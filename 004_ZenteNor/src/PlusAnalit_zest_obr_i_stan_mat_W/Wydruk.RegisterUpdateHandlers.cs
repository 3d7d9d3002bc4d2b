/*
 * Looks up one season row that matches the current record's year, KRST and inventory number, and
 * subscribes the form's handlers to the many change events of its fields, lookup links and
 * computed amounts. LoadTableRow89tableAMSezon sets each key's Min and Max query bound to the same
 * value, so the range narrows to an exact match, and reinitialises the source. It then copies row
 * 0 into tableAMSezonLink89, or clears that link when nothing matches. RegisterUpdateHandlers
 * sends most events to BindControls and sends key and month/year amount fields to dedicated
 * Update_ handlers. Subscriptions use +=, so running the registration twice would run each handler
 * twice per event.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
        public partial class Wydruk: Form
        {
        /// <summary>
        /// Refreshes tableAMSezonLink89 from DataSource89tableAMSezon, using keys from the year
        /// held two parents up and from the current tableROB_KASTRA record. Those values must be
        /// set before the call, because they are read when the query is built, not later.
        /// </summary>
        private void LoadTableRow89tableAMSezon()
        {
            // Query bounds are set only when the source exists; with a null source the method does
            // nothing at all.
            if (DataSource89tableAMSezon != null)
            {
// Min and Max get the same prepared year, so the range filter becomes an equality test: for year
// 2023 both RokMin and RokMax become the prepared form of 2023, and only that year matches.
DataSource89tableAMSezon.AddQuery("RokMin",tableAMSezonLink89.PrepareRok((decimal)parent.parent.v0_rok.Rok));
DataSource89tableAMSezon.AddQuery("RokMax",tableAMSezonLink89.PrepareRok((decimal)parent.parent.v0_rok.Rok));
// KRST comes from the record currently loaded in tableROB_KASTRA, so the lookup follows that
// record; it is cast to decimal before being prepared, like the year.
DataSource89tableAMSezon.AddQuery("KRSTMin",tableAMSezonLink89.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
DataSource89tableAMSezon.AddQuery("KRSTMax",tableAMSezonLink89.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
// The inventory number is passed as its string value with no cast, and again the same value bounds
// both ends of the range.
DataSource89tableAMSezon.AddQuery("NrInwMin",tableAMSezonLink89.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
// All six bounds have to be added before ReinitSource below, which reloads the source so that
// HasRow and ReadRow see the filtered result.
DataSource89tableAMSezon.AddQuery("NrInwMax",tableAMSezonLink89.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                //
                DataSource89tableAMSezon.ReinitSource();
            }
            //
            if (DataSource89tableAMSezon != null)
            {
                // Only row 0 is ever read, so if several rows share the same year, KRST and
                // inventory number, the first one returned wins and the rest are ignored.
                if (DataSource89tableAMSezon.HasRow(0)==true)
                {
                // The row is read once and each column is copied into the link through its own
                // reader, identity first, then the three key fields and the month count.
                DataRowView DataRow89 = DataSource89tableAMSezon.ReadRow(0);
                tableAMSezonLink89.ReadIdentity(DataRow89);
                tableAMSezonLink89.ReadRok(DataRow89);
                tableAMSezonLink89.ReadKRST(DataRow89);
                tableAMSezonLink89.ReadNrInw(DataRow89);
                tableAMSezonLink89.ReadIloMies(DataRow89);
                    // Returning here skips the clearing step below, so a found row's values stay
                    // in the link.
                    return;
                }
            // No matching row: identity and all fields are reset so the link does not keep values
            // from the previous record's lookup; numeric fields go to zero and the text field is
            // cleared.
            tableAMSezonLink89.ResetIdentity();
            tableAMSezonLink89.Rok=0;
            tableAMSezonLink89.KRST=0;
            tableAMSezonLink89.NrInw="";
            tableAMSezonLink89.IloMies=0;
            }
        }
        /// <summary>
        /// Connects change notifications to the form's handlers. Most sources go to BindControls,
        /// which rebinds the displayed controls. Fields that need extra work go to their own
        /// Update_ handler instead. Each line adds one more subscriber to the event, so this method
        /// is meant to run once per form instance.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
// Year and month changes only need a rebind, with no extra processing.
tableROB_KASTRA.Rok.eventUpdate_Rok += new EventHandler(BindControls);
tableROB_KASTRA.Miesiac.eventUpdate_Miesiac += new EventHandler(BindControls);
// The organisational keys (SyZak, SyStan, SyMod), KRST and the inventory number have dedicated
// handlers. KRST and NrInw are also inputs to LoadTableRow89tableAMSezon's query, so changes to
// them go through their own paths.
tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_SyZakTableROB_KASTRA);
tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_SyStanTableROB_KASTRA);
tableROB_KASTRA.SyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_SyModTableROB_KASTRA);
tableROB_KASTRA.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableROB_KASTRA);
// Plain descriptive and dictionary fields of the record need only a rebind.
tableROB_KASTRA.DSP.eventUpdate_DSP += new EventHandler(BindControls);
tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik += new EventHandler(BindControls);
tableROB_KASTRA.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableROB_KASTRA);
tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik += new EventHandler(BindControls);
tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik += new EventHandler(BindControls);
tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik += new EventHandler(BindControls);
tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik += new EventHandler(BindControls);
tableROB_KASTRA.SyTyp.eventUpdate_SySlownik += new EventHandler(BindControls);
// This event is raised by tableROB_KASTRA itself rather than by one of its field objects, unlike
// the neighbouring subscriptions.
tableROB_KASTRA.eventUpdate_DzEkspl += new EventHandler(BindControls);
tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik += new EventHandler(BindControls);
tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
tableROB_KASTRA.StopaBil.eventUpdate_S_Procent += new EventHandler(BindControls);
tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(BindControls);
tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new EventHandler(BindControls);
tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new EventHandler(BindControls);
tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
// Each amount family follows one pattern: the v_ value rebinds the display, while its MM and RR
// counterparts on tableROB_KASTRA each go to their own Update_ handler.
v_WP_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.WPBOMM.eventUpdate_S_Kwota += new EventHandler(Update_WPBOMMTableROB_KASTRA);
tableROB_KASTRA.WPBORR.eventUpdate_S_Kwota += new EventHandler(Update_WPBORRTableROB_KASTRA);
v_Um_BO.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.UmBOMM.eventUpdate_S_Kwota += new EventHandler(Update_UmBOMMTableROB_KASTRA);
tableROB_KASTRA.UmBORR.eventUpdate_S_Kwota += new EventHandler(Update_UmBORRTableROB_KASTRA);
v_WP_Przych.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.WPPrzychMM.eventUpdate_S_Kwota += new EventHandler(Update_WPPrzychMMTableROB_KASTRA);
tableROB_KASTRA.WPPrzychRR.eventUpdate_S_Kwota += new EventHandler(Update_WPPrzychRRTableROB_KASTRA);
v_Um_Przych.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.UmPrzychMM.eventUpdate_S_Kwota += new EventHandler(Update_UmPrzychMMTableROB_KASTRA);
tableROB_KASTRA.UmPrzychRR.eventUpdate_S_Kwota += new EventHandler(Update_UmPrzychRRTableROB_KASTRA);
v_WP_Rozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.WPRozOgMM.eventUpdate_S_Kwota += new EventHandler(Update_WPRozOgMMTableROB_KASTRA);
tableROB_KASTRA.WPRozOgRR.eventUpdate_S_Kwota += new EventHandler(Update_WPRozOgRRTableROB_KASTRA);
v_Um_Rozch.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.UmRozOgMM.eventUpdate_S_Kwota += new EventHandler(Update_UmRozOgMMTableROB_KASTRA);
tableROB_KASTRA.UmRozOgRR.eventUpdate_S_Kwota += new EventHandler(Update_UmRozOgRRTableROB_KASTRA);
v_Um_Biez.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota += new EventHandler(Update_UmBiezMMTableROB_KASTRA);
tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota += new EventHandler(Update_UmBiezRRTableROB_KASTRA);
v_Um_Kor.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota += new EventHandler(Update_UmKorMMTableROB_KASTRA);
tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota += new EventHandler(Update_UmKorRRTableROB_KASTRA);
// From here on the record's amounts have no MM/RR split handled here and only rebind the controls.
tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_Wartosc_na_wydr.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.WPRozCzRR.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.UmRozCzRR.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_UmBiezZaOkres.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_WB_BZ.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_Um_BZ.eventUpdate_S_Kwota += new EventHandler(BindControls);
// The two control amounts are rebound like any other amount.
v_Kontrola_1.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_Kontrola_2.eventUpdate_S_Kwota += new EventHandler(BindControls);
tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
// These form-level events are subscribed in the same way, each causing a rebind.
knp += new EventHandler(BindControls);
knq += new EventHandler(BindControls);
knr += new EventHandler(BindControls);
kns += new EventHandler(BindControls);
knt += new EventHandler(BindControls);
knu += new EventHandler(BindControls);
// The lookup links for tables 67, 73, 81 and 89 raise one event per field. Every field change
// rebinds the controls, so values loaded into a link can reach the display.
tableAMSZaklLink67.eventUpdate_Rok += new EventHandler(BindControls);
tableAMSZaklLink67.eventUpdate_SyZak += new EventHandler(BindControls);
tableAMSZaklLink67.eventUpdate_NaZak += new EventHandler(BindControls);
tableAMStanKoszLink73.eventUpdate_Rok += new EventHandler(BindControls);
tableAMStanKoszLink73.eventUpdate_SyZak += new EventHandler(BindControls);
tableAMStanKoszLink73.eventUpdate_SyStan += new EventHandler(BindControls);
tableAMStanKoszLink73.eventUpdate_NaStan += new EventHandler(BindControls);
tableAMStanKoszLink73.eventUpdate_AdStan += new EventHandler(BindControls);
tableAMSMOdLink81.eventUpdate_Rok += new EventHandler(BindControls);
tableAMSMOdLink81.eventUpdate_SyZak += new EventHandler(BindControls);
tableAMSMOdLink81.eventUpdate_SyStan += new EventHandler(BindControls);
tableAMSMOdLink81.eventUpdate_SyMOd += new EventHandler(BindControls);
tableAMSMOdLink81.eventUpdate_NaMOd += new EventHandler(BindControls);
// These are the four fields that LoadTableRow89tableAMSezon fills or resets on tableAMSezonLink89.
tableAMSezonLink89.eventUpdate_Rok += new EventHandler(BindControls);
tableAMSezonLink89.eventUpdate_KRST += new EventHandler(BindControls);
tableAMSezonLink89.eventUpdate_NrInw += new EventHandler(BindControls);
tableAMSezonLink89.eventUpdate_IloMies += new EventHandler(BindControls);
// Summary amounts come in seven levels (KRST, PodGrp, Grp, Mat, Stan, Zakl, Przeds). Each level
// has the same nine values: WP and Um for BO, Milaro, Roz and BZ, plus UB_Okr. All of them only
// rebind.
v_S_WP_BO_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BO_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Milaro_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Milaro_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Roz_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Roz_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_UB_Okr_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_BZ_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BZ_KRST.eventUpdate_S_Kwota += new EventHandler(BindControls);
// The same nine summary amounts repeated for the PodGrp level.
v_S_WP_BO_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BO_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Milaro_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Milaro_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Roz_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Roz_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_UB_Okr_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_BZ_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BZ_PodGrp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_BO_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BO_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Milaro_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Milaro_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Roz_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Roz_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_UB_Okr_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_BZ_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BZ_Grp.eventUpdate_S_Kwota += new EventHandler(BindControls);
// The same nine summary amounts repeated for the Mat level.
v_S_WP_BO_Mat.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BO_Mat.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Milaro_Mat.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Milaro_Mat.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Roz_Mat.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Roz_Mat.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_UB_Okr_Mat.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_BZ_Mat.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BZ_Mat.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_BO_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BO_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Milaro_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Milaro_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Roz_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Roz_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_UB_Okr_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_BZ_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BZ_Stan.eventUpdate_S_Kwota += new EventHandler(BindControls);
// The same nine summary amounts repeated for the Zakl level.
v_S_WP_BO_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BO_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Milaro_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Milaro_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Roz_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Roz_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_UB_Okr_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_BZ_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BZ_Zakl.eventUpdate_S_Kwota += new EventHandler(BindControls);
// The same nine summary amounts repeated for the Przeds level, the last group in the sequence.
v_S_WP_BO_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BO_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Milaro_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Milaro_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_Roz_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_Roz_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_UB_Okr_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_WP_BZ_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
v_S_Um_BZ_Przeds.eventUpdate_S_Kwota += new EventHandler(BindControls);
// The last form-level event is subscribed after all the summaries, again to BindControls.
knv += new EventHandler(BindControls);
        }
        }
}
