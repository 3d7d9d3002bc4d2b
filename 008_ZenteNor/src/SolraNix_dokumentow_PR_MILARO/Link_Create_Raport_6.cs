/*
 * Finds or prepares one record in the report table for the current user and a key built from the
 * grandparent's `tableAMDokOper` row, stamps it with the incoming number and description, and
 * writes it. `Run` pushes an execution control onto the shared `FormStack`, sets a flag three
 * parents up, and configures the table's filter and order. It then loops on `RowLoadData`, whose
 * `DataInitialize` fills `tableRaportLink3` from the first matching row or with fresh defaults.
 * `RowInitialize` overwrites the description and number from `PAR_Opis` and `PAR_Nr` before each
 * write. The constructors register every field with the `FieldStack` in `reflect`, so the runtime
 * can get, set and dirty-check them by name.
 */
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO {
    using System;
    using System.Collections;
    using System.Data;
    using KMPRuntime;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using RalsaDex;
    
    
    public class Link_Create_Raport_6 {
        
        /// <summary>
        /// Serves as both the display format for `PAR_Nr_String` and the parse format in its
        /// setter.
        /// </summary>
        private const string format_PAR_Nr = "###";
        
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Public backing field; writing it directly skips the dirty flag and the update event that
        /// the `PAR_Nr` setter raises.
        /// </summary>
        public int field_PAR_Nr;
        
        public bool isDirty_PAR_Nr;
        
        [ParentProgram(false, true)]
        public KaPref_ZmOdp parent;
        
        /// <summary>
        /// Stays null until `InitDatabase` runs; `DataInitialize` skips all querying and reading
        /// while it is null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource3tableRaport;
        
        private System.EventHandler handlerUpdate_PAR_Nr;
        
        /// <summary>
        /// Holds the current report record that is loaded, filled in and then written by `Run`.
        /// </summary>
        public RalsaDex.TableRaport tableRaportLink3 = new RalsaDex.TableRaport();
        
        private RalsaDex.DataS_Opis data_PAR_Opis = new RalsaDex.DataS_Opis();
        
        public Link_Create_Raport_6() {
            this.RegisterFields();
        }
        
        public Link_Create_Raport_6(KaPref_ZmOdp parentControl) {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        public virtual string FormatPAR_Nr {
            get {
                return Link_Create_Raport_6.format_PAR_Nr;
            }
        }
        
        /// <summary>
        /// The setter acts only when the value changes: assigning the same number leaves the dirty
        /// flag and the handlers untouched. Handlers are called synchronously with null event args.
        /// </summary>
        public virtual int PAR_Nr {
            get {
                return field_PAR_Nr;
            }
            set {
                if ((this.field_PAR_Nr != value)) {
                    this.field_PAR_Nr = value;
                    this.isDirty_PAR_Nr = true;
                    if ((this.handlerUpdate_PAR_Nr != null)) {
                        this.handlerUpdate_PAR_Nr(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// The setter goes through `PAR_Nr`, so a parsed value that differs from the current one
        /// also marks the field dirty and fires `eventUpdate_PAR_Nr`.
        /// </summary>
        public virtual string PAR_Nr_String {
            get {
                return KMPRuntime.Lang.Language.Str(this.PAR_Nr, Link_Create_Raport_6.format_PAR_Nr);
            }
            set {
                this.PAR_Nr = KMPRuntime.Lang.Language.ValInt(value, Link_Create_Raport_6.format_PAR_Nr, null, 0);
            }
        }
        
        public virtual RalsaDex.DataS_Opis PAR_Opis {
            get {
                return this.data_PAR_Opis;
            }
        }
        
        /// <summary>
        /// The `Synchronized` accessors lock on this instance, so concurrent subscribe and
        /// unsubscribe calls cannot lose a delegate.
        /// </summary>
        public event System.EventHandler eventUpdate_PAR_Nr {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.handlerUpdate_PAR_Nr = (System.EventHandler)System.Delegate.Combine(this.handlerUpdate_PAR_Nr, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.handlerUpdate_PAR_Nr = (System.EventHandler)System.Delegate.Remove(this.handlerUpdate_PAR_Nr, value);
            }
        }
        
        /// <summary>
        /// Called from both constructors, so `reflect` exists before any `Run`. "PAR Nr" gets two
        /// setters: one goes through the property (dirty flag and event), the other writes the
        /// field raw. The report table's four columns are registered as well.
        /// </summary>
        private void RegisterFields() {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
            this.reflect.Register("PAR Nr", null, typeof(int), new KMPRuntime.Lang.FieldStack.GetValue(() => {
                        return this.PAR_Nr;
                    }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                        this.PAR_Nr = ((int)(val));
                    }), new KMPRuntime.Lang.FieldStack.SetValue((object val) => {
                        this.field_PAR_Nr = ((int)(val));
                    }), new KMPRuntime.Lang.FieldStack.IsDirty(() => {
                        return this.isDirty_PAR_Nr;
                    }));
            this.data_PAR_Opis.Register(this.reflect, "PAR Opis");
            tableRaportLink3.RegisterOperator(this.reflect);
            tableRaportLink3.RegisterKlucz(this.reflect);
            tableRaportLink3.RegisterSOpis(this.reflect);
            tableRaportLink3.RegisterNrBledu(this.reflect);
        }
        
        /// <summary>
        /// Runs after every row load, so values just read or defaulted count as unchanged.
        /// </summary>
        private void ResetDirty() {
            this.isDirty_PAR_Nr = false;
            this.PAR_Opis.isDirty_S_Opis = false;
            tableRaportLink3.ResetDirty();
        }
        
        public static Link_Create_Raport_6 Provide(KaPref_ZmOdp parentControl) {
            return (new Link_Create_Raport_6(parentControl));
        }
        
        /// <summary>
        /// Requires a parent chain three levels deep. With the parameterless constructor `parent`
        /// is null and this throws, so create instances through `Provide` or the `parentControl`
        /// constructor.
        /// </summary>
        private void TaskInitialize() {
            parent.parent.parent.v_sa_bledy = true;
        }
        
        /// <summary>
        /// Runs after the load, so these parameter values replace whatever description and number
        /// were read from the stored row.
        /// </summary>
        private void RowInitialize() {
            tableRaportLink3.SOpis.S_Opis = this.PAR_Opis.S_Opis;
            tableRaportLink3.NrBledu = this.PAR_Nr;
        }
        
        /// <summary>
        /// The filter uses only the `OperatorMin` and `KluczMin` parameters. The `*Max` values that
        /// `DataInitialize` adds are not referenced by it.
        /// </summary>
        private void InitDatabase() {
            tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
            tableRaportLink3.CreateTable();
            tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
            tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));
            this.DataSource3tableRaport = tableRaportLink3.GetSource();
        }
        
        public virtual void Run() {
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            this.TaskInitialize();
            this.InitDatabase();
            // With `dynamicLoad` fixed to true, `RowLoadData` returns false once `CurrentDataRow`
            // is not -1. Starting from -1, call 0 loads and sets `CurrentDataRow` to 0, and call 1
            // stops the loop, so there is a single pass.
            for (int rowNumber = 0; (this.RowLoadData(rowNumber) == true); rowNumber = (rowNumber + 1)) {
                this.RowInitialize();
                // Each mode flag that is set triggers its own `Write`; if several are set, the
                // record is written once per flag.
                if (this.executionControl.IsCreateMode) {
                    tableRaportLink3.Write();
                }
                if (this.executionControl.IsUpdateMode) {
                    tableRaportLink3.Write();
                }
                if (this.executionControl.IsSelectMode) {
                    tableRaportLink3.Write();
                }
                if (this.executionControl.IsDeleteMode) {
                    tableRaportLink3.Write();
                }
                this.executionControl.ApplicationEvents();
            }
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// A null `ParamPAR_Nr` keeps the current number, but the description is always replaced.
        /// Both are assigned through their fields, so no dirty flag or update event results.
        /// </summary>
        public virtual void Run(System.Nullable<int> ParamPAR_Nr, string ParamPAR_Opis) {
            if ((ParamPAR_Nr.HasValue == true)) {
                this.field_PAR_Nr = ParamPAR_Nr.Value;
            }
            this.PAR_Opis.field_S_Opis = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Opis, this.PAR_Opis.FormatS_Opis);
            this.Run();
        }
        
        public virtual void Terminate() {
        }
        
        public virtual void CloseForm() {
        }
        
        /// <summary>
        /// `DisableKeys` is raised for the duration of the load and cleared on every return path.
        /// Because `DataInitialize` always returns true, the final false branch is reached only
        /// through the early `CurrentDataRow` check.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber) {
            this.executionControl.DisableKeys = true;
            bool dynamicLoad = true;
            bool returnLoad;
            if ((this.executionControl.CurrentDataRow != -1)) {
                if ((dynamicLoad == true)) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            returnLoad = this.DataInitialize(RowNumber);
            // Recording the row number is what makes the next call take the early exit above.
            this.executionControl.CurrentDataRow = RowNumber;
            if ((returnLoad == true)) {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Both query parameters come from the current user in upper case and from a key that joins
        /// `Rok`, `Mies`, `GrpNum`, `NR_dokumentu`, `SyDok`, `KRST` and `NrInw` with their formats.
        /// `ReinitSource` reruns the query with those values before the row check.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            tableRaportLink3.ResetIdentity();
            if ((this.DataSource3tableRaport != null)) {
                this.DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
                this.DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
                // This expression is repeated for `KluczMax` and for `Klucz.Komentarz` below.
                // Change all three together, or a record created with one key will not match the
                // filter built from another.
                this.DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz((((((KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Mies, "#2")) + parent.parent.tableAMDokOper.GrpNum) 
                                    + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6")) + parent.parent.tableAMDokOper.SyDok) 
                                    + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0")) + parent.parent.tableAMDokOper.NrInw));
                this.DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz((((((KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Mies, "#2")) + parent.parent.tableAMDokOper.GrpNum) 
                                    + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6")) + parent.parent.tableAMDokOper.SyDok) 
                                    + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0")) + parent.parent.tableAMDokOper.NrInw));
                this.DataSource3tableRaport.ReinitSource();
            }
            if ((this.DataSource3tableRaport != null)) {
                // Only the first matching row is used; any further matches are ignored.
                if ((this.DataSource3tableRaport.HasRow(0) == true)) {
                    System.Data.DataRowView row3tableRaportLink3Row = this.DataSource3tableRaport.ReadRow(0);
                    tableRaportLink3.ReadIdentity(row3tableRaportLink3Row);
                    tableRaportLink3.ReadOperator(row3tableRaportLink3Row);
                    tableRaportLink3.ReadKlucz(row3tableRaportLink3Row);
                    tableRaportLink3.ReadSOpis(row3tableRaportLink3Row);
                    tableRaportLink3.ReadNrBledu(row3tableRaportLink3Row);
                }
                else {
                    // When no row matches, a new record is prepared with the same user and key
                    // that the filter searched for, an empty description and number 0.
                    tableRaportLink3.ResetIdentity();
                    tableRaportLink3.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
                    tableRaportLink3.Klucz.Komentarz = (((((KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Mies, "#2")) + parent.parent.tableAMDokOper.GrpNum) 
                                    + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6")) + parent.parent.tableAMDokOper.SyDok) 
                                    + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0")) + parent.parent.tableAMDokOper.NrInw;
                    tableRaportLink3.SOpis.S_Opis = "";
                    tableRaportLink3.NrBledu = 0;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Ignores `sendKeyBack` and always reports that no key was handled.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
