/*
 * Scans StAmor rows for the parent's year v0_Rok, within a KRST range taken from the parent when
 * P_Range is set. It picks the first KRST met, in read order, at or above parent.RET_SKRST, and
 * remembers the last DSP read for it. Run pushes an ExecutionControl onto FormStack, sets
 * parent.v0_SKRST to 0 and builds the query. It then loops RowLoadData and RowInitialize until no
 * row loads or v_koniec is set. TaskFinalize then runs Ustal_SDSP, which reads v0_SKRST and
 * v_pom_ostatni_dsp, and shows a message when range mode found no rows.
 */
namespace ZenteNor.StAmor
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    public class Pierwszy_locate
    {
        public Pierwszy_locate() { RegisterFields(); }
        public Pierwszy_locate(StAmor parentControl) : this() {
            parent = parentControl;
        }

        // StateVariables
        private const string format_v_sa_rekordy = "X";
        public virtual string Formatv_sa_rekordy { get { return format_v_sa_rekordy; } }
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public bool field_v_sa_rekordy;
        public bool isDirty_v_sa_rekordy;
        /// <summary>
        /// The setter marks the flag dirty and raises eventUpdate_v_sa_rekordy only when the value
        /// changes. Every RowInitialize sets it true, so it stays false only when no row was
        /// processed.
        /// </summary>
        public virtual bool v_sa_rekordy
        {
            get { return field_v_sa_rekordy; }
            set {
                if (field_v_sa_rekordy != value) {
                    field_v_sa_rekordy = value;
                    isDirty_v_sa_rekordy = true;
                    if (eventUpdate_v_sa_rekordy != null) {
                        eventUpdate_v_sa_rekordy(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Text form of the flag, converted by Language with the format constant. The setter goes
        /// through v_sa_rekordy, so the dirty flag and event still apply.
        /// </summary>
        public virtual string v_sa_rekordy_String
        {
            get { return Language.Str(v_sa_rekordy, format_v_sa_rekordy); }
            set { v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy); }
        }
        public event EventHandler eventUpdate_v_sa_rekordy;
        private const string format_v_koniec = "X";
        public virtual string Formatv_koniec { get { return format_v_koniec; } }
        public bool field_v_koniec;
        public bool isDirty_v_koniec;
        /// <summary>
        /// Stop flag set by RowInitialize when a later row at or above RET_SKRST has a KRST other
        /// than the chosen one. RowLoadData tests it before the next load.
        /// </summary>
        public virtual bool v_koniec
        {
            get { return field_v_koniec; }
            set {
                if (field_v_koniec != value) {
                    field_v_koniec = value;
                    isDirty_v_koniec = true;
                    if (eventUpdate_v_koniec != null) {
                        eventUpdate_v_koniec(this, null);
                    }
                }
            }
        }
        public virtual string v_koniec_String
        {
            get { return Language.Str(v_koniec, format_v_koniec); }
            set { v_koniec = Language.ValBool(value, format_v_koniec); }
        }
        public event EventHandler eventUpdate_v_koniec;
        /// <summary>
        /// Holds the DSP of the last row read whose KRST matched the chosen parent.v0_SKRST.
        /// Ustal_SDSP uses it to derive its DSP lower bound.
        /// </summary>
        private DataDSP data_v_pom_ostatni_dsp = new DataDSP();
        public virtual DataDSP v_pom_ostatni_dsp { get { return data_v_pom_ostatni_dsp; } }
        [ParentProgram(false, true)]
        public StAmor parent;

        // Variables.Database
        public DataEngine DataSourcetableStAmor;

        // Variables.Tasks
        public TableStAmor tableStAmor = new TableStAmor();
        public Ustal_SDSP TaskUstal_SDSP;
        public AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        /** Setup automatic event triggers. */
        private void RegisterFields()
        {
            // Each field is registered with a getter, a setter through the property (dirty flag
            // and event), a raw setter that writes the backing field without either, and a
            // dirty-flag reader.
            reflect = new FieldStack(this, false);
            tableStAmor.RegisterRok(reflect);
            tableStAmor.RegisterKRST(reflect);
            tableStAmor.RegisterDSP(reflect);
            reflect.Register("v-sa rekordy", null, typeof(bool), delegate() {
                return v_sa_rekordy;
            }, delegate(object val) {
                v_sa_rekordy = (bool) val;
            }, delegate(object val) {
                field_v_sa_rekordy = (bool) val;
            }, delegate() {
                return isDirty_v_sa_rekordy;
            });
            reflect.Register("v-koniec", null, typeof(bool), delegate() {
                return v_koniec;
            }, delegate(object val) {
                v_koniec = (bool) val;
            }, delegate(object val) {
                field_v_koniec = (bool) val;
            }, delegate() {
                return isDirty_v_koniec;
            });
            data_v_pom_ostatni_dsp.Register(reflect, "v-pom-ostatni dsp");
        }

        /** Resets IsDirty flags. */
        private void ResetDirty()
        {
            isDirty_v_sa_rekordy = false;
            isDirty_v_koniec = false;
            v_pom_ostatni_dsp.isDirty_DSP = false;
            tableStAmor.ResetDirty();
        }

        /** Instance provider. */
        public static Pierwszy_locate Provide(StAmor parentControl)
        {
            return new Pierwszy_locate(parentControl);
        }

        public virtual void Run()
        {
            // Save current mode
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            TaskInitialize();
            InitDatabase();

            // The loop ends when RowLoadData returns false. This happens either because the
            // previous row set v_koniec or because no row exists at RowNumber.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                // column: rok cs:'Rok'
                // column: KRST cs:'KRST'
                // column: DSP cs:'DSP'
                // Filter on CurrentTable fields: Rok, KRST, DSP
                // Filter on CurrentTable indexed fields: Rok, KRST, DSP
                // Add structure
                if (executionControl.IsCreateMode) { tableStAmor.Insert(); }
                // The row that sets v_koniec is still written back according to the mode. The loop
                // stops only at the next RowLoadData.
                if (executionControl.IsUpdateMode) { tableStAmor.Update(); }
                if (executionControl.IsDeleteMode) { tableStAmor.Delete(); }
                executionControl.ApplicationEvents();
            }

            TaskFinalize();
            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskUstal_SDSP != null) { TaskUstal_SDSP.Terminate(); }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.Terminate(); }
        }

        public virtual void CloseForm()
        {
            if (TaskUstal_SDSP != null) { TaskUstal_SDSP.CloseForm(); }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.CloseForm(); }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // field: v-koniec
            if (executionControl.CurrentDataRow != -1)
            {
                bool UntilTest = v_koniec;
                if (UntilTest) { executionControl.DisableKeys = false; return false; }
            }
            bool loaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (loaded)
            {
                // Flags are cleared after the read, so only changes made while processing the row
                // count as dirty.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode, a missing source or a RowNumber with no row returns false and
            // ends the loop. In create mode nothing is read: the fields become 0, 0 and empty, and
            // true is returned, so only v_koniec ends the loop.
            if (!executionControl.IsCreateMode)
            {
                // single table: StAmor
                tableStAmor.ResetIdentity();
                if (DataSourcetableStAmor == null) { return false; }
                if (!DataSourcetableStAmor.HasRow(RowNumber)) { return false; }
                DataRowView dataRow = DataSourcetableStAmor.ReadRow(RowNumber);
                tableStAmor.ReadIdentity(dataRow);
                tableStAmor.ReadRok(dataRow);
                tableStAmor.ReadKRST(dataRow);
                tableStAmor.ReadDSP(dataRow);
            }
            else
            {
            // single table: StAmor
            tableStAmor.ResetIdentity();
            tableStAmor.Rok.Rok = 0;
            tableStAmor.KRST.KRST = 0;
            tableStAmor.DSP.DSP = "";
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys are forwarded to each child task that exists. Their results are ignored and
            // false is returned.
            bool Result = false;
            if (TaskUstal_SDSP != null) { TaskUstal_SDSP.ProcessKeys(sendKeyBack); }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) { ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack); }
            return Result;
        }

        private void TaskInitialize()
        {
            parent.v0_SKRST = 0;
        }

        private void TaskFinalize()
        {
            TaskUstal_SDSP = Ustal_SDSP.Provide(this);
            TaskUstal_SDSP.Run();
            // No row was processed while a KRST range was requested, so the message is shown and
            // the parent's P_Range is cleared.
            if (!v_sa_rekordy && parent.P_Range) {
                // mode:O screen:PlusiKomunikat_Plus_zabezp_
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak stawek amortyzacji");
                parent.P_Range = false;
            }
        }

        private void RowInitialize()
        {
            // Example with RET_SKRST 5 and KRST read as 3, 5, 5, 7. Row 3 is below 5, so nothing
            // is chosen. The first 5 sets v0_SKRST to 5 and stores its DSP. The second 5 matches
            // and overwrites that DSP. Row 7 is at least 5 but differs from 5, so it sets v_koniec
            // and the loop ends before another row.
            v_sa_rekordy = true;
            if (tableStAmor.KRST.KRST >= parent.RET_SKRST) {
                if (parent.v0_SKRST == 0 || parent.v0_SKRST != 0 && parent.v0_SKRST == tableStAmor.KRST.KRST) {
                    parent.v0_SKRST = tableStAmor.KRST.KRST;
                    v_pom_ostatni_dsp.DSP = tableStAmor.DSP.DSP;
                }
            }
            if (tableStAmor.KRST.KRST >= parent.RET_SKRST && parent.v0_SKRST != 0 && parent.v0_SKRST != tableStAmor.KRST.KRST) {
                v_koniec = true;
            }
        }

        /** Database initializer, creates datasources */
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableStAmor.SetFields("Rok,KRST,DSP");
            tableStAmor.CreateTable();
            tableStAmor.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax)");
            // A custom sort from the execution control replaces the table's key order. The order
            // decides which KRST is met first.
            tableStAmor.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableStAmor.GetKey(1, true));
            DataSourcetableStAmor = tableStAmor.GetSource();
            if (DataSourcetableStAmor != null)
            {
                DataSourcetableStAmor.AddQuery("RokMin", tableStAmor.PrepareRok(parent.v0_Rok));
                DataSourcetableStAmor.AddQuery("RokMax", tableStAmor.PrepareRok(parent.v0_Rok));
                // Without a range the KRST bounds are 0 and 999. For example, P_Range false
                // selects KRST 0 through 999 for year v0_Rok.
                DataSourcetableStAmor.AddQuery("KRSTMin", tableStAmor.PrepareKRST(parent.P_Range ? parent.P_RangeOd : 0));
                DataSourcetableStAmor.AddQuery("KRSTMax", tableStAmor.PrepareKRST(parent.P_Range ? parent.P_RangeDo : 999));
                DataSourcetableStAmor.InitSource();
            }
        }
    }
}
