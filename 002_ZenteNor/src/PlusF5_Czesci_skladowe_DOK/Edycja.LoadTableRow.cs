//---------------------------------------------------------------------------
//PlusF5_Czesci_skladowe_DOK
//---------------------------------------------------------------------------

using System.Data;
using System.Windows.Forms;

namespace ZenteNor.PlusF5_Czesci_skladowe_DOK 
{
public partial class Edycja : System.Windows.Forms.Form
{
  /// <summary>
  /// Looks up one record in DataSource17tableAMCzSkl and copies it into tableAMCzSklLink17. Year,
  /// month, KRST and the inventory number come from parent.parent. The component number comes from
  /// v_NrKolCzSklad. If a row is found, its columns are read into the link and v_jest_cz_skl_KASTRA
  /// becomes true. If not, every link field is reset to a neutral value and the flag becomes false.
  /// </summary>
  private void LoadTableRow17tableAMCzSkl () 
  {
    // With a null source this method does nothing, neither loading nor resetting, so the link
    // fields and v_jest_cz_skl_KASTRA keep whatever they held before.
    if (DataSource17tableAMCzSkl != null)
    {
      // Each key gets the same value as both its Min and its Max bound, which narrows the range to
      // one value. For example, a year of 2020 gives RokMin = RokMax = 2020, so only rows of that
      // year pass. Each value goes through the link's matching Prepare method before it reaches
      // the query.
      DataSource17tableAMCzSkl.AddQuery ("RokMin", tableAMCzSklLink17.PrepareRok ((decimal)parent.parent.PAR_Rok_Wpr.Rok));
      DataSource17tableAMCzSkl.AddQuery ("RokMax", tableAMCzSklLink17.PrepareRok ((decimal)parent.parent.PAR_Rok_Wpr.Rok));
      // Month and year here come from PAR_M_c_Wpr and PAR_Rok_Wpr. The other two lookups in this
      // file take their year from parent.parent.v0_Rok instead.
      DataSource17tableAMCzSkl.AddQuery ("MiesiacMin", tableAMCzSklLink17.PrepareMiesiac ((decimal)parent.parent.PAR_M_c_Wpr.Miesiac));
      DataSource17tableAMCzSkl.AddQuery ("MiesiacMax", tableAMCzSklLink17.PrepareMiesiac ((decimal)parent.parent.PAR_M_c_Wpr.Miesiac));
      DataSource17tableAMCzSkl.AddQuery ("KRSTMin", tableAMCzSklLink17.PrepareKRST ((decimal)parent.parent.PAR_KRST));
      DataSource17tableAMCzSkl.AddQuery ("KRSTMax", tableAMCzSklLink17.PrepareKRST ((decimal)parent.parent.PAR_KRST));
      // The inventory number is the only string key in this lookup, so it is passed as S_Indeks
      // without a decimal cast.
      DataSource17tableAMCzSkl.AddQuery ("NrInwMin", tableAMCzSklLink17.PrepareNrInw (parent.parent.PAR_NrInw.S_Indeks));
      DataSource17tableAMCzSkl.AddQuery ("NrInwMax", tableAMCzSklLink17.PrepareNrInw (parent.parent.PAR_NrInw.S_Indeks));
      // The component number from v_NrKolCzSklad.NrCzSkl is also the last key of
      // LoadTableRow42tableCzSklaDok_KOP, so both lookups follow the same selected component.
      DataSource17tableAMCzSkl.AddQuery ("NrCzSklMin", tableAMCzSklLink17.PrepareNrCzSkl ((decimal)v_NrKolCzSklad.NrCzSkl));
      DataSource17tableAMCzSkl.AddQuery ("NrCzSklMax", tableAMCzSklLink17.PrepareNrCzSkl ((decimal)v_NrKolCzSklad.NrCzSkl));
      // ReinitSource is called only after all ten bounds are added, so the HasRow test below sees
      // the source under the complete filter.
      DataSource17tableAMCzSkl.ReinitSource ();
    }
    // Repeats the null test, so the load-or-reset step is skipped under the same condition as the
    // filter step.
    if (DataSource17tableAMCzSkl != null)
    {
      // Only row 0 is examined. If the filter matches several rows, the others are ignored.
      if (DataSource17tableAMCzSkl.HasRow (0)) // Load it up..
      {
        // Each Read method copies its own column from the same row view rv into the matching link
        // field, ReadIdentity included. A column added to the link needs its own Read call here
        // and a matching reset in the else branch.
        DataRowView rv = DataSource17tableAMCzSkl.ReadRow (0);
        tableAMCzSklLink17.ReadIdentity (rv);
        tableAMCzSklLink17.ReadRok (rv);
        tableAMCzSklLink17.ReadMiesiac (rv);
        tableAMCzSklLink17.ReadKRST (rv);
        tableAMCzSklLink17.ReadNrInw (rv);
        tableAMCzSklLink17.ReadNrCzSkl (rv);
        tableAMCzSklLink17.ReadNazwa (rv);
        tableAMCzSklLink17.ReadIlo (rv);
        tableAMCzSklLink17.ReadCena (rv);
        tableAMCzSklLink17.ReadWPBrutto (rv);
        tableAMCzSklLink17.ReadUmNarast (rv);
        tableAMCzSklLink17.ReadSyDost (rv);
        tableAMCzSklLink17.ReadWskRozchCa (rv);
        tableAMCzSklLink17.ReadDzZakup (rv);
        tableAMCzSklLink17.ReadDzPrzych (rv);
        tableAMCzSklLink17.ReadDzRozch (rv);
        tableAMCzSklLink17.ReadDzEkspl (rv);
        tableAMCzSklLink17.ReadRokProd (rv);
        tableAMCzSklLink17.ReadMcProd (rv);
        tableAMCzSklLink17.ReadNrFabr (rv);
        tableAMCzSklLink17.ReadOpis1 (rv);
        tableAMCzSklLink17.ReadOpis2 (rv);
        // Set after all fields are read, so the flag goes true only once the link holds the whole
        // row. Its update event is wired to BindControls in RegisterUpdateHandlers.
        v_jest_cz_skl_KASTRA = true;
      }
      else 
      {
        // Clears the identity and sets every field that the other branch reads to 0, an empty
        // string, false or KMPRuntime.Lang.Dates.InitialDate. This way no value from an earlier
        // component is left behind when no row matches.
        tableAMCzSklLink17.ResetIdentity ();
        tableAMCzSklLink17.Rok = 0;
        tableAMCzSklLink17.Miesiac = 0;
        tableAMCzSklLink17.KRST = 0;
        tableAMCzSklLink17.NrInw = $"";
        tableAMCzSklLink17.NrCzSkl = 0;
        tableAMCzSklLink17.Nazwa = $"";
        tableAMCzSklLink17.Ilo = 0;
        tableAMCzSklLink17.Cena = 0;
        tableAMCzSklLink17.WPBrutto = 0;
        tableAMCzSklLink17.UmNarast = 0;
        tableAMCzSklLink17.SyDost = 0;
        tableAMCzSklLink17.WskRozchCa = false;
        // All four dates (purchase, receipt, issue and operation) get the same InitialDate value,
        // not a null.
        tableAMCzSklLink17.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
        tableAMCzSklLink17.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
        tableAMCzSklLink17.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
        tableAMCzSklLink17.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
        tableAMCzSklLink17.RokProd = 0;
        tableAMCzSklLink17.McProd = 0;
        tableAMCzSklLink17.NrFabr = $"";
        tableAMCzSklLink17.Opis1 = $"";
        tableAMCzSklLink17.Opis2 = $"";
        v_jest_cz_skl_KASTRA = false;
      }
    }
  }
  
