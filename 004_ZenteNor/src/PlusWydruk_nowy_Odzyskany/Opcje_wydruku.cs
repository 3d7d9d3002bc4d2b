/*
 * Writes the header lines of a printed report: the period title, then one line for each group of
 * filters the user narrowed. Run loads at most one row and calls RowInitialize, which reads
 * parameters from three levels up the parent chain. It builds each line in the shared
 * v_linia.Linia_wydruku buffer and appends it to the output at parent.parent.IODrukarkaEkranPlik.
 * Two helper programs come from ClassRepository: one supplies the month name, the other formats
 * inventory numbers into v_index_pic_1 and v_index_pic_2. Terminate, CloseForm and ProcessKeys
 * pass on to whichever helpers were obtained.
 */
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
    public class Opcje_wydruku
    {
        /// <summary>
        /// Used as the picture argument to Language.Str when every composed header line is
        /// appended, so all header lines share one width and format.
        /// </summary>
        private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
        private const string format_Parwm_1 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Created anew on each Run and pushed on FormStack for the loop's length; RowLoadData uses
        /// it to block keys and to remember which row was loaded.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built by RegisterFields in both constructors, so it exists before any Run; it holds the
        /// named accessors for the month-name data and both index fields.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Set by the v_index_pic_1 setter only when the normalized value really changes, and
        /// cleared by ResetDirty after each row load.
        /// </summary>
        public bool isDirty_v_index_pic_1;
        public bool isDirty_v_index_pic_2;
        
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Obtained from ClassRepository inside RowInitialize, so it stays null until a row is
        /// initialized; Terminate, CloseForm and ProcessKeys check for null first.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        /// <summary>
        /// Fetched only when the inventory-number or KRST filter block runs, and fetched again for
        /// the second number, so the field ends up holding the last instance fetched.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;
        /// <summary>
        /// Backing delegates for the two update events; the setters call them directly with this as
        /// sender and null event args.
        /// </summary>
        private System.EventHandler handler_v_index_pic_1;
        private System.EventHandler handler_v_index_pic_2;
        private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();
        /// <summary>
        /// Initial value comes from ZeroStr applied to an empty string with the field's picture,
        /// the same normalization the setter applies to every later value.
        /// </summary>
        public string field_v_index_pic_1 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public string field_v_index_pic_2 = KMPRuntime.Lang.Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        
        /// <summary>
        /// Leaves parent null, so an instance made this way has its fields registered but cannot
        /// run RowInitialize, which dereferences the parent chain.
        /// </summary>
        public Opcje_wydruku()
        {
            RegisterFields();
        }
        
        /// <summary>
        /// Path used by Provide; sets parent before registering fields, so the FieldStack is built
        /// after the parent link exists.
        /// </summary>
        public Opcje_wydruku(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca
        {
            get
            {
                return this.data_v_nazwa_miesiaca;
            }
        }
        
        public virtual string Formatv_index_pic_1
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }
        
        /// <summary>
        /// Holds the first inventory number in display form, as returned by the picture helper in
        /// RowInitialize.
        /// </summary>
        public virtual string v_index_pic_1
        {
            get
            {
                return field_v_index_pic_1;
            }
            set
            {
                // Compares against the normalized value rather than the raw one, so assigning a
                // value that normalizes to the current content neither marks the field dirty nor
                // raises the event.
                if ((field_v_index_pic_1 != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")))
                {
                    field_v_index_pic_1 = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_1 = true;
                    // The handler is copied from a field that event add and remove change under a
                    // lock; with no subscriber, no call is made.
                    if ((this.handler_v_index_pic_1 != null))
                    {
                        this.handler_v_index_pic_1(this, null);
                    }
                }
            }
        }

        public event System.EventHandler eventUpdate_v_index_pic_1
        {
            // Synchronized locks on the instance, so concurrent subscribe and unsubscribe calls on
            // this object are serialized.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                handler_v_index_pic_1 += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                handler_v_index_pic_1 -= value;
            }
        }

        public virtual string Formatv_index_pic_2
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }
        
        /// <summary>
        /// Holds the second inventory number in display form, filled the same way as v_index_pic_1
        /// from the second picture-helper call.
        /// </summary>
        public virtual string v_index_pic_2
        {
            get
            {
                return field_v_index_pic_2;
            }
            set
            {
                // Same rule as v_index_pic_1: only a change after ZeroStr normalization sets the
                // dirty flag and calls handlers.
                if ((field_v_index_pic_2 != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")))
                {
                    field_v_index_pic_2 = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_2 = true;
                    if ((this.handler_v_index_pic_2 != null))
                    {
                        this.handler_v_index_pic_2(this, null);
                    }
                }
            }
        }

        public event System.EventHandler eventUpdate_v_index_pic_2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                handler_v_index_pic_2 += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                handler_v_index_pic_2 -= value;
            }
        }

        private void RegisterFields()
        {
            // The FieldStack is recreated on every call, so calling RegisterFields twice would
            // replace any accessors registered earlier.
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
            // Four delegates are given for each name: a read through the property, a write through
            // the property that normalizes, marks dirty and raises the event, a raw write to the
            // backing field that skips all three, and a dirty-flag query.
            this.reflect.Register("v-index pic 1", null, typeof(string), delegate() {
                    return v_index_pic_1;
                }, delegate(object val) {
                    v_index_pic_1 = ((string)(val));
                }, delegate(object val) {
                    field_v_index_pic_1 = ((string)(val));
                }, delegate() {
                    return isDirty_v_index_pic_1;
                });
            this.reflect.Register("v-index pic 2", null, typeof(string), delegate() {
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
        /// Called after each row load so that only changes made after loading, such as those in
        /// RowInitialize, show as dirty.
        /// </summary>
        private void ResetDirty()
        {
            v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
            isDirty_v_index_pic_1 = false;
            isDirty_v_index_pic_2 = false;
        }
        
        public static Opcje_wydruku Provide(Wydruk parentControl)
        {
            return new Opcje_wydruku(parentControl);
        }
        
        /// <summary>
        /// Needs parent set and parent.parent.parent filled with the report parameters; each block
        /// below clears or overwrites v_linia.Linia_wydruku and then appends it, so the buffer
        /// keeps only the last line written.
        /// </summary>
        private void RowInitialize()
        {
            ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
            // The current month name is passed in together with the month number; the helper's
            // result is read from RET_nazwa on the next line and replaces the local value.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
            v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            // Tak_Nie_P is a bool, so exactly one of this and the next block runs: false gives a
            // single-month title, true gives a year-to-date title ending at the chosen month.
            if ((parent.parent.parent.P_Narast.Tak_Nie_P == false))
            {
                parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + (" za miesiąc " + (KMPRuntime.Lang.Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + (" (" + (KMPRuntime.Lang.Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + (") " + (KMPRuntime.Lang.Language.Str(parent.parent.parent.P_rok.Rok, "####") + (" r. roku obrotowego " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableAMParAmorLink78.Nazwa)))))))));
            }
            if ((parent.parent.parent.P_Narast.Tak_Nie_P == true))
            {
                parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + (" od początku roku do miesiąca " + (KMPRuntime.Lang.Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + (" (" + (KMPRuntime.Lang.Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + (") " + (KMPRuntime.Lang.Language.Str(parent.parent.parent.P_rok.Rok, "####") + (" r. roku " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableAMParAmorLink78.Nazwa)))))))));
            }
            // One value is passed, the composed line formatted with format_Parwm_1; the two empty
            // arrays are passed as they stand for every header line.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_Linia), new object [] {
                        KMPRuntime.Lang.Language.Str(parent.parent.parent.v_linia.Linia_wydruku, format_Parwm_1)}, new object [] {
                }, new object [] {
                });
            // The composed title replaces v_TYTUL_WYDRUKU, so a second pass through RowInitialize
            // would start from the title that already holds the period text.
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
            // Plant 0 to 999 and both account ranges 0 to 9999999 count as not narrowed; if any
            // bound differs, one combined line is printed, with each narrowed range added in turn.
            if (((((((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) 
                        || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)) 
                        || (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0)) 
                        || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)) 
                        || (parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0)) 
                        || (parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999)))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) 
                            || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)))
                {
                    // Equal bounds give a single-plant text, otherwise a range. For example, from
                    // 5 to 5 gives "Zakład " and one number, while 5 to 12 gives "Zakłady od" with
                    // both numbers.
                    parent.parent.parent.v_linia.Linia_wydruku = (((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z)) ? ("Zakład " + KMPRuntime.Lang.Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")) : ("Zakłady od " + (KMPRuntime.Lang.Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + (" do " + KMPRuntime.Lang.Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")))));
                }
                if (((parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0) 
                            || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)))
                {
                    // The text so far is trimmed and a space added before the cost-centre part, so
                    // it follows the plant part on the same line.
                    parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + (" " + (((parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_)) 
                            ? ("Stanowisko kosztow " + KMPRuntime.Lang.Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0")) 
                            : ("Stanowiska kosztow od " + (KMPRuntime.Lang.Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + (" do " + KMPRuntime.Lang.Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0")))))));
                }
                if (((parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0) 
                            || (parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999)))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + (" " + (((parent.parent.parent.P_MatOdp_od.Konto_anal_ == parent.parent.parent.P_MatOdp_do.Konto_anal_)) 
                            ? ("Mater.odp. " + KMPRuntime.Lang.Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0")) 
                            : ("Mater.odp." + (KMPRuntime.Lang.Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0") + (" do " + KMPRuntime.Lang.Language.Str(parent.parent.parent.P_MatOdp_do.Konto_anal_, "#7P0Z0")))))));
                }
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_Linia), new object [] {
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_linia.Linia_wydruku, format_Parwm_1)}, new object [] {
                    }, new object [] {
                    });
            }
            // The inventory-number range counts as not narrowed when the lower bound trims to
            // empty and the upper bound matches MaxNrInw from the parameter table; KRST counts as
            // not narrowed at 0 to 999.
            if (((!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "")) 
                        || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableAMParAmorLink78.MaxNrInw))) 
                        || ((parent.parent.parent.P_KRST_od != 0) 
                        || (parent.parent.parent.P_KRST_do != 999))))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (((parent.parent.parent.P_KRST_od != 0) 
                            || (parent.parent.parent.P_KRST_do != 999)))
                {
                    // As for plants, equal KRST bounds print one code and different bounds print
                    // "KRST od ... do ...".
                    parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do) 
                                ? "KRST " + KMPRuntime.Lang.Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") 
                                : "KRST od " + (KMPRuntime.Lang.Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + (" do " + KMPRuntime.Lang.Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0"))));
                }
                // The picture helper receives the raw number, the number pattern WzorNrInw and the
                // current display value; all three are read back, so the helper may change the
                // parameter and the pattern as well as the display text.
                ProgPlusiPicture_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink78.WzorNrInw, v_index_pic_1);
                parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink78.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
                // A fresh helper instance is fetched for the upper bound, and the field keeps it,
                // so the later Terminate, CloseForm and ProcessKeys reach this second instance.
                ProgPlusiPicture_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink78.WzorNrInw, v_index_pic_2);
                parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink78.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
                // The number condition is checked again after formatting because PAR_VAR may have
                // changed S_Indeks; if KRST alone was narrowed, the line holds just the KRST text.
                if (((!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "")) 
                            || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), KMPRuntime.Lang.Strings.STrim(parent.parent.parent.tableAMParAmorLink78.MaxNrInw)))))
                {
                    // Whether to print one number or a range is decided on the raw S_Indeks
                    // values, but the printed text uses the formatted display values.
                    parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + (" " + ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks)) 
                                ? ("Nr inw. " + KMPRuntime.Lang.Strings.STrim(v_index_pic_1)) 
                                : ("Nr inw od " + (KMPRuntime.Lang.Strings.STrim(v_index_pic_1) + (" do " + KMPRuntime.Lang.Strings.STrim(v_index_pic_2)))))));
                }
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_Linia), new object [] {
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_linia.Linia_wydruku, format_Parwm_1)}, new object [] {
                    }, new object [] {
                    });
            }
            // For the two dictionary filters, an empty lower bound and "ZZZZZZ" as upper bound,
            // both after trimming, count as the full range.
            if ((((!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "")) 
                        || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ")) 
                        || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "")) 
                        || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ")))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (((!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "")) 
                            || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))))
                {
                    // The equality check uses the untrimmed values, while the printed text uses
                    // trimmed ones.
                    parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) 
                                ? ("Grupa majątku " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik)) 
                                : ("Grupy majątku od " + (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + (" do " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik)))));
                }
                if (((!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "")) 
                            || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))))
                {
                    // When only the type-of-property range is narrowed, the trimmed empty buffer
                    // plus a space puts this text after a leading space.
                    parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + (" " + ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik)) 
                                ? ("Rodzaj majątku " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik)) 
                                : ("Rodzaj majątku od " + (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + (" do " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik)))))));
                }
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_Linia), new object [] {
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_linia.Linia_wydruku, format_Parwm_1)}, new object [] {
                    }, new object [] {
                    });
            }
            // Same full-range rule as above, applied to three dictionary ranges that share one
            // line.
            if ((((((!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "")) 
                        || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")) 
                        || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "")) 
                        || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")) 
                        || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "")) 
                        || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (((!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "")) 
                            || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) 
                                ? ("SSGW " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik)) 
                                : ("SSGW od " + (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + (" do " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik)))));
                }
                if (((!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "")) 
                            || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + (" " + ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik)) 
                                ? ("Rodzaj działalności " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik)) 
                                : ("Rodzaj działalności od " + (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + (" do " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik)))))));
                }
                if (((!(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "")) 
                            || !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + (" " + ((KMPRuntime.Lang.Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik)) 
                                ? ("Typ " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik)) 
                                : ("Typ od " + (KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + (" do " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik)))))));
                }
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_Linia), new object [] {
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_linia.Linia_wydruku, format_Parwm_1)}, new object [] {
                    }, new object [] {
                    });
            }
            // The date range counts as narrowed if the start is not DateTime.MinValue or the end
            // differs from the logged-in user's date; both dates are then printed in DD.MM.YYYY
            // form.
            if (((parent.parent.parent.P_DzEkspl_od.Data != System.DateTime.MinValue) 
                        || parent.parent.parent.P_DzEkspl_do.Data != KMPRuntime.Auth.Users.LoggedUserDate))
            {
                parent.parent.parent.v_linia.Linia_wydruku = ("Dzień przyjęcia do eksploatacji od " + (KMPRuntime.Lang.Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + (" do " + KMPRuntime.Lang.Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY"))));
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_Linia), new object [] {
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_linia.Linia_wydruku, format_Parwm_1)}, new object [] {
                    }, new object [] {
                    });
            }
            // When the flag is set, the chosen option name is printed in upper case after
            // trimming.
            if (parent.parent.parent.v_Czy_Opcja)
            {
                parent.parent.parent.v_linia.Linia_wydruku = ("z uwzglednieniem opcji " + KMPRuntime.Lang.Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper()));
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_Linia), new object [] {
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_linia.Linia_wydruku, format_Parwm_1)}, new object [] {
                    }, new object [] {
                    });
            }
            // The line is printed only if at least one of the three status flags is true; the
            // fourth flag only adds a suffix and cannot trigger the line on its own.
            if ((((parent.parent.parent.P_Rozch_pop.Tak_Nie_P == true) 
                        || (parent.parent.parent.P_Rozch_biez.Tak_Nie_P == true)) 
                        || (parent.parent.parent.P_Zamort_Calkowicie.Tak_Nie_P == true)))
            {
                // Each true flag adds its own phrase. For example, previous-month disposals plus
                // fully depreciated gives "rozchodowane w poprzednich miesiącach, całkowicie
                // zamortyzowane", with the fourth suffix added only if its flag is also true.
                parent.parent.parent.v_linia.Linia_wydruku = (((((parent.parent.parent.P_Rozch_pop.Tak_Nie_P == true) ? "rozchodowane w poprzednich miesiącach," : "") + ((parent.parent.parent.P_Rozch_biez.Tak_Nie_P == true) ? " rozchodowane w bieżącym miesiącu," : "")) + ((parent.parent.parent.P_Zamort_Calkowicie.Tak_Nie_P == true) ? " całkowicie zamortyzowane" : "")) + ((parent.parent.parent.P_Tylko_bilpod.Tak_Nie_P == true) ? ", tylko z amrt.podat.<bilans." : ""));
                parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_nowy_Odzyskany_Linia), new object [] {
                            KMPRuntime.Lang.Language.Str(parent.parent.parent.v_linia.Linia_wydruku, format_Parwm_1)}, new object [] {
                    }, new object [] {
                    });
            }
        }
        
        public virtual void Run()
        {
            // A new control is created and registered on the global FormStack before loading, and
            // removed only after Terminate has run.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // RowLoadData returns false once a row number has been stored, so RowInitialize and
            // ApplicationEvents run at most once per Run.
            for (int i = 0; RowLoadData(i); i = (i + 1))
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Ends only the helper programs that RowInitialize actually fetched; a helper that was
        /// never fetched is still null and is skipped.
        /// </summary>
        public virtual void Terminate()
        {
            if ((ProgPlusiDaj_nazwe_miesiaca_nr != null))
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if ((ProgPlusiPicture_PROC != null))
            {
                ProgPlusiPicture_PROC.Terminate();
            }
        }
        
        public virtual void CloseForm()
        {
            if ((ProgPlusiDaj_nazwe_miesiaca_nr != null))
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if ((ProgPlusiPicture_PROC != null))
            {
                ProgPlusiPicture_PROC.CloseForm();
            }
        }
        
        /// <summary>
        /// Keys are blocked while loading, and every path that returns sets DisableKeys back to
        /// false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool Initialized;
            bool PreCondition = true;
            // PreCondition is always true here, so any stored row number, including 0 from an
            // earlier call, ends loading at once with false.
            if ((executionControl.CurrentDataRow != -1))
            {
                if (PreCondition)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so the first load succeeds and stores the row
            // number, which makes the next call stop the loop.
            Initialized = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (Initialized)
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
        /// Passes sendKeyBack to each helper that exists, ignores their results, and always returns
        /// false to the caller.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if ((ProgPlusiDaj_nazwe_miesiaca_nr != null))
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
            }
            if ((ProgPlusiPicture_PROC != null))
            {
                ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
