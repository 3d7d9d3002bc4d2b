/*
 * Prints the page heading of a report. Run loops over rows through RowLoadData and then calls
 * TaskFinalize. TaskFinalize chooses a heading layout and appends it to the output object held
 * three parents up, using flags, counters and heading lines kept four parents up. When no print
 * heading has been made yet, it appends a full heading and advances the line counter. Otherwise it
 * closes the current page, increments the page number, rebuilds the second heading line through a
 * separately provided sub-program and appends a full or short heading chosen by width and by
 * PAR_Pelny_naglowek.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
  using System;
  using System.Windows.Forms;
  using KMPRuntime.Lang;
  using KMPRuntime.Flow;
  using KMPRuntime.Report;
  using KMPRuntime.Attribute;
  using RalsaDex;
  using ZenteNor.AllPrograms;

  public class Pocz_STRONY_1
  {
    /// <summary>
    /// Format passed to both Language.Str and Language.ValBool, so converting the flag to text and
    /// back uses the same format.
    /// </summary>
    private const string format_PAR_Pelny_naglowek = "X";


    /// <summary>
    /// Created anew by each Run call and kept on FormStack for the length of the run; RowLoadData
    /// uses it to gate keys and record the current row.
    /// </summary>
    public ExecutionControl executionControl;

    /// <summary>
    /// Built by RegisterFields in both constructors and holds the single registered flag.
    /// </summary>
    public FieldStack reflect;

    /// <summary>
    /// Backing value of PAR_Pelny_naglowek; the FieldStack setField delegate writes it directly,
    /// skipping the dirty flag and the update event.
    /// </summary>
    public bool field_PAR_Pelny_naglowek;

    /// <summary>
    /// Set by the property setter on a real change and cleared by ResetDirty after every row load.
    /// </summary>
    public bool isDirty_PAR_Pelny_naglowek;

    /// <summary>
    /// parent.parent.parent supplies IOuDrukarkaEkranPlik, and parent.parent.parent.parent holds
    /// the print flags, counters and heading lines that TaskFinalize reads and writes.
    /// </summary>
    [ParentProgram(false, true)]
    public global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Ogolem parent;

    /// <summary>
    /// Obtained from ClassRepository only in the page-break branch of TaskFinalize, so it can be
    /// null; Terminate, CloseForm and ProcessKeys check for that before forwarding.
    /// </summary>
    public global::ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

    private EventHandler handlerUpdate_PAR_Pelny_naglowek;


    public Pocz_STRONY_1()
    {
      RegisterFields();
    }

    public Pocz_STRONY_1(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Ogolem parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    public virtual string FormatPAR_Pelny_naglowek
    {
      get
      {
        return format_PAR_Pelny_naglowek;
      }
    }

    /// <summary>
    /// Assigning the value already held does nothing; a change marks the field dirty and raises
    /// eventUpdate_PAR_Pelny_naglowek with null event data, so setting true twice in a row raises
    /// the event once.
    /// </summary>
    public virtual bool PAR_Pelny_naglowek
    {
      get
      {
        return field_PAR_Pelny_naglowek;
      }
      set
      {
        if (field_PAR_Pelny_naglowek != value)
        {
          field_PAR_Pelny_naglowek = value;
          isDirty_PAR_Pelny_naglowek = true;
          if (handlerUpdate_PAR_Pelny_naglowek != null)
            handlerUpdate_PAR_Pelny_naglowek(this, null);
        }
      }
    }

    /// <summary>
    /// Writing parses the text with Language.ValBool and then goes through the property setter, so
    /// dirty tracking and the event still apply.
    /// </summary>
    public virtual string PAR_Pelny_naglowek_String
    {
      get
      {
        return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
      }
      set
      {
        PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
      }
    }
    public event global::System.EventHandler eventUpdate_PAR_Pelny_naglowek { add { handlerUpdate_PAR_Pelny_naglowek += value; } remove { handlerUpdate_PAR_Pelny_naglowek -= value; } }

    /// <summary>
    /// The setValue delegate goes through the property, while setField writes only the backing
    /// value; isDirty reports the flag cleared by ResetDirty.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);

      reflect.Register("PAR -Pelny naglowek", null, typeof(bool), 
        // getValue property
        delegate()
        {
          return this.PAR_Pelny_naglowek;
        }
        ,
        // setValue method
        delegate(object val)
        {
          this.PAR_Pelny_naglowek = (bool)val;
        }
        ,
        // setField method
        delegate(object val)
        {
          this.field_PAR_Pelny_naglowek = (bool)val;
        }
        ,
        // isDirty method
        delegate()
        {
          return this.isDirty_PAR_Pelny_naglowek;
        }
        );
    }

    /// <summary>
    /// Called after each row fetch, on both the success and failure paths.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_PAR_Pelny_naglowek = false;
    }

    public static global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Pocz_STRONY_1 Provide(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Ogolem parentControl)
    {
      return new global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Pocz_STRONY_1(parentControl);
    }

    /// <summary>
    /// Runs once after the row loop ends; its two top-level blocks test opposite values of
    /// Czy_byl_NAGL_wydruku.
    /// </summary>
    private void TaskFinalize()
    {
      // No heading printed yet: append the full wide or narrow layout according to P_Szeroki, then
      // add the full heading length to the line count.
      if (!parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
      {
        if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
        {
          parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_pelny_szeroki_20), new object[]
          {
            Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
            Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[]{}, new object[]{});
        }
        // Tests the opposite of the previous condition, selecting the narrow full layout.
        if (!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
        {
          parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_pelny_waski_16), new object[]
          {
            Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
            Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[]{}, new object[]{});
        }
        // Added to rather than reset, unlike the page-break branch; for example, v_NR_Lini 3 with
        // v_dl_nagl_PELNEGO 6 gives 9.
        parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
      }
      if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
      {
        // The number is incremented before the page-end record is appended, so the record carries
        // the new number; for example, 4 becomes 5 and 5 is printed.
        parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
        parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Report_Wydruk_Koniec_STR_25), new object[]
        {
          Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku, "####"),
          Language.Str(Language.ToOldChar(12), "X")
        }, new object[]{}, new object[]{});
        // The sub-program receives the width, title, page number and current heading line, and its
        // outputs are copied back into the same shared fields, so the heading appended below uses
        // the line it returned as RET_Linia_2.
        ProgPlusiNagl_strony_linia_2_PROC = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<global::ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
        ProgPlusiNagl_strony_linia_2_PROC.Run(new int?(parent.parent.parent.parent.P_szerokosc_wydruku), parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, new int?(parent.parent.parent.parent.v_NR_Strony_wydruku), parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
        parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
        parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
        parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
        parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
        // Four layouts: wide or narrow from P_Szeroki, full when PAR_Pelny_naglowek or
        // P_Nagl_na_stron_ is set and short otherwise. For example, wide with the flag false and
        // P_Nagl_na_stron_ true appends the full wide layout.
        if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
        {
          if ((PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
          {
            parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_pelny_szeroki_20), new object[]
            {
              Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
              Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
              Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[]{}, new object[]{});
          }
        }
        // Short wide layout: only when P_Szeroki is set and both PAR_Pelny_naglowek and
        // P_Nagl_na_stron_ are false.
        if ((parent.parent.parent.parent.P_Szeroki.Tak_Nie_P && ((PAR_Pelny_naglowek == false) && (parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false))))
        {
          parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_krot_szeroki_20), new object[]
          {
            Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
            Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[]{}, new object[]{});
        }
        // Narrow counterpart of the full wide test above.
        if (!parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
        {
          if ((PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
          {
            parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_pelny_waski_16), new object[]
            {
              Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
              Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
              Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
            }, new object[]{}, new object[]{});
          }
        }
        // Short narrow layout: all three conditions false.
        if (((parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false) && ((PAR_Pelny_naglowek == false) && (parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false))))
        {
          parent.parent.parent.IOuDrukarkaEkranPlik.Append(typeof(global::ZenteNor.PlusSyntet_podm_zest_obr_i_stanW.Report_Wydruk_Naglowek_STR_krot_waski_16), new object[]
          {
            Language.Str((parent.parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
            Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
          }, new object[]{}, new object[]{});
        }
        // The line count is reset, not added to, for the new page. Its length follows
        // PAR_Pelny_naglowek or P_Nagl_na_stron_, the same test as the heading variant just
        // chosen.
        parent.parent.parent.parent.v_NR_Lini = ((PAR_Pelny_naglowek || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) ? parent.parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.parent.v_dl_nagl_KROTK_);
      }
    }

    /// <summary>
    /// Registers executionControl on FormStack, runs the row loop, emits the heading in
    /// TaskFinalize and shuts down the sub-program before unregistering.
    /// </summary>
    public virtual void Run()
    {
      // Application start
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      // The loop continues while RowLoadData returns true.
      for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
      {
        // Screen events: AfterRow
        executionControl.ApplicationEvents();
      }
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Forwards termination to the sub-program if TaskFinalize created one, then closes forms
    /// through CloseForm.
    /// </summary>
    public virtual void Terminate()
    {
      if ((ProgPlusiNagl_strony_linia_2_PROC != null))
      {
        ProgPlusiNagl_strony_linia_2_PROC.Terminate();
      }
      CloseForm();
    }

    public virtual void CloseForm()
    {
      if ((ProgPlusiNagl_strony_linia_2_PROC != null))
      {
        ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
      }
    }

    /// <summary>
    /// Keys are disabled while a row is fetched and re-enabled on every return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      // Disable keys
      executionControl.DisableKeys = true;
      bool FetchSuccess;
      // The || short-circuits on the true literal, so Keyboard.PoolEscKey is not evaluated and the
      // flag is always true; after a call sets CurrentDataRow to 0, the next call returns false.
      bool rowLimitReached = (true || Keyboard.PoolEscKey());
      if ((executionControl.CurrentDataRow != -1))
      {
        if (rowLimitReached)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize returns true, so the failure branch below is not reached.
      FetchSuccess = DataInitialize(RowNumber);
      // Update current data row
      executionControl.CurrentDataRow = RowNumber;
      if (FetchSuccess)
      {
        ResetDirty();
        // Enable keys
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        ResetDirty();
        // Enable keys
        executionControl.DisableKeys = false;
        return false;
      }
    }

    private bool DataInitialize(int RowNumber)
    {
      return true;
    }

    /// <summary>
    /// Forwards keys to the sub-program when one exists; false is returned either way.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if ((ProgPlusiNagl_strony_linia_2_PROC != null))
      {
        ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }
}
