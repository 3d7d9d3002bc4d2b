/*
 * Runs the same sequence as the other menu printout: it pushes its ExecutionControl on FormStack,
 * asks for the year and print settings, loads the TableAMParAmor row for that year, and, unless
 * Esc was pressed, prepares the header state and runs Selekcja, then the print handler. The title
 * comes from the virtual TytulWydruku, so a derived class can reuse all the steps with a different
 * heading. State passes only through this object's fields, which are filled by copying each
 * sub-program's RET_, R_ or P_ results back after its Run. InitDatabase needs the year from
 * TaskInitialize, because that year is its query parameter.
 */
namespace ZenteNor.PlusWydruk_bledow_zamkniec_MENU
{
    using System;
    using System.Data;
    using RalsaDex;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Attribute;
    using ZenteNor.AllPrograms;

    /// <summary>
    /// Prints the errors that stopped the month close (ZamkniecieMiesiaca) in the Raport table, for the operator who runs it. Run takes the year
    /// (IPlusDaj_Rok_ZENREREX) and its settings row (tableAMParAmorLink29, whose WzorNrInw shapes the
    /// inventory numbers of the record lines), asks for the print settings (IiPobr_PAR_Wydr_WYDRUK:
    /// file, density, page length, target, printer codes, width); unless Esc was pressed there it sets
    /// the title, the operator line and the counters, runs Selekcja, which writes the report into
    /// v_plik_LOS, and hands the file on to IiObsluga_wydrukow_WYDRUK, which shows or prints it.
    /// Written from its tasks and callers (IPlusWydruk_bledow_zamkniec_MENU of AllPrograms).
    /// </summary>
    public class PlusWydruk_bledow_zamkniec_MENU : IPlusWydruk_bledow_zamkniec_MENU
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Set only by the constructor taking parentControl; with the parameterless constructor it
        /// stays null.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Public and created once, so Selekcja, which Provide(this) gives this instance, can read
        /// the row InitDatabase loads.
        /// </summary>
        public TableAMParAmor tableAMParAmorLink29 = new TableAMParAmor();
        /// <summary>
        /// Null before InitDatabase and after Terminate; a null result of GetSource makes
        /// InitDatabase return with the cleared buffer.
        /// </summary>
        private DataEngine DataSource29tableAMParAmor;

        /// <summary>
        /// Each stays null until its step creates it; after Esc the last three never exist, which
        /// is why Terminate, CloseForm and ProcessKeys check each for null.
        /// </summary>
        public Selekcja TaskSelekcja;
        public IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

        /// <summary>
        /// Readonly holders: the objects live as long as this instance and only their inner values
        /// are overwritten, so references taken through the properties stay valid.
        /// </summary>
        private readonly DataRok data_v0_rok = new DataRok();
        private readonly DataDL_strony_wydruku data_v_DL_strony = new DataDL_strony_wydruku();
        private readonly DataGestosc_wydruku data_v_gestosc_wydruku = new DataGestosc_wydruku();
        private readonly DataKody_ster_drukarki data_v_kody_dla_drukarki = new DataKody_ster_drukarki();
        private readonly DataPelny_plik data_v_plik_LOS = new DataPelny_plik();
        private readonly DataEkrPrnPlikView data_v_EkrPrnPlik = new DataEkrPrnPlikView();
        private readonly DataCzasData_wydruk data_v_CzasData = new DataCzasData_wydruk();
        private readonly DataLinia_wydruku data_v_TYTUL_WYDRUKU = new DataLinia_wydruku();
        private readonly DataLinia_wydruku data_v_Linia_nagl_strony = new DataLinia_wydruku();
        private readonly DataLinia_wydruku data_L1 = new DataLinia_wydruku();
        private readonly DataLinia_wydruku data_L2 = new DataLinia_wydruku();
        private readonly DataLinia_wydruku data_L3 = new DataLinia_wydruku();
        private readonly DataLinia_wydruku data_L4 = new DataLinia_wydruku();
        private readonly DataLinia_wydruku data_L5 = new DataLinia_wydruku();
        private readonly DataLinia_wydruku data_L6 = new DataLinia_wydruku();
        private readonly DataSymbol_wydawnictwa data_v_Symbol_WYDRUKU = new DataSymbol_wydawnictwa();
        private readonly DataLinia_wydruku data_v_Linia_OPER = new DataLinia_wydruku();

        /// <summary>
        /// The FieldStack is built over this instance in both constructors.
        /// </summary>
        public PlusWydruk_bledow_zamkniec_MENU() { reflect = new FieldStack(this, true); }

        public PlusWydruk_bledow_zamkniec_MENU(object parentControl) { parent = parentControl; reflect = new FieldStack(this, true); }

