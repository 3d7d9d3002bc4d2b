/*
 * Appends one wide totals block to the enclosing program's output, and a one-letter parameter
 * chooses between a plant line, a whole-printout line and a group line. Ogolem.Run pushes an
 * execution control and prepares two lookup tables filtered by year and group symbol. It then
 * loops on RowLoadData, which calls DataInitialize to fill the lookups before RowInitialize builds
 * the line. The values come from amount variables and tables owned by the Wydruk parent and its
 * own parents, and are passed on as preformatted strings. Each of the three form classes places
 * those strings at fixed columns of a three-line, 273-wide layout, and its Read method parses the
 * same columns back into the parent's variables.
 */
using System;
using System.Data;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Lang;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Lang.Strings;
using static KMPRuntime.Lang.Numbers;
using static KMPRuntime.Lang.Converter;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1 {

  /// <summary>
  /// Runs as a child of Wydruk, so parent must be set through the one-argument constructor or
  /// Provide before Run. RowInitialize and DataInitialize dereference parent, parent.parent and
  /// parent.parent.parent.
  /// </summary>
  public class Ogolem {

    /// <summary>
    /// Created anew on every Run and kept on FormStack while the loop runs; RowLoadData uses its
    /// CurrentDataRow to end the loop.
    /// </summary>
    public ExecutionControl executionControl;

    /// <summary>
    /// Field registry built in RegisterFields, holding the parameter and the lookup-table columns
    /// so the runtime can get and set them by name.
    /// </summary>
    public FieldStack reflect;

    private const string format_PAR_Ogolem_co = "X";
    /// <summary>
    /// Set by the PAR_Ogolem_co setter only when the normalized value changes; ResetDirty clears it
    /// after each row load.
    /// </summary>
    public bool isDirty_PAR_Ogolem_co;

    /// <summary>
    /// Owns the amount variables and the ROB_KarDok_II table read when building lines. Its parent
    /// holds the output sink, and the next level up holds the year and the print width.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wydruk parent;

    /// <summary>
    /// Group-name lookup keyed by year and group symbol, used for the group line when WNP.Tak_Nie_P
    /// is false.
    /// </summary>
    public RalsaDex.TableSGrup tableSGrupLink2 = new RalsaDex.TableSGrup();
    /// <summary>
    /// Lookup keyed by year and SyGrWNP, used for the group name when WNP.Tak_Nie_P is true.
    /// </summary>
    public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink8 = new RalsaDex.TableAMSGrpWNP();

    /// <summary>
    /// Query sources stored by InitDatabase; DataInitialize checks each for null before binding
    /// parameters.
    /// </summary>
    private DataEngine DataSource2tableSGrup;
    private DataEngine DataSource8tableAMSGrpWNP;

    /// <summary>
    /// Created at the start of Run and set back to null at its end; each form takes this instance
    /// as its parent.
    /// </summary>
    private Report_Ogolem_zaklad_szeroki_2 textDataOgolem_zaklad_szeroki_2;
    private Report_Ogolem_wydruk_szeroki_2 textDataOgolem_wydruk_szeroki_2;
    private Report_Ogolem_Grupa_szeroki_2 textDataOgolem_Grupa_szeroki_2;

    public Ogolem() {
      RegisterFields();
    }

    public Ogolem(Wydruk parentControl) {
      this.parent = parentControl;
      RegisterFields();
    }

    public virtual string FormatPAR_Ogolem_co {
      get { return format_PAR_Ogolem_co; }
    }

    private System.EventHandler handlerUpdate_PAR_Ogolem_co;
    public event System.EventHandler eventUpdate_PAR_Ogolem_co {
      add { handlerUpdate_PAR_Ogolem_co += value; }
      remove { handlerUpdate_PAR_Ogolem_co -= value; }
    }
    /// <summary>
    /// Starts as ZeroStr of an empty string under format "X", so the stored value is always in
    /// normalized form.
    /// </summary>
    public string field_PAR_Ogolem_co = ZeroStr("", format_PAR_Ogolem_co);
    public virtual string PAR_Ogolem_co {
      get { return field_PAR_Ogolem_co; }
      set {
        // The comparison uses the normalized value, so a value that normalizes to the current one
        // neither marks the field dirty nor raises the event.
        if (field_PAR_Ogolem_co != ZeroStr(value, format_PAR_Ogolem_co)) {
          field_PAR_Ogolem_co = ZeroStr(value, format_PAR_Ogolem_co);
          isDirty_PAR_Ogolem_co = true;
          if (handlerUpdate_PAR_Ogolem_co != null)
            handlerUpdate_PAR_Ogolem_co(this, null);
        }
      }
    }

    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      // The registration passes, in this order, a getter, the property setter (which marks dirty
      // and raises the event), a raw setter that writes the backing field directly, and a dirty
      // check.
      reflect.Register(
        "PAR Ogółem co",
        null,
        typeof(string),
        delegate () { return (object)PAR_Ogolem_co; },
        delegate (object val) { PAR_Ogolem_co = (string)val; },
        delegate (object val) { field_PAR_Ogolem_co = (string)val; },
        delegate () { return isDirty_PAR_Ogolem_co; });

      tableSGrupLink2.RegisterRok(reflect);
      tableSGrupLink2.RegisterSyGrupy(reflect);
      tableSGrupLink2.RegisterNazwa(reflect);
      tableAMSGrpWNPLink8.RegisterRok(reflect);
      tableAMSGrpWNPLink8.RegisterSyGrWNP(reflect);
      tableAMSGrpWNPLink8.RegisterNaGrWNP(reflect);
    }

    /// <summary>
    /// Clears the dirty flags of the parameter and both lookup tables. RowLoadData calls it after
    /// each load, whether or not a row was produced.
    /// </summary>
    private void ResetDirty() {
      isDirty_PAR_Ogolem_co = false;
      tableSGrupLink2.ResetDirty();
      tableAMSGrpWNPLink8.ResetDirty();
    }

    /// <summary>
    /// Factory that binds a new instance to the given Wydruk.
    /// </summary>
    public static Ogolem Provide(Wydruk parentControl) {
      return new Ogolem(parentControl);
    }

    /// <summary>
    /// Appends to the parent's parent output the line chosen by PAR_Ogolem_co: "Z" for plant
    /// totals, "W" for printout totals, "G" for group totals. Any other value appends nothing. Each
    /// value array is read by position in the matching form's Generate, so element order must match
    /// the Data indices there.
    /// </summary>
    private void RowInitialize() {
      // Eleven values, read as Data[0] to Data[10] by Report_Ogolem_zaklad_szeroki_2: the plant
      // symbol, the plant name and nine amounts.
      if (StrEquals(PAR_Ogolem_co, "Z")) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki_2),
          new object[] {
            Str(parent.tableROB_KarDok_II.SyZak.SY_zakladu_Z, "###P0Z0"),
            Str(parent.tableAMSZaklLink34.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Str(parent.v_S_WP_BO_Zakl.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_BO_Zakl.S_Kwota, "N#########.##C"),
            Str(parent.v_S_WP_Milaro_Zakl.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_Milaro_Zakl.S_Kwota, "N#########.##C"),
            Str(parent.v_S_WP_Roz_Zakl.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_Roz_Zakl.S_Kwota, "N#########.##C"),
            Str(parent.v_S_UB_Okr_Zakl.S_Kwota, "N#########.##C"),
            Str(parent.v_S_WP_BZ_Zakl.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_BZ_Zakl.S_Kwota, "N#########.##C")
          },
          new object[0], new object[0]
        );
      }
      // Nine amounts only, read as Data[0] to Data[8]; the labels come from the form itself.
      if (StrEquals(PAR_Ogolem_co, "W")) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki_2),
          new object[] {
            Str(parent.v_S_WP_BO_Przeds.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_BO_Przeds.S_Kwota, "N#########.##C"),
            Str(parent.v_S_WP_Milaro_Przeds.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_Milaro_Przeds.S_Kwota, "N#########.##C"),
            Str(parent.v_S_WP_Roz_Przeds.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_Roz_Przeds.S_Kwota, "N#########.##C"),
            Str(parent.v_S_UB_Okr_Przeds.S_Kwota, "N#########.##C"),
            Str(parent.v_S_WP_BZ_Przeds.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_BZ_Przeds.S_Kwota, "N#########.##C")
          },
          new object[0], new object[0]
        );
      }

      // Thirteen values: a dash rule as wide as P_szerokosc_wydruku, the group symbol, the group
      // name, nine amounts and a second rule. When WNP.Tak_Nie_P is true, the symbol and name come
      // from SyGrWNP and the WNP lookup. Otherwise the symbol is KRST with its last two digits
      // dropped, so KRST 491 gives (491 - 91) / 100 = 4, and the name comes from the SGrup lookup.
      if (StrEquals(PAR_Ogolem_co, "G")) {
        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki_2),
          new object[] {
            Str(Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Str(parent.tableROB_KarDok_II.WNP.Tak_Nie_P ? parent.tableROB_KarDok_II.SyGrWNP.SySlownik : Str(div((parent.tableROB_KarDok_II.KRST.KRST - parent.tableROB_KarDok_II.KRST.KRST % 100), 100), "#"), "XXXXXX"),
            Str(parent.tableROB_KarDok_II.WNP.Tak_Nie_P ? tableAMSGrpWNPLink8.NaGrWNP : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Str(parent.v_S_WP_BO_Grp.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_BO_Grp.S_Kwota, "N#########.##C"),
            Str(parent.v_S_WP_Milaro_Grp.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_Milaro_Grp.S_Kwota, "N#########.##C"),
            Str(parent.v_S_WP_Roz_Grp.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_Roz_Grp.S_Kwota, "N#########.##C"),
            Str(parent.v_S_UB_Okr_Grp.S_Kwota, "N#########.##C"),
            Str(parent.v_S_WP_BZ_Grp.S_Kwota, "N#########.##C"),
            Str(parent.v_S_Um_BZ_Grp.S_Kwota, "N#########.##C"),
            Str(Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          },
          new object[0], new object[0]
        );
      }
    }

    private void InitDatabase() {
      tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
      tableSGrupLink2.CreateTable();
      tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
      tableSGrupLink2.SetOrder(tableSGrupLink2.GetKey(1, true));
      DataSource2tableSGrup = tableSGrupLink2.GetSource();
      tableAMSGrpWNPLink8.SetFields("Rok,SyGrWNP,NaGrWNP");
      tableAMSGrpWNPLink8.CreateTable();
      tableAMSGrpWNPLink8.SetWhereFilter("(Rok = @RokMin) AND (SyGrWNP = @SyGrWNPMin)");
      tableAMSGrpWNPLink8.SetOrder(tableAMSGrpWNPLink8.GetKey(1, true));
      DataSource8tableAMSGrpWNP = tableAMSGrpWNPLink8.GetSource();
    }

    /// <summary>
    /// Steps run in this order: forms created, control pushed, tables prepared, rows loaded and
    /// printed, then Terminate, the control removed and the forms released.
    /// </summary>
    public virtual void Run() {
      executionControl = new ExecutionControl('M', true, true, true, true);
      textDataOgolem_zaklad_szeroki_2 = new Report_Ogolem_zaklad_szeroki_2(this);
      textDataOgolem_wydruk_szeroki_2 = new Report_Ogolem_wydruk_szeroki_2(this);
      textDataOgolem_Grupa_szeroki_2 = new Report_Ogolem_Grupa_szeroki_2(this);
      FormStack.Stack.Add(executionControl);
      InitDatabase();

      // RowLoadData ends the loop once CurrentDataRow is no longer -1. If it is -1 on the first
      // call, row 0 is loaded and recorded and the second call stops, so the body runs once.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
        RowInitialize();

        // Every mode that is set triggers Update of both lookup tables, so with several modes set
        // Update runs more than once per row.
        if (executionControl.IsCreateMode) {
          tableSGrupLink2.Update();
          tableAMSGrpWNPLink8.Update();
        }
        if (executionControl.IsUpdateMode) {
          tableSGrupLink2.Update();
          tableAMSGrpWNPLink8.Update();
        }
        if (executionControl.IsDeleteMode) {
          tableSGrupLink2.Update();
          tableAMSGrpWNPLink8.Update();
        }
        // Lets the runtime handle pending application events between rows.
        executionControl.ApplicationEvents();
      }
      // Empty virtual hook here, so a subclass can add cleanup before the control leaves the
      // stack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      textDataOgolem_zaklad_szeroki_2 = null;
      textDataOgolem_wydruk_szeroki_2 = null;
      textDataOgolem_Grupa_szeroki_2 = null;
    }

    /// <summary>
    /// Writes the backing field directly after normalization, so a parameter passed this way raises
    /// no update event and sets no dirty flag.
    /// </summary>
    public virtual void Run(string ParamPAR_Ogolem_co) {
      this.field_PAR_Ogolem_co = ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
      Run();
    }

    public virtual void Terminate() {
    }

    public virtual void CloseForm() {
    }

    /// <summary>
    /// DisableKeys is true while loading and is set back to false on every return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      if (executionControl.CurrentDataRow != -1) {
        executionControl.DisableKeys = false;
        return false;
      }
      bool result = this.DataInitialize(RowNumber);
      // Recording RowNumber here is what makes the next call return false.
      executionControl.CurrentDataRow = RowNumber;
      if (result) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    /// <summary>
    /// Rebinds both lookup queries from the current parent values and copies the first matching row
    /// into the table objects. When nothing matches, the fields are set to zero and empty strings,
    /// so no values from an earlier lookup remain.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      tableSGrupLink2.ResetIdentity();
      tableAMSGrpWNPLink8.ResetIdentity();

      if (DataSource2tableSGrup != null) {
        // The year comes from P_rok_Do three levels up; the Max parameters get the same values as
        // the Min ones.
        DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
        DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
        // The group symbol is KRST without its last two digits, the same value the group line
        // prints.
        DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(div((parent.tableROB_KarDok_II.KRST.KRST - parent.tableROB_KarDok_II.KRST.KRST % 100), 100)));
        DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(div((parent.tableROB_KarDok_II.KRST.KRST - parent.tableROB_KarDok_II.KRST.KRST % 100), 100)));
        DataSource2tableSGrup.ReinitSource();
      }
      if (DataSource2tableSGrup != null) {
        // Only row 0 is read, so if several rows match, the order set in InitDatabase decides
        // which one is used.
        if (DataSource2tableSGrup.HasRow(0)) {
          DataRowView row = DataSource2tableSGrup.ReadRow(0);
          tableSGrupLink2.ReadIdentity(row);
          tableSGrupLink2.ReadRok(row);
          tableSGrupLink2.ReadSyGrupy(row);
          tableSGrupLink2.ReadNazwa(row);
        }
        else {
          tableSGrupLink2.ResetIdentity();
          tableSGrupLink2.Rok.Rok = 0;
          tableSGrupLink2.SyGrupy.SyGrupy = 0;
          tableSGrupLink2.Nazwa.S_Opis = "";
        }
      }

      if (DataSource8tableAMSGrpWNP != null) {
        DataSource8tableAMSGrpWNP.AddQuery("RokMin", tableAMSGrpWNPLink8.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
        DataSource8tableAMSGrpWNP.AddQuery("RokMax", tableAMSGrpWNPLink8.PrepareRok(parent.parent.parent.P_rok_Do.Rok));
        // Keyed on the SyGrWNP dictionary symbol of ROB_KarDok_II rather than on KRST.
        DataSource8tableAMSGrpWNP.AddQuery("SyGrWNPMin", tableAMSGrpWNPLink8.PrepareSyGrWNP(parent.tableROB_KarDok_II.SyGrWNP.SySlownik));
        DataSource8tableAMSGrpWNP.AddQuery("SyGrWNPMax", tableAMSGrpWNPLink8.PrepareSyGrWNP(parent.tableROB_KarDok_II.SyGrWNP.SySlownik));
        DataSource8tableAMSGrpWNP.ReinitSource();
      }
      if (DataSource8tableAMSGrpWNP != null) {
        if (DataSource8tableAMSGrpWNP.HasRow(0)) {
          DataRowView row = DataSource8tableAMSGrpWNP.ReadRow(0);
          tableAMSGrpWNPLink8.ReadIdentity(row);
          tableAMSGrpWNPLink8.ReadRok(row);
          tableAMSGrpWNPLink8.ReadSyGrWNP(row);
          tableAMSGrpWNPLink8.ReadNaGrWNP(row);
        }
        else {
          tableAMSGrpWNPLink8.ResetIdentity();
          tableAMSGrpWNPLink8.Rok = 0L;
          tableAMSGrpWNPLink8.SyGrWNP = "";
          tableAMSGrpWNPLink8.NaGrWNP = "";
        }
      }

      return true;
    }

    /// <summary>
    /// Returns false, so this program handles no keys.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
    }
  }

  /// <summary>
  /// Plant totals form. Rows 0 and 2 are rules, and row 1 carries the label, the plant symbol at
  /// column 29, the name at 34 and nine right-aligned 15-wide amounts from column 89 to 237.
  /// </summary>
  public class Report_Ogolem_zaklad_szeroki_2 : TextOutputForm {
    private Ogolem parent;
    public Report_Ogolem_zaklad_szeroki_2() {
    }

    public Report_Ogolem_zaklad_szeroki_2(Ogolem parent) {
      this.parent = parent;
    }

    /// <summary>
    /// The form is 273 columns wide and 3 lines high.
    /// </summary>
    protected override int[] GetSize() {
      return new int[] { 273, 3 };
    }

    protected override void Generate(OutputRecord record) {
      TextField(0, 0, 255, 1, "|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 13, 1, "| O G Ó Ł E M");
      TextField(16, 1, 11, 1, "Z A K Ł A D");
      TextField(29, 1, 3, 1, (string)record.Data[0], HorizontalAlign.CenterRight);
      TextField(34, 1, 30, 1, (string)record.Data[1]);
      TextField(89, 1, 15, 1, (string)record.Data[2], HorizontalAlign.CenterRight);
      TextField(104, 1, 15, 1, (string)record.Data[3], HorizontalAlign.CenterRight);
      TextField(133, 1, 15, 1, (string)record.Data[4], HorizontalAlign.CenterRight);
      TextField(148, 1, 15, 1, (string)record.Data[5], HorizontalAlign.CenterRight);
      TextField(177, 1, 15, 1, (string)record.Data[6], HorizontalAlign.CenterRight);
      TextField(192, 1, 15, 1, (string)record.Data[7], HorizontalAlign.CenterRight);
      TextField(207, 1, 15, 1, (string)record.Data[8], HorizontalAlign.CenterRight);
      TextField(222, 1, 15, 1, (string)record.Data[9], HorizontalAlign.CenterRight);
      TextField(237, 1, 15, 1, (string)record.Data[10], HorizontalAlign.CenterRight);
      TextField(254, 1, 1, 1, "|");
      TextField(0, 2, 255, 1, "|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }

    /// <summary>
    /// Parses the columns Generate writes back into the Wydruk variables through parent.parent, so
    /// these positions must stay equal to those in Generate.
    /// </summary>
    public override void Read() {
      parent.parent.tableROB_KarDok_II.SyZak.SY_zakladu_Z_String = TextRead(29, 1, 3, 1);
      parent.parent.tableAMSZaklLink34.NaZak = Language.ValStr(TextRead(34, 1, 30, 1), parent.parent.tableAMSZaklLink34.FormatNaZak);
      parent.parent.v_S_WP_BO_Zakl.S_Kwota_String = TextRead(89, 1, 15, 1);
      parent.parent.v_S_Um_BO_Zakl.S_Kwota_String = TextRead(104, 1, 15, 1);
      parent.parent.v_S_WP_Milaro_Zakl.S_Kwota_String = TextRead(133, 1, 15, 1);
      parent.parent.v_S_Um_Milaro_Zakl.S_Kwota_String = TextRead(148, 1, 15, 1);
      parent.parent.v_S_WP_Roz_Zakl.S_Kwota_String = TextRead(177, 1, 15, 1);
      parent.parent.v_S_Um_Roz_Zakl.S_Kwota_String = TextRead(192, 1, 15, 1);
      parent.parent.v_S_UB_Okr_Zakl.S_Kwota_String = TextRead(207, 1, 15, 1);
      parent.parent.v_S_WP_BZ_Zakl.S_Kwota_String = TextRead(222, 1, 15, 1);
      parent.parent.v_S_Um_BZ_Zakl.S_Kwota_String = TextRead(237, 1, 15, 1);
    }
  }

  /// <summary>
  /// Whole-printout totals form, with the same amount columns as the plant form but no symbol or
  /// name.
  /// </summary>
  public class Report_Ogolem_wydruk_szeroki_2 : TextOutputForm {
    private Ogolem parent;
    public Report_Ogolem_wydruk_szeroki_2() {
    }

    public Report_Ogolem_wydruk_szeroki_2(Ogolem parent) {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      return new int[] { 273, 3 };
    }

    protected override void Generate(OutputRecord record) {
      TextField(0, 0, 255, 1, "|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
      TextField(0, 1, 13, 1, "| O G Ó Ł E M");
      TextField(16, 1, 11, 1, "W Y D R U K");
      TextField(89, 1, 15, 1, (string)record.Data[0], HorizontalAlign.CenterRight);
      TextField(104, 1, 15, 1, (string)record.Data[1], HorizontalAlign.CenterRight);
      TextField(133, 1, 15, 1, (string)record.Data[2], HorizontalAlign.CenterRight);
      TextField(148, 1, 15, 1, (string)record.Data[3], HorizontalAlign.CenterRight);
      TextField(177, 1, 15, 1, (string)record.Data[4], HorizontalAlign.CenterRight);
      TextField(192, 1, 15, 1, (string)record.Data[5], HorizontalAlign.CenterRight);
      TextField(207, 1, 15, 1, (string)record.Data[6], HorizontalAlign.CenterRight);
      TextField(222, 1, 15, 1, (string)record.Data[7], HorizontalAlign.CenterRight);
      TextField(237, 1, 15, 1, (string)record.Data[8], HorizontalAlign.CenterRight);
      TextField(254, 1, 1, 1, "|");
      TextField(0, 2, 255, 1, "|-------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------|");
    }

    public override void Read() {
      parent.parent.v_S_WP_BO_Przeds.S_Kwota_String = TextRead(89, 1, 15, 1);
      parent.parent.v_S_Um_BO_Przeds.S_Kwota_String = TextRead(104, 1, 15, 1);
      parent.parent.v_S_WP_Milaro_Przeds.S_Kwota_String = TextRead(133, 1, 15, 1);
      parent.parent.v_S_Um_Milaro_Przeds.S_Kwota_String = TextRead(148, 1, 15, 1);
      parent.parent.v_S_WP_Roz_Przeds.S_Kwota_String = TextRead(177, 1, 15, 1);
      parent.parent.v_S_Um_Roz_Przeds.S_Kwota_String = TextRead(192, 1, 15, 1);
      parent.parent.v_S_UB_Okr_Przeds.S_Kwota_String = TextRead(207, 1, 15, 1);
      parent.parent.v_S_WP_BZ_Przeds.S_Kwota_String = TextRead(222, 1, 15, 1);
      parent.parent.v_S_Um_BZ_Przeds.S_Kwota_String = TextRead(237, 1, 15, 1);
    }
  }

  /// <summary>
  /// Group totals form. Rows 0 and 2 carry the dash rules from Data[0] and Data[12] across 272
  /// columns; row 1 carries the group symbol at 24, the name at 31 and the nine amounts at the
  /// shared columns.
  /// </summary>
  public class Report_Ogolem_Grupa_szeroki_2 : TextOutputForm {
    private Ogolem parent;
    public Report_Ogolem_Grupa_szeroki_2() {
    }

    public Report_Ogolem_Grupa_szeroki_2(Ogolem parent) {
      this.parent = parent;
    }

    protected override int[] GetSize() {
      return new int[] { 273, 3 };
    }

    protected override void Generate(OutputRecord record) {
      TextField(0, 0, 272, 1, (string)record.Data[0]);
      TextField(1, 1, 11, 1, "O G Ó  E M");
      TextField(14, 1, 9, 1, "G R U P A");
      TextField(24, 1, 6, 1, (string)record.Data[1]);
      TextField(31, 1, 58, 1, (string)record.Data[2]);
      TextField(89, 1, 15, 1, (string)record.Data[3], HorizontalAlign.CenterRight);
      TextField(104, 1, 15, 1, (string)record.Data[4], HorizontalAlign.CenterRight);
      TextField(133, 1, 15, 1, (string)record.Data[5], HorizontalAlign.CenterRight);
      TextField(148, 1, 15, 1, (string)record.Data[6], HorizontalAlign.CenterRight);
      TextField(177, 1, 15, 1, (string)record.Data[7], HorizontalAlign.CenterRight);
      TextField(192, 1, 15, 1, (string)record.Data[8], HorizontalAlign.CenterRight);
      TextField(207, 1, 15, 1, (string)record.Data[9], HorizontalAlign.CenterRight);
      TextField(222, 1, 15, 1, (string)record.Data[10], HorizontalAlign.CenterRight);
      TextField(237, 1, 15, 1, (string)record.Data[11], HorizontalAlign.CenterRight);
      TextField(0, 2, 272, 1, (string)record.Data[12]);
    }

    /// <summary>
    /// Reads back only the nine amounts; the symbol and name are not parsed.
    /// </summary>
    public override void Read() {
      parent.parent.v_S_WP_BO_Grp.S_Kwota_String = TextRead(89, 1, 15, 1);
      parent.parent.v_S_Um_BO_Grp.S_Kwota_String = TextRead(104, 1, 15, 1);
      parent.parent.v_S_WP_Milaro_Grp.S_Kwota_String = TextRead(133, 1, 15, 1);
      parent.parent.v_S_Um_Milaro_Grp.S_Kwota_String = TextRead(148, 1, 15, 1);
      parent.parent.v_S_WP_Roz_Grp.S_Kwota_String = TextRead(177, 1, 15, 1);
      parent.parent.v_S_Um_Roz_Grp.S_Kwota_String = TextRead(192, 1, 15, 1);
      parent.parent.v_S_UB_Okr_Grp.S_Kwota_String = TextRead(207, 1, 15, 1);
      parent.parent.v_S_WP_BZ_Grp.S_Kwota_String = TextRead(222, 1, 15, 1);
      parent.parent.v_S_Um_BZ_Grp.S_Kwota_String = TextRead(237, 1, 15, 1);
    }
  }
}
