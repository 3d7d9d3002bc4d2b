namespace ZenteNor.Wpisanie_rekordow_ODP 
{
	using System;
	using System.Data;

	/// <summary>
	///Opis modułu: AMor.Wpisanie_rekordow_ODP(LinkWrite_8)
	///Modul został wygenerowany automatycznie 2019-05-01 20:02:37
	///</summary>
	public class LinkWrite_8	{
		/// <summary>
		///Task execution control used for controling task workflow (For internal use)
		///</summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Tracks the eight key and reference fields of the depreciation write-off record
		/// registered in RegisterFields.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		///<summary>
		///Architekt "(None)" 2019-05-01 20:02:37
		///Parent field for back reference (For internal use)
		///</summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public ZenteNor.Wpisanie_rekordow_ODP.STYP parent;
		/// <summary>
		///Identification of database datasets (For internal use)
		///</summary>
		private KMPRuntime.Database.DataEngine DataSource0tablePK_Odpis;
		/// <summary>
		/// Holds the one depreciation write-off record that is either found or created for the
		/// current symbol.
		/// </summary>
		public RalsaDex.TablePK_Odpis tablePK_OdpisLink0 = new RalsaDex.TablePK_Odpis();

		///<summary>
		///Constructor
		///</summary>
		public LinkWrite_8() {
			///<summary>
			///Register fields for handle dirty mehanism (For internal use)
			///</summary>
			RegisterFields();
		}

		/// <summary>
		///Constructor for parent control (For internal use)
		///</summary>
		public LinkWrite_8(ZenteNor.Wpisanie_rekordow_ODP.STYP parentControl) {
			// Through parent.parent.parent.parent.parent this reaches the same ancestor that STYP
			// reaches in four steps.
			parent = parentControl;			///<summary>
			///Register fields for handle dirty mehanism (For internal use)
			///</summary>
			RegisterFields();		}

		/// <summary>
		///Used for reflect fields and reset isdirty for this task fields (For internal use)
		///</summary>
		private void RegisterFields(){			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Registration follows the column order given in InitDatabase's SetFields.
			tablePK_OdpisLink0.RegisterRok(reflect);
			tablePK_OdpisLink0.RegisterMies(reflect);
			tablePK_OdpisLink0.RegisterPrzedmiot(reflect);
			tablePK_OdpisLink0.RegisterStrKonta(reflect);
			tablePK_OdpisLink0.RegisterDodKlucz(reflect);
			tablePK_OdpisLink0.RegisterSyZak(reflect);
			tablePK_OdpisLink0.RegisterSyStan(reflect);
			tablePK_OdpisLink0.RegisterSySlow(reflect);
		}

		/// <summary>
		///Method for clear dirty from database fields in data set (For internal use)
		///</summary>
		private void ResetDirty(){
			// Clears the dirty flags after the lookup, so only the changes RowInitialize makes
			// count as edits.
			this.tablePK_OdpisLink0.ResetDirty();
		}

		/// <summary>
		///Gets a new instance of AMor.Wpisanie_rekordow_ODP.LinkWrite_8. (For internal use)
		///</summary>
		public static ZenteNor.Wpisanie_rekordow_ODP.LinkWrite_8 Provide(ZenteNor.Wpisanie_rekordow_ODP.STYP parentControl) {
			// A new instance per symbol row of STYP, so no record carries over from the previous
			// symbol.
			return new ZenteNor.Wpisanie_rekordow_ODP.LinkWrite_8(parentControl);
		}

		/// <summary>
		///Initializes all field and table for task with default values or set expressions for new row (For internal use)
		///</summary>
		private void RowInitialize() {
			//TO 'tablePK_Odpis.SyZak.SY_zakladu_Z | parent.parent.parent.parent.v_zaklad.SY_zakladu_Z'
			tablePK_OdpisLink0.SyZak.SY_zakladu_Z = parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z; 
			//TO 'tablePK_Odpis.SyStan.Konto_anal_ | parent.parent.parent.parent.v_stanowisko.Konto_anal_'
			tablePK_OdpisLink0.SyStan.Konto_anal_ = parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_; 
			//TO 'tablePK_Odpis.SySlow.SySlownik | parent.parent.parent.parent.v_symbol.SySlownik'
			tablePK_OdpisLink0.SySlow.SySlownik = parent.parent.parent.parent.parent.v_symbol.SySlownik; 
		}

		/// <summary>
		///Initializes database connections per one dataset with record set (For internal use)
		///</summary>
		private void InitDatabase() {
			//linkCopyFieldsTask
			tablePK_OdpisLink0.SetFields("Rok,Mies,Przedmiot,StrKonta,DodKlucz,SyZak,SyStan,SySlow");
			// Parameters are bound in DataInitialize on every call, because the symbol changes
			// from row to row.
			tablePK_OdpisLink0.CreateTable();
			//copyFieldsKeyFilter
			tablePK_OdpisLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (Przedmiot = @PrzedmiotMin) AND (StrKonta = @StrKontaMin) AND (DodKlucz = @DodKluczMin)");
			// The order matters only if the key matches more than one row.
			tablePK_OdpisLink0.SetOrder(tablePK_OdpisLink0.GetKey(1, true));
			DataSource0tablePK_Odpis = tablePK_OdpisLink0.GetSource();
		}

		/// <summary>
		///Task execution code placed here (For internal use)
		///</summary>
		public virtual void Run() {
			//taskAddToStack
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();

			// With @join true and DataInitialize always returning true, the body runs exactly once
			// per Run.
			for (int i = 0;RowLoadData(i);i++)
			{
				RowInitialize();
				// Write is called whatever the mode is. Whether it updates or inserts depends on
				// whether DataInitialize read an identity.
				if (executionControl.IsCreateMode) {
					tablePK_OdpisLink0.Write();
				}
				if (executionControl.IsUpdateMode) {
					tablePK_OdpisLink0.Write();
				}
				if (executionControl.IsSelectMode) {
					tablePK_OdpisLink0.Write();
				}
				if (executionControl.IsDeleteMode) {
					tablePK_OdpisLink0.Write();
				}
				// Lets the runtime process pending events after the write.
				executionControl.ApplicationEvents();
			}
			Terminate();
			// Removed from the stack only after the single pass is finished.
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}

		///<summary>
		///Terminate and clean all task fields, should not called manully (For internal use)
		///</summary>
		public virtual void Terminate() {
		}

		///<summary>
		///Force immediate close for opened forms, called when block fails and should not called manually (For internal use)
		///</summary>
		public virtual void CloseForm() {
		}

		/// <summary>
		///Loads data into row fields (For internal use)
		///</summary>
		public virtual bool RowLoadData(int RowNumber) {
			// Keys are blocked during the lookup and re-enabled on every return path.
			executionControl.DisableKeys = true;
			bool result;
			// A joined link: after the first load, CurrentDataRow is no longer -1, so the next
			// call returns false.
			bool @join = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (@join) {
					executionControl.DisableKeys = false;
					return false;
				}				
			}
			result = DataInitialize(RowNumber);
			// Setting this is what stops the loop in Run after one pass.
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
			// Cleared first, so a stale identity cannot make a new record look like an existing
			// one.
			tablePK_OdpisLink0.ResetIdentity();
			if (DataSource0tablePK_Odpis != null)
			{
				// Min and Max get the same value, which makes each bound an exact key match.
				DataSource0tablePK_Odpis.AddQuery("RokMin", tablePK_OdpisLink0.PrepareRok((decimal) parent.parent.parent.parent.parent.PAR_Rok.Rok));
				DataSource0tablePK_Odpis.AddQuery("RokMax", tablePK_OdpisLink0.PrepareRok((decimal) parent.parent.parent.parent.parent.PAR_Rok.Rok));
				DataSource0tablePK_Odpis.AddQuery("MiesMin", tablePK_OdpisLink0.PrepareMies((decimal) parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
				DataSource0tablePK_Odpis.AddQuery("MiesMax", tablePK_OdpisLink0.PrepareMies((decimal) parent.parent.parent.parent.parent.PAR_Mc.Miesiac));
				DataSource0tablePK_Odpis.AddQuery("PrzedmiotMin", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
				DataSource0tablePK_Odpis.AddQuery("PrzedmiotMax", tablePK_OdpisLink0.PreparePrzedmiot(parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot));
				DataSource0tablePK_Odpis.AddQuery("StrKontaMin", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
				DataSource0tablePK_Odpis.AddQuery("StrKontaMax", tablePK_OdpisLink0.PrepareStrKonta(parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa));
				// The key is the plant number formatted with "#3P0Z0", then the workstation
				// account formatted with "#7P0Z0", then the symbol. It must be built the same way
				// as on the create path below.
				DataSource0tablePK_Odpis.AddQuery("DodKluczMin", tablePK_OdpisLink0.PrepareDodKlucz(KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
				DataSource0tablePK_Odpis.AddQuery("DodKluczMax", tablePK_OdpisLink0.PrepareDodKlucz(KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik));
				// Re-queries with the parameters just bound for the current symbol.
				DataSource0tablePK_Odpis.ReinitSource();
			}

			if (DataSource0tablePK_Odpis != null) {
				// Only row 0 is used, since the key filter is meant to leave at most one.
				if (DataSource0tablePK_Odpis.HasRow(0)) {
					System.Data.DataRowView DataRow = DataSource0tablePK_Odpis.ReadRow(0);
					tablePK_OdpisLink0.ReadIdentity(DataRow);
					tablePK_OdpisLink0.ReadRok(DataRow);
					tablePK_OdpisLink0.ReadMies(DataRow);
					tablePK_OdpisLink0.ReadPrzedmiot(DataRow);
					tablePK_OdpisLink0.ReadStrKonta(DataRow);
					tablePK_OdpisLink0.ReadDodKlucz(DataRow);
					tablePK_OdpisLink0.ReadSyZak(DataRow);
					tablePK_OdpisLink0.ReadSyStan(DataRow);
					tablePK_OdpisLink0.ReadSySlow(DataRow);
				} else {
					// No match, so a new record is filled with exactly the key values that were
					// searched for, keeping it findable on the next run.
					tablePK_OdpisLink0.ResetIdentity();
					tablePK_OdpisLink0.Rok.Rok = parent.parent.parent.parent.parent.PAR_Rok.Rok;
					tablePK_OdpisLink0.Mies.Miesiac = parent.parent.parent.parent.parent.PAR_Mc.Miesiac;
					tablePK_OdpisLink0.Przedmiot = parent.parent.parent.parent.parent.tableParPKOdpis.Przedmiot;
					tablePK_OdpisLink0.StrKonta.Strona_Ksiegowa = parent.parent.parent.parent.parent.tableParPKOdpis.StrKonta.Strona_Ksiegowa;
					// Must match the DodKluczMin expression character for character.
					tablePK_OdpisLink0.DodKlucz = KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_zaklad.SY_zakladu_Z, "#3P0Z0") + KMPRuntime.Lang.Language.Str(parent.parent.parent.parent.parent.v_stanowisko.Konto_anal_, "#7P0Z0") + parent.parent.parent.parent.parent.v_symbol.SySlownik;
					// These zeros are overwritten by RowInitialize before Write.
					tablePK_OdpisLink0.SyZak.SY_zakladu_Z = 0;
					tablePK_OdpisLink0.SyStan.Konto_anal_ = 0;
					tablePK_OdpisLink0.SySlow.SySlownik = "";
				}
			}

			// Always true, even with no source, so Run makes exactly one pass.
			return true;
		}

		/// <summary>
		/// This link takes no keys.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			return false;
		}

	}
}
