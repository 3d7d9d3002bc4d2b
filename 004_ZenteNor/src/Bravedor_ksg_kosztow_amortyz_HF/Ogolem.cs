/*
 * Prints one totals section of a report, choosing the level by the two-character PAR_Ogolem_co
 * code and reading summed S_Kwota values from the parent Wydruk. Run pushes an ExecutionControl
 * onto FormStack and builds the filtered XTPKOpis query in InitDatabase. It then loops through
 * RowLoadData, whose DataInitialize looks up the row for the grand-grandparent's v_OkresO and the
 * parent's MPKKlucz, and RowInitialize, which appends sections to parent.IOPrinter. RowLoadData
 * ends the loop after the first load, so sections print at most once per Run. The last amount
 * column depends on the grand-grandparent's v_PnB flag.
 */
using System;
using System.Collections.Generic;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

namespace ZenteNor.Bravedor_ksg_kosztow_amortyz_HF {
    public class Ogolem {
        /// <summary>
        /// Format given to Language.ZeroStr, so the setter and Run(string) normalise values the
        /// same way.
        /// </summary>
        const string format_PAR_Ogolem_co = "XX";

        public ExecutionControl executionControl;
        public FieldStack reflect;
        public bool isDirty_PAR_Ogolem_co;
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Set by InitDatabase; while it is null, DataInitialize skips the lookup entirely.
        /// </summary>
        DataEngine DataSource2tableXTPKOpis;
        /// <summary>
        /// Holds the record loaded by DataInitialize; its columns are also registered in reflect.
        /// </summary>
        public RalsaDex.TableXTPKOpis tableXTPKOpisLink2 = new RalsaDex.TableXTPKOpis();
        public string field_PAR_Ogolem_co = Language.ZeroStr("", "XX");


        public Ogolem() {
            RegisterFields();
        }


        /// <summary>
        /// Only this constructor sets parent; RowInitialize and DataInitialize read through parent
        /// and its parent chain, so Run needs it set.
        /// </summary>
        public Ogolem(Wydruk parentControl) {
            parent = parentControl;
            RegisterFields();
        }

        public virtual string FormatPAR_Ogolem_co {
            get {
                return format_PAR_Ogolem_co;
            }
        }

        public virtual string PAR_Ogolem_co {
            get {
                return field_PAR_Ogolem_co;
            }
            set {
                // Compares the normalised value, so only a real change sets the dirty flag and
                // raises eventUpdate_PAR_Ogolem_co, with null event args.
                if (field_PAR_Ogolem_co != Language.ZeroStr(value, format_PAR_Ogolem_co)) {
                    field_PAR_Ogolem_co = Language.ZeroStr(value, format_PAR_Ogolem_co);
                    isDirty_PAR_Ogolem_co = true;

                    if (eventUpdate_PAR_Ogolem_co != null) {
                        eventUpdate_PAR_Ogolem_co(this, null);
                    }
                }
            }
        }

        public event EventHandler eventUpdate_PAR_Ogolem_co;

        void RegisterFields() {
            reflect = new FieldStack(this, false);
            // Registers a getter, a setter through the property (normalising, dirty flag, event),
            // a raw setter that writes the field with no normalisation or event, and the dirty
            // check.
            reflect.Register("PAR Ogółem co", null, typeof(string), new FieldStack.GetValue(delegate() {
                return this.PAR_Ogolem_co;
            }), new FieldStack.SetValue(delegate(object val) {
                this.PAR_Ogolem_co = (string)val;
            }), new FieldStack.SetValue(delegate(object val) {
                this.field_PAR_Ogolem_co = (string)val;
            }), new FieldStack.IsDirty(delegate() {
                return this.isDirty_PAR_Ogolem_co;
            }));
            // The table's columns share the same FieldStack as the parameter.
            tableXTPKOpisLink2.RegisterOkresO(reflect);
            tableXTPKOpisLink2.RegisterKonto(reflect);
            tableXTPKOpisLink2.RegisterNzKonta(reflect);
        }

        /// <summary>
        /// Called by RowLoadData after each load so freshly read values do not count as changes.
        /// </summary>
        void ResetDirty() {
            isDirty_PAR_Ogolem_co = false;
            tableXTPKOpisLink2.ResetDirty();
        }


        public static Ogolem Provide(Wydruk parentControl) {
            return new Ogolem(parentControl);
        }






        /// <summary>
        /// SY and ST are compared as stored, while Z and W are compared after STrim; any other code
        /// prints nothing. Each section prints the key for its level (none for W), then the sums
        /// from the parent's matching v_S_AmBil, v_S_AmPod and v_S_AmNKUP records, then the PB
        /// column.
        /// </summary>
        void RowInitialize() {
            if (Strings.StrEquals(PAR_Ogolem_co, "SY")) {
                // When v_PnB is false, the PB column is an empty string passed through the text
                // format, so the section still gets five values; when true, the PB sum is
                // formatted first and the result formatted again as text.
                parent.IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Ogolem_Syntetyka_1", new object[] {
                    Language.Str(parent.tableROB_Rozkosz.MPKKlucz, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(parent.v_S_AmBil_Synt.S_Kwota, "N#########.##C"),
                    Language.Str(parent.v_S_AmPod_Synt.S_Kwota, "N#########.##C"),
                    Language.Str(parent.v_S_AmNKUP_Synt.S_Kwota, "N#########.##C"),
                    Language.Str(parent.parent.parent.v_PnB ? Language.Str(parent.v_S_AmPB_Synt.S_Kwota, "N#9.2C") : "", "XXXXXXXXXXXXXXX")}, new object[] {
                }, new object[] {
                });
            }

