/*
 * Holds the state and data plumbing of the sheet lines' list. That covers the current line
 * (tableDalrafenInw) and its data source, five linked tables each with its own private DataEngine,
 * the list's own values, and the task and control references. RegisterUpdateHandlers ties the
 * fields of the line, of the links and of the procedure (parent) to BindControls, so a change to
 * any of them redraws the window. The line fields that key a link first pass through an Update_
 * handler, which re-reads the affected links with LoadTableRowNN and then redraws. Each
 * LoadTableRowNN builds its query from the current line and the procedure's year, re-reads its
 * source, and copies row 0 into the link table or blanks the link when there is no row.
 * RegisterUpdateHandlers reads parent's values, so parent must be set before it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;

using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;

using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusAktualizacja_arkuszy_MENU
{
    /// <summary>
    /// What the sheet lines' list (Browse.cs, Browse.DataInitialize.cs, Browse.ProcessKeys.cs,
    /// Browse.EditHandlers.cs, Browse.InitializeComponent.cs) uses and none of its pieces declares:
    /// the sheet line and its links (header, plant, cost centre, person materially responsible,
    /// card), the list's own values (the counted quantity, the key hints, the sums' helpers), the
    /// tasks it calls, the controls InitializeComponent lays out, the update handlers its
    /// UnregisterUpdateHandlers names (a changed plant, cost centre, person, KRST or inventory
    /// number looks its link up again), the events it subscribes under hidden names (declared as
    /// they stand, nothing raises them) and its constructors.
    /// </summary>
    public partial class Browse
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!
        /// <summary>
        /// The procedure that owns the list; the lookups read its year and month, and
        /// RegisterUpdateHandlers subscribes to its values and sums.
        /// </summary>
        public PlusAktualizacja_arkuszy_MENU parent;
        private static Browse singleton;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Task references for the tasks the list calls; they are null until assigned.
        /// </summary>
        public TAB TaskTAB;
        public F5 TaskF5;
        public F7_Szukaj TaskF7_Szukaj;
        public F9_Klucz TaskF9_Klucz;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        /// <summary>
        /// The sheet line the list stands on. Its plant, cost centre, person, KRST and inventory
        /// number key the link queries below, and its update events drive the redraws.
        /// </summary>
        public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();
        /// <summary>
        /// The grid's InitializeData takes this same source from the list, so the grid and the list
        /// read the same records.
        /// </summary>
        public DataEngine DataSourcetableDalrafenInw;
        /// <summary>
        /// Each linked table has its own engine; while an engine is null its LoadTableRow returns
        /// at once and the linked values stay as they were.
        /// </summary>
        public TableNagInw tableNagInwLink40 = new TableNagInw();
        private DataEngine DataSource40tableNagInw;
        public TableAMSZakl tableAMSZaklLink48 = new TableAMSZakl();
        private DataEngine DataSource48tableAMSZakl;
        public TableAMStanKosz tableAMStanKoszLink54 = new TableAMStanKosz();
        private DataEngine DataSource54tableAMStanKosz;
        public TableAMSMOd tableAMSMOdLink61 = new TableAMSMOd();
        private DataEngine DataSource61tableAMSMOd;
        public TableAMNKaSTra tableAMNKaSTraLink69 = new TableAMNKaSTra();
        private DataEngine DataSource69tableAMNKaSTra;

        /// <summary>
        /// Formats handed to Language.ZeroStr; every stored and compared value of v_TAB, v_Szuk and
        /// v_Klucz goes through it.
        /// </summary>
        private const string format_v_TAB = "XXXXXXX";
        private const string format_v_Szuk = "XXXXXXX";
        private const string format_v_Klucz = "XXXXXXXX";
        /// <summary>
        /// Kept as a DataS_Kwota object without a dirty flag; RegisterUpdateHandlers subscribes its
        /// eventUpdate_S_Kwota to BindControls instead.
        /// </summary>
        private DataS_Kwota data_v_pom_suma_WarRoz = new DataS_Kwota();
        public virtual DataS_Kwota v_pom_suma_WarRoz { get { return data_v_pom_suma_WarRoz; } }

        /// <summary>
        /// RegisterUpdateHandlers subscribes these to BindControls together with the field events.
        /// </summary>
        public event EventHandler abe;
        public event EventHandler abf;
        public event EventHandler abg;
        public event EventHandler abh;
        public event EventHandler abi;
        public event EventHandler abj;

        /// <summary>
        /// The counted quantity of the current line, copied from tableDalrafenInw.IloSp by
        /// Update_IloSpTableDalrafenInw.
        /// </summary>
        public int field_v_IloSpis;
        public bool isDirty_v_IloSpis;
        public virtual int v_IloSpis
        {
            get { return field_v_IloSpis; }
            set
            {
                // Marks dirty only on a real change: setting 12 over 12 leaves the flag as it was,
                // while setting 13 turns it on. The setter never clears the flag.
                if (field_v_IloSpis != value)
                {
                    field_v_IloSpis = value;
                    isDirty_v_IloSpis = true;
                }
            }
        }
        /// <summary>
        /// Starts as ZeroStr of an empty string for its format.
        /// </summary>
        public string field_v_TAB = Language.ZeroStr("", format_v_TAB);
        public bool isDirty_v_TAB;
        public virtual string v_TAB
        {
            get { return field_v_TAB; }
            set
            {
                // Compares the normalized value, not the raw input. Two inputs that ZeroStr turns
                // into the same string count as no change and leave isDirty_v_TAB untouched.
                if (field_v_TAB != Language.ZeroStr(value, format_v_TAB))
                {
                    field_v_TAB = Language.ZeroStr(value, format_v_TAB);
                    isDirty_v_TAB = true;
                }
            }
        }
        /// <summary>
        /// Same normalize-then-compare rule as v_TAB, with its own format.
        /// </summary>
        public string field_v_Szuk = Language.ZeroStr("", format_v_Szuk);
        public bool isDirty_v_Szuk;
        public virtual string v_Szuk
        {
            get { return field_v_Szuk; }
            set
            {
                if (field_v_Szuk != Language.ZeroStr(value, format_v_Szuk))
                {
                    field_v_Szuk = Language.ZeroStr(value, format_v_Szuk);
                    isDirty_v_Szuk = true;
                }
            }
        }
        /// <summary>
        /// Same rule as v_TAB, but formatted with format_v_Klucz.
        /// </summary>
        public string field_v_Klucz = Language.ZeroStr("", format_v_Klucz);
        public bool isDirty_v_Klucz;
        public virtual string v_Klucz
        {
            get { return field_v_Klucz; }
            set
            {
                if (field_v_Klucz != Language.ZeroStr(value, format_v_Klucz))
                {
                    field_v_Klucz = Language.ZeroStr(value, format_v_Klucz);
                    isDirty_v_Klucz = true;
                }
            }
        }
        /// <summary>
        /// Integer helpers with the same dirty-on-change rule as v_IloSpis.
        /// </summary>
        public int field_v_pom_suma_IloSp;
        public bool isDirty_v_pom_suma_IloSp;
        public virtual int v_pom_suma_IloSp
        {
            get { return field_v_pom_suma_IloSp; }
            set
            {
                if (field_v_pom_suma_IloSp != value)
                {
                    field_v_pom_suma_IloSp = value;
                    isDirty_v_pom_suma_IloSp = true;
                }
            }
        }
        public int field_v_pom_suma_IloRoz;
        public bool isDirty_v_pom_suma_IloRoz;
        public virtual int v_pom_suma_IloRoz
        {
            get { return field_v_pom_suma_IloRoz; }
            set
            {
                if (field_v_pom_suma_IloRoz != value)
                {
                    field_v_pom_suma_IloRoz = value;
                    isDirty_v_pom_suma_IloRoz = true;
                }
            }
        }

        /// <summary>
        /// Controls laid out by InitializeComponent. TableBrowse gets its back-link to this list in
        /// the constructor that takes the procedure.
        /// </summary>
        public WideLabel LabelAktualny_okres_obrotowy;
        public NumberEditor Editparent_v_mies_Miesiac;
        public WideLabel LabelEmpty_Name;
        public TextEditor Editparent_v_nazwa_mies_Nazwa_miesiaca;
        public WideLabel LabelEmpty_Name_1;
        public NumberEditor Editparent_v_rok_Rok;
        public WideLabel Labelr_;
        public WideLabel LabelPole_spisowe;
        public TextEditor Editparent_v_PoleSpis_SySlownik;
        public TextEditor EdittableNagInwLink40_NaPoSpis_Nazwa;
        public WideLabel LabelData_spisu;
        public DateEditor EdittableNagInwLink40_DzSpisu;
        public BrowseTable_10 TableBrowse;
        public NumberEditor Editparent_v_Suma_PozDalrafen;
        public NumberEditor Editparent_v_Suma_StanKs;
        public NumberEditor Editparent_v_Suma_StanSp;
        public NumberEditor Editparent_v_Suma_Roznice;
        public NumberEditor Editparent_v_Suma_WartRoznicy_S_Kwota;
        public WideLabel LabelNazwa;
        public TextEditor EdittableDalrafenInw_Nazwa_NZ_asortymentu;
        public WideLabel LabelIlosc_czesci_skladowych;
        public NumberEditor EdittableDalrafenInw_IloCzSklKs_NrCzSkl;
        public WideLabel LabelZaklad;
        public NumberEditor EdittableDalrafenInw_SyZak_SY_zakladu_Z;
        public TextEditor EdittableAMSZaklLink48_NaZak;
        public WideLabel LabelSt_Koszt;
        public NumberEditor EdittableDalrafenInw_SyStan_Konto_anal_;
        public TextEditor EdittableAMStanKoszLink54_NaStan;
        public WideLabel LabelMat_odp_;
        public NumberEditor EdittableDalrafenInw_SyMod_Konto_anal_;
        public TextEditor EdittableAMSMOdLink61_NaMOd;
        public WideButton ButtonUwagi;
        public WideButton ButtonKlucz;
        public WideButton ButtonSzukaj;
        public CursorParkControl recordFinalizeControl;
        public CursorParkControl recordInitControl;
        public Timer Timer5;

        /// <summary>
        /// Builds the window without a procedure. parent and TableBrowse.parentTask stay null, so
        /// the grid's RegisterFields and InitializeData return early. RegisterUpdateHandlers would
        /// also fail here, because it reads parent's values.
        /// </summary>
        public Browse()
        {
            InitializeComponent();
            RegisterFields();
        }

        public Browse(PlusAktualizacja_arkuszy_MENU parentControl)
        {
            // InitializeComponent comes first, because TableBrowse is used right after it.
            InitializeComponent();
            parent = parentControl;
            // The back-link is set before RegisterFields. The grid reaches this list's
            // executionControl, data source and procedure through it.
            TableBrowse.parentTask = this;
            RegisterFields();
        }

        /// <summary>
        /// Subscribes with +=, so a second call without unregistering in between makes each change
        /// run every handler twice. Most fields only redraw. KRST, NrInw, SyZak, SyStan and SyMod
        /// first re-read their links, and IloSp first copies into v_IloSpis.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableDalrafenInw.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableDalrafenInw.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableDalrafenInw.eventUpdate_NrDalrafen += new EventHandler(BindControls);
            tableDalrafenInw.eventUpdate_LpDalrafen += new EventHandler(BindControls);
            // KRST and NrInw both key link 69, so a change to either re-reads it before the
            // redraw.
            tableDalrafenInw.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableDalrafenInw);
            tableDalrafenInw.DSP.eventUpdate_DSP += new EventHandler(BindControls);
            tableDalrafenInw.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableDalrafenInw);
            // The three cost keys nest. The plant keys links 48, 54 and 61, the cost centre keys
            // 54 and 61, and the person keys only 61. Each handler re-reads only the links its key
            // takes part in.
            tableDalrafenInw.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_SyZakTableDalrafenInw);
            tableDalrafenInw.SyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_SyStanTableDalrafenInw);
            tableDalrafenInw.SyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_SyModTableDalrafenInw);
            tableDalrafenInw.eventUpdate_IloKs += new EventHandler(BindControls);
            // IloSp has its own handler so that v_IloSpis follows the line before the redraw.
            tableDalrafenInw.eventUpdate_IloSp += new EventHandler(Update_IloSpTableDalrafenInw);
            abe += new EventHandler(BindControls);
            tableDalrafenInw.eventUpdate_IloRoznica += new EventHandler(BindControls);
            tableDalrafenInw.WarRoznica.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableDalrafenInw.WarKs.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableDalrafenInw.WarSp.eventUpdate_S_Kwota += new EventHandler(BindControls);
            tableDalrafenInw.Nazwa.eventUpdate_NZ_asortymentu += new EventHandler(BindControls);
            tableDalrafenInw.IloCzSklKs.eventUpdate_NrCzSkl += new EventHandler(BindControls);
            tableDalrafenInw.UwagiKom1.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableDalrafenInw.UwagiKom2.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableDalrafenInw.Kom1.eventUpdate_S_Opis += new EventHandler(BindControls);
            tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
            // Fields of the links are wired only to BindControls, never to a lookup, so reading a
            // link row cannot start another lookup.
            tableNagInwLink40.Rok.eventUpdate_Rok += new EventHandler(BindControls);
            tableNagInwLink40.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableNagInwLink40.SyPoSpis.eventUpdate_SySlownik += new EventHandler(BindControls);
            tableNagInwLink40.NaPoSpis.eventUpdate_Nazwa += new EventHandler(BindControls);
            tableNagInwLink40.eventUpdate_DzSpisu += new EventHandler(BindControls);
            tableAMSZaklLink48.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSZaklLink48.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMSZaklLink48.eventUpdate_NaZak += new EventHandler(BindControls);
            tableAMStanKoszLink54.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMStanKoszLink54.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMStanKoszLink54.eventUpdate_SyStan += new EventHandler(BindControls);
            tableAMStanKoszLink54.eventUpdate_NaStan += new EventHandler(BindControls);
            tableAMSMOdLink61.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMSMOdLink61.eventUpdate_SyZak += new EventHandler(BindControls);
            tableAMSMOdLink61.eventUpdate_SyStan += new EventHandler(BindControls);
            tableAMSMOdLink61.eventUpdate_SyMOd += new EventHandler(BindControls);
            tableAMSMOdLink61.eventUpdate_NaMOd += new EventHandler(BindControls);
            tableAMNKaSTraLink69.eventUpdate_Rok += new EventHandler(BindControls);
            tableAMNKaSTraLink69.eventUpdate_Miesiac += new EventHandler(BindControls);
            tableAMNKaSTraLink69.eventUpdate_KRST += new EventHandler(BindControls);
            tableAMNKaSTraLink69.eventUpdate_NrInw += new EventHandler(BindControls);
            tableAMNKaSTraLink69.eventUpdate_WPBrutto += new EventHandler(BindControls);
            abf += new EventHandler(BindControls);
            abg += new EventHandler(BindControls);
            abh += new EventHandler(BindControls);
            v_pom_suma_WarRoz.eventUpdate_S_Kwota += new EventHandler(BindControls);
            abi += new EventHandler(BindControls);
            abj += new EventHandler(BindControls);
            // The procedure's year, month, sheet field, month name and sums redraw the list too.
            parent.v_rok.eventUpdate_Rok += new EventHandler(BindControls);
            parent.v_mies.eventUpdate_Miesiac += new EventHandler(BindControls);
            parent.v_PoleSpis.eventUpdate_SySlownik += new EventHandler(BindControls);
            parent.v_nazwa_mies.eventUpdate_Nazwa_miesiaca += new EventHandler(BindControls);
            parent.eventUpdate_v_Suma_PozDalrafen += new EventHandler(BindControls);
            parent.eventUpdate_v_Suma_StanKs += new EventHandler(BindControls);
            parent.eventUpdate_v_Suma_StanSp += new EventHandler(BindControls);
            parent.eventUpdate_v_Suma_Roznice += new EventHandler(BindControls);
            parent.v_Suma_WartRoznicy.eventUpdate_S_Kwota += new EventHandler(BindControls);
        }

        /// <summary>A changed plant looks up its name again; the cost centre and the person hang on it.</summary>
        private void Update_SyZakTableDalrafenInw(object sender, EventArgs e)
        {
            LoadTableRow48();
            LoadTableRow54();
            LoadTableRow61();
            // BindControls runs once, after all three reads, so the window never shows a new plant
            // beside an old cost centre or person.
            BindControls();
        }

        /// <summary>
        /// Link 48 is not keyed on the cost centre and stays as it is; links 54 and 61 both take
        /// the cost centre as a key.
        /// </summary>
        private void Update_SyStanTableDalrafenInw(object sender, EventArgs e)
        {
            LoadTableRow54();
            LoadTableRow61();
            BindControls();
        }

        /// <summary>
        /// Only link 61 takes the person as a key.
        /// </summary>
        private void Update_SyModTableDalrafenInw(object sender, EventArgs e)
        {
            LoadTableRow61();
            BindControls();
        }

        /// <summary>
        /// Re-reads link 69 with the new KRST and the line's current inventory number.
        /// </summary>
        private void Update_KRSTTableDalrafenInw(object sender, EventArgs e)
        {
            LoadTableRow69();
            BindControls();
        }

        /// <summary>
        /// Re-reads link 69 with the new inventory number and the line's current KRST.
        /// </summary>
        private void Update_NrInwTableDalrafenInw(object sender, EventArgs e)
        {
            LoadTableRow69();
            BindControls();
        }

        /// <summary>The counted quantity typed in the line follows into v_IloSpis.</summary>
        private void Update_IloSpTableDalrafenInw(object sender, EventArgs e)
        {
            // Goes through the setter, so isDirty_v_IloSpis turns on only when the quantity
            // differs.
            v_IloSpis = tableDalrafenInw.IloSp;
            BindControls();
        }

        /// <summary>
        /// Looks up the line's plant for the procedure's v0_rok. ReinitSource re-reads the source
        /// with the two query values, and only row 0 of the result is used.
        /// </summary>
        private void LoadTableRow48()
        {
            if (DataSource48tableAMSZakl == null) return;
            DataSource48tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink48.PrepareRok(parent.v0_rok.Rok));
            DataSource48tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink48.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
            DataSource48tableAMSZakl.ReinitSource();
            // Identity is reset before the read, so a miss leaves no identity from the previous
            // plant behind.
            tableAMSZaklLink48.ResetIdentity();
            if (DataSource48tableAMSZakl.HasRow(0))
            {
                DataRowView row = DataSource48tableAMSZakl.ReadRow(0);
                tableAMSZaklLink48.ReadIdentity(row);
                tableAMSZaklLink48.ReadRok(row);
                tableAMSZaklLink48.ReadSyZak(row);
                tableAMSZaklLink48.ReadNaZak(row);
            }
            else
            {
                // No row: the link is blanked. A plant with nothing found shows Rok 0, SyZak 0 and
                // an empty name rather than the previous plant's.
                tableAMSZaklLink48.Rok = 0;
                tableAMSZaklLink48.SyZak = 0;
                tableAMSZaklLink48.NaZak = "";
            }
        }

        /// <summary>
        /// Same steps as LoadTableRow48, with the line's cost centre as a third key; a miss blanks
        /// all three keys and the name.
        /// </summary>
        private void LoadTableRow54()
        {
            if (DataSource54tableAMStanKosz == null) return;
            DataSource54tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink54.PrepareRok(parent.v0_rok.Rok));
            DataSource54tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink54.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
            DataSource54tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink54.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
            DataSource54tableAMStanKosz.ReinitSource();
            tableAMStanKoszLink54.ResetIdentity();
            if (DataSource54tableAMStanKosz.HasRow(0))
            {
                DataRowView row = DataSource54tableAMStanKosz.ReadRow(0);
                tableAMStanKoszLink54.ReadIdentity(row);
                tableAMStanKoszLink54.ReadRok(row);
                tableAMStanKoszLink54.ReadSyZak(row);
                tableAMStanKoszLink54.ReadSyStan(row);
                tableAMStanKoszLink54.ReadNaStan(row);
            }
            else
            {
                tableAMStanKoszLink54.Rok = 0;
                tableAMStanKoszLink54.SyZak = 0;
                tableAMStanKoszLink54.SyStan = 0;
                tableAMStanKoszLink54.NaStan = "";
            }
        }

        /// <summary>
        /// Four keys: v0_rok, plant, cost centre and person. A miss blanks all four keys and NaMOd.
        /// </summary>
        private void LoadTableRow61()
        {
            if (DataSource61tableAMSMOd == null) return;
            DataSource61tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink61.PrepareRok(parent.v0_rok.Rok));
            DataSource61tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink61.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
            DataSource61tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink61.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
            DataSource61tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink61.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
            DataSource61tableAMSMOd.ReinitSource();
            tableAMSMOdLink61.ResetIdentity();
            if (DataSource61tableAMSMOd.HasRow(0))
            {
                DataRowView row = DataSource61tableAMSMOd.ReadRow(0);
                tableAMSMOdLink61.ReadIdentity(row);
                tableAMSMOdLink61.ReadRok(row);
                tableAMSMOdLink61.ReadSyZak(row);
                tableAMSMOdLink61.ReadSyStan(row);
                tableAMSMOdLink61.ReadSyMOd(row);
                tableAMSMOdLink61.ReadNaMOd(row);
            }
            else
            {
                tableAMSMOdLink61.Rok = 0;
                tableAMSMOdLink61.SyZak = 0;
                tableAMSMOdLink61.SyStan = 0;
                tableAMSMOdLink61.SyMOd = 0;
                tableAMSMOdLink61.NaMOd = "";
            }
        }

        /// <summary>
        /// Takes the procedure's v_rok and v_mies rather than v0_rok, plus the line's KRST and
        /// inventory number. A miss sets WPBrutto to 0m and NrInw to an empty string.
        /// </summary>
        private void LoadTableRow69()
        {
            if (DataSource69tableAMNKaSTra == null) return;
            DataSource69tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink69.PrepareRok(parent.v_rok.Rok));
            DataSource69tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink69.PrepareMiesiac(parent.v_mies.Miesiac));
            DataSource69tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink69.PrepareKRST(tableDalrafenInw.KRST.KRST));
            DataSource69tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink69.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
            DataSource69tableAMNKaSTra.ReinitSource();
            tableAMNKaSTraLink69.ResetIdentity();
            if (DataSource69tableAMNKaSTra.HasRow(0))
            {
                DataRowView row = DataSource69tableAMNKaSTra.ReadRow(0);
                tableAMNKaSTraLink69.ReadIdentity(row);
                tableAMNKaSTraLink69.ReadRok(row);
                tableAMNKaSTraLink69.ReadMiesiac(row);
                tableAMNKaSTraLink69.ReadKRST(row);
                tableAMNKaSTraLink69.ReadNrInw(row);
                tableAMNKaSTraLink69.ReadWPBrutto(row);
            }
            else
            {
                tableAMNKaSTraLink69.Rok = 0;
                tableAMNKaSTraLink69.Miesiac = 0;
                tableAMNKaSTraLink69.KRST = 0;
                tableAMNKaSTraLink69.NrInw = "";
                tableAMNKaSTraLink69.WPBrutto = 0m;
            }
        }
    }
}
