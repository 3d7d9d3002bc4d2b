/*
 * Builds the header lines of a printed report from selection options held three levels up the
 * parent chain (parent.parent.parent). Run registers an ExecutionControl on FormStack, loads a
 * single row and calls RowInitialize, then calls Terminate. RowInitialize builds the title from
 * the month name, year and the Nazwa field of tableAMParAmorLink68, and centres it to the print
 * width. It then composes one line per active filter group in the shared v_linia buffer and runs a
 * fresh Linia_na_wydruk subtask after each line. Helper programs come from ClassRepository and
 * their results are written back into this object's and the parent's fields.
 */
namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
   using System;
   using System.Data;
   using System.Windows.Forms;
   using KMPRuntime.Attribute;
   using KMPRuntime.Flow;
   using KMPRuntime.Lang;
   using ZenteNor.AllPrograms;
   using RalsaDex;
   #region "Program [Opcje_wydruku]; Don't edit this region"
   #pragma warning disable 1591
   /// <summary>
   /// Program object that has no data rows of its own: its fields hold only the month name and the
   /// two inventory numbers formatted for display, and all other data is read and written through
   /// parent.parent.parent.
   /// </summary>
   public class Opcje_wydruku
   {
      // The fields for reference in user code
      public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca
      {
         get
         {
            // Returns the data object itself, so callers change Nazwa_miesiaca in place; its dirty
            // flag lives on that object and ResetDirty clears it.
            return data_v_nazwa_miesiaca;
         }
      }
      public virtual string Formatv_index_pic_1
      {
         get
         {
            return format_v_index_pic_1;
         }
      }
      /// <summary>
      /// Picture of twenty X characters, passed to Language.ZeroStr on every assignment so the
      /// stored value follows it.
      /// </summary>
      private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
      public virtual string v_index_pic_1
      {
         get
         {
            return field_v_index_pic_1;
         }
         set
         {
            // The comparison uses the ZeroStr-normalized value, so an assignment that normalizes
            // to the current content neither sets the dirty flag nor raises the update event.
            if (field_v_index_pic_1 != Language.ZeroStr(value, format_v_index_pic_1))
            {
               field_v_index_pic_1 = Language.ZeroStr(value, format_v_index_pic_1);
               // Stays set until ResetDirty runs during the next RowLoadData.
               isDirty_v_index_pic_1 = true;
               // Raised after the new value is stored, so handlers read the updated value; the
               // sender is this object and the EventArgs are null.
               if (eventUpdate_v_index_pic_1 != null) eventUpdate_v_index_pic_1(this, null);
            }
         }
      }
   
      public virtual string Formatv_index_pic_2
      {
         get
         {
            return format_v_index_pic_2;
         }
      }
      private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
      public virtual string v_index_pic_2
      {
         get
         {
            return field_v_index_pic_2;
         }
         set
         {
            // Same normalize, compare, mark-dirty and notify sequence as v_index_pic_1, with its
            // own picture, flag and event.
            if (field_v_index_pic_2 != Language.ZeroStr(value, format_v_index_pic_2))
            {
               field_v_index_pic_2 = Language.ZeroStr(value, format_v_index_pic_2);
               isDirty_v_index_pic_2 = true;
               if (eventUpdate_v_index_pic_2 != null) eventUpdate_v_index_pic_2(this, null);
            }
         }
      }
   
      // This is an object that aggregates other elements of program and uses them to control the flow of data
      public ExecutionControl executionControl;
      // This is an object that is used for easy naming of fields and buttons.
      public FieldStack reflect;
      /// <summary>
      /// Set by the property setters, read by the IsDirty delegates registered with reflect, and
      /// cleared by ResetDirty.
      /// </summary>
      public bool isDirty_v_index_pic_1;
      public bool isDirty_v_index_pic_2;
      // The datanames for fields
      private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();
      // The variables for fields on form
      public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
      /// <summary>
      /// Initialized through the same ZeroStr call as the setter, so the first assignment is
      /// compared with a normalized empty value rather than null.
      /// </summary>
      public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
      // The object that activates the parent controller
      [ParentProgram(false, true)]
      public ZakPlusStan parent;
      // Subtasks declared here and activate on INITIALIZE phase
      public Linia_na_wydruk         TaskLinia_na_wydruk;
      // These program prototypes are set if this program is used anywhere in the project
      public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
      public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
      /// <summary>
      /// Provided twice in RowInitialize, once per inventory-number bound; the field keeps only the
      /// second instance.
      /// </summary>
      public IPlusiPicture_PROC ProgPlusiPicture_PROC;
   
      // Constructor for the binding of the program to the active controller
      public Opcje_wydruku()
      {
         // Without a parent, RowInitialize cannot follow parent.parent.parent until something else
         // assigns the parent field.
         RegisterFields();
      }
   
      public Opcje_wydruku(ZakPlusStan parentControl)
      {
         this.parent = parentControl;
         RegisterFields();
      }

      /// <summary>
      /// Registers the month-name object and both picture fields under their dashed names. Each
      /// string field gets four delegates: a getter, a setter that goes through the property
      /// (normalization, dirty flag, event), a raw setter that writes the backing field and skips
      /// all three, and a dirty query.
      /// </summary>
      private void RegisterFields()
      {
         reflect = new FieldStack(this, false);
         data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
         reflect.Register("v-index pic 1", null, typeof(string), new FieldStack.GetValue(delegate ()
         {
            return v_index_pic_1;
         }), new FieldStack.SetValue(delegate (object val) {v_index_pic_1 = (string)val;}), new FieldStack.SetValue(delegate (object val) {field_v_index_pic_1 = (string)val;}), new FieldStack.IsDirty(delegate () {return isDirty_v_index_pic_1;}));
         reflect.Register("v-index pic 2", null, typeof(string), new FieldStack.GetValue(delegate ()
         {
            return v_index_pic_2;
         }), new FieldStack.SetValue(delegate (object val) {v_index_pic_2 = (string)val;}), new FieldStack.SetValue(delegate (object val) {field_v_index_pic_2 = (string)val;}), new FieldStack.IsDirty(delegate () {return isDirty_v_index_pic_2;}));
      }
      /// <summary>
      /// Clears the dirty flags of all three registered fields; RowLoadData calls it on every path
      /// that sets CurrentDataRow.
      /// </summary>
      private void ResetDirty()
      {
         v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
         isDirty_v_index_pic_1 = false;
         isDirty_v_index_pic_2 = false;
      }
   
      public static Opcje_wydruku Provide(ZakPlusStan parentControl)
      {
         #pragma warning disable 162
         // Every call creates a new instance bound to the given parent; nothing is cached.
         return new  Opcje_wydruku(parentControl);
         #pragma warning restore 162
      }
   
      // This is the procedure where the subtasks gets activated
      private void RowInitialize()
      {
         // Looks up the name of the month in P_mc.Miesiac. The result comes back in RET_nazwa and
         // is copied into v_nazwa_miesiaca for use in the title.
         ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
         ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
         v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
         RalsaDex.DataLinia_wydruku DataLinia_wydruuk = parent.parent.parent.v_linia;
         // Title order: the trimmed report title, the month number with the "##" picture, the
         // month name in parentheses, the year with "####", then the trimmed Nazwa from
         // tableAMParAmorLink68.
         DataLinia_wydruuk.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " na koniec miesiąca " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r. roku obrotowego " + Strings.STrim(parent.parent.parent.tableAMParAmorLink68.Nazwa);
         TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
         // This first output call passes true; every later line uses the parameterless Run.
         TaskLinia_na_wydruk.Run(true);
         // The condition is true when P_Amortyzacja is not "1" or P_Szeroki is set; then the
         // composed line becomes the title. The original title is kept only when P_Amortyzacja is
         // "1" and P_Szeroki is off. Either way the title is centred next.
         if (!Strings.StrEquals(parent.parent.parent.P_Amortyzacja, "1") || parent.parent.parent.P_Szeroki.Tak_Nie_P)
         {
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
         }
         ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
         // The title and the width both go in, and both are written back from RET_Tekst and
         // PAR_Szer, so the call can also change P_szerokosc_wydruku.
         ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku,  parent.parent.parent.P_szerokosc_wydruku);
         parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
         parent.parent.parent.P_szerokosc_wydruku = ProgPlusCentruj_tekst_PROC.PAR_Szer;
         // Empties the buffer before the filter lines, because the plant and cost-centre block
         // appends to whatever v_linia holds.
         parent.parent.parent.v_linia.Linia_wydruku = "";
         // Defaults are plants 0 to 999 and cost centres 0 to 9999999. The block runs if either
         // range differs from its default or the Zbiorowka flag is set. Example: plants 5 to 5
         // with the other options at defaults gives the single-plant wording.
         if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999 || parent.parent.parent.P_Zbiorowka.Tak_Nie_P)
         {
            if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
            {
               // Equal bounds produce the singular wording with one number; otherwise the "od …
               // do" form with both bounds.
               parent.parent.parent.v_linia.Linia_wydruku = ( parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ) ? ( "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") ) : ( "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0") );
            }
            if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
            {
               // The cost-centre text follows the trimmed plant text and a space.
               parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ( ( parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ) ? ( "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") ) : ( "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0") ) );
            }
            // When Zbiorowka is off, an empty string is appended after the space, so the line
            // still ends with a space.
            parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ( parent.parent.parent.P_Zbiorowka.Tak_Nie_P ? "Z b i o r ó w k a" : "" );
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
         }
         // The block runs when the start inventory number is not blank, when the end number
         // (trimmed) differs from MaxNrInw, or when the KRST range differs from 0 to 999.
         if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink68.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
         {
            if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
            {
               // The single-value form uses the "#3Z0" picture and the range form uses "#3P0Z0".
               parent.parent.parent.v_linia.Linia_wydruku = ( parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ) ? ( "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") ) : ( "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0") );
            }
            // Formats a bound with the inventory-number pattern WzorNrInw. The display text comes
            // back in RET_STRING, and the inputs come back in PAR_VAR and PAR_PIC, which overwrite
            // the parent's bound and pattern.
            ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
            ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink68.WzorNrInw, v_index_pic_1);
            parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
            parent.parent.parent.tableAMParAmorLink68.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
            v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
            // The second bound is formatted with the pattern written back by the first call.
            ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
            ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink68.WzorNrInw, v_index_pic_2);
            parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
            parent.parent.parent.tableAMParAmorLink68.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
            v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
            // Checked again after formatting, because the bounds may have been rewritten. A
            // selection limited only by KRST adds no inventory-number text.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink68.MaxNrInw)))
            {
               // Equality is tested on the untrimmed bounds, but the text shows the trimmed
               // formatted values. The text is appended through the local DataLinia_wydruuk.
               DataLinia_wydruuk.Linia_wydruku = Strings.STrim(DataLinia_wydruuk.Linia_wydruku) + " " + ( Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? ( "Nr inw. " + Strings.STrim(v_index_pic_1) ) : ( "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2) ) );
            }
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
         }
         // Asset group and asset kind. Each range counts as a default when its trimmed bounds are
         // blank and "ZZZZZZ"; the buffer is emptied first so nothing from earlier lines remains.
         if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
         {
            parent.parent.parent.v_linia.Linia_wydruku = "";
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
            {
               // Equal bounds give "Grupa majątku X"; otherwise the "od … do" range form.
               parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? ( "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) ) : ( "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik) );
            }
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
            {
               // The kind text follows the trimmed group text and a space, so the line starts with
               // a space when only the kind is restricted.
               parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ( Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? ( "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) ) : ( "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik) ) );
            }
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
         }
         // SSGW, type of activity and type, with the same blank-to-"ZZZZZZ" defaults and the same
         // clear-then-append composition as the previous block.
         if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
         {
            parent.parent.parent.v_linia.Linia_wydruku = "";
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
            {
               parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? ( "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) ) : ( "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik) );
            }
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
            {
               parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ( Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? ( "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) ) : ( "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik) ) );
            }
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
            {
               parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ( Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? ( "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) ) : ( "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik) ) );
            }
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
         }
         // Always printed, whatever the other options are; both dates use the DD.MM.YYYY pattern.
         parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
         TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
         TaskLinia_na_wydruk.Run();
         // Optional line, printed only when the fully-depreciated-only flag is set.
         if (parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P)
         {
            parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
         }
         if (parent.parent.parent.v_Czy_Opcja)
         {
            // The selected option name is upper-cased before trimming and appended after the fixed
            // prefix.
            parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
         }
      }
      
      // Runs the subtask, thread or program object
      public virtual void Run()
      {
         // Pushed on FormStack for the duration of Run and removed after Terminate.
         executionControl = new ExecutionControl('M', true, true, true, true);
         FormStack.Stack.Add(executionControl);
         // RowLoadData succeeds only while CurrentDataRow is -1 and sets it to 0 on success, so
         // the second call returns false and RowInitialize runs at most once.
         for (int v_RowNumber = 0; RowLoadData(v_RowNumber); v_RowNumber++)
         {
            RowInitialize();
            // Lets the execution control handle pending events after the header lines are built.
            executionControl.ApplicationEvents();
         }
         // Subprograms are terminated before the control leaves FormStack.
         Terminate();
         FormStack.Stack.Remove(executionControl);
      }
   
      // Terminates the subtasks and programs used by this one
      public virtual void Terminate()
      {
         // Each subprogram field is filled only when RowInitialize reaches it; for example,
         // ProgPlusiPicture_PROC stays null when the inventory and KRST options are at defaults,
         // hence the null checks.
         if (TaskLinia_na_wydruk != null)
         {
            TaskLinia_na_wydruk.Terminate();
         }
         if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
         {
            ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
         }
         if (ProgPlusCentruj_tekst_PROC != null)
         {
            ProgPlusCentruj_tekst_PROC.Terminate();
         }
         if (ProgPlusiPicture_PROC != null)
         {
            ProgPlusiPicture_PROC.Terminate();
         }
      }

      // This will close the forms of the subtasks and programs used by this one
      public virtual void CloseForm()
      {
         // Same null-guarded forwarding as Terminate, in the same order.
         if (TaskLinia_na_wydruk != null)
         {
            TaskLinia_na_wydruk.CloseForm();
         }
         if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
         {
            ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
         }
         if (ProgPlusCentruj_tekst_PROC != null)
         {
            ProgPlusCentruj_tekst_PROC.CloseForm();
         }
         if (ProgPlusiPicture_PROC != null)
         {
            ProgPlusiPicture_PROC.CloseForm();
         }
      }

      // This prepares the data of the row and returns true if the data is sucessfully loaded
      public virtual bool RowLoadData(int RowNumber)
      {
         // Keys are disabled while loading and re-enabled on every return path.
         executionControl.DisableKeys = true;
         // A row has already been loaded, so loading ends here.
         if (executionControl.CurrentDataRow != -1)
         {
            executionControl.DisableKeys = false;
            return false;
         }
         // DataInitialize always succeeds here, so this branch is not reached; it would still
         // record the row and clear the dirty flags.
         if (!DataInitialize(RowNumber))
         {
            executionControl.CurrentDataRow = RowNumber;
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
         }
         executionControl.CurrentDataRow = RowNumber;
         ResetDirty();
         executionControl.DisableKeys = false;
         return true;
      }
   
      /// <summary>
      /// There is no per-row data to prepare, so every row number is accepted.
      /// </summary>
      private bool DataInitialize(int RowNumber)
      {
         return true;
      }
   
      // This function passes the key event to the subtasks and programs used by this one
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         // Passes sendKeyBack to every subprogram that exists, ignores their results and always
         // returns false.
         if (TaskLinia_na_wydruk != null)
         {
            TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
         }
         if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
         {
            ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
         }
         if (ProgPlusCentruj_tekst_PROC != null)
         {
            ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
         }
         if (ProgPlusiPicture_PROC != null)
         {
            ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
         }
         return false;
      }

		/// <summary>
		/// Raised by the v_index_pic_1 setter only when the normalized value changes.
		/// </summary>
		public event EventHandler eventUpdate_v_index_pic_1;
		/// <summary>
		/// Raised by the v_index_pic_2 setter only when the normalized value changes.
		/// </summary>
		public event EventHandler eventUpdate_v_index_pic_2;
   }
   #pragma warning restore 1591
   #endregion
}
