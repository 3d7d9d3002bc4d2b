/*
 * Goes through the rows of tablePrzekazywanie whose Komentarz equals the upper-cased name from
 * Users.User(0), or every row when @KomentarzMinOption is 1. For each row it runs
 * PlusKasowanie_kopii_MILARO on that row's RokS.Rok, GrNum and NrDok.NR_dokumentu, then inserts,
 * updates or deletes the row according to the mode flags that are set. Run must create
 * executionControl first, because InitDatabase and the row loop read its mode and sort settings.
 * After the last row, TaskFinalize starts PlusOdblokowanie_MILARO and P_Zapis_kroku_dokumentTRANS.
 * Terminate then stops each child program that has been created.
 */
using System;
using System.Collections;
using System.Data;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusKawalek_startowego_TRANS {
    public class BLokada2 {
        /// <summary>
        /// Assigned in Run. InitDatabase, RowLoadData and DataInitialize all dereference it, so
        /// none of them can run before Run has set it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields, with each of the eight tablePrzekazywanie
        /// columns registered on it.
        /// </summary>
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public PlusKawalek_startowego_TRANS parent;
        /// <summary>
        /// Row source that InitDatabase gets from GetSource. When it is null, DataInitialize
        /// returns false outside create mode, so the loop in Run processes no rows.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetablePrzekazywanie;
        public IPlusOdblokowanie_MILARO ProgPlusOdblokowanie_MILARO;
        public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
        public IPlusKasowanie_kopii_MILARO ProgPlusKasowanie_kopii_MILARO;
        /// <summary>
        /// Holds the current row. DataInitialize fills it, and RowInitialize, Insert, Update and
        /// Delete act on it.
        /// </summary>
        public RalsaDex.TablePrzekazywanie tablePrzekazywanie = new RalsaDex.TablePrzekazywanie();
        public BLokada2() {
            RegisterFields();
        }
        public BLokada2(PlusKawalek_startowego_TRANS parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Called from both constructors. tablePrzekazywanie already exists at that point because
        /// field initializers run before the constructor body.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tablePrzekazywanie.RegisterRokS(reflect);
            tablePrzekazywanie.RegisterGrNum(reflect);
            tablePrzekazywanie.RegisterNrDok(reflect);
            tablePrzekazywanie.RegisterWskPrzychCa(reflect);
            tablePrzekazywanie.RegisterWskPrzychCz(reflect);
            tablePrzekazywanie.RegisterWskRozchCa(reflect);
            tablePrzekazywanie.RegisterWskRozchCz(reflect);
            tablePrzekazywanie.RegisterKomentarz(reflect);
        }
        private void ResetDirty() {
            tablePrzekazywanie.ResetDirty();
        }
        public static BLokada2 Provide(PlusKawalek_startowego_TRANS parentControl) {
            return new BLokada2(parentControl);
        }
        /// <summary>
        /// Called once from Run after the loop. Any earlier ProgPlusOdblokowanie_MILARO is
        /// terminated before its reference is overwritten and a fresh instance runs. Then
        /// P_Zapis_kroku_dokumentTRANS runs with an empty string.
        /// </summary>
        private void TaskFinalize() {
            if(ProgPlusOdblokowanie_MILARO != null) {
                ProgPlusOdblokowanie_MILARO.Terminate();
            }
            ProgPlusOdblokowanie_MILARO = ClassRepository.Repository.Provide<IPlusOdblokowanie_MILARO>(this);
            ProgPlusOdblokowanie_MILARO.Run();
            ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
            ProgP_Zapis_kroku_dokumentTRANS.Run("");
        }
        /// <summary>
        /// Passes the row's three key values to PlusKasowanie_kopii_MILARO and copies its PAR_
        /// outputs back into the row. Whatever that program returns is what Insert or Update then
        /// writes. For example, a row with GrNum "A" and NR_dokumentu 15 leaves with whatever
        /// PAR_GrNum and PAR_NrDok.NR_dokumentu hold after the call.
        /// </summary>
        private void RowInitialize() {
            ProgPlusKasowanie_kopii_MILARO = ClassRepository.Repository.Provide<IPlusKasowanie_kopii_MILARO>(this);
            ProgPlusKasowanie_kopii_MILARO.Run(tablePrzekazywanie.RokS.Rok,tablePrzekazywanie.GrNum,tablePrzekazywanie.NrDok.NR_dokumentu);
            tablePrzekazywanie.RokS.Rok = ProgPlusKasowanie_kopii_MILARO.PAR_Rok_S.Rok;
            tablePrzekazywanie.GrNum = ProgPlusKasowanie_kopii_MILARO.PAR_GrNum;
            tablePrzekazywanie.NrDok.NR_dokumentu = ProgPlusKasowanie_kopii_MILARO.PAR_NrDok.NR_dokumentu;
        }
        private void InitDatabase() {
            // Relies on executionControl, which Run assigns just before calling this method.
            executionControl.RestoreCurrentMode();
            tablePrzekazywanie.SetFields("RokS,GrNum,NrDok,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,Komentarz");
            tablePrzekazywanie.CreateTable();
            // A row passes when @KomentarzMinOption equals 1, or when its Komentarz equals
            // @KomentarzMin.
            tablePrzekazywanie.SetWhereFilter("((@KomentarzMinOption = 1) OR ((Komentarz = @KomentarzMin)))");
            // Uses executionControl.CustomSort when IsCustomSort is set, and otherwise
            // tablePrzekazywanie.GetKey(1,true).
            tablePrzekazywanie.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tablePrzekazywanie.GetKey(1,true));
            DataSourcetablePrzekazywanie = tablePrzekazywanie.GetSource();
            if(DataSourcetablePrzekazywanie != null) {
                // KomentarzMin and KomentarzMax both receive the same prepared, upper-cased user
                // name. Only KomentarzMin is referenced by the filter.
                DataSourcetablePrzekazywanie.AddOption("KomentarzMin",tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));
                DataSourcetablePrzekazywanie.AddOption("KomentarzMax",tablePrzekazywanie.PrepareKomentarz(Users.User(0).ToUpper()));
                DataSourcetablePrzekazywanie.InitSource();
            }
        }
        /// <summary>
        /// Order matters here: executionControl is pushed on FormStack before InitDatabase and is
        /// removed only after TaskFinalize and Terminate. Each pass loads row RowCounter and runs
        /// RowInitialize. It then calls Insert, Update and/or Delete for each mode flag that is
        /// set, and runs ApplicationEvents.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for(int RowCounter = 0; RowLoadData(RowCounter); RowCounter++) {
                RowInitialize();
                if(executionControl.IsCreateMode) {
                    tablePrzekazywanie.Insert();
                }
                if(executionControl.IsUpdateMode) {
                    tablePrzekazywanie.Update();
                }
                if(executionControl.IsDeleteMode) {
                    tablePrzekazywanie.Delete();
                }
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate() {
            if(ProgPlusOdblokowanie_MILARO != null) {
                ProgPlusOdblokowanie_MILARO.Terminate();
            }
            if(ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.Terminate();
            }
            if(ProgPlusKasowanie_kopii_MILARO != null) {
                ProgPlusKasowanie_kopii_MILARO.Terminate();
            }
        }
        public virtual void CloseForm() {
            if(ProgPlusOdblokowanie_MILARO != null) {
                ProgPlusOdblokowanie_MILARO.CloseForm();
            }
            if(ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
            }
            if(ProgPlusKasowanie_kopii_MILARO != null) {
                ProgPlusKasowanie_kopii_MILARO.CloseForm();
            }
        }
        /// <summary>
        /// ExitDoTurn0 starts false here, so the early return is skipped and the loop ends only
        /// when DataInitialize returns false. CurrentDataRow is set to RowNumber whatever the
        /// result. ResetDirty runs on both paths, so freshly read values are not treated as edits.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool Result;
            bool ExitDoTurn0 = false;
            if(executionControl.CurrentDataRow != -1) {
                if(ExitDoTurn0) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if(Result) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        private bool DataInitialize(int RowNumber) {
            // Outside create mode the values come from the source. Returning false ends Run's
            // loop, for example when RowNumber is 3 on a source with rows 0 to 2.
            if(!executionControl.IsCreateMode) {
                tablePrzekazywanie.ResetIdentity();
                if(DataSourcetablePrzekazywanie == null) {
                    return false;
                }
                if(!DataSourcetablePrzekazywanie.HasRow(RowNumber)) {
                    return false;
                }
                DataRowView CurrentRecord;
                CurrentRecord = DataSourcetablePrzekazywanie.ReadRow(RowNumber);
                tablePrzekazywanie.ReadIdentity(CurrentRecord);
                tablePrzekazywanie.ReadRokS(CurrentRecord);
                tablePrzekazywanie.ReadGrNum(CurrentRecord);
                tablePrzekazywanie.ReadNrDok(CurrentRecord);
                tablePrzekazywanie.ReadWskPrzychCa(CurrentRecord);
                tablePrzekazywanie.ReadWskPrzychCz(CurrentRecord);
                tablePrzekazywanie.ReadWskRozchCa(CurrentRecord);
                tablePrzekazywanie.ReadWskRozchCz(CurrentRecord);
                tablePrzekazywanie.ReadKomentarz(CurrentRecord);
            }
            else {
                // In create mode no source is read. The identity is cleared, every field is set to
                // 0, "" or false, and true is returned for any RowNumber.
                tablePrzekazywanie.ResetIdentity();
                tablePrzekazywanie.RokS.Rok = 0;
                tablePrzekazywanie.GrNum = "";
                tablePrzekazywanie.NrDok.NR_dokumentu = 0;
                tablePrzekazywanie.WskPrzychCa = false;
                tablePrzekazywanie.WskPrzychCz = false;
                tablePrzekazywanie.WskRozchCa = false;
                tablePrzekazywanie.WskRozchCz = false;
                tablePrzekazywanie.Komentarz.Komentarz = "";
            }
            return true;
        }
        /// <summary>
        /// Forwards sendKeyBack to P_Zapis_kroku_dokumentTRANS and PlusKasowanie_kopii_MILARO but
        /// not to ProgPlusOdblokowanie_MILARO. It returns false in every case.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if(ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusKasowanie_kopii_MILARO != null) {
                ProgPlusKasowanie_kopii_MILARO.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
