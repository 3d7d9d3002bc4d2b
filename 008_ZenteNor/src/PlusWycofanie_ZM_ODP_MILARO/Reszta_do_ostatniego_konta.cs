/*
 * Loads the one DefKontMPK record that matches the current document operation's year, month, KRST
 * and NrInw. It then runs the Rozdz__1 task against that record and, when the great-grandparent's
 * v_wiele_zdarzen flag is true, the Rozdz_dod_1 task as well. Run pushes an ExecutionControl onto
 * the FormStack, prepares the query in InitDatabase, and repeats RowLoadData, RowInitialize and
 * the mode-dependent Update until RowLoadData returns false. The record is held in
 * tableDefKontMPKLink0, whose key fields are registered in reflect at construction. Terminate,
 * CloseForm and ProcessKeys pass through to whichever subtasks exist.
 */
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO {
    using KMPRuntime.Flow;
    using KMPRuntime.Database;
    using RalsaDex;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;

    public class Reszta_do_ostatniego_konta {
        
        /// <summary>
        /// Holds the current DefKontMPK row. The query parameters, the read, the zeroed defaults
        /// and every Update all work on this one instance.
        /// </summary>
        public TableDefKontMPK tableDefKontMPKLink0 = new TableDefKontMPK();
        
        public KMPRuntime.Flow.ExecutionControl executionControl;

        public FieldStack reflect;
        
        /// <summary>
        /// The chain parent.parent.parent is followed to reach tableAMDokOperLink15 and
        /// v_wiele_zdarzen. The parent must therefore be set, through the one-argument constructor
        /// or Provide, before Run. The parameterless constructor leaves it null.
        /// </summary>
        [ParentProgram(allowTableLinks:false, allowIntegrityChecks:true)]
        public defkontrozkoszDefKont_MPK parent;
        
        private DataEngine DataSource0tableDefKontMPK;
        
        /// <summary>
        /// Replaced with a new instance on every RowInitialize call. It is kept as a field so
        /// Terminate, CloseForm and ProcessKeys can reach the last one created.
        /// </summary>
        public Rozdz__1 TaskRozdz__1;
        
        /// <summary>
        /// Stays null unless v_wiele_zdarzen was true for a processed row. The null checks in
        /// Terminate, CloseForm and ProcessKeys depend on this.
        /// </summary>
        public Rozdz_dod_1 TaskRozdz_dod_1;
        
        public Reszta_do_ostatniego_konta() {
            RegisterFields();
        }

        public Reszta_do_ostatniego_konta(defkontrozkoszDefKont_MPK parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields() {
            // Only the five columns named in InitDatabase's SetFields are registered, in the same
            // order.
            reflect = new FieldStack(this, false);
            tableDefKontMPKLink0.RegisterRok(reflect);
            tableDefKontMPKLink0.RegisterMies(reflect);
            tableDefKontMPKLink0.RegisterKRST(reflect);
            tableDefKontMPKLink0.RegisterNrInw(reflect);
            tableDefKontMPKLink0.RegisterNrKol(reflect);
        }

        private void ResetDirty() {
            tableDefKontMPKLink0.ResetDirty();
        }
        
        public static Reszta_do_ostatniego_konta Provide(defkontrozkoszDefKont_MPK parentControl) {
            return new Reszta_do_ostatniego_konta(parentControl);
        }

        private void RowInitialize() {
            TaskRozdz__1 = Rozdz__1.Provide(this);
            TaskRozdz__1.Run();
            // Rozdz__1 runs for every row. The extra task runs only when the great-grandparent's
            // v_wiele_zdarzen is true, and the flag is read again for each row.
            if((parent.parent.parent.v_wiele_zdarzen == true)) {
                TaskRozdz_dod_1 = Rozdz_dod_1.Provide(this);
                TaskRozdz_dod_1.Run();
            }
        }
        
        private void InitDatabase() {
            // Creating DataSource for the only screen table
            tableDefKontMPKLink0.SetFields("Rok,Mies,KRST,NrInw,NrKol");
            tableDefKontMPKLink0.CreateTable();
            // The filter refers only to the @...Min parameters and fixes four key columns. NrKol
            // is not filtered, so several rows can match, and the order set below decides which
            // one becomes row 0.
            tableDefKontMPKLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableDefKontMPKLink0.SetOrder(tableDefKontMPKLink0.GetKey(1, false));
            DataSource0tableDefKontMPK = tableDefKontMPKLink0.GetSource();
        }
        
        // Run - Records - Program Main [unnamed] - Reszta do ostatniego konta
        public virtual void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData controls the loop. If CurrentDataRow starts at -1, the loop makes a
            // single pass.
            for (int RowNumber = 0; (RowLoadData(RowNumber) == true); RowNumber = (RowNumber + 1)) {
                RowInitialize();
                // The three mode checks are separate ifs, so Update is called once for each mode
                // flag that is set. All three branches call the same Update.
                if(executionControl.IsCreateMode)
                {
                    tableDefKontMPKLink0.Update();
                }
                if(executionControl.IsUpdateMode)
                {
                    tableDefKontMPKLink0.Update();
                }
                if(executionControl.IsDeleteMode)
                {
                    tableDefKontMPKLink0.Update();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate runs while this control is still on the FormStack, and the removal follows
            // it.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        // Terminate - Records - Program Main [unnamed] - Reszta do ostatniego konta
        public virtual void Terminate() {
            if(TaskRozdz__1 != null)
            {
                TaskRozdz__1.Terminate();
            }
            if(TaskRozdz_dod_1 != null)
            {
                TaskRozdz_dod_1.Terminate();
            }
        }
        
        // CloseForm - Records - Program Main [unnamed] - Reszta do ostatniego konta
        public virtual void CloseForm() {
            if(TaskRozdz__1 != null)
            {
                TaskRozdz__1.CloseForm();
            }
            if(TaskRozdz_dod_1 != null)
            {
                TaskRozdz_dod_1.CloseForm();
            }
        }
        
        /// <summary>
        /// sendKeyBack is a local that is always true, so the first test depends only on
        /// CurrentDataRow, and any value other than -1 stops loading. Starting from -1, call 0
        /// loads data and sets CurrentDataRow to 0, and call 1 returns false. DisableKeys is
        /// switched on while loading and switched off again on every return.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool data;
            bool sendKeyBack = true;
            if((executionControl.CurrentDataRow != -1) && (sendKeyBack == true))
            {
                executionControl.DisableKeys = false;
                return false;
            }
            // DataInitialize returns true whether or not a record matched, so the row is processed
            // with either the loaded or the zeroed values.
            data = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if(data == true)
            {
                // Clearing the dirty flags after the read means the values just read or defaulted
                // are not themselves marked as changed.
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
        
        private bool DataInitialize(int RowNumber) {
            // Preset dataset
            tableDefKontMPKLink0.ResetIdentity();
            if(DataSource0tableDefKontMPK != null)
            {
                // Each key value is taken from the great-grandparent's tableAMDokOperLink15 and
                // passed through that column's Prepare method. Max parameters with identical
                // values are added as well. ReinitSource then reruns the query.
                DataSource0tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink0.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
                DataSource0tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink0.PrepareRok(parent.parent.parent.tableAMDokOperLink15.Rok));
                DataSource0tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink0.PrepareMies(parent.parent.parent.tableAMDokOperLink15.Mies));
                DataSource0tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink0.PrepareMies(parent.parent.parent.tableAMDokOperLink15.Mies));
                DataSource0tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink0.PrepareKRST(parent.parent.parent.tableAMDokOperLink15.KRST));
                DataSource0tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink0.PrepareKRST(parent.parent.parent.tableAMDokOperLink15.KRST));
                DataSource0tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink0.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
                DataSource0tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink0.PrepareNrInw(parent.parent.parent.tableAMDokOperLink15.NrInw));
                DataSource0tableDefKontMPK.ReinitSource();
            }
            if(DataSource0tableDefKontMPK != null)
            {
                // Only row 0 is read, which is the first match in the key order set in
                // InitDatabase.
                if(DataSource0tableDefKontMPK.HasRow(0))
                {
                    System.Data.DataRowView data = DataSource0tableDefKontMPK.ReadRow(0);
                    tableDefKontMPKLink0.ReadIdentity(data);
                    tableDefKontMPKLink0.ReadRok(data);
                    tableDefKontMPKLink0.ReadMies(data);
                    tableDefKontMPKLink0.ReadKRST(data);
                    tableDefKontMPKLink0.ReadNrInw(data);
                    tableDefKontMPKLink0.ReadNrKol(data);
                }
                else
                {
                    // Set default values to empty row
                    tableDefKontMPKLink0.ResetIdentity();
                    // With no match, the keys become 0 and an empty NrInw, so later code sees a
                    // blank record rather than values left from an earlier read.
                    tableDefKontMPKLink0.Rok.Rok = 0;
                    tableDefKontMPKLink0.Mies.Miesiac = 0;
                    tableDefKontMPKLink0.KRST.KRST = 0;
                    tableDefKontMPKLink0.NrInw.S_Indeks = "";
                    tableDefKontMPKLink0.NrKol.Numer = 0;
                }
            }
            return true;
        }
            
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if(TaskRozdz__1 != null)
            {
                TaskRozdz__1.ProcessKeys(sendKeyBack);
            }
            if(TaskRozdz_dod_1 != null)
            {
                TaskRozdz_dod_1.ProcessKeys(sendKeyBack);
            }
            // Forwards sendKeyBack to any existing subtasks, ignores their results, and always
            // returns false.
            return false;
        }
    }
}
