/*
 * Decides whether to copy event sets for the parent's year: if the event-set table already has
 * rows for that year it shows a message, otherwise it runs the Przepisanie_ZestZd task. Run pushes
 * an ExecutionControl onto FormStack, clears vJestRekordWNowym, opens a data source filtered on
 * Rok and loops through RowLoadData and DataInitialize. RowInitialize sets the flag for each row
 * loaded, and TaskFinalize reads it once the loop ends. Terminate and CloseForm are passed on only
 * to the child programs that were created.
 */
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Stare_konta_na_noweMagic_C;



namespace ZenteNor.Stare_konta_na_noweMagic_C
{
    public class ZestawyZdarzen
    {
        #region Fields
        /// <summary>
        /// Created anew by each Run, so RowLoadData, DataInitialize and InitDatabase can only be
        /// called after Run has set it.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        /// <summary>
        /// InitDatabase reads parent.vRok for the query parameters, so an instance built with the
        /// parameterless constructor has no year to filter on.
        /// </summary>
        [ParentProgram(false, true)]
        public Stare_konta_na_noweMagic_C parent;

        public TableZestawy_zdarzen tableZestawy_zdarzen = new TableZestawy_zdarzen();

        public DataEngine DataSourcetableZestawy_zdarzen;
        // Zadania

        public Przepisanie_ZestZd TaskPrzepisanie_ZestZd;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

        // Rekordy

        private DataTak_Nie_P data_vJestRekordWNowym = new DataTak_Nie_P();

        #endregion Fields

        #region Constructors
        public ZestawyZdarzen()
        {
            RegisterFields();
        }

        public ZestawyZdarzen(Stare_konta_na_noweMagic_C parentControl)
        {
            parent = parentControl;
            RegisterFields();
        } // ZestawyZdarzen
        #endregion Constructors

        #region Variable Properties
        public virtual DataTak_Nie_P vJestRekordWNowym
        {
            get { return data_vJestRekordWNowym; }
        }
        #endregion Variable Properties

        #region Methods
        /// <summary>
        /// Registers the flag and the Rok field on one FieldStack, which both constructors need
        /// before Run.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_vJestRekordWNowym.Register(reflect, "vJestRekordWNowym");
            tableZestawy_zdarzen.RegisterRok(reflect);
        } // RegisterFields

        private void ResetDirty()
        {
            vJestRekordWNowym.isDirty_Tak_Nie_P = false;
            tableZestawy_zdarzen.ResetDirty();
        } // ResetDirty

        public static ZestawyZdarzen Provide(Stare_konta_na_noweMagic_C parentControl)
        {
            return new ZestawyZdarzen(parentControl);
        } // Provide

        /// <summary>
        /// Clears the flag at the start of each Run, so a result from an earlier run cannot carry
        /// over into TaskFinalize.
        /// </summary>
        private void TaskInitialize()
        {
            vJestRekordWNowym.Tak_Nie_P = false;
        } // TaskInitialize

        private void TaskFinalize()
        {
            // Operacje wykonywane na końcu task-a

            if (vJestRekordWNowym.Tak_Nie_P)
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Nowa tabela AMZestZd jest niepusta. Nie pobieram danych.");
            } // case
            