  /// <summary>
  /// Looks up one row in DataSource42tableCzSklaDok_KOP by year (v0_Rok), PAR_GrNum, document
  /// number (PAR_Nr_Dok) and component number (v_NrKolCzSklad). It follows the same steps as
  /// LoadTableRow17tableAMCzSkl: filter, reinit, then read row 0 or reset. The result is recorded
  /// in v_jest_juz_w_dok.
  /// </summary>
  private void LoadTableRow42tableCzSklaDok_KOP () 
  {
    // A null source again skips both the filter and the load-or-reset step, so v_jest_juz_w_dok
    // keeps its earlier value.
    if (DataSource42tableCzSklaDok_KOP != null)
    {
      DataSource42tableCzSklaDok_KOP.AddQuery ("RokMin", tableCzSklaDok_KOPLink42.PrepareRok ((decimal)parent.parent.v0_Rok.Rok));
      DataSource42tableCzSklaDok_KOP.AddQuery ("RokMax", tableCzSklaDok_KOPLink42.PrepareRok ((decimal)parent.parent.v0_Rok.Rok));
      // PAR_GrNum is passed as it stands, with no decimal cast, unlike the numeric keys around it.
      DataSource42tableCzSklaDok_KOP.AddQuery ("GrNumMin", tableCzSklaDok_KOPLink42.PrepareGrNum (parent.parent.PAR_GrNum));
      DataSource42tableCzSklaDok_KOP.AddQuery ("GrNumMax", tableCzSklaDok_KOPLink42.PrepareGrNum (parent.parent.PAR_GrNum));
      // Min and Max again hold the same document number, so only an exact match is kept.
      DataSource42tableCzSklaDok_KOP.AddQuery ("NrDokMin", tableCzSklaDok_KOPLink42.PrepareNrDok ((decimal)parent.parent.PAR_Nr_Dok.NR_dokumentu));
      DataSource42tableCzSklaDok_KOP.AddQuery ("NrDokMax", tableCzSklaDok_KOPLink42.PrepareNrDok ((decimal)parent.parent.PAR_Nr_Dok.NR_dokumentu));
      DataSource42tableCzSklaDok_KOP.AddQuery ("NrCzSklMin", tableCzSklaDok_KOPLink42.PrepareNrCzSkl ((decimal)v_NrKolCzSklad.NrCzSkl));
      DataSource42tableCzSklaDok_KOP.AddQuery ("NrCzSklMax", tableCzSklaDok_KOPLink42.PrepareNrCzSkl ((decimal)v_NrKolCzSklad.NrCzSkl));
      // Reinit comes only after the last bound is added, as in the first lookup.
      DataSource42tableCzSklaDok_KOP.ReinitSource ();
    }
    if (DataSource42tableCzSklaDok_KOP != null)
    {
      if (DataSource42tableCzSklaDok_KOP.HasRow (0)) // Load it up..
      {
        // Besides the four filter keys, this branch reads Miesiac, KRST, NrInw and SyDok, which
        // come from the matched row and not from the filter.
        DataRowView rv = DataSource42tableCzSklaDok_KOP.ReadRow (0);
        tableCzSklaDok_KOPLink42.ReadIdentity (rv);
        tableCzSklaDok_KOPLink42.ReadRok (rv);
        tableCzSklaDok_KOPLink42.ReadGrNum (rv);
        tableCzSklaDok_KOPLink42.ReadNrDok (rv);
        tableCzSklaDok_KOPLink42.ReadNrCzSkl (rv);
        tableCzSklaDok_KOPLink42.ReadMiesiac (rv);
        tableCzSklaDok_KOPLink42.ReadKRST (rv);
        tableCzSklaDok_KOPLink42.ReadNrInw (rv);
        tableCzSklaDok_KOPLink42.ReadSyDok (rv);
        // Becomes true only in the branch where row 0 exists.
        v_jest_juz_w_dok = true;
      }
      else 
      {
        // In this link, Rok, NrDok, NrCzSkl, Miesiac, KRST, NrInw and SyDok are objects, so the
        // reset writes their inner members and does not replace them. RegisterUpdateHandlers
        // subscribes to events on those same inner objects, such as Rok.eventUpdate_Rok.
        tableCzSklaDok_KOPLink42.ResetIdentity ();
        tableCzSklaDok_KOPLink42.Rok.Rok = 0;
        // GrNum is the only plain field of this link and is cleared to an empty string.
        tableCzSklaDok_KOPLink42.GrNum = $"";
        tableCzSklaDok_KOPLink42.NrDok.NR_dokumentu = 0;
        tableCzSklaDok_KOPLink42.NrCzSkl.NrCzSkl = 0;
        tableCzSklaDok_KOPLink42.Miesiac.Miesiac = 0;
        tableCzSklaDok_KOPLink42.KRST.KRST = 0;
        tableCzSklaDok_KOPLink42.NrInw.S_Indeks = $"";
        tableCzSklaDok_KOPLink42.SyDok.SY_dokumentu_Z = $"";
        // Becomes false on a miss, so a document row found earlier does not keep the flag set.
        v_jest_juz_w_dok = false;
      }
    }
  }
  
