/*
 * Writes one row of the TableParPKOdpis table, using the Rok, Mies, Przedmiot and StrKonta key
 * taken from the grandparent program. Run pushes executionControl onto FormStack and calls
 * InitDatabase, which builds the filtered data source. It then loops on RowLoadData, where
 * DataInitialize binds the key parameters and either reads the matching row or seeds a blank one.
 * RowInitialize then overwrites the descriptive fields with the grandparent's current record and
 * Rok_S with the great-grandparent's PAR_Rok_S_Nowy, and the row is written. InitDatabase must run
 * before DataInitialize, because DataInitialize skips both the query and the read while
 * DataSource0tableParPKOdpis is null.
 */
namespace ZenteNor.Nowa_warstwa {
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using RalsaDex;
    
    
    public class LW {
        
        /// <summary>
        /// Created only in Run; RowLoadData dereferences it, so RowLoadData cannot be called before
        /// Run.
        /// </summary>
        public ExecutionControl executionControl;
        
        public FieldStack reflect;
        
        /// <summary>
        /// Read as parent.parent and parent.parent.parent in RowInitialize and DataInitialize, so
        /// the whole chain must be set before Run.
        /// </summary>
        [ParentProgram(false, true)]
        public Zapisz parent;
        
        /// <summary>
        /// Null until InitDatabase assigns it from GetSource.
        /// </summary>
        private DataEngine DataSource0tableParPKOdpis;

        /// <summary>
        /// Row buffer: filled by DataInitialize, overwritten in part by RowInitialize, then saved
        /// by Write in Run.
        /// </summary>
        public RalsaDex.TableParPKOdpis tableParPKOdpisLink0 = new RalsaDex.TableParPKOdpis();

        /// <summary>
        /// Leaves parent null, so Run would fail on the parent chain unless parent is assigned
        /// first.
        /// </summary>
        public LW() {
            RegisterFields();
        }

        public LW(Zapisz parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers the same eleven columns, in the same order, that InitDatabase passes to
        /// SetFields.
        /// </summary>
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tableParPKOdpisLink0.RegisterRok(reflect);
            tableParPKOdpisLink0.RegisterMies(reflect);
            tableParPKOdpisLink0.RegisterPrzedmiot(reflect);
            tableParPKOdpisLink0.RegisterStrKonta(reflect);
            tableParPKOdpisLink0.RegisterPodmiot(reflect);
            tableParPKOdpisLink0.RegisterSlownik(reflect);
            tableParPKOdpisLink0.RegisterNrInw(reflect);
            tableParPKOdpisLink0.RegisterOpis_1(reflect);
            tableParPKOdpisLink0.RegisterOpis_2(reflect);
            tableParPKOdpisLink0.RegisterDodKlucz(reflect);
            tableParPKOdpisLink0.RegisterRok_S(reflect);
        }

        /// <summary>
        /// Called after every load, so the read or defaulted values become the unchanged baseline.
        /// </summary>
        private void ResetDirty() {
            tableParPKOdpisLink0.ResetDirty();
        }

        public static LW Provide(Zapisz parentControl) {
            return new LW(parentControl);
        }

        /// <summary>
        /// Runs after DataInitialize has set the key fields. The key columns are kept; the
        /// remaining columns are copied, so any values read from the database for them are
        /// replaced.
        /// </summary>
        private void RowInitialize() {
            this.tableParPKOdpisLink0.Podmiot = this.parent.parent.tableParPKOdpis.Podmiot;
            this.tableParPKOdpisLink0.Slownik = this.parent.parent.tableParPKOdpis.Slownik;
            this.tableParPKOdpisLink0.NrInw.S_Indeks = this.parent.parent.tableParPKOdpis.NrInw.S_Indeks;
            this.tableParPKOdpisLink0.Opis_1.S_Opis = this.parent.parent.tableParPKOdpis.Opis_1.S_Opis;
            this.tableParPKOdpisLink0.Opis_2.S_Opis = this.parent.parent.tableParPKOdpis.Opis_2.S_Opis;
            this.tableParPKOdpisLink0.DodKlucz.NZ_Skrocona = this.parent.parent.tableParPKOdpis.DodKlucz.NZ_Skrocona;
            this.tableParPKOdpisLink0.Rok_S.Rok = this.parent.parent.parent.PAR_Rok_S_Nowy.Rok;
        }

        private void InitDatabase() {
            // The column name here is spelled Słownik, while the property is Slownik.
            this.tableParPKOdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,Podmiot,Słownik,NrInw,Opis_1,Opis_2,DodKlucz,Rok_S");
            this.tableParPKOdpisLink0.CreateTable();
            // Substring(0, 0) turns the middle term into an empty string, so the filter ends
            // "(StrKo" + "nta = @StrKontaMin)", that is "(StrKonta = @StrKontaMin)".
            this.tableParPKOdpisLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKo" +
                    "ntaMin)".Insert(0, "nta = @StrKo").Substring(0, 0) + "nta = @StrKontaMin)");
            this.tableParPKOdpisLink0.SetOrder(this.tableParPKOdpisLink0.GetKey(1, true));
            this.DataSource0tableParPKOdpis = this.tableParPKOdpisLink0.GetSource();
        }
        
