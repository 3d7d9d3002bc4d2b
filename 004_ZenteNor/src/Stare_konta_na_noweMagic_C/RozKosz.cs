/*
 * A non-visual task that checks whether AMRozKosz already holds a record for the parent's year,
 * then either shows a message or runs the Przepisanie_RozKosz task. Run registers a new execution
 * control on the form stack, resets the flag, and opens a query filtered on Rok equal to
 * parent.vRok. It then loops over rows through RowLoadData and DataInitialize. Each loaded row
 * sets vJestRekordWNowym and, depending on the mode, is inserted, updated or deleted. TaskFinalize
 * chooses between the message and the copying task from that flag. Terminate and CloseForm forward
 * to whichever child tasks were created.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.Stare_konta_na_noweMagic_C
{
    public class RozKosz
    {
        /// <summary>
        /// Table object holding the current row's identity and Rok; DataInitialize fills it on each
        /// loop pass.
        /// </summary>
        public RalsaDex.TableAMRozKosz tableAMRozKosz = new RalsaDex.TableAMRozKosz();
        /// <summary>
        /// Created fresh in each Run and removed from the form stack when Run ends; RowLoadData and
        /// DataInitialize rely on it being set.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Stare_konta_na_noweMagic_C parent;
        /// <summary>
        /// Stays null when GetSource returns null, in which case DataInitialize reports no rows
        /// outside create mode.
        /// </summary>
        public DataEngine DataSourcetableAMRozKosz;
        public Przepisanie_RozKosz TaskPrzepisanie_RozKosz;
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        #region DataDictionaryFields
        private RalsaDex.DataTak_Nie_P data_vJestRekordWNowym=new RalsaDex.DataTak_Nie_P();
        /// <summary>
        /// True once any row has been loaded in the current run; TaskInitialize clears it and
        /// RowInitialize sets it.
        /// </summary>
        public virtual RalsaDex.DataTak_Nie_P vJestRekordWNowym
        {
            get
            {
                return this.data_vJestRekordWNowym;
            }
        }
        #endregion DataDictionaryFields
       #region Constructor
        /// <summary>
        /// Leaves parent null, so Run would fail in InitDatabase when it reads parent.vRok.
        /// </summary>
        public RozKosz():base()
        {
            RegisterFields();
        }
        public RozKosz(Stare_konta_na_noweMagic_C parentControl):base()
        {
            parent = parentControl;
            RegisterFields();
        }
        #endregion Constructor
       #region Provide
        public static RozKosz Provide(Stare_konta_na_noweMagic_C parentControl)
        {
            return new RozKosz(parentControl);
        }
        #endregion Provide
       #region RegisterFields
        /// <summary>
        /// Creates the field stack and registers the flag and the table's Rok field under it; both
        /// constructors call this.
        /// </summary>
        private void  RegisterFields()
        {
            reflect = new FieldStack(this, false);
            this.vJestRekordWNowym.Register(reflect,"vJestRekordWNowym");
            this.tableAMRozKosz.RegisterRok(reflect);
        }
        #endregion RegisterFields
        /// <summary>
        /// Clears dirty marks on the flag and the table so that values just read do not count as
        /// edits.
        /// </summary>
        private void ResetDirty()
        {
            this.vJestRekordWNowym.isDirty_Tak_Nie_P = false;
            this.tableAMRozKosz.ResetDirty();
        }
       #region TaskInitialize
        private void  TaskInitialize()
        {
            vJestRekordWNowym.Tak_Nie_P=false;
        }
        #endregion TaskInitialize
       #region TaskFinalize
        /// <summary>
        /// Exactly one branch runs, because the second test is the negation of the first. A found
        /// row produces a message; otherwise the copying task runs.
        /// </summary>
        private void  TaskFinalize()
        {
            if (vJestRekordWNowym.Tak_Nie_P)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Nowa tabela AMRozKosz jest niepusta. Nie pobieram danych.");
            }
            if (!(vJestRekordWNowym.Tak_Nie_P))
            {
                // Any previous instance is terminated before a new one is provided, so two copying
                // tasks are never active at once.
                if ((TaskPrzepisanie_RozKosz != null))
                {
                    TaskPrzepisanie_RozKosz.Terminate();
                }
                TaskPrzepisanie_RozKosz = Przepisanie_RozKosz.Provide(this);
                TaskPrzepisanie_RozKosz.Run();
            }
        }
        #endregion TaskFinalize
       #region RowInitialize
        private void  RowInitialize()
        {
            vJestRekordWNowym.Tak_Nie_P=true;
        }
        #endregion RowInitialize
       #region InitDatabase
        /// <summary>
        /// Restores the mode first, so that IsCustomSort and the mode tests that follow see the
        /// task's current mode.
        /// </summary>
        private void  InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMRozKosz.SetFields("Rok,Miesiac,SyZak,SyStan,KRST,NrInw,NrKol");
            tableAMRozKosz.CreateTable();
            // Only rows whose Rok matches the @RokMin query parameter, set below from parent.vRok,
            // are read.
            tableAMRozKosz.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort, when set, replaces the table's first key in ascending order.
            tableAMRozKosz.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(1,true)));
            DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();
            if (DataSourcetableAMRozKosz != null)
            {
                DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.vRok));
                DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.vRok));
                DataSourcetableAMRozKosz.InitSource();
            }
        }
        #endregion InitDatabase
       #region Run
        /// <summary>
        /// Order matters: the execution control must be on the stack before loading, the flag must
        /// be cleared before the loop, and TaskFinalize reads the flag before Terminate and
        /// removal.
        /// </summary>
        public virtual void  Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // The loop runs while RowLoadData returns true, with RowNumber counting up from 0.
            for (int RowNumber = 0; 
            RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                if (executionControl.IsCreateMode)
                {
                    tableAMRozKosz.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMRozKosz.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMRozKosz.Delete();
                }
                // Processes pending application events between rows.
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        #endregion Run
       #region Terminate
        public virtual void  Terminate()
        {
            if ((TaskPrzepisanie_RozKosz != null))
            {
                TaskPrzepisanie_RozKosz.Terminate();
            }
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
        }
        #endregion Terminate
       #region CloseForm
        public virtual void  CloseForm()
        {
            if ((TaskPrzepisanie_RozKosz != null))
            {
                TaskPrzepisanie_RozKosz.CloseForm();
            }
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null))
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }
        #endregion CloseForm
       #region RowLoadData
        /// <summary>
        /// Keys stay disabled while a row loads and are re-enabled on every return path.
        /// </summary>
        public virtual bool  RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool loadDataResult;
            bool exitLoop = true;
            // exitLoop is always true at this point, so once CurrentDataRow is not -1 the method
            // returns false. After one row has been loaded, the next call ends the loop.
            exitLoop = exitLoop || Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != -1)
            {
                if (exitLoop)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            loadDataResult = DataInitialize(RowNumber);
            // Set even when loading fails, so a later call takes the early exit above.
            executionControl.CurrentDataRow = RowNumber;
            if (loadDataResult)
            {
                // Both outcomes reset dirty flags, so the table never carries edits over from a
                // row that was read.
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
        #endregion RowLoadData
       #region DataInitialize
        /// <summary>
        /// Outside create mode, returns false when there is no source or no row at RowNumber. For
        /// example, with one matching row, index 0 is read and index 1 returns false.
        /// </summary>
        private bool  DataInitialize(int RowNumber)
        {
            DataRowView row;
            if (!(executionControl.IsCreateMode))
            {
                tableAMRozKosz.ResetIdentity();
                if (DataSourcetableAMRozKosz == null)
                {
                    return false;
                }
                if (!(DataSourcetableAMRozKosz.HasRow(RowNumber)))
                {
                    return false;
                }
                row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
                tableAMRozKosz.ReadIdentity(row);
                tableAMRozKosz.ReadRok(row);
            }
            else
            {
                // Create mode reads nothing: it clears the identity, sets Rok to 0 and always
                // reports success.
                tableAMRozKosz.ResetIdentity();
                tableAMRozKosz.Rok.Rok = 0;
            }
            return true;
        }
        #endregion DataInitialize
       #region ProcessKeys
        /// <summary>
        /// Passes keys to the message program when one exists; this task itself never handles a key
        /// and returns false.
        /// </summary>
        public virtual bool  ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                this.ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
        #endregion ProcessKeys
    }
}
