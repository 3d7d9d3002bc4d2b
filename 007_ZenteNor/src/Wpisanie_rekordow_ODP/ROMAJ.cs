namespace ZenteNor.Wpisanie_rekordow_ODP 
{
	using System;
	using System.Data;

	/// <summary>
	///Opis modułu: AMor.Wpisanie_rekordow_ODP(ROMAJ)
	///Modul został wygenerowany automatycznie 2019-05-01 20:08:16
	///</summary>
	public class ROMAJ	{
		/// <summary>
		///Task execution control used for controling task workflow (For internal use)
		///</summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Holds the fields registered in RegisterFields, so ResetDirty and the runtime can track
		/// which of them changed.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		///<summary>
		///Architekt "(None)" 2019-05-01 19:42:18
		///Parent field for back reference (For internal use)
		///</summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.Wpisanie_rekordow_ODP.Ustal_slownik_i_zapisz parent;
		/// <summary>
		///Identification of database datasets (For internal use)
		///</summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMRoMaj;
		/// <summary>
		///Architekt "(None)" 2019-05-01 19:43:21
		///Child link for call and passing data to and from child task (For internal use)
		///</summary>
		public ZenteNor.Wpisanie_rekordow_ODP.LinkWrite_7 TaskLinkWrite_7;
		public RalsaDex.TableAMRoMaj tableAMRoMaj = new RalsaDex.TableAMRoMaj();

		///<summary>
		///Constructor
		///</summary>
		public ROMAJ() {
			///<summary>
			///Register fields for handle dirty mehanism (For internal use)
			///</summary>
			RegisterFields();
		}

		/// <summary>
		///Constructor for parent control (For internal use)
		///</summary>
		public ROMAJ(ZenteNor.Wpisanie_rekordow_ODP.Ustal_slownik_i_zapisz parentControl) {
			// The parent must be set before any row runs, because RowInitialize and InitDatabase
			// reach the year and the symbol through parent.parent.parent.parent.
			parent = parentControl;			///<summary>
			///Register fields for handle dirty mehanism (For internal use)
			///</summary>
			RegisterFields();		}

		/// <summary>
		///Used for reflect fields and reset isdirty for this task fields (For internal use)
		///</summary>
		private void RegisterFields(){			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Only Rok and SyRoMaj are registered, matching the two columns selected in
			// InitDatabase.
			tableAMRoMaj.RegisterRok(reflect);
			tableAMRoMaj.RegisterSyRoMaj(reflect);
		}

		/// <summary>
		///Method for clear dirty from database fields in data set (For internal use)
		///</summary>
		private void ResetDirty(){
			// Called after every row load, so the values just read do not count as edits.
			this.tableAMRoMaj.ResetDirty();
		}

		/// <summary>
		///Gets a new instance of AMor.Wpisanie_rekordow_ODP.ROMAJ. (For internal use)
		///</summary>
		public static ZenteNor.Wpisanie_rekordow_ODP.ROMAJ Provide(ZenteNor.Wpisanie_rekordow_ODP.Ustal_slownik_i_zapisz parentControl) {
			// Each call builds a fresh task bound to the given parent, so no row state is carried
			// over from an earlier run.
			return new ZenteNor.Wpisanie_rekordow_ODP.ROMAJ(parentControl);
		}

		/// <summary>
		///Initializes all field and table for task with default values or set expressions for new row (For internal use)
		///</summary>
		private void RowInitialize() {
			//TO 'parent.parent.v_symbol.SySlownik | tableAMRoMaj.SyRoMaj'
			parent.parent.parent.parent.v_symbol.SySlownik = tableAMRoMaj.SyRoMaj; 
			//linkCopyFieldsTask
			TaskLinkWrite_7 = LinkWrite_7.Provide(this);
			// The symbol has to be copied into v_symbol.SySlownik before this child runs, because
			// LinkWrite_7 builds its DodKlucz lookup key from that value.
			TaskLinkWrite_7.Run();
		}

		/// <summary>
		///Initializes database connections per one dataset with record set (For internal use)
		///</summary>
		private void InitDatabase() {
			// Restores the mode before the query is built, so the mode checks in Run and
			// DataInitialize see the restored mode.
			executionControl.RestoreCurrentMode();
			//selectQueryTask
			tableAMRoMaj.SetFields("Rok,SyRoMaj");
			tableAMRoMaj.CreateTable();
			// Only symbols of the chosen year are listed; the @RokMin parameter is supplied below
			// from PAR_Rok_S.Rok.
			tableAMRoMaj.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort, when one is set, replaces the table's first key, and this changes the
			// order in which symbols are written.
			tableAMRoMaj.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRoMaj.GetKey(1, true));
			DataSourcetableAMRoMaj = tableAMRoMaj.GetSource();

			// With no source, no query is prepared, and DataInitialize returns false outside
			// create mode, so the loop in Run does not execute.
			if (DataSourcetableAMRoMaj != null)
			{
				// The year is cast to decimal because PrepareRok takes a decimal parameter.
				DataSourcetableAMRoMaj.AddQuery("RokMin", tableAMRoMaj.PrepareRok((decimal) parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableAMRoMaj.AddQuery("RokMax", tableAMRoMaj.PrepareRok((decimal) parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableAMRoMaj.InitSource();
			}
		}

		/// <summary>
		///Task execution code placed here (For internal use)
		///</summary>
		public virtual void Run() {
			//taskAddToStack
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true); 
			// Pushed here and removed at the end of Run, so this control stays on the stack for
			// the whole row loop.
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();

			// Outside create mode, the loop stops at the first row number for which the source has
			// no row; an empty result means no symbol is processed.
			for (int i = 0;RowLoadData(i);i++)
			{
				// RowInitialize runs after the row is loaded, so the symbol it passes on belongs
				// to the current row.
				RowInitialize();
				if (executionControl.IsCreateMode) {
					tableAMRoMaj.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableAMRoMaj.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMRoMaj.Delete();
				}
				// Lets the runtime handle pending events between rows of a possibly long loop.
				executionControl.ApplicationEvents();
			}
			Terminate();
			// Removal comes after Terminate, so the child links are finished while this control is
			// still on the stack.
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		///<summary>
		///Terminate and clean all task fields, should not called manully (For internal use)
		///</summary>
		public virtual void Terminate() {
			// The child exists only once RowInitialize has run, so with no rows it is still null
			// here.
			if (TaskLinkWrite_7 != null) {
				TaskLinkWrite_7.Terminate();
			}
		}

		///<summary>
		///Force immediate close for opened forms, called when block fails and should not called manually (For internal use)
		///</summary>
		public virtual void CloseForm() {
			// Null when no row was processed.
			if (TaskLinkWrite_7 != null) {
				TaskLinkWrite_7.CloseForm();
			}
		}

		/// <summary>
		///Loads data into row fields (For internal use)
		///</summary>
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while the row is loaded and are re-enabled on every exit path.
			executionControl.DisableKeys = true;
			bool result;
			// With @join false the early exit below never fires, so every row of the result is
			// visited.
			bool @join = false;
			if (executionControl.CurrentDataRow != -1)
			{
				if (@join) {
					executionControl.DisableKeys = false;
					return false;
				}				
			}
			result = DataInitialize(RowNumber);
			// The row number is stored even when loading fails.
			executionControl.CurrentDataRow = RowNumber;
			if (result) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;			
			return false;
		}

		/// <summary>
		///Initialize database (For internal use)
		///</summary>
		private bool DataInitialize(int RowNumber) {
			// In create mode nothing is read; the row starts from the defaults instead.
			if (!executionControl.IsCreateMode) {
				tableAMRoMaj.ResetIdentity();
				if (DataSourcetableAMRoMaj == null ) return false;
				if (DataSourcetableAMRoMaj.HasRow(RowNumber) == false) return false;
				System.Data.DataRowView DataRow = DataSourcetableAMRoMaj.ReadRow(RowNumber);
				tableAMRoMaj.ReadIdentity(DataRow);
				tableAMRoMaj.ReadRok(DataRow);
				tableAMRoMaj.ReadSyRoMaj(DataRow);
			} else {
				tableAMRoMaj.ResetIdentity();
				//Default 'tableAMRoMaj.Rok | 0'
				tableAMRoMaj.Rok = 0; 
				//Default 'tableAMRoMaj.SyRoMaj | ""'
				tableAMRoMaj.SyRoMaj = ""; 
			}
			// Create mode always reports a row.
			return true;
		}

		/// <summary>
		/// Keys are forwarded to the write link and never consumed here.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskLinkWrite_7 != null) {
				TaskLinkWrite_7.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}
}