        /// <summary>
        /// Always a fresh instance, so no counters or settings are shared between two printouts
        /// made through Provide.
        /// </summary>
        public static PlusWydruk_bledow_zamkniec_MENU Provide(object parentControl)
        {
            return new PlusWydruk_bledow_zamkniec_MENU(parentControl);
        }

        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual long v_NR_Lini { get; set; }
        /// <summary>
        /// The _String twins format through Language.Str with the mask shown and parse back through
        /// Language.ValLong, ValInt or ValBool, so the typed property and its text form are one
        /// value.
        /// </summary>
        public virtual string v_NR_Lini_String { get { return Language.Str(v_NR_Lini, "######"); } set { v_NR_Lini = Language.ValLong(value, "######"); } }
        public virtual DataDL_strony_wydruku v_DL_strony { get { return data_v_DL_strony; } }
        public virtual DataGestosc_wydruku v_gestosc_wydruku { get { return data_v_gestosc_wydruku; } }
        public virtual DataKody_ster_drukarki v_kody_dla_drukarki { get { return data_v_kody_dla_drukarki; } }
        public virtual int v_szerokosc_wydruku { get; set; }
        /// <summary>
        /// Three mask positions, enough for the 96 set in TaskInitialize.
        /// </summary>
        public virtual string v_szerokosc_wydruku_String { get { return Language.Str(v_szerokosc_wydruku, "###"); } set { v_szerokosc_wydruku = Language.ValInt(value, "###"); } }
        public virtual DataPelny_plik v_plik_LOS { get { return data_v_plik_LOS; } }
        public virtual bool v_Czy_nacis_ESC { get; set; }
        public virtual string v_Czy_nacis_ESC_String { get { return Language.Str(v_Czy_nacis_ESC, "X"); } set { v_Czy_nacis_ESC = Language.ValBool(value, "X"); } }
        public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
        public virtual DataCzasData_wydruk v_CzasData { get { return data_v_CzasData; } }
        public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
        public virtual DataLinia_wydruku L1 { get { return data_L1; } }
        public virtual DataLinia_wydruku L2 { get { return data_L2; } }
        public virtual DataLinia_wydruku L3 { get { return data_L3; } }
        public virtual DataLinia_wydruku L4 { get { return data_L4; } }
        public virtual DataLinia_wydruku L5 { get { return data_L5; } }
        public virtual DataLinia_wydruku L6 { get { return data_L6; } }
        public virtual int v_dl_nagl_WYDRUKU { get; set; }
        public virtual string v_dl_nagl_WYDRUKU_String { get { return Language.Str(v_dl_nagl_WYDRUKU, "####"); } set { v_dl_nagl_WYDRUKU = Language.ValInt(value, "####"); } }
        public virtual int v_dl_nagl_STRONY { get; set; }
        public virtual string v_dl_nagl_STRONY_String { get { return Language.Str(v_dl_nagl_STRONY, "####"); } set { v_dl_nagl_STRONY = Language.ValInt(value, "####"); } }
        public virtual int v_NR_Strony_wydruku { get; set; }
        public virtual string v_NR_Strony_wydruku_String { get { return Language.Str(v_NR_Strony_wydruku, "#####"); } set { v_NR_Strony_wydruku = Language.ValInt(value, "#####"); } }
        public virtual DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get { return data_v_Symbol_WYDRUKU; } }
        public virtual long v_LP { get; set; }
        public virtual string v_LP_String { get { return Language.Str(v_LP, "########"); } set { v_LP = Language.ValLong(value, "########"); } }
        public virtual bool Czy_byl_NAGL_wydruku { get; set; }
        public virtual string Czy_byl_NAGL_wydruku_String { get { return Language.Str(Czy_byl_NAGL_wydruku, "X"); } set { Czy_byl_NAGL_wydruku = Language.ValBool(value, "X"); } }
        public virtual DataLinia_wydruku v_Linia_OPER { get { return data_v_Linia_OPER; } }

        /// <summary>
        /// Year, then print settings; a settings window left with Esc prints nothing.
        /// </summary>
        private void TaskInitialize()
        {
            ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this);
            // The year is both input and output: the current value goes in and RET_Rok's value
            // replaces it, and InitDatabase uses that copy.
            ProgPlusDaj_Rok_ZENREREX.Run(v0_rok.Rok);
            v0_rok.Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok;
            // The record band's frame is 97 columns (separators up to column 96), the closing rule 96.
            v_szerokosc_wydruku = 96;
            ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
            ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, v_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, v_kody_dla_drukarki.Kody_ster_drukarki, v_szerokosc_wydruku, v_Czy_nacis_ESC);
            v_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
            v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
            v_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
            v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
            v_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
            v_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
            // The last output read; TaskFinalize returns at once when it is true, while
            // InitDatabase still runs first.
            v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
        }

        /// <summary>
        /// The settings row of the year: its WzorNrInw is read by the record lines.
        /// </summary>
        private void InitDatabase()
        {
            // Only the period and WzorNrInw are selected, so the other buffer fields stay as
            // ResetIdentity left them.
            tableAMParAmorLink29.SetFields("[Okres_obrot.],WzorNrInw");
            tableAMParAmorLink29.CreateTable();
            // The filter uses the named parameter @Okres_obrotMin, whose value is added by
            // AddQuery before InitSource.
            tableAMParAmorLink29.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink29.SetOrder(tableAMParAmorLink29.GetKey(1, true));
            DataSource29tableAMParAmor = tableAMParAmorLink29.GetSource();
            // Cleared before querying, so a null source or an empty result leaves Okres_obrot 0
            // and WzorNrInw an empty string rather than values from an earlier run.
            tableAMParAmorLink29.ResetIdentity();
            tableAMParAmorLink29.Okres_obrot = 0;
            tableAMParAmorLink29.WzorNrInw = "";
            if (DataSource29tableAMParAmor == null) return;
            // The year becomes the parameter through PrepareOkres_obrot, which is why
            // TaskInitialize must run before this method.
            DataSource29tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink29.PrepareOkres_obrot(v0_rok.Rok));
            DataSource29tableAMParAmor.InitSource();
            // Only the first row is read; with several matches, the order on key 1 set above picks
            // it.
            if (DataSource29tableAMParAmor.HasRow(0))
            {
                DataRowView R = DataSource29tableAMParAmor.ReadRow(0);
                tableAMParAmorLink29.ReadIdentity(R);
                tableAMParAmorLink29.ReadOkres_obrot(R);
                tableAMParAmorLink29.ReadWzorNrInw(R);
            }
        }

        /// <summary>
        /// A new printout: first page, no line, no record, no header printed yet; the header lengths
        /// are the heights of the report header band (8 lines) and the page header band (6 lines).
        /// </summary>
        private void TaskFinalize()
        {
            // Esc ends the printout here: the title, counters, Selekcja and the print handler are
            // all skipped, and their references stay null.
            if (v_Czy_nacis_ESC) return;
            // The title is read through the virtual TytulWydruku, so a derived class changes only
            // that heading and keeps every other step.
            v_TYTUL_WYDRUKU.Linia_wydruku = TytulWydruku;
            ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
            // The operator line is passed with 55 and replaced by the RET_Linia result.
            ProgPlusiNazwa_operatora_w_nagl_PROC.Run(v_Linia_OPER.Linia_wydruku, 55);
            v_Linia_OPER.Linia_wydruku = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
            // Set before Selekcja.Run, which is given this instance; each Run starts a printout
            // from page 1 with no line, no record and no header printed.
            v_dl_nagl_WYDRUKU = 8;
            v_dl_nagl_STRONY = 6;
            v_NR_Strony_wydruku = 1;
            v_NR_Lini = 0;
            v_LP = 0;
            Czy_byl_NAGL_wydruku = false;
            TaskSelekcja = Selekcja.Provide(this);
            // Synchronous; the print handler is created only after this call returns.
            TaskSelekcja.Run();
            ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
            // File, target and density go to the handler only after Selekcja has finished, and its
            // P_ results are copied back in the next three lines.
            ProgiObsluga_wydrukow_WYDRUK.Run(v_plik_LOS.Pelny_plik, v_EkrPrnPlik.EkrPrnPlikView, v_gestosc_wydruku.Gestosc_wydruku);
            v_plik_LOS.Pelny_plik = ProgiObsluga_wydrukow_WYDRUK.P_plik_los.Pelny_plik;
            v_EkrPrnPlik.EkrPrnPlikView = ProgiObsluga_wydrukow_WYDRUK.P_gdzie_wydruk.EkrPrnPlikView;
            v_gestosc_wydruku.Gestosc_wydruku = ProgiObsluga_wydrukow_WYDRUK.P_gestosc_wydruku.Gestosc_wydruku;
        }

        /// <summary>The title of the printout; the printout of the calculation errors gives its own.</summary>
        protected virtual string TytulWydruku
        {
            // A constant string, returned the same on every call.
            get { return "BŁĘDY ZAMKNIĘCIA MIESIĄCA"; }
        }

        public virtual void Run()
        {
            // This control is pushed for the whole run and removed only after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // Reset on each Run, so an Esc from an earlier run on the same instance cannot skip
            // this printout.
            v_Czy_nacis_ESC = false;
            // The order matters: the year from TaskInitialize feeds InitDatabase's query, and
            // TaskFinalize needs both the settings and the loaded row.
            TaskInitialize();
            InitDatabase();
            TaskFinalize();
            // Ends the sub-programs while this control is still on FormStack; the pop follows.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Each child is ended in a fixed order, starting with Selekcja, and skipped if it was
            // never created.
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
            // CloseForm follows the Terminate calls, so each existing child is terminated before
            // its form is closed.
            CloseForm();
            // Releasing the source means a repeated InitDatabase fetches it again through
            // GetSource.
            DataSource29tableAMParAmor = null;
        }

        public virtual void CloseForm()
        {
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (ProgPlusDaj_Rok_ZENREREX != null) ProgPlusDaj_Rok_ZENREREX.CloseForm();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.CloseForm();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Only Selekcja and the print handler receive keys; their results are discarded and
            // false is always returned.
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
