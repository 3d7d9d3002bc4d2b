/*
 * Scans the asset cards that match the selection held by the parent program and starts a Zapis
 * task for each card that passes the in-memory checks. Run pushes a new ExecutionControl onto
 * FormStack and builds both queries in InitDatabase. It then alternates RowLoadData and
 * RowInitialize by row number until no row is left, ends the last Zapis and pops the control. The
 * card in tableAMNKaSTra and the seven derived amounts are shared state: RowLoadData overwrites
 * the card, RowInitialize recomputes the amounts, and Zapis is given this object. InitDatabase
 * must run before any row is read, and parent and its own parent must be set first.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusSyntet_grup_zest_WP_UM_AM_W
{
    /// <summary>
    /// The cards' scan: each asset card of the chosen year and month within the plant, cost
    /// centre, class, inventory number, dictionary and date ranges (fixed assets and/or intangibles
    /// as chosen) that passes the fully-depreciated and option-list choices is handed to Zapis,
    /// which adds its amounts to the collective summary's work file (ROBZbiorowka). The month's and
    /// year's depreciation are the current amount plus its correction; net is gross minus
    /// accumulated depreciation.
    /// </summary>
    public class RobROB
    {
        /// <summary>
        /// Replaced on every Run and kept on FormStack for the whole scan; RowLoadData stores the
        /// current row number in it, so rows can only be loaded after Run has created it.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        /// <summary>
        /// Built by RegisterFields, which registers the seven derived amounts in it under
        /// hyphenated names such as "v-netto".
        /// </summary>
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Sterowanie parent;

        /// <summary>The asset card in hand, whose amounts Zapis adds.</summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        /// <summary>
        /// Created on each Run by InitDatabase with every bound already set; RowLoadData reads it
        /// by zero-based row number in the key order chosen there.
        /// </summary>
        private DataEngine DataSourcetableAMNKaSTra;
        /// <summary>The option list (by KRST and inventory number) that v_Czy_Opcja limits the scan to.</summary>
        public TableROB_Opcje tableROB_OpcjeLink61 = new TableROB_Opcje();
        /// <summary>
        /// One source serves every card: JestWOpcji rebinds its two parameters and reinitialises it
        /// each time, so it reflects only the last card's lookup.
        /// </summary>
        private DataEngine DataSource61tableROB_Opcje;

        /// <summary>
        /// Recomputed by RowInitialize for every card before the filters run, so after a skipped
        /// card they hold that card's values, not those of the last card passed to Zapis.
        /// </summary>
        private DataS_Kwota data_v_netto = new DataS_Kwota();
        private DataS_Kwota data_v_UmBiezMM = new DataS_Kwota();
        private DataS_Kwota data_v_UmBiezRR = new DataS_Kwota();
        private DataS_Kwota data_v_AmBilMM = new DataS_Kwota();
        private DataS_Kwota data_v_AmBilRR = new DataS_Kwota();
        private DataS_Kwota data_v_AmPodMM = new DataS_Kwota();
        private DataS_Kwota data_v_AmPodRR = new DataS_Kwota();

        /// <summary>
        /// At most one Zapis is kept; RowInitialize terminates the previous one before providing
        /// the next, and Terminate and CloseForm act only on the latest.
        /// </summary>
        public Zapis TaskZapis;

        public RobROB() { RegisterFields(); }

        public RobROB(Sterowanie parentControl) { parent = parentControl; RegisterFields(); }

        public virtual DataS_Kwota v_netto { get { return data_v_netto; } }
        public virtual DataS_Kwota v_UmBiezMM { get { return data_v_UmBiezMM; } }
        public virtual DataS_Kwota v_UmBiezRR { get { return data_v_UmBiezRR; } }
        public virtual DataS_Kwota v_AmBilMM { get { return data_v_AmBilMM; } }
        public virtual DataS_Kwota v_AmBilRR { get { return data_v_AmBilRR; } }
        public virtual DataS_Kwota v_AmPodMM { get { return data_v_AmPodMM; } }
        public virtual DataS_Kwota v_AmPodRR { get { return data_v_AmPodRR; } }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_netto.Register(reflect, "v-netto");
            data_v_UmBiezMM.Register(reflect, "v-UmBiezMM");
            data_v_UmBiezRR.Register(reflect, "v-UmBiezRR");
            data_v_AmBilMM.Register(reflect, "v-AmBilMM");
            data_v_AmBilRR.Register(reflect, "v-AmBilRR");
            data_v_AmPodMM.Register(reflect, "v-AmPodMM");
            data_v_AmPodRR.Register(reflect, "v-AmPodRR");
        }

        public static RobROB Provide(Sterowanie parentControl) { return new RobROB(parentControl); }

        private void InitDatabase()
        {
            PlusSyntet_grup_zest_WP_UM_AM_W p = parent.parent;
            // Filter-only columns such as SyGrRoMaj or DzEkspl are fetched for the WHERE clause,
            // but RowLoadData does not read them into the table fields.
            tableAMNKaSTra.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,AmNKUPMM,AmNKUPRR,WPBrutto,UmNarast,UmBiezMM,UmKorMM,UmBiezRR,UmKorRR,AmBilBiezMM,AmBilKorMM,AmBilBiezRR,AmBilKorRR,AmPodBiezMM,AmPodKorMM,AmPodBiezRR,AmPodKorRR,WskRozchCa");
            tableAMNKaSTra.CreateTable();
            // Year and month must match exactly, and plant, cost centre, KRST and WskWNP are
            // always inclusive ranges. Each inventory-number, dictionary and date bound is skipped
            // when its @...Option parameter is 1, so an open-ended bound needs no extreme value.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@DzEksplMinOption = 1) OR ((DzEkspl >= @DzEksplMin))) AND ((@DzEksplMaxOption = 1) OR ((DzEkspl <= @DzEksplMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax)");
            // The scan follows key 5 of the card table, so row number N is the N-th matching card
            // in that key's order.
            tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(5, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // Year and month are cast to decimal for their Prepare calls and serve as single
            // values; there is no RokMax or MiesiacMax.
            DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok((decimal)p.P_rok.Rok));
            DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)p.P_mc.Miesiac));
            DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak((decimal)p.P_zakl_od.SY_zakladu_Z));
            DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak((decimal)p.P_zakl_do.SY_zakladu_Z));
            DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan((decimal)p.P_StanKosz_od.Konto_anal_));
            DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan((decimal)p.P_StanKosz_do.Konto_anal_));
            DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST((decimal)p.P_KRST_od));
            DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST((decimal)p.P_KRST_do));
            // Only the lower text bounds pass through Language.CondValue, with a condition that is
            // false when the entry is blank; the upper bounds are handed over as they stand.
            DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(p.P_NrInw_od.S_Indeks, ""), p.P_NrInw_od.S_Indeks)));
            DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(p.P_NrInw_do.S_Indeks));
            DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(p.P_GrMaj_od.SySlownik, ""), p.P_GrMaj_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(p.P_GrMaj_do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(p.P_RoMaj_od.SySlownik, ""), p.P_RoMaj_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(p.P_RoMaj_do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(p.P_SSGW_od.SySlownik, ""), p.P_SSGW_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(p.P_SSGW_do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(p.P_RodzDz_od.SySlownik, ""), p.P_RodzDz_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(p.P_RodzDz_do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(p.P_Typ_od.SySlownik, ""), p.P_Typ_od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(p.P_Typ_do.SySlownik));
            // Both date bounds are guarded. new DateTime(0L) is the default DateTime, so a date
            // left unset gives CondValue a false condition.
            DataSourcetableAMNKaSTra.AddOption("DzEksplMin", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(p.P_DzEkspl_od.Data != new DateTime(0L), p.P_DzEkspl_od.Data)));
            DataSourcetableAMNKaSTra.AddOption("DzEksplMax", tableAMNKaSTra.PrepareDzEkspl(Language.CondValue(p.P_DzEkspl_do.Data != new DateTime(0L), p.P_DzEkspl_do.Data)));
            // Fixed assets only: WskWNP false..false; intangibles only: true..true; both: false..true.
            DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP(!p.P_ST.Tak_Nie_P));
            // With neither box ticked, Min is true and Max is false, so the range is empty and the
            // scan returns no cards. With both ticked it is false..true and every card passes this
            // test.
            DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP(p.P_WNP.Tak_Nie_P));
            // The card query is set up once per Run; only the option lookup is re-run per card.
            DataSourcetableAMNKaSTra.InitSource();
            tableROB_OpcjeLink61.SetFields("KRST,NrInw");
            tableROB_OpcjeLink61.CreateTable();
            // Both key parts must match exactly; the source is only obtained here and is first
            // initialised by JestWOpcji.
            tableROB_OpcjeLink61.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableROB_OpcjeLink61.SetOrder(tableROB_OpcjeLink61.GetKey(1, true));
            DataSource61tableROB_Opcje = tableROB_OpcjeLink61.GetSource();
        }

        /// <summary>The next card of the scan; false when there is none.</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // A missing row is the stop signal for the loop in Run; rows are numbered from 0
            // without gaps.
            if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) return false;
            DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            // Reads the identity and the amount columns that RowInitialize needs; the dictionary
            // and date columns used only for filtering are skipped.
            tableAMNKaSTra.ReadIdentity(row);
            tableAMNKaSTra.ReadRok(row);
            tableAMNKaSTra.ReadMiesiac(row);
            tableAMNKaSTra.ReadSyZak(row);
            tableAMNKaSTra.ReadSyStan(row);
            tableAMNKaSTra.ReadKRST(row);
            tableAMNKaSTra.ReadNrInw(row);
            tableAMNKaSTra.ReadWskWNP(row);
            tableAMNKaSTra.ReadSyGrWNP(row);
            tableAMNKaSTra.ReadAmNKUPMM(row);
            tableAMNKaSTra.ReadAmNKUPRR(row);
            tableAMNKaSTra.ReadWPBrutto(row);
            tableAMNKaSTra.ReadUmNarast(row);
            tableAMNKaSTra.ReadUmBiezMM(row);
            tableAMNKaSTra.ReadUmKorMM(row);
            tableAMNKaSTra.ReadUmBiezRR(row);
            tableAMNKaSTra.ReadUmKorRR(row);
            tableAMNKaSTra.ReadAmBilBiezMM(row);
            tableAMNKaSTra.ReadAmBilKorMM(row);
            tableAMNKaSTra.ReadAmBilBiezRR(row);
            tableAMNKaSTra.ReadAmBilKorRR(row);
            tableAMNKaSTra.ReadAmPodBiezMM(row);
            tableAMNKaSTra.ReadAmPodKorMM(row);
            tableAMNKaSTra.ReadAmPodBiezRR(row);
            tableAMNKaSTra.ReadAmPodKorRR(row);
            tableAMNKaSTra.ReadWskRozchCa(row);
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        /// <summary>Whether the card in hand stands on the option list (by KRST and inventory number).</summary>
        private bool JestWOpcji()
        {
            // Bound to the card just loaded, so the re-query below follows that card's KRST and
            // inventory number.
            DataSource61tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink61.PrepareKRST(tableAMNKaSTra.KRST));
            DataSource61tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink61.PrepareNrInw(tableAMNKaSTra.NrInw));
            DataSource61tableROB_Opcje.ReinitSource();
            // Any matching row counts, so a card listed twice is treated the same as one listed
            // once.
            return DataSource61tableROB_Opcje.HasRow(0);
        }

        /// <summary>
        /// The card's derived amounts, then Zapis, unless only fully depreciated assets are wanted
        /// and this one is not, or the option list is chosen and the card is not on it.
        /// </summary>
        private void RowInitialize()
        {
            PlusSyntet_grup_zest_WP_UM_AM_W p = parent.parent;
            // WPBrutto 1000.00 and UmNarast 400.00 give 600.00; a card depreciated beyond its
            // gross value gives a negative net.
            v_netto.S_Kwota = tableAMNKaSTra.WPBrutto - tableAMNKaSTra.UmNarast;
            // UmBiezMM 50.00 with UmKorMM -5.00 gives 45.00; the yearly amount and the AmBil and
            // AmPod pairs follow the same sum.
            v_UmBiezMM.S_Kwota = tableAMNKaSTra.UmBiezMM + tableAMNKaSTra.UmKorMM;
            v_UmBiezRR.S_Kwota = tableAMNKaSTra.UmBiezRR + tableAMNKaSTra.UmKorRR;
            v_AmBilMM.S_Kwota = tableAMNKaSTra.AmBilBiezMM + tableAMNKaSTra.AmBilKorMM;
            v_AmBilRR.S_Kwota = tableAMNKaSTra.AmBilBiezRR + tableAMNKaSTra.AmBilKorRR;
            v_AmPodMM.S_Kwota = tableAMNKaSTra.AmPodBiezMM + tableAMNKaSTra.AmPodKorMM;
            v_AmPodRR.S_Kwota = tableAMNKaSTra.AmPodBiezRR + tableAMNKaSTra.AmPodKorRR;
            // Fully depreciated means gross exactly equals accumulated: 1000.00 against 1000.00
            // passes, 1000.00 against 999.99 is skipped. With the flag off, every card goes on.
            if (p.P_Tylko_calk_umorz_.Tak_Nie_P && tableAMNKaSTra.WPBrutto != tableAMNKaSTra.UmNarast) return;
            // The option flag is tested first, so the database lookup runs only when the option
            // list is in use.
            if (p.v_Czy_Opcja && !JestWOpcji()) return;
            // The previous task is ended before the next is provided, so only one Zapis exists at
            // a time.
            if (TaskZapis != null) TaskZapis.Terminate();
            TaskZapis = Zapis.Provide(this);
            TaskZapis.Run();
        }

        public virtual void Run()
        {
            // A new control on every Run; it goes onto FormStack before InitDatabase and comes off
            // only after Terminate.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // Called once per card, after that card's Zapis, if any, has been started.
                executionControl.ApplicationEvents();
            }
            // The last Zapis is ended and its form closed while the control is still on FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Terminate is followed by CloseForm, which also closes the same last Zapis; if no
            // Zapis was ever started, TaskZapis is null and both steps do nothing.
            if (TaskZapis != null) TaskZapis.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskZapis != null) TaskZapis.CloseForm();
        }

        /// <summary>
        /// Always false: the scan handles no keys.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
