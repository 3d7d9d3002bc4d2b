// The task that clears the operator's rows of the Raport table before the run; written as PlusPrzekaz_odpisow_do_FK_MENU/Kasuj_raport.cs holds it.
using System;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using System.Data;
using KMPRuntime.Database;
using System.Data.SqlTypes;
using RalsaDex;

namespace ZenteNor.Przekazanie_MPK_Do_FK
{
	/// <summary>
	/// Generated class code that represents the module ZenteNor.Przekazanie_MPK_Do_FK.Przekazanie_MPK_Do_FK
	/// </summary>
	/// <remarks>
	/// Any change in this file may cause an incorrect behavior of the functions and procedures.
	/// </remarks>
	public  class Kasuj_raport
	{
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		// Table instances *********************
		public TableRaport tableRaport = new TableRaport();
		// Data engine ********************
		public DataEngine DataSourcetableRaport;

		//* Parent connection ********************************
		[ParentProgram(false, true)]
		public Przekazanie_MPK_Do_FK parent;

		/// <summary>
		/// Default constructor
		/// </summary>
		public Kasuj_raport()
		{
			RegisterFields();
		}

		/// <summary>
		/// Constructor with parent object (child program)
		/// </summary>
		public Kasuj_raport(Przekazanie_MPK_Do_FK parentControl)
		{
			this.parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// Registers all fields and properties of the class
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
						
			tableRaport.RegisterOperator(reflect);
			tableRaport.RegisterKlucz(reflect);

		}
		
		/// <summary>
		/// Resets the logical dirty flags of the class
		/// </summary>
		private void ResetDirty()
		{
			tableRaport.ResetDirty();
		}

		/// <summary>
		/// Instance factory of the class
		/// </summary>
		public static Kasuj_raport Provide(Przekazanie_MPK_Do_FK parentControl)
		{
			return new Kasuj_raport(parentControl);
		}
		/// <summary>
		/// Init database procedure of the module ZenteNor.Przekazanie_MPK_Do_FK.Przekazanie_MPK_Do_FK
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			// Only the Operator and Klucz columns are loaded, since the task only clears rows and
			// never reads the other columns.
			tableRaport.SetFields("Operator,Klucz");
			tableRaport.CreateTable();
			// When the runtime sets OperatorMinOption to 1, the filter takes in every operator's
			// rows. Otherwise it takes only the rows whose Operator equals OperatorMin.
			tableRaport.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
			tableRaport.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableRaport.GetKey(1, true));
			
			DataSourcetableRaport = tableRaport.GetSource();
			if (DataSourcetableRaport != null)
			{
				// The Min and Max operator options are both the current user name in upper case,
				// so the range covers exactly that user's report rows.
				DataSourcetableRaport.AddOption("OperatorMin", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
				DataSourcetableRaport.AddOption("OperatorMax", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
				DataSourcetableRaport.InitSource();
			}
		}
		/// <summary>
		/// Main method of the module ZenteNor.Przekazanie_MPK_Do_FK.Przekazanie_MPK_Do_FK
		/// </summary>
		public virtual void Run()
		{
			this.executionControl = new ExecutionControl('D', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			
			// Initialization of the program
			for (int RowNumber=0; RowLoadData(RowNumber); RowNumber++)
			{
				// Each row is inserted, updated or deleted according to the execution mode that
				// InitDatabase restored. In delete mode every row the filter selects is removed,
				// which clears the user's report.
				if (executionControl.IsCreateMode)
					tableRaport.Insert();
				if (executionControl.IsUpdateMode)
					tableRaport.Update();
				if (executionControl.IsDeleteMode)
					tableRaport.Delete();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Cleanup procedure called as program termination
		/// </summary>
		public virtual void Terminate()
		{
		}
		
		/// <summary>
		/// Closes the window of the class
		/// </summary>
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// Reads all the fields for the current RowNumber
		/// </summary>
		/// <param name="RowNumber">Row number to read (start at zero)</param>
		/// <returns>True if successful</returns>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool ret = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// EndOfData is never set to true here, so the result depends only on DataInitialize.
			bool EndOfData = false;
			if (ret && !EndOfData)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Retrieves data and initializes the fields
		/// </summary>
		/// <returns>True if successful</returns>
		private bool DataInitialize(int RowNumber)
		{
			// Outside create mode, a row exists only while the data source has one at RowNumber. A
			// null source or no row there returns false, which ends the Run loop; an empty report
			// gives zero passes.
			if (!executionControl.IsCreateMode)
			{
				tableRaport.ResetIdentity();
				if (DataSourcetableRaport == null)
				{
					return false;
				}
				if (!DataSourcetableRaport.HasRow(RowNumber))
				{
					return false;
				}
				DataRowView row = DataSourcetableRaport.ReadRow(RowNumber);
				tableRaport.ReadIdentity(row);
				tableRaport.ReadOperator(row);
				tableRaport.ReadKlucz(row);
			}
			else
			{
				// In create mode there is no source row to read, so the identity and fields are
				// reset to empty strings and the row always counts as loaded.
				tableRaport.ResetIdentity();
				tableRaport.Operator.Operator = "";
				tableRaport.Klucz.Komentarz = "";
			}
			return true;
		}

		/// <summary>
		/// Processes unhandled keyboard events
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
