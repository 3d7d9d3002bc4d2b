/*
 * Prints the economic sectors of the list's year. Run seeds the print settings (density "2", width
 * 80) and hands them to the settings task, then copies every returned value back, including the
 * Esc flag. Only if Esc was not pressed does it fill both titles, show the wait notice, run Wydruk
 * (which reads the settings, titles and counters kept here) and pass the finished file to the
 * output procedure. Every helper that was created is terminated at the end, whichever way the run
 * went.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_SSGW
{
    /// <summary>
    /// Print of the economic sectors (F6 on the list), which no file holds: written from its print task
    /// Wydruk (Wydruk.cs), which keeps its print settings, header lines, page and line counters
    /// here, and as the dictionaries' Drukuj (PlusSRodzWNP's): takes the print settings (80
    /// columns by default); unless they were left with Esc, sets the titles, shows the wait
    /// notice, prints the year's sectors through Wydruk and hands the printout to the output
    /// procedure.
    /// </summary>
    public class Drukuj
    {
        /// <summary>
        /// Fifty positions; the v_operator setter passes every value through ZeroStr with this
        /// format.
        /// </summary>
        private const string format_v_operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Obsluga_wykazu parent;

        /// <summary>
        /// Created only when the user did not press Esc, so Terminate and CloseForm reach it
        /// through null checks.
        /// </summary>
        public Wydruk TaskWydruk;
        public IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
        public IPlusiCentr ProgPlusiCentr;
        public IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;

        private DataPelny_plik data_v_plik_wydr_ = new DataPelny_plik();
        private DataGestosc_wydruku data_v_gest_wydr = new DataGestosc_wydruku();
        private DataDL_strony_wydruku data_v_dl_str = new DataDL_strony_wydruku();
        private DataEkrPrnPlikView data_v_ekrdr_plik = new DataEkrPrnPlikView();
        private DataKody_ster_drukarki data_v_kody = new DataKody_ster_drukarki();
        private DataTak_Nie_P data_v_ESC = new DataTak_Nie_P();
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
        /// <summary>
        /// Starts as ZeroStr of an empty string, the same conversion the setter applies.
        /// </summary>
        private string field_v_operator = Language.ZeroStr("", format_v_operator);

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

        /// <summary>
        /// Set to 80 before the settings task runs and overwritten by its R_szerokosc_wydruku.
        /// Nothing in this class sets the header length or the line and page counters; they are
        /// kept here for Wydruk.
        /// </summary>
        public virtual int v_szer_wydr { get; set; }
        public virtual int v_dl_nagl { get; set; }
        public virtual int v_nr_linii { get; set; }
        public virtual int v_nr_strony { get; set; }
        public virtual string Formatv_operator { get { return format_v_operator; } }
        public virtual string v_operator
        {
            get { return field_v_operator; }
            set { field_v_operator = Language.ZeroStr(value, format_v_operator); }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Drukuj Provide(Obsluga_wykazu parentControl) { return new Drukuj(parentControl); }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // These are the starting values the settings task receives; the values actually used
            // are the ones it returns.
            v_gest_wydr.Gestosc_wydruku = "2";
            v_szer_wydr = 80;
            ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<IiPobr_PAR_Wydr_WYDRUK>(this);
            // Takes the current settings as input; the results are read back from its RET_ and R_
            // properties in the lines below.
            ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik_wydr_.Pelny_plik, v_gest_wydr.Gestosc_wydruku, v_dl_str.DL_strony_wydruku, v_ekrdr_plik.EkrPrnPlikView, v_kody.Kody_ster_drukarki, v_szer_wydr, v_ESC.Tak_Nie_P);
            v_plik_wydr_.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
            v_gest_wydr.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
            v_dl_str.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
            v_ekrdr_plik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
            v_kody.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
            v_szer_wydr = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
            v_ESC.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
            // When Esc was pressed, no title is set and nothing is printed or handed on; control
            // goes straight to Terminate.
            if (!v_ESC.Tak_Nie_P)
            {
                v_tytul.Linia_wydruku = "Słownik sektorów gospodarki";
                // The year comes from the list's parent and is formatted with "####", four digit
                // positions.
                v_tytul_2.Linia_wydruku = "rok " + Language.Str(parent.parent.v0_rok.Rok, "####");
                ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
                // The wait notice is shown before Wydruk starts and stays until Terminate ends the
                // helper.
                ProgPlusiCentr.Run("Proszę czekać - trwa wydruk");
                TaskWydruk = Wydruk.Provide(this);
                TaskWydruk.Run();
                ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<IiObsluga_wydrukow_WYDRUK>(this);
                // Runs only after Wydruk has written the file, and receives the file, the
                // destination and the density returned by the settings task.
                ProgiObsluga_wydrukow_WYDRUK.Run(v_plik_wydr_.Pelny_plik, v_ekrdr_plik.EkrPrnPlikView, v_gest_wydr.Gestosc_wydruku);
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Terminates the print task first, then each helper that was created, and finally
            // CloseForm closes their forms.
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
            // Only the output procedure gets the keys; the result is always false.
            if (ProgiObsluga_wydrukow_WYDRUK != null) ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