            if (Strings.StrEquals(PAR_Ogolem_co, "ST")) {
                parent.IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Ogolem_StanKoszt_1", new object[] {
                    Language.Str(parent.tableROB_Rozkosz.SyStan.Konto_anal_, "#######P0Z0"),
                    Language.Str(parent.v_S_AmBil_Stan.S_Kwota, "N#########.##C"),
                    Language.Str(parent.v_S_AmPod_Stan.S_Kwota, "N#########.##C"),
                    Language.Str(parent.v_S_AmNKUP_Stan.S_Kwota, "N#########.##C"),
                    Language.Str(parent.parent.parent.v_PnB ? Language.Str(parent.v_S_AmPB_Stan.S_Kwota, "N#9.2C") : "", "XXXXXXXXXXXXXXX")}, new object[] {
                }, new object[] {
                });
            }

            // Trimmed first, unlike the SY and ST checks above.
            if (Strings.StrEquals(Strings.STrim(PAR_Ogolem_co), "Z")) {
                parent.IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Ogolem_Zaklad_1", new object[] {
                    Language.Str(parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z, "###P0Z0"),
                    Language.Str(parent.v_S_AmBil_Zak.S_Kwota, "N#########.##C"),
                    Language.Str(parent.v_S_AmPod_Zak.S_Kwota, "N#########.##C"),
                    Language.Str(parent.v_S_AmNKUP_Zak.S_Kwota, "N#########.##C"),
                    Language.Str(parent.parent.parent.v_PnB ? Language.Str(parent.v_S_AmPB_Zak.S_Kwota, "N#9.2C") : "", "XXXXXXXXXXXXXXX")}, new object[] {
                }, new object[] {
                });
            }

            // The W level has no key column, only the four amount columns.
            if (Strings.StrEquals(Strings.STrim(PAR_Ogolem_co), "W")) {
                parent.IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Ogolem_Wydruk_1", new object[] {
                    Language.Str(parent.v_S_AmBil_Wydr.S_Kwota, "N#########.##C"),
                    Language.Str(parent.v_S_AmPod_Wydr.S_Kwota, "N#########.##C"),
                    Language.Str(parent.v_S_AmNKUP_Wydr.S_Kwota, "N#########.##C"),
                    Language.Str(parent.parent.parent.v_PnB ? Language.Str(parent.v_S_AmPB_Wydr.S_Kwota, "N#9.2C") : "", "XXXXXXXXXXXXXXX")}, new object[] {
                }, new object[] {
                });
            }

            // For W, a second section follows only when v_PnB is set, printing the Bil sum minus
            // the Pod sum. Example: 1200.00 and 950.00 give 250.00.
            if (Strings.StrEquals(Strings.STrim(PAR_Ogolem_co), "W") && parent.parent.parent.v_PnB) {
                parent.IOPrinter.Append("AMor.Bravedor_ksg_kosztow_amortyz_HF", "Report_Ogolem_Ogolna_roznica_1", new object[] {
                    Language.Str(parent.v_S_AmBil_Wydr.S_Kwota - parent.v_S_AmPod_Wydr.S_Kwota, "N#########.##C")}, new object[] {
                }, new object[] {
                });
            }
        }

        /// <summary>
        /// Must run before DataInitialize: it declares the columns, creates the table, sets the
        /// OkresO and Konto filter, orders by key 1 and obtains the query source.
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

            // RowLoadData returns true only for the first load, so this body runs at most once per
            // Run.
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

        public virtual void Run(string ParamPAR_Ogolem_co) {
            // Writes the field directly, so the dirty flag stays clear and no update event is
            // raised.
            field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
            Run();
        }

        public virtual void Terminate() {
        }

        public virtual void CloseForm() {
        }

        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while loading and are re-enabled on every return path.
            executionControl.DisableKeys = true;

            // Once CurrentDataRow is not -1, the always-true delegate ends the loop. Example: the
            // first call loads row 0 and sets CurrentDataRow to 0, and the next call returns
            // false.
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
            // Clears the identity so a lookup with no match cannot keep the previous record's
            // identity.
            tableXTPKOpisLink2.ResetIdentity();

            if (DataSource2tableXTPKOpis != null) {
                // The Min and Max parameters get the same period and key before ReinitSource
                // reruns the query.
                DataSource2tableXTPKOpis.AddQuery("OkresOMin", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
                DataSource2tableXTPKOpis.AddQuery("OkresOMax", tableXTPKOpisLink2.PrepareOkresO(parent.parent.parent.v_OkresO));
                DataSource2tableXTPKOpis.AddQuery("KontoMin", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
                DataSource2tableXTPKOpis.AddQuery("KontoMax", tableXTPKOpisLink2.PrepareKonto(parent.tableROB_Rozkosz.MPKKlucz));
                DataSource2tableXTPKOpis.ReinitSource();
            }

            if (DataSource2tableXTPKOpis != null) {
                // Only the first result row is read; with no match the fields are reset to 0 and
                // empty strings.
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
