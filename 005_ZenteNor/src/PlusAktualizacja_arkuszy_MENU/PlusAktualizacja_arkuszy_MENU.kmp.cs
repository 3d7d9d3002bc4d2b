/*
 * Runs a menu step over the TableAMParAmor table. Run puts an ExecutionControl on FormStack, and
 * TaskInitialize runs a START helper and chains helper programs to fill v0_rok, v_rok, v_mies and
 * the month name, then starts the PoleSpisowe and Licz_Sumy child tasks. InitDatabase builds a
 * source filtered on a period derived from v0_rok. A row loop of RowLoadData, RowInitialize (which
 * may start Browse) and table updates repeats only while v_modyfikacja is set during a pass.
 * Scalar variables carry dirty flags and change events and are exposed by name through the
 * FieldStack in reflect.
 */
namespace ZenteNor.PlusAktualizacja_arkuszy_MENU {
    #region file: PlusAktualizacja_arkuszy_MENU.kmp
    using ZenteNor.AllPrograms;
    using RalsaDex;

    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    using System;
    using System.Data;

    /// <summary>
    /// Aktualizacja arkuszy MENU
    /// </summary>
    public class PlusAktualizacja_arkuszy_MENU : IPlusAktualizacja_arkuszy_MENU {

        /// <summary>
        /// Created anew in each Run; RowLoadData reads CurrentDataRow and sets DisableKeys on it,
        /// so RowLoadData must not be called before Run has assigned this field.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// If the program uses a mechanism to reflect values, a FieldStack will be available as this member.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Format strings like this one are passed to Language.Str and Language.ValBool or ValInt
        /// by the matching _String accessor and are also returned by the Formatv_ properties.
        /// </summary>
        private const string format_v_modyfikacja = "X";
        /// <summary>
        /// v-modyfikacja
        /// modyfikacja
        /// </summary>
        public bool field_v_modyfikacja;
        /// <summary>
        /// Set by the v_modyfikacja setter only on an actual change and cleared by ResetDirty; the
        /// FieldStack reads it through the last delegate given in RegisterFields.
        /// </summary>
        public bool isDirty_v_modyfikacja;
        private const string format_v_Dalrafen = "###";
        /// <summary>
        /// Value v-Dalrafen
        /// </summary>
        public int field_v_Dalrafen;
        /// <summary>
        /// Like every isDirty_ field here, it is public, set only by its property setter or
        /// directly by other code, and cleared together with all the others in ResetDirty.
        /// </summary>
        public bool isDirty_v_Dalrafen;
        private const string format_v_LP = "#####";
        /// <summary>
        /// Value v-LP
        /// </summary>
        public int field_v_LP;
        public bool isDirty_v_LP;
        private const string format_v_klucz = "##";
        /// <summary>
        /// Value v-klucz
        /// </summary>
        public int field_v_klucz;
        public bool isDirty_v_klucz;
        private const string format_v_Suma_PozDalrafen = "#####";
        /// <summary>
        /// Value v-Suma Poz/Dalrafen
        /// </summary>
        public int field_v_Suma_PozDalrafen;
        public bool isDirty_v_Suma_PozDalrafen;
        private const string format_v_Suma_StanKs = "#####";
        /// <summary>
        /// Value v-Suma StanKs
        /// </summary>
        public int field_v_Suma_StanKs;
        public bool isDirty_v_Suma_StanKs;
        private const string format_v_Suma_StanSp = "#####";
        /// <summary>
        /// Value v-Suma StanSp
        /// </summary>
        public int field_v_Suma_StanSp;
        public bool isDirty_v_Suma_StanSp;
        /// <summary>
        /// Unlike the other integer formats this one begins with N; v_Suma_Roznice_String uses it
        /// in the same way for both formatting and parsing.
        /// </summary>
        private const string format_v_Suma_Roznice = "N#####";
        /// <summary>
        /// Value v-Suma Roznice
        /// </summary>
        public int field_v_Suma_Roznice;
        public bool isDirty_v_Suma_Roznice;
        private const string format_v_daj_F5 = "X";
        /// <summary>
        /// v-daj F5
        /// Daj F5 Load,Wydruk
        /// </summary>
        public bool field_v_daj_F5;
        public bool isDirty_v_daj_F5;
        /// <summary>
        /// Holds the current table row: LoadTableRow23tableAMParAmor copies Identity, Okres_obrot
        /// and WzorNrInw into it, or resets it to no identity, period 0 and an empty WzorNrInw when
        /// no row matches.
        /// </summary>
        public TableAMParAmor tableAMParAmorLink23 = new TableAMParAmor();
        /// <summary>
        /// Compound variables created once per instance; each registers its own members under a
        /// hyphenated name in RegisterFields and keeps its own dirty flag, which ResetDirty clears.
        /// Only v0_rok has its change event watched.
        /// </summary>
        private DataRok data_v0_rok = new DataRok();
        private DataRok data_v_rok = new DataRok();
        private DataMiesiac data_v_mies = new DataMiesiac();
        private DataSySlownik data_v_PoleSpis = new DataSySlownik();
        private DataSY_zakladu_Z data_v_Zak = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_v_StanKosz = new DataKonto_anal_();
        private DataKonto_anal_ data_v_MatOdp = new DataKonto_anal_();
        private DataKRST data_v_KRST = new DataKRST();
        private DataS_Indeks data_v_NrInw = new DataS_Indeks();
        private DataNazwa_miesiaca data_v_nazwa_mies = new DataNazwa_miesiaca();
        private DataTak_Nie_P data_v_esc = new DataTak_Nie_P();
        private DataS_Kwota data_v_Suma_WartRoznicy = new DataS_Kwota();
        /// <summary>
        /// Null until InitDatabase runs and again after Terminate; LoadTableRow23tableAMParAmor
        /// does nothing while it is null, so year changes before InitDatabase load nothing.
        /// </summary>
        private DataEngine DataSource23tableAMParAmor;
        /// <summary>
        /// Child tasks are provided with this instance as parent; TaskPoleSpisowe and TaskBrowse
        /// are terminated before being replaced, and all three are terminated and closed by
        /// Terminate.
        /// </summary>
        public PoleSpisowe TaskPoleSpisowe;
        public Browse TaskBrowse;
        public Licz_Sumy TaskLicz_Sumy;
        /// <summary>
        /// Obtained from ClassRepository in TaskInitialize or TaskFinalize; each stays null until
        /// its step runs, which is why Terminate, CloseForm and ProcessKeys call them through
        /// null-conditional access.
        /// </summary>
        public IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public IPlusDaj_RPlusM_AMOR_dla_RokS_PROC ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC;
        public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
        public IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
        /// <summary>
        /// Set only by the constructor that takes a parent; the parameterless constructor leaves it
        /// null.
        /// </summary>
        [ParentProgram(true, true)]
        public Object parent;
        /// <summary>
        /// Both constructors call RegisterFields, so reflect is populated before any variable is
        /// reached by name.
        /// </summary>
        public PlusAktualizacja_arkuszy_MENU() {
            RegisterFields();
        }
        /// <summary>
        /// Used by Provide; stores the caller as parent and then registers the fields like the
        /// parameterless constructor.
        /// </summary>
        public PlusAktualizacja_arkuszy_MENU(Object parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Format for v-modyfikacja
        /// </summary>
        public virtual string Formatv_modyfikacja => format_v_modyfikacja;
        /// <summary>
        /// v-modyfikacja
        /// modyfikacja
        /// </summary>
        public virtual bool v_modyfikacja {
            get => field_v_modyfikacja;
            set {
                // Only an actual change stores the value, marks it dirty and raises the event;
                // when RowInitialize assigns false while v_modyfikacja is already false, the flag
                // and listeners are left untouched.
                if (field_v_modyfikacja != value) {
                    field_v_modyfikacja = value;
                    isDirty_v_modyfikacja = true;
                    // The event is raised with null EventArgs, so handlers can rely only on the
                    // sender.
                    eventUpdate_v_modyfikacja?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Direct string access to Variable v-modyfikacja
        /// </summary>
        public virtual string v_modyfikacja_String {
            // The text form goes through the v_modyfikacja property on set, so callers working in
            // text get the same change detection and dirty marking.
            get => Language.Str(v_modyfikacja, format_v_modyfikacja);
            set => v_modyfikacja = Language.ValBool(value, format_v_modyfikacja);
        }
        /// <summary>
        /// v0-rok
        /// </summary>
        public virtual DataRok v0_rok => data_v0_rok;
        /// <summary>
        /// v-rok
        /// </summary>
        public virtual DataRok v_rok => data_v_rok;
        /// <summary>
        /// v-mies
        /// </summary>
        public virtual DataMiesiac v_mies => data_v_mies;
        /// <summary>
        /// v-PoleSpis
        /// </summary>
        public virtual DataSySlownik v_PoleSpis => data_v_PoleSpis;
        /// <summary>
        /// Format for v-Dalrafen
        /// Value v-Dalrafen
        /// </summary>
        public virtual string Formatv_Dalrafen => format_v_Dalrafen;
        /// <summary>
        /// v-Dalrafen
        /// Value v-Dalrafen
        /// </summary>
        public virtual int v_Dalrafen {
            get => field_v_Dalrafen;
            set {
                // Same change-only pattern: with v_Dalrafen at 0, assigning 0 does nothing, while
                // assigning 5 stores it, sets isDirty_v_Dalrafen and raises
                // eventUpdate_v_Dalrafen.
                if (field_v_Dalrafen != value) {
                    field_v_Dalrafen = value;
                    isDirty_v_Dalrafen = true;
                    eventUpdate_v_Dalrafen?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Direct string access to Variable v-Dalrafen
        /// </summary>
        public virtual string v_Dalrafen_String {
            get => Language.Str(v_Dalrafen, format_v_Dalrafen);
            // Parses with ValInt and the ### format and assigns through the property, so a parsed
            // value equal to the current one raises no event.
            set => v_Dalrafen = Language.ValInt(value, format_v_Dalrafen);
        }
        /// <summary>
        /// Format for v-LP
        /// Value v-LP
        /// </summary>
        public virtual string Formatv_LP => format_v_LP;
        /// <summary>
        /// v-LP
        /// Value v-LP
        /// </summary>
        public virtual int v_LP {
            get => field_v_LP;
            set {
                if (field_v_LP != value) {
                    field_v_LP = value;
                    isDirty_v_LP = true;
                    eventUpdate_v_LP?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Direct string access to Variable v-LP
        /// </summary>
        public virtual string v_LP_String {
            get => Language.Str(v_LP, format_v_LP);
            set => v_LP = Language.ValInt(value, format_v_LP);
        }
        /// <summary>
        /// v-Zak
        /// </summary>
        public virtual DataSY_zakladu_Z v_Zak => data_v_Zak;
        /// <summary>
        /// v-StanKosz
        /// </summary>
        public virtual DataKonto_anal_ v_StanKosz => data_v_StanKosz;
        /// <summary>
        /// v-MatOdp
        /// </summary>
        public virtual DataKonto_anal_ v_MatOdp => data_v_MatOdp;
        /// <summary>
        /// v-KRST
        /// </summary>
        public virtual DataKRST v_KRST => data_v_KRST;
        /// <summary>
        /// v-NrInw
        /// </summary>
        public virtual DataS_Indeks v_NrInw => data_v_NrInw;
        /// <summary>
        /// Format for v-klucz
        /// Value v-klucz
        /// </summary>
        public virtual string Formatv_klucz => format_v_klucz;
        /// <summary>
        /// v-klucz
        /// Value v-klucz
        /// </summary>
        public virtual int v_klucz {
            get => field_v_klucz;
            set {
                // TaskInitialize assigns 1 here; on a new instance the field starts at 0, so that
                // assignment marks it dirty and raises the event, but RowLoadData calls ResetDirty
                // before the first row is processed.
                if (field_v_klucz != value) {
                    field_v_klucz = value;
                    isDirty_v_klucz = true;
                    eventUpdate_v_klucz?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Direct string access to Variable v-klucz
        /// </summary>
        public virtual string v_klucz_String {
            get => Language.Str(v_klucz, format_v_klucz);
            set => v_klucz = Language.ValInt(value, format_v_klucz);
        }
        /// <summary>
        /// v-nazwa mies
        /// </summary>
        public virtual DataNazwa_miesiaca v_nazwa_mies => data_v_nazwa_mies;
        /// <summary>
        /// v-esc
        /// </summary>
        public virtual DataTak_Nie_P v_esc => data_v_esc;
        /// <summary>
        /// Format for v-Suma Poz/Dalrafen
        /// Value v-Suma Poz/Dalrafen
        /// </summary>
        public virtual string Formatv_Suma_PozDalrafen => format_v_Suma_PozDalrafen;
        /// <summary>
        /// v-Suma Poz/Dalrafen
        /// Value v-Suma Poz/Dalrafen
        /// </summary>
        public virtual int v_Suma_PozDalrafen {
            get => field_v_Suma_PozDalrafen;
            set {
                // The Suma totals follow the same pattern; an assignment of an unchanged total
                // neither marks it dirty nor notifies listeners.
                if (field_v_Suma_PozDalrafen != value) {
                    field_v_Suma_PozDalrafen = value;
                    isDirty_v_Suma_PozDalrafen = true;
                    eventUpdate_v_Suma_PozDalrafen?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Direct string access to Variable v-Suma Poz/Dalrafen
        /// </summary>
        public virtual string v_Suma_PozDalrafen_String {
            get => Language.Str(v_Suma_PozDalrafen, format_v_Suma_PozDalrafen);
            set => v_Suma_PozDalrafen = Language.ValInt(value, format_v_Suma_PozDalrafen);
        }
        /// <summary>
        /// Format for v-Suma StanKs
        /// Value v-Suma StanKs
        /// </summary>
        public virtual string Formatv_Suma_StanKs => format_v_Suma_StanKs;
        /// <summary>
        /// v-Suma StanKs
        /// Value v-Suma StanKs
        /// </summary>
        public virtual int v_Suma_StanKs {
            get => field_v_Suma_StanKs;
            set {
                if (field_v_Suma_StanKs != value) {
                    field_v_Suma_StanKs = value;
                    isDirty_v_Suma_StanKs = true;
                    eventUpdate_v_Suma_StanKs?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Direct string access to Variable v-Suma StanKs
        /// </summary>
        public virtual string v_Suma_StanKs_String {
            get => Language.Str(v_Suma_StanKs, format_v_Suma_StanKs);
            set => v_Suma_StanKs = Language.ValInt(value, format_v_Suma_StanKs);
        }
        /// <summary>
        /// Format for v-Suma StanSp
        /// Value v-Suma StanSp
        /// </summary>
        public virtual string Formatv_Suma_StanSp => format_v_Suma_StanSp;
        /// <summary>
        /// v-Suma StanSp
        /// Value v-Suma StanSp
        /// </summary>
        public virtual int v_Suma_StanSp {
            get => field_v_Suma_StanSp;
            set {
                if (field_v_Suma_StanSp != value) {
                    field_v_Suma_StanSp = value;
                    isDirty_v_Suma_StanSp = true;
                    eventUpdate_v_Suma_StanSp?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Direct string access to Variable v-Suma StanSp
        /// </summary>
        public virtual string v_Suma_StanSp_String {
            get => Language.Str(v_Suma_StanSp, format_v_Suma_StanSp);
            set => v_Suma_StanSp = Language.ValInt(value, format_v_Suma_StanSp);
        }
        /// <summary>
        /// Format for v-Suma Roznice
        /// Value v-Suma Roznice
        /// </summary>
        public virtual string Formatv_Suma_Roznice => format_v_Suma_Roznice;
        /// <summary>
        /// v-Suma Roznice
        /// Value v-Suma Roznice
        /// </summary>
        public virtual int v_Suma_Roznice {
            get => field_v_Suma_Roznice;
            set {
                if (field_v_Suma_Roznice != value) {
                    field_v_Suma_Roznice = value;
                    isDirty_v_Suma_Roznice = true;
                    eventUpdate_v_Suma_Roznice?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Direct string access to Variable v-Suma Roznice
        /// </summary>
        public virtual string v_Suma_Roznice_String {
            get => Language.Str(v_Suma_Roznice, format_v_Suma_Roznice);
            set => v_Suma_Roznice = Language.ValInt(value, format_v_Suma_Roznice);
        }
        /// <summary>
        /// v-Suma WartRoznicy
        /// </summary>
        public virtual DataS_Kwota v_Suma_WartRoznicy => data_v_Suma_WartRoznicy;
        /// <summary>
        /// Format for v-daj F5
        /// Daj F5 Load,Wydruk
        /// </summary>
        public virtual string Formatv_daj_F5 => format_v_daj_F5;
        /// <summary>
        /// v-daj F5
        /// Daj F5 Load,Wydruk
        /// </summary>
        public virtual bool v_daj_F5 {
            get => field_v_daj_F5;
            set {
                // Assigning true when the flag is false sets isDirty_v_daj_F5 and raises
                // eventUpdate_v_daj_F5; assigning true again changes nothing.
                if (field_v_daj_F5 != value) {
                    field_v_daj_F5 = value;
                    isDirty_v_daj_F5 = true;
                    eventUpdate_v_daj_F5?.Invoke(this, null);
                }
            }
        }
        /// <summary>
        /// Direct string access to Variable v-daj F5
        /// </summary>
        public virtual string v_daj_F5_String {
            get => Language.Str(v_daj_F5, format_v_daj_F5);
            // Parsed with ValBool and the X format, then assigned through the property so the
            // change check applies.
            set => v_daj_F5 = Language.ValBool(value, format_v_daj_F5);
        }
        /// <summary>
        /// Event is called when property v-modyfikacja is updated.
        /// modyfikacja
        /// </summary>
        public event EventHandler eventUpdate_v_modyfikacja;
        /// <summary>
        /// Event is called when property v-Dalrafen is updated.
        /// Value v-Dalrafen
        /// </summary>
        public event EventHandler eventUpdate_v_Dalrafen;
        /// <summary>
        /// Event is called when property v-LP is updated.
        /// Value v-LP
        /// </summary>
        public event EventHandler eventUpdate_v_LP;
        /// <summary>
        /// Event is called when property v-klucz is updated.
        /// Value v-klucz
        /// </summary>
        public event EventHandler eventUpdate_v_klucz;
        /// <summary>
        /// Event is called when property v-Suma Poz/Dalrafen is updated.
        /// Value v-Suma Poz/Dalrafen
        /// </summary>
        public event EventHandler eventUpdate_v_Suma_PozDalrafen;
        /// <summary>
        /// Event is called when property v-Suma StanKs is updated.
        /// Value v-Suma StanKs
        /// </summary>
        public event EventHandler eventUpdate_v_Suma_StanKs;
        /// <summary>
        /// Event is called when property v-Suma StanSp is updated.
        /// Value v-Suma StanSp
        /// </summary>
        public event EventHandler eventUpdate_v_Suma_StanSp;
        /// <summary>
        /// Event is called when property v-Suma Roznice is updated.
        /// Value v-Suma Roznice
        /// </summary>
        public event EventHandler eventUpdate_v_Suma_Roznice;
        /// <summary>
        /// Event is called when property v-daj F5 is updated.
        /// Daj F5 Load,Wydruk
        /// </summary>
        public event EventHandler eventUpdate_v_daj_F5;
        /// <summary>
        /// Handler for v0_rok.eventUpdate_Rok, so a new year reloads the matching row. It fires
        /// when TaskInitialize copies the year from the Daj_Rok helper, but the source is still
        /// null then, so it loads nothing.
        /// </summary>
        private void Update_v0_rok(object sender, EventArgs e) {
            LoadTableRow23tableAMParAmor();
        }
        /// <summary>
        /// Binds the period that PrepareOkres_obrot computes from v0_rok.Rok to both query
        /// parameters, reinitialises the source, then copies row 0 into the table link if it
        /// exists, else resets the link. Only the first row is read even if several match.
        /// </summary>
        private void LoadTableRow23tableAMParAmor() {
            if (DataSource23tableAMParAmor != null) {
                DataSource23tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink23.PrepareOkres_obrot(v0_rok.Rok));
                DataSource23tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink23.PrepareOkres_obrot(v0_rok.Rok));
                DataSource23tableAMParAmor.ReinitSource();
            }
            // With a null source neither the query nor the link is touched, so the link keeps
            // whatever values it already held.
            if (DataSource23tableAMParAmor != null) {
                if (DataSource23tableAMParAmor.HasRow(0)) {
                    DataRowView _activeRow = DataSource23tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink23.ReadIdentity(_activeRow);
                    tableAMParAmorLink23.ReadOkres_obrot(_activeRow);
                    tableAMParAmorLink23.ReadWzorNrInw(_activeRow);
                } else {
                    tableAMParAmorLink23.ResetIdentity();
                    tableAMParAmorLink23.Okres_obrot = 0;
                    tableAMParAmorLink23.WzorNrInw = "";
                }
            }
        }
        /// <summary>
        /// Only v0_rok is watched; this and UnregisterUpdateHandlers must stay paired, because
        /// attaching twice without detaching would make each year change reload twice.
        /// </summary>
        private void RegisterUpdateHandlers() {
            v0_rok.eventUpdate_Rok += Update_v0_rok;
        }
        private void UnregisterUpdateHandlers() {
            v0_rok.eventUpdate_Rok -= Update_v0_rok;
        }
        /// <summary>
        /// Creates reflect and registers every variable under its hyphenated name. Scalar entries
        /// pass a getter, a setter through the property that marks dirty and raises the event, a
        /// raw setter writing the backing field without either, and a dirty-flag reader.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            reflect.Register("v-modyfikacja", null, typeof(bool),
                () => v_modyfikacja,
                val => v_modyfikacja = (bool) val,
                val => field_v_modyfikacja = (bool) val,
                () => isDirty_v_modyfikacja);
            // Compound variables register their own members under the given name rather than
            // through individual delegates here.
            v0_rok.Register(reflect, "v0-rok");
            v_rok.Register(reflect, "v-rok");
            v_mies.Register(reflect, "v-mies");
            v_PoleSpis.Register(reflect, "v-PoleSpis");
            reflect.Register("v-Dalrafen", null, typeof(int),
                () => v_Dalrafen,
                val => v_Dalrafen = (int) val,
                val => field_v_Dalrafen = (int) val,
                () => isDirty_v_Dalrafen);
            reflect.Register("v-LP", null, typeof(int),
                () => v_LP,
                val => v_LP = (int) val,
                val => field_v_LP = (int) val,
                () => isDirty_v_LP);
            v_Zak.Register(reflect, "v-Zak");
            v_StanKosz.Register(reflect, "v-StanKosz");
            v_MatOdp.Register(reflect, "v-MatOdp");
            v_KRST.Register(reflect, "v-KRST");
            v_NrInw.Register(reflect, "v-NrInw");
            reflect.Register("v-klucz", null, typeof(int),
                () => v_klucz,
                val => v_klucz = (int) val,
                val => field_v_klucz = (int) val,
                () => isDirty_v_klucz);
            v_nazwa_mies.Register(reflect, "v-nazwa mies");
            v_esc.Register(reflect, "v-esc");
            reflect.Register("v-Suma Poz/Dalrafen", null, typeof(int),
                () => v_Suma_PozDalrafen,
                val => v_Suma_PozDalrafen = (int) val,
                val => field_v_Suma_PozDalrafen = (int) val,
                () => isDirty_v_Suma_PozDalrafen);
            reflect.Register("v-Suma StanKs", null, typeof(int),
                () => v_Suma_StanKs,
                val => v_Suma_StanKs = (int) val,
                val => field_v_Suma_StanKs = (int) val,
                () => isDirty_v_Suma_StanKs);
            reflect.Register("v-Suma StanSp", null, typeof(int),
                () => v_Suma_StanSp,
                val => v_Suma_StanSp = (int) val,
                val => field_v_Suma_StanSp = (int) val,
                () => isDirty_v_Suma_StanSp);
            reflect.Register("v-Suma Roznice", null, typeof(int),
                () => v_Suma_Roznice,
                val => v_Suma_Roznice = (int) val,
                val => field_v_Suma_Roznice = (int) val,
                () => isDirty_v_Suma_Roznice);
            v_Suma_WartRoznicy.Register(reflect, "v-Suma WartRoznicy");
            // Exposes the table link's Okres_obrot and WzorNrInw by name, so the values read by
            // LoadTableRow23tableAMParAmor are reachable through reflect.
            tableAMParAmorLink23.RegisterOkres_obrot(reflect);
            tableAMParAmorLink23.RegisterWzorNrInw(reflect);
            reflect.Register("v-daj F5", null, typeof(bool),
                () => v_daj_F5,
                val => v_daj_F5 = (bool) val,
                val => field_v_daj_F5 = (bool) val,
                () => isDirty_v_daj_F5);
        }
        /// <summary>
        /// Clears every dirty flag, including those inside the compound variables and the table
        /// link, so values just loaded by DataInitialize start out clean; RowLoadData calls it
        /// after every load attempt.
        /// </summary>
        private void ResetDirty() {
            isDirty_v_modyfikacja = false;
            v0_rok.isDirty_Rok = false;
            v_rok.isDirty_Rok = false;
            v_mies.isDirty_Miesiac = false;
            v_PoleSpis.isDirty_SySlownik = false;
            isDirty_v_Dalrafen = false;
            isDirty_v_LP = false;
            v_Zak.isDirty_SY_zakladu_Z = false;
            v_StanKosz.isDirty_Konto_anal_ = false;
            v_MatOdp.isDirty_Konto_anal_ = false;
            v_KRST.isDirty_KRST = false;
            v_NrInw.isDirty_S_Indeks = false;
            isDirty_v_klucz = false;
            v_nazwa_mies.isDirty_Nazwa_miesiaca = false;
            v_esc.isDirty_Tak_Nie_P = false;
            isDirty_v_Suma_PozDalrafen = false;
            isDirty_v_Suma_StanKs = false;
            isDirty_v_Suma_StanSp = false;
            isDirty_v_Suma_Roznice = false;
            v_Suma_WartRoznicy.isDirty_S_Kwota = false;
            isDirty_v_daj_F5 = false;
            tableAMParAmorLink23.ResetDirty();
        }
        /// <summary>
        /// Program factory static creator
        /// </summary>
        /// <returns></returns>
        public static PlusAktualizacja_arkuszy_MENU Provide(Object parentControl) {
            return new PlusAktualizacja_arkuszy_MENU(parentControl);
        }
        /// <summary>
        /// Order matters: the year from Daj_Rok is the input to Daj_RPlusM_AMOR_dla_RokS_PROC,
        /// whose returned month feeds iDaj_nazwe_miesiaca_nr, and each result is copied back before
        /// the next call. The START helper runs first; its STOP counterpart runs only in
        /// TaskFinalize.
        /// </summary>
        private void TaskInitialize() {
            ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this);;
            ProgPlusiZapisz_START_pozycja_menu_PR.Run();
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);;
            ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
            // Assigning v0_rok.Rok here raises eventUpdate_Rok and runs Update_v0_rok, but
            // InitDatabase has not run yet, so no row is loaded.
            v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC = ClassRepository.Repository.Provide<IPlusDaj_RPlusM_AMOR_dla_RokS_PROC>(this);;
            ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.Run(v0_rok.Rok, v_rok.Rok, v_mies.Miesiac);
            v_rok.Rok = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_Rok.Rok;
            v_mies.Miesiac = ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC.RET_M_c.Miesiac;
            ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);;
            // The current month name goes in alongside the month number; only RET_nazwa is copied
            // back afterwards.
            ProgPlusiDaj_nazwe_miesiaca_nr.Run(v_mies.Miesiac, v_nazwa_mies.Nazwa_miesiaca, true);
            v_nazwa_mies.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
            v_klucz = 1;
            // Any earlier PoleSpisowe task is terminated before a new one is provided and run;
            // both child tasks run before InitDatabase, so before the table source exists.
            TaskPoleSpisowe?.Terminate();
            TaskPoleSpisowe = PoleSpisowe.Provide(this);
            TaskPoleSpisowe.Run();
            TaskLicz_Sumy = Licz_Sumy.Provide(this);
            TaskLicz_Sumy.Run();
        }
        private void TaskFinalize() {
            ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this);;
            ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
        }
        /// <summary>
        /// Clears v_modyfikacja at the start of each pass, so the loop in Run continues only if it
        /// is set to true again during this pass. When v_esc.Tak_Nie_P is true, no Browse task is
        /// started for the row.
        /// </summary>
        private void RowInitialize() {
            v_modyfikacja = false;
            if (!v_esc.Tak_Nie_P) {
                TaskBrowse?.Terminate();
                TaskBrowse = Browse.Provide(this);
                TaskBrowse.Run();
            }
        }
        private void InitDatabase() {
            tableAMParAmorLink23.SetFields("[Okres_obrot.],WzorNrInw");
            tableAMParAmorLink23.CreateTable();
            tableAMParAmorLink23.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink23.SetOrder(tableAMParAmorLink23.GetKey(1, true));
            DataSource23tableAMParAmor = tableAMParAmorLink23.GetSource();
        }
        /// <summary>
        /// Main run
        /// Aktualizacja arkuszy MENU
        /// </summary>
        public virtual void Run() {
            // A fresh ExecutionControl per run; it is added to FormStack after the year handler is
            // attached and removed only at the very end, after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // RowLoadData both decides whether to continue and loads the row. If CurrentDataRow
            // starts at -1, the first call loads row 0; on the next call CurrentDataRow is 0, so
            // the loop ends unless v_modyfikacja became true.
            for (int DataRowIndex = 0; RowLoadData(DataRowIndex); DataRowIndex++) {
                RowInitialize();
                if (executionControl.IsCreateMode) {
                    tableAMParAmorLink23.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableAMParAmorLink23.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableAMParAmorLink23.Update();
                }
                // Runs before the next RowLoadData call, so a v_modyfikacja change made while
                // events are processed is seen by its check.
                executionControl.ApplicationEvents();
            }
            // TaskFinalize runs the STOP helper before Terminate, because Terminate terminates and
            // closes every helper, that one included.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// PlusAktualizacja_arkuszy_MENU Cleanup
        /// </summary>
        public virtual void Terminate() {
            // Terminates the child tasks and helpers that exist, detaches the year handler, closes
            // their forms, then drops the source and resets the link's identity, so a later
            // LoadTableRow23tableAMParAmor call does nothing.
            TaskPoleSpisowe?.Terminate();
            TaskBrowse?.Terminate();
            TaskLicz_Sumy?.Terminate();
            ProgPlusiZapisz_START_pozycja_menu_PR?.Terminate();
            ProgPlusDaj_Rok_ZENREREX?.Terminate();
            ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC?.Terminate();
            ProgPlusiDaj_nazwe_miesiaca_nr?.Terminate();
            ProgPlusiZapisz_STOP_pozycja_menu_PR?.Terminate();
            UnregisterUpdateHandlers();
            CloseForm();
            DataSource23tableAMParAmor = null;
            tableAMParAmorLink23.ResetIdentity();
        }
        /// <summary>
        /// PlusAktualizacja_arkuszy_MENU close display
        /// </summary>
        public virtual void CloseForm() {
            // Closes the display of each child task and helper that has been created, skipping
            // null ones; it does not terminate them.
            TaskPoleSpisowe?.CloseForm();
            TaskBrowse?.CloseForm();
            TaskLicz_Sumy?.CloseForm();
            ProgPlusiZapisz_START_pozycja_menu_PR?.CloseForm();
            ProgPlusDaj_Rok_ZENREREX?.CloseForm();
            ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC?.CloseForm();
            ProgPlusiDaj_nazwe_miesiaca_nr?.CloseForm();
            ProgPlusiZapisz_STOP_pozycja_menu_PR?.CloseForm();
        }
        /// <summary>
        /// Keys stay disabled during the load and are re-enabled on every return path. It stops
        /// once a row has been loaded and v_modyfikacja is false; otherwise it reloads the table
        /// row, records RowNumber as current and clears dirty flags.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            if ((executionControl.CurrentDataRow != -1) && (v_modyfikacja == false)) {
                executionControl.DisableKeys = false;
                return false;
            }
            var _ret = DataInitialize(RowNumber);
            // CurrentDataRow is updated before the result is checked, so it holds the attempted
            // row number whichever way the method returns.
            executionControl.CurrentDataRow = RowNumber;
            if (_ret == false) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }
        /// <summary>
        /// Does not use RowNumber: it clears the link's identity and re-reads the first row
        /// matching the current v0_rok with the year handler detached, then attaches it again and
        /// returns true.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            UnregisterUpdateHandlers();
            tableAMParAmorLink23.ResetIdentity();
            LoadTableRow23tableAMParAmor();
            RegisterUpdateHandlers();
            return true;
        }
        /// <summary>
        /// Passes sendKeyBack to Licz_Sumy and to each of the five helper programs that exist, not
        /// to PoleSpisowe or Browse, and returns false whatever they do.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            TaskLicz_Sumy?.ProcessKeys(sendKeyBack);
            ProgPlusiZapisz_START_pozycja_menu_PR?.ProcessKeys(sendKeyBack);
            ProgPlusDaj_Rok_ZENREREX?.ProcessKeys(sendKeyBack);
            ProgPlusDaj_RPlusM_AMOR_dla_RokS_PROC?.ProcessKeys(sendKeyBack);
            ProgPlusiDaj_nazwe_miesiaca_nr?.ProcessKeys(sendKeyBack);
            ProgPlusiZapisz_STOP_pozycja_menu_PR?.ProcessKeys(sendKeyBack);
            return false;
        }
    }
    #endregion
}
