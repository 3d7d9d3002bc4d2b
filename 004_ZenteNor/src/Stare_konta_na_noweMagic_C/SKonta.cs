/* ##decorator kmm2f065ad17acc47eaabe9d9f80a8c0b01 */

using System.Collections.Generic;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;

using RalsaDex;
using System.Windows.Forms;
using ZenteNor.Stare_konta_na_noweMagic_C;

namespace ZenteNor.Stare_konta_na_noweMagic_C {
    /// <summary>
    /// Checks whether any SKonta row exists for the parent's year (parent.vRok) and decides whether
    /// to copy data into it. Run registers an execution control on FormStack and clears the
    /// vJestRekordWNowym flag. It then opens the table filtered on Rok and loops over rows through
    /// RowLoadData and DataInitialize. Each fetched row sets the flag through RowInitialize.
    /// TaskFinalize then reads the flag. If a row was found it shows a message through
    /// IPlusiKomunikat_Plus_zabezp_; otherwise it starts the Przepisanie_SKonta task. Terminate and
    /// CloseForm pass on to whichever of those two programs has been created.
    /// </summary>
    public class SKonta {
        public ExecutionControl executionControl = null;
        public FieldStack reflect               = null;
        [ParentProgram(false, true)]
        public Stare_konta_na_noweMagic_C parent = null;

        /** Fields */
        /** tableSKont */
        public TableSKont tableSKont = new TableSKont();

        /** sources */
        public DataEngine DataSourcetableSKont = null;

        /** variable vJestRekordWNowym */
        private DataTak_Nie_P data_vJestRekordWNowym = new DataTak_Nie_P();
        /// <summary>
        /// This flag is set only by TaskInitialize (false) and RowInitialize (true). TaskFinalize
        /// reads it to choose between the message and the copy task.
        /// </summary>
        public virtual DataTak_Nie_P vJestRekordWNowym {
            get {
                
                return data_vJestRekordWNowym;
            }
        }

        /** Programs */
        public Przepisanie_SKonta TaskPrzepisanie_SKonta         = null;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ = null;

        public SKonta() {
            RegisterFields();
        }

        /// <summary>
        /// The parent is needed before Run, because InitDatabase reads parent.vRok for the query
        /// parameters.
        /// </summary>
        public SKonta(Stare_konta_na_noweMagic_C parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Only vJestRekordWNowym and the Rok column are registered with the FieldStack; Konto is
        /// not registered here.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack((object) this, false);

            /* all fields */
            data_vJestRekordWNowym.Register(reflect, "vJestRekordWNowym");
            tableSKont.RegisterRok(reflect);
        }

        /// <summary>
        /// This is called after every fetch, so freshly read or reset values start each row with
        /// their dirty flags cleared.
        /// </summary>
        private void ResetDirty() {
            vJestRekordWNowym.isDirty_Tak_Nie_P = false;
            tableSKont.ResetDirty();
        }

        public static SKonta Provide(Stare_konta_na_noweMagic_C parentControl) {
            return new SKonta(parentControl);
        }

        private void TaskInitialize() {
            vJestRekordWNowym.Tak_Nie_P = false;
        }

