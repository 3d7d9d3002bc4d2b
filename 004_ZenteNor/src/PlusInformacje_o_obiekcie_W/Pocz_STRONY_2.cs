/*
 * Prints a page header on a shared report output when a row loop finishes, choosing between a
 * first header and a page break with a fresh header. Run pushes an ExecutionControl onto
 * FormStack, calls RowLoadData until it returns false, then calls TaskFinalize and Terminate, and
 * pops the control. TaskFinalize reads and updates print state four parent levels up: the header
 * flag, the line and page counters, the width and the header line. It appends wide or narrow
 * header forms through the output three levels up. On a page break it also runs a page-header
 * routine from ClassRepository and copies its results back into that state.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
  #region Program [Opisz_program]
  /// <summary>
  /// Holds one bool parameter with a dirty flag and update event, plus the child page-header
  /// routine that TaskFinalize creates.
  /// </summary>
  public class Pocz_STRONY_2
  {
    /// <summary>
    /// Format passed to Language.Str and Language.ValBool whenever the parameter is turned into
    /// text or parsed from it.
    /// </summary>
    private const string format_PAR_Pelny_naglowek = "X";
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Backing value of PAR_Pelny_naglowek. The raw delegate in RegisterFields writes it directly,
    /// which skips the dirty flag and the update event.
    /// </summary>
    public bool field_PAR_Pelny_naglowek;
    /// <summary>
    /// Set by the property setter only when the value changes. ResetDirty clears it after each
    /// RowLoadData call, and the FieldStack dirty delegate reads it.
    /// </summary>
    public bool isDirty_PAR_Pelny_naglowek;

    #region Parent

    /// <summary>
    /// TaskFinalize walks up to four parent hops from here, so this must be non-null before Run
    /// reaches TaskFinalize.
    /// </summary>
    [ParentProgram(false, true)]
    public Czesci_skladowe parent;

    /// <summary>
    /// Stays null until TaskFinalize reaches its page-break branch. For that reason Terminate,
    /// CloseForm and ProcessKeys test it for null before forwarding.
    /// </summary>
    public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

    /// <summary>
    /// Leaves parent null, so parent has to be assigned before Run is called.
    /// </summary>
    public Pocz_STRONY_2()
    {
      RegisterFields();
    }

    public Pocz_STRONY_2(Czesci_skladowe parentControl)
    {
      this.parent = parentControl;
      RegisterFields();
    }
    #endregion Parent

    #region ReadOnly properties

    public virtual string FormatPAR_Pelny_naglowek
    {
      get
      {
        return format_PAR_Pelny_naglowek;
      }
    }
    #endregion ReadOnly properties

    /// <summary>
    /// The setter acts only on a real change. Assigning the current value leaves the dirty flag and
    /// the subscribers untouched.
    /// </summary>
    public virtual bool PAR_Pelny_naglowek
    {
      get
      {
        return this.field_PAR_Pelny_naglowek;
      }

      set
      {
        if (field_PAR_Pelny_naglowek != value)
        {
          this.field_PAR_Pelny_naglowek = value;
          this.isDirty_PAR_Pelny_naglowek = true;
          if (this.handlerUpdate_PAR_Pelny_naglowek != null)
          {
            // Subscribers receive this object as sender and null as event args.
            handlerUpdate_PAR_Pelny_naglowek(this, null);
          }
        }
      }
    }

    /// <summary>
    /// Text view of the parameter. The setter parses with Language.ValBool and then goes through
    /// the property setter, so a change made as text still marks the value dirty and raises the
    /// event.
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

    /// <summary>
    /// Custom accessors that keep subscribers in the private delegate field declared after
    /// TaskFinalize.
    /// </summary>
    public event EventHandler eventUpdate_PAR_Pelny_naglowek
    {
      add
      {
        handlerUpdate_PAR_Pelny_naglowek += value;
      }
      remove
      {
        handlerUpdate_PAR_Pelny_naglowek -= value;
      }
    }
    
    private void RegisterFields()
    {
      #region field_registrations
      // Registers the parameter under its display name with four delegates. They are a getter, a
      // setter through the property (dirty flag and event), a raw setter that writes only the
      // field, and a dirty-flag reader.
      reflect = new FieldStack(this, false);
      reflect.Register("PAR -Pelny naglowek", null, typeof (bool), delegate() { return PAR_Pelny_naglowek; }, delegate(object val) { PAR_Pelny_naglowek = (bool) val; }, delegate(object val) { field_PAR_Pelny_naglowek = (bool) val; }, delegate() { return isDirty_PAR_Pelny_naglowek; }); 
      #endregion field_registrations
    }

    /// <summary>
    /// RowLoadData calls this on both its loaded and not-loaded paths, so the flag shows only
    /// changes made after the latest row load.
    /// </summary>
    private void ResetDirty()
    {
      isDirty_PAR_Pelny_naglowek = false;
    }

    /// <summary>
    /// Factory that builds an instance with its parent already set, so TaskFinalize can walk the
    /// parent chain.
    /// </summary>
    public static Pocz_STRONY_2 Provide(Czesci_skladowe parentControl)
    {
      return new Pocz_STRONY_2(parentControl);
    }

    /// <summary>
    /// Writes at most one header block per branch. If no header has been printed yet, it prints one
    /// directly and advances the line counter. If a header has been printed, it closes the page,
    /// rebuilds the header line through the child routine, prints the new header and resets the
    /// line counter.
    /// </summary>
    private void TaskFinalize()
    {
      #region finalize
      {
        // First-header branch: no page-end form is printed here, only the header.
        if (!(parent.parent.parent.parent.Czy_byl_NAGL_wydruku))
        {
          // The wide form gets an extra Mater.odp. argument, shown only for key E; the narrow form
          // below leaves it out.
          if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
          {
            // Arguments in order: the header line, the publication symbol, and the operator line
            // padded by P_szerokosc_wydruku − 64 spaces (width 132 gives 68). Then come Zakład for
            // keys C/D/E, Stan.koszt. for D/E, Mater.odp. for E, and a dash rule as long as the
            // print width. The header line is empty here because this branch requires the flag to
            // be false.
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Naglowek_STR_szeroki), new object[] {Language.Str(((parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str((Strings.Repeat(" ", (parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55))) + (parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D")) || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Zakład " + Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink116.NaZak : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Stan.koszt. " + Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Mater.odp." + Language.Str(parent.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " + parent.parent.tableAMSMOdLink130.NaMOd : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
          }
          // Narrow header: the same arguments as the wide one, minus the Mater.odp. field.
          if (!(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P))
          {
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Naglowek_STR_waski), new object[] {Language.Str(((parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str((Strings.Repeat(" ", (parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55))) + (parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D")) || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Zakład " + Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink116.NaZak : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Stan.koszt. " + Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
          }
          parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
        }
        // This is a separate test rather than an else. With the flag set, it ends the current page
        // and starts the next one.
        if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku)
        {
          // The page number rises before the page-end form prints it, so page 3 closes showing 4,
          // formatted with "####".
          parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
          parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Koniec_STR_7), new object[] {Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X")}, new object[] {}, new object[] {});
          // Stored in the field so that Terminate, CloseForm and ProcessKeys can reach the routine
          // later.
          ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
          // Passes the width, title line, page number and current header line. The four lines
          // after it copy the routine's results back into the same shared fields.
          ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
          parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
          parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
          parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
          // The copy-back has to come before the header forms below. Their first argument reads
          // this line, and the flag is true in this branch, so without it the old header line
          // would be printed.
          parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
          // The same wide/narrow choice and argument list as the first-header branch, now carrying
          // the rebuilt header line.
          if (parent.parent.parent.parent.P_Szeroki.Tak_Nie_P)
          {
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Naglowek_STR_szeroki), new object[] {Language.Str(((parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str((Strings.Repeat(" ", (parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55))) + (parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D")) || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Zakład " + Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink116.NaZak : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Stan.koszt. " + Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Mater.odp." + Language.Str(parent.parent.tableAMNKaSTra.SyMod, "#7P0Z0") + " " + parent.parent.tableAMSMOdLink130.NaMOd : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
          }
          if (!(parent.parent.parent.parent.P_Szeroki.Tak_Nie_P))
          {
            parent.parent.parent.IODrukarkaEkranPlik.Append(typeof (Report_Wydruk_Naglowek_STR_waski), new object[] {Language.Str(((parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true) ? parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU_1.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str((Strings.Repeat(" ", (parent.parent.parent.parent.P_szerokosc_wydruku - 9 - 55))) + (parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "C") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D")) || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Zakład " + Language.Str(parent.parent.tableAMNKaSTra.SyZak, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink116.NaZak : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(((Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "D") || Strings.StrEquals(parent.parent.parent.parent.P_Klucz, "E")) ? "Stan.koszt. " + Language.Str(parent.parent.tableAMStanKoszLink122.SyStan, "#7P0Z0") + " " + parent.parent.tableAMStanKoszLink122.NaStan : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat("-", parent.parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
          }
          // Assigns rather than adds, so the new page's line count starts at the header length.
          parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_dl_nagl_PELNEGO;
        }
      }
      #endregion
    }

    /// <summary>
    /// Subscriber list behind eventUpdate_PAR_Pelny_naglowek. It is null while nobody is
    /// subscribed, and the setter checks for that.
    /// </summary>
    private System.EventHandler handlerUpdate_PAR_Pelny_naglowek;

    /// <summary>
    /// TaskFinalize and Terminate both run while the control is still on FormStack. It is removed
    /// only at the end.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      {
        int LOC_RowNumber = 0;
        // Row numbers start at 0 and rise by one for each row loaded. ApplicationEvents runs
        // between rows.
        while (RowLoadData(LOC_RowNumber))
        {
          LOC_RowNumber = LOC_RowNumber + 1;
          executionControl.ApplicationEvents();
        }
      }
      this.TaskFinalize();
      Terminate();
      FormStack.Stack.Remove(executionControl);
    }

    /// <summary>
    /// Terminates the child routine if TaskFinalize created it, then calls CloseForm, which closes
    /// that child as well.
    /// </summary>
    public virtual void Terminate()
    {
      if (ProgPlusiNagl_strony_linia_2_PROC != null)
      {
        ProgPlusiNagl_strony_linia_2_PROC.Terminate();
      }
      // No database objects to free
      CloseForm();
    }

    public virtual void CloseForm()
    {
      if (ProgPlusiNagl_strony_linia_2_PROC != null)
      {
        ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
      }
    }

    /// <summary>
    /// Returns true when a row was loaded and false to end Run's loop. DisableKeys is set for the
    /// whole call and cleared again on every return path.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool refresh_on_useonce = true;
      // The flag is already true, so this line leaves it true.
      refresh_on_useonce = refresh_on_useonce || KMPRuntime.Lang.Keyboard.PoolEscKey();
      // Once CurrentDataRow holds something other than -1, the true flag ends the loop here
      // without calling DataInitialize. For example, starting from -1, row 0 loads and the call
      // for row 1 returns false.
      if (executionControl.CurrentDataRow != -1)
      {
        if (refresh_on_useonce)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      bool data_records = DataInitialize(RowNumber);
      // Recorded even when no data came back, so the next call takes the early exit.
      executionControl.CurrentDataRow = RowNumber;
      if (data_records)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Always reports a row, so RowLoadData's result depends only on its early exit.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
      return true;
    }

    /// <summary>
    /// Forwards to the child routine when it exists and ignores its result. This method always
    /// returns false.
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
  #endregion
}
