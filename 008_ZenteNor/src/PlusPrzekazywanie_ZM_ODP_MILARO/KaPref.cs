/*
 * Swaps two pairs of percentage rates between two rows of the same KaPref table for one year. One
 * row is found by tableAMDokOperLink15's KRST and NrInw, the other by tableINFODOKLink113's, and
 * both are read through parent.parent. Run registers an execution control and builds both filtered
 * sources in InitDatabase. RowLoadData and DataInitialize then read the first match of each,
 * RowInitialize exchanges the rates through the two v-Stopa holders, and the mode checks save both
 * rows. As written, the loop body runs at most once per Run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO
{
	public class KaPref
	{
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Przekazywanie parent;
		/// <summary>
		/// Built in InitDatabase. DataInitialize skips any link whose source is still null, so
		/// calling it before InitDatabase leaves that link's fields as they were.
		/// </summary>
		private DataEngine DataSource1tableKaPref;
		private DataEngine DataSource10tableKaPref;
		public TableKaPref tableKaPrefLink1 = new TableKaPref();
		public TableKaPref tableKaPrefLink10 = new TableKaPref();
		/// <summary>
		/// Holds link1's original rates while RowInitialize overwrites them. The fields are
		/// registered under "v-Stopa B" and "v-Stopa P".
		/// </summary>
		private DataS_Procent data_v_Stopa_B = new DataS_Procent();
		private DataS_Procent data_v_Stopa_P = new DataS_Procent();

		public KaPref() {
			RegisterFields();
		}
		public KaPref(Przekazywanie parentControl) {
			parent = parentControl;
			RegisterFields();
		}

		public virtual DataS_Procent v_Stopa_B { get {return data_v_Stopa_B;} }
		public virtual DataS_Procent v_Stopa_P { get {return data_v_Stopa_P;} }

		/// <summary>
		/// Registers on a new FieldStack only the columns each link uses: link1 its
		/// StopaBil2/StopaPod2 rates, link10 its Pref rates, plus the two holders. Both
		/// constructors call it, so reflect is set once construction ends.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);

			tableKaPrefLink1.RegisterRok(reflect);
			tableKaPrefLink1.RegisterKRST(reflect);
			tableKaPrefLink1.RegisterNrInw(reflect);
			tableKaPrefLink1.RegisterStopaBil2(reflect);
			tableKaPrefLink1.RegisterStopaPod2(reflect);
			tableKaPrefLink10.RegisterRok(reflect);
			tableKaPrefLink10.RegisterKRST(reflect);
			tableKaPrefLink10.RegisterNrInw(reflect);
			tableKaPrefLink10.RegisterStopaBilPref(reflect);
			tableKaPrefLink10.RegisterStopaPodPref(reflect);
			data_v_Stopa_B.Register(reflect, "v-Stopa B");
			data_v_Stopa_P.Register(reflect, "v-Stopa P");
		}
		/// <summary>
		/// Clears dirty flags on both holders and both rows. RowLoadData calls it after every load,
		/// matched or not, so freshly read values start clean.
		/// </summary>
		private void ResetDirty() {
			v_Stopa_B.isDirty_S_Procent = false;
			v_Stopa_P.isDirty_S_Procent = false;
			tableKaPrefLink1.ResetDirty();
			tableKaPrefLink10.ResetDirty();
		}

		public static KaPref Provide(Przekazywanie parentControl) {
			return new KaPref(parentControl);
		}

		/// <summary>
		/// Swaps the rate pairs. For example, link1 StopaBil2 = 5 and link10 StopaBilPref = 3 end
		/// as 3 and 5. The holders must be filled first, because link1's values are overwritten
		/// next; without them one value would land in both rows.
		/// </summary>
		private void RowInitialize() {
			v_Stopa_B.S_Procent = tableKaPrefLink1.StopaBil2.S_Procent;
			v_Stopa_P.S_Procent = tableKaPrefLink1.StopaPod2.S_Procent;
			tableKaPrefLink1.StopaBil2.S_Procent = tableKaPrefLink10.StopaBilPref.S_Procent;
			tableKaPrefLink1.StopaPod2.S_Procent = tableKaPrefLink10.StopaPodPref.S_Procent;
			tableKaPrefLink10.StopaBilPref.S_Procent = v_Stopa_B.S_Procent;
			tableKaPrefLink10.StopaPodPref.S_Procent = v_Stopa_P.S_Procent;
		}

		private void RowContent() {
		}

		/// <summary>
		/// Both links query the same table with the same filter on Rok, KRST and NrInw through the
		/// @...Min parameters, and differ only in the rate columns they read.
		/// </summary>
		private void InitDatabase() {
			tableKaPrefLink1.SetFields("Rok,KRST,NrInw,StopaBil2,StopaPod2");
			tableKaPrefLink1.CreateTable();
			tableKaPrefLink1.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaPrefLink1.SetOrder(tableKaPrefLink1.GetKey(1, true));
			DataSource1tableKaPref = tableKaPrefLink1.GetSource();
			tableKaPrefLink10.SetFields("Rok,KRST,NrInw,StopaBilPref,StopaPodPref");
			tableKaPrefLink10.CreateTable();
			tableKaPrefLink10.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableKaPrefLink10.SetOrder(tableKaPrefLink10.GetKey(1, true));
			DataSource10tableKaPref = tableKaPrefLink10.GetSource();
		}

		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData returns true only when CurrentDataRow is -1, and that call sets it to 0.
			// The next call therefore ends the loop.
			for(int RowCounter = 0; RowLoadData(RowCounter); RowCounter++) {
				RowInitialize();
				RowContent();
				// The mode checks are separate ifs, so each flag that is set runs its own save.
				// Create, update and delete each Update link1 and Write link10, while select only
				// Writes link10.
				if(executionControl.IsCreateMode) {
					tableKaPrefLink1.Update();
					tableKaPrefLink10.Write();
				}
				if(executionControl.IsUpdateMode) {
					tableKaPrefLink1.Update();
					tableKaPrefLink10.Write();
				}
				if(executionControl.IsSelectMode) {
					tableKaPrefLink10.Write();
				}
				if(executionControl.IsDeleteMode) {
					tableKaPrefLink1.Update();
					tableKaPrefLink10.Write();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate runs while the control is still on FormStack.Stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
		}

		public virtual void CloseForm() {
		}

		/// <summary>
		/// DisableKeys stays true during loading and is reset to false on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool AllSourcedDataLoaded;
			bool loadAllSourcedDataFirst = true;
			if (executionControl.CurrentDataRow != -1) {
				if(loadAllSourcedDataFirst) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
			AllSourcedDataLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(AllSourcedDataLoaded)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Uses the year from tablePrzekazywanie for both links, but a different KRST/NrInw source
		/// for each. It always returns true, so a missing row never ends the loop.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			tableKaPrefLink1.ResetIdentity();
			tableKaPrefLink10.ResetIdentity();
			if(DataSource1tableKaPref != null) {
				DataSource1tableKaPref.AddQuery("RokMin", tableKaPrefLink1.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource1tableKaPref.AddQuery("RokMax", tableKaPrefLink1.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource1tableKaPref.AddQuery("KRSTMin", tableKaPrefLink1.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
				DataSource1tableKaPref.AddQuery("KRSTMax", tableKaPrefLink1.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
				DataSource1tableKaPref.AddQuery("NrInwMin", tableKaPrefLink1.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
				DataSource1tableKaPref.AddQuery("NrInwMax", tableKaPrefLink1.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
				DataSource1tableKaPref.ReinitSource();
			}
			if(DataSource1tableKaPref != null) {
				// Only row 0 is read. If nothing matches, link1 is zeroed and NrInw is emptied, so
				// after the swap link10 receives zero rates.
				if(DataSource1tableKaPref.HasRow(0)) {
					System.Data.DataRowView dataRow = DataSource1tableKaPref.ReadRow(0);
					tableKaPrefLink1.ReadIdentity(dataRow);
					tableKaPrefLink1.ReadRok(dataRow);
					tableKaPrefLink1.ReadKRST(dataRow);
					tableKaPrefLink1.ReadNrInw(dataRow);
					tableKaPrefLink1.ReadStopaBil2(dataRow);
					tableKaPrefLink1.ReadStopaPod2(dataRow);
				}
				else {
					tableKaPrefLink1.ResetIdentity();
					tableKaPrefLink1.Rok.Rok = 0;
					tableKaPrefLink1.KRST.KRST = 0;
					tableKaPrefLink1.NrInw.S_Indeks = "";
					tableKaPrefLink1.StopaBil2.S_Procent = 0m;
					tableKaPrefLink1.StopaPod2.S_Procent = 0m;
				}
			}
			if(DataSource10tableKaPref != null) {
				DataSource10tableKaPref.AddQuery("RokMin", tableKaPrefLink10.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource10tableKaPref.AddQuery("RokMax", tableKaPrefLink10.PrepareRok(parent.parent.tablePrzekazywanie.RokS.Rok));
				DataSource10tableKaPref.AddQuery("KRSTMin", tableKaPrefLink10.PrepareKRST(parent.parent.tableINFODOKLink113.KRST));
				DataSource10tableKaPref.AddQuery("KRSTMax", tableKaPrefLink10.PrepareKRST(parent.parent.tableINFODOKLink113.KRST));
				DataSource10tableKaPref.AddQuery("NrInwMin", tableKaPrefLink10.PrepareNrInw(parent.parent.tableINFODOKLink113.NrInw));
				DataSource10tableKaPref.AddQuery("NrInwMax", tableKaPrefLink10.PrepareNrInw(parent.parent.tableINFODOKLink113.NrInw));
				DataSource10tableKaPref.ReinitSource();
			}
			if(DataSource10tableKaPref != null) {
				if(DataSource10tableKaPref.HasRow(0)) {
					System.Data.DataRowView dataRow = DataSource10tableKaPref.ReadRow(0);
					tableKaPrefLink10.ReadIdentity(dataRow);
					tableKaPrefLink10.ReadRok(dataRow);
					tableKaPrefLink10.ReadKRST(dataRow);
					tableKaPrefLink10.ReadNrInw(dataRow);
					tableKaPrefLink10.ReadStopaBilPref(dataRow);
					tableKaPrefLink10.ReadStopaPodPref(dataRow);
				}
				else {
					// If nothing matches, link10 gets its lookup key and zero rates, so the Write
					// in Run carries a full key. Its Pref rates then take link1's values in the
					// swap.
					tableKaPrefLink10.ResetIdentity();
					tableKaPrefLink10.Rok.Rok = parent.parent.tablePrzekazywanie.RokS.Rok;
					tableKaPrefLink10.KRST.KRST = parent.parent.tableINFODOKLink113.KRST;
					tableKaPrefLink10.NrInw.S_Indeks = parent.parent.tableINFODOKLink113.NrInw;
					tableKaPrefLink10.StopaBilPref.S_Procent = 0m;
					tableKaPrefLink10.StopaPodPref.S_Procent = 0m;
				}
			}
			return true;
		}

		/// <summary>
		/// Handles no keys and returns false whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
