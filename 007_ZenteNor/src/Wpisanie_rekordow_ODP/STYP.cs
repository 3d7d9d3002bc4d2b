namespace ZenteNor.Wpisanie_rekordow_ODP 
{
	using System;
	using System.Data;

	/// <summary>
	///Opis modułu: AMor.Wpisanie_rekordow_ODP(STYP)
	///Modul został wygenerowany automatycznie 2019-05-01 20:12:48
	///</summary>
	public class STYP	{
		/// <summary>
		///Task execution control used for controling task workflow (For internal use)
		///</summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Tracks the Rok and SyTyp fields registered in RegisterFields for dirty checking.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		///<summary>
		///Architekt "(None)" 2019-05-01 20:02:37
		///Parent field for back reference (For internal use)
		///</summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.Wpisanie_rekordow_ODP.Ustal_slownik_i_zapisz parent;
		/// <summary>
		///Identification of database datasets (For internal use)
		///</summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMSTyp;
		/// <summary>
		///Architekt "(None)" 2019-05-01 20:14:38
		///Child link for call and passing data to and from child task (For internal use)
		///</summary>
		public ZenteNor.Wpisanie_rekordow_ODP.LinkWrite_8 TaskLinkWrite_8;
		/// <summary>
		/// Holds the current row from the second symbol dictionary, which is read for the chosen
		/// year.
		/// </summary>
		public RalsaDex.TableAMSTyp tableAMSTyp = new RalsaDex.TableAMSTyp();

		///<summary>
		///Constructor
		///</summary>
		public STYP() {
			///<summary>
			///Register fields for handle dirty mehanism (For internal use)
			///</summary>
			RegisterFields();
		}

		/// <summary>
		///Constructor for parent control (For internal use)
		///</summary>
		public STYP(ZenteNor.Wpisanie_rekordow_ODP.Ustal_slownik_i_zapisz parentControl) {
			// Set before RowInitialize and InitDatabase, which read v_symbol and PAR_Rok_S through
			// this chain.
			parent = parentControl;			///<summary>
			///Register fields for handle dirty mehanism (For internal use)
			///</summary>
			RegisterFields();		}

		/// <summary>
		///Used for reflect fields and reset isdirty for this task fields (For internal use)
		///</summary>
		private void RegisterFields(){			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Only Rok and SyTyp are registered, matching the two columns selected in
			// InitDatabase.
			tableAMSTyp.RegisterRok(reflect);
			tableAMSTyp.RegisterSyTyp(reflect);
		}

		/// <summary>
		///Method for clear dirty from database fields in data set (For internal use)
		///</summary>
		private void ResetDirty(){
			// Called after each row is loaded, so the values read are not treated as edits.
			this.tableAMSTyp.ResetDirty();
		}

		/// <summary>
		///Gets a new instance of AMor.Wpisanie_rekordow_ODP.STYP. (For internal use)
		///</summary>
		public static ZenteNor.Wpisanie_rekordow_ODP.STYP Provide(ZenteNor.Wpisanie_rekordow_ODP.Ustal_slownik_i_zapisz parentControl) {
			// Each call builds a fresh task bound to the given parent.
			return new ZenteNor.Wpisanie_rekordow_ODP.STYP(parentControl);
		}

		/// <summary>
		///Initializes all field and table for task with default values or set expressions for new row (For internal use)
		///</summary>
		private void RowInitialize() {
			//TO 'parent.parent.v_symbol.SySlownik | tableAMSTyp.SyTyp'
			parent.parent.parent.parent.v_symbol.SySlownik = tableAMSTyp.SyTyp; 
			//linkCopyFieldsTask
			TaskLinkWrite_8 = LinkWrite_8.Provide(this);
			// Runs the find-or-create write for this symbol, one record per row of the dictionary.
			TaskLinkWrite_8.Run();
		}

		/// <summary>
		///Initializes database connections per one dataset with record set (For internal use)
		///</summary>
		private void InitDatabase() {
			// Restores the mode before the query is built and before the mode checks in Run and
			// DataInitialize.
			executionControl.RestoreCurrentMode();
			//selectQueryTask
			tableAMSTyp.SetFields("Rok,SyTyp");
			tableAMSTyp.CreateTable();
			// Only symbols of the year taken from PAR_Rok_S.Rok are listed.
			tableAMSTyp.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort, when set, decides the order in which the symbols are written.
			tableAMSTyp.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSTyp.GetKey(1, true));
			DataSourcetableAMSTyp = tableAMSTyp.GetSource();

			// With no source, DataInitialize returns false outside create mode and no symbol is
			// processed.
			if (DataSourcetableAMSTyp != null)
			{
				DataSourcetableAMSTyp.AddQuery("RokMin", tableAMSTyp.PrepareRok((decimal) parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableAMSTyp.AddQuery("RokMax", tableAMSTyp.PrepareRok((decimal) parent.parent.parent.parent.PAR_Rok_S.Rok));
				DataSourcetableAMSTyp.InitSource();
			}
		}

		/// <summary>
		///Task execution code placed here (For internal use)
		///</summary>
		public virtual void Run() {
			//taskAddToStack
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true); 
			// Pushed for the duration of the loop and removed at the end of Run.
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();

			// Outside create mode, the loop ends at the first row number the source does not have;
			// an empty year processes nothing.
			for (int i = 0;RowLoadData(i);i++)
			{
				// Runs after the row is loaded, so the current symbol is the one passed on to
				// LinkWrite_8.
				RowInitialize();
				if (executionControl.IsCreateMode) {
					tableAMSTyp.Insert();
				}
				if (executionControl.IsUpdateMode) {
					tableAMSTyp.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableAMSTyp.Delete();
				}
				// Lets the runtime process events between symbols.
				executionControl.ApplicationEvents();
			}
			Terminate();
			// Removed after Terminate, so the child link is finished while this control is still
			// on the stack.
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		///<summary>
		///Terminate and clean all task fields, should not called manully (For internal use)
		///</summary>
		public virtual void Terminate() {
			// The child exists only once at least one row has been processed.
			if (TaskLinkWrite_8 != null) {
				TaskLinkWrite_8.Terminate();
			}
		}

		///<summary>
		///Force immediate close for opened forms, called when block fails and should not called manually (For internal use)
		///</summary>
		public virtual void CloseForm() {
			// Null when no row was processed.
			if (TaskLinkWrite_8 != null) {
				TaskLinkWrite_8.CloseForm();
			}
		}

		/// <summary>
		///Loads data into row fields (For internal use)
		///</summary>
		public virtual bool RowLoadData(int RowNumber) {
			executionControl.DisableKeys = true;
			bool result;
			// With @join false every row of the result is visited.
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
				tableAMSTyp.ResetIdentity();
				if (DataSourcetableAMSTyp == null ) return false;
				if (DataSourcetableAMSTyp.HasRow(RowNumber) == false) return false;
				System.Data.DataRowView DataRow = DataSourcetableAMSTyp.ReadRow(RowNumber);
				tableAMSTyp.ReadIdentity(DataRow);
				tableAMSTyp.ReadRok(DataRow);
				tableAMSTyp.ReadSyTyp(DataRow);
			} else {
				tableAMSTyp.ResetIdentity();
				//Default 'tableAMSTyp.Rok | 0'
				tableAMSTyp.Rok = 0; 
				//Default 'tableAMSTyp.SyTyp | ""'
				tableAMSTyp.SyTyp = ""; 
			}
			// Create mode always reports a row.
			return true;
		}

		/// <summary>
		/// Keys are forwarded to the write link and never consumed here.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskLinkWrite_8 != null) {
				TaskLinkWrite_8.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}
}
