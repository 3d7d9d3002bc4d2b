/*
 * Builds the option lines that head a depreciation printout. It reads the filter settings held
 * three parent levels up, composes one text line per filter group into that ancestor's v_linia,
 * and hands each line to a fresh linia_na_wydruk task. Run registers an ExecutionControl on
 * FormStack, sets the margin label, and lets RowLoadData admit at most one row, whose
 * RowInitialize does all the composing. Month names and inventory-number display strings come from
 * repository programs, and their outputs are copied back into fields before use. Terminate,
 * CloseForm and ProcessKeys forward to whichever child programs have been created.
 */
using System;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Lang.Strings;
using Attribute = KMPRuntime.Attribute;
using IEnumerable = System.Collections.IEnumerable;
using IEnumerator = System.Collections.IEnumerator;

namespace ZenteNor.PlusAnalityczne_zest_odpisow_PR
{
// BEGIN FORM AMor.PlusAnalityczne_zest_odpisow_PR.Opcje_wydruku (233FE8C4-7A78-DF42-8EC9-B1FB2F3764D0)

    ///<summary>
    /// Opcje wydruku
    ///</summary>
    public class Opcje_wydruku
    {
        /// <summary>
        /// Pictures passed to Language.ZeroStr. Each stored value is normalized against its picture
        /// both in the field initializer and in every property setter.
        /// </summary>
        private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_v_margines = "XXXXXXXXXX";

        /// <summary>
        /// Created anew in each Run. RowLoadData uses its CurrentDataRow to admit only one row and
        /// toggles its DisableKeys around data loading.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Filled by RegisterFields with accessors for the fields below, so generic code can read,
        /// write or check dirtiness by the spaced names such as "v margines".
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// Holds the month name returned by the month-name program in RowInitialize. Its dirty flag
        /// is cleared together with the others in ResetDirty.
        /// </summary>
        private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
        public string field_v_index_pic_1 = Language.ZeroStr("", format_v_index_pic_1);
        public string field_v_index_pic_2 = Language.ZeroStr("", format_v_index_pic_2);
        public string field_v_margines = Language.ZeroStr("", format_v_margines);

        public bool isDirty_v_index_pic_1;
        public bool isDirty_v_index_pic_2;
        public bool isDirty_v_margines;

// Ref to main window object
        [ParentProgram(false, true)]
        public Wydruk parent;

// Main tasks
        public linia_na_wydruk Tasklinia_na_wydruk;

         // PLUSI, PLUSI/Dodatki, PLUSI/Obsługa napisów i znaków graficznych
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
         // PLUSI, PLUSI/Dodatki, PLUSI/Obsługa napisów i znaków graficznych
        public IPlusiPicture_PROC ProgPlusiPicture_PROC;

        /// <summary>
        /// Leaves parent null. RowInitialize dereferences parent.parent.parent, so an instance
        /// built this way needs parent assigned before Run reaches the row step.
        /// </summary>
        public Opcje_wydruku()
        {
            RegisterFields();
        }

        public Opcje_wydruku(Wydruk parentControl)
        {
            parent = parentControl;
			RegisterFields();
        }

        public virtual DataNazwa_miesiaca v_nazwa_miesiaca => data_v_nazwa_miesiaca;

        public virtual string Formatv_index_pic_1 => format_v_index_pic_1;

        public virtual string v_index_pic_1
        {
            get => field_v_index_pic_1;
            set 
			{
				// The comparison is against the normalized form, so assigning a value that
				// normalizes to the current one neither marks the field dirty nor raises
				// eventUpdate_v_index_pic_1.
				if (field_v_index_pic_1 != Language.ZeroStr(value, format_v_index_pic_1))
				{
	                field_v_index_pic_1 = Language.ZeroStr(value, format_v_index_pic_1);
	                // The dirty flag is set before the event fires, so handlers already see the
	                // field marked as changed.
	                isDirty_v_index_pic_1 = true;                if (eventUpdate_v_index_pic_1 != null) {eventUpdate_v_index_pic_1.Invoke(this, null);}
				}
            }
        }

