/*
 * Removes an asset's entries once deletion has been confirmed in Usun_1. Run pushes an 'M'
 * execution control and, before touching its own table, runs six subtasks in a fixed order
 * (KaOpis, DefKont, Sezon, Stawki, CzSklad, RozKosz). Each subtask gets this program as parent so
 * it can reach the PAR_ parameters. Run then copies the confirmation v_odp into vs_usun. Next it
 * loads the matching AMNKaSTra row for year, month, KRST and optional NrInw; in update mode it
 * updates that row and, when v_odp is true, deletes it. Terminate, CloseForm and ProcessKeys fan
 * out to every subtask that was created.
 */
namespace ZenteNor.P_Kartoteka_Edycja_V {
	using System;
	using KMPRuntime.Database;
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using RalsaDex;
	
	/// Program "Usuwanie" (P) is a program.
	public class Usuwanie {
		
		public ExecutionControl executionControl; 
		
		public FieldStack reflect; 
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Usun_1 parent; 
		
		/// <summary>
		/// Row buffer for the four key columns; DataInitialize fills it from the source or blanks
		/// it in create mode.
		/// </summary>
		public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra(); 
		
		public DataEngine DataSourcetableAMNKaSTra; 
		
		/// <summary>
		/// The subtask fields are assigned in TaskInitialize and stay null until Run reaches it,
		/// hence the null checks in every fan-out method.
		/// </summary>
		public KaOpis TaskKaOpis; 
		
		public DefKont TaskDefKont; 
		
		public Sezon TaskSezon; 
		
		public Stawki TaskStawki; 
		
		public CzSklad TaskCzSklad; 
		
		public RozKosz TaskRozKosz; 
		
		public Usuwanie() {
			RegisterFields();
		}
		
