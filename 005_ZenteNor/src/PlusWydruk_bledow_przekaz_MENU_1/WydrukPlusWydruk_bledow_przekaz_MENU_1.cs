/*
 * Prints a list of report rows read from tableRaport. InitDatabase opens the rows for the current
 * user. Run then loads each row with RowLoadData and prints it with RowFinalize until no row is
 * left or Esc is chosen. Each row's Klucz.Komentarz string is cut into fixed-position fields
 * (year, month, dictionary code, two numbers, KRST, index), which are held in the v_ properties.
 * Printing state lives on parent.parent and is shared with the caller: the header-printed flag,
 * line and page counters, running number, header lines and the Esc answer. Run must come first,
 * since it creates executionControl and the source that the other methods read.
 */
namespace ZenteNor.PlusWydruk_bledow_przekaz_MENU_1 {
    using System;
    using global::KMPRuntime;
    using global::KMPRuntime.Flow;
    using global::KMPRuntime.Lang;
    using global::ZenteNor.AllPrograms;
    using global::RalsaDex;
    
    
    public partial class Wydruk {
        
        /// <summary>
        /// Serves both for parsing v_NrAkr in v_NrAkr_String and for printing it; RowFinalize also
        /// prints tableRaport.NrBledu with it.
        /// </summary>
        private const string format_v_NrAkr = "###";
        
        /// <summary>
        /// Used for v_LP_Dalrafen and also for printing the running number parent.parent.v_LP in
        /// each record line.
        /// </summary>
        private const string format_v_LP_Dalrafen = "#####";
        
        /// <summary>
        /// Each Run creates a new one. InitDatabase, RowLoadData and DataInitialize read it, so
        /// they need Run to have set it first.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Built by RegisterFields from both constructors, so field lookup by name works before
        /// Run.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        public int field_v_NrAkr;
        
        /// <summary>
        /// The setter sets it only when the value really changes; ResetDirty clears it after each
        /// row load.
        /// </summary>
        public bool isDirty_v_NrAkr;
        
        public int field_v_LP_Dalrafen;
        
        public bool isDirty_v_LP_Dalrafen;

        /// <summary>
        /// RowFinalize and RowLoadData dereference parent.parent, so this must be set (through the
        /// one-argument constructor or Provide) before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Selekcja parent;
        
        /// <summary>
        /// Holds the columns of the current row; DataInitialize fills it before every RowFinalize.
        /// </summary>
        public RalsaDex.TableRaport tableRaport = new RalsaDex.TableRaport();
        
        /// <summary>
        /// Stays null when GetSource returns nothing; DataInitialize then reports that there are no
        /// rows, so the loop in Run never runs.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableRaport;
        
        /// <summary>
        /// The year taken from Klucz.Komentarz; the objects on the following lines hold the other
        /// cut-out parts.
        /// </summary>
        private DataRok data_v_rok = new DataRok();
        
        private DataMiesiac data_v_mies = new DataMiesiac();
        
        private DataSySlownik data_v_SyPoSpis = new DataSySlownik();
        
        /// <summary>
        /// Created in Run and set back to null when Run ends.
        /// </summary>
        private Wydruk.Report_Wydruk_Rekordy_7 textDataWydruk_Rekordy_7;
        
        private Wydruk.Report_Wydruk_Linia_pusta_7 textDataWydruk_Linia_pusta_7;
        
        private DataKRST data_v_KRST = new DataKRST();
        
        private DataS_Indeks data_v_NrInw = new DataS_Indeks();
        
        /// <summary>
        /// Each page break creates a new instance; the field keeps the latest one for Terminate,
        /// CloseForm and ProcessKeys.
        /// </summary>
        public Wydruk.Pocz_STRONY_1 TaskPocz_STRONY_1;
        
        /// <summary>
        /// Created when the header is first printed; it stays null until then, which is why every
        /// use checks it.
        /// </summary>
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        
        public IiTN_decyzja ProgiTN_decyzja;
        
        
        public Wydruk() {
            this.RegisterFields();
        }
        
