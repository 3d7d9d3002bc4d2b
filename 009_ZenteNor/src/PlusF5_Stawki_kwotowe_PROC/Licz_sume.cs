/*
 * Walks a working date from the parent's Data_BO up to its Data_BZ. At each step it looks up the
 * TableROBStawkiWar row whose Mc equals the month of that date, adds the row's AmBil and AmPod
 * amounts to the parent's v_suma_BIL and v_suma_POD, and keeps v_suma_NKUP as their difference
 * floored at zero. Run drives the sequence: it points the table at the parent's file, zeroes the
 * totals, prepares the query, then alternates RowLoadData (stop test and lookup) with
 * RowInitialize (accumulate and step the date). The v_data date is the shared state:
 * DataInitialize reads it to build the query and RowInitialize moves it on. An update handler on
 * v_data repeats the same lookup; Run attaches it and Terminate detaches it.
 */
namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
    using System;
    using System.Windows.Forms;
    using KMPRuntime;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;
    public class Licz_sume
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public PlusF5_Stawki_kwotowe_PROC parent;
        /// <summary>
        /// Stays null until InitDatabase assigns it, and every lookup checks it first, so no query
        /// runs before then.
        /// </summary>
        private DataEngine DataSource2tableROBStawkiWar;
        public TableROBStawkiWar tableROBStawkiWarLink2 = new TableROBStawkiWar();
        private DataData data_v_data = new DataData();

        public Licz_sume() {
            RegisterFields();
        }

        public Licz_sume(PlusF5_Stawki_kwotowe_PROC parentControl) {
            this.parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// The working date of the walk, registered in reflect as "v-data"; Update_v_data listens
        /// to its update event.
        /// </summary>
        public virtual DataData v_data { get { return data_v_data; } }

        private void Update_v_data(Object sender, EventArgs e) {
            LoadTableRow2tableROBStawkiWar();
        }

        /// <summary>
        /// Repeats the DataInitialize lookup for the current v_data.Data. The null checks make it
        /// do nothing if the event fires before InitDatabase, for example if TaskInitialize's date
        /// assignment raises it.
        /// </summary>
        private void LoadTableRow2tableROBStawkiWar() {
            if (this.DataSource2tableROBStawkiWar != null) {
                // McMin and McMax get the same month value, but the filter set in InitDatabase
                // refers only to @McMin, so exactly one month is matched.
                DataSource2tableROBStawkiWar.AddQuery("McMin",
                  tableROBStawkiWarLink2.PrepareMc(Dates.Month(v_data.Data)));
                DataSource2tableROBStawkiWar.AddQuery("McMax",
                  tableROBStawkiWarLink2.PrepareMc(Dates.Month(v_data.Data)));
                DataSource2tableROBStawkiWar.ReinitSource();
            }
            if (this.DataSource2tableROBStawkiWar != null) {
                if (DataSource2tableROBStawkiWar.HasRow(0)) {
                    System.Data.DataRowView row = DataSource2tableROBStawkiWar.ReadRow(0);
                    tableROBStawkiWarLink2.ReadIdentity(row);
                    tableROBStawkiWarLink2.ReadMc(row);
                    tableROBStawkiWarLink2.ReadAmBil(row);
                    tableROBStawkiWarLink2.ReadAmPod(row);
                } else {
                    tableROBStawkiWarLink2.ResetIdentity();
                    tableROBStawkiWarLink2.Mc.Miesiac = 0;
                    tableROBStawkiWarLink2.AmBil.Cena = 0;
                    tableROBStawkiWarLink2.AmPod.Cena = 0;
                }
            }
        }

        private void RegisterUpdateHandlers() {
            v_data.eventUpdate_Data += new EventHandler(Update_v_data);
        }

        private void UnregisterUpdateHandlers() {
            v_data.eventUpdate_Data -= new EventHandler(Update_v_data);
        }

        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            v_data.Register(reflect, "v-data");
            tableROBStawkiWarLink2.RegisterMc(reflect);
            tableROBStawkiWarLink2.RegisterAmBil(reflect);
            tableROBStawkiWarLink2.RegisterAmPod(reflect);
        }

        private void ResetDirty() {
            {
                v_data.isDirty_Data = false;
                tableROBStawkiWarLink2.ResetDirty();
            }
        }

        public static Licz_sume Provide(PlusF5_Stawki_kwotowe_PROC parentControl) {
            return new Licz_sume(parentControl);
        }

        /// <summary>
        /// Has to run before the loop: the totals start from zero and the first DataInitialize
        /// takes its month from the Data_BO set here.
        /// </summary>
        private void TaskInitialize() {
            {
                parent.v_suma_BIL.Cena = 0;
                parent.v_suma_POD.Cena = 0;
                parent.v_suma_NKUP.Cena = 0;
                v_data.Data = parent.tableAMParAmorLink32.Data_BO;
            }
        }

        private void RowInitialize() {
            {
                // Running totals. For example, month amounts BIL 100 / POD 30 and then BIL 50 /
                // POD 200 give sums 100/30 with NKUP 70, then 150/230 with NKUP 0, because the
                // negative difference is floored at zero.
                parent.v_suma_BIL.Cena = parent.v_suma_BIL.Cena + tableROBStawkiWarLink2.AmBil.Cena;
                parent.v_suma_POD.Cena = parent.v_suma_POD.Cena + tableROBStawkiWarLink2.AmPod.Cena;
                parent.v_suma_NKUP.Cena = Numbers.Max(0m,
                    parent.v_suma_BIL.Cena - parent.v_suma_POD.Cena);
                // Stepping the date is what lets RowLoadData's comparison with Data_BZ end the
                // loop; without it the same month would be summed again and again.
                v_data.Data = Dates.Add(v_data.Data, 0, 1, 0);
            }
        }

        private void InitDatabaseNames() {
            {
                // The source is static on TableROBStawkiWar. It is set here before InitDatabase
                // calls GetSource, and it is cleared by ResetSource at the end of Run.
                TableROBStawkiWar.SetSource(Strings.STrim(parent.v_plik_ROB.Pelny_plik));
            }
        }

        private void InitDatabase() {
            {
                tableROBStawkiWarLink2.SetFields("Mc,AmBil,AmPod");
                tableROBStawkiWarLink2.CreateTable();
                tableROBStawkiWarLink2.SetWhereFilter("(Mc = @McMin)");
                tableROBStawkiWarLink2.SetOrder(tableROBStawkiWarLink2.GetKey(1/* Key1 */, true));
                this.DataSource2tableROBStawkiWar = tableROBStawkiWarLink2.GetSource();
            }
        }

        /// <summary>
        /// Order matters: the handler and control are registered first, then the source name, the
        /// starting values and the query are set up before the first RowLoadData.
        /// </summary>
        public virtual void Run() {
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            InitDatabaseNames();
            TaskInitialize();
            InitDatabase();
            {
                int RowNumber = 0;
                while (RowLoadData(RowNumber)) {
                    RowInitialize();
                    // Update is called in each of the three modes tested here; in any other mode
                    // nothing is written back.
                    if (executionControl.IsCreateMode) {
                        tableROBStawkiWarLink2.Update();
                    }
                    if (executionControl.IsUpdateMode) {
                        tableROBStawkiWarLink2.Update();
                    }
                    if (executionControl.IsDeleteMode) {
                        tableROBStawkiWarLink2.Update();
                    }
                    executionControl.ApplicationEvents();
                    RowNumber = RowNumber + 1;
                }
            }
            // Terminate detaches the v_data handler before the control leaves FormStack and the
            // static source is reset.
            Terminate();
            FormStack.Stack.Remove(executionControl);
            TableROBStawkiWar.ResetSource();
        }

        public virtual void Terminate() {
            UnregisterUpdateHandlers();
        }

        public virtual void CloseForm() {}

        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool RetCode;
            // The walk stops once the stepped date is later than Data_BZ or an Esc key press is
            // found.
            bool DataRowNeeded = v_data.Data > parent.tableAMParAmorLink32.Data_BZ;
            DataRowNeeded = DataRowNeeded || Keyboard.PoolEscKey();
            // While CurrentDataRow is still -1 the stop test is skipped, so that row is always
            // loaded; after that, each call sets CurrentDataRow to the row number.
            if (executionControl.CurrentDataRow != -1) {
                if (DataRowNeeded) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so the false path below is never taken and the
            // loop ends only through the stop test.
            RetCode = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (RetCode) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber) {
            // The v_data handler is detached for the lookup and attached again afterwards, so it
            // is registered whenever this method returns.
            UnregisterUpdateHandlers();
            {
                tableROBStawkiWarLink2.ResetIdentity();
                if (this.DataSource2tableROBStawkiWar != null) {
                    DataSource2tableROBStawkiWar.AddQuery("McMin",
                      tableROBStawkiWarLink2.PrepareMc(Dates.Month(v_data.Data)));
                    DataSource2tableROBStawkiWar.AddQuery("McMax",
                      tableROBStawkiWarLink2.PrepareMc(Dates.Month(v_data.Data)));
                    DataSource2tableROBStawkiWar.ReinitSource();
                }
                if (this.DataSource2tableROBStawkiWar != null) {
                    if (DataSource2tableROBStawkiWar.HasRow(0)) {
                        System.Data.DataRowView row = DataSource2tableROBStawkiWar.ReadRow(0);
                        tableROBStawkiWarLink2.ReadIdentity(row);
                        tableROBStawkiWarLink2.ReadMc(row);
                        tableROBStawkiWarLink2.ReadAmBil(row);
                        tableROBStawkiWarLink2.ReadAmPod(row);
                    } else {
                        tableROBStawkiWarLink2.ResetIdentity();
                        tableROBStawkiWarLink2.Mc.Miesiac = 0;
                        tableROBStawkiWarLink2.AmBil.Cena = 0;
                        tableROBStawkiWarLink2.AmPod.Cena = 0;
                    }
                }
            }
            RegisterUpdateHandlers();
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
