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
using IPlusDaj_RPlusM_AMOR_dla_RokS_PROC = ZenteNor.AllPrograms.IPlusDaj_RPlusM_AMOR_dla_RokS_PROC;


namespace ZenteNor.PlusDaj_RPlusM_AMOR_dla_RokS_PROC {
    /// <summary>
    /// Prosta kontrola istnienia wiersza w tablicy.
    /// </summary>
    
    public class PlusDaj_RPlusM_AMOR_dla_RokS_PROC: IPlusDaj_RPlusM_AMOR_dla_RokS_PROC {
        /// <summary>
        /// Silnik obsługi danych - dostawca danych do TableAMParAmor 5
        /// </summary>
        private DataEngine DataSource5tableAMParAmor;
        /// <summary>
        /// Table TableAMParAmor 5
        /// </summary>
        public TableAMParAmor tableAMParAmorLink5 = new TableAMParAmor();
        /// <summary>
        /// Silnik obsługi danych - dostawca danych do TableAMParAmor 11
        /// </summary>
        private DataEngine DataSource11tableAMParAmor;
        /// <summary>
        /// Table TableAMParAmor 11
        /// </summary>
        public TableAMParAmor tableAMParAmorLink11 = new TableAMParAmor();
        /// <summary>
        /// Handler wyjątków. MOZNA TO POMINĄĆ RĘKĄ JEŚLI KOMPILATOR NIE OMINĄŁ I GENEROWAŁ KOD 
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// This is the registry that RegisterFields fills with parameters, variables and table
        /// fields by name.
        /// </summary>
        public FieldStack reflect;
        //--------------------
        /// <summary>
        /// Reprezentuje C Formatting NIE MOŻE ZAWIERAĆ "
        /// </summary>
		private const string format_v_jest_rok_S = "X";
        
        #region Parameters
		/// <summary>
		/// Źródło danych dla "PAR Rok S" ("Rok--S")
		/// </summary>
		DataRok data_PAR_Rok_S = new DataRok();
        #endregion

        #region Variables
		/// <summary>
		/// Źródło danych dla "RET Rok" ("Rok (i)")
		/// </summary>
		DataRok data_RET_Rok = new DataRok();
		/// <summary>
		/// Źródło danych dla "RET M-c" ("Miesiąc (i)")
		/// </summary>
		DataMiesiac data_RET_M_c = new DataMiesiac();

        /// <summary>
        /// Źródło danych "v_jest_rok_S" typu logicznego (czy jest?), 
        /// </summary>
        public bool field_v_jest_rok_S;
		/// <summary>
		/// Oznacza że pole "v_jest_rok_S" czeka na update
		/// </summary>
        public bool isDirty_v_jest_rok_S;
        #endregion
        
        /// <summary>
        /// Parent obiekt noszący informacje o ramie i nadzędnych procedurach.
        /// </summary>
        [ParentProgram(true, true)]
        public object parent;
        
        /// <summary>
        /// Konstruktor uruchamiany na poziomie programu. Złe rozwiązanie, ale trzeba było zrobić.
        /// </summary>
        public PlusDaj_RPlusM_AMOR_dla_RokS_PROC()
        {
            RegisterFields();
        }

        public PlusDaj_RPlusM_AMOR_dla_RokS_PROC(Object parentControl)
        {
            parent = parentControl;

            RegisterFields();
        }
        #region PublicProperties
        /// <summary>
		/// Provides "PAR Rok S" ("Rok--S")
		/// </summary>
		public virtual DataRok PAR_Rok_S
        {
        	get { return data_PAR_Rok_S; }
        }
		/// <summary>
		/// Provides "RET Rok" ("Rok (i)")
		/// </summary>
		public virtual DataRok RET_Rok
        {
        	get { return data_RET_Rok; }
        }
		/// <summary>
		/// Provides "RET M-c" ("Miesiąc (i)")
		/// </summary>
		public virtual DataMiesiac RET_M_c
        {
        	get { return data_RET_M_c; }
        }
        /// <summary>
        /// Provides FORMAT Postac wyniku funkcji v jest rok S
        /// </summary>
        public virtual string Formatv_jest_rok_S
        { get { return PlusDaj_RPlusM_AMOR_dla_RokS_PROC.format_v_jest_rok_S; } }



