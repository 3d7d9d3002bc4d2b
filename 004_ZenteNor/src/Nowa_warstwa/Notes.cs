/*
 * Pairs note lines stored under an old composite key with records stored under a new composite
 * key, one row at a time. Run subscribes the Indeks handler, registers the execution object and
 * defines both queries. It then loops RowLoadData until it returns false. DataInitialize reads
 * each source row into tableNotes and looks up the matching tableNotesLink4 record by the new key
 * and the same Indeks. RowInitialize copies the description line across, and Run then inserts,
 * updates or deletes the source row according to the current mode and writes the link record.
 */
namespace ZenteNor.Nowa_warstwa
{
    using System;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    /// <summary>
    /// tableNotes holds the current source row and tableNotesLink4 the paired target record; both
    /// are overwritten on every row load, so they only reflect the row at
    /// executionControl.CurrentDataRow.
    /// </summary>
    public class Notes {
        public ExecutionControl executionControl;

        public FieldStack reflect; // Rejestr aktualnych pól dla etykiety Notes

        [ParentProgram(false, true)]
        public KaOpis parent; // Program rodzic

        public RalsaDex.TableNotes tableNotes = new RalsaDex.TableNotes(); // Tabela NOTES
        public RalsaDex.TableNotes tableNotesLink4 = new RalsaDex.TableNotes(); // Połączenie dla Notes
        /// <summary>
        /// Set in InitDatabase; when null, DataInitialize returns false outside create mode, so the
        /// loop ends before row 0.
        /// </summary>
        public DataEngine DataSourcetableNotes;
        /// <summary>
        /// Re-queried for every row with the target key and the current source Indeks; only its row
        /// 0 is ever read.
        /// </summary>
        private DataEngine DataSource4tableNotes;

        // Konstruktor dla programów głównych 
        public Notes() {
            RegisterFields();
        }

