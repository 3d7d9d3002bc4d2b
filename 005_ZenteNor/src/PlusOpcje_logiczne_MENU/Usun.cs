/*
 * Asks the user, through the IiTN_decyzja program, whether to remove the parent Browse's current
 * report-option definition, and removes the matching Opcje_raportow row if the answer is yes. Run
 * takes the answer first in TaskInitialize, then opens its own table in InitDatabase, filtered to
 * the parent row's Operator and NaOpcji. For the single row that RowLoadData lets through, it
 * inserts, updates or deletes depending on the ExecutionControl mode, and it deletes when v_usun
 * is set in update mode. TaskFinalize queues F2 after a yes. v_usun also has a dirty flag, a
 * change event and a text form, and all of these are registered with FieldStack.
 */
namespace ZenteNor.PlusOpcje_logiczne_MENU
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using ZenteNor.AllPrograms;
    using RalsaDex;
    
    /**
     * Opcje logiczne - Menu
     */
    public class Usun
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// This is the action's own table instance and is separate from the parent's; InitDatabase
        /// narrows it to the parent row's key values.
        /// </summary>
        public TableOpcje_raportow tableOpcje_raportow = new TableOpcje_raportow();
        public bool field_v_usun;
        /// <summary>
        /// Set by the v_usun setter when the value actually changes, and cleared by ResetDirty.
        /// </summary>
        public bool isDirty_v_usun;
        
        [ParentProgram(false, true)]
        public Browse parent;
        public DataEngine DataSourcetableOpcje_raportow;
        public IiTN_decyzja ProgiTN_decyzja;
        
        public Usun()
        {
            this.RegisterFields();
        }
        
        public Usun(Browse parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        
        /// <summary>
        /// Formatv_usun and both directions of v_usun_String use this one format, so converting to
        /// text and back uses the same format.
        /// </summary>
        private const string format_v_usun = "X";
        
        public virtual string Formatv_usun
        {
            get
            {
                return format_v_usun;
            }
        }
        
        private EventHandler handlerUpdate_v_usun;
        
        public virtual bool v_usun
        {
            get
            {
                return this.field_v_usun;
            }
            set
            {
                // Assigning the same value again neither marks the field dirty nor raises the
                // event.
                if ((this.field_v_usun != value))
                {
                    this.field_v_usun = value;
                    this.isDirty_v_usun = true;
                    if ((this.handlerUpdate_v_usun != null))
                    {
                        this.handlerUpdate_v_usun(this, null);
                    }
                }
            }
        }
        
        public event EventHandler eventUpdate_v_usun
        {
            // Synchronized lets only one add or remove run at a time on this instance, so
            // concurrent subscribers do not lose each other's delegate during Combine or Remove.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.handlerUpdate_v_usun = ((EventHandler)(System.Delegate.Combine(this.handlerUpdate_v_usun, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.handlerUpdate_v_usun = ((EventHandler)(System.Delegate.Remove(this.handlerUpdate_v_usun, value)));
            }
        }
        
        public virtual string v_usun_String
        {
            get
            {
                return Language.Str(((object)(this.v_usun)), format_v_usun);
            }
            set
            {
                // ValBool is given the same format as the getter, with false as its last argument.
                this.v_usun = Language.ValBool(value, format_v_usun, null, false);
            }
        }
        
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // Operator and NaOpcji are registered on the same FieldStack as v-usun, so the three
            // fields are reachable by name through reflect.
            this.tableOpcje_raportow.RegisterOperator(this.reflect);
            this.tableOpcje_raportow.RegisterNaOpcji(this.reflect);
            // Registers a getter and a setter that goes through the property (dirty flag plus
            // event), followed by a raw setter and a dirty check.
            this.reflect.Register("v-usun", null, typeof(Boolean), new FieldStack.GetValue(delegate()
                        {
                            return ((object)(this.v_usun));
                        }), new FieldStack.SetValue(val =>
                    {
                        this.v_usun = ((bool)(val));
                    }), new FieldStack.SetValue(val =>
                    {
                        // This raw setter writes the backing field directly and skips both the
                        // dirty flag and the change event.
                        this.field_v_usun = ((bool)(val));
                    }), new FieldStack.IsDirty(() =>
                    {
                        return this.isDirty_v_usun;
                    }));
        }
        
        private void ResetDirty()
        {
            this.isDirty_v_usun = false;
            // Clears the table's own dirty state together with v_usun's.
            this.tableOpcje_raportow.ResetDirty();
        }
        
        public static Usun Provide(Browse parentControl)
        {
            return new Usun(parentControl);
        }
        
        /**
         * Zadanie Inicjuj
         */
        private void TaskInitialize()
        {
            // Runs before InitDatabase, so the answer is known before any row is processed; the
            // current v_usun, false on a fresh instance, is passed as the initial answer.
            this.ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
            this.ProgiTN_decyzja.Run("Usunąć definicję?", new Nullable<Boolean>(this.v_usun));
            // Going through the property can mark v_usun dirty, but RowLoadData calls ResetDirty
            // afterwards.
            this.v_usun = this.ProgiTN_decyzja.Odpowiedz;
        }
        
        /**
         * Zadanie Zakończ
         */
        private void TaskFinalize()
        {
            // F2 is queued only after a yes; after a no, nothing is queued.
            if (this.v_usun)
            {
                Keyboard.KeyPut(EventDefs.KeyF2);
                return;
            }
        }
        
        /**
         * Wykonywany kodpo inicjalizacji bazy danych
         */
        private void InitDatabase()
        {
            // The mode restored here decides whether DataInitialize reads an existing row or
            // blanks one for creation.
            this.executionControl.RestoreCurrentMode();
            this.tableOpcje_raportow.SetFields("Operator,NaOpcji");
            this.tableOpcje_raportow.CreateTable();
            // Each key clause passes every row when its ...MinOption parameter equals 1; otherwise
            // it requires equality with the Min value, so for example Operator = @OperatorMin
            // keeps only that operator's rows.
            this.tableOpcje_raportow.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin))) AND ((@NaOpcjiMinOption = 1) " +
                    "OR ((NaOpcji = @NaOpcjiMin)))");
            // A custom sort set on the ExecutionControl takes precedence over the table's key 1.
            this.tableOpcje_raportow.SetOrder(((this.executionControl.IsCustomSort
                                    ? (this.executionControl.CustomSort)
                                    : (this.tableOpcje_raportow.GetKey(1, true)))));
            this.DataSourcetableOpcje_raportow = this.tableOpcje_raportow.GetSource();
            // Without a source no options are added, and DataInitialize returns false outside
            // create mode, so Run's loop body never executes.
            if ((this.DataSourcetableOpcje_raportow != null))
            {
                // Min and Max both get the parent row's value; the filter compares only against
                // the Min values.
                this.DataSourcetableOpcje_raportow.AddOption("OperatorMin", this.tableOpcje_raportow.PrepareOperator(this.parent.tableOpcje_raportow.Operator.Operator));
                this.DataSourcetableOpcje_raportow.AddOption("OperatorMax", this.tableOpcje_raportow.PrepareOperator(this.parent.tableOpcje_raportow.Operator.Operator));
                this.DataSourcetableOpcje_raportow.AddOption("NaOpcjiMin", this.tableOpcje_raportow.PrepareNaOpcji(this.parent.tableOpcje_raportow.NaOpcji));
                this.DataSourcetableOpcje_raportow.AddOption("NaOpcjiMax", this.tableOpcje_raportow.PrepareNaOpcji(this.parent.tableOpcje_raportow.NaOpcji));
                this.DataSourcetableOpcje_raportow.InitSource();
            }
        }
        
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // The question is asked before the table is opened, so v_usun is already set when the
            // update branch tests it.
            this.TaskInitialize();
            this.InitDatabase();
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber = (RowNumber + 1))
            {
                // The modes are tested independently, and each one that is set performs its
                // operation on the loaded row.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableOpcje_raportow.Insert();
                }
                
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableOpcje_raportow.Update();
                    // In update mode the row is first written and then, after a yes, deleted.
                    if (this.v_usun)
                    {
                        this.tableOpcje_raportow.Delete();
                    }
                    
                }
                
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableOpcje_raportow.Delete();
                }
                
                this.executionControl.ApplicationEvents();
            }

            // F2 is queued before the child is terminated and the control leaves FormStack.
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        
        public virtual void Terminate()
        {
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.Terminate();
            }
        }
        
        public virtual void CloseForm()
        {
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.CloseForm();
            }
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool retValue;
            bool ExitConditionRowChange = true;
            // Only the first call, while CurrentDataRow is -1, loads a row; later calls return
            // false.
            if ((this.executionControl.CurrentDataRow != -1))
            {
                if (ExitConditionRowChange)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            
            retValue = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (retValue)
            {
                // Dirty state is cleared on both outcomes, so values set while loading, including
                // TaskInitialize's v_usun, are not reported as edits.
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /**
         * Pobranie danych do wiersza
         */
        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode the row is read from the filtered source by its index; a missing
            // source or a missing row index yields false.
            if ((this.executionControl.IsCreateMode == false))
            {
                this.tableOpcje_raportow.ResetIdentity();
                if ((this.DataSourcetableOpcje_raportow == null))
                {
                    return false;
                }
                
                if ((this.DataSourcetableOpcje_raportow.HasRow(RowNumber) == false))
                {
                    return false;
                }
                
                DataRowView viewOpcje_raportow = this.DataSourcetableOpcje_raportow.ReadRow(RowNumber);
                this.tableOpcje_raportow.ReadIdentity(viewOpcje_raportow);
                this.tableOpcje_raportow.ReadOperator(viewOpcje_raportow);
                this.tableOpcje_raportow.ReadNaOpcji(viewOpcje_raportow);
            }
            else
            {
                // In create mode nothing is read, and the identity and both key fields start
                // blank.
                this.tableOpcje_raportow.ResetIdentity();
                this.tableOpcje_raportow.Operator.Operator = "";
                this.tableOpcje_raportow.NaOpcji = "";
            }
            
            return true;
        }
        
        /**
         * Obsluga klawiszy
         */
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if ((this.ProgiTN_decyzja != null))
            {
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            
            // The decision program's result is discarded and this method always returns false.
            return false;
        }
    }
}
