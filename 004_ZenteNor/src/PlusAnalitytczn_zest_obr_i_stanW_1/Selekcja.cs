/*
 * Drives one run of the printout in a fixed order. Run opens the text output first, so anything
 * Wydruk writes has a target. TaskInitialize may then rewrite the parent's period and range fields
 * through the range builder, gets a work file name, shows the wait notice and fills the work file.
 * The single loop pass runs Wydruk, and only after TaskFinalize and Terminate is the output
 * generated. The parent's fields are the shared state: the period decides which cards are copied,
 * and the Esc flag decides whether Wydruk runs at all.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
    /// <summary>
    /// The selection of the printout: narrows the ranges to the chosen option list when one is
    /// used, copies the asset cards of the chosen year and month into a work file (ROB_KASTRA,
    /// which Wydruk reads through v_plik_rob) and runs Wydruk, which writes the report lines into
    /// this task's output; the work file is deleted and the output generated at the end.
    /// </summary>
    public class Selekcja
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public PlusAnalitytczn_zest_obr_i_stanW_1 parent;

        /// <summary>The output the report lines of Wydruk and its tasks are appended to.</summary>
        public TextOutputEngine IODrukarkaEkranPlik;

        /// <summary>
        /// Backing store of v_plik_rob, registered under that name in RegisterFields.
        /// </summary>
        private DataPelny_plik data_v_plik_rob = new DataPelny_plik();

        /// <summary>
        /// Kept so a later RowInitialize, Terminate, CloseForm or ProcessKeys can reach the running
        /// Wydruk.
        /// </summary>
        public Wydruk TaskWydruk;
        /// <summary>
        /// Each program is fetched from ClassRepository when first needed and stays null until
        /// then; Terminate checks each one for null.
        /// </summary>
        public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiCentr ProgPlusiCentr;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

        // Table 'AMNKaSTra': the asset cards of the period, copied into the work file.
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        /// <summary>
        /// Row buffer for the work file: the Read calls fill its current values from a card row,
        /// and Insert writes them as one row.
        /// </summary>
        public TableROB_KASTRA tableROB_KASTRA = new TableROB_KASTRA();

        public Selekcja() { RegisterFields(); }

        /// <summary>
        /// Both constructors register v_plik_rob, but only this one sets parent, which
        /// TaskInitialize, Tworz_rob and Run all read.
        /// </summary>
        public Selekcja(PlusAnalitytczn_zest_obr_i_stanW_1 parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The work file the asset cards are copied into.</summary>
        public virtual DataPelny_plik v_plik_rob { get { return data_v_plik_rob; } }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_plik_rob.Register(reflect, "v_plik_rob");
        }

        /// <summary>
        /// Gives callers a new instance bound to the given parent on every call.
        /// </summary>
        public static Selekcja Provide(PlusAnalitytczn_zest_obr_i_stanW_1 parentControl) { return new Selekcja(parentControl); }

        /// <summary>
        /// With an option list (v_czy_opcja) the range builder writes the list's assets into the
        /// option file and hands back the ranges; then a work file name and the wait notice, and
        /// the asset cards are copied.
        /// </summary>
        private void TaskInitialize()
        {
            // Without an option list the parent's ranges and v_Czy_nacis_ESC are left as they are
            // and go straight on to Tworz_rob and Wydruk.
            if (parent.v_czy_opcja)
            {
                ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
                // Passes the option file, the period, the flags, every from/to range, the current
                // user name in upper case, the option and the Esc flag; the last argument is "N"
                // when P_narast is set and "M" otherwise.
                ProgPlusBudowanie_zakresu_PROC.Run(parent.v_plik_opcja.Pelny_plik, parent.v0_rok.Rok, parent.P_mc.Miesiac, parent.P_rok.Rok, parent.P_ST.Tak_Nie_P, parent.P_WNP.Tak_Nie_P, parent.P_zakl_od.SY_zakladu_Z, parent.P_zakl_do.SY_zakladu_Z, parent.P_StanKosz_od.Konto_anal_, parent.P_StanKosz_do.Konto_anal_, parent.P_KRST_od, parent.P_KRST_do, parent.P_NrInw_od.S_Indeks, parent.P_NrInw_do.S_Indeks, parent.P_GrMaj_od.SySlownik, parent.P_GrMaj_do.SySlownik, parent.P_RoMaj_od.SySlownik, parent.P_RoMaj_do.SySlownik, parent.P_SSGW_od.SySlownik, parent.P_SSGW_do.SySlownik, parent.P_RodzDz_od.SySlownik, parent.P_RodzDz_do.SySlownik, parent.P_Typ_od.SySlownik, parent.P_Typ_do.SySlownik, parent.P_DzEkspl_od.Data, parent.P_DzEkspl_do.Data, Users.User(0).ToUpper(), parent.v_opcja, parent.v_Czy_nacis_ESC, parent.P_narast.Tak_Nie_P ? "N" : "M");
                // Every value the builder may change is copied back, so Tworz_rob filters on the
                // returned P_rok and P_mc and Wydruk sees the narrowed ranges.
                parent.v_plik_opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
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
                parent.v_opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
                // The Esc flag returned here is what later makes RowInitialize skip the printout.
                parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
            }
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            // The current work file name goes in and the returned name replaces it; Tworz_rob and
            // TaskFinalize both use the replacement.
            ProgPlusiNazwa_ROB_losowy.Run(v_plik_rob.Pelny_plik);
            v_plik_rob.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            // Ends a wait notice from an earlier call before a new one is provided, so two are
            // never left running from this class.
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            ProgPlusiCentr.Run("Proszę czekać - zbieram dane");
            // Runs after the range builder, so the copy uses the year and month the builder
            // returned.
            Tworz_rob();
        }

        /// <summary>
        /// Copies the asset cards of the chosen year and month, with the columns Wydruk reads, into
        /// the work file; Wydruk applies the other ranges itself.
        /// </summary>
        private void Tworz_rob()
        {
            // SetSource is called on the type TableROB_KASTRA, not on the tableROB_KASTRA
            // instance, and is paired with ResetSource after the loop; the inserts below happen
            // between the two calls.
            TableROB_KASTRA.SetSource(Strings.STrim(v_plik_rob.Pelny_plik));
            tableROB_KASTRA.CreateTable();
            tableAMNKaSTra.CreateTable();
            // Only these columns are fetched; each has a matching Read call in the loop, so the
            // list and the calls are kept in step.
            tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,DSP,SyRodzWNP,NrInw,NrFabr,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa,MetodaPod,SyMod");
            // Only cards whose Rok equals P_rok and Miesiac equals P_mc qualify; with P_mc at 6, a
            // card with Miesiac 5 is skipped.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
            // Rows are read in the order of the table's key 1, so the work file receives them in
            // that order.
            tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(1, true));
            DataEngine source = tableAMNKaSTra.GetSource();
            // The query names RokMin and MiesiacMin match the @RokMin and @MiesiacMin placeholders
            // in the filter, and the int period values are widened to decimal before preparing.
            source.AddQuery("RokMin", tableAMNKaSTra.PrepareRok((decimal)parent.P_rok.Rok));
            source.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)parent.P_mc.Miesiac));
            source.InitSource();
            // HasRow ends the loop at the first row index with no row; when the period has no
            // cards the body never runs and the work file gets no rows.
            for (int RowNumber = 0; source.HasRow(RowNumber); RowNumber++)
            {
                // The row is copied field by field into tableROB_KASTRA's current values, which
                // Insert then writes, so each card yields exactly one work file row.
                DataRowView row = source.ReadRow(RowNumber);
                tableROB_KASTRA.ReadRok(row);
                tableROB_KASTRA.ReadMiesiac(row);
                tableROB_KASTRA.ReadSyZak(row);
                tableROB_KASTRA.ReadSyStan(row);
                tableROB_KASTRA.ReadKRST(row);
                tableROB_KASTRA.ReadDSP(row);
                tableROB_KASTRA.ReadSyRodzWNP(row);
                tableROB_KASTRA.ReadNrInw(row);
                tableROB_KASTRA.ReadNrFabr(row);
                tableROB_KASTRA.ReadSyGrRoMaj(row);
                tableROB_KASTRA.ReadSyRoMaj(row);
                tableROB_KASTRA.ReadSyGoWy(row);
                tableROB_KASTRA.ReadSyRodzDz(row);
                tableROB_KASTRA.ReadSyTyp(row);
                // The card keeps the date as text (char(8)), the working file as a date.
                tableAMNKaSTra.ReadDzEkspl(row);
                tableROB_KASTRA.DzEkspl = tableAMNKaSTra.DzEkspl;
                tableROB_KASTRA.ReadWskWNP(row);
                tableROB_KASTRA.ReadSyGrWNP(row);
                tableROB_KASTRA.ReadNazwa(row);
                tableROB_KASTRA.ReadStopaBil(row);
                tableROB_KASTRA.ReadWspPodwBil(row);
                tableROB_KASTRA.ReadLiczUmAm(row);
                tableROB_KASTRA.ReadMetodaBil(row);
                tableROB_KASTRA.ReadBlokadaBil(row);
                tableROB_KASTRA.ReadSezon(row);
                tableROB_KASTRA.ReadWPBOMM(row);
                tableROB_KASTRA.ReadWPBORR(row);
                tableROB_KASTRA.ReadUmBOMM(row);
                tableROB_KASTRA.ReadUmBORR(row);
                tableROB_KASTRA.ReadWPPrzychMM(row);
                tableROB_KASTRA.ReadWPPrzychRR(row);
                tableROB_KASTRA.ReadUmPrzychMM(row);
                tableROB_KASTRA.ReadUmPrzychRR(row);
                tableROB_KASTRA.ReadWPRozOgMM(row);
                tableROB_KASTRA.ReadWPRozOgRR(row);
                tableROB_KASTRA.ReadUmRozOgMM(row);
                tableROB_KASTRA.ReadUmRozOgRR(row);
                tableROB_KASTRA.ReadUmBiezMM(row);
                tableROB_KASTRA.ReadUmBiezRR(row);
                tableROB_KASTRA.ReadUmKorMM(row);
                tableROB_KASTRA.ReadUmKorRR(row);
                tableROB_KASTRA.ReadWPBrutto(row);
                tableROB_KASTRA.ReadWPRozCzRR(row);
                tableROB_KASTRA.ReadUmNarast(row);
                tableROB_KASTRA.ReadUmRozCzRR(row);
                tableROB_KASTRA.ReadWskRozchCa(row);
                tableROB_KASTRA.ReadMetodaPod(row);
                tableROB_KASTRA.ReadSyMod(row);
                // Insert uses whatever the Read calls above left in the buffer, so a field without
                // a Read call would carry its previous value.
                tableROB_KASTRA.Insert();
            }
            TableROB_KASTRA.ResetSource();
        }

        /// <summary>Deletes the work file.</summary>
        private void TaskFinalize()
        {
            // Runs after the loop, so the work file lives as long as Wydruk needs it; the name
            // handed back replaces v_plik_rob.
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(v_plik_rob.Pelny_plik);
            v_plik_rob.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }

        /// <summary>The printout itself, unless the range builder was left with Esc.</summary>
        private void RowInitialize()
        {
            // Esc skips only the printout: TaskFinalize still deletes the work file and the output
            // is still generated.
            if (parent.v_Czy_nacis_ESC) return;
            // Ends a Wydruk left from an earlier pass before a new one is provided and run.
            if (TaskWydruk != null) TaskWydruk.Terminate();
            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Opened before TaskInitialize and the loop, so Wydruk has a target to append to; the
            // file name is parent.P_plik_LOS trimmed.
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            // The control stays on FormStack for the whole run and is removed only after
            // Terminate.
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // RowLoadData admits a single pass, so RowInitialize and ApplicationEvents each run at
            // most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // The work file is deleted before Terminate ends the programs, and the output is
            // generated only after this control is off the stack.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
            // Cleared after Generate, so the null check above finds nothing if this point is
            // reached again.
            IODrukarkaEkranPlik = null;
        }

        public virtual void Terminate()
        {
            // Every program is ended, whether it ran or not; the null checks cover those never
            // provided, such as the range builder when v_czy_opcja is false.
            if (TaskWydruk != null) TaskWydruk.Terminate();
            if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.Terminate();
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            // Only Wydruk and the wait notice are closed here; the other programs get no CloseForm
            // call from this class.
            if (TaskWydruk != null) TaskWydruk.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
        }

        /// <summary>One pass: the printout runs once.</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // First call with RowNumber 0: if CurrentDataRow is -1 it becomes 0 and the result is
            // true; the call with 1 then finds 0 and returns false, which ends the loop.
            if (executionControl.CurrentDataRow != -1) return false;
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go to Wydruk when it exists; the result is false in every case.
            if (TaskWydruk != null) TaskWydruk.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
