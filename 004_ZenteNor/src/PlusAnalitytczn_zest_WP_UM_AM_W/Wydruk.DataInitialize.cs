/*
 * Loads one row of the main asset table into this form's fields, derives amounts and grouping keys
 * from it, and decides whether that row passes the current filters. DataInitialize reads the row,
 * or writes blank defaults in create mode. It then uses the fresh SyZak, SyStan, KRST and NrInw
 * values, plus the year selected on parent.parent, to re-query four linked sources and copy each
 * one's first row into its link table. Range tests the loaded fields, and the v_jest_w_opcji flag
 * set by the last lookup, against filters held on parent.parent. Its answer therefore only
 * describes the current row after DataInitialize has run for it.
 */
using RalsaDex;
using KMPRuntime.Lang;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W
{
  public partial class Wydruk : Form
  {
    /// <summary>
    /// Fills tableAMNKaSTra and the four link tables for row RowNumber of DataSourcetableAMNKaSTra,
    /// then recomputes the v_ amounts and vs_ keys. It returns false only when the source is null
    /// or has no such row. In that case the tables have already had their identities reset, but
    /// their other fields still hold the previous row's values. In create mode RowNumber is ignored
    /// and the method always returns true.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      // Every field write below happens with the update handlers detached. Both return paths call
      // RegisterUpdateHandlers again, so any new early return must do the same or the form stays
      // without handlers.
      UnregisterUpdateHandlers();
      // Outside create mode the data comes from the bound source. Create mode instead writes fixed
      // defaults and then runs the same derivations and lookups on them.
      if (this.executionControl.IsCreateMode != true)
      {
        // The identities are cleared before the row check, so a failed load does not leave the
        // previous row's identity attached to any of the five tables.
        this.tableAMNKaSTra.ResetIdentity();
        this.tableAMSZaklLink68.ResetIdentity();
        this.tableAMStanKoszLink74.ResetIdentity();
        this.tableAMSezonLink82.ResetIdentity();
        this.tableROB_OpcjeLink174.ResetIdentity();
        // A null source and a row index past the end are treated alike: handlers are restored and
        // the caller gets false.
        if (this.DataSourcetableAMNKaSTra == null || this.DataSourcetableAMNKaSTra.HasRow(RowNumber) != true)
        {
          RegisterUpdateHandlers();
          return false;
        }
        // The main row must be fully read before anything below. The derived amounts, the vs_ keys
        // and every lookup key are taken from these freshly read fields.
        System.Data.DataRowView rowView = this.DataSourcetableAMNKaSTra.ReadRow(RowNumber);
        this.tableAMNKaSTra.ReadIdentity(rowView);
        this.tableAMNKaSTra.ReadRok(rowView);
        this.tableAMNKaSTra.ReadMiesiac(rowView);
        this.tableAMNKaSTra.ReadSyZak(rowView);
        this.tableAMNKaSTra.ReadSyStan(rowView);
        this.tableAMNKaSTra.ReadKRST(rowView);
        this.tableAMNKaSTra.ReadDSP(rowView);
        this.tableAMNKaSTra.ReadSyRodzWNP(rowView);
        this.tableAMNKaSTra.ReadNrInw(rowView);
        this.tableAMNKaSTra.ReadSyGrRoMaj(rowView);
        this.tableAMNKaSTra.ReadSyRoMaj(rowView);
        this.tableAMNKaSTra.ReadSyGoWy(rowView);
        this.tableAMNKaSTra.ReadSyRodzDz(rowView);
        this.tableAMNKaSTra.ReadSyTyp(rowView);
        this.tableAMNKaSTra.ReadDzEkspl(rowView);
        this.tableAMNKaSTra.ReadWskWNP(rowView);
        this.tableAMNKaSTra.ReadWspSkupNskup(rowView);
        this.tableAMNKaSTra.ReadSyGrWNP(rowView);
        this.tableAMNKaSTra.ReadNazwa(rowView);
        this.tableAMNKaSTra.ReadStopaBil(rowView);
        this.tableAMNKaSTra.ReadStopaPod(rowView);
        this.tableAMNKaSTra.ReadWspPodwBil(rowView);
        this.tableAMNKaSTra.ReadWspPodwPod(rowView);
        this.tableAMNKaSTra.ReadLiczUmAm(rowView);
        this.tableAMNKaSTra.ReadMetodaBil(rowView);
        this.tableAMNKaSTra.ReadMetodaPod(rowView);
        this.tableAMNKaSTra.ReadBlokadaBil(rowView);
        this.tableAMNKaSTra.ReadBlokadaPod(rowView);
        this.tableAMNKaSTra.ReadSezon(rowView);
        this.tableAMNKaSTra.ReadWPBrutto(rowView);
        this.tableAMNKaSTra.ReadUmNarast(rowView);
        this.tableAMNKaSTra.ReadUlgaInwNarast(rowView);
        this.tableAMNKaSTra.ReadDotacNKUPNarast(rowView);
        this.tableAMNKaSTra.ReadUmBiezMM(rowView);
        this.tableAMNKaSTra.ReadUmKorMM(rowView);
        this.tableAMNKaSTra.ReadUmBiezRR(rowView);
        this.tableAMNKaSTra.ReadUmKorRR(rowView);
        this.tableAMNKaSTra.ReadAmBilBiezMM(rowView);
        this.tableAMNKaSTra.ReadAmBilKorMM(rowView);
        this.tableAMNKaSTra.ReadAmBilBiezRR(rowView);
        this.tableAMNKaSTra.ReadAmBilKorRR(rowView);
        this.tableAMNKaSTra.ReadAmPodBiezMM(rowView);
        this.tableAMNKaSTra.ReadAmPodKorMM(rowView);
        this.tableAMNKaSTra.ReadAmPodBiezRR(rowView);
        this.tableAMNKaSTra.ReadAmPodKorRR(rowView);
        this.tableAMNKaSTra.ReadAmNKUPMM(rowView);
        this.tableAMNKaSTra.ReadAmNKUPRR(rowView);
        this.tableAMNKaSTra.ReadWskRozchCa(rowView);
        // When WskRozchCa is set, the gross value and accumulated depreciation shown for the row
        // become 0 instead of the stored amounts. For example, WPBrutto 1200 with the flag set
        // gives v_WP_Brutto 0, and with the flag clear gives 1200.
        this.v_WP_Brutto.S_Kwota = this.tableAMNKaSTra.WskRozchCa != true ? this.tableAMNKaSTra.WPBrutto : (decimal)0;
        this.v_UmNarast.S_Kwota = this.tableAMNKaSTra.WskRozchCa != true ? this.tableAMNKaSTra.UmNarast : (decimal)0;
        // Each period total is the current amount plus its correction for the same period: MM
        // fields feed the _mc values and RR fields feed the _rok values. For example, UmBiezMM 100
        // and UmKorMM -10 give v_UmBiez_mc 90.
        this.v_UmBiez_mc.S_Kwota = (this.tableAMNKaSTra.UmBiezMM + this.tableAMNKaSTra.UmKorMM);
        this.v_UmBiez_rok.S_Kwota = (this.tableAMNKaSTra.UmBiezRR + this.tableAMNKaSTra.UmKorRR);
        this.v_AmBil_mc.S_Kwota = (this.tableAMNKaSTra.AmBilBiezMM + this.tableAMNKaSTra.AmBilKorMM);
        this.v_AmBil_rok.S_Kwota = (this.tableAMNKaSTra.AmBilBiezRR + this.tableAMNKaSTra.AmBilKorRR);
        this.v_AmPod_mc.S_Kwota = (this.tableAMNKaSTra.AmPodBiezMM + this.tableAMNKaSTra.AmPodKorMM);
        this.v_AmPod_rok.S_Kwota = (this.tableAMNKaSTra.AmPodBiezRR + this.tableAMNKaSTra.AmPodKorRR);
        // The NKUP amounts have no correction part, so they are copied unchanged.
        this.v_AmNKUP_mc.S_Kwota = this.tableAMNKaSTra.AmNKUPMM;
        this.v_AmNKUP_rok.S_Kwota = this.tableAMNKaSTra.AmNKUPRR;
        // The unit number is kept only when P_Klucz is "C" or "D"; for any other key it is 0. The
        // long SyZak is narrowed to int here.
        this.vs_Zaklad.SY_zakladu_Z = (int)(((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") == true) || (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true)) ? this.tableAMNKaSTra.SyZak : (long)0);
        // For key "D" the unit and the cost location are packed into one number, SyZak * 10000000
        // + SyStan. For example, SyZak 3 and SyStan 42 give 30000042. Any other key gives 0.
        this.vs_StanKoszt = (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true) ? this.tableAMNKaSTra.SyZak * 10000000 + this.tableAMNKaSTra.SyStan : (long)0;
        // The KRST remainder mod 100 is subtracted before dividing by 100, so the quotient is
        // whole. KRST 49123 becomes 49100 and then 491. Key "B" uses 491 alone. Key "C" adds SyZak
        // * 100000000, so SyZak 3 gives 300000491. Key "D" also adds SyStan * 10, so SyStan 42
        // gives 300000911. Other keys give 0.
        this.vs_Grupa = ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") == true) ? (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100, 100) : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") == true) ? this.tableAMNKaSTra.SyZak * 100000000 + (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100, 100) : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true) ? this.tableAMNKaSTra.SyZak * 100000000 + this.tableAMNKaSTra.SyStan * 10L + (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100, 100) : (long)0)));
        // This is the same scheme with one more KRST digit: 49123 minus 3 gives 49120, divided by
        // 10 gives 4912. Key "B" gives 4912. Key "C" gives SyZak * 1000000000 + 4912. Key "D" also
        // adds SyStan * 100. Any other key gives 0.
        this.vs_PodGrp = (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") == true) ? (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10) : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") == true) ? this.tableAMNKaSTra.SyZak * 1000000000 + (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10) : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true) ? this.tableAMNKaSTra.SyZak * 1000000000 + this.tableAMNKaSTra.SyStan * 100L + (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10) : (long)0));
        // The full KRST is used here. Key "B" gives KRST alone. Key "C" prefixes SyZak *
        // 10000000000. Key "D" also adds SyStan * 1000. For example, SyZak 3, SyStan 42 and KRST
        // 49123 give 30000091123 under "D".
        this.vs_KRST = (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") == true) ? this.tableAMNKaSTra.KRST : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") == true) ? this.tableAMNKaSTra.SyZak * 10000000000L + this.tableAMNKaSTra.KRST : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true) ? this.tableAMNKaSTra.SyZak * 10000000000L + this.tableAMNKaSTra.SyStan * 1000L + this.tableAMNKaSTra.KRST : (long)0));
        // The unit lookup is keyed on the year selected on parent.parent, not on the row's own
        // Rok, and on the row's SyZak. The same value is passed as both the Min and the Max of
        // each pair. ReinitSource comes after all AddQuery calls so the new parameters are in
        // place when the source reloads.
        if (this.DataSource68tableAMSZakl != null)
        {
          this.DataSource68tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink68.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource68tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink68.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource68tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink68.PrepareSyZak((decimal)this.tableAMNKaSTra.SyZak));
          this.DataSource68tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink68.PrepareSyZak((decimal)this.tableAMNKaSTra.SyZak));
          this.DataSource68tableAMSZakl.ReinitSource();
        }
        // Only the first matching row is used. When nothing matches, the link table is set to zero
        // and blank values so no earlier unit name lingers.
        if (this.DataSource68tableAMSZakl != null)
        {
          if (this.DataSource68tableAMSZakl.HasRow(0) == true)
          {
            System.Data.DataRowView rowView68 = this.DataSource68tableAMSZakl.ReadRow(0);
            this.tableAMSZaklLink68.ReadIdentity(rowView68);
            this.tableAMSZaklLink68.ReadRok(rowView68);
            this.tableAMSZaklLink68.ReadSyZak(rowView68);
            this.tableAMSZaklLink68.ReadNaZak(rowView68);
          }
          else
          {
            this.tableAMSZaklLink68.ResetIdentity();
            this.tableAMSZaklLink68.Rok = 0;
            this.tableAMSZaklLink68.SyZak = 0;
            this.tableAMSZaklLink68.NaZak = "";
          }
        }
        // The cost-location lookup adds SyStan to the year and unit keys, each again given as an
        // equal Min and Max pair.
        if (this.DataSource74tableAMStanKosz != null)
        {
          this.DataSource74tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink74.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource74tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink74.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource74tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink74.PrepareSyZak((decimal)this.tableAMNKaSTra.SyZak));
          this.DataSource74tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink74.PrepareSyZak((decimal)this.tableAMNKaSTra.SyZak));
          this.DataSource74tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink74.PrepareSyStan((decimal)this.tableAMNKaSTra.SyStan));
          this.DataSource74tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink74.PrepareSyStan((decimal)this.tableAMNKaSTra.SyStan));
          this.DataSource74tableAMStanKosz.ReinitSource();
        }
        // As with the unit lookup, only row 0 is copied, and a miss clears all five fields of the
        // link table.
        if (this.DataSource74tableAMStanKosz != null)
        {
          if (this.DataSource74tableAMStanKosz.HasRow(0) == true)
          {
            System.Data.DataRowView rowView74 = this.DataSource74tableAMStanKosz.ReadRow(0);
            this.tableAMStanKoszLink74.ReadIdentity(rowView74);
            this.tableAMStanKoszLink74.ReadRok(rowView74);
            this.tableAMStanKoszLink74.ReadSyZak(rowView74);
            this.tableAMStanKoszLink74.ReadSyStan(rowView74);
            this.tableAMStanKoszLink74.ReadNaStan(rowView74);
            this.tableAMStanKoszLink74.ReadAdStan(rowView74);
          }
          else
          {
            this.tableAMStanKoszLink74.ResetIdentity();
            this.tableAMStanKoszLink74.Rok = 0;
            this.tableAMStanKoszLink74.SyZak = 0;
            this.tableAMStanKoszLink74.SyStan = 0;
            this.tableAMStanKoszLink74.NaStan = "";
            this.tableAMStanKoszLink74.AdStan = "";
          }
        }
        // The season lookup is keyed on the selected year plus the row's KRST and NrInw. A match
        // supplies IloMies; a miss sets it to 0.
        if (this.DataSource82tableAMSezon != null)
        {
          this.DataSource82tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink82.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource82tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink82.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource82tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink82.PrepareKRST((decimal)this.tableAMNKaSTra.KRST));
          this.DataSource82tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink82.PrepareKRST((decimal)this.tableAMNKaSTra.KRST));
          this.DataSource82tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink82.PrepareNrInw(this.tableAMNKaSTra.NrInw));
          this.DataSource82tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink82.PrepareNrInw(this.tableAMNKaSTra.NrInw));
          this.DataSource82tableAMSezon.ReinitSource();
        }
        if (this.DataSource82tableAMSezon != null)
        {
          if (this.DataSource82tableAMSezon.HasRow(0) == true)
          {
            System.Data.DataRowView rowView82 = this.DataSource82tableAMSezon.ReadRow(0);
            this.tableAMSezonLink82.ReadIdentity(rowView82);
            this.tableAMSezonLink82.ReadRok(rowView82);
            this.tableAMSezonLink82.ReadKRST(rowView82);
            this.tableAMSezonLink82.ReadNrInw(rowView82);
            this.tableAMSezonLink82.ReadIloMies(rowView82);
          }
          else
          {
            this.tableAMSezonLink82.ResetIdentity();
            this.tableAMSezonLink82.Rok = 0;
            this.tableAMSezonLink82.KRST = 0;
            this.tableAMSezonLink82.NrInw = "";
            this.tableAMSezonLink82.IloMies = 0;
          }
        }
        // The option lookup has no year key; it matches on KRST and NrInw only.
        if (this.DataSource174tableROB_Opcje != null)
        {
          this.DataSource174tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink174.PrepareKRST((decimal)this.tableAMNKaSTra.KRST));
          this.DataSource174tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink174.PrepareKRST((decimal)this.tableAMNKaSTra.KRST));
          this.DataSource174tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink174.PrepareNrInw(this.tableAMNKaSTra.NrInw));
          this.DataSource174tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink174.PrepareNrInw(this.tableAMNKaSTra.NrInw));
          this.DataSource174tableROB_Opcje.ReinitSource();
        }
        if (this.DataSource174tableROB_Opcje != null)
        {
          // Whether this lookup finds a row is the only input to v_jest_w_opcji. Range reads that
          // flag when the option filter on parent.parent is switched on.
          if (this.DataSource174tableROB_Opcje.HasRow(0) == true)
          {
            System.Data.DataRowView rowView174 = this.DataSource174tableROB_Opcje.ReadRow(0);
            this.tableROB_OpcjeLink174.ReadIdentity(rowView174);
            this.tableROB_OpcjeLink174.ReadKRST(rowView174);
            this.tableROB_OpcjeLink174.ReadNrInw(rowView174);
            this.v_jest_w_opcji = true;
          }
          else
          {
            // Unlike the other link tables, the fields cleared here are members of nested KRST and
            // NrInw objects rather than plain values.
            this.tableROB_OpcjeLink174.ResetIdentity();
            this.tableROB_OpcjeLink174.KRST.KRST = 0;
            this.tableROB_OpcjeLink174.NrInw.S_Indeks = "";
            this.v_jest_w_opcji = false;
          }
        }
      }
      else
      {
        // Create-mode defaults: numbers become 0, text becomes empty, flags become false and the
        // date becomes Dates.InitialDate. This gives the derivations and lookups below known
        // inputs in place of a source row.
        this.tableAMNKaSTra.ResetIdentity();
        this.tableAMSZaklLink68.ResetIdentity();
        this.tableAMStanKoszLink74.ResetIdentity();
        this.tableAMSezonLink82.ResetIdentity();
        this.tableROB_OpcjeLink174.ResetIdentity();
        this.tableAMNKaSTra.Rok = 0;
        this.tableAMNKaSTra.Miesiac = 0;
        this.tableAMNKaSTra.SyZak = 0;
        this.tableAMNKaSTra.SyStan = 0;
        this.tableAMNKaSTra.KRST = 0;
        this.tableAMNKaSTra.DSP = "";
        this.tableAMNKaSTra.SyRodzWNP = "";
        this.tableAMNKaSTra.NrInw = "";
        this.tableAMNKaSTra.SyGrRoMaj = "";
        this.tableAMNKaSTra.SyRoMaj = "";
        this.tableAMNKaSTra.SyGoWy = "";
        this.tableAMNKaSTra.SyRodzDz = "";
        this.tableAMNKaSTra.SyTyp = "";
        this.tableAMNKaSTra.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
        this.tableAMNKaSTra.WskWNP = false;
        this.tableAMNKaSTra.WspSkupNskup = (decimal)0;
        this.tableAMNKaSTra.SyGrWNP = "";
        this.tableAMNKaSTra.Nazwa = "";
        this.tableAMNKaSTra.StopaBil = (decimal)0;
        this.tableAMNKaSTra.StopaPod = (decimal)0;
        this.tableAMNKaSTra.WspPodwBil = (decimal)0;
        this.tableAMNKaSTra.WspPodwPod = (decimal)0;
        this.tableAMNKaSTra.LiczUmAm = "";
        this.tableAMNKaSTra.MetodaBil = "";
        this.tableAMNKaSTra.MetodaPod = "";
        this.tableAMNKaSTra.BlokadaBil = false;
        this.tableAMNKaSTra.BlokadaPod = false;
        this.tableAMNKaSTra.Sezon = false;
        this.tableAMNKaSTra.WPBrutto = (decimal)0;
        this.tableAMNKaSTra.UmNarast = (decimal)0;
        this.tableAMNKaSTra.UlgaInwNarast = (decimal)0;
        this.tableAMNKaSTra.DotacNKUPNarast = (decimal)0;
        this.tableAMNKaSTra.UmBiezMM = (decimal)0;
        this.tableAMNKaSTra.UmKorMM = (decimal)0;
        this.tableAMNKaSTra.UmBiezRR = (decimal)0;
        this.tableAMNKaSTra.UmKorRR = (decimal)0;
        this.tableAMNKaSTra.AmBilBiezMM = (decimal)0;
        this.tableAMNKaSTra.AmBilKorMM = (decimal)0;
        this.tableAMNKaSTra.AmBilBiezRR = (decimal)0;
        this.tableAMNKaSTra.AmBilKorRR = (decimal)0;
        this.tableAMNKaSTra.AmPodBiezMM = (decimal)0;
        this.tableAMNKaSTra.AmPodKorMM = (decimal)0;
        this.tableAMNKaSTra.AmPodBiezRR = (decimal)0;
        this.tableAMNKaSTra.AmPodKorRR = (decimal)0;
        this.tableAMNKaSTra.AmNKUPMM = (decimal)0;
        this.tableAMNKaSTra.AmNKUPRR = (decimal)0;
        this.tableAMNKaSTra.WskRozchCa = false;
        // With WskRozchCa false and every amount 0, each v_ amount here comes out as 0. The vs_
        // keys below come out as 0 too, because SyZak, SyStan and KRST are all 0.
        this.v_WP_Brutto.S_Kwota = this.tableAMNKaSTra.WskRozchCa != true ? this.tableAMNKaSTra.WPBrutto : (decimal)0;
        this.v_UmNarast.S_Kwota = this.tableAMNKaSTra.WskRozchCa != true ? this.tableAMNKaSTra.UmNarast : (decimal)0;
        this.v_UmBiez_mc.S_Kwota = (this.tableAMNKaSTra.UmBiezMM + this.tableAMNKaSTra.UmKorMM);
        this.v_UmBiez_rok.S_Kwota = (this.tableAMNKaSTra.UmBiezRR + this.tableAMNKaSTra.UmKorRR);
        this.v_AmBil_mc.S_Kwota = (this.tableAMNKaSTra.AmBilBiezMM + this.tableAMNKaSTra.AmBilKorMM);
        this.v_AmBil_rok.S_Kwota = (this.tableAMNKaSTra.AmBilBiezRR + this.tableAMNKaSTra.AmBilKorRR);
        this.v_AmPod_mc.S_Kwota = (this.tableAMNKaSTra.AmPodBiezMM + this.tableAMNKaSTra.AmPodKorMM);
        this.v_AmPod_rok.S_Kwota = (this.tableAMNKaSTra.AmPodBiezRR + this.tableAMNKaSTra.AmPodKorRR);
        this.v_AmNKUP_mc.S_Kwota = this.tableAMNKaSTra.AmNKUPMM;
        this.v_AmNKUP_rok.S_Kwota = this.tableAMNKaSTra.AmNKUPRR;
        this.vs_Zaklad.SY_zakladu_Z = (int)(((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") == true) || (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true)) ? this.tableAMNKaSTra.SyZak : (long)0);
        this.vs_StanKoszt = (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true) ? this.tableAMNKaSTra.SyZak * 10000000 + this.tableAMNKaSTra.SyStan : (long)0;
        this.vs_Grupa = ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") == true) ? (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100, 100) : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") == true) ? this.tableAMNKaSTra.SyZak * 100000000 + (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100, 100) : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true) ? this.tableAMNKaSTra.SyZak * 100000000 + this.tableAMNKaSTra.SyStan * 10L + (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 100, 100) : (long)0)));
        this.vs_PodGrp = (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") == true) ? (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10) : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") == true) ? this.tableAMNKaSTra.SyZak * 1000000000 + (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10) : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true) ? this.tableAMNKaSTra.SyZak * 1000000000 + this.tableAMNKaSTra.SyStan * 100L + (long)KMPRuntime.Lang.Numbers.div(this.tableAMNKaSTra.KRST - this.tableAMNKaSTra.KRST % 10L, 10) : (long)0));
        this.vs_KRST = (KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "B") == true) ? this.tableAMNKaSTra.KRST : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "C") == true) ? this.tableAMNKaSTra.SyZak * 10000000000L + this.tableAMNKaSTra.KRST : ((KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_Klucz, "D") == true) ? this.tableAMNKaSTra.SyZak * 10000000000L + this.tableAMNKaSTra.SyStan * 1000L + this.tableAMNKaSTra.KRST : (long)0));
        // The linked lookups still run in create mode, keyed on the selected year and on the
        // zeroed SyZak, SyStan and KRST and the empty NrInw. Whatever those keys match is loaded
        // in the same way as in the main branch.
        if (this.DataSource68tableAMSZakl != null)
        {
          this.DataSource68tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink68.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource68tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink68.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource68tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink68.PrepareSyZak((decimal)this.tableAMNKaSTra.SyZak));
          this.DataSource68tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink68.PrepareSyZak((decimal)this.tableAMNKaSTra.SyZak));
          this.DataSource68tableAMSZakl.ReinitSource();
        }
        if (this.DataSource68tableAMSZakl != null)
        {
          if (this.DataSource68tableAMSZakl.HasRow(0) == true)
          {
            System.Data.DataRowView rowView68 = this.DataSource68tableAMSZakl.ReadRow(0);
            this.tableAMSZaklLink68.ReadIdentity(rowView68);
            this.tableAMSZaklLink68.ReadRok(rowView68);
            this.tableAMSZaklLink68.ReadSyZak(rowView68);
            this.tableAMSZaklLink68.ReadNaZak(rowView68);
          }
          else
          {
            this.tableAMSZaklLink68.ResetIdentity();
            this.tableAMSZaklLink68.Rok = 0;
            this.tableAMSZaklLink68.SyZak = 0;
            this.tableAMSZaklLink68.NaZak = "";
          }
        }
        if (this.DataSource74tableAMStanKosz != null)
        {
          this.DataSource74tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink74.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource74tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink74.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource74tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink74.PrepareSyZak((decimal)this.tableAMNKaSTra.SyZak));
          this.DataSource74tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink74.PrepareSyZak((decimal)this.tableAMNKaSTra.SyZak));
          this.DataSource74tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink74.PrepareSyStan((decimal)this.tableAMNKaSTra.SyStan));
          this.DataSource74tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink74.PrepareSyStan((decimal)this.tableAMNKaSTra.SyStan));
          this.DataSource74tableAMStanKosz.ReinitSource();
        }
        if (this.DataSource74tableAMStanKosz != null)
        {
          if (this.DataSource74tableAMStanKosz.HasRow(0) == true)
          {
            System.Data.DataRowView rowView74 = this.DataSource74tableAMStanKosz.ReadRow(0);
            this.tableAMStanKoszLink74.ReadIdentity(rowView74);
            this.tableAMStanKoszLink74.ReadRok(rowView74);
            this.tableAMStanKoszLink74.ReadSyZak(rowView74);
            this.tableAMStanKoszLink74.ReadSyStan(rowView74);
            this.tableAMStanKoszLink74.ReadNaStan(rowView74);
            this.tableAMStanKoszLink74.ReadAdStan(rowView74);
          }
          else
          {
            this.tableAMStanKoszLink74.ResetIdentity();
            this.tableAMStanKoszLink74.Rok = 0;
            this.tableAMStanKoszLink74.SyZak = 0;
            this.tableAMStanKoszLink74.SyStan = 0;
            this.tableAMStanKoszLink74.NaStan = "";
            this.tableAMStanKoszLink74.AdStan = "";
          }
        }
        if (this.DataSource82tableAMSezon != null)
        {
          this.DataSource82tableAMSezon.AddQuery("RokMin", this.tableAMSezonLink82.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource82tableAMSezon.AddQuery("RokMax", this.tableAMSezonLink82.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource82tableAMSezon.AddQuery("KRSTMin", this.tableAMSezonLink82.PrepareKRST((decimal)this.tableAMNKaSTra.KRST));
          this.DataSource82tableAMSezon.AddQuery("KRSTMax", this.tableAMSezonLink82.PrepareKRST((decimal)this.tableAMNKaSTra.KRST));
          this.DataSource82tableAMSezon.AddQuery("NrInwMin", this.tableAMSezonLink82.PrepareNrInw(this.tableAMNKaSTra.NrInw));
          this.DataSource82tableAMSezon.AddQuery("NrInwMax", this.tableAMSezonLink82.PrepareNrInw(this.tableAMNKaSTra.NrInw));
          this.DataSource82tableAMSezon.ReinitSource();
        }
        if (this.DataSource82tableAMSezon != null)
        {
          if (this.DataSource82tableAMSezon.HasRow(0) == true)
          {
            System.Data.DataRowView rowView82 = this.DataSource82tableAMSezon.ReadRow(0);
            this.tableAMSezonLink82.ReadIdentity(rowView82);
            this.tableAMSezonLink82.ReadRok(rowView82);
            this.tableAMSezonLink82.ReadKRST(rowView82);
            this.tableAMSezonLink82.ReadNrInw(rowView82);
            this.tableAMSezonLink82.ReadIloMies(rowView82);
          }
          else
          {
            this.tableAMSezonLink82.ResetIdentity();
            this.tableAMSezonLink82.Rok = 0;
            this.tableAMSezonLink82.KRST = 0;
            this.tableAMSezonLink82.NrInw = "";
            this.tableAMSezonLink82.IloMies = 0;
          }
        }
        if (this.DataSource174tableROB_Opcje != null)
        {
          this.DataSource174tableROB_Opcje.AddQuery("KRSTMin", this.tableROB_OpcjeLink174.PrepareKRST((decimal)this.tableAMNKaSTra.KRST));
          this.DataSource174tableROB_Opcje.AddQuery("KRSTMax", this.tableROB_OpcjeLink174.PrepareKRST((decimal)this.tableAMNKaSTra.KRST));
          this.DataSource174tableROB_Opcje.AddQuery("NrInwMin", this.tableROB_OpcjeLink174.PrepareNrInw(this.tableAMNKaSTra.NrInw));
          this.DataSource174tableROB_Opcje.AddQuery("NrInwMax", this.tableROB_OpcjeLink174.PrepareNrInw(this.tableAMNKaSTra.NrInw));
          this.DataSource174tableROB_Opcje.ReinitSource();
        }
        if (this.DataSource174tableROB_Opcje != null)
        {
          if (this.DataSource174tableROB_Opcje.HasRow(0) == true)
          {
            System.Data.DataRowView rowView174 = this.DataSource174tableROB_Opcje.ReadRow(0);
            this.tableROB_OpcjeLink174.ReadIdentity(rowView174);
            this.tableROB_OpcjeLink174.ReadKRST(rowView174);
            this.tableROB_OpcjeLink174.ReadNrInw(rowView174);
            this.v_jest_w_opcji = true;
          }
          else
          {
            this.tableROB_OpcjeLink174.ResetIdentity();
            this.tableROB_OpcjeLink174.KRST.KRST = 0;
            this.tableROB_OpcjeLink174.NrInw.S_Indeks = "";
            this.v_jest_w_opcji = false;
          }
        }
      }
      // Reached by both branches once all fields are set, so handlers are attached again only
      // after the row, the derived values and the lookups are all consistent.
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Reports whether the loaded row passes the filters on parent.parent. There are three tests,
    /// and any one of them failing returns false. First, for a row with WskWNP set, a non-blank
    /// P_GrWNP.SySlownik after trimming must equal the row's SyGrWNP. Second, when
    /// P_Tylko_calk_umorz_ is on, WPBrutto must equal UmNarast. Third, when v_Czy_Opcja is on,
    /// v_jest_w_opcji must be true.
    /// </summary>
    private bool Range()
    {
      // The conditional operator binds more loosely than &&, so the group test is (WskWNP &&
      // filter non-blank) ? groups equal : true. The untrimmed filter text is what gets compared.
      // The second and third clauses reduce to "filter on and test fails". For example, with only
      // the full-depreciation filter on, WPBrutto 1000 and UmNarast 900 reject the row, while 1000
      // and 1000 let it pass.
      if (!(this.tableAMNKaSTra.WskWNP == true && KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(this.parent.parent.P_GrWNP.SySlownik), "") != true ? KMPRuntime.Lang.Strings.StrEquals(this.parent.parent.P_GrWNP.SySlownik, this.tableAMNKaSTra.SyGrWNP) : true) || this.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P == true && (this.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P != true || !(this.tableAMNKaSTra.WPBrutto == this.tableAMNKaSTra.UmNarast)) || (this.parent.parent.v_Czy_Opcja == true && (this.parent.parent.v_Czy_Opcja != true || this.v_jest_w_opcji != true)))
      {
        // Any single failing test excludes the row. A row only passes when the group,
        // full-depreciation and option tests all hold.
        return false;
      }
      return true;
    }
  }
}
