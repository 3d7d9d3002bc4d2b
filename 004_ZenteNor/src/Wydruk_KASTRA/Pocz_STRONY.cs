/*
 * Prints the page-header block of a report, and the end-of-page block when a header has already
 * been printed, by appending report sections to the output channel two levels up the parent chain.
 * The state it reads and updates (page number, line counter, print width, header lines) lives on
 * the third-level parent. Run registers an execution control on the form stack, lets RowLoadData
 * drive at most one pass of application events, then calls TaskFinalize to print and Terminate to
 * shut down the helper program. Only the header-mode flag is local state; it is registered with a
 * field stack for lookup by name.
 */
namespace ZenteNor
{
  namespace Wydruk_KASTRA
  {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections;
    using KMPRuntime.Report;
    using KMPRuntime.Flow;
    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using ZenteNor.AllPrograms;
    using Flow = KMPRuntime.Flow;
    using Lang = KMPRuntime.Lang;

    public class Pocz_STRONY
    {
      // Constants
      private const string format_PAR_Pelny_naglowek = "X";
      private const string format_Linia_wydruku = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      private const string format_Symbol_wydawnictwa = "UUUUUUUUU";
      private const string format_NaZak = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

      // Local variables
      public Flow.ExecutionControl executionControl;
      public Lang.FieldStack reflect;

      /// <summary>
      /// Selects the full header over the short one, together with the third-level parent's
      /// P_Nagl_na_stron_ flag.
      /// </summary>
      public bool field_PAR_Pelny_naglowek;
      /// <summary>
      /// Set only by the property setter when the value actually changes; cleared by ResetDirty
      /// after each row load.
      /// </summary>
      public bool isDirty_PAR_Pelny_naglowek;

      [KMPRuntime.Attribute.ParentProgram(false,true)]
      public BribeVan_KASTRA.Wydruk parent;

      // Client programs
      public AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

      /// <summary>
      /// Leaves parent null, so TaskFinalize cannot run until parent is assigned, because it
      /// dereferences the parent chain.
      /// </summary>
      public Pocz_STRONY()
      {
        RegisterFields();
      }

      public Pocz_STRONY(BribeVan_KASTRA.Wydruk parentControl)
      {
        parent = parentControl;
        RegisterFields();
      }

      public virtual string FormatPAR_Pelny_naglowek {
        get { return format_PAR_Pelny_naglowek; }
      }

      public virtual bool PAR_Pelny_naglowek {
        get { return this.field_PAR_Pelny_naglowek; }
        set { 
          // Assigning the same value does nothing: the dirty flag stays as it was and no event
          // fires.
          if (this.field_PAR_Pelny_naglowek != value)
          {
            this.field_PAR_Pelny_naglowek = value;
            this.isDirty_PAR_Pelny_naglowek = true;
            if (this.eventUpdate_PAR_Pelny_naglowek != null)
            {
              // Handlers receive null event arguments, so they must read the new value from the
              // sender.
              this.eventUpdate_PAR_Pelny_naglowek(this,null);
            }
          }
        }
      }

