/*
 * Walks backwards through the runtime's registered fields, starting at the index
 * reflect.FieldNum(1) minus the parent's v_licznik counter, and has Link_Create write one
 * definition record for each step until a field named as the virtual names start marker turns up
 * or Esc is pressed. Run pushes its ExecutionControl on the FormStack and moves the shared counter
 * once, then alternates RowLoadData and RowInitialize. Each step without the marker runs a new
 * Link_Create, which reads the same counter, and then moves the counter by 2. The v_koniec_1 flag
 * set in RowInitialize is what RowLoadData checks to stop.
 */
#pragma warning disable 108, 162

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.PlusDefinicja_przegladarki_PROC
{
	/// <summary>
	/// Wyświetlenie wszystkich dostępnych pól ze struktury
	/// </summary>
	public class Czytaj_nazwy
	{
		// Form Variables 
		private const string format_v_koniec_1 = "X";  // v-koniec
		public ExecutionControl executionControl;
		public FieldStack reflect;  // Runtime variable registry
		/// <summary>
		/// The change flag is set only by the property setter and is cleared by ResetDirty after
		/// every row load.
		/// </summary>
		public bool field_v_koniec_1; public bool isDirty_v_koniec_1;  // v-koniec

		// Parent Task 
		[ParentProgram(false, true)]
		public Czytaj_pola parent;

		// Local Tasks 
		private EventHandler updateHandler_v_koniec_1;

	    /// <summary>
	    /// Holds only the most recently created child task; Terminate, CloseForm and ProcessKeys
	    /// forward to it and do nothing while it is null.
	    /// </summary>
	    public Link_Create TaskLink_Create;
	
		public Czytaj_nazwy()
		{
			// Register local variables and initialize 'closure' variables
			RegisterFields();
		}

		public Czytaj_nazwy(Czytaj_pola parentControl)
		{
			parent = parentControl;
			
			// Register local variables and initialize 'closure' variables
			RegisterFields();
		}

		public virtual string Formatv_koniec_1 { get {  return format_v_koniec_1; } }  
		public virtual bool v_koniec_1 { 
			get { 
				return field_v_koniec_1; 
			}
			set 
				{ 
				// Assigning an equal value leaves the dirty flag untouched and calls no handlers;
				// on a change, subscribers get null event arguments.
				if (field_v_koniec_1 != value) 
				{ 
				field_v_koniec_1 = value; 
				isDirty_v_koniec_1 = true; 
				if (updateHandler_v_koniec_1 != null) { updateHandler_v_koniec_1(this, null); }
				} 
			}
		}
                
		public virtual string v_koniec_1_String { 
			get { 
				// Both directions go through Language with the "X" format, so the string setter
				// still passes the change check of v_koniec_1.
				return Language.Str(v_koniec_1, format_v_koniec_1); 
			} 
			set { 
				v_koniec_1 = Language.ValBool(value, format_v_koniec_1);
			} 
		}
                

		public event System.EventHandler eventUpdate_v_koniec_1 {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateHandler_v_koniec_1 += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateHandler_v_koniec_1 -= value; }
		}
		
		// Create external object reference and register variables for use with Runtime
		private void RegisterFields()
		{
				this.reflect = new FieldStack(this);  // Register variables to Runtime
				// The first setter goes through the property (dirty flag and handlers); the second
				// writes the field directly and bypasses both.
				reflect.Register("v-koniec 1", null, typeof(Boolean), 
					delegate(){ return v_koniec_1; }, 
					delegate(Object val){ v_koniec_1 = (Boolean) val; return; }, 
					delegate(Object val){ field_v_koniec_1 = (Boolean) val; return; },
					delegate(){ return isDirty_v_koniec_1; });
		}

		private void ResetDirty()
		{
			isDirty_v_koniec_1 = false;
		}
		
		public static Czytaj_nazwy Provide(Czytaj_pola parentControl) { return new Czytaj_nazwy(parentControl); } 

		
		// %TaskInitialize
		private void TaskInitialize()
		{
			// Runs once before the loop, so the first row reads the field one position lower than
			// the counter alone would give.
			parent.v_licznik.Nr_kolejny=(parent.v_licznik.Nr_kolejny + 1);  // przejście do pola nr 8 nazwy WIRTUALNE.V-NAZWY START
		}
		

		// %RowInitialize
		private void RowInitialize()
		{
			// Example: with FieldNum(1) = 20 and the counter at 3, field 17 is checked; its
			// upper-cased name matching either marker sets v_koniec_1, and the next RowLoadData
			// ends the loop.
			v_koniec_1 = Strings.StrEquals(reflect.FieldName(reflect.FieldNum(1) - parent.v_licznik.Nr_kolejny).ToUpper(), "VIRTUAL.V-NAZWY START") || Strings.StrEquals(reflect.FieldName(reflect.FieldNum(1) - parent.v_licznik.Nr_kolejny).ToUpper(), "WIRTUALNE.V-NAZWY START");  // spr. czy nazwa jest w stylu DB z kropką (DB lub DB pod MS Windows)
			if (v_koniec_1 == false)  // gdy nie jest w stylu DB
			{
                // Link_Create runs before the counter moves and reads the same counter: name and
                // picture from field 16, width from field 17 in the example.
                TaskLink_Create = Link_Create.Provide(this); TaskLink_Create.Run();
				// In the example the next row checks field 15.
				parent.v_licznik.Nr_kolejny=(parent.v_licznik.Nr_kolejny + 2);  // go to next field (skip 1)
			}
		}
		
		// %Run
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			TaskInitialize();
			
			// DataInitialize always returns true here, so the loop ends only through the marker
			// flag or Esc.
			for (int loop = 0; RowLoadData(loop); loop++)
			{
				RowInitialize();
				executionControl.ApplicationEvents();
			}  
			Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
		}
		
		public virtual void Terminate()
		{
			if (this.TaskLink_Create != null) this.TaskLink_Create.Terminate();
		}

		public virtual void CloseForm()
		{
			if (this.TaskLink_Create != null) this.TaskLink_Create.CloseForm();
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			bool RowReturn; bool PoolKey = v_koniec_1;
			PoolKey = PoolKey || Keyboard.PoolEscKey();
			// The stop check is skipped while CurrentDataRow is -1; once a load has stored the row
			// number, later calls can end the loop.
			if (this.executionControl.CurrentDataRow!= -1)
			{
				if (PoolKey) {this.executionControl.DisableKeys = false; return false;}
			}
			RowReturn = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			if (RowReturn) { ResetDirty(); this.executionControl.DisableKeys = false; return true;}
			ResetDirty(); this.executionControl.DisableKeys = false; return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (this.TaskLink_Create != null) { this.TaskLink_Create.ProcessKeys(sendKeyBack); }
			return false;
		}




	}
}
