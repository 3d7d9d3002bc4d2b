/*
 * Collects the parameters of the shortages-and-surpluses printout and hands control to two child
 * programs. Every parameter lives either in a Data* holder object or in a change-tracked scalar
 * property, and all of them are registered by name in the FieldStack reflect when the object is
 * built. Run pushes an ExecutionControl onto FormStack.Stack and loads the first row of table
 * AMParAmor to fill the defaults. It then sets the page layout counters, lets
 * IiPobr_PAR_Wydr_WYDRUK edit the print settings and copies its results back, and runs Selekcja
 * with this instance unless Esc was reported. Terminate and CloseForm pass on to whichever child
 * exists, and Run pops its ExecutionControl as its last step.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
    /// <summary>
    /// Statement of surpluses and shortages of the stocktaking (printout): takes the period of the
    /// settings row and the full ranges of stocktaking fields, plants, cost centres, classes and
    /// inventory numbers, takes the print settings and runs Selekcja, which gathers the sheet lines
    /// whose counted quantity differs from the book one into the work file and prints them through
    /// Wydruk with the totals of the chosen levels.
    /// </summary>
    public class PlusZest_nadwyzek_i_niedob_W
    {
        /// <summary>
        /// Created anew on every Run, pushed onto FormStack.Stack before any other work and removed
        /// as the last step of Run.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        /// <summary>
        /// Built by RegisterFields in both constructors; for each property name it holds a getter,
        /// two setters and a dirty check.
        /// </summary>
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Both years end up equal after TaskInitialize: v0_rok takes the settings year and P_rok
        /// is then copied from it.
        /// </summary>
        private DataRok data_v0_rok = new DataRok();
        private DataRok data_P_rok = new DataRok();
        private DataMiesiac data_P_mc = new DataMiesiac();
        /// <summary>
        /// Stocktaking field range: TaskInitialize assigns only the upper bound, and the lower one
        /// keeps the value DataSySlownik is created with.
        /// </summary>
        private DataSySlownik data_P_SyPoSpisOd = new DataSySlownik();
        private DataSySlownik data_P_SyPoSpisDo = new DataSySlownik();
        private DataSY_zakladu_Z data_P_zakl_od = new DataSY_zakladu_Z();
        private DataSY_zakladu_Z data_P_zakl_do = new DataSY_zakladu_Z();
        private DataKonto_anal_ data_P_StanKosz_od = new DataKonto_anal_();
        private DataKonto_anal_ data_P_StanKosz_do = new DataKonto_anal_();
        /// <summary>
        /// Inventory number range; the upper bound is taken from MaxNrInw of the settings row.
        /// </summary>
        private DataS_Indeks data_P_NrInw_od = new DataS_Indeks();
        private DataS_Indeks data_P_NrInw_do = new DataS_Indeks();
        /// <summary>
        /// Yes/no switches for the group, subgroup and class totals and for headings on each page;
        /// neither TaskInitialize nor Run assigns them, so they stay as constructed.
        /// </summary>
        private DataTak_Nie_P data_P_Sum_grp_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_podgr_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Sum_rodzaj = new DataTak_Nie_P();
        private DataTak_Nie_P data_P_Nagl_na_stron_ = new DataTak_Nie_P();
        /// <summary>
        /// Printer codes and page length are passed into the print settings program and then
        /// overwritten with the values it returns.
        /// </summary>
        private DataKody_ster_drukarki data_P_kody_dla_drukarki = new DataKody_ster_drukarki();
        private DataDL_strony_wydruku data_P_DL_strony = new DataDL_strony_wydruku();
        private DataGestosc_wydruku data_v_gestosc_wydruku = new DataGestosc_wydruku();
        private DataLinia_wydruku data_v_TYTUL_WYDRUKU = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_Linia_nagl_strony = new DataLinia_wydruku();
        private DataSymbol_wydawnictwa data_v_Symbol_WYDRUKU = new DataSymbol_wydawnictwa();
        private DataLinia_wydruku data_v_Linia_OPER = new DataLinia_wydruku();
        /// <summary>
        /// Output file path; it goes into the print settings program and is replaced by its
        /// RET_Plik_LOS, like the printer codes.
        /// </summary>
        private DataPelny_plik data_P_plik_LOS = new DataPelny_plik();
        private DataEkrPrnPlikView data_v_EkrPrnPlik = new DataEkrPrnPlikView();
        private DataCzasData_wydruk data_v_CzasData = new DataCzasData_wydruk();
        private DataLinia_wydruku data_L1 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L2 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L3 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L4 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L5 = new DataLinia_wydruku();
        private DataLinia_wydruku data_L6 = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_linia = new DataLinia_wydruku();
        /// <summary>
        /// Each scalar has a public backing field and a dirty flag. The property setter raises the
        /// flag only when the value really changes, and nothing in this class lowers it again.
        /// </summary>
        public string field_P_Klucz = "";
        public bool isDirty_P_Klucz;
        public string field_v1Wszystko2Niedo3Nadw = "";
        public bool isDirty_v1Wszystko2Niedo3Nadw;
        /// <summary>
        /// Class (KRST) range: the lower bound keeps the int default 0 and TaskInitialize sets the
        /// upper one to 999, so codes 0 to 999 are selected.
        /// </summary>
        public int field_P_KRST_od;
        public bool isDirty_P_KRST_od;
        public int field_P_KRST_do;
        public bool isDirty_P_KRST_do;
        /// <summary>
        /// Set to 220 in Run as the starting value, then replaced by the width that the print
        /// settings program returns.
        /// </summary>
        public int field_P_szerokosc_wydruku;
        public bool isDirty_P_szerokosc_wydruku;
        /// <summary>
        /// Run fixes these two lengths at 10 and 6 before printing starts.
        /// </summary>
        public int field_v_dl_nagl_PELNEGO;
        public bool isDirty_v_dl_nagl_PELNEGO;
        public int field_v_dl_nagl_KROTK_;
        public bool isDirty_v_dl_nagl_KROTK_;
        /// <summary>
        /// Page counter, reset to 1 on each Run; v_NR_Lini is reset to 0 at the same point.
        /// </summary>
        public int field_v_NR_Strony_wydruku;
        public bool isDirty_v_NR_Strony_wydruku;
        public long field_v_LP;
        public bool isDirty_v_LP;
        /// <summary>
        /// Reset to false on every Run, before the settings program and Selekcja are started.
        /// </summary>
        public bool field_Czy_byl_NAGL_wydruku;
        public bool isDirty_Czy_byl_NAGL_wydruku;
        public long field_v_NR_Lini;
        public bool isDirty_v_NR_Lini;
        /// <summary>
        /// Overwritten from R_Czy_naci_ESC after the settings program returns; when it is true,
        /// Selekcja is never created.
        /// </summary>
        public bool field_v_Czy_nacis_ESC;
        public bool isDirty_v_Czy_nacis_ESC;

        /// <summary>
        /// Each event is raised by its matching setter after the field and dirty flag are updated,
        /// with null event arguments, and only when the value changes.
        /// </summary>
        public event EventHandler eventUpdate_P_Klucz;
        public event EventHandler eventUpdate_v1Wszystko2Niedo3Nadw;
        public event EventHandler eventUpdate_P_KRST_od;
        public event EventHandler eventUpdate_P_KRST_do;
        public event EventHandler eventUpdate_P_szerokosc_wydruku;
        public event EventHandler eventUpdate_v_dl_nagl_PELNEGO;
        public event EventHandler eventUpdate_v_dl_nagl_KROTK_;
        public event EventHandler eventUpdate_v_NR_Strony_wydruku;
        public event EventHandler eventUpdate_v_LP;
        public event EventHandler eventUpdate_Czy_byl_NAGL_wydruku;
        public event EventHandler eventUpdate_v_NR_Lini;
        public event EventHandler eventUpdate_v_Czy_nacis_ESC;

        public virtual DataRok v0_rok { get { return data_v0_rok; } }
        public virtual DataRok P_rok { get { return data_P_rok; } }
        public virtual DataMiesiac P_mc { get { return data_P_mc; } }
        public virtual DataSySlownik P_SyPoSpisOd { get { return data_P_SyPoSpisOd; } }
        public virtual DataSySlownik P_SyPoSpisDo { get { return data_P_SyPoSpisDo; } }
        public virtual DataSY_zakladu_Z P_zakl_od { get { return data_P_zakl_od; } }
        public virtual DataSY_zakladu_Z P_zakl_do { get { return data_P_zakl_do; } }
        public virtual DataKonto_anal_ P_StanKosz_od { get { return data_P_StanKosz_od; } }
        public virtual DataKonto_anal_ P_StanKosz_do { get { return data_P_StanKosz_do; } }
        public virtual DataS_Indeks P_NrInw_od { get { return data_P_NrInw_od; } }
        public virtual DataS_Indeks P_NrInw_do { get { return data_P_NrInw_do; } }
        public virtual DataTak_Nie_P P_Sum_grp_ { get { return data_P_Sum_grp_; } }
        public virtual DataTak_Nie_P P_Sum_podgr_ { get { return data_P_Sum_podgr_; } }
        public virtual DataTak_Nie_P P_Sum_rodzaj { get { return data_P_Sum_rodzaj; } }
        public virtual DataTak_Nie_P P_Nagl_na_stron_ { get { return data_P_Nagl_na_stron_; } }
        public virtual DataKody_ster_drukarki P_kody_dla_drukarki { get { return data_P_kody_dla_drukarki; } }
        public virtual DataDL_strony_wydruku P_DL_strony { get { return data_P_DL_strony; } }
        public virtual DataGestosc_wydruku v_gestosc_wydruku { get { return data_v_gestosc_wydruku; } }
        public virtual DataLinia_wydruku v_TYTUL_WYDRUKU { get { return data_v_TYTUL_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_nagl_strony { get { return data_v_Linia_nagl_strony; } }
        public virtual DataSymbol_wydawnictwa v_Symbol_WYDRUKU { get { return data_v_Symbol_WYDRUKU; } }
        public virtual DataLinia_wydruku v_Linia_OPER { get { return data_v_Linia_OPER; } }
        public virtual DataPelny_plik P_plik_LOS { get { return data_P_plik_LOS; } }
        public virtual DataEkrPrnPlikView v_EkrPrnPlik { get { return data_v_EkrPrnPlik; } }
        public virtual DataCzasData_wydruk v_CzasData { get { return data_v_CzasData; } }
        public virtual DataLinia_wydruku L1 { get { return data_L1; } }
        public virtual DataLinia_wydruku L2 { get { return data_L2; } }
        public virtual DataLinia_wydruku L3 { get { return data_L3; } }
        public virtual DataLinia_wydruku L4 { get { return data_L4; } }
        public virtual DataLinia_wydruku L5 { get { return data_L5; } }
        public virtual DataLinia_wydruku L6 { get { return data_L6; } }
        public virtual DataLinia_wydruku v_linia { get { return data_v_linia; } }

        /// <summary>
        /// Order of the print: "A" by inventory number, "B" by class with group, subgroup and class
        /// totals, "C" by plant, "D" by plant and cost centre.
        /// </summary>
        public virtual string P_Klucz
        {
            get { return field_P_Klucz; }
            // Because of the != check, assigning the current value does nothing: no dirty flag and
            // no event. For strings the check compares contents, so assigning an equal but
            // distinct string is also ignored.
            set { if (field_P_Klucz != value) { field_P_Klucz = value; isDirty_P_Klucz = true; if (eventUpdate_P_Klucz != null) eventUpdate_P_Klucz(this, null); } }
        }

        /// <summary>
        /// Which lines are printed: "1" shortages and surpluses, "2" shortages only, "3" surpluses only.
        /// </summary>
        public virtual string v1Wszystko2Niedo3Nadw
        {
            get { return field_v1Wszystko2Niedo3Nadw; }
            // Same setter pattern as P_Klucz; TaskInitialize starts it at "1".
            set { if (field_v1Wszystko2Niedo3Nadw != value) { field_v1Wszystko2Niedo3Nadw = value; isDirty_v1Wszystko2Niedo3Nadw = true; if (eventUpdate_v1Wszystko2Niedo3Nadw != null) eventUpdate_v1Wszystko2Niedo3Nadw(this, null); } }
        }

        public virtual int P_KRST_od
        {
            get { return field_P_KRST_od; }
            set { if (field_P_KRST_od != value) { field_P_KRST_od = value; isDirty_P_KRST_od = true; if (eventUpdate_P_KRST_od != null) eventUpdate_P_KRST_od(this, null); } }
        }

        /// <summary>
        /// Upper bound of the class range, set to 999 in TaskInitialize; same change-tracking
        /// setter as the other scalars.
        /// </summary>
        public virtual int P_KRST_do
        {
            get { return field_P_KRST_do; }
            set { if (field_P_KRST_do != value) { field_P_KRST_do = value; isDirty_P_KRST_do = true; if (eventUpdate_P_KRST_do != null) eventUpdate_P_KRST_do(this, null); } }
        }

        public virtual int P_szerokosc_wydruku
        {
            get { return field_P_szerokosc_wydruku; }
            set { if (field_P_szerokosc_wydruku != value) { field_P_szerokosc_wydruku = value; isDirty_P_szerokosc_wydruku = true; if (eventUpdate_P_szerokosc_wydruku != null) eventUpdate_P_szerokosc_wydruku(this, null); } }
        }

        public virtual int v_dl_nagl_PELNEGO
        {
            get { return field_v_dl_nagl_PELNEGO; }
            set { if (field_v_dl_nagl_PELNEGO != value) { field_v_dl_nagl_PELNEGO = value; isDirty_v_dl_nagl_PELNEGO = true; if (eventUpdate_v_dl_nagl_PELNEGO != null) eventUpdate_v_dl_nagl_PELNEGO(this, null); } }
        }

        public virtual int v_dl_nagl_KROTK_
        {
            get { return field_v_dl_nagl_KROTK_; }
            set { if (field_v_dl_nagl_KROTK_ != value) { field_v_dl_nagl_KROTK_ = value; isDirty_v_dl_nagl_KROTK_ = true; if (eventUpdate_v_dl_nagl_KROTK_ != null) eventUpdate_v_dl_nagl_KROTK_(this, null); } }
        }

        public virtual int v_NR_Strony_wydruku
        {
            get { return field_v_NR_Strony_wydruku; }
            set { if (field_v_NR_Strony_wydruku != value) { field_v_NR_Strony_wydruku = value; isDirty_v_NR_Strony_wydruku = true; if (eventUpdate_v_NR_Strony_wydruku != null) eventUpdate_v_NR_Strony_wydruku(this, null); } }
        }

        /// <summary>
        /// Text view of the page number. The getter formats it through Language.Str with mask
        /// "####". The setter parses with the same mask and assigns through the int property, so
        /// the dirty flag and event fire only when the parsed number differs.
        /// </summary>
        public virtual string v_NR_Strony_wydruku_String
        {
            get { return Language.Str(v_NR_Strony_wydruku, "####"); }
            set { v_NR_Strony_wydruku = Language.ValInt(value, "####"); }
        }

        public virtual long v_LP
        {
            get { return field_v_LP; }
            set { if (field_v_LP != value) { field_v_LP = value; isDirty_v_LP = true; if (eventUpdate_v_LP != null) eventUpdate_v_LP(this, null); } }
        }

        public virtual string v_LP_String
        {
            // Same text pattern as the page number, but for a long and with its own mask.
            get { return Language.Str(v_LP, "N##################"); }
            set { v_LP = Language.ValLong(value, "N##################"); }
        }

        public virtual bool Czy_byl_NAGL_wydruku
        {
            get { return field_Czy_byl_NAGL_wydruku; }
            set { if (field_Czy_byl_NAGL_wydruku != value) { field_Czy_byl_NAGL_wydruku = value; isDirty_Czy_byl_NAGL_wydruku = true; if (eventUpdate_Czy_byl_NAGL_wydruku != null) eventUpdate_Czy_byl_NAGL_wydruku(this, null); } }
        }

        public virtual long v_NR_Lini
        {
            get { return field_v_NR_Lini; }
            set { if (field_v_NR_Lini != value) { field_v_NR_Lini = value; isDirty_v_NR_Lini = true; if (eventUpdate_v_NR_Lini != null) eventUpdate_v_NR_Lini(this, null); } }
        }

        public virtual bool v_Czy_nacis_ESC
        {
            get { return field_v_Czy_nacis_ESC; }
            set { if (field_v_Czy_nacis_ESC != value) { field_v_Czy_nacis_ESC = value; isDirty_v_Czy_nacis_ESC = true; if (eventUpdate_v_Czy_nacis_ESC != null) eventUpdate_v_Czy_nacis_ESC(this, null); } }
        }

        /// <summary>
        /// Both constructors call this, so every instance is registered before use. reflect is
        /// created first because every Register call below needs it. Holders register themselves
        /// under their property names. Each scalar gets four delegates: a getter, a setter through
        /// the property (dirty flag and event), a raw setter that writes the field and skips both,
        /// and a dirty-flag reader.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v0_rok.Register(reflect, "v0_rok");
            data_P_rok.Register(reflect, "P_rok");
            data_P_mc.Register(reflect, "P_mc");
            data_P_SyPoSpisOd.Register(reflect, "P_SyPoSpisOd");
            data_P_SyPoSpisDo.Register(reflect, "P_SyPoSpisDo");
            data_P_zakl_od.Register(reflect, "P_zakl_od");
            data_P_zakl_do.Register(reflect, "P_zakl_do");
            data_P_StanKosz_od.Register(reflect, "P_StanKosz_od");
            data_P_StanKosz_do.Register(reflect, "P_StanKosz_do");
            data_P_NrInw_od.Register(reflect, "P_NrInw_od");
            data_P_NrInw_do.Register(reflect, "P_NrInw_do");
            data_P_Sum_grp_.Register(reflect, "P_Sum_grp_");
            data_P_Sum_podgr_.Register(reflect, "P_Sum_podgr_");
            data_P_Sum_rodzaj.Register(reflect, "P_Sum_rodzaj");
            data_P_Nagl_na_stron_.Register(reflect, "P_Nagl_na_stron_");
            data_P_kody_dla_drukarki.Register(reflect, "P_kody_dla_drukarki");
            data_P_DL_strony.Register(reflect, "P_DL_strony");
            data_v_gestosc_wydruku.Register(reflect, "v_gestosc_wydruku");
            data_v_TYTUL_WYDRUKU.Register(reflect, "v_TYTUL_WYDRUKU");
            data_v_Linia_nagl_strony.Register(reflect, "v_Linia_nagl_strony");
            data_v_Symbol_WYDRUKU.Register(reflect, "v_Symbol_WYDRUKU");
            data_v_Linia_OPER.Register(reflect, "v_Linia_OPER");
            data_P_plik_LOS.Register(reflect, "P_plik_LOS");
            data_v_EkrPrnPlik.Register(reflect, "v_EkrPrnPlik");
            data_v_CzasData.Register(reflect, "v_CzasData");
            data_L1.Register(reflect, "L1");
            data_L2.Register(reflect, "L2");
            data_L3.Register(reflect, "L3");
            data_L4.Register(reflect, "L4");
            data_L5.Register(reflect, "L5");
            data_L6.Register(reflect, "L6");
            data_v_linia.Register(reflect, "v_linia");
            // Each registered string is spelled the same as its property; renaming a property does
            // not change this string unless it is edited as well.
            reflect.Register("P_Klucz", null, typeof(string), delegate { return P_Klucz; }, delegate (object val) { P_Klucz = (string)val; }, delegate (object val) { field_P_Klucz = (string)val; }, delegate { return isDirty_P_Klucz; });
            reflect.Register("v1Wszystko2Niedo3Nadw", null, typeof(string), delegate { return v1Wszystko2Niedo3Nadw; }, delegate (object val) { v1Wszystko2Niedo3Nadw = (string)val; }, delegate (object val) { field_v1Wszystko2Niedo3Nadw = (string)val; }, delegate { return isDirty_v1Wszystko2Niedo3Nadw; });
            reflect.Register("P_KRST_od", null, typeof(int), delegate { return P_KRST_od; }, delegate (object val) { P_KRST_od = (int)val; }, delegate (object val) { field_P_KRST_od = (int)val; }, delegate { return isDirty_P_KRST_od; });
            reflect.Register("P_KRST_do", null, typeof(int), delegate { return P_KRST_do; }, delegate (object val) { P_KRST_do = (int)val; }, delegate (object val) { field_P_KRST_do = (int)val; }, delegate { return isDirty_P_KRST_do; });
            reflect.Register("P_szerokosc_wydruku", null, typeof(int), delegate { return P_szerokosc_wydruku; }, delegate (object val) { P_szerokosc_wydruku = (int)val; }, delegate (object val) { field_P_szerokosc_wydruku = (int)val; }, delegate { return isDirty_P_szerokosc_wydruku; });
            reflect.Register("v_dl_nagl_PELNEGO", null, typeof(int), delegate { return v_dl_nagl_PELNEGO; }, delegate (object val) { v_dl_nagl_PELNEGO = (int)val; }, delegate (object val) { field_v_dl_nagl_PELNEGO = (int)val; }, delegate { return isDirty_v_dl_nagl_PELNEGO; });
            reflect.Register("v_dl_nagl_KROTK_", null, typeof(int), delegate { return v_dl_nagl_KROTK_; }, delegate (object val) { v_dl_nagl_KROTK_ = (int)val; }, delegate (object val) { field_v_dl_nagl_KROTK_ = (int)val; }, delegate { return isDirty_v_dl_nagl_KROTK_; });
            reflect.Register("v_NR_Strony_wydruku", null, typeof(int), delegate { return v_NR_Strony_wydruku; }, delegate (object val) { v_NR_Strony_wydruku = (int)val; }, delegate (object val) { field_v_NR_Strony_wydruku = (int)val; }, delegate { return isDirty_v_NR_Strony_wydruku; });
            reflect.Register("v_LP", null, typeof(long), delegate { return v_LP; }, delegate (object val) { v_LP = (long)val; }, delegate (object val) { field_v_LP = (long)val; }, delegate { return isDirty_v_LP; });
            reflect.Register("Czy_byl_NAGL_wydruku", null, typeof(bool), delegate { return Czy_byl_NAGL_wydruku; }, delegate (object val) { Czy_byl_NAGL_wydruku = (bool)val; }, delegate (object val) { field_Czy_byl_NAGL_wydruku = (bool)val; }, delegate { return isDirty_Czy_byl_NAGL_wydruku; });
            reflect.Register("v_NR_Lini", null, typeof(long), delegate { return v_NR_Lini; }, delegate (object val) { v_NR_Lini = (long)val; }, delegate (object val) { field_v_NR_Lini = (long)val; }, delegate { return isDirty_v_NR_Lini; });
            reflect.Register("v_Czy_nacis_ESC", null, typeof(bool), delegate { return v_Czy_nacis_ESC; }, delegate (object val) { v_Czy_nacis_ESC = (bool)val; }, delegate (object val) { field_v_Czy_nacis_ESC = (bool)val; }, delegate { return isDirty_v_Czy_nacis_ESC; });
        }

        /// <summary>
        /// Set only by the one-argument constructor and its Provide overload; it is null otherwise.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Parameterless construction leaves parent null but still registers every field.
        /// </summary>
        public PlusZest_nadwyzek_i_niedob_W() { RegisterFields(); }

        public PlusZest_nadwyzek_i_niedob_W(object parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>
        /// Static factories that mirror the two constructors.
        /// </summary>
        public static PlusZest_nadwyzek_i_niedob_W Provide() { return new PlusZest_nadwyzek_i_niedob_W(); }

        public static PlusZest_nadwyzek_i_niedob_W Provide(object parentControl) { return new PlusZest_nadwyzek_i_niedob_W(parentControl); }

        /// <summary>
        /// Stays null until Run decides to print. Terminate, CloseForm and ProcessKeys all check
        /// for null because Esc skips creating it.
        /// </summary>
        public Selekcja TaskSelekcja;
        /// <summary>
        /// Resolved from ClassRepository.Repository in Run, with this instance passed to Provide.
        /// </summary>
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;

        // Table 'AMParAmor': the current settings row (the latest period first): the year and month
        // of the stocktaking, the name of the fiscal year, the inventory number pattern and the
        // highest number.
        public TableAMParAmor tableAMParAmorLink57 = new TableAMParAmor();
        /// <summary>
        /// Assigned in LoadTableRow57tableAMParAmor from tableAMParAmorLink57.GetSource.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource57tableAMParAmor;

        /// <summary>
        /// Reads at most one row. The table is set up with six columns and an empty where filter,
        /// ordered by key 1, and only row 0 is read. If the table is empty, no Read* call runs, so
        /// ROK, MIES and MaxNrInw keep whatever the table object already holds, and TaskInitialize
        /// uses those values.
        /// </summary>
        private void LoadTableRow57tableAMParAmor()
        {
            // Every column read below must appear in this list.
            tableAMParAmorLink57.SetFields("[Okres_obrot.],ROK,MIES,Nazwa,WzorNrInw,MaxNrInw");
            tableAMParAmorLink57.CreateTable();
            tableAMParAmorLink57.SetWhereFilter("");
            tableAMParAmorLink57.SetOrder(tableAMParAmorLink57.GetKey(1, false));
            DataSource57tableAMParAmor = tableAMParAmorLink57.GetSource();
            DataSource57tableAMParAmor.InitSource();
            // Runs whether or not a row exists, before any identity is read from row 0.
            tableAMParAmorLink57.ResetIdentity();
            if (DataSource57tableAMParAmor.HasRow(0))
            {
                var row = DataSource57tableAMParAmor.ReadRow(0);
                tableAMParAmorLink57.ReadIdentity(row);
                tableAMParAmorLink57.ReadOkres_obrot(row);
                tableAMParAmorLink57.ReadROK(row);
                tableAMParAmorLink57.ReadMIES(row);
                tableAMParAmorLink57.ReadNazwa(row);
                tableAMParAmorLink57.ReadWzorNrInw(row);
                tableAMParAmorLink57.ReadMaxNrInw(row);
            }
        }

        /// <summary>
        /// Defaults: the year and month of the settings row, every stocktaking field, plant, cost
        /// centre, class and inventory number, shortages and surpluses both, ordered by inventory
        /// number ("A").
        /// </summary>
        private void TaskInitialize()
        {
            LoadTableRow57tableAMParAmor();
            // The next line copies P_rok from v0_rok, so this assignment must come first.
            v0_rok.Rok = (int)tableAMParAmorLink57.ROK;
            P_rok.Rok = v0_rok.Rok;
            P_mc.Miesiac = (int)tableAMParAmorLink57.MIES;
            P_Klucz = "A";
            v1Wszystko2Niedo3Nadw = "1";
            // Only upper bounds are set here. The lower bounds stay as constructed, so each range
            // runs from its holder's starting value up to these caps: ZZZZZZ for fields, 999 for
            // plants, 9999999 for cost centres and 999 for classes.
            P_SyPoSpisDo.SySlownik = "ZZZZZZ";
            P_zakl_do.SY_zakladu_Z = 999;
            P_StanKosz_do.Konto_anal_ = 9999999;
            P_KRST_do = 999;
            // The inventory number cap follows the settings row; with an empty table, it is
            // whatever MaxNrInw held before loading.
            P_NrInw_do.S_Indeks = tableAMParAmorLink57.MaxNrInw;
            v_TYTUL_WYDRUKU.Linia_wydruku = "ZESTAWIENIE NADWYŻEK I NIEDOBORÓW";
        }

        /// <summary>
        /// Takes the print settings (a 220-column print) and, unless they were left with Esc, runs
        /// Selekcja, which gathers and prints.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, false, true, false);
            // Pushed before TaskInitialize, so the whole run, child programs included, takes place
            // with this control on the stack.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            P_szerokosc_wydruku = 220;
            v_dl_nagl_PELNEGO = 10;
            v_dl_nagl_KROTK_ = 6;
            v_NR_Strony_wydruku = 1;
            v_NR_Lini = 0;
            Czy_byl_NAGL_wydruku = false;
            v_Czy_nacis_ESC = false;
            ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
            // Receives the current values as arguments, but its results are read back from its
            // RET_ and R_ members on the following lines. A setting only takes effect here if it
            // has a matching copy below.
            ProgiPobr_PAR_Wydr_WYDRUK.Run(P_plik_LOS.Pelny_plik, v_gestosc_wydruku.Gestosc_wydruku, P_DL_strony.DL_strony_wydruku, v_EkrPrnPlik.EkrPrnPlikView, P_kody_dla_drukarki.Kody_ster_drukarki, P_szerokosc_wydruku, v_Czy_nacis_ESC);
            P_plik_LOS.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
            v_gestosc_wydruku.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
            P_DL_strony.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
            v_EkrPrnPlik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
            P_kody_dla_drukarki.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
            P_szerokosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
            // The false set earlier was only the input; this returned value decides whether
            // anything is printed.
            v_Czy_nacis_ESC = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
            // Esc skips Selekcja entirely, and TaskSelekcja then stays null.
            if (!v_Czy_nacis_ESC)
            {
                TaskSelekcja = Selekcja.Provide(this);
                TaskSelekcja.Run();
            }
            // Runs on both paths, shutting down whichever children exist, before the control is
            // removed from the stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Terminates Selekcja first and then the settings program, then calls CloseForm, which
        /// closes both again in the same order.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSelekcja != null) TaskSelekcja.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskSelekcja != null) TaskSelekcja.CloseForm();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
        }

        /// <summary>
        /// Only Selekcja receives the keys; its result is ignored and this method returns false in
        /// every case.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskSelekcja != null) TaskSelekcja.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
