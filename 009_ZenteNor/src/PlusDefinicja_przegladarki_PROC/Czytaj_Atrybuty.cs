/*
 * Walks this object's field stack one field per row and runs a Link_Query for each field until a
 * start-marker field is reached or Esc is pressed. State is shared with the parent Czytaj_pola
 * through v_licznik, the field offset, and v_koniec, the end flag. It is shared with the child
 * Link_Query through v_nr, which the child uses as its lookup key and then increments. Run must be
 * the entry point, because it creates the executionControl that RowLoadData relies on.
 */
using System;
using ZenteNor.PlusDefinicja_przegladarki_PROC;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using System.Windows.Forms;


namespace ZenteNor.PlusDefinicja_przegladarki_PROC
{
	public class Czytaj_Atrybuty
	{
		public ExecutionControl executionControl;
		/// <summary>
		/// Sequence number of the next record: set to 1 in TaskInitialize and advanced by
		/// Link_Query.RowInitialize once per processed field, so the records are numbered 1, 2, 3
		/// and so on.
		/// </summary>
		private DataNr_kolejny data_v_nr = new DataNr_kolejny();
		public FieldStack reflect;
		[ParentProgram(false, true)] public ZenteNor.PlusDefinicja_przegladarki_PROC.Czytaj_pola parent;
		public ZenteNor.PlusDefinicja_przegladarki_PROC.Link_Query TaskLink_Query;
		public Czytaj_Atrybuty()
		{
			RegisterFields();
		}
		public Czytaj_Atrybuty(Czytaj_pola parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		public virtual DataNr_kolejny v_nr
		{ 
			get	{ 	return data_v_nr;
			}
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this,false);
			data_v_nr.Register(reflect,"v-nr");
		}

		private void ResetDirty()
		{
			v_nr.isDirty_Nr_kolejny = false;
		}

		public static ZenteNor.PlusDefinicja_przegladarki_PROC.Czytaj_Atrybuty Provide(ZenteNor.PlusDefinicja_przegladarki_PROC.Czytaj_pola parentControl)
		{
			return(new ZenteNor.PlusDefinicja_przegladarki_PROC.Czytaj_Atrybuty(parentControl));
		}

		private void TaskInitialize()
		{
			// Advancing the offset before the first row makes the field at FieldNum(1) minus the
			// new counter value the first one examined.
			parent.v_licznik.Nr_kolejny++;
			v_nr.Nr_kolejny = 1;
		}

		private void RowInitialize()
		{
			// Because of ToUpper, the comparison with either marker ignores case; RowLoadData
			// reads v_koniec on the next call to end the loop.
			parent.v_koniec = Strings.StrEquals(reflect.FieldName(reflect.FieldNum(1) - parent.v_licznik.Nr_kolejny).ToUpper(), "VIRTUAL.V-ZMIENNE START") || Strings.StrEquals(reflect.FieldName(reflect.FieldNum(1) - parent.v_licznik.Nr_kolejny).ToUpper(), "WIRTUALNE.V-ZMIENNE START");
			if (! (parent.v_koniec))
			{
				TaskLink_Query = ZenteNor.PlusDefinicja_przegladarki_PROC.Link_Query.Provide(this);
				TaskLink_Query.Run();
				// The offset moves only after a field is processed, so once the marker is found
				// the counter is left pointing at it.
				parent.v_licznik.Nr_kolejny++;
			}
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M',true,true,true,true);
			FormStack.Stack.Add(executionControl);
			this.TaskInitialize();
			// The loop ends only when RowLoadData returns false, which needs v_koniec set by
			// RowInitialize or an Esc press.
			for (int RowNumber1=0;RowLoadData(RowNumber1);RowNumber1++)
			{
				this.RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (TaskLink_Query != null)
			{
				this.TaskLink_Query.Terminate();
			}
		}
		public virtual void CloseForm()
		{
			if (TaskLink_Query != null)
			{
				this.TaskLink_Query.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool ValidRowLoadData;
			bool do_break;
			do_break = parent.v_koniec;
			do_break = do_break || Keyboard.PoolEscKey();
			// While CurrentDataRow is still -1 this check is skipped, so on that call neither
			// v_koniec nor Esc can stop the loop.
			if (executionControl.CurrentDataRow != -1)
			{
				if (do_break)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			ValidRowLoadData = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (ValidRowLoadData)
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
			// Always true, so no row limit applies and stopping depends solely on v_koniec or Esc.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskLink_Query != null)
			{
				TaskLink_Query.ProcessKeys(sendKeyBack);
			}
			// Keys are forwarded to the child query when one exists, but false is returned either
			// way.
			return false;
		}
	}
}
