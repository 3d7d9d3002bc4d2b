/*
 * Holds the form's bound values and redraws its controls when any of them change. Each value
 * setter stores only a real change, marks that value dirty and raises its change delegate. The
 * string wrappers convert through the Language helpers and go back through those setters. The
 * custom events let handlers subscribe to the delegates under a lock. RegisterUpdateHandlers
 * routes most change events straight to BindControls. Year, KRST, DSP and SyRodzWNP changes first
 * re-query their lookup tables through the Update_ handlers, and only then call BindControls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using KMPRuntime.Lang;
using KMPRuntime.Database;

using RalsaDex;

namespace ZenteNor.P_F4_Wartosci_ZV
{
  /// <summary>
  /// Wartosci ZV
  /// </summary>
  public partial class P_F4_Wartosci_ZV: Form, ZenteNor.AllPrograms.IP_F4_Wartosci_ZV
  {
    /// <summary>
    /// A new value is stored only when it differs from the current one. Then the dirty flag is set
    /// and onDataChange is raised. Assigning the same value twice causes no second rebind, because
    /// eventUpdate_vs_czytac_UlgeInw is wired to BindControls in RegisterUpdateHandlers.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_czytac_UlgeInw
      {
      get
      {
        return field_vs_czytac_UlgeInw;
      }
      set
      {
        if(field_vs_czytac_UlgeInw != value)
        {
          field_vs_czytac_UlgeInw = value; isDirty_vs_czytac_UlgeInw = true;
          onDataChange_vs_czytac_UlgeInw?.Invoke(this, null);
        }
      }
    }
    /// <summary>
    /// Text view of the flag. The getter formats the bool with Language.Str and a fixed format. The
    /// setter parses with Language.ValBool and assigns through the bool property, so the dirty flag
    /// and change event behave exactly as for a direct assignment.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual string vs_czytac_UlgeInw_String
    {
      get
      {
        return Language.Str(vs_czytac_UlgeInw, "X");
      }
      set
      {
        vs_czytac_UlgeInw = Language.ValBool(value, "X");
      }
    }
    /// <summary>
    /// Returns a constant format string. The _String wrapper below passes its own literal to the
    /// Language helpers rather than reading this property.
    /// </summary>
    public virtual string Formatvs_czytac_ulepszenie
    {
      get
      {
        return "X";
      }
    }
    /// <summary>
    /// Uses the same compare, store, mark dirty, notify sequence as vs_czytac_UlgeInw. Its event is
    /// also subscribed to BindControls.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_czytac_ulepszenie
      {
      get
      {
        return field_vs_czytac_ulepszenie;
      }
      set
      {
        if(field_vs_czytac_ulepszenie != value)
        {
          field_vs_czytac_ulepszenie = value; isDirty_vs_czytac_ulepszenie = true;
          onDataChange_vs_czytac_ulepszenie?.Invoke(this, null);
        }
      }
    }
    /// <summary>
    /// Round-trips the flag through text with Language.Str and Language.ValBool. Parsing goes
    /// through the bool setter, so unchanged text raises nothing.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual string vs_czytac_ulepszenie_String
    {
      get
      {
        return Language.Str(vs_czytac_ulepszenie, "X");
      }
      set
      {
        vs_czytac_ulepszenie = Language.ValBool(value, "X");
      }
    }
    public virtual string Formatvs_czytac_odpisBMC
    {
      get
      {
        return "X";
      }
    }
    /// <summary>
    /// A change flips the stored value, sets isDirty_vs_czytac_odpisBMC and fires
    /// eventUpdate_vs_czytac_odpisBMC, which rebinds the controls.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual bool vs_czytac_odpisBMC
      {
      get
      {
        return field_vs_czytac_odpisBMC;
      }
      set
      {
        if(field_vs_czytac_odpisBMC != value)
        {
          field_vs_czytac_odpisBMC = value; isDirty_vs_czytac_odpisBMC = true;
          onDataChange_vs_czytac_odpisBMC?.Invoke(this, null);
        }
      }
    }
    /// <summary>
    /// Text wrapper for vs_czytac_odpisBMC. Writes pass through the bool setter, so a parsed value
    /// equal to the current one is ignored.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual string vs_czytac_odpisBMC_String
    {
      get
      {
        return Language.Str(vs_czytac_odpisBMC, "X");
      }
      set
      {
        vs_czytac_odpisBMC = Language.ValBool(value, "X");
      }
    }
    /// <summary>
    /// Unlike the other Format properties, this one returns the format_v_Ile_czynny field.
    /// v_Ile_czynny_String uses the same field for both display and parsing, so both directions
    /// stay consistent with what this property reports.
    /// </summary>
    public virtual string Formatv_Ile_czynny
    {
      get
      {
        return format_v_Ile_czynny;
      }
    }
    /// <summary>
    /// The integer is compared by value. Only a different number marks it dirty and raises
    /// onDataChange_v_Ile_czynny.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual int v_Ile_czynny
      {
      get
      {
        return field_v_Ile_czynny;
      }
      set
      {
        if(field_v_Ile_czynny != value)
        {
          field_v_Ile_czynny = value; isDirty_v_Ile_czynny = true;
          onDataChange_v_Ile_czynny?.Invoke(this, null);
        }
      }
    }
    /// <summary>
    /// Formats and parses with format_v_Ile_czynny. Setting the text parses it with Language.ValInt
    /// and then assigns through the int setter, so the change check and notification still apply.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual string v_Ile_czynny_String
    {
      get
      {
        return Language.Str(v_Ile_czynny, format_v_Ile_czynny);
      }
      set
      {
        v_Ile_czynny = Language.ValInt(value, format_v_Ile_czynny);
      }
    }
    /// <summary>
    /// Read-only accessor that hands out the data_v_pomocnik_1 object itself, so callers change its
    /// contents instead of replacing it. RegisterUpdateHandlers subscribes BindControls to that
    /// object's eventUpdate_S_Kwota.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_pomocnik_1
    {
      get
      {
        return data_v_pomocnik_1;
      }
    }
    /// <summary>
    /// Same arrangement as v_pomocnik_1. Changes to the amount inside this object reach
    /// BindControls through its own eventUpdate_S_Kwota.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual DataS_Kwota v_pomocnik_2
    {
      get
      {
        return data_v_pomocnik_2;
      }
    }
    public virtual string Formatv_stacz
    {
      get
      {
        return "X";
      }
    }
    /// <summary>
    /// The setter normalises the incoming text with Language.ZeroStr before comparing and before
    /// storing. Two inputs that normalise to the same string therefore count as no change. The C#
    /// string != operator compares by value, not by reference.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual string v_stacz
      {
      get
      {
        return field_v_stacz;
      }
      set
      {
        if(field_v_stacz != Language.ZeroStr(value, "X"))
        {
          field_v_stacz = Language.ZeroStr(value, "X"); isDirty_v_stacz = true;
          onDataChange_v_stacz?.Invoke(this, null);
        }
      }
    }
    public virtual string Formatv_PnB
    {
      get
      {
        return "X";
      }
    }
    /// <summary>
    /// Boolean value with the usual change check. A real change marks isDirty_v_PnB and fires
    /// eventUpdate_v_PnB.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual bool v_PnB
      {
      get
      {
        return field_v_PnB;
      }
      set
      {
        if(field_v_PnB != value)
        {
          field_v_PnB = value; isDirty_v_PnB = true;
          onDataChange_v_PnB?.Invoke(this, null);
        }
      }
    }
    /// <summary>
    /// Text wrapper for v_PnB using Language.Str and Language.ValBool with a fixed format.
    /// </summary>
    [DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
    public virtual string v_PnB_String
    {
      get
      {
        return Language.Str(v_PnB, "X");
      }
      set
      {
        v_PnB = Language.ValBool(value, "X");
      }
    }
    /// <summary>
    /// Each event's add and remove update a private delegate field. MethodImplOptions.Synchronized
    /// locks the form instance during each call, so concurrent subscriptions cannot lose a handler.
    /// The setters raise these delegates with ?.Invoke, so an event with no subscribers is skipped
    /// without error.
    /// </summary>
    public event EventHandler eventUpdate_PAR_MODYFIKACJA
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_PAR_MODYFIKACJA += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_PAR_MODYFIKACJA -= value; }
    }
    /// <summary>
    /// RegisterUpdateHandlers subscribes Update_PAR_KRST here. A KRST change therefore reloads the
    /// rate row before the controls rebind.
    /// </summary>
    public event EventHandler eventUpdate_PAR_KRST
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_PAR_KRST += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_PAR_KRST -= value; }
    }
    public event EventHandler eventUpdate_PAR_MiesSezon
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_PAR_MiesSezon += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_PAR_MiesSezon -= value; }
    }
    public event EventHandler eventUpdate_PAR_WNP
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_PAR_WNP += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_PAR_WNP -= value; }
    }
    public event EventHandler eventUpdate_PAR_Tryb
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_PAR_Tryb += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_PAR_Tryb -= value; }
    }
    /// <summary>
    /// LoadTableRow198tableStAmor assigns v_jest_STAWKA_AMORT from whether a rate row was found.
    /// This event is wired to BindControls.
    /// </summary>
    public event EventHandler eventUpdate_v_jest_STAWKA_AMORT
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_v_jest_STAWKA_AMORT += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_v_jest_STAWKA_AMORT -= value; }
    }
    /// <summary>
    /// Pairs with v_jest_RODZAJ_WNP, which LoadTableRow209tableAMRodzWNP sets to true or false
    /// depending on whether its query returned a row.
    /// </summary>
    public event EventHandler eventUpdate_v_jest_RODZAJ_WNP
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_v_jest_RODZAJ_WNP += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_v_jest_RODZAJ_WNP -= value; }
    }
    public event EventHandler eventUpdate_v_S_Ile_cz_skl_
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_v_S_Ile_cz_skl_ += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_v_S_Ile_cz_skl_ -= value; }
    }
    public event EventHandler eventUpdate_vs_czytac_UlgeInw
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_vs_czytac_UlgeInw += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_vs_czytac_UlgeInw -= value; }
    }
    public event EventHandler eventUpdate_vs_czytac_ulepszenie
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_vs_czytac_ulepszenie += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_vs_czytac_ulepszenie -= value; }
    }
    public event EventHandler eventUpdate_vs_czytac_odpisBMC
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_vs_czytac_odpisBMC += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_vs_czytac_odpisBMC -= value; }
    }
    public event EventHandler eventUpdate_v_Ile_czynny
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_v_Ile_czynny += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_v_Ile_czynny -= value; }
    }
    public event EventHandler eventUpdate_v_stacz
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_v_stacz += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_v_stacz -= value; }
    }
    public event EventHandler eventUpdate_v_PnB
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add { onDataChange_v_PnB += value; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove { onDataChange_v_PnB -= value; }
    }

    /// <summary>
    /// P_F4_Wartosci_ZV.Update_PAR_Rok_S event handler
    /// </summary>
    void Update_PAR_Rok_S(Object sender, EventArgs e)
    {
      // All three lookup queries filter on PAR_Rok_S.Rok, so a year change must reload every one
      // of them. The reloads run before BindControls so the controls show the new rows rather than
      // stale ones.
      LoadTableRow38tableAMParAmor();
      LoadTableRow198tableStAmor();
      LoadTableRow209tableAMRodzWNP();
      BindControls();
    }
    /// <summary>
    /// P_F4_Wartosci_ZV.Update_PAR_KRST event handler
    /// </summary>
    void Update_PAR_KRST(Object sender, EventArgs e)
    {
      // KRST is a filter only for the rate table, so the other two lookups are left as they are.
      LoadTableRow198tableStAmor();
      BindControls();
    }
    /// <summary>
    /// P_F4_Wartosci_ZV.Update_PAR_DSP event handler
    /// </summary>
    void Update_PAR_DSP(Object sender, EventArgs e)
    {
      // DSP is also a key only of the rate table, so this handler matches Update_PAR_KRST.
      LoadTableRow198tableStAmor();
      BindControls();
    }
    /// <summary>
    /// P_F4_Wartosci_ZV.Update_PAR_SyRodzWNP event handler
    /// </summary>
    void Update_PAR_SyRodzWNP(Object sender, EventArgs e)
    {
      // The SyRodzWNP dictionary value filters only the WNP kind table, so only that row is
      // reloaded before the rebind.
      LoadTableRow209tableAMRodzWNP();
      BindControls();
    }
    /// <summary>
    /// Fills tableAMParAmorLink38 from the first row matching the selected year. If the data source
    /// is null, neither branch runs and the link keeps its previous values.
    /// </summary>
    void LoadTableRow38tableAMParAmor()
    {
      if(DataSource38tableAMParAmor!=null)
      {
        // The Min and Max bounds get the same prepared value, so the range collapses to an exact
        // match on the period. ReinitSource then re-runs the query with the new bounds.
        DataSource38tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink38.PrepareOkres_obrot(PAR_Rok_S.Rok));
        DataSource38tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink38.PrepareOkres_obrot(PAR_Rok_S.Rok));
        DataSource38tableAMParAmor.ReinitSource();
      }

      // The unbraced outer if means the else belongs to the inner HasRow test. A null source skips
      // both reading and resetting.
      if(DataSource38tableAMParAmor!=null)
      if (DataSource38tableAMParAmor.HasRow(0))
      {
        // Only row 0 is read. Any further matching rows are ignored.
        System.Data.DataRowView row = DataSource38tableAMParAmor.ReadRow(0);
        tableAMParAmorLink38.ReadIdentity(row);
        tableAMParAmorLink38.ReadOkres_obrot(row);
        tableAMParAmorLink38.ReadGranica_WP(row);
        tableAMParAmorLink38.ReadMetodaDeg(row);
        tableAMParAmorLink38.ReadMetodaInd(row);
        tableAMParAmorLink38.ReadWspPodwSpec(row);
        tableAMParAmorLink38.ReadWprowBO(row);
      }
      else
      {
        // When no row matches, the identity is cleared and every field is set to zero or false, so
        // nothing from an earlier year lingers.
        tableAMParAmorLink38.ResetIdentity();
        tableAMParAmorLink38.Okres_obrot = 0;
        tableAMParAmorLink38.Granica_WP = 0;
        tableAMParAmorLink38.MetodaDeg = false;
        tableAMParAmorLink38.MetodaInd = false;
        tableAMParAmorLink38.WspPodwSpec = 0;
        tableAMParAmorLink38.WprowBO = false;
      }
    }
    /// <summary>
    /// Looks up the rate row by exact year, KRST and DSP, again with equal Min and Max bounds.
    /// v_jest_STAWKA_AMORT records whether the lookup succeeded.
    /// </summary>
    void LoadTableRow198tableStAmor()
    {
      if(DataSource198tableStAmor!=null)
      {
        DataSource198tableStAmor.AddQuery("RokMin", tableStAmorLink198.PrepareRok(PAR_Rok_S.Rok));
        DataSource198tableStAmor.AddQuery("RokMax", tableStAmorLink198.PrepareRok(PAR_Rok_S.Rok));
        DataSource198tableStAmor.AddQuery("KRSTMin", tableStAmorLink198.PrepareKRST(PAR_KRST));
        DataSource198tableStAmor.AddQuery("KRSTMax", tableStAmorLink198.PrepareKRST(PAR_KRST));
        DataSource198tableStAmor.AddQuery("DSPMin", tableStAmorLink198.PrepareDSP(PAR_DSP.DSP));
        DataSource198tableStAmor.AddQuery("DSPMax", tableStAmorLink198.PrepareDSP(PAR_DSP.DSP));
        DataSource198tableStAmor.ReinitSource();
      }

      // Same null-guard shape as in the other loaders. With no data source, the link fields and
      // v_jest_STAWKA_AMORT are left untouched.
      if(DataSource198tableStAmor!=null)
      if (DataSource198tableStAmor.HasRow(0))
      {
        System.Data.DataRowView row = DataSource198tableStAmor.ReadRow(0);
        tableStAmorLink198.ReadIdentity(row);
        tableStAmorLink198.ReadRok(row);
        tableStAmorLink198.ReadKRST(row);
        tableStAmorLink198.ReadDSP(row);
        tableStAmorLink198.ReadStopaOdd(row);
        tableStAmorLink198.ReadStopaDoo(row);
        tableStAmorLink198.ReadWspPodwLin(row);
        tableStAmorLink198.ReadWspPodwDeg(row);
        v_jest_STAWKA_AMORT = true;
      }
      else
      {
        // The reset writes through the nested value objects, not the link's own fields. DSP is
        // reset to an empty string and the numeric values to zero.
        tableStAmorLink198.ResetIdentity();
        tableStAmorLink198.Rok.Rok = 0;
        tableStAmorLink198.KRST.KRST = 0;
        tableStAmorLink198.DSP.DSP = "";
        tableStAmorLink198.StopaOdd._Odsetek = 0;
        tableStAmorLink198.StopaDoo._Odsetek = 0;
        tableStAmorLink198.WspPodwLin.S_Wspolczynnik_podw_ = 0;
        tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
        v_jest_STAWKA_AMORT = false;
      }
    }
    /// <summary>
    /// Finds the WNP kind row for the year and the selected dictionary entry. It also reports
    /// through v_jest_RODZAJ_WNP whether such a row exists.
    /// </summary>
    void LoadTableRow209tableAMRodzWNP()
    {
      if(DataSource209tableAMRodzWNP!=null)
      {
        DataSource209tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink209.PrepareRok(PAR_Rok_S.Rok));
        DataSource209tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink209.PrepareRok(PAR_Rok_S.Rok));
        DataSource209tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink209.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
        DataSource209tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink209.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
        DataSource209tableAMRodzWNP.ReinitSource();
      }

      if(DataSource209tableAMRodzWNP!=null)
      if (DataSource209tableAMRodzWNP.HasRow(0))
      {
        // The identity, year, kind and IloMies are copied from the first matching row, and then
        // the found flag is raised.
        System.Data.DataRowView row = DataSource209tableAMRodzWNP.ReadRow(0);
        tableAMRodzWNPLink209.ReadIdentity(row);
        tableAMRodzWNPLink209.ReadRok(row);
        tableAMRodzWNPLink209.ReadSyRodzWNP(row);
        tableAMRodzWNPLink209.ReadIloMies(row);
        v_jest_RODZAJ_WNP = true;
      }
      else
      {
        // On no match, the link is cleared to zero or empty values and the flag is set to false.
        tableAMRodzWNPLink209.ResetIdentity();
        tableAMRodzWNPLink209.Rok = 0;
        tableAMRodzWNPLink209.SyRodzWNP = "";
        tableAMRodzWNPLink209.IloMies = 0;
        v_jest_RODZAJ_WNP = false;
      }
    }
    /// <summary>
    /// Each += adds one subscription. Calling this method more than once would make every change
    /// rebind once per call. The four parameters that drive lookups go through the Update_
    /// handlers, and all other sources go straight to BindControls.
    /// </summary>
    void RegisterUpdateHandlers()
    {
        // The year goes to Update_PAR_Rok_S rather than to BindControls, because three lookup rows
        // depend on it.
        PAR_Rok_S.eventUpdate_Rok += Update_PAR_Rok_S;
        PAR_Rok_Wpr.eventUpdate_Rok += BindControls;
        PAR_M_c_Wpr.eventUpdate_Miesiac += BindControls;
        eventUpdate_PAR_MODYFIKACJA += BindControls;
        PAR_IloCzSkl.eventUpdate_NrCzSkl += BindControls;
        PAR_WskUzywania.eventUpdate_Tak_Nie_P += BindControls;
        PAR_SyDotac.eventUpdate_SySlownik += BindControls;
        eventUpdate_PAR_KRST += Update_PAR_KRST;
        PAR_DSP.eventUpdate_DSP += Update_PAR_DSP;
        PAR_NrInw.eventUpdate_S_Indeks += BindControls;
        // Only the SyRodzWNP dictionary change needs the WNP table reloaded. PAR_SyDotac, which
        // also raises eventUpdate_SySlownik, just rebinds.
        PAR_SyRodzWNP.eventUpdate_SySlownik += Update_PAR_SyRodzWNP;
        eventUpdate_PAR_MiesSezon += BindControls;
        eventUpdate_PAR_WNP += BindControls;
        PAR_RokProd.eventUpdate_Rok += BindControls;
        PAR_M_cProd.eventUpdate_Miesiac += BindControls;
        PAR_Nazwa.eventUpdate_NZ_asortymentu += BindControls;
        PAR_NrFabr.eventUpdate_NrFabr += BindControls;
        PAR_DzReal.eventUpdate_Data += BindControls;
        PAR_DzEkspl.eventUpdate_Data += BindControls;
        PAR_DzZakup.eventUpdate_Data += BindControls;
        PAR_SUMA_Brutto.eventUpdate_S_Kwota += BindControls;
        PAR_SUMA_Umorz.eventUpdate_S_Kwota += BindControls;
        PAR_Dostawca.eventUpdate_Konto_anal_ += BindControls;
        eventUpdate_PAR_Tryb += BindControls;
        PAR_WarUlepsz.eventUpdate_S_Kwota += BindControls;
        PAR_Odpis_BMC_Bil.eventUpdate_Tak_Nie_P += BindControls;
        PAR_Odpis_BMC_Pod.eventUpdate_Tak_Nie_P += BindControls;
        PAR_LiczUmAm.eventUpdate_S_Wsk_nalicz_amort_ += BindControls;
        PAR_RachBilPod.eventUpdate_S_Amort_podat_bilan_ += BindControls;
        tableAMNKaSTra.eventUpdate_Rok += BindControls;
        tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
        tableAMNKaSTra.eventUpdate_KRST += BindControls;
        tableAMNKaSTra.eventUpdate_NrInw += BindControls;
        // These subscriptions cover the fields of the link that LoadTableRow38tableAMParAmor
        // fills. Changes to those fields from any source rebind the controls.
        tableAMParAmorLink38.eventUpdate_Okres_obrot += BindControls;
        tableAMParAmorLink38.eventUpdate_Granica_WP += BindControls;
        tableAMParAmorLink38.eventUpdate_MetodaDeg += BindControls;
        tableAMParAmorLink38.eventUpdate_MetodaInd += BindControls;
        tableAMParAmorLink38.eventUpdate_WspPodwSpec += BindControls;
        tableAMParAmorLink38.eventUpdate_WprowBO += BindControls;
        tableAMNKaSTra.eventUpdate_WPBrutto += BindControls;
        tableAMNKaSTra.eventUpdate_LiczUmAm += BindControls;
        tableAMNKaSTra.eventUpdate_RachBilPod += BindControls;
        tableAMNKaSTra.eventUpdate_WspSkupNskup += BindControls;
        tableAMNKaSTra.eventUpdate_UmNarast += BindControls;
        tableAMNKaSTra.eventUpdate_AmPodNarast += BindControls;
        tableAMNKaSTra.eventUpdate_AmBilNarast += BindControls;
        tableAMNKaSTra.eventUpdate_DotacNKUPNarast += BindControls;
        tableAMNKaSTra.eventUpdate_UlgaInwNarast += BindControls;
        VE_WAR_ULEPSZ.eventUpdate_S_Kwota += BindControls;
        tableAMNKaSTra.eventUpdate_MetodaBil += BindControls;
        tableAMNKaSTra.eventUpdate_MetodaPod += BindControls;
        tableAMNKaSTra.eventUpdate_StopaUstBil += BindControls;
        tableAMNKaSTra.eventUpdate_StopaUstPod += BindControls;
        tableAMNKaSTra.eventUpdate_StopaBil += BindControls;
        tableAMNKaSTra.eventUpdate_StopaPod += BindControls;
        eventUpdate_v_jest_STAWKA_AMORT += BindControls;
        // The rate link exposes its values as nested objects, so their events are subscribed one
        // by one on each sub-object.
        tableStAmorLink198.Rok.eventUpdate_Rok += BindControls;
        tableStAmorLink198.KRST.eventUpdate_KRST += BindControls;
        tableStAmorLink198.DSP.eventUpdate_DSP += BindControls;
        tableStAmorLink198.StopaOdd.eventUpdate__Odsetek += BindControls;
        tableStAmorLink198.StopaDoo.eventUpdate__Odsetek += BindControls;
        tableStAmorLink198.WspPodwLin.eventUpdate_S_Wspolczynnik_podw_ += BindControls;
        tableStAmorLink198.WspPodwDeg.eventUpdate_S_Wspolczynnik_podw_ += BindControls;
        eventUpdate_v_jest_RODZAJ_WNP += BindControls;
        tableAMRodzWNPLink209.eventUpdate_Rok += BindControls;
        tableAMRodzWNPLink209.eventUpdate_SyRodzWNP += BindControls;
        tableAMRodzWNPLink209.eventUpdate_IloMies += BindControls;
        tableAMNKaSTra.eventUpdate_WspPodwBil += BindControls;
        tableAMNKaSTra.eventUpdate_WspPodwPod += BindControls;
        tableAMNKaSTra.eventUpdate_OdpisBil += BindControls;
        tableAMNKaSTra.eventUpdate_OdpisPod += BindControls;
        tableAMNKaSTra.eventUpdate_BlokadaBil += BindControls;
        tableAMNKaSTra.eventUpdate_BlokadaPod += BindControls;
        VE_ODPIS_BIL_BMC.eventUpdate_Tak_Nie_P += BindControls;
        VE_ODPIS_POD_BMC.eventUpdate_Tak_Nie_P += BindControls;
        tableAMNKaSTra.eventUpdate_AmBilKorRR += BindControls;
        tableAMNKaSTra.eventUpdate_AmPodKorRR += BindControls;
        VE_P2_OK.eventUpdate_Tak_Nie_P += BindControls;
        v_S_Wart_brutt_czskl.eventUpdate_Cena += BindControls;
        eventUpdate_v_S_Ile_cz_skl_ += BindControls;
        v_S_Umorz_dot_czskl.eventUpdate_Cena += BindControls;
        // This wires the form's own properties defined above back to BindControls. Setting any of
        // them from code, even inside a handler, triggers another rebind.
        eventUpdate_vs_czytac_UlgeInw += BindControls;
        eventUpdate_vs_czytac_ulepszenie += BindControls;
        eventUpdate_vs_czytac_odpisBMC += BindControls;
        eventUpdate_v_Ile_czynny += BindControls;
        // These subscribe to events on the objects returned by v_pomocnik_1 and v_pomocnik_2, so
        // their amounts must already exist when this method runs.
        v_pomocnik_1.eventUpdate_S_Kwota += BindControls;
        v_pomocnik_2.eventUpdate_S_Kwota += BindControls;
        eventUpdate_v_stacz += BindControls;
        eventUpdate_v_PnB += BindControls;
    }
  }
}
