using System;
using System.Collections.Generic;
using System.Collections;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;
using IPlusFiltr_na_nazwe_PROC = ZenteNor.AllPrograms.IPlusFiltr_na_nazwe_PROC;

namespace ZenteNor.PlusFiltr_na_nazwe_PROC {
    //PAR RET_FILTR String valid on 0 log on 1
    //PAR v_modyfikacja Logic valid on 0 log on 1

    public class PlusFiltr_na_nazwe_PROC: IPlusFiltr_na_nazwe_PROC {
        /// <summary>
        /// Handler wyjątków. MOZNA TO POMINĄĆ RĘKĄ JEŚLI KOMPILATOR NIE OMINĄŁ I GENEROWAŁ KOD 
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// This is the registry that RegisterFields fills with RET FILTR and v-modyfikacja by name.
        /// </summary>
        public FieldStack reflect;
        
        /// <summary>
        /// Obiekt parent noszący informacje o ramie i nadzędnych procedurach.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;

        /// <summary>
        /// Task procedure 0
        /// </summary>
        public OnLIne TaskOnLIne;
        //--------------------
        #region Variables
		/// <summary>
		/// Źródło danych dla "RET FILTR" ("NZ_asortymentu")
		/// </summary>
		DataNZ_asortymentu data_RET_FILTR = new DataNZ_asortymentu();

        /// <summary>
        /// Reprezentuje C Formatting NIE MOŻE ZAWIERAĆ "
        /// </summary>
		private const string format_v_modyfikacja = "X";
        /// <summary>
        /// Źródło danych "v_modyfikacja" typu logicznego (czy jest?), 
        /// </summary>
        public bool field_v_modyfikacja;
		/// <summary>
		/// Oznacza że pole "v_modyfikacja" czeka na update
		/// </summary>
        public bool isDirty_v_modyfikacja;
        #endregion

        /// <summary>
        /// Konstruktor uruchamiany na poziomie programu. Złe rozwiązanie, ale trzeba było zrobić.
        /// </summary>
        public PlusFiltr_na_nazwe_PROC()
        {
            RegisterFields();
        }

        public PlusFiltr_na_nazwe_PROC(Object parentControl)
        {
            parent = parentControl;

            RegisterFields();
        }
        #region PublicProperties
        /// <summary>
		/// Provides "RET FILTR" ("NZ_asortymentu")
		/// </summary>
		public virtual DataNZ_asortymentu RET_FILTR
        {
        	get { return data_RET_FILTR; }
        }
        /// <summary>
        /// Provides FORMAT Postac wyniku funkcji v modyfikacja
        /// </summary>
        public virtual string Formatv_modyfikacja
        { get { return PlusFiltr_na_nazwe_PROC.format_v_modyfikacja; } }



        /// <summary>
        /// Dostęp do  v modyfikacja
        /// </summary>
        public virtual bool v_modyfikacja { get { return field_v_modyfikacja; } set { if (field_v_modyfikacja ==  value) return; field_v_modyfikacja = value; isDirty_v_modyfikacja = true; if (eventUpdate_v_modyfikacja != null)  eventUpdate_v_modyfikacja(this, null);  } }
		/// <summary>
		/// Dostęp do v modyfikacja jako ciąg znaków.
		/// </summary>
		public virtual string v_modyfikacja_String {
			get { 
				return Language.Str(v_modyfikacja, format_v_modyfikacja); 
			}
			set {
				// The text is parsed with the getter's format, so the string form round-trips.
				v_modyfikacja = Language.ValBool(value, format_v_modyfikacja);
			}
		}

		/// <summary>
		/// Zdarzenie na zmianę v-modyfikacja.
		/// </summary>
		public event EventHandler eventUpdate_v_modyfikacja;
       
        #endregion

        /// <summary>
        /// Rejestruje informację o nazwach publicznych parametrów oraz ich typach. Patrz {Reflect}
        
        /// </summary>
        private void RegisterFields() {
        	reflect = new FieldStack(this, true);
            

            //Zmienne, widoczne publicznie
        	data_RET_FILTR.Register(reflect, "RET FILTR");
			          
			
            // The first setter goes through the property and can raise the change event. The
            // second writes the field directly without an event or dirty flag.
            reflect.Register("v-modyfikacja", null, typeof(Boolean), 
            	new FieldStack.GetValue(() => v_modyfikacja),
                new FieldStack.SetValue((val) => v_modyfikacja = (bool)val),
                new FieldStack.SetValue((val) => field_v_modyfikacja = (bool)val),
                new FieldStack.IsDirty(() => isDirty_v_modyfikacja)
            );
            
        }
        
        /// <summary>
        /// Czyszczenie znaczników dirty
        /// </summary>
        private void ResetDirty() {
            RET_FILTR.isDirty_NZ_asortymentu = false;
            
            // Both flags are cleared after each load. Only changes made later, during the filter
            // task, count as dirty.
            isDirty_v_modyfikacja = false;
            
        }

        /// <summary>
        /// Provider tworzy nową instancję.
        /// </summary>
        public static PlusFiltr_na_nazwe_PROC Provide(Object parentControl)
        { return new PlusFiltr_na_nazwe_PROC(parentControl); }

        /// <summary>
        /// Przygotowanie wiersza.
        /// </summary>
        private void RowInitialize()
        {
            
            // Any earlier OnLIne task is terminated before a new one is created, so two filter
            // tasks never stay open for the same procedure.
            if (TaskOnLIne != null) TaskOnLIne.Terminate();
            TaskOnLIne = OnLIne.Provide(this);
            // OnLIne gets this object as its parent, so it works against RET_FILTR and
            // v_modyfikacja here.
            TaskOnLIne.Run();
        }

        /// <summary>
        /// Jawne uruchomienie programu z poziomu innego programu.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            

            FormStack.Stack.Add(executionControl);

            

            // RowLoadData allows a single pass, so OnLIne runs once per Run.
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
        public virtual void Run(string ParamRET_FILTR, bool? Paramv_modyfikacja)
        {
            
            
            // A null filter is replaced through ZeroStr with the field's format, so RET_FILTR is
            // set on every call, unlike v_modyfikacja.
            RET_FILTR.field_NZ_asortymentu = Language.ZeroStr(ParamRET_FILTR, RET_FILTR.FormatNZ_asortymentu);
        
            // A null flag leaves v_modyfikacja as it was. The field is written directly, so no
            // change event is raised here.
            if (Paramv_modyfikacja != null)
            field_v_modyfikacja = Paramv_modyfikacja.Value;
            
			

            Run();
            
        }

        /// <summary>
        /// Zamyka program w sposób bezpieczny.
        /// </summary>
        public virtual void Terminate()
        {
            
			// OnLIne is terminated only if RowInitialize created it.
			if (TaskOnLIne != null) TaskOnLIne.Terminate();

        }

        /// <summary>
        /// Procedura czyszczenia zasobów wydzielonych dla programu.
        /// </summary>
        public virtual void CloseForm()
        {
            // This forwards to OnLIne only if it was ever created.
            if (TaskOnLIne != null) TaskOnLIne.CloseForm();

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

            // The row number is stored regardless of success, so the guard above sees it on the
            // next call.
            executionControl.CurrentDataRow = RowNumber;

            if (success)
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
            
            
            // This always returns false, and no key is passed on to OnLIne.
            return false;
        }


    }
        
}
