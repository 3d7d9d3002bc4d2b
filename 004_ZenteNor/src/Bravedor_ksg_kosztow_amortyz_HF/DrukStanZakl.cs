/*
 * Prints one section of a report for the records the parent Wydruk currently holds, choosing the
 * section by the two-character PAR_CO code. Run pushes an ExecutionControl onto FormStack and
 * calls InitDatabase to build a filtered XTPKOpis query. It then loops through RowLoadData, whose
 * DataInitialize looks up the row matching the grand-grandparent's v_OkresO and the parent's
 * MPKKlucz, and RowInitialize, which appends lines to parent.IOPrinter. RowLoadData ends the loop
 * once a row has been loaded, so the body runs at most once per Run.
 */
using System;
using System.Collections.Generic;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF {
    public class DrukStanZakl {
        /// <summary>
        /// Format given to Language.ZeroStr, so the PAR_CO setter and Run(string) normalise values
        /// the same way.
        /// </summary>
        const string format_PAR_CO = "XX";

        public ExecutionControl executionControl;
        public FieldStack reflect;
        public bool isDirty_PAR_CO;
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Set by InitDatabase; while it is null, DataInitialize skips the lookup and leaves the
        /// table fields untouched.
        /// </summary>
        DataEngine DataSource2tableXTPKOpis;
        /// <summary>
        /// Holds the record loaded by DataInitialize; its three columns are also registered in
        /// reflect.
        /// </summary>
        public RalsaDex.TableXTPKOpis tableXTPKOpisLink2 = new RalsaDex.TableXTPKOpis();
        public string field_PAR_CO = Language.ZeroStr("", "XX");


        public DrukStanZakl() {
            RegisterFields();
        }


        /// <summary>
        /// Only this constructor sets parent; DataInitialize and RowInitialize read through parent,
        /// so Run needs it set.
        /// </summary>
        public DrukStanZakl(Wydruk parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatPAR_CO {
            get {
                return format_PAR_CO;
            }
        }

        public virtual string PAR_CO {
            get {
                return field_PAR_CO;
            }
            set {
                // Compares the normalised value, so assigning a value that ZeroStr maps to the
                // stored one changes nothing; only a real change sets the dirty flag and raises
                // eventUpdate_PAR_CO with null event args.
                if (field_PAR_CO != Language.ZeroStr(value, format_PAR_CO)) {
                    field_PAR_CO = Language.ZeroStr(value, format_PAR_CO);
                    isDirty_PAR_CO = true;

                    if (eventUpdate_PAR_CO != null) {
                        eventUpdate_PAR_CO(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_PAR_CO;

        void RegisterFields() {
            reflect = new FieldStack(this, false);
            // Registers a getter, a setter through PAR_CO (normalising, dirty flag, event), a raw
            // setter that writes field_PAR_CO with no normalisation or event, and the dirty check.
            reflect.Register("PAR CO", null, typeof(string), new FieldStack.GetValue(delegate() {
                return this.PAR_CO;
            }), new FieldStack.SetValue(delegate(object val) {
                this.PAR_CO = (string)val;
            }), new FieldStack.SetValue(delegate(object val) {
                this.field_PAR_CO = (string)val;
            }), new FieldStack.IsDirty(delegate() {
                return this.isDirty_PAR_CO;
            }));
            // The looked-up columns join the same FieldStack, so reflect exposes the parameter and
            // the record together.
            tableXTPKOpisLink2.RegisterOkresO(reflect);
            tableXTPKOpisLink2.RegisterKonto(reflect);
            tableXTPKOpisLink2.RegisterNzKonta(reflect);
        }

        /// <summary>
        /// Clears this flag and the table's flags; RowLoadData calls it after each load so freshly
        /// read values do not count as changes.
        /// </summary>
        void ResetDirty() {
            isDirty_PAR_CO = false;
            tableXTPKOpisLink2.ResetDirty();
        }


        public static DrukStanZakl Provide(Wydruk parentControl) {
            return new DrukStanZakl(parentControl);
        }






        /// <summary>
        /// PAR_CO is compared as stored, without trimming: Z prints the plant number and name, ST
        /// adds the cost-position account and name, and any other code prints nothing.
        /// </summary>
        void RowInitialize() {
            if (Strings.StrEquals(PAR_CO, "Z")) {
                parent.IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_DrukStanZakl_Zaklad_1", new object[] {
                    Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"),
                    Language.Str(parent.tableAMSZaklLink16.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                }, new object[] {
                });
            }

            if (Strings.StrEquals(PAR_CO, "ST")) {
                parent.IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_DrukStanZakl_StanKosz_1", new object[] {
                    Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"),
                    Language.Str(parent.tableAMSZaklLink16.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"),
                    Language.Str(parent.tableAMStanKoszLink22.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                }, new object[] {
                });
            }
        }

        /// <summary>
        /// Must run before DataInitialize: it declares the three columns, creates the table, sets
        /// the filter on OkresO and Konto, orders by key 1 and obtains the query source.
        /// </summary>
        void InitDatabase() {
            tableXTPKOpisLink2.SetFields("OkresO,Konto,NzKonta");
            tableXTPKOpisLink2.CreateTable();
            tableXTPKOpisLink2.SetWhereFilter("(OkresO = @OkresOMin) AND (Konto = @KontoMin)");
            tableXTPKOpisLink2.SetOrder(tableXTPKOpisLink2.GetKey(1, true));
            DataSource2tableXTPKOpis = tableXTPKOpisLink2.GetSource();
        }

        public virtual void Run() {
            // Pushed onto FormStack for the run and removed after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);


            InitDatabase();

            // RowLoadData returns true only for the first load, so RowInitialize and the Update
            // calls run at most once per Run.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                RowInitialize();
                // Each mode flag set on executionControl leads to its own Update call on the
                // looked-up record.
                if (executionControl.IsCreateMode) {
                    tableXTPKOpisLink2.Update();
                }

                if (executionControl.IsUpdateMode) {
                    tableXTPKOpisLink2.Update();
                }

                if (executionControl.IsDeleteMode) {
                    tableXTPKOpisLink2.Update();
                }
                executionControl.ApplicationEvents();
            }

            Terminate();

            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(string ParamPAR_CO) {
            // Writes the field directly, so the dirty flag stays clear and eventUpdate_PAR_CO is
            // not raised.
            field_PAR_CO = Language.ZeroStr(ParamPAR_CO, FormatPAR_CO);
            Run();
        }

        public virtual void Terminate() {
        }

        public virtual void CloseForm() {
        }

        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while loading and are re-enabled on every return path.
            executionControl.DisableKeys = true;

            // A CurrentDataRow other than -1 means a row is already loaded, and the inline
            // delegate always yields true, so the loop ends. Example: a first call with -1 loads
            // row 0 and sets CurrentDataRow to 0; the second call returns false.
            if (executionControl.CurrentDataRow == -1) {
            } else {
                if (new Func<bool>(delegate() {
                    return true;
                })()) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            // DataInitialize returns true on every path, so this branch is always taken.
            if (DataInitialize(RowNumber)) {
                executionControl.CurrentDataRow = RowNumber;
            } else {
                executionControl.CurrentDataRow = RowNumber;

                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return true;
        }

        bool DataInitialize(int RowNumber) {
            // Clears the identity before re-querying so a lookup with no match cannot keep the
            // previous record's identity.
            tableXTPKOpisLink2.ResetIdentity();

            if (DataSource2tableXTPKOpis != null) {
                // The Min and Max parameters get the same period and key; ReinitSource then reruns
                // the query with them.
                DataSource2tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
                DataSource2tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
                DataSource2tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
                DataSource2tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
                DataSource2tableXTPKOpis.ReinitSource();
            }

            if (DataSource2tableXTPKOpis != null) {
                // Only the first result row is read; with no match the fields are reset to 0 and
                // empty strings, so no earlier lookup's values remain.
                if (DataSource2tableXTPKOpis.HasRow(0)) {
                    System.Data.DataRowView row = DataSource2tableXTPKOpis.ReadRow(0);
                    tableXTPKOpisLink2.ReadIdentity(row);
                    tableXTPKOpisLink2.ReadOkresO(row);
                    tableXTPKOpisLink2.ReadKonto(row);
                    tableXTPKOpisLink2.ReadNzKonta(row);
                } else {
                    tableXTPKOpisLink2.ResetIdentity();
                    tableXTPKOpisLink2.OkresO = 0;
                    tableXTPKOpisLink2.Konto = "";
                    tableXTPKOpisLink2.NzKonta = "";
                }
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
