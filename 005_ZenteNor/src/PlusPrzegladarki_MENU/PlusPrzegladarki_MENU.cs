/*
 * Runs a menu task that loops over "rows", with each pass running the Obsluga_wykazu sub-task. Run
 * pushes an ExecutionControl onto the shared FormStack. It runs the START program once, then
 * repeats while v0_modyfikacja is still true after the sub-task finishes and Esc is not pressed.
 * After the loop it runs the STOP program, terminates everything and pops the control. The bool
 * fields track a dirty flag and raise an update event on change. They are also exposed through a
 * FieldStack so other code can read and write them by name.
 */
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using System.Windows.Forms;
namespace ZenteNor.PlusPrzegladarki_MENU
{
public class PlusPrzegladarki_MENU : ZenteNor.AllPrograms.IPlusPrzegladarki_MENU
   {  


/* FIELDS */

#region "Fields"
       const string format_v0_modyfikacja = "X";
      /// <summary>
      /// Created only in Run, so RowLoadData throws a NullReferenceException if it is called before
      /// Run.
      /// </summary>
      public KMPRuntime.Flow.ExecutionControl executionControl;
      /// <summary>
      /// Built in RegisterFields, which both constructors call, so it is never null after
      /// construction.
      /// </summary>
      public FieldStack reflect;
      /// <summary>
      /// Raw backing value; writing it directly skips the dirty flag and the update event.
      /// </summary>
      public bool field_v0_modyfikacja;
        public bool isDirty_v0_modyfikacja;

       const string format_v_wszystkieoperator = "X";
      public bool field_v_wszystkieoperator;
        public bool isDirty_v_wszystkieoperator;

		/* Task */
		[KMPRuntime.Attribute.ParentProgram(true, true)]public object parent;		/* ********** WORKAREA ********** */


// Obsluga_wykazu 
		/* T */public Obsluga_wykazu TaskObsluga_wykazu;


// IPlusiZapisz_START_pozycja_menu_PR 
		/* Program */ public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;


// IPlusiZapisz_STOP_pozycja_menu_PR 
		/* Program */ public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;


      /// <summary>
      /// These nested records keep their own dirty flags, which ResetDirty clears along with this
      /// class's flags.
      /// </summary>
      private DataSySlownik data_v_baza = new DataSySlownik();
      private DataOperator data_v_symbol = new DataOperator();
      #endregion


public PlusPrzegladarki_MENU () {
		RegisterFields();
		
	}
/// <summary>
/// The parent is stored before RegisterFields, although registration does not read it.
/// </summary>
public PlusPrzegladarki_MENU (object parentControl) {
		this.parent = parentControl;
		RegisterFields();
	}
/* FIELDS DECLARATIONS */


		#region "Field Properties"
				public virtual string Formatv0_modyfikacja { get { return format_v0_modyfikacja; } }
				/// <summary>
				/// Only a real change marks the field dirty and fires eventUpdate_v0_modyfikacja,
				/// so assigning the same value again is silent.
				/// </summary>
				public virtual bool v0_modyfikacja { get { return field_v0_modyfikacja; } set { if (field_v0_modyfikacja!=value) { field_v0_modyfikacja = value; isDirty_v0_modyfikacja = true; if (eventUpdate_v0_modyfikacja != null) { eventUpdate_v0_modyfikacja (this, null ); } } } }
				/// <summary>
				/// Parses the text with format_v0_modyfikacja and assigns it through the property,
				/// so a changed value still sets the dirty flag and raises the event.
				/// </summary>
				public virtual string v0_modyfikacja_String { get { return KMPRuntime.Lang.Language.Str(v0_modyfikacja, format_v0_modyfikacja); } set { v0_modyfikacja = KMPRuntime.Lang.Language.ValBool(value, format_v0_modyfikacja, null, false);} }

				public virtual DataSySlownik v_baza { get { return data_v_baza; } }

				public virtual DataOperator v_symbol { get { return data_v_symbol; } }

