/*
 * Looks up the single ROB_Ster_Zbiorowki row whose Zakl equals the parent's tableAMNKaSTra.SyZak
 * and writes it back through the table layer. Run pushes a new ExecutionControl onto the shared
 * FormStack, points the static table source at the trimmed Pelny_plik path four parents up, sets
 * up the query, then loops on RowLoadData. Afterwards it pops the control and resets the static
 * source. DataInitialize either loads the matching row or prepares one keyed to that SyZak.
 */
namespace ZenteNor.Synt_grup_zest_obr_i_stanHF {
    public class LC_Ster {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public RobROB parent;
        /// <summary>
        /// Filled by InitDatabase from GetSource; DataInitialize skips both the query and the read
        /// while it is null.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableROB_Ster_Zbiorowki;
        public RalsaDex.TableROB_Ster_Zbiorowki tableROB_Ster_ZbiorowkiLink0 = new RalsaDex.TableROB_Ster_Zbiorowki();
        public LC_Ster() {
            RegisterFields();
        }
        public LC_Ster(RobROB parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack((object)this, false);
            tableROB_Ster_ZbiorowkiLink0.RegisterZakl(reflect);
        }
        private void ResetDirty() {
            tableROB_Ster_ZbiorowkiLink0.ResetDirty();
        }
        public static LC_Ster Provide(RobROB parentControl) {
            return new LC_Ster(parentControl);
        }
        /// <summary>
        /// The source path is static on TableROB_Ster_Zbiorowki, so it has to be set before
        /// InitDatabase builds the table, and Run resets it again at the end.
        /// </summary>
        private void InitDatabaseNames() {
            RalsaDex.TableROB_Ster_Zbiorowki.SetSource(KMPRuntime.Lang.Strings.STrim(parent.parent.parent.parent.v_Plik_ROB_Ster.Pelny_plik));
        }
        private void InitDatabase() {
            tableROB_Ster_ZbiorowkiLink0.SetFields("Zakl,StanKosz");
            tableROB_Ster_ZbiorowkiLink0.CreateTable();
            // Only the ZaklMin parameter is named here; DataInitialize fills it from the parent's
            // SyZak before each read.
            tableROB_Ster_ZbiorowkiLink0.SetWhereFilter("(Zakl = @ZaklMin)");
            tableROB_Ster_ZbiorowkiLink0.SetOrder(tableROB_Ster_ZbiorowkiLink0.GetKey(1, true));
            DataSource0tableROB_Ster_Zbiorowki = tableROB_Ster_ZbiorowkiLink0.GetSource();
        }
        public virtual void Run() {
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            InitDatabase();
            // RowLoadData sets CurrentDataRow to 0 on the first pass, so the second call returns
            // false and the body runs at most once.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                if (executionControl.IsCreateMode) {
                    tableROB_Ster_ZbiorowkiLink0.Write();
                }
                if (executionControl.IsUpdateMode) {
                    tableROB_Ster_ZbiorowkiLink0.Write();
                }
                if (executionControl.IsSelectMode) {
                    tableROB_Ster_ZbiorowkiLink0.Write();
                }
                if (executionControl.IsDeleteMode) {
                    tableROB_Ster_ZbiorowkiLink0.Write();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
            RalsaDex.TableROB_Ster_Zbiorowki.ResetSource();
        }
        public virtual void Terminate() {
        }
        public virtual void CloseForm() {
        }
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool dataInitializeResult;
            // Any row number other than -1 means a row has already been loaded, so loading stops
            // here with keys re-enabled.
            if (executionControl.CurrentDataRow != -1) {
                executionControl.DisableKeys = false;
                return false;
            }
            dataInitializeResult = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (dataInitializeResult) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber) {
            tableROB_Ster_ZbiorowkiLink0.ResetIdentity();
            if ((object)DataSource0tableROB_Ster_Zbiorowki != null) {
                // Min and Max both take the same parent SyZak, so the lookup matches one Zakl
                // value exactly.
                DataSource0tableROB_Ster_Zbiorowki.AddQuery("ZaklMin", tableROB_Ster_ZbiorowkiLink0.PrepareZakl((decimal)parent.tableAMNKaSTra.SyZak));
                DataSource0tableROB_Ster_Zbiorowki.AddQuery("ZaklMax", tableROB_Ster_ZbiorowkiLink0.PrepareZakl((decimal)parent.tableAMNKaSTra.SyZak));
                DataSource0tableROB_Ster_Zbiorowki.ReinitSource();
            }
            if ((object)DataSource0tableROB_Ster_Zbiorowki != null) {
                if (DataSource0tableROB_Ster_Zbiorowki.HasRow(0)) {
                    System.Data.DataRowView dataRow = DataSource0tableROB_Ster_Zbiorowki.ReadRow(0);
                    tableROB_Ster_ZbiorowkiLink0.ReadIdentity(dataRow);
                    tableROB_Ster_ZbiorowkiLink0.ReadZakl(dataRow);
                } else {
                    // With no matching row, the in-memory row is cleared and keyed to the parent's
                    // SyZak so that the later Write has a key.
                    tableROB_Ster_ZbiorowkiLink0.ResetIdentity();
                    tableROB_Ster_ZbiorowkiLink0.Zakl.SY_zakladu_Z = (int)parent.tableAMNKaSTra.SyZak;
                }
            }
            // The result is true whether or not a row was found, so the single pass in Run always
            // happens once the gate allows it.
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