            // With no rows loaded, the copy runs; any earlier copy task is terminated first so
            // only one instance stays referenced.
            if (!vJestRekordWNowym.Tak_Nie_P)
            {
                if (TaskPrzepisanie_ZestZd != null) TaskPrzepisanie_ZestZd.Terminate();
                TaskPrzepisanie_ZestZd = Przepisanie_ZestZd.Provide(this);
                TaskPrzepisanie_ZestZd.Run();
            } // case
        } // TaskFinalize

        /// <summary>
        /// Called once per row the loop accepts, so a single existing row is enough to block the
        /// copy.
        /// </summary>
        private void RowInitialize()
        {
            vJestRekordWNowym.Tak_Nie_P = true;
        } // RowInitialize

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();

            // Fields are set before CreateTable and the filter before GetSource, since the source
            // is built from this setup.
            tableZestawy_zdarzen.SetFields("Rok,Mies,KontoMPK,Zestaw,GrZdarz,Zdarz");
            tableZestawy_zdarzen.CreateTable();
            // Only @RokMin is used in the filter, but both parameters get the same year from
            // parent.vRok.
            tableZestawy_zdarzen.SetWhereFilter("(Rok = @RokMin)");
            // A custom sort from the execution control wins; otherwise the table's first key gives
            // the order.
            tableZestawy_zdarzen.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableZestawy_zdarzen.GetKey(1, true));
            DataSourcetableZestawy_zdarzen = tableZestawy_zdarzen.GetSource();
            // With no source, DataInitialize returns false outside create mode, so the loop loads
            // no rows and TaskFinalize starts the copy.
            if (DataSourcetableZestawy_zdarzen != null)
            {
                DataSourcetableZestawy_zdarzen.AddQuery("RokMin", tableZestawy_zdarzen.PrepareRok(parent.vRok));
                DataSourcetableZestawy_zdarzen.AddQuery("RokMax", tableZestawy_zdarzen.PrepareRok(parent.vRok));
                DataSourcetableZestawy_zdarzen.InitSource();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();

            InitDatabase();

            // Building the core of the program

            for (int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();

                // The mode flags are checked one by one, so the row is written in each mode that
                // is set.
                if (executionControl.IsCreateMode) tableZestawy_zdarzen.Insert();
                if (executionControl.IsUpdateMode) tableZestawy_zdarzen.Update();
                if (executionControl.IsDeleteMode) tableZestawy_zdarzen.Delete();

                // Przepływ programu

                executionControl.ApplicationEvents();
            } // for (RowLoadData())

            // Post Row Actions

            // Koniec wczytywania wszystkich rekordów
            TaskFinalize();

            Terminate();
            FormStack.Stack.Remove(executionControl);
        } // Run

        public virtual void Terminate()
        {
            if (TaskPrzepisanie_ZestZd != null) TaskPrzepisanie_ZestZd.Terminate();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
        } // Terminate

        public virtual void CloseForm()
        {
            if (TaskPrzepisanie_ZestZd != null) TaskPrzepisanie_ZestZd.CloseForm();
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
        } // CloseForm

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row is read and are enabled again on every return path.
            executionControl.DisableKeys = true;
            bool ret;
            bool blocked = true;

            blocked = blocked || Keyboard.PoolEscKey();
            // CurrentDataRow still being -1 means no read has happened yet; once a row number has
            // been stored, the check below can end the loop before reading.
            if (executionControl.CurrentDataRow != -1)
            {
                if (blocked)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            ret = DataInitialize(RowNumber);

            // Oznaczam, że jesteśmy juz w sekcji po pierwszym read-zie
            executionControl.CurrentDataRow = RowNumber;

            // Both outcomes clear the dirty flags, so values just read are not treated as user
            // changes.
            if (ret)
            {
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

        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode a row is read from the source; false ends the loop when there is
            // no source or the row index is past the end.
            if (executionControl.IsCreateMode == false)
            {
                tableZestawy_zdarzen.ResetIdentity();

                if (DataSourcetableZestawy_zdarzen == null) return false;
                if (!DataSourcetableZestawy_zdarzen.HasRow(RowNumber)) return false;
                DataRowView dataRowView;
                dataRowView = DataSourcetableZestawy_zdarzen.ReadRow(RowNumber);
                tableZestawy_zdarzen.ReadIdentity(dataRowView);
                tableZestawy_zdarzen.ReadRok(dataRowView);
            }
            else
            {
                // In create mode nothing is read: the identity is cleared and Rok is set to 0, and
                // the method still returns true.
                tableZestawy_zdarzen.ResetIdentity();
                tableZestawy_zdarzen.Rok.Rok = 0;
            }
            return true;
        } // DataInitialize

        /// <summary>
        /// Keys go only to the message program if it exists; the result is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);

            return false;
        } // ProcessKeys

        #endregion Methods
    } // ZestawyZdarzen
} // ZenteNor.Stare_konta_na_noweMagic_C
