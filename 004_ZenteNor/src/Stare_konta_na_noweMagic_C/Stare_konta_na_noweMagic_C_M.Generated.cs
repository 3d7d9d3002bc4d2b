/*
 * Checks whether a table already holds rows for the parent's year, then either shows a message or
 * starts the Przepisanie_RozKoszK task. Run pushes its ExecutionControl onto FormStack, clears the
 * vJestRekordWNowym flag and opens a data source filtered on Rok equal to the parent's vRok. It
 * then loops through RowLoadData, which lets at most the first row through. A loaded row sets the
 * flag, and TaskFinalize picks the branch from it. Terminate and CloseForm pass on to whichever
 * child programs were created.
 */
namespace ZenteNor.Stare_konta_na_noweMagic_C {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.ComponentModel.Design;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Report;
    using RalsaDex;
    using ZenteNor.AllPrograms;
    
    public class RozKoszK {
        public RalsaDex.TableRozKosz_KOP tableRozKosz_KOP = new RalsaDex.TableRozKosz_KOP();
        /// <summary>
        /// Set to false when the task starts and to true for each loaded row, so after the loop it
        /// tells TaskFinalize whether any row matched the year filter.
        /// </summary>
        private RalsaDex.DataTak_Nie_P data_vJestRekordWNowym = new RalsaDex.DataTak_Nie_P();
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public ZenteNor.Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C parent;
        public DataEngine DataSourcetableRozKosz_KOP;
        public Przepisanie_RozKoszK TaskPrzepisanie_RozKoszK;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public RozKoszK() {
            RegisterFields();
        }
        public RozKoszK(ZenteNor.Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        public virtual RalsaDex.DataTak_Nie_P vJestRekordWNowym {
            get {
                return data_vJestRekordWNowym;
            }
        }
        /// <summary>
        /// Both constructors call this before Run can be used; it gives the new FieldStack the
        /// flag, under its name, and the table's Rok field.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new FieldStack(this, false);
            this.data_vJestRekordWNowym.Register(this.reflect, "vJestRekordWNowym");
            this.tableRozKosz_KOP.RegisterRok(this.reflect);
        }
        private void ResetDirty() {
            // Clears the dirty marks after each read so the values just loaded start unmarked.
            this.vJestRekordWNowym.isDirty_Tak_Nie_P = false;
            this.tableRozKosz_KOP.ResetDirty();
        }
        public static RozKoszK Provide(ZenteNor.Stare_konta_na_noweMagic_C.Stare_konta_na_noweMagic_C parentControl) {
            return new RozKoszK(parentControl);
        }
        private void TaskInitialize() {
            this.vJestRekordWNowym.Tak_Nie_P  = false;
        }
        private void TaskFinalize() {
            // A row was found for the year, so the message program is provided and run, and
            // Przepisanie_RozKoszK is not started.
            if (this.vJestRekordWNowym.Tak_Nie_P) {
                this.ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                this.ProgPlusiKomunikat_Plus_zabezp_.Run("Nowa tabela AMRozKoszK jest niepusta. Nie pobieram danych.");
            }
            // Otherwise any earlier Przepisanie_RozKoszK instance is terminated before a new one
            // is provided and run, so the field holds only one.
            if (! this.vJestRekordWNowym.Tak_Nie_P) {
                if (this.TaskPrzepisanie_RozKoszK != null) {
                    this.TaskPrzepisanie_RozKoszK.Terminate();
                }
                this.TaskPrzepisanie_RozKoszK = Przepisanie_RozKoszK.Provide(this);
                this.TaskPrzepisanie_RozKoszK.Run();
            }
        }
        private void RowInitialize() {
            this.vJestRekordWNowym.Tak_Nie_P  = true;
        }
        private void InitDatabase() {
            this.executionControl.RestoreCurrentMode();
            this.tableRozKosz_KOP.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
            this.tableRozKosz_KOP.CreateTable();
            // Only @RokMin appears in the filter; both parameters get the parent's vRok, so the
            // query selects rows of that single year.
            this.tableRozKosz_KOP.SetWhereFilter("(Rok = @RokMin)");
            this.tableRozKosz_KOP.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableRozKosz_KOP.GetKey(1, true));
            this.DataSourcetableRozKosz_KOP = this.tableRozKosz_KOP.GetSource();
            // With no source, no parameters are set and, outside create mode, DataInitialize
            // returns false, so the flag stays false.
            if (this.DataSourcetableRozKosz_KOP != null) {
                this.DataSourcetableRozKosz_KOP.AddQuery("RokMin", this.tableRozKosz_KOP.PrepareRok(this.parent.vRok));
                this.DataSourcetableRozKosz_KOP.AddQuery("RokMax", this.tableRozKosz_KOP.PrepareRok(this.parent.vRok));
                this.DataSourcetableRozKosz_KOP.InitSource();
            }
        }
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            this.InitDatabase();
            // RowLoadData returns true only when a row was loaded, and once a call has set
            // CurrentDataRow the next returns false, so the body runs at most once.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++) {
                this.RowInitialize();
                if (this.executionControl.IsCreateMode) this.tableRozKosz_KOP.Insert();
                if (this.executionControl.IsUpdateMode) this.tableRozKosz_KOP.Update();
                if (this.executionControl.IsDeleteMode) this.tableRozKosz_KOP.Delete();
                this.executionControl.ApplicationEvents();
            }
            // TaskFinalize must follow the loop because it reads the flag set there; Terminate
            // then ends the child programs before the control is removed from FormStack.
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        public virtual void Terminate() {
            // Either child is null if TaskFinalize never took its branch, hence the checks.
            if (this.TaskPrzepisanie_RozKoszK != null) {
                this.TaskPrzepisanie_RozKoszK.Terminate();
            }
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) {
                this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
        }
        public virtual void CloseForm() {
            if (this.TaskPrzepisanie_RozKoszK != null) {
                this.TaskPrzepisanie_RozKoszK.CloseForm();
            }
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) {
                this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }
        /// <summary>
        /// Example: first call with CurrentDataRow at -1 and one matching row reads row 0, sets
        /// CurrentDataRow to 0 and returns true; the second call sees 0 and returns false at once.
        /// DisableKeys is cleared on every exit path.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool EndOfData;
            bool Process = true;
            Process = Process || Keyboard.PoolEscKey();
            if (this.executionControl.CurrentDataRow != -1) { 
                if (Process) { 
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // EndOfData holds DataInitialize's result, which is true when a row was read, or in
            // create mode, not when data ran out.
            EndOfData=this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (EndOfData) {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber) {
            // Outside create mode the row is read from the source; a missing source or row number
            // yields false, which ends the loop in Run.
            if (! this.executionControl.IsCreateMode) {
                this.tableRozKosz_KOP.ResetIdentity();
                if (this.DataSourcetableRozKosz_KOP == null) {
                    return false;
                }
                if (! this.DataSourcetableRozKosz_KOP.HasRow(RowNumber)) {
                    return false;
                }
                DataRowView DataSourceRozKosz_KOP = this.DataSourcetableRozKosz_KOP.ReadRow(RowNumber);
                this.tableRozKosz_KOP.ReadIdentity(DataSourceRozKosz_KOP);
                this.tableRozKosz_KOP.ReadRok(DataSourceRozKosz_KOP);
            } else {
                // In create mode no row is read: identity is reset and Rok set to 0, and true is
                // returned so one row is still processed.
                this.tableRozKosz_KOP.ResetIdentity();
                
                this.tableRozKosz_KOP.Rok.Rok = 0;
            }
            return true;
        }
        /// <summary>
        /// Only the message program receives keys; the result is always false, and whatever that
        /// program returns is ignored.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (this.ProgPlusiKomunikat_Plus_zabezp_ != null) {
                this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
