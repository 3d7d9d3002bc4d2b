/*
 * Loads one record from a row source into the Wydruk form's table objects, derives amount sums and
 * grouping keys from it, and decides whether the record belongs on the printout. DataInitialize
 * copies the chosen row into tableAMNKaSTra. It then computes sums and composite keys from
 * settings reached through parent.parent, and runs four exact-match lookups that fill the linked
 * tables for plant, cost centre, season and option list. Range tests the loaded and derived values
 * against the same parent settings and returns false to exclude the record, so it must follow
 * DataInitialize for the record it judges. Update handlers are detached for the whole load and
 * reattached before every return.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
    public partial class Wydruk: Form
    {
        /// <summary>
        /// Fills the form's table objects for RowNumber and returns true. It returns false without
        /// reading any column when the main source is null or has no such row. In create mode
        /// RowNumber is ignored and every main field is set to an empty value instead. The derived
        /// values and lookups still run, so the same set of fields is written on both paths.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Handlers stay detached while dozens of fields are written. Each of the three returns
            // below first calls RegisterUpdateHandlers, and any new exit path must do the same to
            // keep the pair balanced.
            this.UnregisterUpdateHandlers();
            // Outside create mode the record comes from DataSourcetableAMNKaSTra; the else branch
            // builds an empty record instead.
            if (false == this.executionControl.IsCreateMode)
            {
                // All five identities are cleared before the source is checked, so even the early
                // false returns leave no identity from the previous record.
                this.tableAMNKaSTra.ResetIdentity();
                this.tableAMSZaklLink58.ResetIdentity();
                this.tableAMStanKoszLink64.ResetIdentity();
                this.tableAMSezonLink72.ResetIdentity();
                this.tableROB_OpcjeLink138.ResetIdentity();
                // A null source is treated like a missing row: handlers are reattached and the
                // caller gets false.
                if (null == this.DataSourcetableAMNKaSTra)
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // ReadRow is called only after HasRow confirms the row exists, so an out-of-range
                // RowNumber ends here with false.
                if (false == this.DataSourcetableAMNKaSTra.HasRow(RowNumber))
                {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // Every column used later comes from this one row view. That covers the amount
                // pairs, KRST, SyZak, SyStan, NrInw and the filter flags read by Range, so each
                // must be copied here before the derived values below are computed.
                DataRowView RowView_1 = this.DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                // The identity is read first, matching the reset above, before the data columns.
                this.tableAMNKaSTra.ReadIdentity(RowView_1);
                this.tableAMNKaSTra.ReadRok(RowView_1);
                this.tableAMNKaSTra.ReadMiesiac(RowView_1);
                this.tableAMNKaSTra.ReadSyZak(RowView_1);
                this.tableAMNKaSTra.ReadSyStan(RowView_1);
                this.tableAMNKaSTra.ReadKRST(RowView_1);
                this.tableAMNKaSTra.ReadDSP(RowView_1);
                this.tableAMNKaSTra.ReadSyRodzWNP(RowView_1);
                this.tableAMNKaSTra.ReadNrInw(RowView_1);
                this.tableAMNKaSTra.ReadSyGrRoMaj(RowView_1);
                this.tableAMNKaSTra.ReadSyRoMaj(RowView_1);
                this.tableAMNKaSTra.ReadSyGoWy(RowView_1);
                this.tableAMNKaSTra.ReadSyRodzDz(RowView_1);
                this.tableAMNKaSTra.ReadSyTyp(RowView_1);
                this.tableAMNKaSTra.ReadDzEkspl(RowView_1);
                this.tableAMNKaSTra.ReadWskWNP(RowView_1);
                this.tableAMNKaSTra.ReadSyGrWNP(RowView_1);
                this.tableAMNKaSTra.ReadNazwa(RowView_1);
                this.tableAMNKaSTra.ReadStopaBil(RowView_1);
                this.tableAMNKaSTra.ReadStopaPod(RowView_1);
                this.tableAMNKaSTra.ReadWspPodwBil(RowView_1);
                this.tableAMNKaSTra.ReadWspPodwPod(RowView_1);
                this.tableAMNKaSTra.ReadLiczUmAm(RowView_1);
                this.tableAMNKaSTra.ReadWspSkupNskup(RowView_1);
                this.tableAMNKaSTra.ReadMetodaBil(RowView_1);
                this.tableAMNKaSTra.ReadMetodaPod(RowView_1);
                this.tableAMNKaSTra.ReadBlokadaBil(RowView_1);
                this.tableAMNKaSTra.ReadBlokadaPod(RowView_1);
                this.tableAMNKaSTra.ReadSezon(RowView_1);
                this.tableAMNKaSTra.ReadWPBOMM(RowView_1);
                this.tableAMNKaSTra.ReadWPPrzychMM(RowView_1);
                this.tableAMNKaSTra.ReadDotacNKUPNarast(RowView_1);
                this.tableAMNKaSTra.ReadAmNKUPMM(RowView_1);
                this.tableAMNKaSTra.ReadAmNKUPRR(RowView_1);
                this.tableAMNKaSTra.ReadWskRozchCa(RowView_1);
                this.tableAMNKaSTra.ReadWPBrutto(RowView_1);
                this.tableAMNKaSTra.ReadUmNarast(RowView_1);
                this.tableAMNKaSTra.ReadUlgaInwMM(RowView_1);
                this.tableAMNKaSTra.ReadUlgaInwNarast(RowView_1);
                this.tableAMNKaSTra.ReadAmBilBiezRR(RowView_1);
                this.tableAMNKaSTra.ReadAmBilBiezMM(RowView_1);
                this.tableAMNKaSTra.ReadAmBilKorRR(RowView_1);
                this.tableAMNKaSTra.ReadAmBilKorMM(RowView_1);
                this.tableAMNKaSTra.ReadAmPodBiezRR(RowView_1);
                this.tableAMNKaSTra.ReadAmPodBiezMM(RowView_1);
                this.tableAMNKaSTra.ReadAmPodKorRR(RowView_1);
                this.tableAMNKaSTra.ReadAmPodKorMM(RowView_1);
                // P_narast picks the column set: when true the RR current and correction amounts
                // are summed, otherwise the MM pair. For example, P_narast true, AmBilBiezRR 1200
                // and AmBilKorRR -200 give 1000.
                v_AmBil.S_Kwota = this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.AmBilBiezRR + this.tableAMNKaSTra.AmBilKorRR : this.tableAMNKaSTra.AmBilBiezMM + this.tableAMNKaSTra.AmBilKorMM;
                // Same switch and pattern for the Pod amounts; Range later adds this sum to
                // v_AmBil.
                v_AmPod.S_Kwota = this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.AmPodBiezRR + this.tableAMNKaSTra.AmPodKorRR : this.tableAMNKaSTra.AmPodBiezMM + this.tableAMNKaSTra.AmPodKorMM;
                // Difference of the two sums just set, so it must stay after them; 1000 and 800
                // give 200.
                v_AMNKUP.S_Kwota = v_AmBil.S_Kwota - v_AmPod.S_Kwota;
                // The same P_narast switch selects UlgaInwNarast or UlgaInwMM, which Range does
                // not use; Range tests UlgaInwNarast directly.
                v_Ulga.S_Kwota = this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UlgaInwNarast : this.tableAMNKaSTra.UlgaInwMM;
                // P_Klucz selects the grouping level: SyZak is kept only for keys C and D and
                // narrowed to int here; any other key gives 0.
                vs_Zaklad.SY_zakladu_Z = (int)(Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak : 0L);
                // Only key D gets a cost-centre key, SyZak * 10000000 + SyStan; SyZak 2 and SyStan
                // 3 give 20000003.
                this.vs_StanKoszt = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak * 10000000L + this.tableAMNKaSTra.SyStan : 0L;
                // KRST - KRST % 100 strips the last two digits and Numbers.div by 100 leaves the
                // leading part, so KRST 491 gives 4. Key B uses that alone. C prefixes SyZak *
                // 100000000. D also adds SyStan * 10, so SyZak 2 and SyStan 3 give 200000034. Any
                // other key yields 0.
                this.vs_Grupa = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L) : Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? this.tableAMNKaSTra.SyZak * 100000000L + (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L) : Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak * 100000000L + this.tableAMNKaSTra.SyStan * 10L + (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L) : 0L;
                // Built the same way but dropping only one digit: KRST 491 gives 49. Key C with
                // SyZak 2 gives 2000000049, and key D with SyStan 3 gives 2000000349.
                this.vs_PodGrp = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10L) : Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? this.tableAMNKaSTra.SyZak * 1000000000L + (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10L) : Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak * 1000000000L + this.tableAMNKaSTra.SyStan * 100L + (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10L) : 0L;
                // Key B keeps KRST 491 as is. C gives SyZak * 10000000000 + 491 = 20000000491 for
                // SyZak 2. D adds SyStan * 1000, giving 20000003491 for SyStan 3. Values of this
                // size need long.
                this.vs_KRST = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? this.tableAMNKaSTra.KRST : Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? this.tableAMNKaSTra.SyZak * 10000000000L + this.tableAMNKaSTra.KRST : Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak * 10000000000L + this.tableAMNKaSTra.SyStan * 1000L + this.tableAMNKaSTra.KRST : 0L;
                // Each lookup sets its Min and Max parameters to the same value, so the query
                // range collapses to one key. ReinitSource is called only after all parameters are
                // added and before row 0 is checked.
                if (null != this.DataSource58tableAMSZakl)
                {
                    // The year comes from parent.parent.v0_rok, not from the Rok column just read.
                    this.DataSource58tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink58.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource58tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink58.PrepareRok(this.parent.parent.v0_rok.Rok));
                    // The plant number comes from the row read above, so this lookup has to follow
                    // those reads.
                    this.DataSource58tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink58.PrepareSyZak(this.tableAMNKaSTra.SyZak));
                    this.DataSource58tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink58.PrepareSyZak(this.tableAMNKaSTra.SyZak));
                    // Called once per record, after both year and both plant parameters are in
                    // place.
                    this.DataSource58tableAMSZakl.ReinitSource();
                }
                // The source is tested for null again. When it is null, only the identity reset at
                // the start applies, and the other fields of this linked table keep their earlier
                // values.
                if (null != this.DataSource58tableAMSZakl)
                {
                    // Only row 0 is used; if the query matches several rows the rest are ignored.
                    if (this.DataSource58tableAMSZakl.HasRow(0))
                    {
                        DataRowView RowView_2 = this.DataSource58tableAMSZakl.ReadRow(0);
                        this.tableAMSZaklLink58.ReadIdentity(RowView_2);
                        this.tableAMSZaklLink58.ReadRok(RowView_2);
                        this.tableAMSZaklLink58.ReadSyZak(RowView_2);
                        this.tableAMSZaklLink58.ReadNaZak(RowView_2);
                    }
                    else
                    {
                        // With no match the linked record is blanked (identity reset, numbers 0,
                        // name empty), so the previous record's plant is not shown.
                        this.tableAMSZaklLink58.ResetIdentity();
                        this.tableAMSZaklLink58.Rok = 0L;
                        this.tableAMSZaklLink58.SyZak = 0L;
                        this.tableAMSZaklLink58.NaZak = "";
                    }
                }
                // Narrows on year, plant and cost centre, each as a one-value range.
                if (null != this.DataSource64tableAMStanKosz)
                {
                    this.DataSource64tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink64.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource64tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink64.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource64tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink64.PrepareSyZak(this.tableAMNKaSTra.SyZak));
                    this.DataSource64tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink64.PrepareSyZak(this.tableAMNKaSTra.SyZak));
                    // SyStan is the cost-centre number from the main row; key D above combines the
                    // same two numbers.
                    this.DataSource64tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink64.PrepareSyStan(this.tableAMNKaSTra.SyStan));
                    this.DataSource64tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink64.PrepareSyStan(this.tableAMNKaSTra.SyStan));
                    this.DataSource64tableAMStanKosz.ReinitSource();
                }
                if (null != this.DataSource64tableAMStanKosz)
                {
                    if (this.DataSource64tableAMStanKosz.HasRow(0))
                    {
                        DataRowView RowView_3 = this.DataSource64tableAMStanKosz.ReadRow(0);
                        this.tableAMStanKoszLink64.ReadIdentity(RowView_3);
                        this.tableAMStanKoszLink64.ReadRok(RowView_3);
                        this.tableAMStanKoszLink64.ReadSyZak(RowView_3);
                        this.tableAMStanKoszLink64.ReadSyStan(RowView_3);
                        this.tableAMStanKoszLink64.ReadNaStan(RowView_3);
                        this.tableAMStanKoszLink64.ReadAdStan(RowView_3);
                    }
                    else
                    {
                        // Every column read in the branch above is blanked here, so both branches
                        // set the same fields.
                        this.tableAMStanKoszLink64.ResetIdentity();
                        this.tableAMStanKoszLink64.Rok = 0L;
                        this.tableAMStanKoszLink64.SyZak = 0L;
                        this.tableAMStanKoszLink64.SyStan = 0L;
                        this.tableAMStanKoszLink64.NaStan = "";
                        this.tableAMStanKoszLink64.AdStan = "";
                    }
                }
                // The season lookup is keyed by year, KRST and NrInw rather than by plant.
                if (null != this.DataSource72tableAMSezon)
                {
                    this.DataSource72tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink72.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource72tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink72.PrepareRok(this.parent.parent.v0_rok.Rok));
                    // KRST and NrInw come from the main row, so an empty NrInw still takes part in
                    // the match.
                    this.DataSource72tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink72.PrepareKRST(this.tableAMNKaSTra.KRST));
                    this.DataSource72tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink72.PrepareKRST(this.tableAMNKaSTra.KRST));
                    this.DataSource72tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink72.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                    this.DataSource72tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink72.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                    this.DataSource72tableAMSezon.ReinitSource();
                }
                if (null != this.DataSource72tableAMSezon)
                {
                    if (this.DataSource72tableAMSezon.HasRow(0))
                    {
                        DataRowView RowView_4 = this.DataSource72tableAMSezon.ReadRow(0);
                        this.tableAMSezonLink72.ReadIdentity(RowView_4);
                        this.tableAMSezonLink72.ReadRok(RowView_4);
                        this.tableAMSezonLink72.ReadKRST(RowView_4);
                        this.tableAMSezonLink72.ReadNrInw(RowView_4);
                        this.tableAMSezonLink72.ReadIloMies(RowView_4);
                    }
                    else
                    {
                        // Without a season row IloMies falls back to 0.
                        this.tableAMSezonLink72.ResetIdentity();
                        this.tableAMSezonLink72.Rok = 0L;
                        this.tableAMSezonLink72.KRST = 0L;
                        this.tableAMSezonLink72.NrInw = "";
                        this.tableAMSezonLink72.IloMies = 0L;
                    }
                }
                // The option-list lookup has no year parameter; it matches on KRST and NrInw only.
                if (null != this.DataSource138tableROB_Opcje)
                {
                    this.DataSource138tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink138.PrepareKRST(this.tableAMNKaSTra.KRST));
                    this.DataSource138tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink138.PrepareKRST(this.tableAMNKaSTra.KRST));
                    this.DataSource138tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink138.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                    this.DataSource138tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink138.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                    this.DataSource138tableROB_Opcje.ReinitSource();
                }
                // When this source is null neither assignment below runs, and v_jest_w_opcji keeps
                // its value from the previous call.
                if (null != this.DataSource138tableROB_Opcje)
                {
                    if (this.DataSource138tableROB_Opcje.HasRow(0))
                    {
                        DataRowView RowView_5 = this.DataSource138tableROB_Opcje.ReadRow(0);
                        this.tableROB_OpcjeLink138.ReadIdentity(RowView_5);
                        this.tableROB_OpcjeLink138.ReadKRST(RowView_5);
                        this.tableROB_OpcjeLink138.ReadNrInw(RowView_5);
                        // Range reads this flag when parent.parent.v_Czy_Opcja is set, excluding
                        // records without an option row.
                        this.v_jest_w_opcji = true;
                    }
                    else
                    {
                        this.tableROB_OpcjeLink138.ResetIdentity();
                        // This linked table's fields are blanked through nested members
                        // (KRST.KRST, NrInw.S_Indeks) rather than assigned directly as in the
                        // other linked tables.
                        this.tableROB_OpcjeLink138.KRST.KRST = 0;
                        this.tableROB_OpcjeLink138.NrInw.S_Indeks = "";
                        // False here makes Range drop the record whenever v_Czy_Opcja is set.
                        this.v_jest_w_opcji = false;
                    }
                }
            }
            else
            {
                // In create mode nothing is read: all five identities are reset and each main
                // field gets its empty value. With SyZak, SyStan, KRST and all amounts at 0, every
                // derived value below comes out 0.
                this.tableAMNKaSTra.ResetIdentity();
                this.tableAMSZaklLink58.ResetIdentity();
                this.tableAMStanKoszLink64.ResetIdentity();
                this.tableAMSezonLink72.ResetIdentity();
                this.tableROB_OpcjeLink138.ResetIdentity();
                // The numeric keys are set to 0 before the derived keys and lookups below read
                // them.
                this.tableAMNKaSTra.Rok = 0L;
                this.tableAMNKaSTra.Miesiac = 0L;
                this.tableAMNKaSTra.SyZak = 0L;
                this.tableAMNKaSTra.SyStan = 0L;
                this.tableAMNKaSTra.KRST = 0L;
                this.tableAMNKaSTra.DSP = "";
                this.tableAMNKaSTra.SyRodzWNP = "";
                this.tableAMNKaSTra.NrInw = "";
                this.tableAMNKaSTra.SyGrRoMaj = "";
                this.tableAMNKaSTra.SyRoMaj = "";
                this.tableAMNKaSTra.SyGoWy = "";
                this.tableAMNKaSTra.SyRodzDz = "";
                this.tableAMNKaSTra.SyTyp = "";
                // Dates.InitialDate is the empty value used for DzEkspl.
                this.tableAMNKaSTra.DzEkspl = Dates.InitialDate;
                this.tableAMNKaSTra.WskWNP = false;
                this.tableAMNKaSTra.SyGrWNP = "";
                this.tableAMNKaSTra.Nazwa = "";
                this.tableAMNKaSTra.StopaBil = 0M;
                this.tableAMNKaSTra.StopaPod = 0M;
                this.tableAMNKaSTra.WspPodwBil = 0M;
                this.tableAMNKaSTra.WspPodwPod = 0M;
                this.tableAMNKaSTra.LiczUmAm = "";
                this.tableAMNKaSTra.WspSkupNskup = 0M;
                this.tableAMNKaSTra.MetodaBil = "";
                this.tableAMNKaSTra.MetodaPod = "";
                this.tableAMNKaSTra.BlokadaBil = false;
                this.tableAMNKaSTra.BlokadaPod = false;
                this.tableAMNKaSTra.Sezon = false;
                this.tableAMNKaSTra.WPBOMM = 0M;
                this.tableAMNKaSTra.WPPrzychMM = 0M;
                this.tableAMNKaSTra.DotacNKUPNarast = 0M;
                this.tableAMNKaSTra.AmNKUPMM = 0M;
                this.tableAMNKaSTra.AmNKUPRR = 0M;
                this.tableAMNKaSTra.WskRozchCa = false;
                this.tableAMNKaSTra.WPBrutto = 0M;
                this.tableAMNKaSTra.UmNarast = 0M;
                this.tableAMNKaSTra.UlgaInwMM = 0M;
                this.tableAMNKaSTra.UlgaInwNarast = 0M;
                this.tableAMNKaSTra.AmBilBiezRR = 0M;
                this.tableAMNKaSTra.AmBilBiezMM = 0M;
                this.tableAMNKaSTra.AmBilKorRR = 0M;
                this.tableAMNKaSTra.AmBilKorMM = 0M;
                this.tableAMNKaSTra.AmPodBiezRR = 0M;
                this.tableAMNKaSTra.AmPodBiezMM = 0M;
                this.tableAMNKaSTra.AmPodKorRR = 0M;
                this.tableAMNKaSTra.AmPodKorMM = 0M;
                // Same formulas as in the read branch. Recomputing them from the zeroed fields
                // overwrites values left by the previous record.
                v_AmBil.S_Kwota = this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.AmBilBiezRR + this.tableAMNKaSTra.AmBilKorRR : this.tableAMNKaSTra.AmBilBiezMM + this.tableAMNKaSTra.AmBilKorMM;
                v_AmPod.S_Kwota = this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.AmPodBiezRR + this.tableAMNKaSTra.AmPodKorRR : this.tableAMNKaSTra.AmPodBiezMM + this.tableAMNKaSTra.AmPodKorMM;
                v_AMNKUP.S_Kwota = v_AmBil.S_Kwota - v_AmPod.S_Kwota;
                v_Ulga.S_Kwota = this.parent.parent.P_narast.Tak_Nie_P ? this.tableAMNKaSTra.UlgaInwNarast : this.tableAMNKaSTra.UlgaInwMM;
                // P_Klucz is still consulted, but with SyZak 0 every branch gives 0.
                vs_Zaklad.SY_zakladu_Z = (int)(Strings.StrEquals(this.parent.parent.P_Klucz, "C") || Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak : 0L);
                this.vs_StanKoszt = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak * 10000000L + this.tableAMNKaSTra.SyStan : 0L;
                this.vs_Grupa = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L) : Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? this.tableAMNKaSTra.SyZak * 100000000L + (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L) : Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak * 100000000L + this.tableAMNKaSTra.SyStan * 10L + (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100L, 100L) : 0L;
                this.vs_PodGrp = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10L) : Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? this.tableAMNKaSTra.SyZak * 1000000000L + (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10L) : Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak * 1000000000L + this.tableAMNKaSTra.SyStan * 100L + (long)Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10L) : 0L;
                this.vs_KRST = Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? this.tableAMNKaSTra.KRST : Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? this.tableAMNKaSTra.SyZak * 10000000000L + this.tableAMNKaSTra.KRST : Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? this.tableAMNKaSTra.SyZak * 10000000000L + this.tableAMNKaSTra.SyStan * 1000L + this.tableAMNKaSTra.KRST : 0L;
                // The lookups still run with SyZak, SyStan and KRST at 0 and NrInw empty, but with
                // the real year. A linked row stored under those keys is read; otherwise each
                // linked table is blanked.
                if (null != this.DataSource58tableAMSZakl)
                {
                    this.DataSource58tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink58.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource58tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink58.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource58tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink58.PrepareSyZak(this.tableAMNKaSTra.SyZak));
                    this.DataSource58tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink58.PrepareSyZak(this.tableAMNKaSTra.SyZak));
                    this.DataSource58tableAMSZakl.ReinitSource();
                }
                // As in the read branch, only row 0 of the plant lookup is used.
                if (null != this.DataSource58tableAMSZakl)
                {
                    if (this.DataSource58tableAMSZakl.HasRow(0))
                    {
                        DataRowView RowView_6 = this.DataSource58tableAMSZakl.ReadRow(0);
                        this.tableAMSZaklLink58.ReadIdentity(RowView_6);
                        this.tableAMSZaklLink58.ReadRok(RowView_6);
                        this.tableAMSZaklLink58.ReadSyZak(RowView_6);
                        this.tableAMSZaklLink58.ReadNaZak(RowView_6);
                    }
                    else
                    {
                        this.tableAMSZaklLink58.ResetIdentity();
                        this.tableAMSZaklLink58.Rok = 0L;
                        this.tableAMSZaklLink58.SyZak = 0L;
                        this.tableAMSZaklLink58.NaZak = "";
                    }
                }
                // Cost-centre lookup with plant 0 and cost centre 0 for the current year.
                if (null != this.DataSource64tableAMStanKosz)
                {
                    this.DataSource64tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink64.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource64tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink64.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource64tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink64.PrepareSyZak(this.tableAMNKaSTra.SyZak));
                    this.DataSource64tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink64.PrepareSyZak(this.tableAMNKaSTra.SyZak));
                    this.DataSource64tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink64.PrepareSyStan(this.tableAMNKaSTra.SyStan));
                    this.DataSource64tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink64.PrepareSyStan(this.tableAMNKaSTra.SyStan));
                    this.DataSource64tableAMStanKosz.ReinitSource();
                }
                // Both outcomes set all six columns, as in the read branch.
                if (null != this.DataSource64tableAMStanKosz)
                {
                    if (this.DataSource64tableAMStanKosz.HasRow(0))
                    {
                        DataRowView RowView_7 = this.DataSource64tableAMStanKosz.ReadRow(0);
                        this.tableAMStanKoszLink64.ReadIdentity(RowView_7);
                        this.tableAMStanKoszLink64.ReadRok(RowView_7);
                        this.tableAMStanKoszLink64.ReadSyZak(RowView_7);
                        this.tableAMStanKoszLink64.ReadSyStan(RowView_7);
                        this.tableAMStanKoszLink64.ReadNaStan(RowView_7);
                        this.tableAMStanKoszLink64.ReadAdStan(RowView_7);
                    }
                    else
                    {
                        this.tableAMStanKoszLink64.ResetIdentity();
                        this.tableAMStanKoszLink64.Rok = 0L;
                        this.tableAMStanKoszLink64.SyZak = 0L;
                        this.tableAMStanKoszLink64.SyStan = 0L;
                        this.tableAMStanKoszLink64.NaStan = "";
                        this.tableAMStanKoszLink64.AdStan = "";
                    }
                }
                // Season lookup with KRST 0 and empty NrInw.
                if (null != this.DataSource72tableAMSezon)
                {
                    this.DataSource72tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink72.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource72tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink72.PrepareRok(this.parent.parent.v0_rok.Rok));
                    this.DataSource72tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink72.PrepareKRST(this.tableAMNKaSTra.KRST));
                    this.DataSource72tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink72.PrepareKRST(this.tableAMNKaSTra.KRST));
                    this.DataSource72tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink72.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                    this.DataSource72tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink72.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                    this.DataSource72tableAMSezon.ReinitSource();
                }
                // IloMies becomes 0 unless a season row exists under the empty keys.
                if (null != this.DataSource72tableAMSezon)
                {
                    if (this.DataSource72tableAMSezon.HasRow(0))
                    {
                        DataRowView RowView_8 = this.DataSource72tableAMSezon.ReadRow(0);
                        this.tableAMSezonLink72.ReadIdentity(RowView_8);
                        this.tableAMSezonLink72.ReadRok(RowView_8);
                        this.tableAMSezonLink72.ReadKRST(RowView_8);
                        this.tableAMSezonLink72.ReadNrInw(RowView_8);
                        this.tableAMSezonLink72.ReadIloMies(RowView_8);
                    }
                    else
                    {
                        this.tableAMSezonLink72.ResetIdentity();
                        this.tableAMSezonLink72.Rok = 0L;
                        this.tableAMSezonLink72.KRST = 0L;
                        this.tableAMSezonLink72.NrInw = "";
                        this.tableAMSezonLink72.IloMies = 0L;
                    }
                }
                // Here v_jest_w_opcji becomes true only if the option list holds a row for KRST 0
                // and an empty NrInw.
                if (null != this.DataSource138tableROB_Opcje)
                {
                    this.DataSource138tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink138.PrepareKRST(this.tableAMNKaSTra.KRST));
                    this.DataSource138tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink138.PrepareKRST(this.tableAMNKaSTra.KRST));
                    this.DataSource138tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink138.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                    this.DataSource138tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink138.PrepareNrInw(this.tableAMNKaSTra.NrInw));
                    this.DataSource138tableROB_Opcje.ReinitSource();
                }
                if (null != this.DataSource138tableROB_Opcje)
                {
                    if (this.DataSource138tableROB_Opcje.HasRow(0))
                    {
                        DataRowView RowView_9 = this.DataSource138tableROB_Opcje.ReadRow(0);
                        this.tableROB_OpcjeLink138.ReadIdentity(RowView_9);
                        this.tableROB_OpcjeLink138.ReadKRST(RowView_9);
                        this.tableROB_OpcjeLink138.ReadNrInw(RowView_9);
                        this.v_jest_w_opcji = true;
                    }
                    else
                    {
                        // Blanked the same way as in the read branch, through the nested members.
                        this.tableROB_OpcjeLink138.ResetIdentity();
                        this.tableROB_OpcjeLink138.KRST.KRST = 0;
                        this.tableROB_OpcjeLink138.NrInw.S_Indeks = "";
                        this.v_jest_w_opcji = false;
                    }
                }
            }
            // Both branches end here. The result is true even when some linked lookups found
            // nothing.
            this.RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Filter for the printout: returns false when any of six exclusion tests holds, otherwise
        /// true. It reads v_AmBil, v_AmPod and v_jest_w_opcji as DataInitialize left them, so it
        /// judges the record last loaded.
        /// </summary>
        private bool Range()
        {
            // The record is dropped when any of these holds. P_narast is false, WPBOMM +
            // WPPrzychMM is 0 and WskRozchCa is set. WskWNP is set, the trimmed P_GrWNP code is
            // non-empty, and the untrimmed code differs from SyGrWNP. P_Tylko_ulgi is set and
            // UlgaInwNarast is not above 0. P_Tylko_0_odpis is false and v_AmBil + v_AmPod is not
            // above 0. P_Calk_umorz is false and WPBrutto equals UmNarast. Or v_Czy_Opcja is set
            // and v_jest_w_opcji is false.
            if (!this.parent.parent.P_narast.Tak_Nie_P && (this.parent.parent.P_narast.Tak_Nie_P || !(this.tableAMNKaSTra.WPBOMM + this.tableAMNKaSTra.WPPrzychMM != 0M) && this.tableAMNKaSTra.WskRozchCa) || (this.tableAMNKaSTra.WskWNP && !Strings.StrEquals(Strings.STrim(this.parent.parent.P_GrWNP.SySlownik), "") ? !Strings.StrEquals(this.parent.parent.P_GrWNP.SySlownik, this.tableAMNKaSTra.SyGrWNP) : false) || (this.parent.parent.P_Tylko_ulgi.Tak_Nie_P && (!this.parent.parent.P_Tylko_ulgi.Tak_Nie_P || !(this.tableAMNKaSTra.UlgaInwNarast > 0M)) || (!this.parent.parent.P_Tylko_0_odpis.Tak_Nie_P && (this.parent.parent.P_Tylko_0_odpis.Tak_Nie_P || !(v_AmBil.S_Kwota + v_AmPod.S_Kwota > 0M)) || (!this.parent.parent.P_Calk_umorz.Tak_Nie_P && (this.parent.parent.P_Calk_umorz.Tak_Nie_P || !(this.tableAMNKaSTra.WPBrutto != this.tableAMNKaSTra.UmNarast)) || this.parent.parent.v_Czy_Opcja && (!this.parent.parent.v_Czy_Opcja || !this.v_jest_w_opcji)))))
            {
                // One matching test is enough; with P_Tylko_0_odpis false, sums of 0 and 0 end
                // here.
                return false;
            }
            // Reached when no test matched. With P_Tylko_0_odpis and P_Calk_umorz true and
            // v_Czy_Opcja false, only the first three tests can still exclude a record.
            return true;
        }
    }
}