				public virtual string Formatv_wszystkieoperator { get { return format_v_wszystkieoperator; } }
				public virtual bool v_wszystkieoperator { get { return field_v_wszystkieoperator; } set { if (field_v_wszystkieoperator!=value) { field_v_wszystkieoperator = value; isDirty_v_wszystkieoperator = true; if (eventUpdate_v_wszystkieoperator != null) { eventUpdate_v_wszystkieoperator (this, null ); } } } }
				public virtual string v_wszystkieoperator_String { get { return KMPRuntime.Lang.Language.Str(v_wszystkieoperator, format_v_wszystkieoperator); } set { v_wszystkieoperator = KMPRuntime.Lang.Language.ValBool(value, format_v_wszystkieoperator, null, false);} }

	#endregion
/* EVENT HANDLERS DECLARATIONS */


		#region "Update Events"
		public event EventHandler eventUpdate_v0_modyfikacja;
		public event EventHandler eventUpdate_v_wszystkieoperator;
		#endregion

		#region "Register fields (reflect)"
		/// <summary>
		/// Each scalar is registered with four delegates: a getter, a setter through the property
		/// (dirty flag plus event), a raw setter on the backing field, and a dirty-flag reader.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, true);
			
			{ reflect.Register("v0-modyfikacja", null, typeof(bool), () => this.v0_modyfikacja, (val) => this.v0_modyfikacja = (bool) val, (val) => this.field_v0_modyfikacja = (bool) val, () => this.isDirty_v0_modyfikacja ); }

