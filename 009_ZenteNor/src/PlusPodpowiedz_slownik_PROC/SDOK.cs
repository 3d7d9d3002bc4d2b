/*
 * Scans the TableAMSlDok records for the parent's year, optionally limited by RoOper, until it
 * finds one whose SyOper matches the parent's second parameter, and returns that record's SyDok
 * through RET_SySlownikowy.SySlownik. InitDatabase binds the parameters once and DataInitialize
 * reads row RowNumber, so the loop moves through the result set. RowInitialize sets the v_koniec
 * flag on a match, and RowLoadData checks that flag to stop; running out of rows also stops the
 * loop. Each loaded row is inserted, updated or deleted according to the ExecutionControl mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor.PlusPodpowiedz_slownik_PROC
{
	public class SDOK
	{
		private const string format_v_koniec = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public bool field_v_koniec;
		public bool isDirty_v_koniec;
		[ParentProgram(false, true)]
		public PlusPodpowiedz_slownik_PROC parent;
		public DataEngine DataSourcetableAMSlDok;
		
		public event EventHandler eventUpdate_v_koniec;
		
		
		public TableAMSlDok tableAMSlDok = new TableAMSlDok();
		public SDOK()
		{
			RegisterFields();
		}
		public SDOK(PlusPodpowiedz_slownik_PROC parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual System.String Formatv_koniec
		{
			get
			{
				return format_v_koniec;
			}
			
		}
		/// <summary>
		/// The setter acts only on a real change: it stores the value, marks it dirty and raises
		/// eventUpdate_v_koniec with null arguments. Assigning the same value does nothing.
		/// </summary>
		public virtual System.Boolean v_koniec
		{
			get
			{
				return field_v_koniec;
			}
			
			set
			{
				if (field_v_koniec != value)
				{
					field_v_koniec = value;
					isDirty_v_koniec = true;
					if (eventUpdate_v_koniec != null)
					{
						eventUpdate_v_koniec(this, null);
					}
				}
			}
			
		}
		/// <summary>
		/// Text form of v_koniec, converted both ways by Language using the format_v_koniec
		/// picture.
		/// </summary>
		public virtual System.String v_koniec_String
		{
			get
			{
				return Language.Str(v_koniec, format_v_koniec);
			}
			
			set
			{
				v_koniec = Language.ValBool(value, format_v_koniec);
			}
			
		}
		private void  RegisterFields()
		{
			reflect = new FieldStack(this);
			tableAMSlDok.RegisterRok(reflect);
			tableAMSlDok.RegisterRoOper(reflect);
			tableAMSlDok.RegisterSyOper(reflect);
			tableAMSlDok.RegisterSyDok(reflect);
			// The third delegate writes field_v_koniec directly and skips the dirty flag and
			// update event that the second one triggers through the property.
			reflect.Register("v-koniec", null, typeof(System.Boolean), delegate()
			{
				return v_koniec;
			}
			, delegate(System.Object val)
			{
				v_koniec = (System.Boolean) val;
			}
			, delegate(System.Object val)
			{
				field_v_koniec = (System.Boolean) val;
			}
			, delegate()
			{
				return isDirty_v_koniec;
			}
			);
		}
		private void  ResetDirty()
		{
			isDirty_v_koniec = false;
			tableAMSlDok.ResetDirty();
		}
		public static SDOK Provide(PlusPodpowiedz_slownik_PROC parentControl)
		{
			return new SDOK(parentControl);
		}
		private void  RowInitialize()
		{
			// Both sides are trimmed and upper-cased, so " ab " matches "AB"; a blank second
			// parameter accepts the first row read.
			if (Strings.StrEquals(Strings.STrim(tableAMSlDok.SyOper.ToUpper()), Strings.STrim(parent.PAR_Parametr_2.ToUpper())) || Strings.StrEquals(Strings.STrim(parent.PAR_Parametr_2), ""))
			{
				parent.RET_SySlownikowy.SySlownik = tableAMSlDok.SyDok;
				v_koniec = true;
			}
		}
		private void  InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMSlDok.SetFields("Rok,RoOper,SyOper,SyDok");
			tableAMSlDok.CreateTable();
			// When @RoOperMinOption equals 1, the RoOper condition is bypassed; otherwise RoOper
			// must equal the value prepared from the first parameter.
			tableAMSlDok.SetWhereFilter("(Rok = @RokMin) AND ((@RoOperMinOption = 1) OR ((RoOper = @RoOperMin)))");
			// A custom sort on the ExecutionControl takes precedence over key 3.
			tableAMSlDok.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableAMSlDok.GetKey(3));
			DataSourcetableAMSlDok = tableAMSlDok.GetSource();
			if (DataSourcetableAMSlDok != null)
			{
				DataSourcetableAMSlDok.AddQuery("RokMin", tableAMSlDok.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSourcetableAMSlDok.AddQuery("RokMax", tableAMSlDok.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSourcetableAMSlDok.AddOption("RoOperMin", tableAMSlDok.PrepareRoOper(parent.PAR_Parametr_1));
				DataSourcetableAMSlDok.AddOption("RoOperMax", tableAMSlDok.PrepareRoOper(parent.PAR_Parametr_1));
				DataSourcetableAMSlDok.InitSource();
			}
		}
		public virtual void  Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (System.Int32 rowCount = 0; RowLoadData(rowCount); rowCount++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMSlDok.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSlDok.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSlDok.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		public virtual void  Terminate()
		{
		}
		public virtual void  CloseForm()
		{
		}
		public virtual System.Boolean RowLoadData(System.Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			System.Boolean returnValue;
			// v_koniec is read before the next row loads, so a match found in the previous
			// RowInitialize ends the loop here. The check is skipped while CurrentDataRow is still
			// -1.
			System.Boolean row_v_koniec = v_koniec;
			if (executionControl.CurrentDataRow != - 1)
			{
				if (row_v_koniec)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			returnValue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (returnValue)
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
		private System.Boolean DataInitialize(System.Int32 RowNumber)
		{
			if (! executionControl.IsCreateMode)
			{
				tableAMSlDok.ResetIdentity();
				if (DataSourcetableAMSlDok == null)
				{
					return false;
				}
				// Running past the last row returns false and ends the loop; if no row matched,
				// SySlownik is left unchanged.
				if (DataSourcetableAMSlDok.HasRow(RowNumber) == false)
				{
					return false;
				}
				DataRowView row_tableAMSlDok = DataSourcetableAMSlDok.ReadRow(RowNumber);
				tableAMSlDok.ReadIdentity(row_tableAMSlDok);
				tableAMSlDok.ReadRok(row_tableAMSlDok);
				tableAMSlDok.ReadRoOper(row_tableAMSlDok);
				tableAMSlDok.ReadSyOper(row_tableAMSlDok);
				tableAMSlDok.ReadSyDok(row_tableAMSlDok);
			}
			else
			{
				// In create mode no row is read: the columns are blanked and true is returned, so
				// only v_koniec can end the loop.
				tableAMSlDok.ResetIdentity();
				tableAMSlDok.Rok = 0;
				tableAMSlDok.RoOper = "";
				tableAMSlDok.SyOper = "";
				tableAMSlDok.SyDok = "";
			}
			return true;
		}
		public virtual System.Boolean ProcessKeys(System.Boolean sendKeyBack)
		{
			return false;
		}
	}
}