  /// <summary>
  /// Looks up the DataSource113tableAMSlDost row for the year in parent.parent.v0_Rok and the
  /// account in v_dostawca.Konto_anal_. A match is read into tableAMSlDostLink113 and
  /// v_jest_DOSTAWCA becomes true. A miss zeroes Rok and Dostawca and sets the flag false.
  /// </summary>
  private void LoadTableRow113tableAMSlDost () 
  {
    if (DataSource113tableAMSlDost != null)
    {
      DataSource113tableAMSlDost.AddQuery ("RokMin", tableAMSlDostLink113.PrepareRok ((decimal)parent.parent.v0_Rok.Rok));
      DataSource113tableAMSlDost.AddQuery ("RokMax", tableAMSlDostLink113.PrepareRok ((decimal)parent.parent.v0_Rok.Rok));
      // Konto_anal_ is cast to decimal and, like every key here, serves as both Min and Max, so
      // only that exact account matches.
      DataSource113tableAMSlDost.AddQuery ("DostawcaMin", tableAMSlDostLink113.PrepareDostawca ((decimal)v_dostawca.Konto_anal_));
      DataSource113tableAMSlDost.AddQuery ("DostawcaMax", tableAMSlDostLink113.PrepareDostawca ((decimal)v_dostawca.Konto_anal_));
      // Reinit comes after both bounds pairs are added.
      DataSource113tableAMSlDost.ReinitSource ();
    }
    if (DataSource113tableAMSlDost != null)
    {
      // As in the other lookups, only the first matching row is used.
      if (DataSource113tableAMSlDost.HasRow (0)) // Load it up..
      {
        DataRowView rv = DataSource113tableAMSlDost.ReadRow (0);
        tableAMSlDostLink113.ReadIdentity (rv);
        tableAMSlDostLink113.ReadRok (rv);
        tableAMSlDostLink113.ReadDostawca (rv);
        v_jest_DOSTAWCA = true;
      }
      else 
      {
        // Both fields of this link are numeric, so the reset only zeroes them after clearing the
        // identity.
        tableAMSlDostLink113.ResetIdentity ();
        tableAMSlDostLink113.Rok = 0;
        tableAMSlDostLink113.Dostawca = 0;
        v_jest_DOSTAWCA = false;
      }
    }
  }
  