        // Konstruktor dla programów uruchamianych w pętlach wierszy 
        public Notes(KaOpis parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        // Łańcuch aktualizacyjny dla kluczy głównych i indeksów 
        private void Update_IndeksTableNotes(object sender, EventArgs e) {
            // Runs only while the handler is subscribed, so the link record follows any later
            // change to tableNotes.Indeks.
            LoadTableRow4tableNotes();
        }

        // Standardowe wczytanie połączonego wiersza danych
        private void LoadTableRow4tableNotes() {
            if (DataSource4tableNotes != null) {
                // Min and Max get the same value, so the range is a single key: the grandparent's
                // new year, the current KRST and NrInw.S_Indeks, concatenated in that order.
                DataSource4tableNotes.AddQuery("Klucz20Min", tableNotesLink4.PrepareKlucz20(Language.Str(parent.parent.PAR_Rok_S_Nowy.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpis.KRST.KRST, "#3Z0P0") + parent.tableKaOpis.NrInw.S_Indeks));
                DataSource4tableNotes.AddQuery("Klucz20Max", tableNotesLink4.PrepareKlucz20(Language.Str(parent.parent.PAR_Rok_S_Nowy.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpis.KRST.KRST, "#3Z0P0") + parent.tableKaOpis.NrInw.S_Indeks));
                // Both Indeks bounds equal the source row's Indeks, so the lookup targets the link
                // row with that same Indeks.
                DataSource4tableNotes.AddQuery("IndeksMin", tableNotesLink4.PrepareIndeks(tableNotes.Indeks));
                DataSource4tableNotes.AddQuery("IndeksMax", tableNotesLink4.PrepareIndeks(tableNotes.Indeks));
                // Parameters must be set before ReinitSource so the re-run query uses this row's
                // values.
                DataSource4tableNotes.ReinitSource();
            }

            if (DataSource4tableNotes != null) {
                // Only the first result is used; if several rows match, the one first in key 1
                // order wins.
                if (DataSource4tableNotes.HasRow(0)) {
                    var array = DataSource4tableNotes.ReadRow(0);
                    tableNotesLink4.ReadIdentity(array);
                    tableNotesLink4.ReadKlucz20(array);
                    tableNotesLink4.ReadIndeks(array);
                    tableNotesLink4.ReadLiniaOpisu(array);
                } else {
                    // With no match, identity is cleared and the fields are primed with the target
                    // key, the source Indeks and an empty line, so the record does not keep values
                    // from the previous row.
                    tableNotesLink4.ResetIdentity();
                    tableNotesLink4.Klucz20 = Language.Str(parent.parent.PAR_Rok_S_Nowy.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpis.KRST.KRST, "#3Z0P0") + parent.tableKaOpis.NrInw.S_Indeks;
                    tableNotesLink4.Indeks = tableNotes.Indeks;
                    tableNotesLink4.LiniaOpisu = "";
                }
            }
        }

        // Rejestracja funkcji aktualizacyjnych, aby obsługiwały zduplikowane rekordy 
        private void RegisterUpdateHandlers() {
            // Paired with UnregisterUpdateHandlers; DataInitialize removes and re-adds this
            // handler around each load so one subscription remains.
            this.tableNotes.eventUpdate_Indeks += Update_IndeksTableNotes;
        }

        // Anulowanie rejestracji funkcji aktualizacyjnych, aby mogły ponownie załadować wiersze danych
        private void UnregisterUpdateHandlers() {
            this.tableNotes.eventUpdate_Indeks -= Update_IndeksTableNotes;
        }

        // Standardowa funkcja rejestrująca wszystkie aktualne pola ekranu
        private void RegisterFields() {
            reflect = new FieldStack(this, false); // Utworzenie nowego rejestru dla pustego nadpisania
            // Six fields are registered: the three source fields, then the same three for the link
            // record.
            tableNotes.RegisterKlucz20(reflect);
            tableNotes.RegisterIndeks(reflect);
            tableNotes.RegisterLiniaOpisu(reflect);
            tableNotesLink4.RegisterKlucz20(reflect);
            tableNotesLink4.RegisterIndeks(reflect);
            tableNotesLink4.RegisterLiniaOpisu(reflect);
        }

        // Standardowa funkcja resetowania statusów Brudny
        private void ResetDirty() {
            // Called after every load attempt, so freshly read values start with cleared dirty
            // status.
            tableNotes.ResetDirty();
            tableNotesLink4.ResetDirty();
        }

        // Funkcja uruchamiająca przy użyciu EXEC CALL 
        public static Notes Provide(KaOpis parentControl) {
            return new Notes(parentControl);
        }

        private void RowInitialize() {
            // The description line is the only value moved from source to target here; key and
            // Indeks were already set by the lookup in DataInitialize.
            tableNotesLink4.LiniaOpisu = tableNotes.LiniaOpisu;
        }

        // Definicja zapytań do bazy danych 
        private void InitDatabase() {
            this.executionControl.RestoreCurrentMode();
            tableNotes.SetFields("Klucz20,Indeks,LiniaOpisu");
            tableNotes.CreateTable();
            // Matches every row when @Klucz20MinOption is 1, otherwise only rows whose Klucz20
            // equals @Klucz20Min.
            tableNotes.SetWhereFilter(
                "((@Klucz20MinOption = 1) OR ((Klucz20 = @Klucz20Min)))"
            );
            // Key 1 ascending unless a custom sort is active; this order decides which row each
            // RowNumber reads.
            tableNotes.SetOrder(!executionControl.IsCustomSort ? tableNotes.GetKey(1, true) : this.executionControl.CustomSort);
            DataSourcetableNotes = tableNotes.GetSource();
            if (DataSourcetableNotes != null) {
                // The source key uses the old year and parent.vOldKRST and parent.vOldNrInw, while
                // the link key uses the new year and current values, so rows found under the old
                // key are paired with records under the new one.
                DataSourcetableNotes.AddOption("Klucz20Min", tableNotes.PrepareKlucz20(Language.Str(parent.parent.PAR_Rok_S_Stary.Rok, "#4P0Z0") + Language.Str(parent.vOldKRST, "#3Z0P0") + parent.vOldNrInw));
                DataSourcetableNotes.AddOption("Klucz20Max", tableNotes.PrepareKlucz20(Language.Str(parent.parent.PAR_Rok_S_Stary.Rok, "#4P0Z0") + Language.Str(parent.vOldKRST, "#3Z0P0") + parent.vOldNrInw));
                DataSourcetableNotes.InitSource();
            }

            tableNotesLink4.SetFields("Klucz20,Indeks,LiniaOpisu");
            tableNotesLink4.CreateTable();
            // Only the Min parameters appear in this filter; the Max values set per row are not
            // referenced by it.
            tableNotesLink4.SetWhereFilter("(Klucz20 = @Klucz20Min) AND (Indeks = @IndeksMin)");
            tableNotesLink4.SetOrder(tableNotesLink4.GetKey(1, true));
            // No InitSource here; this source is first queried by ReinitSource during
            // DataInitialize.
            DataSource4tableNotes = tableNotesLink4.GetSource();
        }

        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true); // Utworzenie obiektu wykonawczego dla programu
            // Subscribed before the first load, because DataInitialize begins by removing the
            // handler and ends by adding it back.
            RegisterUpdateHandlers();
            // Removed again after Terminate, so the object stays on FormStack for the whole row
            // loop.
            FormStack.Stack.Add(executionControl); // Zarejestrowanie obiektu wykonawczego dla programu
            InitDatabase(); // Podłączenie źródeł danych 
            // With three matching source rows, RowLoadData(0) to (2) return true and
            // RowLoadData(3) returns false because HasRow(3) fails, so the body runs three times.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize(); // Wywołanie inicjalizacji wiersza
                // These are independent ifs, so each mode that reports true runs its action, and
                // the link record is written in every one of them.
                if (executionControl.IsCreateMode) {
                    tableNotes.Insert();
                    tableNotesLink4.Write();
                }

