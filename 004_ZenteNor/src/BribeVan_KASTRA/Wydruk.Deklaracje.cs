/*
 * Declares the state of the Wydruk print task and its opening, closing and plant-break steps,
 * which write lines through parent.IODrukarkaEkranPlik. Every text variable is normalised through
 * Language.ZeroStr against its picture: 600 X characters for the line, totals and frame lines, and
 * one for the ZMIENNE markers. Each setter marks its field dirty and raises its handler only when
 * the normalised value changes. The running line counter v_NR_Lini lives on the Wydruk_KASTRA two
 * parent levels up and is shared by all the steps for their page-break checks. Each step does its
 * printing only when text export is off.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Wydruk_EVRAZO;
using ZenteNor.Wydruk_KASTRA;

namespace BribeVan_KASTRA
{
    /// <summary>
    /// The declarations of the print task Wydruk that its pieces use and no piece holds: the data
    /// sources of the card and its links, the card's derived values, the line, frame and group-break
    /// variables (their update events under the names the registering piece subscribes to), the
    /// labels of the progress strip and the constructor; and, as the card printout PlusKaOpis_WYDR's
    /// Wydruk does them, the header and footer of the printout (TaskInitialize, TaskFinalize), the
    /// plant break and the handlers of the transfer row's NrKol, PartSyZak and PartSyStan. The text
    /// variables hold their picture's width, as the runtime's fields do: the line and the totals
    /// are laid out by cutting them at column positions.
    /// </summary>
    public partial class Wydruk : System.Windows.Forms.Form
    {
        /// <summary>
        /// One picture serves v_linia, v_podsumowanie and the three frame lines, and each Format...
        /// property returns this same string, so all five share a width of 600.
        /// </summary>
        private static readonly string format_v_linia = new string('X', 600);
        private const string format_v_ZMIENNE = "X";

        public DataEngine DataSourcetableAMNKaSTra;
        private DataEngine DataSource0tableDokPrzerz;
        private DataEngine DataSource125tableAMSZakl;
        private DataEngine DataSource131tableAMStanKosz;
        private DataEngine DataSource139tableAMSezon;
        private DataEngine DataSource153tableROB_Opcje;

        public WideLabel Label_Zakl_;
        public WideLabel Label_Stan_;
        public WideLabel Label_KRST;
        public WideLabel Label_Nr_inw_;

        /// <summary>
        /// These value objects are created once per form and exposed through getter-only
        /// properties. Callers change a member such as v_AktSyZak.SY_zakladu_Z; they never replace
        /// the object.
        /// </summary>
        private DataS_Kwota data_v_netto = new DataS_Kwota();
        private DataS_Procent data_v_stopa_zuzycia = new DataS_Procent();
        private DataSY_zakladu_Z data_v_AktSyZak = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_v_AktSyStan = new DataKonto_anal_();
        private DataKonto_anal_ data_v_AktSyMod = new DataKonto_anal_();
        public virtual DataS_Kwota v_netto { get { return data_v_netto; } }
        public virtual DataS_Procent v_stopa_zuzycia { get { return data_v_stopa_zuzycia; } }
        public virtual DataSY_zakladu_Z v_AktSyZak { get { return data_v_AktSyZak; } }
        public virtual DataKonto_anal_ v_AktSyStan { get { return data_v_AktSyStan; } }
        public virtual DataKonto_anal_ v_AktSyMod { get { return data_v_AktSyMod; } }
        // The plant key is the procedure's (vs_Zaklad); it is registered under "vs-Zaklad" here.
        private DataSY_zakladu_Z data_vs_Zaklad { get { return vs_Zaklad; } }

        /// <summary>
        /// A setter calls its handler only when the field is not null, so a variable with no
        /// subscriber still updates its value and dirty flag.
        /// </summary>
        private EventHandler handlerUpdate_v_ZMIENNE_START, handlerUpdate_v_ZMIENNE_STOP, handlerUpdate_vs_StanKoszt, handlerUpdate_vs_Grupa, handlerUpdate_vs_PodGrp, handlerUpdate_vs_KRST, handlerUpdate_v_linia, handlerUpdate_v_podsumowanie, handlerUpdate_v_linia_TOP_Ramka, handlerUpdate_v_linia_srodek_Ramka, handlerUpdate_v_linia_BOTTOM_Ramka, handlerUpdate_v_jest_w_opcji;

        public string field_v_ZMIENNE_START = Language.ZeroStr("", format_v_ZMIENNE);
        public bool isDirty_v_ZMIENNE_START;
        public virtual string v_ZMIENNE_START
        {
            get { return field_v_ZMIENNE_START; }
            // The comparison is made against the normalised value, so assigning text that
            // normalises to what is already held changes nothing. The setters only ever set the
            // dirty flag to true and never clear it.
            set { if (field_v_ZMIENNE_START != Language.ZeroStr(value, format_v_ZMIENNE)) { field_v_ZMIENNE_START = Language.ZeroStr(value, format_v_ZMIENNE); isDirty_v_ZMIENNE_START = true; if (handlerUpdate_v_ZMIENNE_START != null) handlerUpdate_v_ZMIENNE_START(this, null); } }
        }
        public string field_v_ZMIENNE_STOP = Language.ZeroStr("", format_v_ZMIENNE);
        public bool isDirty_v_ZMIENNE_STOP;
        public virtual string v_ZMIENNE_STOP
        {
            get { return field_v_ZMIENNE_STOP; }
            set { if (field_v_ZMIENNE_STOP != Language.ZeroStr(value, format_v_ZMIENNE)) { field_v_ZMIENNE_STOP = Language.ZeroStr(value, format_v_ZMIENNE); isDirty_v_ZMIENNE_STOP = true; if (handlerUpdate_v_ZMIENNE_STOP != null) handlerUpdate_v_ZMIENNE_STOP(this, null); } }
        }
        /// <summary>
        /// The numeric keys compare raw long values. Setting 5 while 5 is held does nothing;
        /// setting 6 stores it, marks isDirty_vs_StanKoszt and raises handlerUpdate_vs_StanKoszt.
        /// </summary>
        public long field_vs_StanKoszt;
        public virtual long vs_StanKoszt
        {
            get { return field_vs_StanKoszt; }
            set { if (field_vs_StanKoszt != value) { field_vs_StanKoszt = value; isDirty_vs_StanKoszt = true; if (handlerUpdate_vs_StanKoszt != null) handlerUpdate_vs_StanKoszt(this, null); } }
        }
        public long field_vs_Grupa;
        public virtual long vs_Grupa
        {
            get { return field_vs_Grupa; }
            set { if (field_vs_Grupa != value) { field_vs_Grupa = value; isDirty_vs_Grupa = true; if (handlerUpdate_vs_Grupa != null) handlerUpdate_vs_Grupa(this, null); } }
        }
        public long field_vs_PodGrp;
        public virtual long vs_PodGrp
        {
            get { return field_vs_PodGrp; }
            set { if (field_vs_PodGrp != value) { field_vs_PodGrp = value; isDirty_vs_PodGrp = true; if (handlerUpdate_vs_PodGrp != null) handlerUpdate_vs_PodGrp(this, null); } }
        }
        public long field_vs_KRST;
        public virtual long vs_KRST
        {
            get { return field_vs_KRST; }
            set { if (field_vs_KRST != value) { field_vs_KRST = value; isDirty_vs_KRST = true; if (handlerUpdate_vs_KRST != null) handlerUpdate_vs_KRST(this, null); } }
        }
        public string field_v_linia = Language.ZeroStr("", format_v_linia);
        public bool isDirty_v_linia;
        public virtual string Formatv_linia { get { return format_v_linia; } }
        public virtual string v_linia
        {
            get { return field_v_linia; }
            set { if (field_v_linia != Language.ZeroStr(value, format_v_linia)) { field_v_linia = Language.ZeroStr(value, format_v_linia); isDirty_v_linia = true; if (handlerUpdate_v_linia != null) handlerUpdate_v_linia(this, null); } }
        }
        public string field_v_podsumowanie = Language.ZeroStr("", format_v_linia);
        public bool isDirty_v_podsumowanie;
        /// <summary>
        /// Because the totals line shares v_linia's picture, both can be cut at the same column
        /// positions.
        /// </summary>
        public virtual string Formatv_podsumowanie { get { return format_v_linia; } }
        public virtual string v_podsumowanie
        {
            get { return field_v_podsumowanie; }
            set { if (field_v_podsumowanie != Language.ZeroStr(value, format_v_linia)) { field_v_podsumowanie = Language.ZeroStr(value, format_v_linia); isDirty_v_podsumowanie = true; if (handlerUpdate_v_podsumowanie != null) handlerUpdate_v_podsumowanie(this, null); } }
        }
        public string field_v_linia_TOP_Ramka = Language.ZeroStr("", format_v_linia);
        public bool isDirty_v_linia_TOP_Ramka;
        public virtual string Formatv_linia_TOP_Ramka { get { return format_v_linia; } }
        public virtual string v_linia_TOP_Ramka
        {
            get { return field_v_linia_TOP_Ramka; }
            set { if (field_v_linia_TOP_Ramka != Language.ZeroStr(value, format_v_linia)) { field_v_linia_TOP_Ramka = Language.ZeroStr(value, format_v_linia); isDirty_v_linia_TOP_Ramka = true; if (handlerUpdate_v_linia_TOP_Ramka != null) handlerUpdate_v_linia_TOP_Ramka(this, null); } }
        }
        public string field_v_linia_srodek_Ramka = Language.ZeroStr("", format_v_linia);
        public bool isDirty_v_linia_srodek_Ramka;
        public virtual string Formatv_linia_srodek_Ramka { get { return format_v_linia; } }
        public virtual string v_linia_srodek_Ramka
        {
            get { return field_v_linia_srodek_Ramka; }
            set { if (field_v_linia_srodek_Ramka != Language.ZeroStr(value, format_v_linia)) { field_v_linia_srodek_Ramka = Language.ZeroStr(value, format_v_linia); isDirty_v_linia_srodek_Ramka = true; if (handlerUpdate_v_linia_srodek_Ramka != null) handlerUpdate_v_linia_srodek_Ramka(this, null); } }
        }
        public string field_v_linia_BOTTOM_Ramka = Language.ZeroStr("", format_v_linia);
        public bool isDirty_v_linia_BOTTOM_Ramka;
        public virtual string Formatv_linia_BOTTOM_Ramka { get { return format_v_linia; } }
        public virtual string v_linia_BOTTOM_Ramka
        {
            get { return field_v_linia_BOTTOM_Ramka; }
            set { if (field_v_linia_BOTTOM_Ramka != Language.ZeroStr(value, format_v_linia)) { field_v_linia_BOTTOM_Ramka = Language.ZeroStr(value, format_v_linia); isDirty_v_linia_BOTTOM_Ramka = true; if (handlerUpdate_v_linia_BOTTOM_Ramka != null) handlerUpdate_v_linia_BOTTOM_Ramka(this, null); } }
        }
        /// <summary>
        /// v_jest_w_opcji has only a backing field and a dirty flag here, with no property wrapping
        /// them.
        /// </summary>
        public bool field_v_jest_w_opcji;
        public bool isDirty_v_jest_w_opcji;

        /// <summary>
        /// parent and the tables are set before InitializeComponent and RegisterFields, so controls
        /// and registrations that refer to them find the objects already in place.
        /// </summary>
        public Wydruk(Selekcja parentControl)
        {
            parent = parentControl;
            tableAMNKaSTra = new TableAMNKaSTra();
            tableDokPrzerzLink0 = new TableDokPrzerz();
            tableAMSZaklLink125 = new TableAMSZakl();
            tableAMStanKoszLink131 = new TableAMStanKosz();
            tableAMSezonLink139 = new TableAMSezon();
            tableROB_OpcjeLink153 = new TableROB_Opcje();
            InitializeComponent();
            RegisterFields();
        }

        /// <summary>
        /// A change of the transfer row's NrKol re-runs all three key handlers. Each of them calls
        /// BindControls, so one NrKol change rebinds the display more than once.
        /// </summary>
        private void Update_NrKolTableDokPrzerzLink0(object sender, EventArgs e)
        {
            Update_PartSyZakTableDokPrzerzLink0(sender, e);
            Update_PartSyStanTableDokPrzerzLink0(sender, e);
            Update_PartSyModTableDokPrzerzLink0(sender, e);
        }

        private void Update_PartSyZakTableDokPrzerzLink0(object sender, EventArgs e)
        {
            // For example, with v_WielePrzerz true and Nr_kolejny 3 the plant comes from the
            // transfer row's PartSyZak. With Nr_kolejny 0, or v_WielePrzerz false, it falls back
            // to the card's SyZak. The chosen value is cast to int.
            v_AktSyZak.SY_zakladu_Z = (int)(parent.parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyZak.SY_zakladu_Z : tableAMNKaSTra.SyZak);
            BindControls();
        }

        private void Update_PartSyStanTableDokPrzerzLink0(object sender, EventArgs e)
        {
            // The cost position follows the same rule, choosing between the transfer row's
            // PartSyStan and the card's SyStan.
            v_AktSyStan.Konto_anal_ = (int)(parent.parent.v_WielePrzerz && tableDokPrzerzLink0.NrKol.Nr_kolejny != 0 ? tableDokPrzerzLink0.PartSyStan.Konto_anal_ : tableAMNKaSTra.SyStan);
            BindControls();
        }

        /// <summary>
        /// The head of the printout (not for text export): the frame lines of the print width, the
        /// heading lines L1..L6 from PlusiNaglowek_wydruku_WYDRUK, the selection lines (Opcje_wydruku)
        /// and the title centred on the width.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            Wydruk_KASTRA p = parent.parent;
            // The caller's v_LP counter is reset on every start, including text export, when the
            // rest of this method is skipped.
            p.v_LP = 0;
            if (!p.P_DoTekstu.Tak_Nie_P)
            {
                // For a width of 80 each frame line is one dash, 78 repeated dashes and one dash,
                // 80 characters in all; the top and bottom lines are identical.
                v_linia_TOP_Ramka = "-" + Strings.Repeat("-", p.P_szerokosc_wydruku - 2) + "-";
                v_linia_BOTTOM_Ramka = "-" + Strings.Repeat("-", p.P_szerokosc_wydruku - 2) + "-";
                ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
                // Width, printer codes, line number, time stamp and L1 to L6 are passed in and all
                // read back, so the routine may change any of them, the print width included,
                // before anything below uses them.
                ProgPlusiNaglowek_wydruku_WYDRUK.Run(p.P_szerokosc_wydruku, p.P_kody_dla_drukarki.Kody_ster_drukarki, (int)p.v_NR_Lini, p.v_CzasData.CzasData_wydruk, p.L1.Linia_wydruku, p.L2.Linia_wydruku, p.L3.Linia_wydruku, p.L4.Linia_wydruku, p.L5.Linia_wydruku, p.L6.Linia_wydruku);
                p.P_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
                p.P_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
                p.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
                p.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
                p.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
                p.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
                p.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
                p.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
                p.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
                p.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
                ProcessKeys(true);
                // The line counter becomes the routine's row count plus v_dl_nagl_pelnego, and the
                // L5 and L6 tests below use that sum.
                p.v_NR_Lini = p.v_NR_Lini + p.v_dl_nagl_pelnego;
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_EVRAZO_L1), new object[] { p.L1.Linia_wydruku }, new object[0], new object[0]);
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_EVRAZO_L2), new object[] { p.L2.Linia_wydruku }, new object[0], new object[0]);
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_EVRAZO_L3), new object[] { p.L3.Linia_wydruku }, new object[0], new object[0]);
                parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_EVRAZO_L4), new object[] { p.L4.Linia_wydruku }, new object[0], new object[0]);
                // L1 to L4 are always printed. L5 is printed only when the counter exceeds 4 and
                // L6 only when it exceeds 5, so a counter of 5 prints L5 but not L6.
                if (p.v_NR_Lini > 4) parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_EVRAZO_L5), new object[] { p.L5.Linia_wydruku }, new object[0], new object[0]);
                if (p.v_NR_Lini > 5) parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_EVRAZO_L6), new object[] { p.L6.Linia_wydruku }, new object[0], new object[0]);
                TaskOpcje_wydruku = BribeVan_EVRAZO.Opcje_wydruku.Provide(this);
                TaskOpcje_wydruku.Run();
                ProcessKeys(true);
                ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<IPlusCentruj_tekst_PROC>(this);
                // Half the print width is passed, cast to int, so a width of 132 sends 66. The
                // routine's result replaces the title.
                ProgPlusCentruj_tekst_PROC.Run(p.v_TYTUL_WYDRUKU.Linia_wydruku, (int)Numbers.div(p.P_szerokosc_wydruku, 2));
                p.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
                ProcessKeys(true);
            }
            executionControl.BindControls = true;
        }

        /// <summary>
        /// The end of the printout (not for text export): the totals of the whole printout and the
        /// footer of the last page, or the note that the printout was broken off with Esc.
        /// </summary>
        public virtual void TaskFinalize()
        {
            // As in the option form, IsActive stops a repeated call and is cleared at the end.
            if (!executionControl.IsActive) return;
            Wydruk_KASTRA p = parent.parent;
            if (!p.P_DoTekstu.Tak_Nie_P)
            {
                if (!p.v_Czy_nacis_ESC)
                {
                    // The grand total is checked against four lines. With the counter at 60 and a
                    // page length of 62, 64 > 62 and a new page is begun first.
                    if (p.v_NR_Lini + 4 > p.P_DL_strony.DL_strony_wydruku)
                    {
                        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        TaskPocz_STRONY.Run();
                        ProcessKeys(true);
                    }
                    TaskOgolem = Ogolem.Provide(this);
                    // Ogolem is run with "O" here; the plant break runs the same task with "Z".
                    TaskOgolem.Run("O");
                    ProcessKeys(true);
                    // Three lines are counted for the total, and the footer then gets its own
                    // two-line check in the same way.
                    p.v_NR_Lini = p.v_NR_Lini + 3;
                    if (p.v_NR_Lini + 2 > p.P_DL_strony.DL_strony_wydruku)
                    {
                        TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                        TaskPocz_STRONY.Run();
                        ProcessKeys(true);
                    }
                    ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                    ProgPlusStopka_wydruku_ZENREREX.Run(p.P_szerokosc_wydruku, p.v_Linia_nagl_strony.Linia_wydruku);
                    p.P_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                    p.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;
                    ProcessKeys(true);
                    // The footer line is trimmed and a single character from
                    // Language.ToOldChar(12) is appended. It is then printed under a rule of
                    // dashes as wide as the print width.
                    p.v_Linia_nagl_strony.Linia_wydruku = Strings.STrim(p.v_Linia_nagl_strony.Linia_wydruku) + Language.ToOldChar(12);
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_EVRAZO_KONIEC), new object[] { Strings.Repeat("-", p.P_szerokosc_wydruku), p.v_Linia_nagl_strony.Linia_wydruku }, new object[0], new object[0]);
                }
                if (p.v_Czy_nacis_ESC)
                {
                    p.L1.Linia_wydruku = Strings.Repeat("!", p.P_szerokosc_wydruku);
                    p.L2.Linia_wydruku = "Przewano wydruk";
                    // The note is centred by padding. For a width of 80 and the 15-character
                    // trimmed message, (80 - 15) / 2 is cast to int, giving 32 spaces. Full-width
                    // lines of "!" go above and below the note.
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_EVRAZO_Przerwanie_wydruku), new object[] { p.L1.Linia_wydruku, Strings.Repeat(" ", (int)Numbers.div(p.P_szerokosc_wydruku - Strings.SLength(Strings.STrim(p.L2.Linia_wydruku)), 2)) + Strings.STrim(p.L2.Linia_wydruku), p.L1.Linia_wydruku }, new object[0], new object[0]);
                }
            }
            executionControl.IsActive = false;
        }

        /// <summary>
        /// A plant begins: the first one opens the first page, each later one a new page when the
        /// printout goes by plant (keys C, D); the plant's totals are zeroed.
        /// </summary>
        public virtual void ChangeInitialize_field_vs_ZakladPREFIX()
        {
            // p.Czy_byl_NAGL_wydruku is set only here, after the first page is begun. For the
            // first plant the C/D test therefore fails and exactly one page is opened; a later
            // plant opens a new page only under key C or D.
            Wydruk_KASTRA p = parent.parent;
            if (!p.P_DoTekstu.Tak_Nie_P)
            {
                if (p.Czy_byl_NAGL_wydruku && (Strings.StrEquals(p.P_Klucz, "C") || Strings.StrEquals(p.P_Klucz, "D")))
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    // Later plants call Pocz_STRONY.Run with true, while the very first page is
                    // begun with no argument.
                    TaskPocz_STRONY.Run(true);
                    ProcessKeys(true);
                }
                if (!p.Czy_byl_NAGL_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                    p.Czy_byl_NAGL_wydruku = true;
                }
                TaskZERUJ = ZERUJ.Provide(this);
                // In print mode the plant totals are zeroed with "Z" at every plant start, whether
                // or not they are printed when the plant ends.
                TaskZERUJ.Run("Z");
                ProcessKeys(true);
            }
            // This ProcessKeys runs in text export too, where nothing else in the method does.
            ProcessKeys(true);
        }

        /// <summary>
        /// A plant ends: its totals are printed when the printout goes by plant (keys C, D) and the
        /// plant sums are asked for.
        /// </summary>
        public virtual void ChangeFinalize_field_vs_ZakladSUFIX()
        {
            Wydruk_KASTRA p = parent.parent;
            if (!p.P_DoTekstu.Tak_Nie_P && (Strings.StrEquals(p.P_Klucz, "C") || Strings.StrEquals(p.P_Klucz, "D")) && p.P_Sum_Zakl_.Tak_Nie_P)
            {
                // The same four-line check as for the grand total begins a new page before the
                // plant's totals if they would not fit.
                if (p.v_NR_Lini + 4 > p.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                TaskOgolem = Ogolem.Provide(this);
                TaskOgolem.Run("Z");
                ProcessKeys(true);
                p.v_NR_Lini = p.v_NR_Lini + 3;
            }
            ProcessKeys(true);
        }
    }
}
