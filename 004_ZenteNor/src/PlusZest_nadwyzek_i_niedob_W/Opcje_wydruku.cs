/*
 * Builds and prints the option header lines of a report. All the work is in RowInitialize, which
 * Run executes once. It reads the report parameters and the shared line buffer v_linia from the
 * ancestor three parent levels up, composes each line there, and then hands the line to a new
 * Linia_na_wydruk, which centres, prints and counts it. The title line always comes first and is
 * copied back into the title field. The lines for the inventory-field range, for plants and cost
 * centres, and for KRST and inventory numbers are printed only when their parameters pass the
 * tests below. Terminate, CloseForm and ProcessKeys forward to whichever child programs exist.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
  using RalsaDex;
  using KMPRuntime.Attribute;
  using KMPRuntime.Flow;
  using KMPRuntime.Lang;
  using System;
  
  public class Opcje_wydruku
  {
    public ExecutionControl executionControl;
    public FieldStack reflect;
    private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
    private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
    /// <summary>
    /// The field starts as the empty string normalised with its format, the same normalisation the
    /// setter applies.
    /// </summary>
    public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
    public bool isDirty_v_index_pic_1;
    private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
    public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
    public bool isDirty_v_index_pic_2;
    [ParentProgram(false, true)]
    public ZenteNor.PlusZest_nadwyzek_i_niedob_W.Wydruk parent;
    public virtual DataNazwa_miesiaca v_nazwa_miesiaca {
      get {
        return data_v_nazwa_miesiaca;
      }
    }
    public virtual string Formatv_index_pic_1 {
      get {
        return "XXXXXXXXXXXXXXXXXXXX";
      }
    }
    public virtual string v_index_pic_1 {
      get {
        return field_v_index_pic_1;
      }
      set {
        // The comparison uses the normalised value, so an assignment that normalises to the
        // current text marks nothing dirty and raises no event.
        if (field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
          field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
          isDirty_v_index_pic_1 = true;
          if (eventUpdate_v_index_pic_1 != null)
            eventUpdate_v_index_pic_1(this, null);
        }
      }
    }
    public virtual string Formatv_index_pic_2 {
      get {
        return "XXXXXXXXXXXXXXXXXXXX";
      }
    }
    public virtual string v_index_pic_2 {
      get {
        return field_v_index_pic_2;
      }
      set {
        if (field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
          field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
          isDirty_v_index_pic_2 = true;
          if (eventUpdate_v_index_pic_2 != null)
            eventUpdate_v_index_pic_2(this, null);
        }
      }
    }
    
    public event EventHandler eventUpdate_v_index_pic_1;
    
    public event EventHandler eventUpdate_v_index_pic_2;
    
    public Opcje_wydruku() {
      RegisterFields();
    }
    
    public Opcje_wydruku(ZenteNor.PlusZest_nadwyzek_i_niedob_W.Wydruk parentControl) {
      parent = parentControl;
      RegisterFields();
    }
    
    private void RegisterFields() {
      reflect = new FieldStack(this, false);
      // The month-name record registers its own fields under the given name in this same
      // FieldStack.
      data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
      reflect.Register("v-index pic 1", null, typeof(string), delegate {return v_index_pic_1;}, delegate(object val) {v_index_pic_1 = (string) val; return;}, delegate(object val) {field_v_index_pic_1 = (string) val; return;}, delegate() {return isDirty_v_index_pic_1;});
      reflect.Register("v-index pic 2", null, typeof(string), delegate {return v_index_pic_2;}, delegate(object val) {v_index_pic_2 = (string) val; return;}, delegate(object val) {field_v_index_pic_2 = (string) val; return;}, delegate() {return isDirty_v_index_pic_2;});
    }
    
    private void ResetDirty() {
      // The nested record's flag is cleared too, so a freshly loaded row starts with every
      // registered field clean.
      v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
      isDirty_v_index_pic_1 = false;
      isDirty_v_index_pic_2 = false;
    }
    public static Opcje_wydruku Provide(ZenteNor.PlusZest_nadwyzek_i_niedob_W.Wydruk parentControl) {
      return new Opcje_wydruku(parentControl);
    }
    public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
    public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;
    
    private void RowInitialize() {
      ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
      // The month number and the current name are passed in. The name returned in RET_nazwa
      // replaces v_nazwa_miesiaca, which the title line below uses.
      ProgPlusiDaj_nazwe_miesiaca_nr.Run(new int?(parent.parent.parent.P_mc.Miesiac), v_nazwa_miesiaca.Nazwa_miesiaca, new bool?(true));
      v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
      // The title joins the stored title, the month number with its name in parentheses, the year,
      // and Nazwa from the linked parameter record, using fixed Polish words. STrim on each part
      // keeps padding out of the joined text.
      parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " za miesiąc " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r. roku obrotowego " + Strings.STrim(parent.parent.parent.tableAMParAmorLink57.Nazwa);
      TaskLinia_na_wydruk = ZenteNor.PlusZest_nadwyzek_i_niedob_W.Linia_na_wydruk.Provide(this);
      // Only the title is printed with P_SZEROKI true. The later lines call Run() and keep the
      // field's default of false.
      TaskLinia_na_wydruk.Run(new bool?(true));
      // Linia_na_wydruk wrote the centred text back into v_linia, so the title field now holds the
      // full centred title line rather than the bare stored title.
      parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
      // A line is printed only when the two bounds differ. For example, From blank and To "ZZZZZZ"
      // print "Wszystkie pola spisowe", while From "A01" and To "B02" print "Pole spisowe od A01
      // do B02".
      if (!Strings.StrEquals(parent.parent.parent.P_SyPoSpisOd.SySlownik, parent.parent.parent.P_SyPoSpisDo.SySlownik)) {
        if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SyPoSpisOd.SySlownik), "") && Strings.StrEquals(parent.parent.parent.P_SyPoSpisDo.SySlownik, "ZZZZZZ"))
          parent.parent.parent.v_linia.Linia_wydruku = "Wszystkie pola spisowe";
        else if (!Strings.StrEquals(parent.parent.parent.P_SyPoSpisOd.SySlownik, parent.parent.parent.P_SyPoSpisDo.SySlownik))
          parent.parent.parent.v_linia.Linia_wydruku = "Pole spisowe od " + Strings.STrim(parent.parent.parent.P_SyPoSpisOd.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SyPoSpisDo.SySlownik);
        else
          parent.parent.parent.v_linia.Linia_wydruku = "Pole spisowe " + Strings.STrim(parent.parent.parent.P_SyPoSpisOd.SySlownik);
        // Each printed line creates a new Linia_na_wydruk, which replaces the previous one held in
        // TaskLinia_na_wydruk.
        TaskLinia_na_wydruk = ZenteNor.PlusZest_nadwyzek_i_niedob_W.Linia_na_wydruk.Provide(this);
        TaskLinia_na_wydruk.Run();
      }
      // The block runs when any plant or cost-centre bound differs from 0, 999, 0 or 9999999.
      // Inside it, each part is built only when its own pair of bounds differs.
      if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999) {
        // Equal plant bounds print one formatted number after "Zakład ". Different bounds, such as
        // 5 and 12, print "Zakłady od" and "do" with both numbers formatted.
        if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
          parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
        else
          parent.parent.parent.v_linia.Linia_wydruku = "";
        // Appends to whatever v_linia holds. When the plant range is full, v_linia was cleared
        // above, so only the cost-centre part is printed.
        if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
          parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0")));
        TaskLinia_na_wydruk = ZenteNor.PlusZest_nadwyzek_i_niedob_W.Linia_na_wydruk.Provide(this);
        TaskLinia_na_wydruk.Run();
      }
      // The block runs when the From inventory number is non-blank, when the To number differs
      // from the MaxNrInw of the linked record, or when KRST differs from 0 and 999.
      if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink57.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999) {
        // Equal KRST bounds print one value, and different bounds print a from-to range. The
        // single value is formatted differently from the range bounds.
        if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
          parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
        else
          parent.parent.parent.v_linia.Linia_wydruku = "";
        ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
        // This formats the From inventory number with the WzorNrInw pattern. PAR_VAR and PAR_PIC
        // are written back, so the procedure may change both the stored number and the pattern,
        // and RET_STRING becomes the printed text.
        ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink57.WzorNrInw, v_index_pic_1);
        parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
        parent.parent.parent.tableAMParAmorLink57.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
        v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
        ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
        // This call uses the pattern as the first call returned it, so the order of the two calls
        // matters whenever the procedure changes the pattern.
        ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink57.WzorNrInw, v_index_pic_2);
        parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
        parent.parent.parent.tableAMParAmorLink57.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
        v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
        // The bounds are tested again after formatting because the procedure may have rewritten
        // S_Indeks. Equality of the raw numbers, not of the formatted text, picks single or range
        // wording, and the text is appended after any KRST part.
        if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink57.MaxNrInw)))
          parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2)));
        TaskLinia_na_wydruk = ZenteNor.PlusZest_nadwyzek_i_niedob_W.Linia_na_wydruk.Provide(this);
        TaskLinia_na_wydruk.Run();
      }
    }
    
    /// <summary>
    /// Like Linia_na_wydruk, RowLoadData lets only row 0 through, so the header lines are built and
    /// printed once per Run.
    /// </summary>
    public virtual void Run() {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }
    
    public ZenteNor.PlusZest_nadwyzek_i_niedob_W.Linia_na_wydruk TaskLinia_na_wydruk;
    
    /// <summary>
    /// Terminate forwards to the child instances the fields currently hold and skips any that were
    /// never created.
    /// </summary>
    public virtual void Terminate() {
      if (TaskLinia_na_wydruk != null)
        TaskLinia_na_wydruk.Terminate();
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
        ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
      if (ProgPlusiPicture_PROC != null)
        ProgPlusiPicture_PROC.Terminate();
    }
    
    public virtual void CloseForm() {
      if (TaskLinia_na_wydruk != null)
        TaskLinia_na_wydruk.CloseForm();
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
        ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
      if (ProgPlusiPicture_PROC != null)
        ProgPlusiPicture_PROC.CloseForm();
    }
    
    /// <summary>
    /// Loading ends as soon as CurrentDataRow is no longer -1. DataInitialize always returns true,
    /// so row 0 is the only row loaded.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool ret;
      bool NoUserCancel = true;
      if (executionControl.CurrentDataRow != -1)
        if (NoUserCancel) {
          executionControl.DisableKeys = false;
          return false;
        }
      ret = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (ret) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      } else {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    
    private bool DataInitialize(int RowNumber) {
      return true;
    }
    
    /// <summary>
    /// Keys go to each existing child in turn, and the result is always false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if (TaskLinia_na_wydruk != null)
        TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
      if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
        ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
      if (ProgPlusiPicture_PROC != null)
        ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
