/*
 * Builds the header block of a depreciation report: a title line with the period and table name,
 * then one line for each narrowed filter and each flag the parent program has set, ending with the
 * commissioning-date range. Run pushes an ExecutionControl onto FormStack and loops on
 * RowLoadData; RowInitialize does all the work. Every line follows the same pattern: the text is
 * written into parent.parent.parent.v_linia, then a fresh Linia_na_wydruk task is created and run.
 * Two helper programs from ClassRepository supply the month name and the formatted inventory
 * numbers. The sub-task references are kept so that Terminate, CloseForm and ProcessKeys can
 * forward to them.
 */
using RalsaDex;
using ZenteNor.AllPrograms;
using System;
using KMPRuntime.Flow;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
namespace ZenteNor.PlusAnal_zest_amort_z_ulga_inw_W
{
    public partial class Opcje_wydruku
    {
        
        ///><summary>
        ///>v-nazwa miesiaca
        ///></summary>
        private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();
        
        /// <summary>
        /// Exposes the month-name record created with the instance. Only the reference is
        /// read-only, so RowInitialize still writes Nazwa_miesiaca through it.
        /// </summary>
        public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca {get { return data_v_nazwa_miesiaca; } }
        
        ///><summary>
        ///>v-index pic 1
        ///></summary>
        private const string format_v_index_pic_1=@"XXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// The starting value is the empty string normalised by Language.ZeroStr against the
        /// 20-character picture, the same normalisation the setter applies.
        /// </summary>
        public string field_v_index_pic_1 = Language.ZeroStr($@"", $@"XXXXXXXXXXXXXXXXXXXX");
        /// <summary>
        /// Raised by the v_index_pic_1 setter only when the stored value actually changes, with
        /// null event arguments.
        /// </summary>
        public event System.EventHandler eventUpdate_v_index_pic_1;
        
