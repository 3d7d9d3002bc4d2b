/*
 * For every INFODOK row with Rok 2018, finds the Konw2018 entry whose KRSTOld and NrInwOld equal
 * the row's KRST and NrInw. If there is one, those two fields are rewritten to KRSTNew and
 * NrInwNew before the row is inserted, updated or deleted. The flow matches CzSklaDok: Run builds
 * the ExecutionControl, InitDatabase prepares one source per table, then each pass loads a row,
 * applies the mapping and writes. Here KRST and NrInw are plain members of tableINFODOK with their
 * own change events, which rerun the lookup unless detached.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using RalsaDex;

namespace ZenteNor.ZmianaKRSTw2018
{
	public class InfoDok
	{
		//Environment variables
		public ExecutionControl executionControl;
		/// <summary>
		/// Created in RegisterFields; exposes Rok, KRST, NrInw, vJest and the four Konw2018 columns
		/// by name.
		/// </summary>
		public FieldStack reflect;
		
		//Constant of format vJest
		private const string format_vJest = "X";
		
		//Begin of user code - constructors
		
		// constructor
		public InfoDok()
		{
			RegisterFields();
		}
		//End of user code
		
		// constructor
		public InfoDok(ZmianaKRSTw2018 parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		
		[ParentProgram(false, true)]
		public ZmianaKRSTw2018 parent;


		// Tables used in the process

		public TableINFODOK tableINFODOK = new TableINFODOK();
		/// <summary>
		/// Carries the Konw2018 row found for the current INFODOK key, or zero and empty values
		/// after a failed lookup.
		/// </summary>
		public TableKonw2018 tableKonw2018Link5 = new TableKonw2018();

		//Field - properties and methods
		public virtual string FormatvJest
		{
			get {
				return format_vJest;
			}
		}

		public bool field_vJest;
		public bool isDirty_vJest;
		/// <summary>
		/// Equal assignments are ignored, so isDirty_vJest and eventUpdate_vJest react only when
		/// the match result actually flips.
		/// </summary>
		public virtual bool vJest
		{
			get {
				//Execute code
				return field_vJest;
				}
			set {
				if (field_vJest != value)
				{
					//Execute code
					field_vJest = value;
					isDirty_vJest = true;
					//Events
					if (eventUpdate_vJest != null)
					{
						eventUpdate_vJest(this, null);
					}
				}
			}
		}

		public string[] range_vJest = {"Tak", "Nie"};
		public virtual string vJest_String
		{
			get {
				
				// Returns "Tak" for a match and "Nie" otherwise; text written to the setter is
				// converted by Language.ValBool against range_vJest.
				if (vJest) return "Tak";
				if (!vJest) return "Nie";
				return "";
				
				
			}
			set {
				vJest = Language.ValBool(value, "X", range_vJest, false);
			}
		}

		public event EventHandler eventUpdate_vJest;

		//Hook: Binding database events
		private void Update_KRSTTableINFODOK(object sender, EventArgs e)
		{
			// Fires on KRST or NrInw changes made while handlers are attached, refreshing the link
			// fields for the new key.
			LoadTableRow5tableKonw2018();
		}
		
		private void Update_NrInwTableINFODOK(object sender, EventArgs e)
		{
			LoadTableRow5tableKonw2018();
		}
		
		//User code
		private void LoadTableRow5tableKonw2018()
		{
			// Binds the current KRST and NrInw to the Min and Max parameters and reruns the link
			// query; only the Min values appear in the filter.
			if (DataSource5tableKonw2018 != null)
			{
				DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableINFODOK.KRST));
				DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableINFODOK.KRST));
				DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableINFODOK.NrInw));
				DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableINFODOK.NrInw));
				DataSource5tableKonw2018.ReinitSource();
			}
			
			
			if (DataSource5tableKonw2018 != null)
			{
				// Reads just the first matching entry and sets vJest true. With none, the link
				// fields are reset to 0 and empty strings and vJest is set false.
				if (DataSource5tableKonw2018.HasRow(0))
				{
					System.Data.DataRowView row = DataSource5tableKonw2018.ReadRow(0);
					tableKonw2018Link5.ReadIdentity(row);
					tableKonw2018Link5.ReadKRSTOld(row);
					tableKonw2018Link5.ReadNrInwOld(row);
					tableKonw2018Link5.ReadKRSTNew(row);
					tableKonw2018Link5.ReadNrInwNew(row);
					vJest = true;
				}
				else
				{
					tableKonw2018Link5.ResetIdentity();
					tableKonw2018Link5.KRSTOld = 0;
					tableKonw2018Link5.NrInwOld = "";
					tableKonw2018Link5.KRSTNew = 0;
					tableKonw2018Link5.NrInwNew = "";
					vJest = false;
				}
			}
			
			
		}

		//Hook: Binding table events - associate
		private void RegisterUpdateHandlers()
		{
			// Here the events live on tableINFODOK itself rather than on sub-objects; each attach
			// is matched by a detach in UnregisterUpdateHandlers.
			tableINFODOK.eventUpdate_KRST += Update_KRSTTableINFODOK;
			tableINFODOK.eventUpdate_NrInw += Update_NrInwTableINFODOK;
		}

		private void UnregisterUpdateHandlers()
		{
			tableINFODOK.eventUpdate_KRST -= Update_KRSTTableINFODOK;
			tableINFODOK.eventUpdate_NrInw -= Update_NrInwTableINFODOK;
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableINFODOK.RegisterRok(reflect);
			tableINFODOK.RegisterKRST(reflect);
			tableINFODOK.RegisterNrInw(reflect);
			
			
			// Registers vJest with a getter, a property setter, a raw field setter that bypasses
			// dirty marking and the event, and a dirty-flag reader.
			reflect.Register("vJest", null, typeof(bool), delegate{return vJest;}, delegate(object val){vJest = (bool)val;}, delegate(object val){field_vJest = (bool)val;}, delegate{return isDirty_vJest;});
			tableKonw2018Link5.RegisterKRSTOld(reflect);
			tableKonw2018Link5.RegisterNrInwOld(reflect);
			tableKonw2018Link5.RegisterKRSTNew(reflect);
			tableKonw2018Link5.RegisterNrInwNew(reflect);
			
		}
		
		
		/// <summary>
		/// Called after every row load so the fresh row starts with no dirty fields.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_vJest = false;
			tableINFODOK.ResetDirty();
			tableKonw2018Link5.ResetDirty();
		}

		public static InfoDok Provide(ZmianaKRSTw2018 parentControl)
		{
			return new InfoDok(parentControl);
		}

		//User code
		private void RowInitialize()
		{
			UnregisterUpdateHandlers();
			// Detaching first keeps the KRST assignment from rerunning the lookup by the new key
			// and wiping NrInwNew before NrInw is copied from it.
			if (vJest) tableINFODOK.KRST = tableKonw2018Link5.KRSTNew;
			if (vJest) tableINFODOK.NrInw = tableKonw2018Link5.NrInwNew;
			RegisterUpdateHandlers();
		}
		
		public DataEngine DataSourcetableINFODOK;
		private DataEngine DataSource5tableKonw2018;
		

		
		//Hook: Database initialization for all rooms
		private void InitDatabase()
		{
			// Depends on executionControl, which Run creates before calling this.
			executionControl.RestoreCurrentMode();
			
			
			tableINFODOK.SetFields("Rok,KRST,NrInw,Mies,SyDok,NrDokumentu");
			tableINFODOK.CreateTable();
			tableINFODOK.SetWhereFilter("(Rok = @RokMin)");
			// Uses the execution control's custom sort when set; otherwise key 3 is used.
			tableINFODOK.SetOrder((executionControl.IsCustomSort) ? (executionControl.CustomSort) : (tableINFODOK.GetKey(3, true)));
			DataSourcetableINFODOK = tableINFODOK.GetSource();
			
			if (DataSourcetableINFODOK != null)
			{
				DataSourcetableINFODOK.AddQuery("RokMin", tableINFODOK.PrepareRok(2018));
				DataSourcetableINFODOK.AddQuery("RokMax", tableINFODOK.PrepareRok(2018));
				DataSourcetableINFODOK.InitSource();
			}
			
			tableKonw2018Link5.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
			tableKonw2018Link5.CreateTable();
			// The source is defined here but queried only during each lookup, after its parameters
			// are bound.
			tableKonw2018Link5.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
			tableKonw2018Link5.SetOrder(tableKonw2018Link5.GetKey(1, true));
			DataSource5tableKonw2018 = tableKonw2018Link5.GetSource();
			
		}
		
		//Method - main data entry
		public virtual void Run()
		{
			//Initial code
			executionControl = new ExecutionControl('M', true, true, true, true);
			//Tables
			RegisterUpdateHandlers();
			// The control is pushed before the database is set up and popped only after Terminate
			// has detached the handlers.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			
			//Execute code
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				//Before code
				RowInitialize();
				
				//Execute
				if (executionControl.IsCreateMode) {
					// In every mode, the Konw2018 row is passed to Update after the INFODOK
					// operation.
					tableINFODOK.Insert();
					tableKonw2018Link5.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableINFODOK.Update();
					tableKonw2018Link5.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableINFODOK.Delete();
					tableKonw2018Link5.Update();
				}
				
				//Events for current file
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
						
		//Terminate method
		public virtual void Terminate()
		{
			
			//Tables
			UnregisterUpdateHandlers();
		}
						
		//Method - dummy form event
		public virtual void CloseForm()
		{
		}

		//Method - row data loading
		public virtual bool RowLoadData(int RowNumber)
		{
			// Returns true only when DataInitialize succeeded and no Esc was polled; in both cases
			// dirty flags are reset and keys re-enabled before returning.
			executionControl.DisableKeys = true;
			bool success = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool breakCode = false;
			
			//checking for escape
			breakCode |= Keyboard.PoolEscKey();
			
			//Return value
			if (success && !breakCode)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// Handlers are off while row values are loaded, and every exit reattaches them.
			UnregisterUpdateHandlers();
			
			// Outside create mode, a missing source or row returns false and stops Run's loop. For
			// example, with three matching rows, RowNumber 3 ends it.
			if (!executionControl.IsCreateMode)
			{
				tableINFODOK.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				if (DataSourcetableINFODOK == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableINFODOK.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView row = DataSourcetableINFODOK.ReadRow(RowNumber);
				tableINFODOK.ReadIdentity(row);
				tableINFODOK.ReadRok(row);
				tableINFODOK.ReadKRST(row);
				tableINFODOK.ReadNrInw(row);
				if (DataSource5tableKonw2018 != null)
				{
					DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableINFODOK.KRST));
					DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableINFODOK.KRST));
					DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableINFODOK.NrInw));
					DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableINFODOK.NrInw));
					DataSource5tableKonw2018.ReinitSource();
				}
				if (DataSource5tableKonw2018 != null)
				{
					if (DataSource5tableKonw2018.HasRow(0))
					{
						System.Data.DataRowView row5 = DataSource5tableKonw2018.ReadRow(0);
						tableKonw2018Link5.ReadIdentity(row5);
						tableKonw2018Link5.ReadKRSTOld(row5);
						tableKonw2018Link5.ReadNrInwOld(row5);
						tableKonw2018Link5.ReadKRSTNew(row5);
						tableKonw2018Link5.ReadNrInwNew(row5);
						vJest = true;
					}
					else
					{
						tableKonw2018Link5.ResetIdentity();
						tableKonw2018Link5.KRSTOld = 0;
						tableKonw2018Link5.NrInwOld = "";
						tableKonw2018Link5.KRSTNew = 0;
						tableKonw2018Link5.NrInwNew = "";
						vJest = false;
					}
				}
			}
			else
			{
				// In create mode the key fields are zeroed and the lookup uses KRST 0 and an empty
				// NrInw. The method then returns true, so only Esc stops the loop.
				tableINFODOK.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				tableINFODOK.Rok.Rok = 0;
				tableINFODOK.KRST = 0;
				tableINFODOK.NrInw = "";
				
					if (DataSource5tableKonw2018 != null)
				{
					DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableINFODOK.KRST));
					DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableINFODOK.KRST));
					DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableINFODOK.NrInw));
					DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableINFODOK.NrInw));
					DataSource5tableKonw2018.ReinitSource();
				}
				if (DataSource5tableKonw2018 != null)
				{
					if (DataSource5tableKonw2018.HasRow(0))
					{
						System.Data.DataRowView row = DataSource5tableKonw2018.ReadRow(0);
						tableKonw2018Link5.ReadIdentity(row);
						tableKonw2018Link5.ReadKRSTOld(row);
						tableKonw2018Link5.ReadNrInwOld(row);
						tableKonw2018Link5.ReadKRSTNew(row);
						tableKonw2018Link5.ReadNrInwNew(row);
						vJest = true;
					}
					else
					{
						tableKonw2018Link5.ResetIdentity();
						tableKonw2018Link5.KRSTOld = 0;
						tableKonw2018Link5.NrInwOld = "";
						tableKonw2018Link5.KRSTNew = 0;
						tableKonw2018Link5.NrInwNew = "";
						vJest = false;
					}
				}
			}
			
			
			
			
			RegisterUpdateHandlers();
			return true;
		}

		/// <summary>
		/// Always reports the key as not processed.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		
	}
}