        public virtual string Formatv_index_pic_2 => format_v_index_pic_2;

        public virtual string v_index_pic_2
        {
            get => field_v_index_pic_2;
            set 
			{
				// Same rule as v_index_pic_1: an assignment that normalizes to the stored value
				// changes nothing and raises no event.
				if (field_v_index_pic_2 != Language.ZeroStr(value, format_v_index_pic_2))
				{
	                field_v_index_pic_2 = Language.ZeroStr(value, format_v_index_pic_2);
	                isDirty_v_index_pic_2 = true;                if (eventUpdate_v_index_pic_2 != null) {eventUpdate_v_index_pic_2.Invoke(this, null);}
				}
            }
        }

        public virtual string Formatv_margines => format_v_margines;

        public virtual string v_margines
        {
            get => field_v_margines;
            set 
			{
				// Same rule as the other properties: only a value that differs after normalization
				// to the ten-character picture marks the field dirty and raises the event.
				if (field_v_margines != Language.ZeroStr(value, format_v_margines))
				{
	                field_v_margines = Language.ZeroStr(value, format_v_margines);
	                isDirty_v_margines = true;                if (eventUpdate_v_margines != null) {eventUpdate_v_margines.Invoke(this, null);}
				}
            }
        }

// Update events
        public event EventHandler eventUpdate_v_index_pic_1;

        public event EventHandler eventUpdate_v_index_pic_2;

        public event EventHandler eventUpdate_v_margines;

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_nazwa_miesiaca.Register(reflect, "v nazwa miesiaca");
            // The second delegate goes through the property, so it normalizes, marks dirty and
            // raises the event. The third writes the backing field directly and does none of
            // those.
            reflect.Register("v index pic 1", null, typeof (string), () => v_index_pic_1, val => {v_index_pic_1 = (string) val;}, val => {field_v_index_pic_1 = (string) val;}, () => isDirty_v_index_pic_1);
            reflect.Register("v index pic 2", null, typeof (string), () => v_index_pic_2, val => {v_index_pic_2 = (string) val;}, val => {field_v_index_pic_2 = (string) val;}, () => isDirty_v_index_pic_2);
            reflect.Register("v margines", null, typeof (string), () => v_margines, val => {v_margines = (string) val;}, val => {field_v_margines = (string) val;}, () => isDirty_v_margines);
       }

        /// <summary>
        /// Called by RowLoadData on both return paths, so the assignment made in TaskInitialize,
        /// which marks v_margines dirty, is cleared before the row is processed.
        /// </summary>
        private void ResetDirty()
        {
            v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
            isDirty_v_index_pic_1 = false;
            isDirty_v_index_pic_2 = false;
            isDirty_v_margines = false;
        }

        public static Opcje_wydruku Provide(Wydruk parentControl)
        {
            return new Opcje_wydruku(parentControl);
        }

        private void TaskInitialize()
        {
            // Assigned through the property, so the value is normalized, v_margines is marked
            // dirty and its event is raised. RowLoadData clears that flag afterward.
            v_margines = "   zakres:";
        }

