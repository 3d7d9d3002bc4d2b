namespace RalsaDex
{
  using System;
  using KMPRuntime.Lang;
  using KMPRuntime.Database;

  /// <remarks/>
  public partial class TableROB_DokOper_Dzienik_1 : ISqlTable
  {
    /// <remarks/>
    private string whereFilter;

    /// <remarks/>
    private string fields;

    /// <remarks/>
    private string order;

    /// <remarks/>
    private System.Data.DataRowView dataRowView;

    /// <remarks/>
    private System.Nullable<int> identitySyZak;

    /// <remarks/>
    private System.Nullable<int> identitySyStan;

    /// <remarks/>
    private System.Nullable<int> identityKRST;

    /// <remarks/>
    private string identityNrInw;

    /// <remarks/>
    private System.Nullable<System.DateTime> identityDzWyst;

    /// <remarks/>
    private string identitySyDok;

    /// <remarks/>
    private System.Nullable<int > identityNRDokumentu;

    /// <remarks/>
    private const string format_GrDok = "UUU";

    /// <remarks/>
    public bool    isDirty_GrDok = false;

    /// <remarks/>
    private const string format_GrpNum = "UUU";

    /// <remarks/>
    public bool    isDirty_GrpNum = false;

    /// <remarks/>
    private const string format_DzSyst = "YYYY/MM/DDZ";

    /// <remarks/>
    public bool    isDirty_DzSyst = false;

    /// <remarks/>
    private const string format_DzWyst = "YYYY/MM/DDZ";

    /// <remarks/>
    public bool    isDirty_DzWyst = false;

    /// <remarks/>
    private const string format_DzReal = "YYYY/MM/DDZ";

    /// <remarks/>
    public bool    isDirty_DzReal = false;

    /// <remarks/>
    private const string format_DzEksl = "YYYY/MM/DDZ";

    /// <remarks/>
    public bool    isDirty_DzEksl = false;

    /// <remarks/>
    private const string format_DzZakup = "YYYY/MM/DDZ";

    /// <remarks/>
    public bool    isDirty_DzZakup = false;

    /// <remarks/>
    private const string format_MiesSezon = "XXXXXXXXXXXX";

    /// <remarks/>
    public bool    isDirty_MiesSezon = false;

    /// <remarks/>
    private const string format_P1ok = "X";

    /// <remarks/>
    public bool field_P1ok = false;

    /// <remarks/>
    public bool    isDirty_P1ok = false;

    /// <remarks/>
    private const string format_P2ok = "X";

    /// <remarks/>
    public bool field_P2ok = false;

    /// <remarks/>
    public bool    isDirty_P2ok = false;

    /// <remarks/>
    private System.EventHandler handlerGrDok;

    /// <remarks/>
    private System.EventHandler handlerGrpNum;

    /// <remarks/>
    private System.EventHandler handlerDzSyst;

    /// <remarks/>
    private System.EventHandler handlerDzWyst;

    /// <remarks/>
    private System.EventHandler handlerDzReal;

    /// <remarks/>
    private System.EventHandler handlerDzEksl;

    /// <remarks/>
    private System.EventHandler handlerDzZakup;

    /// <remarks/>
    private System.EventHandler handlerMiesSezon;

    /// <remarks/>
    private System.EventHandler handlerP1ok;

    /// <remarks/>
    private System.EventHandler handlerP2ok;

    /// <remarks/>
    public event System.EventHandler eventUpdate_GrDok
    {
      // Custom accessors keep subscribers in the private handlerGrDok delegate so the GrDok setter
      // can test it for null and invoke it directly. Adding the same handler twice makes it run
      // twice per change, and one removal takes out one subscription.
      add
      {
        this.handlerGrDok += value;
      }
      remove
      {
        this.handlerGrDok -= value;
      }
    }

    /// <remarks/>
    public event System.EventHandler eventUpdate_GrpNum
    {
      // Same pattern as eventUpdate_GrDok, backed by handlerGrpNum. It fires from the GrpNum
      // setter with this record as sender and null EventArgs, so handlers must not read e.
      add
      {
        this.handlerGrpNum += value;
      }
      remove
      {
        this.handlerGrpNum -= value;
      }
    }

    /// <remarks/>
    public event System.EventHandler eventUpdate_DzSyst
    {
      // Raised by the DzSyst setter whenever the stored date actually changes, and so also by
      // DzSyst_String and ReadDzSyst, which both assign through that setter.
      add
      {
        this.handlerDzSyst += value;
      }
      remove
      {
        this.handlerDzSyst -= value;
      }
    }

    /// <remarks/>
    public event System.EventHandler eventUpdate_DzWyst
    {
      // Raised for changes of DzWyst. DzWyst is also one of the identity columns, but firing this
      // event leaves identityDzWyst alone; that value changes only through the identity methods.
      add
      {
        this.handlerDzWyst += value;
      }
      remove
      {
        this.handlerDzWyst -= value;
      }
    }

    /// <remarks/>
    public event System.EventHandler eventUpdate_DzReal
    {
      // Subscribers added here receive every effective change to DzReal, including changes made by
      // ReadDzReal while a row is loaded.
      add
      {
        this.handlerDzReal += value;
      }
      remove
      {
        this.handlerDzReal -= value;
      }
    }

    /// <remarks/>
    public event System.EventHandler eventUpdate_DzEksl
    {
      // Backed by handlerDzEksl and raised only from the DzEksl setter after the new date is
      // stored.
      add
      {
        this.handlerDzEksl += value;
      }
      remove
      {
        this.handlerDzEksl -= value;
      }
    }

    /// <remarks/>
    public event System.EventHandler eventUpdate_DzZakup
    {
      // Backed by handlerDzZakup and raised only from the DzZakup setter after the new date is
      // stored.
      add
      {
        this.handlerDzZakup += value;
      }
      remove
      {
        this.handlerDzZakup -= value;
      }
    }

    /// <remarks/>
    public event System.EventHandler eventUpdate_MiesSezon
    {
      // Fires after the MiesSezon setter has stored the value produced by ZeroStr with the
      // twelve-character format, so a handler reading MiesSezon sees that result rather than the
      // raw input.
      add
      {
        this.handlerMiesSezon += value;
      }
      remove
      {
        this.handlerMiesSezon -= value;
      }
    }

    /// <remarks/>
    public event System.EventHandler eventUpdate_P1ok
    {
      // Backed by handlerP1ok. Assignments to P1ok_String reach it too, because they go through
      // the P1ok property.
      add
      {
        this.handlerP1ok += value;
      }
      remove
      {
        this.handlerP1ok -= value;
      }
    }

    /// <remarks/>
    public event System.EventHandler eventUpdate_P2ok
    {
      // Backed by handlerP2ok. Like P1ok, it is reached both from direct bool assignments and from
      // P2ok_String.
      add
      {
        this.handlerP2ok += value;
      }
      remove
      {
        this.handlerP2ok -= value;
      }
    }

    /// <remarks/>
    string SourceName
    {
      get
      {
        // A pending name in tempSourceName takes precedence over origSourceName. Only the last
        // entry of the list is used, and an empty list falls back to the original name.
        if ((tempSourceName.Count > 0))
        {
          // For example, with three pending names the entry at index 2 is returned and the first
          // two are ignored.
          return tempSourceName[tempSourceName.Count - 1];
        }
        return origSourceName;
      }
    }

    /// <remarks/>
    string SQLSafeSourceName
    {
      get
      {
        // Passes the currently effective name, pending or original, through
        // DataEngine.MakeSafeName on every read, so the result follows any later change to
        // tempSourceName.
        return KMPRuntime.Database.DataEngine.MakeSafeName(this.SourceName);
      }
    }

    /// <remarks/>
    public virtual  DataRok Rok
    {
      get
      {
        // This property has no setter, so callers and ReadRok change the year through the Rok
        // member of the returned object rather than replacing it.
        return this.data_Rok;
      }
    }

    /// <remarks/>
    public virtual  DataMiesiac Mies
    {
      get
      {
        return this.data_Mies;
      }
    }

    /// <remarks/>
    public virtual  DataSY_dokumentu_Z SyDok
    {
      get
      {
        // The SY_dokumentu_Z value held by this object is one of the identity key parts;
        // UpdateIdentity reads its field_SY_dokumentu_Z member.
        return this.data_SyDok;
      }
    }

    /// <remarks/>
    public virtual string FormatGrDok
    {
      get
      {
        // Returns the same literal as the private format_GrDok constant and the GrDok setter's
        // ZeroStr call. Each spells the format separately, so a change of format has to be made in
        // all three places.
        return "UUU";
      }
    }

    /// <remarks/>
    public virtual string GrDok
    {
      get
      {
        return this.field_GrDok;
      }
      set
      {
        // The incoming value is compared only after passing through ZeroStr with the UUU format.
        // An input that yields the string already stored is therefore a no-op: no dirty flag and
        // no event.
        if ((this.field_GrDok != KMPRuntime.Lang.Language.ZeroStr(value, "UUU")))
        {
          // The stored value is the ZeroStr result, not the raw input. The dirty flag is set
          // before the event is raised, so handlers already see isDirty_GrDok as true.
          this.field_GrDok = KMPRuntime.Lang.Language.ZeroStr(value, "UUU");
          this.isDirty_GrDok = true;
          if ((this.handlerGrDok != null))
          {
            // Sender is this record and EventArgs is null; with no subscribers the null check
            // skips the call.
            this.handlerGrDok(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual  DataSySlownik SyOper
    {
      get
      {
        return this.data_SyOper;
      }
    }

    /// <remarks/>
    public virtual  DataNR_dokumentu NRDokumentu
    {
      get
      {
        // Its field_NR_dokumentu member feeds identityNRDokumentu in UpdateIdentity, while
        // ReadNRDokumentu writes its NR_dokumentu member.
        return this.data_NRDokumentu;
      }
    }

    /// <remarks/>
    public virtual string FormatGrpNum
    {
      get
      {
        return "UUU";
      }
    }

    /// <remarks/>
    public virtual string GrpNum
    {
      get
      {
        return this.field_GrpNum;
      }
      set
      {
        // Same change check as GrDok: the comparison uses the ZeroStr result for UUU, so repeating
        // a value that produces the stored string leaves isDirty_GrpNum and the event untouched.
        if ((this.field_GrpNum != KMPRuntime.Lang.Language.ZeroStr(value, "UUU")))
        {
          this.field_GrpNum = KMPRuntime.Lang.Language.ZeroStr(value, "UUU");
          this.isDirty_GrpNum = true;
          if ((this.handlerGrpNum != null))
          {
            this.handlerGrpNum(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual  DataRok RokS
    {
      get
      {
        // A separate year object from Rok; ReadRokS fills it from the RokS column, not from Rok.
        return this.data_RokS;
      }
    }

    /// <remarks/>
    public virtual string FormatDzSyst
    {
      get
      {
        // Same literal as the other four date properties. Their _String wrappers pass this pattern
        // to Language.Str and Language.DVal.
        return "YYYY/MM/DDZ";
      }
    }

    /// <remarks/>
    public virtual System.DateTime DzSyst
    {
      get
      {
        return this.field_DzSyst;
      }
      set
      {
        // DateTime inequality compares the full value including time of day. A date that differs
        // only in its time portion still counts as a change and fires the event.
        if ((this.field_DzSyst != value))
        {
          this.field_DzSyst = value;
          this.isDirty_DzSyst = true;
          if ((this.handlerDzSyst != null))
          {
            this.handlerDzSyst(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual string DzSyst_String
    {
      get
      {
        // Formats the current date with Language.Str and the YYYY/MM/DDZ pattern; the string is
        // built on every read and nothing is cached.
        return KMPRuntime.Lang.Language.Str(this.DzSyst, "YYYY/MM/DDZ");
      }
      set
      {
        // Parses with Language.DVal using the same pattern and assigns through DzSyst, so a parsed
        // date equal to the current one causes no dirty flag and no event.
        this.DzSyst = KMPRuntime.Lang.Language.DVal(value, "YYYY/MM/DDZ");
      }
    }

    /// <remarks/>
    public virtual string FormatDzWyst
    {
      get
      {
        return "YYYY/MM/DDZ";
      }
    }

    /// <remarks/>
    public virtual System.DateTime DzWyst
    {
      get
      {
        return this.field_DzWyst;
      }
      set
      {
        // Changing DzWyst here leaves identityDzWyst at the value captured earlier until
        // UpdateIdentity or ReadIdentity runs again.
        if ((this.field_DzWyst != value))
        {
          this.field_DzWyst = value;
          this.isDirty_DzWyst = true;
          if ((this.handlerDzWyst != null))
          {
            this.handlerDzWyst(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual string DzWyst_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str(this.DzWyst, "YYYY/MM/DDZ");
      }
      set
      {
        // Assigns the parsed date through DzWyst, so dirty tracking and eventUpdate_DzWyst apply
        // exactly as for a direct assignment.
        this.DzWyst = KMPRuntime.Lang.Language.DVal(value, "YYYY/MM/DDZ");
      }
    }

    /// <remarks/>
    public virtual string FormatDzReal
    {
      get
      {
        return "YYYY/MM/DDZ";
      }
    }

    /// <remarks/>
    public virtual System.DateTime DzReal
    {
      get
      {
        return this.field_DzReal;
      }
      set
      {
        // Same rule as the other dates: only a differing DateTime marks isDirty_DzReal and raises
        // the event.
        if ((this.field_DzReal != value))
        {
          this.field_DzReal = value;
          this.isDirty_DzReal = true;
          if ((this.handlerDzReal != null))
          {
            this.handlerDzReal(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual string DzReal_String
    {
      get
      {
        // Text form built with Language.Str from the current DzReal value on each read.
        return KMPRuntime.Lang.Language.Str(this.DzReal, "YYYY/MM/DDZ");
      }
      set
      {
        this.DzReal = KMPRuntime.Lang.Language.DVal(value, "YYYY/MM/DDZ");
      }
    }

    /// <remarks/>
    public virtual string FormatDzEksl
    {
      get
      {
        return "YYYY/MM/DDZ";
      }
    }

    /// <remarks/>
    public virtual System.DateTime DzEksl
    {
      get
      {
        return this.field_DzEksl;
      }
      set
      {
        // An equal date is ignored; a differing one is stored, marked dirty and announced, in that
        // order.
        if ((this.field_DzEksl != value))
        {
          this.field_DzEksl = value;
          this.isDirty_DzEksl = true;
          if ((this.handlerDzEksl != null))
          {
            this.handlerDzEksl(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual string DzEksl_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str(this.DzEksl, "YYYY/MM/DDZ");
      }
      set
      {
        // Parsing goes through DVal and then through the DzEksl setter, so the change check still
        // applies.
        this.DzEksl = KMPRuntime.Lang.Language.DVal(value, "YYYY/MM/DDZ");
      }
    }

    /// <remarks/>
    public virtual string FormatDzZakup
    {
      get
      {
        return "YYYY/MM/DDZ";
      }
    }

    /// <remarks/>
    public virtual System.DateTime DzZakup
    {
      get
      {
        return this.field_DzZakup;
      }
      set
      {
        // Only a differing DateTime is stored; the flag is set before handlers run.
        if ((this.field_DzZakup != value))
        {
          this.field_DzZakup = value;
          this.isDirty_DzZakup = true;
          if ((this.handlerDzZakup != null))
          {
            this.handlerDzZakup(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual string DzZakup_String
    {
      get
      {
        return KMPRuntime.Lang.Language.Str(this.DzZakup, "YYYY/MM/DDZ");
      }
      set
      {
        // Parsed with DVal and assigned through DzZakup, keeping the dirty flag and event in step
        // with direct assignments.
        this.DzZakup = KMPRuntime.Lang.Language.DVal(value, "YYYY/MM/DDZ");
      }
    }

    /// <remarks/>
    public virtual  DataKRST KRST
    {
      get
      {
        // UpdateIdentity copies this object's field_KRST member into identityKRST, and ReadKRST
        // writes the KRST column into its KRST member.
        return this.data_KRST;
      }
    }

    /// <remarks/>
    public virtual  DataDSP DSP
    {
      get
      {
        return this.data_DSP;
      }
    }

    /// <remarks/>
    public virtual  DataS_Indeks NrInw
    {
      get
      {
        // Its field_S_Indeks member becomes identityNrInw in UpdateIdentity; ReadNrInw fills its
        // S_Indeks member.
        return this.data_NrInw;
      }
    }

    /// <remarks/>
    public virtual  DataNZ_asortymentu Nazwa
    {
      get
      {
        return this.data_Nazwa;
      }
    }

    /// <remarks/>
    public virtual  DataSY_zakladu_Z SyZak
    {
      get
      {
        // Source of identitySyZak through its field_SY_zakladu_Z member when UpdateIdentity runs.
        return this.data_SyZak;
      }
    }

    /// <remarks/>
    public virtual  DataKonto_anal_ SyStan
    {
      get
      {
        // Source of identitySyStan through its field_Konto_anal_ member when UpdateIdentity runs.
        return this.data_SyStan;
      }
    }

    /// <remarks/>
    public virtual  DataKonto_anal_ SyMod
    {
      get
      {
        // Same object type as SyStan but filled from the SyMod column and not part of the
        // identity.
        return this.data_SyMod;
      }
    }

    /// <remarks/>
    public virtual  DataS_Wsk_nalicz_amort_ LiczUmAm
    {
      get
      {
        return this.data_LiczUmAm;
      }
    }

    /// <remarks/>
    public virtual  DataS_Amort_podat_bilan_ RachBilPod
    {
      get
      {
        return this.data_RachBilPod;
      }
    }

    /// <remarks/>
    public virtual  DataS_Metoda_amortyzacji MetodaBil
    {
      get
      {
        return this.data_MetodaBil;
      }
    }

    /// <remarks/>
    public virtual  DataS_Metoda_amortyzacji MetodaPod
    {
      get
      {
        return this.data_MetodaPod;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P StopaUstBil
    {
      get
      {
        return this.data_StopaUstBil;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P StopaUstPod
    {
      get
      {
        return this.data_StopaUstPod;
      }
    }

    /// <remarks/>
    public virtual  DataS_Procent StopaBil
    {
      get
      {
        return this.data_StopaBil;
      }
    }

    /// <remarks/>
    public virtual  DataS_Procent StopaPod
    {
      get
      {
        return this.data_StopaPod;
      }
    }

    /// <remarks/>
    public virtual  DataS_Procent WspPodwBil
    {
      get
      {
        return this.data_WspPodwBil;
      }
    }

    /// <remarks/>
    public virtual  DataS_Procent WspPodwPod
    {
      get
      {
        return this.data_WspPodwPod;
      }
    }

    /// <remarks/>
    public virtual  DataS_Procent WspSkupNkup
    {
      get
      {
        return this.data_WspSkupNkup;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P OdpisBmcBil
    {
      get
      {
        return this.data_OdpisBmcBil;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P OdpisBpcPod
    {
      get
      {
        return this.data_OdpisBpcPod;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P BlokadaBil
    {
      get
      {
        return this.data_BlokadaBil;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P BlokadaPod
    {
      get
      {
        return this.data_BlokadaPod;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P Sezon
    {
      get
      {
        return this.data_Sezon;
      }
    }

    /// <remarks/>
    public virtual string FormatMiesSezon
    {
      get
      {
        // Twelve X characters; the MiesSezon setter passes the same literal to ZeroStr for both
        // the comparison and the stored value.
        return "XXXXXXXXXXXX";
      }
    }

    /// <remarks/>
    public virtual string MiesSezon
    {
      get
      {
        return this.field_MiesSezon;
      }
      set
      {
        // The comparison is made against the ZeroStr result, so an input that produces the stored
        // twelve-character string changes nothing and raises nothing.
        if ((this.field_MiesSezon != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXX")))
        {
          this.field_MiesSezon = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXX");
          this.isDirty_MiesSezon = true;
          if ((this.handlerMiesSezon != null))
          {
            this.handlerMiesSezon(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota OdpisBil
    {
      get
      {
        return this.data_OdpisBil;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota OdpisPod
    {
      get
      {
        return this.data_OdpisPod;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota WPBrutto
    {
      get
      {
        return this.data_WPBrutto;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota UmPrzych
    {
      get
      {
        return this.data_UmPrzych;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota UmRozch
    {
      get
      {
        return this.data_UmRozch;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota UmBiez
    {
      get
      {
        return this.data_UmBiez;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota UmKor
    {
      get
      {
        return this.data_UmKor;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota UmNarast
    {
      get
      {
        return this.data_UmNarast;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota AmBilBiez
    {
      get
      {
        return this.data_AmBilBiez;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota AmBilKor
    {
      get
      {
        return this.data_AmBilKor;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota AmPodBiez
    {
      get
      {
        return this.data_AmPodBiez;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota AmPodKor
    {
      get
      {
        return this.data_AmPodKor;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota AmNKUP
    {
      get
      {
        return this.data_AmNKUP;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota DotacjaNKUP
    {
      get
      {
        return this.data_DotacjaNKUP;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota UlgaInw
    {
      get
      {
        return this.data_UlgaInw;
      }
    }

    /// <remarks/>
    public virtual  DataS_Kwota WarUlepsz
    {
      get
      {
        return this.data_WarUlepsz;
      }
    }

    /// <remarks/>
    public virtual  DataSySlownik SyRoMaj
    {
      get
      {
        return this.data_SyRoMaj;
      }
    }

    /// <remarks/>
    public virtual  DataSySlownik SyGrRoMaj
    {
      get
      {
        return this.data_SyGrRoMaj;
      }
    }

    /// <remarks/>
    public virtual  DataSySlownik SyGoWy
    {
      get
      {
        return this.data_SyGoWy;
      }
    }

    /// <remarks/>
    public virtual  DataSySlownik SyDotac
    {
      get
      {
        return this.data_SyDotac;
      }
    }

    /// <remarks/>
    public virtual  DataSySlownik SyRodzDz
    {
      get
      {
        return this.data_SyRodzDz;
      }
    }

    /// <remarks/>
    public virtual  DataSySlownik SyRodzWNP
    {
      get
      {
        return this.data_SyRodzWNP;
      }
    }

    /// <remarks/>
    public virtual  DataSySlownik SyGrWNP
    {
      get
      {
        return this.data_SyGrWNP;
      }
    }

    /// <remarks/>
    public virtual  DataSySlownik SyTyp
    {
      get
      {
        return this.data_SyTyp;
      }
    }

    /// <remarks/>
    public virtual  DataKonto_anal_ SyDostaw
    {
      get
      {
        return this.data_SyDostaw;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskPrzychCa
    {
      get
      {
        return this.data_WskPrzychCa;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskPrzychCz
    {
      get
      {
        return this.data_WskPrzychCz;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskRozchCa
    {
      get
      {
        return this.data_WskRozchCa;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskRozchCz
    {
      get
      {
        return this.data_WskRozchCz;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskPrzerzutu
    {
      get
      {
        return this.data_WskPrzerzutu;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskLaczenia
    {
      get
      {
        return this.data_WskLaczenia;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskPodzialu
    {
      get
      {
        return this.data_WskPodzialu;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskZmianKRST
    {
      get
      {
        return this.data_WskZmianKRST;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskUzywania
    {
      get
      {
        return this.data_WskUzywania;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskUlepszania
    {
      get
      {
        return this.data_WskUlepszania;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskWNP
    {
      get
      {
        return this.data_WskWNP;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P WskModOdpisu
    {
      get
      {
        return this.data_WskModOdpisu;
      }
    }

    /// <remarks/>
    public virtual  DataRok RokProd
    {
      get
      {
        return this.data_RokProd;
      }
    }

    /// <remarks/>
    public virtual  DataMiesiac MiesProd
    {
      get
      {
        return this.data_MiesProd;
      }
    }

    /// <remarks/>
    public virtual  DataNrFabr NrFabr
    {
      get
      {
        return this.data_NrFabr;
      }
    }

    /// <remarks/>
    public virtual  DataNrFabr Tresc1
    {
      get
      {
        return this.data_Tresc1;
      }
    }

    /// <remarks/>
    public virtual  DataNrFabr Tresc2
    {
      get
      {
        return this.data_Tresc2;
      }
    }

    /// <remarks/>
    public virtual  DataNr_kolejny LpDz
    {
      get
      {
        return this.data_LpDz;
      }
    }

    /// <remarks/>
    public virtual  DataKRST PartKRST
    {
      get
      {
        // Same object type as KRST but a separate object, and it is not read into the identity.
        return this.data_PartKRST;
      }
    }

    /// <remarks/>
    public virtual  DataDSP PartDSP
    {
      get
      {
        return this.data_PartDSP;
      }
    }

    /// <remarks/>
    public virtual  DataS_Indeks PartNrInw
    {
      get
      {
        return this.data_PartNrInw;
      }
    }

    /// <remarks/>
    public virtual  DataSY_zakladu_Z PartSyZak
    {
      get
      {
        return this.data_PartSyZak;
      }
    }

    /// <remarks/>
    public virtual  DataKonto_anal_ PartSyStan
    {
      get
      {
        return this.data_PartSyStan;
      }
    }

    /// <remarks/>
    public virtual  DataKonto_anal_ PartSyMod
    {
      get
      {
        return this.data_PartSyMod;
      }
    }

    /// <remarks/>
    public virtual  DataNrCzSkl IloCzSklad
    {
      get
      {
        return this.data_IloCzSklad;
      }
    }

    /// <remarks/>
    public virtual  DataTak_Nie_P PrzeTran
    {
      get
      {
        return this.data_PrzeTran;
      }
    }

    /// <remarks/>
    public virtual  DataTresc Koment
    {
      get
      {
        return this.data_Koment;
      }
    }

    /// <remarks/>
    public virtual string FormatP1ok
    {
      get
      {
        // One-character format used by P1ok_String for both formatting and parsing.
        return "X";
      }
    }

    /// <remarks/>
    public virtual bool P1ok
    {
      get
      {
        return this.field_P1ok;
      }
      set
      {
        // Plain bool comparison. The field starts out false, so assigning false first is a no-op;
        // assigning true twice marks the field dirty and fires the event once.
        if ((this.field_P1ok != value))
        {
          this.field_P1ok = value;
          this.isDirty_P1ok = true;
          if ((this.handlerP1ok != null))
          {
            this.handlerP1ok(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual string P1ok_String
    {
      get
      {
        // Turns the bool into text with Language.Str and the one-character X format.
        return KMPRuntime.Lang.Language.Str(this.P1ok, "X");
      }
      set
      {
        // Parsed by Language.ValBool with the X format and the further arguments null and false,
        // then assigned through P1ok so that only a real change marks the field dirty.
        this.P1ok = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
      }
    }

    /// <remarks/>
    public virtual string FormatP2ok
    {
      get
      {
        return "X";
      }
    }

    /// <remarks/>
    public virtual bool P2ok
    {
      get
      {
        return this.field_P2ok;
      }
      set
      {
        // Same rule as P1ok: equal values are ignored, and a change sets isDirty_P2ok before
        // handlers run.
        if ((this.field_P2ok != value))
        {
          this.field_P2ok = value;
          this.isDirty_P2ok = true;
          if ((this.handlerP2ok != null))
          {
            this.handlerP2ok(this, null);
          }
        }
      }
    }

    /// <remarks/>
    public virtual string P2ok_String
    {
      get
      {
        // Formats P2ok with Language.Str and the X format.
        return KMPRuntime.Lang.Language.Str(this.P2ok, "X");
      }
      set
      {
        // Parsed with ValBool and assigned through P2ok, keeping dirty tracking in step with
        // direct assignments.
        this.P2ok = KMPRuntime.Lang.Language.ValBool(value, "X", null, false);
      }
    }

    /// <remarks/>
    public virtual  DataRok RokDot
    {
      get
      {
        return this.data_RokDot;
      }
    }

    /// <remarks/>
    public virtual  DataMiesiac McDot
    {
      get
      {
        return this.data_McDot;
      }
    }

    /// <remarks/>
    public virtual void ResetIdentity()
    {
      // Drops the stored row view together with all seven identity values, leaving the record with
      // no captured key. Field values, dirty flags and event handlers are left as they are.
      this.dataRowView = null;
      this.identitySyZak = null;
      this.identitySyStan = null;
      this.identityKRST = null;
      this.identityNrInw = null;
      this.identityDzWyst = null;
      this.identitySyDok = null;
      this.identityNRDokumentu = null;
    }

    /// <remarks/>
    public virtual void ReadIdentity(System.Data.DataRowView dataRowView)
    {
      // Keeps the given view and then captures the seven key columns as they stand in that row.
      // Each named column must exist in the view's table, or the indexer throws after dataRowView
      // has already been replaced and before the remaining identity values are assigned.
      this.dataRowView = dataRowView;
      // Only the identity copy is set here; the SyZak object itself is filled separately by
      // ReadSyZak.
      this.identitySyZak = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyZak"]);
      this.identitySyStan = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyStan"]);
      this.identityKRST = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
      this.identityNrInw = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrInw"]);
      // The date key is read from the row here independently of the DzWyst property, which
      // ReadDzWyst fills.
      this.identityDzWyst = KMPRuntime.Database.Storage.DbDateToDate(dataRowView["DzWyst"]);
      this.identitySyDok = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyDok"]);
      this.identityNRDokumentu = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["NRDokumentu"]);
    }

    /// <remarks/>
    private void UpdateIdentity()
    {
      // Copies the current key values from the objects' field_ members and from field_DzWyst, so
      // afterwards the identity reflects in-memory values rather than the row last read;
      // dataRowView is not changed. SyZak, SyStan, KRST, NrInw, SyDok and NRDokumentu must all be
      // non-null here, or a NullReferenceException stops the copy partway.
      this.identitySyZak = this.SyZak.field_SY_zakladu_Z;
      this.identitySyStan = this.SyStan.field_Konto_anal_;
      this.identityKRST = this.KRST.field_KRST;
      this.identityNrInw = this.NrInw.field_S_Indeks;
      // field_DzWyst is a non-nullable DateTime, so after this step identityDzWyst always holds a
      // value even if it was null before.
      this.identityDzWyst = this.field_DzWyst;
      this.identitySyDok = this.SyDok.field_SY_dokumentu_Z;
      this.identityNRDokumentu = this.NRDokumentu.field_NR_dokumentu;
    }

    /// <remarks/>
    public virtual void ReadRok(System.Data.DataRowView dataRowView)
    {
      // Writes the converted column into the Rok member of the existing object rather than
      // replacing data_Rok, so that object must already exist when this runs.
      this.Rok.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Rok"]);
    }

    /// <remarks/>
    public virtual void ReadMies(System.Data.DataRowView dataRowView)
    {
      // The Mies column goes to the Miesiac member of the DataMiesiac object; here the column name
      // and the member name differ.
      this.Mies.Miesiac = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["Mies"]);
    }

    /// <remarks/>
    public virtual void ReadSyDok(System.Data.DataRowView dataRowView)
    {
      // Fills the SY_dokumentu_Z member only; identitySyDok is set separately by ReadIdentity or
      // UpdateIdentity.
      this.SyDok.SY_dokumentu_Z = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyDok"]);
    }

    /// <remarks/>
    public virtual void ReadGrDok(System.Data.DataRowView dataRowView)
    {
      // Goes through the GrDok setter, so loading a row whose GrDok differs from the current value
      // sets isDirty_GrDok and raises eventUpdate_GrDok, just like an edit.
      this.GrDok = KMPRuntime.Database.Storage.DbStringToString(dataRowView["GrDok"]);
    }

    /// <remarks/>
    public virtual void ReadSyOper(System.Data.DataRowView dataRowView)
    {
      // The string column goes into the SySlownik member of the SyOper object.
      this.SyOper.SySlownik = KMPRuntime.Database.Storage.DbStringToString(dataRowView["SyOper"]);
    }

    /// <remarks/>
    public virtual void ReadNRDokumentu(System.Data.DataRowView dataRowView)
    {
      // Writes the NR_dokumentu member; identityNRDokumentu is not touched by this call.
      this.NRDokumentu.NR_dokumentu = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["NRDokumentu"]);
    }

    /// <remarks/>
    public virtual void ReadGrpNum(System.Data.DataRowView dataRowView)
    {
      // Like ReadGrDok, this assigns through the setter, so a differing value marks isDirty_GrpNum
      // and fires eventUpdate_GrpNum.
      this.GrpNum = KMPRuntime.Database.Storage.DbStringToString(dataRowView["GrpNum"]);
    }

    /// <remarks/>
    public virtual void ReadRokS(System.Data.DataRowView dataRowView)
    {
      // Fills the RokS year object from its own column, independently of ReadRok.
      this.RokS.Rok = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["RokS"]);
    }

    /// <remarks/>
    public virtual void ReadDzSyst(System.Data.DataRowView dataRowView)
    {
      // Assigns through DzSyst, so a row whose date equals the current value leaves isDirty_DzSyst
      // unchanged and raises nothing.
      this.DzSyst = KMPRuntime.Database.Storage.DbDateToDate(dataRowView["DzSyst"]);
    }

    /// <remarks/>
    public virtual void ReadDzWyst(System.Data.DataRowView dataRowView)
    {
      // Updates the DzWyst property only; the identity date keeps whatever ReadIdentity or
      // UpdateIdentity last stored.
      this.DzWyst = KMPRuntime.Database.Storage.DbDateToDate(dataRowView["DzWyst"]);
    }

    /// <remarks/>
    public virtual void ReadDzReal(System.Data.DataRowView dataRowView)
    {
      // Through the setter: a differing date marks isDirty_DzReal and fires its event.
      this.DzReal = KMPRuntime.Database.Storage.DbDateToDate(dataRowView["DzReal"]);
    }

    /// <remarks/>
    public virtual void ReadDzEksl(System.Data.DataRowView dataRowView)
    {
      // Through the setter: a differing date marks isDirty_DzEksl and fires its event.
      this.DzEksl = KMPRuntime.Database.Storage.DbDateToDate(dataRowView["DzEksl"]);
    }

    /// <remarks/>
    public virtual void ReadDzZakup(System.Data.DataRowView dataRowView)
    {
      // Through the setter: a differing date marks isDirty_DzZakup and fires its event.
      this.DzZakup = KMPRuntime.Database.Storage.DbDateToDate(dataRowView["DzZakup"]);
    }

    /// <remarks/>
    public virtual void ReadKRST(System.Data.DataRowView dataRowView)
    {
      // Writes the KRST member of the existing object; identityKRST is left as it was.
      this.KRST.KRST = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["KRST"]);
    }

    /// <remarks/>
    public virtual void ReadDSP(System.Data.DataRowView dataRowView)
    {
      // String column DSP goes into the DSP member of the DSP object.
      this.DSP.DSP = KMPRuntime.Database.Storage.DbStringToString(dataRowView["DSP"]);
    }

    /// <remarks/>
    public virtual void ReadNrInw(System.Data.DataRowView dataRowView)
    {
      // Writes the S_Indeks member; identityNrInw is set only through the identity methods.
      this.NrInw.S_Indeks = KMPRuntime.Database.Storage.DbStringToString(dataRowView["NrInw"]);
    }

    /// <remarks/>
    public virtual void ReadNazwa(System.Data.DataRowView dataRowView)
    {
      // String column Nazwa goes into the NZ_asortymentu member.
      this.Nazwa.NZ_asortymentu = KMPRuntime.Database.Storage.DbStringToString(dataRowView["Nazwa"]);
    }

    /// <remarks/>
    public virtual void ReadSyZak(System.Data.DataRowView dataRowView)
    {
      // Writes the SY_zakladu_Z member; the identity copy of this key is read separately by
      // ReadIdentity.
      this.SyZak.SY_zakladu_Z = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyZak"]);
    }

    /// <remarks/>
    public virtual void ReadSyStan(System.Data.DataRowView dataRowView)
    {
      // Integer column goes into the Konto_anal_ member of SyStan; identitySyStan is unaffected.
      this.SyStan.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyStan"]);
    }

    /// <remarks/>
    public virtual void ReadSyMod(System.Data.DataRowView dataRowView)
    {
      // Same member name as ReadSyStan but a different object and column.
      this.SyMod.Konto_anal_ = KMPRuntime.Database.Storage.DbIntegerToInt(dataRowView["SyMod"]);
    }

    /// <remarks/>
    public virtual void ReadLiczUmAm(System.Data.DataRowView dataRowView)
    {
      // String column converted with DbStringToString into the S_Wsk_nalicz_amort_ member.
      this.LiczUmAm.S_Wsk_nalicz_amort_ = KMPRuntime.Database.Storage.DbStringToString(dataRowView["LiczUmAm"]);
    }

    /// <remarks/>
    public virtual void ReadRachBilPod(System.Data.DataRowView dataRowView)
    {
      // String column converted into the S_Amort_podat_bilan_ member.
      this.RachBilPod.S_Amort_podat_bilan_ = KMPRuntime.Database.Storage.DbStringToString(dataRowView["RachBilPod"]);
    }

    /// <remarks/>
    public virtual void ReadMetodaBil(System.Data.DataRowView dataRowView)
    {
      // MetodaBil and MetodaPod share an object type but come from separate columns.
      this.MetodaBil.S_Metoda_amortyzacji = KMPRuntime.Database.Storage.DbStringToString(dataRowView["MetodaBil"]);
    }

    /// <remarks/>
    public virtual void ReadMetodaPod(System.Data.DataRowView dataRowView)
    {
      // Same conversion as ReadMetodaBil, applied to the MetodaPod column and object.
      this.MetodaPod.S_Metoda_amortyzacji = KMPRuntime.Database.Storage.DbStringToString(dataRowView["MetodaPod"]);
    }

    /// <remarks/>
    public virtual void ReadStopaUstBil(System.Data.DataRowView dataRowView)
    {
      // DbBoolToBoolean converts the column for the Tak_Nie_P member; the other yes/no flags below
      // use the same converter.
      this.StopaUstBil.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
    }

    /// <remarks/>
    public virtual void ReadStopaUstPod(System.Data.DataRowView dataRowView)
    {
      // Same boolean conversion as ReadStopaUstBil, for the StopaUstPod column.
      this.StopaUstPod.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
    }

    /// <remarks/>
    public virtual void ReadStopaBil(System.Data.DataRowView dataRowView)
    {
      // DbNumberToDecimal converts the column into the S_Procent member; StopaPod and the three
      // Wsp readers use the same converter and member.
      this.StopaBil.S_Procent = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
    }

    /// <remarks/>
    public virtual void ReadStopaPod(System.Data.DataRowView dataRowView)
    {
      this.StopaPod.S_Procent = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
    }

    /// <remarks/>
    public virtual void ReadWspPodwBil(System.Data.DataRowView dataRowView)
    {
      // Decimal conversion into the S_Procent member of WspPodwBil.
      this.WspPodwBil.S_Procent = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
    }

    /// <remarks/>
    public virtual void ReadWspPodwPod(System.Data.DataRowView dataRowView)
    {
      this.WspPodwPod.S_Procent = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
    }

    /// <remarks/>
    public virtual void ReadWspSkupNkup(System.Data.DataRowView dataRowView)
    {
      this.WspSkupNkup.S_Procent = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WspSkupNkup"]);
    }

    /// <remarks/>
    public virtual void ReadOdpisBmcBil(System.Data.DataRowView dataRowView)
    {
      // Boolean conversion into the Tak_Nie_P member, like the other flag readers.
      this.OdpisBmcBil.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["OdpisBmcBil"]);
    }

    /// <remarks/>
    public virtual void ReadOdpisBpcPod(System.Data.DataRowView dataRowView)
    {
      this.OdpisBpcPod.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["OdpisBpcPod"]);
    }

    /// <remarks/>
    public virtual void ReadBlokadaBil(System.Data.DataRowView dataRowView)
    {
      // Boolean conversion into the Tak_Nie_P member of BlokadaBil; BlokadaPod follows the same
      // pattern.
      this.BlokadaBil.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
    }

    /// <remarks/>
    public virtual void ReadBlokadaPod(System.Data.DataRowView dataRowView)
    {
      this.BlokadaPod.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
    }

    /// <remarks/>
    public virtual void ReadSezon(System.Data.DataRowView dataRowView)
    {
      // Sezon is a yes/no object, while MiesSezon is a plain string with dirty tracking; reading
      // one does not touch the other.
      this.Sezon.Tak_Nie_P = KMPRuntime.Database.Storage.DbBoolToBoolean(dataRowView["Sezon"]);
    }

    /// <remarks/>
    public virtual void ReadMiesSezon(System.Data.DataRowView dataRowView)
    {
      // Assigns through the MiesSezon setter, so the ZeroStr-based change check decides whether
      // isDirty_MiesSezon is set and the event fires.
      this.MiesSezon = KMPRuntime.Database.Storage.DbStringToString(dataRowView["MiesSezon"]);
    }

    /// <remarks/>
    public virtual void ReadOdpisBil(System.Data.DataRowView dataRowView)
    {
      // Decimal conversion into the S_Kwota member; OdpisPod and WPBrutto use the same converter
      // and member.
      this.OdpisBil.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
    }

    /// <remarks/>
    public virtual void ReadOdpisPod(System.Data.DataRowView dataRowView)
    {
      this.OdpisPod.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
    }

    /// <remarks/>
    public virtual void ReadWPBrutto(System.Data.DataRowView dataRowView)
    {
      // Writes the S_Kwota member of WPBrutto; like the other object readers, this sets no dirty
      // flag in this class.
      this.WPBrutto.S_Kwota = KMPRuntime.Database.Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
    }
  }
}
