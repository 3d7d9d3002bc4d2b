/*
 * Loads one rate record that matches the year, KRST and NrInw held by the parent, and copies that
 * month's AmBil and AmPod amounts into the parent's RET_OdpisBil and RET_OdpisPod. Run prepares
 * the query in InitDatabase. RowLoadData then calls DataInitialize, which binds the parent's
 * values and either reads the first matching row or zeroes the record. RowInitialize picks the
 * month's amounts by position through the FieldStack built in RegisterFields. The record is then
 * passed to Update for each active mode, and the loop makes at most one pass.
 */
namespace ZenteNor.Odpis_BilPod
{
	using KMPRuntime;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using KMPRuntime.Attribute;
	using RalsaDex;
	
	
	public class Metoda_K
	{
		/// <summary>
		/// A new one is created in each Run and stays on FormStack.Stack for the run. Its
		/// CurrentDataRow is what ends the row loop.
		/// </summary>
		public ExecutionControl executionControl;
		
		/// <summary>
		/// Holds the table fields in the order RegisterFields adds them. RowInitialize reads
		/// amounts by position, so that order must not change.
		/// </summary>
		public FieldStack reflect;
		
		[ParentProgram(false, true)]
		public Odpis_BilPod parent;
		
		public RalsaDex.TableStawkiWar tableStawkiWarLink0 = new RalsaDex.TableStawkiWar();
		/// <summary>
		/// Set by InitDatabase. While it is null, DataInitialize neither queries nor clears the
		/// record, so earlier field values stay.
		/// </summary>
		private DataEngine DataSource0tableStawkiWar;
		
		#region Constructor
		
