/*
 * Loads one row of the ROB_KASTRA data source into the form's record buffer, or blanks that buffer
 * when the form is in create mode, and then fills the form's derived values from it. Each branch
 * follows the same chain. It fills tableROB_KASTRA, picks the running-total (RR) or monthly (MM)
 * variant of each amount according to parent.parent.P_narast, and builds grouping strings from
 * parent.parent.P_Klucz. It then reruns four linked lookups whose parameters come from the freshly
 * loaded record. Update handlers stay detached for the whole method and are re-attached before
 * every return.
 */
#pragma warning disable 105
using System;
using System.IO;
using System.Data;

using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Lang;
using static KMPRuntime.Lang.Dates;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Lang.Numbers;
using static KMPRuntime.Lang.Strings;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
  public partial class Wydruk : Form
  {
    /// <summary>
    /// Returns false only in non-create mode, when the main data source is null or has no row at
    /// RowNumber. Create mode always returns true. The linked buffers (79, 85, 93, 163) depend on
    /// tableROB_KASTRA, so they must be refreshed after it and never on their own.
    /// </summary>
    private Boolean DataInitialize(Int32 RowNumber)
    {
      // Detaches the update handlers so that the many field assignments below run while they are
      // off. Each of the three return paths calls RegisterUpdateHandlers again before leaving.
      UnregisterUpdateHandlers();

      // Non-create mode reads an existing row. The else branch at the bottom writes blank defaults
      // instead and then runs the same derivations and lookups.
      if (!executionControl.IsCreateMode)
      {
        // The identities of the main record and all four linked records are reset before any
        // check. An early return below therefore still leaves no identity from a previously loaded
        // row.
        tableROB_KASTRA.ResetIdentity();
        tableAMSZaklLink79.ResetIdentity();
        tableAMStanKoszLink85.ResetIdentity();
        tableAMSezonLink93.ResetIdentity();
        tableDokPrzerzLink163.ResetIdentity();

        // A missing source or a missing row ends the method with false. The identities are already
        // reset, but the other buffer fields keep their earlier values.
        if (DataSourcetableROB_KASTRA == null)
        {
          RegisterUpdateHandlers();
          return false;
        }

        if (!DataSourcetableROB_KASTRA.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }

        DataRowView t_row = DataSourcetableROB_KASTRA.ReadRow(RowNumber);

        tableROB_KASTRA.ReadIdentity(t_row);
        tableROB_KASTRA.ReadRok(t_row);
        tableROB_KASTRA.ReadMiesiac(t_row);
        tableROB_KASTRA.ReadSyZak(t_row);
        tableROB_KASTRA.ReadSyStan(t_row);
        tableROB_KASTRA.ReadKRST(t_row);
        tableROB_KASTRA.ReadDSP(t_row);
        tableROB_KASTRA.ReadSyRodzWNP(t_row);
        tableROB_KASTRA.ReadNrInw(t_row);
        tableROB_KASTRA.ReadSyGrRoMaj(t_row);
        tableROB_KASTRA.ReadSyRoMaj(t_row);
        tableROB_KASTRA.ReadSyGoWy(t_row);
        tableROB_KASTRA.ReadSyRodzDz(t_row);
        tableROB_KASTRA.ReadSyTyp(t_row);
        tableROB_KASTRA.ReadDzEkspl(t_row);
        tableROB_KASTRA.ReadWskWNP(t_row);
        tableROB_KASTRA.ReadSyGrWNP(t_row);
        tableROB_KASTRA.ReadNazwa(t_row);
        tableROB_KASTRA.ReadStopaPod(t_row);
        tableROB_KASTRA.ReadWspPodwPod(t_row);
        tableROB_KASTRA.ReadLiczUmAm(t_row);
        tableROB_KASTRA.ReadMetodaPod(t_row);
        tableROB_KASTRA.ReadBlokadaPod(t_row);
        tableROB_KASTRA.ReadSezon(t_row);
        tableROB_KASTRA.ReadWPBOMM(t_row);
        tableROB_KASTRA.ReadWPBORR(t_row);
        tableROB_KASTRA.ReadAmPodBOMM(t_row);
        tableROB_KASTRA.ReadAmPodBORR(t_row);
        tableROB_KASTRA.ReadUmPrzychMM(t_row);
        tableROB_KASTRA.ReadUmPrzychRR(t_row);
        tableROB_KASTRA.ReadAmPodRozOgRR(t_row);
        tableROB_KASTRA.ReadUmRozOgRR(t_row);
        tableROB_KASTRA.ReadAmPodRozOgMM(t_row);
        tableROB_KASTRA.ReadUmRozOgMM(t_row);
        tableROB_KASTRA.ReadAmPodRozCzMM(t_row);
        tableROB_KASTRA.ReadAmPodRozCzRR(t_row);
        tableROB_KASTRA.ReadAmPodBiezRR(t_row);
        tableROB_KASTRA.ReadAmPodBiezMM(t_row);
        tableROB_KASTRA.ReadAmPodKorRR(t_row);
        tableROB_KASTRA.ReadAmPodKorMM(t_row);
        tableROB_KASTRA.ReadWPBrutto(t_row);
        tableROB_KASTRA.ReadAmPodNarast(t_row);
        tableROB_KASTRA.ReadAmBilNarast(t_row);
        tableROB_KASTRA.ReadWPPrzychMM(t_row);
        tableROB_KASTRA.ReadWPPrzychRR(t_row);
        tableROB_KASTRA.ReadWskRozchCa(t_row);

        v_WP_BO_P12.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.WPBORR.S_Kwota:tableROB_KASTRA.WPBOMM.S_Kwota;
        v_Am_Pod_BO_P13.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.AmPodBORR.S_Kwota:tableROB_KASTRA.AmPodBOMM.S_Kwota;
        v_Um_Przych_P14.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.UmPrzychRR.S_Kwota:tableROB_KASTRA.UmPrzychMM.S_Kwota;
        // When the stored AmPodRozOg value for the chosen period is non-zero, it is used as is.
        // When it is zero, UmRozOg is used only if it is positive and at least one of AmPodBO,
        // AmPodBiez, AmPodKor or UmPrzych is positive; otherwise the result is 0. Example with
        // P_narast true: AmPodRozOgRR=0, UmRozOgRR=500, AmPodBiezRR=120 gives 500. With all four
        // of those amounts at 0 it gives 0. AmPodRozOgRR=300 gives 300 whatever the rest holds.
        v_OG_Rozch_P15.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?(((tableROB_KASTRA.AmPodRozOgRR == 0))?((tableROB_KASTRA.UmRozOgRR.S_Kwota > 0 && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0 || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0 || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0 || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0)))?tableROB_KASTRA.UmRozOgRR.S_Kwota:0:tableROB_KASTRA.AmPodRozOgRR):(((tableROB_KASTRA.AmPodRozOgMM == 0))?((tableROB_KASTRA.UmRozOgMM.S_Kwota > 0 && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0 || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0 || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0 || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0)))?tableROB_KASTRA.UmRozOgMM.S_Kwota:0:tableROB_KASTRA.AmPodRozOgMM);
        v_CZ_Rozch_P16.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.AmPodRozCzRR.S_Kwota:tableROB_KASTRA.AmPodRozCzMM.S_Kwota;
        v_Am_Pod_Biez.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.AmPodBiezRR.S_Kwota:tableROB_KASTRA.AmPodBiezMM.S_Kwota;
        v_Am_Pod_Kor.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.AmPodKorRR.S_Kwota:tableROB_KASTRA.AmPodKorMM.S_Kwota;
        v_WP_Przych.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.WPPrzychRR.S_Kwota:tableROB_KASTRA.WPPrzychMM.S_Kwota;
        // The plant number is carried into vs_Zaklad only for keys "C" and "D". Any other P_Klucz
        // value, including "B", gives 0.
        vs_Zaklad.SY_zakladu_Z =  Strings.StrEquals(parent.parent.P_Klucz,"C") ||  Strings.StrEquals(parent.parent.P_Klucz, "D") ?tableROB_KASTRA.SyZak.SY_zakladu_Z :0;
        // Only key "D" builds this combined number, SyZak times 10000000 plus SyStan; every other
        // key gives 0. Example: SyZak 3 and SyStan 4521 give 30004521. The two parts can be told
        // apart only while SyStan stays below 10000000.
        vs_StanKoszt = ((Strings.StrEquals(parent.parent.P_Klucz,"D")))?tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_:0;
        // For "B", "C" and "D" the three branches are identical. A set WskWNP flag takes the
        // SyGrWNP dictionary value. Otherwise KRST has its last two digits stripped before
        // dividing by 100, so the quotient is whole: 491 becomes 400 and then 4, formatted with
        // mask "#1". Any other key gives an empty string.
        vs_Grupa = ((Strings.StrEquals(parent.parent.P_Klucz,"B")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?tableROB_KASTRA.SyGrWNP.SySlownik:Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%100,100),"#1"):((Strings.StrEquals(parent.parent.P_Klucz,"C")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?tableROB_KASTRA.SyGrWNP.SySlownik:Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%100,100),"#1"):((Strings.StrEquals(parent.parent.P_Klucz,"D")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?tableROB_KASTRA.SyGrWNP.SySlownik:Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%100,100),"#1"):Language.Str("");
        // Same key handling as vs_Grupa, but a set WskWNP flag gives an empty string. Otherwise
        // KRST drops only its last digit, so 491 becomes 490 and then 49, formatted with mask
        // "#2P0Z0". Any other key gives an empty string.
        vs_PodGrp = ((Strings.StrEquals(parent.parent.P_Klucz,"B")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?Language.Str(""):Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%10,10),"#2P0Z0"):((Strings.StrEquals(parent.parent.P_Klucz,"C")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?Language.Str(""):Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%10,10),"#2P0Z0"):((Strings.StrEquals(parent.parent.P_Klucz,"D")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?Language.Str(""):Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%10,10),"#2P0Z0"):Language.Str("");
        // Only key "B" looks at WskWNP: it takes SyRodzWNP when the flag is set and KRST
        // otherwise. Keys "C" and "D" show the plant number SyZak instead of KRST, both with mask
        // "#3P0Z0". Any other key gives an empty string.
        vs_KRST = ((Strings.StrEquals(parent.parent.P_Klucz,"B")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?tableROB_KASTRA.SyRodzWNP.SySlownik:Language.Str(tableROB_KASTRA.KRST.KRST,"#3P0Z0"):((Strings.StrEquals(parent.parent.P_Klucz,"C")))?Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0"):((Strings.StrEquals(parent.parent.P_Klucz,"D")))?Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0"):Language.Str("");

        // The Min and Max parameters of each pair get the same value: the year from
        // parent.parent.v0_rok and the plant number just loaded. ReinitSource runs only after all
        // parameters are added, so it sees the whole set.
        if (DataSource79tableAMSZakl != null)
        {
          DataSource79tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink79.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource79tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink79.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource79tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink79.PrepareSyZak((Decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource79tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink79.PrepareSyZak((Decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));

          DataSource79tableAMSZakl.ReinitSource();
         }
        // Only the first returned row is used; any further rows are ignored. When no row comes
        // back, the link buffer is reset to zero and empty values, so text from a previous record
        // is not shown for this one.
        if (DataSource79tableAMSZakl != null)
        {
          if (DataSource79tableAMSZakl.HasRow(0))
          {
            DataRowView link_row = DataSource79tableAMSZakl.ReadRow(0);

            tableAMSZaklLink79.ReadIdentity(link_row);
            tableAMSZaklLink79.ReadRok(link_row);
            tableAMSZaklLink79.ReadSyZak(link_row);
            tableAMSZaklLink79.ReadNaZak(link_row);
          }
          else
          {
            // An identity reset alone would leave Rok, SyZak and NaZak from the last match. That
            // is why each field is cleared here as well.
            tableAMSZaklLink79.ResetIdentity();
            tableAMSZaklLink79.Rok = 0;
            tableAMSZaklLink79.SyZak = 0;
            tableAMSZaklLink79.NaZak = "";
          }
        }

        // This lookup adds the cost-center account SyStan to the year and plant pair used above. A
        // match therefore needs all three values to agree with the current record.
        if (DataSource85tableAMStanKosz != null)
        {
          DataSource85tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink85.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource85tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink85.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource85tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink85.PrepareSyZak((Decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource85tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink85.PrepareSyZak((Decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource85tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink85.PrepareSyStan((Decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource85tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink85.PrepareSyStan((Decimal)tableROB_KASTRA.SyStan.Konto_anal_));

          DataSource85tableAMStanKosz.ReinitSource();
         }
        // As with the plant lookup, a missing row clears every field of the link buffer, including
        // both text fields NaStan and AdStan.
        if (DataSource85tableAMStanKosz != null)
        {
          if (DataSource85tableAMStanKosz.HasRow(0))
          {
            DataRowView link_row = DataSource85tableAMStanKosz.ReadRow(0);

            tableAMStanKoszLink85.ReadIdentity(link_row);
            tableAMStanKoszLink85.ReadRok(link_row);
            tableAMStanKoszLink85.ReadSyZak(link_row);
            tableAMStanKoszLink85.ReadSyStan(link_row);
            tableAMStanKoszLink85.ReadNaStan(link_row);
            tableAMStanKoszLink85.ReadAdStan(link_row);
          }
          else
          {
            tableAMStanKoszLink85.ResetIdentity();
            tableAMStanKoszLink85.Rok = 0;
            tableAMStanKoszLink85.SyZak = 0;
            tableAMStanKoszLink85.SyStan = 0;
            tableAMStanKoszLink85.NaStan = "";
            tableAMStanKoszLink85.AdStan = "";
          }
        }

        // Keyed by the v0_rok year, the KRST code and the inventory number NrInw. The inventory
        // number is passed as a string, with no decimal cast.
        if (DataSource93tableAMSezon != null)
        {
          DataSource93tableAMSezon.AddQuery("RokMin", tableAMSezonLink93.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource93tableAMSezon.AddQuery("RokMax", tableAMSezonLink93.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource93tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink93.PrepareKRST((Decimal)tableROB_KASTRA.KRST.KRST));
          DataSource93tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink93.PrepareKRST((Decimal)tableROB_KASTRA.KRST.KRST));
          DataSource93tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink93.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource93tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink93.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));

          DataSource93tableAMSezon.ReinitSource();
         }
        // When no row is found, IloMies falls back to 0 along with the key fields.
        if (DataSource93tableAMSezon != null)
        {
          if (DataSource93tableAMSezon.HasRow(0))
          {
            DataRowView link_row = DataSource93tableAMSezon.ReadRow(0);

            tableAMSezonLink93.ReadIdentity(link_row);
            tableAMSezonLink93.ReadRok(link_row);
            tableAMSezonLink93.ReadKRST(link_row);
            tableAMSezonLink93.ReadNrInw(link_row);
            tableAMSezonLink93.ReadIloMies(link_row);
          }
          else
          {
            tableAMSezonLink93.ResetIdentity();
            tableAMSezonLink93.Rok = 0;
            tableAMSezonLink93.KRST = 0;
            tableAMSezonLink93.NrInw = "";
            tableAMSezonLink93.IloMies = 0;
          }
        }

        // Unlike the three lookups above, this one takes its year from parent.parent.P_rok rather
        // than v0_rok. It also adds the month from P_mc, so the year used here can differ from the
        // one the other lookups use.
        if (DataSource163tableDokPrzerz != null)
        {
          DataSource163tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink163.PrepareRok((Decimal)parent.parent.P_rok.Rok));
          DataSource163tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink163.PrepareRok((Decimal)parent.parent.P_rok.Rok));
          DataSource163tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink163.PrepareMc((Decimal)parent.parent.P_mc.Miesiac));
          DataSource163tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink163.PrepareMc((Decimal)parent.parent.P_mc.Miesiac));
          DataSource163tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink163.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource163tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink163.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));

          DataSource163tableDokPrzerz.ReinitSource();
         }
        // The first matching row fills the link buffer. Here the fields are nested objects
        // (Rok.Rok, Mc.Miesiac, and so on), so the fallback below writes to their inner members
        // rather than assigning the fields directly.
        if (DataSource163tableDokPrzerz != null)
        {
          if (DataSource163tableDokPrzerz.HasRow(0))
          {
            DataRowView link_row = DataSource163tableDokPrzerz.ReadRow(0);

            tableDokPrzerzLink163.ReadIdentity(link_row);
            tableDokPrzerzLink163.ReadRok(link_row);
            tableDokPrzerzLink163.ReadMc(link_row);
            tableDokPrzerzLink163.ReadNrInw(link_row);
            tableDokPrzerzLink163.ReadNrKol(link_row);
            tableDokPrzerzLink163.ReadPartSyZak(link_row);
          }
          else
          {
            tableDokPrzerzLink163.ResetIdentity();
            tableDokPrzerzLink163.Rok.Rok = 0;
            tableDokPrzerzLink163.Mc.Miesiac = 0;
            tableDokPrzerzLink163.NrInw.S_Indeks = "";
            tableDokPrzerzLink163.NrKol.Nr_kolejny = 0;
            tableDokPrzerzLink163.PartSyZak.SY_zakladu_Z = 0;
          }
        }
      }
      else
      {
        // Create mode loads nothing from a data source. Every field of the main buffer is set to
        // 0, an empty string or false, and DzEkspl is set to InitialDate, before the same
        // derivations run.
        tableROB_KASTRA.ResetIdentity();
        tableAMSZaklLink79.ResetIdentity();
        tableAMStanKoszLink85.ResetIdentity();
        tableAMSezonLink93.ResetIdentity();
        tableDokPrzerzLink163.ResetIdentity();
        tableROB_KASTRA.Rok.Rok = 0;
        tableROB_KASTRA.Miesiac.Miesiac = 0;
        tableROB_KASTRA.SyZak.SY_zakladu_Z = 0;
        tableROB_KASTRA.SyStan.Konto_anal_ = 0;
        tableROB_KASTRA.KRST.KRST = 0;
        tableROB_KASTRA.DSP.DSP = "";
        tableROB_KASTRA.SyRodzWNP.SySlownik = "";
        tableROB_KASTRA.NrInw.S_Indeks = "";
        tableROB_KASTRA.SyGrRoMaj.SySlownik = "";
        tableROB_KASTRA.SyRoMaj.SySlownik = "";
        tableROB_KASTRA.SyGoWy.SySlownik = "";
        tableROB_KASTRA.SyRodzDz.SySlownik = "";
        tableROB_KASTRA.SyTyp.SySlownik = "";
        tableROB_KASTRA.DzEkspl = InitialDate;
        tableROB_KASTRA.WskWNP.Tak_Nie_P = false;
        tableROB_KASTRA.SyGrWNP.SySlownik = "";
        tableROB_KASTRA.Nazwa.NZ_asortymentu = "";
        tableROB_KASTRA.StopaPod.S_Procent = (Decimal)0;
        tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_ = (Decimal)0;
        tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = "";
        tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = "";
        tableROB_KASTRA.BlokadaPod.Tak_Nie_P = false;
        tableROB_KASTRA.Sezon.Tak_Nie_P = false;
        tableROB_KASTRA.WPBOMM.S_Kwota = (Decimal)0;
        tableROB_KASTRA.WPBORR.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodBOMM.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodBORR.S_Kwota = (Decimal)0;
        tableROB_KASTRA.UmPrzychMM.S_Kwota = (Decimal)0;
        tableROB_KASTRA.UmPrzychRR.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodRozOgRR = (Decimal)0;
        tableROB_KASTRA.UmRozOgRR.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodRozOgMM = (Decimal)0;
        tableROB_KASTRA.UmRozOgMM.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodRozCzMM.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodRozCzRR.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodBiezRR.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodBiezMM.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodKorRR.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodKorMM.S_Kwota = (Decimal)0;
        tableROB_KASTRA.WPBrutto.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmPodNarast.S_Kwota = (Decimal)0;
        tableROB_KASTRA.AmBilNarast.S_Kwota = (Decimal)0;
        tableROB_KASTRA.WPPrzychMM.S_Kwota = (Decimal)0;
        tableROB_KASTRA.WPPrzychRR.S_Kwota = (Decimal)0;
        tableROB_KASTRA.WskRozchCa.Tak_Nie_P = false;

        // The cleared buffer drives the same selections. With every amount at 0, each v_ amount is
        // 0 and v_OG_Rozch_P15 also resolves to 0, because AmPodRozOg is 0 and UmRozOg is not
        // positive.
        v_WP_BO_P12.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.WPBORR.S_Kwota:tableROB_KASTRA.WPBOMM.S_Kwota;
        v_Am_Pod_BO_P13.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.AmPodBORR.S_Kwota:tableROB_KASTRA.AmPodBOMM.S_Kwota;
        v_Um_Przych_P14.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.UmPrzychRR.S_Kwota:tableROB_KASTRA.UmPrzychMM.S_Kwota;
        v_OG_Rozch_P15.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?(((tableROB_KASTRA.AmPodRozOgRR == 0))?((tableROB_KASTRA.UmRozOgRR.S_Kwota > 0 && (tableROB_KASTRA.AmPodBORR.S_Kwota > 0 || tableROB_KASTRA.AmPodBiezRR.S_Kwota > 0 || tableROB_KASTRA.AmPodKorRR.S_Kwota > 0 || tableROB_KASTRA.UmPrzychRR.S_Kwota > 0)))?tableROB_KASTRA.UmRozOgRR.S_Kwota:0:tableROB_KASTRA.AmPodRozOgRR):(((tableROB_KASTRA.AmPodRozOgMM == 0))?((tableROB_KASTRA.UmRozOgMM.S_Kwota > 0 && (tableROB_KASTRA.AmPodBOMM.S_Kwota > 0 || tableROB_KASTRA.AmPodBiezMM.S_Kwota > 0 || tableROB_KASTRA.AmPodKorMM.S_Kwota > 0 || tableROB_KASTRA.UmPrzychMM.S_Kwota > 0)))?tableROB_KASTRA.UmRozOgMM.S_Kwota:0:tableROB_KASTRA.AmPodRozOgMM);
        v_CZ_Rozch_P16.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.AmPodRozCzRR.S_Kwota:tableROB_KASTRA.AmPodRozCzMM.S_Kwota;
        v_Am_Pod_Biez.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.AmPodBiezRR.S_Kwota:tableROB_KASTRA.AmPodBiezMM.S_Kwota;
        v_Am_Pod_Kor.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.AmPodKorRR.S_Kwota:tableROB_KASTRA.AmPodKorMM.S_Kwota;
        v_WP_Przych.S_Kwota = ((parent.parent.P_narast.Tak_Nie_P))?tableROB_KASTRA.WPPrzychRR.S_Kwota:tableROB_KASTRA.WPPrzychMM.S_Kwota;
        // After the reset, SyZak, SyStan and KRST are 0 and WskWNP is false. vs_Zaklad and
        // vs_StanKoszt are therefore 0, and for keys "B" to "D" the group strings are 0 formatted
        // with their masks.
        vs_Zaklad.SY_zakladu_Z =  Strings.StrEquals(parent.parent.P_Klucz,"C") ||  Strings.StrEquals(parent.parent.P_Klucz, "D") ?tableROB_KASTRA.SyZak.SY_zakladu_Z :0;
        vs_StanKoszt = ((Strings.StrEquals(parent.parent.P_Klucz,"D")))?tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_:0;
        vs_Grupa = ((Strings.StrEquals(parent.parent.P_Klucz,"B")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?tableROB_KASTRA.SyGrWNP.SySlownik:Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%100,100),"#1"):((Strings.StrEquals(parent.parent.P_Klucz,"C")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?tableROB_KASTRA.SyGrWNP.SySlownik:Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%100,100),"#1"):((Strings.StrEquals(parent.parent.P_Klucz,"D")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?tableROB_KASTRA.SyGrWNP.SySlownik:Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%100,100),"#1"):Language.Str("");
        vs_PodGrp = ((Strings.StrEquals(parent.parent.P_Klucz,"B")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?Language.Str(""):Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%10,10),"#2P0Z0"):((Strings.StrEquals(parent.parent.P_Klucz,"C")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?Language.Str(""):Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%10,10),"#2P0Z0"):((Strings.StrEquals(parent.parent.P_Klucz,"D")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?Language.Str(""):Language.Str(Numbers.div( tableROB_KASTRA.KRST.KRST-tableROB_KASTRA.KRST.KRST%10,10),"#2P0Z0"):Language.Str("");
        vs_KRST = ((Strings.StrEquals(parent.parent.P_Klucz,"B")))?((tableROB_KASTRA.WskWNP.Tak_Nie_P))?tableROB_KASTRA.SyRodzWNP.SySlownik:Language.Str(tableROB_KASTRA.KRST.KRST,"#3P0Z0"):((Strings.StrEquals(parent.parent.P_Klucz,"C")))?Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0"):((Strings.StrEquals(parent.parent.P_Klucz,"D")))?Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z,"#3P0Z0"):Language.Str("");

        // The lookups still run in create mode, with a plant number of 0. Whatever row the source
        // returns for these parameters fills the link buffer, and when none is found the fallback
        // clears it.
        if (DataSource79tableAMSZakl != null)
        {
          DataSource79tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink79.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource79tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink79.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource79tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink79.PrepareSyZak((Decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource79tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink79.PrepareSyZak((Decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));

          DataSource79tableAMSZakl.ReinitSource();
         }
        if (DataSource79tableAMSZakl != null)
        {
          if (DataSource79tableAMSZakl.HasRow(0))
          {
            DataRowView link_row = DataSource79tableAMSZakl.ReadRow(0);

            tableAMSZaklLink79.ReadIdentity(link_row);
            tableAMSZaklLink79.ReadRok(link_row);
            tableAMSZaklLink79.ReadSyZak(link_row);
            tableAMSZaklLink79.ReadNaZak(link_row);
          }
          else
          {
            tableAMSZaklLink79.ResetIdentity();
            tableAMSZaklLink79.Rok = 0;
            tableAMSZaklLink79.SyZak = 0;
            tableAMSZaklLink79.NaZak = "";
          }
        }

        // Parameters here are the v0_rok year, plant 0 and cost-center account 0 from the blanked
        // record.
        if (DataSource85tableAMStanKosz != null)
        {
          DataSource85tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink85.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource85tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink85.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource85tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink85.PrepareSyZak((Decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource85tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink85.PrepareSyZak((Decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource85tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink85.PrepareSyStan((Decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource85tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink85.PrepareSyStan((Decimal)tableROB_KASTRA.SyStan.Konto_anal_));

          DataSource85tableAMStanKosz.ReinitSource();
         }
        if (DataSource85tableAMStanKosz != null)
        {
          if (DataSource85tableAMStanKosz.HasRow(0))
          {
            DataRowView link_row = DataSource85tableAMStanKosz.ReadRow(0);

            tableAMStanKoszLink85.ReadIdentity(link_row);
            tableAMStanKoszLink85.ReadRok(link_row);
            tableAMStanKoszLink85.ReadSyZak(link_row);
            tableAMStanKoszLink85.ReadSyStan(link_row);
            tableAMStanKoszLink85.ReadNaStan(link_row);
            tableAMStanKoszLink85.ReadAdStan(link_row);
          }
          else
          {
            tableAMStanKoszLink85.ResetIdentity();
            tableAMStanKoszLink85.Rok = 0;
            tableAMStanKoszLink85.SyZak = 0;
            tableAMStanKoszLink85.SyStan = 0;
            tableAMStanKoszLink85.NaStan = "";
            tableAMStanKoszLink85.AdStan = "";
          }
        }

        // Here the KRST code is 0 and the inventory number is an empty string.
        if (DataSource93tableAMSezon != null)
        {
          DataSource93tableAMSezon.AddQuery("RokMin", tableAMSezonLink93.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource93tableAMSezon.AddQuery("RokMax", tableAMSezonLink93.PrepareRok((Decimal)parent.parent.v0_rok.Rok));
          DataSource93tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink93.PrepareKRST((Decimal)tableROB_KASTRA.KRST.KRST));
          DataSource93tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink93.PrepareKRST((Decimal)tableROB_KASTRA.KRST.KRST));
          DataSource93tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink93.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource93tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink93.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));

          DataSource93tableAMSezon.ReinitSource();
         }
        if (DataSource93tableAMSezon != null)
        {
          if (DataSource93tableAMSezon.HasRow(0))
          {
            DataRowView link_row = DataSource93tableAMSezon.ReadRow(0);

            tableAMSezonLink93.ReadIdentity(link_row);
            tableAMSezonLink93.ReadRok(link_row);
            tableAMSezonLink93.ReadKRST(link_row);
            tableAMSezonLink93.ReadNrInw(link_row);
            tableAMSezonLink93.ReadIloMies(link_row);
          }
          else
          {
            tableAMSezonLink93.ResetIdentity();
            tableAMSezonLink93.Rok = 0;
            tableAMSezonLink93.KRST = 0;
            tableAMSezonLink93.NrInw = "";
            tableAMSezonLink93.IloMies = 0;
          }
        }

        // As in the other branch, this lookup takes its year and month from P_rok and P_mc. Only
        // the inventory number comes from the blanked record.
        if (DataSource163tableDokPrzerz != null)
        {
          DataSource163tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink163.PrepareRok((Decimal)parent.parent.P_rok.Rok));
          DataSource163tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink163.PrepareRok((Decimal)parent.parent.P_rok.Rok));
          DataSource163tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink163.PrepareMc((Decimal)parent.parent.P_mc.Miesiac));
          DataSource163tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink163.PrepareMc((Decimal)parent.parent.P_mc.Miesiac));
          DataSource163tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink163.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource163tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink163.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));

          DataSource163tableDokPrzerz.ReinitSource();
         }
        if (DataSource163tableDokPrzerz != null)
        {
          if (DataSource163tableDokPrzerz.HasRow(0))
          {
            DataRowView link_row = DataSource163tableDokPrzerz.ReadRow(0);

            tableDokPrzerzLink163.ReadIdentity(link_row);
            tableDokPrzerzLink163.ReadRok(link_row);
            tableDokPrzerzLink163.ReadMc(link_row);
            tableDokPrzerzLink163.ReadNrInw(link_row);
            tableDokPrzerzLink163.ReadNrKol(link_row);
            tableDokPrzerzLink163.ReadPartSyZak(link_row);
          }
          else
          {
            tableDokPrzerzLink163.ResetIdentity();
            tableDokPrzerzLink163.Rok.Rok = 0;
            tableDokPrzerzLink163.Mc.Miesiac = 0;
            tableDokPrzerzLink163.NrInw.S_Indeks = "";
            tableDokPrzerzLink163.NrKol.Nr_kolejny = 0;
            tableDokPrzerzLink163.PartSyZak.SY_zakladu_Z = 0;
          }
        }
      }

      // This call pairs with UnregisterUpdateHandlers at the start. The handlers are re-attached
      // only after all buffers and derived values are consistent.
      RegisterUpdateHandlers();
      return true;
    }
  }
}
