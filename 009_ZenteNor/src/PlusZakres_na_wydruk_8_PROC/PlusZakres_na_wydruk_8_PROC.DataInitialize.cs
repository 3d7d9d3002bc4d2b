/*
 * Re-reads a set of lookup records from the form's parameter fields and stores the results in
 * per-table link objects and boolean flags. DataInitialize detaches update handlers, clears every
 * link's identity, then handles each data source in turn. For each one it sets a Min and a Max
 * query bound to the same parameter value, reinitialises the source, and copies row 0 into the
 * link, or writes zero or empty defaults when no row matches. Each v_jest_ flag records whether
 * its lookup found a row, and handlers are reattached only after all links and flags are set.
 */
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZakres_na_wydruk_8_PROC
{
  public partial class PlusZakres_na_wydruk_8_PROC : System.Windows.Forms.Form, ZenteNor.AllPrograms.IPlusZakres_na_wydruk_8_PROC
  {
    /// <summary>
    /// Set by DataInitialize to true when DataSource125tableAMStanKosz has a row for the year,
    /// SY_zakladu_Z and PAR_StanKosz_od account, and false when it has none; the value is left as
    /// it was when that data source is null.
    /// </summary>
    public virtual bool v_jest_stankosz
    {
      get;
      set;
    }

    /// <summary>
    /// True when DataSource131tableAMSMOd matched year, SyZak, SyStan and SyMOd; untouched when
    /// that source is null.
    /// </summary>
    public virtual bool v_jest_materodp
    {
      get;
      set;
    }

    /// <summary>
    /// True when DataSource138tableAMSKRST matched the year and PAR_KRST_od; untouched when that
    /// source is null.
    /// </summary>
    public virtual bool v_jest_KRST
    {
      get;
      set;
    }

    /// <summary>
    /// True when DataSource143tableAMNKaSTra matched year, month, KRST and the NrInw string;
    /// untouched when that source is null.
    /// </summary>
    public virtual bool v_jest_NrInw
    {
      get;
      set;
    }

    /// <summary>
    /// True when DataSource150tableAMGrupRoMa matched the year and PAR_GrpMaj_od.SySlownik;
    /// untouched when that source is null.
    /// </summary>
    public virtual bool v_jest_GrpMaj
    {
      get;
      set;
    }

    /// <summary>
    /// True when DataSource155tableAMRoMaj matched the year and PAR_RoMaj_od.SySlownik; untouched
    /// when that source is null.
    /// </summary>
    public virtual bool v_jest_romaj
    {
      get;
      set;
    }

    /// <summary>
    /// True when DataSource160tableAMSSGW matched the year and PAR_SSGW_od.SySlownik; untouched
    /// when that source is null.
    /// </summary>
    public virtual bool v_jest_SSGW
    {
      get;
      set;
    }

    /// <summary>
    /// True when DataSource165tableAMRodzDz matched the year and PAR_RodzDz_od.SySlownik; untouched
    /// when that source is null.
    /// </summary>
    public virtual bool v_jest_rodzdz
    {
      get;
      set;
    }

    /// <summary>
    /// True when DataSource170tableAMSTyp matched the year and PAR_Typ_od.SySlownik; untouched when
    /// that source is null.
    /// </summary>
    public virtual bool v_jest_SyTyp
    {
      get;
      set;
    }

    /// <summary>
    /// Runs one query-then-read pair per data source, in a fixed order, and returns true on every
    /// path shown. Each pair is skipped entirely when its data source is null. In that case the
    /// link keeps only the identity reset done at the top, its other fields keep earlier values,
    /// and its flag is not changed.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      // Detaches the update handlers before any link field or flag is written below.
      // RegisterUpdateHandlers at the end reattaches them, so both calls must stay paired around
      // all the assignments.
      UnregisterUpdateHandlers();
      // Clears every link's identity first. A link whose data source is null is then still left
      // without a stale identity, even though its later blocks are skipped.
      tableAMParAmorLink110.ResetIdentity();
      tableAMSZaklLink119.ResetIdentity();
      tableAMStanKoszLink125.ResetIdentity();
      tableAMSMOdLink131.ResetIdentity();
      tableAMSKRSTLink138.ResetIdentity();
      tableAMNKaSTraLink143.ResetIdentity();
      tableAMGrupRoMaLink150.ResetIdentity();
      tableAMRoMajLink155.ResetIdentity();
      tableAMSSGWLink160.ResetIdentity();
      tableAMRodzDzLink165.ResetIdentity();
      tableAMSTypLink170.ResetIdentity();
      if ((object) DataSource110tableAMParAmor != null)
      {
        // The Min and Max bounds get the same prepared value, so the range is a single point. If
        // PAR_Rok_S.Rok is N, both Okres_obrotMin and Okres_obrotMax come from N, and only rows
        // with exactly that value can match.
        DataSource110tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink110.PrepareOkres_obrot((decimal) this.PAR_Rok_S.Rok));
        DataSource110tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink110.PrepareOkres_obrot((decimal) this.PAR_Rok_S.Rok));
        // Runs after all bounds are added and before the HasRow check below, so the check reads
        // the source as re-queried with these bounds.
        this.DataSource110tableAMParAmor.ReinitSource();
      }

      if ((object) DataSource110tableAMParAmor != null)
      {
        // Only row 0 is read. If several rows match the bounds, the rest are ignored.
        if (this.DataSource110tableAMParAmor.HasRow(0))
        {
          DataRowView _row110 = this.DataSource110tableAMParAmor.ReadRow(0);
          tableAMParAmorLink110.ReadIdentity(_row110);
          tableAMParAmorLink110.ReadOkres_obrot(_row110);
          tableAMParAmorLink110.ReadWzorNrInw(_row110);
          tableAMParAmorLink110.ReadMaxNrInw(_row110);
          tableAMParAmorLink110.ReadKRSTwNrInw(_row110);
        }
        else
        {
          // With no matching row, the identity and each field are reset to 0L, empty string or
          // false. This keeps values read on an earlier call from surviving into this one.
          tableAMParAmorLink110.ResetIdentity();
          tableAMParAmorLink110.Okres_obrot = 0L;
          tableAMParAmorLink110.WzorNrInw = "";
          tableAMParAmorLink110.MaxNrInw = "";
          tableAMParAmorLink110.KRSTwNrInw = false;
        }
      }

      if ((object) DataSource119tableAMSZakl != null)
      {
        // The plant lookup narrows on two keys: the year from PAR_Rok_S and
        // PAR_Zakl_od.SY_zakladu_Z, each as an exact Min/Max pair.
        DataSource119tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink119.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource119tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink119.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource119tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink119.PrepareSyZak((decimal) this.PAR_Zakl_od.SY_zakladu_Z));
        DataSource119tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink119.PrepareSyZak((decimal) this.PAR_Zakl_od.SY_zakladu_Z));
        this.DataSource119tableAMSZakl.ReinitSource();
      }

      if ((object) DataSource119tableAMSZakl != null)
      {
        if (this.DataSource119tableAMSZakl.HasRow(0))
        {
          DataRowView _row119 = this.DataSource119tableAMSZakl.ReadRow(0);
          tableAMSZaklLink119.ReadIdentity(_row119);
          tableAMSZaklLink119.ReadRok(_row119);
          tableAMSZaklLink119.ReadSyZak(_row119);
          // v_jest_zaklad is set alongside the link fields, so it always matches whether the
          // AMSZakl link holds a real row.
          this.v_jest_zaklad = true;
        }
        else
        {
          tableAMSZaklLink119.ResetIdentity();
          tableAMSZaklLink119.Rok = 0L;
          tableAMSZaklLink119.SyZak = 0L;
          this.v_jest_zaklad = false;
        }
      }

      if ((object) DataSource125tableAMStanKosz != null)
      {
        // Adds the PAR_StanKosz_od account to the plant's keys. A row only matches when year,
        // plant and account all agree.
        DataSource125tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink125.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource125tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink125.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource125tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink125.PrepareSyZak((decimal) this.PAR_Zakl_od.SY_zakladu_Z));
        DataSource125tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink125.PrepareSyZak((decimal) this.PAR_Zakl_od.SY_zakladu_Z));
        DataSource125tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink125.PrepareSyStan((decimal) this.PAR_StanKosz_od.Konto_anal_));
        DataSource125tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink125.PrepareSyStan((decimal) this.PAR_StanKosz_od.Konto_anal_));
        this.DataSource125tableAMStanKosz.ReinitSource();
      }

      if ((object) DataSource125tableAMStanKosz != null)
      {
        if (this.DataSource125tableAMStanKosz.HasRow(0))
        {
          DataRowView _row125 = this.DataSource125tableAMStanKosz.ReadRow(0);
          tableAMStanKoszLink125.ReadIdentity(_row125);
          tableAMStanKoszLink125.ReadRok(_row125);
          tableAMStanKoszLink125.ReadSyZak(_row125);
          tableAMStanKoszLink125.ReadSyStan(_row125);
          this.v_jest_stankosz = true;
        }
        else
        {
          tableAMStanKoszLink125.ResetIdentity();
          tableAMStanKoszLink125.Rok = 0L;
          tableAMStanKoszLink125.SyZak = 0L;
          tableAMStanKoszLink125.SyStan = 0L;
          this.v_jest_stankosz = false;
        }
      }

      if ((object) DataSource131tableAMSMOd != null)
      {
        // Nests one level deeper than the previous lookup, adding the PAR_Mat_odp_od account as a
        // fourth exact key.
        DataSource131tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink131.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource131tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink131.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource131tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink131.PrepareSyZak((decimal) this.PAR_Zakl_od.SY_zakladu_Z));
        DataSource131tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink131.PrepareSyZak((decimal) this.PAR_Zakl_od.SY_zakladu_Z));
        DataSource131tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink131.PrepareSyStan((decimal) this.PAR_StanKosz_od.Konto_anal_));
        DataSource131tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink131.PrepareSyStan((decimal) this.PAR_StanKosz_od.Konto_anal_));
        DataSource131tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink131.PrepareSyMOd((decimal) this.PAR_Mat_odp_od.Konto_anal_));
        DataSource131tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink131.PrepareSyMOd((decimal) this.PAR_Mat_odp_od.Konto_anal_));
        this.DataSource131tableAMSMOd.ReinitSource();
      }

      if ((object) DataSource131tableAMSMOd != null)
      {
        if (this.DataSource131tableAMSMOd.HasRow(0))
        {
          DataRowView _row131 = this.DataSource131tableAMSMOd.ReadRow(0);
          tableAMSMOdLink131.ReadIdentity(_row131);
          tableAMSMOdLink131.ReadRok(_row131);
          tableAMSMOdLink131.ReadSyZak(_row131);
          tableAMSMOdLink131.ReadSyStan(_row131);
          tableAMSMOdLink131.ReadSyMOd(_row131);
          this.v_jest_materodp = true;
        }
        else
        {
          tableAMSMOdLink131.ResetIdentity();
          tableAMSMOdLink131.Rok = 0L;
          tableAMSMOdLink131.SyZak = 0L;
          tableAMSMOdLink131.SyStan = 0L;
          tableAMSMOdLink131.SyMOd = 0L;
          this.v_jest_materodp = false;
        }
      }

      if ((object) DataSource138tableAMSKRST != null)
      {
        DataSource138tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink138.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource138tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink138.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        // PAR_KRST_od itself is cast to decimal here, rather than one of its members as with the
        // other parameters.
        DataSource138tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink138.PrepareKRST((decimal) this.PAR_KRST_od));
        DataSource138tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink138.PrepareKRST((decimal) this.PAR_KRST_od));
        this.DataSource138tableAMSKRST.ReinitSource();
      }

      if ((object) DataSource138tableAMSKRST != null)
      {
        if (this.DataSource138tableAMSKRST.HasRow(0))
        {
          DataRowView _row138 = this.DataSource138tableAMSKRST.ReadRow(0);
          tableAMSKRSTLink138.ReadIdentity(_row138);
          tableAMSKRSTLink138.ReadRok(_row138);
          tableAMSKRSTLink138.ReadKRST(_row138);
          this.v_jest_KRST = true;
        }
        else
        {
          tableAMSKRSTLink138.ResetIdentity();
          tableAMSKRSTLink138.Rok = 0L;
          tableAMSKRSTLink138.KRST = 0L;
          this.v_jest_KRST = false;
        }
      }

      if ((object) DataSource143tableAMNKaSTra != null)
      {
        // Unlike the other lookups, this one takes its year from PAR_Rok, not PAR_Rok_S, and also
        // filters on the month from PAR_M_c. Changing either parameter affects only this lookup.
        DataSource143tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink143.PrepareRok((decimal) this.PAR_Rok.Rok));
        DataSource143tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink143.PrepareRok((decimal) this.PAR_Rok.Rok));
        DataSource143tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink143.PrepareMiesiac((decimal) this.PAR_M_c.Miesiac));
        DataSource143tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink143.PrepareMiesiac((decimal) this.PAR_M_c.Miesiac));
        DataSource143tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink143.PrepareKRST((decimal) this.PAR_KRST_od));
        DataSource143tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink143.PrepareKRST((decimal) this.PAR_KRST_od));
        // NrInw is a string key, so PAR_NrInw_od.S_Indeks is passed without a decimal cast. Both
        // bounds use the same string, which gives an exact match.
        DataSource143tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink143.PrepareNrInw(this.PAR_NrInw_od.S_Indeks));
        DataSource143tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink143.PrepareNrInw(this.PAR_NrInw_od.S_Indeks));
        this.DataSource143tableAMNKaSTra.ReinitSource();
      }

      if ((object) DataSource143tableAMNKaSTra != null)
      {
        if (this.DataSource143tableAMNKaSTra.HasRow(0))
        {
          DataRowView _row143 = this.DataSource143tableAMNKaSTra.ReadRow(0);
          tableAMNKaSTraLink143.ReadIdentity(_row143);
          tableAMNKaSTraLink143.ReadRok(_row143);
          tableAMNKaSTraLink143.ReadMiesiac(_row143);
          tableAMNKaSTraLink143.ReadKRST(_row143);
          tableAMNKaSTraLink143.ReadNrInw(_row143);
          this.v_jest_NrInw = true;
        }
        else
        {
          tableAMNKaSTraLink143.ResetIdentity();
          tableAMNKaSTraLink143.Rok = 0L;
          tableAMNKaSTraLink143.Miesiac = 0L;
          tableAMNKaSTraLink143.KRST = 0L;
          // The string key defaults to empty rather than 0L, in line with its type.
          tableAMNKaSTraLink143.NrInw = "";
          this.v_jest_NrInw = false;
        }
      }

      if ((object) DataSource150tableAMGrupRoMa != null)
      {
        DataSource150tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink150.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource150tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink150.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        // From here on the dictionary-based keys come from a SySlownik string on each parameter
        // and are passed uncast, like NrInw.
        DataSource150tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink150.PrepareSyGrRoMaj(this.PAR_GrpMaj_od.SySlownik));
        DataSource150tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink150.PrepareSyGrRoMaj(this.PAR_GrpMaj_od.SySlownik));
        this.DataSource150tableAMGrupRoMa.ReinitSource();
      }

      if ((object) DataSource150tableAMGrupRoMa != null)
      {
        if (this.DataSource150tableAMGrupRoMa.HasRow(0))
        {
          DataRowView _row150 = this.DataSource150tableAMGrupRoMa.ReadRow(0);
          tableAMGrupRoMaLink150.ReadIdentity(_row150);
          tableAMGrupRoMaLink150.ReadRok(_row150);
          tableAMGrupRoMaLink150.ReadSyGrRoMaj(_row150);
          this.v_jest_GrpMaj = true;
        }
        else
        {
          tableAMGrupRoMaLink150.ResetIdentity();
          tableAMGrupRoMaLink150.Rok = 0L;
          // Only the year and the string key are reset. This link has no numeric key besides Rok.
          tableAMGrupRoMaLink150.SyGrRoMaj = "";
          this.v_jest_GrpMaj = false;
        }
      }

      if ((object) DataSource155tableAMRoMaj != null)
      {
        DataSource155tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink155.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource155tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink155.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        // Same year-plus-dictionary-key pattern as the previous lookup, using PAR_RoMaj_od
        // instead.
        DataSource155tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink155.PrepareSyRoMaj(this.PAR_RoMaj_od.SySlownik));
        DataSource155tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink155.PrepareSyRoMaj(this.PAR_RoMaj_od.SySlownik));
        this.DataSource155tableAMRoMaj.ReinitSource();
      }

      if ((object) DataSource155tableAMRoMaj != null)
      {
        if (this.DataSource155tableAMRoMaj.HasRow(0))
        {
          DataRowView _row155 = this.DataSource155tableAMRoMaj.ReadRow(0);
          tableAMRoMajLink155.ReadIdentity(_row155);
          tableAMRoMajLink155.ReadRok(_row155);
          tableAMRoMajLink155.ReadSyRoMaj(_row155);
          this.v_jest_romaj = true;
        }
        else
        {
          tableAMRoMajLink155.ResetIdentity();
          tableAMRoMajLink155.Rok = 0L;
          tableAMRoMajLink155.SyRoMaj = "";
          this.v_jest_romaj = false;
        }
      }

      if ((object) DataSource160tableAMSSGW != null)
      {
        DataSource160tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink160.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource160tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink160.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        // Same year-plus-dictionary-key pattern as the previous lookup, using PAR_SSGW_od.
        DataSource160tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink160.PrepareSyGoWy(this.PAR_SSGW_od.SySlownik));
        DataSource160tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink160.PrepareSyGoWy(this.PAR_SSGW_od.SySlownik));
        this.DataSource160tableAMSSGW.ReinitSource();
      }

      if ((object) DataSource160tableAMSSGW != null)
      {
        if (this.DataSource160tableAMSSGW.HasRow(0))
        {
          DataRowView _row160 = this.DataSource160tableAMSSGW.ReadRow(0);
          tableAMSSGWLink160.ReadIdentity(_row160);
          tableAMSSGWLink160.ReadRok(_row160);
          tableAMSSGWLink160.ReadSyGoWy(_row160);
          this.v_jest_SSGW = true;
        }
        else
        {
          tableAMSSGWLink160.ResetIdentity();
          tableAMSSGWLink160.Rok = 0L;
          tableAMSSGWLink160.SyGoWy = "";
          this.v_jest_SSGW = false;
        }
      }

      if ((object) DataSource165tableAMRodzDz != null)
      {
        DataSource165tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink165.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource165tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink165.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        // Same year-plus-dictionary-key pattern as the previous lookup, using PAR_RodzDz_od.
        DataSource165tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink165.PrepareSyRoDz(this.PAR_RodzDz_od.SySlownik));
        DataSource165tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink165.PrepareSyRoDz(this.PAR_RodzDz_od.SySlownik));
        this.DataSource165tableAMRodzDz.ReinitSource();
      }

      if ((object) DataSource165tableAMRodzDz != null)
      {
        if (this.DataSource165tableAMRodzDz.HasRow(0))
        {
          DataRowView _row165 = this.DataSource165tableAMRodzDz.ReadRow(0);
          tableAMRodzDzLink165.ReadIdentity(_row165);
          tableAMRodzDzLink165.ReadRok(_row165);
          tableAMRodzDzLink165.ReadSyRoDz(_row165);
          this.v_jest_rodzdz = true;
        }
        else
        {
          tableAMRodzDzLink165.ResetIdentity();
          tableAMRodzDzLink165.Rok = 0L;
          tableAMRodzDzLink165.SyRoDz = "";
          this.v_jest_rodzdz = false;
        }
      }

      if ((object) DataSource170tableAMSTyp != null)
      {
        DataSource170tableAMSTyp.AddQuery("RokMin", tableAMSTypLink170.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        DataSource170tableAMSTyp.AddQuery("RokMax", tableAMSTypLink170.PrepareRok((decimal) this.PAR_Rok_S.Rok));
        // Last lookup in the sequence, using PAR_Typ_od. Any new lookup added after it must still
        // come before RegisterUpdateHandlers.
        DataSource170tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink170.PrepareSyTyp(this.PAR_Typ_od.SySlownik));
        DataSource170tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink170.PrepareSyTyp(this.PAR_Typ_od.SySlownik));
        this.DataSource170tableAMSTyp.ReinitSource();
      }

      if ((object) DataSource170tableAMSTyp != null)
      {
        if (this.DataSource170tableAMSTyp.HasRow(0))
        {
          DataRowView _row170 = this.DataSource170tableAMSTyp.ReadRow(0);
          tableAMSTypLink170.ReadIdentity(_row170);
          tableAMSTypLink170.ReadRok(_row170);
          tableAMSTypLink170.ReadSyTyp(_row170);
          this.v_jest_SyTyp = true;
        }
        else
        {
          tableAMSTypLink170.ResetIdentity();
          tableAMSTypLink170.Rok = 0L;
          tableAMSTypLink170.SyTyp = "";
          this.v_jest_SyTyp = false;
        }
      }

      // Reattaches the handlers only after every link and flag has its final value for this call.
      RegisterUpdateHandlers();
      // The method never returns false on any path shown, so callers cannot use the result to tell
      // whether a lookup found a row; the v_jest_ flags carry that.
      return true;
    }
  }
}
