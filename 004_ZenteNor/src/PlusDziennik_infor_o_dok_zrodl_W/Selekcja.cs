/*
 * Drives one data-collection and printing pass for the parent program. Run opens a text output
 * engine on the parent's output path and points two tables at file paths held by the parent. It
 * then optionally lets a range-building program revise the parent's selection ranges, shows a wait
 * message and starts the Dokoper_ROB task. After that it lets RowLoadData decide how many times
 * the Wydruk print task runs. Finally it terminates and closes every child it holds, generates the
 * output and resets both table sources.
 */
namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    using ZenteNor.AllPrograms;

    public class Selekcja
    {
        /// <summary>
        /// Created fresh in each Run and pushed onto the shared form stack for the duration of the
        /// pass. RowLoadData uses it to toggle key handling and to record the current row.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields, so both constructors set it.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        /// <summary>
        /// Exists only during Run. It is created before any task starts, generated after all tasks
        /// have been terminated, and then set back to null.
        /// </summary>
        public KMPRuntime.Report.TextOutputEngine IODrukarkaEkranPlik;

        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public PlusDziennik_infor_o_dok_zrodl_W parent;

        public Wydruk TaskWydruk;

        public Dokoper_ROB TaskDokoper_ROB;
        public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
        public IPlusiCentr ProgPlusiCentr;

        public Selekcja()
        {
            this.RegisterFields();
        }

        public Selekcja(PlusDziennik_infor_o_dok_zrodl_W parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
        }

        /// <summary>
        /// Factory that returns a new instance bound to the given parent, so registration always
        /// happens through the parent-taking constructor.
        /// </summary>
        public static Selekcja Provide(PlusDziennik_infor_o_dok_zrodl_W parentControl)
        {
            return new Selekcja(parentControl);
        }

        /// <summary>
        /// Runs once per Run, after the table sources are set and before the row loop begins.
        /// </summary>
        private void TaskInitialize()
        {
            // The range program is fetched and run only when the parent's option flag is set.
            // Otherwise the parent's ranges are left exactly as they are.
            if (parent.v_Czy_Opcja)
            {
                ProgPlusBudowanie_zakresu_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
                // Passes the parent's current ranges plus several fixed values: an empty string
                // paired with ten "z" characters, the upper-cased name of user 0, and "M".
                ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc_do.Miesiac, parent.P_rok_do.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, "", KMPRuntime.Lang.Strings.Repeat("z", 10), parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, KMPRuntime.Auth.Users.User(0).ToUpper(), parent.v_wybr_Opcja, parent.v_Czy_nacis_ESC, "M");
                // After the run, every value the range program returns is copied back onto the
                // parent. This means the parent already holds the revised ranges, option and
                // escape flag before the later tasks start.
                parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
                parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
                parent.P_mc_do.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
                parent.P_rok_do.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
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
            // Any earlier instance is terminated before being replaced, so at most one is held at
            // a time.
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.Terminate();
            }

            ProgPlusiCentr = KMPRuntime.Flow.ClassRepository.Repository.Provide<IPlusiCentr>(this);
            ProgPlusiCentr.Run("Proszę czekać - zbieram dane");
            // Likewise, any previous Dokoper_ROB task is terminated before a new one is provided
            // and run.
            if (TaskDokoper_ROB != null)
            {
                TaskDokoper_ROB.Terminate();
            }

            TaskDokoper_ROB = Dokoper_ROB.Provide(this);
            TaskDokoper_ROB.Run();
        }

        /// <summary>
        /// Called once for each row that RowLoadData accepts. It terminates the previous Wydruk
        /// task, if any, and starts a new one.
        /// </summary>
        private void RowInitialize()
        {
            if (TaskWydruk != null)
            {
                TaskWydruk.Terminate();
            }

            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();
        }

        private void InitDatabaseNames()
        {
            // Both paths are trimmed before use. The ROB_Opcje source is read from v_Plik_Opcja
            // here, which happens before TaskInitialize may replace that path.
            RalsaDex.TableROB_Opcje.SetSource(KMPRuntime.Lang.Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
            RalsaDex.TableROB_DokOper_Dzienik.SetSource(KMPRuntime.Lang.Strings.STrim(parent.v_plik_rob.Pelny_plik));
        }

        /// <summary>
        /// This order matters: the table sources must be set before the tasks run, the form stack
        /// entry is removed only after Terminate, and output generation comes last.
        /// </summary>
        public virtual void Run()
        {
            //  Control loop ----------------
            executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
            //  Create external engines -----
            IODrukarkaEkranPlik = new KMPRuntime.Report.TextOutputEngine(this, KMPRuntime.Lang.Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            // Keeps executionControl on the global form stack until the loop and Terminate have
            // finished.
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            // The loop continues while RowLoadData returns true. Each accepted row first restarts
            // the print task and then lets the control process pending application events.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }

            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            //  Engines execution -----------
            if (IODrukarkaEkranPlik != null)
            {
                // Output is generated only after every child has been terminated and closed.
                IODrukarkaEkranPlik.Generate();
            }

            IODrukarkaEkranPlik = null;
            // Undoes InitDatabaseNames so that both tables lose the sources set for this pass.
            RalsaDex.TableROB_Opcje.ResetSource();
            RalsaDex.TableROB_DokOper_Dzienik.ResetSource();
        }

        /// <summary>
        /// Terminates each held child in a fixed order and then calls CloseForm. The references are
        /// not cleared, so CloseForm still reaches the same children.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskWydruk != null)
            {
                TaskWydruk.Terminate();
            }
            if (TaskDokoper_ROB != null)
            {
                TaskDokoper_ROB.Terminate();
            }
            if (ProgPlusBudowanie_zakresu_PROC != null)
            {
                ProgPlusBudowanie_zakresu_PROC.Terminate();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.Terminate();
            }
            CloseForm();
            return;
        }

        /// <summary>
        /// Closes only the children that are not null, so it can be called even when optional ones
        /// such as the range program were never created.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskWydruk != null)
            {
                TaskWydruk.CloseForm();
            }
            if (TaskDokoper_ROB != null)
            {
                TaskDokoper_ROB.CloseForm();
            }
            if (ProgPlusBudowanie_zakresu_PROC != null)
            {
                ProgPlusBudowanie_zakresu_PROC.CloseForm();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.CloseForm();
            }
        }

        #region ' Task Control '

        /// <summary>
        /// Returns whether another row should be processed. DisableKeys is set to true while
        /// loading and reset to false on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            // Break starts true, so the || keeps it true without evaluating the key poll. Once
            // CurrentDataRow is anything other than -1, the next call returns false. Trace: row 0
            // stores 0 in CurrentDataRow, so the call for row 1 stops the loop, and the body in
            // Run runs at most once.
            bool Break = true;
            Break = Break || KMPRuntime.Lang.Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != -1)
            {
                if (Break)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so once the Break check is passed the row is
            // accepted.
            result = DataInitialize(RowNumber);
            // The row number is stored before the result is returned, which is what makes the next
            // call's -1 check fail.
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        /// <summary>
        /// Passes key handling only to the range-building program, if one exists, and always
        /// reports false to the caller.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusBudowanie_zakresu_PROC != null)
            {
                ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
        #endregion
    }
}