        /// <summary>
        /// Dostęp do  v jest rok S
        /// </summary>
        public virtual bool v_jest_rok_S { get { return field_v_jest_rok_S; } set { if (field_v_jest_rok_S ==  value) return; field_v_jest_rok_S = value; isDirty_v_jest_rok_S = true; if (eventUpdate_v_jest_rok_S != null)  eventUpdate_v_jest_rok_S(this, null);  } }
		/// <summary>
		/// Dostęp do v jest rok S jako ciąg znaków.
		/// </summary>
		public virtual string v_jest_rok_S_String {
			get { 
				return Language.Str(v_jest_rok_S, format_v_jest_rok_S); 
			}
			set {
				// The text is parsed with the same format used by the getter, so a value survives
				// a round trip through its string form.
				v_jest_rok_S = Language.ValBool(value, format_v_jest_rok_S);
			}
		}

		/// <summary>
		/// Zdarzenie na zmianę v-jest-rok-S.
		/// </summary>
		public event EventHandler eventUpdate_v_jest_rok_S;
        #endregion

        /// <summary>
        /// Implementuje validację do regisru jawnie przypisaną zmiennym.
        /// </summary>
        private void Update_PAR_Rok_S(object sender, EventArgs e) { LoadTableRow5tableAMParAmor(); return; }

        /// <summary>
        /// Inicjalizacja dostępu do tablicy [(  tableAMParAmorLink5: Okres_obrot(PARAM), RET nil)].
        /// </summary>
        private void LoadTableRow5tableAMParAmor() {
                    

                        if (DataSource5tableAMParAmor != null) {
                            // The filter set in InitDatabase refers only to @Okres_obrotMin. Both
                            // bounds get the same value, so only the exact period matches.
                            DataSource5tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink5.PrepareOkres_obrot(PAR_Rok_S.Rok));
                            DataSource5tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink5.PrepareOkres_obrot(PAR_Rok_S.Rok));
                            // The source must be reinitialised after the parameters change.
                            // Otherwise HasRow and ReadRow would still see the previous query.
                            DataSource5tableAMParAmor.ReinitSource();
                        }
                    
                if (DataSource5tableAMParAmor != null) {
                    // Only row 0 is read. With the filter on one period number, that row is the
                    // requested period if it exists.
                    if (DataSource5tableAMParAmor.HasRow(0)) {
                        System.Data.DataRowView dataRow = DataSource5tableAMParAmor.ReadRow(0);
                        

                        tableAMParAmorLink5.ReadIdentity(dataRow);
                        tableAMParAmorLink5.ReadOkres_obrot(dataRow);
                        tableAMParAmorLink5.ReadROK(dataRow);
                        tableAMParAmorLink5.ReadMIES(dataRow);
                        // The flag records whether the requested period was found. RowInitialize
                        // uses it to choose between Link5 and the Link11 fallback.
                        v_jest_rok_S = true;
                    } else {
                        // If the period is missing, ROK and MIES are set to 0 in Link5. They are
                        // not used in that case, because the flag is false.
                        tableAMParAmorLink5.ResetIdentity();
                        tableAMParAmorLink5.Okres_obrot = 0;
                        tableAMParAmorLink5.ROK = 0;
                        tableAMParAmorLink5.MIES = 0;
                        v_jest_rok_S = false;
                    }
                }

