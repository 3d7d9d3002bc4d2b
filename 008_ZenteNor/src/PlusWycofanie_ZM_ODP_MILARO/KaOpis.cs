/*
 * Loads at most one row of the TableKaOpis table and applies the current create, update or delete
 * mode to it. The row is picked by a year, a KRST value and an optional NrInw value, all read from
 * the parent's own parent. Run creates the ExecutionControl, pushes it onto FormStack.Stack and
 * has InitDatabase build the filtered, ordered source. It then drives the row loop through
 * RowLoadData, which calls DataInitialize to copy a row, or defaults in create mode, into
 * tableKaOpis. executionControl, tableKaOpis and DataSourcetableKaOpis are shared instance state,
 * so InitDatabase and RowLoadData work only after Run has created executionControl.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;

namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
    /// <summary>
    /// Holds one row buffer and the engine that reads it. parent must be set, through the
    /// one-argument constructor or Provide, before Run, because InitDatabase reads parent.parent.
    /// </summary>
    public class KaOpis
    {
        // CONTROLS
        public ExecutionControl executionControl;
        /// <summary>
        /// Created in RegisterFields, which both constructors call, so it is set once construction
        /// ends.
        /// </summary>
        public FieldStack reflect;

        // DATABASE
        [ParentProgram(false, true)]
        public Przekazywanie parent;
        /// <summary>
        /// Null until InitDatabase runs, and it stays null if GetSource returns null;
        /// DataInitialize then reports no row outside create mode.
        /// </summary>
        public DataEngine DataSourcetableKaOpis;
        /// <summary>
        /// Initialized inline, so it exists before either constructor body calls RegisterFields on
        /// it.
        /// </summary>
        public TableKaOpis tableKaOpis = new TableKaOpis();

        // CONSTRUCTORS
        public KaOpis()
        {
            RegisterFields();
        }
        public KaOpis(Przekazywanie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        // REGISTER FIELDS FOR REFLECTION
        private void RegisterFields()
        {
            // Each column is registered on a new FieldStack for this instance, in the same order
            // as the column list given to SetFields and the Read calls in DataInitialize.
            reflect = new FieldStack(this, false);
            tableKaOpis.RegisterRokS(reflect);
            tableKaOpis.RegisterKRST(reflect);
            tableKaOpis.RegisterNrInw(reflect);
            tableKaOpis.RegisterDSP(reflect);
            tableKaOpis.RegisterNazwa(reflect);
            tableKaOpis.RegisterSyZak(reflect);
            tableKaOpis.RegisterSyStan(reflect);
            tableKaOpis.RegisterSyMod(reflect);
            tableKaOpis.RegisterOpis1(reflect);
            tableKaOpis.RegisterOpis2(reflect);
            tableKaOpis.RegisterOpis3(reflect);
            tableKaOpis.RegisterSyDostaw(reflect);
            tableKaOpis.RegisterWymiar(reflect);
            tableKaOpis.RegisterKonstrukcja(reflect);
            tableKaOpis.RegisterInwent(reflect);
            tableKaOpis.RegisterWyposaz1(reflect);
            tableKaOpis.RegisterWyposaz2(reflect);
            tableKaOpis.RegisterDzInw(reflect);
            tableKaOpis.RegisterDzPrzec(reflect);
            tableKaOpis.RegisterWPPrzedPrzec(reflect);
            tableKaOpis.RegisterUDPrzedPrzec(reflect);
            tableKaOpis.RegisterDotacNKUPBO(reflect);
            tableKaOpis.RegisterUlgaBO(reflect);
            tableKaOpis.RegisterWarUlepszenia(reflect);
            tableKaOpis.RegisterPow(reflect);
            tableKaOpis.RegisterKub(reflect);
            tableKaOpis.RegisterPojemnosc(reflect);
            tableKaOpis.RegisterPojazd(reflect);
            tableKaOpis.RegisterUbezp(reflect);
            tableKaOpis.RegisterWskPrzychCa(reflect);
            tableKaOpis.RegisterWskPrzychCz(reflect);
            tableKaOpis.RegisterWskRozchCa(reflect);
            tableKaOpis.RegisterWskRozchCz(reflect);
            tableKaOpis.RegisterWskPrzeceny(reflect);
            tableKaOpis.RegisterWskZmianKRST(reflect);
            tableKaOpis.RegisterWskUzywania(reflect);
            tableKaOpis.RegisterWskUlepszenia(reflect);
            tableKaOpis.RegisterWskWNP(reflect);
            tableKaOpis.RegisterRokPlanUm(reflect);
            tableKaOpis.RegisterMiesPlanUm(reflect);
            tableKaOpis.RegisterRokFaktUm(reflect);
            tableKaOpis.RegisterMiesFaktUm(reflect);
            tableKaOpis.RegisterRokProd(reflect);
            tableKaOpis.RegisterMiesProd(reflect);
            tableKaOpis.RegisterGrNum(reflect);
            tableKaOpis.RegisterNrDok(reflect);
            tableKaOpis.RegisterNotatki(reflect);
        }

        // RESET DIRTY FLAGS
        private void ResetDirty()
        {
            tableKaOpis.ResetDirty();
        }

        // PROVIDE METHOD
        public static KaOpis Provide(Przekazywanie parentControl)
        {
            // Same as calling the one-argument constructor; a null parent is not caught here and
            // only fails once InitDatabase reads parent.parent.
            return new KaOpis(parentControl);
        }

        // INIT DATABASE
        private void InitDatabase()
        {
            // This dereferences executionControl, as does the IsCustomSort check below, so
            // InitDatabase must come after Run creates it.
            executionControl.RestoreCurrentMode();

            // The column names here must match those registered in RegisterFields and read in
            // DataInitialize.
            tableKaOpis.SetFields("RokS,KRST,NrInw,DSP,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,WarUlepszenia,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUzywania,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,GrNum,NrDok,Notatki");
            tableKaOpis.CreateTable();
            // A row must match RokSMin and KRSTMin exactly. When the NrInwMinOption parameter
            // equals 1, the third clause is true for every row, so NrInw does not narrow the
            // result.
            tableKaOpis.SetWhereFilter("" +
                "(RokS = @RokSMin) AND " +
                "(KRST = @KRSTMin) AND " +
                "((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))" +
                "");
            // Uses the active custom sort if there is one, otherwise the table key returned by
            // GetKey(1, true).
            tableKaOpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKaOpis.GetKey(1, true));
            DataSourcetableKaOpis = tableKaOpis.GetSource();

            // With no source, no parameters are bound and InitSource is not called.
            if (DataSourcetableKaOpis != null)
            {
                // The year comes from the grandparent's tablePrzekazywanie.RokS.Rok and KRST from
                // its tableINFODOKLink111, each cast to decimal before the table's Prepare call.
                DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS((decimal)(parent.parent.tablePrzekazywanie.RokS.Rok)));
                DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS((decimal)(parent.parent.tablePrzekazywanie.RokS.Rok)));
                DataSourcetableKaOpis.AddQuery("KRSTMin", tableKaOpis.PrepareKRST((decimal)(parent.parent.tableINFODOKLink111.KRST)));
                DataSourcetableKaOpis.AddQuery("KRSTMax", tableKaOpis.PrepareKRST((decimal)(parent.parent.tableINFODOKLink111.KRST)));
                // NrInw is bound through AddOption, unlike the year and KRST, which use AddQuery.
                DataSourcetableKaOpis.AddOption("NrInwMin", tableKaOpis.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
                DataSourcetableKaOpis.AddOption("NrInwMax", tableKaOpis.PrepareNrInw(parent.parent.tableINFODOKLink111.NrInw));
                // Called only after all parameters are bound.
                DataSourcetableKaOpis.InitSource();
            }

        }

        // RUN LOOP
        public virtual void Run()
        {
            // A new ExecutionControl is made on each Run; InitDatabase and RowLoadData both read
            // it.
            executionControl = new ExecutionControl('D', true, true, true, true);

            FormStack.Stack.Add(executionControl);
            InitDatabase();

            // MainLoop is passed as the row number. If CurrentDataRow is -1 on entry, call 0 loads
            // row 0 and sets CurrentDataRow to 0, then call 1 sees 0 != -1 and returns false, so
            // the body runs at most once.
            for (int MainLoop = 0; RowLoadData(MainLoop); MainLoop++)
            {
                // The three mode checks are separate ifs, so every mode that is set writes the row
                // just loaded.
                if (executionControl.IsCreateMode) tableKaOpis.Insert();
                if (executionControl.IsUpdateMode) tableKaOpis.Update();
                if (executionControl.IsDeleteMode) tableKaOpis.Delete();

                // Called once per pass, after that pass's write.
                executionControl.ApplicationEvents();
            }

            // Terminate runs while executionControl is still on FormStack.Stack; it is removed
            // only afterwards.
            Terminate();
            FormStack.Stack.Remove(executionControl);

        }

        // TERMINATE
        public virtual void Terminate()
        {

        }

        // CLOSE FORM
        public virtual void CloseForm()
        {

        }

        // PROCESS KEYS
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // The base version ignores sendKeyBack and always returns false; Run does not call it.
            return false;
        }

        // DATABASE INITIALIZE
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row is read, and every return path below sets
            // DisableKeys back to false.
            executionControl.DisableKeys = true;

            bool RowFetched;
            // Always true, so the check below depends on CurrentDataRow alone.
            bool AutoLoadCondition = true;

            // Once CurrentDataRow holds anything but -1, the call returns false without reading,
            // whatever RowNumber is.
            if (executionControl.CurrentDataRow != -1)
            {
                if (AutoLoadCondition)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            RowFetched = DataInitialize(RowNumber);
            // Recorded even when nothing was fetched, so the next call stops at the check above.
            executionControl.CurrentDataRow = RowNumber;

            if (RowFetched)
            {
                // Dirty flags are cleared on both paths, so the values just read or defaulted
                // start out unmodified.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        // DATABASE REFRESH
        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode a source row is read. In create mode, defaults are set and true
            // is returned, so Run's loop body runs Insert on those defaults.
            if (!executionControl.IsCreateMode)
            {
                // Cleared before the null and row checks, so a false return leaves no identity
                // from an earlier row.
                tableKaOpis.ResetIdentity();

                if (DataSourcetableKaOpis == null) return false;
                // With an empty result, row 0 is missing; this returns false and Run's loop ends
                // with no write.
                if (!DataSourcetableKaOpis.HasRow(RowNumber)) return false;

                DataRowView DataRow = DataSourcetableKaOpis.ReadRow(RowNumber);
                // Identity is read from the same DataRowView before the columns.
                tableKaOpis.ReadIdentity(DataRow);

                tableKaOpis.ReadRokS(DataRow);
                tableKaOpis.ReadKRST(DataRow);
                tableKaOpis.ReadNrInw(DataRow);
                tableKaOpis.ReadDSP(DataRow);
                tableKaOpis.ReadNazwa(DataRow);
                tableKaOpis.ReadSyZak(DataRow);
                tableKaOpis.ReadSyStan(DataRow);
                tableKaOpis.ReadSyMod(DataRow);
                tableKaOpis.ReadOpis1(DataRow);
                tableKaOpis.ReadOpis2(DataRow);
                tableKaOpis.ReadOpis3(DataRow);
                tableKaOpis.ReadSyDostaw(DataRow);
                tableKaOpis.ReadWymiar(DataRow);
                tableKaOpis.ReadKonstrukcja(DataRow);
                tableKaOpis.ReadInwent(DataRow);
                tableKaOpis.ReadWyposaz1(DataRow);
                tableKaOpis.ReadWyposaz2(DataRow);
                tableKaOpis.ReadDzInw(DataRow);
                tableKaOpis.ReadDzPrzec(DataRow);
                tableKaOpis.ReadWPPrzedPrzec(DataRow);
                tableKaOpis.ReadUDPrzedPrzec(DataRow);
                tableKaOpis.ReadDotacNKUPBO(DataRow);
                tableKaOpis.ReadUlgaBO(DataRow);
                tableKaOpis.ReadWarUlepszenia(DataRow);
                tableKaOpis.ReadPow(DataRow);
                tableKaOpis.ReadKub(DataRow);
                tableKaOpis.ReadPojemnosc(DataRow);
                tableKaOpis.ReadPojazd(DataRow);
                tableKaOpis.ReadUbezp(DataRow);
                tableKaOpis.ReadWskPrzychCa(DataRow);
                tableKaOpis.ReadWskPrzychCz(DataRow);
                tableKaOpis.ReadWskRozchCa(DataRow);
                tableKaOpis.ReadWskRozchCz(DataRow);
                tableKaOpis.ReadWskPrzeceny(DataRow);
                tableKaOpis.ReadWskZmianKRST(DataRow);
                tableKaOpis.ReadWskUzywania(DataRow);
                tableKaOpis.ReadWskUlepszenia(DataRow);
                tableKaOpis.ReadWskWNP(DataRow);
                tableKaOpis.ReadRokPlanUm(DataRow);
                tableKaOpis.ReadMiesPlanUm(DataRow);
                tableKaOpis.ReadRokFaktUm(DataRow);
                tableKaOpis.ReadMiesFaktUm(DataRow);
                tableKaOpis.ReadRokProd(DataRow);
                tableKaOpis.ReadMiesProd(DataRow);
                tableKaOpis.ReadGrNum(DataRow);
                tableKaOpis.ReadNrDok(DataRow);
                tableKaOpis.ReadNotatki(DataRow);
            }
            else
            {
                // DEFAULT VALUES IF DATABASE ROW NOT AVAILABLE
                tableKaOpis.ResetIdentity();
                // Numbers default to 0, strings to "", flags to false, and DzInw and DzPrzec to
                // Dates.InitialDate.
                tableKaOpis.RokS.Rok = 0;
                tableKaOpis.KRST.KRST = 0;
                tableKaOpis.NrInw.S_Indeks = "";
                tableKaOpis.DSP.DSP = "";
                tableKaOpis.Nazwa.NZ_asortymentu = "";
                tableKaOpis.SyZak.SY_zakladu_Z = 0;
                tableKaOpis.SyStan.Konto_anal_ = 0;
                tableKaOpis.SyMod.Konto_anal_ = 0;
                tableKaOpis.Opis1.S_Opis = "";
                tableKaOpis.Opis2.S_Opis = "";
                tableKaOpis.Opis3.S_Opis = "";
                tableKaOpis.SyDostaw.Konto_anal_ = 0;
                tableKaOpis.Wymiar.S_Opis = "";
                tableKaOpis.Konstrukcja.S_Opis = "";
                tableKaOpis.Inwent.S_Opis = "";
                tableKaOpis.Wyposaz1.S_Opis = "";
                tableKaOpis.Wyposaz2.S_Opis = "";
                tableKaOpis.DzInw = Dates.InitialDate;
                tableKaOpis.DzPrzec = Dates.InitialDate;
                tableKaOpis.WPPrzedPrzec = 0;
                tableKaOpis.UDPrzedPrzec = 0;
                tableKaOpis.DotacNKUPBO.S_Kwota = 0;
                tableKaOpis.UlgaBO.S_Kwota = 0;
                tableKaOpis.WarUlepszenia.S_Kwota = 0;
                tableKaOpis.Pow = 0;
                tableKaOpis.Kub = 0;
                tableKaOpis.Pojemnosc = 0;
                tableKaOpis.Pojazd.Tak_Nie_P = false;
                tableKaOpis.Ubezp.Tak_Nie_P = false;
                tableKaOpis.WskPrzychCa.Tak_Nie_P = false;
                tableKaOpis.WskPrzychCz.Tak_Nie_P = false;
                tableKaOpis.WskRozchCa.Tak_Nie_P = false;
                tableKaOpis.WskRozchCz.Tak_Nie_P = false;
                tableKaOpis.WskPrzeceny.Tak_Nie_P = false;
                tableKaOpis.WskZmianKRST.Tak_Nie_P = false;
                tableKaOpis.WskUzywania.Tak_Nie_P = false;
                tableKaOpis.WskUlepszenia.Tak_Nie_P = false;
                tableKaOpis.WskWNP.Tak_Nie_P = false;
                tableKaOpis.RokPlanUm.Rok = 0;
                tableKaOpis.MiesPlanUm.Miesiac = 0;
                tableKaOpis.RokFaktUm.Rok = 0;
                tableKaOpis.MiesFaktUm.Miesiac = 0;
                tableKaOpis.RokProd.Rok = 0;
                tableKaOpis.MiesProd.Miesiac = 0;
                tableKaOpis.GrNum = "";
                tableKaOpis.NrDok.NR_dokumentu = 0;
                tableKaOpis.Notatki = "";
            }

            // Only the null-source and missing-row checks return false; both sit in the non-create
            // branch.
            return true;
        }
    }
}
