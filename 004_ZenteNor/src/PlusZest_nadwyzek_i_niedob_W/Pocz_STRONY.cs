/*
 * Prints the page-start block of a printout. It closes the previous page and prints a full or
 * short page header, reading and updating print state held by parent.parent.parent and writing
 * report lines through parent.parent.IODrukarkaEkranPlik. Run puts an ExecutionControl on
 * FormStack, calls RowLoadData until it returns false, then calls TaskFinalize and Terminate
 * before removing the control. TaskFinalize obtains the IPlusiNagl_strony_linia_2_PROC program
 * from ClassRepository, runs it and copies its outputs back into the shared state; Terminate and
 * CloseForm release it. The single boolean PAR_Pelny_naglowek forces the full header form.
 */
namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using KMPRuntime.Lang;
  using KMPRuntime.Flow;
  using KMPRuntime.Attribute;
  
  
  public class Pocz_STRONY
  {
    private const string format_PAR_Pelny_naglowek = @"X";
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    
    /// <summary>
    /// Backing value for PAR_Pelny_naglowek. Writing it directly, as Run(bool?) and the raw setter
    /// registered in RegisterFields do, skips the dirty flag and the update event.
    /// </summary>
    public bool field_PAR_Pelny_naglowek;

    /// <summary>
    /// Set by the property setter on a real change and cleared by ResetDirty after every
    /// RowLoadData call; RegisterFields exposes it as the dirty query.
    /// </summary>
    public bool isDirty_PAR_Pelny_naglowek;

    [ParentProgram(false, true)]
    public Wydruk parent;

    /// <summary>
    /// Obtained again each time TaskFinalize reaches the page-closing branch and stays null
    /// otherwise, which is why Terminate, CloseForm and ProcessKeys check it before use.
    /// </summary>
    public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

    public Pocz_STRONY()
    {
      RegisterFields();
    }
    
    public Pocz_STRONY(Wydruk parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }

    // Zmienna PAR_ -Pelny naglowek

    public virtual string FormatPAR_Pelny_naglowek
    {
      get { return format_PAR_Pelny_naglowek; }
    }


    public virtual bool PAR_Pelny_naglowek
    {
      get
      {
        return field_PAR_Pelny_naglowek;
      }
      set
      {
        // Assigning the value already held does nothing, so the dirty flag is set and
        // eventUpdate_PAR_Pelny_naglowek is raised only on an actual change.
        if (field_PAR_Pelny_naglowek != value)
        {
          field_PAR_Pelny_naglowek = value;
          isDirty_PAR_Pelny_naglowek = true;
          if (eventUpdate_PAR_Pelny_naglowek != null)
          {
            eventUpdate_PAR_Pelny_naglowek(this, null);
          }
        }
      }
      }
    /// <summary>
    /// String view of the flag using the format "X". The setter parses through Language.ValBool and
    /// then assigns through the property, so the change rules above apply.
    /// </summary>
    public virtual string PAR_Pelny_naglowek_String
    {
      get
      {
      return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
      }
      set
      {
        PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
      }
    }

    public event EventHandler eventUpdate_PAR_Pelny_naglowek;


    /// <summary>
    /// Called from both constructors. It registers the flag with the FieldStack under a display
    /// name, with a getter, a setter that goes through the property, a raw setter that writes only
    /// the backing field, and a dirty query.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new KMPRuntime.Lang.FieldStack(this, false);
      
      reflect.Register(
      "PAR -Pelny naglowek", 
      null, 
      typeof(bool), 
      delegate
      {
        return PAR_Pelny_naglowek;
      }, 
      delegate (object val)
      {
        PAR_Pelny_naglowek = (bool) val;
      }
      , 
      delegate (object val)
      {
        field_PAR_Pelny_naglowek = (bool) val;
      }
      ,           
      delegate ()
      {
        return isDirty_PAR_Pelny_naglowek;
      }
                );
    }
    
    private void ResetDirty()
    {
      isDirty_PAR_Pelny_naglowek = false;
    }
    
    /// <summary>
    /// Factory used in place of the constructor; each call returns a new instance tied to the given
    /// Wydruk.
    /// </summary>
    public static Pocz_STRONY Provide(Wydruk parentControl)
    {
      
      return new Pocz_STRONY(parentControl);
    }
    
    private void TaskFinalize()
    {
      {
        // No header has been printed yet, so the page opens with the full wide header. Its first
        // column is always empty here because the inner condition is false, and the line counter
        // grows by the full header length instead of being reset.
        if (!parent.parent.parent.Czy_byl_NAGL_wydruku) {
          // The last two columns depend on P_Klucz: for "C" only the Zakład text is filled, for
          // "D" both Zakład and Stanowisko, and for any other key both are empty strings padded to
          // their format widths.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_16), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : @"", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.StrEquals(parent.parent.parent.P_Klucz, @"C") || Strings.StrEquals(parent.parent.parent.P_Klucz, @"D") ? @"Zakład " + Language.Str(parent.tableROB_WydrukInw.SyZak.SY_zakladu_Z, @"#3P0Z0") + @" " + parent.tableAMSZaklLink23.NaZak : @"", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.StrEquals(parent.parent.parent.P_Klucz, @"D") ? @"Stanowisko " + Language.Str(parent.tableROB_WydrukInw.SyStan.Konto_anal_, @"#7P0Z0") + @" " + parent.tableAMStanKoszLink29.NaStan : @"", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
          parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
        }
      }
      // Closing an existing page: the page number is advanced first, so the footer carries the
      // incremented value, e.g. 3 becomes 4 and 4 is printed in the #### field, followed by
      // character code 12.
      if (parent.parent.parent.Czy_byl_NAGL_wydruku) {
        parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
        parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_18), new object[] { Language.Str(parent.parent.parent.v_NR_Strony_wydruku, @"####"), Language.Str(Language.ToOldChar(12), @"X") }, new object[0], new object[0]);
        // The sub-program receives width, title, page number and the current header line. Its
        // results are copied back below, overwriting the shared values, so the header printed next
        // uses the RET_Linia_2 line it returns.
        ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
        ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
        
        parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
        
        parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
        
        parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
        
        parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
        
        // This branch and the next one exclude each other and one of them always runs: the full
        // header when either PAR_Pelny_naglowek or P_Nagl_na_stron_.Tak_Nie_P is true, the short
        // header only when both are false.
        if (PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_16), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : @"", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.StrEquals(parent.parent.parent.P_Klucz, @"C") || Strings.StrEquals(parent.parent.parent.P_Klucz, @"D") ? @"Zakład " + Language.Str(parent.tableROB_WydrukInw.SyZak.SY_zakladu_Z, @"#3P0Z0") + @" " + parent.tableAMSZaklLink23.NaZak : @"", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.StrEquals(parent.parent.parent.P_Klucz, @"D") ? @"Stanowisko " + Language.Str(parent.tableROB_WydrukInw.SyStan.Konto_anal_, @"#7P0Z0") + @" " + parent.tableAMStanKoszLink29.NaStan : @"", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        }
        if (!PAR_Pelny_naglowek && !parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) {
          parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_16), new object[] { Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : @"", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, @"UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.StrEquals(parent.parent.parent.P_Klucz, @"C") || Strings.StrEquals(parent.parent.parent.P_Klucz, @"D") ? @"Zakład " + Language.Str(parent.tableROB_WydrukInw.SyZak.SY_zakladu_Z, @"#3P0Z0") + @" " + parent.tableAMSZaklLink23.NaZak : @"", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.StrEquals(parent.parent.parent.P_Klucz, @"D") ? @"Stanowisko " + Language.Str(parent.tableROB_WydrukInw.SyStan.Konto_anal_, @"#7P0Z0") + @" " + parent.tableAMStanKoszLink29.NaStan : @"", @"XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
        }
        // The line counter is reset, not added to. The full length is used whenever the full
        // header form was printed above.
        parent.parent.parent.v_NR_Lini = PAR_Pelny_naglowek || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
      }
    }
    /// <summary>
    /// TaskFinalize must come before Terminate, because Terminate releases the sub-program that
    /// TaskFinalize creates; the control stays on FormStack until both are done.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(this.executionControl);
      // ApplicationEvents runs once per loaded row; only RowLoadData's result decides when the
      // loop ends.
      for (int RowNumber=0;RowLoadData(RowNumber);RowNumber++) {
        this.executionControl.ApplicationEvents();
      }
      TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(this.executionControl);
    }
    
    public virtual void Run(bool? ParamPAR_Pelny_naglowek)
    {
      // A null argument keeps the current value. A value is stored straight into the backing
      // field, so no update event is raised and the dirty flag stays unchanged.
      if (ParamPAR_Pelny_naglowek.HasValue) field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
      Run();
    }
    
    
    /// <summary>
    /// Terminates the sub-program and then calls CloseForm, which closes it too, so the sub-program
    /// gets Terminate before CloseForm.
    /// </summary>
    public virtual void Terminate()
    {
      if (ProgPlusiNagl_strony_linia_2_PROC != null) {
        ProgPlusiNagl_strony_linia_2_PROC.Terminate();
      }
      CloseForm();
    }
    
    public virtual void CloseForm()
    {
      if (ProgPlusiNagl_strony_linia_2_PROC != null) {
        ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
      }
    }
    
    
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool result;
      bool need_exit = true;


      need_exit = need_exit || Keyboard.PoolEscKey();
      // need_exit starts true, so it is true here whatever the key poll returns. Once
      // CurrentDataRow holds anything other than -1 the call returns false: after the first load
      // sets it to 0, the call for row 1 ends the loop in Run.
      if (executionControl.CurrentDataRow != -1)
      {
        if (need_exit) {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize returns true. The row number is recorded whatever the result, and both
      // paths clear dirty flags and re-enable keys.
      result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (result)
      {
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
    
    private bool DataInitialize(int RowNumber)
    {
      return true;
    }

    /// <summary>
    /// Forwards key handling to the sub-program when it exists and returns false in every case,
    /// whatever the sub-program does.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      if (ProgPlusiNagl_strony_linia_2_PROC != null)
      {
        ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
      }
      return false;
    }
  }
}
