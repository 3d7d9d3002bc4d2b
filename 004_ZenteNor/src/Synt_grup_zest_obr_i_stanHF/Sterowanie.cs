/*
 * Drives the report: it opens a text output engine on the file named by P_plik_LOS, points three
 * ROB tables at files named in the parent, and then prepares and runs the report tasks.
 * TaskInitialize may let a range-building procedure rewrite the parent's range parameters, and
 * then shows a message through IPlusiCentr. The single pass of the row loop settles the zakl and
 * StanKosz start values, derives three print flags on the parent, and runs Mc_Od_Do and then,
 * unless v_Czy_nacis_ESC is set, ZakPlusStan. All state passes through parent fields that each
 * step reads and writes in turn. Afterwards the children are terminated, the output is generated
 * and the table sources are reset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.Synt_grup_zest_obr_i_stanHF
{
// PROGRAM Synt_grup_zest_obr_i_stanHF, PRINT COPIES PARAMETR (Plik_LOS.Pelny_plik)
public class Sterowanie {
    // Fields
    public ExecutionControl executionControl;
    public FieldStack reflect;
    /// <summary>
    /// Created in Run before any child starts. It is set back to null at the end of Run, after
    /// Generate, so outside Run it is null.
    /// </summary>
    public TextOutputEngine IODrukarkaEkranPlik = null;

    // Parent access
    [ParentProgram (false, true)]
    public Synt_grup_zest_obr_i_stanHF parent;

    // Child references
    public Mc_Od_Do TaskMc_Od_Do;
    public ZakPlusStan TaskZakPlusStan;
    /// <summary>
    /// Procedure references obtained from ClassRepository. Each is replaced whenever its step runs,
    /// and each is terminated and closed in Terminate and CloseForm if set.
    /// </summary>
    public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
    public IPlusiCentr ProgPlusiCentr;
    public IPlusCzy_1_zaklad_PROC ProgPlusCzy_1_zaklad_PROC;
    public IPlusCzy_1_stan_w_zakl_PROC ProgPlusCzy_1_stan_w_zakl_PROC;

    // Constructor
    public Sterowanie() {
        RegisterFields();
    }

    // Parent Constructor
    public Sterowanie(Synt_grup_zest_obr_i_stanHF parentControl) {
        this.parent = parentControl;
        RegisterFields();
    }

    private void RegisterFields() {
        reflect = new FieldStack(this, false);
    }

    // Provide static method with parent parameter
    public static Sterowanie Provide(Synt_grup_zest_obr_i_stanHF parentControl) {
        return new Sterowanie(parentControl);
    }

    private void TaskInitialize() {
        // The range-building procedure runs only when v_Czy_Opcja is set; otherwise the parent's
        // range parameters stay as they are.
        if (parent.v_Czy_Opcja) {
            ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
            // Every range bound is passed together with the upper-cased name of user 0. The last
            // argument is "M" when P_miesiecznie is set and "N" otherwise.
            ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc_Od.Miesiac, parent.P_rok_Od.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, parent.P_GrMaj_od.SySlownik, parent.P_GrMaj_do.SySlownik, parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, Users.User(0).ToUpper(), parent.v_wybr_opcja, parent.v_Czy_nacis_ESC, parent.P_miesiecznie.Tak_Nie_P ? "M" : "N");
            // Each value is copied back from the procedure's properties. After this block the
            // parent holds whatever the procedure left there, including v_wybr_opcja and the ESC
            // flag that later gates ZakPlusStan.
            parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
            parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
            // Only the start month and year are taken back here. P_mc_Do and P_rok_Do, which
            // Mc_Od_Do also reads, keep their earlier values.
            parent.P_mc_Od.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
            parent.P_rok_Od.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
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
            parent.v_wybr_opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
            parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
        }
        // Any previous IPlusiCentr is terminated before a new one is provided and run with the
        // fixed message text.
        if (ProgPlusiCentr != null) {
            ProgPlusiCentr.Terminate();
        }
        ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
        ProgPlusiCentr.Run("Proszę czekać");
    }

    private void RowInitialize() {
        // The order matters: Czy_1_zaklad may rewrite P_zakl_od, which is then passed to
        // Czy_1_stan_w_zakl. That call may rewrite P_zakl_od again together with P_StanKosz_od,
        // all before the flags below are computed.
        ProgPlusCzy_1_zaklad_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_zaklad_PROC>(this);
        ProgPlusCzy_1_zaklad_PROC.Run(parent.v0_rok.Rok, parent.v_1_zaklad, parent.P_zakl_od.SY_zakladu_Z);
        parent.v_1_zaklad = ProgPlusCzy_1_zaklad_PROC.RET_Czy_jeden_zakl;
        parent.P_zakl_od.SY_zakladu_Z = ProgPlusCzy_1_zaklad_PROC.RET_SyZak.SY_zakladu_Z;
        ProgPlusCzy_1_stan_w_zakl_PROC = ClassRepository.Repository.Provide<IPlusCzy_1_stan_w_zakl_PROC>(this);
        ProgPlusCzy_1_stan_w_zakl_PROC.Run(parent.v0_rok.Rok, parent.v_1_stan_, parent.P_zakl_od.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_);
        parent.v_1_stan_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_Czy_jedno_stan_;
        parent.P_zakl_od.SY_zakladu_Z = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyZak.SY_zakladu_Z;
        parent.P_StanKosz_od.Konto_anal_ = ProgPlusCzy_1_stan_w_zakl_PROC.RET_SyStan.Konto_anal_;
        // True only when P_Zbiorowka is off, and then only when the StanKosz bounds differ, or
        // when they are equal, v_1_stan_ is set and both zakl bounds are equal. Example: equal
        // StanKosz bounds, v_1_stan_ true, equal zakl bounds and P_Zbiorowka off give true; the
        // same with different zakl bounds gives false.
        parent.v_druk_StanKosz = (parent.P_StanKosz_od.Konto_anal_ != parent.P_StanKosz_do.Konto_anal_ || (parent.P_StanKosz_od.Konto_anal_ == parent.P_StanKosz_do.Konto_anal_ && parent.v_1_stan_ && parent.P_zakl_od.SY_zakladu_Z == parent.P_zakl_do.SY_zakladu_Z)) && !parent.P_Zbiorowka.Tak_Nie_P;
        // Set when the zakl bounds differ and P_Zbiorowka is off.
        parent.v_druk_Zakl = parent.P_zakl_od.SY_zakladu_Z != parent.P_zakl_do.SY_zakladu_Z && !parent.P_Zbiorowka.Tak_Nie_P;
        // Set when P_Zbiorowka is on or the zakl bounds differ. So with differing zakl bounds and
        // P_Zbiorowka off, both v_druk_Zakl and this flag are true.
        parent.v_druk_Zbiorowka = parent.P_Zbiorowka.Tak_Nie_P || parent.P_zakl_od.SY_zakladu_Z != parent.P_zakl_do.SY_zakladu_Z;
        // Mc_Od_Do runs only after the flags and range values above are final; it reads the month
        // and year range through this task.
        TaskMc_Od_Do = Mc_Od_Do.Provide(this);
        TaskMc_Od_Do.Run();
        // A true v_Czy_nacis_ESC skips ZakPlusStan, whether the range-building procedure returned
        // it or it was already set.
        if (!parent.v_Czy_nacis_ESC) {
            TaskZakPlusStan = ZakPlusStan.Provide(this);
            TaskZakPlusStan.Run();
        }
    }

    private void InitDatabaseNames() {
        // Each table source is set from a trimmed file name before TaskInitialize and the row
        // loop, so every child started later sees these sources. Run resets them at its end.
        TableROBZbiorowka.SetSource(Strings.STrim(parent.v_Plik_ROB_Zbiorowka.Pelny_plik));
        TableROB_Ster_Zbiorowki.SetSource(Strings.STrim(parent.v_Plik_ROB_Ster.Pelny_plik));
        TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
    }

    // Run the function
    public virtual void Run() {
        executionControl = new ExecutionControl('Q', true, true, true, true);
        IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
        FormStack.Stack.Add(executionControl);
        InitDatabaseNames();
        TaskInitialize();
        for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
            RowInitialize();
            executionControl.ApplicationEvents();
        }
        // Children are terminated and closed, and the control is removed from FormStack, before
        // the collected output is generated. The engine reference is then dropped and the three
        // table sources are reset.
        Terminate();
        FormStack.Stack.Remove(executionControl);
        if (IODrukarkaEkranPlik != null) {
            IODrukarkaEkranPlik.Generate();
        }
        IODrukarkaEkranPlik = null;
        TableROBZbiorowka.ResetSource();
        TableROB_Ster_Zbiorowki.ResetSource();
        TableROB_Opcje.ResetSource();
    }

    // Task termination
    public virtual void Terminate() {
        if (TaskMc_Od_Do != null) {
            TaskMc_Od_Do.Terminate();
        }
        if (TaskZakPlusStan != null) {
            TaskZakPlusStan.Terminate();
        }
        if (ProgPlusBudowanie_zakresu_PROC != null) {
            ProgPlusBudowanie_zakresu_PROC.Terminate();
        }
        if (ProgPlusiCentr != null) {
            ProgPlusiCentr.Terminate();
        }
        if (ProgPlusCzy_1_zaklad_PROC != null) {
            ProgPlusCzy_1_zaklad_PROC.Terminate();
        }
        if (ProgPlusCzy_1_stan_w_zakl_PROC != null) {
            ProgPlusCzy_1_stan_w_zakl_PROC.Terminate();
        }
        // CloseForm runs only after all six children have been terminated.
        CloseForm();
    }

    // CloseForm called during termination
    public virtual void CloseForm() {
        if (TaskMc_Od_Do != null) {
            TaskMc_Od_Do.CloseForm();
        }
        if (TaskZakPlusStan != null) {
            TaskZakPlusStan.CloseForm();
        }
        if (ProgPlusBudowanie_zakresu_PROC != null) {
            ProgPlusBudowanie_zakresu_PROC.CloseForm();
        }
        if (ProgPlusiCentr != null) {
            ProgPlusiCentr.CloseForm();
        }
        if (ProgPlusCzy_1_zaklad_PROC != null) {
            ProgPlusCzy_1_zaklad_PROC.CloseForm();
        }
        if (ProgPlusCzy_1_stan_w_zakl_PROC != null) {
            ProgPlusCzy_1_stan_w_zakl_PROC.CloseForm();
        }
    }

    // Row retrieval from database, loading of data
    public virtual bool RowLoadData(int RowNumber) {
        executionControl.DisableKeys = true;
        bool result;
        bool BreakLoop = true;
        BreakLoop = BreakLoop || Keyboard.PoolEscKey();
        // BreakLoop is true before this check, so any call after CurrentDataRow has left -1
        // returns false. The first passing call sets CurrentDataRow to 0, so the loop body runs at
        // most once.
        if (executionControl.CurrentDataRow != -1) {
            if (BreakLoop) {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        result = DataInitialize(RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        if (result) {
            executionControl.DisableKeys = false;
            return true;
        } else {
            executionControl.DisableKeys = false;
            return false;
        }
    }

    private bool DataInitialize(int RowNumber) {

        // No record is read, so the row counts as loaded whenever the check above lets it through.
        return true;
    }

    // Keys handling
    public virtual bool ProcessKeys(bool sendKeyBack) {
        // Keys go to every existing child except ProgPlusiCentr, and the result is false
        // regardless.
        if (TaskMc_Od_Do != null) {
            TaskMc_Od_Do.ProcessKeys(sendKeyBack);
        }
        if (TaskZakPlusStan != null) {
            TaskZakPlusStan.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusBudowanie_zakresu_PROC != null) {
            ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusCzy_1_zaklad_PROC != null) {
            ProgPlusCzy_1_zaklad_PROC.ProcessKeys(sendKeyBack);
        }
        if (ProgPlusCzy_1_stan_w_zakl_PROC != null) {
            ProgPlusCzy_1_stan_w_zakl_PROC.ProcessKeys(sendKeyBack);
        }
        return false;
    }
}
}
