/*
 * Fills and writes one record of the definitions table for the field position the parent
 * Czytaj_nazwy has reached. Run takes the next number from the grandparent's v_nr_UNIQ counter,
 * opens the table ordered by its first key, then loads a row. DataInitialize clears the buffer to
 * zeros, empty strings and false, RowInitialize fills it from field names and current values found
 * through reflect using the grandparent's v_licznik counter, and the record is written. Because
 * the stop flag in RowLoadData is always true, the loop covers at most one row per Run.
 */
#pragma warning disable 108, 162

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
	/// Programowy zapis tablicy DEFINICJE NAZW
	/// </summary>
	public class Link_Create
	{
		// Form Variables 

		public ExecutionControl executionControl;
		public FieldStack reflect;  // Runtime variable registry

		// Parent Task 
		[ParentProgram(false, true)]
		public Czytaj_nazwy parent;

		// Local Tasks 
		public TableROB_Definicja tableROB_DefinicjaLink0 = new TableROB_Definicja();
		/// <summary>
		/// Set by InitDatabase from GetSource and reinitialised before each row; DataInitialize
		/// skips it while null.
		/// </summary>
		private DataEngine DataSource0tableROB_Definicja;
		
	
		public Link_Create()
		{
			// Register local variables and initialize 'closure' variables
			RegisterFields();
		}

		public Link_Create(Czytaj_nazwy parentControl)
		{
			parent = parentControl;
			
			// Register local variables and initialize 'closure' variables
			RegisterFields();
		}
		


		// Create external object reference and register variables for use with Runtime
		private void RegisterFields()
		{
				this.reflect = new FieldStack(this);  // Register variables to Runtime
				// RowInitialize reads field names and values through this same reflect object.
				this.tableROB_DefinicjaLink0.RegisterNrKolejny(reflect);
				this.tableROB_DefinicjaLink0.RegisterNazwa(reflect);
				this.tableROB_DefinicjaLink0.RegisterPicturea(reflect);
				this.tableROB_DefinicjaLink0.RegisterSzerokosc(reflect);
				this.tableROB_DefinicjaLink0.RegisterNrZBazy(reflect);
				this.tableROB_DefinicjaLink0.RegisterPomin(reflect);
		}

		private void ResetDirty()
		{
			this.tableROB_DefinicjaLink0.ResetDirty();
		}
		
		public static Link_Create Provide(Czytaj_nazwy parentControl) { return new Link_Create(parentControl); } 

		
		// %TaskInitialize
		private void TaskInitialize()
		{
			// Incremented before the row is built, so each run stores a key one above the previous
			// run, e.g. from 5 this run stores 6.
			parent.parent.v_nr_UNIQ.Nr_kolejny=(parent.parent.v_nr_UNIQ.Nr_kolejny + 1);  // pobranie następnego DEF-KEY bez podawania w rekordzie
		}
		

		// %RowInitialize
		private void RowInitialize()
		{
			tableROB_DefinicjaLink0.NrKolejny.Nr_kolejny=(parent.parent.v_nr_UNIQ.Nr_kolejny);  // 2 DEF-KEY
			// Name and picture come from the field one below the index the parent checked, the
			// width from that index itself; the name keeps up to 30 characters starting at
			// position 9.
			tableROB_DefinicjaLink0.Nazwa.Nazwa=Strings.SSubstring(reflect.FieldName(reflect.FieldNum(1) - parent.parent.v_licznik.Nr_kolejny - 1), 9, 30);  // 3 DEF-NAZWA
			tableROB_DefinicjaLink0.Picturea.Tresc=reflect.FieldGetCurr<string>(reflect.FieldNum(1) - parent.parent.v_licznik.Nr_kolejny - 1);  // 4 DEF-PIC
			tableROB_DefinicjaLink0.Szerokosc.Nr_kolejny=reflect.FieldGetCurr<int>(reflect.FieldNum(1) - parent.parent.v_licznik.Nr_kolejny);  // 5 DEF-LEN
			// Pomin is set only when SIndexOf returns a value above 0 for "!NIE!"; NrZBazy keeps
			// the 0 from DataInitialize.
			tableROB_DefinicjaLink0.Pomin.Tak_Nie_P=Strings.SIndexOf(reflect.FieldName(reflect.FieldNum(1) - parent.parent.v_licznik.Nr_kolejny - 1), "!NIE!") > 0;  // 7 DEF-NIE-DISPLAY
		}

		private void InitDatabase()
		{
			tableROB_DefinicjaLink0.SetFields("NrKolejny," +
				"Nazwa," +
				"Picturea," +
				"Szerokosc," +
				"NrZBazy," +
				"Pomin");
			// Runs once before the loop, so the data source exists by the time DataInitialize
			// reinitialises it.
			tableROB_DefinicjaLink0.CreateTable();
			tableROB_DefinicjaLink0.SetWhereFilter("");
			tableROB_DefinicjaLink0.SetOrder(tableROB_DefinicjaLink0.GetKey(1, true));
			DataSource0tableROB_Definicja = tableROB_DefinicjaLink0.GetSource();
		}

		// %Run
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
			TaskInitialize();
			InitDatabase();
			for (int loop = 0; RowLoadData(loop); loop++)
			{
				RowInitialize();
				// All four mode checks end in the same Write, so the filled record is written
				// whichever of these modes the ExecutionControl reports.
				if (executionControl.IsCreateMode) {tableROB_DefinicjaLink0.Write();}
				
				if (executionControl.IsUpdateMode) {tableROB_DefinicjaLink0.Write();}
				
				if (executionControl.IsSelectMode) {tableROB_DefinicjaLink0.Write();}

				if (executionControl.IsDeleteMode) {tableROB_DefinicjaLink0.Write();}
				executionControl.ApplicationEvents();
			}  
			Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
		}
		
		/// <summary>
		/// Has no body; Czytaj_nazwy calls this and CloseForm on its latest Link_Create.
		/// </summary>
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			// PoolKey is always true, so once CurrentDataRow is no longer -1 the call returns
			// false; after the first load stores 0, the second call ends the loop.
			bool RowReturn; bool PoolKey = true;
			PoolKey = PoolKey || Keyboard.PoolEscKey();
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
			// Identity and source are reset before every column is cleared, so RowInitialize
			// starts from default values; the method always reports a row.
			tableROB_DefinicjaLink0.ResetIdentity();
			if (DataSource0tableROB_Definicja != null) { DataSource0tableROB_Definicja.ReinitSource();}
			tableROB_DefinicjaLink0.NrKolejny.Nr_kolejny=0;  // 2 DEF-KEY
			tableROB_DefinicjaLink0.Nazwa.Nazwa="";  // 3 DEF-NAZWA
			tableROB_DefinicjaLink0.Picturea.Tresc="";  // 4 DEF-PIC
			tableROB_DefinicjaLink0.Szerokosc.Nr_kolejny=0;  // 5 DEF-LEN
			tableROB_DefinicjaLink0.NrZBazy.Nr_kolejny=0;  // 6 DEF-KEY-2
			tableROB_DefinicjaLink0.Pomin.Tak_Nie_P=false;  // 7 DEF-NIE-DISPLAY
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}




	}
}
