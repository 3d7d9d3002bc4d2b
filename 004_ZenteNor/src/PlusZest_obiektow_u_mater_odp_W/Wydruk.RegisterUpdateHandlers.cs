/*
 * Loads one linked description row and one season row for the current fixed-asset record held in
 * tableROB_KASTRA, and ties many field-change events to a form refresh. Each loader sets matching
 * Min and Max bounds from the year in parent.parent.v0_rok and from the record's KRST and NrInw.
 * It then reinitialises its data source and copies the first matching row into its link object, or
 * clears that object when nothing matches. RegisterUpdateHandlers routes most change events to
 * BindControls, and the record's SyZak, SyStan, SyMod, KRST and NrInw events to their own Update_
 * handlers.
 */
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Fills tableKaOpisLink57 from DataSource57tableKaOpis using a three-part key: year, KRST
        /// and inventory number. Each key gets a Min and a Max bound set to the same value, so the
        /// range becomes an exact match. For example, a record with KRST 5 sets KRSTMin = 5 and
        /// KRSTMax = 5. Each value first goes through the link's Prepare method for that column, so
        /// the query receives the converted value rather than the raw field.
        /// </summary>
        private void LoadTableRow57tableKaOpis()
        {
            // A null data source skips both the query and the copy below, which leaves every field
            // of tableKaOpisLink57 holding whatever it held before.
            if ((object)DataSource57tableKaOpis != null)
            {
                // The year comes from the grandparent form's v0_rok. KRST and NrInw come from the
                // record currently loaded in tableROB_KASTRA, so this method must run after that
                // record is set.
                DataSource57tableKaOpis.AddQuery("RokSMin", tableKaOpisLink57.PrepareRokS(parent.parent.v0_rok.Rok));
                DataSource57tableKaOpis.AddQuery("RokSMax", tableKaOpisLink57.PrepareRokS(parent.parent.v0_rok.Rok));
                DataSource57tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink57.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                DataSource57tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink57.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                DataSource57tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink57.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                DataSource57tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink57.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                // The source is reinitialised only after all six bounds are added, so the reload
                // uses the complete key.
                DataSource57tableKaOpis.ReinitSource();
            }
            // The same null guard is repeated here. Copying happens only when the source exists,
            // whether or not the query step above ran.
            if ((object)DataSource57tableKaOpis != null)
            {
                // Only row 0 is read. If several rows fall inside the bounds, the others are
                // ignored.
                if (DataSource57tableKaOpis.HasRow(0))
                {
                    // Each Read call copies one column of this row into the matching member of the
                    // link. The identity is read as well as the data columns, so the link refers
                    // to the loaded row.
                    DataRowView row = DataSource57tableKaOpis.ReadRow(0);
                    tableKaOpisLink57.ReadIdentity(row);
                    tableKaOpisLink57.ReadRokS(row);
                    tableKaOpisLink57.ReadKRST(row);
                    tableKaOpisLink57.ReadNrInw(row);
                    tableKaOpisLink57.ReadOpis1(row);
                    tableKaOpisLink57.ReadOpis2(row);
                    tableKaOpisLink57.ReadOpis3(row);
                    tableKaOpisLink57.ReadKonstrukcja(row);
                    tableKaOpisLink57.ReadWyposaz1(row);
                    tableKaOpisLink57.ReadWyposaz2(row);
                    tableKaOpisLink57.ReadWymiar(row);
                    tableKaOpisLink57.ReadInwent(row);
                    tableKaOpisLink57.ReadPow(row);
                    tableKaOpisLink57.ReadKub(row);
                    tableKaOpisLink57.ReadPojemnosc(row);
                    tableKaOpisLink57.ReadMiesProd(row);
                    tableKaOpisLink57.ReadRokProd(row);
                    tableKaOpisLink57.ReadWPPrzedPrzec(row);
                    tableKaOpisLink57.ReadUDPrzedPrzec(row);
                    tableKaOpisLink57.ReadDzInw(row);
                    tableKaOpisLink57.ReadDzPrzec(row);
                    tableKaOpisLink57.ReadRokPlanUm(row);
                    tableKaOpisLink57.ReadMiesPlanUm(row);
                    tableKaOpisLink57.ReadRokFaktUm(row);
                    tableKaOpisLink57.ReadMiesFaktUm(row);
                    tableKaOpisLink57.ReadNotatki(row);
                }
                else
                {
                    // When no row matches, the identity and every data field are reset, so the
                    // form does not keep showing values from an earlier record. Text fields become
                    // "", numbers become 0 or 0m, and dates become Dates.InitialDate.
                    tableKaOpisLink57.ResetIdentity();
                    tableKaOpisLink57.RokS.Rok = 0;
                    tableKaOpisLink57.KRST.KRST = 0;
                    tableKaOpisLink57.NrInw.S_Indeks = "";
                    tableKaOpisLink57.Opis1.S_Opis = "";
                    tableKaOpisLink57.Opis2.S_Opis = "";
                    tableKaOpisLink57.Opis3.S_Opis = "";
                    tableKaOpisLink57.Konstrukcja.S_Opis = "";
                    tableKaOpisLink57.Wyposaz1.S_Opis = "";
                    tableKaOpisLink57.Wyposaz2.S_Opis = "";
                    tableKaOpisLink57.Wymiar.S_Opis = "";
                    tableKaOpisLink57.Inwent.S_Opis = "";
                    // Area, volume and capacity are decimals assigned directly on the link, unlike
                    // the nested year, month and text members, which are reset through their own
                    // properties.
                    tableKaOpisLink57.Pow = 0m;
                    tableKaOpisLink57.Kub = 0m;
                    tableKaOpisLink57.Pojemnosc = 0m;
                    tableKaOpisLink57.MiesProd.Miesiac = 0;
                    tableKaOpisLink57.RokProd.Rok = 0;
                    tableKaOpisLink57.WPPrzedPrzec = 0m;
                    tableKaOpisLink57.UDPrzedPrzec = 0m;
                    // Both dates are reset to Dates.InitialDate rather than left unset, which
                    // keeps them comparable with other initial dates.
                    tableKaOpisLink57.DzInw = Dates.InitialDate;
                    tableKaOpisLink57.DzPrzec = Dates.InitialDate;
                    tableKaOpisLink57.RokPlanUm.Rok = 0;
                    tableKaOpisLink57.MiesPlanUm.Miesiac = 0;
                    tableKaOpisLink57.RokFaktUm.Rok = 0;
                    tableKaOpisLink57.MiesFaktUm.Miesiac = 0;
                    // Notatki is a plain string on the link, so it is cleared directly rather than
                    // through an S_Opis member.
                    tableKaOpisLink57.Notatki = "";
                }
            }
        }

        /// <summary>
        /// Fills tableAMSezonLink110 from DataSource110tableAMSezon by the same steps as the KaOpis
        /// loader, with the same year, KRST and NrInw key. Here the bound names are RokMin and
        /// RokMax without the S suffix. Again, every Min equals its Max, so only an exact match on
        /// all three keys is returned, and a null source leaves the link untouched.
        /// </summary>
        private void LoadTableRow110tableAMSezon()
        {
            if ((object)DataSource110tableAMSezon != null)
            {
                DataSource110tableAMSezon.AddQuery("RokMin", tableAMSezonLink110.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource110tableAMSezon.AddQuery("RokMax", tableAMSezonLink110.PrepareRok(parent.parent.v0_rok.Rok));
                DataSource110tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink110.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                DataSource110tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink110.PrepareKRST(tableROB_KASTRA.KRST.KRST));
                DataSource110tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink110.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                DataSource110tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink110.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                // The source is reinitialised after the six bounds are set, as in the KaOpis
                // loader.
                DataSource110tableAMSezon.ReinitSource();
            }
            if ((object)DataSource110tableAMSezon != null)
            {
                // As above, only the first matching row is copied, and the rest are ignored.
                if (DataSource110tableAMSezon.HasRow(0))
                {
                    DataRowView row = DataSource110tableAMSezon.ReadRow(0);
                    tableAMSezonLink110.ReadIdentity(row);
                    tableAMSezonLink110.ReadRok(row);
                    tableAMSezonLink110.ReadKRST(row);
                    tableAMSezonLink110.ReadNrInw(row);
                    // IloMies is the only non-key column this link reads.
                    tableAMSezonLink110.ReadIloMies(row);
                }
                else
                {
                    // On no match, the identity is cleared and the three key fields and IloMies
                    // are set to zero or "", so stale season data is not kept.
                    tableAMSezonLink110.ResetIdentity();
                    // Unlike the KaOpis link, these members are plain long and string values
                    // assigned directly, hence 0L and "".
                    tableAMSezonLink110.Rok = 0L;
                    tableAMSezonLink110.KRST = 0L;
                    tableAMSezonLink110.NrInw = "";
                    tableAMSezonLink110.IloMies = 0L;
                }
            }
        }

        /// <summary>
        /// Subscribes the form to change events of the record, its links, and the summary values.
        /// Each line uses +=, so calling this method twice adds every handler twice, and each
        /// change would then run BindControls or the Update_ handler twice.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            // Year and month changes on the record only rebind the controls.
            tableROB_KASTRA.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableROB_KASTRA.Miesiac.eventUpdate_Miesiac += new EventHandler(BindControls);
            // These three are routed to dedicated handlers instead of BindControls: unit (SyZak),
            // cost position (SyStan) and SyMod.
            tableROB_KASTRA.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_SyZakTableROB_KASTRA);
            tableROB_KASTRA.SyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_SyStanTableROB_KASTRA);
            tableROB_KASTRA.SyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_SyModTableROB_KASTRA);
            // KRST and NrInw go to their own handlers. They are the same values that both loaders
            // above use as query keys.
            tableROB_KASTRA.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableROB_KASTRA);
            tableROB_KASTRA.DSP.eventUpdate_DSP += new EventHandler(BindControls);
            tableROB_KASTRA.SyRodzWNP.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableROB_KASTRA.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableROB_KASTRA);
            tableROB_KASTRA.SyGrRoMaj.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableROB_KASTRA.SyRoMaj.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableROB_KASTRA.SyGoWy.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableROB_KASTRA.SyRodzDz.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableROB_KASTRA.SyTyp.eventUpdate_SySlownik += new EventHandler(BindControls);
            // DzEkspl raises its event on tableROB_KASTRA itself rather than through a nested
            // field object, as the date fields DzZakup, DzPrzych and DzRozch do further down.
            tableROB_KASTRA.eventUpdate_DzEkspl += new EventHandler(BindControls);
            tableROB_KASTRA.WskWNP.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableROB_KASTRA.SyGrWNP.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableROB_KASTRA.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
            // The balance-sheet group is StopaBil, WspPodwBil, MetodaBil and BlokadaBil. It
            // mirrors the tax group StopaPod, WspPodwPod, MetodaPod and BlokadaPod below, and
            // every member of both groups only rebinds.
            tableROB_KASTRA.StopaBil.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableROB_KASTRA.WspPodwBil.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(BindControls);
            tableROB_KASTRA.LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += new EventHandler(BindControls);
            tableROB_KASTRA.MetodaBil.eventUpdate_S_Metoda_amortyzacji += new EventHandler(BindControls);
            tableROB_KASTRA.BlokadaBil.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableROB_KASTRA.StopaPod.eventUpdate_S_Procent += new EventHandler(BindControls);
            tableROB_KASTRA.WspPodwPod.eventUpdate_S_Wspolczynnik_podw_ += new EventHandler(BindControls);
            tableROB_KASTRA.MetodaPod.eventUpdate_S_Metoda_amortyzacji += new EventHandler(BindControls);
            tableROB_KASTRA.BlokadaPod.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableROB_KASTRA.Sezon.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            tableROB_KASTRA.WspSkupNskup.eventUpdate_S_Procent += new EventHandler(BindControls);
            // Amounts for the current and correcting month and year (MM and RR suffixes) all share
            // the S_Kwota event and the same BindControls handler.
            tableROB_KASTRA.UlgaInwNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.DotacNKUPNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.UmBiezMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.UmBiezRR.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.UmKorMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.UmKorRR.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.WPBrutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmBilBiezMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmBilKorMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmBilBiezRR.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmBilKorRR.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmPodBiezMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmPodKorMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmPodBiezRR.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmPodKorRR.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmNKUPRR.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.AmNKUPMM.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableROB_KASTRA.WskRozchCa.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // IloCzSkl raises the NrCzSkl event of its field type, so the event name differs from
            // the member name.
            tableROB_KASTRA.IloCzSkl.eventUpdate_NrCzSkl += new EventHandler(BindControls);
            tableROB_KASTRA.eventUpdate_DzZakup += new EventHandler(BindControls);
            tableROB_KASTRA.eventUpdate_DzPrzych += new EventHandler(BindControls);
            tableROB_KASTRA.eventUpdate_DzRozch += new EventHandler(BindControls);
            tableROB_KASTRA.NrFabr.eventUpdate_NrFabr += new EventHandler(BindControls);
            tableROB_KASTRA.RokProd.eventUpdate_Rok += new EventHandler(BindControls);
            tableROB_KASTRA.MiesProd.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableROB_KASTRA.Komentarz.eventUpdate_Komentarz += new EventHandler(BindControls);
            // Every column that LoadTableRow57tableKaOpis copies, apart from the identity, has a
            // subscription here. Any change to the description link therefore triggers
            // BindControls.
            tableKaOpisLink57.RokS.eventUpdate_Rok += new EventHandler(BindControls);
            tableKaOpisLink57.KRST.eventUpdate_KRST += new EventHandler(BindControls);
            tableKaOpisLink57.NrInw.eventUpdate_S_Indeks += new EventHandler(BindControls);
            tableKaOpisLink57.Opis1.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink57.Opis2.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink57.Opis3.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink57.Konstrukcja.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink57.Wyposaz1.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink57.Wyposaz2.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink57.Wymiar.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableKaOpisLink57.Inwent.eventUpdate_S_Opis += new EventHandler(BindControls);
            // Pow, Kub, Pojemnosc, WPPrzedPrzec, UDPrzedPrzec, DzInw, DzPrzec and Notatki raise
            // events on the link itself. These match the members that the loader's reset branch
            // assigns directly.
            tableKaOpisLink57.eventUpdate_Pow += new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_Kub += new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_Pojemnosc += new EventHandler(BindControls);
            tableKaOpisLink57.MiesProd.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableKaOpisLink57.RokProd.eventUpdate_Rok += new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_WPPrzedPrzec += new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_UDPrzedPrzec += new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_DzInw += new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_DzPrzec += new EventHandler(BindControls);
            tableKaOpisLink57.RokPlanUm.eventUpdate_Rok += new EventHandler(BindControls);
            tableKaOpisLink57.MiesPlanUm.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableKaOpisLink57.RokFaktUm.eventUpdate_Rok += new EventHandler(BindControls);
            tableKaOpisLink57.MiesFaktUm.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableKaOpisLink57.eventUpdate_Notatki += new EventHandler(BindControls);
            // These two are events of the form rather than of a table or link object.
            handlerUpdate_vs_Grupa += new EventHandler(BindControls);
            handlerUpdate_vs_PodGrp += new EventHandler(BindControls);
            // Each link object below raises a separate event for each of its columns. All of them
            // only rebind the controls.
            tableAMSZaklLink88.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSZaklLink88.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMSZaklLink88.eventUpdate_NaZak += new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_SyStan += new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_NaStan += new EventHandler(BindControls);
            tableAMStanKoszLink94.eventUpdate_AdStan += new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_SyStan += new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_SyMOd += new EventHandler(BindControls);
            tableAMSMOdLink102.eventUpdate_NaMOd += new EventHandler(BindControls);
            // The four season-link events match the four columns that LoadTableRow110tableAMSezon
            // reads or resets.
            tableAMSezonLink110.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSezonLink110.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMSezonLink110.eventUpdate_NrInw += new EventHandler(BindControls);
            tableAMSezonLink110.eventUpdate_IloMies += new EventHandler(BindControls);
            // These three vs_ values are subscribed through their Konto_anal_ event.
            vs_Mat_Stan_.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            vs_StanZaklZak.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            vs_ZaklMat_.eventUpdate_Konto_anal_ += new EventHandler(BindControls);
            // There are seven summary levels (KRST, PodGr, Grp, MatOd, StanK, Zak, Przed), each
            // with three amounts: WPBrutto, UmNarast and UmPoczRok. That makes 21 subscriptions,
            // all of them to BindControls.
            v_KRST_WPBrutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_KRST_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_KRST_UmPoczRok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_PodGr_WPBrutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_PodGr_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_PodGr_UmPoczRok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_Grp_WPBrutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_Grp_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_Grp_UmPoczRok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_MatOd_WPBrutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_MatOd_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_MatOd_UmPoczRok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_StanK_WPBrutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_StanK_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_StanK_UmPoczRok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_Zak_WPBrutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_Zak_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_Zak_UmPoczRok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_Przed_WPBrutto.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_Przed_UmNarast.eventUpdate_S_Kwota += new EventHandler(BindControls);
            v_Przed_UmPoczRok.eventUpdate_S_Kwota += new EventHandler(BindControls);
            // This is the last subscription, and like the two at the vs_Grupa lines it is an event
            // of the form.
            handlerUpdate_vs_byla_NS += new EventHandler(BindControls);
        }
    }
}
