/*
 * Writes a twelve-character month mask into parent.tableAMDokOperLink0.MiesSezon for one inventory
 * item. InitDatabase opens the whole TableAMSezon table and a second TableAMSezon buffer filtered
 * by Rok, KRST and NrInw. DataInitialize takes those filter values from the parent chain and loads
 * the matching M1–M12 flags, or all false when nothing matches. RowInitialize maps each flag to C
 * or N, or uses twelve C when the parent row's Sezon flag is false. Run then writes both tables
 * according to the current mode; the repeat check lets the loop body run at most once.
 */
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Collections;
using System.Windows.Forms;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusKsieguj_INW {
	public class Sezon {
		// START UNTOUCHED SECTION 1
		// END UNTOUCHED SECTION 1

		// Variable Declarations
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false,true)] public DokOper_GENERUJ parent;
		/// <summary>
		/// Source over the whole table, read by row number in DataInitialize.
		/// </summary>
		public DataEngine DataSourcetableAMSezon;


		// Database Declarations
		private DataEngine DataSource0tableAMSezon;
		/// <summary>
		/// Whole-table buffer; only its identity is read from each row.
		/// </summary>
		public RalsaDex.TableAMSezon tableAMSezon = new RalsaDex.TableAMSezon();
		/// <summary>
		/// Lookup buffer whose month flags build MiesSezon; only its fields are registered in
		/// reflect.
		/// </summary>
		public RalsaDex.TableAMSezon tableAMSezonLink0 = new RalsaDex.TableAMSezon();

		// START UNTOUCHED SECTION 2
		// END UNTOUCHED SECTION 2

		public Sezon() {
			RegisterFields();
		}
		public Sezon( DokOper_GENERUJ parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields() {

			// Database Definitions
			reflect = new FieldStack(this, false);

			tableAMSezonLink0.RegisterRok(reflect);
			tableAMSezonLink0.RegisterKRST(reflect);
			tableAMSezonLink0.RegisterNrInw(reflect);
			tableAMSezonLink0.RegisterM1(reflect);
			tableAMSezonLink0.RegisterM2(reflect);
			tableAMSezonLink0.RegisterM3(reflect);
			tableAMSezonLink0.RegisterM4(reflect);
			tableAMSezonLink0.RegisterM5(reflect);
			tableAMSezonLink0.RegisterM6(reflect);
			tableAMSezonLink0.RegisterM7(reflect);
			tableAMSezonLink0.RegisterM8(reflect);
			tableAMSezonLink0.RegisterM9(reflect);
			tableAMSezonLink0.RegisterM10(reflect);
			tableAMSezonLink0.RegisterM11(reflect);
			tableAMSezonLink0.RegisterM12(reflect);
		}

		private void ResetDirty() {
			tableAMSezon.ResetDirty();
			tableAMSezonLink0.ResetDirty();
		}

		public static Sezon Provide( DokOper_GENERUJ parentControl) {
			return new Sezon(parentControl);
		}


		/// <summary>
		/// Month flags map in order M1..M12 to positions 1..12. Example: M1–M6 true and M7–M12
		/// false gives "CCCCCCNNNNNN"; with no lookup row the result is "NNNNNNNNNNNN".
		/// </summary>
		private void RowInitialize() {
			// START UNTOUCHED SECTION 3
			parent.tableAMDokOperLink0.MiesSezon = ((tableAMSezonLink0.M1) ? "C" : "N")+
									   ((tableAMSezonLink0.M2) ? "C" : "N")+
									   ((tableAMSezonLink0.M3) ? "C" : "N")+
									   ((tableAMSezonLink0.M4) ? "C" : "N")+
									   ((tableAMSezonLink0.M5) ? "C" : "N")+
									   ((tableAMSezonLink0.M6) ? "C" : "N")+
									   ((tableAMSezonLink0.M7) ? "C" : "N")+
									   ((tableAMSezonLink0.M8) ? "C" : "N")+
									   ((tableAMSezonLink0.M9) ? "C" : "N")+
									   ((tableAMSezonLink0.M10) ? "C" : "N")+
									   ((tableAMSezonLink0.M11) ? "C" : "N")+
									   ((tableAMSezonLink0.M12) ? "C" : "N");
			// Runs after the mask is built, so when Sezon is false the parent always ends up with
			// twelve C regardless of the flags.
			if (!(parent.tableAMDokOperLink0.Sezon)) {
				parent.tableAMDokOperLink0.MiesSezon = KMPRuntime.Lang.Strings.Repeat("C", 12);
			}

			// END UNTOUCHED SECTION 3
		}

		private void InitDatabase() {
			// Called before the sort and mode flags below are read from the control.
			executionControl.RestoreCurrentMode();

			// Database Definitions

			tableAMSezon.SetFields("Rok,KRST,NrInw");
			tableAMSezon.CreateTable();
			tableAMSezon.SetWhereFilter("");
			// A custom sort on the control takes precedence over key 1.
			tableAMSezon.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMSezon.GetKey(1, true));
			DataSourcetableAMSezon = tableAMSezon.GetSource();
			// The whole-table source is initialised once here, unlike the lookup source, which
			// needs per-row parameters first.
			if (DataSourcetableAMSezon != null) { DataSourcetableAMSezon.InitSource(); }

			tableAMSezonLink0.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
			tableAMSezonLink0.CreateTable();
			// Only the Min parameters appear, so the lookup is an equality match on all three
			// columns.
			tableAMSezonLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink0.SetOrder(tableAMSezonLink0.GetKey(1, true));
			DataSource0tableAMSezon = tableAMSezonLink0.GetSource();
		}

		public virtual void Run() {
			// START UNTOUCHED SECTION 4
			// END UNTOUCHED SECTION 4

			// Establish form control arrangement
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			// Initialize Databases
			InitDatabase();

			for (int i = 0; RowLoadData(i); i++) {
				// START UNTOUCHED SECTION 5
				// END UNTOUCHED SECTION 5
				RowInitialize();

				// Create mode inserts into the whole table but only updates the lookup buffer.
				if (executionControl.IsCreateMode) {
					tableAMSezon.Insert();
					tableAMSezonLink0.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableAMSezon.Update();
					tableAMSezonLink0.Update();
				}
				// Delete mode removes the row from the whole table, while the lookup buffer is
				// still saved with Update.
				if (executionControl.IsDeleteMode) {
					tableAMSezon.Delete();
					tableAMSezonLink0.Update();
				}

				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
		}

		public virtual void CloseForm() {
		}


		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;

			// Check for repeat
			if (executionControl.CurrentDataRow != -1 && true) {
					executionControl.DisableKeys = false;
					return false;
			}

			bool result = DataInitialize(RowNumber);
			// Stored even on failure so the repeat check ends the loop next time.
			executionControl.CurrentDataRow = RowNumber;
			if (!result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}

 			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		private bool DataInitialize(int RowNumber) {
			// Outside create mode a whole-table row at RowNumber must exist; returning false ends
			// the loop before RowInitialize or any write.
			if (!(executionControl.IsCreateMode)) {
				tableAMSezon.ResetIdentity();
				tableAMSezonLink0.ResetIdentity();
				if (DataSourcetableAMSezon == null) { return false; }
				if (!DataSourcetableAMSezon.HasRow(RowNumber)) { return false; }
				System.Data.DataRowView row = DataSourcetableAMSezon.ReadRow(RowNumber);
				// The lookup key below does not come from this row but from the parent chain, so
				// it is the same for every RowNumber.
				tableAMSezon.ReadIdentity(row);
				// START UNTOUCHED SECTION 6
				// END UNTOUCHED SECTION 6

				if (DataSource0tableAMSezon != null) {
					// Year comes from three levels up, KRST and NrInw from the inventory row two
					// levels up.
					DataSource0tableAMSezon.AddQuery("RokMin", tableAMSezonLink0.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
					DataSource0tableAMSezon.AddQuery("RokMax", tableAMSezonLink0.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
					DataSource0tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink0.PrepareKRST(parent.parent.tableDalrafenInw.KRST.KRST));
					DataSource0tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink0.PrepareKRST(parent.parent.tableDalrafenInw.KRST.KRST));
					DataSource0tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink0.PrepareNrInw(parent.parent.tableDalrafenInw.NrInw.S_Indeks));
					DataSource0tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink0.PrepareNrInw(parent.parent.tableDalrafenInw.NrInw.S_Indeks));
					DataSource0tableAMSezon.ReinitSource();
				}
				if (DataSource0tableAMSezon != null) {
					if (DataSource0tableAMSezon.HasRow(0)) {
						System.Data.DataRowView row2 = DataSource0tableAMSezon.ReadRow(0);
						tableAMSezonLink0.ReadIdentity(row2);
						tableAMSezonLink0.ReadRok(row2);
						tableAMSezonLink0.ReadKRST(row2);
						tableAMSezonLink0.ReadNrInw(row2);
						tableAMSezonLink0.ReadM1(row2);
						tableAMSezonLink0.ReadM2(row2);
						tableAMSezonLink0.ReadM3(row2);
						tableAMSezonLink0.ReadM4(row2);
						tableAMSezonLink0.ReadM5(row2);
						tableAMSezonLink0.ReadM6(row2);
						tableAMSezonLink0.ReadM7(row2);
						tableAMSezonLink0.ReadM8(row2);
						tableAMSezonLink0.ReadM9(row2);
						tableAMSezonLink0.ReadM10(row2);
						tableAMSezonLink0.ReadM11(row2);
						tableAMSezonLink0.ReadM12(row2);
					} else {
						// No matching row: key fields cleared and every month flag false, which
						// yields all N unless Sezon is false.
						tableAMSezonLink0.ResetIdentity();
						tableAMSezonLink0.Rok = 0L;
						tableAMSezonLink0.KRST = 0L;
						tableAMSezonLink0.NrInw = "";
						tableAMSezonLink0.M1 = false;
						tableAMSezonLink0.M2 = false;
						tableAMSezonLink0.M3 = false;
						tableAMSezonLink0.M4 = false;
						tableAMSezonLink0.M5 = false;
						tableAMSezonLink0.M6 = false;
						tableAMSezonLink0.M7 = false;
						tableAMSezonLink0.M8 = false;
						tableAMSezonLink0.M9 = false;
						tableAMSezonLink0.M10 = false;
						tableAMSezonLink0.M11 = false;
						tableAMSezonLink0.M12 = false;
					}
				}
			}
			else {
				// Create mode skips the whole-table read and goes straight to the lookup, so it
				// never fails for lack of a row.
				tableAMSezon.ResetIdentity();
				tableAMSezonLink0.ResetIdentity();

				if (DataSource0tableAMSezon != null) {
					DataSource0tableAMSezon.AddQuery("RokMin", tableAMSezonLink0.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
					DataSource0tableAMSezon.AddQuery("RokMax", tableAMSezonLink0.PrepareRok(parent.parent.parent.PAR_Rok_S.Rok));
					DataSource0tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink0.PrepareKRST(parent.parent.tableDalrafenInw.KRST.KRST));
					DataSource0tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink0.PrepareKRST(parent.parent.tableDalrafenInw.KRST.KRST));
					DataSource0tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink0.PrepareNrInw(parent.parent.tableDalrafenInw.NrInw.S_Indeks));
					DataSource0tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink0.PrepareNrInw(parent.parent.tableDalrafenInw.NrInw.S_Indeks));
					DataSource0tableAMSezon.ReinitSource();
				}
				if (DataSource0tableAMSezon != null) {
					if (DataSource0tableAMSezon.HasRow(0)) {
						System.Data.DataRowView row2 = DataSource0tableAMSezon.ReadRow(0);
						tableAMSezonLink0.ReadIdentity(row2);
						tableAMSezonLink0.ReadRok(row2);
						tableAMSezonLink0.ReadKRST(row2);
						tableAMSezonLink0.ReadNrInw(row2);
						tableAMSezonLink0.ReadM1(row2);
						tableAMSezonLink0.ReadM2(row2);
						tableAMSezonLink0.ReadM3(row2);
						tableAMSezonLink0.ReadM4(row2);
						tableAMSezonLink0.ReadM5(row2);
						tableAMSezonLink0.ReadM6(row2);
						tableAMSezonLink0.ReadM7(row2);
						tableAMSezonLink0.ReadM8(row2);
						tableAMSezonLink0.ReadM9(row2);
						tableAMSezonLink0.ReadM10(row2);
						tableAMSezonLink0.ReadM11(row2);
						tableAMSezonLink0.ReadM12(row2);
					} else {
						tableAMSezonLink0.ResetIdentity();
						tableAMSezonLink0.Rok = 0L;
						tableAMSezonLink0.KRST = 0L;
						tableAMSezonLink0.NrInw = "";
						tableAMSezonLink0.M1 = false;
						tableAMSezonLink0.M2 = false;
						tableAMSezonLink0.M3 = false;
						tableAMSezonLink0.M4 = false;
						tableAMSezonLink0.M5 = false;
						tableAMSezonLink0.M6 = false;
						tableAMSezonLink0.M7 = false;
						tableAMSezonLink0.M8 = false;
						tableAMSezonLink0.M9 = false;
						tableAMSezonLink0.M10 = false;
						tableAMSezonLink0.M11 = false;
						tableAMSezonLink0.M12 = false;
					}
				}
			}

			// Reached on both branches once the lookup buffer is filled or cleared.
			return true;
		}
		/// <summary>
		/// Always reports keys as unhandled; there is no child program to forward to.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// START UNTOUCHED SECTION 7
			// END UNTOUCHED SECTION 7

			return false;
		}
	}
}
