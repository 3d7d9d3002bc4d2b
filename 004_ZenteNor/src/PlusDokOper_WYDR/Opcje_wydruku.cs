/*
 * Builds the header lines of a report that describe the chosen print options and prints each one
 * through Linia_na_wydruk. Each line is composed in the parent's v_linia, and a new
 * Linia_na_wydruk is created with Provide and run, which centres the text, appends it and advances
 * the line counter. The option values (P_ ranges and flags, v_TYTUL_WYDRUKU, tableAMParAmorLink79)
 * sit on the object three parents up. The first line is the title with the month and year range;
 * it is printed with P_SZEROKI true and its centred text is then stored back as the title. Further
 * lines appear only for option groups whose bounds differ from the values tested, while the
 * movement-type and date lines are always printed.
 */
namespace ZenteNor.PlusDokOper_WYDR {
    using ZenteNor.AllPrograms;
    using RalsaDex;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Report;
    using System;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;


    public class Opcje_wydruku {
        
        public ExecutionControl executionControl;
        
        public FieldStack reflect;
        
        /// <summary>
        /// Dirty flags for the two index pictures, set by the setters on a change and cleared by
        /// ResetDirty on every row load.
        /// </summary>
        public bool isDirty_v_index_pic_1;
        
        public bool isDirty_v_index_pic_2;
        
        /// <summary>
        /// The Wydruk_ whose v_linia is the buffer each Linia_na_wydruk reads; the options are
        /// reached through parent.parent.parent, so the whole chain must exist before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk_ parent;
        
        /// <summary>
        /// Holds only the most recently created line printer; each earlier one has already called
        /// its own Terminate at the end of its Run.
        /// </summary>
        public Linia_na_wydruk TaskLinia_na_wydruk;
        
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        
        public IPlusiPicture_PROC ProgPlusiPicture_PROC;
        
        private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
        
        private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
        
        private EventHandler handlerUpdate_v_index_pic_1;
        
        private EventHandler handlerUpdate_v_index_pic_2;
        
        /// <summary>
        /// Month-name buffer registered as "v-nazwa miesiaca" and filled by RowInitialize from the
        /// month lookup.
        /// </summary>
        private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
        
        /// <summary>
        /// Starts from the empty string normalised through the same picture the setter uses, so the
        /// setter's first comparison is like for like.
        /// </summary>
        public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        
        public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        
        public Opcje_wydruku() {
            RegisterFields();
        }
        
        public Opcje_wydruku(Wydruk_ parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        
        public virtual DataNazwa_miesiaca v_nazwa_miesiaca {
            get {
                return data_v_nazwa_miesiaca;
            }
        }
        
        public virtual string Formatv_index_pic_1 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }
        
        public virtual string v_index_pic_1 {
            get {
                return field_v_index_pic_1;
            }
            set {
                // Both the comparison and the stored value use the Language.ZeroStr form with the
                // field's picture, so a value that normalises to the current content sets no dirty
                // flag and raises no event.
                if ((field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))) {
                    field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_1 = true;
                    if ((handlerUpdate_v_index_pic_1 != null)) {
                        handlerUpdate_v_index_pic_1(this, null);
                    }
                }
            }
        }
        
        public virtual string Formatv_index_pic_2 {
            get {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }
        
        public virtual string v_index_pic_2 {
            get {
                return field_v_index_pic_2;
            }
            set {
                if ((field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))) {
                    field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_2 = true;
                    if ((handlerUpdate_v_index_pic_2 != null)) {
                        handlerUpdate_v_index_pic_2(this, null);
                    }
                }
            }
        }
        
