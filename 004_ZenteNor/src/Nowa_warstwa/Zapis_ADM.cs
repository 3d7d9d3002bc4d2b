/*
 * Stamps the new year from the parent into the current operator's ADM_Operator_WYKAZ row for
 * program "AMOR", then starts P_Pokaz_Rok_AMOR. Run pushes an execution control onto the form
 * stack and builds the filtered data source. It then loops on RowLoadData, which loads or prepares
 * the row through DataInitialize. Each pass rewrites the start of Pole_1 in RowInitialize and
 * writes the row. After the loop, TaskFinalize launches the follow-up program, Terminate
 * terminates it again, and the control is removed from the stack.
 */
namespace ZenteNor.Nowa_warstwa
{
	public class Zapis_ADM
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
	
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Nowa_warstwa parent;
		/// <summary>
		/// Built by InitDatabase, so it is null until Run calls that; DataInitialize skips both
		/// querying and reading while it is null.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableADM_Operator_WYKAZ;
		public ZenteNor.AllPrograms.IP_Pokaz_Rok_AMOR ProgP_Pokaz_Rok_AMOR;
		public RalsaDex.TableADM_Operator_WYKAZ tableADM_Operator_WYKAZLink0 = new RalsaDex.TableADM_Operator_WYKAZ();
		
		
		public Zapis_ADM()
		{
			RegisterFields();
		}
		
		public Zapis_ADM(Nowa_warstwa parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			// Each instance gets its own FieldStack, and the table link registers its Program,
			// Operator and Pole_1 fields into it.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableADM_Operator_WYKAZLink0.RegisterProgram(reflect);
			tableADM_Operator_WYKAZLink0.RegisterOperator(reflect);
			tableADM_Operator_WYKAZLink0.RegisterPole_1(reflect);
		}
		
		private void ResetDirty()
		{
			tableADM_Operator_WYKAZLink0.ResetDirty();
		}
		
		public static Zapis_ADM Provide(Nowa_warstwa parentControl)
		{
			return new Zapis_ADM(parentControl);
		}
		
		/// TaskFinalize
		private void TaskFinalize()
		{
			// Any earlier instance is terminated before a fresh one is obtained from the
			// repository, with this object passed in, and then run.
			if (ProgP_Pokaz_Rok_AMOR != null) ProgP_Pokaz_Rok_AMOR.Terminate();
			ProgP_Pokaz_Rok_AMOR = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Pokaz_Rok_AMOR>(this);
			ProgP_Pokaz_Rok_AMOR.Run();
		}
		
		/// RowInitialize
		private void RowInitialize()
		{
			// Keeps the part of Pole_1 from position 5 on, SLength minus 4 characters long, and
			// puts the year formatted with "#4" in front of it. For example, Pole_1 "2023XYZ" has
			// length 7, so 3 characters from position 5 give "XYZ", and year 2024 yields
			// "2024XYZ".
			tableADM_Operator_WYKAZLink0.Pole_1 = KMPRuntime.Lang.Language.Str(parent.PAR_Rok_S_Nowy.Rok, "#4") + KMPRuntime.Lang.Strings.SSubstring(tableADM_Operator_WYKAZLink0.Pole_1, 5, KMPRuntime.Lang.Strings.SLength(tableADM_Operator_WYKAZLink0.Pole_1) - 4);
		}
		
		private void InitDatabase()
		{
			tableADM_Operator_WYKAZLink0.SetFields("id_num,Program,Operator,Pole1");
			tableADM_Operator_WYKAZLink0.CreateTable();
			// Only ProgramMin and OperatorMin appear in the filter, so DataInitialize must bind
			// them before ReinitSource.
			tableADM_Operator_WYKAZLink0.SetWhereFilter("(Program = @ProgramMin) AND (Operator = @OperatorMin)");
			// Sorting by key 1 decides which match sits at row 0, the only row DataInitialize
			// reads.
			tableADM_Operator_WYKAZLink0.SetOrder(tableADM_Operator_WYKAZLink0.GetKey(1, true));
			DataSource0tableADM_Operator_WYKAZ = tableADM_Operator_WYKAZLink0.GetSource();
		}
		
