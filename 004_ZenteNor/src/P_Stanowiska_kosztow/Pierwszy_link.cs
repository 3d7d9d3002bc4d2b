/*
 * Scans the cost-position table for the parent program's year and SyZak range. It adopts the first
 * SyZak at or above RET_SyZak in sort order, or the one already held in v0_SyZak, storing it in
 * the parent's v0_SyZak and that group's SyStan in v_pom_SyStan. Run pushes an ExecutionControl,
 * binds the query in InitDatabase, then loops RowLoadData and RowInitialize, applying Insert,
 * Update or Delete by mode, until v_koniec is raised or rows run out. TaskFinalize then runs
 * Ustal_SyStan, which reads v_pom_SyStan, and reports an empty requested range. Terminate,
 * CloseForm and ProcessKeys forward to whichever child exists.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZenteNor.P_Stanowiska_kosztow
{
    public class Pierwszy_link
    {
        /// <summary>
        /// Set only by the parameterized constructor; InitDatabase, RowInitialize and TaskFinalize
        /// all dereference it, so Run needs it non-null.
        /// </summary>
        [ParentProgram(false, true)]
        public P_Stanowiska_kosztow parent;

        public DataEngine DataSourcetableAMStanKosz;
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        public TableAMStanKosz tableAMStanKosz = new TableAMStanKosz();
        /// <summary>
        /// Created in TaskFinalize after the loop and null before that, which is why Terminate,
        /// CloseForm and ProcessKeys null-check it.
        /// </summary>
        public Ustal_SyStan TaskUstal_SyStan;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        private const string  format_v_koniec = "X";
        private const string  format_v_sa_rekordy = "X";
        
        public bool field_v_koniec;
        /// <summary>
        /// Set by the property setter on a real change and cleared by ResetDirty after every row
        /// load.
        /// </summary>
        public bool isDirty_v_koniec;
        
        public bool field_v_sa_rekordy;
        public bool isDirty_v_sa_rekordy;

        public event EventHandler eventUpdate_v_koniec;
        public event EventHandler eventUpdate_v_sa_rekordy;

        // Data Part
        private DataKonto_anal_ data_v_pom_SyStan = new DataKonto_anal_();
        // End Data Part

        public Pierwszy_link() { RegisterFields(); }
        public Pierwszy_link(P_Stanowiska_kosztow parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            tableAMStanKosz.RegisterRok(reflect);
            tableAMStanKosz.RegisterSyZak(reflect);
            tableAMStanKosz.RegisterSyStan(reflect);
            // Each registration supplies a getter and setter through the property, so writes mark
            // dirty and raise the event. It also supplies a raw setter that writes the backing
            // field with neither effect, and a dirty-flag reader.
            reflect.Register("v-koniec", null, typeof(bool),
                    delegate() { return this.v_koniec; },
                    delegate(object val) { this.v_koniec = (bool)val; },
                    delegate(object val) { this.field_v_koniec = (bool)val; },
                    delegate() { return this.isDirty_v_koniec; });
            reflect.Register("v-sa rekordy", null, typeof(bool),
                    delegate() { return this.v_sa_rekordy; },
                    delegate(object val) { this.v_sa_rekordy = (bool)val; },
                    delegate(object val) { this.field_v_sa_rekordy = (bool)val; },
                    delegate() { return this.isDirty_v_sa_rekordy; });

            // Data Part
            data_v_pom_SyStan.Register(reflect,"v-pom SyStan");
            // End Data Part
        }

        /// <summary>
        /// Runs after every row load, so dirty flags describe only changes made while the current
        /// row is processed.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_koniec = false;
            isDirty_v_sa_rekordy = false;

            v_pom_SyStan.isDirty_Konto_anal_ = false;
            tableAMStanKosz.ResetDirty();
        }
        public virtual string Formatv_koniec { get { return format_v_koniec; } }
        /// <summary>
        /// Stop flag for the main loop: RowLoadData reads it before loading the next row. Assigning
        /// the value it already holds does nothing, with no dirty mark and no event.
        /// </summary>
        public virtual bool v_koniec
        {
            get { return field_v_koniec; }
            set
            {
                if (field_v_koniec != value)
                {
                    field_v_koniec = value;
                    isDirty_v_koniec = true;

                    if (eventUpdate_v_koniec != null) eventUpdate_v_koniec(this, null);
                }
            }
        }
        public virtual string v_koniec_String
        {
            // Both conversions use the same format constant, so text written through the setter
            // must match what the getter produces.
            get { return Language.Str(v_koniec, format_v_koniec); }
            set { v_koniec = Language.ValBool(value, format_v_koniec); }
        }
        public virtual string Formatv_sa_rekordy { get { return format_v_sa_rekordy; } }
        /// <summary>
        /// RowInitialize only ever assigns true, once per loaded row, so TaskFinalize finds it
        /// false only when no row reached RowInitialize.
        /// </summary>
        public virtual bool v_sa_rekordy
        {
            get { return field_v_sa_rekordy; }
            set
            {
                if (field_v_sa_rekordy != value)
                {
                    field_v_sa_rekordy = value;
                    isDirty_v_sa_rekordy = true;

                    if (eventUpdate_v_sa_rekordy != null) eventUpdate_v_sa_rekordy(this, null);
                }
            }
        }
        public virtual string v_sa_rekordy_String
        {
            get { return Language.Str(v_sa_rekordy, format_v_sa_rekordy); }
            set { v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy); }
        }
        
        // Data Part
        public virtual DataKonto_anal_ v_pom_SyStan { get { return data_v_pom_SyStan; } }
        // End Data Part
        
        public static Pierwszy_link Provide(P_Stanowiska_kosztow parentControl)
        {
            return new Pierwszy_link(parentControl);
        }

        /// <summary>
        /// Ustal_SyStan runs after the loop so it sees the final v0_SyZak and v_pom_SyStan.
        /// Clearing P_Range afterwards makes later InitDatabase calls bind the 0 to 999 SyZak range
        /// instead of P_Range_Od and P_Range_Do.
        /// </summary>
        private void TaskFinalize()
        {
            // execute TaskUstal_SyStan: Stanowiska kosztow/Pierwszy link
            TaskUstal_SyStan = Ustal_SyStan.Provide(this);
            TaskUstal_SyStan.Run();
            
            if (parent.P_Range && !v_sa_rekordy)
            {
                // Snapshot - execute ProgPlusiKomunikat_Plus_zabezp_: Stanowiska kosztow/Pierwszy link
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak stanowisk kosztów");
                
                parent.P_Range = false;
            }
        }
        /// <summary>
        /// Example with RET_SyZak 5, v0_SyZak 0 and rows SyZak 3, 5, 5, 7. Row 3 is below RET and
        /// is skipped. The first row 5 sets v0_SyZak to 5 and copies its SyStan. The second row 5
        /// matches and overwrites v_pom_SyStan. Row 7 differs from v0_SyZak, so v_koniec is raised.
        /// v_pom_SyStan ends as the SyStan of the last row in the adopted SyZak group.
        /// </summary>
        private void RowInitialize()
        {
            v_sa_rekordy = true;
            if (tableAMStanKosz.SyZak >= parent.RET_SyZak.SY_zakladu_Z)
            { 
                if (parent.v0_SyZak.SY_zakladu_Z == 0 || (parent.v0_SyZak.SY_zakladu_Z != 0 && parent.v0_SyZak.SY_zakladu_Z == (int)(tableAMStanKosz.SyZak)))
                { 
                    parent.v0_SyZak.SY_zakladu_Z = (int)(tableAMStanKosz.SyZak);
                    
                    // Data
                    v_pom_SyStan.Konto_anal_ = (int)(tableAMStanKosz.SyStan);
                }
            }
            // This runs after the adoption above, so a row that was just adopted already equals
            // v0_SyZak and cannot end the loop. If v0_SyZak arrives non-zero and differs, the
            // first eligible row ends it.
            if (tableAMStanKosz.SyZak >= parent.RET_SyZak.SY_zakladu_Z && parent.v0_SyZak.SY_zakladu_Z != 0 && parent.v0_SyZak.SY_zakladu_Z != (int)(tableAMStanKosz.SyZak))
            { 
                v_koniec = true;
                
            }
        }
        /// <summary>
        /// Must run after Run creates executionControl, since it restores the mode and may take the
        /// custom sort from it.
        /// </summary>
        private void InitDatabase()
        {
            // Controls selection
            executionControl.RestoreCurrentMode();

            // Fields selection
            tableAMStanKosz.SetFields("Rok,SyZak,SyStan");

            // Create or Upgrade Table if needed
            tableAMStanKosz.CreateTable();

            // Filter, Order, and Select data
            tableAMStanKosz.SetWhereFilter("(Rok = @RokMin) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
            // If there is CustomSort specified by LoopSort, use it. Otherwise use default.
            tableAMStanKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMStanKosz.GetKey(1, true));
            // When GetSource yields null no parameters are bound, and in non-create mode
            // DataInitialize returns false on the first load, so the loop body never runs.
            DataSourcetableAMStanKosz = tableAMStanKosz.GetSource();
            if (DataSourcetableAMStanKosz != null) {

                DataSourcetableAMStanKosz.AddQuery("RokMin", tableAMStanKosz.PrepareRok((decimal)(parent.v0_Rok.Rok)));
                DataSourcetableAMStanKosz.AddQuery("RokMax", tableAMStanKosz.PrepareRok((decimal)(parent.v0_Rok.Rok)));
                // Without P_Range the SyZak window is 0 to 999; with it, the window is P_Range_Od
                // to P_Range_Do.
                DataSourcetableAMStanKosz.AddQuery("SyZakMin", tableAMStanKosz.PrepareSyZak((decimal)(parent.P_Range ? parent.P_Range_Od.SY_zakladu_Z : 0)));
                DataSourcetableAMStanKosz.AddQuery("SyZakMax", tableAMStanKosz.PrepareSyZak((decimal)(parent.P_Range ? parent.P_Range_Do.SY_zakladu_Z : 999)));
                DataSourcetableAMStanKosz.InitSource();
            }
        }

        /// <summary>
        /// The order matters: executionControl exists before InitDatabase and the loop use it,
        /// TaskFinalize follows the loop, and Terminate runs before the control is removed from
        /// FormStack.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);

            // Stack push
            FormStack.Stack.Add(executionControl);

            // Database init
            InitDatabase();

            // Loop
            int RowNumber;
            // Each pass loads row RowNumber; RowLoadData returns false when v_koniec is set or
            // when no row can be read.
            for (RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                if (executionControl.IsCreateMode)
                {
                    tableAMStanKosz.Insert();

                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMStanKosz.Update();

                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMStanKosz.Delete();

                }
                executionControl.ApplicationEvents();
            }

            // Finalize
            TaskFinalize();

            // All done
            Terminate();

            // Stack pop
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            if (TaskUstal_SyStan != null) TaskUstal_SyStan.Terminate();

            if(ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskUstal_SyStan != null) TaskUstal_SyStan.CloseForm(); 
            
            if(ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row loads, and every return path re-enables them.
            executionControl.DisableKeys = true;

            bool bkoniec = v_koniec;
            // v_koniec is only honoured once a current row has been recorded; RowInitialize raises
            // it while processing the row that ends the group.
            if (executionControl.CurrentDataRow != -1)
            {
                if (bkoniec) 
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            bool result = DataInitialize(RowNumber);
            // Recorded even when the read fails, so the row counter advances regardless of
            // success.
            executionControl.CurrentDataRow = RowNumber;

            if (result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// In create mode nothing is read and true is always returned, so the loop then ends only
        /// through v_koniec.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode)
            {
                // Identity reset before read
                tableAMStanKosz.ResetIdentity();

                if (DataSourcetableAMStanKosz == null) return false;
                if (!DataSourcetableAMStanKosz.HasRow(RowNumber)) return false;

                DataRowView dr = DataSourcetableAMStanKosz.ReadRow(RowNumber);
                tableAMStanKosz.ReadIdentity(dr);

                tableAMStanKosz.ReadRok(dr);
                tableAMStanKosz.ReadSyZak(dr);
                tableAMStanKosz.ReadSyStan(dr);
            }
            else
            {
                tableAMStanKosz.ResetIdentity();
                tableAMStanKosz.Rok = 0;
                tableAMStanKosz.SyZak = 0;
                tableAMStanKosz.SyStan = 0;
            }
            return true;
        }
        /// <summary>
        /// Forwards the key to each existing child and always returns false, whatever the children
        /// report.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Task TaskUstal_SyStan: Stanowiska kosztow/Pierwszy link
            if (TaskUstal_SyStan != null) TaskUstal_SyStan.ProcessKeys(sendKeyBack);

            // SnapShot ProgPlusiKomunikat_Plus_zabezp_: Stanowiska kosztow/Pierwszy link
            if(ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);

            return false;
        }
    }
}
