/*
 * Looks up the first SMPK table row whose Rok equals the parent's v0_Rok and whose KontoMPK is at
 * least the parent's RET_KontoMPK, then copies that row's KontoMPK into the parent's v0_KontoMPK.
 * Run drives the flow. It registers an ExecutionControl on the FormStack and builds the query once
 * in InitDatabase. It then loads and applies the row through RowLoadData, DataInitialize and
 * RowInitialize before unregistering. The v_Konto flag is a separate field exposed to the runtime
 * through the FieldStack built in RegisterFields, with dirty tracking and a change event.
 */
namespace ZenteNor.KontaMPK {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Data;
    using KMPRuntime;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    public class PierwszyLink {
        private const string format_v_Konto = "X";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Backing store for v_Konto; writing it directly skips dirty marking and the change event.
        /// </summary>
        public bool field_v_Konto;
        public bool isDirty_v_Konto;
        private KMPRuntime.Database.DataEngine DataSource1tableSMPK;
        private EventHandler handlerUpdate_v_Konto;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public KontaMPK parent;
        public RalsaDex.TableSMPK tableSMPKLink1 = new RalsaDex.TableSMPK();

        public PierwszyLink() {
            RegisterFields();
        }

        public PierwszyLink(KontaMPK parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string Formatv_Konto {
            get {
                return format_v_Konto;
            }
        }

        /// <summary>
        /// Setting an equal value does nothing; a real change marks the field dirty and raises
        /// eventUpdate_v_Konto with null event args.
        /// </summary>
        public virtual bool v_Konto {
            get {
                return field_v_Konto;
            }
            set {
                if (field_v_Konto != value) {
                    field_v_Konto = value;
                    isDirty_v_Konto = true;
                    if (handlerUpdate_v_Konto != null) {
                        handlerUpdate_v_Konto(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// String view of v_Konto, converted through the runtime Language helpers with
        /// format_v_Konto both ways; the setter goes through v_Konto, so changes still mark dirty
        /// and fire the event.
        /// </summary>
        public virtual string v_Konto_String {
            get {
                return Language.Str(v_Konto, format_v_Konto);
            }
            set {
                v_Konto = Language.ValBool(value, format_v_Konto, null, false);
            }
        }

        public event EventHandler eventUpdate_v_Konto {
            add {
                handlerUpdate_v_Konto += value;
            }
            remove {
                handlerUpdate_v_Konto -= value;
            }
        }

        /// <summary>
        /// Both constructors call this, so reflect is set after construction. The third delegate
        /// writes the backing field directly, which lets the runtime load a value without flagging
        /// it dirty or raising the event.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            reflect.Register("v_Konto", null, typeof(bool),
                new FieldStack.GetValue(delegate {
                    return v_Konto;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    v_Konto = (bool) val;
                }),
                new FieldStack.SetValue(delegate(object val) {
                    field_v_Konto = (bool) val;
                }),
                new FieldStack.IsDirty(delegate {
                    return isDirty_v_Konto;
                })
            );
            tableSMPKLink1.RegisterRok(reflect);
            tableSMPKLink1.RegisterKontoMPK(reflect);
        }

        private void ResetDirty() {
            isDirty_v_Konto = false;
            tableSMPKLink1.ResetDirty();
        }

        public static PierwszyLink Provide(KontaMPK parentControl) {
            return new PierwszyLink(parentControl);
        }

        /// <summary>
        /// Copies the loaded key into the parent; when DataInitialize found no row, this is the
        /// reset value.
        /// </summary>
        private void RowInitialize() {
            parent.v0_KontoMPK = tableSMPKLink1.KontoMPK;
        }

        /// <summary>
        /// Must run before DataInitialize, which skips all querying while DataSource1tableSMPK is
        /// still null.
        /// </summary>
        private void InitDatabase() {
            tableSMPKLink1.SetFields("Rok,KontoMPK");
            tableSMPKLink1.CreateTable();
            tableSMPKLink1.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK >= @KontoMPKMin)");
            tableSMPKLink1.SetOrder(tableSMPKLink1.GetKey(1, true));
            DataSource1tableSMPK = tableSMPKLink1.GetSource();
        }

        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            InitDatabase();

            // RowLoadData returns false once CurrentDataRow is not -1, and the first load sets
            // CurrentDataRow to the row number, so the body runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber) {
                RowInitialize();
                // Each mode flag that is set leads to its own Update call.
                if (executionControl.IsCreateMode) {
                    tableSMPKLink1.Update();
                }
                if (executionControl.IsUpdateMode) {
                    tableSMPKLink1.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableSMPKLink1.Update();
                }
                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
            
        }

        public virtual void CloseForm() {
            
        }

        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while the row loads and are re-enabled on every return path.
            executionControl.DisableKeys = true;
            if (executionControl.CurrentDataRow != -1) {
                if (true) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ret) {
                // Clearing dirty flags after the load keeps freshly read values from counting as
                // edits.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;//not found
            }
        }

        /// <summary>
        /// Always returns true, so an empty result still counts as a loaded row, with identity, Rok
        /// and KontoMPK reset instead. Only row 0 of the filtered, ordered source is read, whatever
        /// RowNumber is.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            tableSMPKLink1.ResetIdentity();
            if (DataSource1tableSMPK != null) {
                DataSource1tableSMPK.AddQuery("RokMin", tableSMPKLink1.PrepareRok(parent.v0_Rok)); //param
                DataSource1tableSMPK.AddQuery("RokMax", tableSMPKLink1.PrepareRok(parent.v0_Rok)); //param
                DataSource1tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink1.PrepareKontoMPK(parent.RET_KontoMPK)); //param
                // Re-runs the query with the parameters just added, so the row read below reflects
                // the parent's current Rok and RET_KontoMPK.
                DataSource1tableSMPK.ReinitSource();
            }
            if (DataSource1tableSMPK != null) {
                if (DataSource1tableSMPK.HasRow(0)) {
                    DataRowView tableSMPKLink1_currentRow = DataSource1tableSMPK.ReadRow(0);
                    tableSMPKLink1.ReadIdentity(tableSMPKLink1_currentRow);
                    tableSMPKLink1.ReadRok(tableSMPKLink1_currentRow);
                    tableSMPKLink1.ReadKontoMPK(tableSMPKLink1_currentRow);
                } else {
                    tableSMPKLink1.ResetIdentity();
                    tableSMPKLink1.Rok.Rok = 0;
                    tableSMPKLink1.KontoMPK = "";
                }
            }
            return true;
        }

        /// <summary>
        /// Handles no keys: returns false whatever sendKeyBack is.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
