/*
 * Loads one row of the ROB_KASTRA source into tableROB_KASTRA, computes the values the form shows
 * from it, and fills four linked lookup tables from their own sources using keys taken from that
 * row. DataInitialize works in two modes. Outside create mode it copies row RowNumber field by
 * field; in create mode it instead sets every ROB_KASTRA field to zero, an empty string, false or
 * Dates.InitialDate. Both modes then run the same derivation and the same four lookups, so the
 * lookup keys come from tableROB_KASTRA as it stands after the first phase. Update handlers are
 * off for the whole method and are registered again before each return, and the settings read
 * through parent.parent (P_narast, P_Klucz, v0_rok) steer the derived values and the query ranges.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;
using System.Windows.Forms;
namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Returns false only outside create mode, when the ROB_KASTRA source is null or has no row
        /// at RowNumber. In that case the five identities are already reset, but the other fields
        /// keep their earlier values. Returns true otherwise, even when a linked source is null,
        /// because that lookup is simply skipped.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers go off before the first write, and every exit below pairs this with
            // RegisterUpdateHandlers. Any new early return must do the same, or the handlers stay
            // off after the method ends.
            UnregisterUpdateHandlers();
            // In create mode the method reads nothing from DataSourcetableROB_KASTRA and never
            // checks it for null.
            if (!executionControl.IsCreateMode)
            {
                // Identities are cleared before the checks below, so even a failed load leaves no
                // table holding the identity of a previously loaded row.
                tableROB_KASTRA.ResetIdentity();
                tableAMSZaklLink67.ResetIdentity();
                tableAMStanKoszLink73.ResetIdentity();
                tableAMSMOdLink81.ResetIdentity();
                tableAMSezonLink89.ResetIdentity();
                // With no source nothing can be read, so the handlers come back on and the caller
                // gets false.
                if (DataSourcetableROB_KASTRA == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // A RowNumber the source has no row for gives the same false result as a null
                // source.
                if (!DataSourcetableROB_KASTRA.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // One DataRowView is passed to every Read call below, so all fields of
                // tableROB_KASTRA come from the same row.
                DataRowView ROB_KASTRA_Row = DataSourcetableROB_KASTRA.ReadRow(RowNumber);
                // Each Read call copies one column of the row into the matching field of
                // tableROB_KASTRA. The derived values and lookup keys below read these fields, so
                // all of these calls must come before them.
                tableROB_KASTRA.ReadIdentity(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadRok(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadMiesiac(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyZak(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyStan(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyMod(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadKRST(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadDSP(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyRodzWNP(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadNrInw(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyGrRoMaj(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyRoMaj(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyGoWy(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyRodzDz(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyTyp(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadDzEkspl(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWskWNP(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSyGrWNP(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadNazwa(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadStopaBil(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWspPodwBil(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadLiczUmAm(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadMetodaBil(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadBlokadaBil(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadSezon(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWPBOMM(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWPBORR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmBOMM(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmBORR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWPPrzychMM(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWPPrzychRR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmPrzychMM(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmPrzychRR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWPRozOgMM(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWPRozOgRR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmRozOgMM(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmRozOgRR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmBiezMM(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmBiezRR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmKorMM(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmKorRR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWPBrutto(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWPRozCzRR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmNarast(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadUmRozCzRR(ROB_KASTRA_Row);
                tableROB_KASTRA.ReadWskRozchCa(ROB_KASTRA_Row);
                // Each v_ amount takes the RR variant of its ROB_KASTRA amount when
                // parent.parent.P_narast.Tak_Nie_P is true, and the MM variant otherwise. For
                // example, with the flag false and WPBOMM at 1200.00, v_WP_BO gets 1200.00
                // whatever WPBORR holds. All eight lines test the same flag, so all eight switch
                // together.
                v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
                v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
                v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
                v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
                v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
                v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
                v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
                v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
                // The three vs_ keys rotate among SyZak, SyStan and SyMod. With P_Klucz equal to
                // 2, vs_MaterStan gets SyMod, vs_Stan_Zakl_ gets SyStan and vs_Zakl_Mater gets
                // SyZak. With any other value they get SyStan, SyZak and SyMod. Either way, each
                // key holds a different one of the three fields.
                vs_MaterStan = (parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyMod.Konto_anal_ : tableROB_KASTRA.SyStan.Konto_anal_;
                vs_Stan_Zakl_ = (parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyStan.Konto_anal_ : tableROB_KASTRA.SyZak.SY_zakladu_Z;
                vs_Zakl_Mater = (parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyMod.Konto_anal_;
                // Subtracting KRST % 100 first makes the dividend an exact multiple of 100, so the
                // result is KRST with its last two digits dropped. KRST 491 gives 491 - 91 = 400,
                // so vs_Grupa is 4. C# gives % the sign of the dividend, so -491 gives -400 and
                // -4.
                vs_Grupa = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100);
                // This repeats the step with 10. KRST 491 gives 491 - 1 = 490, so vs_PodGrp is 49,
                // one digit longer than vs_Grupa's 4.
                vs_PodGrp = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10);
                vs_KRST = tableROB_KASTRA.KRST.KRST;
                // Each Min and Max pair gets the same prepared value, so each range covers exactly
                // one value. Here the AMSZakl lookup is narrowed to parent.parent.v0_rok.Rok and
                // to the row's SyZak.
                if (DataSource67tableAMSZakl != null)
                {
                    DataSource67tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink67.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource67tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink67.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource67tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink67.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource67tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink67.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    // ReinitSource comes after the last AddQuery, once every range for this lookup
                    // has been given.
                    DataSource67tableAMSZakl.ReinitSource();
                }
                // A second null check guards the read. Only row 0 is used, so if several rows fall
                // in the ranges, the rest are ignored. If a linked source is null, neither of its
                // blocks runs: the link table keeps only its reset identity, and its other fields
                // hold whatever they held before this call.
                if (DataSource67tableAMSZakl != null)
                {
                    if (DataSource67tableAMSZakl.HasRow(0))
                    {
                        // On a match, the identity, Rok, SyZak and NaZak come from that first row.
                        DataRowView AMSZakl_Row = DataSource67tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink67.ReadIdentity(AMSZakl_Row);
                        tableAMSZaklLink67.ReadRok(AMSZakl_Row);
                        tableAMSZaklLink67.ReadSyZak(AMSZakl_Row);
                        tableAMSZaklLink67.ReadNaZak(AMSZakl_Row);
                    }
                    else
                    {
                        // With no match, the identity is cleared and the link fields are set to 0
                        // and an empty string. The form then shows blanks instead of values left
                        // over from an earlier row.
                        tableAMSZaklLink67.ResetIdentity();
                        tableAMSZaklLink67.Rok = 0L;
                        tableAMSZaklLink67.SyZak = 0L;
                        tableAMSZaklLink67.NaZak = "";
                    }
                }
                // AMStanKosz adds SyStan to the Rok and SyZak keys used above, again with each Min
                // equal to its Max.
                if (DataSource73tableAMStanKosz != null)
                {
                    DataSource73tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink73.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource73tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink73.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource73tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink73.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource73tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink73.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    // SyStan comes from the row's SyStan.Konto_anal_, the same field that feeds
                    // vs_MaterStan or vs_Stan_Zakl_ above, depending on P_Klucz.
                    DataSource73tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink73.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource73tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink73.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource73tableAMStanKosz.ReinitSource();
                }
                // The read follows the same pattern: the first row on a match, otherwise zeros and
                // empty NaStan and AdStan.
                if (DataSource73tableAMStanKosz != null)
                {
                    if (DataSource73tableAMStanKosz.HasRow(0))
                    {
                        DataRowView AMStanKosz_Row = DataSource73tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink73.ReadIdentity(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadRok(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadSyZak(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadSyStan(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadNaStan(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadAdStan(AMStanKosz_Row);
                    }
                    else
                    {
                        tableAMStanKoszLink73.ResetIdentity();
                        tableAMStanKoszLink73.Rok = 0L;
                        tableAMStanKoszLink73.SyZak = 0L;
                        tableAMStanKoszLink73.SyStan = 0L;
                        tableAMStanKoszLink73.NaStan = "";
                        tableAMStanKoszLink73.AdStan = "";
                    }
                }
                // AMSMOd is narrowed by Rok and by all three codes from the row: SyZak, SyStan and
                // SyMod.
                if (DataSource81tableAMSMOd != null)
                {
                    DataSource81tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink81.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource81tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink81.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource81tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink81.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource81tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink81.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource81tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink81.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource81tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink81.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource81tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink81.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
                    DataSource81tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink81.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
                    DataSource81tableAMSMOd.ReinitSource();
                }
                // Row 0 is read on a match; otherwise the fields are reset to zeros and an empty
                // NaMOd, as for the other lookups.
                if (DataSource81tableAMSMOd != null)
                {
                    if (DataSource81tableAMSMOd.HasRow(0))
                    {
                        DataRowView AMSMOd_Row = DataSource81tableAMSMOd.ReadRow(0);
                        tableAMSMOdLink81.ReadIdentity(AMSMOd_Row);
                        tableAMSMOdLink81.ReadRok(AMSMOd_Row);
                        tableAMSMOdLink81.ReadSyZak(AMSMOd_Row);
                        tableAMSMOdLink81.ReadSyStan(AMSMOd_Row);
                        tableAMSMOdLink81.ReadSyMOd(AMSMOd_Row);
                        tableAMSMOdLink81.ReadNaMOd(AMSMOd_Row);
                    }
                    else
                    {
                        tableAMSMOdLink81.ResetIdentity();
                        tableAMSMOdLink81.Rok = 0L;
                        tableAMSMOdLink81.SyZak = 0L;
                        tableAMSMOdLink81.SyStan = 0L;
                        tableAMSMOdLink81.SyMOd = 0L;
                        tableAMSMOdLink81.NaMOd = "";
                    }
                }
                // AMSezon is keyed differently from the other three lookups: by Rok, the row's
                // full KRST and its NrInw string, not by SyZak, SyStan or SyMod.
                if (DataSource89tableAMSezon != null)
                {
                    DataSource89tableAMSezon.AddQuery("RokMin", tableAMSezonLink89.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource89tableAMSezon.AddQuery("RokMax", tableAMSezonLink89.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource89tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink89.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
                    DataSource89tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink89.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
                    // NrInw.S_Indeks is passed as a string with no cast, unlike the numeric keys.
                    DataSource89tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink89.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource89tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink89.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource89tableAMSezon.ReinitSource();
                }
                // With no match, IloMies falls back to 0 along with the other fields.
                if (DataSource89tableAMSezon != null)
                {
                    if (DataSource89tableAMSezon.HasRow(0))
                    {
                        DataRowView AMSezon_Row = DataSource89tableAMSezon.ReadRow(0);
                        tableAMSezonLink89.ReadIdentity(AMSezon_Row);
                        tableAMSezonLink89.ReadRok(AMSezon_Row);
                        tableAMSezonLink89.ReadKRST(AMSezon_Row);
                        tableAMSezonLink89.ReadNrInw(AMSezon_Row);
                        tableAMSezonLink89.ReadIloMies(AMSezon_Row);
                    }
                    else
                    {
                        tableAMSezonLink89.ResetIdentity();
                        tableAMSezonLink89.Rok = 0L;
                        tableAMSezonLink89.KRST = 0L;
                        tableAMSezonLink89.NrInw = "";
                        tableAMSezonLink89.IloMies = 0L;
                    }
                }
            }
            else
            {
                // Create mode starts from a blank record. The identities are reset as in the other
                // branch, then every ROB_KASTRA field is set to its empty value before anything is
                // derived from them.
                tableROB_KASTRA.ResetIdentity();
                tableAMSZaklLink67.ResetIdentity();
                tableAMStanKoszLink73.ResetIdentity();
                tableAMSMOdLink81.ResetIdentity();
                tableAMSezonLink89.ResetIdentity();
                // The numeric codes become 0. These zeros later serve as lookup keys, so the
                // lookups run with Rok from parent.parent but with SyZak, SyStan, SyMod and KRST
                // all 0.
                tableROB_KASTRA.Rok.Rok = 0;
                tableROB_KASTRA.Miesiac.Miesiac = 0;
                tableROB_KASTRA.SyZak.SY_zakladu_Z = 0;
                tableROB_KASTRA.SyStan.Konto_anal_ = 0;
                tableROB_KASTRA.SyMod.Konto_anal_ = 0;
                tableROB_KASTRA.KRST.KRST = 0;
                // Text fields become empty strings, so the AMSezon lookup later runs with an empty
                // NrInw.
                tableROB_KASTRA.DSP.DSP = "";
                tableROB_KASTRA.SyRodzWNP.SySlownik = "";
                tableROB_KASTRA.NrInw.S_Indeks = "";
                tableROB_KASTRA.SyGrRoMaj.SySlownik = "";
                tableROB_KASTRA.SyRoMaj.SySlownik = "";
                tableROB_KASTRA.SyGoWy.SySlownik = "";
                tableROB_KASTRA.SyRodzDz.SySlownik = "";
                tableROB_KASTRA.SyTyp.SySlownik = "";
                // The date field is set to Dates.InitialDate, like every other field here given a
                // fixed starting value.
                tableROB_KASTRA.DzEkspl = Dates.InitialDate;
                // Flag fields such as WskWNP, BlokadaBil, Sezon and WskRozchCa all start false.
                tableROB_KASTRA.WskWNP.Tak_Nie_P = false;
                tableROB_KASTRA.SyGrWNP.SySlownik = "";
                tableROB_KASTRA.Nazwa.NZ_asortymentu = "";
                // Amount, rate and coefficient fields become 0.0M. Because both the MM and RR
                // variants are zero, the v_ amounts below come out 0 whatever P_narast holds.
                tableROB_KASTRA.StopaBil.S_Procent = 0.0M;
                tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ = 0.0M;
                tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = "";
                tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = "";
                tableROB_KASTRA.BlokadaBil.Tak_Nie_P = false;
                tableROB_KASTRA.Sezon.Tak_Nie_P = false;
                tableROB_KASTRA.WPBOMM.S_Kwota = 0.0M;
                tableROB_KASTRA.WPBORR.S_Kwota = 0.0M;
                tableROB_KASTRA.UmBOMM.S_Kwota = 0.0M;
                tableROB_KASTRA.UmBORR.S_Kwota = 0.0M;
                tableROB_KASTRA.WPPrzychMM.S_Kwota = 0.0M;
                tableROB_KASTRA.WPPrzychRR.S_Kwota = 0.0M;
                tableROB_KASTRA.UmPrzychMM.S_Kwota = 0.0M;
                tableROB_KASTRA.UmPrzychRR.S_Kwota = 0.0M;
                tableROB_KASTRA.WPRozOgMM.S_Kwota = 0.0M;
                tableROB_KASTRA.WPRozOgRR.S_Kwota = 0.0M;
                tableROB_KASTRA.UmRozOgMM.S_Kwota = 0.0M;
                tableROB_KASTRA.UmRozOgRR.S_Kwota = 0.0M;
                tableROB_KASTRA.UmBiezMM.S_Kwota = 0.0M;
                tableROB_KASTRA.UmBiezRR.S_Kwota = 0.0M;
                tableROB_KASTRA.UmKorMM.S_Kwota = 0.0M;
                tableROB_KASTRA.UmKorRR.S_Kwota = 0.0M;
                tableROB_KASTRA.WPBrutto.S_Kwota = 0.0M;
                tableROB_KASTRA.WPRozCzRR.S_Kwota = 0.0M;
                tableROB_KASTRA.UmNarast.S_Kwota = 0.0M;
                tableROB_KASTRA.UmRozCzRR.S_Kwota = 0.0M;
                tableROB_KASTRA.WskRozchCa.Tak_Nie_P = false;
                // This derivation repeats the one used for a loaded row, so create mode leaves the
                // v_ and vs_ fields consistent with tableROB_KASTRA. A change to one copy must
                // also be made in the other.
                v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
                v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
                v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
                v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
                v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
                v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
                v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
                v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
                // With SyZak, SyStan and SyMod all 0, the three vs_ keys are 0 whichever value
                // P_Klucz has.
                vs_MaterStan = (parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyMod.Konto_anal_ : tableROB_KASTRA.SyStan.Konto_anal_;
                vs_Stan_Zakl_ = (parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyStan.Konto_anal_ : tableROB_KASTRA.SyZak.SY_zakladu_Z;
                vs_Zakl_Mater = (parent.parent.P_Klucz == 2) ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyMod.Konto_anal_;
                // KRST is 0 here, so vs_Grupa, vs_PodGrp and vs_KRST are all 0.
                vs_Grupa = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100);
                vs_PodGrp = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10);
                vs_KRST = tableROB_KASTRA.KRST.KRST;
                // The four lookups repeat the loaded-row blocks, but with the zeroed keys. Whether
                // a row matches depends on the linked source's data; each lookup falls back to
                // zeros and empty strings when nothing matches.
                if (DataSource67tableAMSZakl != null)
                {
                    DataSource67tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink67.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource67tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink67.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource67tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink67.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource67tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink67.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource67tableAMSZakl.ReinitSource();
                }
                if (DataSource67tableAMSZakl != null)
                {
                    if (DataSource67tableAMSZakl.HasRow(0))
                    {
                        DataRowView AMSZakl_Row = DataSource67tableAMSZakl.ReadRow(0);
                        tableAMSZaklLink67.ReadIdentity(AMSZakl_Row);
                        tableAMSZaklLink67.ReadRok(AMSZakl_Row);
                        tableAMSZaklLink67.ReadSyZak(AMSZakl_Row);
                        tableAMSZaklLink67.ReadNaZak(AMSZakl_Row);
                    }
                    else
                    {
                        tableAMSZaklLink67.ResetIdentity();
                        tableAMSZaklLink67.Rok = 0L;
                        tableAMSZaklLink67.SyZak = 0L;
                        tableAMSZaklLink67.NaZak = "";
                    }
                }
                if (DataSource73tableAMStanKosz != null)
                {
                    // As in the loaded-row branch, the SyStan range comes from the zeroed SyStan
                    // field.
                    DataSource73tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink73.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource73tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink73.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource73tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink73.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource73tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink73.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource73tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink73.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource73tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink73.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource73tableAMStanKosz.ReinitSource();
                }
                if (DataSource73tableAMStanKosz != null)
                {
                    if (DataSource73tableAMStanKosz.HasRow(0))
                    {
                        DataRowView AMStanKosz_Row = DataSource73tableAMStanKosz.ReadRow(0);
                        tableAMStanKoszLink73.ReadIdentity(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadRok(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadSyZak(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadSyStan(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadNaStan(AMStanKosz_Row);
                        tableAMStanKoszLink73.ReadAdStan(AMStanKosz_Row);
                    }
                    else
                    {
                        tableAMStanKoszLink73.ResetIdentity();
                        tableAMStanKoszLink73.Rok = 0L;
                        tableAMStanKoszLink73.SyZak = 0L;
                        tableAMStanKoszLink73.SyStan = 0L;
                        tableAMStanKoszLink73.NaStan = "";
                        tableAMStanKoszLink73.AdStan = "";
                    }
                }
                if (DataSource81tableAMSMOd != null)
                {
                    // All three code ranges here are 0, taken from the fields reset above.
                    DataSource81tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink81.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource81tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink81.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource81tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink81.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource81tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink81.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
                    DataSource81tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink81.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource81tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink81.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
                    DataSource81tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink81.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
                    DataSource81tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink81.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
                    DataSource81tableAMSMOd.ReinitSource();
                }
                if (DataSource81tableAMSMOd != null)
                {
                    if (DataSource81tableAMSMOd.HasRow(0))
                    {
                        DataRowView AMSMOd_Row = DataSource81tableAMSMOd.ReadRow(0);
                        tableAMSMOdLink81.ReadIdentity(AMSMOd_Row);
                        tableAMSMOdLink81.ReadRok(AMSMOd_Row);
                        tableAMSMOdLink81.ReadSyZak(AMSMOd_Row);
                        tableAMSMOdLink81.ReadSyStan(AMSMOd_Row);
                        tableAMSMOdLink81.ReadSyMOd(AMSMOd_Row);
                        tableAMSMOdLink81.ReadNaMOd(AMSMOd_Row);
                    }
                    else
                    {
                        tableAMSMOdLink81.ResetIdentity();
                        tableAMSMOdLink81.Rok = 0L;
                        tableAMSMOdLink81.SyZak = 0L;
                        tableAMSMOdLink81.SyStan = 0L;
                        tableAMSMOdLink81.SyMOd = 0L;
                        tableAMSMOdLink81.NaMOd = "";
                    }
                }
                if (DataSource89tableAMSezon != null)
                {
                    // The KRST range is 0 and the NrInw range is the empty string set above.
                    DataSource89tableAMSezon.AddQuery("RokMin", tableAMSezonLink89.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource89tableAMSezon.AddQuery("RokMax", tableAMSezonLink89.PrepareRok((decimal)parent.parent.v0_rok.Rok));
                    DataSource89tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink89.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
                    DataSource89tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink89.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
                    DataSource89tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink89.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource89tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink89.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
                    DataSource89tableAMSezon.ReinitSource();
                }
                if (DataSource89tableAMSezon != null)
                {
                    if (DataSource89tableAMSezon.HasRow(0))
                    {
                        DataRowView AMSezon_Row = DataSource89tableAMSezon.ReadRow(0);
                        tableAMSezonLink89.ReadIdentity(AMSezon_Row);
                        tableAMSezonLink89.ReadRok(AMSezon_Row);
                        tableAMSezonLink89.ReadKRST(AMSezon_Row);
                        tableAMSezonLink89.ReadNrInw(AMSezon_Row);
                        tableAMSezonLink89.ReadIloMies(AMSezon_Row);
                    }
                    else
                    {
                        tableAMSezonLink89.ResetIdentity();
                        tableAMSezonLink89.Rok = 0L;
                        tableAMSezonLink89.KRST = 0L;
                        tableAMSezonLink89.NrInw = "";
                        tableAMSezonLink89.IloMies = 0L;
                    }
                }
            }
            // Both branches reach this point. The handlers come back on only after all fields,
            // derived values and lookups are set.
            RegisterUpdateHandlers();
            // True means tableROB_KASTRA holds either the row at RowNumber or a blank record.
            return true;
        }
    }
}