		public Usuwanie(Usun_1 parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields() {
			reflect = new FieldStack(this);
			tableAMNKaSTra.RegisterRok(reflect);
			tableAMNKaSTra.RegisterMiesiac(reflect);
			tableAMNKaSTra.RegisterKRST(reflect);
			tableAMNKaSTra.RegisterNrInw(reflect);
		}
		
		private void ResetDirty() {
			tableAMNKaSTra.ResetDirty();
		}
		
		/// This is the generic constructor dispatching constructors based on VeniceSpecificational Hints
		public static Usuwanie Provide(Usun_1 parentControl) {
			return new Usuwanie(parentControl);
		}
		
		/// Task initialization, invoked once per task
		private void TaskInitialize() {
			TaskKaOpis = KaOpis.Provide(this);
			TaskKaOpis.Run();
			TaskDefKont = DefKont.Provide(this);
			TaskDefKont.Run();
			TaskSezon = Sezon.Provide(this);
			TaskSezon.Run();
			TaskStawki = Stawki.Provide(this);
			TaskStawki.Run();
			TaskCzSklad = CzSklad.Provide(this);
			TaskCzSklad.Run();
			TaskRozKosz = RozKosz.Provide(this);
			TaskRozKosz.Run();
			// parent is Usun_1, its parent is PlusEdycja, and one step further is the holder of
			// vs_usun and the PAR_ values.
			parent.parent.parent.vs_usun = parent.v_odp;
		}
		
		private void InitDatabase() {
			this.executionControl.RestoreCurrentMode();
			tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw");
			tableAMNKaSTra.CreateTable();
			// Rok, Miesiac and KRST must match exactly; the NrInw test is switched off when
			// @NrInwMinOption is 1.
			tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			if (this.executionControl.IsCustomSort) {
				tableAMNKaSTra.SetOrder(this.executionControl.CustomSort);
			}
			else {
				tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(1, true));
			}
			DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
			if ((DataSourcetableAMNKaSTra != null)) {
				// parent.parent.parent is the object that Usun_1 reads as parent.parent and the
				// subtasks reach four levels up. This table, the subtasks and the document check
				// therefore all filter on the same parameters.
				DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.parent.PAR_Rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.parent.PAR_Rok.Rok));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.PAR_Mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(parent.parent.parent.PAR_Mc.Miesiac));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.parent.PAR_KRST.KRST));
				DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.parent.PAR_KRST.KRST));
				DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSourcetableAMNKaSTra.InitSource();
			}
		}
		
		/// Program "Usuwanie" (P) elementary component.
		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			TaskInitialize();
			InitDatabase();
			// RowLoadData refuses any load once CurrentDataRow is set, so at most row 0 is handled
			// here.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber = (RowNumber + 1)) {
				if (this.executionControl.IsCreateMode) {
					tableAMNKaSTra.Insert();
				}
				if (this.executionControl.IsUpdateMode) {
					tableAMNKaSTra.Update();
					// Update runs first, and the delete follows only when Usun_1 recorded a yes.
					// Usun_1 starts this Run only after v_odp became true, so on that path the row
					// is deleted.
					if ((parent.v_odp == true)) {
						tableAMNKaSTra.Delete();
					}
				}
				if (this.executionControl.IsDeleteMode) {
					tableAMNKaSTra.Delete();
				}
				this.executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		
		/// Program's Terminator
		public virtual void Terminate() {
			if ((TaskKaOpis != null)) {
				TaskKaOpis.Terminate();
			}
			if ((TaskDefKont != null)) {
				TaskDefKont.Terminate();
			}
			if ((TaskSezon != null)) {
				TaskSezon.Terminate();
			}
			if ((TaskStawki != null)) {
				TaskStawki.Terminate();
			}
			if ((TaskCzSklad != null)) {
				TaskCzSklad.Terminate();
			}
			if ((TaskRozKosz != null)) {
				TaskRozKosz.Terminate();
			}
		}
		
		/// Program's Closeform
		public virtual void CloseForm() {
			if ((TaskKaOpis != null)) {
				TaskKaOpis.CloseForm();
			}
			if ((TaskDefKont != null)) {
				TaskDefKont.CloseForm();
			}
			if ((TaskSezon != null)) {
				TaskSezon.CloseForm();
			}
			if ((TaskStawki != null)) {
				TaskStawki.CloseForm();
			}
			if ((TaskCzSklad != null)) {
				TaskCzSklad.CloseForm();
			}
			if ((TaskRozKosz != null)) {
				TaskRozKosz.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			// Any CurrentDataRow other than -1 stops loading before DataInitialize runs.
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
			if ((this.executionControl.IsCreateMode == false)) {
				tableAMNKaSTra.ResetIdentity();
				if ((DataSourcetableAMNKaSTra == null)) {
					return false;
				}
				if ((DataSourcetableAMNKaSTra.HasRow(RowNumber) == false)) {
					return false;
				}
				else {
					System.Data.DataRowView dataRow = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
					tableAMNKaSTra.ReadIdentity(dataRow);
					tableAMNKaSTra.ReadRok(dataRow);
					tableAMNKaSTra.ReadMiesiac(dataRow);
					tableAMNKaSTra.ReadKRST(dataRow);
					tableAMNKaSTra.ReadNrInw(dataRow);
				}
			}
			else {
				// Create mode reads nothing: the buffer is zeroed with an empty NrInw and success
				// is reported.
				tableAMNKaSTra.ResetIdentity();
				tableAMNKaSTra.Rok = 0;
				tableAMNKaSTra.Miesiac = 0;
				tableAMNKaSTra.KRST = 0;
				tableAMNKaSTra.NrInw = "";
			}
			return true;
		}
		
		/// Task level method to intercept keystrokes available for override if necessary
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// Keystrokes go to each created subtask in creation order; their results are ignored
			// and false is returned.
			if ((TaskKaOpis != null)) {
				TaskKaOpis.ProcessKeys(sendKeyBack);
			}
			if ((TaskDefKont != null)) {
				TaskDefKont.ProcessKeys(sendKeyBack);
			}
			if ((TaskSezon != null)) {
				TaskSezon.ProcessKeys(sendKeyBack);
			}
			if ((TaskStawki != null)) {
				TaskStawki.ProcessKeys(sendKeyBack);
			}
			if ((TaskCzSklad != null)) {
				TaskCzSklad.ProcessKeys(sendKeyBack);
			}
			if ((TaskRozKosz != null)) {
				TaskRozKosz.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
