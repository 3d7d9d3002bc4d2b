/*
 * Prints one record of a multi-line text report, in either a wide or a narrow layout. The data
 * comes from the parent's tableROB_KASTRA and tableKaOpisLink54 rows, and the layout flags, line
 * counter and page length come from the task three levels up. Run registers an ExecutionControl on
 * the FormStack and loops RowLoadData/RowInitialize. It then terminates the child tasks,
 * deregisters and drops its report objects. RowInitialize appends each line to the grandparent's
 * IODrukarkaEkranPlik and advances the shared v_NR_Lini counter. Before a block that would cross
 * DL_strony_wydruku, it runs Pocz_STRONY_1. Optional detail lines follow the main record in a
 * fixed order, each switched by its own flag.
 */
namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW {
  // Task: Rekord, Category: Controller
  // Has terminate function. Is only run from parent task.
  public class Rekord {
    
    /// <summary>
    /// The mask is passed to ZeroStr for v_uwagi. RowInitialize also reuses it as the Str mask for
    /// the LiczUmAm, MetodaBil and MetodaPod columns, the season-months column and the printed
    /// v_uwagi column. Changing it therefore changes the width of all of those columns, not only
    /// the remark field.
    /// </summary>
    private const string format_v_uwagi = "XX";
    
    /// <summary>
    /// Raised by the v_uwagi setter only when the normalized new value differs from the stored one.
    /// Handlers receive this instance as sender and null as the event arguments. The raw FieldStack
    /// setter registered in RegisterFields never raises it.
    /// </summary>
    public event System.EventHandler eventUpdate_v_uwagi;
    
    /// <summary>
    /// RowInitialize reads row data through this owner (tableROB_KASTRA, tableKaOpisLink54,
    /// tableAMSezonLink107). It reads layout flags, the page length and the v_NR_Lini counter
    /// through parent.parent.parent, and writes output through parent.parent. The parameterless
    /// constructor leaves it null, so such an instance must have parent assigned before Run, or
    /// RowInitialize throws NullReferenceException on its first dereference.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public Wydruk parent;
    
    // Internal variables for Access, StatusAccess and in, plus some other things
    public KMPRuntime.Flow.ExecutionControl executionControl;
    
    /// <summary>
    /// Name-based registry built in RegisterFields. It exposes "v-linia" and "v-uwagi" to the
    /// runtime with a getter, two setters and a dirty check, so the fields can be read and written
    /// without direct references to this class.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;
    
    /// <summary>
    /// Working text line shared by every detail block. RowInitialize overwrites Linia_wydruku
    /// before each print, so no block depends on what the previous block left in it. The only
    /// exception is the wide record, whose last column is the value built just before it.
    /// </summary>
    private RalsaDex.DataLinia_wydruku data_v_linia = new RalsaDex.DataLinia_wydruku();
    
    /// <summary>
    /// Starts from the same ZeroStr normalization that the setter applies, so the setter's
    /// inequality test compares like-formatted strings even on the first assignment.
    /// </summary>
    public string field_v_uwagi = KMPRuntime.Lang.Language.ZeroStr("", format_v_uwagi);
    
    /// <summary>
    /// Set by the v_uwagi setter when the value changes. ResetDirty clears it on every RowLoadData
    /// that reaches DataInitialize, and the runtime reads it through the IsDirty delegate
    /// registered in RegisterFields.
    /// </summary>
    public bool isDirty_v_uwagi;
    
    /// <summary>
    /// The four report layout instances exist only for the duration of Run: they are created at its
    /// start and nulled at its end. The Append calls in RowInitialize pass the layout type rather
    /// than these instances.
    /// </summary>
    private Report_Rekord_Rekord_szeroki textDataRekord_Rekord_szeroki;
    
    private Report_Rekord_Rekord_waski textDataRekord_Rekord_waski;
    
    private Report_Rekord_Linia_czegos_1 textDataRekord_Linia_czegos_1;
    
    private Report_Rekord_Linia_na_notatki textDataRekord_Linia_na_notatki;

    // Task objects
    public Pocz_STRONY_1 TaskPocz_STRONY_1;
    
    /// <summary>
    /// Each time the Konta_MPK branch runs, a new instance replaces this one, exactly as
    /// TaskPocz_STRONY_1 is replaced at every page break. Only the latest instance of each is
    /// reached by Terminate, CloseForm and ProcessKeys.
    /// </summary>
    public Konta_MPK TaskKonta_MPK;

    // Constructors
    public Rekord() {
      // Registration has to run in every constructor, because the runtime reaches v-linia and
      // v-uwagi only through reflect, which RegisterFields creates.
      RegisterFields();
    }
    
    /// <summary>
    /// Provide uses this constructor. The owner must be stored before the task runs, since
    /// RowInitialize dereferences parent on every row.
    /// </summary>
    public Rekord(Wydruk parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    // itemAccess, itemStatusAccess, and itemin properties
    public virtual RalsaDex.DataLinia_wydruku v_linia {
      get {
        // Always returns the same instance created at field initialization. ResetDirty and
        // RowInitialize write through this property, so an override that returned a different
        // object would split those writes from what RegisterFields registered.
        return data_v_linia;
      }
    }
    
    public virtual string Formatv_uwagi {
      get {
        // Exposes the constant mask so callers can format values exactly the way the setter
        // normalizes them.
        return format_v_uwagi;
      }
    }
    
    public virtual string v_uwagi {
      get {
        return field_v_uwagi;
      }
      set {
        // Both the incoming value and the stored value pass through ZeroStr with the same mask, so
        // the comparison ignores differences that the normalization removes. For example,
        // assigning "U" twice in a row changes the field, sets the dirty flag and raises the event
        // only the first time.
        if ((this.field_v_uwagi != KMPRuntime.Lang.Language.ZeroStr(value, format_v_uwagi))) {
          // Normalization is applied again here rather than reusing the comparison result, so the
          // stored value is always in the masked form.
          this.field_v_uwagi = KMPRuntime.Lang.Language.ZeroStr(value, format_v_uwagi);
          // The flag stays set until ResetDirty runs. Several assignments in one row therefore
          // leave it true even if the last one restores the starting value.
          this.isDirty_v_uwagi = true;
          // The delegate is null while nobody has subscribed, so the check avoids a
          // NullReferenceException on a plain assignment.
          if ((this.eventUpdate_v_uwagi != null)) {
            this.eventUpdate_v_uwagi(this, null);
          }
        }
      }
    }

    // Register fields on dialog
    private void RegisterFields() {
      // Must be created before any Register call, because the structure and field registrations
      // below both target this instance.
      this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
      // Register structures
      this.data_v_linia.Register(this.reflect, "v-linia");

      // Register normal fields
      this.reflect.Register(
        "v-uwagi", 
        null, 
        typeof(string),
        new KMPRuntime.Lang.FieldStack.GetValue(
          delegate() {
            // Reads go through the property, so the runtime sees the same normalized value as this
            // class.
            return this.v_uwagi;
          }),
        new KMPRuntime.Lang.FieldStack.SetValue(
          delegate(object val) {
            // The main setter goes through the property, so writes from the registry are
            // normalized, mark the field dirty and raise eventUpdate_v_uwagi. The cast throws
            // InvalidCastException for a non-string, non-null value.
            this.v_uwagi = ((string)(val));
          }),
        new KMPRuntime.Lang.FieldStack.SetValue(
          delegate(object val) {
            // This second setter writes the backing field directly, skipping ZeroStr, the dirty
            // flag and the event. The next property assignment then compares against whatever raw
            // string was stored here.
            this.field_v_uwagi = ((string)(val));
          }),
        new KMPRuntime.Lang.FieldStack.IsDirty(
          delegate() {
            // Reports only the v_uwagi flag; the v-linia structure's own flag is not part of this
            // check.
            return this.isDirty_v_uwagi;
          }));
    }

    // Reset dirty flags
    private void ResetDirty() {
      // Both flags are cleared together, so after a row load neither the structure nor the remark
      // field counts as changed.
      this.v_linia.isDirty_Linia_wydruku = false;
      this.isDirty_v_uwagi = false;
    }

    // Provide object constructor
    public static Rekord Provide(Wydruk parentControl) {
      // Factory used by the owning task to create this task bound to itself. It is equivalent to
      // calling the one-argument constructor.
      return new Rekord(parentControl);
    }

    // Initialize row
    private void RowInitialize() {
      // Wide layout. The main record is printed first, then the optional blocks in fixed order:
      // Opis 1, Opis 2/3, construction and equipment, dimension and remarks, surface and volume,
      // Konta_MPK, dates, notes. Each one-line block first tests v_NR_Lini + 2 >=
      // DL_strony_wydruku and then adds 1 to v_NR_Lini. For example, with a page length of 60, a
      // counter of 58 triggers Pocz_STRONY_1 (60 >= 60), while 57 does not (59 < 60). Notes use +
      // 3 and add 2 because that block advances two lines.
      if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
        // Builds the remark code from two amounts: "U" when UlgaInwNarast is nonzero, then "D"
        // when DotacNKUPNarast is nonzero. Both nonzero gives "UD"; one nonzero gives only that
        // letter. The value goes through the property, so it is normalized and marks the field
        // dirty on a change.
        this.v_uwagi = ((parent.tableROB_KASTRA.UlgaInwNarast.S_Kwota != 0) ? "U" : "") + ((parent.tableROB_KASTRA.DotacNKUPNarast.S_Kwota != 0) ? "D" : "");
        // The grandparent's v_legenda is accumulated with OR, so once any row has either amount
        // nonzero it stays true for every later row. This row never sets it back to false.
        this.parent.parent.v_legenda = this.parent.parent.v_legenda || parent.tableROB_KASTRA.UlgaInwNarast.S_Kwota != 0 || parent.tableROB_KASTRA.DotacNKUPNarast.S_Kwota != 0;
        // Set variables and object access
        this.v_linia.Linia_wydruku = parent.parent.parent.P_Cechy_odpisu.Tak_Nie_P ? " " + KMPRuntime.Lang.Language.Str(this.parent.tableROB_KASTRA.StopaPod.S_Procent, @"###.##") + " " + KMPRuntime.Lang.Language.Str(this.parent.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_, @"##.#") + " " + this.parent.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji +  " " + (this.parent.tableROB_KASTRA.BlokadaPod.Tak_Nie_P ? "T" : " ") + " " + KMPRuntime.Lang.Strings.STrim(this.v_uwagi) : " " + KMPRuntime.Lang.Strings.STrim(this.v_uwagi);
        // Check Page end
        // PAGE_END
        if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
          // Assign task controller
          this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
          // Invoke task controller
          this.TaskPocz_STRONY_1.Run();
        }
        // PRINT
        // Execute print.
        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Rekord_szeroki), new object[] {KMPRuntime.Lang.Language.Str(parent.parent.parent.v_LP, @"#####"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.KRST.KRST, @"###Z0"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.KRST.KRST != 0) ? parent.tableROB_KASTRA.DSP.DSP : parent.tableROB_KASTRA.SyRodzWNP.SySlownik, @"XXXXXX"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.NrInw.S_Indeks, KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableAMParAmorLink82.WzorNrInw)), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.Nazwa.NZ_asortymentu, @"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.StopaBil.S_Procent, @"###.##"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, @"##.#"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, format_v_uwagi, parent.tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, format_v_uwagi, parent.tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.BlokadaBil.Tak_Nie_P ? "T" : ""), "X"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.Sezon.Tak_Nie_P ? KMPRuntime.Lang.Language.Str(parent.tableAMSezonLink107.IloMies, @"#2") : ""), format_v_uwagi), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WspSkupNskup.S_Procent, @"#.##"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WPBrutto.S_Kwota, @"N#########.##C"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.UmNarast.S_Kwota, @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.WPBrutto.S_Kwota - parent.tableROB_KASTRA.UmNarast.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.UmBiezMM.S_Kwota + parent.tableROB_KASTRA.UmKorMM.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.UmBiezRR.S_Kwota + parent.tableROB_KASTRA.UmKorRR.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.AmBilBiezMM.S_Kwota + parent.tableROB_KASTRA.AmBilKorMM.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.AmBilBiezRR.S_Kwota + parent.tableROB_KASTRA.AmBilKorRR.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.AmPodBiezMM.S_Kwota + parent.tableROB_KASTRA.AmPodKorMM.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.AmPodBiezRR.S_Kwota + parent.tableROB_KASTRA.AmPodKorRR.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
        // ENDPRINT
        this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        // DRUKUJ_OPIS_1
        if (this.parent.parent.parent.P_Drukowac_Opis_1.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 17) + @"Opis 1" + KMPRuntime.Lang.Strings.Repeat(" ", 7) + this.parent.tableKaOpisLink54.Opis1.S_Opis;
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_OPIS_2,_3
        if (this.parent.parent.parent.P_Drukowac_Opis23.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 17) + @"Opis 2" + KMPRuntime.Lang.Strings.Repeat(" ", 7) + this.parent.tableKaOpisLink54.Opis2.S_Opis + " Opis 3        " + this.parent.tableKaOpisLink54.Opis3.S_Opis;
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_KONSTR_I_WYPOS
        if (this.parent.parent.parent.P_Konstr_wyposaz.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 17) + @"Konstrukcja  " + this.parent.tableKaOpisLink54.Konstrukcja.S_Opis + " Wyposażenie 1 " + this.parent.tableKaOpisLink54.Wyposaz1.S_Opis + " Wyposażenie 2 " + this.parent.tableKaOpisLink54.Wyposaz2.S_Opis;
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_UWAGI_POMIARY
        if (this.parent.parent.parent.P_Wymiary_uwagi.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 17) + @"Wymiar       " + this.parent.tableKaOpisLink54.Wymiar.S_Opis + " Uwagi komisji " + this.parent.tableKaOpisLink54.Inwent.S_Opis;
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_POW,KUB,POJ,WP
        if (((this.parent.parent.parent.P_Powierzchia.Tak_Nie_P || this.parent.parent.parent.P_Kubatura.Tak_Nie_P) || this.parent.parent.parent.P_Pojemnosc.Tak_Nie_P) || this.parent.parent.parent.P_Wart_przed_przec_.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 17) + @"Powierzchnia " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.Pow, @"#8.3") + @" m2  Kubatura " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.Kub, @"#8.3") + @" m3  Poj.silnika " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.Pojemnosc, @"#8.3") + @" ccm  Rok produkcji " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.MiesProd.Miesiac, @"##") + "/" + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.RokProd.Rok, @"#4") + @" Wartość przed przeceną " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.WPPrzedPrzec, @"N#9.2C");
          // RightTrim strips the trailing padding of the first half, which ends with the formatted
          // WPPrzedPrzec, before the markdown-depreciation amount, IloCzSkl and NrFabr are
          // appended. NrFabr is appended unformatted. The whole line is then fitted to the long X
          // mask at print time. All parts print whenever any of the four surface, volume, capacity
          // or value flags is set.
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.RightTrim(this.v_linia.Linia_wydruku) + @" Umorzenie przed przeceną " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.UDPrzedPrzec, @"N#9.2C") + " Ilość cz.skł." + KMPRuntime.Lang.Language.Str(this.parent.tableROB_KASTRA.IloCzSkl.NrCzSkl, @"#3") + " Nr fabr." + this.parent.tableROB_KASTRA.NrFabr.NrFabr;
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_KONTA_MPK
        if (this.parent.parent.parent.P_Konta_MPK.Tak_Nie_P) {
          // Assign task controller
          this.TaskKonta_MPK = Konta_MPK.Provide(this);
          // Invoke task controller
          this.TaskKonta_MPK.Run();
        }
        // DRUKUJ_DATY
        if (this.parent.parent.parent.P_Daty_przyj_itp.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 17) + @"Data przyj.do ekspl." + ((this.parent.tableROB_KASTRA.DzEkspl != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableROB_KASTRA.DzEkspl, "DD.MM.YYYY") : "          ") + " Data zakupu " + ((this.parent.tableROB_KASTRA.DzZakup != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableROB_KASTRA.DzZakup, "DD.MM.YYYY") : "          ") + " Data rozchodu " + ((this.parent.tableROB_KASTRA.DzRozch != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableROB_KASTRA.DzRozch, "DD.MM.YYYY") : "          ") + " D";
          // The previous piece ends in " D", so after RightTrim, appending "ata inwentaryzacji"
          // yields "Data inwentaryzacji" with the letter kept. A date equal to new DateTime(0)
          // counts as absent and becomes ten spaces, the width of DD.MM.YYYY, so later labels keep
          // their positions. The planned month/year prints only when Miesiac + Rok is nonzero.
          // When both are 0 it prints seven spaces, the width of a two-character month, a slash
          // and a four-character year.
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.RightTrim(this.v_linia.Linia_wydruku) + "ata inwentaryzacji " + ((this.parent.tableKaOpisLink54.DzInw != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableKaOpisLink54.DzInw, "DD.MM.YYYY") : "          ") + " Data ostatniej przeceny " + ((this.parent.tableKaOpisLink54.DzPrzec != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableKaOpisLink54.DzPrzec, "DD.MM.YYYY") : "          ") + " Plan.zakończ.umorz. " + ((this.parent.tableKaOpisLink54.MiesPlanUm.Miesiac + this.parent.tableKaOpisLink54.RokPlanUm.Rok != 0) ? KMPRuntime.Lang.Language.Str(parent.tableKaOpisLink54.MiesPlanUm.Miesiac, @"#2") + "/" + KMPRuntime.Lang.Language.Str(parent.tableKaOpisLink54.RokPlanUm.Rok, @"#4") : "       ") + " Fakt.zakończ.umorz.";
          // The text ends in "Fakt.zakończ.umorz." with no trailing blank, so the actual
          // month/year or its seven-space placeholder is appended with no separator. The same
          // nonzero-sum test as the planned date decides between the two.
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.RightTrim(this.v_linia.Linia_wydruku) + ((this.parent.tableKaOpisLink54.MiesFaktUm.Miesiac + this.parent.tableKaOpisLink54.RokFaktUm.Rok != 0) ? KMPRuntime.Lang.Language.Str(parent.tableKaOpisLink54.MiesFaktUm.Miesiac, @"#2") + "/" + KMPRuntime.Lang.Language.Str(parent.tableKaOpisLink54.RokFaktUm.Rok, @"#4") : "       ");
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_NOTATKI
        if (this.parent.parent.parent.P_Notatnik.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 3) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_na_notatki), new object[] {KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.Notatki, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 2;
        }
      }
      // DRUKUJ_WAZKI
      if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
        // Narrow layout. It runs when P_Szeroki is false and recomputes the same "U"/"D" remark
        // code as the wide branch. In this layout the code is printed as its own column instead of
        // inside v_linia. The main record here takes two lines, so its page check uses + 3 and the
        // counter then advances by 2. For example, with a page length of 60, a counter of 57
        // triggers a new page (60 >= 60).
        this.v_uwagi = ((parent.tableROB_KASTRA.UlgaInwNarast.S_Kwota != 0) ? "U" : "") + ((parent.tableROB_KASTRA.DotacNKUPNarast.S_Kwota != 0) ? "D" : "");
        // Same OR accumulation into the grandparent's v_legenda as the wide layout, so a legend
        // flag set by an earlier row survives this one.
        this.parent.parent.v_legenda = this.parent.parent.v_legenda || parent.tableROB_KASTRA.UlgaInwNarast.S_Kwota != 0 || parent.tableROB_KASTRA.DotacNKUPNarast.S_Kwota != 0;
        // PAGE_END,_NOHEADER
        // PAGE_END
        if ((this.parent.parent.parent.v_NR_Lini + 3) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
          // Assign task controller
          this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
          // Invoke task controller
          this.TaskPocz_STRONY_1.Run();
        }
        // PRINT
        // Execute print.
        this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Rekord_waski), new object[] {KMPRuntime.Lang.Language.Str(parent.parent.parent.v_LP, @"#####"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.KRST.KRST, @"###Z0"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.NrInw.S_Indeks, KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableAMParAmorLink82.WzorNrInw)), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.Nazwa.NZ_asortymentu, @"UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.StopaBil.S_Procent, @"###.##"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_, @"##.#"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_, format_v_uwagi, parent.tableROB_KASTRA.LiczUmAm.range_S_Wsk_nalicz_amort_), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji, format_v_uwagi, parent.tableROB_KASTRA.MetodaBil.range_S_Metoda_amortyzacji), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.BlokadaBil.Tak_Nie_P ? "T" : ""), "X"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.Sezon.Tak_Nie_P ? KMPRuntime.Lang.Language.Str(parent.tableAMSezonLink107.IloMies, @"#2") : ""), format_v_uwagi), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WspSkupNskup.S_Procent, @"#.##"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WPBrutto.S_Kwota, @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.UmBiezMM.S_Kwota + parent.tableROB_KASTRA.UmKorMM.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.AmBilBiezMM.S_Kwota + parent.tableROB_KASTRA.AmBilKorMM.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.AmPodBiezMM.S_Kwota + parent.tableROB_KASTRA.AmPodKorMM.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.AmNKUPMM.S_Kwota, @"N#########.##C"), KMPRuntime.Lang.Language.Str(this.v_uwagi, format_v_uwagi), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.KRST.KRST != 0) ? parent.tableROB_KASTRA.DSP.DSP : parent.tableROB_KASTRA.SyRodzWNP.SySlownik, @"XXXXXX"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.StopaPod.S_Procent, @"###.##"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_, @"##.#"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji, format_v_uwagi, parent.tableROB_KASTRA.MetodaPod.range_S_Metoda_amortyzacji), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.BlokadaPod.Tak_Nie_P ? "T" : ""), "X"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.UmNarast.S_Kwota, @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.UmBiezRR.S_Kwota + parent.tableROB_KASTRA.UmKorRR.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.AmBilBiezRR.S_Kwota + parent.tableROB_KASTRA.AmBilKorRR.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.AmPodBiezRR.S_Kwota + parent.tableROB_KASTRA.AmPodKorRR.S_Kwota), @"N#########.##C"), KMPRuntime.Lang.Language.Str(parent.tableROB_KASTRA.AmNKUPRR.S_Kwota, @"N#########.##C")}, new object[0], new object[0]);
        // ENDPRINT
        this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 2;
        // CHECK_DRUKUJ_OPIS_1
        if (this.parent.parent.parent.P_Drukowac_Opis_1.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 6) + @"Opis 1" + KMPRuntime.Lang.Strings.Repeat(" ", 8) + this.parent.tableKaOpisLink54.Opis1.S_Opis + " " + KMPRuntime.Lang.Strings.Repeat(" ", 11) + KMPRuntime.Lang.Language.Str((parent.tableROB_KASTRA.WPBrutto.S_Kwota - parent.tableROB_KASTRA.UmNarast.S_Kwota), @"N#9.2C");
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_OPIS_2,_3
        if (this.parent.parent.parent.P_Drukowac_Opis23.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 6) + @"Opis 2" + KMPRuntime.Lang.Strings.Repeat(" ", 8) + this.parent.tableKaOpisLink54.Opis2.S_Opis + " Opis 3        " + this.parent.tableKaOpisLink54.Opis3.S_Opis;
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_KONSTR_I_WYPOS
        if (this.parent.parent.parent.P_Konstr_wyposaz.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 6) + @"Konstrukcja   " + this.parent.tableKaOpisLink54.Konstrukcja.S_Opis + " Wymiar        " + this.parent.tableKaOpisLink54.Wymiar.S_Opis;
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 6) + @"Wyposażenie 1 " + this.parent.tableKaOpisLink54.Wyposaz1.S_Opis + " Wyposażenie 2 " + this.parent.tableKaOpisLink54.Wyposaz2.S_Opis;
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_UWAGI_POMIARY_i_WP
        if (this.parent.parent.parent.P_Wymiary_uwagi.Tak_Nie_P || this.parent.parent.parent.P_Wart_przed_przec_.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 6) + @"Uwagi komisji " + this.parent.tableKaOpisLink54.Inwent.S_Opis + " Wartość przed przeceną " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.WPPrzedPrzec, @"#9.2C") + " Umorzenie przed przeceną " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.UDPrzedPrzec, @"#9.2C");
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_POW,KUB,POJ,WP
        if ((this.parent.parent.parent.P_Powierzchia.Tak_Nie_P || this.parent.parent.parent.P_Kubatura.Tak_Nie_P) || this.parent.parent.parent.P_Pojemnosc.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 6) + @"Powierzchnia " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.Pow, @"#8.3") + @" m2  Kubatura " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.Kub, @"#8.3") + @" m3  Poj.silnika " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.Pojemnosc, @"#8.3") + @" ccm  Rok produkcji " + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.MiesProd.Miesiac, @"##") + "/" + KMPRuntime.Lang.Language.Str(this.parent.tableKaOpisLink54.RokProd.Rok, @"#4");
          // Unlike the wide layout, this line leaves out the values before markdown, which this
          // layout prints on the Uwagi komisji line. So only the surface, volume and capacity
          // flags enable it. RightTrim removes the padding after the production year before
          // IloCzSkl and the unformatted NrFabr are appended.
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.RightTrim(this.v_linia.Linia_wydruku) + " Ilość cz.skł." + KMPRuntime.Lang.Language.Str(this.parent.tableROB_KASTRA.IloCzSkl.NrCzSkl, @"#3") + " Nr fabr." + this.parent.tableROB_KASTRA.NrFabr.NrFabr;
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_KONTA_MPK
        if (this.parent.parent.parent.P_Konta_MPK.Tak_Nie_P) {
          // Assign task controller
          this.TaskKonta_MPK = Konta_MPK.Provide(this);
          // Invoke task controller
          this.TaskKonta_MPK.Run();
        }
        // DRUKUJ_DATY
        if (this.parent.parent.parent.P_Daty_przyj_itp.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 6) + @"Data przyj.do ekspl." + ((this.parent.tableROB_KASTRA.DzEkspl != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableROB_KASTRA.DzEkspl, "DD.MM.YYYY") : "          ") + " Data zakupu " + ((this.parent.tableROB_KASTRA.DzZakup != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableROB_KASTRA.DzZakup, "DD.MM.YYYY") : "          ") + " Data rozchodu " + ((this.parent.tableROB_KASTRA.DzRozch != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableROB_KASTRA.DzRozch, "DD.MM.YYYY") : "          ") + " D";
          // The narrow layout splits the dates over two lines, each with its own page check and
          // counter increment. The first line ends with the inventory date, joined to the " D"
          // fragment after RightTrim to form "Data inwentaryzacji". Absent dates again become ten
          // spaces.
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.RightTrim(this.v_linia.Linia_wydruku) + "ata inwentaryzacji " + ((this.parent.tableKaOpisLink54.DzInw != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableKaOpisLink54.DzInw, "DD.MM.YYYY") : "          ");
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 2) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // SET_STR
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat(" ", 6) + @"Data ostatniej przeceny " + ((this.parent.tableKaOpisLink54.DzPrzec != new System.DateTime(0)) ? KMPRuntime.Lang.Dates.DateToString(parent.tableKaOpisLink54.DzPrzec, "DD.MM.YYYY") : "          ") + " Plan.zakończ.umorz. " + ((this.parent.tableKaOpisLink54.MiesPlanUm.Miesiac + this.parent.tableKaOpisLink54.RokPlanUm.Rok != 0) ? KMPRuntime.Lang.Language.Str(parent.tableKaOpisLink54.MiesPlanUm.Miesiac, @"#2") + "/" + KMPRuntime.Lang.Language.Str(parent.tableKaOpisLink54.RokPlanUm.Rok, @"#4") : "       ") + " Fakt.zakończ.umorz.";
          // Second narrow date line: after RightTrim, the actual month/year (or seven spaces when
          // Miesiac + Rok is 0) is appended directly to "Fakt.zakończ.umorz.", just as in the wide
          // layout.
          this.v_linia.Linia_wydruku = KMPRuntime.Lang.Strings.RightTrim(this.v_linia.Linia_wydruku) + ((this.parent.tableKaOpisLink54.MiesFaktUm.Miesiac + this.parent.tableKaOpisLink54.RokFaktUm.Rok != 0) ? KMPRuntime.Lang.Language.Str(parent.tableKaOpisLink54.MiesFaktUm.Miesiac, @"#2") + "/" + KMPRuntime.Lang.Language.Str(parent.tableKaOpisLink54.RokFaktUm.Rok, @"#4") : "       ");
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_czegos_1), new object[] {KMPRuntime.Lang.Language.Str(this.v_linia.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 1;
        }
        // DRUKUJ_NOTATKI
        if (this.parent.parent.parent.P_Notatnik.Tak_Nie_P) {
          // CHECK_PAG_END
          if ((this.parent.parent.parent.v_NR_Lini + 3) >= this.parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
            // Assign task controller
            this.TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
            // Invoke task controller
            this.TaskPocz_STRONY_1.Run();
          }
          // PRINT
          // Execute print.
          this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Rekord_Linia_na_notatki), new object[] {KMPRuntime.Lang.Language.Str(parent.tableKaOpisLink54.Notatki, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
          // ENDPRINT
          this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + 2;
        }
      }
    }

    // Run task
    public virtual void Run() {
      // A fresh ExecutionControl is created on every Run. It must exist before the loop, because
      // RowLoadData reads and writes its CurrentDataRow and DisableKeys. The same object is added
      // to and later removed from FormStack.Stack, so the open and close of the form are paired.
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      textDataRekord_Rekord_szeroki = new Report_Rekord_Rekord_szeroki(this);
      textDataRekord_Rekord_waski = new Report_Rekord_Rekord_waski(this);
      textDataRekord_Linia_czegos_1 = new Report_Rekord_Linia_czegos_1(this);
      // All four layout objects are created before any row is printed and are bound to this task
      // through their constructor argument.
      textDataRekord_Linia_na_notatki = new Report_Rekord_Linia_na_notatki(this);
      // This form is open
      KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
      // Repeat for all rows
      for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber = (rowNumber + 1)) {
        // Init row
        RowInitialize();
        // RUN_RERUN
        executionControl.ApplicationEvents();
      }
      // Terminate children
      Terminate();
      // This form is closed
      KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
      // Runs only after the children are terminated and the control has left the FormStack.
      // Dropping the layout references lets a later Run start from freshly created objects.
      this.textDataRekord_Rekord_szeroki = null;
      this.textDataRekord_Rekord_waski = null;
      this.textDataRekord_Linia_czegos_1 = null;
      this.textDataRekord_Linia_na_notatki = null;
    }

    // Close all child tasks
    public virtual void Terminate() {
      // Close child tasks on close
      if ((this.TaskPocz_STRONY_1 != null)) {
        // Only the most recently created page-start task is terminated. Earlier instances replaced
        // at previous page breaks are no longer referenced here.
        TaskPocz_STRONY_1.Terminate();
      }
      // The field is null if no row enabled the Konta_MPK flag during this task's lifetime, so the
      // check avoids calling Terminate on nothing.
      if ((this.TaskKonta_MPK != null)) {
        TaskKonta_MPK.Terminate();
      }
    }

    // Close forms on task
    public virtual void CloseForm() {
      // Closes the forms of the latest page-start task, if one was ever created.
      if ((this.TaskPocz_STRONY_1 != null)) {
        TaskPocz_STRONY_1.CloseForm();
      }
      // Closes the forms of the latest Konta_MPK task, if one was ever created.
      if ((this.TaskKonta_MPK != null)) {
        TaskKonta_MPK.CloseForm();
      }
    }

    // Row loop load
    public virtual bool RowLoadData(int RowNumber) {
      // Keys are disabled while a row loads, and every return path below re-enables them before
      // leaving, so a load never leaves input blocked.
      executionControl.DisableKeys = true;
      bool res;
      // Check escape key
      bool loadNext = true;
      loadNext = (loadNext || KMPRuntime.Lang.Keyboard.PoolEscKey());

      // Preset New:=false for usage in repeat structures.
      if ((executionControl.CurrentDataRow != -1)) {
        
        // Once a row has been loaded, CurrentDataRow holds its number rather than -1, and this
        // branch returns false. Starting from -1, the first call (RowNumber 0) passes and sets
        // CurrentDataRow to 0, and the second call (RowNumber 1) stops the loop in Run. Each Run
        // therefore processes one row when CurrentDataRow starts at -1.
        if (loadNext) {
          // The early exit must restore key handling itself, because it bypasses the common
          // cleanup below.
          executionControl.DisableKeys = false;
          return false;
        }
      }

      // Initialize. Clear all variables.
      res = DataInitialize(RowNumber);
      
      // Preset selected row.
      executionControl.CurrentDataRow = RowNumber;
      
      // DataInitialize always returns true here, so this is the branch taken. Both branches clear
      // the dirty flags and re-enable keys; they differ only in the value returned to Run's loop.
      if (res) {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else {
        // Same cleanup as the success path, so a failed initialization also leaves the flags
        // cleared and keys enabled.
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    // Initialize all variables
    private bool DataInitialize(int RowNumber) {
      // Loads no per-row data and always succeeds. Whether another row runs is decided only by the
      // CurrentDataRow check in RowLoadData.
      return true;
    }
    
    // ProcessKeys
    public virtual bool ProcessKeys(bool sendKeyBack) {
      // Key handling is forwarded to whichever children currently exist, with sendKeyBack passed
      // through unchanged. The results of those calls are discarded.
      if ((this.TaskPocz_STRONY_1 != null)) {
        TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
      }
      // Konta_MPK receives the same forwarded call whenever an instance exists.
      if ((this.TaskKonta_MPK != null)) {
        TaskKonta_MPK.ProcessKeys(sendKeyBack);
      }
      // Always reports the key as not handled, regardless of what the children did.
      return false;
    }
  }
}
