/*
 * Totals the AMCzSkl rows for the parent's Rok_Wpr year, month and KRST, and for its NrInw unless
 * the option switch lifts that test. The results go into three parent accumulators: the sum of
 * WPBrutto, the sum of UmNarast and the row count. Run first zeroes the totals in TaskInitialize
 * and binds the query parameters once in InitDatabase. It then walks the rows by position through
 * RowLoadData and DataInitialize until none remain, adding each row in RowInitialize and calling
 * Insert, Update or Delete according to the mode.
 */
namespace ZenteNor.P_F4_Wartosci_ZV
{
	
	public class S_CZ_SKLADOWE
	{
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_F4_Wartosci_ZV parent;
		/// <summary>
		/// Built and bound once in InitDatabase. If it is null, DataInitialize returns false at
		/// once and nothing is summed.
		/// </summary>
		public KMPRuntime.Database.DataEngine DataSourcetableAMCzSkl;
		/// <summary>
		/// Holds the current row; RowInitialize reads WPBrutto and UmNarast from it after each
		/// load.
		/// </summary>
		public RalsaDex.TableAMCzSkl tableAMCzSkl = new RalsaDex.TableAMCzSkl();
		
		
		public S_CZ_SKLADOWE() // default constructor
		{
			RegisterFields();
		}
		
		public S_CZ_SKLADOWE(P_F4_Wartosci_ZV parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// o_AMCzSkl_o Wartości składowych ŚT kupowanych centralnie
			tableAMCzSkl.RegisterRok(reflect);
			tableAMCzSkl.RegisterMiesiac(reflect);
			tableAMCzSkl.RegisterKRST(reflect);
			tableAMCzSkl.RegisterNrInw(reflect);
			tableAMCzSkl.RegisterWPBrutto(reflect);
			tableAMCzSkl.RegisterUmNarast(reflect);
		}
		
		
		private void ResetDirty()
		{
			tableAMCzSkl.ResetDirty();
		}
		
		public static S_CZ_SKLADOWE Provide(P_F4_Wartosci_ZV parentControl)
		{
			S_CZ_SKLADOWE child = new S_CZ_SKLADOWE(parentControl);
			return child;
		}
		
		/// <summary>
		/// Must run before the loop so each Run starts from zero; without it a second Run would add
		/// onto the previous totals.
		/// </summary>
		private void TaskInitialize()
		{
			// a_gen_default a_gen_default
			//  Do akumulacji
			parent.v_S_Wart_brutt_czskl.Cena = 0;
			parent.v_S_Ile_cz_skl_ = 0;
			parent.v_S_Umorz_dot_czskl.Cena = 0;
		}
		
		/// <summary>
		/// Adds the current row to the parent totals. For example, rows with WPBrutto 1000 and 500
		/// and UmNarast 200 and 100 leave the two sums at 1500 and 300 and the count at 2.
		/// </summary>
		private void RowInitialize()
		{
			// a_cob A_COB
			parent.v_S_Wart_brutt_czskl.Cena = parent.v_S_Wart_brutt_czskl.Cena + tableAMCzSkl.WPBrutto;
			parent.v_S_Ile_cz_skl_ = parent.v_S_Ile_cz_skl_ + 1;
			parent.v_S_Umorz_dot_czskl.Cena = parent.v_S_Umorz_dot_czskl.Cena + tableAMCzSkl.UmNarast;
		}
		
		/// <summary>
		/// Unlike the rate lookup, parameters are bound once here rather than on each load, because
		/// rows are then read by position from the same source.
		/// </summary>
		private void InitDatabase()
		{
			executionControl.RestoreCurrentMode();
			tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,WPBrutto,UmNarast,NrCzSkl");
			tableAMCzSkl.CreateTable();
			// When @NrInwMinOption is 1, the NrInw test is skipped and rows of every NrInw for
			// that year, month and KRST match.
			tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
			tableAMCzSkl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true));
			DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
			if (DataSourcetableAMCzSkl != null)
			{
				// a_key_min_set a_key_min_set  Ustalenie wartości klucza min i max
				DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.PAR_Rok_Wpr.Rok));
				DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.PAR_Rok_Wpr.Rok));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.PAR_M_c_Wpr.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.PAR_M_c_Wpr.Miesiac));
				DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.PAR_KRST));
				DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.PAR_KRST));
				// NrInw goes through AddOption rather than AddQuery, which pairs it with the
				// option switch in the filter.
				DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
				DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
				DataSourcetableAMCzSkl.InitSource();
			}
		}
		
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			// a_default_tasks a_default_task
			TaskInitialize();
			InitDatabase();
			for (int rowNumber = 0; RowLoadData(rowNumber); ++rowNumber)
			{
				// a_row_default a_row_gen_default
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMCzSkl.Insert();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMCzSkl.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMCzSkl.Delete();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			// a_terminate_tasks a_terminate_task
		}

		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// Outside create mode it loads row RowNumber and returns false once the source has no such
		/// row, which ends Run's loop. In create mode nothing is read: the key and amount fields
		/// are blanked and true is returned. endOfData is always false, so result alone decides the
		/// return value.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			if (!executionControl.IsCreateMode)
			{
				// reads_data reads_data
				result = DataInitialize(RowNumber);
			}
			else
			{
				// sets_const_data sets_const_data
				tableAMCzSkl.ResetIdentity();
				tableAMCzSkl.Rok = 0;
				tableAMCzSkl.Miesiac = 0;
				tableAMCzSkl.KRST = 0;
				tableAMCzSkl.NrInw = "";
				// a_key_min_max_detail a_key_min_max_detail
				tableAMCzSkl.WPBrutto = 0;
				tableAMCzSkl.UmNarast = 0;
				result = true;
			}
			executionControl.CurrentDataRow = RowNumber;
			bool endOfData = false;
			if (result && !endOfData)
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
		/// Reads by position, so the row numbers 0, 1, 2 and so on passed by Run walk the sorted
		/// source until HasRow fails.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			{
				{
					tableAMCzSkl.ResetIdentity();
					// a_key_min_max a_key_min_max
					//  Inicjalizacja zmiennych zawierających wartość klucza filtru
					if (DataSourcetableAMCzSkl == null)
					{
						return false;
					}
					if (!DataSourcetableAMCzSkl.HasRow(RowNumber))
					{
						return false;
					}
					System.Data.DataRowView sourceRow;
					sourceRow = DataSourcetableAMCzSkl.ReadRow(RowNumber);
					tableAMCzSkl.ReadIdentity(sourceRow);
					tableAMCzSkl.ReadRok(sourceRow);
					tableAMCzSkl.ReadMiesiac(sourceRow);
					tableAMCzSkl.ReadKRST(sourceRow);
					tableAMCzSkl.ReadNrInw(sourceRow);
					tableAMCzSkl.ReadWPBrutto(sourceRow);
					tableAMCzSkl.ReadUmNarast(sourceRow);
					// a_key_min_max_read a_key_min_max_read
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
