/*
 * Handles removal of the browse's current group record after checking the user's right and the
 * group's subgroups, and after asking for confirmation. Run checks the modify right in
 * TaskInitialize, then opens a query in InitDatabase for the group row matching the browse's year
 * and SyGrupy. For the loaded row it runs Czy_sa_podgrupy, which sets v_saPodgrupy, and then
 * either reports that deletion is impossible or asks a yes/no question whose answer lands in
 * v_odp. RowFinalize queues F2 and sets v_koniec, so the loop stops after one row; in update mode
 * the row is deleted only when v_odp is true. Terminate, CloseForm and ProcessKeys forward to
 * whichever child programs were created.
 */
using System;
using System.Collections;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using RalsaDex;
using ZenteNor.SlownikGrupKRST;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.SlownikGrupKRST
{
    public class Usun
    {
        /// <summary>
        /// Each flag has a format string used by its _String property, a backing field, and a dirty
        /// marker that ResetDirty clears on every RowLoadData.
        /// </summary>
        private const string format_v_koniec = "X";
        public bool field_v_koniec;
        public bool isDirty_v_koniec;
        
        private const string format_v_odp = "X";
        public bool field_v_odp;
        public bool isDirty_v_odp;
        
        private const string format_v_saPodgrupy = "X";
        public bool field_v_saPodgrupy;
        public bool isDirty_v_saPodgrupy;
        
        public ExecutionControl executionControl;
        public FieldStack reflect;
          [ParentProgram(false, true)]
          public BrowseGrupKRST parent;
        public DataEngine DataSourcetableSGrup;
        public Czy_sa_podgrupy TaskCzy_sa_podgrupy;
        public IPlusiKomunikat_Plus_zabezp_  ProgPlusiKomunikat_Plus_zabezp_;
        public IiTN_decyzja ProgiTN_decyzja;
        public TableSGrup tableSGrup = new TableSGrup();
        public virtual String Formatv_koniec { get { return format_v_koniec; }}
        public event EventHandler eventUpdate_v_koniec;
        /// <summary>
        /// Setting it true, either from TaskInitialize when the right is missing or from
        /// RowFinalize, makes the next RowLoadData return false.
        /// </summary>
        public virtual Boolean v_koniec
        {
            get
            {
                return field_v_koniec;
            }
            set
            {
                // Only a real change marks the field dirty and fires eventUpdate_v_koniec;
                // assigning the same value does nothing.
                if (field_v_koniec != value)
                {
                    field_v_koniec = value;
                    isDirty_v_koniec = true;
	            
                    if (eventUpdate_v_koniec != null)
                    {
                        eventUpdate_v_koniec(this, null);
                    }
                }
            }
        }
        public virtual String v_koniec_String
        {
            get
            {
                return Language.Str(v_koniec, format_v_koniec);
            }
            set
            {
                v_koniec = Language.ValBool(value, format_v_koniec, null, false);
            }
        }
        public virtual String Formatv_odp { get { return format_v_odp; }}
        public event EventHandler eventUpdate_v_odp;
        public virtual Boolean v_odp
        {
            get
            {
                return field_v_odp;
            }
            set
            {
                if (field_v_odp != value)
                {
                    field_v_odp = value;
                    isDirty_v_odp = true;
	            
                    if (eventUpdate_v_odp != null)
                    {
                        eventUpdate_v_odp(this, null);
                    }
                }
            }
        }
        public virtual String v_odp_String
        {
            get
            {
                return Language.Str(v_odp, format_v_odp);
            }
            set
            {
                v_odp = Language.ValBool(value, format_v_odp, null, false);
            }
        }
        public virtual String Formatv_saPodgrupy { get { return format_v_saPodgrupy; }}
        public event EventHandler eventUpdate_v_saPodgrupy;
        /// <summary>
        /// Written by the Czy_sa_podgrupy child task through its parent reference, then read in
        /// RowInitialize.
        /// </summary>
        public virtual Boolean v_saPodgrupy
        {
            get
            {
                return field_v_saPodgrupy;
            }
            set
            {
                if (field_v_saPodgrupy != value)
                {
                    field_v_saPodgrupy = value;
                    isDirty_v_saPodgrupy = true;
	            
                    if (eventUpdate_v_saPodgrupy != null)
                    {
                        eventUpdate_v_saPodgrupy(this, null);
                    }
                }
            }
        }
        public virtual String v_saPodgrupy_String
        {
            get
            {
                return Language.Str(v_saPodgrupy, format_v_saPodgrupy);
            }
            set
            {
                v_saPodgrupy = Language.ValBool(value, format_v_saPodgrupy, null, false);
            }
        }

        public Usun()
        {
            RegisterFields();
        }
        
        public Usun(BrowseGrupKRST parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            
            // Each registration supplies a getter, a setter that goes through the property and so
            // raises its event, a second setter that writes the backing field directly without
            // marking it dirty, and a dirty check.
            reflect.Register("v_koniec",
                null, 
                typeof(Boolean),
                () => v_koniec,
                val => v_koniec = (bool)val,
                val => field_v_koniec = (bool)val,
                () => isDirty_v_koniec
                );
            reflect.Register("v_odp",
                null, 
                typeof(Boolean),
                () => v_odp,
                val => v_odp = (bool)val,
                val => field_v_odp = (bool)val,
                () => isDirty_v_odp
                );
            
            tableSGrup.RegisterRok(reflect);
            tableSGrup.RegisterSyGrupy(reflect);
            reflect.Register("v_saPodgrupy",
                null, 
                typeof(Boolean),
                () => v_saPodgrupy,
                val => v_saPodgrupy = (bool)val,
                val => field_v_saPodgrupy = (bool)val,
                () => isDirty_v_saPodgrupy
                );
        }
        
        private void ResetDirty()
        {
            
            isDirty_v_koniec = false;
            isDirty_v_odp = false;
            isDirty_v_saPodgrupy = false;
            tableSGrup.ResetDirty();
        }

        public static Usun Provide(BrowseGrupKRST parentControl)
        {
            return new Usun(parentControl);
        }
        
        private void TaskInitialize()
        {
            // Without the ST_MODYGUS right a message is shown and v_koniec is set. The first
            // RowLoadData still reads the row but returns false, so no mode branch in Run
            // executes.
            if (!Users.HasRight(AccessRights.ST_MODYGUS))
            {
                ProgPlusiKomunikat_Plus_zabezp_ =
                    (IPlusiKomunikat_Plus_zabezp_ )
                    ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
                v_koniec = true;
            }
        }
        
        private void RowInitialize()
        {
            // The child task must run before the checks below, because it is what sets
            // v_saPodgrupy on this instance.
            TaskCzy_sa_podgrupy = Czy_sa_podgrupy.Provide(this);
            TaskCzy_sa_podgrupy.Run();
            if (v_saPodgrupy)
            {
                // With subgroups present the answer is forced to false, so the delete in Run's
                // update branch is skipped.
                v_odp = false;
                ProgPlusiKomunikat_Plus_zabezp_ =
                    (IPlusiKomunikat_Plus_zabezp_ )
                    ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run(
                    "Grupa ma przypisane podgrupy.&Usuwanie niemożliwe.");
            }
            if (!(v_saPodgrupy))
            {
                ProgiTN_decyzja = (IiTN_decyzja )
                    ClassRepository.Repository.Provide<IiTN_decyzja >(this);
                // v_odp is passed as the question's starting value; the reply read back from
                // Odpowiedz decides whether Run deletes the row.
                ProgiTN_decyzja.Run("Usunąć pozycję?", v_odp);
                v_odp = ProgiTN_decyzja.Odpowiedz;
            }
        }
        
        private void RowFinalize()
        {
            // Queues the F2 key and ends the task after the first row, whatever the answer was.
            Keyboard.KeyPut(EventDefs.KeyF2);
            v_koniec = true;
        }
        
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableSGrup.SetFields("Rok,SyGrupy");
            tableSGrup.CreateTable();
            // Both bounds use the browse's current year and group. RokMax and SyGrupyMax are added
            // below but have no placeholder here, so this is an exact match.
            tableSGrup.SetWhereFilter(
                "(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
            tableSGrup.SetOrder(executionControl.IsCustomSort ?
                executionControl.CustomSort : 
                tableSGrup.GetKey(1, true));
            
            DataSourcetableSGrup = tableSGrup.GetSource();
        
            if (DataSourcetableSGrup != null)
            {
                DataSourcetableSGrup.AddQuery("RokMin",
                    tableSGrup.PrepareRok(parent.parent.v0_Rok));
                DataSourcetableSGrup.AddQuery("RokMax",
                    tableSGrup.PrepareRok(parent.parent.v0_Rok));
                DataSourcetableSGrup.AddQuery("SyGrupyMin",
                    tableSGrup.PrepareSyGrupy(parent.tableSGrup.SyGrupy.SyGrupy));
                DataSourcetableSGrup.AddQuery("SyGrupyMax",
                    tableSGrup.PrepareSyGrupy(parent.tableSGrup.SyGrupy.SyGrupy));
                // InitSource is called once here, and DataInitialize does not rebuild the source
                // per row as the child tasks do.
                DataSourcetableSGrup.InitSource();
            }
        }
        
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            
            for (int datindex = 0; RowLoadData(datindex); datindex++)
            {
                // RowFinalize follows at once, so v_koniec is already true when the mode branches
                // run, and the loop ends on the next RowLoadData.
                RowInitialize();
		        RowFinalize();
		        
                if (executionControl.IsCreateMode)
                {
                    tableSGrup.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    // In update mode the row is written back first and then deleted only when the
                    // user confirmed in RowInitialize.
                    tableSGrup.Update();
                if ((v_odp))
                    {
                       tableSGrup.Delete();
                    }
                }
                if (executionControl.IsDeleteMode)
                {
                    tableSGrup.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        public virtual void Terminate()
        {
            // Each child is forwarded to only if it was created during this run.
            if (TaskCzy_sa_podgrupy != null)
                        TaskCzy_sa_podgrupy.Terminate();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                        ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgiTN_decyzja != null)
                        ProgiTN_decyzja.Terminate();
        }
        
        public virtual void CloseForm()
        {
            if (TaskCzy_sa_podgrupy != null)
                        TaskCzy_sa_podgrupy.CloseForm();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                        ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgiTN_decyzja != null)
                        ProgiTN_decyzja.CloseForm();
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            
            // The row is read before the exit check, so the TableSGrup fields hold the current
            // group even when the task is ending.
            var readStatus = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            
            // True once RowFinalize or TaskInitialize has set v_koniec, or, after the next line,
            // when Esc is pending. That, or a failed read, makes this call return false and ends
            // Run's loop.
            bool exitProgram = v_koniec;
            
            exitProgram = exitProgram || Keyboard.PoolEscKey();
            
            if (readStatus && !exitProgram)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;}
            ResetDirty();
            
            executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber)
        {
            // In create mode no row is read: the fields are zeroed and the read counts as
            // successful. Otherwise, a missing source or a RowNumber past the last row returns
            // false.
            if (!executionControl.IsCreateMode)
            {
                tableSGrup.ResetIdentity();
                if (DataSourcetableSGrup == null) return false;
                if (!(DataSourcetableSGrup.HasRow(RowNumber))) return false;
                var row0tableSGrup = 
                    DataSourcetableSGrup.ReadRow(RowNumber);
                
                tableSGrup.ReadIdentity(row0tableSGrup);
                tableSGrup.ReadRok(row0tableSGrup);
                tableSGrup.ReadSyGrupy(row0tableSGrup);
            }
            else
            {
                tableSGrup.ResetIdentity();
                tableSGrup.Rok.Rok = 0;
                tableSGrup.SyGrupy.SyGrupy = 0;
            }
            return true;
        }
        
        public virtual Boolean ProcessKeys(bool sendKeyBack)
        {
            if (TaskCzy_sa_podgrupy != null)
                        TaskCzy_sa_podgrupy.ProcessKeys(sendKeyBack);
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                        ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null)
                        ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            // Always false; the children's results are ignored.
            return false;
        }
    }
}
