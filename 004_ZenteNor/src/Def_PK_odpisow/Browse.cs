/*
 * Keeps five lookup links in step with the current tablePK_Odpis record, and sets up the form's
 * change tracking. Each LoadTableRow method builds a key from the record, and also from
 * parent.v0_rok_s for most years. It re-queries its data source, then copies row 0 into the
 * matching link object, or blanks that link when no row comes back. RegisterUpdateHandlers
 * attaches handlers to the update events of the record, the links, the form's own variables and
 * parent, and UnregisterUpdateHandlers detaches the same set, so the two lists have to stay
 * identical. RegisterFields builds the FieldStack held in reflect and registers the table fields
 * and form variables with it, and ResetDirty clears the dirty flags of those same variables and
 * tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;

namespace ZenteNor.Def_PK_odpisow
{
  // ***************************************************************
  public partial class Browse: System.Windows.Forms.Form
  {
    /// <summary>
    /// Looks up the parameter row for the current record by year, month, Przedmiot and StrKonta,
    /// all taken from tablePK_Odpis, and fills tableParPKOdpisLink25 from it. Unlike the other
    /// loaders in this class, the year here comes from the record itself, not from parent.v0_rok_s.
    /// </summary>
    private void LoadTableRow25tableParPKOdpis( )
    {
      // Each key part is passed as both its Min and its Max bound, so each range holds a single
      // value; for example, a record with Miesiac 5 gives MiesMin = MiesMax = PrepareMies(5).
      // ReinitSource is called only after every bound has been added, so the source is rebuilt
      // with the complete key.
      if (DataSource25tableParPKOdpis != null )
      {
        // Rok and Miesiac are cast to decimal before they go to the Prepare methods, while
        // Przedmiot and Strona_Ksiegowa are passed as they are.
        DataSource25tableParPKOdpis.AddQuery("RokMin", tableParPKOdpisLink25.PrepareRok((decimal) tablePK_Odpis.Rok.Rok));
        DataSource25tableParPKOdpis.AddQuery("RokMax", tableParPKOdpisLink25.PrepareRok((decimal) tablePK_Odpis.Rok.Rok));
        DataSource25tableParPKOdpis.AddQuery("MiesMin", tableParPKOdpisLink25.PrepareMies((decimal) tablePK_Odpis.Mies.Miesiac));
        DataSource25tableParPKOdpis.AddQuery("MiesMax", tableParPKOdpisLink25.PrepareMies((decimal) tablePK_Odpis.Mies.Miesiac));
        DataSource25tableParPKOdpis.AddQuery("PrzedmiotMin", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot));
        DataSource25tableParPKOdpis.AddQuery("PrzedmiotMax", tableParPKOdpisLink25.PreparePrzedmiot(tablePK_Odpis.Przedmiot));
        DataSource25tableParPKOdpis.AddQuery("StrKontaMin", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa));
        DataSource25tableParPKOdpis.AddQuery("StrKontaMax", tableParPKOdpisLink25.PrepareStrKonta(tablePK_Odpis.StrKonta.Strona_Ksiegowa));
        DataSource25tableParPKOdpis.ReinitSource();
      }
      // The null test is repeated here, and the else belongs to the inner HasRow test. A null data
      // source therefore leaves the link exactly as it was, while a query that returns no row
      // resets it.
      if (DataSource25tableParPKOdpis != null )
        if (DataSource25tableParPKOdpis.HasRow(0))
        {
          // Only row 0 is read; any further rows that match the key are ignored.
          DataRowView at = DataSource25tableParPKOdpis.ReadRow(0);
          // The fields read here are the same ones the else branch clears, so both paths leave
          // each link field in a defined state.
          tableParPKOdpisLink25.ReadIdentity(at);
          tableParPKOdpisLink25.ReadRok(at);
          tableParPKOdpisLink25.ReadMies(at);
          tableParPKOdpisLink25.ReadPrzedmiot(at);
          tableParPKOdpisLink25.ReadStrKonta(at);
          tableParPKOdpisLink25.ReadPodmiot(at);
          tableParPKOdpisLink25.ReadSlownik(at);
        }
        else
        {
          // With no matching row, the identity and every field are set to zero or an empty string,
          // so the link does not keep values loaded for an earlier record.
          tableParPKOdpisLink25.ResetIdentity();
          tableParPKOdpisLink25.Rok.Rok = 0;
          tableParPKOdpisLink25.Mies.Miesiac = 0;
          tableParPKOdpisLink25.Przedmiot = "";
          tableParPKOdpisLink25.StrKonta.Strona_Ksiegowa = "";
          tableParPKOdpisLink25.Podmiot = "";
          tableParPKOdpisLink25.Slownik = "";
        }
    }
    
    /// <summary>
    /// Fetches into tableSKontLink48 the account row for the year in parent.v0_rok_s and for the
    /// account picked by the record's StrKonta side.
    /// </summary>
    private void LoadTableRow48tableSKont( )
    {
      if (DataSource48tableSKont != null )
      {
        DataSource48tableSKont.AddQuery("RokMin", tableSKontLink48.PrepareRok((decimal) parent.v0_rok_s.Rok));
        DataSource48tableSKont.AddQuery("RokMax", tableSKontLink48.PrepareRok((decimal) parent.v0_rok_s.Rok));
        // The account depends on StrKonta.Strona_Ksiegowa. "W" selects AmPodWn, "M" selects
        // AmBilMa, and any other value uses the fixed run of Z characters as the account. For
        // example, with side "M" and an AmBilMa of "X", both bounds become PrepareKonto("X").
        DataSource48tableSKont.AddQuery("KontoMin", tableSKontLink48.PrepareKonto(Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ"));
        // KontoMax repeats the KontoMin expression exactly; if only one of them were changed, the
        // two bounds would no longer match and the lookup would become a range.
        DataSource48tableSKont.AddQuery("KontoMax", tableSKontLink48.PrepareKonto(Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "W") ? tablePK_Odpis.AmPodWn : Strings.StrEquals(tablePK_Odpis.StrKonta.Strona_Ksiegowa, "M") ? tablePK_Odpis.AmBilMa : "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ"));
        DataSource48tableSKont.ReinitSource();
      }
      if (DataSource48tableSKont != null )
        if (DataSource48tableSKont.HasRow(0))
        {
          DataRowView at = DataSource48tableSKont.ReadRow(0);
          tableSKontLink48.ReadIdentity(at);
          tableSKontLink48.ReadRok(at);
          tableSKontLink48.ReadKonto(at);
          tableSKontLink48.ReadNaMPK(at);
        }
        else
        {
          // NaMPK.nazwa_1 is cleared along with Rok and Konto, matching the columns read in the
          // branch above.
          tableSKontLink48.ResetIdentity();
          tableSKontLink48.Rok.Rok = 0;
          tableSKontLink48.Konto = "";
          tableSKontLink48.NaMPK.nazwa_1 = "";
        }
    }
    
    /// <summary>
    /// Fetches the tableAMSZaklLink34 row for the year in parent.v0_rok_s and for a SyZak number
    /// cut from the start of the record's DodKlucz.
    /// </summary>
    private void LoadTableRow34tableAMSZakl( )
    {
      if (DataSource34tableAMSZakl != null )
      {
        DataSource34tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink34.PrepareRok((decimal) parent.v0_rok_s.Rok));
        DataSource34tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink34.PrepareRok((decimal) parent.v0_rok_s.Rok));
        // Strings.SSubstring(DodKlucz, 1, 3) takes the leading piece of the key, and Language.Val
        // converts it to a number with the "#3" format argument; the same number goes into both
        // bounds.
        DataSource34tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
        DataSource34tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink34.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
        DataSource34tableAMSZakl.ReinitSource();
      }
      if (DataSource34tableAMSZakl != null )
        if (DataSource34tableAMSZakl.HasRow(0))
        {
          DataRowView at = DataSource34tableAMSZakl.ReadRow(0);
          tableAMSZaklLink34.ReadIdentity(at);
          tableAMSZaklLink34.ReadRok(at);
          tableAMSZaklLink34.ReadSyZak(at);
          tableAMSZaklLink34.ReadNaZak(at);
        }
        else
        {
          // On this link, Rok and SyZak are direct members, so they are reset in place rather than
          // through a nested member as on the SKont links.
          tableAMSZaklLink34.ResetIdentity();
          tableAMSZaklLink34.Rok = 0;
          tableAMSZaklLink34.SyZak = 0;
          tableAMSZaklLink34.NaZak = "";
        }
    }
    
    /// <summary>
    /// Fetches the tableAMStanKoszLink40 row keyed by the year from parent.v0_rok_s plus two
    /// numbers cut from DodKlucz. SyZak uses the same leading piece as LoadTableRow34tableAMSZakl,
    /// and SyStan uses a piece that starts further along the key.
    /// </summary>
    private void LoadTableRow40tableAMStanKosz( )
    {
      if (DataSource40tableAMStanKosz != null )
      {
        DataSource40tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink40.PrepareRok((decimal) parent.v0_rok_s.Rok));
        DataSource40tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink40.PrepareRok((decimal) parent.v0_rok_s.Rok));
        DataSource40tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
        DataSource40tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink40.PrepareSyZak(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 1, 3), "#3")));
        // SyStan is built from SSubstring arguments 4 and 7 with the "#7" format, so DodKlucz
        // carries both numeric keys side by side, and both loaders depend on that layout.
        DataSource40tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7")));
        DataSource40tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink40.PrepareSyStan(Language.Val(Strings.SSubstring(tablePK_Odpis.DodKlucz, 4, 7), "#7")));
        DataSource40tableAMStanKosz.ReinitSource();
      }
      if (DataSource40tableAMStanKosz != null )
        if (DataSource40tableAMStanKosz.HasRow(0))
        {
          DataRowView at = DataSource40tableAMStanKosz.ReadRow(0);
          tableAMStanKoszLink40.ReadIdentity(at);
          tableAMStanKoszLink40.ReadRok(at);
          tableAMStanKoszLink40.ReadSyZak(at);
          tableAMStanKoszLink40.ReadSyStan(at);
          tableAMStanKoszLink40.ReadNaStan(at);
        }
        else
        {
          // All four link fields and the identity are blanked, mirroring the five reads in the
          // branch above.
          tableAMStanKoszLink40.ResetIdentity();
          tableAMStanKoszLink40.Rok = 0;
          tableAMStanKoszLink40.SyZak = 0;
          tableAMStanKoszLink40.SyStan = 0;
          tableAMStanKoszLink40.NaStan = "";
        }
    }
    
    /// <summary>
    /// A second account lookup, this time into tableSKontLink56. It uses the same year source as
    /// LoadTableRow48tableSKont, but the account is always AmNKUPWn, whatever StrKonta holds.
    /// </summary>
    private void LoadTableRow56tableSKont( )
    {
      if (DataSource56tableSKont != null )
      {
        DataSource56tableSKont.AddQuery("RokMin", tableSKontLink56.PrepareRok((decimal) parent.v0_rok_s.Rok));
        DataSource56tableSKont.AddQuery("RokMax", tableSKontLink56.PrepareRok((decimal) parent.v0_rok_s.Rok));
        // Here no side test picks the account, so a blank AmNKUPWn is passed through PrepareKonto
        // as it is for both bounds.
        DataSource56tableSKont.AddQuery("KontoMin", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn));
        DataSource56tableSKont.AddQuery("KontoMax", tableSKontLink56.PrepareKonto(tablePK_Odpis.AmNKUPWn));
        DataSource56tableSKont.ReinitSource();
      }
      if (DataSource56tableSKont != null )
        if (DataSource56tableSKont.HasRow(0))
        {
          DataRowView at = DataSource56tableSKont.ReadRow(0);
          tableSKontLink56.ReadIdentity(at);
          tableSKontLink56.ReadRok(at);
          tableSKontLink56.ReadKonto(at);
          tableSKontLink56.ReadNaMPK(at);
        }
        else
        {
          tableSKontLink56.ResetIdentity();
          tableSKontLink56.Rok.Rok = 0;
          tableSKontLink56.Konto = "";
          tableSKontLink56.NaMPK.nazwa_1 = "";
        }
    }
    
    // Adds an update event handler for each data member of the tables and
    // variables related to the form.
    private void RegisterUpdateHandlers( )
    {
      // The record fields that feed a lookup key or account have their own handlers: Rok, Mies,
      // Przedmiot and StrKonta feed link 25, DodKlucz feeds links 34 and 40, AmBilMa and AmPodWn
      // feed link 48, and AmNKUPWn feeds link 56. Every other record field here only triggers
      // BindControls.
      tablePK_Odpis.Rok.eventUpdate_Rok += new EventHandler(this.Update_RokTablePK_Odpis);
      tablePK_Odpis.Mies.eventUpdate_Miesiac += new EventHandler(this.Update_MiesTablePK_Odpis);
      tablePK_Odpis.eventUpdate_Przedmiot += new EventHandler(this.Update_PrzedmiotTablePK_Odpis);
      tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa += new EventHandler(this.Update_StrKontaTablePK_Odpis);
      tablePK_Odpis.eventUpdate_DodKlucz += new EventHandler(this.Update_DodKluczTablePK_Odpis);
      tablePK_Odpis.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(this.BindControls);
      tablePK_Odpis.SyStan.eventUpdate_Konto_anal_ += new EventHandler(this.BindControls);
      tablePK_Odpis.SySlow.eventUpdate_SySlownik += new EventHandler(this.BindControls);
      tablePK_Odpis.NrInw.eventUpdate_S_Indeks += new EventHandler(this.BindControls);
      tablePK_Odpis.AmBil.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      tablePK_Odpis.AmPod.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      tablePK_Odpis.SumKontr.eventUpdate_S_Kwota += new EventHandler(this.BindControls);
      tablePK_Odpis.eventUpdate_AmBilMa += new EventHandler(this.Update_AmBilMaTablePK_Odpis);
      tablePK_Odpis.eventUpdate_AmPodWn += new EventHandler(this.Update_AmPodWnTablePK_Odpis);
      tablePK_Odpis.eventUpdate_AmNKUPWn += new EventHandler(this.Update_AmNKUPWnTablePK_Odpis);
      tablePK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
      tablePK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
      tablePK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
      tablePK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
      tablePK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ += new EventHandler(this.BindControls);
      tablePK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia += new EventHandler(this.BindControls);
      tablePK_Odpis.eventUpdate_LiczFK += new EventHandler(this.BindControls);
      tablePK_Odpis.NrDowFK.eventUpdate_Nr_dokumentu_1 += new EventHandler(this.BindControls);
      
      // On the link objects, only Slownik, NaZak and NaStan have dedicated handlers; every other
      // link field, including every field of links 48 and 56, only calls BindControls.
      tableParPKOdpisLink25.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
      tableParPKOdpisLink25.Mies.eventUpdate_Miesiac += new EventHandler(this.BindControls);
      tableParPKOdpisLink25.eventUpdate_Przedmiot += new EventHandler(this.BindControls);
      tableParPKOdpisLink25.StrKonta.eventUpdate_Strona_Ksiegowa += new EventHandler(this.BindControls);
      tableParPKOdpisLink25.eventUpdate_Podmiot += new EventHandler(this.BindControls);
      tableParPKOdpisLink25.eventUpdate_Slownik += new EventHandler(this.Update_SlownikTableParPKOdpisLink25);
      tableAMSZaklLink34.eventUpdate_Rok += new EventHandler(this.BindControls);
      tableAMSZaklLink34.eventUpdate_SyZak += new EventHandler(this.BindControls);
      tableAMSZaklLink34.eventUpdate_NaZak += new EventHandler(this.Update_NaZakTableAMSZaklLink34);
      tableAMStanKoszLink40.eventUpdate_Rok += new EventHandler(this.BindControls);
      tableAMStanKoszLink40.eventUpdate_SyZak += new EventHandler(this.BindControls);
      tableAMStanKoszLink40.eventUpdate_SyStan += new EventHandler(this.BindControls);
      tableAMStanKoszLink40.eventUpdate_NaStan += new EventHandler(this.Update_NaStanTableAMStanKoszLink40);
      tableSKontLink48.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
      tableSKontLink48.eventUpdate_Konto += new EventHandler(this.BindControls);
      tableSKontLink48.NaMPK.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
      tableSKontLink56.Rok.eventUpdate_Rok += new EventHandler(this.BindControls);
      tableSKontLink56.eventUpdate_Konto += new EventHandler(this.BindControls);
      tableSKontLink56.NaMPK.eventUpdate_nazwa_1 += new EventHandler(this.BindControls);
      // The form's own variables, plus P_Range and v_nazwa_mies on parent, are also tied to
      // BindControls, so a change to any of them rebinds the controls.
      eventUpdate_ve_przedmiot += new EventHandler(this.BindControls);
      eventUpdate_ve_str_konta += new EventHandler(this.BindControls);
      eventUpdate_ve_zaklad += new EventHandler(this.BindControls);
      eventUpdate_ve_stan_koszt += new EventHandler(this.BindControls);
      eventUpdate_ve_slownik += new EventHandler(this.BindControls);
      eventUpdate_ve_symbol_nazwa += new EventHandler(this.BindControls);
      eventUpdate_KL_Modyf_ += new EventHandler(this.BindControls);
      eventUpdate_KL_Drukuj += new EventHandler(this.BindControls);
      eventUpdate_KL_Szukaj += new EventHandler(this.BindControls);
      eventUpdate_v_kolor += new EventHandler(this.BindControls);
      parent.eventUpdate_P_Range += new EventHandler(this.BindControls);
      parent.v_nazwa_mies.eventUpdate_Nazwa_miesiaca += new EventHandler(this.BindControls);
    }
    
    // Removes the update handlers added by RegisterUpdateHandlers().
    private void UnregisterUpdateHandlers( )
    {
      tablePK_Odpis.Rok.eventUpdate_Rok -= new EventHandler(this.Update_RokTablePK_Odpis);
      tablePK_Odpis.Mies.eventUpdate_Miesiac -= new EventHandler(this.Update_MiesTablePK_Odpis);
      tablePK_Odpis.eventUpdate_Przedmiot -= new EventHandler(this.Update_PrzedmiotTablePK_Odpis);
      tablePK_Odpis.StrKonta.eventUpdate_Strona_Ksiegowa -= new EventHandler(this.Update_StrKontaTablePK_Odpis);
      tablePK_Odpis.eventUpdate_DodKlucz -= new EventHandler(this.Update_DodKluczTablePK_Odpis);
      tablePK_Odpis.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(this.BindControls);
      tablePK_Odpis.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(this.BindControls);
      tablePK_Odpis.SySlow.eventUpdate_SySlownik -= new EventHandler(this.BindControls);
      tablePK_Odpis.NrInw.eventUpdate_S_Indeks -= new EventHandler(this.BindControls);
      tablePK_Odpis.AmBil.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      tablePK_Odpis.AmPod.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      tablePK_Odpis.AmNKUP.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      tablePK_Odpis.SumKontr.eventUpdate_S_Kwota -= new EventHandler(this.BindControls);
      tablePK_Odpis.eventUpdate_AmBilMa -= new EventHandler(this.Update_AmBilMaTablePK_Odpis);
      tablePK_Odpis.eventUpdate_AmPodWn -= new EventHandler(this.Update_AmPodWnTablePK_Odpis);
      tablePK_Odpis.eventUpdate_AmNKUPWn -= new EventHandler(this.Update_AmNKUPWnTablePK_Odpis);
      tablePK_Odpis.GrZdAmBilMa.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
      tablePK_Odpis.SyZdAmBilMa.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
      tablePK_Odpis.GrZdAmPodWn.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
      tablePK_Odpis.SyZdAmPodWn.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
      tablePK_Odpis.GrZdAmNKUPWn.eventUpdate_Symb_GRZ -= new EventHandler(this.BindControls);
      tablePK_Odpis.SyZdAmNKUPWn.eventUpdate_SYMB_Zdarzenia -= new EventHandler(this.BindControls);
      tablePK_Odpis.eventUpdate_LiczFK -= new EventHandler(this.BindControls);
      tablePK_Odpis.NrDowFK.eventUpdate_Nr_dokumentu_1 -= new EventHandler(this.BindControls);
      
      tableParPKOdpisLink25.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
      tableParPKOdpisLink25.Mies.eventUpdate_Miesiac -= new EventHandler(this.BindControls);
      tableParPKOdpisLink25.eventUpdate_Przedmiot -= new EventHandler(this.BindControls);
      tableParPKOdpisLink25.StrKonta.eventUpdate_Strona_Ksiegowa -= new EventHandler(this.BindControls);
      tableParPKOdpisLink25.eventUpdate_Podmiot -= new EventHandler(this.BindControls);
      tableParPKOdpisLink25.eventUpdate_Slownik -= new EventHandler(this.Update_SlownikTableParPKOdpisLink25);
      tableAMSZaklLink34.eventUpdate_Rok -= new EventHandler(this.BindControls);
      tableAMSZaklLink34.eventUpdate_SyZak -= new EventHandler(this.BindControls);
      tableAMSZaklLink34.eventUpdate_NaZak -= new EventHandler(this.Update_NaZakTableAMSZaklLink34);
      tableAMStanKoszLink40.eventUpdate_Rok -= new EventHandler(this.BindControls);
      tableAMStanKoszLink40.eventUpdate_SyZak -= new EventHandler(this.BindControls);
      tableAMStanKoszLink40.eventUpdate_SyStan -= new EventHandler(this.BindControls);
      tableAMStanKoszLink40.eventUpdate_NaStan -= new EventHandler(this.Update_NaStanTableAMStanKoszLink40);
      tableSKontLink48.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
      tableSKontLink48.eventUpdate_Konto -= new EventHandler(this.BindControls);
      tableSKontLink48.NaMPK.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
      tableSKontLink56.Rok.eventUpdate_Rok -= new EventHandler(this.BindControls);
      tableSKontLink56.eventUpdate_Konto -= new EventHandler(this.BindControls);
      tableSKontLink56.NaMPK.eventUpdate_nazwa_1 -= new EventHandler(this.BindControls);
      eventUpdate_ve_przedmiot -= new EventHandler(this.BindControls);
      eventUpdate_ve_str_konta -= new EventHandler(this.BindControls);
      eventUpdate_ve_zaklad -= new EventHandler(this.BindControls);
      eventUpdate_ve_stan_koszt -= new EventHandler(this.BindControls);
      eventUpdate_ve_slownik -= new EventHandler(this.BindControls);
      eventUpdate_ve_symbol_nazwa -= new EventHandler(this.BindControls);
      eventUpdate_KL_Modyf_ -= new EventHandler(this.BindControls);
      eventUpdate_KL_Drukuj -= new EventHandler(this.BindControls);
      eventUpdate_KL_Szukaj -= new EventHandler(this.BindControls);
      eventUpdate_v_kolor -= new EventHandler(this.BindControls);
      parent.eventUpdate_P_Range -= new EventHandler(this.BindControls);
      parent.v_nazwa_mies.eventUpdate_Nazwa_miesiaca -= new EventHandler(this.BindControls);
    }
    
    // Creates the field stack and registers every table field and local
    // variable with it. Register() is called with the value id, a delegate
    // to get the value, delegates to set it and one to read its dirty flag.
    private void RegisterFields( )
    {
      // A fresh FieldStack replaces whatever reflect held before, so registrations from an earlier
      // call are not carried over to the new instance.
      reflect = new FieldStack(this, false);
      // The table and link objects register their own fields through their RegisterX methods,
      // passing in the shared stack.
      tablePK_Odpis.RegisterRok(reflect);
      tablePK_Odpis.RegisterMies(reflect);
      tablePK_Odpis.RegisterPrzedmiot(reflect);
      tablePK_Odpis.RegisterStrKonta(reflect);
      tablePK_Odpis.RegisterDodKlucz(reflect);
      tablePK_Odpis.RegisterSyZak(reflect);
      tablePK_Odpis.RegisterSyStan(reflect);
      tablePK_Odpis.RegisterSySlow(reflect);
      tablePK_Odpis.RegisterNrInw(reflect);
      tablePK_Odpis.RegisterAmBil(reflect);
      tablePK_Odpis.RegisterAmPod(reflect);
      tablePK_Odpis.RegisterAmNKUP(reflect);
      tablePK_Odpis.RegisterSumKontr(reflect);
      tablePK_Odpis.RegisterAmBilMa(reflect);
      tablePK_Odpis.RegisterAmPodWn(reflect);
      tablePK_Odpis.RegisterAmNKUPWn(reflect);
      tablePK_Odpis.RegisterGrZdAmBilMa(reflect);
      tablePK_Odpis.RegisterSyZdAmBilMa(reflect);
      tablePK_Odpis.RegisterGrZdAmPodWn(reflect);
      tablePK_Odpis.RegisterSyZdAmPodWn(reflect);
      tablePK_Odpis.RegisterGrZdAmNKUPWn(reflect);
      tablePK_Odpis.RegisterSyZdAmNKUPWn(reflect);
      tablePK_Odpis.RegisterLiczFK(reflect);
      tablePK_Odpis.RegisterNrDowFK(reflect);
      tableParPKOdpisLink25.RegisterRok(reflect);
      tableParPKOdpisLink25.RegisterMies(reflect);
      tableParPKOdpisLink25.RegisterPrzedmiot(reflect);
      tableParPKOdpisLink25.RegisterStrKonta(reflect);
      tableParPKOdpisLink25.RegisterPodmiot(reflect);
      tableParPKOdpisLink25.RegisterSlownik(reflect);
      tableAMSZaklLink34.RegisterRok(reflect);
      tableAMSZaklLink34.RegisterSyZak(reflect);
      tableAMSZaklLink34.RegisterNaZak(reflect);
      tableAMStanKoszLink40.RegisterRok(reflect);
      tableAMStanKoszLink40.RegisterSyZak(reflect);
      tableAMStanKoszLink40.RegisterSyStan(reflect);
      tableAMStanKoszLink40.RegisterNaStan(reflect);
      tableSKontLink48.RegisterRok(reflect);
      tableSKontLink48.RegisterKonto(reflect);
      tableSKontLink48.RegisterNaMPK(reflect);
      tableSKontLink56.RegisterRok(reflect);
      tableSKontLink56.RegisterKonto(reflect);
      tableSKontLink56.RegisterNaMPK(reflect);
      // For each form variable, the first setter assigns the variable itself and the second
      // assigns its field_ counterpart. The last delegate reports the isDirty_ flag that
      // ResetDirty clears. The ids contain spaces and punctuation, as in "ve symbol-nazwa", so
      // they differ from the C# names.
      reflect.Register("ve przedmiot", null, typeof(string), () => { return ve_przedmiot; }, delegate(object val){ ve_przedmiot = (string) val;}, delegate(object val){ field_ve_przedmiot = (string) val;}, () => { return isDirty_ve_przedmiot; });
      reflect.Register("ve str konta", null, typeof(string), () => { return ve_str_konta; }, delegate(object val){ ve_str_konta = (string) val;}, delegate(object val){ field_ve_str_konta = (string) val;}, () => { return isDirty_ve_str_konta; });
      reflect.Register("ve zaklad", null, typeof(string), () => { return ve_zaklad; }, delegate(object val){ ve_zaklad = (string) val;}, delegate(object val){ field_ve_zaklad = (string) val;}, () => { return isDirty_ve_zaklad; });
      reflect.Register("ve stan koszt", null, typeof(string), () => { return ve_stan_koszt; }, delegate(object val){ ve_stan_koszt = (string) val;}, delegate(object val){ field_ve_stan_koszt = (string) val;}, () => { return isDirty_ve_stan_koszt; });
      reflect.Register("ve slownik", null, typeof(string), () => { return ve_slownik; }, delegate(object val){ ve_slownik = (string) val;}, delegate(object val){ field_ve_slownik = (string) val;}, () => { return isDirty_ve_slownik; });
      reflect.Register("ve symbol-nazwa", null, typeof(string), () => { return ve_symbol_nazwa; }, delegate(object val){ ve_symbol_nazwa = (string) val;}, delegate(object val){ field_ve_symbol_nazwa = (string) val;}, () => { return isDirty_ve_symbol_nazwa; });
      reflect.Register("KL-Modyf.", null, typeof(string), () => { return KL_Modyf_; }, delegate(object val){ KL_Modyf_ = (string) val;}, delegate(object val){ field_KL_Modyf_ = (string) val;}, () => { return isDirty_KL_Modyf_; });
      reflect.Register("KL-Drukuj", null, typeof(string), () => { return KL_Drukuj; }, delegate(object val){ KL_Drukuj = (string) val;}, delegate(object val){ field_KL_Drukuj = (string) val;}, () => { return isDirty_KL_Drukuj; });
      reflect.Register("KL-Szukaj", null, typeof(string), () => { return KL_Szukaj; }, delegate(object val){ KL_Szukaj = (string) val;}, delegate(object val){ field_KL_Szukaj = (string) val;}, () => { return isDirty_KL_Szukaj; });
      // (int) val is an unboxing cast, so the stack must hand over a boxed int; a boxed long or
      // decimal would throw InvalidCastException. The (string) casts above accept null but throw
      // for any non-string value.
      reflect.Register("v-kolor", null, typeof(int), () => { return v_kolor; }, delegate(object val){ v_kolor = (int) val;}, delegate(object val){ field_v_kolor = (int) val;}, () => { return isDirty_v_kolor; });
    }

    /// <summary>
    /// Clears the isDirty_ flag of each of the ten variables registered in RegisterFields, then
    /// asks tablePK_Odpis and each of the five link objects to clear their own flags.
    /// </summary>
    private void ResetDirty( )
    {
      isDirty_ve_przedmiot = false;
      isDirty_ve_str_konta = false;
      isDirty_ve_zaklad = false;
      isDirty_ve_stan_koszt = false;
      isDirty_ve_slownik = false;
      isDirty_ve_symbol_nazwa = false;
      isDirty_KL_Modyf_ = false;
      isDirty_KL_Drukuj = false;
      isDirty_KL_Szukaj = false;
      isDirty_v_kolor = false;
      tablePK_Odpis.ResetDirty();
      tableParPKOdpisLink25.ResetDirty();
      tableAMSZaklLink34.ResetDirty();
      tableAMStanKoszLink40.ResetDirty();
      tableSKontLink48.ResetDirty();
      tableSKontLink56.ResetDirty();
    }
    
  }
}
