/*
 * Loads or prepares one KaOpis record selected by year, KRST, inventory number and three SY codes
 * taken from the parent KartotekaOpisowa. Run pushes an ExecutionControl onto FormStack, sets up
 * the table's columns, filter and order, then drives a loop through RowLoadData. RowLoadData calls
 * DataInitialize, which binds the parent's values as query parameters and either copies the first
 * matching row into tableKaOpisLink0 or fills it with those key values and blank defaults. Each
 * pass copies GrNum and NrDok parameters onto the parent, writes the table once per active mode
 * and processes application events. The parent, executionControl and tableKaOpisLink0 are the
 * state that all of these methods share.
 */
using System;
using System.Data;
using KMPRuntime.Lang;
using RalsaDex;

using KMPRuntime.Flow;
using KMPRuntime.Database;

namespace ZenteNor.KartotekaOpisowa
{
    /// <summary>
    /// Holds no database state of its own beyond tableKaOpisLink0 and its data source; all key
    /// values come from parent fields.
    /// </summary>
    public class Pierwszy_link_KRST
    {
        /// <summary>
        /// Assigned only in Run unless set from outside; RowLoadData dereferences it, so it must be
        /// set before RowLoadData is called.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Created fresh in RegisterFields, so each constructor call gets its own field stack
        /// filled with every table column.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Source of v0_Rok and the PAR_ values used as keys and the target of RowInitialize; the
        /// parameterless constructor leaves it null, and Run then fails when RowInitialize or
        /// DataInitialize reads it.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public KartotekaOpisowa parent;

        /// <summary>
        /// Set by InitDatabase from GetSource; DataInitialize skips querying and reading while it
        /// is null.
        /// </summary>
        private DataEngine DataSource0tableKaOpis;
        /// <summary>
        /// Buffer for the current record: filled from the database or from defaults in
        /// DataInitialize and written back in Run.
        /// </summary>
        public TableKaOpis tableKaOpisLink0 = new TableKaOpis();
        public Pierwszy_link_KRST() 
        {
            RegisterFields();
        }
        public Pierwszy_link_KRST(KartotekaOpisowa parentControl) 
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Registers the same columns, in the same order, as the field list passed to SetFields in
        /// InitDatabase; keep the two lists in step when adding or removing a column.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableKaOpisLink0.RegisterRokS(reflect);
            tableKaOpisLink0.RegisterKRST(reflect);
            tableKaOpisLink0.RegisterDSP(reflect);
            tableKaOpisLink0.RegisterNrInw(reflect);
            tableKaOpisLink0.RegisterNazwa(reflect);
            tableKaOpisLink0.RegisterSyZak(reflect);
            tableKaOpisLink0.RegisterSyStan(reflect);
            tableKaOpisLink0.RegisterSyMod(reflect);
            tableKaOpisLink0.RegisterOpis1(reflect);
            tableKaOpisLink0.RegisterOpis2(reflect);
            tableKaOpisLink0.RegisterOpis3(reflect);
            tableKaOpisLink0.RegisterSyDostaw(reflect);
            tableKaOpisLink0.RegisterWymiar(reflect);
            tableKaOpisLink0.RegisterKonstrukcja(reflect);
            tableKaOpisLink0.RegisterInwent(reflect);
            tableKaOpisLink0.RegisterWyposaz1(reflect);
            tableKaOpisLink0.RegisterWyposaz2(reflect);
            tableKaOpisLink0.RegisterDzInw(reflect);
            tableKaOpisLink0.RegisterDzPrzec(reflect);
            tableKaOpisLink0.RegisterWPPrzedPrzec(reflect);
            tableKaOpisLink0.RegisterUDPrzedPrzec(reflect);
            tableKaOpisLink0.RegisterDotacNKUPBO(reflect);
            tableKaOpisLink0.RegisterUlgaBO(reflect);
            tableKaOpisLink0.RegisterWarUlepszenia(reflect);
            tableKaOpisLink0.RegisterPow(reflect);
            tableKaOpisLink0.RegisterKub(reflect);
            tableKaOpisLink0.RegisterPojemnosc(reflect);
            tableKaOpisLink0.RegisterPojazd(reflect);
            tableKaOpisLink0.RegisterUbezp(reflect);
            tableKaOpisLink0.RegisterWskPrzychCa(reflect);
            tableKaOpisLink0.RegisterWskPrzychCz(reflect);
            tableKaOpisLink0.RegisterWskRozchCa(reflect);
            tableKaOpisLink0.RegisterWskRozchCz(reflect);
            tableKaOpisLink0.RegisterWskPrzeceny(reflect);
            tableKaOpisLink0.RegisterWskZmianKRST(reflect);
            tableKaOpisLink0.RegisterWskUzywania(reflect);
            tableKaOpisLink0.RegisterWskUlepszenia(reflect);
            tableKaOpisLink0.RegisterWskWNP(reflect);
            tableKaOpisLink0.RegisterRokPlanUm(reflect);
            tableKaOpisLink0.RegisterMiesPlanUm(reflect);
            tableKaOpisLink0.RegisterRokFaktUm(reflect);
            tableKaOpisLink0.RegisterMiesFaktUm(reflect);
            tableKaOpisLink0.RegisterRokProd(reflect);
            tableKaOpisLink0.RegisterMiesProd(reflect);
            tableKaOpisLink0.RegisterGrNum(reflect);
            tableKaOpisLink0.RegisterNrDok(reflect);
            tableKaOpisLink0.RegisterNotatki(reflect);
        }
        /// <summary>
        /// RowLoadData calls this after every load attempt, whether a row was found or defaults
        /// were filled in.
        /// </summary>
        private void ResetDirty()
        {
            tableKaOpisLink0.ResetDirty();
        }
        /// <summary>
        /// Factory that always builds a new instance bound to the given parent.
        /// </summary>
        public static Pierwszy_link_KRST Provide(KartotekaOpisowa parentControl)
        {
            return new Pierwszy_link_KRST(parentControl);
        }