                return;
            }

        /// <summary>
        /// Podłączenie wszystkich handlerów zmian zmiennych z rejestru.
        /// </summary>
        private void RegisterUpdateHandlers() {
            // Subscribing twice would reload twice. Run subscribes once, and DataInitialize
            // removes the handler before it subscribes again.
            PAR_Rok_S.eventUpdate_Rok += new System.EventHandler(this.Update_PAR_Rok_S);
            return;
        }

        /// <summary>
        /// Odłączenie wszystkich handlerów zmian zmiennych z rejestru. Metoda przydaje się do 
        /// momentu inicjalizacji zmiennych publicznych, kiedy to się dzieje zachowaj kolejność.
        /// </summary>
         private void UnregisterUpdateHandlers(){
            // A new delegate with the same target and method is equal to the one added, so -=
            // removes the existing subscription.
            PAR_Rok_S.eventUpdate_Rok -= new System.EventHandler(this.Update_PAR_Rok_S);
            return;
        }

        /// <summary>
        /// Rejestruje informację o nazwach publicznych parametrów oraz ich typach. Patrz {Reflect}
        
        /// </summary>
        private void RegisterFields() {
        	reflect = new FieldStack(this, true);

            //Parametry
        	data_PAR_Rok_S.Register(reflect, "PAR Rok S");
        	
            //Zmienne, widoczne publicznie
        	data_RET_Rok.Register(reflect, "RET Rok");
			          
        	data_RET_M_c.Register(reflect, "RET M-c");
        	
			
            // The two setters differ. The first goes through the property and can raise the change
            // event. The second writes the field directly without an event or dirty flag.
            reflect.Register("v-jest rok S", null, typeof(Boolean), 
            	new FieldStack.GetValue(() => v_jest_rok_S),
                new FieldStack.SetValue((val) => v_jest_rok_S = (bool)val),
                new FieldStack.SetValue((val) => field_v_jest_rok_S = (bool)val),
                new FieldStack.IsDirty(() => isDirty_v_jest_rok_S)
            );
            tableAMParAmorLink5.RegisterOkres_obrot(reflect);
            tableAMParAmorLink5.RegisterROK(reflect);
            tableAMParAmorLink5.RegisterMIES(reflect);
            
            // Link11 registers the same field names as Link5. The same names therefore exist in
            // the registry for both tables.
            tableAMParAmorLink11.RegisterOkres_obrot(reflect);
            tableAMParAmorLink11.RegisterROK(reflect);
            tableAMParAmorLink11.RegisterMIES(reflect);
        }
        
        /// <summary>
        /// Czyszczenie znaczników dirty
        /// </summary>
        private void ResetDirty() {
            PAR_Rok_S.isDirty_Rok = false;
            
            RET_Rok.isDirty_Rok = false;
			
			RET_M_c.isDirty_Miesiac = false;
            
            isDirty_v_jest_rok_S = false;
            
            tableAMParAmorLink5.ResetDirty();
            
            tableAMParAmorLink11.ResetDirty();
            
        }

        /// <summary>
        /// Provider tworzy nową instancję.
        /// </summary>
        public static PlusDaj_RPlusM_AMOR_dla_RokS_PROC Provide(Object parentControl)
        { return new PlusDaj_RPlusM_AMOR_dla_RokS_PROC(parentControl); }

        /// <summary>
        /// Przygotowanie wiersza.
        /// </summary>
        private void RowInitialize()
        {
            
            // When the requested period exists, its start year and month are returned. Otherwise
            // the values come from row 0 of the unfiltered Link11 source. If that source is empty
            // too, the result is 0 and 0.
            RET_Rok.Rok = (int)(v_jest_rok_S?tableAMParAmorLink5.ROK:tableAMParAmorLink11.ROK);

            RET_M_c.Miesiac = (int)(v_jest_rok_S?tableAMParAmorLink5.MIES:tableAMParAmorLink11.MIES);

        }
        
        /// <summary>
        /// Inicjalizacja dostępu do bazy danych
        /// </summary>
        private void InitDatabase() {
             
            tableAMParAmorLink5.SetFields("[Okres_obrot.],ROK,MIES");
            tableAMParAmorLink5.CreateTable();
            // The filter is set here, but the parameter value is only supplied in DataInitialize
            // through AddQuery before each read.
            tableAMParAmorLink5.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            tableAMParAmorLink5.SetOrder(tableAMParAmorLink5.GetKey(1, true));
            
            DataSource5tableAMParAmor = tableAMParAmorLink5.GetSource();
            
            tableAMParAmorLink11.SetFields("[Okres_obrot.],ROK,MIES");
            tableAMParAmorLink11.CreateTable();
            // Link11 has no filter, so it always gives the first row in its order and serves as
            // the default period.
            tableAMParAmorLink11.SetWhereFilter("");
            
            // GetKey gets false here and true for Link5. The order of Link11 alone decides which
            // period is the fallback.
            tableAMParAmorLink11.SetOrder(tableAMParAmorLink11.GetKey(1, false));
            
            DataSource11tableAMParAmor = tableAMParAmorLink11.GetSource();
        }
        
        /// <summary>
        /// Jawne uruchomienie programu z poziomu innego programu.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // The handler is attached before the first load. DataInitialize removes it and
            // attaches it again, so the subscription count stays at one.
            RegisterUpdateHandlers();

            FormStack.Stack.Add(executionControl);

            // The sources must exist before the loop. DataInitialize skips any source that is
            // still null.
            InitDatabase();

            // RowLoadData allows only one pass, so the procedure computes the result once per Run.
            for (int I = 0; RowLoadData(I); I++)
            {
                //przygotowanie
                RowInitialize();

                //odbicie na ekranie
                //nie dotyczy idx

                //zapisanie wyniku
                if (executionControl.IsCreateMode) {
                            tableAMParAmorLink5.Update();
                            
                            tableAMParAmorLink11.Update();
                            
                }
                if (executionControl.IsUpdateMode) {
                            tableAMParAmorLink5.Update();
                            
                            tableAMParAmorLink11.Update();
                            
                }
                if (executionControl.IsDeleteMode) {
                            tableAMParAmorLink5.Update();
                            
                            tableAMParAmorLink11.Update();
                            
                }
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
        public virtual void Run(int? ParamPAR_Rok_S, int? ParamRET_Rok, int? ParamRET_M_c)
        {
            
            // A null argument leaves the current value in place.
            if (ParamPAR_Rok_S != null)
            PAR_Rok_S.field_Rok = ParamPAR_Rok_S.Value;
            
        	if (ParamRET_Rok != null)
            RET_Rok.field_Rok = ParamRET_Rok.Value;
            
        	if (ParamRET_M_c != null)
            RET_M_c.field_Miesiac = ParamRET_M_c.Value;
            
            // The parameters are written into their fields before Run, so they are in place when
            // DataInitialize reads PAR_Rok_S.
            Run();
            
        }

        /// <summary>
        /// Zamyka program w sposób bezpieczny.
        /// </summary>
        public virtual void Terminate()
        {
            
            // Terminate removes the handler attached in Run. Later changes to PAR_Rok_S then do
            // not query a finished procedure.
            UnregisterUpdateHandlers();
			
            
            
            
        }

        /// <summary>
        /// Procedura czyszczenia zasobów wydzielonych dla programu.
        /// </summary>
        public virtual void CloseForm()
        {
            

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
            Boolean recordLimit = true;
            
            // Ograniczenie na ilość wczytywanych wierszy ( celem jest optymalizacja )
            if(recordLimit) 
            {

                // On the first call no row is recorded yet. Every later call returns false, so
                // there is a single pass.
                if (executionControl.CurrentDataRow != -1)
                {
                    // Uruchomienie programu jest jednorazowe - przy pierwszym RowLoadData i tylko pod
                    // warunkiem że jest miejsce dla danych.
                    if (true)
                    {
                        executionControl.DisableKeys = false;
                        return false;
                    }
                }

            }

            //Odczyt danych
            success = DataInitialize(RowNumber);
            // The row number is stored even on failure, so the guard above ends the loop on the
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
        private Boolean DataInitialize(
            int RowNumber
            
            
        )
        {
            //Dane dla tabel i podparametrów
            UnregisterUpdateHandlers();
            
            tableAMParAmorLink5.ResetIdentity();
            
            tableAMParAmorLink11.ResetIdentity();
            
            if (DataSource5tableAMParAmor != null) {
                                    // This is the same lookup as LoadTableRow5tableAMParAmor. It
                                    // is repeated here so that the first pass reads the period
                                    // passed in before Run.
                                    DataSource5tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink5.PrepareOkres_obrot(PAR_Rok_S.Rok));
                                    DataSource5tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink5.PrepareOkres_obrot(PAR_Rok_S.Rok));
                                    DataSource5tableAMParAmor.ReinitSource();
                                }
            if (DataSource5tableAMParAmor != null) {
                if (DataSource5tableAMParAmor.HasRow(0)) {
                    System.Data.DataRowView dataRow = DataSource5tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink5.ReadIdentity(dataRow);
                    
                    tableAMParAmorLink5.ReadOkres_obrot(dataRow);
                    tableAMParAmorLink5.ReadROK(dataRow);
                    tableAMParAmorLink5.ReadMIES(dataRow);
                    v_jest_rok_S = true;
                } else {
                    tableAMParAmorLink5.ResetIdentity();
                    tableAMParAmorLink5.Okres_obrot = 0;
                    tableAMParAmorLink5.ROK = 0;
                    tableAMParAmorLink5.MIES = 0;
                    v_jest_rok_S = false;
                }
            }
            
            // Link11 takes no parameters, so reinitialising gives its first row in key order.
            if (DataSource11tableAMParAmor != null) {
                                DataSource11tableAMParAmor.ReinitSource();
                            }
            if (DataSource11tableAMParAmor != null) {
                if (DataSource11tableAMParAmor.HasRow(0)) {
                    System.Data.DataRowView dataRow = DataSource11tableAMParAmor.ReadRow(0);
                    tableAMParAmorLink11.ReadIdentity(dataRow);
                    
                    tableAMParAmorLink11.ReadOkres_obrot(dataRow);
                    tableAMParAmorLink11.ReadROK(dataRow);
                    tableAMParAmorLink11.ReadMIES(dataRow);
                } else {
                    tableAMParAmorLink11.ResetIdentity();
                    tableAMParAmorLink11.Okres_obrot = 0;
                    tableAMParAmorLink11.ROK = 0;
                    tableAMParAmorLink11.MIES = 0;
                }
            }
            RegisterUpdateHandlers();
            // This always returns true. Whether the period was found is reported through
            // v_jest_rok_S, not through the return value.
            return true;
        }


        /// <summary>
        /// Implementuje obsługę dolnego paska
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            
            
            return false;
        }

    }
        
}
