/*
 * Holds the report's parameters and runs it. TaskInitialize reads the first settings row and sets
 * the defaults. Run shows the Online screen and takes the print settings only after OK. Only
 * without Esc does it build the title, the operator line and the counters, run Selekcja and hand
 * the file to the output procedure. The plain values are registered in the field stack with
 * getters, setters and dirty flags so that sub-programs can reach them by name. Their setters
 * raise change events only when the value differs. Terminate releases every sub-program started,
 * whatever path Run took.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
    /// <summary>
    /// Analytic statement of turnover and balances month by month over a range of months: from
    /// month/year to month/year, fixed assets and/or intangibles, the plant, class and dictionary
    /// ranges. Sets the defaults from the settings row, lets the user change them on the Online
    /// screen, takes the print settings and runs Selekcja, which fills the work file month by
    /// month (R_i_M) and prints it (Wydruk).
    /// </summary>
    public class P_Analitytczn_zest_obr_i_stan_1
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// The current year from the settings row. Both ends of the month range take their year
        /// from it in TaskInitialize.
        /// </summary>
        private DataRok data_v0RokAktualny = new DataRok();
        /// <summary>
        /// The month range runs from P_mc_Od/P_rok_Od to P_mc_Do/P_rok_Do. Both ends start at the
        /// settings row's month and year, so the default range is one month.
        /// </summary>
        private DataMiesiac data_P_mc_Od = new DataMiesiac();
        private DataRok data_P_rok_Od = new DataRok();
        private DataMiesiac data_P_mc_Do = new DataMiesiac();
        private DataRok data_P_rok_Do = new DataRok();
        /// <summary>
        /// Month names for the title. This class only reads them, trimmed, when it builds
        /// v_TYTUL_WYDRUKU.
        /// </summary>
        private DataNazwa_miesiaca data_v_nz_mca_od = new DataNazwa_miesiaca();
        private DataNazwa_miesiaca data_v_nz_mca_do = new DataNazwa_miesiaca();
        /// <summary>
        /// P_ST is set by default, and P_WNP follows the settings row's WNP.
        /// </summary>
        private DataTak_Nie_P data_P_ST = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_WNP = new DataTak_Nie_P();
        /// <summary>
        /// Print options. P_Druk_zerowe decides whether R_i_M deletes zero rows through
        /// Kasuj_zerowe.
        /// </summary>
        private DataTak_Nie_P data_P_Sum_grp_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_na_stron_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Podkreslac_Mc = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Podkreslac_Obkt = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Druk_Legende = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Druk_zerowe = new DataTak_Nie_P();
        /// <summary>
        /// TaskInitialize sets only the upper range ends. The lower ends keep the values their
        /// objects were created with.
        /// </summary>
        private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
        private DataS_Indeks data_P_NrInw_od = new DataS_Indeks();
        private DataS_Indeks data_P_NrInw_do = new DataS_Indeks();
        private DataSySlownik data_P_GrMaj_od = new DataSySlownik();
        private DataSySlownik data_P_GrMaj_do = new DataSySlownik();
        private DataSySlownik data_P_RoMaj_od = new DataSySlownik();
        private DataSySlownik data_P_RoMaj_do = new DataSySlownik();
        private DataSySlownik data_P_SSGW_od = new DataSySlownik();
        private DataSySlownik data_P_SSGW_do = new DataSySlownik();
        private DataSySlownik data_P_RodzDz_od = new DataSySlownik();
        private DataSySlownik data_P_RodzDz_do = new DataSySlownik();
        private DataSySlownik data_P_Typ_od = new DataSySlownik();
        private DataSySlownik data_P_Typ_do = new DataSySlownik();
        private DataData data_P_DzEkspl_od = new DataData();
        private DataData data_P_DzEkspl_do = new DataData();
        /// <summary>
        /// Print settings returned by the print-settings program in Run. The output file name,
        /// destination and density are then handed to the output procedure.
        /// </summary>
        private DataKody_ster_drukarki data_P_kody_dla_drukarki = new DataKody_ster_drukarki();
        private DataDL_strony_wydruku data_P_DL_strony = new DataDL_strony_wydruku();
        private DataGestosc_wydruku data_v_gestosc_wydruku = new DataGestosc_wydruku();
        /// <summary>
        /// Title, page header line, symbol and operator line of the printout. Run fills the title
        /// and the operator line.
        /// </summary>
        private DataLinia_wydruku data_v_TYTUL_WYDRUKU = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_Linia_nagl_strony = new DataLinia_wydruku();
        private DataSymbol_wydawnictwa data_v_Symbol_WYDRUKU = new DataSymbol_wydawnictwa();
        private DataLinia_wydruku data_v_Linia_OPER = new DataLinia_wydruku();
        private DataPelny_plik data_P_plik_LOS = new DataPelny_plik();
        private DataEkrPrnPlikView data_v_EkrPrnPlik = new DataEkrPrnPlikView();
        private DataLinia_wydruku data_v_linia = new DataLinia_wydruku();
        /// <summary>
        /// Backing fields and dirty flags of the plain-valued properties below. The field stack's
        /// raw setter writes a backing field directly and leaves its dirty flag and event
        /// untouched.
        /// </summary>
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku;
        public int field_v_dl_nagl_PELNEGO;
        public bool isDirty_v_dl_nagl_PELNEGO;
        public int field_v_dl_nagl_KROTK_;
        public bool isDirty_v_dl_nagl_KROTK_;
        public int field_v_NR_Strony_wydruku;
        public bool isDirty_v_NR_Strony_wydruku;
        public long field_v_NR_Lini;
        public bool isDirty_v_NR_Lini;
        public bool field_Czy_byl_NAGL_wydruku;
        public bool isDirty_Czy_byl_NAGL_wydruku;
        public bool field_v_Czy_nacis_ESC;
        public bool isDirty_v_Czy_nacis_ESC;

        /// <summary>
        /// The caller given to Provide. It stays null when the parameterless Provide is used.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Each event is raised by its setter only when the value changes, with null event
        /// arguments.
        /// </summary>
        public event EventHandler eventUpdate_P_KRST_od;
        public event EventHandler eventUpdate_P_KRST_do;
        public event EventHandler eventUpdate_P_szerokosc_wydruku;
        public event EventHandler eventUpdate_v_dl_nagl_PELNEGO;
        public event EventHandler eventUpdate_v_dl_nagl_KROTK_;
        public event EventHandler eventUpdate_v_NR_Strony_wydruku;
        public event EventHandler eventUpdate_v_NR_Lini;
        public event EventHandler eventUpdate_Czy_byl_NAGL_wydruku;
        public event EventHandler eventUpdate_v_Czy_nacis_ESC;

        public P_Analitytczn_zest_obr_i_stan_1() { RegisterFields(); }

        public P_Analitytczn_zest_obr_i_stan_1(object parentControl) { parent = parentControl; RegisterFields(); }

        public virtual DataRok v0RokAktualny { get { return data_v0RokAktualny; } }
        public virtual DataMiesiac P_mc_Od { get { return data_P_mc_Od; } }
        public virtual DataRok P_rok_Od { get { return data_P_rok_Od; } }
        public virtual DataMiesiac P_mc_Do { get { return data_P_mc_Do; } }
        public virtual DataRok P_rok_Do { get { return data_P_rok_Do; } }
        public virtual DataNazwa_miesiaca v_nz_mca_od { get { return data_v_nz_mca_od; } }
        public virtual DataNazwa_miesiaca v_nz_mca_do { get { return data_v_nz_mca_do; } }
        public virtual DataTak_Nie_P P_ST { get { return data_P_ST; } }
        public virtual DataTak_Nie_P P_WNP { get { return data_P_WNP; } }
        public virtual DataTak_Nie_P P_Sum_grp_ { get { return data_P_Sum_grp_; } }
        public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
        public virtual DataTak_Nie_P P_Podkreslac_Mc { get { return data_P_Podkreslac_Mc; } }
        public virtual DataTak_Nie_P P_Podkreslac_Obkt { get { return data_P_Podkreslac_Obkt; } }
        public virtual DataTak_Nie_P P_Druk_Legende { get { return data_P_Druk_Legende; } }
        public virtual DataTak_Nie_P P_Druk_zerowe { get { return data_P_Druk_zerowe; } }
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataS_Indeks P_NrInw_od { get { return data_P_NrInw_od; } }
        public virtual DataS_Indeks P_NrInw_do { get { return data_P_NrInw_do; } }
        public virtual DataSySlownik P_GrMaj_od { get { return data_P_GrMaj_od; } }
        public virtual DataSySlownik P_GrMaj_do { get { return data_P_GrMaj_do; } }
        public virtual DataSySlownik P_RoMaj_od { get { return data_P_RoMaj_od; } }
        public virtual DataSySlownik P_RoMaj_do { get { return data_P_RoMaj_do; } }
        public virtual DataSySlownik P_SSGW_od { get { return data_P_SSGW_od; } }
        public virtual DataSySlownik P_SSGW_do { get { return data_P_SSGW_do; } }
        public virtual DataSySlownik P_RodzDz_od { get { return data_P_RodzDz_od; } }
        public virtual DataSySlownik P_RodzDz_do { get { return data_P_RodzDz_do; } }
        public virtual DataSySlownik P_Typ_od { get { return data_P_Typ_od; } }
        public virtual DataSySlownik P_Typ_do { get { return data_P_Typ_do; } }
        public virtual DataData P_DzEkspl_od { get { return data_P_DzEkspl_od; } }
        public virtual DataData P_DzEkspl_do { get { return data_P_DzEkspl_do; } }
        public virtual DataKody_ster_drukarki P_kody_dla_drukarki { get { return data_P_kody_dla_drukarki; } }
        public virtual DataDL_strony_wydruku P_DL_strony { get { return data_P_DL_strony; } }
        public virtual DataGestosc_wydruku v_gestosc_wydruku { get { return data_v_gestosc_wydruku; } }
        public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
        public virtual DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get { return data_v_Symbol_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_OPER { get { return data_v_Linia_OPER; } }
        public virtual DataPelny_plik P_plik_LOS { get { return data_P_plik_LOS; } }
        public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
        public virtual DataLinia_wydruku v_linia { get { return data_v_linia; } }
        /// <summary>
        /// Setting the same value does nothing. A new value is stored, marks the property dirty and
        /// raises its event. The other plain properties follow the same pattern.
        /// </summary>
        public virtual int P_KRST_od {
            get { return field_P_KRST_od; }
            set {
                if (field_P_KRST_od != value) {
                    field_P_KRST_od = value;
                    isDirty_P_KRST_od = true;
                    if (eventUpdate_P_KRST_od != null) eventUpdate_P_KRST_od(this, null);
                }
            }
        }
        /// <summary>
        /// Text view through the "###" picture. The setter parses with the same picture and goes
        /// through P_KRST_od, so the dirty flag and the event still follow a change.
        /// </summary>
        public virtual string P_KRST_od_String {
            get { return Language.Str(P_KRST_od, "###"); }
            set { P_KRST_od = Language.ValInt(value, "###"); }
        }
        public virtual int P_KRST_do {
            get { return field_P_KRST_do; }
            set {
                if (field_P_KRST_do != value) {
                    field_P_KRST_do = value;
                    isDirty_P_KRST_do = true;
                    if (eventUpdate_P_KRST_do != null) eventUpdate_P_KRST_do(this, null);
                }
            }
        }
        public virtual string P_KRST_do_String {
            get { return Language.Str(P_KRST_do, "###"); }
            set { P_KRST_do = Language.ValInt(value, "###"); }
        }
        /// <summary>
        /// Set to 255 before the print settings are asked for, then replaced by the width they
        /// return.
        /// </summary>
        public virtual int P_szerokosc_wydruku {
            get { return field_P_szerokosc_wydruku; }
            set {
                if (field_P_szerokosc_wydruku != value) {
                    field_P_szerokosc_wydruku = value;
                    isDirty_P_szerokosc_wydruku = true;
                    if (eventUpdate_P_szerokosc_wydruku != null) eventUpdate_P_szerokosc_wydruku(this, null);
                }
            }
        }
        public virtual string P_szerokosc_wydruku_String {
            get { return Language.Str(P_szerokosc_wydruku, "###"); }
            set { P_szerokosc_wydruku = Language.ValInt(value, "###"); }
        }
        /// <summary>
        /// Header heights: Run sets 10 for the full header and 6 for the short one before the
        /// printout.
        /// </summary>
        public virtual int v_dl_nagl_PELNEGO {
            get { return field_v_dl_nagl_PELNEGO; }
            set {
                if (field_v_dl_nagl_PELNEGO != value) {
                    field_v_dl_nagl_PELNEGO = value;
                    isDirty_v_dl_nagl_PELNEGO = true;
                    if (eventUpdate_v_dl_nagl_PELNEGO != null) eventUpdate_v_dl_nagl_PELNEGO(this, null);
                }
            }
        }
        public virtual string v_dl_nagl_PELNEGO_String {
            get { return Language.Str(v_dl_nagl_PELNEGO, "###"); }
            set { v_dl_nagl_PELNEGO = Language.ValInt(value, "###"); }
        }
        public virtual int v_dl_nagl_KROTK_ {
            get { return field_v_dl_nagl_KROTK_; }
            set {
                if (field_v_dl_nagl_KROTK_ != value) {
                    field_v_dl_nagl_KROTK_ = value;
                    isDirty_v_dl_nagl_KROTK_ = true;
                    if (eventUpdate_v_dl_nagl_KROTK_ != null) eventUpdate_v_dl_nagl_KROTK_(this, null);
                }
            }
        }
        public virtual string v_dl_nagl_KROTK__String {
            get { return Language.Str(v_dl_nagl_KROTK_, "###"); }
            set { v_dl_nagl_KROTK_ = Language.ValInt(value, "###"); }
        }
        /// <summary>
        /// Page number, reset to 1 before every printout. Its text view uses the "####" picture.
        /// </summary>
        public virtual int v_NR_Strony_wydruku {
            get { return field_v_NR_Strony_wydruku; }
            set {
                if (field_v_NR_Strony_wydruku != value) {
                    field_v_NR_Strony_wydruku = value;
                    isDirty_v_NR_Strony_wydruku = true;
                    if (eventUpdate_v_NR_Strony_wydruku != null) eventUpdate_v_NR_Strony_wydruku(this, null);
                }
            }
        }
        public virtual string v_NR_Strony_wydruku_String {
            get { return Language.Str(v_NR_Strony_wydruku, "####"); }
            set { v_NR_Strony_wydruku = Language.ValInt(value, "####"); }
        }
        /// <summary>
        /// Line counter, reset to 0 before the printout. It is held as a long, and its text setter
        /// casts the parsed value to long.
        /// </summary>
        public virtual long v_NR_Lini {
            get { return field_v_NR_Lini; }
            set {
                if (field_v_NR_Lini != value) {
                    field_v_NR_Lini = value;
                    isDirty_v_NR_Lini = true;
                    if (eventUpdate_v_NR_Lini != null) eventUpdate_v_NR_Lini(this, null);
                }
            }
        }
        public virtual string v_NR_Lini_String {
            get { return Language.Str(v_NR_Lini, "N##################"); }
            set { v_NR_Lini = (long)Language.ValInt(value, "N##################"); }
        }
        /// <summary>
        /// Reset to false before the printout, together with the page and line counters.
        /// </summary>
        public virtual bool Czy_byl_NAGL_wydruku {
            get { return field_Czy_byl_NAGL_wydruku; }
            set {
                if (field_Czy_byl_NAGL_wydruku != value) {
                    field_Czy_byl_NAGL_wydruku = value;
                    isDirty_Czy_byl_NAGL_wydruku = true;
                    if (eventUpdate_Czy_byl_NAGL_wydruku != null) eventUpdate_Czy_byl_NAGL_wydruku(this, null);
                }
            }
        }
        public virtual string Czy_byl_NAGL_wydruku_String {
            get { return Language.Str(Czy_byl_NAGL_wydruku, "X"); }
            set { Czy_byl_NAGL_wydruku = Language.ValBool(value, "X"); }
        }
        /// <summary>
        /// Cleared before the print-settings program runs, then taken from what it returns. When
        /// set, Run skips Selekcja and the output procedure.
        /// </summary>
        public virtual bool v_Czy_nacis_ESC {
            get { return field_v_Czy_nacis_ESC; }
            set {
                if (field_v_Czy_nacis_ESC != value) {
                    field_v_Czy_nacis_ESC = value;
                    isDirty_v_Czy_nacis_ESC = true;
                    if (eventUpdate_v_Czy_nacis_ESC != null) eventUpdate_v_Czy_nacis_ESC(this, null);
                }
            }
        }
        public virtual string v_Czy_nacis_ESC_String {
            get { return Language.Str(v_Czy_nacis_ESC, "X"); }
            set { v_Czy_nacis_ESC = Language.ValBool(value, "X"); }
        }

        /// <summary>
        /// Each Data object is registered under its property name. Each plain value is registered
        /// with its type and four delegates: a getter, a setter through the property, a raw setter
        /// on the backing field, and a dirty-flag reader. A name passed here must match the
        /// property it serves.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            data_v0RokAktualny.Register(reflect, "v0RokAktualny");
            data_P_mc_Od.Register(reflect, "P_mc_Od");
            data_P_rok_Od.Register(reflect, "P_rok_Od");
            data_P_mc_Do.Register(reflect, "P_mc_Do");
            data_P_rok_Do.Register(reflect, "P_rok_Do");
            data_v_nz_mca_od.Register(reflect, "v_nz_mca_od");
            data_v_nz_mca_do.Register(reflect, "v_nz_mca_do");
            data_P_ST.Register(reflect, "P_ST");
            data_P_WNP.Register(reflect, "P_WNP");
            data_P_Sum_grp_.Register(reflect, "P_Sum_grp_");
            data_P_Nagl_na_stron_.Register(reflect, "P_Nagl_na_stron_");
            data_P_Podkreslac_Mc.Register(reflect, "P_Podkreslac_Mc");
            data_P_Podkreslac_Obkt.Register(reflect, "P_Podkreslac_Obkt");
            data_P_Druk_Legende.Register(reflect, "P_Druk_Legende");
            data_P_Druk_zerowe.Register(reflect, "P_Druk_zerowe");
            data_P_zakl_od.Register(reflect, "P_zakl_od");
            data_P_zakl_do.Register(reflect, "P_zakl_do");
            data_P_NrInw_od.Register(reflect, "P_NrInw_od");
            data_P_NrInw_do.Register(reflect, "P_NrInw_do");
            data_P_GrMaj_od.Register(reflect, "P_GrMaj_od");
            data_P_GrMaj_do.Register(reflect, "P_GrMaj_do");
            data_P_RoMaj_od.Register(reflect, "P_RoMaj_od");
            data_P_RoMaj_do.Register(reflect, "P_RoMaj_do");
            data_P_SSGW_od.Register(reflect, "P_SSGW_od");
            data_P_SSGW_do.Register(reflect, "P_SSGW_do");
            data_P_RodzDz_od.Register(reflect, "P_RodzDz_od");
            data_P_RodzDz_do.Register(reflect, "P_RodzDz_do");
            data_P_Typ_od.Register(reflect, "P_Typ_od");
            data_P_Typ_do.Register(reflect, "P_Typ_do");
            data_P_DzEkspl_od.Register(reflect, "P_DzEkspl_od");
            data_P_DzEkspl_do.Register(reflect, "P_DzEkspl_do");
            data_P_kody_dla_drukarki.Register(reflect, "P_kody_dla_drukarki");
            data_P_DL_strony.Register(reflect, "P_DL_strony");
            data_v_gestosc_wydruku.Register(reflect, "v_gestosc_wydruku");
            data_v_TYTUL_WYDRUKU.Register(reflect, "v_TYTUL_WYDRUKU");
            data_v_Linia_nagl_strony.Register(reflect, "v_Linia_nagl_strony");
            data_v_Symbol_WYDRUKU.Register(reflect, "v_Symbol_WYDRUKU");
            data_v_Linia_OPER.Register(reflect, "v_Linia_OPER");
            data_P_plik_LOS.Register(reflect, "P_plik_LOS");
            data_v_EkrPrnPlik.Register(reflect, "v_EkrPrnPlik");
            data_v_linia.Register(reflect, "v_linia");
            // The property setter raises eventUpdate_P_KRST_od on a change, while the raw setter
            // changes only field_P_KRST_od.
            reflect.Register("P_KRST_od", null, typeof(int),
                delegate { return P_KRST_od; },
                delegate (object val) { P_KRST_od = (int)val; },
                delegate (object val) { field_P_KRST_od = (int)val; },
                delegate { return isDirty_P_KRST_od; });
            reflect.Register("P_KRST_do", null, typeof(int),
                delegate { return P_KRST_do; },
                delegate (object val) { P_KRST_do = (int)val; },
                delegate (object val) { field_P_KRST_do = (int)val; },
                delegate { return isDirty_P_KRST_do; });
            reflect.Register("P_szerokosc_wydruku", null, typeof(int),
                delegate { return P_szerokosc_wydruku; },
                delegate (object val) { P_szerokosc_wydruku = (int)val; },
                delegate (object val) { field_P_szerokosc_wydruku = (int)val; },
                delegate { return isDirty_P_szerokosc_wydruku; });
            reflect.Register("v_dl_nagl_PELNEGO", null, typeof(int),
                delegate { return v_dl_nagl_PELNEGO; },
                delegate (object val) { v_dl_nagl_PELNEGO = (int)val; },
                delegate (object val) { field_v_dl_nagl_PELNEGO = (int)val; },
                delegate { return isDirty_v_dl_nagl_PELNEGO; });
            reflect.Register("v_dl_nagl_KROTK_", null, typeof(int),
                delegate { return v_dl_nagl_KROTK_; },
                delegate (object val) { v_dl_nagl_KROTK_ = (int)val; },
                delegate (object val) { field_v_dl_nagl_KROTK_ = (int)val; },
                delegate { return isDirty_v_dl_nagl_KROTK_; });
            reflect.Register("v_NR_Strony_wydruku", null, typeof(int),
                delegate { return v_NR_Strony_wydruku; },
                delegate (object val) { v_NR_Strony_wydruku = (int)val; },
                delegate (object val) { field_v_NR_Strony_wydruku = (int)val; },
                delegate { return isDirty_v_NR_Strony_wydruku; });
            reflect.Register("v_NR_Lini", null, typeof(long),
                delegate { return v_NR_Lini; },
                delegate (object val) { v_NR_Lini = (long)val; },
                delegate (object val) { field_v_NR_Lini = (long)val; },
                delegate { return isDirty_v_NR_Lini; });
            reflect.Register("Czy_byl_NAGL_wydruku", null, typeof(bool),
                delegate { return Czy_byl_NAGL_wydruku; },
                delegate (object val) { Czy_byl_NAGL_wydruku = (bool)val; },
                delegate (object val) { field_Czy_byl_NAGL_wydruku = (bool)val; },
                delegate { return isDirty_Czy_byl_NAGL_wydruku; });
            reflect.Register("v_Czy_nacis_ESC", null, typeof(bool),
                delegate { return v_Czy_nacis_ESC; },
                delegate (object val) { v_Czy_nacis_ESC = (bool)val; },
                delegate (object val) { field_v_Czy_nacis_ESC = (bool)val; },
                delegate { return isDirty_v_Czy_nacis_ESC; });
        }

        /// <summary>
        /// Both Provide overloads only construct the object; nothing runs until Run is called.
        /// </summary>
        public static P_Analitytczn_zest_obr_i_stan_1 Provide() { return new P_Analitytczn_zest_obr_i_stan_1(); }

        public static P_Analitytczn_zest_obr_i_stan_1 Provide(object parentControl) { return new P_Analitytczn_zest_obr_i_stan_1(parentControl); }

        /// <summary>
        /// Sub-tasks and programs are kept in fields so Terminate, CloseForm and ProcessKeys can
        /// reach the ones that were started. Each stays null until Run gets to it.
        /// </summary>
        public Online TaskOnline;
        public Selekcja TaskSelekcja;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IPlusiNazwa_operatora_w_nagl_PROC ProgPlusiNazwa_operatora_w_nagl_PROC;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

        // Table 'AMParAmor': the current settings row (the latest period first): the year and
        // month, whether intangibles are kept (WNP), the inventory number's pattern and the
        // highest inventory number that the Online screen and the print options read.
        public TableAMParAmor tableAMParAmorLink70 = new TableAMParAmor();
        /// <summary>
        /// The query on the settings table, kept after LoadTableRow70tableAMParAmor opens it.
        /// </summary>
        private DataEngine DataSource70tableAMParAmor;

        private void LoadTableRow70tableAMParAmor()
        {
            // The dotted column name is bracketed so the dot stays part of one name in the field
            // list.
            tableAMParAmorLink70.SetFields("[Okres_obrot.],ROK,MIES,DlugNrInw,WzorNrInw,WNP,MaxNrInw");
            tableAMParAmorLink70.CreateTable();
            // An empty filter takes the whole table. The key order puts the wanted row first, so
            // only row 0 is read.
            tableAMParAmorLink70.SetWhereFilter("");
            tableAMParAmorLink70.SetOrder(tableAMParAmorLink70.GetKey(1, false));
            DataSource70tableAMParAmor = tableAMParAmorLink70.GetSource();
            DataSource70tableAMParAmor.InitSource();
            // The identity is cleared before the read. If the table is empty nothing is read, and
            // TaskInitialize then takes whatever ROK, MIES, WNP and MaxNrInw the table object
            // holds.
            tableAMParAmorLink70.ResetIdentity();
            if (DataSource70tableAMParAmor.HasRow(0))
            {
                DataRowView row = DataSource70tableAMParAmor.ReadRow(0);
                tableAMParAmorLink70.ReadIdentity(row);
                tableAMParAmorLink70.ReadOkres_obrot(row);
                tableAMParAmorLink70.ReadROK(row);
                tableAMParAmorLink70.ReadMIES(row);
                tableAMParAmorLink70.ReadDlugNrInw(row);
                tableAMParAmorLink70.ReadWNP(row);
                tableAMParAmorLink70.ReadWzorNrInw(row);
                tableAMParAmorLink70.ReadMaxNrInw(row);
            }
        }

        /// <summary>
        /// Defaults: the current year and month of the settings row at both ends, fixed assets (and
        /// intangibles where the settings keep them), every plant, class and dictionary value up to
        /// the highest inventory number.
        /// </summary>
        private void TaskInitialize()
        {
            LoadTableRow70tableAMParAmor();
            // ROK and MIES are converted to int. With MIES 7, P_mc_Od and P_mc_Do both become
            // month 7, so the default report covers that single month of the current year.
            v0RokAktualny.Rok = (int)tableAMParAmorLink70.ROK;
            P_rok_Od.Rok = v0RokAktualny.Rok;
            P_mc_Od.Miesiac = (int)tableAMParAmorLink70.MIES;
            P_rok_Do.Rok = v0RokAktualny.Rok;
            P_mc_Do.Miesiac = (int)tableAMParAmorLink70.MIES;
            P_ST.Tak_Nie_P = true;
            // Intangibles are included by default only when the settings row's WNP is set.
            P_WNP.Tak_Nie_P = tableAMParAmorLink70.WNP;
            // 999 is the default upper end for plants and classes. With the lower ends untouched,
            // every value from the lower end up to 999 falls inside the range.
            P_zakl_do.SY_zakladu_Z = 999;
            P_KRST_do = 999;
            // The inventory number range ends at the highest number in the settings row.
            P_NrInw_do.S_Indeks = tableAMParAmorLink70.MaxNrInw;
            // "ZZZZZZ" is the default upper end of each dictionary range. The DzEkspl range ends
            // at the date set last in this method.
            P_GrMaj_do.SySlownik = "ZZZZZZ";
            P_RoMaj_do.SySlownik = "ZZZZZZ";
            P_SSGW_do.SySlownik = "ZZZZZZ";
            P_RodzDz_do.SySlownik = "ZZZZZZ";
            P_Typ_do.SySlownik = "ZZZZZZ";
            P_DzEkspl_do.Data = new DateTime(9999, 12, 31);
        }

        /// <summary>
        /// Online screen first; only when it was left with OK (its vOK) are the print settings
        /// taken (the width of the layouts' rules, 255). Unless those were left with Esc, the title
        /// (with the period), the operator line and the header heights (the layouts' 10 lines full,
        /// 6 short) are set, Selekcja prints and the printout goes to the output procedure, as in
        /// P_Analitytczn_zest_obr_i_stan.
        /// </summary>
        public virtual void Run()
        {
            // Pushed onto FormStack here and removed only after Terminate, so every sub-program
            // runs with this control on the stack.
            executionControl = new ExecutionControl('Q', true, false, true, false);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // Online is given this object. If it is left without vOK set, Run goes straight to
            // Terminate and nothing is printed.
            TaskOnline = Online.Provide(this);
            TaskOnline.Run();
            if (TaskOnline.vOK.Tak_Nie_P)
            {
                // The width and a cleared Esc flag are passed in, so values from a previous run do
                // not reach the print-settings program.
                P_szerokosc_wydruku = 255;
                v_Czy_nacis_ESC = false;
                ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
                ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
                // Every returned setting is copied back, and the returned Esc flag then decides
                // whether anything is printed.
                P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
                v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
                P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
                v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
                P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
                P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
                v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
                if (!v_Czy_nacis_ESC)
                {
                    // Built from both range ends through the "##" and "####" pictures and the
                    // trimmed month names, so the title names the first and last month and year of
                    // the range.
                    v_TYTUL_WYDRUKU.Linia_wydruku = "ANALITYCZNE ZESTAWIENIE OBROTÓW I STANÓW od miesiąca " + Language.Str(P_mc_Od.Miesiac, "##") + " (" + Strings.STrim(v_nz_mca_od.Nazwa_miesiaca) + ") " + Language.Str(P_rok_Od.Rok, "####") + " r. do miesiąca " + Language.Str(P_mc_Do.Miesiac, "##") + " (" + Strings.STrim(v_nz_mca_do.Nazwa_miesiaca) + ") " + Language.Str(P_rok_Do.Rok, "####") + " r.";
                    ProgPlusiNazwa_operatora_w_nagl_PROC = ClassRepository.Repository.Provide<IPlusiNazwa_operatora_w_nagl_PROC>(this);
                    // The operator line is passed in together with 55 and replaced by the returned
                    // RET_Linia.
                    ProgPlusiNazwa_operatora_w_nagl_PROC.Run(v_Linia_OPER.Linia_wydruku, 55);
                    v_Linia_OPER.Linia_wydruku = ProgPlusiNazwa_operatora_w_nagl_PROC.RET_Linia.Linia_wydruku;
                    v_dl_nagl_PELNEGO = 10;
                    v_dl_nagl_KROTK_ = 6;
                    v_NR_Strony_wydruku = 1;
                    v_NR_Lini = 0;
                    Czy_byl_NAGL_wydruku = false;
                    // Selekcja's Run returns before the output procedure receives the file name,
                    // destination and density.
                    TaskSelekcja = Selekcja.Provide(this);
                    TaskSelekcja.Run();
                    ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
                    ProgiObsluga_wydrukow_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_EkrPrnPlik.EkrPrnPlikView, v_gestosc_wydruku.Gestosc_wydruku);
                }
            }
            // Reached on every path, whether OK was chosen and whether Esc was pressed. The
            // control leaves the stack only after the sub-programs are released.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Only started sub-programs are terminated; the null ones are skipped before CloseForm.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (TaskOnline != null) TaskOnline.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            if (ProgPlusiNazwa_operatora_w_nagl_PROC != null) ProgPlusiNazwa_operatora_w_nagl_PROC.Terminate();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
            CloseForm();
        }

        /// <summary>
        /// Only Selekcja, Online and the output procedure have forms to close.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (TaskOnline != null) TaskOnline.CloseForm();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go to Selekcja and Online when they exist, and the result is always false.
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            if (TaskOnline != null) TaskOnline.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
