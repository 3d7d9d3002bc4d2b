/*
 * Loads one row of the journal data source into the form's in-memory table objects, builds the
 * printed text fields from it, and fills three lookup records tied to that row. DataInitialize
 * either reads row RowNumber or, in create mode, sets every field to a zero, empty or initial
 * value. Either way it then runs the same formatting and lookup steps on the values now in place.
 * The lookup queries use values taken from the main row and the year held by parent.parent, so
 * they must run after the main fields are set. Update handlers are detached for the whole load and
 * attached again before each return.
 */
using System.Collections.Generic;
using ProcNames = System.Collections.Generic.Dictionary<string, string>;
using System.Data;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;


namespace ZenteNor.PlusDziennik_skrocony_W
{
public partial class Wydruk: System.Windows.Forms.Form
{
    #region Program

    #region Init

    /// <summary>
    /// Returns false only when not in create mode and either the main data source is null or it has
    /// no row at RowNumber. In every other case it fills the fields and returns true.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      // The many field assignments below run with handlers detached. Every return path calls
      // RegisterUpdateHandlers again, so any new return added here must do the same.
      UnregisterUpdateHandlers();
      // The two branches differ only in where the main values come from: the row at RowNumber, or
      // defaults in create mode. Both end with identical formatting and lookup code, so a change
      // to one usually has to be mirrored in the other.
      if (!executionControl.IsCreateMode)
      {
        // Identities are cleared before the data-source checks. On a false return the four tables
        // therefore have no identity, while their other fields still hold the values left by the
        // previous call.
        tableROB_DokOper_Dzienik.ResetIdentity();
        tableAMSZaklLink40.ResetIdentity();
        tableAMStanKoszLink46.ResetIdentity();
        tableAMSlDokLink54.ResetIdentity();
        // A null source and a missing row are handled alike: handlers go back on and false is
        // returned without touching any other field.
        if (DataSourcetableROB_DokOper_Dzienik == null)
        {
          RegisterUpdateHandlers();
          return false;
        }
        else if (!DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }
        else
        {
          DataRowView R;
          // Each Read call after ReadRow copies one column of R into the matching member of
          // tableROB_DokOper_Dzienik. Everything later in this branch reads those members, not R
          // itself.
          R = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
          tableROB_DokOper_Dzienik.ReadIdentity(R);
          tableROB_DokOper_Dzienik.ReadKRST(R);
          tableROB_DokOper_Dzienik.ReadDSP(R);
          tableROB_DokOper_Dzienik.ReadNrInw(R);
          tableROB_DokOper_Dzienik.ReadSyZak(R);
          tableROB_DokOper_Dzienik.ReadSyStan(R);
          tableROB_DokOper_Dzienik.ReadSyMod(R);
          tableROB_DokOper_Dzienik.ReadSyDok(R);
          tableROB_DokOper_Dzienik.ReadNRDokumentu(R);
          tableROB_DokOper_Dzienik.ReadDzWyst(R);
          tableROB_DokOper_Dzienik.ReadWPBrutto(R);
          tableROB_DokOper_Dzienik.ReadWskPrzychCa(R);
          tableROB_DokOper_Dzienik.ReadWskPrzychCz(R);
          tableROB_DokOper_Dzienik.ReadWskRozchCa(R);
          tableROB_DokOper_Dzienik.ReadWskRozchCz(R);
          tableROB_DokOper_Dzienik.ReadWskPrzerzutu(R);
          tableROB_DokOper_Dzienik.ReadUmPrzych(R);
          tableROB_DokOper_Dzienik.ReadUmRozch(R);
          tableROB_DokOper_Dzienik.ReadPartSyZak(R);
          tableROB_DokOper_Dzienik.ReadPartSyStan(R);
          tableROB_DokOper_Dzienik.ReadPartSyMod(R);
          tableROB_DokOper_Dzienik.ReadNazwa(R);
          tableROB_DokOper_Dzienik.ReadMcDot(R);
          tableROB_DokOper_Dzienik.ReadDzEksl(R);
          tableROB_DokOper_Dzienik.ReadStopaBil(R);
          tableROB_DokOper_Dzienik.ReadWspPodwBil(R);
          tableROB_DokOper_Dzienik.ReadLiczUmAm(R);
          tableROB_DokOper_Dzienik.ReadMetodaBil(R);
          tableROB_DokOper_Dzienik.ReadBlokadaBil(R);
          tableROB_DokOper_Dzienik.ReadSezon(R);
          tableROB_DokOper_Dzienik.ReadWspSkupNkup(R);
          tableROB_DokOper_Dzienik.ReadOdpisBmcBil(R);
          // The display fields all depend on parent.parent.P_Klucz. Here, with "D" or "C" the
          // works code SyZak is shown through Language.Str with the given pattern; with any other
          // key the field is empty.
          this.ZAKLAD.Tresc = (Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "C")) ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0") : "";
          // Only key "D" fills the cost-station field, built as the works code followed by
          // SyStan's analytic account. Every other key leaves it empty.
          this.STANOWISKO_KOSZTOW.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0") : "";
          // The group number is KRST with its last two digits dropped. KRST - KRST%100 is an exact
          // multiple of 100, which is then divided by 100, e.g. KRST 456 gives 456 - 56 = 400,
          // then 4. Key "D" prefixes the works and station codes, "C" prefixes only the works code
          // and uses a different pattern, "B" shows the group alone, and other keys give empty
          // text.
          this.GRUPA.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0")+Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%100, 100) , "#1P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%100, 100) , "#3P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%100, 100) , "#1P0Z0") : ""));
          // Works like the group above but drops only the last digit: KRST 456 gives 456 - 6 =
          // 450, then 45. The prefixes per key are the same as for the group.
          this.PODGRUPA.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0")+Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%10, 10) , "#2P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%10, 10) , "#2P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%10, 10) , "#2P0Z0") : ""));
          // The full KRST value, with prefixes chosen per key as above and no division applied.
          this.KRST.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0")+Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0") : ""));
          // Unlike the other fields, the fallback for keys other than D, C and B is NrInw.S_Indeks
          // rather than empty text. D, C and B prepend the same text as KRST.Tresc, e.g. key "B"
          // gives the formatted KRST followed directly by S_Indeks, with no separator.
          this.NR_INWENTARZOWY.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0")+Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0")+tableROB_DokOper_Dzienik.NrInw.S_Indeks : (Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0")+tableROB_DokOper_Dzienik.NrInw.S_Indeks : (Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0")+tableROB_DokOper_Dzienik.NrInw.S_Indeks : tableROB_DokOper_Dzienik.NrInw.S_Indeks));
          // Each Min and Max pair gets the same value, which narrows the lookup to one year and
          // one works code. ReinitSource reruns the source with these parameters, so it must come
          // after all AddQuery calls and before HasRow.
          if (this.DataSource40tableAMSZakl!=null)
          {
            this.DataSource40tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink40.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
            this.DataSource40tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink40.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
            this.DataSource40tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink40.PrepareSyZak((decimal)tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
            this.DataSource40tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink40.PrepareSyZak((decimal)tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
            this.DataSource40tableAMSZakl.ReinitSource();
          }
          // Only the first row of the re-queried source is used. If none matches, the link record
          // is reset to 0 and empty strings so values from a previous call do not remain. If the
          // source itself is null, neither happens: the link keeps its earlier Rok, SyZak and
          // NaZak, with only its identity cleared above.
          if (this.DataSource40tableAMSZakl!=null)
          {
            if (this.DataSource40tableAMSZakl.HasRow(0))
            {
              DataRowView R40;
              R40 = DataSource40tableAMSZakl.ReadRow(0);
              tableAMSZaklLink40.ReadIdentity(R40);
              tableAMSZaklLink40.ReadRok(R40);
              tableAMSZaklLink40.ReadSyZak(R40);
              tableAMSZaklLink40.ReadNaZak(R40);
            }
            else
            {
              tableAMSZaklLink40.ResetIdentity();
              tableAMSZaklLink40.Rok = 0;
              tableAMSZaklLink40.SyZak = 0;
              tableAMSZaklLink40.NaZak = "";
            }
          }
          // The cost-station lookup is keyed by year, works code and station code. Each is pinned
          // by equal Min and Max values, the last two taken from the main row.
          if (this.DataSource46tableAMStanKosz!=null)
          {
            this.DataSource46tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink46.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
            this.DataSource46tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink46.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
            this.DataSource46tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink46.PrepareSyZak((decimal)tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
            this.DataSource46tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink46.PrepareSyZak((decimal)tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
            this.DataSource46tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink46.PrepareSyStan((decimal)tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
            this.DataSource46tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink46.PrepareSyStan((decimal)tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
            this.DataSource46tableAMStanKosz.ReinitSource();
          }
          // On a match six members are copied from row 0: identity, year, works, station, NaStan
          // and AdStan. With no match every one of them is cleared.
          if (this.DataSource46tableAMStanKosz!=null)
          {
            if (this.DataSource46tableAMStanKosz.HasRow(0))
            {
              DataRowView R46;
              R46 = DataSource46tableAMStanKosz.ReadRow(0);
              tableAMStanKoszLink46.ReadIdentity(R46);
              tableAMStanKoszLink46.ReadRok(R46);
              tableAMStanKoszLink46.ReadSyZak(R46);
              tableAMStanKoszLink46.ReadSyStan(R46);
              tableAMStanKoszLink46.ReadNaStan(R46);
              tableAMStanKoszLink46.ReadAdStan(R46);
            }
            else
            {
              tableAMStanKoszLink46.ResetIdentity();
              tableAMStanKoszLink46.Rok = 0;
              tableAMStanKoszLink46.SyZak = 0;
              tableAMStanKoszLink46.SyStan = 0;
              tableAMStanKoszLink46.NaStan = "";
              tableAMStanKoszLink46.AdStan = "";
            }
          }
          // The document-dictionary lookup is keyed by year and the document code SyDok. SyDok is
          // a string, so it is passed to PrepareSyDok without the decimal cast used for the
          // numeric keys.
          if (this.DataSource54tableAMSlDok!=null)
          {
            this.DataSource54tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink54.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
            this.DataSource54tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink54.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
            this.DataSource54tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink54.PrepareSyDok(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
            this.DataSource54tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink54.PrepareSyDok(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
            this.DataSource54tableAMSlDok.ReinitSource();
          }
          if (this.DataSource54tableAMSlDok!=null)
          {
            if (this.DataSource54tableAMSlDok.HasRow(0))
            {
              DataRowView R54;
              R54 = DataSource54tableAMSlDok.ReadRow(0);
              tableAMSlDokLink54.ReadIdentity(R54);
              tableAMSlDokLink54.ReadRok(R54);
              tableAMSlDokLink54.ReadSyDok(R54);
              tableAMSlDokLink54.ReadSyOper(R54);
            }
            else
            {
              // When no document matches, SyDok and SyOper become empty strings, not the code that
              // was searched for.
              tableAMSlDokLink54.ResetIdentity();
              tableAMSlDokLink54.Rok = 0;
              tableAMSlDokLink54.SyDok = "";
              tableAMSlDokLink54.SyOper = "";
            }
          }
          // v_Linia tests the flags in priority order. Any income flag (WskPrzychCa or
          // WskPrzychCz) gives the gross value, a space, then UmPrzych. Otherwise any expense flag
          // gives 30 spaces, the gross value and UmRozch, with no space between the two amounts.
          // Otherwise the transfer flag gives " Przerzucony do: " and the three partner codes
          // joined by "/". With no flag set the result is empty. For example, both income flags
          // false and WskRozchCz true gives the 30-space form.
          this.v_Linia = (!tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P && !tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P) ? ((!tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P && !tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P) ? (!tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P ? "" : (" Przerzucony do: "+Language.Str(tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z , "#3P0Z0")+"/"+Language.Str(tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_ , "#7P0Z0")+"/"+Language.Str(tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_ , "#7P0Z0"))) : Strings.Repeat(" ", 30)+Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota , "N#9.2C")+Language.Str(tableROB_DokOper_Dzienik.UmRozch.S_Kwota , "N#9.2C")) : Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota , "N#9.2C")+" "+Language.Str(tableROB_DokOper_Dzienik.UmPrzych.S_Kwota , "N#9.2C");
        }
      }
      else
      {
        // Create mode never returns false and does not consult the main data source. Every field
        // of the main table is set to zero, empty text, false or Dates.InitialDate, so the
        // formatting below works on these defaults.
        tableROB_DokOper_Dzienik.ResetIdentity();
        tableAMSZaklLink40.ResetIdentity();
        tableAMStanKoszLink46.ResetIdentity();
        tableAMSlDokLink54.ResetIdentity();
        // With KRST at 0 the group and subgroup computations give 0 (0 - 0%100 = 0, 0/100 = 0).
        // Keys D, C and B therefore still print formatted zeros rather than empty text.
        tableROB_DokOper_Dzienik.KRST.KRST = 0;
        tableROB_DokOper_Dzienik.DSP.DSP = "";
        tableROB_DokOper_Dzienik.NrInw.S_Indeks = "";
        tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = 0;
        tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = 0;
        tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = 0;
        tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = "";
        tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu= 0;
        tableROB_DokOper_Dzienik.DzWyst = Dates.InitialDate;
        tableROB_DokOper_Dzienik.WPBrutto.S_Kwota = 0;
        // All five flags are set false here, so v_Linia below always comes out as the empty string
        // in create mode.
        tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.UmPrzych.S_Kwota = 0;
        tableROB_DokOper_Dzienik.UmRozch.S_Kwota = 0;
        tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z = 0;
        tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_ = 0;
        tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_ = 0;
        tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = "";
        tableROB_DokOper_Dzienik.McDot.Miesiac = 0;
        tableROB_DokOper_Dzienik.DzEksl = Dates.InitialDate;
        tableROB_DokOper_Dzienik.StopaBil.S_Procent = 0;
        tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = 0;
        tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = "";
        tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = "";
        tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.Sezon.Tak_Nie_P = false;
        tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = 0;
        tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P = false;
        this.ZAKLAD.Tresc = (Strings.StrEquals(this.parent.parent.P_Klucz, "D") || Strings.StrEquals(this.parent.parent.P_Klucz, "C")) ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0") : "";
        this.STANOWISKO_KOSZTOW.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0") : "";
        this.GRUPA.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0")+Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%100, 100) , "#1P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%100, 100) , "#3P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%100, 100) , "#1P0Z0") : ""));
        this.PODGRUPA.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0")+Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%10, 10) , "#2P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%10, 10) , "#2P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(Numbers.div(tableROB_DokOper_Dzienik.KRST.KRST-tableROB_DokOper_Dzienik.KRST.KRST%10, 10) , "#2P0Z0") : ""));
        this.KRST.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0")+Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0") : (Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0") : ""));
        this.NR_INWENTARZOWY.Tresc = Strings.StrEquals(this.parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_ , "#7P0Z0")+Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0")+tableROB_DokOper_Dzienik.NrInw.S_Indeks : (Strings.StrEquals(this.parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z , "#3P0Z0")+Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0")+tableROB_DokOper_Dzienik.NrInw.S_Indeks : (Strings.StrEquals(this.parent.parent.P_Klucz, "B") ? Language.Str(tableROB_DokOper_Dzienik.KRST.KRST , "#3P0Z0")+tableROB_DokOper_Dzienik.NrInw.S_Indeks : tableROB_DokOper_Dzienik.NrInw.S_Indeks));
        // The lookups still run in create mode, using works code 0, station 0 and an empty
        // document code from the defaults above, together with the current year from
        // parent.parent.
        if (this.DataSource40tableAMSZakl!=null)
        {
          this.DataSource40tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink40.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource40tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink40.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource40tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink40.PrepareSyZak((decimal)tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
          this.DataSource40tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink40.PrepareSyZak((decimal)tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
          this.DataSource40tableAMSZakl.ReinitSource();
        }
        if (this.DataSource40tableAMSZakl!=null)
        {
          if (this.DataSource40tableAMSZakl.HasRow(0))
          {
            DataRowView R40;
            R40 = DataSource40tableAMSZakl.ReadRow(0);
            tableAMSZaklLink40.ReadIdentity(R40);
            tableAMSZaklLink40.ReadRok(R40);
            tableAMSZaklLink40.ReadSyZak(R40);
            tableAMSZaklLink40.ReadNaZak(R40);
          }
          else
          {
            tableAMSZaklLink40.ResetIdentity();
            tableAMSZaklLink40.Rok = 0;
            tableAMSZaklLink40.SyZak = 0;
            tableAMSZaklLink40.NaZak = "";
          }
        }
        if (this.DataSource46tableAMStanKosz!=null)
        {
          this.DataSource46tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink46.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource46tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink46.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource46tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink46.PrepareSyZak((decimal)tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
          this.DataSource46tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink46.PrepareSyZak((decimal)tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
          this.DataSource46tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink46.PrepareSyStan((decimal)tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
          this.DataSource46tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink46.PrepareSyStan((decimal)tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
          this.DataSource46tableAMStanKosz.ReinitSource();
        }
        if (this.DataSource46tableAMStanKosz!=null)
        {
          if (this.DataSource46tableAMStanKosz.HasRow(0))
          {
            DataRowView R46;
            R46 = DataSource46tableAMStanKosz.ReadRow(0);
            tableAMStanKoszLink46.ReadIdentity(R46);
            tableAMStanKoszLink46.ReadRok(R46);
            tableAMStanKoszLink46.ReadSyZak(R46);
            tableAMStanKoszLink46.ReadSyStan(R46);
            tableAMStanKoszLink46.ReadNaStan(R46);
            tableAMStanKoszLink46.ReadAdStan(R46);
          }
          else
          {
            tableAMStanKoszLink46.ResetIdentity();
            tableAMStanKoszLink46.Rok = 0;
            tableAMStanKoszLink46.SyZak = 0;
            tableAMStanKoszLink46.SyStan = 0;
            tableAMStanKoszLink46.NaStan = "";
            tableAMStanKoszLink46.AdStan = "";
          }
        }
        if (this.DataSource54tableAMSlDok!=null)
        {
          this.DataSource54tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink54.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource54tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink54.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
          this.DataSource54tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink54.PrepareSyDok(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
          this.DataSource54tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink54.PrepareSyDok(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
          this.DataSource54tableAMSlDok.ReinitSource();
        }
        if (this.DataSource54tableAMSlDok!=null)
        {
          if (this.DataSource54tableAMSlDok.HasRow(0))
          {
            DataRowView R54;
            R54 = DataSource54tableAMSlDok.ReadRow(0);
            tableAMSlDokLink54.ReadIdentity(R54);
            tableAMSlDokLink54.ReadRok(R54);
            tableAMSlDokLink54.ReadSyDok(R54);
            tableAMSlDokLink54.ReadSyOper(R54);
          }
          else
          {
            tableAMSlDokLink54.ResetIdentity();
            tableAMSlDokLink54.Rok = 0;
            tableAMSlDokLink54.SyDok = "";
            tableAMSlDokLink54.SyOper = "";
          }
        }
        // All five flags were set false above, so this always evaluates to the empty string here.
        // It keeps the same form as the read branch.
        this.v_Linia = (!tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P && !tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P) ? ((!tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P && !tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P) ? (!tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P ? "" : (" Przerzucony do: "+Language.Str(tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z , "#3P0Z0")+"/"+Language.Str(tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_ , "#7P0Z0")+"/"+Language.Str(tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_ , "#7P0Z0"))) : Strings.Repeat(" ", 30)+Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota , "N#9.2C")+Language.Str(tableROB_DokOper_Dzienik.UmRozch.S_Kwota , "N#9.2C")) : Language.Str(tableROB_DokOper_Dzienik.WPBrutto.S_Kwota , "N#9.2C")+" "+Language.Str(tableROB_DokOper_Dzienik.UmPrzych.S_Kwota , "N#9.2C");
      }
      // Both branches reach this point. Handlers are re-attached only after all fields, lookups
      // and v_Linia are set.
      RegisterUpdateHandlers();
      return true;
    }

    #endregion
    #endregion
}
}