                if (executionControl.IsUpdateMode) {
                    tableNotes.Update();
                    tableNotesLink4.Write();
                }

                if (executionControl.IsSelectMode) {
                    tableNotesLink4.Write();
                }

                if (executionControl.IsDeleteMode) {
                    tableNotes.Delete();
                    tableNotesLink4.Write();
                }

                executionControl.ApplicationEvents();
            }

            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        // Interfejs funkcji zakończenia programu 
        public virtual void Terminate() {
            // Removes the subscription added in Run.
            UnregisterUpdateHandlers();
        }

        // Interfejs funkcji zamykającej program 
        public virtual void CloseForm() {
        }

        // Funkcja wymuszająca obsługę rozpoczęcia nowego wiersza w pętli 
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while the row loads and are re-enabled on both return paths.
            this.executionControl.DisableKeys = true;
            bool data = DataInitialize(RowNumber);
            // Set even when no row was loaded, so after the loop it holds the first RowNumber that
            // failed.
            executionControl.CurrentDataRow = RowNumber;
            bool lastRow = false;
            // lastRow is fixed at false, so the result is just data.
            if (data && !lastRow) {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            } else {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return false;
            }

        }

        // Wczytaj bieżący wiersz danych do pól ekranu 
        private bool DataInitialize(int RowNumber) {
            // Prevents Indeks assignments during loading from triggering the handler; the lookup
            // is done explicitly below instead.
            UnregisterUpdateHandlers();
            if (!executionControl.IsCreateMode) {
                tableNotes.ResetIdentity();
                tableNotesLink4.ResetIdentity();
                // The handler is restored before each early return so the subscription is not
                // lost.
                if (DataSourcetableNotes == null) {
                    RegisterUpdateHandlers();
                    return false;
                }

                if (!DataSourcetableNotes.HasRow(RowNumber)) {
                    RegisterUpdateHandlers();
                    return false;
                }

                // Identity and all three fields come from row RowNumber of the source query.
                var array = DataSourcetableNotes.ReadRow(RowNumber);
                tableNotes.ReadIdentity(array);
                tableNotes.ReadKlucz20(array);
                tableNotes.ReadIndeks(array);
                tableNotes.ReadLiniaOpisu(array);
                // Same lookup as LoadTableRow4tableNotes, using the Indeks just read.
                if (DataSource4tableNotes != null) {
                    DataSource4tableNotes.AddQuery("Klucz20Min", tableNotesLink4.PrepareKlucz20(Language.Str(parent.parent.PAR_Rok_S_Nowy.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpis.KRST.KRST, "#3Z0P0") + parent.tableKaOpis.NrInw.S_Indeks));
                    DataSource4tableNotes.AddQuery("Klucz20Max", tableNotesLink4.PrepareKlucz20(Language.Str(parent.parent.PAR_Rok_S_Nowy.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpis.KRST.KRST, "#3Z0P0") + parent.tableKaOpis.NrInw.S_Indeks));
                    DataSource4tableNotes.AddQuery("IndeksMin", tableNotesLink4.PrepareIndeks(tableNotes.Indeks));
                    DataSource4tableNotes.AddQuery("IndeksMax", tableNotesLink4.PrepareIndeks(tableNotes.Indeks));
                    DataSource4tableNotes.ReinitSource();
                }

                if (DataSource4tableNotes != null) {
                    if (DataSource4tableNotes.HasRow(0)) {
                        var array2 = DataSource4tableNotes.ReadRow(0);
                        tableNotesLink4.ReadIdentity(array2);
                        tableNotesLink4.ReadKlucz20(array2);
                        tableNotesLink4.ReadIndeks(array2);
                        tableNotesLink4.ReadLiniaOpisu(array2);
                    } else {
                        tableNotesLink4.ResetIdentity();
                        tableNotesLink4.Klucz20 = Language.Str(parent.parent.PAR_Rok_S_Nowy.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpis.KRST.KRST, "#3Z0P0") + parent.tableKaOpis.NrInw.S_Indeks;
                        tableNotesLink4.Indeks = tableNotes.Indeks;
                        tableNotesLink4.LiniaOpisu = "";
                    }
                }
            } else {
                // Create mode reads nothing: the source fields are blanked with Indeks 0, so the
                // lookup searches for Indeks 0 under the new key. This branch returns true for
                // every RowNumber, so data exhaustion never ends the loop here.
                tableNotes.ResetIdentity();
                tableNotesLink4.ResetIdentity();
                tableNotes.Klucz20 = "";
                tableNotes.Indeks = 0;
                tableNotes.LiniaOpisu = "";
                if (DataSource4tableNotes != null) {
                    DataSource4tableNotes.AddQuery("Klucz20Min", tableNotesLink4.PrepareKlucz20(Language.Str(parent.parent.PAR_Rok_S_Nowy.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpis.KRST.KRST, "#3Z0P0") + parent.tableKaOpis.NrInw.S_Indeks));
                    DataSource4tableNotes.AddQuery("Klucz20Max", tableNotesLink4.PrepareKlucz20(Language.Str(parent.parent.PAR_Rok_S_Nowy.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpis.KRST.KRST, "#3Z0P0") + parent.tableKaOpis.NrInw.S_Indeks));
                    DataSource4tableNotes.AddQuery("IndeksMin", tableNotesLink4.PrepareIndeks(tableNotes.Indeks));
                    DataSource4tableNotes.AddQuery("IndeksMax", tableNotesLink4.PrepareIndeks(tableNotes.Indeks));
                    DataSource4tableNotes.ReinitSource();
                }

                if (DataSource4tableNotes != null) {
                    if (DataSource4tableNotes.HasRow(0)) {
                        var array3 = DataSource4tableNotes.ReadRow(0);
                        tableNotesLink4.ReadIdentity(array3);
                        tableNotesLink4.ReadKlucz20(array3);
                        tableNotesLink4.ReadIndeks(array3);
                        tableNotesLink4.ReadLiniaOpisu(array3);
                    } else {
                        tableNotesLink4.ResetIdentity();
                        tableNotesLink4.Klucz20 = Language.Str(parent.parent.PAR_Rok_S_Nowy.Rok, "#4P0Z0") + Language.Str(parent.tableKaOpis.KRST.KRST, "#3Z0P0") + parent.tableKaOpis.NrInw.S_Indeks;
                        tableNotesLink4.Indeks = tableNotes.Indeks;
                        tableNotesLink4.LiniaOpisu = "";
                    }
                }
            }

            // Restores the single subscription before reporting a loaded row.
            RegisterUpdateHandlers();
            return true;
        }

        // Interfejs funkcji obsługującej klawisze funkcyjne 
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