		public virtual void Run()
		{
			// Must exist before the loop, since RowLoadData and the mode checks read it; it stays
			// on FormStack until Run ends.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			
			/// Control
			for (int i = 0;
	RowLoadData(i);
	i++)
			{
				RowInitialize();
				// All four mode checks call the same Write, so the row is saved in whichever modes
				// are set, and more than once if several are.
				if (executionControl.IsCreateMode) tableADM_Operator_WYKAZLink0.Write();
				if (executionControl.IsUpdateMode) tableADM_Operator_WYKAZLink0.Write();
				if (executionControl.IsSelectMode) tableADM_Operator_WYKAZLink0.Write();
				if (executionControl.IsDeleteMode) tableADM_Operator_WYKAZLink0.Write();
				executionControl.ApplicationEvents();
			}
			// TaskFinalize starts P_Pokaz_Rok_AMOR only after the loop has written the row.
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			if (ProgP_Pokaz_Rok_AMOR != null) ProgP_Pokaz_Rok_AMOR.Terminate();
		}
		
		public virtual void CloseForm()
		{
			if (ProgP_Pokaz_Rok_AMOR != null) ProgP_Pokaz_Rok_AMOR.CloseForm();
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads, and every return path re-enables them.
			executionControl.DisableKeys = true;
			bool DataBlockResult;
			bool IsLastRow = true;
			// IsLastRow is fixed at true, so once CurrentDataRow is off -1 the call returns false.
			// If it starts at -1, call 0 loads the row and sets it to 0, then call 1 ends the
			// loop, so the body runs once.
			if (executionControl.CurrentDataRow != -1) if (IsLastRow)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			DataBlockResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (DataBlockResult)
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
			tableADM_Operator_WYKAZLink0.ResetIdentity();
			if (DataSource0tableADM_Operator_WYKAZ != null)
			{
				DataSource0tableADM_Operator_WYKAZ.AddQuery("ProgramMin", tableADM_Operator_WYKAZLink0.PrepareProgram("AMOR"));
				DataSource0tableADM_Operator_WYKAZ.AddQuery("ProgramMax", tableADM_Operator_WYKAZLink0.PrepareProgram("AMOR"));
				// The operator is matched against the first user name in upper case, the same
				// value a new row receives below.
				DataSource0tableADM_Operator_WYKAZ.AddQuery("OperatorMin", tableADM_Operator_WYKAZLink0.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				DataSource0tableADM_Operator_WYKAZ.AddQuery("OperatorMax", tableADM_Operator_WYKAZLink0.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
				// Reruns the query with the parameters just bound.
				DataSource0tableADM_Operator_WYKAZ.ReinitSource();
			}
			if (DataSource0tableADM_Operator_WYKAZ != null)
			if (DataSource0tableADM_Operator_WYKAZ.HasRow(0))
			{
				System.Data.DataRowView tableADM_Operator_WYKAZRow = DataSource0tableADM_Operator_WYKAZ.ReadRow(0);
				tableADM_Operator_WYKAZLink0.ReadIdentity(tableADM_Operator_WYKAZRow);
				tableADM_Operator_WYKAZLink0.ReadProgram(tableADM_Operator_WYKAZRow);
				tableADM_Operator_WYKAZLink0.ReadOperator(tableADM_Operator_WYKAZRow);
				tableADM_Operator_WYKAZLink0.ReadPole_1(tableADM_Operator_WYKAZRow);
			}
			else
			{
				// No matching row: a new one is prepared under the program and operator searched
				// for (as P_Ustaw_rok_AMOR does), so the loop's Write creates the operator's own row.
				tableADM_Operator_WYKAZLink0.ResetIdentity();
				tableADM_Operator_WYKAZLink0.Program = "AMOR";
				tableADM_Operator_WYKAZLink0.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
				tableADM_Operator_WYKAZLink0.Pole_1 = "";
			}
			// Always true, so the loop writes the operator's row, found or new.
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Handles no keys and always returns false.
			return false;
		}
	}
}
