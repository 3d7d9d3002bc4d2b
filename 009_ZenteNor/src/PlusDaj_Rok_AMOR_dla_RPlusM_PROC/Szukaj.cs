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
using IPlusDaj_Rok_AMOR_dla_RPlusM_PROC = ZenteNor.AllPrograms.IPlusDaj_Rok_AMOR_dla_RPlusM_PROC;

namespace ZenteNor.PlusDaj_Rok_AMOR_dla_RPlusM_PROC {
    //USEUNIT PlusDaj_Rok_AMOR_dla_RPlusM_PROC:PAR_Rok
    //USEUNIT PlusDaj_Rok_AMOR_dla_RPlusM_PROC:PAR_Mc
    //USEUNIT PlusDaj_Rok_AMOR_dla_RPlusM_PROC:RET_Rok_S
    
    /// <summary>
    /// Query
    /// </summary>
    public class Szukaj {
        /// <summary>
        /// Silnik obsługi danych - dostawca danych do TableAMParAmor
        /// </summary>
        public DataEngine DataSourcetableAMParAmor;
        /// <summary>
        /// Datatable TableAMParAmor
        /// </summary>
        public TableAMParAmor tableAMParAmor = new TableAMParAmor();
        /// <summary>
        /// Handler wyjątków. MOZNA TO POMINĄĆ RĘKĄ JEŚLI KOMPILATOR NIE OMINĄŁ I GENEROWAŁ KOD 
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        //--------------------
        
        /// <summary>
        /// Parent obiekt noszący informacje o ramie i nadzędnych procedurach.
        /// </summary>
        [ParentProgram(false, true)]
        public PlusDaj_Rok_AMOR_dla_RPlusM_PROC parent;

        /// <summary>
        /// Konstruktor uruchamiany na poziomie programu. Złe rozwiązanie, ale trzeba było zrobić.
        /// </summary>
        public Szukaj()
        { RegisterFields(); }
        public Szukaj(PlusDaj_Rok_AMOR_dla_RPlusM_PROC parentControl)
        {
            parent = parentControl;                        

            RegisterFields();
        }

        /// <summary>
        /// Rejestruje informację o nazwach publicznych parametrów oraz ich typach. Patrz {Reflect}
        
        /// </summary>
        private void RegisterFields() {
        	reflect = new FieldStack(this, false);
            
            tableAMParAmor.RegisterOkres_obrot(reflect);
            tableAMParAmor.RegisterData_BO(reflect);
            tableAMParAmor.RegisterData_BZ(reflect);
            
        }

        /// <summary>
        /// Czyszczenie znaczników dirty
        /// </summary>
        private void ResetDirty() {
            tableAMParAmor.ResetDirty();
        }

        /// <summary>
        /// Provider tworzy nową instancję.
        /// </summary>
        public static Szukaj Provide(PlusDaj_Rok_AMOR_dla_RPlusM_PROC parentControl)
        { return new Szukaj(parentControl); }

        /// <summary>
        /// Przygotowanie danych ramowych.
        /// </summary>
        private void TaskInitialize()
        {
            
            // The result is set to 0 before the scan. If no fiscal period contains the date, the
            // caller gets 0, and 0 also means "not found".
            parent.RET_Rok_S.Rok = 0;
        }

        /// <summary>
        /// Przygotowanie wiersza.
        /// </summary>
        private void RowInitialize()
        {
            
            // The first day of the requested month is built as a DD.MM.YYYY string. For example,
            // month 3 and year 2021 give "01.03.2021". That date is tested against the period's
            // Data_BO..Data_BZ. On a match the period number becomes the result, and later rows
            // are not read once it is above 0.
            if (Numbers.IsInRange(Language.DVal("01."+Language.Str(parent.PAR_Mc.Miesiac, "#2")+"."+Language.Str(parent.PAR_Rok.Rok,"#4"),"DD.MM.YYYY"), tableAMParAmor.Data_BO, tableAMParAmor.Data_BZ) ) { parent.RET_Rok_S.Rok = (int) tableAMParAmor.Okres_obrot; }
        }

