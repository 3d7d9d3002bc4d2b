/*
 * Produces one summary block of a fixed-asset report for the current record of the parent program,
 * choosing the block by a one-letter code in PAR_Ogolem_co. Run creates the control state,
 * prepares four lookup queries (group, subgroup, KRST, WNP group) and then loops through
 * RowLoadData, which fills the lookup tables from the parent's current KRST and year.
 * RowInitialize then appends one report type with formatted parent totals to the parent's output
 * object. Wide or narrow layout is picked by the P_Szeroki flag three levels up the parent chain.
 * The parameter is exposed through a FieldStack with dirty tracking and a change event.
 */
using System;

using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Database;

using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_WP_UM_AM_W {
  /// <summary>
  /// Holds no totals of its own: every amount it prints is read from the parent (Wydruk) and its
  /// ancestors, and only the names of groups, subgroups, KRST codes and WNP groups are looked up
  /// here.
  /// </summary>
  public class Ogolem {
    private const string format_PAR_Ogolem_co = "X";
    /// <summary>
    /// Replaced on each Run; RowLoadData reads and writes its CurrentDataRow and DisableKeys, so
    /// Run must create it before the row loop starts.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built in RegisterFields, so it exists from construction on and carries the parameter plus
    /// the lookup columns of all four linked tables.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Set only by the PAR_Ogolem_co setter when the normalized value changes, and cleared by
    /// ResetDirty after every row load; Run(String) writes the field directly and leaves this flag
    /// alone.
    /// </summary>
    public Boolean isDirty_PAR_Ogolem_co;

    /// <summary>
    /// Every execution method dereferences this and goes up to parent.parent and
    /// parent.parent.parent for the output object, the layout flag, the print width and the year,
    /// so it must be set before Run.
    /// </summary>
    [ParentProgram (false, true)]
    public Wydruk parent;

    /// <summary>
    /// The four query sources stay null until InitDatabase assigns them; DataInitialize skips any
    /// lookup whose source is still null and leaves that table untouched.
    /// </summary>
    private DataEngine DataSource2tableSGrup;
    private DataEngine DataSource8tableSPodGr;
    private DataEngine DataSource14tableAMSKRST;
    private DataEngine DataSource21tableAMSGrpWNP;
    /// <summary>
    /// The twelve report objects, six wide and six narrow, are created at the start of Run with
    /// this instance as argument and set back to null when Run ends.
    /// </summary>
    private Report_Ogolem_zaklad_szeroki_1 textDataOgolem_zaklad_szeroki_1;
    private Report_Ogolem_wydruk_szeroki_1 textDataOgolem_wydruk_szeroki_1;
    private Report_Ogolem_StanKt_szeroki_1 textDataOgolem_StanKt_szeroki_1;
    private Report_Ogolem_Grupa_szeroki_1 textDataOgolem_Grupa_szeroki_1;
    private Report_Ogolem_PodGrp_szeroki_1 textDataOgolem_PodGrp_szeroki_1;
    private Report_Ogolem_KRST_szeroki_1 textDataOgolem_KRST_szeroki_1;
    private Report_Ogolem_zaklad_waski_2 textDataOgolem_zaklad_waski_2;
    private Report_Ogolem_wydruk_waski_2 textDataOgolem_wydruk_waski_2;
    private Report_Ogolem_StanKt_waski_2 textDataOgolem_StanKt_waski_2;
    private Report_Ogolem_Grupa_waski_2 textDataOgolem_Grupa_waski_2;
    private Report_Ogolem_PodGrp_waski_2 textDataOgolem_PodGrp_waski_2;
    private Report_Ogolem_KRST_waski_2 textDataOgolem_KRST_waski_2;
    /// <summary>
    /// Created with the instance so RegisterFields can register their columns in the constructor,
    /// before InitDatabase configures them and DataInitialize fills them.
    /// </summary>
    public TableSGrup tableSGrupLink2 = new TableSGrup();
    public TableSPodGr tableSPodGrLink8 = new TableSPodGr();
    public TableAMSKRST tableAMSKRSTLink14 = new TableAMSKRST();
    public TableAMSGrpWNP tableAMSGrpWNPLink21 = new TableAMSGrpWNP();

    /// <summary>
    /// Initial value is the empty string normalized with the same format the setter and Run(String)
    /// use, so comparisons in the setter start from a normalized value.
    /// </summary>
    public String field_PAR_Ogolem_co = Language.ZeroStr("", "X");

    /// <summary>
    /// Backing delegate for eventUpdate_PAR_Ogolem_co; null while nobody is subscribed, which the
    /// setter checks before invoking it.
    /// </summary>
    private EventHandler handlerUpdate_PAR_Ogolem_co;

 
    #region Constructors

    /// <summary>
    /// Leaves parent unset; since Run and everything it calls read through parent, a caller using
    /// this constructor must assign parent before running.
    /// </summary>
    public Ogolem() {
      RegisterFields();
    }

    /// <summary>
    /// Stores the owning program and then registers fields; the order does not matter here because
    /// RegisterFields only touches this instance and its table objects.
    /// </summary>
    public Ogolem(Wydruk parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    #endregion

    #region Bindings

    /// <summary>
    /// Returns the same format string that the initializer and the setter pass to Language.ZeroStr;
    /// Run(String) reads it through this virtual member, so an override changes how a passed-in
    /// parameter is normalized.
    /// </summary>
    public virtual String FormatPAR_Ogolem_co {
      get { return "X";  }
    }

    public virtual String PAR_Ogolem_co {
      get { return field_PAR_Ogolem_co;  }

      // The incoming value is normalized before the comparison, so two inputs that normalize alike
      // count as no change: no dirty flag and no event. On a real change the field is stored,
      // marked dirty and subscribers are called with this object and null arguments.
      set { if (field_PAR_Ogolem_co != Language.ZeroStr(value, "X")) {
          field_PAR_Ogolem_co = Language.ZeroStr(value, "X");
          isDirty_PAR_Ogolem_co = true;
          if (handlerUpdate_PAR_Ogolem_co != null) 
            handlerUpdate_PAR_Ogolem_co(this, null);
        }
      }
    }

    /// <summary>
    /// Subscribers are stored in the private handlerUpdate_PAR_Ogolem_co delegate. They are called
    /// from the PAR_Ogolem_co setter with a null EventArgs.
    /// </summary>
    public event EventHandler eventUpdate_PAR_Ogolem_co {
      add {
        handlerUpdate_PAR_Ogolem_co += value;
      }

      remove {
        handlerUpdate_PAR_Ogolem_co -= value;
      }
    }

    #endregion

    #region Initialization

    /// <summary>
    /// Called from both constructors so reflect is ready before any external code reads or writes
    /// fields by name.
    /// </summary>
    private void RegisterFields() {
      this.reflect = new FieldStack(this, false);
      // Registers the parameter under its display name with four delegates: a getter, a setter
      // through the property (normalizes, marks dirty, raises the event), a raw setter that writes
      // the field without either side effect, and a reader of the dirty flag.
      this.reflect.Register("PAR Ogółem co", null, typeof(String),
        delegate { return this.PAR_Ogolem_co; },
        delegate (Object val) { this.PAR_Ogolem_co = (String) val; },
        delegate (Object val) { this.field_PAR_Ogolem_co = (String) val; },
        delegate { return isDirty_PAR_Ogolem_co;  }
      );
      // Each linked table registers its own columns in the same FieldStack, so reflect exposes the
      // parameter and all lookup columns together; the registered set matches the column lists
      // InitDatabase selects.
      this.tableSGrupLink2.RegisterRok(this.reflect);
      this.tableSGrupLink2.RegisterSyGrupy(this.reflect);
      this.tableSGrupLink2.RegisterNazwa(this.reflect);
      this.tableSPodGrLink8.RegisterRok(this.reflect);
      this.tableSPodGrLink8.RegisterSyPodgr(this.reflect);
      this.tableSPodGrLink8.RegisterNazwa(this.reflect);
      this.tableAMSKRSTLink14.RegisterRok(this.reflect);
      this.tableAMSKRSTLink14.RegisterKRST(this.reflect);
      this.tableAMSKRSTLink14.RegisterNazwa1(this.reflect);
      this.tableAMSKRSTLink14.RegisterNazwa2(this.reflect);
      this.tableAMSGrpWNPLink21.RegisterRok(this.reflect);
      this.tableAMSGrpWNPLink21.RegisterSyGrWNP(this.reflect);
      this.tableAMSGrpWNPLink21.RegisterNaGrWNP(this.reflect);
    }

    /// <summary>
    /// Clears the parameter flag and each table's dirty state so only changes made after the latest
    /// row load show up as dirty; RowLoadData calls it on both its success and failure paths.
    /// </summary>
    private void ResetDirty() {
      this.isDirty_PAR_Ogolem_co = false;
      this.tableSGrupLink2.ResetDirty();
      this.tableSPodGrLink8.ResetDirty();
      this.tableAMSKRSTLink14.ResetDirty();
      this.tableAMSGrpWNPLink21.ResetDirty();
    }

    /// <summary>
    /// Static factory returning a new instance bound to the given parent; it adds nothing beyond
    /// the constructor.
    /// </summary>
    public static Ogolem Provide(Wydruk parentControl) {
      return new Ogolem(parentControl);
    }

    #endregion

    #region Execution

    /// <summary>
    /// Appends at most one report per call: the two outer branches test the same flag with opposite
    /// sense, so exactly one runs, and within it the six code checks are mutually exclusive. A code
    /// other than Z, W, S, G, P or K appends nothing.
    /// </summary>
    private void RowInitialize() {
      // True selects the single-line wide layouts (types ending szeroki_1); each passes formatted
      // values in the order the report type expects, with v_Linijka_1 as the only separator line.
      if(parent.parent.parent.P_Szeroki.Tak_Nie_P) {
        // Z block: frame lines top and bottom, the SyZak code with the NaZak name from the
        // parent's AMSZakl link, the six Zakl totals, then v_Linijka_1.
        if(Strings.StrEquals(PAR_Ogolem_co, "Z")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki_1), new object[] {
            Language.Str(parent.v_Ramka_Top_1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.tableAMNKaSTra.SyZak, @"###P0Z0"),
            Language.Str(parent.tableAMSZaklLink68.NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_WP_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmNar_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBiez_mc_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBiez_rok_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_Ramka_Bottom_1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // W block: carries no code or name column, only the frame lines, the six Przed totals and
        // the separator line.
        if(Strings.StrEquals(PAR_Ogolem_co, "W")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki_1), new object[] {
            Language.Str(parent.v_Ramka_Top_1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_WP_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmNar_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rok_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_Ramka_Bottom_1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // S block: uses the v_Ramka_Top/v_Ramka_Bottom frame (not the _1 variant used by Z and W),
        // the SyStan code with its NaStan name from the parent's AMStanKosz link, and the Stan
        // totals.
        if(Strings.StrEquals(PAR_Ogolem_co, "S")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_szeroki_1), new object[] {
            Language.Str(parent.v_Ramka_Top.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.tableAMNKaSTra.SyStan, @"#######P0Z0"),
            Language.Str(parent.tableAMStanKoszLink74.NaStan, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_WP_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmNar_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rok_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_Ramka_Bottom.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // G block: both outer lines are built from P_szerokosc_wydruku instead of the frame
        // objects. When WskWNP is set the code is SyGrWNP and the name comes from the WNP group
        // lookup; otherwise the code is KRST with its last two digits cut off, e.g. KRST 491 gives
        // (491 - 91) / 100 = 4, and the name comes from the group lookup.
        if(Strings.StrEquals(PAR_Ogolem_co, "G")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki_1), new object[] {
            Language.Str(Strings.Repeat(@"-", parent.parent.parent.P_szerokosc_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"), @"XXXXXX"),
            Language.Str(parent.tableAMNKaSTra.WskWNP ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_WP_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmNar_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rok_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(Strings.Repeat(@"-", parent.parent.parent.P_szerokosc_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // P block: subgroup code is KRST without its last digit, e.g. 491 gives (491 - 1) / 10 =
        // 49, named from the subgroup lookup. The closing line repeats a two-character pattern
        // width/2 times; width 132 gives a count of 66.
        if(Strings.StrEquals(PAR_Ogolem_co, "P")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_szeroki_1), new object[] {
            Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 10, 10), @"##"),
            Language.Str(tableSPodGrLink8.Nazwa.S_Opis, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_WP_PodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmNar_PodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_PodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rokPodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_PodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rokPodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(Strings.Repeat(@"- ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // K block: prints the full KRST code and Nazwa1 from the KRST lookup; Nazwa2 is read in
        // DataInitialize but not printed here. The closing line repeats a three-character pattern
        // width/3 times, so width 132 gives 44.
        if(Strings.StrEquals(PAR_Ogolem_co, "K")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_szeroki_1), new object[] {
            Language.Str(parent.tableAMNKaSTra.KRST, "###Z0"),
            Language.Str(tableAMSKRSTLink14.Nazwa1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_WP_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmNar_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rok_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(Strings.Repeat(@"-  ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
      }
      // Narrow layouts (types ending waski_2) spread each block over two lines: first-line values
      // end at v_Linijka_1 and second-line values at v_Linijka_2, so the argument order differs
      // from the wide branch even where the values are the same.
      if(!(parent.parent.parent.P_Szeroki.Tak_Nie_P)) {
        // Narrow Z: code, name, book value and the two monthly totals on the first line;
        // accumulated depreciation and the two yearly totals on the second.
        if(Strings.StrEquals(PAR_Ogolem_co, "Z")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_waski_2), new object[] {
            Language.Str(parent.v_Ramka_Top_1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.tableAMNKaSTra.SyZak, @"###P0Z0"),
            Language.Str(parent.tableAMSZaklLink68.NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_WP_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBiez_mc_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_UmNar_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBiez_rok_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_Zakl.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_2, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_Ramka_Bottom_1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // Narrow W: the same Przed totals as the wide form, split monthly-first and yearly-second
        // across the two separator lines.
        if(Strings.StrEquals(PAR_Ogolem_co, "W")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_waski_2), new object[] {
            Language.Str(parent.v_Ramka_Top_1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_WP_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_UmNar_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rok_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_Przed.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_2, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_Ramka_Bottom_1.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // Narrow S: unlike narrow Z, the SyStan code and NaStan name move to the second line,
        // after v_Linijka_1, so the first line holds only amounts.
        if(Strings.StrEquals(PAR_Ogolem_co, "S")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_waski_2), new object[] {
            Language.Str(parent.v_Ramka_Top.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_WP_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.tableAMNKaSTra.SyStan, @"#######P0Z0"),
            Language.Str(parent.tableAMStanKoszLink74.NaStan, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_UmNar_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rok_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_Stan.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_2, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_Ramka_Bottom.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // Narrow G: the same code and name choice on WskWNP as the wide form, with the code on the
        // first line and the name on the second.
        if(Strings.StrEquals(PAR_Ogolem_co, "G")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_waski_2), new object[] {
            Language.Str(Strings.Repeat(@"-", parent.parent.parent.P_szerokosc_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.tableAMNKaSTra.WskWNP ? parent.tableAMNKaSTra.SyGrWNP : Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100), "#"), @"XXXXXX"),
            Language.Str(parent.v_S_WP_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.tableAMNKaSTra.WskWNP ? tableAMSGrpWNPLink21.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_UmNar_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rok_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_Grp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_2, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(Strings.Repeat(@"-", parent.parent.parent.P_szerokosc_wydruku), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // Narrow P: subgroup code on the first line, its name on the second, closing with the same
        // width/2 pattern as the wide form.
        if(Strings.StrEquals(PAR_Ogolem_co, "P")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_waski_2), new object[] {
            Language.Str(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 10, 10), @"##"),
            Language.Str(parent.v_S_WP_PodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_PodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_PodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(tableSPodGrLink8.Nazwa.S_Opis, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_UmNar_PodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rokPodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rokPodGrp.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_2, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(Strings.Repeat(@"- ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
        // Narrow K: KRST code on the first line, Nazwa1 on the second, closing with the width/3
        // pattern.
        if(Strings.StrEquals(PAR_Ogolem_co, "K")) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_waski_2), new object[] {
            Language.Str(parent.tableAMNKaSTra.KRST, "###Z0"),
            Language.Str(parent.v_S_WP_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_mc_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_mc_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(tableAMSKRSTLink14.Nazwa1, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.v_S_UmNar_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_UmBiez_rok_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_S_AmBil_rok_KRST.S_Kwota, @"N#########.##C"),
            Language.Str(parent.v_Linijka_2, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(Strings.Repeat(@"-  ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[0], new object[0]);
        }
      }
    }

    /// <summary>
    /// Configures each lookup table the same way: selected columns, table creation, a filter on
    /// year and key bound to the ...Min parameters, ordering by key 1, and storing the resulting
    /// source. It must run before the first DataInitialize, whose lookups are skipped while the
    /// sources are null.
    /// </summary>
    private void InitDatabase() {
      this.tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
      this.tableSGrupLink2.CreateTable();
      // The filter names only the ...Min parameters; DataInitialize fills these with the year and
      // the key derived from the current parent record, so each query matches at most the rows for
      // that exact year and key.
      this.tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
      // Ordering by the first key makes row 0, the only row DataInitialize reads, deterministic if
      // the filter ever matches more than one row.
      this.tableSGrupLink2.SetOrder(this.tableSGrupLink2.GetKey(1, true));
      DataSource2tableSGrup = this.tableSGrupLink2.GetSource();
      this.tableSPodGrLink8.SetFields("Rok,SyPodgr,Nazwa");
      this.tableSPodGrLink8.CreateTable();
      this.tableSPodGrLink8.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
      this.tableSPodGrLink8.SetOrder(this.tableSPodGrLink8.GetKey(1, true));
      DataSource8tableSPodGr = this.tableSPodGrLink8.GetSource();
      this.tableAMSKRSTLink14.SetFields("Rok,KRST,Nazwa1,Nazwa2");
      this.tableAMSKRSTLink14.CreateTable();
      this.tableAMSKRSTLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
      this.tableAMSKRSTLink14.SetOrder(this.tableAMSKRSTLink14.GetKey(1, true));
      DataSource14tableAMSKRST = this.tableAMSKRSTLink14.GetSource();
      this.tableAMSGrpWNPLink21.SetFields("Rok,SyGrWNP,NaGrWNP");
      this.tableAMSGrpWNPLink21.CreateTable();
      this.tableAMSGrpWNPLink21.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
      this.tableAMSGrpWNPLink21.SetOrder(this.tableAMSGrpWNPLink21.GetKey(1, true));
      DataSource21tableAMSGrpWNP = this.tableAMSGrpWNPLink21.GetSource();
    }

    /// <summary>
    /// Sequence: create control state and report objects, push the control onto the form stack,
    /// prepare queries, run the row loop, then call Terminate, pop the control and drop the report
    /// objects. The push and pop bracket everything else, so the control stays on the stack for the
    /// whole loop.
    /// </summary>
    public virtual void Run() {
      // A new control per run means CurrentDataRow starts from whatever ExecutionControl's
      // constructor sets, and RowLoadData depends on it being -1 for any row to load.
      executionControl = new ExecutionControl('M', true, true,  true, true);
 
      textDataOgolem_zaklad_szeroki_1 = new Report_Ogolem_zaklad_szeroki_1(this);
      textDataOgolem_wydruk_szeroki_1 = new Report_Ogolem_wydruk_szeroki_1(this);
      textDataOgolem_StanKt_szeroki_1 = new Report_Ogolem_StanKt_szeroki_1(this);
      textDataOgolem_Grupa_szeroki_1 = new Report_Ogolem_Grupa_szeroki_1(this);
      textDataOgolem_PodGrp_szeroki_1 = new Report_Ogolem_PodGrp_szeroki_1(this);
      textDataOgolem_KRST_szeroki_1 = new Report_Ogolem_KRST_szeroki_1(this);
      textDataOgolem_zaklad_waski_2 = new Report_Ogolem_zaklad_waski_2(this);
      textDataOgolem_wydruk_waski_2 = new Report_Ogolem_wydruk_waski_2(this);
      textDataOgolem_StanKt_waski_2 = new Report_Ogolem_StanKt_waski_2(this);
      textDataOgolem_Grupa_waski_2 = new Report_Ogolem_Grupa_waski_2(this);
      textDataOgolem_PodGrp_waski_2 = new Report_Ogolem_PodGrp_waski_2(this);
      textDataOgolem_KRST_waski_2 = new Report_Ogolem_KRST_waski_2(this);
      // Registered before InitDatabase and the loop so the control is on the stack while rows load
      // and reports are appended; removed again right after Terminate.
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData always returns false once CurrentDataRow is no longer -1, and it sets that to
      // 0 on the first call, so the body runs at most once: once if the control starts at -1,
      // otherwise not at all.
      for (int DataRow = 0; RowLoadData(DataRow); DataRow++) {
        RowInitialize();
        // Each mode flag that is set triggers an Update of all four lookup tables; the three
        // checks are independent, so more than one set flag repeats the updates.
        if (executionControl.IsCreateMode) {
            tableSGrupLink2.Update();
            tableSPodGrLink8.Update();
            tableAMSKRSTLink14.Update();
            tableAMSGrpWNPLink21.Update();
        }

        if (executionControl.IsUpdateMode) {
            tableSGrupLink2.Update();
            tableSPodGrLink8.Update();
            tableAMSKRSTLink14.Update();
            tableAMSGrpWNPLink21.Update();
        }

        if (executionControl.IsDeleteMode) {
          tableSGrupLink2.Update();
          tableSPodGrLink8.Update();
          tableAMSKRSTLink14.Update();
          tableAMSGrpWNPLink21.Update();
        }
        executionControl.ApplicationEvents();
      }

      // Terminate runs while the control is still on the stack, so an override can still rely on
      // it; the control is removed only afterwards.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      // Clearing all twelve report references ends this run's hold on them; a later Run recreates
      // them.
      textDataOgolem_zaklad_szeroki_1 = null; 
      textDataOgolem_wydruk_szeroki_1 = null; 
      textDataOgolem_StanKt_szeroki_1 = null; 
      textDataOgolem_Grupa_szeroki_1 = null; 
      textDataOgolem_PodGrp_szeroki_1 = null; 
      textDataOgolem_KRST_szeroki_1 = null; 
      textDataOgolem_zaklad_waski_2 = null; 
      textDataOgolem_wydruk_waski_2 = null; 
      textDataOgolem_StanKt_waski_2 = null; 
      textDataOgolem_Grupa_waski_2 = null; 
      textDataOgolem_PodGrp_waski_2 = null; 
      textDataOgolem_KRST_waski_2 = null; 
    }

    /// <summary>
    /// Writes the backing field directly, so setting the parameter here raises no change event and
    /// leaves the dirty flag unchanged before the normal Run starts.
    /// </summary>
    public virtual void Run(String ParamPAR_Ogolem_co) {
      this.field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
      Run();
    }

    /// <summary>
    /// Empty virtual hook called by Run after the row loop and before the control leaves the form
    /// stack.
    /// </summary>
    public virtual void Terminate() {
    }

    /// <summary>
    /// Empty virtual hook, not called by any code here.
    /// </summary>
    public virtual void CloseForm() {
    }

    /// <summary>
    /// Returns true only when a row was loaded. Keys are disabled for the whole call and re-enabled
    /// on every return path, and ResetDirty runs after each load attempt whether or not it
    /// succeeded.
    /// </summary>
    public virtual Boolean RowLoadData(int RowNumber) {
       executionControl.DisableKeys = true;
      Boolean Result;
      // Always true, so the inner check reduces to CurrentDataRow != -1: any call after the first
      // returns false without loading.
      Boolean TimeToFinish = true; 
      if (executionControl.CurrentDataRow != -1) {
        if (TimeToFinish) {
           executionControl.DisableKeys = false;
           return false;
        }
      }
      // DataInitialize runs before CurrentDataRow is updated, so the stop check in a later call
      // sees the row just loaded.
      Result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      // With DataInitialize always returning true this branch is the only one taken; the false
      // path below mirrors its cleanup.
      if (Result) {
          ResetDirty();
          executionControl.DisableKeys = false;
          return true;
      }

      ResetDirty();
     executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Loads one row from each of the four lookup sources, keyed by the year three parents up and
    /// by the parent's current tableAMNKaSTra record, so it must run after the parent has
    /// positioned that record. A missing match leaves zeros and empty strings in that table, which
    /// RowInitialize then prints as blank names.
    /// </summary>
    private Boolean DataInitialize(int RowNumber) {
      // Clearing all identities first means a table whose source is null keeps no identity left
      // over from an earlier load, though its column values remain.
      this.tableSGrupLink2.ResetIdentity();
      this.tableSPodGrLink8.ResetIdentity();
      this.tableAMSKRSTLink14.ResetIdentity();
      this.tableAMSGrpWNPLink21.ResetIdentity();
      // Both Min and Max parameters are set to the same value before ReinitSource, so the
      // refreshed query uses the current key and year.
      if (DataSource2tableSGrup != null) {
        DataSource2tableSGrup.AddQuery("RokMin", this.tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource2tableSGrup.AddQuery("RokMax", this.tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // Group key: KRST minus its last two digits, divided by 100; subtracting the remainder
        // first makes the division exact, e.g. 491 - 91 = 400, 400 / 100 = 4. This matches the
        // code printed in the G block when WskWNP is false.
        DataSource2tableSGrup.AddQuery("SyGrupyMin", this.tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100)));
        DataSource2tableSGrup.AddQuery("SyGrupyMax", this.tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 100, 100)));
        DataSource2tableSGrup.ReinitSource();
      }
      // Reads only row 0; on no match the fields are zeroed so a name from a previous lookup
      // cannot carry over into this row.
      if (DataSource2tableSGrup != null) {
        if (DataSource2tableSGrup.HasRow(0)) {
          System.Data.DataRowView Row = DataSource2tableSGrup.ReadRow(0);
          this.tableSGrupLink2.ReadIdentity(Row);
          this.tableSGrupLink2.ReadRok(Row);
          this.tableSGrupLink2.ReadSyGrupy(Row);
          this.tableSGrupLink2.ReadNazwa(Row);
        }
        else {
          // The table's fields are wrapper objects here, so values are assigned to their inner
          // members (Rok.Rok, SyGrupy.SyGrupy, Nazwa.S_Opis), the same members RowInitialize
          // reads.
          this.tableSGrupLink2.ResetIdentity();
          this.tableSGrupLink2.Rok.Rok = 0;
          this.tableSGrupLink2.SyGrupy.SyGrupy = 0;
          this.tableSGrupLink2.Nazwa.S_Opis = "";
        }
      }
      if (DataSource8tableSPodGr != null) {
        DataSource8tableSPodGr.AddQuery("RokMin", this.tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource8tableSPodGr.AddQuery("RokMax", this.tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // Subgroup key: KRST minus its last digit, divided by 10, e.g. 491 gives 490 / 10 = 49,
        // the same value the P blocks print.
        DataSource8tableSPodGr.AddQuery("SyPodgrMin", this.tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 10, 10)));
        DataSource8tableSPodGr.AddQuery("SyPodgrMax", this.tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableAMNKaSTra.KRST - parent.tableAMNKaSTra.KRST % 10, 10)));
        DataSource8tableSPodGr.ReinitSource();
      }
      if (DataSource8tableSPodGr != null) {
        if (DataSource8tableSPodGr.HasRow(0)) {
          System.Data.DataRowView Row = DataSource8tableSPodGr.ReadRow(0);
          this.tableSPodGrLink8.ReadIdentity(Row);
          this.tableSPodGrLink8.ReadRok(Row);
          this.tableSPodGrLink8.ReadSyPodgr(Row);
          this.tableSPodGrLink8.ReadNazwa(Row);
        }
        else {
          this.tableSPodGrLink8.ResetIdentity();
          this.tableSPodGrLink8.Rok.Rok = 0;
          this.tableSPodGrLink8.SyPodgr.SyPodgr = 0;
          this.tableSPodGrLink8.Nazwa.S_Opis = "";
        }
      }
      if (DataSource14tableAMSKRST != null) {
        DataSource14tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource14tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // The KRST lookup uses the parent's KRST unchanged, matching the K blocks, which print
        // that full code.
        DataSource14tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink14.PrepareKRST(parent.tableAMNKaSTra.KRST));
        DataSource14tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink14.PrepareKRST(parent.tableAMNKaSTra.KRST));
        DataSource14tableAMSKRST.ReinitSource();
      }
      if (DataSource14tableAMSKRST != null) {
        if (DataSource14tableAMSKRST.HasRow(0)) {
          System.Data.DataRowView Row = DataSource14tableAMSKRST.ReadRow(0);
          this.tableAMSKRSTLink14.ReadIdentity(Row);
          this.tableAMSKRSTLink14.ReadRok(Row);
          this.tableAMSKRSTLink14.ReadKRST(Row);
          this.tableAMSKRSTLink14.ReadNazwa1(Row);
          this.tableAMSKRSTLink14.ReadNazwa2(Row);
        }
        else {
          this.tableAMSKRSTLink14.ResetIdentity();
          // This table's fields take plain values, unlike the group and subgroup tables, so the
          // reset assigns them directly.
          this.tableAMSKRSTLink14.Rok = 0;
          this.tableAMSKRSTLink14.KRST = 0;
          this.tableAMSKRSTLink14.Nazwa1 = "";
          this.tableAMSKRSTLink14.Nazwa2 = "";
        }
      }
      if (DataSource21tableAMSGrpWNP != null) {
        DataSource21tableAMSGrpWNP.AddQuery("RokMin", this.tableAMSGrpWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource21tableAMSGrpWNP.AddQuery("RokMax", this.tableAMSGrpWNPLink21.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // The WNP group key is the parent's SyGrWNP code as is, not derived from KRST; it is
        // looked up every row even when WskWNP is false and the name goes unused.
        DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMin", this.tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableAMNKaSTra.SyGrWNP));
        DataSource21tableAMSGrpWNP.AddQuery("SyGrWNPMax", this.tableAMSGrpWNPLink21.PrepareSyGrWNP(parent.tableAMNKaSTra.SyGrWNP));
        DataSource21tableAMSGrpWNP.ReinitSource();
      }
      if (DataSource21tableAMSGrpWNP != null) {
        if (DataSource21tableAMSGrpWNP.HasRow(0)) {
          System.Data.DataRowView Row = DataSource21tableAMSGrpWNP.ReadRow(0);
          this.tableAMSGrpWNPLink21.ReadIdentity(Row);
          this.tableAMSGrpWNPLink21.ReadRok(Row);
          this.tableAMSGrpWNPLink21.ReadSyGrWNP(Row);
          this.tableAMSGrpWNPLink21.ReadNaGrWNP(Row);
        }
        else {
          this.tableAMSGrpWNPLink21.ResetIdentity();
          this.tableAMSGrpWNPLink21.Rok = 0;
          // The WNP group code is reset to an empty string rather than 0, matching the string key
          // passed to the filter.
          this.tableAMSGrpWNPLink21.SyGrWNP = "";
          this.tableAMSGrpWNPLink21.NaGrWNP = "";
        }
      }
      // Returns true whether or not any lookup found a row, so a missing name never stops the
      // load; RowLoadData's stop condition comes only from CurrentDataRow.
      return true;
    }

    /// <summary>
    /// Always reports the key as not handled, whatever sendKeyBack is.
    /// </summary>
    public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
      return false;
    }
    #endregion
  }
}
