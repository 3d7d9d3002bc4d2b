/*
 * Two row-loop operations on the operation-type table. Zapisz writes one record keyed by year,
 * symbol and kind, using values held by its Edycja parent. Usun walks the records matching its
 * ObslugaWykazu parent's selection, checks access rights, runs SDok and asks for confirmation
 * before deleting. Both work the same way: the constructor registers table columns on a
 * FieldStack, and Run pushes an ExecutionControl onto FormStack.Stack, prepares the data source
 * and calls RowLoadData with 0, 1, 2… until it returns false. Each pass acts on the mode flags,
 * then Terminate runs and the control is removed from the stack.
 */
#region VBConversions Note - Code is formatted differently to indicate that project was upgraded

using System;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using Flow = KMPRuntime.Flow;
using Attribute = KMPRuntime.Attribute;
using ZenteNor.Const;
using KMPRuntime.Flow;
using KMPRuntime.Database;

#endregion

namespace ZenteNor.RodzajeOperacji
{

	// *********************************************************************
	// Zapisz
	// *********************************************************************
	public class Zapisz
	{

		/// <summary>
		/// Created anew by each Run call, so RowLoadData and the mode checks need Run to have set
		/// it first. Its mode flags pick the write branches, and its CurrentDataRow decides when
		/// the loop stops.
		/// </summary>
		public ExecutionControl executionControl;
		
		/// <summary>
		/// Built over this instance in RegisterFields. Only the six table columns are registered on
		/// it here.
		/// </summary>
		public FieldStack reflect;


		/// <summary>
		/// Set only by the constructor taking an Edycja. RowFinalize and DataInitialize dereference
		/// parent and parent.parent.parent, so Run needs an instance made through that constructor
		/// or Provide.
		/// </summary>
		[Attribute.ParentProgram(false, true)
		] public Edycja parent;

		// *******************************************************************
		// --- Data file: (Link=Rok) ---

		public RalsaDex.TableSOperacji tableSOperacjiLink0 = new RalsaDex.TableSOperacji();
		
		/// <summary>
		/// Obtained in InitDatabase and given new parameters on every DataInitialize call. It is
		/// cleared in Terminate. When it is null, DataInitialize skips both the query and the
		/// loading of fields.
		/// </summary>
		private DataEngine DataSource0tableSOperacji;


		// *************************************************************************
		// 			ENTRY POINT (constructor)
		// *************************************************************************
		public Zapisz()
		{
			// --- register Stack fields
			RegisterFields();
		}
		
		// *************************************************************************
		// 			ENTRY POINT (constructor)
		// *************************************************************************
		
