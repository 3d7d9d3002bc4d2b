/*
 * Writes page-boundary output to a report writer reached four levels up the parent chain, driven
 * by one bool parameter, PAR_Pelny_naglowek. Run pushes an ExecutionControl, runs a row loop that
 * loads at most one row, then calls TaskFinalize, which reads and writes the page state held on
 * parent and its ancestors. When Czy_byl_NAGL_wydruku is false it appends a full header and
 * advances v_NR_Lini. Otherwise it bumps the page number, appends a page-end record, has the
 * IPlusiNagl_strony_linia_2_PROC program rebuild the width, title, page number and header line,
 * and appends one of four header layouts. Terminate and CloseForm then pass on to that helper
 * program if one was created.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W {
  /// <summary>
  /// Every counter and header line read or written in TaskFinalize belongs to parent or its
  /// ancestors; this class itself holds only the flag, its dirty bit and the helper program
  /// reference.
  /// </summary>
  public class Pocz_STRONY_2 {
    /// <summary>
    /// Returned by FormatPAR_Pelny_naglowek; the string property below passes its own literal with
    /// the same text instead of this constant.
    /// </summary>
    const string format_PAR_Pelny_naglowek = @"X";
    /// <summary>
    /// Created anew in each Run and kept on FormStack for that run; RowLoadData reads and writes
    /// its CurrentDataRow and DisableKeys, so RowLoadData needs Run to have set it.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built by RegisterFields in both constructors; gives access by name to get, set and
    /// dirty-test PAR_Pelny_naglowek.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Backing value; when true, TaskFinalize picks the full header layout even when
    /// P_Nagl_na_stron_ is off.
    /// </summary>
    public bool field_PAR_Pelny_naglowek;
    /// <summary>
    /// Set by the property setter only on a real change, cleared by ResetDirty after each row load;
    /// the raw setter registered in RegisterFields leaves it unchanged.
    /// </summary>
    public bool isDirty_PAR_Pelny_naglowek;
    /// <summary>
    /// Four levels up hold the page counters, flags and header lines; parent.parent holds the two
    /// tables whose SyZak and NaZak appear in every header.
    /// </summary>
    [ParentProgram(false, true)]
    public Rekord_DefKont parent;
    /// <summary>
    /// Assigned only on the page-break path of TaskFinalize and null until then, which is why
    /// Terminate, CloseForm and ProcessKeys test it first.
    /// </summary>
    public AllPrograms.IPlusiNagl_strony_linia_2_PROC
      ProgPlusiNagl_strony_linia_2_PROC;
    /// <summary>
    /// Backing delegate for eventUpdate_PAR_Pelny_naglowek; null while no handler is attached.
    /// </summary>
    EventHandler updatedPAR_Pelny_naglowek;

    /// <summary>
    /// Leaves parent null; TaskFinalize dereferences parent right away, so parent must be assigned
    /// before Run.
    /// </summary>
    public Pocz_STRONY_2() {
      RegisterFields();
    }

    public Pocz_STRONY_2(Rekord_DefKont
          parentControl) {
      parent=parentControl;
      RegisterFields();
    }

    public virtual string FormatPAR_Pelny_naglowek {
      get {
        return format_PAR_Pelny_naglowek;
      }
    }

    public virtual bool PAR_Pelny_naglowek {
      get {
        return this.field_PAR_Pelny_naglowek;
      }
      set {
        // Writing the same value does nothing: no dirty flag, no event. A change, e.g. false to
        // true, marks the field dirty and raises the event with null EventArgs.
        if (field_PAR_Pelny_naglowek!=value) {
          field_PAR_Pelny_naglowek=value;
          isDirty_PAR_Pelny_naglowek=true;
          if (this.updatedPAR_Pelny_naglowek!=null)
            updatedPAR_Pelny_naglowek(this, null);
        }
      }
    }

    /// <summary>
    /// Text form of the flag, converted by Language.Str and Language.ValBool with the literal
    /// format; assigning it goes through the bool setter, so a change marks dirty and raises the
    /// event.
    /// </summary>
    public virtual string PAR_Pelny_naglowek_String {
      get {
        return Language.Str(PAR_Pelny_naglowek, @"X");
      }
      set {
        PAR_Pelny_naglowek=Language.ValBool(value, @"X");
      }
    }

    /// <summary>
    /// Add and remove take a lock on this instance so concurrent subscriptions do not overwrite
    /// each other's combined delegate.
    /// </summary>
    public event EventHandler
        eventUpdate_PAR_Pelny_naglowek {
      add {
        lock(this) {
          updatedPAR_Pelny_naglowek+=value;
        }
      }
      remove {
        lock(this) {
          updatedPAR_Pelny_naglowek-=value;
        }
      }
    }

    /// <summary>
    /// Registers the parameter under the name PAR -Pelny naglowek with four delegates: a getter, a
    /// setter through the property, a raw setter and a dirty test. Both setters unbox with
    /// (bool)val, so a null or non-bool object throws.
    /// </summary>
    void RegisterFields() {
      reflect=new FieldStack(this, false);
      reflect.Register(@"PAR -Pelny naglowek", null, typeof(bool),
        new FieldStack.GetValue(
          delegate() {
            return PAR_Pelny_naglowek;
          }),
        new FieldStack.SetValue(
          delegate(object val) {
            PAR_Pelny_naglowek=((bool)val);
          }),
        new FieldStack.SetValue(
          delegate(object val) {
            // Raw setter: writes the field directly, so unlike the setter above it neither marks
            // dirty nor raises the update event.
            field_PAR_Pelny_naglowek=((bool)val);
          }),
        new FieldStack.IsDirty(
          delegate() {
            return isDirty_PAR_Pelny_naglowek;
          }));
    }

    /// <summary>
    /// Called after every load in RowLoadData, whatever the load returned.
    /// </summary>
    void ResetDirty() {
      isDirty_PAR_Pelny_naglowek=false;
    }

    public static Pocz_STRONY_2 Provide(
          Rekord_DefKont parentControl) {
      return new Pocz_STRONY_2(parentControl);
    }

    void TaskFinalize() {
      // First-header path. Inside this branch the flag tested in each first argument is false, so
      // the header line passed is always the empty string formatted by the first pattern.
      if (!parent.parent.parent.parent.
          Czy_byl_NAGL_wydruku) {
        if (parent.parent.parent.parent.P_Szeroki.
            Tak_Nie_P)
          parent.parent.parent.IODrukarkaEkranPlik.Append(
            typeof( Report_Wydruk_Naglowek_STR_pelny_szeroki_11),
            new object[] {
            Language.Str(parent.parent.parent.parent.
              Czy_byl_NAGL_wydruku ? parent.parent.parent.
              parent.v_Linia_nagl_strony.Linia_wydruku : "",
              @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.parent.parent.
              v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
            Language.Str(parent.parent.parent.parent.
              v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.tableAMNKaSTra.
              SyZak, @"###P0Z0"),
            Language.Str(parent.parent.tableAMSZaklLink58.
              NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") },
            new object[0], new object[0]);
        // Exact negation of the test above, so exactly one of the two full headers is appended,
        // wide or narrow by P_Szeroki.
        if (!(parent.parent.parent.parent.P_Szeroki.
            Tak_Nie_P))
          parent.parent.parent.IODrukarkaEkranPlik.Append(
            typeof( Report_Wydruk_Naglowek_STR_pelny_waski_9),
            new object[] {
            Language.Str(parent.parent.parent.parent.
              Czy_byl_NAGL_wydruku ? parent.parent.parent.
              parent.v_Linia_nagl_strony.Linia_wydruku : "",
              @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.parent.parent.
              v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
            Language.Str(parent.parent.parent.parent.
              v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.tableAMNKaSTra.
              SyZak, @"###P0Z0"),
            Language.Str(parent.parent.tableAMSZaklLink58.
              NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") },
            new object[0], new object[0]);
        // Adds to the counter instead of resetting it: e.g. v_NR_Lini 0 and v_dl_nagl_PELNEGO 6
        // give 6.
        parent.parent.parent.parent.v_NR_Lini=parent.
              parent.parent.parent.v_NR_Lini+
              parent.parent.parent.parent.
              v_dl_nagl_PELNEGO;
      }
      // Page-break path. The page number is bumped before the page-end record, so the record shows
      // the new number (3 becomes 4, printed with ####). The helper must run before the header
      // Append because that Append's first argument reads the v_Linia_nagl_strony line the helper
      // writes back.
      if (parent.parent.parent.parent.
          Czy_byl_NAGL_wydruku) {
        parent.parent.parent.parent.v_NR_Strony_wydruku=
              parent.parent.parent.parent.
              v_NR_Strony_wydruku+1;
        // Page-end record: the page number formatted with #### and the character
        // Language.ToOldChar makes from code 12.
        parent.parent.parent.IODrukarkaEkranPlik.Append(
          typeof( Report_Wydruk_Koniec_STR_12),
          new object[] {
          Language.Str(parent.parent.parent.parent.
            v_NR_Strony_wydruku, @"####"),
          Language.Str(Language.ToOldChar(12), @"X") },
          new object[0], new object[0]);
        // Fetched from ClassRepository on each pass through this branch, replacing any earlier
        // reference.
        ProgPlusiNagl_strony_linia_2_PROC=
              ClassRepository.Repository.Provide<AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
        // Receives width, title, the already incremented page number and header line without ref;
        // the results come back only through the four assignments below, which overwrite the
        // ancestor's values with the program's outputs.
        ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.
              parent.parent.
              P_szerokosc_wydruku, parent.parent.parent.
              parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.
              parent.parent.parent.
              v_NR_Strony_wydruku, parent.parent.parent.
              parent.v_Linia_nagl_strony.Linia_wydruku);
        parent.parent.parent.parent.
              P_szerokosc_wydruku=ProgPlusiNagl_strony_linia_2_PROC.
                P_Szerokosc_wydruku;
        parent.parent.parent.parent.v_TYTUL_WYDRUKU.
              Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.
              P_Tytul_wydruku.Linia_wydruku;
        parent.parent.parent.parent.
              v_NR_Strony_wydruku=ProgPlusiNagl_strony_linia_2_PROC.
                P_strona.Nr_strony_wydruku;
        parent.parent.parent.parent.v_Linia_nagl_strony.
              Linia_wydruku=ProgPlusiNagl_strony_linia_2_PROC.
              RET_Linia_2.Linia_wydruku;
        // One of four headers follows: width from P_Szeroki, full when PAR_Pelny_naglowek or
        // P_Nagl_na_stron_ is true, short otherwise. The four tests cover each combination once,
        // so exactly one Append runs; e.g. narrow with both flags false picks krot_waski_9.
        if (parent.parent.parent.parent.P_Szeroki.
            Tak_Nie_P &&
            (PAR_Pelny_naglowek||
            parent.parent.parent.parent.P_Nagl_na_stron_.
            Tak_Nie_P))
          parent.parent.parent.IODrukarkaEkranPlik.Append(
          typeof( Report_Wydruk_Naglowek_STR_pelny_szeroki_11),
          new object[] {
          Language.Str(parent.parent.parent.parent.
            Czy_byl_NAGL_wydruku ? parent.parent.parent.
            parent.v_Linia_nagl_strony.Linia_wydruku : "",
            @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
          Language.Str(parent.parent.parent.parent.
            v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
          Language.Str(parent.parent.parent.parent.
            v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
          Language.Str(parent.parent.tableAMNKaSTra.SyZak,
              @"###P0Z0"),
          Language.Str(parent.parent.tableAMSZaklLink58.
              NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") },
          new object[0], new object[0]);
        // Wide with neither flag set: the short wide header.
        if (parent.parent.parent.parent.P_Szeroki.
            Tak_Nie_P&&!PAR_Pelny_naglowek&&!parent.parent.parent.
            parent.P_Nagl_na_stron_.Tak_Nie_P)
          parent.parent.parent.IODrukarkaEkranPlik.Append(
            typeof( Report_Wydruk_Naglowek_STR_krot_szeroki_11),
            new object[] {
            Language.Str(parent.parent.parent.parent.
              Czy_byl_NAGL_wydruku ? parent.parent.parent.
              parent.v_Linia_nagl_strony.Linia_wydruku : "",
              @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.parent.parent.
              v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
            Language.Str(parent.parent.parent.parent.
              v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.tableAMNKaSTra.
              SyZak, @"###P0Z0"),
            Language.Str(parent.parent.tableAMSZaklLink58.
              NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") },
            new object[0], new object[0]);
        // Narrow with either flag set: the full narrow header.
        if (!(parent.parent.parent.parent.P_Szeroki.
            Tak_Nie_P) &&
            (PAR_Pelny_naglowek||
            parent.parent.parent.parent.P_Nagl_na_stron_.
            Tak_Nie_P))
          parent.parent.parent.IODrukarkaEkranPlik.Append(
          typeof( Report_Wydruk_Naglowek_STR_pelny_waski_9),
          new object[] {
          Language.Str(parent.parent.parent.parent.
            Czy_byl_NAGL_wydruku ? parent.parent.parent.
            parent.v_Linia_nagl_strony.Linia_wydruku : "",
            @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
          Language.Str(parent.parent.parent.parent.
            v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
          Language.Str(parent.parent.parent.parent.
            v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
          Language.Str(parent.parent.tableAMNKaSTra.SyZak,
              @"###P0Z0"),
          Language.Str(parent.parent.tableAMSZaklLink58.
              NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") },
          new object[0], new object[0]);
        // Narrow with neither flag set: the short narrow header.
        if (!(parent.parent.parent.parent.P_Szeroki.
            Tak_Nie_P)&&!PAR_Pelny_naglowek&&!parent.
            parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
          parent.parent.parent.IODrukarkaEkranPlik.Append(
            typeof( Report_Wydruk_Naglowek_STR_krot_waski_9),
            new object[] {
            Language.Str(parent.parent.parent.parent.
              Czy_byl_NAGL_wydruku ? parent.parent.parent.
              parent.v_Linia_nagl_strony.Linia_wydruku : "",
              @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.parent.parent.
              v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"),
            Language.Str(parent.parent.parent.parent.
              v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
            Language.Str(parent.parent.tableAMNKaSTra.
              SyZak, @"###P0Z0"),
            Language.Str(parent.parent.tableAMSZaklLink58.
              NaZak, @"UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") },
            new object[0], new object[0]);
        // Resets the line counter to the header height just printed, not to zero. This test uses
        // the same PAR_Pelny_naglowek or P_Nagl_na_stron_ choice as the header above.
        parent.parent.parent.parent.v_NR_Lini=
              PAR_Pelny_naglowek||
              parent.parent.parent.parent.P_Nagl_na_stron_.
              Tak_Nie_P ? parent.parent.parent.parent.
              v_dl_nagl_PELNEGO : parent.parent.parent.
              parent.v_dl_nagl_KROTK_;
      }
    }

    /// <summary>
    /// Steps run in a fixed order: push the control on FormStack, run the row loop, write the page
    /// output in TaskFinalize, shut the helper down in Terminate, then remove the control.
    /// </summary>
    public virtual void Run() {
      executionControl=new ExecutionControl('M', true, true, true,
        true);
      FormStack.Stack.Add(executionControl);
      // Runs the body at most once, because any call after the first load returns false.
      for(int i=0; RowLoadData(i); i++)
        executionControl.ApplicationEvents();
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// A non-null helper receives Terminate here and then CloseForm through the call below.
    /// </summary>
    public virtual void Terminate() {
      if (ProgPlusiNagl_strony_linia_2_PROC!=null)
        ProgPlusiNagl_strony_linia_2_PROC.Terminate();
      CloseForm();
    }

    public virtual void CloseForm() {
      if (ProgPlusiNagl_strony_linia_2_PROC!=null)
        ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
    }

    /// <summary>Return true if load was successful.</summary>
    public virtual bool RowLoadData(int RowNumber) {
      // Keys stay disabled during the load and are re-enabled on every return path.
      executionControl.DisableKeys=true;
      bool result;
      bool poollin=true;
      // poollin starts true, so the || short-circuits and Keyboard.PoolEscKey is not evaluated.
      poollin=poollin||Keyboard.PoolEscKey();
      // With poollin true, any call after CurrentDataRow has moved off -1 returns here. E.g.
      // RowLoadData(0) loads and stores 0; RowLoadData(1) then returns false.
      if (executionControl.CurrentDataRow!=-1) {
        if (poollin) {
          executionControl.DisableKeys=false;
          return false;
        }
      }
      result=DataInitialize(RowNumber);
      // Recorded whatever DataInitialize returned; this is what makes the next call stop at the
      // check above.
      executionControl.CurrentDataRow=RowNumber;
      if (result) {
        ResetDirty();
        executionControl.DisableKeys=false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys=false;
      return false;
    }

    /// <summary>
    /// Loads nothing and reports success for any row number.
    /// </summary>
    bool DataInitialize(int RowNumber) {
      return true;
    }

    /// <summary>
    /// Passes the keys to the helper when present and ignores its result; returns false in every
    /// case.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if (ProgPlusiNagl_strony_linia_2_PROC!=null)
        ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
