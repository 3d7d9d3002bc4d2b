/*
 * Prints one summary ("Ogółem") section of a parent Wydruk report. For the parent's current
 * tableROB_KASTRA row, it looks up the group, subgroup, KRST, WNP kind and WNP group dictionary
 * entries for the report year. It then appends one of six layouts to
 * parent.parent.IODrukarkaEkranPlik, chosen by the one-letter PAR_Ogolem_co. Run drives this: it
 * registers an ExecutionControl on FormStack and builds the five filtered data sources.
 * RowLoadData/DataInitialize then fill the linked table objects, RowInitialize appends the
 * section, and the tables are updated according to the active mode. The printed amounts come from
 * the parent's v_S_* values, while this class supplies the names and codes, so the lookups must
 * finish before RowInitialize runs.
 */
namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX
{
  using System;
  using KMPRuntime.Attribute;
  using KMPRuntime.Database;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using KMPRuntime.Report;
  using RalsaDex;
  
  public class Ogolem
  {
    /// <summary>
    /// Mask passed to Language.ZeroStr whenever PAR_Ogolem_co is stored by the setter, so an
    /// assigned value is normalized before it is compared or kept.
    /// </summary>
    private const String format_PAR_Ogolem_co = "X";
    /// <summary>
    /// Data sources for the five lookups. Each stays null until InitDatabase assigns it from
    /// GetSource, and DataInitialize skips any lookup whose source is still null.
    /// </summary>
    private DataEngine DataSource2tableSGrup;
    private DataEngine DataSource8tableSPodGr;
    private DataEngine DataSource14tableAMSKRST;
    private DataEngine DataSource21tableAMRodzWNP;
    private DataEngine DataSource27tableAMSGrpWNP;
    /// <summary>
    /// Created anew on each Run and kept on FormStack.Stack until the run ends. RowLoadData reads
    /// and writes its CurrentDataRow and DisableKeys.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Field registry built in RegisterFields. It holds accessors for the parameter and for the
    /// columns of all five linked tables.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Linked tables: InitDatabase configures them, DataInitialize fills their columns from row 0
    /// of each lookup (or zero/empty defaults), and RowInitialize prints their names.
    /// </summary>
    public TableSGrup tableSGrupLink2 = new TableSGrup();
    public TableSPodGr tableSPodGrLink8 = new TableSPodGr();
    public TableAMSKRST tableAMSKRSTLink14 = new TableAMSKRST();
    public TableAMRodzWNP tableAMRodzWNPLink21 = new TableAMRodzWNP();
    public TableAMSGrpWNP tableAMSGrpWNPLink27 = new TableAMSGrpWNP();
    /// <summary>
    /// Starts out already passed through the same Language.ZeroStr call the setter uses.
    /// </summary>
    public String field_PAR_Ogolem_co = Language.ZeroStr("", "X");
    /// <summary>
    /// Owning Wydruk. This class reaches through it, and through its own parent chain, for
    /// tableROB_KASTRA, the v_S_* amounts, the output target, the year and the print width.
    /// </summary>
    [ParentProgram(false, true)] public Wydruk parent;
    /// <summary>
    /// Set by the PAR_Ogolem_co setter only when the normalized value changes. ResetDirty clears it
    /// after each row load.
    /// </summary>
    public Boolean isDirty_PAR_Ogolem_co;
    
    /// <summary>
    /// Leaves parent null, and DataInitialize and RowInitialize dereference parent, so parent must
    /// be assigned before Run.
    /// </summary>
    public Ogolem()
    {
      RegisterFields();
    }
    
    public Ogolem(Wydruk parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
    
    public virtual String FormatPAR_Ogolem_co
    {
      get
      {
        return format_PAR_Ogolem_co;
      }
    }
    
    public event EventHandler eventUpdate_PAR_Ogolem_co;
    
    /// <summary>
    /// The setter compares against the normalized value. Assigning something that normalizes to the
    /// current value neither marks the field dirty nor raises eventUpdate_PAR_Ogolem_co.
    /// </summary>
    public virtual String PAR_Ogolem_co
    {
      get
      {
        return field_PAR_Ogolem_co;
      }
      set
      {
        if (field_PAR_Ogolem_co != Language.ZeroStr(value, format_PAR_Ogolem_co)) {
          field_PAR_Ogolem_co = Language.ZeroStr(value, format_PAR_Ogolem_co);
          isDirty_PAR_Ogolem_co = true;
          if (eventUpdate_PAR_Ogolem_co != null) {
            eventUpdate_PAR_Ogolem_co(this, null);
          }
        }
      }
    }
    
    /// <summary>
    /// Registers the parameter as "PAR Ogółem co" with four accessors: a getter, a setter through
    /// the property (dirty flag and event), a raw setter that writes only the field, and the
    /// dirty-flag reader. Each linked table then registers the columns that InitDatabase selects.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      reflect.Register("PAR Ogółem co", null, typeof(String), delegate() {
        return PAR_Ogolem_co; }, delegate(object val) {
        PAR_Ogolem_co = (String) val;
        }, delegate(object val) {
        field_PAR_Ogolem_co = (String) val;
        }, delegate() {
        return isDirty_PAR_Ogolem_co; });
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
    /// Clears the parameter's flag and the flags of all five linked tables. RowLoadData calls it
    /// after every load so that values just read from the database do not count as edits.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_PAR_Ogolem_co = false;
      tableSGrupLink2.ResetDirty();
      tableSPodGrLink8.ResetDirty();
      tableAMSKRSTLink14.ResetDirty();
      tableAMRodzWNPLink21.ResetDirty();
      tableAMSGrpWNPLink27.ResetDirty();
    }
    
    /// <summary>
    /// Factory method that returns a new instance bound to the given parent on every call.
    /// </summary>
    public static Ogolem Provide(Wydruk parentControl)
    {
      return new Ogolem(parentControl);
    }
    
    /// <summary>
    /// The letters are tested in separate ifs, but one string can equal at most one of them, so at
    /// most one section is appended; any other value appends nothing. Z uses the *_Zakl amounts
    /// plus plant code and name, W the *_Przeds amounts alone, and S the *_Stan amounts plus
    /// account code and name. G, P and K use the *_Grp, *_PodGrp and *_KRST amounts. Each layout
    /// passes its WP_BO, WP_Milaro, WP_Roz, UB_Okr and WP_BZ amounts before Um_BO, Um_Milaro,
    /// Um_Roz and Um_BZ.
    /// </summary>
    private void RowInitialize()
    {
      if (Strings.StrEquals(PAR_Ogolem_co, "Z")) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Ogolem_zaklad_waski_7), new object[] { Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink65.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_WP_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Zakl.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Zakl.S_Kwota, "N#########.##C") });
      }
      if (Strings.StrEquals(PAR_Ogolem_co, "W")) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Ogolem_wydruk_waski_9), new object[] { Language.Str(parent.v_S_WP_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BO_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Przeds.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Przeds.S_Kwota, "N#########.##C") });
      }
      if (Strings.StrEquals(PAR_Ogolem_co, "S")) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Ogolem_StanKt_waski_7), new object[] { Language.Str(parent.v_S_WP_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink71.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Stan.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Stan.S_Kwota, "N#########.##C") });
      }
      // Tak_Nie_P switches both code and name. When true, G uses SyGrWNP with the AMSGrpWNP name.
      // Otherwise it uses KRST with its last two digits dropped plus the SGrup description: for
      // KRST 491, 491 - 91 = 400 and 400 / 100 = 4. Two dashed lines as wide as
      // P_szerokosc_wydruku frame the section.
      if (Strings.StrEquals(PAR_Ogolem_co, "G")) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Ogolem_Grupa_waski_9), new object[] { Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), new string('X', 272)), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyGrWNP.SySlownik : Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100), "#"), "XXXXXX"), Language.Str(parent.v_S_WP_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMSGrpWNPLink27.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_Grp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_Grp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), new string('X', 272)) });
      }
      // The subgroup number is KRST without its last digit: 491 - 1 = 490 and 490 / 10 = 49, which
      // matches the SyPodgr key DataInitialize looked up. The closing line repeats "- " width/2
      // times, so width 80 gives 40 repeats, 80 characters.
      if (Strings.StrEquals(PAR_Ogolem_co, "P")) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Ogolem_PodGrp_waski_9), new object[] { Language.Str(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10), "##"), Language.Str(parent.v_S_WP_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_PodGrp.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_PodGrp.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("- ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), new string('X', 272)) });
      }
      // Tak_Nie_P selects the header "Rodzaj" with the SyRodzWNP code and AMRodzWNP name.
      // Otherwise K uses "K R Ś T" with the full KRST and AMSKRST Nazwa1. The closing line repeats
      // "-  " width/3 times, cast to int, so width 80 gives 26 repeats, 78 characters.
      if (Strings.StrEquals(PAR_Ogolem_co, "K")) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(P_Analitytczn_zest_obr_i_stan.Report_Ogolem_KRST_waski_9), new object[] { Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? "Rodzaj" : "K R Ś T", "XXXXXXXX"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? parent.tableROB_KASTRA.SyRodzWNP.SySlownik : Language.Str(parent.tableROB_KASTRA.KRST.KRST, "#3P0Z0"), "XXXXXX"), Language.Str(parent.v_S_WP_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_UB_Okr_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_WP_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableAMRodzWNPLink21.NaRodzWNP : tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_S_Um_BO_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Milaro_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_Roz_KRST.S_Kwota, "N#########.##C"), Language.Str(parent.v_S_Um_BZ_KRST.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-  ", (int)Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), new string('X', 272)) });
      }
    }
    
    /// <summary>
    /// Each lookup selects only the listed columns, filters on year and one code through the
    /// @...Min parameters, and orders by key 1. This must run before DataInitialize, which finds
    /// the sources null otherwise and leaves the linked tables untouched.
    /// </summary>
    private void InitDatabase()
    {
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
    /// Run does all setup, the row pass and cleanup in one call. Terminate runs after the row loop,
    /// and only then is the control removed from FormStack.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // RowLoadData returns true only while CurrentDataRow is -1. Its first load sets
      // CurrentDataRow to 0, so the next test ends the loop and the body runs at most once.
      for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber = rowNumber + 1) {
        RowInitialize();
        // Every active mode flag calls Update on all five tables in the same order. If more than
        // one flag is set, each table is updated once per flag.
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
        // Runs after the section is appended and the tables are updated, once per processed row.
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    
    /// <summary>
    /// Writes the field directly rather than through the property, so neither the dirty flag nor
    /// eventUpdate_PAR_Ogolem_co fires. It normalizes through the virtual FormatPAR_Ogolem_co, so a
    /// subclass overriding that mask affects this path but not the setter, which uses the constant.
    /// </summary>
    public virtual void Run(String ParamPAR_Ogolem_co)
    {
      field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
      Run();
    }
    
    /// <summary>
    /// Empty virtual hook that Run calls after the row loop, before the control leaves FormStack.
    /// </summary>
    public virtual void Terminate()
    {
    }
    
    /// <summary>
    /// Empty virtual hook for subclasses.
    /// </summary>
    public virtual void CloseForm()
    {
    }
    
    /// <summary>
    /// DisableKeys stays true for the whole load and is reset to false on every return path. Once
    /// CurrentDataRow is not -1, the method returns false without loading. Otherwise it records
    /// RowNumber as current and follows DataInitialize's result, clearing dirty flags in both
    /// branches.
    /// </summary>
    public virtual Boolean RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      if (executionControl.CurrentDataRow != -1) {
        executionControl.DisableKeys = false;
        return false;
      }
      Boolean isRowFound = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (isRowFound) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    
    /// <summary>
    /// Each lookup gets its parameters from the year (parent.parent.parent.v0_rok.Rok) and a code
    /// from parent.tableROB_KASTRA. The source is then reinitialized, and the table is filled from
    /// row 0 or from defaults. The method returns true whether or not any lookup found a row.
    /// </summary>
    private Boolean DataInitialize(int RowNumber)
    {
      // Identities are cleared up front for all five tables, before any query runs.
      tableSGrupLink2.ResetIdentity();
      tableSPodGrLink8.ResetIdentity();
      tableAMSKRSTLink14.ResetIdentity();
      tableAMRodzWNPLink21.ResetIdentity();
      tableAMSGrpWNPLink27.ResetIdentity();
      if (DataSource2tableSGrup != null) {
        DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // The group key uses the same derivation as the G section, so KRST 491 queries SyGrupy 4.
        DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
        DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 100, 100)));
        DataSource2tableSGrup.ReinitSource();
      }
      if (DataSource2tableSGrup != null) {
        if (DataSource2tableSGrup.HasRow(0)) {
          System.Data.DataRowView row = DataSource2tableSGrup.ReadRow(0);
          tableSGrupLink2.ReadIdentity(row);
          tableSGrupLink2.ReadRok(row);
          tableSGrupLink2.ReadSyGrupy(row);
          tableSGrupLink2.ReadNazwa(row);
        } else {
          // With no match, the columns are zeroed or emptied so RowInitialize prints an empty name
          // instead of what the table last held.
          tableSGrupLink2.ResetIdentity();
          tableSGrupLink2.Rok.Rok = 0;
          tableSGrupLink2.SyGrupy.SyGrupy = 0;
          tableSGrupLink2.Nazwa.S_Opis = "";
        }
      }
      if (DataSource8tableSPodGr != null) {
        DataSource8tableSPodGr.AddQuery("RokMin", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
        DataSource8tableSPodGr.AddQuery("RokMax", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
        // The subgroup key is KRST without its last digit, the same number the P section prints
        // (491 gives 49).
        DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
        DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_KASTRA.KRST.KRST - parent.tableROB_KASTRA.KRST.KRST % 10, 10)));
        DataSource8tableSPodGr.ReinitSource();
      }
      if (DataSource8tableSPodGr != null) {
        if (DataSource8tableSPodGr.HasRow(0)) {
          System.Data.DataRowView row = DataSource8tableSPodGr.ReadRow(0);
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
        // The KRST lookup uses the full code, unlike the group and subgroup lookups.
        DataSource14tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
        DataSource14tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink14.PrepareKRST(parent.tableROB_KASTRA.KRST.KRST));
        DataSource14tableAMSKRST.ReinitSource();
      }
      if (DataSource14tableAMSKRST != null) {
        if (DataSource14tableAMSKRST.HasRow(0)) {
          System.Data.DataRowView row = DataSource14tableAMSKRST.ReadRow(0);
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
        // The two WNP lookups are keyed by dictionary codes, which K and G print when Tak_Nie_P is
        // true.
        DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
        DataSource21tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink21.PrepareSyRodzWNP(parent.tableROB_KASTRA.SyRodzWNP.SySlownik));
        DataSource21tableAMRodzWNP.ReinitSource();
      }
      if (DataSource21tableAMRodzWNP != null) {
        if (DataSource21tableAMRodzWNP.HasRow(0)) {
          System.Data.DataRowView row = DataSource21tableAMRodzWNP.ReadRow(0);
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
        DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
        DataSource27tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink27.PrepareSyGrWNP(parent.tableROB_KASTRA.SyGrWNP.SySlownik));
        DataSource27tableAMSGrpWNP.ReinitSource();
      }
      if (DataSource27tableAMSGrpWNP != null) {
        if (DataSource27tableAMSGrpWNP.HasRow(0)) {
          System.Data.DataRowView row = DataSource27tableAMSGrpWNP.ReadRow(0);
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
      return true;
    }
    
    /// <summary>
    /// Returns false whatever sendKeyBack is.
    /// </summary>
    public virtual Boolean ProcessKeys(Boolean sendKeyBack)
    {
      return false;
    }
  }
}
