/*
 * Builds the working file for one printout and runs the printout over it. Run creates the output
 * engine and pushes its execution control, then calls TaskInitialize. TaskInitialize may let the
 * option-list builder narrow the ranges, names the working file, shows a wait notice and fills the
 * file from the month's asset cards in Kartoteki. Wydruk then runs only if the builder did not
 * report ESC. In every case the working file is deleted and all started programs are terminated,
 * and only after that is the output generated.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
    /// <summary>
    /// The selection of the printout: narrows the ranges to the chosen option list when one is
    /// used (the list's assets go into the option file ROB_Opcje), names the working file (the
    /// procedure's v_plik_ROB), copies the month's asset cards of the chosen persons responsible
    /// into it (ROB_KASTRA, the columns Wydruk reads) and runs Wydruk, which writes the report
    /// lines into this task's output; the working file is deleted and the output generated at the
    /// end.
    /// </summary>
    public class Selekcja
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// The program whose selection parameters this task reads and, in the option branch,
        /// rewrites.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusAnal_zest_WP_Um_Am_wgMatOdpW parent;

        /// <summary>The output the report lines of Wydruk and its tasks are appended to.</summary>
        public TextOutputEngine IODrukarkaEkranPlik;

        /// <summary>Set by Rekord when a printed card carries an investment relief or a subsidy: the legend is printed at the end.</summary>
        public bool v_legenda;

        /// <summary>
        /// The source cards, the working file Kartoteki fills, and the option file that narrows it
        /// when an option list is used.
        /// </summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        public TableROB_KASTRA tableROB_KASTRA = new TableROB_KASTRA();
        public TableROB_Opcje tableROB_Opcje = new TableROB_Opcje();

        /// <summary>
        /// Stays null when ESC stopped the run; Terminate, CloseForm and ProcessKeys all check for
        /// that.
        /// </summary>
        public Wydruk TaskWydruk;
        /// <summary>
        /// Each program is taken from the class repository only when needed, and Terminate ends
        /// every one that was obtained.
        /// </summary>
        public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiCentr ProgPlusiCentr;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

        public Selekcja(PlusAnal_zest_WP_Um_Am_wgMatOdpW parentControl) { parent = parentControl; reflect = new FieldStack(this, false); }

        /// <summary>
        /// Factory used in place of the constructor; it always returns a new instance.
        /// </summary>
        public static Selekcja Provide(PlusAnal_zest_WP_Um_Am_wgMatOdpW parentControl) { return new Selekcja(parentControl); }

        /// <summary>
        /// With an option list (v_Czy_Opcja) the range builder writes the list's assets into the
        /// option file and hands back the ranges; then the working file's name, the wait notice
        /// and the cards.
        /// </summary>
        private void TaskInitialize()
        {
            // The builder works as an in/out call. The current ranges go in, and every value is
            // copied back afterwards, including the chosen option and the ESC flag that Run
            // checks. A line left out below would keep the range from before the call. Without an
            // option list, nothing here changes the ranges.
            if (parent.v_Czy_Opcja)
            {
                ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
                // The user name is passed upper-cased, and the file name, year and month are among
                // the values the builder may replace.
                ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, parent.P_GrMaj_od.SySlownik, parent.P_GrMaj_do.SySlownik, parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
                parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
                parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
                parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
                parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
                parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
                parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
                parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
                parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
                parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
                parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
                parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
                parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
                parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
                parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
                parent.P_GrMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
                parent.P_GrMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
                parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
                parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
                parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
                parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
                parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
                parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
                parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
                parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
                parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
                parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
                parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
                parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
            }
            // Passes the current working-file name and keeps the one returned. Kartoteki, Wydruk
            // and TaskFinalize all use that returned name.
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_ROB.Pelny_plik);
            parent.v_plik_ROB.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            // Any earlier wait notice is ended before a new one starts, so at most one is open at
            // a time.
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            ProgPlusiCentr.Run("Proszę czekać");
            // The sources are set on the table types before Kartoteki and reset after it, in
            // reverse order. Kartoteki's CreateTable and Insert run while they point at the
            // trimmed file names.
            TableROB_KASTRA.SetSource(Strings.STrim(parent.v_plik_ROB.Pelny_plik));
            TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
            // Runs even when the builder reported ESC, because the flag is checked only later, in
            // Run.
            Kartoteki();
            TableROB_Opcje.ResetSource();
            TableROB_KASTRA.ResetSource();
        }

        /// <summary>
        /// The asset cards of the year and month whose person responsible is in the range (and,
        /// with an option list, whose asset is in the option file), column by column as Wydruk
        /// reads them from the working file; the card keeps its dates as text, the working file as
        /// dates. Wydruk applies the other ranges.
        /// </summary>
        private void Kartoteki()
        {
            tableROB_KASTRA.CreateTable();
            // Only year, month and the person-responsible range are filtered here, with both
            // P_MatOdp_od and P_MatOdp_do included.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax)");
            tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(1, true));
            DataEngine karty = tableAMNKaSTra.GetSource();
            // P_rok and P_mc are read after the builder may have replaced them.
            karty.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.P_rok.Rok));
            karty.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.P_mc.Miesiac));
            karty.AddQuery("SyModMin", tableAMNKaSTra.PrepareSyMod(parent.P_MatOdp_od.Konto_anal_));
            karty.AddQuery("SyModMax", tableAMNKaSTra.PrepareSyMod(parent.P_MatOdp_do.Konto_anal_));
            karty.InitSource();
            // The filter is set once. For each card only KRSTMin and NrInwMin are added again, and
            // ReinitSource reruns the query.
            tableROB_Opcje.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            // Null without an option list, which lets every card of the query through.
            DataEngine opcja = parent.v_Czy_Opcja ? tableROB_Opcje.GetSource() : null;
            // Walks the rows by index until HasRow is false. An empty result inserts nothing but
            // leaves the created table in place.
            for (int i = 0; karty.HasRow(i); i++)
            {
                DataRowView row = karty.ReadRow(i);
                // KRST and NrInw are read into the card table first, because the option lookup
                // needs them before the card is copied.
                tableAMNKaSTra.ReadKRST(row);
                tableAMNKaSTra.ReadNrInw(row);
                if (opcja != null)
                {
                    opcja.AddQuery("KRSTMin", tableROB_Opcje.PrepareKRST(tableAMNKaSTra.KRST));
                    opcja.AddQuery("NrInwMin", tableROB_Opcje.PrepareNrInw(tableAMNKaSTra.NrInw));
                    opcja.ReinitSource();
                    // A card whose KRST and NrInw pair has no row in the option file is skipped,
                    // and nothing of it is written.
                    if (!opcja.HasRow(0)) continue;
                }
                tableROB_KASTRA.ResetIdentity();
                tableROB_KASTRA.ReadRok(row);
                tableROB_KASTRA.ReadMiesiac(row);
                tableROB_KASTRA.ReadSyZak(row);
                tableROB_KASTRA.ReadSyStan(row);
                tableROB_KASTRA.ReadSyMod(row);
                tableROB_KASTRA.ReadKRST(row);
                tableROB_KASTRA.ReadDSP(row);
                tableROB_KASTRA.ReadSyRodzWNP(row);
                tableROB_KASTRA.ReadNrInw(row);
                tableROB_KASTRA.ReadSyGrRoMaj(row);
                tableROB_KASTRA.ReadSyRoMaj(row);
                tableROB_KASTRA.ReadSyGoWy(row);
                tableROB_KASTRA.ReadSyRodzDz(row);
                tableROB_KASTRA.ReadSyTyp(row);
                tableROB_KASTRA.ReadWskWNP(row);
                tableROB_KASTRA.ReadSyGrWNP(row);
                tableROB_KASTRA.ReadNazwa(row);
                tableROB_KASTRA.ReadStopaBil(row);
                tableROB_KASTRA.ReadWspPodwBil(row);
                tableROB_KASTRA.ReadLiczUmAm(row);
                tableROB_KASTRA.ReadMetodaBil(row);
                tableROB_KASTRA.ReadBlokadaBil(row);
                tableROB_KASTRA.ReadStopaPod(row);
                tableROB_KASTRA.ReadWspPodwPod(row);
                tableROB_KASTRA.ReadMetodaPod(row);
                tableROB_KASTRA.ReadBlokadaPod(row);
                tableROB_KASTRA.ReadSezon(row);
                tableROB_KASTRA.ReadWspSkupNskup(row);
                tableROB_KASTRA.ReadUlgaInwNarast(row);
                tableROB_KASTRA.ReadDotacNKUPNarast(row);
                tableROB_KASTRA.ReadUmBiezMM(row);
                tableROB_KASTRA.ReadUmBiezRR(row);
                tableROB_KASTRA.ReadUmKorMM(row);
                tableROB_KASTRA.ReadUmKorRR(row);
                tableROB_KASTRA.ReadWPBrutto(row);
                tableROB_KASTRA.ReadUmNarast(row);
                tableROB_KASTRA.ReadAmBilBiezMM(row);
                tableROB_KASTRA.ReadAmBilKorMM(row);
                tableROB_KASTRA.ReadAmBilBiezRR(row);
                tableROB_KASTRA.ReadAmBilKorRR(row);
                tableROB_KASTRA.ReadAmPodBiezMM(row);
                tableROB_KASTRA.ReadAmPodKorMM(row);
                tableROB_KASTRA.ReadAmPodBiezRR(row);
                tableROB_KASTRA.ReadAmPodKorRR(row);
                tableROB_KASTRA.ReadAmNKUPRR(row);
                tableROB_KASTRA.ReadAmNKUPMM(row);
                tableROB_KASTRA.ReadWskRozchCa(row);
                tableROB_KASTRA.ReadIloCzSkl(row);
                tableROB_KASTRA.ReadNrFabr(row);
                // The dates are the only columns passed through the card table's properties
                // instead of a Read on the working table.
                tableAMNKaSTra.ReadDzEkspl(row);
                tableAMNKaSTra.ReadDzZakup(row);
                tableAMNKaSTra.ReadDzPrzych(row);
                tableAMNKaSTra.ReadDzRozch(row);
                tableROB_KASTRA.DzEkspl = tableAMNKaSTra.DzEkspl;
                tableROB_KASTRA.DzZakup = tableAMNKaSTra.DzZakup;
                tableROB_KASTRA.DzPrzych = tableAMNKaSTra.DzPrzych;
                tableROB_KASTRA.DzRozch = tableAMNKaSTra.DzRozch;
                // One insert for each card that passed both the query and the option lookup.
                tableROB_KASTRA.Insert();
            }
        }

        /// <summary>Deletes the working file.</summary>
        private void TaskFinalize()
        {
            // Runs whether or not Wydruk ran, so the working file named in TaskInitialize is
            // always deleted. v_plik_ROB takes the value the program returns.
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(parent.v_plik_ROB.Pelny_plik);
            parent.v_plik_ROB.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // The output goes to the file named by P_plik_LOS, and the engine exists before any
            // task of the run starts.
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // Within this class, only the option branch of TaskInitialize can set this flag.
            if (!parent.v_Czy_nacis_ESC)
            {
                TaskWydruk = Wydruk.Provide(this);
                TaskWydruk.Run();
            }
            TaskFinalize();
            // The order matters: programs and forms are ended, the execution control is removed,
            // and only then is the output generated, once. The reference is cleared afterwards.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
        }

        /// <summary>
        /// Ends Wydruk and every program that was obtained, skipping any never started, then closes
        /// the forms.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskWydruk != null) TaskWydruk.Terminate();
            if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.Terminate();
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskWydruk != null) TaskWydruk.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
        }

        /// <summary>
        /// Hands keys to Wydruk if it exists and always returns false, whatever Wydruk does with
        /// them.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskWydruk != null) TaskWydruk.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
