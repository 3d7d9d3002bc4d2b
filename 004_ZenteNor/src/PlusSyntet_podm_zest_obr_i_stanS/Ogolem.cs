/*
 * Prints one block of a report as fixed-layout rows, driven by the PAR_Co code and by the
 * P_Szeroki, P_WNP and P_ST flags on the program three levels up. Run creates the row layout
 * objects and pushes an ExecutionControl onto FormStack. It then loops RowLoadData and
 * RowInitialize, and afterwards tears everything down in reverse order. RowInitialize reads the
 * amounts and percentages that the immediate parent has already computed and appends the formatted
 * rows to the output held by the grandparent. For totals it also keeps the shared line counter
 * v_NR_Lini, starting a new page through Pocz_STRONY_1 when a block would not fit. PAR_Co is the
 * only registered field, and its dirty flag is cleared after each row load.
 */
#pragma warning disable 109
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS
{
  using System;
  using KMPRuntime.Flow;
  using KMPRuntime.Attribute;
  using KMPRuntime.Lang;
  using KMPRuntime.Report;

  /// <summary>
  /// Created through Provide or a constructor with the owning Wydruk; without a parent every branch
  /// of RowInitialize would fail on its first parent.parent.parent access.
  /// </summary>
  public class Ogolem
  {

    // == Constants ==
    
    private const string format_PAR_Co = "X";
    
    // == Variables ==
    
    public ExecutionControl                            executionControl;
    /// <summary>
    /// Field registry built by RegisterFields in both constructors, so it exists before any Run; it
    /// exposes PAR_Co by the name "PAR Co".
    /// </summary>
    public FieldStack                                  reflect;
    /// <summary>
    /// Set only by the PAR_Co setter when the normalised value changes, and cleared by ResetDirty
    /// after every RowLoadData call; the registry reads it through the lambda given in
    /// RegisterFields.
    /// </summary>
    public bool                                        isDirty_PAR_Co;
    [ParentProgram(false, true)]
    public Wydruk                                      parent;
    private Report_Ogolem_Zaklad_szeroki_3_1           textDataOgolem_Zaklad_szeroki_3_1;
    private Report_Ogolem_Zaklad_szeroki_1_2           textDataOgolem_Zaklad_szeroki_1_2;
    private Report_Ogolem_Zaklad_waski_6_1             textDataOgolem_Zaklad_waski_6_1;
    private Report_Ogolem_Zaklad_waski_2_2             textDataOgolem_Zaklad_waski_2_2;
    private Report_Ogolem_Ogolem_WNP_szeroki_1         textDataOgolem_Ogolem_WNP_szeroki_1;
    private Report_Ogolem_Ogolem_ST_szeroki_1          textDataOgolem_Ogolem_ST_szeroki_1;
    private Report_Ogolem_Ogolem_szeroki_2             textDataOgolem_Ogolem_szeroki_2;
    private Report_Ogolem_Ogolem_WNP_waski_1           textDataOgolem_Ogolem_WNP_waski_1;
    private Report_Ogolem_Ogolem_ST_waski_1            textDataOgolem_Ogolem_ST_waski_1;
    private Report_Ogolem_Ogolem_waski_1               textDataOgolem_Ogolem_waski_1;
    /// <summary>
    /// Holds the page-start task from the last page break in RowInitialize, or null if none
    /// happened; each break replaces it, and Terminate, CloseForm and ProcessKeys forward only to
    /// the latest one.
    /// </summary>
    public ZenteNor.PlusSyntet_podm_zest_obr_i_stanS.Pocz_STRONY_1    TaskPocz_STRONY_1;
    
    // == Fields ==
    
    public string                                      field_PAR_Co = Language.ZeroStr("", format_PAR_Co);
    
    // == Construction ==

    public Ogolem()
    {
      // Registration runs even without a parent, because the lambdas capture this and do not touch
      // parent until a value is read or written.
      RegisterFields();
    }

    public Ogolem(Wydruk parentControl)
    {
      // The parent must be set before Run, because every row built in RowInitialize is read from
      // parent and its ancestors.
      parent = parentControl;
      RegisterFields();
    }
    // == Properties ==

    // --- PAR_Co
    public virtual string FormatPAR_Co {
      // Exposed as virtual so the setter and Run(string) normalise through the same format that
      // the initial field value used.
      get { return format_PAR_Co; }
    }
    public virtual string PAR_Co {
      get { return field_PAR_Co; }
      set {
        // Both sides are compared after ZeroStr normalisation, so assigning a value that
        // normalises to the current text changes nothing, sets no dirty flag and raises no event.
        if (field_PAR_Co != Language.ZeroStr(value, format_PAR_Co)) {
          // ZeroStr is called a second time here instead of reusing the compared result; the
          // stored text is the normalised form, not the raw argument.
          field_PAR_Co = Language.ZeroStr(value, format_PAR_Co);
          // The flag stays set until ResetDirty runs, which happens inside RowLoadData; a change
          // made during RowInitialize therefore stays visible until the next load.
          isDirty_PAR_Co = true;
          if (eventUpdate_PAR_Co != null) {
            // The sender is this and the event arguments are null, so handlers must not
            // dereference the EventArgs.
            eventUpdate_PAR_Co(this, null);            
          }          
        }
      }
    }
    // --- PAR_Co: Events
    public event EventHandler                          eventUpdate_PAR_Co;

    // == Events ==

    private void RegisterFields()
    {
      // A new FieldStack replaces any earlier one; because both constructors call this exactly
      // once, each instance owns a single registry.
      reflect = new FieldStack(this, false);
      // --- PAR_Co
      reflect.Register("PAR Co", null, typeof(string), () => PAR_Co, val => PAR_Co = (string) val, val => field_PAR_Co = (string) val, () => isDirty_PAR_Co);
    }
    
    // == Event invokers ==

    private void ResetDirty()
    {
            // Only one field is tracked, so clearing this flag resets all dirty state of the
            // class.
            isDirty_PAR_Co = false;
    }

    // == Methods ==

    // =====================================
    // Method Ogolem.Provide
    // =====================================
    
    public static Ogolem Provide(Wydruk parentControl)
    {
      // Factory used in the same way this class uses Pocz_STRONY_1.Provide; it creates a fresh
      // instance for each call, so no state survives between runs.
      return new Ogolem(parentControl);
    }
    
    // =====================================
    // Method Ogolem.RowInitialize
    // =====================================
    
    private void RowInitialize()
    {
      {
        // Per-item branch: appends exactly one row for the current item and neither checks the
        // page length nor moves v_NR_Lini, unlike the "O" branch below.
        if (Strings.StrEquals(PAR_Co, "Z")) {
          // P_Szeroki picks between the szeroki and waski layouts; both branches that follow
          // repeat the same WNP/ST test with different column sets.
          if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
            // With both WNP and ST set, one row carries three groups of the same columns in this
            // order: ST amounts, WNP amounts, then the combined v_ZAK_ amounts. Each group ends
            // with a percentage and a marker column.
            if (parent.parent.parent.P_WNP.Tak_Nie_P && parent.parent.parent.P_ST.Tak_Nie_P) {
              // Each marker column holds "*" when Brutto is below UmNarast for that group; for
              // example, Brutto 1000.00 and UmNarast 1200.00 give "*", while equal values give an
              // empty string.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_szeroki_3_1),
                new object[] {Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(parent.v_NaZak.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_ZAK_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_ST_Brutto.S_Kwota < parent.v_ZAK_ST_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_ZAK_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_WNP_Brutto.S_Kwota < parent.v_ZAK_WNP_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_ZAK_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_Brutto.S_Kwota < parent.v_ZAK_UmNarast.S_Kwota ? "*" : "", "X")},
                new object[] {},
                new object[] {}
              );


            }
            // True when exactly one of P_WNP and P_ST is set; if neither is set, neither condition
            // holds and the "Z" branch appends nothing.
            if (parent.parent.parent.P_WNP.Tak_Nie_P && !parent.parent.parent.P_ST.Tak_Nie_P || parent.parent.parent.P_ST.Tak_Nie_P && !parent.parent.parent.P_WNP.Tak_Nie_P) {
              // This row prints only the combined v_ZAK_ amounts and labels them with " ST" or
              // "WNP". Only the trailing marker compares the group-specific Brutto and UmNarast:
              // with ST set and WNP clear it uses v_ZAK_ST_Brutto against v_ZAK_ST_UmNarast.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_szeroki_1_2),
                new object[] {Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(parent.v_NaZak.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.P_ST.Tak_Nie_P && !parent.parent.parent.P_WNP.Tak_Nie_P ? " ST" : !parent.parent.parent.P_ST.Tak_Nie_P && parent.parent.parent.P_WNP.Tak_Nie_P ? "WNP" : "", "XXX"), Language.Str(parent.v_ZAK_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um.S_Procent, "###.##"), Language.Str(parent.parent.parent.P_ST.Tak_Nie_P && !parent.parent.parent.P_WNP.Tak_Nie_P ? parent.v_ZAK_ST_Brutto.S_Kwota < parent.v_ZAK_ST_UmNarast.S_Kwota ? "*" : "" : !parent.parent.parent.P_ST.Tak_Nie_P && parent.parent.parent.P_WNP.Tak_Nie_P ? parent.v_ZAK_WNP_Brutto.S_Kwota < parent.v_ZAK_WNP_UmNarast.S_Kwota ? "*" : "" : "", "X")},
                new object[] {},
                new object[] {}
              );


            }
          }
          // A separate if rather than else, but it is the exact negation of the test above, so
          // only one layout is ever appended per call.
          if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
            // The waski layout reorders columns per group. The WP amounts, UmBiez, Brutto, Netto,
            // percentage and marker come first, then the Um amounts and UmNarast. Groups run ST,
            // WNP, combined as in the wide layout.
            if (parent.parent.parent.P_WNP.Tak_Nie_P && parent.parent.parent.P_ST.Tak_Nie_P) {
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_waski_6_1),
                new object[] {Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(parent.v_NaZak.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_ZAK_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_ST_Brutto.S_Kwota < parent.v_ZAK_ST_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_ZAK_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_ST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_WNP_Brutto.S_Kwota < parent.v_ZAK_WNP_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_ZAK_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WNP_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um.S_Procent, "###.##"), Language.Str(parent.v_ZAK_Brutto.S_Kwota < parent.v_ZAK_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_ZAK_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmNarast.S_Kwota, "N#########.##C")},
                new object[] {},
                new object[] {}
              );


            }
            // Same exclusive WNP/ST test as the wide layout, again emitting only the combined
            // amounts with a three-character label.
            if (parent.parent.parent.P_WNP.Tak_Nie_P && !parent.parent.parent.P_ST.Tak_Nie_P || parent.parent.parent.P_ST.Tak_Nie_P && !parent.parent.parent.P_WNP.Tak_Nie_P) {
              // The label and marker use the same nested conditional as the wide single-group row,
              // so both layouts agree on which group's Brutto/UmNarast decides the "*".
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_waski_2_2),
                new object[] {Language.Str(parent.tableAMNKaSTra.SyZak, "###P0Z0"), Language.Str(parent.v_NaZak.nazwa_1, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.P_ST.Tak_Nie_P && !parent.parent.parent.P_WNP.Tak_Nie_P ? " ST" : !parent.parent.parent.P_ST.Tak_Nie_P && parent.parent.parent.P_WNP.Tak_Nie_P ? "WNP" : "", "XXX"), Language.Str(parent.v_ZAK_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um.S_Procent, "###.##"), Language.Str(parent.parent.parent.P_ST.Tak_Nie_P && !parent.parent.parent.P_WNP.Tak_Nie_P ? parent.v_ZAK_ST_Brutto.S_Kwota < parent.v_ZAK_ST_UmNarast.S_Kwota ? "*" : "" : !parent.parent.parent.P_ST.Tak_Nie_P && parent.parent.parent.P_WNP.Tak_Nie_P ? parent.v_ZAK_WNP_Brutto.S_Kwota < parent.v_ZAK_WNP_UmNarast.S_Kwota ? "*" : "" : "", "X"), Language.Str(parent.v_ZAK_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_ZAK_UmNarast.S_Kwota, "N#########.##C")},
                new object[] {},
                new object[] {}
              );


            }
          }
        }
        // Totals branch: each sub-case first checks the remaining page space, then appends
        // separator lines and the v_OG_ total rows, and finally advances the shared line counter
        // by a fixed amount.
        if (Strings.StrEquals(PAR_Co, "O")) {
          // The two width branches differ only in which layout types they append and in the line
          // numbers used for the page check and the counter step.
          if (parent.parent.parent.P_Szeroki.Tak_Nie_P) {
            // Both groups requested: ST totals, WNP totals and combined totals are printed, each
            // preceded by a separator line, with a closing separator at the end.
            if (parent.parent.parent.P_WNP.Tak_Nie_P && parent.parent.parent.P_ST.Tak_Nie_P) {
              // Reserves 8 lines ahead of printing; for example, v_NR_Lini 55 with
              // DL_strony_wydruku 60 gives 63 > 60, so a new page is started first, while at 52
              // the sum 60 is not greater and printing continues on the current page.
              if (parent.parent.parent.v_NR_Lini + 8L > parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
                // A fresh page-start task is created on each break and replaces any earlier one
                // held in TaskPocz_STRONY_1.
                TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                // Runs synchronously before any row of this block is appended, so whatever it
                // writes comes ahead of the totals.
                TaskPocz_STRONY_1.Run();
              }
              // Separator width follows P_szerokosc_wydruku, the number of dashes repeated, and is
              // then passed through the long X mask.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__3),
                new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                new object[] {},
                new object[] {}
              );
              // ST totals come first; their marker column compares v_OG_ST_Brutto with
              // v_OG_ST_UmNarast just as the per-item rows do.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_szeroki_1),
                new object[] {Language.Str(parent.v_OG_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota < parent.v_OG_ST_UmNarast.S_Kwota ? "*" : "", "X")},
                new object[] {},
                new object[] {}
              );
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__3),
                new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                new object[] {},
                new object[] {}
              );
              // WNP totals follow the second separator and use the same 12-column shape as the ST
              // totals row.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_szeroki_1),
                new object[] {Language.Str(parent.v_OG_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota < parent.v_OG_WNP_UmNarast.S_Kwota ? "*" : "", "X")},
                new object[] {},
                new object[] {}
              );
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__3),
                new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                new object[] {},
                new object[] {}
              );
              // The combined v_OG_ totals close the block after the third separator, and a fourth
              // separator is appended below.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_szeroki_2),
                new object[] {Language.Str(parent.v_OG_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_Brutto.S_Kwota < parent.v_OG_UmNarast.S_Kwota ? "*" : "", "X")},
                new object[] {},
                new object[] {}
              );
              // The counter moves by 6 here while the page check above reserved 8. The step is
              // added to the value left after any page-start call, so changing either number
              // changes where later breaks fall.
              parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 6L;
            }
            // Reached when at least one flag is clear, and never together with the block above,
            // because this test is the negation of that one.
            if (!parent.parent.parent.P_WNP.Tak_Nie_P || !parent.parent.parent.P_ST.Tak_Nie_P) {
              // Reserves 4 lines; for example, v_NR_Lini 57 with DL_strony_wydruku 60 gives 61 >
              // 60 and triggers a new page.
              if (parent.parent.parent.v_NR_Lini + 4L > parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
                TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                TaskPocz_STRONY_1.Run();
              }
              // Only one separator is appended in this case, above the single group's totals row;
              // no combined totals row is printed.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__3),
                new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                new object[] {},
                new object[] {}
              );
              // Exactly one of the two following rows is appended when only one flag is set,
              // because each is guarded by its own flag.
              if (parent.parent.parent.P_ST.Tak_Nie_P) {
                parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_szeroki_1),
                  new object[] {Language.Str(parent.v_OG_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota < parent.v_OG_ST_UmNarast.S_Kwota ? "*" : "", "X")},
                  new object[] {},
                  new object[] {}
                );
              }
              if (parent.parent.parent.P_WNP.Tak_Nie_P) {
                parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_szeroki_1),
                  new object[] {Language.Str(parent.v_OG_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota < parent.v_OG_WNP_UmNarast.S_Kwota ? "*" : "", "X")},
                  new object[] {},
                  new object[] {}
                );
              }
              // Advances the counter by 2 after the separator and the one totals row, using the
              // same counter the page check reads.
              parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 2L;
            }
          }
          // Narrow layout of the totals; it reserves and advances more lines than the wide layout
          // for the same set of rows.
          if (!parent.parent.parent.P_Szeroki.Tak_Nie_P) {
            // Same structure as the wide case: ST, WNP and combined totals, each below a
            // separator, followed by a closing separator.
            if (parent.parent.parent.P_WNP.Tak_Nie_P && parent.parent.parent.P_ST.Tak_Nie_P) {
              // Reserves 11 lines; for example, v_NR_Lini 50 with DL_strony_wydruku 60 gives 61 >
              // 60, so even a page with 10 lines left gets a break here.
              if (parent.parent.parent.v_NR_Lini + 11L > parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
                TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                TaskPocz_STRONY_1.Run();
              }
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__3),
                new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                new object[] {},
                new object[] {}
              );
              // The narrow totals row puts the WP amounts, UmBiez, Brutto, Netto, percentage and
              // marker first, and the Um amounts with UmNarast last, matching the per-item waski
              // order.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_waski_1),
                new object[] {Language.Str(parent.v_OG_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota < parent.v_OG_ST_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_OG_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmNarast.S_Kwota, "N#########.##C")},
                new object[] {},
                new object[] {}
              );
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__3),
                new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                new object[] {},
                new object[] {}
              );
              // The WNP totals use the same narrow column order as the ST totals row above.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_waski_1),
                new object[] {Language.Str(parent.v_OG_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota < parent.v_OG_WNP_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_OG_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmNarast.S_Kwota, "N#########.##C")},
                new object[] {},
                new object[] {}
              );
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__3),
                new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                new object[] {},
                new object[] {}
              );
              // Combined narrow totals; its marker compares v_OG_Brutto with v_OG_UmNarast.
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_waski_1),
                new object[] {Language.Str(parent.v_OG_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_Brutto.S_Kwota < parent.v_OG_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_OG_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_UmNarast.S_Kwota, "N#########.##C")},
                new object[] {},
                new object[] {}
              );
              // Advances by 9 after a check that reserved 11, mirroring the 8/6 pair of the wide
              // layout.
              parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 9L;
            }

            // Single-group narrow totals, reached when at least one flag is clear.
            if (!parent.parent.parent.P_WNP.Tak_Nie_P || !parent.parent.parent.P_ST.Tak_Nie_P) {
              // Reserves 5 lines; for example, v_NR_Lini 56 with DL_strony_wydruku 60 gives 61 >
              // 60 and starts a new page.
              if (parent.parent.parent.v_NR_Lini + 5L > parent.parent.parent.P_DL_strony.DL_strony_wydruku) {
                TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                TaskPocz_STRONY_1.Run();
              }
              parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska__3),
                new object[] {Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")},
                new object[] {},
                new object[] {}
              );
              // As in the wide case, each group row is guarded separately, so only the requested
              // group's totals are printed.
              if (parent.parent.parent.P_ST.Tak_Nie_P) {
                parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_ST_waski_1),
                  new object[] {Language.Str(parent.v_OG_ST_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_ST_Brutto.S_Kwota < parent.v_OG_ST_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_OG_ST_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_ST_UmNarast.S_Kwota, "N#########.##C")},
                  new object[] {},
                  new object[] {}
                );
              }
              if (parent.parent.parent.P_WNP.Tak_Nie_P) {
                parent.parent.IOuDrukarkaEkranPlik.Append(typeof(Report_Ogolem_Ogolem_WNP_waski_1),
                  new object[] {Language.Str(parent.v_OG_WNP_WP_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_WP_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmBiez.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Netto.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um.S_Procent, "###.##"), Language.Str(parent.v_OG_WNP_Brutto.S_Kwota < parent.v_OG_WNP_UmNarast.S_Kwota ? "*" : "", "X"), Language.Str(parent.v_OG_WNP_Um_BO.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Milaro.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_Um_Roz.S_Kwota, "N#########.##C"), Language.Str(parent.v_OG_WNP_UmNarast.S_Kwota, "N#########.##C")},
                  new object[] {},
                  new object[] {}
                );
              }
              // Advances by 3 after one separator and one group row.
              parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + 3L;
            }
          }
        }
      }
    }

    // =====================================
    // Method Ogolem.Run
    // =====================================
    
    public virtual void Run()
    {
      // A new control object is created on every Run, so no row position or key state carries over
      // from a previous run.
      executionControl      = new ExecutionControl('M', true, true, true, true);
      // All ten layout objects are built here with this as owner before any row is appended, and
      // are released after the loop.
      textDataOgolem_Zaklad_szeroki_3_1 = new Report_Ogolem_Zaklad_szeroki_3_1(this);
      textDataOgolem_Zaklad_szeroki_1_2 = new Report_Ogolem_Zaklad_szeroki_1_2(this);
      textDataOgolem_Zaklad_waski_6_1 = new Report_Ogolem_Zaklad_waski_6_1(this);
      textDataOgolem_Zaklad_waski_2_2 = new Report_Ogolem_Zaklad_waski_2_2(this);
      textDataOgolem_Ogolem_WNP_szeroki_1 = new Report_Ogolem_Ogolem_WNP_szeroki_1(this);
      textDataOgolem_Ogolem_ST_szeroki_1 = new Report_Ogolem_Ogolem_ST_szeroki_1(this);
      textDataOgolem_Ogolem_szeroki_2 = new Report_Ogolem_Ogolem_szeroki_2(this);
      textDataOgolem_Ogolem_WNP_waski_1 = new Report_Ogolem_Ogolem_WNP_waski_1(this);
      textDataOgolem_Ogolem_ST_waski_1 = new Report_Ogolem_Ogolem_ST_waski_1(this);
      textDataOgolem_Ogolem_waski_1 = new Report_Ogolem_Ogolem_waski_1(this);
      // The control stays on FormStack for the whole loop and is removed only after Terminate, so
      // child tasks are shut down while this level is still registered.
      FormStack.Stack.Add(executionControl);
      // RowLoadData decides when the loop stops. If CurrentDataRow starts at -1, row 0 loads and
      // sets it to 0, the next call sees 0 and returns false, and the body runs once.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
        // Rows are appended before ApplicationEvents, so pending application events are handled
        // only after each row's output has been queued.
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      // Forwards termination to the last page-start task, if one was created, before the control
      // leaves FormStack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      // Clearing the layout references after the run leaves the instance with no per-run objects
      // until Run is called again.
      textDataOgolem_Zaklad_szeroki_3_1 = null;
      textDataOgolem_Zaklad_szeroki_1_2 = null;
      textDataOgolem_Zaklad_waski_6_1 = null;
      textDataOgolem_Zaklad_waski_2_2 = null;
      textDataOgolem_Ogolem_WNP_szeroki_1 = null;
      textDataOgolem_Ogolem_ST_szeroki_1 = null;
      textDataOgolem_Ogolem_szeroki_2 = null;
      textDataOgolem_Ogolem_WNP_waski_1 = null;
      textDataOgolem_Ogolem_ST_waski_1 = null;
      textDataOgolem_Ogolem_waski_1 = null;
    }
    
    /// <summary>
    /// The parameter is written to the field directly and not through the PAR_Co setter, so no
    /// dirty flag is set and no update event fires. It is normalised with FormatPAR_Co, so an
    /// override of that property changes the format used here.
    /// </summary>
    public virtual void Run(string ParamPAR_Co)
    {
      field_PAR_Co = Language.ZeroStr(ParamPAR_Co, FormatPAR_Co);
      Run();
    }

    // =====================================
    // Method Ogolem.Terminate
    // =====================================
    
    public virtual void Terminate()
    {
      // Null when no page break happened during the run; only the most recent page-start task is
      // terminated.
      if (TaskPocz_STRONY_1 != null) {
        TaskPocz_STRONY_1.Terminate();
      }
    }

    // =====================================
    // Method Ogolem.CloseForm
    // =====================================
    
    public virtual void CloseForm()
    {
      // Forwards to the last page-start task only. This level holds no form state of its own to
      // close.
      if (TaskPocz_STRONY_1 != null) {
        TaskPocz_STRONY_1.CloseForm();
      }
    }

    // =====================================
    // Method Ogolem.RowLoadData
    // =====================================
    
    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled while a row loads, and every return path below re-enables them.
      executionControl.DisableKeys = true;
      bool value;
      bool exitMethod = true;
      // exitMethod is always true, so any CurrentDataRow other than -1 ends the loop without
      // calling DataInitialize.
      if (executionControl.CurrentDataRow != -1) {
        if (exitMethod) {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize returns true for every row number, so once this point is reached the load
      // succeeds.
      value = DataInitialize(RowNumber);
      // The row number is recorded whether or not loading succeeded, so the next call sees a value
      // other than -1 and stops.
      executionControl.CurrentDataRow = RowNumber;
      if (value) {
        // Both outcomes clear the dirty flag before returning, so PAR_Co changes made before the
        // load are not reported after it.
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }

    // =====================================
    // Method Ogolem.DataInitialize
    // =====================================
    
    private bool DataInitialize(int RowNumber)
    {
      // Holds no per-row data source, so every row number counts as loaded, and RowLoadData's
      // CurrentDataRow check alone limits the loop.
      return true;
    }

    // =====================================
    // Method Ogolem.ProcessKeys
    // =====================================
    
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      {
        // Key handling is passed only to the current page-start task, if one exists; its result is
        // ignored.
        if (TaskPocz_STRONY_1 != null) {
          TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
        }
      }
      // Always returns false, whatever sendKeyBack is and whatever the page-start task did.
      return false;
    }
    
  }
}
#pragma warning restore 109
