/*
 * Checks whether the parent's MPK has an account for the parent's period, using an account-check
 * program taken from the class repository, and writes the answer into the parent's RET_OK flag.
 * When the answer is false, it runs a message program whose text includes the MPK. Run does the
 * work: it pushes an execution control onto the form stack, runs the check, terminates the child
 * programs and then pops the control. Terminate, CloseForm and ProcessKeys pass each call on to
 * whichever child programs were created.
 */
namespace ZenteNor.Sprawdz_XTPKOpis_NowaFK {
    public class Sprawdz_XTPKOpis {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Sprawdz_XTPKOpis_NowaFK parent;
        public ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe ProgCzy_jest_kontoXTPKOpisKoncowe;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public Sprawdz_XTPKOpis() {
            RegisterFields();
        }

        public Sprawdz_XTPKOpis(Sprawdz_XTPKOpis_NowaFK parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
        }

        public static Sprawdz_XTPKOpis Provide(Sprawdz_XTPKOpis_NowaFK parentControl) {
             return new Sprawdz_XTPKOpis(parentControl);
        }

        private void TaskInitialize() {
            this.ProgCzy_jest_kontoXTPKOpisKoncowe = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.ICzy_jest_kontoXTPKOpisKoncowe>(this);
            // The parent's current RET_OK is passed in, but the next line overwrites it with
            // RET_JestKonto, so the parent ends up with the check's result rather than its earlier
            // value.
            ProgCzy_jest_kontoXTPKOpisKoncowe.Run(new System.Nullable<int>(parent.PAR_OkresO), parent.tableMPK_do_FK.MPK, new System.Nullable<bool>(parent.RET_OK.Tak_Nie_P));
            parent.RET_OK.Tak_Nie_P = ProgCzy_jest_kontoXTPKOpisKoncowe.RET_JestKonto.Tak_Nie_P;
            // The message program is created only when the check fails, so
            // ProgPlusiKomunikat_Plus_zabezp_ stays null when the account exists; the null checks
            // in Terminate, CloseForm and ProcessKeys cover that case.
            if (!parent.RET_OK.Tak_Nie_P) {
                this.ProgPlusiKomunikat_Plus_zabezp_ = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("W XTPKOpis brak konta " + parent.tableMPK_do_FK.MPK);
            }
        }

        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            this.TaskInitialize();
            // Since insertQueryExpr is fixed at true, RowLoadData returns false for row 0, so the
            // loop ends before ApplicationEvents is called.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++) {
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            // This matches the Add above and happens after the child programs have been
            // terminated.
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
            if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
                this.ProgCzy_jest_kontoXTPKOpisKoncowe.Terminate();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                this.ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        }

        public virtual void CloseForm() {
            if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
                this.ProgCzy_jest_kontoXTPKOpisKoncowe.CloseForm();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                this.ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool DataInitializeRetVal = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool insertQueryExpr = true;
            // A row counts as loaded only if both conditions hold; DisableKeys is cleared on
            // either path.
            if ((DataInitializeRetVal) && (!insertQueryExpr)) {
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber) {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (ProgCzy_jest_kontoXTPKOpisKoncowe != null)
                this.ProgCzy_jest_kontoXTPKOpisKoncowe.ProcessKeys(sendKeyBack);
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            // Returns false whatever the child programs did with the key.
            return false;
        }
    }
}
