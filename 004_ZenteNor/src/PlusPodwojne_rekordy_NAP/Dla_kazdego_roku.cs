namespace ZenteNor.PlusPodwojne_rekordy_NAP
{
    using System.Collections;
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    /// <summary>
    /// Dla każdego okresu od daty BO do daty BZ uruchamia zadania
    /// 'DefKont' i 'DefZdarz'.
    /// <para>Plik programu              : Dla_kazdego_roku.cs</para>
    /// </summary>
    public class Dla_kazdego_roku
    {
        /// <summary>
        /// Komponent 'executionControl'.
        /// <para>  &quot;Sterowanie programem&quot;  </para>
        /// </summary>
        public ExecutionControl executionControl;
        
        /// <summary>
        /// Obsługa dynamicznego odwołania się do pól zmiennych.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Nadrzędna klasa dla wszystkich klas w przestrzeni nazw
        /// AMor.PlusPodwojne_rekordy_NAP.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusPodwojne_rekordy_NAP parent;
        
        /// <summary>
        /// Definiuje zależności między powtórzeniami z powodu relacji
        /// ilościowej z kontami MPK
        /// </summary>
        public DefKont TaskDefKont;
        
        /// <summary>
        /// Definiuje zależności między powtórzeniami na podstawie zdarzeń
        /// </summary>
        public DefZdarz TaskDefZdarz;
        
        private RalsaDex.DataData data_v_data = new RalsaDex.DataData();
        
        /// <summary>
        /// Konstruktor klasy 'Dla_kazdego_roku'.
        /// </summary>
        public Dla_kazdego_roku() : 
                base()
        {
            RegisterFields();
        }
        
        /// <summary>
        /// Konstruktor klasy 'Dla_kazdego_roku'.
        /// </summary>
        public Dla_kazdego_roku(PlusPodwojne_rekordy_NAP parentControl) : 
                base()
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Właściwość  'v-data' zmienna lokalna.
        /// </summary>
        public virtual RalsaDex.DataData v_data
        {
            get
            {
                return data_v_data;
            }
        }
        
        /// <summary>
        /// Rejestrowanie pól zmiennych.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            data_v_data.Register(reflect, "v-data");
        }
        
        /// <summary>
        /// Resetuj status pół które zostały zmienione.
        /// </summary>
        private void ResetDirty()
        {
            v_data.isDirty_Data = false;
        }
        
        /// <summary>
        /// Utwórz instancję klasy i przypisz ją do obiektu parent
        /// (controler).
        /// </summary>
        public static Dla_kazdego_roku Provide(PlusPodwojne_rekordy_NAP parentControl)
        {
            Dla_kazdego_roku control = new Dla_kazdego_roku(parentControl);
            return control;
        }
        
        /// <summary>
        /// Zainicjuj program dla wszystkich predefiniowanych pól.
        /// </summary>
        private void TaskInitialize()
        {
            // The loop starts at the opening date Data_BO. If Data_BO is later than Data_BZ, the
            // first month still runs, because the exit test is skipped while CurrentDataRow is -1.
            v_data.Data = parent.tableAMParAmorLink5.Data_BO;
        }
        
        /// <summary>
        /// Zainicjuj raport dla wszystkich predefiniowanych pól.
        /// </summary>
        private void RowInitialize()
        {
            // New task instances are created for every month, so each month's key counting starts
            // from a fresh state.
            TaskDefKont = DefKont.Provide(this);
            TaskDefKont.Run();
            TaskDefZdarz = DefZdarz.Provide(this);
            TaskDefZdarz.Run();
            // The date is moved on by one month only after both tasks have run. The tasks read
            // v_data.Data as the month to process, so moving this step earlier would skip the
            // opening month.
            v_data.Data = Dates.Add(v_data.Data, 0, 1, 0);
        }
        
        /// <summary>
        /// Zainicjuj listę rekordów i uruchom proces.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            TaskInitialize();
            // One iteration runs per month. RowLoadData stops once v_data.Data passes Data_BZ.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Posprzątaj wszystkie wydruki
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskDefKont != null)
            {
                TaskDefKont.Terminate();
            }
            if (TaskDefZdarz != null)
            {
                TaskDefZdarz.Terminate();
            }
        }
        
        /// <summary>
        /// Zamknij pliki i obiekty wydruków
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskDefKont != null)
            {
                TaskDefKont.CloseForm();
            }
            if (TaskDefZdarz != null)
            {
                TaskDefZdarz.CloseForm();
            }
        }
        
        /// <summary>
        /// Wczytuj kolejne obiekty z listy.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            //RV: Sprawdzenie warunku zakończenia pętli.
            bool exitCondition = (v_data.Data > parent.tableAMParAmorLink5.Data_BZ);
            // The exit test only applies once a row has been loaded. On the first call
            // CurrentDataRow is still -1, so at least one month is always processed.
            if (executionControl.CurrentDataRow != -1)
            {
                if (exitCondition)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            //RV: Nowy wiersz.
            bool bResult = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            //RV: Sprawdzenie czy wiersz jest docelowy.
            if (bResult)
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
        /// Zainicjuj dane dla bieżącego rekordu danych.
        /// </summary>
        /// <returns>
        /// Zwróć 'true' aby przetworzyć wiersz, 'false' w przypadku
        /// odrzucenia wiersza.
        /// </returns>
        public virtual bool DataInitialize(int RowNumber)
        {
            return true;
        }
        
        /// <summary>
        /// Sprawdź klawisze funkcyjne naciśnięte przez użytkownika.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskDefKont != null)
            {
                TaskDefKont.ProcessKeys(sendKeyBack);
            }
            if (TaskDefZdarz != null)
            {
                TaskDefZdarz.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
