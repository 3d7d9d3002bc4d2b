/*
 * Runs one pass per calendar month for the report over Plus outlets: it starts at the first day of
 * the parent's starting month and ends after the month given by its ending month and year. Run
 * pushes an execution control, starts the data preparation program once, then loops. In each loop
 * RowLoadData checks the month against the end bound, RowInitialize runs ROB for that month and
 * moves the date forward, and RowFinalize asks whether to stop if ESC was the last key. The month
 * date lives in v_data and is shared by these steps.
 */
namespace ZenteNor.PlusHistoria_przesuniec_W {
    using KMPRuntime.Lang;
    using KMPRuntime.Flow;
    using System;

    /// <summary>
    ///Rozchody ze sprzedaży na Plusach Centrali- uruchamiane z programu wg_mechanizm_selekcji.
    ///Pole v_Czy_nacis_ESC wpływa na pracę programu. Jeśli naciśnięto ESC, to zapytaj o przerwanie wydruku.
    /// </summary>
    public class Czas_Rozchody {
        
        #region Scalars

        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Field stack that v_data is registered in under the name "v-data", built by
        /// RegisterFields in both constructors.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;

        #endregion
        
        #region Classes

        /// <summary>
        /// Holds the month being processed, always the first day of a month; RowInitialize moves it
        /// forward and RowLoadData compares it against the end bound.
        /// </summary>
        private RalsaDex.DataData data_v_data = new RalsaDex.DataData();

        #endregion
        
        #region Programs

        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Selekcja parent;

        public ROB TaskROB;


        public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;

        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        #endregion

        #region Constructors

        public Czas_Rozchody() {
            RegisterFields();
        }

        public Czas_Rozchody(Selekcja parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        #endregion
        
        #region Queries

        public virtual RalsaDex.DataData v_data => data_v_data;

        #endregion

        #region Procedures

        private void RegisterFields() { 
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            data_v_data.Register(reflect, "v-data");
        }

        
        private void ResetDirty() {
            // Called after each row load in RowLoadData, so the monthly date change never stays
            // marked as dirty between loop passes.
            v_data.isDirty_Data = false;
        }

        #endregion
        
        #region Functions

        public static Czas_Rozchody Provide(Selekcja parentControl) {
            return new Czas_Rozchody(parentControl);
        }


        private void TaskInitialize() {
        // Builds the text "01" + month + year and parses it as DDMMYYYY. This gives the first day
        // of the starting month, so the later month steps and the comparison in RowLoadData always
        // work on month starts.
        v_data.Data = Language.DVal("01" + Language.Str(parent.parent.P_mc_od.Miesiac, "#2") + Language.Str(parent.parent.P_rok_od.Rok, "#4"), "DDMMYYYY");
        
        if (ProgPlusiCentr != null) {
            ProgPlusiCentr.Terminate();
        }
        // Any earlier data preparation program is ended before a new one is obtained, so only one
        // instance is held at a time.
        ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);
        
        ProgPlusiCentr.Run("Przygotowanie danych");
        
        }

        
        private void RowInitialize() {
        if (TaskROB != null) {
            TaskROB.Terminate();
        }
        // ROB is created here with this object as its context, so it reads v_data.Data before the
        // date is moved on below. The report for a month therefore runs before the advance to the
        // next month.
        TaskROB = ROB.Provide(this);
        
            TaskROB.Run();

            //  przesunięcie v_data.Data o jeden miesiąc
        v_data.Data = Dates.Add(v_data.Data, 0, 1, 0);

        }

        
        private void RowFinalize() {
        // Only the last key is checked. The user's answer is written back into the grandparent's
        // v_Czy_nacis_ESC, and that answer is also passed in as the starting value.
        if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
            ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
            
            ProgiTN_decyzja.Run("Naciśnięto ESC.Przerwać wydruk?",
                parent.parent.v_Czy_nacis_ESC);
            parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
        }

        }

        #endregion


        #region Actions

        public virtual void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            
            TaskInitialize();
        
            // Months 3 to 5 of one year: the dates are 1/3 and then 1/4 and 1/5, each not past
            // 1/5, so ROB runs for each. The date then becomes 1/6, which is greater than 1/5, so
            // the fourth check ends the loop.
            for (int i = 0 ; RowLoadData(i); i++) {
                RowInitialize();
                RowFinalize();
                executionControl.ApplicationEvents();
            }
        
            // Child programs are ended and their forms closed before the execution control is
            // taken off the form stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate() {
            
            if (TaskROB != null) {
                TaskROB.Terminate();
            }
            
            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.Terminate();
            }
            
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.Terminate();
            }
            
            CloseForm();
        }

        public virtual void CloseForm() {
            if (TaskROB != null) {
                TaskROB.CloseForm();
            }
            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.CloseForm();
            }
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.CloseForm();
            }
        }
        #endregion

        #region Events

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            
            bool RowDataAvailable;
            // A strict greater-than, so the month equal to the end bound is still processed.
            bool EndOfData = v_data.Data > Language.DVal("01" + Language.Str(parent.parent.P_mc_do.Miesiac, "#2") + Language.Str(parent.parent.P_rok_do.Rok, "#4"), "DDMMYYYY");
        
            // The end check is made only once a row has been recorded. A CurrentDataRow of -1
            // skips it, so that row always loads.
            if (executionControl.CurrentDataRow != -1) {
                if (EndOfData) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            RowDataAvailable = DataInitialize(RowNumber);
            
            executionControl.CurrentDataRow = RowNumber;
            
            if (RowDataAvailable) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber) {
            // There is no data to fetch for a row, so every row that passes the date check counts
            // as available.
            return true;
        }

        /// <summary>
        /// Keys go only to the open decision dialog. The result is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if (ProgiTN_decyzja != null) {
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            return false;
        }

        #endregion
    }
}