        /// <summary>
        /// Used by Provide; it sets parent before RegisterFields so the object is ready for Run.
        /// </summary>
        public Wydruk(Selekcja parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        public virtual DataRok v_rok {
            get {
                return this.data_v_rok;
            }
        }
        
        public virtual DataMiesiac v_mies {
            get {
                return this.data_v_mies;
            }
        }
        
        public virtual DataSySlownik v_SyPoSpis {
            get {
                return this.data_v_SyPoSpis;
            }
        }
        
        public virtual string Formatv_NrAkr {
            get {
                return Wydruk.format_v_NrAkr;
            }
        }
        
        public virtual int v_NrAkr {
            get {
                return this.field_v_NrAkr;
            }
            set {
                // Equal values return early, so assigning the same number neither marks the field
                // dirty nor raises eventUpdate_v_NrAkr.
                if ((this.field_v_NrAkr != value)) {
                    this.field_v_NrAkr = value;
                    this.isDirty_v_NrAkr = true;
                    if ((this.eventUpdate_v_NrAkr != null)) {
                        this.eventUpdate_v_NrAkr(this, null);
                    }
                }
            }
        }
        
        public virtual string v_NrAkr_String {
            get {
                // Text and number use the same "###" format; the key gives this field three
                // characters, which is the same width.
                return KMPRuntime.Lang.Language.Str(this.v_NrAkr, Wydruk.format_v_NrAkr);
            }
            set {
                this.v_NrAkr = KMPRuntime.Lang.Language.ValInt(value, Wydruk.format_v_NrAkr);
            }
        }
        
        public virtual string Formatv_LP_Dalrafen {
            get {
                return Wydruk.format_v_LP_Dalrafen;
            }
        }
        
        public virtual int v_LP_Dalrafen {
            get {
                return this.field_v_LP_Dalrafen;
            }
            set {
                // Works like v_NrAkr: the dirty flag and the event fire only on a real change.
                if ((this.field_v_LP_Dalrafen != value)) {
                    this.field_v_LP_Dalrafen = value;
                    this.isDirty_v_LP_Dalrafen = true;
                    if ((this.eventUpdate_v_LP_Dalrafen != null)) {
                        this.eventUpdate_v_LP_Dalrafen(this, null);
                    }
                }
            }
        }
        
        public virtual string v_LP_Dalrafen_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.v_LP_Dalrafen, Wydruk.format_v_LP_Dalrafen);
            }
            set {
                this.v_LP_Dalrafen = KMPRuntime.Lang.Language.ValInt(value, Wydruk.format_v_LP_Dalrafen);
            }
        }
        
        public virtual DataKRST v_KRST {
            get {
                return this.data_v_KRST;
            }
        }
        
        public virtual DataS_Indeks v_NrInw {
            get {
                return this.data_v_NrInw;
            }
        }
        
        public event EventHandler eventUpdate_v_NrAkr;
        
        public event EventHandler eventUpdate_v_LP_Dalrafen;
        
        /// <summary>
        /// Runs whenever Klucz.Komentarz raises its update event and cuts the key again, so the
        /// derived fields follow any later change to it.
        /// </summary>
        private void Update_KluczTableRaport(System.Object sender, EventArgs e) {
            // The start/length pairs (1,4) (5,2) (7,6) (13,3) (16,5) (21,3) (24,10) follow each
            // other with no gaps, so the fields fill 33 characters of the key in a row. For
            // example, characters 13–15 reading "042" with "#3" give v_NrAkr 42.
            this.v_rok.Rok = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 1, 4), "#4")));
            this.v_mies.Miesiac = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 5, 2), "#2")));
            // The dictionary code and, at the last step, the index are kept as text without
            // parsing.
            this.v_SyPoSpis.SySlownik = KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 7, 6);
            this.v_NrAkr = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 13, 3), "#3")));
            this.v_LP_Dalrafen = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 16, 5), "#5")));
            this.v_KRST.KRST = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 21, 3), "#3")));
            this.v_NrInw.S_Indeks = KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 24, 10);
        }
        
        private void RegisterUpdateHandlers() {
            // Run and each DataInitialize exit re-attach this handler after a matching removal. A
            // C# event calls a handler once per +=, so an unmatched extra call would run the split
            // twice.
            this.tableRaport.Klucz.eventUpdate_Komentarz += new System.EventHandler(this.Update_KluczTableRaport);
        }
        
        private void UnregisterUpdateHandlers() {
            // Removing a new delegate with the same target and method detaches the one added
            // earlier; this is standard C# event behaviour.
            this.tableRaport.Klucz.eventUpdate_Komentarz -= new System.EventHandler(this.Update_KluczTableRaport);
        }
        
        /// <summary>
        /// Builds the FieldStack that the runtime uses to reach the table columns and the local
        /// variables by name. The names given here, spaces included as in "v-LP Dalrafen", are how those
        /// fields are looked up.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // The four table columns register first, then the local variables in declaration
            // order.
            this.tableRaport.RegisterOperator(this.reflect);
            this.tableRaport.RegisterKlucz(this.reflect);
            this.tableRaport.RegisterSOpis(this.reflect);
            this.tableRaport.RegisterNrBledu(this.reflect);
            this.data_v_rok.Register(this.reflect, "v-rok");
            this.data_v_mies.Register(this.reflect, "v-mies");
            this.data_v_SyPoSpis.Register(this.reflect, "v-SyPoSpis");
            // The first setter goes through the property, so it marks the field dirty and raises
            // the event. The second writes the backing field directly and skips both. The last
            // delegate reports the dirty flag.
            this.reflect.Register("v-NrAkr", null, typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(
                        delegate() {
                            return this.v_NrAkr;
                        }), new KMPRuntime.Lang.FieldStack.SetValue(
                        delegate(object val) {
                            this.v_NrAkr = ((int)(val));
                        }), new KMPRuntime.Lang.FieldStack.SetValue(
                        delegate(object val) {
                            this.field_v_NrAkr = ((int)(val));
                        }), new KMPRuntime.Lang.FieldStack.IsDirty(
                        delegate() {
                            return this.isDirty_v_NrAkr;
                        }));
            // Same pattern as v-NrAkr; the name keeps its space, and lookups must use it exactly.
            this.reflect.Register("v-LP Dalrafen", null, typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(
                        delegate() {
                            return this.v_LP_Dalrafen;
                        }), new KMPRuntime.Lang.FieldStack.SetValue(
                        delegate(object val) {
                            this.v_LP_Dalrafen = ((int)(val));
                        }), new KMPRuntime.Lang.FieldStack.SetValue(
                        delegate(object val) {
                            this.field_v_LP_Dalrafen = ((int)(val));
                        }), new KMPRuntime.Lang.FieldStack.IsDirty(
                        delegate() {
                            return this.isDirty_v_LP_Dalrafen;
                        }));
            this.data_v_KRST.Register(this.reflect, "v-KRST");
            this.data_v_NrInw.Register(this.reflect, "v-NrInw");
        }
        
        /// <summary>
        /// RowLoadData calls this after every load, so each dirty flag means "changed since this
        /// row was loaded" and not since an earlier row.
        /// </summary>
        private void ResetDirty() {
            this.v_rok.isDirty_Rok = false;
            this.v_mies.isDirty_Miesiac = false;
            this.v_SyPoSpis.isDirty_SySlownik = false;
            this.isDirty_v_NrAkr = false;
            this.isDirty_v_LP_Dalrafen = false;
            this.v_KRST.isDirty_KRST = false;
            this.v_NrInw.isDirty_S_Indeks = false;
            // Clears the flags of the table columns as well as the local ones above.
            this.tableRaport.ResetDirty();
        }
        
        public static Wydruk Provide(Selekcja parentControl) {
            Wydruk created = new Wydruk(parentControl);
            return created;
        }
        
        /// <summary>
        /// Runs once per loaded row, in this order: header if not yet printed, running number, page
        /// break if needed, record line, line counter, then the Esc check.
        /// </summary>
        private void RowFinalize() {
            // The flag is on the grandparent and is set to true here, so the header prints only
            // while it is still false and not again for later rows.
            if ((this.parent.parent.Czy_byl_NAGL_wydruku == false)) {
                this.parent.parent.Czy_byl_NAGL_wydruku = true;
                this.ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
                // The header program gets the current width, printer codes, line count, date/time
                // and L1–L6; the lines after this copy its results back to the grandparent.
                this.ProgPlusiNaglowek_wydruku_WYDRUK.Run(this.parent.parent.v_szerokosc_wydruku, this.parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki, ((int)(this.parent.parent.v_NR_Lini)), this.parent.parent.v_CzasData.CzasData_wydruk, this.parent.parent.L1.Linia_wydruku, this.parent.parent.L2.Linia_wydruku, this.parent.parent.L3.Linia_wydruku, this.parent.parent.L4.Linia_wydruku, this.parent.parent.L5.Linia_wydruku, this.parent.parent.L6.Linia_wydruku);
                this.parent.parent.v_szerokosc_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
                this.parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki = this.ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
                this.parent.parent.v_NR_Lini = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
                this.parent.parent.v_CzasData.CzasData_wydruk = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
                this.parent.parent.L1.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
                this.parent.parent.L2.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
                this.parent.parent.L3.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
                this.parent.parent.L4.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
                this.parent.parent.L5.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
                this.parent.parent.L6.Linia_wydruku = this.ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
                // L1 to L4 are always appended. L5 and L6 depend on the line count that the header
                // program returned.
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L1_1), new object[] {
                            KMPRuntime.Lang.Language.Str(this.parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L2_1), new object[] {
                            KMPRuntime.Lang.Language.Str(this.parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L3_1), new object[] {
                            KMPRuntime.Lang.Language.Str(this.parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L4_1), new object[] {
                            KMPRuntime.Lang.Language.Str(this.parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                // With RET_ilosc_wierszy equal to 5, L5 is printed and L6 is not; at 6 or more
                // both are printed.
                if ((this.parent.parent.v_NR_Lini > 4L)) {
                    this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L5_1), new object[] {
                                KMPRuntime.Lang.Language.Str(this.parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                }
                if ((this.parent.parent.v_NR_Lini > 5L)) {
                    this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_L6_1), new object[] {
                                KMPRuntime.Lang.Language.Str(this.parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                }
                // The title is indented by width div 4 minus trimmed length div 2 spaces. With
                // width 80 and a 10-character title that is 20 − 5 = 15 spaces. The title is
                // wrapped in the control characters built from ToOldChar, and the symbol and
                // operator lines go in as further fields.
                this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przekaz_MENU_Naglowek_WYDRUKU_1), new object[] {
                            KMPRuntime.Lang.Language.Str(((KMPRuntime.Lang.Strings.Repeat(" ", ((int)(KMPRuntime.Lang.Numbers.div(this.parent.parent.v_szerokosc_wydruku, 4))) - ((int)(KMPRuntime.Lang.Numbers.div(KMPRuntime.Lang.Strings.SLength(KMPRuntime.Lang.Strings.STrim(this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku)), 2)))) 
                            + (((KMPRuntime.Lang.Language.ToOldChar(27) + KMPRuntime.Lang.Language.ToOldChar(87)) 
                            + (KMPRuntime.Lang.Language.ToOldChar(1) + (KMPRuntime.Lang.Strings.STrim(this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) 
                            + ((KMPRuntime.Lang.Language.ToOldChar(27) + KMPRuntime.Lang.Language.ToOldChar(87)) 
                            + KMPRuntime.Lang.Language.ToOldChar(0)))))))), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(this.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), KMPRuntime.Lang.Language.Str(this.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                // The header length is added on top of the line count that the header program
                // returned.
                this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + this.parent.parent.v_dl_nagl_WYDRUKU);
            }
            // Counts every printed row, and the record line shows it as the running number.
            this.parent.parent.v_LP = (this.parent.parent.v_LP + 1L);
            // Starts a new page before printing if the next line would reach the page length. With
            // DL_strony 60 and NR_Lini 59, 59 + 1 ≥ 60 starts a new page.
            if (((this.parent.parent.v_NR_Lini + 1L) 
                        >= this.parent.parent.v_DL_strony.DL_strony_wydruku)) {
                this.TaskPocz_STRONY_1 = Wydruk.Pocz_STRONY_1.Provide(this);
                this.TaskPocz_STRONY_1.Run();
            }
            // The inventory index uses the trimmed WzorNrInw pattern from the grandparent's table
            // as its format; the error number reuses the "###" format of v_NrAkr.
            this.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_7), new object[] {
                        KMPRuntime.Lang.Language.Str(this.parent.parent.v_LP, Wydruk.format_v_LP_Dalrafen), KMPRuntime.Lang.Language.Str(this.v_rok.Rok, "####"), KMPRuntime.Lang.Language.Str(this.v_mies.Miesiac, "##"), KMPRuntime.Lang.Language.Str(this.v_SyPoSpis.SySlownik, "UUUUUU"), KMPRuntime.Lang.Language.Str(this.v_NrAkr, Wydruk.format_v_NrAkr), KMPRuntime.Lang.Language.Str(this.v_LP_Dalrafen, Wydruk.format_v_LP_Dalrafen), KMPRuntime.Lang.Language.Str(this.v_KRST.KRST, "###Z0"), KMPRuntime.Lang.Language.Str(this.v_NrInw.S_Indeks, KMPRuntime.Lang.Strings.STrim(this.parent.parent.tableAMParAmorLink29.WzorNrInw)), KMPRuntime.Lang.Language.Str(this.tableRaport.NrBledu, Wydruk.format_v_NrAkr), KMPRuntime.Lang.Language.Str(this.tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            // Each record takes one line; the page check above relies on this count.
            this.parent.parent.v_NR_Lini = (this.parent.parent.v_NR_Lini + 1L);
            // Only the last key pressed is tested. The yes/no answer is stored in v_Czy_nacis_ESC,
            // which RowLoadData reads before loading the next row.
            if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>")) {
                this.ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                this.ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk ?", this.parent.parent.v_Czy_nacis_ESC, false, true);
                this.parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            }
        }
        
        /// <summary>
        /// Prepares the table's column list, filter, order and data source; DataSourcetableRaport
        /// stays null when no source is returned.
        /// </summary>
        private void InitDatabase() {
            executionControl.RestoreCurrentMode();
            this.tableRaport.SetFields("Operator,Klucz,SOpis,NrBledu");
            this.tableRaport.CreateTable();
            // Rows pass when OperatorMinOption is 1 or when Operator equals OperatorMin; only
            // OperatorMin is used by this filter.
            this.tableRaport.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
            // A custom sort from executionControl wins; otherwise rows are ordered by table key 1.
            this.tableRaport.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : this.tableRaport.GetKey(1, true)));
            this.DataSourcetableRaport = this.tableRaport.GetSource();
            if ((this.DataSourcetableRaport != null)) {
                // OperatorMin and OperatorMax both get the upper-cased name of user 0, passed
                // through PrepareOperator.
                this.DataSourcetableRaport.AddOption("OperatorMin", this.tableRaport.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
                this.DataSourcetableRaport.AddOption("OperatorMax", this.tableRaport.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
                this.DataSourcetableRaport.InitSource();
            }
        }
        
        /// <summary>
        /// Steps: create the control, attach the key handler, open the data, loop over rows, then
        /// clean up. Terminate runs while the control is still on FormStack, and the control is
        /// removed only afterwards.
        /// </summary>
        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
            this.RegisterUpdateHandlers();
            this.textDataWydruk_Rekordy_7 = new Wydruk.Report_Wydruk_Rekordy_7(this);
            this.textDataWydruk_Linia_pusta_7 = new Wydruk.Report_Wydruk_Linia_pusta_7(this);
            FormStack.Stack.Add(this.executionControl);
            InitDatabase();
            int rowNumber = 0;
            // The loop ends when RowLoadData returns false: no source, no row at this number, or
            // Esc.
            while (this.RowLoadData(rowNumber)) {
                this.RowFinalize();
                // The write steps depend on the mode flags of executionControl, and each is
                // checked separately after the row is printed.
                if (this.executionControl.IsCreateMode) {
                    this.tableRaport.Insert();
                }
                if (this.executionControl.IsUpdateMode) {
                    this.tableRaport.Update();
                }
                if (this.executionControl.IsDeleteMode) {
                    this.tableRaport.Delete();
                }
                // Lets the runtime handle pending application events between rows.
                this.executionControl.ApplicationEvents();
                rowNumber++;
            }
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
            this.textDataWydruk_Rekordy_7 = null;
            this.textDataWydruk_Linia_pusta_7 = null;
        }
        
        /// <summary>
        /// Ends and closes every child that was created, detaches the key handler, then drops the
        /// data source and the row identity.
        /// </summary>
        public virtual void Terminate() {
            if ((this.TaskPocz_STRONY_1 != null)) {
                this.TaskPocz_STRONY_1.Terminate();
            }
            if ((this.ProgPlusiNaglowek_wydruku_WYDRUK != null)) {
                this.ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.Terminate();
            }
            this.UnregisterUpdateHandlers();
            // CloseForm runs after the children's Terminate calls and visits the same children
            // again.
            this.CloseForm();
            this.DataSourcetableRaport = null;
            this.tableRaport.ResetIdentity();
        }
        
        public virtual void CloseForm() {
            if ((this.TaskPocz_STRONY_1 != null)) {
                this.TaskPocz_STRONY_1.CloseForm();
            }
            if ((this.ProgPlusiNaglowek_wydruku_WYDRUK != null)) {
                this.ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.CloseForm();
            }
        }
        
        /// <summary>
        /// Returns true only when a row was loaded and Esc was neither chosen earlier nor pending.
        /// In both cases it clears dirty flags and turns keys back on.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while the row is being read and are turned on again in both
            // branches below.
            this.executionControl.DisableKeys = true;
            bool dataInitialize = this.DataInitialize(RowNumber);
            // Set even when no row was found.
            this.executionControl.CurrentDataRow = RowNumber;
            bool escKeyPool = this.parent.parent.v_Czy_nacis_ESC;
            // Because || short-circuits, PoolEscKey is called only when the stored Esc flag is
            // false.
            escKeyPool = (escKeyPool 
                        || KMPRuntime.Lang.Keyboard.PoolEscKey());
            if ((dataInitialize && (escKeyPool == false))) {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            else {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Outside create mode it reads row RowNumber into tableRaport and splits its key. In
        /// create mode it blanks the columns and returns true for any row number, so the loop in
        /// Run then ends only through Esc.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            // Detached so that writes to Klucz.Komentarz here, such as the blanking in create
            // mode, do not call Update_KluczTableRaport; the split is done explicitly below, once
            // all columns are set.
            this.UnregisterUpdateHandlers();
            if ((this.executionControl.IsCreateMode == false)) {
                this.tableRaport.ResetIdentity();
                // Both early exits attach the handler again, so it stays attached after a false
                // result.
                if ((this.DataSourcetableRaport == null)) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                if ((this.DataSourcetableRaport.HasRow(RowNumber) == false)) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // The identity is read first, then each column, and the key split follows only
                // after Klucz has been read.
                System.Data.DataRowView row = this.DataSourcetableRaport.ReadRow(RowNumber);
                this.tableRaport.ReadIdentity(row);
                this.tableRaport.ReadOperator(row);
                this.tableRaport.ReadKlucz(row);
                this.tableRaport.ReadSOpis(row);
                this.tableRaport.ReadNrBledu(row);
                this.v_rok.Rok = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 1, 4), "#4")));
                this.v_mies.Miesiac = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 5, 2), "#2")));
                this.v_SyPoSpis.SySlownik = KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 7, 6);
                this.v_NrAkr = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 13, 3), "#3")));
                this.v_LP_Dalrafen = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 16, 5), "#5")));
                this.v_KRST.KRST = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 21, 3), "#3")));
                this.v_NrInw.S_Indeks = KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 24, 10);
            }
            else {
                this.tableRaport.ResetIdentity();
                // Columns get empty or zero values, and the fields below are cut from the now
                // empty key.
                this.tableRaport.Operator.Operator = "";
                this.tableRaport.Klucz.Komentarz = "";
                this.tableRaport.SOpis.S_Opis = "";
                this.tableRaport.NrBledu = 0;
                this.v_rok.Rok = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 1, 4), "#4")));
                this.v_mies.Miesiac = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 5, 2), "#2")));
                this.v_SyPoSpis.SySlownik = KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 7, 6);
                this.v_NrAkr = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 13, 3), "#3")));
                this.v_LP_Dalrafen = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 16, 5), "#5")));
                this.v_KRST.KRST = ((int)(KMPRuntime.Lang.Language.Val(KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 21, 3), "#3")));
                this.v_NrInw.S_Indeks = KMPRuntime.Lang.Strings.SSubstring(this.tableRaport.Klucz.Komentarz, 24, 10);
            }
            this.RegisterUpdateHandlers();
            return true;
        }
        
        /// <summary>
        /// Passes the key flag to every child that has been created; the result is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((this.TaskPocz_STRONY_1 != null)) {
                this.TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgPlusiNaglowek_wydruku_WYDRUK != null)) {
                this.ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            }
            if ((this.ProgiTN_decyzja != null)) {
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
