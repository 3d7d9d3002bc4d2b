/*
 * Returns a name through RET_Plik_roboczy for which, at the last check, no file exists either bare
 * or with .dat, .idx or .rob appended. The caller passes the starting name to Run(string). One
 * pass of RowInitialize gets a temp path into v_k_temp through Daj_sciezke_TEMPSystem_PROC, then
 * runs the Append_0 and Dodaj_NR tasks with this instance as their parent. TaskFinalize checks the
 * name and, if any of the four files exists, runs a nested instance of this class on it and takes
 * that instance's result.
 */
using System;
using System.Collections;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.PlusiNazwa_ROB_losowy {
    public class PlusiNazwa_ROB_losowy : ZenteNor.AllPrograms.IPlusiNazwa_ROB_losowy {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        public Dodaj_NR TaskDodaj_NR;
        public Append_0 TaskAppend_0;
        /// <summary>
        /// Nested instance created only by TaskFinalize when one of the four files for the current
        /// name exists.
        /// </summary>
        public PlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IDaj_sciezke_TEMPSystem_PROC ProgDaj_sciezke_TEMPSystem_PROC;
        /// <summary>
        /// Backing store for RET_Plik_roboczy, which holds both the input name and the result.
        /// </summary>
        private DataPelny_plik data_RET_Plik_roboczy = new DataPelny_plik();
        /// <summary>
        /// Backing store for v_k_temp, which RowInitialize fills with the path from
        /// Daj_sciezke_TEMPSystem_PROC.
        /// </summary>
        private DataPelny_plik data_v_k_temp = new DataPelny_plik();
        public PlusiNazwa_ROB_losowy() {
            RegisterFields();
        }
        public PlusiNazwa_ROB_losowy(object parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        public virtual DataPelny_plik RET_Plik_roboczy {
            get {
                return data_RET_Plik_roboczy;
            }
        }
        public virtual DataPelny_plik v_k_temp {
            get {
                return data_v_k_temp;
            }
        }
        private void RegisterFields() {
            reflect = new FieldStack(this, true);
            data_RET_Plik_roboczy.Register(reflect, "RET Plik roboczy");
            data_v_k_temp.Register(reflect, "v-k_temp");
        }
        private void ResetDirty() {
            data_RET_Plik_roboczy.isDirty_Pelny_plik = false;
            data_v_k_temp.isDirty_Pelny_plik = false;
        }
        public static PlusiNazwa_ROB_losowy Provide(object parentControl) {
            return new PlusiNazwa_ROB_losowy(parentControl);
        }
        private void TaskFinalize() {
            // The name is trimmed only for these checks; the untrimmed value is what gets passed
            // on. For example, if name W has W.idx present, the condition is true and a nested run
            // starts with W. If none of W, W.dat, W.idx or W.rob exists, the name is left
            // unchanged.
            if(Files.Exists(Strings.STrim((data_RET_Plik_roboczy.Pelny_plik)) + ".dat") || Files.Exists(Strings.STrim((data_RET_Plik_roboczy.Pelny_plik)) + ".idx") || Files.Exists(Strings.STrim((data_RET_Plik_roboczy.Pelny_plik)) + ".rob") || Files.Exists(Strings.STrim((data_RET_Plik_roboczy.Pelny_plik)))) {
                // The nested instance repeats this check in its own TaskFinalize. The chain
                // therefore stops only at a name whose check fails, and that name is copied back
                // here.
                ProgPlusiNazwa_ROB_losowy = Provide(this);
                ProgPlusiNazwa_ROB_losowy.Run(data_RET_Plik_roboczy.Pelny_plik);
                data_RET_Plik_roboczy.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            }
        }
        private void RowInitialize() {
            // The current v_k_temp goes in, and RET_Sciezka_do_temp_a.Pelny_plik comes back to
            // replace it before Append_0 and Dodaj_NR run.
            ProgDaj_sciezke_TEMPSystem_PROC = ClassRepository.Repository.Provide<IDaj_sciezke_TEMPSystem_PROC>(this);
            ProgDaj_sciezke_TEMPSystem_PROC.Run(data_v_k_temp.Pelny_plik);
            data_v_k_temp.Pelny_plik = ProgDaj_sciezke_TEMPSystem_PROC.RET_Sciezka_do_temp_a.Pelny_plik;
            TaskAppend_0 = Append_0.Provide(this);
            TaskAppend_0.Run();
            TaskDodaj_NR = Dodaj_NR.Provide(this);
            TaskDodaj_NR.Run();
        }
        /// <summary>
        /// TaskFinalize runs after the single pass and before Terminate, so the nested run for a
        /// taken name finishes while this instance is still on FormStack.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('Q',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            for(int RowCounter = 0; RowLoadData(RowCounter); RowCounter++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Run(string ParamRET_Plik_roboczy) {
            // The argument passes through Language.ZeroStr with FormatPelny_plik and is written to
            // field_Pelny_plik rather than through Pelny_plik.
            data_RET_Plik_roboczy.field_Pelny_plik = Language.ZeroStr(ParamRET_Plik_roboczy,data_RET_Plik_roboczy.FormatPelny_plik);
            Run();
        }
        public virtual void Terminate() {
            if(TaskDodaj_NR != null) {
                TaskDodaj_NR.Terminate();
            }
            if(TaskAppend_0 != null) {
                TaskAppend_0.Terminate();
            }
            if(ProgPlusiNazwa_ROB_losowy != null) {
                ProgPlusiNazwa_ROB_losowy.Terminate();
            }
            if(ProgDaj_sciezke_TEMPSystem_PROC != null) {
                ProgDaj_sciezke_TEMPSystem_PROC.Terminate();
            }
            // Unlike the sibling programs, Terminate here also calls CloseForm, which closes the
            // child forms after their programs have been terminated.
            CloseForm();
        }
        public virtual void CloseForm() {
            if(TaskDodaj_NR != null) {
                TaskDodaj_NR.CloseForm();
            }
            if(TaskAppend_0 != null) {
                TaskAppend_0.CloseForm();
            }
            if(ProgPlusiNazwa_ROB_losowy != null) {
                ProgPlusiNazwa_ROB_losowy.CloseForm();
            }
            if(ProgDaj_sciezke_TEMPSystem_PROC != null) {
                ProgDaj_sciezke_TEMPSystem_PROC.CloseForm();
            }
        }
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool Result;
            bool ExitDoTurn0 = true;
            // ExitDoTurn0 is already true, so the || short-circuits and Keyboard.PoolEscKey is not
            // called. The loop ends after row 0 when CurrentDataRow starts at -1.
            ExitDoTurn0 = ExitDoTurn0 || Keyboard.PoolEscKey();
            if(executionControl.CurrentDataRow != -1) {
                if(ExitDoTurn0) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if(Result) {
                // Both isDirty_Pelny_plik flags are cleared whether or not the row loaded.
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
            return true;
        }
        /// <summary>
        /// Forwards sendKeyBack to the two tasks, the nested instance and the temp-path program,
        /// and returns false in every case.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if(TaskDodaj_NR != null) {
                TaskDodaj_NR.ProcessKeys(sendKeyBack);
            }
            if(TaskAppend_0 != null) {
                TaskAppend_0.ProcessKeys(sendKeyBack);
            }
            if(ProgPlusiNazwa_ROB_losowy != null) {
                ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            }
            if(ProgDaj_sciezke_TEMPSystem_PROC != null) {
                ProgDaj_sciezke_TEMPSystem_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
