/*
 * Walks every 2018 row of the CzSklaDok table and, for each, looks up a Konw2018 entry whose
 * KRSTOld and NrInwOld equal the row's current KRST and NrInw. When an entry exists, the row's two
 * fields are replaced with its KRSTNew and NrInwNew before the row is written in the active mode.
 * Run creates the ExecutionControl and opens both data sources in InitDatabase. It then loops
 * RowLoadData, RowInitialize and the mode-specific write until no row is left or Esc is pressed.
 * vJest records whether the last lookup matched and gates the replacement. Change events on KRST
 * and NrInw rerun the lookup, so they are detached whenever the code itself assigns those fields.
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
	public class CzSklaDok
	{
		//Environment variables
		public ExecutionControl executionControl;
		/// <summary>
		/// Name-based registry of this instance's fields, built by RegisterFields in both
		/// constructors; it holds the main table's Rok, KRST and NrInw, vJest, and the four
		/// Konw2018 columns.
		/// </summary>
		public FieldStack reflect;
		
		//Constant of format vJest
		private const string format_vJest = "X";
		
		//Begin of user code - constructors
		
		// constructor
		public CzSklaDok()
		{
			RegisterFields();
		}
		//End of user code
		
		// constructor
		public CzSklaDok(ZmianaKRSTw2018 parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}
		
		[ParentProgram(false, true)]
		public ZmianaKRSTw2018 parent;


		// Tables used in the process

		public TableCzSklaDok tableCzSklaDok = new TableCzSklaDok();
		/// <summary>
		/// Holds at most the first Konw2018 row matched by the current KRST and NrInw pair, or
		/// zeros and empty strings when nothing matched.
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
		/// The setter acts only on a real change, so assigning true for two matched rows in a row
		/// marks dirty and raises eventUpdate_vJest only for the first.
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
				
				// Maps true to "Tak" and false to "Nie"; the setter hands text parsing to
				// Language.ValBool with the same range and format.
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
		private void Update_KRSTTableCzSklaDok(object sender, EventArgs e)
		{
			// Runs when KRST changes while handlers are attached, so the link fields always follow
			// the value just entered.
			LoadTableRow5tableKonw2018();
		}
		
		private void Update_NrInwTableCzSklaDok(object sender, EventArgs e)
		{
			LoadTableRow5tableKonw2018();
		}
		
		//User code
		private void LoadTableRow5tableKonw2018()
		{
			// Both Min and Max parameters get the row's KRST and NrInw, though the link filter
			// uses only the Min ones; ReinitSource reruns the query with them, so it must come
			// after the AddQuery calls.
			if (DataSource5tableKonw2018 != null)
			{
				DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableCzSklaDok.KRST.KRST));
				DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableCzSklaDok.KRST.KRST));
				DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableCzSklaDok.NrInw.S_Indeks));
				DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableCzSklaDok.NrInw.S_Indeks));
				DataSource5tableKonw2018.ReinitSource();
			}
			
			
			if (DataSource5tableKonw2018 != null)
			{
				// Only the first match at index 0 is read and any others are ignored. With no
				// match, the link fields are cleared and vJest becomes false, so nothing from the
				// previous lookup remains.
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
			// Attaches the lookup to KRST and NrInw changes; every code path that assigns those
			// fields itself detaches these first and reattaches them afterwards.
			tableCzSklaDok.KRST.eventUpdate_KRST += Update_KRSTTableCzSklaDok;
			tableCzSklaDok.NrInw.eventUpdate_S_Indeks += Update_NrInwTableCzSklaDok;
		}

		private void UnregisterUpdateHandlers()
		{
			tableCzSklaDok.KRST.eventUpdate_KRST -= Update_KRSTTableCzSklaDok;
			tableCzSklaDok.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableCzSklaDok;
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableCzSklaDok.RegisterRok(reflect);
			tableCzSklaDok.RegisterKRST(reflect);
			tableCzSklaDok.RegisterNrInw(reflect);
			
			
			// The delegates give the stack a read, a write through the property that marks dirty
			// and raises the event, a raw write to field_vJest that skips both, and the dirty
			// flag.
			reflect.Register("vJest", null, typeof(bool), delegate{return vJest;}, delegate(object val){vJest = (bool)val;}, delegate(object val){field_vJest = (bool)val;}, delegate{return isDirty_vJest;});
			tableKonw2018Link5.RegisterKRSTOld(reflect);
			tableKonw2018Link5.RegisterNrInwOld(reflect);
			tableKonw2018Link5.RegisterKRSTNew(reflect);
			tableKonw2018Link5.RegisterNrInwNew(reflect);
			
		}
		
		
		/// <summary>
		/// Clears change tracking on vJest and both tables; RowLoadData calls it after each load,
		/// so only changes made later count as dirty.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_vJest = false;
			tableCzSklaDok.ResetDirty();
			tableKonw2018Link5.ResetDirty();
		}

		public static CzSklaDok Provide(ZmianaKRSTw2018 parentControl)
		{
			return new CzSklaDok(parentControl);
		}

		//User code
		private void RowInitialize()
		{
			UnregisterUpdateHandlers();
			// Handlers are detached here, so setting KRST to KRSTNew does not rerun the lookup.
			// Otherwise the lookup would search by the new KRST, could set vJest false and blank
			// NrInwNew before NrInw is copied.
			if (vJest) tableCzSklaDok.KRST.KRST = tableKonw2018Link5.KRSTNew;
			if (vJest) tableCzSklaDok.NrInw.S_Indeks = tableKonw2018Link5.NrInwNew;
			RegisterUpdateHandlers();
		}
		
		public DataEngine DataSourcetableCzSklaDok;
		private DataEngine DataSource5tableKonw2018;
		

		
		//Hook: Database initialization for all rooms
		private void InitDatabase()
		{
			// RestoreCurrentMode and IsCustomSort read executionControl, so Run must create it
			// before this is called.
			executionControl.RestoreCurrentMode();
			
			
			tableCzSklaDok.SetFields("Rok,KRST,NrInw,Miesiac,SyDok,NrDok,NrCzSkl");
			tableCzSklaDok.CreateTable();
			// Only rows whose Rok equals @RokMin are read; both RokMin and RokMax are set to 2018
			// below.
			tableCzSklaDok.SetWhereFilter("(Rok = @RokMin)");
			// A custom sort set on the execution control replaces the default key order.
			tableCzSklaDok.SetOrder((executionControl.IsCustomSort) ? (executionControl.CustomSort) : (tableCzSklaDok.GetKey(4, true)));
			DataSourcetableCzSklaDok = tableCzSklaDok.GetSource();
			
			if (DataSourcetableCzSklaDok != null)
			{
				DataSourcetableCzSklaDok.AddQuery("RokMin", tableCzSklaDok.PrepareRok(2018));
				DataSourcetableCzSklaDok.AddQuery("RokMax", tableCzSklaDok.PrepareRok(2018));
				DataSourcetableCzSklaDok.InitSource();
			}
			
			tableKonw2018Link5.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
			tableKonw2018Link5.CreateTable();
			// The link source is only defined here; its parameters are filled and its query run on
			// each lookup through ReinitSource.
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
			// Pushed before InitDatabase and removed only after Terminate, so the control stays on
			// FormStack for the whole row loop.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			
			//Execute code
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				//Before code
				RowInitialize();
				
				//Execute
				if (executionControl.IsCreateMode) {
					// In each mode the Konw2018 row is passed to Update, whether or not the lookup
					// matched.
					tableCzSklaDok.Insert();
					tableKonw2018Link5.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableCzSklaDok.Update();
					tableKonw2018Link5.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableCzSklaDok.Delete();
					tableKonw2018Link5.Update();
				}
				
				//Events for current file
				executionControl.ApplicationEvents();
			}
			// Detaches the lookup handlers before the control leaves FormStack.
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
			// Keys stay disabled while the row is read, and both exit paths clear dirty flags and
			// re-enable them. The loop goes on only when a row was read and PoolEscKey saw no Esc;
			// for example, a missing row 5 ends Run after rows 0 to 4.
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
			// Handlers stay detached for the whole read, so loading KRST and NrInw from the row
			// does not run the lookup twice; every return path reattaches them.
			UnregisterUpdateHandlers();
			
			// Outside create mode the row comes from the 2018 source at RowNumber, and returning
			// false for a missing source or row is what ends the Run loop.
			if (!executionControl.IsCreateMode)
			{
				tableCzSklaDok.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				if (DataSourcetableCzSklaDok == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableCzSklaDok.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				System.Data.DataRowView row = DataSourcetableCzSklaDok.ReadRow(RowNumber);
				tableCzSklaDok.ReadIdentity(row);
				tableCzSklaDok.ReadRok(row);
				tableCzSklaDok.ReadKRST(row);
				tableCzSklaDok.ReadNrInw(row);
				if (DataSource5tableKonw2018 != null)
				{
					DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableCzSklaDok.KRST.KRST));
					DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableCzSklaDok.KRST.KRST));
					DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableCzSklaDok.NrInw.S_Indeks));
					DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableCzSklaDok.NrInw.S_Indeks));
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
				// In create mode no row is read. The key fields are zeroed, the lookup runs with
				// KRST 0 and an empty NrInw, and the method returns true, so the loop ends only
				// through Esc.
				tableCzSklaDok.ResetIdentity();
				tableKonw2018Link5.ResetIdentity();
				tableCzSklaDok.Rok.Rok = 0;
				tableCzSklaDok.KRST.KRST = 0;
				tableCzSklaDok.NrInw.S_Indeks = "";
				
					if (DataSource5tableKonw2018 != null)
				{
					DataSource5tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link5.PrepareKRSTOld(tableCzSklaDok.KRST.KRST));
					DataSource5tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link5.PrepareKRSTOld(tableCzSklaDok.KRST.KRST));
					DataSource5tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link5.PrepareNrInwOld(tableCzSklaDok.NrInw.S_Indeks));
					DataSource5tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link5.PrepareNrInwOld(tableCzSklaDok.NrInw.S_Indeks));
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
		/// Reports that no key was handled.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		
	}
}
