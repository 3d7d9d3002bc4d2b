/*
 * Finds the first SGrup row for the parent's year and minimum SyGrupy and passes that SyGrupy back
 * to the parent. Run opens an execution context, InitDatabase builds the filtered, ordered source
 * once, and the row loop calls RowLoadData. RowLoadData binds parent.v0_Rok and parent.RET_SGrup
 * as query values, reads row 0 and sets v1_jest to mark a hit or a miss. On a hit, RowInitialize
 * copies SyGrupy into parent.v0_SGrup. Both the query and the copy read parent, so it must be set,
 * as Provide does.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

using System.Runtime.CompilerServices;

namespace ZenteNor.SlownikGrupKRST
{
	public class Pierwszy_locate
	{
		private const string format_v1_jest = "X";
		
		public ExecutionControl executionControl = null; // execution control object

		#region Fields
		public FieldStack reflect = null; // fields access by indexer
		
		public bool field_v1_jest = default(bool);  // IsReadWrite variable,NotNull
		public bool isDirty_v1_jest = false; // dirty flag
		#endregion
		
		#region Controls
		#endregion
		
		#region Messages
		// 'v1 jest' inside table SGrup ()
		public TableSGrup tableSGrupLink1 = new TableSGrup();

		#endregion

		#region Methods
		[ParentProgram(false, true)]
		public SlownikGrupKRST parent; // direct parent object
		
		DataEngine DataSource1tableSGrup;
		
		public event EventHandler eventUpdate_v1_jest;
		
		public Pierwszy_locate()
		{
			RegisterFields();
		}
		
		public Pierwszy_locate(SlownikGrupKRST parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();
		}
		#endregion

		#region Properties
		public virtual string Formatv1_jest
		{
			get
			{
				
				return format_v1_jest;
			}
		}
		public virtual bool v1_jest
		{
			get
			{
				
				return this.field_v1_jest; 
			}
			set
			{
				
				// The dirty flag and the event change only on a real change, so assigning the same
				// value touches neither.
				if (this.field_v1_jest != value) {
					this.field_v1_jest = value;
					this.isDirty_v1_jest = true;  
					if (this.eventUpdate_v1_jest != null) {
						this.eventUpdate_v1_jest(this, null);
					}
				}
			}
		}
		public virtual string v1_jest_String
		{
			get
			{
				
				return Language.Str(this.v1_jest, format_v1_jest);
			}
			set
			{
				
				this.v1_jest = Language.ValBool(value, format_v1_jest); 
			}
		}
		#endregion

		#region Methods1
		void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			
			// Each entry supplies a getter, a setter through the property (dirty flag and event),
			// a raw setter that writes the field without either, and a dirty query; the table then
			// adds its Rok and SyGrupy entries to the same FieldStack.
			reflect.Register( // name copies

				"v1-jest", null,
				typeof(bool),
				delegate { return this.v1_jest; },
				delegate(object val) { this.v1_jest = (bool)val; },
				delegate(object val) { this.field_v1_jest = (bool)val; },
				delegate() { return isDirty_v1_jest; }
			);




			// register tableSGrup
			tableSGrupLink1.RegisterRok(reflect);
			tableSGrupLink1.RegisterSyGrupy(reflect);


        }

		
		
		void ResetDirty ()
		{
			isDirty_v1_jest = false;

            // The table's column dirty flags are cleared together with v1_jest's.
            tableSGrupLink1.ResetDirty(); 
        }
		#endregion

		#region Run
		public static Pierwszy_locate Provide(SlownikGrupKRST parentControl) {
			return (new Pierwszy_locate(parentControl));
		}
		/// <summary>
		/// On a hit, v0_SGrup takes the SyGrupy read from the row. On
		/// a miss, v0_SGrup keeps its prior value.
		/// </summary>
		void RowInitialize()
		{
			if (v1_jest) {
				
				
				parent.v0_SGrup = tableSGrupLink1.SyGrupy.SyGrupy;
				
			}
		}
		
		/// <summary>
		/// Runs once per Run, before the loop; the parameter values are bound later in
		/// DataInitialize, so the source is kept in DataSource1tableSGrup for reuse on each row.
		/// </summary>
		void InitDatabase() {
			tableSGrupLink1.SetFields(
				"Rok,SyGrupy"
            );

			tableSGrupLink1.CreateTable();
			tableSGrupLink1.SetWhereFilter(
				"(Rok = @RokMin) AND (SyGrupy >= @SyGrupyMin)"
            );
			tableSGrupLink1.SetOrder(
				tableSGrupLink1.GetKey(1, true)
            );
			DataSource1tableSGrup = tableSGrupLink1.GetSource();
		}

		public virtual void Run (
			)
		{
			
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			
			
			InitDatabase();
			
			// Once CurrentDataRow holds a row number, every later RowLoadData call returns false,
			// so this body runs at most once.
			for(int _L=0;RowLoadData(_L);_L++)
			{
				RowInitialize();
				
				
				

                // Save table identity 
                if (executionControl.IsCreateMode) tableSGrupLink1.Update();

				// Save table identity 
                if (executionControl.IsUpdateMode) tableSGrupLink1.Update();

				// Save table identity 
                if (executionControl.IsDeleteMode) tableSGrupLink1.Update();

				executionControl.ApplicationEvents ();
				
			}
			
			
			
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}
		#endregion

		#region RowLoadData
		// Init data if no EOF, before row Process
		public virtual bool RowLoadData(int RowNumber)
		{
			this.executionControl.DisableKeys = true;
			
			bool returnResult;
			bool exitCON4	= true;
			// exitCON4 is already true, so the OR short-circuits and PoolEscKey is not polled
			// here.
			exitCON4		= exitCON4 || Keyboard.PoolEscKey();
			if ((executionControl.CurrentDataRow != -1))
			{
				if ((exitCON4)) 
				{
					this.executionControl.DisableKeys = false;
					return false;
				}
				
			}
			// DataInitialize always returns true; storing the row number in CurrentDataRow is what
			// makes the next call exit.
			returnResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			
			if ((returnResult))
			{
				// ResetDirty runs after the load, so the dirty flag set by DataInitialize's
				// v1_jest assignment is already clear when RowInitialize runs.
				ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			
			
			ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		
		bool DataInitialize(int RowNumber)
		{
			
			// Reset identity
            tableSGrupLink1.ResetIdentity();

            if (DataSource1tableSGrup != null)
			{
				// Example: with parent.v0_Rok 7 and parent.RET_SGrup 12, the filter keeps rows
				// with Rok 7 and SyGrupy of at least 12, and row 0 of the ordered result is read.
				DataSource1tableSGrup.AddQuery("RokMin", tableSGrupLink1.PrepareRok
				(parent.v0_Rok));
				DataSource1tableSGrup.AddQuery("RokMax", tableSGrupLink1.PrepareRok
				(parent.v0_Rok));
				DataSource1tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink1.PrepareSyGrupy
				(parent.RET_SGrup));
				
				DataSource1tableSGrup.ReinitSource();
			}
			
			// On a miss, the identity and both columns are zeroed so values from an earlier read
			// don't linger, and v1_jest false keeps RowInitialize from writing to the parent.
			if ((DataSource1tableSGrup != null))
			{
				if ((DataSource1tableSGrup.HasRow(0)))
				{
					DataRowView RowData = DataSource1tableSGrup.ReadRow(0);
					
					// read table identity
					tableSGrupLink1.ReadIdentity(RowData);

					
					// read 'Rok' field
					tableSGrupLink1.ReadRok(RowData);

					
					// read 'SyGrupy' field
					tableSGrupLink1.ReadSyGrupy(RowData);

					v1_jest = true;
					
				}
				else
				{
					
					// reset table identity
					tableSGrupLink1.ResetIdentity();

					
					// reset 'Rok' field
					tableSGrupLink1.Rok.Rok = 0;

					
					// reset 'SyGrupy' field
					tableSGrupLink1.SyGrupy.SyGrupy = 0;

					v1_jest = false;
				}
				
			}
			
			return true;
		}
		#endregion

		#region ProcessKeys
		public virtual bool ProcessKeys(
            bool sendKeyBack 
            
            ) 
		{
			 
			
			
			return false;
		}
		#endregion
	}
}
