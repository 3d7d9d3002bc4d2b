/*
 * Runs one pass that calls DordeTo_z_kopii_MILARO with five of the parent's v_ values and writes
 * its five PAR_ outputs back into those same parent fields. It then runs
 * P_Zapis_kroku_dokumentTRANS with "BL2" and runs PlusKasowanie_kopii_MILARO on the updated keys.
 * Next it starts a fresh PlusOdblokowanie_MILARO and runs P_Zapis_kroku_dokumentTRANS again with
 * an empty string. RowLoadData ends the loop on its second call when CurrentDataRow starts at -1.
 */
using System;
using System.Collections;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusKawalek_startowego_TRANS {
    public class KOPia {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public PlusKawalek_startowego_TRANS parent;
        public IDordeTo_z_kopii_MILARO ProgDordeTo_z_kopii_MILARO;
        public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
        public IPlusKasowanie_kopii_MILARO ProgPlusKasowanie_kopii_MILARO;
        public IPlusOdblokowanie_MILARO ProgPlusOdblokowanie_MILARO;
        public KOPia() {
            RegisterFields();
        }
        public KOPia(PlusKawalek_startowego_TRANS parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
        }
        public static KOPia Provide(PlusKawalek_startowego_TRANS parentControl) {
            return new KOPia(parentControl);
        }
        private void RowInitialize() {
            ProgDordeTo_z_kopii_MILARO = ClassRepository.Repository.Provide<IDordeTo_z_kopii_MILARO>(this);
            ProgDordeTo_z_kopii_MILARO.Run(parent.v_Rok_S.Rok,parent.v_GrNum,parent.v_nr.NR_dokumentu,parent.v_partner,parent.v_przekwyczmododk);
            // The copy-back must come before the calls below, because PlusKasowanie_kopii_MILARO
            // receives the parent values as updated here. For example, if 15 is passed and
            // PAR_NrDok.NR_dokumentu comes back as 20, it is called with 20.
            parent.v_Rok_S.Rok = ProgDordeTo_z_kopii_MILARO.PAR_Rok_S.Rok;
            parent.v_GrNum = ProgDordeTo_z_kopii_MILARO.PAR_GrNum;
            parent.v_nr.NR_dokumentu = ProgDordeTo_z_kopii_MILARO.PAR_NrDok.NR_dokumentu;
            parent.v_partner = ProgDordeTo_z_kopii_MILARO.PAR_Partner;
            parent.v_przekwyczmododk = ProgDordeTo_z_kopii_MILARO.PAR_Akcja;
            ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
            // This field is reassigned a few lines below. Terminate, CloseForm and ProcessKeys
            // therefore reach only the instance that runs with an empty string.
            ProgP_Zapis_kroku_dokumentTRANS.Run("BL2");
            ProgPlusKasowanie_kopii_MILARO = ClassRepository.Repository.Provide<IPlusKasowanie_kopii_MILARO>(this);
            ProgPlusKasowanie_kopii_MILARO.Run(parent.v_Rok_S.Rok,parent.v_GrNum,parent.v_nr.NR_dokumentu);
            // Any earlier PlusOdblokowanie_MILARO is terminated before its reference is
            // overwritten.
            if(ProgPlusOdblokowanie_MILARO != null) {
                ProgPlusOdblokowanie_MILARO.Terminate();
            }
            ProgPlusOdblokowanie_MILARO = ClassRepository.Repository.Provide<IPlusOdblokowanie_MILARO>(this);
            ProgPlusOdblokowanie_MILARO.Run();
            ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
            ProgP_Zapis_kroku_dokumentTRANS.Run("");
        }
        /// <summary>
        /// The executionControl is pushed on FormStack before the single pass and popped after
        /// Terminate.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            for(int RowCounter = 0; RowLoadData(RowCounter); RowCounter++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Stops each of the four child programs that has been created, in the order they are
        /// declared.
        /// </summary>
        public virtual void Terminate() {
            if(ProgDordeTo_z_kopii_MILARO != null) {
                ProgDordeTo_z_kopii_MILARO.Terminate();
            }
            if(ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.Terminate();
            }
            if(ProgPlusKasowanie_kopii_MILARO != null) {
                ProgPlusKasowanie_kopii_MILARO.Terminate();
            }
            if(ProgPlusOdblokowanie_MILARO != null) {
                ProgPlusOdblokowanie_MILARO.Terminate();
            }
        }
        public virtual void CloseForm() {
            if(ProgDordeTo_z_kopii_MILARO != null) {
                ProgDordeTo_z_kopii_MILARO.CloseForm();
            }
            if(ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
            }
            if(ProgPlusKasowanie_kopii_MILARO != null) {
                ProgPlusKasowanie_kopii_MILARO.CloseForm();
            }
            if(ProgPlusOdblokowanie_MILARO != null) {
                ProgPlusOdblokowanie_MILARO.CloseForm();
            }
        }
        /// <summary>
        /// ExitDoTurn0 is fixed at true, so only row 0 is loaded, and only when CurrentDataRow
        /// starts at -1. The call for row 1 returns false.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool Result;
            bool ExitDoTurn0 = true;
            if(executionControl.CurrentDataRow != -1) {
                if(ExitDoTurn0) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if(Result) {
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        /// <summary>
        /// ProgPlusOdblokowanie_MILARO is not forwarded to. The return value is false in all cases.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if(ProgDordeTo_z_kopii_MILARO != null) {
                ProgDordeTo_z_kopii_MILARO.ProcessKeys(sendKeyBack);
            }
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