      public virtual string PAR_Pelny_naglowek_String {
        get {
          // Formats the flag with the one-character mask, and the setter parses text back through
          // the same mask, falling back to false.
          return Lang.Language.Str(this.PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
        }
        set {
          this.PAR_Pelny_naglowek = Lang.Language.ValBool(value, format_PAR_Pelny_naglowek, null, false);
        }
      }

      public event EventHandler eventUpdate_PAR_Pelny_naglowek;

      private void RegisterFields()
      {
        this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
        // The four delegates give the field stack a getter, a setter that goes through the
        // property (dirty flag and event), a raw setter that writes the field directly, and a
        // dirty-flag query.
        this.reflect.Register("PAR -Pelny naglowek",null,typeof(bool),
          delegate { return this.PAR_Pelny_naglowek; },
          delegate (object val) { this.PAR_Pelny_naglowek = (bool)val; },
          delegate (object val) { this.field_PAR_Pelny_naglowek = (bool)val; },
          delegate { return this.isDirty_PAR_Pelny_naglowek; }
        );
      }

      private void ResetDirty()
      {
        isDirty_PAR_Pelny_naglowek = false;
      }

      /// <summary>
      /// Factory that always builds a new instance bound to the given parent.
      /// </summary>
      public static Wydruk_KASTRA.Pocz_STRONY Provide(BribeVan_KASTRA.Wydruk parentControl)
      {
        return new ZenteNor.Wydruk_KASTRA.Pocz_STRONY(parentControl);
      }

      private void TaskFinalize()
      {
        // No header has been printed yet, so this prints the first full header and advances the
        // line counter by its length rather than closing a page.
        if (!this.parent.parent.parent.Czy_byl_NAGL_wydruku)
        {
          {
            // The ternary inside can only yield the empty string here, because this branch runs
            // only when Czy_byl_NAGL_wydruku is false. The third value right-aligns the trimmed
            // operator line so that it ends 10 columns before the print width: width 132 with
            // trimmed text "ABC" gives 119 spaces plus "ABC", ending at column 122.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(BribeVan_KASTRA.Report_Wydruk_Naglowek_STR_pelny),new object[]{Lang.Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, format_Symbol_wydawnictwa),Lang.Language.Str(Lang.Strings.Repeat(" ", this.parent.parent.parent.P_szerokosc_wydruku - 10 - Lang.Strings.SLength(Lang.Strings.STrim(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku))) + Lang.Strings.STrim(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku), format_Linia_wydruku),Lang.Language.Str(this.parent.tableAMNKaSTra.SyZak, "###P0Z0"),Lang.Language.Str(this.parent.tableAMSZaklLink125.NaZak, format_NaZak),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Top.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Nazwy.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Srodek.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Cyferki.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Bottom.Linia_wydruku, format_Linia_wydruku)},new object[]{},new object[]{});
            parent.parent.parent.v_NR_Lini = (parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_pelnego);
          }
        }
        // A header was printed before, so the current page is closed before the next header is
        // printed.
        if (this.parent.parent.parent.Czy_byl_NAGL_wydruku)
        {
          parent.parent.parent.v_NR_Strony_wydruku = (parent.parent.parent.v_NR_Strony_wydruku + 1);
          // The page number is incremented before the end-of-page section is appended, so the
          // footer shows the new number. The second value is character code 12 in a one-character
          // mask.
          parent.parent.IODrukarkaEkranPlik.Append(typeof(BribeVan_KASTRA.Report_Wydruk_Koniec_STR_20),new object[]{Lang.Language.Str(this.parent.parent.parent.v_NR_Strony_wydruku, "####"),Lang.Language.Str(Lang.Language.ToOldChar(12), "X")},new object[]{},new object[]{});
          // A new helper instance is requested on each page change, with this object as owner. The
          // field keeps it so Terminate, CloseForm and ProcessKeys can reach it later.
          ProgPlusiNagl_strony_linia_2_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
          ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
          // Copies the helper's four outputs back to the shared state. The fourth output, the
          // rebuilt second header line, is what the header printed below shows as its first line.
          parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
          parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
          parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
          parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
          if (this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
          {
            parent.parent.IODrukarkaEkranPlik.Append(typeof(BribeVan_KASTRA.Report_Wydruk_Naglowek_STR_pelny),new object[]{Lang.Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, format_Symbol_wydawnictwa),Lang.Language.Str(Lang.Strings.Repeat(" ", this.parent.parent.parent.P_szerokosc_wydruku - 10 - Lang.Strings.SLength(Lang.Strings.STrim(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku))) + Lang.Strings.STrim(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku), format_Linia_wydruku),Lang.Language.Str(this.parent.tableAMNKaSTra.SyZak, "###P0Z0"),Lang.Language.Str(this.parent.tableAMSZaklLink125.NaZak, format_NaZak),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Top.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Nazwy.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Srodek.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Cyferki.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Bottom.Linia_wydruku, format_Linia_wydruku)},new object[]{},new object[]{});
          }
          // This condition is the exact negation of the one above, so exactly one of the full or
          // short header is appended. The short form has eight values and leaves out the Nazwy and
          // Srodek frame lines.
          if (!this.PAR_Pelny_naglowek && !this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
          {
            parent.parent.IODrukarkaEkranPlik.Append(typeof(BribeVan_KASTRA.Report_Wydruk_Naglowek_STR_krot_),new object[]{Lang.Language.Str(this.parent.parent.parent.Czy_byl_NAGL_wydruku ? this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, format_Symbol_wydawnictwa),Lang.Language.Str(Lang.Strings.Repeat(" ", this.parent.parent.parent.P_szerokosc_wydruku - 10 - Lang.Strings.SLength(Lang.Strings.STrim(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku))) + Lang.Strings.STrim(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku), format_Linia_wydruku),Lang.Language.Str(this.parent.tableAMNKaSTra.SyZak, "###P0Z0"),Lang.Language.Str(this.parent.tableAMSZaklLink125.NaZak, format_NaZak),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Top.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Cyferki.Linia_wydruku, format_Linia_wydruku),Lang.Language.Str(this.parent.parent.parent.v_Ramka_Bottom.Linia_wydruku, format_Linia_wydruku)},new object[]{},new object[]{});
          }
          // The line counter is set, not added to: after a page break it restarts at the header's
          // height, either v_dl_nagl_pelnego for the full header or 5 for the short one.
          parent.parent.parent.v_NR_Lini = (this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P) ? parent.parent.parent.v_dl_nagl_pelnego : 5;
        }
      }