        /// <summary>
        /// Synchronized on the instance, like the other update events, so concurrent changes to the
        /// handler list are not lost.
        /// </summary>
        public event EventHandler eventUpdate_v_index_pic_1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_v_index_pic_1 = ((EventHandler)(Delegate.Combine(handlerUpdate_v_index_pic_1, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_v_index_pic_1 = ((EventHandler)(Delegate.Remove(handlerUpdate_v_index_pic_1, value)));
            }
        }
        
        public event EventHandler eventUpdate_v_index_pic_2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                handlerUpdate_v_index_pic_2 = ((EventHandler)(Delegate.Combine(handlerUpdate_v_index_pic_2, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                handlerUpdate_v_index_pic_2 = ((EventHandler)(Delegate.Remove(handlerUpdate_v_index_pic_2, value)));
            }
        }
        
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            // Registers the month name first, then the two pictures. Each picture gets a read, a
            // write through the property, a raw write that skips ZeroStr normalisation and the
            // dirty flag, and a dirty query.
            data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
            reflect.Register("v-index pic 1", null, typeof(string), delegate() {
                    return v_index_pic_1;
                }, delegate(object val) {
                    v_index_pic_1 = ((string)(val));
                }, delegate(object val) {
                    field_v_index_pic_1 = ((string)(val));
                }, delegate() {
                    return isDirty_v_index_pic_1;
                });
            reflect.Register("v-index pic 2", null, typeof(string), delegate() {
                    return v_index_pic_2;
                }, delegate(object val) {
                    v_index_pic_2 = ((string)(val));
                }, delegate(object val) {
                    field_v_index_pic_2 = ((string)(val));
                }, delegate() {
                    return isDirty_v_index_pic_2;
                });
        }
        
        /// <summary>
        /// Also clears the dirty flag inside the month-name record, so all registered fields start
        /// each row clean.
        /// </summary>
        private void ResetDirty() {
            v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
            isDirty_v_index_pic_1 = false;
            isDirty_v_index_pic_2 = false;
        }

        public static Opcje_wydruku Provide(Wydruk_ parentControl) {
            return new Opcje_wydruku(parentControl);
        }
        
        private void RowInitialize() {
            // The lookup gets the starting month number, the current name and true; only its
            // RET_nazwa name is copied back into v_nazwa_miesiaca.
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(new System.Nullable<int>(parent.parent.parent.P_mc_od.Miesiac), v_nazwa_miesiaca.Nazwa_miesiaca, new System.Nullable<bool>(true));
            v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // Title line: the trimmed title text, then the start month and year and the end month
            // and year, each with its own picture, then the trimmed Nazwa from
            // tableAMParAmorLink79.
            parent.v_linia = ((((((((((((Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " od ")
                        + Language.Str(parent.parent.parent.P_mc_od.Miesiac, "##")) + ".")
                        + Language.Str(parent.parent.parent.P_rok_od.Rok, "####")) + " do ")
                        + Language.Str(parent.parent.parent.P_mc_do.Miesiac, "#2")) + ".")
                        + Language.Str(parent.parent.parent.P_rok_do.Rok, "#4")) + " r. roku obrotowego ")
                        + Strings.STrim(parent.parent.parent.tableAMParAmorLink79.Nazwa))));
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            // Only the title line is printed with P_SZEROKI true; every later line uses a new
            // instance whose flag stays false.
            TaskLinia_na_wydruk.Run(new System.Nullable<bool>(true));
            // After the run, v_linia holds the centred text, which replaces the title text for
            // later use.
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.v_linia;
            // The establishment and cost-account line is printed only when one of the four bounds
            // differs from the values tested here; v_linia is cleared first so the parts can be
            // built up.
            if (((((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) 
                        || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)) 
                        || (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0)) 
                        || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999))) {
                parent.v_linia = "";
                if (((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) 
                            || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999))) {
                    // Equal bounds print one number with the single-form label, so 5 and 5 give
                    // one entry; different bounds, such as 1 and 3, print both with "od" and "do".
                    parent.v_linia = (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"));
                }
                if (((parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0) 
                            || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999))) {
                    // Added after the trimmed establishment text and a space; when only the cost
                    // bounds apply, the line therefore starts with a single space.
                    parent.v_linia = (Strings.STrim(parent.v_linia) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0")));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Inventory-number and KRST line. The upper inventory index is compared, both sides
            // trimmed, with MaxNrInw from tableAMParAmorLink79 rather than with a fixed value.
            if ((((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") 
                        || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink79.MaxNrInw))) 
                        || (parent.parent.parent.P_KRST_od != 0)) 
                        || (parent.parent.parent.P_KRST_do != 999))) {
                parent.v_linia = "";
                if (((parent.parent.parent.P_KRST_od != 0) 
                            || (parent.parent.parent.P_KRST_do != 999))) {
                    parent.v_linia = (parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0"));
                }
                // The picture program hands back its inputs through PAR_VAR and PAR_PIC and the
                // formatted text through RET_STRING. All three are copied back, so the stored
                // index and the WzorNrInw pattern can be changed by the call; a new instance is
                // fetched for the upper bound.
                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink79.WzorNrInw, v_index_pic_1);
                parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink79.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink79.WzorNrInw, v_index_pic_2);
                parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink79.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
                // The range test is repeated on the indices returned by the picture program. The
                // single-or-range choice compares the raw indices but prints the formatted
                // pictures.
                if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") 
                            || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink79.MaxNrInw)))) {
                    parent.v_linia = (Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2)));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Property-type line, built fresh in v_linia; it shows one value when both bounds are
            // equal as stored and both bounds otherwise.
            if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") 
                        || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))) {
                if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") 
                            || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))) {
                    parent.v_linia = (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Up to three groups are joined with spaces. Each group is added only when its own
            // bounds differ from "" or "ZZZZZZ"; the SSGW group assigns and the others append
            // after trimming.
            if ((((((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") 
                        || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")) 
                        || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "")) 
                        || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")) 
                        || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "")) 
                        || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))) {
                parent.v_linia = "";
                if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") 
                            || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))) {
                    parent.v_linia = (Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik));
                }
                if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") 
                            || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))) {
                    parent.v_linia = (Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik)));
                }
                if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") 
                            || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))) {
                    parent.v_linia = (Strings.STrim(parent.v_linia) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik)));
                }
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Movement-type line. For example, with MilaroCalk and Przes set and the other three
            // flags clear, it reads "Przychody: całkowite, Przesunięcia"; the trailing ", " after
            // the last chosen kind of a group is kept.
            parent.v_linia = ((((((parent.parent.parent.P_MilaroCalk.Tak_Nie_P 
                        || parent.parent.parent.P_MilaroCz.Tak_Nie_P)? "Przychody: " + (((parent.parent.parent.P_MilaroCalk.Tak_Nie_P)? "całkowite, ": "")) + (((parent.parent.parent.P_MilaroCz.Tak_Nie_P)? "częściowe, ": ""))
                        : "")) + ((((parent.parent.parent.P_RozCalk.Tak_Nie_P 
                        || parent.parent.parent.P_RozCz.Tak_Nie_P)? "Rozchody: " + (((parent.parent.parent.P_RozCalk.Tak_Nie_P)? "całkowite, ": "")) + (((parent.parent.parent.P_RozCz.Tak_Nie_P)? "częściowe, ": ""))
                        : ""))) + (((parent.parent.parent.P_Przes.Tak_Nie_P)? "Przesunięcia": "")))));
            // Printed unconditionally, so when every flag is clear an empty line is centred and
            // appended and the line counter still advances.
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
            // The lower symbol is trimmed before the test, but the upper one is compared with
            // "ZZZ" as stored; both are printed untrimmed.
            if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SyDok_od.SY_dokumentu_Z), "") 
                        || !Strings.StrEquals(parent.parent.parent.P_SyDok_do.SY_dokumentu_Z, "ZZZ"))) {
                parent.v_linia = (("Symbol dokumentu od " + parent.parent.parent.P_SyDok_od.SY_dokumentu_Z) + (" do " + parent.parent.parent.P_SyDok_do.SY_dokumentu_Z));
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // The service-date range is always printed, with both dates in the "DD.MM.YYYY"
            // picture.
            parent.v_linia = (("Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY")) + (" do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY")));
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
            if (parent.parent.parent.v_Czy_Opcja) {
                // Printed only when v_Czy_Opcja is set; the chosen option is shown upper-cased and
                // trimmed.
                parent.v_linia = ("z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper()));
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
        }
        
        /// <summary>
        /// Same frame as in Linia_na_wydruk: its own ExecutionControl is on FormStack while the
        /// single RowInitialize pass runs, and it is removed after Terminate.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber += 1) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Ends only the sub-programs still referenced, which are the last line printer and the
        /// last lookup and picture programs created.
        /// </summary>
        public virtual void Terminate() {
            if ((TaskLinia_na_wydruk != null)) {
                TaskLinia_na_wydruk.Terminate();
            }
            if ((ProgPlusiDaj_nazwe_miesiaca_nr != null)) {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if ((ProgPlusiPicture_PROC != null)) {
                ProgPlusiPicture_PROC.Terminate();
            }
        }
        
        public virtual void CloseForm() {
            if ((TaskLinia_na_wydruk != null)) {
                TaskLinia_na_wydruk.CloseForm();
            }
            if ((ProgPlusiDaj_nazwe_miesiaca_nr != null)) {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if ((ProgPlusiPicture_PROC != null)) {
                ProgPlusiPicture_PROC.CloseForm();
            }
        }
        
        /// <summary>
        /// Same loop guard as in Linia_na_wydruk: the first call loads row 0 and sets
        /// CurrentDataRow, and the next call ends the loop. DisableKeys is restored on every
        /// return.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            // Test WHILE condition
            if (((executionControl.CurrentDataRow != -1) 
                        && (((((((((((true 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true) 
                        && true))) {
                executionControl.DisableKeys = false;
                return false;
            }
            if (DataInitialize(RowNumber)) {
                executionControl.CurrentDataRow = RowNumber;
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                executionControl.CurrentDataRow = RowNumber;
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// Passes the key to every sub-program still referenced and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((TaskLinia_na_wydruk != null)) {
                TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusiDaj_nazwe_miesiaca_nr != null)) {
                ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusiPicture_PROC != null)) {
                ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