			// reflect must exist before this line, because the nested records register themselves
			// into it.
			data_v_baza.Register(reflect, "v-baza");
			data_v_symbol.Register(reflect, "v-symbol");
			{ reflect.Register("v-wszystkie/operator", null, typeof(bool), () => this.v_wszystkieoperator, (val) => this.v_wszystkieoperator = (bool) val, (val) => this.field_v_wszystkieoperator = (bool) val, () => this.isDirty_v_wszystkieoperator ); }

			
		}
		#endregion
		/// <summary>
		/// Reset "isDirty" to false.
		/// </summary>
		private void ResetDirty()
		{
			// Called after every row load, whether it succeeded or failed, so each row starts with
			// all four flags clean.
			isDirty_v0_modyfikacja = false;
			v_baza.isDirty_SySlownik = false;
			v_symbol.isDirty_Operator = false;
			isDirty_v_wszystkieoperator = false;
			
		} // resetdirty


/* PROGRAM METHODS */


//------------------------------------------------------------------------
//  Provide (import)
//------------------------------------------------------------------------
public static PlusPrzegladarki_MENU Provide (object parentControl) {		
		// Static factory; the task does nothing until Run is called.
		return new PlusPrzegladarki_MENU(parentControl);
		
}


//------------------------------------------------------------------------
//  TaskInitialize
//------------------------------------------------------------------------
private void TaskInitialize (){
			// The START program is fetched from the shared repository with this task as its
			// parent, and it runs before any row is loaded.
			ProgPlusiZapisz_START_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR>(this); 
	ProgPlusiZapisz_START_pozycja_menu_PR.Run(); 
		// Setting v_wszystkieoperator to true fires its update event only when it was previously
		// false.
		if(v_wszystkieoperator != true) 
		{
		v_wszystkieoperator = true; 
		}


} // TaskInitialize


//------------------------------------------------------------------------
//  TaskFinalize
//------------------------------------------------------------------------
private void TaskFinalize (){
		ProgPlusiZapisz_STOP_pozycja_menu_PR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR>(this); 
	ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();


} // TaskFinalize


//------------------------------------------------------------------------
//  RowInitialize
//------------------------------------------------------------------------
private void RowInitialize (){	
	// The flag is cleared before the sub-task runs, so the next RowLoadData ends the loop unless
	// the sub-task sets it back to true.
	if(v0_modyfikacja != false) 
	{
	v0_modyfikacja = false; 
	}

		// Ends the previous row's sub-task before a fresh one is provided, so only one instance is
		// ever live.
		if(this.TaskObsluga_wykazu!=null) {
		TaskObsluga_wykazu.Terminate();
		}
		TaskObsluga_wykazu = Obsluga_wykazu.Provide(this); 
		TaskObsluga_wykazu.Run();

} // RowInitialize


//------------------------------------------------------------------------
//  Run
//------------------------------------------------------------------------
public virtual void Run () {
		
		// The new control is pushed onto the global FormStack and removed at the end of Run.
		executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		
		TaskInitialize();
	
		// RowLoadData decides when the loop ends. Example: row 0 loads and the sub-task leaves
		// v0_modyfikacja false, so RowLoadData(1) returns false and the loop stops after one pass.
		for (int RowNumber = 0; RowLoadData( RowNumber ); RowNumber++)
		{
			
			RowInitialize();
			executionControl.ApplicationEvents();
			
		}
		

			// Runs the STOP program, then Terminate ends it together with the START program and
			// the last sub-task.
			TaskFinalize();
		Terminate();
		
		// This pop is skipped if anything above throws, which leaves the control on the FormStack.
		KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		
	} // Pipeline
	//------------------------------------------------------------------------
// Terminate
// /** Set References to null. Terminate sub-tasks. Release resources. */	//------------------------------------------------------------------------
public virtual void Terminate () {
		// Only the parts that were actually created are terminated, so this can run before a row
		// has loaded or before TaskFinalize.
		if(TaskObsluga_wykazu!=null) {
		TaskObsluga_wykazu.Terminate();
		}
		if(ProgPlusiZapisz_START_pozycja_menu_PR!=null) {
		ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
		}
		if(ProgPlusiZapisz_STOP_pozycja_menu_PR!=null) {
		ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
		}
		CloseForm();
	}
//------------------------------------------------------------------------
// CloseForm
// /** Close all forms within the task and sub-tasks. */	//------------------------------------------------------------------------
public virtual void CloseForm(){
		// Closes the forms of the sub-task and both programs without terminating them.
		if(TaskObsluga_wykazu!=null) {
		TaskObsluga_wykazu.CloseForm();
		}
		if(ProgPlusiZapisz_START_pozycja_menu_PR!=null) {
		ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
		}
		if(ProgPlusiZapisz_STOP_pozycja_menu_PR!=null) {
		ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
		}
	}
//------------------------------------------------------------------------
// LoadData
//------------------------------------------------------------------------
public virtual bool RowLoadData(int RowNumber) {
	// prevent KeyDown events during data load
	executionControl.DisableKeys = true;
	
	bool temp1;
		// Esc is polled only while v0_modyfikacja is true, because the || short-circuits.
		temp1 = !v0_modyfikacja;
		temp1 = temp1 || KMPRuntime.Lang.Keyboard.PoolEscKey();
	// The exit check is skipped while CurrentDataRow is -1; once a row has loaded, CurrentDataRow
	// holds its index.
	if(executionControl.CurrentDataRow!=-1) {
	if(temp1) {
		// restore enabling key events
		executionControl.DisableKeys = false;
		return false;
	}
	}
	bool result;
	result = DataInitialize(RowNumber);
	// The row index is recorded even when DataInitialize returns false.
	executionControl.CurrentDataRow = RowNumber;
	if(result ) {
		ResetDirty();
		// restore enabling key events
		executionControl.DisableKeys = false;
		return true;
	} else {
		ResetDirty();
		// restore enabling key events
		executionControl.DisableKeys = false;
		return false;
	}
}

//------------------------------------------------------------------------
public virtual bool DataInitialize(int RowNumber) {
	// Always succeeds here, so only the flag check or Esc ends the row loop; an override that
	// returns false also ends it.
	return true;
}

//------------------------------------------------------------------------
// ProcessKeys
//------------------------------------------------------------------------
public virtual bool ProcessKeys(bool sendKeyBack) {
	if(ProgPlusiZapisz_START_pozycja_menu_PR!=null) {
	ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys(sendKeyBack); 
	}
	
	if(ProgPlusiZapisz_STOP_pozycja_menu_PR!=null) {
	ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys(sendKeyBack); 
	}
	
		// Forwards the key to both programs and ignores their results; it always reports false.
		return false;
	
}

  } // class PlusPrzegladarki_MENU
} // ns
