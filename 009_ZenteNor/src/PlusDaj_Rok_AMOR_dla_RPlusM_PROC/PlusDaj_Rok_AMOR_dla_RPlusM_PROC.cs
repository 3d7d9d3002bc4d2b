using System;
using System.Collections.Generic;
using System.Collections;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;
using IPlusDaj_Rok_AMOR_dla_RPlusM_PROC = ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC;


namespace ZenteNor.PlusDaj_Rok_AMOR_dla_RPlusM_PROC {
    //USEUNIT Szukaj

    /// <summary>
    /// PRZYGOTOWANIE QUERY DLA TABLE
    /// Query okresu obrotowego na podstawie daty (z parametru) mieszczącej się w datach "BO i BZ" okresu obrotowego.
    /// </summary>
    
    public class PlusDaj_Rok_AMOR_dla_RPlusM_PROC: IPlusDaj_Rok_AMOR_dla_RPlusM_PROC {
        /// <summary>
        /// Handler wyjątków. MOZNA TO POMINĄĆ RĘKĄ JEŚLI KOMPILATOR NIE OMINĄŁ I GENEROWAŁ KOD 
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
       
        /// <summary>
        /// Obiekt noszący informacje o ramie.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;
        /// <summary>
        /// Procedura przygotowująca query
        /// </summary>
        public Szukaj TaskSzukaj;
        //--------------------
        #region Parameters
		/// <summary>
		/// Źródło danych dla "PAR Rok" ("Rok (i)")
		/// </summary>
		DataRok data_PAR_Rok = new DataRok();
		/// <summary>
		/// Źródło danych dla "PAR Mc.". Miesiąc (i)
		/// </summary>
		DataMiesiac data_PAR_Mc = new DataMiesiac();
        #endregion

        #region Variables
		/// <summary>
		/// Źródło danych dla "RET Rok S" ("Rok (i)")
		/// </summary>
		DataRok data_RET_Rok_S = new DataRok();
        #endregion
        
        /// <summary>
        /// Konstruktor uruchamiany na poziomie programu. Złe rozwiązanie, ale trzeba było zrobić.
        /// </summary>
        public PlusDaj_Rok_AMOR_dla_RPlusM_PROC()
        {
            RegisterFields();
        }

        public PlusDaj_Rok_AMOR_dla_RPlusM_PROC(Object parentControl)
        {
            parent = parentControl;

            RegisterFields();
        }
        
        #region PublicProperties
        /// <summary>
		/// Provides "PAR Rok" ("Rok (i)")
		/// </summary>
		public virtual DataRok PAR_Rok
        {
        	get { return data_PAR_Rok; }
        }
		/// <summary>
		/// Provides "PAR Mc" ("Miesiąc (i)")
		/// </summary>
		public virtual DataMiesiac PAR_Mc
        {
        	get { return data_PAR_Mc; }
        }
		/// <summary>
		/// Provides "RET Rok S" ("Rok (i)")
		/// </summary>
		public virtual DataRok RET_Rok_S
        {
        	get { return data_RET_Rok_S; }
        }
        #endregion

        /// <summary>
        /// Rejestruje informację o nazwach publicznych parametrów oraz ich typach. Patrz {Reflect}
        /// </summary>
        private void RegisterFields() {
        	reflect = new FieldStack(this, true);
        	
        	//Parametry
        	data_PAR_Rok.Register(reflect, "PAR Rok");
        	data_PAR_Mc.Register(reflect, "PAR Mc");
        	
        	//Zmienne, widoczne publicznie
        	data_RET_Rok_S.Register(reflect, "RET Rok S");
        }
        
        /// <summary>
        /// Czyszczenie znaczników dirty
        /// </summary>
        private void ResetDirty() {
            PAR_Rok.isDirty_Rok = false;
			
			PAR_Mc.isDirty_Miesiac = false;
            
            RET_Rok_S.isDirty_Rok = false;
            
        }