		/// <summary>
		/// Constructor with initialization of fields (startup program).
		/// </summary>
		public Metoda_K()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// Constructor with initialization of fields and a parent program/control.
		/// </summary>
		public Metoda_K(Odpis_BilPod parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Initialization of all fields in the current program that were defined in the source code.
		/// Each field is registered with the name defined in the source code so they can be referenced
		/// from within the source code at runtime using the FieldStack.
		///
		/// This method also initializes all local record fields (record FieldStacks) and methods, so
		/// they can be used in the source code as well.
		/// </summary>
		private void RegisterFields()
		{
			// The twelve AmBil registrations are contiguous and the twelve AmPod ones follow them.
			// This lets RowInitialize reach any month by adding an offset to a base.
			reflect = new FieldStack(this, false);
			tableStawkiWarLink0.RegisterRok(reflect);
			tableStawkiWarLink0.RegisterKRST(reflect);
			tableStawkiWarLink0.RegisterNrInw(reflect);
			tableStawkiWarLink0.RegisterAmBil01(reflect);
			tableStawkiWarLink0.RegisterAmBil02(reflect);
			tableStawkiWarLink0.RegisterAmBil03(reflect);
			tableStawkiWarLink0.RegisterAmBil04(reflect);
			tableStawkiWarLink0.RegisterAmBil05(reflect);
			tableStawkiWarLink0.RegisterAmBil06(reflect);
			tableStawkiWarLink0.RegisterAmBil07(reflect);
			tableStawkiWarLink0.RegisterAmBil08(reflect);
			tableStawkiWarLink0.RegisterAmBil09(reflect);
			tableStawkiWarLink0.RegisterAmBil10(reflect);
			tableStawkiWarLink0.RegisterAmBil11(reflect);
			tableStawkiWarLink0.RegisterAmBil12(reflect);
			tableStawkiWarLink0.RegisterAmPod01(reflect);
			tableStawkiWarLink0.RegisterAmPod02(reflect);
			tableStawkiWarLink0.RegisterAmPod03(reflect);
			tableStawkiWarLink0.RegisterAmPod04(reflect);
			tableStawkiWarLink0.RegisterAmPod05(reflect);
			tableStawkiWarLink0.RegisterAmPod06(reflect);
			tableStawkiWarLink0.RegisterAmPod07(reflect);
			tableStawkiWarLink0.RegisterAmPod08(reflect);
			tableStawkiWarLink0.RegisterAmPod09(reflect);
			tableStawkiWarLink0.RegisterAmPod10(reflect);
			tableStawkiWarLink0.RegisterAmPod11(reflect);
			tableStawkiWarLink0.RegisterAmPod12(reflect);
		}
		
		/// <summary>
		/// Reset dirty flags for all record fields and normal fields.
		/// </summary>
		private void ResetDirty()
		{
			tableStawkiWarLink0.ResetDirty();
		}
		
		#endregion
		#region Provide
		
		public static Metoda_K Provide(Odpis_BilPod parentControl)
		{
			return new Metoda_K(parentControl);
		}
		
		#endregion
		#region Detail Logic
		
		/// <summary>
		/// Performs initial set-up of all fields and variables, based on data (records) from tables or other sources.
		/// </summary>
		private void RowInitialize()
		{
			{
// The month is an offset from the base field number: Miesiac 1 reads the field at FieldNum(28)
// itself, and Miesiac 12 reads the field eleven places later. A month outside 1–12 lands on some
// other field.
parent.RET_OdpisBil.S_Kwota=reflect.FieldGetCurr<decimal>(reflect.FieldNum(28)+parent.PAR_Mc.Miesiac-1);
			}
			
			{
// The same lookup from base 40, twelve positions past the first base, for the AmPod series.
parent.RET_OdpisPod.S_Kwota=reflect.FieldGetCurr<decimal>(reflect.FieldNum(40)+parent.PAR_Mc.Miesiac-1);
			}
		}
		
		#endregion
		#region Database
		
		private void InitDatabase()
		{
			tableStawkiWarLink0.SetFields("Rok,KRST,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
			tableStawkiWarLink0.CreateTable();
			// Filters on all three key columns. DataInitialize rebinds each parameter before every
			// load.
			tableStawkiWarLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableStawkiWarLink0.SetOrder(tableStawkiWarLink0.GetKey(1, true));
			DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource();
		}
		
		#endregion
		#region Procedure Run
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();	// Initialize database access.
			// RowLoadData returns true only while CurrentDataRow is still -1, so the body runs at
			// most once.
			for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				
				// All three mode checks call the same Update, so with several modes active the
				// record is updated once per active mode.
				if (executionControl.IsCreateMode)
				{
					tableStawkiWarLink0.Update();
				}
				
				if (executionControl.IsUpdateMode)
				{
					tableStawkiWarLink0.Update();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableStawkiWarLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Terminate runs before executionControl leaves FormStack.Stack, so an override still
			// finds it on the stack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		#endregion
		#region Terminate
		
		public virtual void Terminate()
		{
		}
		
		#endregion
		#region CloseForm
		
		public virtual void CloseForm()
		{
		}
		#endregion
		#region RowLoadData
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled during the load and are re-enabled on every return path.
			executionControl.DisableKeys = true;
			// When CurrentDataRow is -1 on entry, the first call loads and sets it to 0, so the
			// next call, with RowNumber 1, stops here.
			if (executionControl.CurrentDataRow != -1)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			bool retValue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (retValue)
			{
				// Flags are cleared right after the load, so freshly read or zeroed values start
				// clean.
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}
		
		#endregion
		#region DataInitialize
		
		private bool DataInitialize(int RowNumber)
		{
			tableStawkiWarLink0.ResetIdentity();
			if (DataSource0tableStawkiWar != null)
			{
				// Each key gets the same Min and Max value. Rok and KRST are cast to decimal
				// before being prepared.
				DataSource0tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink0.PrepareRok((decimal)parent.PAR_Rok_S.Rok));
				DataSource0tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink0.PrepareKRST((decimal)parent.PAR_KRST));
				DataSource0tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink0.PrepareKRST((decimal)parent.PAR_KRST));
				DataSource0tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink0.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
				DataSource0tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink0.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
				// The source is reinitialized only after every parameter is added, so each load
				// uses the parent's current values.
				DataSource0tableStawkiWar.ReinitSource();
			}
			
			// Read - Unique 
			if (DataSource0tableStawkiWar != null)
			{
				// Only row 0 is read, and any further matches are ignored.
				if (DataSource0tableStawkiWar.HasRow(0))
				{
					System.Data.DataRowView row = DataSource0tableStawkiWar.ReadRow(0);
					tableStawkiWarLink0.ReadIdentity(row);
					tableStawkiWarLink0.ReadRok(row);
					tableStawkiWarLink0.ReadKRST(row);
					tableStawkiWarLink0.ReadNrInw(row);
					tableStawkiWarLink0.ReadAmBil01(row);
					tableStawkiWarLink0.ReadAmBil02(row);
					tableStawkiWarLink0.ReadAmBil03(row);
					tableStawkiWarLink0.ReadAmBil04(row);
					tableStawkiWarLink0.ReadAmBil05(row);
					tableStawkiWarLink0.ReadAmBil06(row);
					tableStawkiWarLink0.ReadAmBil07(row);
					tableStawkiWarLink0.ReadAmBil08(row);
					tableStawkiWarLink0.ReadAmBil09(row);
					tableStawkiWarLink0.ReadAmBil10(row);
					tableStawkiWarLink0.ReadAmBil11(row);
					tableStawkiWarLink0.ReadAmBil12(row);
					tableStawkiWarLink0.ReadAmPod01(row);
					tableStawkiWarLink0.ReadAmPod02(row);
					tableStawkiWarLink0.ReadAmPod03(row);
					tableStawkiWarLink0.ReadAmPod04(row);
					tableStawkiWarLink0.ReadAmPod05(row);
					tableStawkiWarLink0.ReadAmPod06(row);
					tableStawkiWarLink0.ReadAmPod07(row);
					tableStawkiWarLink0.ReadAmPod08(row);
					tableStawkiWarLink0.ReadAmPod09(row);
					tableStawkiWarLink0.ReadAmPod10(row);
					tableStawkiWarLink0.ReadAmPod11(row);
					tableStawkiWarLink0.ReadAmPod12(row);
				}
				else
				{
					// With no match, every amount is zeroed and NrInw is emptied, so RowInitialize
					// passes zeros to the parent instead of values left from an earlier load.
					tableStawkiWarLink0.ResetIdentity();
					tableStawkiWarLink0.Rok.Rok = 0;
					tableStawkiWarLink0.KRST.KRST = 0;
					tableStawkiWarLink0.NrInw.S_Indeks = "";
					tableStawkiWarLink0.AmBil01.S_Kwota = 0;
					tableStawkiWarLink0.AmBil02.S_Kwota = 0;
					tableStawkiWarLink0.AmBil03.S_Kwota = 0;
					tableStawkiWarLink0.AmBil04.S_Kwota = 0;
					tableStawkiWarLink0.AmBil05.S_Kwota = 0;
					tableStawkiWarLink0.AmBil06.S_Kwota = 0;
					tableStawkiWarLink0.AmBil07.S_Kwota = 0;
					tableStawkiWarLink0.AmBil08.S_Kwota = 0;
					tableStawkiWarLink0.AmBil09.S_Kwota = 0;
					tableStawkiWarLink0.AmBil10.S_Kwota = 0;
					tableStawkiWarLink0.AmBil11.S_Kwota = 0;
					tableStawkiWarLink0.AmBil12.S_Kwota = 0;
					tableStawkiWarLink0.AmPod01.S_Kwota = 0;
					tableStawkiWarLink0.AmPod02.S_Kwota = 0;
					tableStawkiWarLink0.AmPod03.S_Kwota = 0;
					tableStawkiWarLink0.AmPod04.S_Kwota = 0;
					tableStawkiWarLink0.AmPod05.S_Kwota = 0;
					tableStawkiWarLink0.AmPod06.S_Kwota = 0;
					tableStawkiWarLink0.AmPod07.S_Kwota = 0;
					tableStawkiWarLink0.AmPod08.S_Kwota = 0;
					tableStawkiWarLink0.AmPod09.S_Kwota = 0;
					tableStawkiWarLink0.AmPod10.S_Kwota = 0;
					tableStawkiWarLink0.AmPod11.S_Kwota = 0;
					tableStawkiWarLink0.AmPod12.S_Kwota = 0;
				}
			}
			// Always true whether or not a row was found, so RowLoadData's false branch is never
			// reached through this result.
			return true;
		}
		
		#endregion
		#region ProcessKeys
		
		/// <summary>
		/// Reports no key as handled, whatever sendKeyBack is.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		
		#endregion
	}
}
