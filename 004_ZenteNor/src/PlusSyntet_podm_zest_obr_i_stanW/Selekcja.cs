/*
 * Runs the printout once. Run opens the text output at the path in P_plik_LOS and points
 * TableROB_Opcje at the option file. TaskInitialize may copy the ranges back from the range
 * builder, then sets v_dl_linii. RowLoadData lets the loop body run a single time, so
 * RowInitialize starts Wydruk at most once, and skips it if Esc was pressed in the builder. Then
 * Terminate stops the child programs, the control leaves FormStack, the output is generated and
 * TableROB_Opcje's source is reset.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
    /// <summary>
    /// The selection of the printout: narrows the ranges to the chosen option list when one is
    /// used, shows the wait notice, sets the height of one plant line and runs Wydruk, which
    /// writes the report lines into this task's output; the output is generated at the end.
    /// </summary>
    public class Selekcja
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        /// <summary>
        /// Owner whose fields hold every range, flag, line counter and page setting read and
        /// written here and, through parent.parent, in Wydruk.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusSyntet_podm_zest_obr_i_stanW parent;

        /// <summary>The output the report lines of Wydruk and its tasks are appended to.</summary>
        public TextOutputEngine IOuDrukarkaEkranPlik;

        /// <summary>
        /// Each child is kept in a field so Terminate, CloseForm and ProcessKeys can reach it; null
        /// means it was never started.
        /// </summary>
        public Wydruk TaskWydruk;
        public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
        public IPlusiCentr ProgPlusiCentr;

        public Selekcja() { RegisterFields(); }

        public Selekcja(PlusSyntet_podm_zest_obr_i_stanW parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields() { reflect = new FieldStack(this, false); }

        public static Selekcja Provide(PlusSyntet_podm_zest_obr_i_stanW parentControl) { return new Selekcja(parentControl); }

        /// <summary>
        /// With an option list (v_Czy_Opcja) the range builder writes the list's assets into the
        /// option file and hands back the ranges; then the wait notice. One plant line takes 3
        /// lines wide and 6 narrow when both fixed assets and intangibles are printed, else 1 and 2.
        /// </summary>
        private void TaskInitialize()
        {
            // Without an option list the ranges the user entered in the owner stay untouched.
            if (parent.v_Czy_Opcja)
            {
                ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
                // Run takes every bound, the upper-cased user name and the literal "M". The
                // results are then read back one by one from the builder's own fields.
                ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, parent.P_GrMaj_od.SySlownik, parent.P_GrMaj_do.SySlownik, parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
                // The copy-back keeps the owner in step with the builder: the option file path,
                // each range pair, the chosen option and the Esc flag all take the builder's final
                // values, which Wydruk reads from the owner.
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
                // P_Esc becomes v_Czy_nacis_ESC, which RowInitialize checks before starting the
                // printout.
                parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
            }
            // A notice left from an earlier call is ended first, so only one is held in
            // ProgPlusiCentr.
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            ProgPlusiCentr.Run("Proszę czekać");
            bool oba = parent.P_ST.Tak_Nie_P && parent.P_WNP.Tak_Nie_P;
            // Wydruk adds v_dl_linii to v_NR_Lini after each plant block and compares the sum with
            // the page length to decide on a new page. Example: wide print with only P_ST set
            // gives oba false and 1.
            parent.v_dl_linii = parent.P_Szeroki.Tak_Nie_P ? (oba ? 3 : 1) : (oba ? 6 : 2);
        }

        /// <summary>The printout itself, unless the range builder was left with Esc.</summary>
        private void RowInitialize()
        {
            if (parent.v_Czy_nacis_ESC) return;
            // Any earlier Wydruk is ended before a new one replaces it in TaskWydruk.
            if (TaskWydruk != null) TaskWydruk.Terminate();
            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();
        }

        public virtual void Run()
        {
            // RowLoadData treats a CurrentDataRow of -1 as "not yet run", so the loop below
            // depends on the fresh control it creates here.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Created before TaskInitialize and the loop, so the Wydruk started in RowInitialize
            // has an output to append to.
            IOuDrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            // Stays on FormStack for the whole pass and is removed only after Terminate.
            FormStack.Stack.Add(executionControl);
            // TableROB_Opcje reads this trimmed option file path until ResetSource at the end of
            // Run.
            TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
            TaskInitialize();
            // RowNumber 0 is the only pass: RowLoadData stores 0 in CurrentDataRow, so the call
            // with 1 returns false and the loop ends.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Children are terminated before Generate, so lines they append while terminating
            // still reach the output.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Generate runs once; the field is then cleared.
            if (IOuDrukarkaEkranPlik != null) IOuDrukarkaEkranPlik.Generate();
            IOuDrukarkaEkranPlik = null;
            TableROB_Opcje.ResetSource();
        }

        public virtual void Terminate()
        {
            // The printout is ended first, then the range builder, then the wait notice; CloseForm
            // then closes the forms of the printout and the notice.
            if (TaskWydruk != null) TaskWydruk.Terminate();
            if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskWydruk != null) TaskWydruk.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
        }

        /// <summary>One pass: the printout runs once.</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Any value other than -1 means the single pass has already run; otherwise RowNumber
            // becomes the current row.
            if (executionControl.CurrentDataRow != -1) return false;
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go only to the printout, and false is always returned, so callers never treat a
            // key as taken here.
            if (TaskWydruk != null) TaskWydruk.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
