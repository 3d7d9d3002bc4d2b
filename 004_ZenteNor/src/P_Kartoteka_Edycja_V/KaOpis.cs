/*
 * Handles the KaOpis rows for one asset and year, filtered by RokS, KRST and an optional NrInw
 * taken from the PAR_ values four parents up. Run pushes its execution control, builds the query,
 * then performs the mode's Insert, Update or Delete on the loaded row. Once CurrentDataRow has
 * been set to a row, RowLoadData refuses further loads. The program starts no subtasks, so
 * Terminate, CloseForm and ProcessKeys do nothing beyond returning.
 */
namespace ZenteNor.P_Kartoteka_Edycja_V {
	using System;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	/// Program "Koszt obsługi" (P) is a program.
	public class KaOpis {
		
		public ExecutionControl executionControl; 
		
		public FieldStack reflect; 
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Usuwanie parent; 
		
		/// <summary>
		/// Row buffer for the three key columns registered in RegisterFields and read in
		/// DataInitialize.
		/// </summary>
		public RalsaDex.TableKaOpis tableKaOpis = new RalsaDex.TableKaOpis(); 
		
		public DataEngine DataSourcetableKaOpis; 
		
		public KaOpis() {
			RegisterFields();
		}
		
		public KaOpis(Usuwanie parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields() {
			reflect = new FieldStack(this);
			tableKaOpis.RegisterRokS(reflect);
			tableKaOpis.RegisterKRST(reflect);
			tableKaOpis.RegisterNrInw(reflect);
		}
		
		private void ResetDirty() {
			tableKaOpis.ResetDirty();
		}
		
		/// This is the generic constructor dispatching constructors based on VeniceSpecificational Hints
		public static KaOpis Provide(Usuwanie parentControl) {
			return new KaOpis(parentControl);
		}
		
		private void InitDatabase() {
			this.executionControl.RestoreCurrentMode();
			tableKaOpis.SetFields("RokS,KRST,NrInw,SyZak,SyStan,SyMod");
			tableKaOpis.CreateTable();
			// RokS and KRST must match exactly; the NrInw test is skipped when @NrInwMinOption is
			// 1.
			tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			if (this.executionControl.IsCustomSort) {
				tableKaOpis.SetOrder(this.executionControl.CustomSort);
			}
			else {
				tableKaOpis.SetOrder(tableKaOpis.GetKey(1, true));
			}
			DataSourcetableKaOpis = tableKaOpis.GetSource();
			if ((DataSourcetableKaOpis != null)) {
				// RokS comes from PAR_Rok_S and KRST from PAR_KRST as query parameters; NrInw is
				// added with AddOption, the only column with an Option switch in the filter.
				DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS(parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableKaOpis.AddQuery("KRSTMin", tableKaOpis.PrepareKRST(parent.parent.parent.parent.PAR_KRST.KRST));
				DataSourcetableKaOpis.AddQuery("KRSTMax", tableKaOpis.PrepareKRST(parent.parent.parent.parent.PAR_KRST.KRST));
				DataSourcetableKaOpis.AddOption("NrInwMin", tableKaOpis.PrepareNrInw(parent.parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableKaOpis.AddOption("NrInwMax", tableKaOpis.PrepareNrInw(parent.parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableKaOpis.InitSource();
			}
		}
		
		/// Program "Koszt obsługi" (P) elementary component.<br/>
		/// -- Description: Usuwanie kosztu ogólnego<br/>
		/// -- ExecControl: 'D',true,true,true,true
		public virtual void Run() {
			this.executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			InitDatabase();
			// A missing row 0 ends the loop before any Insert, Update or Delete runs.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = (RowNumber + 1)) {
				if (this.executionControl.IsCreateMode) {
					tableKaOpis.Insert();
				}
				if (this.executionControl.IsUpdateMode) {
					tableKaOpis.Update();
				}
				if (this.executionControl.IsDeleteMode) {
					tableKaOpis.Delete();
				}
				this.executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		
		/// Program's Terminator
		public virtual void Terminate() {
		}
		
		/// Program's Closeform
		public virtual void CloseForm() {
		}
		
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			// Any value other than -1 ends loading at once. Trace: on the first call
			// CurrentDataRow is -1, row 0 loads and CurrentDataRow becomes 0; the next call then
			// finds 0 and returns false, unless it was set back to -1 in between.
			if ((this.executionControl.CurrentDataRow != -1)) {
				if (true) {
					executionControl.DisableKeys = false;
					return false;
				}
			}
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
			// Outside create mode the key columns come from row RowNumber of the source; a null
			// source or a missing row yields false.
			if ((this.executionControl.IsCreateMode == false)) {
				tableKaOpis.ResetIdentity();
				if ((DataSourcetableKaOpis == null)) {
					return false;
				}
				if ((DataSourcetableKaOpis.HasRow(RowNumber) == false)) {
					return false;
				}
				else {
					System.Data.DataRowView dataRow = DataSourcetableKaOpis.ReadRow(RowNumber);
					tableKaOpis.ReadIdentity(dataRow);
					tableKaOpis.ReadRokS(dataRow);
					tableKaOpis.ReadKRST(dataRow);
					tableKaOpis.ReadNrInw(dataRow);
				}
			}
			else {
				// In create mode the buffer is blanked (year and KRST 0, NrInw empty) and loading
				// counts as success.
				tableKaOpis.ResetIdentity();
				tableKaOpis.RokS.Rok = 0;
				tableKaOpis.KRST.KRST = 0;
				tableKaOpis.NrInw.S_Indeks = "";
			}
			return true;
		}
		
		/// Task level method to intercept keystrokes available for override if necessary
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}
	}
}