        /// <summary>
        /// Copies the GrNum and NrDok parameters onto the parent's working fields; it changes
        /// parent values, not the table buffer.
        /// </summary>
        private void RowInitialize()
        {
			parent.v0_GrNum = parent.PAR_GrNum;
            parent.v0_NrDok = parent.PAR_NrDok;
        }

        /// <summary>
        /// Must run before DataInitialize, because it creates the table and yields the data source
        /// that DataInitialize queries.
        /// </summary>
        private void InitDatabase()
        {
            tableKaOpisLink0.SetFields("RokS,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,WarUlepszenia,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUzywania,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,GrNum,NrDok,Notatki");
            tableKaOpisLink0.CreateTable();
            // Matches on equality of six key columns and uses only the Min parameters; the Max
            // parameters that DataInitialize also binds do not appear in this filter.
            tableKaOpisLink0.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod = @SyModMin)");
            // Orders results by the key returned from GetKey(1, true); DataInitialize reads only
            // row 0, so this order decides which row is used if several match.
            tableKaOpisLink0.SetOrder(tableKaOpisLink0.GetKey(1, true));
            DataSource0tableKaOpis = tableKaOpisLink0.GetSource();
        }

        /// <summary>
        /// Runs the whole cycle: register control, prepare database, load and write at most one
        /// record, then tear down.
        /// </summary>
        public virtual void Run()
        {
            // The ExecutionControl's mode flags decide which of the Write calls below fire.
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Kept on FormStack for the length of the loop and removed only after Terminate has
            // run.
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The loop stops as soon as RowLoadData returns false. After the first successful call
            // CurrentDataRow is 0, which is not -1, so the second call returns false and the body
            // runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                { if (executionControl.IsCreateMode) { tableKaOpisLink0.Write(); } }
                { if (executionControl.IsUpdateMode) { tableKaOpisLink0.Write(); } }
                { if (executionControl.IsSelectMode) { tableKaOpisLink0.Write(); } }
                { if (executionControl.IsDeleteMode) { tableKaOpisLink0.Write(); } }
                // Gives the application a chance to handle pending events after the record has
                // been written.
                executionControl.ApplicationEvents();
            }
            // Terminate runs while the control is still on FormStack, so overrides can still reach
            // it there.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Empty hook for subclasses; Run calls it once after the loop.
        /// </summary>
        public virtual void Terminate()
        {
        }
    /// <summary>
    /// Empty hook for subclasses; nothing in this class calls it.
    /// </summary>
    public virtual void CloseForm()
    {
    }

        /// <summary>
        /// Returns true only when a load for RowNumber succeeds. Keys are disabled while loading
        /// and enabled again on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool retVal;
            bool wasReturned = true;
            // Because wasReturned is always true, any CurrentDataRow other than -1 ends loading at
            // once, so only a first call made while CurrentDataRow is -1 reaches DataInitialize.
            if (executionControl.CurrentDataRow != -1)
                if (wasReturned)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            retVal = DataInitialize(RowNumber);
            // Set whatever DataInitialize returned, so later calls hit the guard above.
            executionControl.CurrentDataRow = RowNumber;
            if (retVal)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Searches for the record matching the parent's keys; RowNumber is not used.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // Clears the identity first so that the identity of an earlier record is not kept when
            // this read finds nothing.
            tableKaOpisLink0.ResetIdentity();
            if (DataSource0tableKaOpis != null)
            {
                // Each key is bound as both Min and Max with the same value, so the query looks
                // for one exact key combination, for example Rok 2023 gives RokSMin = RokSMax =
                // 2023.
                DataSource0tableKaOpis.AddQuery("RokSMin", tableKaOpisLink0.PrepareRokS(parent.v0_Rok));
                DataSource0tableKaOpis.AddQuery("RokSMax", tableKaOpisLink0.PrepareRokS(parent.v0_Rok));
                DataSource0tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink0.PrepareKRST(parent.PAR_KRST));
                DataSource0tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink0.PrepareKRST(parent.PAR_KRST));
                DataSource0tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink0.PrepareNrInw(parent.PAR_NrInw));
                DataSource0tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink0.PrepareNrInw(parent.PAR_NrInw));
                DataSource0tableKaOpis.AddQuery("SyZakMin", tableKaOpisLink0.PrepareSyZak(parent.PAR_SyZak));
                DataSource0tableKaOpis.AddQuery("SyZakMax", tableKaOpisLink0.PrepareSyZak(parent.PAR_SyZak));
                DataSource0tableKaOpis.AddQuery("SyStanMin", tableKaOpisLink0.PrepareSyStan(parent.PAR_SyStan));
                DataSource0tableKaOpis.AddQuery("SyStanMax", tableKaOpisLink0.PrepareSyStan(parent.PAR_SyStan));
                DataSource0tableKaOpis.AddQuery("SyModMin", tableKaOpisLink0.PrepareSyMod(parent.PAR_SyMod));
                DataSource0tableKaOpis.AddQuery("SyModMax", tableKaOpisLink0.PrepareSyMod(parent.PAR_SyMod));
                // The source is refreshed only after all twelve parameters are bound, so the query
                // always uses the current parent values.
                DataSource0tableKaOpis.ReinitSource();
            }
            if (DataSource0tableKaOpis != null)
            {
                // Only row 0 is read; any further rows that match the filter are ignored.
                if (DataSource0tableKaOpis.HasRow(0))
                {
                    DataRowView DataSource0tableKaOpisRowView = DataSource0tableKaOpis.ReadRow(0);
                    // The identity is read before the columns, so a later Write in Run targets the
                    // existing row.
                    tableKaOpisLink0.ReadIdentity(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadRokS(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadKRST(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadDSP(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadNrInw(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadNazwa(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadSyZak(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadSyStan(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadSyMod(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadOpis1(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadOpis2(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadOpis3(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadSyDostaw(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWymiar(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadKonstrukcja(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadInwent(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWyposaz1(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWyposaz2(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadDzInw(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadDzPrzec(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWPPrzedPrzec(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadUDPrzedPrzec(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadDotacNKUPBO(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadUlgaBO(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWarUlepszenia(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadPow(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadKub(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadPojemnosc(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadPojazd(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadUbezp(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWskPrzychCa(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWskPrzychCz(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWskRozchCa(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWskRozchCz(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWskPrzeceny(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWskZmianKRST(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWskUzywania(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWskUlepszenia(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadWskWNP(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadRokPlanUm(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadMiesPlanUm(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadRokFaktUm(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadMiesFaktUm(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadRokProd(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadMiesProd(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadGrNum(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadNrDok(DataSource0tableKaOpisRowView);
                    tableKaOpisLink0.ReadNotatki(DataSource0tableKaOpisRowView);
                }
                else
                {
                    // When no row matches, the buffer becomes a new record: the six key columns
                    // take the parent's values and every other column gets an empty string, zero,
                    // false or Dates.InitialDate.
                    tableKaOpisLink0.ResetIdentity();
                    tableKaOpisLink0.RokS.Rok = parent.v0_Rok;
                    tableKaOpisLink0.KRST.KRST = parent.PAR_KRST;
                    tableKaOpisLink0.DSP.DSP = "";
                    tableKaOpisLink0.NrInw.S_Indeks = parent.PAR_NrInw;
                    tableKaOpisLink0.Nazwa.NZ_asortymentu = "";
                    tableKaOpisLink0.SyZak.SY_zakladu_Z = parent.PAR_SyZak;
                    tableKaOpisLink0.SyStan.Konto_anal_ = parent.PAR_SyStan;
                    tableKaOpisLink0.SyMod.Konto_anal_ = parent.PAR_SyMod;
                    tableKaOpisLink0.Opis1.S_Opis = "";
                    tableKaOpisLink0.Opis2.S_Opis = "";
                    tableKaOpisLink0.Opis3.S_Opis = "";
                    tableKaOpisLink0.SyDostaw.Konto_anal_ = 0;
                    tableKaOpisLink0.Wymiar.S_Opis = "";
                    tableKaOpisLink0.Konstrukcja.S_Opis = "";
                    tableKaOpisLink0.Inwent.S_Opis = "";
                    tableKaOpisLink0.Wyposaz1.S_Opis = "";
                    tableKaOpisLink0.Wyposaz2.S_Opis = "";
                    tableKaOpisLink0.DzInw = Dates.InitialDate;
                    tableKaOpisLink0.DzPrzec = Dates.InitialDate;
                    tableKaOpisLink0.WPPrzedPrzec = 0;
                    tableKaOpisLink0.UDPrzedPrzec = 0;
                    tableKaOpisLink0.DotacNKUPBO.S_Kwota = 0;
                    tableKaOpisLink0.UlgaBO.S_Kwota = 0;
                    tableKaOpisLink0.WarUlepszenia.S_Kwota = 0;
                    tableKaOpisLink0.Pow = 0;
                    tableKaOpisLink0.Kub = 0;
                    tableKaOpisLink0.Pojemnosc = 0;
                    tableKaOpisLink0.Pojazd.Tak_Nie_P = false;
                    tableKaOpisLink0.Ubezp.Tak_Nie_P = false;
                    tableKaOpisLink0.WskPrzychCa.Tak_Nie_P = false;
                    tableKaOpisLink0.WskPrzychCz.Tak_Nie_P = false;
                    tableKaOpisLink0.WskRozchCa.Tak_Nie_P = false;
                    tableKaOpisLink0.WskRozchCz.Tak_Nie_P = false;
                    tableKaOpisLink0.WskPrzeceny.Tak_Nie_P = false;
                    tableKaOpisLink0.WskZmianKRST.Tak_Nie_P = false;
                    tableKaOpisLink0.WskUzywania.Tak_Nie_P = false;
                    tableKaOpisLink0.WskUlepszenia.Tak_Nie_P = false;
                    tableKaOpisLink0.WskWNP.Tak_Nie_P = false;
                    tableKaOpisLink0.RokPlanUm.Rok = 0;
                    tableKaOpisLink0.MiesPlanUm.Miesiac = 0;
                    tableKaOpisLink0.RokFaktUm.Rok = 0;
                    tableKaOpisLink0.MiesFaktUm.Miesiac = 0;
                    tableKaOpisLink0.RokProd.Rok = 0;
                    tableKaOpisLink0.MiesProd.Miesiac = 0;
                    // GrNum and NrDok are blanked here even though RowInitialize then sets the
                    // parent's copies from the parameters.
                    tableKaOpisLink0.GrNum = "";
                    tableKaOpisLink0.NrDok.NR_dokumentu = 0;
                    tableKaOpisLink0.Notatki = "";
                }
            }
            // Always reports success, including when the data source is null and nothing was read
            // or defaulted.
            return true;
        }
        /// <summary>
        /// Key handling hook that always returns false and ignores sendKeyBack; subclasses may
        /// override it.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
