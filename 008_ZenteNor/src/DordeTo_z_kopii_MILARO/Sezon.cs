/*
 * Loads at most one seasonal-month record from the AMSezon table and writes it back. The record is
 * keyed by the year, KRST and NrInw values held by the grandparent program. Run prepares the query
 * in InitDatabase. RowLoadData then calls DataInitialize, which either reads the matching row and
 * sets v_jest, or copies the keys from the parameters and clears the rest. Only when no row was
 * found does RowInitialize derive the twelve month flags and their count from the grandparent's
 * MiesSezon string, before Write is called. The v_jest flag, its dirty marker and its change event
 * reach the runtime through the FieldStack built in RegisterFields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using static KMPRuntime.Lang.Language;
using static KMPRuntime.Lang.Converter;
using static KMPRuntime.Lang.Strings;

namespace ZenteNor.DordeTo_z_kopii_MILARO
{
	public class Sezon
	{
		/// <summary>
		/// Owning program. DataInitialize and RowInitialize read their inputs through
		/// parent.parent, so both levels must be set before Run; the parameterless constructor
		/// leaves this null.
		/// </summary>
		[ParentProgram(false, true)] public Wyc_Zmiany_opisow parent;
		private const string format_v_jest = "X";
		/// <summary>
		/// Backing store for v_jest. The raw setter registered in RegisterFields writes here
		/// directly, skipping both the dirty flag and the change event.
		/// </summary>
		public bool field_v_jest;
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Set by the v_jest setter on a real change and cleared by ResetDirty after each load, so
		/// an assignment made in DataInitialize does not stay marked as an edit.
		/// </summary>
		public bool isDirty_v_jest = false;
		/// <summary>
		/// Query source created in InitDatabase; while it is null, DataInitialize neither queries
		/// nor fills any fields.
		/// </summary>
		private DataEngine DataSource1tableAMSezon;
		/// <summary>
		/// Holds the current row's columns. The same instance is filled by DataInitialize, changed
		/// by RowInitialize and stored by Write in Run.
		/// </summary>
		public TableAMSezon tableAMSezonLink1 = new TableAMSezon();
		
		private EventHandler handlerUpdate_v_jest;
		
		public Sezon()
		{
			RegisterFields();
		}
		
		public Sezon(Wyc_Zmiany_opisow parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string Formatv_jest
		{
			get
			{
				return format_v_jest;
			}
			
		}
		
		public virtual bool v_jest
		{
			get
			{
				return field_v_jest;
			}
			set
			{
				// Assigning the value the field already has does nothing: no dirty mark and no
				// event.
				if (field_v_jest != value)
				{
					field_v_jest = value;
					isDirty_v_jest = true;
					if (handlerUpdate_v_jest != null)
					{
						// Raised with null event arguments, after both the field and the dirty
						// flag have been updated.
						handlerUpdate_v_jest(this, null);
					}
				}
			}
		}
		
		public virtual string v_jest_String
		{
			get
			{
				// Converts with the same format string that Formatv_jest returns; the setter
				// parses with it and goes through the v_jest setter, so it can raise the event.
				return Str(v_jest, "X");
			}
			
			set
			{
				v_jest = ValBool(value, "X");
			}
		}
		
		public event EventHandler eventUpdate_v_jest
		{
			add
			{
				// Subscribing and unsubscribing lock on this instance, while the v_jest setter
				// reads the handler without taking that lock.
				lock (this)
				{
					handlerUpdate_v_jest += value;
				}
			}
			remove
			{
				lock (this)
				{
					handlerUpdate_v_jest -= value;
				}
			}
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// Registers four accessors for "v-jest": the getter, a setter through the property
			// (marks dirty and raises the event), a raw setter that writes field_v_jest only, and
			// a dirty-flag query.
			reflect.Register("v-jest", null, typeof(bool), () =>
			{
				return v_jest;
			}
			, (val) =>
			{
				v_jest = (bool) val;
			}
			, (val) =>
			{
				field_v_jest = (bool) val;
			}
			, () =>
			{
				return isDirty_v_jest;
			}
			);
			// Column registrations follow the same order as the column list in InitDatabase.
			tableAMSezonLink1.RegisterRok(reflect);
			tableAMSezonLink1.RegisterKRST(reflect);
			tableAMSezonLink1.RegisterNrInw(reflect);
			tableAMSezonLink1.RegisterIloMies(reflect);
			tableAMSezonLink1.RegisterM1(reflect);
			tableAMSezonLink1.RegisterM2(reflect);
			tableAMSezonLink1.RegisterM3(reflect);
			tableAMSezonLink1.RegisterM4(reflect);
			tableAMSezonLink1.RegisterM5(reflect);
			tableAMSezonLink1.RegisterM6(reflect);
			tableAMSezonLink1.RegisterM7(reflect);
			tableAMSezonLink1.RegisterM8(reflect);
			tableAMSezonLink1.RegisterM9(reflect);
			tableAMSezonLink1.RegisterM10(reflect);
			tableAMSezonLink1.RegisterM11(reflect);
			tableAMSezonLink1.RegisterM12(reflect);
		}
		
		private void ResetDirty()
		{
			isDirty_v_jest = false;
			// Also clears the table's own dirty state, so the row just loaded counts as unchanged.
			tableAMSezonLink1.ResetDirty();
		}
		
		public static Sezon Provide(Wyc_Zmiany_opisow parentControl)
		{
			return new Sezon(parentControl);
		}
		
		private void RowInitialize()
		{
			// v_jest is true only when DataInitialize found a stored row; that row is then kept as
			// read and nothing is derived.
			if (!v_jest)
			{
				// Month N is set when character N of MiesSezon, counting from 1, equals "C";
				// positions 1 to 12 map to M1 to M12.
				tableAMSezonLink1.M1 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 1, 1), "C");
				tableAMSezonLink1.M2 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 2, 1), "C");
				tableAMSezonLink1.M3 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 3, 1), "C");
				tableAMSezonLink1.M4 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 4, 1), "C");
				tableAMSezonLink1.M5 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 5, 1), "C");
				tableAMSezonLink1.M6 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 6, 1), "C");
				tableAMSezonLink1.M7 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 7, 1), "C");
				tableAMSezonLink1.M8 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 8, 1), "C");
				tableAMSezonLink1.M9 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 9, 1), "C");
				tableAMSezonLink1.M10 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 10, 1), "C");
				tableAMSezonLink1.M11 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 11, 1), "C");
				tableAMSezonLink1.M12 = StrEquals(SSubstring(parent.parent.tableINFODOKLink25.MiesSezon, 12, 1), "C");
				// Counts the set flags. For example, "C" at positions 1, 2 and 3 only gives M1 to
				// M3 true and IloMies 3.
				tableAMSezonLink1.IloMies = (((tableAMSezonLink1.M1) ? 1 : 0) + ((tableAMSezonLink1.M2) ? 1 : 0) + ((tableAMSezonLink1.M3) ? 1 : 0) + ((tableAMSezonLink1.M4) ? 1 : 0) + ((tableAMSezonLink1.M5) ? 1 : 0) + ((tableAMSezonLink1.M6) ? 1 : 0) + ((tableAMSezonLink1.M7) ? 1 : 0) + ((tableAMSezonLink1.M8) ? 1 : 0) + ((tableAMSezonLink1.M9) ? 1 : 0) + ((tableAMSezonLink1.M10) ? 1 : 0) + ((tableAMSezonLink1.M11) ? 1 : 0) + ((tableAMSezonLink1.M12) ? 1 : 0));
			}
			
		}
		
		private void InitDatabase()
		{
			tableAMSezonLink1.SetFields("Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
			tableAMSezonLink1.CreateTable();
			// Only the Min parameters appear in the filter, so each of the three keys is matched
			// exactly.
			tableAMSezonLink1.SetWhereFilter(
				"(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)"
			);
			tableAMSezonLink1.SetOrder(tableAMSezonLink1.GetKey(1, true));
			DataSource1tableAMSezon = tableAMSezonLink1.GetSource();
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// RowLoadData stops after one load, so this body runs at most once.
			for (int i = 0; RowLoadData(i); i++)
			{
				RowInitialize();
				// Each of the four modes that is on calls Write; if no mode is on, nothing is
				// written.
				if (executionControl.IsCreateMode)
				{
					tableAMSezonLink1.Write();
				}
				
				if (executionControl.IsUpdateMode)
				{
					tableAMSezonLink1.Write();
				}
				
				if (executionControl.IsSelectMode)
				{
					tableAMSezonLink1.Write();
				}
				
				if (executionControl.IsDeleteMode)
				{
					tableAMSezonLink1.Write();
				}
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
		}
		
		public virtual void CloseForm()
		{
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads and are enabled again on every return path.
			executionControl.DisableKeys = true;
			bool ret;
			bool evalTemp = true;
			// Once a row has been loaded, CurrentDataRow is no longer -1 and the call returns
			// false, which ends Run's loop. evalTemp is always true, so this check decides alone.
			if (executionControl.CurrentDataRow != -1)
			{
				if (evalTemp)
				{
					executionControl.DisableKeys = false;
					return false;
				}
				
			}
			
			ret = DataInitialize(RowNumber);
			// Recording the row index here is what makes the next call stop.
			executionControl.CurrentDataRow = RowNumber;
			if (ret)
			{
				// DataInitialize returns true on every path, so a first load always takes this
				// branch.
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
			// Clears the identity before the new query so that an identity from an earlier row is
			// not reused.
			tableAMSezonLink1.ResetIdentity();
			if (DataSource1tableAMSezon != null)
			{
				// Min and Max are both bound to the same key value, taken from the grandparent
				// program.
				DataSource1tableAMSezon.AddQuery("RokMin", tableAMSezonLink1.PrepareRok(parent.parent.PAR_Rok_S.Rok));
				DataSource1tableAMSezon.AddQuery("RokMax", tableAMSezonLink1.PrepareRok(parent.parent.PAR_Rok_S.Rok));
				DataSource1tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink1.PrepareKRST(parent.parent.v_KRST.KRST));
				DataSource1tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink1.PrepareKRST(parent.parent.v_KRST.KRST));
				DataSource1tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink1.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
				DataSource1tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink1.PrepareNrInw(parent.parent.v_NrInw.S_Indeks));
				DataSource1tableAMSezon.ReinitSource();
			}
			
			if (DataSource1tableAMSezon != null)
			{
				// Only the first result row is read; any further matches are ignored.
				if (DataSource1tableAMSezon.HasRow(0))
				{
					var Row_tableAMSezon = DataSource1tableAMSezon.ReadRow(0);
					tableAMSezonLink1.ReadIdentity(Row_tableAMSezon);
					tableAMSezonLink1.ReadRok(Row_tableAMSezon);
					tableAMSezonLink1.ReadKRST(Row_tableAMSezon);
					tableAMSezonLink1.ReadNrInw(Row_tableAMSezon);
					tableAMSezonLink1.ReadIloMies(Row_tableAMSezon);
					tableAMSezonLink1.ReadM1(Row_tableAMSezon);
					tableAMSezonLink1.ReadM2(Row_tableAMSezon);
					tableAMSezonLink1.ReadM3(Row_tableAMSezon);
					tableAMSezonLink1.ReadM4(Row_tableAMSezon);
					tableAMSezonLink1.ReadM5(Row_tableAMSezon);
					tableAMSezonLink1.ReadM6(Row_tableAMSezon);
					tableAMSezonLink1.ReadM7(Row_tableAMSezon);
					tableAMSezonLink1.ReadM8(Row_tableAMSezon);
					tableAMSezonLink1.ReadM9(Row_tableAMSezon);
					tableAMSezonLink1.ReadM10(Row_tableAMSezon);
					tableAMSezonLink1.ReadM11(Row_tableAMSezon);
					tableAMSezonLink1.ReadM12(Row_tableAMSezon);
					// Marks that a stored row exists, which makes RowInitialize leave it
					// unchanged.
					v_jest = true;
				}
				else
				{
					// With no row, the key fields are copied from the parameters and the rest is
					// cleared. Whatever Write stores therefore depends on this state.
					tableAMSezonLink1.ResetIdentity();
					tableAMSezonLink1.Rok = parent.parent.PAR_Rok_S.Rok;
					tableAMSezonLink1.KRST = parent.parent.v_KRST.KRST;
					tableAMSezonLink1.NrInw = parent.parent.v_NrInw.S_Indeks;
					tableAMSezonLink1.IloMies = 0;
					tableAMSezonLink1.M1 = false;
					tableAMSezonLink1.M2 = false;
					tableAMSezonLink1.M3 = false;
					tableAMSezonLink1.M4 = false;
					tableAMSezonLink1.M5 = false;
					tableAMSezonLink1.M6 = false;
					tableAMSezonLink1.M7 = false;
					tableAMSezonLink1.M8 = false;
					tableAMSezonLink1.M9 = false;
					tableAMSezonLink1.M10 = false;
					tableAMSezonLink1.M11 = false;
					tableAMSezonLink1.M12 = false;
					v_jest = false;
				}
				
			}
			
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
		
		
	}
}
