/*
 * Prints the year's WNP kinds from inside the list task Obsluga_wykazu, which it is built with,
 * and reads the year through that task's own parent. The settings, titles and header values live
 * in Data objects and int or string fields. Each is registered in reflect under a display name, so
 * a task holding this instance can read and write them. Every child (the settings program, the
 * notice, Wydruk and the output procedure) is provided only when Run reaches its step. Terminate,
 * at the end of Run, takes down whichever children exist.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSRodzWNP
{
    /// <summary>
    /// Print of the kinds of WNP (F6 on the list), as the WNP groups dictionary's Drukuj: takes the print
    /// settings (80 columns by default); unless they were left with Esc, sets the titles, shows
    /// the wait notice, prints the year's kinds through Wydruk and hands the printout to the
    /// output procedure. Wydruk keeps its header lines, page and line counters here.
    /// </summary>
    public class Drukuj
    {
        /// <summary>
        /// Masks for the string forms. v_operator's mask shapes its stored text, and v_nr_strony's
        /// mask is used by its string property.
        /// </summary>
        private const string format_v_szer_wydr = "###";
        private const string format_v_dl_nagl = "###";
        private const string format_v_operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        private const string format_v_nr_linii = "###";
        private const string format_v_nr_strony = "###";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// The print settings, as the settings program returns them. After printing, Run hands the
        /// file, destination and density to the output procedure.
        /// </summary>
        private DataPelny_plik data_v_plik_wydr_ = new DataPelny_plik();
        private DataGestosc_wydruku data_v_gest_wydr = new DataGestosc_wydruku();
        private DataDL_strony_wydruku data_v_dl_str = new DataDL_strony_wydruku();
        private DataEkrPrnPlikView data_v_ekrdr_plik = new DataEkrPrnPlikView();
        private DataKody_ster_drukarki data_v_kody = new DataKody_ster_drukarki();
        private DataTak_Nie_P data_v_ESC = new DataTak_Nie_P();
        /// <summary>
        /// The header lines v_N1 to v_N6, v_czasdata, v_symbol, v_operator, v_dl_nagl and the line
        /// and page numbers are only registered here; nothing in this class writes them.
        /// </summary>
        private DataLinia_wydruku data_v_N1 = new DataLinia_wydruku();
        private DataLinia_wydruku data_V_N2 = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_N3 = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_N4 = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_N5 = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_N6 = new DataLinia_wydruku();
        private DataCzasData_wydruk data_v_czasdata = new DataCzasData_wydruk();
        private DataLinia_wydruku data_v_tytul = new DataLinia_wydruku();
        private DataLinia_wydruku data_v_tytul_2 = new DataLinia_wydruku();
        private DataSymbol_wydawnictwa data_v_symbol = new DataSymbol_wydawnictwa();
        public int field_v_szer_wydr;
        public bool isDirty_v_szer_wydr;
        public int field_v_dl_nagl;
        public bool isDirty_v_dl_nagl;
        public string field_v_operator = Language.ZeroStr("", format_v_operator);
        public bool isDirty_v_operator;
        public int field_v_nr_linii;
        public bool isDirty_v_nr_linii;
        public int field_v_nr_strony;
        public bool isDirty_v_nr_strony;

        /// <summary>
        /// Run needs this parent, because the year in the second title is read as
        /// parent.parent.v0_Rok.Rok. Only the constructor that takes the list sets it.
        /// </summary>
        [ParentProgram(false, true)]
        public Obsluga_wykazu parent;

        /// <summary>
        /// Each child stays null until Run reaches the step that provides it, which is why
        /// Terminate, CloseForm and ProcessKeys test every one.
        /// </summary>
        public Wydruk TaskWydruk;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IPlusiCentr ProgPlusiCentr;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

        public event EventHandler eventUpdate_v_szer_wydr;
        public event EventHandler eventUpdate_v_dl_nagl;
        public event EventHandler eventUpdate_v_operator;
        public event EventHandler eventUpdate_v_nr_linii;
        public event EventHandler eventUpdate_v_nr_strony;

        /// <summary>
        /// Both constructors run RegisterFields; only the second sets parent.
        /// </summary>
        public Drukuj() { RegisterFields(); }

        public Drukuj(Obsluga_wykazu parentControl) { parent = parentControl; RegisterFields(); }

        public virtual DataPelny_plik v_plik_wydr_ { get { return data_v_plik_wydr_; } }
        public virtual DataGestosc_wydruku v_gest_wydr { get { return data_v_gest_wydr; } }
        public virtual DataDL_strony_wydruku v_dl_str { get { return data_v_dl_str; } }
        public virtual DataEkrPrnPlikView v_ekrdr_plik { get { return data_v_ekrdr_plik; } }
        public virtual DataKody_ster_drukarki v_kody { get { return data_v_kody; } }
        public virtual DataTak_Nie_P v_ESC { get { return data_v_ESC; } }
        public virtual DataLinia_wydruku v_N1 { get { return data_v_N1; } }
        public virtual DataLinia_wydruku V_N2 { get { return data_V_N2; } }
        public virtual DataLinia_wydruku v_N3 { get { return data_v_N3; } }
        public virtual DataLinia_wydruku v_N4 { get { return data_v_N4; } }
        public virtual DataLinia_wydruku v_N5 { get { return data_v_N5; } }
        public virtual DataLinia_wydruku v_N6 { get { return data_v_N6; } }
        public virtual DataCzasData_wydruk v_czasdata { get { return data_v_czasdata; } }
        public virtual DataLinia_wydruku v_tytul { get { return data_v_tytul; } }
        public virtual DataLinia_wydruku v_tytul_2 { get { return data_v_tytul_2; } }
        public virtual DataSymbol_wydawnictwa v_symbol { get { return data_v_symbol; } }


        public virtual string Formatv_operator { get { return format_v_operator; } }

        public virtual int v_szer_wydr
        {
            get { return field_v_szer_wydr; }
            // Stores the value, marks it dirty and raises the event only on a real change. Setting
            // 80 while the field already holds 80 does nothing.
            set { if (field_v_szer_wydr != value) { field_v_szer_wydr = value; isDirty_v_szer_wydr = true; if (eventUpdate_v_szer_wydr != null) eventUpdate_v_szer_wydr(this, null); } }
        }

        public virtual int v_dl_nagl
        {
            get { return field_v_dl_nagl; }
            set { if (field_v_dl_nagl != value) { field_v_dl_nagl = value; isDirty_v_dl_nagl = true; if (eventUpdate_v_dl_nagl != null) eventUpdate_v_dl_nagl(this, null); } }
        }

        public virtual string v_operator
        {
            get { return field_v_operator; }
            set
            {
                // The value is compared and stored in its ZeroStr form under the operator mask.
                // Two inputs with the same form count as no change, so no flag is set and no event
                // fires.
                if (field_v_operator != Language.ZeroStr(value, format_v_operator))
                {
                    field_v_operator = Language.ZeroStr(value, format_v_operator);
                    isDirty_v_operator = true;
                    if (eventUpdate_v_operator != null) eventUpdate_v_operator(this, null);
                }
            }
        }

        public virtual int v_nr_linii
        {
            get { return field_v_nr_linii; }
            set { if (field_v_nr_linii != value) { field_v_nr_linii = value; isDirty_v_nr_linii = true; if (eventUpdate_v_nr_linii != null) eventUpdate_v_nr_linii(this, null); } }
        }

        public virtual int v_nr_strony
        {
            get { return field_v_nr_strony; }
            set { if (field_v_nr_strony != value) { field_v_nr_strony = value; isDirty_v_nr_strony = true; if (eventUpdate_v_nr_strony != null) eventUpdate_v_nr_strony(this, null); } }
        }

        public virtual string v_nr_strony_String
        {
            get { return Language.Str(v_nr_strony, format_v_nr_strony); }
            // Parsed with Language.ValInt under the page mask, then stored through v_nr_strony.
            // The flag and event therefore fire only if the page number actually changes.
            set { v_nr_strony = Language.ValInt(value, format_v_nr_strony, null, 0); }
        }

        private void RegisterFields()
        {
            // reflect is created first because every Register call uses it. The names given are
            // display names (such as "v-nr strony"), not the C# names. Each plain field gets a
            // getter, a setter through its property, a raw setter and a dirty check.
            reflect = new FieldStack(this, false);
            data_v_plik_wydr_.Register(reflect, "v-plik");
            data_v_gest_wydr.Register(reflect, "v-gest.wydr");
            data_v_dl_str.Register(reflect, "v-dl.str.");
            data_v_ekrdr_plik.Register(reflect, "v-ekr/dr./plik");
            data_v_kody.Register(reflect, "v-kody druk");
            reflect.Register("v-szer.wydr.", null, typeof(int), delegate { return v_szer_wydr; }, delegate (object val) { v_szer_wydr = (int)val; }, delegate (object val) { field_v_szer_wydr = (int)val; }, delegate { return isDirty_v_szer_wydr; });
            data_v_ESC.Register(reflect, "v-esc");
            data_v_N1.Register(reflect, "v-N1");
            data_V_N2.Register(reflect, "v-N2");
            data_v_N3.Register(reflect, "v-N3");
            data_v_N4.Register(reflect, "v-N4");
            data_v_N5.Register(reflect, "v-N5");
            data_v_N6.Register(reflect, "v-N6");
            reflect.Register("v-dl.nagl", null, typeof(int), delegate { return v_dl_nagl; }, delegate (object val) { v_dl_nagl = (int)val; }, delegate (object val) { field_v_dl_nagl = (int)val; }, delegate { return isDirty_v_dl_nagl; });
            data_v_czasdata.Register(reflect, "v-czas/data");
            data_v_tytul.Register(reflect, "v-tytul");
            data_v_tytul_2.Register(reflect, "v-tytul 2");
            data_v_symbol.Register(reflect, "v-symbol");
            reflect.Register("v-operator", null, typeof(string), delegate { return v_operator; }, delegate (object val) { v_operator = (string)val; }, delegate (object val) { field_v_operator = (string)val; }, delegate { return isDirty_v_operator; });
            reflect.Register("v-nr linii", null, typeof(int), delegate { return v_nr_linii; }, delegate (object val) { v_nr_linii = (int)val; }, delegate (object val) { field_v_nr_linii = (int)val; }, delegate { return isDirty_v_nr_linii; });
            reflect.Register("v-nr strony", null, typeof(int), delegate { return v_nr_strony; }, delegate (object val) { v_nr_strony = (int)val; }, delegate (object val) { field_v_nr_strony = (int)val; }, delegate { return isDirty_v_nr_strony; });
        }

        public static Drukuj Provide(Obsluga_wykazu parentControl) { return new Drukuj(parentControl); }

        /// <summary>
        /// The print settings first (80 columns by default); with Esc there nothing is printed.
        /// </summary>
        public virtual void Run()
        {
            // The control stays on FormStack from here until after Terminate. That span covers the
            // settings call, the notice, the print and the output call.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // Density "2" and width 80 are only starting values handed to the settings program.
            // The assignments after the call replace all seven settings with its returns, so if it
            // hands back 132, the width printed with is 132, not 80.
            v_gest_wydr.Gestosc_wydruku = "2";
            v_szer_wydr = 80;
            ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
            ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik_wydr_.Pelny_plik, v_gest_wydr.Gestosc_wydruku, v_dl_str.DL_strony_wydruku, v_ekrdr_plik.EkrPrnPlikView, v_kody.Kody_ster_drukarki, v_szer_wydr, v_ESC.Tak_Nie_P);
            // Each setting is copied out of the program's return objects into this instance's own
            // Data objects, which Wydruk and the output procedure use from here on.
            v_plik_wydr_.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
            v_gest_wydr.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
            v_dl_str.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
            v_ekrdr_plik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
            v_kody.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
            v_szer_wydr = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
            v_ESC.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
            // Esc in the settings skips the titles, the notice, the print and the output. Only the
            // settings program exists then, so it is the only child terminated below.
            if (!v_ESC.Tak_Nie_P)
            {
                // Both titles are set before Wydruk is provided and run, so they are already in
                // place when it prints.
                v_tytul.Linia_wydruku = "Słownik rodzajów WNP";
                // The year comes from the grandparent's v0_Rok.Rok, formatted through Language.Str
                // with a four-place mask.
                v_tytul_2.Linia_wydruku = "rok " + Language.Str(parent.parent.v0_Rok.Rok, "####");
                ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
                // The wait notice goes up before printing starts, and it stays alive until
                // Terminate.
                ProgPlusiCentr.Run("Proszę czekać - trwa wydruk");
                TaskWydruk = Wydruk.Provide(this);
                TaskWydruk.Run();
                // The output procedure runs last, once Wydruk has returned, with the file,
                // destination and density from the settings.
                ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
                ProgiObsluga_wydrukow_WYDRUK.Run(v_plik_wydr_.Pelny_plik, v_ekrdr_plik.EkrPrnPlikView, v_gest_wydr.Gestosc_wydruku);
            }
            // Terminate runs on both paths, the printed one and the Esc one, before the control
            // leaves FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Order: the printout, the settings program, the notice and the output procedure, then
            // CloseForm on every one of them again.
            if (TaskWydruk != null) TaskWydruk.Terminate();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskWydruk != null) TaskWydruk.CloseForm();
            if (ProgiPobr_PAR_Wydr_WYDRUK != null) ProgiPobr_PAR_Wydr_WYDRUK.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Only the output procedure receives the keys; the result is always false.
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
