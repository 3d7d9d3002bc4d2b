/*
 * Loads one TableDokPrzerz record, chosen by the parent's tableAMDokOper.NrInw and
 * v_ost_nr_kol_.Nr_kolejny. It then loads the TableAMDokOper record whose RokS, GrpNum and
 * NR_dokumentu match that record's RokS, GrNr and NrDok. Event handlers on those three
 * TableDokPrzerz fields rerun the second lookup whenever one of them changes, which keeps the two
 * records linked. Run registers the handlers, loads a single row, resets the transfer fields in
 * RowInitialize, and calls Update on both tables in create, update or delete mode. Terminate then
 * removes the handlers. Handler registration must stay balanced: DataInitialize removes them while
 * it loads and restores them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using Microsoft.Win32 ;

namespace ZenteNor.P_Edycja_Przesuniecie
{
    public class Odwolaj_pop
    {
        /// <summary>
        /// Created anew in each Run. Its CurrentDataRow stops the row loop after one row, and its
        /// mode flags decide whether both tables are updated.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [ParentProgram(false, true)]
        public ZenteNor.P_Edycja_Przesuniecie.Kasuj_Dokoper_gdy_notmod parent;
        /// <summary>
        /// Selects TableDokPrzerz rows by NrInw and NrKol; this source stays null until
        /// InitDatabase runs.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableDokPrzerz;
        /// <summary>
        /// Selects TableAMDokOper rows by the three key values copied from tableDokPrzerzLink0; it
        /// is reloaded both from DataInitialize and from the change handlers.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource20tableAMDokOper;
        public RalsaDex.TableDokPrzerz tableDokPrzerzLink0 = new RalsaDex.TableDokPrzerz();
        /// <summary>
        /// Mirrors the TableAMDokOper row matching tableDokPrzerzLink0's RokS, GrNr and NrDok, or
        /// holds zero and empty values when no such row exists.
        /// </summary>
        public RalsaDex.TableAMDokOper tableAMDokOperLink20 = new RalsaDex.TableAMDokOper();
        public Odwolaj_pop()
        {
            RegisterFields();
        } //Odwolaj_pop


        public Odwolaj_pop(ZenteNor.P_Edycja_Przesuniecie.Kasuj_Dokoper_gdy_notmod parentControl)
        {
            parent = parentControl;
            RegisterFields();
        } //Odwolaj_pop


        /// <summary>
        /// The three change handlers ignore their arguments and all do the same thing: reload
        /// tableAMDokOperLink20 from the current keys in tableDokPrzerzLink0.
        /// </summary>
        private void Update_RokSTableDokPrzerzLink0( object sender, System.EventArgs e )
        {
            LoadTableRow20tableAMDokOper();
        } // Update_RokSTableDokPrzerzLink0


        private void Update_GrNrTableDokPrzerzLink0( object sender, System.EventArgs e )
        {
            LoadTableRow20tableAMDokOper();
        } // Update_GrNrTableDokPrzerzLink0


        private void Update_NrDokTableDokPrzerzLink0( object sender, System.EventArgs e )
        {
            LoadTableRow20tableAMDokOper();
        } // Update_NrDokTableDokPrzerzLink0


        /// <summary>
        /// Repeats the TableAMDokOper lookup from DataInitialize. A maintainer who changes the key
        /// mapping or the field list must change both copies.
        /// </summary>
        private void LoadTableRow20tableAMDokOper()
        {
            if(DataSource20tableAMDokOper != null)
            {
                // Binds Min and Max to the same value for each key, so the filter, which uses only
                // the Min parameters, matches exactly.
                DataSource20tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink20.PrepareRokS((decimal) tableDokPrzerzLink0.RokS.Rok ));
                DataSource20tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink20.PrepareRokS((decimal) tableDokPrzerzLink0.RokS.Rok ));
                DataSource20tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink20.PrepareGrpNum(tableDokPrzerzLink0.GrNr.SY_dokumentu_Z ));
                DataSource20tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink20.PrepareGrpNum(tableDokPrzerzLink0.GrNr.SY_dokumentu_Z ));
                DataSource20tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink20.PrepareNR_dokumentu((decimal) tableDokPrzerzLink0.NrDok.NR_dokumentu ));
                DataSource20tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink20.PrepareNR_dokumentu((decimal) tableDokPrzerzLink0.NrDok.NR_dokumentu ));
                DataSource20tableAMDokOper.ReinitSource();
            }
            if(DataSource20tableAMDokOper != null)
                if(DataSource20tableAMDokOper.HasRow(0))
                {
                    DataRowView rowtableAMDokOper = DataSource20tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink20.ReadIdentity(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadRokS(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadGrpNum(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadNR_dokumentu(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadPrzeTran(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadRok(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadMies(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadNrInw(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadSyDok(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadKRST(rowtableAMDokOper);
                }
                else
                {
                    // No match: identity is cleared and every field is set to zero, empty or
                    // false. Fields left from an earlier match therefore cannot carry over.
                    tableAMDokOperLink20.ResetIdentity();
                    tableAMDokOperLink20.RokS = 0;
                    tableAMDokOperLink20.GrpNum = "";
                    tableAMDokOperLink20.NR_dokumentu = 0;
                    tableAMDokOperLink20.PrzeTran = false;
                    tableAMDokOperLink20.Rok = 0;
                    tableAMDokOperLink20.Mies = 0;
                    tableAMDokOperLink20.NrInw = "";
                    tableAMDokOperLink20.SyDok = "";
                    tableAMDokOperLink20.KRST = 0;
                }
        } // LoadTableRow20tableAMDokOper


        /// <summary>
        /// Subscribes to change events on the three key fields of tableDokPrzerzLink0. Each call
        /// adds another subscription, so every call must be paired with UnregisterUpdateHandlers.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableDokPrzerzLink0.RokS.eventUpdate_Rok += new System.EventHandler(this.Update_RokSTableDokPrzerzLink0);
            tableDokPrzerzLink0.GrNr.eventUpdate_SY_dokumentu_Z += new System.EventHandler(this.Update_GrNrTableDokPrzerzLink0);
            tableDokPrzerzLink0.NrDok.eventUpdate_NR_dokumentu += new System.EventHandler(this.Update_NrDokTableDokPrzerzLink0);
        } // RegisterUpdateHandlers


        /// <summary>
        /// Removal works with new delegate instances because C# compares delegates by target and
        /// method.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableDokPrzerzLink0.RokS.eventUpdate_Rok -= new System.EventHandler(this.Update_RokSTableDokPrzerzLink0);
            tableDokPrzerzLink0.GrNr.eventUpdate_SY_dokumentu_Z -= new System.EventHandler(this.Update_GrNrTableDokPrzerzLink0);
            tableDokPrzerzLink0.NrDok.eventUpdate_NR_dokumentu -= new System.EventHandler(this.Update_NrDokTableDokPrzerzLink0);
        } // UnregisterUpdateHandlers


        /// <summary>
        /// The registration list must cover every field named in the SetFields calls of
        /// InitDatabase.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableDokPrzerzLink0.RegisterNrInw(reflect);
            tableDokPrzerzLink0.RegisterNrKol(reflect);
            tableDokPrzerzLink0.RegisterWskPrzerz(reflect);
            tableDokPrzerzLink0.RegisterPrzeTran(reflect);
            tableDokPrzerzLink0.RegisterRokS(reflect);
            tableDokPrzerzLink0.RegisterGrNr(reflect);
            tableDokPrzerzLink0.RegisterNrDok(reflect);
            tableDokPrzerzLink0.RegisterPartRokS(reflect);
            tableDokPrzerzLink0.RegisterPartSyDok(reflect);
            tableDokPrzerzLink0.RegisterPartGrNum(reflect);
            tableDokPrzerzLink0.RegisterPartNrDok(reflect);
            tableDokPrzerzLink0.RegisterPartDzWyst(reflect);
            tableDokPrzerzLink0.RegisterRok(reflect);
            tableDokPrzerzLink0.RegisterMc(reflect);
            tableAMDokOperLink20.RegisterRokS(reflect);
            tableAMDokOperLink20.RegisterGrpNum(reflect);
            tableAMDokOperLink20.RegisterNR_dokumentu(reflect);
            tableAMDokOperLink20.RegisterPrzeTran(reflect);
            tableAMDokOperLink20.RegisterRok(reflect);
            tableAMDokOperLink20.RegisterMies(reflect);
            tableAMDokOperLink20.RegisterNrInw(reflect);
            tableAMDokOperLink20.RegisterSyDok(reflect);
            tableAMDokOperLink20.RegisterKRST(reflect);
        } // RegisterFields


        private void ResetDirty()
        {
            tableDokPrzerzLink0.ResetDirty();
            tableAMDokOperLink20.ResetDirty();
        } // ResetDirty


        public static ZenteNor.P_Edycja_Przesuniecie.Odwolaj_pop Provide(ZenteNor.P_Edycja_Przesuniecie.Kasuj_Dokoper_gdy_notmod parentControl)
        {
                return new ZenteNor.P_Edycja_Przesuniecie.Odwolaj_pop(parentControl);
        } //AMor.P_Edycja_Przesuniecie.Odwolaj_pop


        /// <summary>
        /// Runs after each row load and before any Update, so its changes are part of what gets
        /// written.
        /// </summary>
        private void RowInitialize()
        {
            // p_Initialize procedure
                tableDokPrzerzLink0.WskPrzerz = false;
                tableDokPrzerzLink0.PrzeTran = false;
            // PrzeTran has just been set to false, so this block always runs and clears every Part
            // field. These assignments do not touch the RokS, GrNr or NrDok events, so no reload
            // is triggered.
            if(!tableDokPrzerzLink0.PrzeTran)
                {
                    tableDokPrzerzLink0.PartRokS.Rok = 0;
                    tableDokPrzerzLink0.PartSyDok.SY_dokumentu_Z = "";
                    tableDokPrzerzLink0.PartGrNum.SY_dokumentu_Z = "";
                    tableDokPrzerzLink0.PartNrDok.NR_dokumentu = 0;
                    // Here the date is set to DateTime.MinValue, while the not-found branch of
                    // DataInitialize uses Dates.InitialDate.
                    tableDokPrzerzLink0.PartDzWyst.Data = DateTime.MinValue;
                }
            // PrzeTran becomes false only when both Rok and Mies match the parent's entry year and
            // month. For example, with equal years but Mies 3 against Miesiac 4, the conditional
            // yields 1, and 1 != 0 is true.
            tableAMDokOperLink20.PrzeTran = (tableAMDokOperLink20.Rok == parent.parent.PAR_Rok_Wpr.Rok && tableAMDokOperLink20.Mies == parent.parent.PAR_M_c_Wpr.Miesiac ? 0 : 1) != 0;
        } // RowInitialize


        /// <summary>
        /// Left empty, so the row loop goes directly from RowInitialize to the mode checks.
        /// </summary>
        private void RowContent()
        {
            // p_Row procedure
        } // RowContent


        private void InitDatabase()
        {
            // Each table is narrowed to the fields that RegisterFields and the Read calls use.
            // Each filter references only Min parameters, which match the keys bound later.
            tableDokPrzerzLink0.SetFields("NrInw,NrKol,WskPrzerz,PrzeTran,RokS,GrNr,NrDok,PartRokS,PartSyDok,PartGrNum,PartNrDok,PartDzWyst,Rok,Mc");
            tableDokPrzerzLink0.CreateTable();
            tableDokPrzerzLink0.SetWhereFilter("(NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            // Sorts by key number 2 of TableDokPrzerz, while TableAMDokOper below sorts by key 4;
            // ReadRow(0) takes the first row in that order.
            tableDokPrzerzLink0.SetOrder(tableDokPrzerzLink0.GetKey(2, true));
            DataSource0tableDokPrzerz = tableDokPrzerzLink0.GetSource();
            tableAMDokOperLink20.SetFields("RokS,GrpNum,NR_dokumentu,PrzeTran,Rok,Mies,NrInw,SyDok,KRST");
            tableAMDokOperLink20.CreateTable();
            tableAMDokOperLink20.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NR_dokumentu = @NR_dokumentuMin)");
            tableAMDokOperLink20.SetOrder(tableAMDokOperLink20.GetKey(4, true));
            DataSource20tableAMDokOper = tableAMDokOperLink20.GetSource();
        } // InitDatabase


        /// <summary>
        /// Handlers are registered before InitDatabase and the loop, so a change to a key during
        /// RowInitialize or Update can already trigger a reload.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // DataInitialize always returns true, so the first call to RowLoadData sets
            // CurrentDataRow to 0. The next call sees a value other than -1 and stops, so the body
            // runs at most once.
            for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                RowContent();
                // Select mode has no branch here, so selecting writes nothing. Create, update and
                // delete each call Update on both tables in the same order.
                if(executionControl.IsCreateMode)
                {
                    tableDokPrzerzLink0.Update();
                    tableAMDokOperLink20.Update();
                }
                if(executionControl.IsUpdateMode)
                {
                    tableDokPrzerzLink0.Update();
                    tableAMDokOperLink20.Update();
                }
                if(executionControl.IsDeleteMode)
                {
                    tableDokPrzerzLink0.Update();
                    tableAMDokOperLink20.Update();
                }
                // Lets pending application events run after each row; this happens whether or not
                // any Update branch ran.
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        } // Run


        /// <summary>
        /// Undoes the single subscription that remains from Run and DataInitialize. Without it, the
        /// field objects would keep calling into this instance.
        /// </summary>
        public virtual void Terminate()
        {
            UnregisterUpdateHandlers() ;
        } // Terminate


        public virtual void CloseForm()
        {
        } // CloseForm


        /// <summary>
        /// Keys are disabled while the data loads and re-enabled on every return path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool HasData;
            if((executionControl.CurrentDataRow != -1 && true))
            {
                executionControl.DisableKeys = false;
                return false;
            }
            HasData = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if(HasData)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        } // RowLoadData


        private bool DataInitialize(int RowNumber)
        {
            // Handlers are removed during loading so that reading RokS, GrNr and NrDok does not
            // start early reloads of the second table. The lookup below is done explicitly
            // instead.
            UnregisterUpdateHandlers();
            tableDokPrzerzLink0.ResetIdentity();
            tableAMDokOperLink20.ResetIdentity();
            if(DataSource0tableDokPrzerz != null)
            {
                // NrInw comes from the parent's TableAMDokOper record and NrKol from its
                // v_ost_nr_kol_ field; the Max parameters repeat the Min values.
                DataSource0tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink0.PrepareNrInw(parent.tableAMDokOper.NrInw ));
                DataSource0tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink0.PrepareNrInw(parent.tableAMDokOper.NrInw ));
                DataSource0tableDokPrzerz.AddQuery("NrKolMin", tableDokPrzerzLink0.PrepareNrKol((decimal) parent.v_ost_nr_kol_.Nr_kolejny ));
                DataSource0tableDokPrzerz.AddQuery("NrKolMax", tableDokPrzerzLink0.PrepareNrKol((decimal) parent.v_ost_nr_kol_.Nr_kolejny ));
                DataSource0tableDokPrzerz.ReinitSource();
            }
            if(DataSource0tableDokPrzerz != null)
                if(DataSource0tableDokPrzerz.HasRow(0))
                {
                    DataRowView rowtableDokPrzerz = DataSource0tableDokPrzerz.ReadRow(0);
                    tableDokPrzerzLink0.ReadIdentity(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadNrInw(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadNrKol(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadWskPrzerz(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadPrzeTran(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadRokS(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadGrNr(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadNrDok(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadPartRokS(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadPartSyDok(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadPartGrNum(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadPartNrDok(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadPartDzWyst(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadRok(rowtableDokPrzerz);
                    tableDokPrzerzLink0.ReadMc(rowtableDokPrzerz);
                }
                else
                {
                    // No matching row: all fields are set to defaults, so the second lookup below
                    // searches with year 0, an empty group and number 0.
                    tableDokPrzerzLink0.ResetIdentity();
                    tableDokPrzerzLink0.NrInw.S_Indeks = "";
                    tableDokPrzerzLink0.NrKol.Nr_kolejny = 0;
                    tableDokPrzerzLink0.WskPrzerz = false;
                    tableDokPrzerzLink0.PrzeTran = false;
                    tableDokPrzerzLink0.RokS.Rok = 0;
                    tableDokPrzerzLink0.GrNr.SY_dokumentu_Z = "";
                    tableDokPrzerzLink0.NrDok.NR_dokumentu = 0;
                    tableDokPrzerzLink0.PartRokS.Rok = 0;
                    tableDokPrzerzLink0.PartSyDok.SY_dokumentu_Z = "";
                    tableDokPrzerzLink0.PartGrNum.SY_dokumentu_Z = "";
                    tableDokPrzerzLink0.PartNrDok.NR_dokumentu = 0;
                    tableDokPrzerzLink0.PartDzWyst.Data = KMPRuntime.Lang.Dates.InitialDate;
                    tableDokPrzerzLink0.Rok.Rok = 0;
                    tableDokPrzerzLink0.Mc.Miesiac = 0;
                }
            // This lookup must come after the first one, because its keys are read from the
            // TableDokPrzerz record just loaded or defaulted.
            if(DataSource20tableAMDokOper != null)
            {
                DataSource20tableAMDokOper.AddQuery("RokSMin", tableAMDokOperLink20.PrepareRokS((decimal) tableDokPrzerzLink0.RokS.Rok ));
                DataSource20tableAMDokOper.AddQuery("RokSMax", tableAMDokOperLink20.PrepareRokS((decimal) tableDokPrzerzLink0.RokS.Rok ));
                DataSource20tableAMDokOper.AddQuery("GrpNumMin", tableAMDokOperLink20.PrepareGrpNum(tableDokPrzerzLink0.GrNr.SY_dokumentu_Z ));
                DataSource20tableAMDokOper.AddQuery("GrpNumMax", tableAMDokOperLink20.PrepareGrpNum(tableDokPrzerzLink0.GrNr.SY_dokumentu_Z ));
                DataSource20tableAMDokOper.AddQuery("NR_dokumentuMin", tableAMDokOperLink20.PrepareNR_dokumentu((decimal) tableDokPrzerzLink0.NrDok.NR_dokumentu ));
                DataSource20tableAMDokOper.AddQuery("NR_dokumentuMax", tableAMDokOperLink20.PrepareNR_dokumentu((decimal) tableDokPrzerzLink0.NrDok.NR_dokumentu ));
                DataSource20tableAMDokOper.ReinitSource();
            }
            if(DataSource20tableAMDokOper != null)
                if(DataSource20tableAMDokOper.HasRow(0))
                {
                    DataRowView rowtableAMDokOper = DataSource20tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink20.ReadIdentity(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadRokS(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadGrpNum(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadNR_dokumentu(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadPrzeTran(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadRok(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadMies(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadNrInw(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadSyDok(rowtableAMDokOper);
                    tableAMDokOperLink20.ReadKRST(rowtableAMDokOper);
                }
                else
                {
                    tableAMDokOperLink20.ResetIdentity();
                    tableAMDokOperLink20.RokS = 0;
                    tableAMDokOperLink20.GrpNum = "";
                    tableAMDokOperLink20.NR_dokumentu = 0;
                    tableAMDokOperLink20.PrzeTran = false;
                    tableAMDokOperLink20.Rok = 0;
                    tableAMDokOperLink20.Mies = 0;
                    tableAMDokOperLink20.NrInw = "";
                    tableAMDokOperLink20.SyDok = "";
                    tableAMDokOperLink20.KRST = 0;
                }
            // Restores the one subscription removed at the start. Registration stays balanced with
            // Run and Terminate, so each event fires its handler once.
            RegisterUpdateHandlers();
            return true;
        } // DataInitialize


        /// <summary>
        /// Always returns false; this class does not process any keys.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        } // ProcessKeys
    }
}