        /// <summary>
        /// Inicjalizacja dostępu do bazy danych
        /// </summary>
        private void InitDatabase() {
            
            // The mode is restored before the table is set up, because the write-back in Run
            // depends on the current mode.
            executionControl.RestoreCurrentMode();
            
            tableAMParAmor.SetFields("[Okres_obrot.],Data_BO,Data_BZ");
            tableAMParAmor.CreateTable();
            // There is no filter, so every period row is scanned in key order until one contains
            // the date.
            tableAMParAmor.SetWhereFilter("");
            
            // A custom sort replaces the key order. It changes which period wins if more than one
            // range contains the date.
            tableAMParAmor.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMParAmor.GetKey(1, true));
            
            // If no source is returned, DataInitialize reports no row and the loop does not run,
            // leaving the result at 0.
            DataSourcetableAMParAmor = tableAMParAmor.GetSource(); if (DataSourcetableAMParAmor != null) DataSourcetableAMParAmor.InitSource();
        }
        
        /// <summary>
        /// Jawne uruchomienie programu z poziomu innego programu.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            // TaskInitialize must run before the loop. The row limit in RowLoadData reads
            // RET_Rok_S, and a stale positive value from an earlier call would stop the scan after
            // one row.
            TaskInitialize();

            InitDatabase();

            // This loop walks the rows one by one until a matching period has been found or the
            // rows run out.
            for (int I = 0; RowLoadData(I); I++)
            {
                //przygotowanie
                RowInitialize();

                //odbicie na ekranie
                //nie dotyczy idx

                //zapisanie wyniku
                if (executionControl.IsCreateMode) { tableAMParAmor.Insert(); }
                if (executionControl.IsUpdateMode) { tableAMParAmor.Update(); }
                if (executionControl.IsDeleteMode) { tableAMParAmor.Delete(); }
                //obsługa zdarzeń
                executionControl.ApplicationEvents();
            }

            //zwalnianie zasobów używanych przez podprogramy
            Terminate();
            FormStack.Stack.Remove(executionControl);
            
        }

        /// <summary>
        /// Zamyka program w sposób bezpieczny.
        /// </summary>
        public virtual void Terminate()
        {
            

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
            if(parent.RET_Rok_S.Rok>0)
            if (recordLimit) 
            {

                // The guard also needs a previous row to have been loaded, so row 0 is always
                // read.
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
            // The row number is stored even when the read failed, so the guard above sees it on
            // the next call.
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
            
            // Outside create mode a missing source or a row past the end returns false, and that
            // ends the scan in Run. An empty table gives no iterations.
            if (!executionControl.IsCreateMode) {
                // W trybie create nie wczytuj obrazu rekordu
                tableAMParAmor.ResetIdentity();

                if (DataSourcetableAMParAmor == null) return false;

                // HasRow is checked before ReadRow, so the loop never reads past the last row.
                if (! (DataSourcetableAMParAmor.HasRow(RowNumber)) ) return false;

                System.Data.DataRowView dataRow = DataSourcetableAMParAmor.ReadRow(RowNumber);
                // The identity is read before the fields so that a later Update or Delete in Run
                // targets this row.
                tableAMParAmor.ReadIdentity(dataRow);
                
                tableAMParAmor.ReadOkres_obrot(dataRow);
                tableAMParAmor.ReadData_BO(dataRow);
                tableAMParAmor.ReadData_BZ(dataRow);
                
            } else {
                // w trybie create, zainicjuj nowy rekord
                tableAMParAmor.ResetIdentity();
                
                // In create mode the fields are filled with neutral values: period 0 and the
                // initial date in both bounds.
                tableAMParAmor.Okres_obrot = 0;
                tableAMParAmor.Data_BO = Dates.InitialDate;
                tableAMParAmor.Data_BZ = Dates.InitialDate;
                  
            }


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