        /// <summary>
        /// The two conditions test the same flag with opposite results, so exactly one branch runs.
        /// </summary>
        private void TaskFinalize() {
            if (vJestRekordWNowym.Tak_Nie_P) {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>((object) this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Nowa tabela AMSKonta jest niepusta. Nie pobieram danych.");
            }

            if (!vJestRekordWNowym.Tak_Nie_P) {
                if (TaskPrzepisanie_SKonta != null) {
                    TaskPrzepisanie_SKonta.Terminate();
                }
                // Any earlier copy task is terminated before a new one is provided, so only one
                // instance is held at a time.
                TaskPrzepisanie_SKonta             = Przepisanie_SKonta.Provide(this);
                TaskPrzepisanie_SKonta.Run();
            }
        }

        private void RowInitialize() {
            vJestRekordWNowym.Tak_Nie_P = true;
        }

        /// <summary>
        /// This must run after executionControl is created in Run, since it reads that control's
        /// mode and sort settings.
        /// </summary>
        private void InitDatabase() {
            this.executionControl.RestoreCurrentMode();

            this.tableSKont.SetFields("Rok,Konto");
            this.tableSKont.CreateTable();
            // Only @RokMin appears in the filter, so the rows returned are those whose Rok equals
            // parent.vRok.
            this.tableSKont.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort from the execution control wins; otherwise the table's first key,
            // ascending, is used.
            this.tableSKont.SetOrder((this.executionControl.IsCustomSort) ? this.executionControl.CustomSort : this.tableSKont.GetKey(1, true));
            this.DataSourcetableSKont = this.tableSKont.GetSource();

            /* all queries in one statement */
            if (this.DataSourcetableSKont != null) {
                this.DataSourcetableSKont.AddQuery("RokMin", this.tableSKont.PrepareRok((decimal) parent.vRok));
                // RokMax is bound to the same year value as RokMin.
                this.DataSourcetableSKont.AddQuery("RokMax", this.tableSKont.PrepareRok((decimal) parent.vRok));
                this.DataSourcetableSKont.InitSource();
            }
        }

        /** Run */
        public virtual void Run() {
            // base control
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The control stays on FormStack for the whole run and is removed only after
            // TaskFinalize and Terminate.
            FormStack.Stack.Add(executionControl);

            // programs
            TaskInitialize();

            // database
            this.InitDatabase();

            // run cycle
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++) {
                // Marks that at least one row was reached, which later stops the copy task from
                // starting.
                this.RowInitialize();

                /* row operation */
                if (executionControl.IsCreateMode) {
                    tableSKont.Insert();
                }
                if (executionControl.IsUpdateMode) {
                    tableSKont.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableSKont.Delete();
                }

                executionControl.ApplicationEvents();
                // row end
            }

            // This runs after the loop, so the choice reflects whether any row arrived during it.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /** Terminate */
        public virtual void Terminate() {
            if (TaskPrzepisanie_SKonta != null) {
                TaskPrzepisanie_SKonta.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
        }

        /** CloseForm */
        public virtual void CloseForm() {
            if (TaskPrzepisanie_SKonta != null) {
                TaskPrzepisanie_SKonta.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }

        /** RowLoadData */
        public virtual bool RowLoadData(int RowNumber) {
            /* disable keys */
            executionControl.DisableKeys = true;

            /* set information */
            bool isValid;
            bool terminateLoop = true;

            /* break on Esc Key */
            terminateLoop = terminateLoop || Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != -1) {
                if (terminateLoop) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            /* fetch source row into fields */
            isValid = DataInitialize(RowNumber);

            /* initialize and break conditions */
            executionControl.CurrentDataRow = RowNumber;
            if (isValid) {
                this.ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            /* dont foget to reset dirty tags */
            this.ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// In create mode no source row is read, and the method returns true with identity reset
        /// and Rok set to 0.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            if (!executionControl.IsCreateMode) {
                tableSKont.ResetIdentity();
                if (this.DataSourcetableSKont == null) { return false; }
                // Stopping on HasRow ends the loop at the first index past the data. For example,
                // with two matching rows, index 2 returns false.
                if (!this.DataSourcetableSKont.HasRow(RowNumber)) { return false; }
                System.Data.DataRowView LocalDataRow = this.DataSourcetableSKont.ReadRow(RowNumber);
                tableSKont.ReadIdentity(LocalDataRow);
                tableSKont.ReadRok(LocalDataRow);
            } else {
                tableSKont.ResetIdentity();
                
                tableSKont.Rok.Rok = 0;
            }

            // Reaching here in read mode means identity and Rok were filled from the row at
            // RowNumber.
            return true;
        }

        /** ProcessKeys */
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            // This always returns false whether or not the key was forwarded to the message
            // program.
            return false;
        }
    } /** class SKonta */
} /** namespace ZenteNor.Stare_konta_na_noweMagic_C */
