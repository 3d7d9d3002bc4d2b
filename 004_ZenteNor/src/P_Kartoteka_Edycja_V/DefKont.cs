/*
 * Deletes or edits the DefKontMPK rows for one asset, chosen by the KRST and optional NrInw
 * parameters held four parent levels up. Run pushes an execution control onto FormStack and builds
 * the filtered query in InitDatabase. It then loops RowLoadData, which copies each row into
 * tableDefKontMPK. After each load it runs a DefZdarz subtask and applies the Insert, Update or
 * Delete that the control's mode selects. Terminate, CloseForm and ProcessKeys pass on to that
 * subtask when one exists.
 */
namespace ZenteNor.P_Kartoteka_Edycja_V {
	using System;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	/// Program "Definicja kont" (P) is a program.
	public class DefKont {
		
		public ExecutionControl executionControl; 
		
		public FieldStack reflect; 
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Usuwanie parent; 
		
		/// <summary>
		/// Row buffer: RegisterFields exposes its five columns through reflect, and DataInitialize
		/// fills them for each row.
		/// </summary>
		public RalsaDex.TableDefKontMPK tableDefKontMPK = new RalsaDex.TableDefKontMPK(); 
		
		public DataEngine DataSourcetableDefKontMPK; 
		
		public DefZdarz TaskDefZdarz; 
		
		public DefKont() {
			RegisterFields();
		}
		
		public DefKont(Usuwanie parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields() {
			reflect = new FieldStack(this);
			tableDefKontMPK.RegisterKRST(reflect);
			tableDefKontMPK.RegisterNrInw(reflect);
			tableDefKontMPK.RegisterRok(reflect);
			tableDefKontMPK.RegisterMies(reflect);
			tableDefKontMPK.RegisterNrKol(reflect);
		}
		
		private void ResetDirty() {
			tableDefKontMPK.ResetDirty();
		}
		
		/// This is the generic constructor dispatching constructors based on VeniceSpecificational Hints
		public static DefKont Provide(Usuwanie parentControl) {
			return new DefKont(parentControl);
		}
		
		private void RowInitialize() {
			// A fresh DefZdarz is created for every row and overwrites TaskDefZdarz, so Terminate,
			// CloseForm and ProcessKeys reach only the one made for the last row.
			TaskDefZdarz = DefZdarz.Provide(this);
			TaskDefZdarz.Run();
		}
		
		private void InitDatabase() {
			this.executionControl.RestoreCurrentMode();
			tableDefKontMPK.SetFields("KRST,NrInw,Rok,Mies,NrKol");
			tableDefKontMPK.CreateTable();
			// When @NrInwMinOption is 1 the NrInw test drops out and every row for the KRST
			// matches; otherwise NrInw must equal @NrInwMin.
			tableDefKontMPK.SetWhereFilter("(KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			if (this.executionControl.IsCustomSort) {
				tableDefKontMPK.SetOrder(this.executionControl.CustomSort);
			}
			else {
				tableDefKontMPK.SetOrder(tableDefKontMPK.GetKey(3, true));
			}
			DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
			if ((DataSourcetableDefKontMPK != null)) {
				// The chain climbs Usuwanie, Usun_1 and PlusEdycja to the object holding the PAR_
				// values. KRST is added with AddQuery, while NrInw below is added with AddOption;
				// NrInw is the only column with an Option switch in the filter.
				DataSourcetableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPK.PrepareKRST(parent.parent.parent.parent.PAR_KRST.KRST));
				DataSourcetableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPK.PrepareKRST(parent.parent.parent.parent.PAR_KRST.KRST));
				DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(parent.parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(parent.parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableDefKontMPK.InitSource();
			}
		}
		
		/// Program "Definicja kont" (P) elementary component.<br/>
		/// -- Description: Usuwanie definicji poleceń plus<br/>
		/// -- ExecControl: 'D',true,true,true,true
		public virtual void Run() {
			this.executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			InitDatabase();
			// RowNumber counts 0, 1, 2 and so on, and the loop ends on the first RowLoadData that
			// returns false.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = (RowNumber + 1)) {
				RowInitialize();
				if (this.executionControl.IsCreateMode) {
					tableDefKontMPK.Insert();
				}
				if (this.executionControl.IsUpdateMode) {
					tableDefKontMPK.Update();
				}
				if (this.executionControl.IsDeleteMode) {
					tableDefKontMPK.Delete();
				}
				this.executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		
		/// Program's Terminator
		public virtual void Terminate() {
			if ((TaskDefZdarz != null)) {
				TaskDefZdarz.Terminate();
			}
		}
		
		/// Program's Closeform
		public virtual void CloseForm() {
			if ((TaskDefZdarz != null)) {
				TaskDefZdarz.CloseForm();
			}
		}
		
		/// <summary>
		/// Keys stay disabled while the row loads and are re-enabled on both outcomes.
		/// CurrentDataRow is set to RowNumber even when no row was found. Dirty flags are cleared
		/// so a freshly read row does not count as changed. There is no CurrentDataRow guard here,
		/// so more than one row can be processed.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			this.executionControl.DisableKeys = true;
			bool success = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (success) {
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
		
		private bool DataInitialize(int RowNumber) {
			// Outside create mode the row comes from the data source; a null source or a RowNumber
			// past the end gives false, which ends Run's loop.
			if ((this.executionControl.IsCreateMode == false)) {
				tableDefKontMPK.ResetIdentity();
				if ((DataSourcetableDefKontMPK == null)) {
					return false;
				}
				if ((DataSourcetableDefKontMPK.HasRow(RowNumber) == false)) {
					return false;
				}
				else {
					System.Data.DataRowView dataRow = DataSourcetableDefKontMPK.ReadRow(RowNumber);
					tableDefKontMPK.ReadIdentity(dataRow);
					tableDefKontMPK.ReadKRST(dataRow);
					tableDefKontMPK.ReadNrInw(dataRow);
					tableDefKontMPK.ReadRok(dataRow);
					tableDefKontMPK.ReadMies(dataRow);
					tableDefKontMPK.ReadNrKol(dataRow);
				}
			}
			else {
				// In create mode nothing is read: the buffer is blanked to zeros with an empty
				// NrInw, and success is reported.
				tableDefKontMPK.ResetIdentity();
				tableDefKontMPK.KRST.KRST = 0;
				tableDefKontMPK.NrInw.S_Indeks = "";
				tableDefKontMPK.Rok.Rok = 0;
				tableDefKontMPK.Mies.Miesiac = 0;
				tableDefKontMPK.NrKol.Numer = 0;
			}
			return true;
		}
		
		/// Task level method to intercept keystrokes available for override if necessary
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if ((TaskDefZdarz != null)) {
				TaskDefZdarz.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