		public Zapisz(Edycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		// *************************************************************************
		// RegisterFields				(internal use only)
		// *************************************************************************
		
		private void RegisterFields()
		{
			// The FieldStack has to exist before the Register calls below add the columns to it.
			reflect = new FieldStack((object) this, false);
			
			tableSOperacjiLink0.RegisterRok(reflect);
			
			tableSOperacjiLink0.RegisterSyOper(reflect);
			tableSOperacjiLink0.RegisterNaOper(reflect);
			tableSOperacjiLink0.RegisterRodzOper(reflect);
			tableSOperacjiLink0.RegisterOpis1(reflect);
			tableSOperacjiLink0.RegisterOpis2(reflect);
		}
		
		// *************************************************************************
		// ResetDirty					(internal use only)
		// *************************************************************************
		
		private void ResetDirty()
		{
			// Called by RowLoadData on both the continue path and the stop path, right after the
			// data for the pass is prepared.
			tableSOperacjiLink0.ResetDirty();
		}
		
		// *************************************************************************
		// 			PrepareObjectsFactory (entry point)
		// *************************************************************************
		
		public static Zapisz Provide(Edycja parentControl)
		{
			// Factory used instead of the constructor; it always supplies the parent, so parent is
			// set before Run.
			return new Zapisz(parentControl);
		}
		
		// *******************************************************************
		// Row variables finalization (code)
		
		private void RowFinalize()
		{
			// Only the name and the two descriptions are copied from the parent just before the
			// write. The key columns Rok, SyOper and RodzOper were already set by DataInitialize
			// from the same parent values, either read back from a matching row or assigned
			// directly.
			tableSOperacjiLink0.NaOper.nazwa_1 = parent.v_NaOper ;
			tableSOperacjiLink0.Opis1.S_Opis = parent.v_Opis_1;
			tableSOperacjiLink0.Opis2.S_Opis = parent.v_Opis_2;
		}
		
		// *******************************************************************
		//  Initialize database
		
		private void InitDatabase()
		{
			
			// data file tableSOperacji
			tableSOperacjiLink0.SetFields("Rok,SyOper,NaOper,RodzOper,Opis1,Opis2");
			// The columns created match the list passed to SetFields above.
			tableSOperacjiLink0.CreateTable();
			// The filter uses only the Min parameters, which DataInitialize supplies through
			// AddQuery before each ReinitSource. The source therefore holds the rows whose year,
			// symbol and kind all equal the parent's current values.
			tableSOperacjiLink0.SetWhereFilter("(Rok = @RokMin) AND (SyOper = @SyOperMin) AND (RodzOper = @RodzOperMin)");
			tableSOperacjiLink0.SetOrder(tableSOperacjiLink0.GetKey(1, true));
			// InitDatabase only obtains the source; it is given its parameters and initialized
			// later, in DataInitialize.
			DataSource0tableSOperacji = tableSOperacjiLink0.GetSource();
		}
		
		// *************************************************************************
		// 			Run           (entry point)
		// *************************************************************************
		
		public virtual void Run()
		{
			// Parameters execution control
			
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The control stays on the global stack through the loop and through Terminate, and is
			// removed only after Terminate returns.
			FormStack.Stack.Add(executionControl);
			
			InitDatabase();

			// ... Start the main loop
			for (int i = 0; RowLoadData(i); i++)
			{
				// With i starting at 0: if CurrentDataRow is -1 on the first call, DataInitialize
				// runs, sets the row to 0 and the body runs once. On i = 1 CurrentDataRow is 0, so
				// RowLoadData returns false. The loop thus writes at most one record.
				RowFinalize();
				
				// Each of the four mode branches calls the same Write, once for every mode flag
				// that is set.
				if (executionControl.IsCreateMode)
				{
					
					// Data update
					// --- Data file: tableSOperacji
					tableSOperacjiLink0.Write();
				}
				
				if (executionControl.IsUpdateMode)
				{
					
					// Data update
					// --- Data file: tableSOperacji
					tableSOperacjiLink0.Write();
				}
				
				if (executionControl.IsSelectMode)
				{
					
					// Data update
					// --- Data file: tableSOperacji
					tableSOperacjiLink0.Write();
				}
				
				if (executionControl.IsDeleteMode)
				{
					
					// Data update
					// --- Data file: tableSOperacji
					tableSOperacjiLink0.Write();
				}
				
				// Runs once per pass, after that pass's writes and before the next RowLoadData
				// call.
				executionControl.ApplicationEvents();
			}
			Terminate();

			FormStack.Stack.Remove(executionControl);
		}
		
		// *************************************************************************
		// 			Terminate           (entry point)
		// *************************************************************************
		
		public virtual void Terminate()
		{
			// CloseForm is empty in this class; the next two lines drop the source and clear the
			// record identity.
			CloseForm();
			DataSource0tableSOperacji= null;
			tableSOperacjiLink0.ResetIdentity();
		}
		
		// *************************************************************************
		// 			CloseForm           (event handler)
		// *************************************************************************
		
		public virtual void CloseForm()
		{
		}
		
		// *************************************************************************
		// 			RowLoadData   (entry point)
		// *************************************************************************
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Disable keys
			executionControl.DisableKeys = true;

			bool dataResult;
			bool escProcessed = true;
			escProcessed = escProcessed || Keyboard.PoolEscKey();
			// escProcessed is true here, so every call made once CurrentDataRow is no longer -1
			// returns false before any data is touched. This is what ends the Run loop.
			if (executionControl.CurrentDataRow != -1)
			{
				if (escProcessed)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}


			// Prepare data & display
			dataResult = DataInitialize(RowNumber);

			// Set current row number
			executionControl.CurrentDataRow = RowNumber;
			// DataInitialize returns true on every path, so this branch is taken whenever the
			// check above let the call through.
			if (dataResult)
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
		
		// *************************************************************************
		// 			DataInitialize      (internal use only)
		// *************************************************************************
		
		private bool DataInitialize(int RowNumber)
		{
			// Clears the identity before the lookup, so a record from an earlier pass is not
			// carried into this one when no row matches.
			tableSOperacjiLink0.ResetIdentity();
			
			if (DataSource0tableSOperacji != null)
			{
				// Each key is passed both as a Min and as a Max parameter, and the filter reads
				// only the Min ones. The year comes three levels up the parent chain and is cast
				// to decimal for PrepareRok.
				DataSource0tableSOperacji.AddQuery("RokMin", tableSOperacjiLink0.PrepareRok((decimal) parent.parent.parent.v0_Rok));
				DataSource0tableSOperacji.AddQuery("RokMax", tableSOperacjiLink0.PrepareRok((decimal) parent.parent.parent.v0_Rok));
				DataSource0tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink0.PrepareSyOper(parent.v_SyOper));
				DataSource0tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink0.PrepareSyOper(parent.v_SyOper));
				DataSource0tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink0.PrepareRodzOper(parent.v_RoOper));
				DataSource0tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink0.PrepareRodzOper(parent.v_RoOper));