      // Starts a task.
      public virtual void Run()
      {
        // The control is pushed onto the global form stack before the row loop and removed only
        // after Terminate, so anything run during finalization sees it on top.
        this.executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
        KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
        // DataInitialize always succeeds and the escape check in RowLoadData always fires once a
        // row is current, so this loop runs its body at most once.
        for (int iRow=0; this.RowLoadData(iRow); iRow++)
        {
          this.executionControl.ApplicationEvents();
        }
        this.TaskFinalize();
        this.Terminate();
        KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
      }

      // Starts a task with a parameter passed in.
      public virtual void Run(bool? ParamPAR_Pelny_naglowek)
      {
        if (ParamPAR_Pelny_naglowek != null)
        {
          // Writes the field directly, bypassing the property, so a passed-in value neither sets
          // the dirty flag nor raises the update event. Passing null keeps the current value.
          this.field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value;
        }
        this.Run();
      }

      // Programs can call this routine to notify that
      // the called program is terminating.
      public virtual void Terminate()
      {
        // The helper exists only if TaskFinalize reached the page-break branch, hence the null
        // check. It receives Terminate here and then CloseForm through the call below.
        if (ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.Terminate(); }
        this.CloseForm();
      }

      // Terminate all controls/forms in a program
      public virtual void CloseForm()
      {
        if (ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.CloseForm(); }
      }

      // Load data
      public virtual bool RowLoadData(int RowNumber)
      {
        // Keys stay disabled while a row loads and are re-enabled on each of the three return
        // paths.
        this.executionControl.DisableKeys=true;
        bool isOK;
        bool keyEscape = true;
        // keyEscape starts as true, so the OR never changes it and the keyboard result does not
        // affect the outcome.
        keyEscape = keyEscape || Keyboard.PoolEscKey();
        // With no current row (-1), loading proceeds. Otherwise the load stops at once, so the
        // call after row 0 sets CurrentDataRow to 0 returns false.
        if (this.executionControl.CurrentDataRow != -1)
        {
          // ESCAPE pressed?
          if (keyEscape)
          {
            this.executionControl.DisableKeys=false;
            return false;
          }
        }

        isOK = this.DataInitialize(RowNumber);
        // The row number is recorded whether or not initialization succeeded, which is what makes
        // the next call stop.
        this.executionControl.CurrentDataRow = RowNumber;
        if (isOK)
        {
          // Dirty flags are cleared after every load, successful or not.
          ResetDirty();
          this.executionControl.DisableKeys=false;
          return true;
        }

        ResetDirty();
        this.executionControl.DisableKeys=false;
        return false;
      }

      /// Task expression.
      private bool DataInitialize(int RowNumber)
      {
        return true;
      }

      // Routine to process messages (keys) send by parent

      public virtual bool ProcessKeys(bool sendKeyBack)
      {
        // Notify client programs
        if (ProgPlusiNagl_strony_linia_2_PROC != null) { ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack); }

        // Keys are forwarded to the helper, but this object never reports a key as handled.
        return false;
      }
    }
  }
}
