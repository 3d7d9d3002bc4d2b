/*
 * Runs a batch over the ROB_PK_Odpis table, limited to rows whose AmBil, AmPod and AmNKUP all
 * equal zero. Run sets up an ExecutionControl, points the table at a file path held by the
 * grandparent program, builds the filtered query, and then walks the rows by index. For each row
 * it loads, Run calls Insert, Update or Delete according to the control's mode. It stops at the
 * first missing row or when Esc is pressed, then unregisters the control and clears the table's
 * source.
 */
#region

using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

#endregion

namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX {
	public class Usun_zerowe {
		public ExecutionControl executionControl;
		public FieldStack reflect;
	
		[ParentProgram(false, true)]
		public Selekcja parent;
		
		public DataEngine DataSourcetableROB_PK_Odpis;
		public RalsaDex.TableROB_PK_Odpis tableROB_PK_Odpis = new RalsaDex.TableROB_PK_Odpis();
		

		public Usun_zerowe() {
			RegisterFields();
		}
	
		public Usun_zerowe(Selekcja parentControl) {
			parent = parentControl;
			RegisterFields();
		}
	
		/// <summary>
		/// Only the three amount fields are registered with the FieldStack, and these are the only
		/// fields DataInitialize reads.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			
			tableROB_PK_Odpis.RegisterAmBil(reflect);
			tableROB_PK_Odpis.RegisterAmPod(reflect);
			tableROB_PK_Odpis.RegisterAmNKUP(reflect);
		}
	
		private void ResetDirty() {
			tableROB_PK_Odpis.ResetDirty();
		}

		public static Usun_zerowe Provide(Selekcja parentControl) {
			return new Usun_zerowe(parentControl);
		}
		
		private void InitDatabaseNames() {
			// The source is static on the table type and is cleared again at the end of Run, so it
			// must be set before InitDatabase builds the query.
			RalsaDex.TableROB_PK_Odpis.SetSource(Strings.STrim(parent.parent.vRobPKOdpis.Pelny_plik));
		}

		private void InitDatabase() {
			executionControl.RestoreCurrentMode();
			tableROB_PK_Odpis.SetFields("AmBil,AmPod,AmNKUP,Rok,Mies,Przedmiot,StrKonta,DodKlucz");
			tableROB_PK_Odpis.CreateTable();
			// The filter uses only the Min parameters, and InitDatabase binds each of them to 0.
			tableROB_PK_Odpis.SetWhereFilter("(AmBil = @AmBilMin) AND (AmPod = @AmPodMin) AND (AmNKUP = @AmNKUPMin)");
			// A custom sort from the control takes precedence; otherwise rows are ordered by the
			// table's first key.
			tableROB_PK_Odpis.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableROB_PK_Odpis.GetKey(1, true));
			
			DataSourcetableROB_PK_Odpis = tableROB_PK_Odpis.GetSource();
			
			// When no source is available, no parameters are bound, and DataInitialize then
			// returns false outside create mode, so the loop does no work.
			if (DataSourcetableROB_PK_Odpis != null) {
				DataSourcetableROB_PK_Odpis.AddQuery("AmBilMin", tableROB_PK_Odpis.PrepareAmBil(0M));
				DataSourcetableROB_PK_Odpis.AddQuery("AmBilMax", tableROB_PK_Odpis.PrepareAmBil(0M));
				DataSourcetableROB_PK_Odpis.AddQuery("AmPodMin", tableROB_PK_Odpis.PrepareAmPod(0M));
				DataSourcetableROB_PK_Odpis.AddQuery("AmPodMax", tableROB_PK_Odpis.PrepareAmPod(0M));
				DataSourcetableROB_PK_Odpis.AddQuery("AmNKUPMin", tableROB_PK_Odpis.PrepareAmNKUP(0M));
				DataSourcetableROB_PK_Odpis.AddQuery("AmNKUPMax", tableROB_PK_Odpis.PrepareAmNKUP(0M));
				DataSourcetableROB_PK_Odpis.InitSource();
			}
		}
	
		public virtual void Run() {
			executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			InitDatabaseNames();
			InitDatabase();

			// RowNumber runs 0, 1, 2 and so on, and the first row that RowLoadData cannot load
			// ends the loop.
			for (int RowNumber = 0, selectExpr = RowNumber; RowLoadData(RowNumber); RowNumber = selectExpr + 1, selectExpr = RowNumber) {
				if (executionControl.IsCreateMode) {
					tableROB_PK_Odpis.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableROB_PK_Odpis.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableROB_PK_Odpis.Delete();
				}
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
			RalsaDex.TableROB_PK_Odpis.ResetSource();
		}
	
		public virtual void Terminate() {
		}
	
		public virtual void CloseForm() {
		}
	
		/// <summary>
		/// Returns true only when a row was prepared and Esc was not pressed. On both paths it
		/// clears dirty flags and re-enables keys.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool NextDataRow = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool EscKey = false;

			EscKey = EscKey || Keyboard.PoolEscKey();

			if (NextDataRow && !EscKey) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
	
		private bool DataInitialize(int RowNumber) {
			// In create mode no row is read and the amounts are zeroed, so this always returns
			// true and only Esc ends the loop.
			if (!executionControl.IsCreateMode) {
				tableROB_PK_Odpis.ResetIdentity();
				if (DataSourcetableROB_PK_Odpis == null) {
					return false;
				}
				if (!DataSourcetableROB_PK_Odpis.HasRow(RowNumber)) {
					return false;
				}
				DataRowView _Data = DataSourcetableROB_PK_Odpis.ReadRow(RowNumber);
				tableROB_PK_Odpis.ReadIdentity(_Data);
				tableROB_PK_Odpis.ReadAmBil(_Data);
				tableROB_PK_Odpis.ReadAmPod(_Data);
				tableROB_PK_Odpis.ReadAmNKUP(_Data);
			} else {
				tableROB_PK_Odpis.ResetIdentity();
				tableROB_PK_Odpis.AmBil.S_Kwota = 0M;
				tableROB_PK_Odpis.AmPod.S_Kwota = 0M;
				tableROB_PK_Odpis.AmNKUP.S_Kwota = 0M;
			}

			return true;
		}
	
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