				// Reruns the query with the parameters just added, so the row read below reflects
				// the parent's current year, symbol and kind.
				DataSource0tableSOperacji.ReinitSource();
			}
			
			if (DataSource0tableSOperacji != null)
			{
				
				// data file tableSOperacji
				if (DataSource0tableSOperacji.HasRow(0))
				{
					var DataRow = DataSource0tableSOperacji.ReadRow(0);
					tableSOperacjiLink0.ReadIdentity(DataRow);

					tableSOperacjiLink0.ReadRok(DataRow);

					tableSOperacjiLink0.ReadSyOper(DataRow);
					tableSOperacjiLink0.ReadNaOper(DataRow);
					tableSOperacjiLink0.ReadRodzOper(DataRow);
					tableSOperacjiLink0.ReadOpis1(DataRow);
					tableSOperacjiLink0.ReadOpis2(DataRow);
				}
				else
				{

					// No row matches the key. The record is built from the parent's key values
					// with an empty name and descriptions; RowFinalize then fills in the name and
					// descriptions before the write.
					tableSOperacjiLink0.ResetIdentity();

					tableSOperacjiLink0.Rok.Rok = parent.parent.parent.v0_Rok;
					tableSOperacjiLink0.SyOper.SySlownik = parent.v_SyOper;
					tableSOperacjiLink0.NaOper.nazwa_1 = "";
					tableSOperacjiLink0.RodzOper = parent.v_RoOper;
					tableSOperacjiLink0.Opis1.S_Opis = "";
					tableSOperacjiLink0.Opis2.S_Opis = "";
				}
			}
			return true;
		}
		
		// *************************************************************************
		// 			ProcessKeys
		// *************************************************************************
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Handles no keys and always reports false.
			return false;
		}
	}
	
	
	// *********************************************************************
	// Usun
	// *********************************************************************
	public class Usun
	{

		private const string format_v_Koniec = "X";
		private const string format_v_Odp = "X";
		private const string format_v_JestSdok = "X";

		public ExecutionControl executionControl;
		
		public FieldStack reflect;


		/// <summary>
		/// Each backing field has a dirty flag. The flag is set only when the property's value
		/// actually changes, and it is cleared by ResetDirty after every row load.
		/// </summary>
		public bool field_v_Koniec;
		public bool isDirty_v_Koniec;
		public bool field_v_Odp;
		public bool isDirty_v_Odp;
		public bool field_v_JestSdok;
		public bool isDirty_v_JestSdok;


		[Attribute.ParentProgram(false, true)
		] public ObslugaWykazu parent;

		// *******************************************************************
		// --- Data file: (no link) ---

		public RalsaDex.TableSOperacji tableSOperacji = new RalsaDex.TableSOperacji();
		
		public DataEngine DataSourcetableSOperacji;

		// Zadanie SDok
		public ZenteNor.RodzajeOperacji.SDok TaskSDok;
		// Zadanie PlusiKomunikat_Plus_zabezp_
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_ ;
		// Zadanie PlusiCentr
		public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr ;
		// Zadanie iTN_decyzja
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja ;

		public virtual string Formatv_Koniec
		{
			get
			{
				return "X";
			}
		}
		/// <summary>
		/// Setting the current value again does nothing. A real change stores the value, marks it
		/// dirty and raises eventUpdate_v_Koniec with null event args. Once true, TaskInitialize
		/// skips the checks and RowLoadData stops the loop.
		/// </summary>
		public virtual bool v_Koniec
		{
			get
			{
				return field_v_Koniec;

			}
			set 
			{
				if (field_v_Koniec != value)
				{

					field_v_Koniec = value;
					isDirty_v_Koniec = true;

				// Event handler
				if (eventUpdate_v_Koniec != null)
				eventUpdate_v_Koniec(this, null);

				}
 			}
		}
		/// <summary>
		/// Converts through Language.Str and Language.ValBool with the "X" format. The setter goes
		/// through v_Koniec, so a parsed change still marks it dirty and raises the event.
		/// </summary>
		public virtual string v_Koniec_String
		{
			get
			{
				return Language.Str(v_Koniec, "X");

			}
			set 
			{
				v_Koniec = Language.ValBool(value, "X", null, false);
 			}
		}
		
		public virtual string Formatv_Odp
		{
			get
			{
				return "X";
			}
		}
		/// <summary>
		/// Holds the confirmation answer for the current row. In update mode the loop deletes the
		/// row only when this is true.
		/// </summary>
		public virtual bool v_Odp
		{
			get
			{
				return field_v_Odp;

			}
			set 
			{
				if (field_v_Odp != value)
				{

					field_v_Odp = value;
					isDirty_v_Odp = true;

				// Event handler
				if (eventUpdate_v_Odp != null)
				eventUpdate_v_Odp(this, null);

				}
 			}
		}
		/// <summary>
		/// String form converted with the "X" format; the setter goes through v_Odp, so its change
		/// rules apply.
		/// </summary>
		public virtual string v_Odp_String
		{
			get
			{
				return Language.Str(v_Odp, "X");

			}
			set 
			{
				v_Odp = Language.ValBool(value, "X", null, false);
 			}
		}
		
		public virtual string Formatv_JestSdok
		{
			get
			{
				return "X";
			}
		}
		/// <summary>
		/// When true, RowInitialize refuses the deletion. Usun never assigns it itself. It is
		/// public and registered on reflect, which is how other code can set it.
		/// </summary>
		public virtual bool v_JestSdok
		{
			get
			{
				return field_v_JestSdok;

			}
			set 
			{
				if (field_v_JestSdok != value)
				{

					field_v_JestSdok = value;
					isDirty_v_JestSdok = true;

				// Event handler
				if (eventUpdate_v_JestSdok != null)
				eventUpdate_v_JestSdok(this, null);

				}
 			}
		}
		/// <summary>
		/// String form converted with the "X" format; the setter goes through v_JestSdok, so its
		/// change rules apply.
		/// </summary>
		public virtual string v_JestSdok_String
		{
			get
			{
				return Language.Str(v_JestSdok, "X");

			}
			set 
			{
				v_JestSdok = Language.ValBool(value, "X", null, false);
 			}
		}
		
		
		// v_Koniec - on update event modifier
		public event EventHandler eventUpdate_v_Koniec;
		// v_Odp - on update event modifier
		public event EventHandler eventUpdate_v_Odp;
		// v_JestSdok - on update event modifier
		public event EventHandler eventUpdate_v_JestSdok;
		
		// *************************************************************************
		// 			ENTRY POINT (constructor)
		// *************************************************************************
		public Usun()
		{
			// --- register Stack fields
			RegisterFields();
		}
		
		// *************************************************************************
		// 			ENTRY POINT (constructor)
		// *************************************************************************
		
		public Usun(ObslugaWykazu parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		// *************************************************************************
		// RegisterFields				(internal use only)
		// *************************************************************************
		
		private void RegisterFields()
		{
			reflect = new FieldStack((object) this, false);
			
			tableSOperacji.RegisterRok(reflect);
			
			tableSOperacji.RegisterSyOper(reflect);
			tableSOperacji.RegisterRodzOper(reflect);


			// Registers a getter, a setter through the property (change check, dirty flag, event),
			// a raw setter that writes the backing field without marking it dirty or raising the
			// event, and a dirty-flag reader.
			reflect.Register("v_Koniec", null, typeof(bool), delegate()
			{
				return v_Koniec;
			}, delegate(object val)
			{
				v_Koniec = (bool) val;
			}
			, delegate(object val)
			{
				field_v_Koniec = (bool) val;
			},
			delegate()
			{
				return isDirty_v_Koniec;
			}
			);
			// Same four delegates as for v_Koniec, bound to v_Odp and its backing field.
			reflect.Register("v_Odp", null, typeof(bool), delegate()
			{
				return v_Odp;
			}, delegate(object val)
			{
				v_Odp = (bool) val;
			}
			, delegate(object val)
			{
				field_v_Odp = (bool) val;
			},
			delegate()
			{
				return isDirty_v_Odp;
			}
			);
			// Same four delegates as for v_Koniec, bound to v_JestSdok and its backing field.
			reflect.Register("v_JestSdok", null, typeof(bool), delegate()
			{
				return v_JestSdok;
			}, delegate(object val)
			{
				v_JestSdok = (bool) val;
			}
			, delegate(object val)
			{
				field_v_JestSdok = (bool) val;
			},
			delegate()
			{
				return isDirty_v_JestSdok;
			}
			);
		}
		
		// *************************************************************************
		// ResetDirty					(internal use only)
		// *************************************************************************
		
		private void ResetDirty()
		{
			// Clears the three flag-variable dirty markers and the table's own dirty state after
			// each row load.
			isDirty_v_Koniec = false;
			isDirty_v_Odp = false;
			isDirty_v_JestSdok = false;

			tableSOperacji.ResetDirty();
		}
		
		// *************************************************************************
		// 			PrepareObjectsFactory (entry point)
		// *************************************************************************
		
		public static Usun Provide(ObslugaWykazu parentControl)
		{
			// Factory that always supplies the parent, which InitDatabase needs for its filter
			// values.
			return new Usun(parentControl);
		}
		
		// *******************************************************************
		// Task variables initialization (code)
		
		private void TaskInitialize()
		{
			// Without the ST_MODSLIN right, a message program is run and v_Koniec becomes true.
			// The block below is then skipped. InitDatabase still runs, but the first RowLoadData
			// returns false, so no row is processed.
			if (!Users.HasRight(AccessRights.ST_MODSLIN)) 
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);

				// Execute Run method for ZenteNor.AllPrograms.PlusiKomunikat_Plus_zabezp_
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");

				v_Koniec = true;
			}
			if (!(v_Koniec))
			{
				// Any earlier PlusiCentr instance is terminated before it is replaced. The new one
				// stays open until Terminate closes it.
				if (ProgPlusiCentr != null)
				{
					ProgPlusiCentr.Terminate();
				}
				ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>(this);

				// Execute Run method for ZenteNor.AllPrograms.PlusiCentr
				ProgPlusiCentr.Run("Proszę czekać sprawdzam słownik dokumentów");

				// set up start parameters
				if (TaskSDok != null)
				{
					TaskSDok.Terminate();
				}
				// A fresh SDok is created with this instance as its parent and run before
				// InitDatabase builds the row source.
				TaskSDok = SDok.Provide(this);

				// Execute Run method for ZenteNor.RodzajeOperacji.SDok
				TaskSDok.Run();

			}
		}
		
		// *******************************************************************
		// Task variables finalization (code)
		
		private void TaskFinalize()
		{
			// --- Key trap
			Keyboard.KeyPut(KMPRuntime.Lang.EventDefs.KeyF2);
		}
		
		// *******************************************************************
		// Row variables initialization (code)
		
		private void RowInitialize()
		{
			// Runs once per loaded row. If the symbol is reported as used, a message is shown and
			// v_Odp is forced to false, so the update branch will not delete.
			if (v_JestSdok)
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);

				// Execute Run method for ZenteNor.AllPrograms.PlusiKomunikat_Plus_zabezp_
				ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol operacji występuje w słowniku&dokumentów. Usuwanie niemożliwe.");

				v_Odp = false;
			}
			if (!(v_JestSdok))
			{
				// A new decision program is made for each row. It is given the current v_Odp, and
				// its Odpowiedz becomes the new v_Odp.
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);

				// Execute Run method for ZenteNor.AllPrograms.iTN_decyzja
				ProgiTN_decyzja.Run("Skasować rodzaj operacji?", v_Odp);
				v_Odp = ProgiTN_decyzja.Odpowiedz;

			}
		}
		
		// *******************************************************************
		//  Initialize database
		
		private void InitDatabase()
		{
			
			// data file tableSOperacji
			tableSOperacji.SetFields("Rok,SyOper,RodzOper");
			tableSOperacji.CreateTable();
			// The year always filters. The symbol and kind conditions each drop out as a whole
			// when their Option parameter equals 1. Those two get their values through AddOption
			// below, and the year through AddQuery.
			tableSOperacji.SetWhereFilter("(Rok = @RokMin) AND ((@SyOperMinOption = 1) OR ((SyOper = @SyOperMin))) AND ((@RodzOperMinOption = 1) OR ((RodzOper = @RodzOperMin)))");
			// Uses executionControl, so InitDatabase must run after Run has created it. A custom
			// sort wins over key 3.
			tableSOperacji.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableSOperacji.GetKey(3, true)); // key handling
			DataSourcetableSOperacji = tableSOperacji.GetSource();
			if (DataSourcetableSOperacji != null)
			{
				// Filter values come from the parent's current record, and the year from
				// parent.parent. The values are set and InitSource is called once per Run, so row
				// indexes stay stable through the loop.
				DataSourcetableSOperacji.AddQuery("RokMin", tableSOperacji.PrepareRok((decimal) parent.parent.v0_Rok));
				DataSourcetableSOperacji.AddQuery("RokMax", tableSOperacji.PrepareRok((decimal) parent.parent.v0_Rok));
				DataSourcetableSOperacji.AddOption("SyOperMin", tableSOperacji.PrepareSyOper(parent.tableSOperacji.SyOper.SySlownik));
				DataSourcetableSOperacji.AddOption("SyOperMax", tableSOperacji.PrepareSyOper(parent.tableSOperacji.SyOper.SySlownik));
				DataSourcetableSOperacji.AddOption("RodzOperMin", tableSOperacji.PrepareRodzOper(parent.tableSOperacji.RodzOper));
				DataSourcetableSOperacji.AddOption("RodzOperMax", tableSOperacji.PrepareRodzOper(parent.tableSOperacji.RodzOper));
				DataSourcetableSOperacji.InitSource();
			}
		}
		
		// *************************************************************************
		// 			Run           (entry point)
		// *************************************************************************
		
		public virtual void Run()
		{
			// Parameters execution control
			
			executionControl = new ExecutionControl('M', false, false, true, false);
			FormStack.Stack.Add(executionControl);
			
			// Task variables
			TaskInitialize();

			// TaskInitialize runs first, so the rights check and the SDok run happen before the
			// source is built.
			InitDatabase();

			// ... Start the main loop
			for (int i = 0; RowLoadData(i); i++)
			{
				// The confirmation step runs before the mode branches, so v_Odp already holds this
				// row's answer when the update branch checks it.
				RowInitialize();
				
				if (executionControl.IsCreateMode)
				{
					
					// Data update
					// --- Data file: tableSOperacji
					tableSOperacji.Insert();
				}
				
				// In update mode the row is written first and then deleted only if the user
				// confirmed.
				if (executionControl.IsUpdateMode)
				{
					
					// Data update
					// --- Data file: tableSOperacji
					tableSOperacji.Update();
					
					if (v_Odp)
					{
						
						// Data update
						// --- Data file: tableSOperacji
						tableSOperacji.Delete();
					}
				}
				
				// Delete mode deletes the loaded row without consulting v_Odp.
				if (executionControl.IsDeleteMode)
				{
					
					// Data update
					// --- Data file: tableSOperacji
					tableSOperacji.Delete();
				}
				
				executionControl.ApplicationEvents();
			}

			// F2 is queued before Terminate shuts down the sub-programs.
			TaskFinalize();
			Terminate();

			FormStack.Stack.Remove(executionControl);
		}
		
		// *************************************************************************
		// 			Terminate           (entry point)
		// *************************************************************************
		
		public virtual void Terminate()
		{
			// --- close all tasks ---

			if (TaskSDok != null)
			{
				// terminate Task SDok
				TaskSDok.Terminate();
			}
			// Each sub-program that was created is terminated here; CloseForm below then closes
			// their forms.
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				// terminate Prog. PlusiKomunikat_Plus_zabezp_
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if (ProgPlusiCentr != null)
			{
				// terminate Prog. PlusiCentr
				ProgPlusiCentr.Terminate();
			}
			if (ProgiTN_decyzja != null)
			{
				// terminate Prog. iTN_decyzja
				ProgiTN_decyzja.Terminate();
			}
			// Called after the sub-programs are terminated; it closes each one's form in turn.
			CloseForm();
			DataSourcetableSOperacji= null;
			tableSOperacji.ResetIdentity();
		}
		
		// *************************************************************************
		// 			CloseForm           (event handler)
		// *************************************************************************
		
		public virtual void CloseForm()
		{
			// --- Close forms on exit
			

			if (TaskSDok != null)
			{
				// close Task SDok
				TaskSDok.CloseForm();
			}
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				// close Prog. PlusiKomunikat_Plus_zabezp_
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgPlusiCentr != null)
			{
				// close Prog. PlusiCentr
				ProgPlusiCentr.CloseForm();
			}
			if (ProgiTN_decyzja != null)
			{
				// close Prog. iTN_decyzja
				ProgiTN_decyzja.CloseForm();
			}
		}
		
		// *************************************************************************
		// 			RowLoadData   (entry point)
		// *************************************************************************
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Disable keys
			executionControl.DisableKeys = true;

			// Prepare data & display
			bool dataResult = DataInitialize(RowNumber);

			// Set current row number
			executionControl.CurrentDataRow = RowNumber;
			// The loop stops when no row was loaded or v_Koniec is set. Example: with two matching
			// rows, calls 0 and 1 return true, and call 2 finds no row and returns false.
			// DataInitialize and the CurrentDataRow update still run on the stopping call.
			bool escProcessed = v_Koniec;
			if (dataResult && !(escProcessed))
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
		
		// *************************************************************************
		// 			DataInitialize      (internal use only)
		// *************************************************************************
		
		private bool DataInitialize(int RowNumber)
		{
			// ... Operation: Delete
			
			// --- Drop the current record ---
			// --- if not adding a new record
			if (!(executionControl.IsCreateMode))
			{
				// Outside create mode the row at RowNumber is read by index. A missing source or
				// running past the last row returns false, which ends the loop.
				tableSOperacji.ResetIdentity();
				
				// --- no results records
				if (DataSourcetableSOperacji == null)
				{
					return false;
				}
				
				if (!DataSourcetableSOperacji.HasRow(RowNumber))
				{
					return false;
				}
				
				// --- get the record contents
				var DataRow = DataSourcetableSOperacji.ReadRow(RowNumber);
				
				// --- items
				tableSOperacji.ReadIdentity(DataRow);
				tableSOperacji.ReadRok(DataRow);
				tableSOperacji.ReadSyOper(DataRow);
				tableSOperacji.ReadRodzOper(DataRow);
			}
			else
			{
				
				// --- initial defaults
				tableSOperacji.ResetIdentity();

				// In create mode, defaults are set and true is always returned. Only v_Koniec can
				// then stop the loop.
				tableSOperacji.Rok.Rok = 0;

				tableSOperacji.SyOper.SySlownik = "";
				tableSOperacji.RodzOper = "";
			}
			return true;
		}
		
		// *************************************************************************
		// 			ProcessKeys
		// *************************************************************************
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Forwards keys only to the message and decision programs that exist; the result is
			// always false.
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			if (ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
