/*
 * Runs the query over the asset cards for the sheet build and hands each matching card to
 * Link_Write. Run points TableKastra_KOP at the work file and creates it, then sets up the
 * AMNKaSTra query from the ranges held by the top workflow, parent.parent. It reads the cards by
 * index from 0; for every card loaded it ends the previous Link_Write and starts a new one. After
 * the last card it resets TableKastra_KOP's source and terminates. Link_Write sees the card
 * through the public tableAMNKaSTra, which RowLoadData fills before each RowInitialize.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    /// <summary>
    /// The cards' scan of the sheet build: each asset card of the procedure's year and month within
    /// the ranges chosen on OnLine (plant, cost centre, person materially responsible, KRST,
    /// inventory number, the dictionaries, fixed assets and/or intangibles, without the disposed
    /// ones if so chosen) is copied by Link_Write into the work file named by Tworzenie's
    /// v_plik_filtr (a Kastra_KOP table), with the place it stood on the stock-take day.
    /// Filtr_Arkusz then reads that work file and lays its cards out on sheets.
    /// </summary>
    public class Kastra_Filtr
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Tworzenie parent;

        /// <summary>The asset card in hand, which Link_Write and Ustal_miejsce read.</summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        private DataEngine DataSourcetableAMNKaSTra;

        /// <summary>
        /// Holds the Link_Write of the current card. It is replaced for each card and ended by
        /// Terminate.
        /// </summary>
        public Link_Write TaskLink_Write;

        public Kastra_Filtr() { RegisterFields(); }

        public Kastra_Filtr(Tworzenie parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            // The FieldStack is created with no fields registered on it.
            reflect = new FieldStack(this, false);
        }

        public static Kastra_Filtr Provide(Tworzenie parentControl) { return new Kastra_Filtr(parentControl); }

        private void InitDatabase()
        {
            // Every range, year and month used in the filter below is read from this workflow.
            P_Tworzenie_arkusza_MENU p = parent.parent;
            // SetSource is static on TableKastra_KOP, so every user of that table works on the
            // work file from here until ResetSource after the loop. It must come before the
            // CreateTable on the next line.
            TableKastra_KOP.SetSource(Strings.STrim(parent.v_plik_filtr.Pelny_plik));
            // A fresh instance is made only to create the table at the new source.
            new TableKastra_KOP().CreateTable();
            // Fifteen columns are loaded. RowLoadData copies the identity and only Rok, Miesiac,
            // KRST, NrInw, SyZak, SyStan and SyMod into the table object; the other columns are
            // used for filtering.
            tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,SyMod,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,SyRodzWNP,WskWNP,WskRozchCa");
            tableAMNKaSTra.CreateTable();
            // Year, month, plant, cost centre, responsible person and KRST are always bounded.
            // Inventory number and the six dictionaries each pair a bound with an "@...Option = 1"
            // test, so either end of the range can be switched off. The WskWNP and WskRozchCa
            // bounds are flag checks.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@SyGrRoMajMinOption = 1) OR ((SyGrRoMaj >= @SyGrRoMajMin))) AND ((@SyGrRoMajMaxOption = 1) OR ((SyGrRoMaj <= @SyGrRoMajMax))) AND ((@SyRoMajMinOption = 1) OR ((SyRoMaj >= @SyRoMajMin))) AND ((@SyRoMajMaxOption = 1) OR ((SyRoMaj <= @SyRoMajMax))) AND ((@SyGoWyMinOption = 1) OR ((SyGoWy >= @SyGoWyMin))) AND ((@SyGoWyMaxOption = 1) OR ((SyGoWy <= @SyGoWyMax))) AND ((@SyRodzDzMinOption = 1) OR ((SyRodzDz >= @SyRodzDzMin))) AND ((@SyRodzDzMaxOption = 1) OR ((SyRodzDz <= @SyRodzDzMax))) AND ((@SyTypMinOption = 1) OR ((SyTyp >= @SyTypMin))) AND ((@SyTypMaxOption = 1) OR ((SyTyp <= @SyTypMax))) AND ((@SyRodzWNPMinOption = 1) OR ((SyRodzWNP >= @SyRodzWNPMin))) AND ((@SyRodzWNPMaxOption = 1) OR ((SyRodzWNP <= @SyRodzWNPMax))) AND (WskWNP >= @WskWNPMin) AND (WskWNP <= @WskWNPMax) AND (WskRozchCa <= @WskRozchCaMax)");
            tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(1, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            // The Prepare calls turn each OnLine value into the parameter type the column needs.
            // The year and month are cast to decimal for them.
            DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok((decimal)p.v0_Rok.Rok));
            DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)p.v0_Mc.Miesiac));
            DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak((decimal)p.v0_Zak_Od.SY_zakladu_Z));
            DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak((decimal)p.v0_Zak_Do.SY_zakladu_Z));
            DataSourcetableAMNKaSTra.AddQuery("SyStanMin", tableAMNKaSTra.PrepareSyStan((decimal)p.v0_Stan_Od.Konto_anal_));
            DataSourcetableAMNKaSTra.AddQuery("SyStanMax", tableAMNKaSTra.PrepareSyStan((decimal)p.v0_Stan_Do.Konto_anal_));
            DataSourcetableAMNKaSTra.AddQuery("SyModMin", tableAMNKaSTra.PrepareSyMod((decimal)p.v0_Mat_Od.Konto_anal_));
            DataSourcetableAMNKaSTra.AddQuery("SyModMax", tableAMNKaSTra.PrepareSyMod((decimal)p.v0_Mat_Do.Konto_anal_));
            DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST((decimal)p.v0_KRST_Od.KRST));
            DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST((decimal)p.v0_KRST_DO.KRST));
            // Only the lower ends go through CondValue on the condition that the selection is not
            // empty. The upper ends are passed as they stand.
            DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(p.v0_NrInw_Od.S_Indeks, ""), p.v0_NrInw_Od.S_Indeks)));
            DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(p.v0_NrInw_Do.S_Indeks));
            DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMin", tableAMNKaSTra.PrepareSyGrRoMaj(Language.CondValue(!Strings.StrEquals(p.v0_GrRoMaj_Od.SySlownik, ""), p.v0_GrRoMaj_Od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyGrRoMajMax", tableAMNKaSTra.PrepareSyGrRoMaj(p.v0_GrRoMaj_Do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyRoMajMin", tableAMNKaSTra.PrepareSyRoMaj(Language.CondValue(!Strings.StrEquals(p.v0_RoMaj_Od.SySlownik, ""), p.v0_RoMaj_Od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyRoMajMax", tableAMNKaSTra.PrepareSyRoMaj(p.v0_RoMaj_Do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyGoWyMin", tableAMNKaSTra.PrepareSyGoWy(Language.CondValue(!Strings.StrEquals(p.v0_SSGW_Od.SySlownik, ""), p.v0_SSGW_Od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyGoWyMax", tableAMNKaSTra.PrepareSyGoWy(p.v0_SSGW_Do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyRodzDzMin", tableAMNKaSTra.PrepareSyRodzDz(Language.CondValue(!Strings.StrEquals(p.v0_RodzDz_Od.SySlownik, ""), p.v0_RodzDz_Od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyRodzDzMax", tableAMNKaSTra.PrepareSyRodzDz(p.v0_RodzDz_Do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyTypMin", tableAMNKaSTra.PrepareSyTyp(Language.CondValue(!Strings.StrEquals(p.v0_Typ_Od.SySlownik, ""), p.v0_Typ_Od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyTypMax", tableAMNKaSTra.PrepareSyTyp(p.v0_Typ_Do.SySlownik));
            DataSourcetableAMNKaSTra.AddOption("SyRodzWNPMin", tableAMNKaSTra.PrepareSyRodzWNP(Language.CondValue(!Strings.StrEquals(p.v0_RodzWNP_Od.SySlownik, ""), p.v0_RodzWNP_Od.SySlownik)));
            DataSourcetableAMNKaSTra.AddOption("SyRodzWNPMax", tableAMNKaSTra.PrepareSyRodzWNP(p.v0_RodzWNP_do.SySlownik));
            // Fixed assets only: WskWNP false..false; intangibles only: true..true; both: false..true.
            DataSourcetableAMNKaSTra.AddQuery("WskWNPMin", tableAMNKaSTra.PrepareWskWNP(!p.v0_ST.Tak_Nie_P));
            // If neither fixed assets nor intangibles is chosen, the minimum becomes true and the
            // maximum false, so the range is empty and no card is copied.
            DataSourcetableAMNKaSTra.AddQuery("WskWNPMax", tableAMNKaSTra.PrepareWskWNP(p.v0_WNP.Tak_Nie_P));
            // Without the disposed ones: only cards not disposed in whole.
            DataSourcetableAMNKaSTra.AddQuery("WskRozchCaMax", tableAMNKaSTra.PrepareWskRozchCa(!p.v0_Bez_rozchodow_.Tak_Nie_P));
            DataSourcetableAMNKaSTra.InitSource();
        }

        /// <summary>The next card of the scan; false when there is none.</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Rows are taken by index. The first index with no row ends the scan, so RowNumber
            // must start at 0 and rise by one.
            if (!DataSourcetableAMNKaSTra.HasRow(RowNumber)) return false;
            DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            // ReadIdentity comes first so that the fields read after it belong to the same card.
            tableAMNKaSTra.ReadIdentity(row);
            tableAMNKaSTra.ReadRok(row);
            tableAMNKaSTra.ReadMiesiac(row);
            tableAMNKaSTra.ReadKRST(row);
            tableAMNKaSTra.ReadNrInw(row);
            tableAMNKaSTra.ReadSyZak(row);
            tableAMNKaSTra.ReadSyStan(row);
            tableAMNKaSTra.ReadSyMod(row);
            // Records the index just loaded in the control.
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        /// <summary>The card in hand goes into the work file.</summary>
        private void RowInitialize()
        {
            // Only one Link_Write is live at a time. The previous card's task is ended before the
            // next one starts.
            if (TaskLink_Write != null) TaskLink_Write.Terminate();
            TaskLink_Write = Link_Write.Provide(this);
            TaskLink_Write.Run();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // With three matching cards, rows 0, 1 and 2 load and Link_Write runs three times.
            // RowLoadData(3) returns false and the loop ends.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Returns TableKastra_KOP to its normal source only after every card has been written,
            // so Link_Write runs while the table still points at the work file.
            TableKastra_KOP.ResetSource();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Ends the last card's Link_Write, which the loop leaves running.
            if (TaskLink_Write != null) TaskLink_Write.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            // Forwards the close to the last Link_Write, if there is one.
            if (TaskLink_Write != null) TaskLink_Write.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Passes keys on to the current Link_Write, but this method itself always returns
            // false.
            if (TaskLink_Write != null) TaskLink_Write.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
