namespace ZenteNor.Nowa_warstwa
{
    using KMPRuntime.Attribute;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    public class Przepisz_42 {
        public ExecutionControl executionControl;

        public FieldStack reflect; // Rejestr aktualnych pól dla etykiety Przepisz_42

        [ParentProgram(false, true)]
        public KaOpis parent; // Program rodzic

        // Konstruktor dla programów głównych 
        public Przepisz_42() {
            RegisterFields();
        }

        // Konstruktor dla programów uruchamianych w pętlach wierszy 
        public Przepisz_42(KaOpis parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        // Standardowa funkcja rejestrująca wszystkie aktualne pola ekranu
        private void RegisterFields() {
            reflect = new FieldStack(this, false); // Utworzenie nowego rejestru dla pustego nadpisania
        }

        // Funkcja uruchamiająca przy użyciu EXEC CALL 
        public static Przepisz_42 Provide(KaOpis parentControl) {
            return new Przepisz_42(parentControl);
        }

        private void RowInitialize() {
            // Copies the screen field at offset IterCount-1 from field 13 into the same offset
            // from field 58, so iteration 1 copies field 13 to 58 and iteration 42 copies field 54
            // to 99.
            reflect.FieldSetCurr(reflect.FieldNum(58) + Runtime.IterCount(this, 0) - 1, reflect.FieldGetCurr<object>(reflect.FieldNum(13) + Runtime.IterCount(this, 0) - 1));
        }

        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true); // Utworzenie obiektu wykonawczego dla programu
            FormStack.Stack.Add(executionControl); // Zarejestrowanie obiektu wykonawczego dla programu
            // Each pass copies one value. The loop ends when RowLoadData returns false.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize(); // Wywołanie inicjalizacji wiersza
                executionControl.ApplicationEvents();
            }

            // Terminate runs before the control is taken off FormStack, so overrides still see it
            // registered.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        // Interfejs funkcji zakończenia programu 
        public virtual void Terminate() {
        }

        // Interfejs funkcji zamykającej program 
        public virtual void CloseForm() {
        }

        // Funkcja wymuszająca obsługę rozpoczęcia nowego wiersza w pętli 
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while a row is being prepared and are re-enabled on every exit
            // path.
            this.executionControl.DisableKeys = true;
            bool data;
            // The block holds 42 values, so the loop stops once the iteration count reaches 42.
            // The check is skipped while CurrentDataRow is still -1, which lets the first row
            // always start.
            var zakonczony = Runtime.IterCount(this, 0) >= 42;
            if (executionControl.CurrentDataRow != -1) {
                if (zakonczony) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }

            }

            data = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (data) {
                this.executionControl.DisableKeys = false;
                return true;
            } else {
                this.executionControl.DisableKeys = false;
                return false;
            }

        }

        // Wczytaj bieżący wiersz danych do pól ekranu 
        private bool DataInitialize(int RowNumber) {
            // No data source is read here, so this always reports a row and the 42-iteration limit
            // in RowLoadData is the only thing that ends the loop.
            return true;
        }

        // Interfejs funkcji obsługującej klawisze funkcyjne 
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