        /// <summary>Main execution code.</summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            this.InitDatabase();
            // RowLoadData both loads the row and ends the loop; its single-row guard makes the
            // body run for one row at most.
            for (int rowIndex = 0; this.RowLoadData(rowIndex); rowIndex = (rowIndex + 1)) {
                this.RowInitialize();
                // Each active mode flag triggers its own Write of the same buffer.
                if (executionControl.IsCreateMode) {
                    this.tableParPKOdpisLink0.Write();
                }
                if (executionControl.IsUpdateMode) {
                    this.tableParPKOdpisLink0.Write();
                }
                if (executionControl.IsSelectMode) {
                    this.tableParPKOdpisLink0.Write();
                }
                if (executionControl.IsDeleteMode) {
                    this.tableParPKOdpisLink0.Write();
                }
                // Lets pending application events run once per processed row.
                executionControl.ApplicationEvents();
            }
            this.Terminate();
            // Pops the control pushed at the start, after Terminate has run.
            FormStack.Stack.Remove(executionControl);
        }
        
        public virtual void Terminate() {
        }
        
        public virtual void CloseForm() {
        }
        
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while loading; every return path sets DisableKeys back to false.
            executionControl.DisableKeys = true;
            bool result;
            bool singleRow = true;
            // Once CurrentDataRow holds an index, which the first load records, the next call
            // returns false and the Run loop ends.
            if ((executionControl.CurrentDataRow != -1)) {
                if (singleRow) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = this.DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result) {
                this.ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                this.ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// <summary>
        /// Rebinds the query parameters from the current parent values on each call, so the lookup
        /// follows the grandparent's current date and record. For example, a Data in month 7 of
        /// year Y binds RokMin = Y and MiesMin = 7.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            this.tableParPKOdpisLink0.ResetIdentity();
            if ((this.DataSource0tableParPKOdpis != null)) {
                this.DataSource0tableParPKOdpis.AddQuery("RokMin", this.tableParPKOdpisLink0.PrepareRok(((decimal)(this.parent.parent.v_data.Data.Year))));
                this.DataSource0tableParPKOdpis.AddQuery("RokMax", this.tableParPKOdpisLink0.PrepareRok(((decimal)(this.parent.parent.v_data.Data.Year))));
                this.DataSource0tableParPKOdpis.AddQuery("MiesMin", this.tableParPKOdpisLink0.PrepareMies(((decimal)(Dates.Month(this.parent.parent.v_data.Data)))));
                this.DataSource0tableParPKOdpis.AddQuery("MiesMax", this.tableParPKOdpisLink0.PrepareMies(((decimal)(Dates.Month(this.parent.parent.v_data.Data)))));
                this.DataSource0tableParPKOdpis.AddQuery("PrzedmiotMin", this.tableParPKOdpisLink0.PreparePrzedmiot(this.parent.parent.tableParPKOdpis.Przedmiot));
                this.DataSource0tableParPKOdpis.AddQuery("PrzedmiotMax", this.tableParPKOdpisLink0.PreparePrzedmiot(this.parent.parent.tableParPKOdpis.Przedmiot));
                this.DataSource0tableParPKOdpis.AddQuery("StrKontaMin", this.tableParPKOdpisLink0.PrepareStrKonta(this.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
                this.DataSource0tableParPKOdpis.AddQuery("StrKontaMax", this.tableParPKOdpisLink0.PrepareStrKonta(this.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
                // Requeries with the parameters just added, before the read below.
                this.DataSource0tableParPKOdpis.ReinitSource();
            }
            System.Data.DataRowView DataSource0Row;
            if ((this.DataSource0tableParPKOdpis != null)) {
                // Only the first row of the result is read; the filter pins the four key columns.
                if (this.DataSource0tableParPKOdpis.HasRow(0)) {
                    DataSource0Row = this.DataSource0tableParPKOdpis.ReadRow(0);
                    this.tableParPKOdpisLink0.ReadIdentity(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadRok(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadMies(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadPrzedmiot(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadStrKonta(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadPodmiot(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadSlownik(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadNrInw(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadOpis_1(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadOpis_2(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadDodKlucz(DataSource0Row);
                    this.tableParPKOdpisLink0.ReadRok_S(DataSource0Row);
                }
                else {
                    this.tableParPKOdpisLink0.ResetIdentity();
                    this.tableParPKOdpisLink0.Rok.Rok = this.parent.parent.v_data.Data.Year;
                    this.tableParPKOdpisLink0.Mies.Miesiac = Dates.Month(this.parent.parent.v_data.Data);
                    this.tableParPKOdpisLink0.Przedmiot = this.parent.parent.tableParPKOdpis.Przedmiot;
                    this.tableParPKOdpisLink0.StrKonta.Strona_Ksiegowa = this.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa;
                    this.tableParPKOdpisLink0.Podmiot = "";
                    this.tableParPKOdpisLink0.Slownik = "";
                    this.tableParPKOdpisLink0.NrInw.S_Indeks = "";
                    this.tableParPKOdpisLink0.Opis_1.S_Opis = "";
                    this.tableParPKOdpisLink0.Opis_2.S_Opis = "";
                    this.tableParPKOdpisLink0.DodKlucz.NZ_Skrocona = "";
                    this.tableParPKOdpisLink0.Rok_S.Rok = 0;
                }
            }
            // Returns true whether or not a row was found, so RowLoadData reports success for the
            // first row either way.
            return true;
        }
        
        /// <summary>
        /// No key handling; always reports the keys as unprocessed.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
