/*
 * Runs one print pass over a work file of asset documents and writes every line through the
 * parent's IODrukarkaEkranPlik. Run names the work files, prints the header, the options and the
 * centred title, then opens the sorted work file and four lookup tables that take parameters. Each
 * turn of the loop reads one row (RowLoadData), prints page breaks and the object line
 * (RowInitialize), then prints the document line and asks the Esc question (RowFinalize). Page
 * state lives on parent.parent: the line counter v_NR_Lini, checked against P_DL_strony, and
 * v_Czy_nacis_ESC, which ends the loop and makes TaskFinalize print the stopped notice.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_dla_obiektu_W
{
    /// <summary>
    /// Prints the journal gathered by Dokoper_ROB: the report header and the print options, then the
    /// work file's documents in the chosen order (P_Klucz A: inventory number, B: class, C: plant,
    /// D: plant and cost centre), each object (class and inventory number) under its own line, each
    /// document on one line with the place of the asset and, for a transfer, the place it went to.
    /// Key C starts a page for each plant, D for each cost centre, P_Nowa_Str_dla_Podm for each
    /// object; P_Podreslenia rules off each object. At the end the list of the materially
    /// responsible (Specyfikacja, when P_Specyfikacja), the footer, or the notice of a stopped print.
    /// </summary>
    public class Wydruk
    {
        /// <summary>
        /// Created in Run and pushed on FormStack for the length of the run. It holds the current
        /// row number, which RowLoadData reads and sets, and an optional custom sort that overrides
        /// the key order.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields. It exposes the registered columns of the work row, the three v_
        /// buffers and vs_byla_nowa_strona under their names.
        /// </summary>
        public FieldStack reflect;

        /// <summary>
        /// parent is the selection step. parent.parent holds the print options (P_Klucz,
        /// P_Podreslenia, P_Nowa_Str_dla_Podm, P_Specyfikacja), the header lines L1-L6, the width
        /// and page length, and the counters this class reads and writes.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        /// <summary>
        /// The journal row currently read. DataInitialize overwrites it for each row number, and
        /// every lookup takes its parameters from it.
        /// </summary>
        public TableROB_DokOper_Dzienik_1 tableROB_DokOper_Dzienik = new TableROB_DokOper_Dzienik_1();
        /// <summary>
        /// Lookup tables for the operation, the plant name, the cost centre name and the asset's
        /// name. Each is queried again with fresh parameters before use, and on a miss its printed
        /// column is set empty.
        /// </summary>
        public TableAMSlDok tableAMSlDokLink15 = new TableAMSlDok();
        public TableAMSZakl tableAMSZaklLink27 = new TableAMSZakl();
        public TableAMStanKosz tableAMStanKoszLink33 = new TableAMStanKosz();
        public TableAMNKaSTra tableAMNKaSTraLink61 = new TableAMNKaSTra();
        /// <summary>
        /// The sorted journal rows. When this is null, DataInitialize finds no row, so no object or
        /// document line is printed and TaskFinalize still runs.
        /// </summary>
        public DataEngine DataSourcetableROB_DokOper_Dzienik;
        private DataEngine DataSource15tableAMSlDok;
        private DataEngine DataSource27tableAMSZakl;
        private DataEngine DataSource33tableAMStanKosz;
        private DataEngine DataSource61tableAMNKaSTra;

        /// <summary>
        /// Buffers for the current document's plant, cost centre and materially responsible codes.
        /// RowFinalize copies the codes in so that the line can print their _String forms.
        /// </summary>
        private DataSY_zakladu_Z data_v_Zaklad = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_v_Stanowisko = new DataKonto_anal_();
        private DataKonto_anal_ data_v_MatOdp = new DataKonto_anal_();
        /// <summary>
        /// Backing fields of vs_byla_nowa_strona. RowInitialize sets the flag to false at the start
        /// of each row.
        /// </summary>
        public bool field_vs_byla_nowa_strona;
        public bool isDirty_vs_byla_nowa_strona;
        public event EventHandler eventUpdate_vs_byla_nowa_strona;

        // The object and the page group of the row printed last ("" before the first row).
        private string v_Obiekt = "";
        private string v_Grupa = "";

        /// <summary>
        /// Subtasks and programs created during the run, kept so that Terminate, CloseForm and
        /// ProcessKeys can reach them. Pocz_STRONY is provided anew at every page break, so only
        /// the last one is held here.
        /// </summary>
        public Pocz_STRONY TaskPocz_STRONY;
        public Opcje_wydruku TaskOpcje_wydruku;
        public Specyfikacja TaskSpecyfikacja;
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        public IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;
        public IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// Both constructors register the fields. Only the second sets parent, which every print
        /// step reads through parent.parent.
        /// </summary>
        public Wydruk() { RegisterFields(); }

        public Wydruk(Selekcja parentControl) { parent = parentControl; RegisterFields(); }

        public virtual DataSY_zakladu_Z v_Zaklad { get { return data_v_Zaklad; } }
        public virtual DataKonto_anal_ v_Stanowisko { get { return data_v_Stanowisko; } }
        public virtual DataKonto_anal_ v_MatOdp { get { return data_v_MatOdp; } }
        /// <summary>
        /// Setting an equal value does nothing. A change marks the field dirty and raises
        /// eventUpdate_vs_byla_nowa_strona, and ResetDirty clears the mark after each row load.
        /// </summary>
        public virtual bool vs_byla_nowa_strona {
            get { return field_vs_byla_nowa_strona; }
            set {
                if (field_vs_byla_nowa_strona != value) {
                    field_vs_byla_nowa_strona = value;
                    isDirty_vs_byla_nowa_strona = true;
                    if (eventUpdate_vs_byla_nowa_strona != null) eventUpdate_vs_byla_nowa_strona(this, null);
                }
            }
        }

        private void RegisterFields()
        {
            // Only the columns named below are registered. GrDok, DzWyst, Rok, Mies and
            // WskPrzerzutu are read from the row but are not exposed through reflect.
            reflect = new FieldStack(this, false);
            tableROB_DokOper_Dzienik.RegisterKRST(reflect);
            tableROB_DokOper_Dzienik.RegisterDSP(reflect);
            tableROB_DokOper_Dzienik.RegisterNrInw(reflect);
            tableROB_DokOper_Dzienik.RegisterSyDok(reflect);
            tableROB_DokOper_Dzienik.RegisterNRDokumentu(reflect);
            tableROB_DokOper_Dzienik.RegisterSyZak(reflect);
            tableROB_DokOper_Dzienik.RegisterSyStan(reflect);
            tableROB_DokOper_Dzienik.RegisterSyMod(reflect);
            tableROB_DokOper_Dzienik.RegisterWPBrutto(reflect);
            tableROB_DokOper_Dzienik.RegisterPartSyZak(reflect);
            tableROB_DokOper_Dzienik.RegisterPartSyStan(reflect);
            tableROB_DokOper_Dzienik.RegisterPartSyMod(reflect);
            data_v_Zaklad.Register(reflect, "v_Zaklad");
            data_v_Stanowisko.Register(reflect, "v_Stanowisko");
            data_v_MatOdp.Register(reflect, "v_MatOdp");
            // The four delegates are: the getter, a setter that goes through the property and so
            // raises the event, a raw setter that writes the field directly, and the dirty query.
            reflect.Register("vs_byla_nowa_strona", null, typeof(bool),
                delegate { return vs_byla_nowa_strona; },
                delegate (object val) { vs_byla_nowa_strona = (bool)val; },
                delegate (object val) { field_vs_byla_nowa_strona = (bool)val; },
                delegate { return isDirty_vs_byla_nowa_strona; });
        }

        /// <summary>
        /// RowLoadData calls this after every read, so a dirty mark reflects only the changes made
        /// while the current row is processed.
        /// </summary>
        private void ResetDirty()
        {
            tableROB_DokOper_Dzienik.ResetDirty();
            isDirty_vs_byla_nowa_strona = false;
        }

        /// <summary>
        /// Static factory used by the caller; it binds the new instance to the selection step.
        /// </summary>
        public static Wydruk Provide(Selekcja parentControl) { return new Wydruk(parentControl); }

        /// <summary>The report header lines L1-L6, the print options and the centred title.</summary>
        private void TaskInitialize()
        {
            // The header program receives the width, the printer codes, the line count, the time
            // stamp and L1-L6, and returns all of them. Each value is copied back to parent.parent
            // so that later steps use the adjusted values.
            ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
            ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.P_szerokosc_wydruku, parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
            parent.parent.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
            parent.parent.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
            // The returned row count becomes the line counter from which every page check starts.
            parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
            parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
            parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
            parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
            parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
            parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
            parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
            parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
            ProcessKeys(true);
            // L1 to L4 are always printed. L5 prints only when the counter is above 4, and L6 only
            // when it is above 5, so with a count of 5, L1-L5 print and L6 is skipped.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_dla_obiektu_W_L1), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_dla_obiektu_W_L2), new object[] { Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_dla_obiektu_W_L3), new object[] { Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_dla_obiektu_W_L4), new object[] { Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            if (parent.parent.v_NR_Lini > 4) parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_dla_obiektu_W_L5), new object[] { Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            if (parent.parent.v_NR_Lini > 5) parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_dla_obiektu_W_L6), new object[] { Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            // The options block follows the header lines. The ProcessKeys call after each subtask
            // passes keys on to whichever subtasks exist.
            TaskOpcje_wydruku = Opcje_wydruku.Provide(this);
            TaskOpcje_wydruku.Run();
            ProcessKeys(true);
            ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
            // The title is centred on half the width: with a width of 132 the program gets 66, and
            // its result replaces the title in place.
            ProgPlusCentruj_tekst_PROC.Run(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(parent.parent.P_szerokosc_wydruku, 2));
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
            ProcessKeys(true);
        }

        /// <summary>
        /// The end: unless the print was stopped, a rule, the materially responsible (when asked
        /// for), the footer and the closing lines; else the notice that the print was stopped.
        /// </summary>
        private void TaskFinalize()
        {
            // v_Czy_nacis_ESC holds the answer to the last Esc question. True means the loop
            // stopped early.
            if (!parent.parent.v_Czy_nacis_ESC)
            {
                // The closing rule counts as one line and comes before the optional list of the
                // materially responsible.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska_1), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
                if (parent.parent.P_Specyfikacja.Tak_Nie_P)
                {
                    TaskSpecyfikacja = Specyfikacja.Provide(this);
                    TaskSpecyfikacja.Run();
                    ProcessKeys(true);
                }
                // The footer needs room for two lines. With a page length of 60 and the counter at
                // 59, 61 > 60, so a new page starts first.
                if (parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The footer program may change the width. It returns, in v_Linia_nagl_strony, the
                // line that the closing record prints under its rule.
                ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.parent.P_szerokosc_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.parent.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                ProcessKeys(true);
                // No counter increment follows, because the closing record is the last output of
                // the run.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_dla_obiektu_W_KONIEC), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
            else
            {
                // The stopped branch reuses the parent's header lines L1 and L2 as buffers and
                // overwrites their text. It prints no rule, list or footer and does not raise the
                // counter.
                parent.parent.L1.Linia_wydruku = Strings.Repeat("!", parent.parent.P_szerokosc_wydruku);
                parent.parent.L2.Linia_wydruku = "Przerwano wydruk";
                // The notice is centred by padding it with (width − trimmed length) / 2 spaces: a
                // width of 80 and the 16-character text give 32 spaces. It sits between two rows
                // of "!".
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusDziennik_dla_obiektu_W_Przerwanie_wydruku), new object[] { Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
            }
        }

        /// <summary>
        /// A new object: the page header before the first one, a new page where the key's group or
        /// (P_Nowa_Str_dla_Podm) the object changes, a rule under the object before (P_Podreslenia),
        /// and the object's line with its name from the asset card of the document's month.
        /// </summary>
        private void RowInitialize()
        {
            // Cleared at the start of each row so that it reflects only what happens during this
            // row.
            vs_byla_nowa_strona = false;
            // The object key joins class and inventory number with "|". It can therefore never
            // equal the initial "", so the first row always prints its object line.
            string obiekt = Language.Str(tableROB_DokOper_Dzienik.KRST.KRST, "###") + "|" + tableROB_DokOper_Dzienik.NrInw.S_Indeks;
            // The page group: key C gives the plant, and D gives plant and cost centre joined by
            // "|". Any other key gives "", so the group never changes.
            string grupa = Strings.StrEquals(parent.parent.P_Klucz, "C") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###")
                : Strings.StrEquals(parent.parent.P_Klucz, "D") ? Language.Str(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###") + "|" + Language.Str(tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######") : "";
            // Plant and cost centre names are loaded for every row, before any page header this
            // row may start.
            LoadTableRow27tableAMSZakl();
            LoadTableRow33tableAMStanKosz();
            // Czy_byl_NAGL_wydruku is false only until the first row. That row gets the page
            // header and skips the rule and group tests below.
            if (!parent.parent.Czy_byl_NAGL_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
                parent.parent.Czy_byl_NAGL_wydruku = true;
            }
            else if (!Strings.StrEquals(obiekt, v_Obiekt))
            {
                // The rule goes under the previous object and counts as one line.
                if (parent.parent.P_Podreslenia.Tak_Nie_P)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Kreska_1), new object[] { Language.Str(Strings.Repeat("-", parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                    parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
                }
                // Under key A or B the group stays "", so only P_Nowa_Str_dla_Podm can start a
                // page here.
                if (!Strings.StrEquals(grupa, v_Grupa) || parent.parent.P_Nowa_Str_dla_Podm.Tak_Nie_P)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run(true);
                    ProcessKeys(true);
                }
            }
            if (!Strings.StrEquals(obiekt, v_Obiekt))
            {
                // The object line needs room for itself and its first document line. With a page
                // length of 60 and the counter at 58, 60 is not above 60, so both lines fit; at 59
                // a new page starts.
                if (parent.parent.v_NR_Lini + 2 > parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                // The name comes from the asset card of this object's first document's year and
                // month. Later documents of the same object do not reload it.
                LoadTableRow61tableAMNKaSTra();
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Obiekt), new object[] { tableROB_DokOper_Dzienik.KRST.KRST_String, Language.Str(tableROB_DokOper_Dzienik.DSP.DSP, "XXXX"), Language.Str(tableROB_DokOper_Dzienik.NrInw.S_Indeks, "XXXXXXXXXXXX"), Language.Str(tableAMNKaSTraLink61.Nazwa, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
                // Stored only here, so v_Obiekt keeps the last printed object, while v_Grupa is
                // stored for every row.
                v_Obiekt = obiekt;
            }
            v_Grupa = grupa;
        }

        /// <summary>
        /// The document's line (a new page first when it does not fit), then the Esc question.
        /// </summary>
        private void RowFinalize()
        {
            // One line of room is needed for the document. When the counter equals the page
            // length, a new page starts first.
            if (parent.parent.v_NR_Lini + 1 > parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            // Loads the operation for the document's year and symbol; a miss prints an empty
            // column.
            LoadTableRow15tableAMSlDok();
            // Copying the codes into the v_ buffers lets the line print their _String forms.
            v_Zaklad.SY_zakladu_Z = tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z;
            v_Stanowisko.Konto_anal_ = tableROB_DokOper_Dzienik.SyStan.Konto_anal_;
            v_MatOdp.Konto_anal_ = tableROB_DokOper_Dzienik.SyMod.Konto_anal_;
            // Without the transfer flag the three destination columns print empty, whatever the
            // Part fields hold.
            bool przerzut = tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P;
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekord), new object[] {
                Language.Str(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z, "UUU"),
                tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu_String,
                Language.Str(tableROB_DokOper_Dzienik.GrDok, "UUU"),
                Language.Str(tableAMSlDokLink15.SyOper, "UUUUUU"),
                tableROB_DokOper_Dzienik.DzWyst_String,
                v_Zaklad.SY_zakladu_Z_String,
                v_Stanowisko.Konto_anal__String,
                v_MatOdp.Konto_anal__String,
                tableROB_DokOper_Dzienik.WPBrutto.S_Kwota_String,
                przerzut ? tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z_String : "",
                przerzut ? tableROB_DokOper_Dzienik.PartSyStan.Konto_anal__String : "",
                przerzut ? tableROB_DokOper_Dzienik.PartSyMod.Konto_anal__String : "" }, new object[0], new object[0]);
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            // Only the last key seen is tested, once per document line. The question receives the
            // current v_Czy_nacis_ESC, and its reply becomes the new value, which RowLoadData
            // checks before the next row.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Naciśnięto ESC.&Przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
        }

        /// <summary>The work files of the run: the journal and the materially responsible.</summary>
        private void InitDatabaseNames()
        {
            // Sets the static sources of the two work tables from the trimmed full file names. Run
            // calls this before InitDatabase builds the data sources and resets both sources after
            // the run.
            TableROB_DokOper_Dzienik_1.SetSource(Strings.STrim(parent.parent.v_plik_rob.Pelny_plik));
            TableROB_Materialni.SetSource(Strings.STrim(parent.parent.v_Plik_MatOdp.Pelny_plik));
        }

        private void InitDatabase()
        {
            // Restores the execution mode before the tables are set up.
            executionControl.RestoreCurrentMode();
            tableROB_DokOper_Dzienik.SetFields("KRST,DSP,NrInw,SyDok,NRDokumentu,GrDok,DzWyst,Rok,Mies,SyZak,SyStan,SyMod,WPBrutto,WskPrzerzutu,PartSyZak,PartSyStan,PartSyMod");
            tableROB_DokOper_Dzienik.CreateTable();
            tableROB_DokOper_Dzienik.SetWhereFilter("");
            // A custom sort from the execution control wins. Otherwise P_Klucz picks the key: A→1,
            // B→2, C→3, and every other value, D included, →4.
            tableROB_DokOper_Dzienik.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort :
                tableROB_DokOper_Dzienik.GetKey(Strings.StrEquals(parent.parent.P_Klucz, "A") ? 1 : Strings.StrEquals(parent.parent.P_Klucz, "B") ? 2 : Strings.StrEquals(parent.parent.P_Klucz, "C") ? 3 : 4, true));
            DataSourcetableROB_DokOper_Dzienik = tableROB_DokOper_Dzienik.GetSource();
            // Only the journal source is initialised here. The lookup sources are queried later,
            // on each use, through ReinitSource.
            if (DataSourcetableROB_DokOper_Dzienik != null)
            {
                DataSourcetableROB_DokOper_Dzienik.InitSource();
            }
            tableAMSlDokLink15.SetFields("Rok,SyDok,SyOper");
            tableAMSlDokLink15.CreateTable();
            // Each lookup filters by @...Min parameters that its LoadTableRow method fills from
            // the current row.
            tableAMSlDokLink15.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            tableAMSlDokLink15.SetOrder(tableAMSlDokLink15.GetKey(1, true));
            DataSource15tableAMSlDok = tableAMSlDokLink15.GetSource();
            tableAMSZaklLink27.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink27.CreateTable();
            tableAMSZaklLink27.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink27.SetOrder(tableAMSZaklLink27.GetKey(1, true));
            DataSource27tableAMSZakl = tableAMSZaklLink27.GetSource();
            tableAMStanKoszLink33.SetFields("Rok,SyZak,SyStan,NaStan");
            tableAMStanKoszLink33.CreateTable();
            tableAMStanKoszLink33.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink33.SetOrder(tableAMStanKoszLink33.GetKey(1, true));
            DataSource33tableAMStanKosz = tableAMStanKoszLink33.GetSource();
            tableAMNKaSTraLink61.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa");
            tableAMNKaSTraLink61.CreateTable();
            tableAMNKaSTraLink61.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink61.SetOrder(tableAMNKaSTraLink61.GetKey(1, true));
            DataSource61tableAMNKaSTra = tableAMNKaSTraLink61.GetSource();
        }

        /// <summary>The operation of the document's symbol in the document's year.</summary>
        private void LoadTableRow15tableAMSlDok()
        {
            // Fills the parameters from the current row, then ReinitSource runs the query again.
            // Only the first matching row is read.
            DataSource15tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink15.PrepareRok(tableROB_DokOper_Dzienik.Rok.Rok));
            DataSource15tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink15.PrepareSyDok(tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
            DataSource15tableAMSlDok.ReinitSource();
            tableAMSlDokLink15.ResetIdentity();
            if (DataSource15tableAMSlDok.HasRow(0))
            {
                DataRowView row = DataSource15tableAMSlDok.ReadRow(0);
                tableAMSlDokLink15.ReadIdentity(row);
                tableAMSlDokLink15.ReadRok(row);
                tableAMSlDokLink15.ReadSyDok(row);
                tableAMSlDokLink15.ReadSyOper(row);
            }
            else
            {
                // No match: the operation column prints empty.
                tableAMSlDokLink15.SyOper = "";
            }
        }

        /// <summary>The plant's name (for the page header) in the document's year.</summary>
        private void LoadTableRow27tableAMSZakl()
        {
            // Parameters from the current row's year and plant; on a miss the plant name is set
            // empty.
            DataSource27tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink27.PrepareRok(tableROB_DokOper_Dzienik.Rok.Rok));
            DataSource27tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink27.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
            DataSource27tableAMSZakl.ReinitSource();
            tableAMSZaklLink27.ResetIdentity();
            if (DataSource27tableAMSZakl.HasRow(0))
            {
                DataRowView row = DataSource27tableAMSZakl.ReadRow(0);
                tableAMSZaklLink27.ReadIdentity(row);
                tableAMSZaklLink27.ReadRok(row);
                tableAMSZaklLink27.ReadSyZak(row);
                tableAMSZaklLink27.ReadNaZak(row);
            }
            else
            {
                tableAMSZaklLink27.NaZak = "";
            }
        }

        /// <summary>The cost centre's name (for the page header) in the document's year.</summary>
        private void LoadTableRow33tableAMStanKosz()
        {
            // Parameters from the current row's year, plant and cost centre; on a miss the cost
            // centre name is set empty.
            DataSource33tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink33.PrepareRok(tableROB_DokOper_Dzienik.Rok.Rok));
            DataSource33tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink33.PrepareSyZak(tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z));
            DataSource33tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink33.PrepareSyStan(tableROB_DokOper_Dzienik.SyStan.Konto_anal_));
            DataSource33tableAMStanKosz.ReinitSource();
            tableAMStanKoszLink33.ResetIdentity();
            if (DataSource33tableAMStanKosz.HasRow(0))
            {
                DataRowView row = DataSource33tableAMStanKosz.ReadRow(0);
                tableAMStanKoszLink33.ReadIdentity(row);
                tableAMStanKoszLink33.ReadRok(row);
                tableAMStanKoszLink33.ReadSyZak(row);
                tableAMStanKoszLink33.ReadSyStan(row);
                tableAMStanKoszLink33.ReadNaStan(row);
            }
            else
            {
                tableAMStanKoszLink33.NaStan = "";
            }
        }

        /// <summary>The object's name from its asset card of the document's month.</summary>
        private void LoadTableRow61tableAMNKaSTra()
        {
            // Parameters from the current row's year, month, class and inventory number. Only the
            // identity and the name are read, and on a miss the name is set empty.
            DataSource61tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink61.PrepareRok(tableROB_DokOper_Dzienik.Rok.Rok));
            DataSource61tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink61.PrepareMiesiac(tableROB_DokOper_Dzienik.Mies.Miesiac));
            DataSource61tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink61.PrepareKRST(tableROB_DokOper_Dzienik.KRST.KRST));
            DataSource61tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink61.PrepareNrInw(tableROB_DokOper_Dzienik.NrInw.S_Indeks));
            DataSource61tableAMNKaSTra.ReinitSource();
            tableAMNKaSTraLink61.ResetIdentity();
            if (DataSource61tableAMNKaSTra.HasRow(0))
            {
                DataRowView row = DataSource61tableAMNKaSTra.ReadRow(0);
                tableAMNKaSTraLink61.ReadIdentity(row);
                tableAMNKaSTraLink61.ReadNazwa(row);
            }
            else
            {
                tableAMNKaSTraLink61.Nazwa = "";
            }
        }

        public virtual void Run()
        {
            // Pushed on FormStack here and removed only after Terminate.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            InitDatabase();
            // The loop index is the row number in the sorted source. RowLoadData returns false at
            // the end of the rows or after an Esc answer of true.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowFinalize();
                // Called once per row, after that row's lines are printed.
                executionControl.ApplicationEvents();
            }
            // Runs after a stop as well, and then prints the stopped notice instead of the footer.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            TableROB_DokOper_Dzienik_1.ResetSource();
            TableROB_Materialni.ResetSource();
        }

        public virtual void Terminate()
        {
            // Terminates each subtask and program created during the run, skipping any that were
            // never created (null), then closes the forms.
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.Terminate();
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.Terminate();
            if (TaskSpecyfikacja != null) TaskSpecyfikacja.Terminate();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.Terminate();
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            // Closes the forms of the same subtasks and programs, again skipping any that are
            // null.
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.CloseForm();
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.CloseForm();
            if (TaskSpecyfikacja != null) TaskSpecyfikacja.CloseForm();
            if (ProgPlusiNaglowek_wydruku_WYDRUK != null) ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            if (ProgPlusCentruj_tekst_PROC != null) ProgPlusCentruj_tekst_PROC.CloseForm();
            if (ProgPlusStopka_wydruku_ZENREREX != null) ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
        }

        /// <summary>The next row of the work file, until there is none or the print was stopped.</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // An Esc answer of true ends the loop only when CurrentDataRow is not -1. Keys are
            // disabled while a row is read and enabled again on both return paths.
            if (executionControl.CurrentDataRow != -1 && parent.parent.v_Czy_nacis_ESC)
            {
                executionControl.DisableKeys = false;
                return false;
            }
            bool newData = DataInitialize(RowNumber);
            // CurrentDataRow is set even when no row was read.
            executionControl.CurrentDataRow = RowNumber;
            ResetDirty();
            executionControl.DisableKeys = false;
            return newData;
        }

        private bool DataInitialize(int RowNumber)
        {
            // The identity is reset before the test, so it happens even when no row is found.
            tableROB_DokOper_Dzienik.ResetIdentity();
            if (DataSourcetableROB_DokOper_Dzienik == null || !DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber))
            {
                return false;
            }
            // Reads every column listed in SetFields, including Rok and Mies for the lookups and
            // WskPrzerzutu for the transfer columns.
            DataRowView DataSource = DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
            tableROB_DokOper_Dzienik.ReadIdentity(DataSource);
            tableROB_DokOper_Dzienik.ReadKRST(DataSource);
            tableROB_DokOper_Dzienik.ReadDSP(DataSource);
            tableROB_DokOper_Dzienik.ReadNrInw(DataSource);
            tableROB_DokOper_Dzienik.ReadSyDok(DataSource);
            tableROB_DokOper_Dzienik.ReadNRDokumentu(DataSource);
            tableROB_DokOper_Dzienik.ReadGrDok(DataSource);
            tableROB_DokOper_Dzienik.ReadDzWyst(DataSource);
            tableROB_DokOper_Dzienik.ReadRok(DataSource);
            tableROB_DokOper_Dzienik.ReadMies(DataSource);
            tableROB_DokOper_Dzienik.ReadSyZak(DataSource);
            tableROB_DokOper_Dzienik.ReadSyStan(DataSource);
            tableROB_DokOper_Dzienik.ReadSyMod(DataSource);
            tableROB_DokOper_Dzienik.ReadWPBrutto(DataSource);
            tableROB_DokOper_Dzienik.ReadWskPrzerzutu(DataSource);
            tableROB_DokOper_Dzienik.ReadPartSyZak(DataSource);
            tableROB_DokOper_Dzienik.ReadPartSyStan(DataSource);
            tableROB_DokOper_Dzienik.ReadPartSyMod(DataSource);
            return true;
        }

        /// <summary>
        /// Passes key handling on to the four subtasks that take keys, where they were created. It
        /// always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskPocz_STRONY != null) TaskPocz_STRONY.ProcessKeys(sendKeyBack);
            if (TaskOpcje_wydruku != null) TaskOpcje_wydruku.ProcessKeys(sendKeyBack);
            if (TaskSpecyfikacja != null) TaskSpecyfikacja.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
