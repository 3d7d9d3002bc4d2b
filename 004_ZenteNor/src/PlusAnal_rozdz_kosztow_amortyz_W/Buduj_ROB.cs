/*
 * Collects the depreciation-allocation records of the chosen period and ranges, and hands each one
 * that passes the asset tests to Link_Write_ROB. Run drives the work: it points TableROB_Rozkosz
 * at the working file and prepares three queries. It then walks the main query by row number;
 * DataInitialize loads a record and looks up its card, and RowInitialize applies the tests the
 * query cannot. Every parameter is read from the top program as parent.parent, and the only result
 * kept on Selekcja is v_sa_AnNKUP0.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
    /// <summary>
    /// Builds the working file (v_plik_ROB) of the allocation of depreciation costs: every
    /// AMRozKosz record of the period (P_Rok_od/P_Mc_od to P_Rok_do/P_Mc_do) in the plant, cost
    /// centre and class ranges whose asset card (link 17) is of the chosen kind (P_ST, P_WNP), in
    /// the range of kinds of assets and, with an option chosen, in the option's list, is added by
    /// Link_Write_ROB to the working row of its key; v_sa_AnNKUP0 of Selekcja tells whether any such
    /// record has non-deductible depreciation. Kas_puste then drops the rows the print leaves out.
    /// </summary>
    public class Buduj_ROB
    {
        /// <summary>
        /// Added to FormStack for the length of Run and removed before Run returns; its
        /// ApplicationEvents is called after every record.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// Selekcja, which owns this build. Its own parent is the top program, whose parameters
        /// every query and test here reads through parent.parent.
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;

        /// <summary>
        /// Replaced by a new writer for every record that passes RowInitialize, so after the loop
        /// it holds only the last one and Terminate and CloseForm reach just that one. It stays
        /// null when no record passed.
        /// </summary>
        public Link_Write_ROB TaskLink_Write_ROB;
        public Kas_puste TaskKas_puste;

        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz();
        private DataEngine DataSourcetableAMRozKosz;
        public TableAMNKaSTra tableAMNKaSTraLink17 = new TableAMNKaSTra();
        private DataEngine DataSource17tableAMNKaSTra;
        public TableROB_Opcje tableROB_OpcjeLink23 = new TableROB_Opcje();
        private DataEngine DataSource23tableROB_Opcje;

        public Buduj_ROB() { RegisterFields(); }

        public Buduj_ROB(Selekcja parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Buduj_ROB Provide(Selekcja parentControl)
        {
            return new Buduj_ROB(parentControl);
        }

        private void InitDatabaseNames()
        {
            // The working file's name is trimmed before it becomes the table's source. Run resets
            // the source only as its last step, after Kas_puste, so the redirection lasts for the
            // whole build.
            TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
        }

        private void InitDatabase()
        {
            tableAMRozKosz.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,MPKSKUP,GrZdSKUP,SyZdarzSKUP,MPKNSKUP,GrZdNSKUP,SyZdarzNSKUP,AmBil,AmPod,AmNKUP,NrKol");
            tableAMRozKosz.CreateTable();
            // The query bounds the year but not the month, so records of the first and last years
            // that fall outside the chosen months still come back; RowInitialize drops them by
            // period. Plant, cost centre and class are bounded inclusively at both ends.
            tableAMRozKosz.SetWhereFilter("(Rok >= @RokMin) AND (Rok <= @RokMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax) AND (SyStan >= @SyStanMin) AND (SyStan <= @SyStanMax) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
            tableAMRozKosz.SetOrder(tableAMRozKosz.GetKey(1, true));
            DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
            DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.parent.P_Rok_od.Rok));
            DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.parent.P_Rok_do.Rok));
            DataSourcetableAMRozKosz.AddQuery("SyZakMin", tableAMRozKosz.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
            DataSourcetableAMRozKosz.AddQuery("SyZakMax", tableAMRozKosz.PrepareSyZak(parent.parent.P_zakl_do.SY_zakladu_Z));
            DataSourcetableAMRozKosz.AddQuery("SyStanMin", tableAMRozKosz.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
            DataSourcetableAMRozKosz.AddQuery("SyStanMax", tableAMRozKosz.PrepareSyStan(parent.parent.P_StanKosz_do.Konto_anal_));
            DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.parent.P_KRST_od));
            DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(parent.parent.P_KRST_do));
            DataSourcetableAMRozKosz.InitSource();

            tableAMNKaSTraLink17.SetFields("Rok,Miesiac,KRST,NrInw,WskWNP,SyGrWNP,SyMod,Nazwa,SyRoMaj");
            tableAMNKaSTraLink17.CreateTable();
            // Only the filter is set here. DataInitialize supplies the record's year, month, class
            // and inventory number and reopens this query for every record.
            tableAMNKaSTraLink17.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableAMNKaSTraLink17.SetOrder(tableAMNKaSTraLink17.GetKey(1, true));
            DataSource17tableAMNKaSTra = tableAMNKaSTraLink17.GetSource();

            // The option list is prepared only with an option chosen, and RowInitialize calls
            // Jest_w_opcji only under the same flag. Calling it without the flag would reach a
            // data source that was never obtained.
            if (parent.parent.v_Czy_Opcja)
            {
                tableROB_OpcjeLink23.SetFields("KRST,NrInw");
                tableROB_OpcjeLink23.CreateTable();
                tableROB_OpcjeLink23.SetWhereFilter("(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
                tableROB_OpcjeLink23.SetOrder(tableROB_OpcjeLink23.GetKey(1, true));
                DataSource23tableROB_Opcje = tableROB_OpcjeLink23.GetSource();
            }
        }

        /// <summary>
        /// Reads the record and its asset card; false past the last record.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableAMRozKosz.ResetIdentity();
            if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
                return false;
            DataRowView row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
            tableAMRozKosz.ReadIdentity(row);
            tableAMRozKosz.ReadRok(row);
            tableAMRozKosz.ReadMiesiac(row);
            tableAMRozKosz.ReadSyZak(row);
            tableAMRozKosz.ReadSyStan(row);
            tableAMRozKosz.ReadKRST(row);
            tableAMRozKosz.ReadNrInw(row);
            tableAMRozKosz.ReadMPKSKUP(row);
            tableAMRozKosz.ReadGrZdSKUP(row);
            tableAMRozKosz.ReadSyZdarzSKUP(row);
            tableAMRozKosz.ReadMPKNSKUP(row);
            tableAMRozKosz.ReadGrZdNSKUP(row);
            tableAMRozKosz.ReadSyZdarzNSKUP(row);
            tableAMRozKosz.ReadAmBil(row);
            tableAMRozKosz.ReadAmPod(row);
            tableAMRozKosz.ReadAmNKUP(row);
            tableAMRozKosz.ReadNrKol(row);

            // The card fields are cleared before each lookup. A record with no card is then tested
            // as a non-WNP asset with an empty kind of asset, not with the card of the record
            // before it.
            tableAMNKaSTraLink17.ResetIdentity();
            tableAMNKaSTraLink17.WskWNP = false;
            tableAMNKaSTraLink17.SyGrWNP = "";
            tableAMNKaSTraLink17.SyMod = 0;
            tableAMNKaSTraLink17.Nazwa = "";
            tableAMNKaSTraLink17.SyRoMaj = "";
            DataSource17tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink17.PrepareRok(tableAMRozKosz.Rok.Rok));
            DataSource17tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink17.PrepareMiesiac(tableAMRozKosz.Miesiac.Miesiac));
            DataSource17tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink17.PrepareKRST(tableAMRozKosz.KRST.KRST));
            DataSource17tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink17.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
            // Reopens the link with the new values; only the first matching card is read.
            DataSource17tableAMNKaSTra.ReinitSource();
            if (DataSource17tableAMNKaSTra.HasRow(0))
            {
                DataRowView card = DataSource17tableAMNKaSTra.ReadRow(0);
                tableAMNKaSTraLink17.ReadIdentity(card);
                tableAMNKaSTraLink17.ReadWskWNP(card);
                tableAMNKaSTraLink17.ReadSyGrWNP(card);
                tableAMNKaSTraLink17.ReadSyMod(card);
                tableAMNKaSTraLink17.ReadNazwa(card);
                tableAMNKaSTraLink17.ReadSyRoMaj(card);
            }
            return true;
        }

        /// <summary>
        /// Whether the asset stands in the chosen option's list (ROB_Opcje, link 23, read only with an
        /// option chosen).
        /// </summary>
        private bool Jest_w_opcji()
        {
            // One query object serves every record: the two values are replaced, the query is
            // reopened, and any matching row counts as membership.
            DataSource23tableROB_Opcje.AddQuery("KRSTMin", tableROB_OpcjeLink23.PrepareKRST(tableAMRozKosz.KRST.KRST));
            DataSource23tableROB_Opcje.AddQuery("NrInwMin", tableROB_OpcjeLink23.PrepareNrInw(tableAMRozKosz.NrInw.S_Indeks));
            DataSource23tableROB_Opcje.ReinitSource();
            return DataSource23tableROB_Opcje.HasRow(0);
        }

        private void RowInitialize()
        {
            // Periods are compared as year*100+month. Example: from year Y month 11 to year Y+1
            // month 2 gives the bounds Y*100+11 and (Y+1)*100+2. A record of year Y month 5 gives
            // Y*100+5, which the year-only query let through, and it is dropped here.
            int okres = tableAMRozKosz.Rok.Rok * 100 + tableAMRozKosz.Miesiac.Miesiac;
            if (okres < parent.parent.P_Rok_od.Rok * 100 + parent.parent.P_Mc_od.Miesiac
                || okres > parent.parent.P_Rok_do.Rok * 100 + parent.parent.P_Mc_do.Miesiac)
                return;
            // A record passes when fixed assets are chosen and its card is not WNP, or when
            // intangibles are chosen and it is. With both flags off, no record passes.
            if (!(parent.parent.P_ST.Tak_Nie_P && !tableAMNKaSTraLink17.WskWNP || parent.parent.P_WNP.Tak_Nie_P && tableAMNKaSTraLink17.WskWNP))
                return;
            if (!Numbers.IsInRange(tableAMNKaSTraLink17.SyRoMaj, parent.parent.P_RoMaj_Od.SySlownik, parent.parent.P_RoMaj_Do.SySlownik))
                return;
            if (parent.parent.v_Czy_Opcja && !Jest_w_opcji())
                return;
            // Only this line raises the flag, for any passing record with a non-zero
            // non-deductible amount. Run clears the flag before the loop, so it describes this
            // build alone.
            if (tableAMRozKosz.AmNKUP.S_Kwota != 0)
                parent.v_sa_AnNKUP0 = true;
            TaskLink_Write_ROB = Link_Write_ROB.Provide(this);
            TaskLink_Write_ROB.Run();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q');
            FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            InitDatabase();
            parent.v_sa_AnNKUP0 = false;
            // The Esc flag is tested before each read, so once it is set the loop ends without
            // reading another record. Otherwise the loop ends when HasRow finds no row at
            // RowNumber.
            for (int RowNumber = 0; !parent.parent.v_Czy_nacis_ESC && DataInitialize(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Kas_puste also runs when Esc ended the loop early, on whatever rows had been written
            // by then.
            TaskKas_puste = Kas_puste.Provide(this);
            TaskKas_puste.Run();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Comes last, after Kas_puste, Terminate and the removal from FormStack.
            TableROB_Rozkosz.ResetSource();
        }

        public virtual void Terminate()
        {
            if (TaskLink_Write_ROB != null) TaskLink_Write_ROB.Terminate();
            if (TaskKas_puste != null) TaskKas_puste.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskLink_Write_ROB != null) TaskLink_Write_ROB.CloseForm();
            if (TaskKas_puste != null) TaskKas_puste.CloseForm();
        }

        /// <summary>
        /// Handles no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