  /// <summary>
  /// Subscribes handlers to the change events of the form's own flags, of the fields inside the
  /// three table links and of the parent.parent values. Almost every event goes to BindControls, so
  /// a change refreshes the bound controls. The exceptions are v_NrKolCzSklad and v_dostawca, the
  /// keys of the lookups above, which go to their own Update_ handlers. Calling this twice without
  /// UnregisterUpdateHandlers in between subscribes every handler twice.
  /// </summary>
  private void RegisterUpdateHandlers () 
  {
    // The group numbers in the trailing comments follow the order in which RegisterFields
    // registers the same fields.
    eventUpdate_P_Modyfikacja += BindControls; // from group #1.
    // The component number is the key shared by LoadTableRow17tableAMCzSkl and
    // LoadTableRow42tableCzSklaDok_KOP, so its change goes to Update_v_NrKolCzSklad and not to
    // BindControls.
    v_NrKolCzSklad.eventUpdate_NrCzSkl += Update_v_NrKolCzSklad; // from group #1.
    eventUpdate_v_jest_cz_skl_KASTRA += BindControls; // from group #2.
    // One subscription per field of tableAMCzSklLink17, matching the fields that
    // LoadTableRow17tableAMCzSkl reads and resets.
    tableAMCzSklLink17.eventUpdate_Rok += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Miesiac += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_KRST += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_NrInw += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_NrCzSkl += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Nazwa += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Ilo += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Cena += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_WPBrutto += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_UmNarast += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_SyDost += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_WskRozchCa += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_DzZakup += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_DzPrzych += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_DzRozch += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_DzEkspl += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_RokProd += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_McProd += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_NrFabr += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Opis1 += BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Opis2 += BindControls; // from group #2.
    eventUpdate_v_jest_juz_w_dok += BindControls; // from group #3.
    // For the document link, the subscriptions sit on the inner objects' events, the same members
    // that LoadTableRow42tableCzSklaDok_KOP writes in its reset branch.
    tableCzSklaDok_KOPLink42.Rok.eventUpdate_Rok += BindControls; // from group #3.
    // GrNum is a plain field of the link, so its event is on the link itself.
    tableCzSklaDok_KOPLink42.eventUpdate_GrNum += BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.NrDok.eventUpdate_NR_dokumentu += BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.NrCzSkl.eventUpdate_NrCzSkl += BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.Miesiac.eventUpdate_Miesiac += BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.KRST.eventUpdate_KRST += BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.NrInw.eventUpdate_S_Indeks += BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.SyDok.eventUpdate_SY_dokumentu_Z += BindControls; // from group #3.
    eventUpdate_v_ilosc += BindControls; // from group #4.
    // v_cena and v_wartosc are separate objects with the same event name eventUpdate_Cena, so each
    // needs its own subscription.
    v_cena.eventUpdate_Cena += BindControls; // from group #4.
    v_wartosc.eventUpdate_Cena += BindControls; // from group #4.
    eventUpdate_v_odp_TN += BindControls; // from group #5.
    v_umorzenie.eventUpdate_Cena += BindControls; // from group #5.
    v_Rok.eventUpdate_Rok += BindControls; // from group #5.
    v_M_c.eventUpdate_Miesiac += BindControls; // from group #5.
    // The account number is the key of LoadTableRow113tableAMSlDost, so its change goes to
    // Update_v_dostawca.
    v_dostawca.eventUpdate_Konto_anal_ += Update_v_dostawca; // from group #5.
    eventUpdate_v_jest_DOSTAWCA += BindControls; // from group #6.
    tableAMSlDostLink113.eventUpdate_Rok += BindControls; // from group #6.
    tableAMSlDostLink113.eventUpdate_Dostawca += BindControls; // from group #6.
    v_nazwa.eventUpdate_NZ_asortymentu += BindControls; // from group #6.
    v_nr_fabr.eventUpdate_NrFabr += BindControls; // from group #6.
    v_opis_1.eventUpdate_S_Opis += BindControls; // from group #6.
    v_opis_2.eventUpdate_S_Opis += BindControls; // from group #6.
    // Each date holder raises eventUpdate_Data, and each gets its own subscription.
    v_DzZak.eventUpdate_Data += BindControls; // from group #6.
    v_DzPrzych.eventUpdate_Data += BindControls; // from group #6.
    v_DzEkspl.eventUpdate_Data += BindControls; // from group #6.
    v_Dz_Rozch.eventUpdate_Data += BindControls; // from group #6.
    eventUpdate_v_pytac += BindControls; // from group #7.
    eventUpdate_v_odp += BindControls; // from group #7.
    eventUpdate_v_byl_update += BindControls; // from group #7.
    eventUpdate_v_MilaroCz_do_CZESCI += BindControls; // from group #7.
    eventUpdate_vButtonOK += BindControls; // from group #7.
    vOK.eventUpdate_Tak_Nie_P += BindControls; // from group #7.
    // These two events belong to an object outside this form. The form stays referenced from them
    // until UnregisterUpdateHandlers removes the handlers.
    parent.parent.eventUpdate_PAR_Przychod += BindControls; // from group #7.
    parent.parent.eventUpdate_PAR_Calkowity += BindControls; // from group #7.
  }
    
