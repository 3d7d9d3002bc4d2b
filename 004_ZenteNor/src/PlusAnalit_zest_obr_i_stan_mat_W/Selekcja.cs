/*
 * Runs one printout pass in a fixed order. Run opens the text output on parent.P_plik_LOS, pushes
 * its ExecutionControl onto FormStack and points ROB_Opcje at the option file; TaskInitialize then
 * settles the ranges and fills the working table. The single-pass loop calls RowInitialize, which
 * runs Wydruk unless Esc was recorded. Afterwards the working table is detached, TaskFinalize
 * deletes its file, Terminate ends every provided task, the control is popped, and only then is
 * the output generated. The parent's fields are the shared state: procedures read them and their
 * results are written back.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    /// <summary>
    /// The selection of the printout: narrows the ranges to the chosen option list when one is
    /// used (the list's assets go into the option file ROB_Opcje that Rob_ROB checks), names the
    /// working file (the procedure's v_plik_rob), lets Rob_ROB copy the asset cards in the ranges
    /// into it (ROB_KASTRA) and runs Wydruk, which writes the report lines into this task's output;
    /// the working file is deleted and the output generated at the end.
    /// </summary>
    public class Selekcja
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public PlusAnalit_zest_obr_i_stan_mat_W parent;

        /// <summary>The output the report lines of Wydruk and its tasks are appended to.</summary>
        public TextOutputEngine IODrukarkaEkranPlik;

        /// <summary>
        /// Each task and called procedure is kept in a field so that a new run terminates the
        /// earlier instance first, and so that Terminate and CloseForm can end whichever ones were
        /// created. A null field means it was never provided.
        /// </summary>
        public Wydruk TaskWydruk;
        public Rob_ROB TaskRob_ROB;
        public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiCentr ProgPlusiCentr;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

        public Selekcja() { RegisterFields(); }

        public Selekcja(PlusAnalit_zest_obr_i_stan_mat_W parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Selekcja Provide(PlusAnalit_zest_obr_i_stan_mat_W parentControl) { return new Selekcja(parentControl); }

        /// <summary>
        /// With an option list (v_Czy_Opcja) the range builder writes the list's assets into the
        /// option file and hands back the ranges; then the working file's name, the wait notice,
        /// and Rob_ROB copies the asset cards.
        /// </summary>
        private void TaskInitialize()
        {
            // Without an option list the ranges stay exactly as the parent holds them.
            if (parent.v_Czy_Opcja)
            {
                ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
                // The last argument is "N" when P_narast is set and "M" otherwise; the user name
                // is passed upper-cased.
                ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, parent.P_GrMaj_od.SySlownik, parent.P_GrMaj_do.SySlownik, parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, parent.P_narast.Tak_Nie_P ? "N" : "M");
                // Every range is copied back, so the parent's values are replaced even where the
                // procedure left them as they were. P_KRST_od and P_KRST_do are taken as they
                // stand, with no sub-field.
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
                // This flag is what RowInitialize tests, so an Esc inside the range builder stops
                // the printout.
                parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
            }
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            ProgPlusiNazwa_ROB_losowy.Run(parent.v_plik_rob.Pelny_plik);
            // The name passed in is replaced by the one the procedure returns, and every later
            // step uses it.
            parent.v_plik_rob.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            // Any earlier notice is terminated before a new one is provided, so only one is held
            // at a time.
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            ProgPlusiCentr.Run("Proszę czekać - zbieram dane");
            // The source must point at the working file before CreateTable and before Rob_ROB
            // runs.
            TableROB_KASTRA.SetSource(Strings.STrim(parent.v_plik_rob.Pelny_plik));
            new TableROB_KASTRA().CreateTable();
            // The same replace-then-run pattern as for the notice keeps a single Rob_ROB instance.
            if (TaskRob_ROB != null) TaskRob_ROB.Terminate();
            TaskRob_ROB = Rob_ROB.Provide(this);
            TaskRob_ROB.Run();
        }

        /// <summary>Deletes the working file.</summary>
        private void TaskFinalize()
        {
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(parent.v_plik_rob.Pelny_plik);
            // The procedure hands back a value for the file name, which overwrites v_plik_rob.
            parent.v_plik_rob.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }

        /// <summary>The printout itself, unless the range builder or the copying was left with Esc.</summary>
        private void RowInitialize()
        {
            // After Esc, Wydruk never runs; Run still generates the output, but it gets no lines
            // from Wydruk.
            if (parent.v_Czy_nacis_ESC) return;
            if (TaskWydruk != null) TaskWydruk.Terminate();
            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();
        }

        /// <summary>The option file and the working file are the tables' sources while the printout runs.</summary>
        private void InitDatabaseNames()
        {
            // Run calls this before TaskInitialize, so the source uses the option file name the
            // parent holds at that moment.
            TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // The output is created before any task runs, so Wydruk can write into it. It is
            // generated only at the end of Run.
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            // The control stays on the stack while tasks run and is removed after Terminate.
            FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            // RowLoadData returns true once, so RowInitialize runs at most one time.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // The working table is detached before TaskFinalize deletes its file.
            TableROB_KASTRA.ResetSource();
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Generate follows Terminate, so all writes are finished. The field is cleared
            // afterwards, and ROB_Opcje is detached last.
            if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
            TableROB_Opcje.ResetSource();
        }

        public virtual void Terminate()
        {
            if (TaskWydruk != null) TaskWydruk.Terminate();
            if (TaskRob_ROB != null) TaskRob_ROB.Terminate();
            if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.Terminate();
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
            // Terminate always finishes with CloseForm, which only closes Wydruk, Rob_ROB and the
            // notice.
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskWydruk != null) TaskWydruk.CloseForm();
            if (TaskRob_ROB != null) TaskRob_ROB.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
        }

        /// <summary>One pass: the printout runs once.</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Trace: with CurrentDataRow at -1, the call with 0 sets it to 0 and returns true. The
            // call with 1 sees 0 and returns false, which ends the loop.
            if (executionControl.CurrentDataRow != -1) return false;
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go only to Wydruk; this method always reports false.
            if (TaskWydruk != null) TaskWydruk.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