        /// <summary>
        /// Provider tworzy nową instancję.
        /// </summary>
        public static PlusDaj_Rok_AMOR_dla_RPlusM_PROC Provide(Object parentControl) {
            return new PlusDaj_Rok_AMOR_dla_RPlusM_PROC(parentControl);
        }

        /// <summary>
        /// Przygotowanie wiersza.
        /// </summary>
        private void RowInitialize() {
            // A new Szukaj is created for each row. It writes its result into RET_Rok_S through
            // its parent reference.
            TaskSzukaj = Szukaj.Provide(this);
            TaskSzukaj.Run();
        }

        /// <summary>
        /// Jawne uruchomienie programu z poziomu innego programu.
        /// </summary>
        public virtual void Run()
        {
            // A fresh control object is pushed for each Run and removed at the end, so nested
            // procedures each have their own entry on the form stack while they run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // The body runs at most once. The first RowLoadData call stores its row number in
            // CurrentDataRow, and every later call sees a value other than -1 and returns false.
            for (int I = 0; RowLoadData(I); I++)
            {
                //przygotowanie
                RowInitialize();

                //obsługa zdarzeń
                executionControl.ApplicationEvents();
            }

            //zwalnianie zasobów używanych przez podprogramy
            Terminate();
            FormStack.Stack.Remove(executionControl);
            
        }

        /// <summary>
        /// Jawne uruchomienie programu z poziomu innego programu.
        /// </summary>
        public virtual void Run(int? ParamPAR_Rok, int? ParamPAR_Mc, int? ParamRET_Rok_S)
        {
            
            // A null argument leaves the parameter's current value in place, so a caller can pass
            // only the values it wants to set.
            if (ParamPAR_Rok != null)
            PAR_Rok.field_Rok = ParamPAR_Rok.Value;
            
        	if (ParamPAR_Mc != null)
            PAR_Mc.field_Miesiac = ParamPAR_Mc.Value;
            
            if (ParamRET_Rok_S != null)
            RET_Rok_S.field_Rok = ParamRET_Rok_S.Value;
            
            // The parameters are set before Run, because Szukaj reads PAR_Rok and PAR_Mc through
            // parent while it runs.
            Run();
            
        }

        /// <summary>
        /// Zamyka program w sposób bezpieczny.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskSzukaj != null) TaskSzukaj.Terminate();

			
        }

        /// <summary>
        /// Procedura czyszczenia zasobów wydzielonych dla programu.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskSzukaj != null) TaskSzukaj.CloseForm();

        }

        /// <summary>
        /// Przygotowanie danych wiersza.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            

            //stwórz obraz danych
            
            executionControl.DisableKeys = true;
            Boolean success;

            //Opcjonalny kod
            
            if (executionControl.CurrentDataRow != -1) {
                // Uruchomienie programu jest jednorazowe - przy pierwszym RowLoadData i tylko pod
                // warunkiem że jest miejsce dla danych.
                if (true) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            

            success = DataInitialize(RowNumber);

            // CurrentDataRow is stored whatever DataInitialize returned. The next call then stops
            // at the guard above.
            executionControl.CurrentDataRow = RowNumber;

            if (success)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            // The dirty flags are cleared on failure too, so the caller never sees stale changes
            // from a failed load.
            ResetDirty();
            executionControl.DisableKeys = false;

            return false;
        }

        /// <summary>
        /// Wstępnie przygotowane dane do wiersza w programie
        /// </summary>
        private Boolean DataInitialize(int RowNumber)
        {
            
            

            return true;
        }


        /// <summary>
        /// Implementuje obsługę dolnego paska
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            
            //deleguj odpowiedzialność do podprogramu
            if (TaskSzukaj != null) TaskSzukaj.ProcessKeys(sendKeyBack);
            
            // This always returns false, whatever TaskSzukaj does with the key.
            return false;
        }

    }
        
}