  /// <summary>
  /// Removes exactly the subscriptions made by RegisterUpdateHandlers, in the same order and with
  /// the same handlers. Any line added to or removed from one method must be mirrored in the other.
  /// Removing a handler that is not subscribed has no effect, and each -= removes only one
  /// subscription.
  /// </summary>
  private void UnregisterUpdateHandlers () 
  {
    eventUpdate_P_Modyfikacja -= BindControls; // from group #1.
    // The handler removed must be Update_v_NrKolCzSklad, as registered. Removing BindControls from
    // this event would leave this subscription in place.
    v_NrKolCzSklad.eventUpdate_NrCzSkl -= Update_v_NrKolCzSklad; // from group #1.
    eventUpdate_v_jest_cz_skl_KASTRA -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Rok -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Miesiac -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_KRST -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_NrInw -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_NrCzSkl -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Nazwa -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Ilo -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Cena -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_WPBrutto -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_UmNarast -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_SyDost -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_WskRozchCa -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_DzZakup -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_DzPrzych -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_DzRozch -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_DzEkspl -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_RokProd -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_McProd -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_NrFabr -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Opis1 -= BindControls; // from group #2.
    tableAMCzSklLink17.eventUpdate_Opis2 -= BindControls; // from group #2.
    eventUpdate_v_jest_juz_w_dok -= BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.Rok.eventUpdate_Rok -= BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.eventUpdate_GrNum -= BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.NrDok.eventUpdate_NR_dokumentu -= BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.NrCzSkl.eventUpdate_NrCzSkl -= BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.Miesiac.eventUpdate_Miesiac -= BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.KRST.eventUpdate_KRST -= BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.NrInw.eventUpdate_S_Indeks -= BindControls; // from group #3.
    tableCzSklaDok_KOPLink42.SyDok.eventUpdate_SY_dokumentu_Z -= BindControls; // from group #3.
    eventUpdate_v_ilosc -= BindControls; // from group #4.
    v_cena.eventUpdate_Cena -= BindControls; // from group #4.
    v_wartosc.eventUpdate_Cena -= BindControls; // from group #4.
    eventUpdate_v_odp_TN -= BindControls; // from group #5.
    v_umorzenie.eventUpdate_Cena -= BindControls; // from group #5.
    v_Rok.eventUpdate_Rok -= BindControls; // from group #5.
    v_M_c.eventUpdate_Miesiac -= BindControls; // from group #5.
    // As with the component number, the dostawca handler removed is Update_v_dostawca, matching
    // its registration.
    v_dostawca.eventUpdate_Konto_anal_ -= Update_v_dostawca; // from group #5.
    eventUpdate_v_jest_DOSTAWCA -= BindControls; // from group #6.
    tableAMSlDostLink113.eventUpdate_Rok -= BindControls; // from group #6.
    tableAMSlDostLink113.eventUpdate_Dostawca -= BindControls; // from group #6.
    v_nazwa.eventUpdate_NZ_asortymentu -= BindControls; // from group #6.
    v_nr_fabr.eventUpdate_NrFabr -= BindControls; // from group #6.
    v_opis_1.eventUpdate_S_Opis -= BindControls; // from group #6.
    v_opis_2.eventUpdate_S_Opis -= BindControls; // from group #6.
    v_DzZak.eventUpdate_Data -= BindControls; // from group #6.
    v_DzPrzych.eventUpdate_Data -= BindControls; // from group #6.
    v_DzEkspl.eventUpdate_Data -= BindControls; // from group #6.
    v_Dz_Rozch.eventUpdate_Data -= BindControls; // from group #6.
    eventUpdate_v_pytac -= BindControls; // from group #7.
    eventUpdate_v_odp -= BindControls; // from group #7.
    eventUpdate_v_byl_update -= BindControls; // from group #7.
    eventUpdate_v_MilaroCz_do_CZESCI -= BindControls; // from group #7.
    eventUpdate_vButtonOK -= BindControls; // from group #7.
    vOK.eventUpdate_Tak_Nie_P -= BindControls; // from group #7.
    // These removals release the form's handlers from the parent.parent object.
    parent.parent.eventUpdate_PAR_Przychod -= BindControls; // from group #7.
    parent.parent.eventUpdate_PAR_Calkowity -= BindControls; // from group #7.
  }
    
