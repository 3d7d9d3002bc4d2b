/*
 * Builds the header lines of a report from the month, year and filter ranges held on the object
 * reached by parent.parent.parent, and runs Linia_na_wydruk after each line is written. Run pushes
 * an ExecutionControl onto FormStack and loops while RowLoadData grants a row. For that row,
 * RowInitialize looks up the month name and writes the title back into v_TYTUL_WYDRUKU. It then
 * fills the shared v_linia once for each filter group whose range differs from its defaults. Two
 * inventory-number fields, shaped through Picture_PROC, carry dirty flags and change events and
 * are exposed by name through a FieldStack. Terminate, CloseForm and ProcessKeys pass on to
 * whichever child programs were created.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;

//#BEGINUSER_USING
//#ENDUSER_USING

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    /// <summary>
    /// Every line it builds goes through the single field v_linia on parent.parent.parent. So each
    /// group must finish its text before Linia_na_wydruk runs, and before the next group clears it.
    /// </summary>
    public class Opcje_wydruku
    {
        /// <summary>
        /// Created fresh in each Run and kept on FormStack for the whole loop. RowLoadData uses its
        /// CurrentDataRow to grant just one row.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Rebuilt by RegisterFields. It maps "v-nazwa miesiaca", "v-index pic 1" and "v-index pic
        /// 2" to accessors of this instance.
        /// </summary>
        public FieldStack reflect;

        //#BEGINUSER_VAR
        //#ENDUSER_VAR

        public bool isDirty_v_index_pic_1;
        public bool isDirty_v_index_pic_2;

        /// <summary>
        /// parent.parent.parent is the object holding every P_ range, v_linia, v_TYTUL_WYDRUKU and
        /// tableAMParAmorLink71 read below.
        /// </summary>
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Each of these three fields holds only the instance provided last. RowInitialize replaces
        /// TaskLinia_na_wydruk before each line, so Terminate, CloseForm and ProcessKeys reach only
        /// the latest one. All three stay null until RowInitialize first provides them.
        /// </summary>
        public Linia_na_wydruk TaskLinia_na_wydruk;
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public IPlusiPicture_PROC ProgPlusiPicture_PROC;
        private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
        /// <summary>
        /// Starts as the empty string passed through ZeroStr with the same picture the setter uses,
        /// so the setter's first compare is against a normalized value.
        /// </summary>
        public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        /// <summary>
        /// Raised with null event data after a real change. The raw setter registered in
        /// RegisterFields writes the field without raising it.
        /// </summary>
        public event EventHandler eventUpdate_v_index_pic_1;
        public event EventHandler eventUpdate_v_index_pic_2;

        /// <summary>
        /// Leaves parent null, but RowInitialize reads through parent, so Run needs the other
        /// constructor; Provide uses that one.
        /// </summary>
        public Opcje_wydruku() 
        {

            RegisterFields();





        }

        /// <summary>
        /// parent is set before RegisterFields, although registration itself touches only this
        /// instance's fields.
        /// </summary>
        public Opcje_wydruku(Wydruk parentControl) 
        {
//#BEGINUSER_INIT
//#ENDUSER_INIT

            parent = parentControl;
            RegisterFields();





        }

        /// <summary>
        /// Returns the same DataNazwa_miesiaca object each time, so a caller that writes
        /// Nazwa_miesiaca changes this instance's state directly.
        /// </summary>
        public virtual DataNazwa_miesiaca v_nazwa_miesiaca
        {
            get
            {
                return data_v_nazwa_miesiaca;
            }
        }

        public virtual string Formatv_index_pic_1
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string v_index_pic_1
        {
            get
            {
                return field_v_index_pic_1;
            }
            set
            {
                // The incoming value is normalized by ZeroStr before the compare. A value that
                // ZeroStr maps to the stored text therefore sets no dirty flag and raises no
                // event.
                if (field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    // The dirty flag is set before the event fires, so handlers already see the
                    // field as changed.
                    isDirty_v_index_pic_1 = true;
                    if (eventUpdate_v_index_pic_1 != null)
                    {
                        eventUpdate_v_index_pic_1(this, null);
                    }
                }
            }
        }

        public virtual string Formatv_index_pic_2
        {
            get
            {
                return "XXXXXXXXXXXXXXXXXXXX";
            }
        }

        public virtual string v_index_pic_2
        {
            get
            {
                return field_v_index_pic_2;
            }
            set
            {
                // Mirrors v_index_pic_1: it compares the normalized value, stores it, marks it
                // dirty, then notifies.
                if (field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
                {
                    field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
                    isDirty_v_index_pic_2 = true;
                    if (eventUpdate_v_index_pic_2 != null)
                    {
                        eventUpdate_v_index_pic_2(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Each entry gets four delegates. The first two get and set through the property; the
        /// setter normalizes, marks dirty and raises the event. The third is a raw setter that
        /// writes the field with no normalization, dirty flag or event. The fourth reads the dirty
        /// flag.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // The month-name structure registers its own members under the name given here.
            data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
            reflect.Register("v-index pic 1", null, typeof(string),
             delegate()
             {
                 return v_index_pic_1;
             }, 
             delegate(object val)
             {
                 v_index_pic_1 = (string)val;
             },
             delegate(object val)
             {
                 field_v_index_pic_1 = (string)val;
             },
             delegate()
             {
                 return isDirty_v_index_pic_1;
             });

            reflect.Register("v-index pic 2", null, typeof(string),
             delegate()
             {
                 return v_index_pic_2;
             }, 
             delegate(object val)
             {
                 v_index_pic_2 = (string)val;
             },
             delegate(object val)
             {
                 field_v_index_pic_2 = (string)val;
             },
             delegate()
             {
                 return isDirty_v_index_pic_2;
             });
        }

        /// <summary>
        /// Clears the month name's flag through the property, plus both picture flags, so a freshly
        /// loaded row reports nothing changed.
        /// </summary>
        private void ResetDirty()
        {
            v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
            isDirty_v_index_pic_1 = false;
            isDirty_v_index_pic_2 = false;
        }

        /// <summary>
        /// Factory that always supplies the parent, which RowInitialize depends on.
        /// </summary>
        public static Opcje_wydruku Provide(Wydruk parentControl)
        {
            return new Opcje_wydruku(parentControl);
        }

        /// <summary>
        /// The order of steps matters. The month name must be fetched before the title is built.
        /// The title must be written into v_linia and run through Linia_na_wydruk before it is
        /// copied back into v_TYTUL_WYDRUKU.
        /// </summary>
        private void RowInitialize()
        {

            // The month number goes in, and the name comes back in RET_nazwa. The second argument
            // is only the current property value, so the result must be read back from RET_nazwa.
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(
             parent.parent.parent.P_mc.Miesiac, 
             v_nazwa_miesiaca.Nazwa_miesiaca, 
             true);

            v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;

            // Example: for month Miesiac named "marzec", the line is the trimmed title, " za
            // miesiąc ", the formatted month, " (marzec) ", the formatted Rok, " r. roku
            // obrotowego " and the trimmed Nazwa.
            parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " za miesiąc " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r. roku obrotowego " + Strings.STrim(parent.parent.parent.tableAMParAmorLink71.Nazwa);

            // The title line is run with true; the later lines are run with no argument.
            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run(
             true);

            // From here on, v_TYTUL_WYDRUKU holds the extended title rather than the bare one.
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
            // The defaults are 0..999 for sites and 0..9999999 for both accounts. This group is
            // printed only if at least one bound moved. Example: sites 5..5 with everything else
            // at default gives only the "Zakład" text, on one line.
            if ((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999) || (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0) || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999) || (parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0) || (parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if ((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999))
                {
                    // This assigns rather than appends, so it starts the line afresh. The later
                    // blocks append after a trimmed prefix and a space. If this block is skipped,
                    // they append to the line cleared above.
                    parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"));
                }
                // Appends after the trimmed current text. When the site part was skipped, the line
                // starts with a single space before "Stanowisk". Example: bounds 12..40 give
                // "Stanowiska kosztow od", the formatted 12, " do " and the formatted 40.
                if ((parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0) || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
                }
                if ((parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0) || (parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999))
                {
                    // Equal bounds name one account; otherwise both bounds are shown.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_MatOdp_od.Konto_anal_ == parent.parent.parent.P_MatOdp_do.Konto_anal_ ? "Mater.odp. " + Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0") : "Mater.odp." + Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_MatOdp_do.Konto_anal_, "#7P0Z0"));
                }

                // Sites, cost centres and materials share this one line.
                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // The inventory range counts as open when the lower bound trims to empty and the upper
            // one equals the table's trimmed MaxNrInw. KRST defaults to 0..999.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink71.MaxNrInw)) || (parent.parent.parent.P_KRST_od != 0) || (parent.parent.parent.P_KRST_do != 999))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if ((parent.parent.parent.P_KRST_od != 0) || (parent.parent.parent.P_KRST_do != 999))
                {
                    // Assigned, not appended, so the classification text opens a new line. When
                    // only the inventory range is narrowed, its text is appended to the line
                    // cleared above.
                    parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0"));
                }

                // A new Picture_PROC instance is provided for each bound. The shaped number comes
                // back in RET_STRING. PAR_VAR and PAR_PIC are written back to the parent, so the
                // second call uses the pattern as left by the first.
                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(
                 parent.parent.parent.P_NrInw_od.S_Indeks, 
                 parent.parent.parent.tableAMParAmorLink71.WzorNrInw, 
                 v_index_pic_1);

                parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink71.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                // Goes through the property setter, so the dirty flag and update event fire if the
                // shaped text differs.
                v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;

                ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
                ProgPlusiPicture_PROC.Run(
                 parent.parent.parent.P_NrInw_do.S_Indeks, 
                 parent.parent.parent.tableAMParAmorLink71.WzorNrInw, 
                 v_index_pic_2);

                parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
                parent.parent.parent.tableAMParAmorLink71.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
                v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;

                // Tested again after the write-backs, because PAR_VAR may have altered S_Indeks.
                // This also keeps a KRST-only narrowing from adding an inventory part.
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink71.MaxNrInw)))
                {
                    // Equality is checked on the untrimmed bounds, while the text shows the
                    // trimmed shaped values.
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
                }

                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // An empty lower bound and "ZZZZZZ" as the upper bound mean the dictionary range is
            // open. The same rule holds for both groups and kinds.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
                {
                    // Starts a new line, as with sites. The asset kind part at 260 is appended to
                    // it, or to the line cleared above if the group range is open.
                    parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik));
                }
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
                }

                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Same open-range rule for SSGW, activity kind and type, giving up to three parts on
            // one line.
            if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
            {
                parent.parent.parent.v_linia.Linia_wydruku = "";
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
                {
                    // Assigned, so SSGW opens the line. The activity and type parts append after a
                    // trimmed prefix and a space.
                    parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik));
                }
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
                }
                if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
                {
                    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
                }

                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }
            // Each disposal flag on lets that kind of disposed object into the listing (ROB), so
            // the line names the kinds left out: those whose flag is off.
            if (!parent.parent.parent.P_Rozchodow_Pop.Tak_Nie_P || !parent.parent.parent.P_Rozchodow_Biez.Tak_Nie_P)
            {

                // The first term repeats the if test, so the line always begins "Bez obiektów
                // rozchodowanych ". Example: previous flag off and current flag on give "Bez
                // obiektów rozchodowanych w ub. miesiącach ". With both off, " i " and "w
                // bież.miesiącu" follow.
                parent.parent.parent.v_linia.Linia_wydruku = (!parent.parent.parent.P_Rozchodow_Pop.Tak_Nie_P || !parent.parent.parent.P_Rozchodow_Biez.Tak_Nie_P ? "Bez obiektów rozchodowanych " : "") + (!parent.parent.parent.P_Rozchodow_Pop.Tak_Nie_P ? "w ub. miesiącach " : "") + (!parent.parent.parent.P_Rozchodow_Pop.Tak_Nie_P && !parent.parent.parent.P_Rozchodow_Biez.Tak_Nie_P ? " i " : "") + (!parent.parent.parent.P_Rozchodow_Biez.Tak_Nie_P ? "w bież.miesiącu" : "");

                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }

            // Printed on every pass through this method, whatever the dates hold.
            parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");

            TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
            TaskLinia_na_wydruk.Run();
            if (parent.parent.parent.v_Czy_Opcja)
            {
                // v_wybr_Opcja is upper-cased before it is trimmed.
                parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());

                TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
                TaskLinia_na_wydruk.Run();
            }

//#BEGINUSER_ROW_INIT
//#ENDUSER_ROW_INIT
        }

        /// <summary>
        /// Pushes the control for the whole loop and removes it only after Terminate, so child
        /// programs started in RowInitialize run while it is on FormStack.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // If CurrentDataRow was -1, the first RowLoadData call sets it to 0. The next call
            // then sees a value other than -1 and returns false.
            for (int RowIndex = 0; RowLoadData(RowIndex); RowIndex++)
            {
                RowInitialize();
                // Lets the control process pending application events after the header lines are
                // built.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Only children that were created are terminated; for each field, that is the last
        /// instance assigned.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskLinia_na_wydruk != null)
            {
                TaskLinia_na_wydruk.Terminate();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
            }
            if (ProgPlusiPicture_PROC != null)
            {
                ProgPlusiPicture_PROC.Terminate();
            }
//#BEGINUSER_TERM
//#ENDUSER_TERM
        }

        public virtual void CloseForm()
        {
            if (TaskLinia_na_wydruk != null)
            {
                TaskLinia_na_wydruk.CloseForm();
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
            }
            if (ProgPlusiPicture_PROC != null)
            {
                ProgPlusiPicture_PROC.CloseForm();
            }
//#BEGINUSER_CLOSE_FORM
//#ENDUSER_CLOSE_FORM
        }

        /// <summary>
        /// Keys are disabled while loading and re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            //#BEGINUSER_ROW_LOADDATA
            //#ENDUSER_ROW_LOADDATA

            bool loadedOk;
            bool ok = true;

            // ok is always true here, so any CurrentDataRow other than -1 ends loading at once.
            if (executionControl.CurrentDataRow != -1)
            {
                if (ok)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize returns true, so loading succeeds whenever this point is reached.
            loadedOk = DataInitialize(RowNumber);

            // Recorded even when loading fails, so the next call stops at the check above.
            executionControl.CurrentDataRow = RowNumber;


            if (loadedOk)
            {
                ResetDirty();
                executionControl.DisableKeys = false;

//#BEGINUSER_ROW_LOADDDATA_BOTTOM
//#ENDUSER_ROW_LOADDDATA_BOTTOM
                return true;
            }
            // Flags are cleared on this path too.
            ResetDirty();
//#BEGINUSER_ROW_NOT_FOUND
//#ENDUSER_ROW_NOT_FOUND

            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
//#BEGINUSER_CODE
//#ENDUSER_CODE

            return true;
        }

        /// <summary>
        /// Passes the flag to every created child but ignores their results, and returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskLinia_na_wydruk != null)
            {
                TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
            {
                ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiPicture_PROC != null)
            {
                ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
            }
//#BEGINUSER_PROCESSKEYS
//#ENDUSER_PROCESSKEYS
            return false;
        }





//#BEGINUSER_CODE_BOTTOM
//#ENDUSER_CODE_BOTTOM


    }

}
