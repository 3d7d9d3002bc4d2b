/*
 * Runs PlusZwolnij_rezerwacje_DOK on the parent's v_Rok_S.Rok, v_GrNum and v_nr.NR_dokumentu, then
 * runs P_Zapis_kroku_dokumentTRANS with an empty string. No table is read. DataInitialize returns
 * true, and RowLoadData refuses any call made after CurrentDataRow has left -1, so RowInitialize
 * runs once when Run starts with CurrentDataRow at -1. Terminate, CloseForm and ProcessKeys pass
 * through to whichever of the two child programs exist.
 */
using System;
using System.Collections;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusKawalek_startowego_TRANS {
    public class KAKoniec {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public PlusKawalek_startowego_TRANS parent;
        public IPlusZwolnij_rezerwacje_DOK ProgPlusZwolnij_rezerwacje_DOK;
        public IP_Zapis_kroku_dokumentTRANS ProgP_Zapis_kroku_dokumentTRANS;
        public KAKoniec() {
            RegisterFields();
        }
        public KAKoniec(PlusKawalek_startowego_TRANS parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
        }
        public static KAKoniec Provide(PlusKawalek_startowego_TRANS parentControl) {
            return new KAKoniec(parentControl);
        }
        /// <summary>
        /// PlusZwolnij_rezerwacje_DOK runs before P_Zapis_kroku_dokumentTRANS. Both instances are
        /// kept in fields so Terminate and CloseForm can reach them later.
        /// </summary>
        private void RowInitialize() {
            ProgPlusZwolnij_rezerwacje_DOK = ClassRepository.Repository.Provide<IPlusZwolnij_rezerwacje_DOK>(this);
            ProgPlusZwolnij_rezerwacje_DOK.Run(parent.v_Rok_S.Rok,parent.v_GrNum,parent.v_nr.NR_dokumentu);
            ProgP_Zapis_kroku_dokumentTRANS = ClassRepository.Repository.Provide<IP_Zapis_kroku_dokumentTRANS>(this);
            ProgP_Zapis_kroku_dokumentTRANS.Run("");
        }
        /// <summary>
        /// The executionControl pushed on FormStack here is removed only after Terminate has
        /// stopped the child programs.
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
        public virtual void Terminate() {
            if(ProgPlusZwolnij_rezerwacje_DOK != null) {
                ProgPlusZwolnij_rezerwacje_DOK.Terminate();
            }
            if(ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.Terminate();
            }
        }
        public virtual void CloseForm() {
            if(ProgPlusZwolnij_rezerwacje_DOK != null) {
                ProgPlusZwolnij_rezerwacje_DOK.CloseForm();
            }
            if(ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.CloseForm();
            }
        }
        /// <summary>
        /// ExitDoTurn0 is fixed at true, so any call made once CurrentDataRow is no longer -1
        /// returns false. Trace: the call for row 0 with CurrentDataRow at -1 succeeds and sets
        /// CurrentDataRow to 0, and the call for row 1 then returns false.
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
        /// Forwards sendKeyBack to both child programs and returns false in every case.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if(ProgPlusZwolnij_rezerwacje_DOK != null) {
                ProgPlusZwolnij_rezerwacje_DOK.ProcessKeys(sendKeyBack);
            }
            if(ProgP_Zapis_kroku_dokumentTRANS != null) {
                ProgP_Zapis_kroku_dokumentTRANS.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