  /// <summary>
  /// Builds a new FieldStack for this form and registers every field in the same order as
  /// RegisterUpdateHandlers. Plain flags and values are registered directly, each with a name, a
  /// type and four delegates. Composite holders register themselves through their data_ objects
  /// under a name, and link fields through the link's Register methods.
  /// </summary>
  private void RegisterFields () 
  {
    // Each call replaces reflect with a fresh FieldStack, so registrations made on the earlier
    // instance are not carried over.
    reflect = new KMPRuntime.Lang.FieldStack (this, false);
    
    // The four delegates are: read through the property, write through the property, write
    // straight to the backing field field_P_Modyfikacja without going through the property, and
    // read the dirty flag. Unboxing with (bool)val throws InvalidCastException for a value of
    // another type and NullReferenceException for null.
    reflect.Register ("P Modyfikacja", null, typeof (bool),
      delegate { return P_Modyfikacja; },
      delegate (object val) { P_Modyfikacja = (bool)val; },
      delegate (object val) { field_P_Modyfikacja = (bool)val; },
      delegate { return isDirty_P_Modyfikacja; }
    );
    // A composite value registers through its data_ holder under a given name, here
    // "v-NrKolCzSklad".
    data_v_NrKolCzSklad.Register ( reflect, "v-NrKolCzSklad");
    // This is the flag set by LoadTableRow17tableAMCzSkl. Its direct-field delegate writes
    // field_v_jest_cz_skl_KASTRA and bypasses the property.
    reflect.Register ("v-jest cz.skl.KASTRA", null, typeof (bool),
      delegate { return v_jest_cz_skl_KASTRA; },
      delegate (object val) { v_jest_cz_skl_KASTRA = (bool)val; },
      delegate (object val) { field_v_jest_cz_skl_KASTRA = (bool)val; },
      delegate { return isDirty_v_jest_cz_skl_KASTRA; }
    );
    // Each RegisterX call adds one field of tableAMCzSklLink17 to reflect. These are the same
    // fields the link's Read calls fill, apart from the identity.
    tableAMCzSklLink17.RegisterRok ( reflect);
    tableAMCzSklLink17.RegisterMiesiac ( reflect);
    tableAMCzSklLink17.RegisterKRST ( reflect);
    tableAMCzSklLink17.RegisterNrInw ( reflect);
    tableAMCzSklLink17.RegisterNrCzSkl ( reflect);
    tableAMCzSklLink17.RegisterNazwa ( reflect);
    tableAMCzSklLink17.RegisterIlo ( reflect);
    tableAMCzSklLink17.RegisterCena ( reflect);
    tableAMCzSklLink17.RegisterWPBrutto ( reflect);
    tableAMCzSklLink17.RegisterUmNarast ( reflect);
    tableAMCzSklLink17.RegisterSyDost ( reflect);
    tableAMCzSklLink17.RegisterWskRozchCa ( reflect);
    tableAMCzSklLink17.RegisterDzZakup ( reflect);
    tableAMCzSklLink17.RegisterDzPrzych ( reflect);
    tableAMCzSklLink17.RegisterDzRozch ( reflect);
    tableAMCzSklLink17.RegisterDzEkspl ( reflect);
    tableAMCzSklLink17.RegisterRokProd ( reflect);
    tableAMCzSklLink17.RegisterMcProd ( reflect);
    tableAMCzSklLink17.RegisterNrFabr ( reflect);
    tableAMCzSklLink17.RegisterOpis1 ( reflect);
    tableAMCzSklLink17.RegisterOpis2 ( reflect);
    // The flag set by LoadTableRow42tableCzSklaDok_KOP, registered with the same four-delegate
    // pattern.
    reflect.Register ("v-jest juz w dok", null, typeof (bool),
      delegate { return v_jest_juz_w_dok; },
      delegate (object val) { v_jest_juz_w_dok = (bool)val; },
      delegate (object val) { field_v_jest_juz_w_dok = (bool)val; },
      delegate { return isDirty_v_jest_juz_w_dok; }
    );
    // The document link's fields are registered through its own methods, not through the inner
    // objects directly.
    tableCzSklaDok_KOPLink42.RegisterRok ( reflect);
    tableCzSklaDok_KOPLink42.RegisterGrNum ( reflect);
    tableCzSklaDok_KOPLink42.RegisterNrDok ( reflect);
    tableCzSklaDok_KOPLink42.RegisterNrCzSkl ( reflect);
    tableCzSklaDok_KOPLink42.RegisterMiesiac ( reflect);
    tableCzSklaDok_KOPLink42.RegisterKRST ( reflect);
    tableCzSklaDok_KOPLink42.RegisterNrInw ( reflect);
    tableCzSklaDok_KOPLink42.RegisterSyDok ( reflect);
    // The value must be a boxed int exactly. A boxed long, short or decimal fails the (int)
    // unboxing with InvalidCastException.
    reflect.Register ("v-ilosc", null, typeof (int),
      delegate { return v_ilosc; },
      delegate (object val) { v_ilosc = (int)val; },
      delegate (object val) { field_v_ilosc = (int)val; },
      delegate { return isDirty_v_ilosc; }
    );
    // v_cena and v_wartosc register separately under their own names, even though both raise an
    // event named eventUpdate_Cena.
    data_v_cena.Register ( reflect, "v-cena");
    data_v_wartosc.Register ( reflect, "v-wartosc");
    reflect.Register ("v-odp-TN", null, typeof (bool),
      delegate { return v_odp_TN; },
      delegate (object val) { v_odp_TN = (bool)val; },
      delegate (object val) { field_v_odp_TN = (bool)val; },
      delegate { return isDirty_v_odp_TN; }
    );
    // v_umorzenie, v_Rok, v_M_c and v_dostawca register through their data_ holders, as v_cena
    // does.
    data_v_umorzenie.Register ( reflect, "v-umorzenie");
    data_v_Rok.Register ( reflect, "v-Rok");
    data_v_M_c.Register ( reflect, "v-M-c");
    data_v_dostawca.Register ( reflect, "v-dostawca");
    // The flag set by LoadTableRow113tableAMSlDost.
    reflect.Register ("v-jest DOSTAWCA", null, typeof (bool),
      delegate { return v_jest_DOSTAWCA; },
      delegate (object val) { v_jest_DOSTAWCA = (bool)val; },
      delegate (object val) { field_v_jest_DOSTAWCA = (bool)val; },
      delegate { return isDirty_v_jest_DOSTAWCA; }
    );
    // Only the two fields read by LoadTableRow113tableAMSlDost are registered for this link.
    tableAMSlDostLink113.RegisterRok ( reflect);
    tableAMSlDostLink113.RegisterDostawca ( reflect);
    data_v_nazwa.Register ( reflect, "v-nazwa");
    data_v_nr_fabr.Register ( reflect, "v-nr fabr");
    data_v_opis_1.Register ( reflect, "v-opis 1");
    data_v_opis_2.Register ( reflect, "v-opis 2");
    // The four date holders register under names that differ in form, such as "v-DzZak" beside
    // "v-Dz-Rozch". The strings are passed exactly as written.
    data_v_DzZak.Register ( reflect, "v-DzZak");
    data_v_DzPrzych.Register ( reflect, "v-DzPrzych");
    data_v_DzEkspl.Register ( reflect, "v-DzEkspl");
    data_v_Dz_Rozch.Register ( reflect, "v-Dz-Rozch");
    // The flags from here down follow the same pattern, each with its own backing field and dirty
    // flag.
    reflect.Register ("v-pytac", null, typeof (bool),
      delegate { return v_pytac; },
      delegate (object val) { v_pytac = (bool)val; },
      delegate (object val) { field_v_pytac = (bool)val; },
      delegate { return isDirty_v_pytac; }
    );
    reflect.Register ("v-odp", null, typeof (bool),
      delegate { return v_odp; },
      delegate (object val) { v_odp = (bool)val; },
      delegate (object val) { field_v_odp = (bool)val; },
      delegate { return isDirty_v_odp; }
    );
    reflect.Register ("v-byl update", null, typeof (bool),
      delegate { return v_byl_update; },
      delegate (object val) { v_byl_update = (bool)val; },
      delegate (object val) { field_v_byl_update = (bool)val; },
      delegate { return isDirty_v_byl_update; }
    );
    reflect.Register ("v-MilaroCz do CZESCI", null, typeof (bool),
      delegate { return v_MilaroCz_do_CZESCI; },
      delegate (object val) { v_MilaroCz_do_CZESCI = (bool)val; },
      delegate (object val) { field_v_MilaroCz_do_CZESCI = (bool)val; },
      delegate { return isDirty_v_MilaroCz_do_CZESCI; }
    );
    // The only string field here. The (string) cast accepts null, unlike the bool and int unboxing
    // above, and throws InvalidCastException only for non-string values.
    reflect.Register ("vButtonOK", null, typeof (string),
      delegate { return vButtonOK; },
      delegate (object val) { vButtonOK = (string)val; },
      delegate (object val) { field_vButtonOK = (string)val; },
      delegate { return isDirty_vButtonOK; }
    );
    // vOK registers last, through its data_ holder, matching its place at the end of
    // RegisterUpdateHandlers.
    data_vOK.Register ( reflect, "vOK");
  }
}
} // end of namespace AMor.PlusF5_Czesci_skladowe_DOK
//---------------------------------------------------------------------------
