/*
 * Appends one summary line to the output owned by the parent chain. The line uses one of twelve
 * report templates, picked by the one-character parameter PAR_Ogolem_co (Z, W, S, G, P or K) and
 * by the top-level wide-print flag. Run sets up the templates and the execution control, then
 * InitDatabase builds five single-row lookup queries. In the row loop, RowLoadData calls
 * DataInitialize, which looks up group, subgroup, KRST and WNP names by year and by keys taken
 * from the parent's current record. RowInitialize then formats the parent's amount fields and
 * those names into the chosen template. InitDatabase must run before DataInitialize, because
 * DataInitialize skips any data source that is still null.
 */
namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1 {
  using System;
  using System.Collections.Generic;
  using System.Data;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

  /// <summary>
  /// Works only below a Wydruk parent. The code reaches two and three levels up (parent.parent,
  /// parent.parent.parent) for the output sink, the wide flag, the print width and the year.
  /// </summary>
  public class Ogolem {
    /// <summary>
    /// Created again on every Run and kept on FormStack while the loop runs. RowLoadData relies on
    /// its CurrentDataRow and DisableKeys.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Field registry built in RegisterFields. It holds the parameter and the columns of every
    /// lookup table.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Same mask that FormatPAR_Ogolem_co returns and that the PAR_Ogolem_co setter normalizes
    /// with.
    /// </summary>
    private const String format_PAR_Ogolem_co = "X";
    /// <summary>
    /// Set by the property setter only when the normalized value changes. ResetDirty clears it
    /// after each row load, and Run(String) never sets it.
    /// </summary>
    public bool isDirty_PAR_Ogolem_co = false;
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wydruk parent;
    /// <summary>
    /// Lookup tables filled by DataInitialize, each with at most one row matching the year and a
    /// key from the parent's current record.
    /// </summary>
    public RalsaDex.TableSGrup tableSGrupLink2 = new RalsaDex.TableSGrup();
    public RalsaDex.TableSPodGr tableSPodGrLink8 = new RalsaDex.TableSPodGr();
    public RalsaDex.TableAMSKRST tableAMSKRSTLink14 = new RalsaDex.TableAMSKRST();
    public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink21 = new RalsaDex.TableAMRodzWNP();
    public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink27 = new RalsaDex.TableAMSGrpWNP();
    /// <summary>
    /// These sources stay null until InitDatabase assigns them. DataInitialize skips a table whose
    /// source is null.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource2tableSGrup = null;
    private KMPRuntime.Database.DataEngine DataSource8tableSPodGr = null;
    private KMPRuntime.Database.DataEngine DataSource14tableAMSKRST = null;
    private KMPRuntime.Database.DataEngine DataSource21tableAMRodzWNP = null;
    private KMPRuntime.Database.DataEngine DataSource27tableAMSGrpWNP = null;
    /// <summary>
    /// Output templates, each built with this instance at the start of Run and set back to null
    /// when the loop ends.
    /// </summary>
    private Report_Ogolem_zaklad_szeroki textDataOgolem_zaklad_szeroki = null;
    private Report_Ogolem_wydruk_szeroki textDataOgolem_wydruk_szeroki = null;
    private Report_Ogolem_StanKt_szeroki textDataOgolem_StanKt_szeroki = null;
    private Report_Ogolem_Grupa_szeroki textDataOgolem_Grupa_szeroki = null;
    private Report_Ogolem_PodGrp_szeroki textDataOgolem_PodGrp_szeroki = null;
    private Report_Ogolem_KRST_szeroki textDataOgolem_KRST_szeroki = null;
    private Report_Ogolem_zaklad_waski textDataOgolem_zaklad_waski = null;
    private Report_Ogolem_wydruk_waski textDataOgolem_wydruk_waski = null;
    private Report_Ogolem_StanKt_waski textDataOgolem_StanKt_waski = null;
    private Report_Ogolem_Grupa_waski textDataOgolem_Grupa_waski = null;
    private Report_Ogolem_PodGrp_waski textDataOgolem_PodGrp_waski = null;
    private Report_Ogolem_KRST_waski textDataOgolem_KRST_waski = null;
    /// <summary>
    /// Backing value read by the property getter. Run(String) and the raw setter delegate in
    /// RegisterFields write it without raising the update event.
    /// </summary>
    public String field_PAR_Ogolem_co = Language.ZeroStr("", "X");
    /// <summary>
    /// RegisterFields runs before the chained constructor sets parent. This order holds only
    /// because RegisterFields never touches parent.
    /// </summary>
    public Ogolem() : base() {
      RegisterFields();
    }
    /// <summary>
    /// Chains to the parameterless constructor first, so the fields are registered before parent is
    /// assigned.
    /// </summary>
    public Ogolem(Wydruk parentControl) : this() {
      parent = parentControl;
    }
    /// <summary>
    /// Virtual so a derived class can change the mask that Run(String) uses to normalize its
    /// argument. The setter still uses the literal mask.
    /// </summary>
    public virtual String FormatPAR_Ogolem_co {
      get {
        return "X";
      }
    }
    /// <summary>
    /// The printed line is chosen by exact comparison with Z, W, S, G, P or K. Any other value
    /// makes RowInitialize append nothing.
    /// </summary>
    public virtual String PAR_Ogolem_co {
      get {
        return field_PAR_Ogolem_co;
      }
      set {
        // The comparison uses the normalized value. Assigning something that normalizes to the
        // current value neither marks the field dirty nor raises the event.
        if (field_PAR_Ogolem_co != Language.ZeroStr(value, "X")) {
          field_PAR_Ogolem_co = Language.ZeroStr(value, "X");
          isDirty_PAR_Ogolem_co = true;
          // Raised after the field and the dirty flag are updated, so handlers read the new value.
          // The EventArgs passed is null.
          if (handlerUpdate_PAR_Ogolem_co != null) handlerUpdate_PAR_Ogolem_co(this, null);
        }
      }
    }
    private System.EventHandler handlerUpdate_PAR_Ogolem_co;
    /// <summary>
    /// Adding and removing handlers lock on this instance, so concurrent subscriptions do not lose
    /// each other.
    /// </summary>
    public event System.EventHandler eventUpdate_PAR_Ogolem_co {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add { handlerUpdate_PAR_Ogolem_co += value; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { handlerUpdate_PAR_Ogolem_co -= value; }
    }
    /// <summary>
    /// Builds a new FieldStack each time it is called. It then registers the parameter and every
    /// lookup column on that stack.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      // The four delegates are a getter, a setter that goes through the property (dirty flag and
      // event), a raw setter that writes the field directly, and a query of the dirty flag.
      reflect.Register("PAR Ogółem co", null, typeof(String), 
        () => PAR_Ogolem_co, 
        (val) => PAR_Ogolem_co = (String)val, 
        (val) => field_PAR_Ogolem_co = (String)val, 
        () => isDirty_PAR_Ogolem_co);
      // Each table registers its columns on the shared stack, in the same order that InitDatabase
      // lists them in SetFields.
      tableSGrupLink2.RegisterRok(reflect);
      tableSGrupLink2.RegisterSyGrupy(reflect);
      tableSGrupLink2.RegisterNazwa(reflect);
      tableSPodGrLink8.RegisterRok(reflect);
      tableSPodGrLink8.RegisterSyPodgr(reflect);
      tableSPodGrLink8.RegisterNazwa(reflect);
      tableAMSKRSTLink14.RegisterRok(reflect);
      tableAMSKRSTLink14.RegisterKRST(reflect);
      tableAMSKRSTLink14.RegisterNazwa1(reflect);
      tableAMSKRSTLink14.RegisterNazwa2(reflect);
      tableAMRodzWNPLink21.RegisterRok(reflect);
      tableAMRodzWNPLink21.RegisterSyRodzWNP(reflect);
      tableAMRodzWNPLink21.RegisterNaRodzWNP(reflect);
      tableAMSGrpWNPLink27.RegisterRok(reflect);
      tableAMSGrpWNPLink27.RegisterSyGrWNP(reflect);
      tableAMSGrpWNPLink27.RegisterNaGrWNP(reflect);
    }
    /// <summary>
    /// Clears the parameter's dirty flag and the flags of all five lookup tables. RowLoadData calls
    /// it after each load, so values read from the database are not counted as changes.
    /// </summary>
    private void ResetDirty() {
      isDirty_PAR_Ogolem_co = false;
      tableSGrupLink2.ResetDirty();
      tableSPodGrLink8.ResetDirty();
      tableAMSKRSTLink14.ResetDirty();
      tableAMRodzWNPLink21.ResetDirty();
      tableAMSGrpWNPLink27.ResetDirty();
    }
    /// <summary>
    /// Factory that attaches the parent at construction, which Run needs.
    /// </summary>
    public static Ogolem Provide(Wydruk parentControl) {
      return new Ogolem(parentControl);
    }
    /// <summary>
    /// Uses two complementary branches on the wide flag. Within a branch the six codes are
    /// distinct, so at most one Append runs per call. Each Append passes the formatted strings by
    /// position, followed by two empty arrays. The argument order must therefore match the
    /// template's field order.
    /// </summary>
    private void RowInitialize() {
      if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
        if (Strings.StrEquals(PAR_Ogolem_co, "Z")) {
          // Wide Z: the plant code and name come first. Then come WP/Um pairs for BO, Milaro and
          // Roz, then UB_Okr, then the WP/Um pair for BZ, making eleven values.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki), new object[] {Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink66.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Zakl.S_Kwota, "N#########.##C")}, new object[] {}, new object[] {});
        }
        if (Strings.StrEquals(PAR_Ogolem_co, "W")) {
          // Wide W has no code or name column. It sends nine totals in the same pairing as the Z
          // line.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki), new object[] {Language.Str(parent.v_S_WP_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Przeds.S_Kwota, "N#########.##C")}, new object[] {}, new object[] {});
        }
        // Wide S: the cost-account code and its name from tableAMStanKoszLink72 come first, then
        // the amounts in the same pairing as Z.
        if (Strings.StrEquals(PAR_Ogolem_co, "S")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_szeroki), new object[] {Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink72.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Stan.S_Kwota, "N#########.##C")}, new object[] {}, new object[] {});
        }
        if (Strings.StrEquals(PAR_Ogolem_co, "G")) {
          // The separator is "-" repeated P_szerokosc_wydruku times, so a width of 80 gives 80
          // dashes. It is cut to the fixed mask. When WskWNP is set, the code is the SyGrWNP
          // dictionary code and the name comes from tableAMSGrpWNPLink27. Otherwise the code is
          // KRST's hundreds part (491 - 91 = 400, then 400 / 100 = 4) and the name comes from
          // tableSGrupLink2. Both tables were looked up with these same keys.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki), new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100), "#"), "XXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink27.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
        }
        if (Strings.StrEquals(PAR_Ogolem_co, "P")) {
          // The subgroup code drops KRST's last digit: 491 - 1 = 490, then 490 / 10 = 49. The "- "
          // separator is repeated width/2 times. A width of 132 gives 66 copies, or 132
          // characters, and an odd 133 also gives 66 copies, or 132 characters.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_szeroki), new object[] {Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"), Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
        }
        if (Strings.StrEquals(PAR_Ogolem_co, "K")) {
          // WskWNP switches the label, the code (the SyRodzWNP dictionary code or the whole KRST)
          // and the name (from tableAMRodzWNPLink21 or tableAMSKRSTLink14.Nazwa1). The "-  "
          // separator is repeated width/3 times, so 132 gives 44 copies, or 132 characters.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_szeroki), new object[] {Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "Rodzaj" : "K R Ś T", "XXXXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(parent.tableROB_KASTRA.KRST.KRST, "#3P0Z0"), "XXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMRodzWNPLink21.NaRodzWNP : tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
        }
      }
      // The narrow templates get the same values as the wide ones for each code, in a different
      // order. The WP amounts and UB_Okr come first and the Um amounts last, instead of as pairs.
      if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
        if (Strings.StrEquals(PAR_Ogolem_co, "Z")) {
          // Narrow Z: the code and name come first, then WP for BO, Milaro and Roz, then UB_Okr
          // and WP for BZ, then the four Um amounts.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_waski), new object[] {Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink66.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Zakl.S_Kwota, "N#########.##C")}, new object[] {}, new object[] {});
        }
        if (Strings.StrEquals(PAR_Ogolem_co, "W")) {
          // Narrow W: five WP and UB_Okr totals, then the four Um totals.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_waski), new object[] {Language.Str(parent.v_S_WP_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Przeds.S_Kwota, "N#########.##C")}, new object[] {}, new object[] {});
        }
        if (Strings.StrEquals(PAR_Ogolem_co, "S")) {
          // Narrow S places the cost-account code and name after the first five amounts, not at
          // the front.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_waski), new object[] {Language.Str(parent.v_S_WP_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink72.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Stan.S_Kwota, "N#########.##C")}, new object[] {}, new object[] {});
        }
        if (Strings.StrEquals(PAR_Ogolem_co, "G")) {
          // Narrow G keeps the leading separator and code, puts the group name between the WP and
          // Um groups, and ends with the separator.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_waski), new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100), "#"), "XXXXXX"), Language.Str(parent.v_S_WP_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink27.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
        }
        if (Strings.StrEquals(PAR_Ogolem_co, "P")) {
          // Narrow P: the subgroup code (491 gives 49), the WP amounts, the name, the Um amounts,
          // then the "- " separator.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_waski), new object[] {Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"), Language.Str(parent.v_S_WP_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
        }
        if (Strings.StrEquals(PAR_Ogolem_co, "K")) {
          // Narrow K keeps the same WNP switches as the wide K line. The name moves between the WP
          // and Um groups.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_waski), new object[] {Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "Rodzaj" : "K R Ś T", "XXXXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(parent.tableROB_KASTRA.KRST.KRST, "#3P0Z0"), "XXXXXX"), Language.Str(parent.v_S_WP_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMRodzWNPLink21.NaRodzWNP : tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
        }
      }
    }
    /// <summary>
    /// For each table: choose the columns, create the table, and filter on equality of Rok and one
    /// key through the @...Min parameters. Then order by key 1 and keep the resulting source.
    /// DataInitialize binds those parameters for each row.
    /// </summary>
    private void InitDatabase() {
      tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
      tableSGrupLink2.CreateTable();
      tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
      tableSGrupLink2.SetOrder(tableSGrupLink2.GetKey(1, true));
      DataSource2tableSGrup = tableSGrupLink2.GetSource();
      tableSPodGrLink8.SetFields("Rok,SyPodgr,Nazwa");
      tableSPodGrLink8.CreateTable();
      tableSPodGrLink8.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
      tableSPodGrLink8.SetOrder(tableSPodGrLink8.GetKey(1, true));
      DataSource8tableSPodGr = tableSPodGrLink8.GetSource();
      tableAMSKRSTLink14.SetFields("Rok,KRST,Nazwa1,Nazwa2");
      tableAMSKRSTLink14.CreateTable();
      tableAMSKRSTLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
      tableAMSKRSTLink14.SetOrder(tableAMSKRSTLink14.GetKey(1, true));
      DataSource14tableAMSKRST = tableAMSKRSTLink14.GetSource();
      tableAMRodzWNPLink21.SetFields("Rok,SyRodzWNP,NaRodzWNP");
      tableAMRodzWNPLink21.CreateTable();
      tableAMRodzWNPLink21.SetWhereFilter("(Rok = @RokMin) AND (SyRodzWNP = @SyRodzWNPMin)");
      tableAMRodzWNPLink21.SetOrder(tableAMRodzWNPLink21.GetKey(1, true));
      DataSource21tableAMRodzWNP = tableAMRodzWNPLink21.GetSource();
      tableAMSGrpWNPLink27.SetFields("Rok,SyGrWNP,NaGrWNP");
      tableAMSGrpWNPLink27.CreateTable();
      tableAMSGrpWNPLink27.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
      tableAMSGrpWNPLink27.SetOrder(tableAMSGrpWNPLink27.GetKey(1, true));
      DataSource27tableAMSGrpWNP = tableAMSGrpWNPLink27.GetSource();
    }
    /// <summary>
    /// The order is: build the execution control and templates, push onto FormStack, prepare the
    /// queries, process rows, then Terminate, pop and clear the templates.
    /// </summary>
    public virtual void Run() {
      // A new control on every call, so CurrentDataRow starts from whatever value
      // ExecutionControl's constructor gives.
      executionControl = new ExecutionControl('M', true, true, true, true);
      textDataOgolem_zaklad_szeroki = new Report_Ogolem_zaklad_szeroki(this);
      textDataOgolem_wydruk_szeroki = new Report_Ogolem_wydruk_szeroki(this);
      textDataOgolem_StanKt_szeroki = new Report_Ogolem_StanKt_szeroki(this);
      textDataOgolem_Grupa_szeroki = new Report_Ogolem_Grupa_szeroki(this);
      textDataOgolem_PodGrp_szeroki = new Report_Ogolem_PodGrp_szeroki(this);
      textDataOgolem_KRST_szeroki = new Report_Ogolem_KRST_szeroki(this);
      textDataOgolem_zaklad_waski = new Report_Ogolem_zaklad_waski(this);
      textDataOgolem_wydruk_waski = new Report_Ogolem_wydruk_waski(this);
      textDataOgolem_StanKt_waski = new Report_Ogolem_StanKt_waski(this);
      textDataOgolem_Grupa_waski = new Report_Ogolem_Grupa_waski(this);
      textDataOgolem_PodGrp_waski = new Report_Ogolem_PodGrp_waski(this);
      textDataOgolem_KRST_waski = new Report_Ogolem_KRST_waski(this);
      // Pushed before InitDatabase and removed only after Terminate. The control therefore stays
      // on the stack for the whole loop and for Terminate.
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      int RowNumber;
      // The loop continues while RowLoadData returns true. RowLoadData stops once CurrentDataRow
      // is no longer -1, so the body runs at most once per Run.
      for (RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
        RowInitialize();
        {
          // The three mode checks are independent. Every mode flag that is true triggers its own
          // Update of all five lookup tables.
          if (executionControl.IsCreateMode) {
            tableSGrupLink2.Update();
            tableSPodGrLink8.Update();
            tableAMSKRSTLink14.Update();
            tableAMRodzWNPLink21.Update();
            tableAMSGrpWNPLink27.Update();
          }
          if (executionControl.IsUpdateMode) {
            tableSGrupLink2.Update();
            tableSPodGrLink8.Update();
            tableAMSKRSTLink14.Update();
            tableAMRodzWNPLink21.Update();
            tableAMSGrpWNPLink27.Update();
          }
          if (executionControl.IsDeleteMode) {
            tableSGrupLink2.Update();
            tableSPodGrLink8.Update();
            tableAMSKRSTLink14.Update();
            tableAMRodzWNPLink21.Update();
            tableAMSGrpWNPLink27.Update();
          }
        }
        // Runs after each row, once the line has been appended and the tables updated.
        executionControl.ApplicationEvents();
      }
      // Runs while the execution control is still on FormStack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      // Dropped after the loop. A later Run builds new templates.
      textDataOgolem_zaklad_szeroki = null;
      textDataOgolem_wydruk_szeroki = null;
      textDataOgolem_StanKt_szeroki = null;
      textDataOgolem_Grupa_szeroki = null;
      textDataOgolem_PodGrp_szeroki = null;
      textDataOgolem_KRST_szeroki = null;
      textDataOgolem_zaklad_waski = null;
      textDataOgolem_wydruk_waski = null;
      textDataOgolem_StanKt_waski = null;
      textDataOgolem_Grupa_waski = null;
      textDataOgolem_PodGrp_waski = null;
      textDataOgolem_KRST_waski = null;
    }
    /// <summary>
    /// Writes the field directly after normalizing it with FormatPAR_Ogolem_co, so no dirty flag is
    /// set and no event is raised, then runs normally.
    /// </summary>
    public virtual void Run(String ParamPAR_Ogolem_co) {
      field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
      Run();
    }
    /// <summary>
    /// Empty by default; Run calls it after the loop ends.
    /// </summary>
    public virtual void Terminate() {
    }
    /// <summary>
    /// Empty by default and not called by any code shown here.
    /// </summary>
    public virtual void CloseForm() {
    }
    /// <summary>
    /// Disables keys while loading and re-enables them on every return path. Each path returns on
    /// its first pass, so the while loop never repeats.
    /// </summary>
    public virtual Boolean RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      while (true) {
        // A row is loaded only while CurrentDataRow is -1. After a load it holds RowNumber (0 on
        // the first pass), so the next call returns false.
        if (executionControl.CurrentDataRow != -1)
        if (true) {
          executionControl.DisableKeys = false;
          return false;
        }
        // CurrentDataRow is set right after the lookup, and this is what ends the loop on the next
        // call.
        Boolean ResultRowLoadData = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (ResultRowLoadData) {
          // Dirty flags are cleared after loading, so only later changes mark fields dirty.
          ResetDirty();
          executionControl.DisableKeys = false;
          return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    /// <summary>
    /// Resets all identities first. A table whose source is null therefore loses its identity but
    /// keeps its column values.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      tableSGrupLink2.ResetIdentity();
      tableSPodGrLink8.ResetIdentity();
      tableAMSKRSTLink14.ResetIdentity();
      tableAMRodzWNPLink21.ResetIdentity();
      tableAMSGrpWNPLink27.ResetIdentity();
      if (DataSource2tableSGrup != null) {
        // The year comes from three levels up and is shared by all five lookups.
        DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // Uses the same group key that the G line prints: KRST 491 gives 4.
        DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
        DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
        DataSource2tableSGrup.ReinitSource();
      }
      if (DataSource2tableSGrup != null) {
        // Reads only row 0. With no match, the identity is reset and the columns become 0 and "",
        // so the printed name comes out empty.
        if (DataSource2tableSGrup.HasRow(0)) {
          DataRowView row = DataSource2tableSGrup.ReadRow(0);
          tableSGrupLink2.ReadIdentity(row);
          tableSGrupLink2.ReadRok(row);
          tableSGrupLink2.ReadSyGrupy(row);
          tableSGrupLink2.ReadNazwa(row);
        } else {
          tableSGrupLink2.ResetIdentity();
          tableSGrupLink2.Rok.Rok = 0;
          tableSGrupLink2.SyGrupy.SyGrupy = 0;
          tableSGrupLink2.Nazwa.S_Opis = "";
        }
      }
      if (DataSource8tableSPodGr != null) {
        DataSource8tableSPodGr.AddQuery("RokMin", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource8tableSPodGr.AddQuery("RokMax", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // Uses the same subgroup key that the P line prints: KRST 491 gives 49.
        DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
        DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
        DataSource8tableSPodGr.ReinitSource();
      }
      if (DataSource8tableSPodGr != null) {
        if (DataSource8tableSPodGr.HasRow(0)) {
          DataRowView row = DataSource8tableSPodGr.ReadRow(0);
          tableSPodGrLink8.ReadIdentity(row);
          tableSPodGrLink8.ReadRok(row);
          tableSPodGrLink8.ReadSyPodgr(row);
          tableSPodGrLink8.ReadNazwa(row);
        } else {
          tableSPodGrLink8.ResetIdentity();
          tableSPodGrLink8.Rok.Rok = 0;
          tableSPodGrLink8.SyPodgr.SyPodgr = 0;
          tableSPodGrLink8.Nazwa.S_Opis = "";
        }
      }
      if (DataSource14tableAMSKRST != null) {
        DataSource14tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource14tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // The KRST lookup uses the full KRST value with no digit stripping.
        DataSource14tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
        DataSource14tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
        DataSource14tableAMSKRST.ReinitSource();
      }
      // With no match, the year, KRST and both names are set to 0 and "".
      if (DataSource14tableAMSKRST != null) {
        if (DataSource14tableAMSKRST.HasRow(0)) {
          DataRowView row = DataSource14tableAMSKRST.ReadRow(0);
          tableAMSKRSTLink14.ReadIdentity(row);
          tableAMSKRSTLink14.ReadRok(row);
          tableAMSKRSTLink14.ReadKRST(row);
          tableAMSKRSTLink14.ReadNazwa1(row);
          tableAMSKRSTLink14.ReadNazwa2(row);
        } else {
          tableAMSKRSTLink14.ResetIdentity();
          tableAMSKRSTLink14.Rok = 0;
          tableAMSKRSTLink14.KRST = 0;
          tableAMSKRSTLink14.Nazwa1 = "";
          tableAMSKRSTLink14.Nazwa2 = "";
        }
      }
      if (DataSource21tableAMRodzWNP != null) {
        DataSource21tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource21tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // Keyed by the parent's SyRodzWNP dictionary code, the same code the K line prints when
        // WskWNP is set.
        DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
        DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
        DataSource21tableAMRodzWNP.ReinitSource();
      }
      if (DataSource21tableAMRodzWNP != null) {
        if (DataSource21tableAMRodzWNP.HasRow(0)) {
          DataRowView row = DataSource21tableAMRodzWNP.ReadRow(0);
          tableAMRodzWNPLink21.ReadIdentity(row);
          tableAMRodzWNPLink21.ReadRok(row);
          tableAMRodzWNPLink21.ReadSyRodzWNP(row);
          tableAMRodzWNPLink21.ReadNaRodzWNP(row);
        } else {
          tableAMRodzWNPLink21.ResetIdentity();
          tableAMRodzWNPLink21.Rok = 0;
          tableAMRodzWNPLink21.SyRodzWNP = "";
          tableAMRodzWNPLink21.NaRodzWNP = "";
        }
      }
      if (DataSource27tableAMSGrpWNP != null) {
        DataSource27tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink27.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource27tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink27.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // Keyed by the parent's SyGrWNP dictionary code, the same code the G line prints when
        // WskWNP is set.
        DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
        DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
        DataSource27tableAMSGrpWNP.ReinitSource();
      }
      if (DataSource27tableAMSGrpWNP != null) {
        if (DataSource27tableAMSGrpWNP.HasRow(0)) {
          DataRowView row = DataSource27tableAMSGrpWNP.ReadRow(0);
          tableAMSGrpWNPLink27.ReadIdentity(row);
          tableAMSGrpWNPLink27.ReadRok(row);
          tableAMSGrpWNPLink27.ReadSyGrWNP(row);
          tableAMSGrpWNPLink27.ReadNaGrWNP(row);
        } else {
          tableAMSGrpWNPLink27.ResetIdentity();
          tableAMSGrpWNPLink27.Rok = 0;
          tableAMSGrpWNPLink27.SyGrWNP = "";
          tableAMSGrpWNPLink27.NaGrWNP = "";
        }
      }
      // Returns true whether or not any lookup found a row, so the caller always treats the row as
      // loaded.
      return true;
    }
    /// <summary>
    /// Returns false for every sendKeyBack value.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }
  }
}