        public virtual string Formatv_index_pic_1 { get{ return format_v_index_pic_1; } }
        /// <summary>
        /// The setter normalises the incoming value with Language.ZeroStr against the picture
        /// before comparing, so assigning a value equal to the current one after normalisation
        /// neither sets the dirty flag nor raises the event.
        /// </summary>
        public virtual string v_index_pic_1 {
            get {
                return field_v_index_pic_1;
            }
            set {
                if (field_v_index_pic_1 != Language.ZeroStr(value, $@"XXXXXXXXXXXXXXXXXXXX") )  {
                    field_v_index_pic_1 = Language.ZeroStr(value, $@"XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_1 = true;
                    if (eventUpdate_v_index_pic_1 != null) {
                       eventUpdate_v_index_pic_1(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Set by the setter on change and cleared by ResetDirty; FieldStack reads it through the
        /// delegate registered in RegisterFields.
        /// </summary>
        public bool isDirty_v_index_pic_1;
        
        ///><summary>
        ///>v-index pic 2
        ///></summary>
        private const string format_v_index_pic_2=@"XXXXXXXXXXXXXXXXXXXX";
        public string field_v_index_pic_2 = Language.ZeroStr($@"", $@"XXXXXXXXXXXXXXXXXXXX");
        public event System.EventHandler eventUpdate_v_index_pic_2;
        
        public virtual string Formatv_index_pic_2 { get{ return format_v_index_pic_2; } }
        /// <summary>
        /// Same normalise, compare, mark dirty and notify logic as v_index_pic_1, for the upper
        /// bound of the inventory-number range.
        /// </summary>
        public virtual string v_index_pic_2 {
            get {
                return field_v_index_pic_2;
            }
            set {
                if (field_v_index_pic_2 != Language.ZeroStr(value, $@"XXXXXXXXXXXXXXXXXXXX") )  {
                    field_v_index_pic_2 = Language.ZeroStr(value, $@"XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_2 = true;
                    if (eventUpdate_v_index_pic_2 != null) {
                       eventUpdate_v_index_pic_2(this, null);
                    }
                }
            }
        }
        public bool isDirty_v_index_pic_2;
        /// <summary>
        /// Created in Run. RowLoadData dereferences it, so RowLoadData works only once Run has set
        /// this field.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Leaves parent null. RowInitialize dereferences parent.parent.parent, so an instance
        /// built this way cannot run its row logic.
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
        [ParentProgram(false, true)]
        public Wydruk parent;
        
        /// <summary>
        /// Factory used by the caller; it only wraps the constructor that sets the parent.
        /// </summary>
        public static Opcje_wydruku Provide(Wydruk parentControl) {
            Opcje_wydruku result = new Opcje_wydruku(parentControl);
            
            return result;
        }
        /// <summary>
        /// Registry of this task's fields under their display names, filled by RegisterFields
        /// during construction.
        /// </summary>
        public FieldStack reflect;
        
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
            // The four delegates are a getter, a setter through the property (which normalises,
            // marks dirty and raises the event), a raw setter that writes the backing field with
            // none of those steps, and a dirty-flag reader.
            reflect.Register("v-index pic 1", null, typeof(string), delegate () { return v_index_pic_1; }, delegate (object val) { v_index_pic_1 = (string)val; }, delegate (object val) { field_v_index_pic_1 = (string)val; }, delegate () { return isDirty_v_index_pic_1; });
            reflect.Register("v-index pic 2", null, typeof(string), delegate () { return v_index_pic_2; }, delegate (object val) { v_index_pic_2 = (string)val; }, delegate (object val) { field_v_index_pic_2 = (string)val; }, delegate () { return isDirty_v_index_pic_2; });

        }
        
        /// <summary>
        /// Clears the dirty flags of all three registered fields, including the one inside the
        /// month-name record. RowLoadData calls it on both of its return paths that load data.
        /// </summary>
        private void ResetDirty()
        {
            v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
            isDirty_v_index_pic_1 = false;
            isDirty_v_index_pic_2 = false;
        }
        
        /// <summary>
        /// Each Provide call below overwrites these references, so Terminate, CloseForm and
        /// ProcessKeys reach only the most recently created instance of each.
        /// </summary>
        public Linia_na_wydruk TaskLinia_na_wydruk;
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public IPlusiPicture_PROC ProgPlusiPicture_PROC;
        private void RowInitialize()
        {
            // The month-name helper gets the parent's month number and the current name.
            // Afterwards the name is read back from its RET_nazwa record, not from the argument
            // passed in.
            this.ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            this.ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
            v_nazwa_miesiaca.Nazwa_miesiaca = this.ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            {
                DataLinia_wydruku e = parent.parent.parent.v_linia;
                // Pieces are concatenated in order: trimmed title, then " za miesiąc " if monthly
                // reporting is on or the year-to-date phrase if off, month number, month name in
                // parentheses, year, " r. roku obrotowego ", and the trimmed name from
                // tableAMParAmorLink76. For example, with monthly off and month 3 the period text
                // reads "od początku roku do końca miesiąca" followed by the formatted 3 and its
                // name.
                string[] f = new string[]{ $"{Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku)}", parent.parent.parent.P_miesiecznie.Tak_Nie_P ? $@" za miesiąc " : $@" od początku roku do końca miesiąca ", $"{Language.Str(parent.parent.parent.P_mc.Miesiac, $@"##")}", $@" (", $"{Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca)}", $@") ", $"{Language.Str(parent.parent.parent.P_rok.Rok, $@"####")}", $@" r. roku obrotowego ", $"{Strings.STrim(parent.parent.parent.tableAMParAmorLink76.Nazwa)}" };
                e.Linia_wydruku = string.Concat(f);
            }
            this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            // The title line is the only one run with the argument true; every later line calls
            // Run with no argument.
            this.TaskLinia_na_wydruk.Run(true);
            // Stores the composed line back as the report title, replacing the title text it was
            // built from. Running RowInitialize again would therefore prefix the period text a
            // second time.
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
            // A line describing plant and cost-centre filters is printed only when at least one of
            // them narrows the full range; plants 0..999 and cost centres 0..9999999 count as no
            // filter. The line is cleared first, so the cost-centre text never follows the title
            // text that v_linia held.
            if(!(parent.parent.parent.P_zakl_od.SY_zakladu_Z==0&&parent.parent.parent.P_zakl_do.SY_zakladu_Z==999&&parent.parent.parent.P_StanKosz_od.Konto_anal_==0&&parent.parent.parent.P_StanKosz_do.Konto_anal_==9999999)) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"";
                if(!(parent.parent.parent.P_zakl_od.SY_zakladu_Z==0&&parent.parent.parent.P_zakl_do.SY_zakladu_Z==999)) {
                    // When both bounds are equal the singular form with one plant number is used;
                    // otherwise a from–to range is used. For example, plant bounds 5 and 999 fail
                    // the 0..999 check only because the lower bound is not 0, so the range form is
                    // printed.
                    parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_zakl_od.SY_zakladu_Z==parent.parent.parent.P_zakl_do.SY_zakladu_Z?$@"Zakład "+$"{Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, $@"#3P0Z0")}":$@"Zakłady od "+$"{Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, $@"#3P0Z0")}"+$@" do "+$"{Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, $@"#3P0Z0")}");
                }
                if(!(parent.parent.parent.P_StanKosz_od.Konto_anal_==0&&parent.parent.parent.P_StanKosz_do.Konto_anal_==9999999)) {
                    // If the plant part was skipped, v_linia is empty here, so the line starts
                    // with the single space added before the cost-centre text.
                    parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)}"+$@" "+(parent.parent.parent.P_StanKosz_od.Konto_anal_==parent.parent.parent.P_StanKosz_do.Konto_anal_?$@"Stanowisko kosztow "+$"{Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, $@"#7P0Z0")}":$@"Stanowiska kosztow od "+$"{Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, $@"#7P0Z0")}"+$@" do "+$"{Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, $@"#7P0Z0")}");
                }
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
            // No line is printed only when the lower inventory number is blank, the upper one
            // equals the table's MaxNrInw after trimming, and KRST spans 0..999. Narrowing any one
            // of these prints the whole block.
            if(!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink76.MaxNrInw))&&parent.parent.parent.P_KRST_od==0&&parent.parent.parent.P_KRST_do==999)) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"";
                if(!(parent.parent.parent.P_KRST_od==0&&parent.parent.parent.P_KRST_do==999)) {
                    // Like the plant text, equal KRST bounds give a single value and different
                    // bounds give a from–to range.
                    parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_KRST_od==parent.parent.parent.P_KRST_do?$@"KRST "+$"{Language.Str(parent.parent.parent.P_KRST_od, $@"#3Z0")}":$@"KRST od "+$"{Language.Str(parent.parent.parent.P_KRST_od, $@"#3P0Z0")}"+$@" do "+$"{Language.Str(parent.parent.parent.P_KRST_do, $@"#3P0Z0")}");
                }
                // Both inventory-number bounds are run through the picture helper with the table's
                // WzorNrInw pattern, even when only KRST is narrowed. Each call's PAR_VAR and
                // PAR_PIC outputs are written back into the parent's fields, and its RET_STRING
                // becomes the printable form in v_index_pic_1 or v_index_pic_2.
                this.ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                this.ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink76.WzorNrInw, v_index_pic_1);
                parent.parent.parent.P_NrInw_od.S_Indeks = this.ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink76.WzorNrInw = this.ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_1 = this.ProgPlusiPicture_PROC.RET_STRING;
                // A second helper instance is provided for the upper bound, replacing the
                // reference to the first; only this one remains for Terminate.
                this.ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                this.ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink76.WzorNrInw, v_index_pic_2);
                parent.parent.parent.P_NrInw_do.S_Indeks = this.ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink76.WzorNrInw = this.ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_2 = this.ProgPlusiPicture_PROC.RET_STRING;
                // Checked again after formatting, because the KRST-only case reaches this block
                // too and must not print an inventory-number part.
                if(!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink76.MaxNrInw)))) {
                    // The single "Nr inw." form is chosen by comparing the raw, untrimmed indices,
                    // while the printed text uses the trimmed formatted copies.
                    parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)}"+$@" "+(Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks)?$@"Nr inw. "+$"{Strings.STrim(v_index_pic_1)}":$@"Nr inw od "+$"{Strings.STrim(v_index_pic_1)}"+$@" do "+$"{Strings.STrim(v_index_pic_2)}");
                }
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
            // Asset group and asset kind count as open when the lower bound is blank and the upper
            // bound is "ZZZZZZ" after trimming. Either one being narrowed prints the combined
            // line.
            if(!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"";
                if(!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))) {
                    // The single-value form is chosen by comparing the untrimmed values, so values
                    // that differ only in padding would give the range form.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik)?$@"Grupa majątku "+$"{Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik)}":$@"Grupy majątku od "+$"{Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik)}"+$@" do "+$"{Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik)}";
                }
                if(!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))) {
                    // Appended after the group text with a space; if the group was open, the line
                    // begins with that space.
                    parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)}"+$@" "+(Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik)?$@"Rodzaj majątku "+$"{Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik)}":$@"Rodzaj majątku od "+$"{Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik)}"+$@" do "+$"{Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik)}");
                }
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
            // SSGW, activity type and type share one printed line. It is emitted only when any of
            // the three is narrowed. v_linia is cleared first, so if SSGW is open the next part
            // starts the line.
            if(!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"";
                if(!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))) {
                    // The same open-range test as in the other dictionary filters picks the SSGW
                    // text: one value when both bounds are equal, otherwise a from–to range.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik)?$@"SSGW "+$"{Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik)}":$@"SSGW od "+$"{Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik)}"+$@" do "+$"{Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik)}";
                }
                if(!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))) {
                    parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)}"+$@" "+(Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik)?$@"Rodzaj działalności "+$"{Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik)}":$@"Rodzaj działalności od "+$"{Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik)}"+$@" do "+$"{Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik)}");
                }
                if(!(Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "")&&Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))) {
                    parent.parent.parent.v_linia.Linia_wydruku = $"{Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)}"+$@" "+(Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik)?$@"Typ "+$"{Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik)}":$@"Typ od "+$"{Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik)}"+$@" do "+$"{Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik)}");
                }
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
            // Unlike the flags below, this line is printed when the flag is false, marking that
            // objects disposed of in earlier months are left out.
            if(!parent.parent.parent.P_Rozchodow_.Tak_Nie_P) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"Bez obiektów rozchodowanych w ub. miesiącach";
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
            // Each of the following flags adds its own fixed line when set, so several such lines
            // can follow in this order.
            if(parent.parent.parent.P_Tylko_ulgi.Tak_Nie_P) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"Tylko obiekty z ulgą inwestycyjną";
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
            if(parent.parent.parent.P_Tylko_0_odpis.Tak_Nie_P) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"Obiekty z zerowym odpisem";
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
            if(parent.parent.parent.P_Tylko_NKUP.Tak_Nie_P) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"Tylko obiekty z odpisem NKUP";
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
            if(parent.parent.parent.P_Calk_umorz.Tak_Nie_P) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"Obiekty całkowicie umorzone";
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
            // Always printed, whatever the other filters are, with both bounds formatted as
            // day.month.year.
            parent.parent.parent.v_linia.Linia_wydruku = $@"Dzień przyjęcia do eksploatacji od "+$"{Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, $@"DD.MM.YYYY")}"+$@" do "+$"{Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, $@"DD.MM.YYYY")}";
            this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            this.TaskLinia_na_wydruk.Run();
            // Only when the parent marks an option as chosen; its trimmed name is printed in upper
            // case.
            if(parent.parent.parent.v_Czy_Opcja) {
                parent.parent.parent.v_linia.Linia_wydruku = $@"z uwzglednieniem opcji "+$"{Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper())}";
                this.TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                this.TaskLinia_na_wydruk.Run();
            }
        }
        
        /// <summary>
        /// Run has a fixed order: register the control on FormStack, process rows until RowLoadData
        /// returns false, terminate the sub-tasks, then remove the control. Terminate therefore
        /// runs while the control is still on the stack.
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // RowLoadData returns false once CurrentDataRow is no longer -1. If the control starts
            // at -1, the first call sets it to 0, so RowInitialize runs once for each Run.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();      
            FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Forwards only to sub-tasks that were actually created; a reference that is still null is
        /// skipped.
        /// </summary>
        public virtual void Terminate() {
            if(this.TaskLinia_na_wydruk!=null) {
                this.TaskLinia_na_wydruk.Terminate();
            }
            if(this.ProgPlusiDaj_nazwe_miesiaca_nr!=null) {
                this.ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if(this.ProgPlusiPicture_PROC!=null) {
                this.ProgPlusiPicture_PROC.Terminate();
            }
        }
        
        public virtual void CloseForm() {
            if(this.TaskLinia_na_wydruk!=null) {
                this.TaskLinia_na_wydruk.CloseForm();
            }
            if(this.ProgPlusiDaj_nazwe_miesiaca_nr!=null) {
                this.ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if(this.ProgPlusiPicture_PROC!=null) {
                this.ProgPlusiPicture_PROC.CloseForm();
            }
        }
        
        /// <summary>
        /// Keys are disabled while a row loads and re-enabled on every return path. When a row has
        /// already been recorded, it stops at once without calling DataInitialize.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            if (executionControl.CurrentDataRow != -1)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            bool dataAvailable = DataInitialize(RowNumber);
            // The row number is recorded whether or not data was available, which makes the next
            // call return false.
            executionControl.CurrentDataRow = RowNumber;
            if (dataAvailable)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            };
            ResetDirty();
            result = false;
            executionControl.DisableKeys = false;
            return result;
        }
        
        /// <summary>
        /// Always reports data as available, so the outcome of RowLoadData depends only on
        /// CurrentDataRow.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            bool result = true;
            
            return result;
        }
        
        /// <summary>
        /// Passes the key flag to each existing sub-task and ignores their results; the method
        /// itself always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            bool result = false;
            if(this.TaskLinia_na_wydruk!=null) {
                this.TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
            }
            if(this.ProgPlusiDaj_nazwe_miesiaca_nr!=null) {
                this.ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
            }
            if(this.ProgPlusiPicture_PROC!=null) {
                this.ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
            }
            return result;
        }
        
    }
}
