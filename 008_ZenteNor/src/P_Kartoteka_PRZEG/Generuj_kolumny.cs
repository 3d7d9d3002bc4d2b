/*
 * Checks whether a stored column definition exists for the parent's current P_Baza.SySlownik and
 * P_Ident.Operator values, and runs the Definicja task when none is found. Run puts an execution
 * control on the form stack and prepares a query on TableDefPrzegl. It then loops through
 * RowLoadData, which uses DataInitialize to fill the link fields and v_jest_definicja before
 * RowInitialize decides whether Definicja runs. RowLoadData stops as soon as CurrentDataRow is no
 * longer -1, so the loop body runs at most once. Terminate, CloseForm and ProcessKeys reach the
 * Definicja task only if it was created.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
using KMPRuntime.Attribute;
using ZenteNor;
using RalsaDex;
namespace ZenteNor.P_Kartoteka_PRZEG {
    public class Generuj_kolumny {
		/// <summary>
		/// Format string passed to Language.Str and Language.ValBool when v_jest_definicja is
		/// converted to and from text.
		/// </summary>
		private const string format_v_jest_definicja = "X";
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		public bool field_v_jest_definicja;
		/// <summary>
		/// Set by the property setter only when the value actually changes. ResetDirty clears it
		/// after each row load, so a change made while loading is not left marked as an edit.
		/// </summary>
		public bool isDirty_v_jest_definicja;
		[ParentProgram(false, true)]
		public P_Kartoteka_PRZEG parent;
		private KMPRuntime.Database.DataEngine DataSource1tableDefPrzegl;
		public Definicja TaskDefinicja;
        public RalsaDex.TableDefPrzegl tableDefPrzeglLink1 = new RalsaDex.TableDefPrzegl();
		private System.EventHandler updateHandler_v_jest_definicja;
		public event System.EventHandler eventUpdate_v_jest_definicja {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateHandler_v_jest_definicja += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateHandler_v_jest_definicja -= value; }
		}
        public virtual string Formatv_jest_definicja {
            get { return format_v_jest_definicja; }
        }
        /// <summary>
        /// The setter does nothing when the value is unchanged. Otherwise it stores the value,
        /// marks it dirty and raises eventUpdate_v_jest_definicja with null event args.
        /// </summary>
        public virtual bool v_jest_definicja {
            get { return field_v_jest_definicja; }
            set {
                if (field_v_jest_definicja != value) {
                    field_v_jest_definicja = value;
                    isDirty_v_jest_definicja = true;
                    if (updateHandler_v_jest_definicja != null)
                        updateHandler_v_jest_definicja(this, null);
                }
            }
        }
        public virtual string v_jest_definicja_String {
            get { return Language.Str(v_jest_definicja, format_v_jest_definicja); }
            set {  v_jest_definicja = Language.ValBool(value, format_v_jest_definicja); }
        }
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            // Registers the variable as "v-jest definicja" with four delegates: a getter, a setter
            // that goes through the property (dirty flag and event), a raw setter that writes the
            // field without either, and a dirty-flag reader. The three table columns then register
            // on the same FieldStack.
            reflect.Register("v-jest definicja", null, typeof(bool), delegate() { return (object)this.v_jest_definicja; }, delegate(object val) { v_jest_definicja = (bool)val; }, delegate(object val) { this.field_v_jest_definicja = (bool)val; }, delegate() { return this.isDirty_v_jest_definicja; });
            tableDefPrzeglLink1.RegisterBAZA(reflect);
            tableDefPrzeglLink1.RegisterSymbol(reflect);
            tableDefPrzeglLink1.RegisterNrKolumny(reflect);
        }
        /// <summary>
        /// Called on both return paths of RowLoadData after DataInitialize has set values, so
        /// freshly loaded values start out clean.
        /// </summary>
        private void ResetDirty() {
            isDirty_v_jest_definicja = false;
            tableDefPrzeglLink1.ResetDirty();
        }
        public Generuj_kolumny()  {
			RegisterFields();
        }
        public Generuj_kolumny(P_Kartoteka_PRZEG parentControl)  {
			this.parent = parentControl;
			RegisterFields();
        }
		public static Generuj_kolumny Provide(P_Kartoteka_PRZEG parentControl) {
			return new Generuj_kolumny(parentControl);
		}
        /// <summary>
        /// v_jest_definicja is false only when the query found no row, and only then is the
        /// Definicja task created and run. Its reference is kept for Terminate, CloseForm and
        /// ProcessKeys.
        /// </summary>
        private void RowInitialize() {
				if (!v_jest_definicja) {
					TaskDefinicja = Definicja.Provide(this);
					TaskDefinicja.Run();
				}
        }
        private void InitDatabase() {
            tableDefPrzeglLink1.SetFields("BAZA,Symbol,NrKolumny");
            tableDefPrzeglLink1.CreateTable();
            // Row 0 of the result is the first record for the given BAZA and Symbol, in the key
            // order set next, whose NrKolumny is at least the bound minimum of 1.
            tableDefPrzeglLink1.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny >= @NrKolumnyMin)");
            tableDefPrzeglLink1.SetOrder(tableDefPrzeglLink1.GetKey(1, true));
            DataSource1tableDefPrzegl = tableDefPrzeglLink1.GetSource();
        }
		public virtual void Run() {
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData returns true for the first load and false once CurrentDataRow has been
            // set, so this body runs at most once.
            for(var CurrentRowNo = 0; RowLoadData(CurrentRowNo); CurrentRowNo++) {
                RowInitialize();
				// The three mode checks are independent, so Update is called once for each mode
				// that reports true.
				if (executionControl.IsCreateMode) {
					tableDefPrzeglLink1.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableDefPrzeglLink1.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableDefPrzeglLink1.Update();
				}
	            executionControl.ApplicationEvents();
            }
            // Terminate runs before the control is removed from the form stack, so a started
            // Definicja task is ended while this control is still on the stack.
            Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		public virtual void Terminate() {
			if (TaskDefinicja != null) {
				TaskDefinicja.Terminate();
			}
		}
		public virtual void CloseForm() {
			if (TaskDefinicja != null) {
				TaskDefinicja.CloseForm();
			}
		}
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			// Any value other than -1 means a row was already loaded, and returning false ends the
			// row loop. Keys are re-enabled on every return path.
			if (executionControl.CurrentDataRow!=-1) {
				var DataSaved = true;
				if(DataSaved) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			var DataExist = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
            if (DataExist) {
                ResetDirty();
				executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
				executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// Rebinds the query parameters from the parent on every call, reruns the query and reads
        /// only row 0; RowNumber is not used. It always returns true, so whether a definition
        /// exists is reported through v_jest_definicja instead.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            tableDefPrzeglLink1.ResetIdentity();
            if (DataSource1tableDefPrzegl != null) {
            DataSource1tableDefPrzegl.AddQuery("BAZAMin", tableDefPrzeglLink1.PrepareBAZA(parent.P_Baza.SySlownik));
            DataSource1tableDefPrzegl.AddQuery("BAZAMax", tableDefPrzeglLink1.PrepareBAZA(parent.P_Baza.SySlownik));
            DataSource1tableDefPrzegl.AddQuery("SymbolMin", tableDefPrzeglLink1.PrepareSymbol(parent.P_Ident.Operator));
            DataSource1tableDefPrzegl.AddQuery("SymbolMax", tableDefPrzeglLink1.PrepareSymbol(parent.P_Ident.Operator));
            DataSource1tableDefPrzegl.AddQuery("NrKolumnyMin", tableDefPrzeglLink1.PrepareNrKolumny(1));
            DataSource1tableDefPrzegl.ReinitSource();
            }
            if (DataSource1tableDefPrzegl != null) {
                if (DataSource1tableDefPrzegl.HasRow(0)) {
                DataRowView Source1tableDefPrzegl = DataSource1tableDefPrzegl.ReadRow(0);
                tableDefPrzeglLink1.ReadIdentity(Source1tableDefPrzegl);
                tableDefPrzeglLink1.ReadBAZA(Source1tableDefPrzegl);
                tableDefPrzeglLink1.ReadSymbol(Source1tableDefPrzegl);
                tableDefPrzeglLink1.ReadNrKolumny(Source1tableDefPrzegl);
                v_jest_definicja = true;
                }
                else {
                // No matching row, so the link fields are cleared to empty strings and zero,
                // leaving RowInitialize no stale values. Setting v_jest_definicja to false makes
                // Definicja run.
                tableDefPrzeglLink1.ResetIdentity();
                tableDefPrzeglLink1.BAZA.SySlownik = @"";
                tableDefPrzeglLink1.Symbol.Operator = @"";
                tableDefPrzeglLink1.NrKolumny.Nr_kolejny = 0;
                v_jest_definicja = false;
                }
            }
            return true;
        }
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskDefinicja != null) {
				TaskDefinicja.ProcessKeys(sendKeyBack);
			}
			return false;
		}
    }
}
