/*
 * Prints the page-break and page-header lines of a report driven by a chain of parent programs,
 * and keeps that chain's page and line counters in step. Run builds a new execution control and
 * the report objects, lets RowLoadData drive its row loop, then calls TaskFinalize and Terminate,
 * which in turn calls CloseForm. TaskFinalize reads and writes state held up to four parent levels
 * up. While a header-printed flag there is false, it prints a full header and sets the flag. Once
 * the flag is true, it closes the page, raises the page number, rebuilds the header line through a
 * sub-program and prints one of four header variants. Two parameters choose the variant and the
 * text of its last field: a full-header flag and a level code. A field stack exposes both
 * parameters with dirty flags and change events.
 */
namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Windows.Forms;
   using KMPRuntime.Flow;
   using KMPRuntime.Lang;
   using KMPRuntime.Attribute;
   using KMPRuntime.Report;
   using ZenteNor;
   using ZenteNor.Synt_grup_zest_obr_i_stanHF;
   using ZenteNor.AllPrograms;
   
   /// <summary>
   /// AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Pocz_STRONY_1
   /// </summary>
   public class Pocz_STRONY_1
   {
      /// <summary>
      /// Display format used when the flag is turned into text by Language.Str and parsed back by
      /// Language.ValBool. FormatPAR_Pelny_naglowek exposes it to callers.
      /// </summary>
      private const string format_PAR_Pelny_naglowek = "X";
      /// <summary>
      /// Replaced on each Run and pushed onto FormStack for the length of that run. RowLoadData
      /// reads and writes its DisableKeys and CurrentDataRow, so it must exist before the row loop
      /// starts.
      /// </summary>
      public ExecutionControl executionControl;
      /// <summary>
      /// Built by RegisterFields in both constructors. It holds a getter, a property setter, a raw
      /// setter and a dirty check for each of the two parameters, under their display names.
      /// </summary>
      public FieldStack reflect;
      /// <summary>
      /// Backing value of PAR_Pelny_naglowek. Run(bool?, string) and the raw setter registered in
      /// reflect write it directly, so those writes neither set the dirty flag nor raise
      /// eventUpdate_PAR_Pelny_naglowek.
      /// </summary>
      public bool field_PAR_Pelny_naglowek;
      /// <summary>
      /// Set only by the property setter, and only when the value really changes. ResetDirty clears
      /// it on every RowLoadData call that reaches the data step.
      /// </summary>
      public bool isDirty_PAR_Pelny_naglowek;
      private const string format_PAR_Poziom = "X";
      /// <summary>
      /// Starts as the X-format normalised form of an empty string. The setter and Run apply the
      /// same normalisation, so the setter's comparison always sees values in one shape.
      /// </summary>
      public string field_PAR_Poziom = Language.ZeroStr("", format_PAR_Poziom);
      public bool isDirty_PAR_Poziom;
      /// <summary>
      /// Direct parent. TaskFinalize walks from here up to four levels for counters, flags, tables
      /// and the output form, dereferencing it without a check. An instance built with the
      /// parameterless constructor therefore needs this set before Run.
      /// </summary>
      [ParentProgram(false, true)]
      public Zbiorowka parent;

      /// <summary>
      /// Define the report encoding
      /// </summary>
      private Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_1 textDataPocz_STRONY_Nagl_STR_pelny_szeroki_1;
      /// <summary>
      /// The five report objects are created at the start of each Run and set back to null once it
      /// ends. The Append calls in TaskFinalize name their report by type.
      /// </summary>
      private Report_Pocz_STRONY_Nagl_STR_pelny_waski_1 textDataPocz_STRONY_Nagl_STR_pelny_waski_1;
      private Report_Pocz_STRONY_Koniec_strony_1 textDataPocz_STRONY_Koniec_strony_1;
      private Report_Pocz_STRONY_Nagl_str_krotki_szeroki_1 textDataPocz_STRONY_Nagl_str_krotki_szeroki_1;
      private Report_Pocz_STRONY_Nagl_str_krotki_waski_1 textDataPocz_STRONY_Nagl_str_krotki_waski_1;

      /// <summary>
      /// Sub-program that rebuilds the second header line. It stays null until TaskFinalize takes
      /// the page-break branch, which is why Terminate, CloseForm and ProcessKeys check it before
      /// use.
      /// </summary>
      public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

      /// <summary>
      /// Leaves parent null and only registers the two fields.
      /// </summary>
      public Pocz_STRONY_1()
      {
         RegisterFields();
      }

      /// <summary>
      /// Create new Pocz_STRONY_1
      /// </summary>
      /// <param name="parentControl">The parent fixed input</param>
      public Pocz_STRONY_1(Zbiorowka parentControl)
      {
         this.parent = parentControl;
         RegisterFields();
      }


      /// <summary>
      /// PAR - Pelny naglowek
      /// </summary>
      public virtual string FormatPAR_Pelny_naglowek { get { return format_PAR_Pelny_naglowek; } }

      /// <summary>
      /// PAR - Pelny naglowek
      /// </summary>
      public virtual bool PAR_Pelny_naglowek
      {
         get
         {
            return this.field_PAR_Pelny_naglowek;
         }
         set
         {
            // Only a real change stores the value, marks it dirty and raises the event. Assigning
            // the current value again does nothing.
            if (this.field_PAR_Pelny_naglowek != value)
            {
               this.field_PAR_Pelny_naglowek = value;
               this.isDirty_PAR_Pelny_naglowek = true;
               // Listeners receive this instance and null event arguments. When no listener is
               // attached, nothing is called.
               if (eventUpdate_PAR_Pelny_naglowek != null) { eventUpdate_PAR_Pelny_naglowek(this, null); }
            }
         }
      }

      /// <summary>
      /// PAR - Pelny naglowek (string value of format Pocz_STRONY_1.PAR_Pelny_naglowek_String)
      /// </summary>
      public virtual string PAR_Pelny_naglowek_String
      {
         // Both directions go through the shared X format. The parsed value is assigned through
         // the property, so a change made through the text form also sets the dirty flag and
         // raises the event.
         get { return Language.Str(this.PAR_Pelny_naglowek, format_PAR_Pelny_naglowek); }
         set { this.PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek, null, false); }
      }

      /// <summary>
      /// Raised after the new value is stored and the dirty flag set, so a handler reading the
      /// property sees the updated state.
      /// </summary>
      public event EventHandler eventUpdate_PAR_Pelny_naglowek;

      /// <summary>
      /// PAR - Poziom
      /// </summary>
      public virtual string FormatPAR_Poziom { get { return format_PAR_Poziom; } }

      /// <summary>
      /// PAR - Poziom
      /// </summary>
      public virtual string PAR_Poziom
      {
         get
         {
            return this.field_PAR_Poziom;
         }
         set
         {
            // The incoming text is normalised with the X format before the comparison. Two inputs
            // that normalise to the same string count as no change: no dirty flag and no event.
            if (this.field_PAR_Poziom != Language.ZeroStr(value, format_PAR_Poziom))
            {
               // Stores the normalised form rather than the raw input, keeping the field in the
               // same shape as its initial value and as Run's direct writes.
               this.field_PAR_Poziom = Language.ZeroStr(value, format_PAR_Poziom);
               this.isDirty_PAR_Poziom = true;
               if (eventUpdate_PAR_Poziom != null) { eventUpdate_PAR_Poziom(this, null); }
            }
         }
      }

      public event EventHandler eventUpdate_PAR_Poziom;

      /// <summary>
      /// Each registration gives a display name, a type, a getter, and a setter through the
      /// property (dirty flag and event). It also gives a raw setter straight onto the field
      /// (neither) and a dirty check. The bool cast in the first pair throws if handed null or a
      /// value of another type.
      /// </summary>
      private void RegisterFields()
      {
         this.reflect = new FieldStack(this, false);
         this.reflect.Register("PAR -Pelny naglowek", null, typeof(bool), delegate { return this.PAR_Pelny_naglowek; }, delegate(object val) { this.PAR_Pelny_naglowek = (bool)val; }, delegate(object val) { this.field_PAR_Pelny_naglowek = (bool)val; }, delegate { return this.isDirty_PAR_Pelny_naglowek; });
         this.reflect.Register("PAR -Poziom", null, typeof(string), delegate { return this.PAR_Poziom; }, delegate(object val) { this.PAR_Poziom = (string)val; }, delegate(object val) { this.field_PAR_Poziom = (string)val; }, delegate { return this.isDirty_PAR_Poziom; });
      }

      /// <summary>
      /// Called on both return paths of RowLoadData after DataInitialize. Changes made before a row
      /// is loaded are therefore no longer reported as dirty afterwards.
      /// </summary>
      private void ResetDirty()
      {
         this.isDirty_PAR_Pelny_naglowek = false;
         this.isDirty_PAR_Poziom = false;
      }

      /// <summary>
      /// Create a new Pocz_STRONY_1
      /// </summary>
      /// <param name="parentControl">The parent fixed input</param>
      public static Pocz_STRONY_1 Provide(Zbiorowka parentControl)
      {
         // Factory with the same effect as the constructor that takes a parent; fields are
         // registered and parent is set.
         return new Pocz_STRONY_1(parentControl);
      }
      /// <summary>
      /// Called once per Run, after the row loop. Both top-level branches test the header-printed
      /// flag at the fourth parent level. The page-break branch's own statements leave that flag
      /// unchanged.
      /// </summary>
      private void TaskFinalize()
      {
         // Set on the grandparent at the start of every call, before either branch is chosen.
         parent.parent.v_rozp_od_n_str_ = true;
         // True once a header has been printed. This call then ends the current page and starts
         // the next one.
         if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == true)
         {
            // The page number is raised before the page-end line is written, so that line carries
            // the new value. With the counter at 4, the line shows 5 in the ###### format, and 5
            // is also what the sub-program receives.
            parent.parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.parent.v_NR_Strony_wydruku + 1;
            // START PROCEDURE AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_KONCA_STRONY
            {
               // GROUP AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_KONCA_STRONY.UTW_SLD_KONCA_STR
               {
                  // START APPEND DATA Report 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Pocz_STRONY_1.Report_Pocz_STRONY_Koniec_strony_1' on form 'DrukarkaEkranPlikIO'.'Output'
                  parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Koniec_strony_1), new object[] {
                     Language.Str(parent.parent.parent.parent.v_NR_Strony_wydruku, "######"),
                     Language.Str(Language.ToOldChar(12), "X")
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Koniec_strony_1' */
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Koniec_strony_1' */
                  });
               }
            }
            // A new sub-program instance is obtained from the repository with this instance passed
            // in. The field keeps it so Terminate and CloseForm can reach it after TaskFinalize
            // returns.
            ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
            // Receives the print width, the title line, the raised page number and the current
            // header line, in that order.
            ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            parent.parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            parent.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            parent.parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            // All four values are copied back from the sub-program's outputs. The header variants
            // appended below print v_Linia_nagl_strony, so they show the line returned in
            // RET_Linia_2 only because this copy comes first.
            parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;

            // End External 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_KONCA_STRONY'
            // START EMBEDED PROGRAM DESCRIPTION AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_KONCA_STRONY
            // If PAR - szeroki po wszystkich..
            if ((parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == true))
            {
               // The wide layout uses the full header when this program's flag or the per-page
               // header option up the chain is set. The next block covers wide with both off, and
               // the two narrow blocks mirror this pair. Each variant's last field reads Zakład
               // with the plant symbol and name when PAR_Poziom is "Z", and the plant range from
               // P_zakl_od to P_zakl_do when it is "O". For any other value it is empty.
               if ((PAR_Pelny_naglowek == true || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true))
               {
                  // START APPEND DATA Report 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Pocz_STRONY_1.Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_1' on form 'DrukarkaEkranPlikIO'.'Output'
                  parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_1), new object[] {
                     Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                     Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                     Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                     Language.Str((Strings.StrEquals(PAR_Poziom, "Z") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink4.NaZak : Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0") : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Nagl_STR_pelny_szeroki_1' */
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Nagl_STR_pelny_szeroki_1' */
                  });
               }
            }
            // END IF PAR - szeroki po wszystkich..
            // If PAR - szeroki przed wszystkich..
            if ((parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == true && PAR_Pelny_naglowek == false && parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false))
            {
               // START APPEND DATA Report 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Pocz_STRONY_1.Report_Pocz_STRONY_Nagl_str_krotki_szeroki_1' on form 'DrukarkaEkranPlikIO'.'Output'
               parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_szeroki_1), new object[] {
                  Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                  Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                  Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                  Language.Str((Strings.StrEquals(PAR_Poziom, "Z") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink4.NaZak : Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0") : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
               }, new object[] {
                  /* Parameter 'textDataPocz_STRONY_Nagl_str_krotki_szeroki_1' */
               }, new object[] {
                  /* Parameter 'textDataPocz_STRONY_Nagl_str_krotki_szeroki_1' */
               });
            }
            // END IF PAR - szeroki przed wszystkich..
            // If PAR - waski po wszystkich..
            if ((parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false))
            {
               // Narrow layout, using the same full-header test as the wide block above.
               if ((PAR_Pelny_naglowek == true || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true))
               {
                  // START APPEND DATA Report 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Pocz_STRONY_1.Report_Pocz_STRONY_Nagl_STR_pelny_waski_1' on form 'DrukarkaEkranPlikIO'.'Output'
                  parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_1), new object[] {
                     Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                     Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                     Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                     Language.Str((Strings.StrEquals(PAR_Poziom, "Z") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink4.NaZak : Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0") : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Nagl_STR_pelny_waski_1' */
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Nagl_STR_pelny_waski_1' */
                  });
               }
            }
            // END IF PAR - waski po wszystkich..
            // If PAR - waski przed wszystkich..
            if ((parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false && PAR_Pelny_naglowek == false && parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false))
            {
               // START APPEND DATA Report 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Pocz_STRONY_1.Report_Pocz_STRONY_Nagl_str_krotki_waski_1' on form 'DrukarkaEkranPlikIO'.'Output'
               parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_str_krotki_waski_1), new object[] {
                  Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                  Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                  Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                  Language.Str((Strings.StrEquals(PAR_Poziom, "Z") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink4.NaZak : Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0") : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
               }, new object[] {
                  /* Parameter 'textDataPocz_STRONY_Nagl_str_krotki_waski_1' */
               }, new object[] {
                  /* Parameter 'textDataPocz_STRONY_Nagl_str_krotki_waski_1' */
               });
            }
            // END IF PAR - waski przed wszystkich..
            // If nie pelny..
            if ((this.PAR_Pelny_naglowek == true || parent.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true))
            {
               // Resets rather than adds: a new page starts counting from the header length. This
               // test is the one that chose the header variant printed above, so the length used
               // matches it.
               parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_dl_nagl_PELNEGO;
            }
            else
            {
               // Short header: with v_dl_nagl_KROTK_ at 3, the line counter becomes 3 whatever it
               // held before.
               parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_dl_nagl_KROTK_;
            }
            // END IF nie pelny..
            // END EMBEDED PROGRAM DESCRIPTION AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_KONCA_STRONY
         }
         // Tested after the page-break branch, and this branch sets the flag true only at its end.
         // In this order, a call that prints the first header does not also print a page-end line.
         // Here a full header is printed whatever PAR_Pelny_naglowek holds, with width choosing
         // the wide or narrow variant. No page number is raised and the sub-program is not run.
         if (parent.parent.parent.parent.Czy_byl_NAGL_wydruku == false)
         {
            // START PROCEDURE AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_NAGL
            {
               // START WPISZ NAGLOWEK NA WYDRUKU 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_NAGL' '.WPISZ_TYTUL'.'WPISZ WIERSZ NAGLOWKA'
               if ((parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == true))
               {
                  // START APPEND DATA Report 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Pocz_STRONY_1.Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_1' on form 'DrukarkaEkranPlikIO'.'Output'
                  parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_1), new object[] {
                     Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                     Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                     Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                     Language.Str((Strings.StrEquals(PAR_Poziom, "Z") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink4.NaZak : Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0") : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Nagl_STR_pelny_szeroki_1' */
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Nagl_STR_pelny_szeroki_1' */
                  });
               }
               // END WPISZ NAGLOWEK NA WYDRUKU 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_NAGL' '.WPISZ_TYTUL'.'WPISZ WIERSZ NAGLOWKA'
               // START WPISZ KROTKI NAGLOWEK NA WYDRUKU 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_NAGL' '.WPISZ_TYTUL'.'WPISZ WIERSZ NAGLOWKA'
               if ((parent.parent.parent.parent.P_Szeroki.Tak_Nie_P == false))
               {
                  // START APPEND DATA Report 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Pocz_STRONY_1.Report_Pocz_STRONY_Nagl_STR_pelny_waski_1' on form 'DrukarkaEkranPlikIO'.'Output'
                  parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Pocz_STRONY_Nagl_STR_pelny_waski_1), new object[] {
                     Language.Str(parent.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                     Language.Str(parent.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                     Language.Str(parent.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                     Language.Str((Strings.StrEquals(PAR_Poziom, "Z") ? "Zakład " + Language.Str(parent.parent.tableROB_Ster_Zbiorowki.Zakl.SY_zakladu_Z, "#3P0Z0") + " " + parent.parent.tableAMSZaklLink4.NaZak : Strings.StrEquals(PAR_Poziom, "O") ? "Zbiorówka - zakłady od " + Language.Str(parent.parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0") : ""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Nagl_STR_pelny_waski_1' */
                  }, new object[] {
                     /* Parameter 'textDataPocz_STRONY_Nagl_STR_pelny_waski_1' */
                  });
               }
               // END WPISZ KROTKI NAGLOWEK NA WYDRUKU 'AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_NAGL' '.WPISZ_TYTUL'.'WPISZ WIERSZ NAGLOWKA'
               parent.parent.parent.parent.Czy_byl_NAGL_wydruku = true;
               // Adds to any lines already counted instead of resetting. With v_NR_Lini at 2 and
               // v_dl_nagl_PELNEGO at 6, the counter becomes 8. The full length matches the full
               // variant this branch prints.
               parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + parent.parent.parent.parent.v_dl_nagl_PELNEGO;
            }
            // END PROCEDURE AMSZakrLink_Og.Synt_grup_zest_obr_i_stanHF.Plusi_OBR_NAGL
         }
      }

      /// <summary>
      /// Run Pocz_STRONY_1 background thread
      /// </summary>
      public virtual void Run()
      {
         // A new control for each Run, so CurrentDataRow and DisableKeys start from the control's
         // own initial state every time.
         executionControl = new ExecutionControl('M', true, true, true, true);

         /*
          * Define report encoding
          */
         textDataPocz_STRONY_Nagl_STR_pelny_szeroki_1 = new Report_Pocz_STRONY_Nagl_STR_pelny_szeroki_1(this);
         // All report objects exist before the loop and TaskFinalize run.
         textDataPocz_STRONY_Nagl_STR_pelny_waski_1 = new Report_Pocz_STRONY_Nagl_STR_pelny_waski_1(this);
         textDataPocz_STRONY_Koniec_strony_1 = new Report_Pocz_STRONY_Koniec_strony_1(this);
         textDataPocz_STRONY_Nagl_str_krotki_szeroki_1 = new Report_Pocz_STRONY_Nagl_str_krotki_szeroki_1(this);
         textDataPocz_STRONY_Nagl_str_krotki_waski_1 = new Report_Pocz_STRONY_Nagl_str_krotki_waski_1(this);


         // Stays registered through the loop, TaskFinalize and Terminate, and is removed only
         // after Terminate returns.
         FormStack.Stack.Add(executionControl);
         // Runs ApplicationEvents once per row that RowLoadData accepts. RowLoadData refuses every
         // call once CurrentDataRow is not -1, and sets it to the row number on success. So when
         // the new control starts at -1, the body runs once, for row 0.
         for (int i = 0; RowLoadData(i); i++)
            executionControl.ApplicationEvents();

         // Placed after the loop and before Terminate, because Terminate shuts down and closes the
         // sub-program that TaskFinalize may create.
         TaskFinalize();
         Terminate();
         FormStack.Stack.Remove(executionControl);

         // Report objects are released after each run; the next Run creates new ones.
         textDataPocz_STRONY_Nagl_STR_pelny_szeroki_1 = null;
         textDataPocz_STRONY_Nagl_STR_pelny_waski_1 = null;
         textDataPocz_STRONY_Koniec_strony_1 = null;
         textDataPocz_STRONY_Nagl_str_krotki_szeroki_1 = null;
         textDataPocz_STRONY_Nagl_str_krotki_waski_1 = null;
      }

      /// <summary>
      /// Run Pocz_STRONY_1 background thread
      /// </summary>
      public virtual void Run(bool? ParamPAR_Pelny_naglowek, string ParamPAR_Poziom)
      {
         // Parameters go straight into the backing fields, bypassing dirty flags and change
         // events. A null flag keeps the current value, while the level is always replaced by its
         // normalised form.
         if (ParamPAR_Pelny_naglowek != null) { this.field_PAR_Pelny_naglowek = ParamPAR_Pelny_naglowek.Value; }
         this.field_PAR_Poziom = Language.ZeroStr(ParamPAR_Poziom, FormatPAR_Poziom);
         // Runs with the parameters just stored, the same as calling Run() after setting the
         // fields.
         Run();
      }

      /// <summary>
      /// Terminates the program 
      /// </summary>
      public virtual void Terminate()
      {
         // Terminate sub-programs
         if (this.ProgPlusiNagl_strony_linia_2_PROC != null) { this.ProgPlusiNagl_strony_linia_2_PROC.Terminate(); }


         // Close the form of sub-programs
         this.CloseForm();
      }

      /// <summary>
      /// Also reached through Terminate, so a created sub-program receives Terminate and then
      /// CloseForm in that order.
      /// </summary>
      public virtual void CloseForm()
      {
         // Close the form of sub-programs
         if (this.ProgPlusiNagl_strony_linia_2_PROC != null) { this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm(); }
      }

      /// <summary>
      /// Keys stay disabled for the whole call and are re-enabled on each return path. The result
      /// tells Run's loop whether to continue.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
      {
         // Required for the executionControl class to work
         executionControl.DisableKeys = true;

         bool DataExists;

         // Starts true, so the || below short-circuits: PoolEscKey is not evaluated and the value
         // stays true.
         bool skipRowProcess = true;

         // Check the application interrupt
         skipRowProcess = skipRowProcess || Keyboard.PoolEscKey();

         // Check if row increment is the same
         if (executionControl.CurrentDataRow != -1)
            if (skipRowProcess)
            {
               // Reached whenever CurrentDataRow already holds a row number, which ends Run's
               // loop. Only a control still at -1 goes on to load a row.
               executionControl.DisableKeys = false;
               return false;
            }

         // DataInitialize reports a row for every number, so DataExists is true whenever this
         // point is reached.
         DataExists = DataInitialize(RowNumber);

         // Update grid current row number
         executionControl.CurrentDataRow = RowNumber;

         // Both branches clear the dirty flags and re-enable keys. They differ only in the value
         // returned to Run's loop.
         if ((DataExists == true))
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

      /// <summary>
      /// Loads data from the given row into the respective fields in the program
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
         // No data source: every row number counts as present and no fields are loaded.
         return true;
      }

      /// <summary>
      /// Forwards to the sub-program when one exists and ignores its answer.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         // ProcessKeys sub-programs
         if (this.ProgPlusiNagl_strony_linia_2_PROC != null) { this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack); }

         {
            // Returns false whatever sendKeyBack is and whatever the sub-program answered.
            return false;
         }
      }
   }
}