        /// <summary>
        /// Emits up to ten lines in a fixed order: title, period, site/cost centre, KRST/inventory
        /// number, asset group/kind, SSGW/activity/type, and four flag lines. A filter block runs
        /// only when at least one bound differs from its unrestricted default. Equal bounds produce
        /// the singular wording, and different bounds produce the "od ... do" form.
        /// </summary>
        private void RowInitialize()
        {
            // Example: with P_ST and P_WNP both set, the suffix reads "naliczonej dla środków
            // trwałych i wartości niematerialnych i prawnych". With only P_ST set it ends at
            // "środków trwałych", and with neither set it ends at "naliczonej dla ".
            parent.parent.parent.v_linia.Linia_wydruku = STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " naliczonej dla " + (parent.parent.parent.P_ST.Tak_Nie_P ? "środków trwałych" + (parent.parent.parent.P_WNP.Tak_Nie_P ? " i " : "") : "") + (parent.parent.parent.P_WNP.Tak_Nie_P ? "wartości niematerialnych i prawnych" : "");
            Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
            Tasklinia_na_wydruk.Run(true);

            // Copies the composed line back into the title, so afterward the ancestor's
            // v_TYTUL_WYDRUKU holds the full first line rather than the bare title.
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            // Passes the month number and the current name. The computed name is then read from
            // RET_nazwa and stored back in v_nazwa_miesiaca for the period line.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
            v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // Both ends of the period use the same P_mc month, name and P_rok year. When
            // P_miesiecznie is set, the start names that month. Otherwise the text reads "od
            // początku roku do końca miesiąca ...".
            parent.parent.parent.v_linia.Linia_wydruku = "za okres od " + (parent.parent.parent.P_miesiecznie.Tak_Nie_P ? "miesiąca " + Language.Str(parent.parent.parent.P_mc.Miesiac, "2") + " (" + STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "4") + " r. do " : "początku roku do końca ") + "miesiąca " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r.";
            Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
            Tasklinia_na_wydruk.Run(true);
            // Bounds of 0..999 for sites and 0..9999999 for cost centres mean no restriction. If
            // all four bounds are at these defaults, the block and its output line are skipped.
            if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
            {
                // Cleared so the period text is not carried over. When only the cost-centre range
                // is narrowed, the appended part then starts with the single joining space.
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
                {
                    // Example: sites 5 to 5 give "zakład" and one number, while sites 5 to 12 give
                    // "zakłady od" with both numbers. Each number uses picture "#3P0Z0".
                    parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
                }
                // This appends to the site text (or to the line cleared above), so it must run after the site text.
                if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
                {
                    parent.parent.parent.v_linia.Linia_wydruku = STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
                }
                Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
                Tasklinia_na_wydruk.Run(false, true);
            }
            // An empty lower inventory bound and an upper bound equal to the table's MaxNrInw
            // count as unrestricted, as do KRST bounds 0 and 999.
            if (!Strings.StrEquals(STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_NrInw_do.S_Indeks), STrim(parent.parent.parent.tableAMParAmorLink76.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
                {
                    parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
                }
                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                // Each picture call receives a bound, the WzorNrInw pattern and the current
                // display string. Its three outputs are written back: PAR_VAR into the bound,
                // PAR_PIC into the table pattern and RET_STRING into v_index_pic. The second call
                // therefore sees any pattern change made by the first.
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink76.WzorNrInw, v_index_pic_1);
                parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink76.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink76.WzorNrInw, v_index_pic_2);
                parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink76.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
                // Rechecked after the picture calls rewrote the bounds, so the inventory text is
                // appended only if the rewritten range is still narrowed. The line below is
                // emitted either way, carrying whatever KRST text was composed.
                if (!Strings.StrEquals(STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_NrInw_do.S_Indeks), STrim(parent.parent.parent.tableAMParAmorLink76.MaxNrInw)))
                {
                    // The singular form is chosen by comparing the raw bounds, while the text
                    // shown uses the formatted v_index_pic_1 and v_index_pic_2 values.
                    parent.parent.parent.v_linia.Linia_wydruku = STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "nr inw. " + STrim(v_index_pic_1) : "nr inw od " + STrim(v_index_pic_1) + " do " + STrim(v_index_pic_2));
                }
                Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
                Tasklinia_na_wydruk.Run(false, true);
            }
            // For dictionary codes, an empty lower bound and a "ZZZZZZ" upper bound are the
            // unrestricted defaults, and both are compared after trimming.
            if (!Strings.StrEquals(STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (!Strings.StrEquals(STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
                {
                    // The singular or range choice compares the untrimmed codes, while the
                    // displayed codes are trimmed.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "grupa majątku " + STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "grupy majątku od " + STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
                }
                if (!Strings.StrEquals(STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "rodzaj majątku " + STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "rodzaj majątku od " + STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
                }
                Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
                Tasklinia_na_wydruk.Run(false, true);
            }
            // Uses the same scheme across three dictionaries. Each present part is appended after
            // the previous ones with a separating space, in the order SSGW, activity kind, type.
            if (!Strings.StrEquals(STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (!Strings.StrEquals(STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + STrim(parent.parent.parent.P_SSGW_do.SySlownik);
                }
                if (!Strings.StrEquals(STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "rodzaj działalności " + STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "rodzaj działalności od " + STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
                }
                if (!Strings.StrEquals(STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "typ " + STrim(parent.parent.parent.P_Typ_od.SySlownik) : "typ od " + STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + STrim(parent.parent.parent.P_Typ_do.SySlownik));
                }
                Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
                Tasklinia_na_wydruk.Run(false, true);
            }
            // Printed when this flag is off, unlike the three flag lines that follow, which print
            // when their flag is on.
            if (!parent.parent.parent.P_Rozchodow_pop.Tak_Nie_P)
            {
                parent.parent.parent.v_linia.Linia_wydruku = "bez obiektów rozchodowanych w ub. miesiącach";
                Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
                Tasklinia_na_wydruk.Run(false, true);
            }
            if (parent.parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P)
            {
                parent.parent.parent.v_linia.Linia_wydruku = "tylko obiekty z amortyzacją podatkową różną od bilansowej";
                Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
                Tasklinia_na_wydruk.Run(false, true);
            }
            if (parent.parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P)
            {
                parent.parent.parent.v_linia.Linia_wydruku = "tylko całkowicie umorzone";
                Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
                Tasklinia_na_wydruk.Run(false, true);
            }
            if (parent.parent.parent.v_czy_opcja)
            {
                // The option text is upper-cased before trimming and appended to a fixed prefix.
                parent.parent.parent.v_linia.Linia_wydruku = "z uwzględnieniem opcji " + STrim(parent.parent.parent.v_opcja.ToUpper());
                Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
                Tasklinia_na_wydruk.Run(false, true);
            }
        }

        /// <summary>
        /// The loop body runs at most once, because RowLoadData admits a row only while
        /// CurrentDataRow is -1 and stores the row number on success.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Pushed before initialization and removed only after Terminate, so every child
            // program runs while this control is on FormStack.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            for (var RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Lets pending application events be processed after the row's lines have been
                // emitted.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);                    
        }                                                               

        /// <summary>
        /// Each child field holds only the most recently provided instance, because every emitted
        /// line replaces Tasklinia_na_wydruk. Only those last instances are terminated.
        /// </summary>
        public virtual void Terminate()
        {
            if (Tasklinia_na_wydruk != null) Tasklinia_na_wydruk.Terminate();
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            if (ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.Terminate();
        }

        /// <summary>
        /// Like Terminate, this reaches only the latest instance held in each child field and skips
        /// fields never assigned.
        /// </summary>
        public virtual void CloseForm()
        {
            if (Tasklinia_na_wydruk != null)Tasklinia_na_wydruk.CloseForm();   
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();   
            if (ProgPlusiPicture_PROC != null)ProgPlusiPicture_PROC.CloseForm();   
        }

        /// <summary>
        /// Example: a first call with CurrentDataRow -1 loads row 0, stores 0 and returns true. The
        /// second call sees 0 and returns false, ending Run's loop. If the control starts at any
        /// other value, no row is loaded.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while data is loaded and are re-enabled on every return path.
            executionControl.DisableKeys = true;
            bool isGetValues;
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize always returns true, so the false branch below is not reached.
            isGetValues = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (isGetValues)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Forwards the key flag to each created child program and ignores their results. This
        /// method always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (Tasklinia_na_wydruk != null) Tasklinia_na_wydruk.ProcessKeys(sendKeyBack);
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
            if (ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
    // END FORM AMor.PlusAnalityczne_zest_odpisow_PR.Opcje_wydruku (233FE8C4-7A78-DF42-8EC9-B1FB2F3764D0)

}
