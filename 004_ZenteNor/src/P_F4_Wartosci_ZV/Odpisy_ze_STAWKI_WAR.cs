/*
 * Looks up one rate row for the parent's Rok, KRST and NrInw and copies the value for the parent's
 * month into OdpisBil, OdpisPod or both on the parent's tableAMNKaSTra record. Run drives the
 * flow: it pushes a fresh execution control and calls InitDatabase to build the filtered source.
 * RowLoadData then has DataInitialize fill tableStawkiWarLink0, RowInitialize copies the month
 * value into the parent, and Update writes the record back. The instance shares state only with
 * its parent, reading PAR_Rok_S, PAR_KRST, PAR_NrInw, PAR_M_c_Wpr and PAR_Tryb and writing
 * tableAMNKaSTra, so it needs a parent before Run.
 */
namespace ZenteNor.P_F4_Wartosci_ZV
{
	
	#region class Odpisy_ze_STAWKI_WAR
	// a_code_class a_code_class
	
	public class Odpisy_ze_STAWKI_WAR
	{
		/// <summary>
		/// Created anew in each Run and pushed on FormStack for the run's length. The loop reads
		/// its mode flags and CurrentDataRow, so it stays null until Run starts.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Field registry built from this object in RegisterFields. RowInitialize reads month
		/// values from it by field number plus a month offset, and RegisterFields adds each group's
		/// month fields 01 to 12 in that order.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_F4_Wartosci_ZV parent;
		/// <summary>
		/// Set by InitDatabase and may be null. DataInitialize then skips both querying and
		/// reading, and the record keeps whatever values it already had.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource0tableStawkiWar;
		/// <summary>
		/// Holds the single current record. DataInitialize fills it from the source or zeroes it,
		/// and Run writes it back with Update.
		/// </summary>
		public RalsaDex.TableStawkiWar tableStawkiWarLink0 = new RalsaDex.TableStawkiWar();
		#endregion Odpisy_ze_STAWKI_WAR
		
		
		/// <summary>
		/// Leaves parent null. Use the parent-taking constructor or Provide for an instance that
		/// can run.
		/// </summary>
		public Odpisy_ze_STAWKI_WAR() // default constructor
		{
			RegisterFields();
		}
		
		public Odpisy_ze_STAWKI_WAR(P_F4_Wartosci_ZV parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Builds the registry that RowInitialize indexes into. Both constructors call it, so every
		/// instance has it before Run.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			tableStawkiWarLink0.RegisterRok(reflect);
			tableStawkiWarLink0.RegisterKRST(reflect);
			tableStawkiWarLink0.RegisterNrInw(reflect);
			tableStawkiWarLink0.RegisterAmBil01(reflect);
			tableStawkiWarLink0.RegisterAmBil02(reflect);
			tableStawkiWarLink0.RegisterAmBil03(reflect);
			tableStawkiWarLink0.RegisterAmBil04(reflect);
			tableStawkiWarLink0.RegisterAmBil05(reflect);
			tableStawkiWarLink0.RegisterAmBil06(reflect);
			tableStawkiWarLink0.RegisterAmBil07(reflect);
			tableStawkiWarLink0.RegisterAmBil08(reflect);
			tableStawkiWarLink0.RegisterAmBil09(reflect);
			tableStawkiWarLink0.RegisterAmBil10(reflect);
			tableStawkiWarLink0.RegisterAmBil11(reflect);
			tableStawkiWarLink0.RegisterAmBil12(reflect);
			tableStawkiWarLink0.RegisterAmPod01(reflect);
			tableStawkiWarLink0.RegisterAmPod02(reflect);
			tableStawkiWarLink0.RegisterAmPod03(reflect);
			tableStawkiWarLink0.RegisterAmPod04(reflect);
			tableStawkiWarLink0.RegisterAmPod05(reflect);
			tableStawkiWarLink0.RegisterAmPod06(reflect);
			tableStawkiWarLink0.RegisterAmPod07(reflect);
			tableStawkiWarLink0.RegisterAmPod08(reflect);
			tableStawkiWarLink0.RegisterAmPod09(reflect);
			tableStawkiWarLink0.RegisterAmPod10(reflect);
			tableStawkiWarLink0.RegisterAmPod11(reflect);
			tableStawkiWarLink0.RegisterAmPod12(reflect);
		}
		
		
		private void ResetDirty()
		{
			tableStawkiWarLink0.ResetDirty();
		}
		
		/// <summary>
		/// Factory that gives the same result as the parent-taking constructor.
		/// </summary>
		public static Odpisy_ze_STAWKI_WAR Provide(P_F4_Wartosci_ZV parentControl)
		{
			Odpisy_ze_STAWKI_WAR child = new Odpisy_ze_STAWKI_WAR(parentControl);
			return child;
		}
		
		/// <summary>
		/// RachBilPod picks which value is touched: B sets only OdpisBil, P sets only OdpisPod, and
		/// O sets both. Any other value changes nothing. Each assignment takes the month field only
		/// when PAR_Tryb is B; otherwise it writes the current value back unchanged.
		/// </summary>
		private void RowInitialize()
		{
			// a_cob A_COB
			if (KMPRuntime.Lang.Strings.StrEquals(parent.tableAMNKaSTra.RachBilPod, "B") || KMPRuntime.Lang.Strings.StrEquals(parent.tableAMNKaSTra.RachBilPod, "O"))
			{
				// The 1-based month becomes a 0-based offset from the base field. For example,
				// Miesiac 4 reads FieldNum(93) + 3, and Miesiac 1 reads the base field itself.
				parent.tableAMNKaSTra.OdpisBil = KMPRuntime.Lang.Strings.StrEquals(parent.PAR_Tryb, "B") ? reflect.FieldGetCurr<decimal>(reflect.FieldNum(93) + parent.PAR_M_c_Wpr.Miesiac - 1) : parent.tableAMNKaSTra.OdpisBil;
			}
			// jezeli RachBilPod=B Or jezeli RachBilPod=O <> jezeli RachBilPod=B Or jezeli RachBilPod=O
			if (KMPRuntime.Lang.Strings.StrEquals(parent.tableAMNKaSTra.RachBilPod, "P") || KMPRuntime.Lang.Strings.StrEquals(parent.tableAMNKaSTra.RachBilPod, "O"))
			{
				// Same month offset applied to another base field number, so Miesiac 12 reads
				// FieldNum(105) + 11.
				parent.tableAMNKaSTra.OdpisPod = KMPRuntime.Lang.Strings.StrEquals(parent.PAR_Tryb, "B") ? reflect.FieldGetCurr<decimal>(reflect.FieldNum(105) + parent.PAR_M_c_Wpr.Miesiac - 1) : parent.tableAMNKaSTra.OdpisPod;
			}
			// jezeli RachBilPod=P Or jezeli RachBilPod=O <> jezeli RachBilPod=P Or jezeli RachBilPod=O
		}
		
		/// <summary>
		/// Must run before the first RowLoadData, because DataInitialize needs the source stored
		/// here. The filter compares only the Min parameters, so the Max values added later are not
		/// used by it.
		/// </summary>
		private void InitDatabase()
		{
			tableStawkiWarLink0.SetFields("Rok,KRST,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
			tableStawkiWarLink0.CreateTable();
			tableStawkiWarLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableStawkiWarLink0.SetOrder(tableStawkiWarLink0.GetKey(1, true));
			DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource();
		}
		
		/// <summary>
		/// At most one record is handled (see RowLoadData). The same Update call is made for
		/// create, update and delete mode alike, and it is made once for each of those flags that
		/// is set. Terminate runs before the control leaves FormStack.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int rowNumber = 0; RowLoadData(rowNumber); ++rowNumber)
			{
				// a_row_default a_row_gen_default
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableStawkiWarLink0.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableStawkiWarLink0.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableStawkiWarLink0.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// suppressGenerate is always true, so any CurrentDataRow other than -1 ends the loop.
		/// After the first load stores 0 there, the next call returns false. DisableKeys is held
		/// true while loading and cleared on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool suppressGenerate = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (suppressGenerate)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// reads_data reads_data
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// DataInitialize always returns true, so a completed load always reports a row, even
			// when no match was found and the fields were zeroed.
			if (result)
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
		/// Rebinds the key parameters from the parent and requeries on every call, then reads only
		/// row 0 whatever RowNumber is.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			{
				{
					tableStawkiWarLink0.ResetIdentity();
					// a_key_min_max a_key_min_max
					if (DataSource0tableStawkiWar != null)
					{
						// Min and Max receive the same value, so the lookup is an exact match on
						// Rok, KRST and NrInw.
						DataSource0tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink0.PrepareRok(parent.PAR_Rok_S.Rok));
						DataSource0tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink0.PrepareRok(parent.PAR_Rok_S.Rok));
						DataSource0tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink0.PrepareKRST(parent.PAR_KRST));
						DataSource0tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink0.PrepareKRST(parent.PAR_KRST));
						DataSource0tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink0.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
						DataSource0tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink0.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
						DataSource0tableStawkiWar.ReinitSource();
					}
					if (DataSource0tableStawkiWar != null)
					{
						// Only the first matching row in key order is used; any further matches
						// are ignored.
						if (DataSource0tableStawkiWar.HasRow(0))
						{
							System.Data.DataRowView sourceRow;
							sourceRow = DataSource0tableStawkiWar.ReadRow(0);
							tableStawkiWarLink0.ReadIdentity(sourceRow);
							tableStawkiWarLink0.ReadRok(sourceRow);
							tableStawkiWarLink0.ReadKRST(sourceRow);
							tableStawkiWarLink0.ReadNrInw(sourceRow);
							tableStawkiWarLink0.ReadAmBil01(sourceRow);
							tableStawkiWarLink0.ReadAmBil02(sourceRow);
							tableStawkiWarLink0.ReadAmBil03(sourceRow);
							tableStawkiWarLink0.ReadAmBil04(sourceRow);
							tableStawkiWarLink0.ReadAmBil05(sourceRow);
							tableStawkiWarLink0.ReadAmBil06(sourceRow);
							tableStawkiWarLink0.ReadAmBil07(sourceRow);
							tableStawkiWarLink0.ReadAmBil08(sourceRow);
							tableStawkiWarLink0.ReadAmBil09(sourceRow);
							tableStawkiWarLink0.ReadAmBil10(sourceRow);
							tableStawkiWarLink0.ReadAmBil11(sourceRow);
							tableStawkiWarLink0.ReadAmBil12(sourceRow);
							tableStawkiWarLink0.ReadAmPod01(sourceRow);
							tableStawkiWarLink0.ReadAmPod02(sourceRow);
							tableStawkiWarLink0.ReadAmPod03(sourceRow);
							tableStawkiWarLink0.ReadAmPod04(sourceRow);
							tableStawkiWarLink0.ReadAmPod05(sourceRow);
							tableStawkiWarLink0.ReadAmPod06(sourceRow);
							tableStawkiWarLink0.ReadAmPod07(sourceRow);
							tableStawkiWarLink0.ReadAmPod08(sourceRow);
							tableStawkiWarLink0.ReadAmPod09(sourceRow);
							tableStawkiWarLink0.ReadAmPod10(sourceRow);
							tableStawkiWarLink0.ReadAmPod11(sourceRow);
							tableStawkiWarLink0.ReadAmPod12(sourceRow);
						}
						else
						{
							// When nothing matches, the key fields and all 24 amounts are zeroed,
							// so no values are left over from an earlier load on this instance.
							tableStawkiWarLink0.ResetIdentity();
							tableStawkiWarLink0.Rok.Rok = 0;
							tableStawkiWarLink0.KRST.KRST = 0;
							tableStawkiWarLink0.NrInw.S_Indeks = "";
							tableStawkiWarLink0.AmBil01.S_Kwota = 0;
							tableStawkiWarLink0.AmBil02.S_Kwota = 0;
							tableStawkiWarLink0.AmBil03.S_Kwota = 0;
							tableStawkiWarLink0.AmBil04.S_Kwota = 0;
							tableStawkiWarLink0.AmBil05.S_Kwota = 0;
							tableStawkiWarLink0.AmBil06.S_Kwota = 0;
							tableStawkiWarLink0.AmBil07.S_Kwota = 0;
							tableStawkiWarLink0.AmBil08.S_Kwota = 0;
							tableStawkiWarLink0.AmBil09.S_Kwota = 0;
							tableStawkiWarLink0.AmBil10.S_Kwota = 0;
							tableStawkiWarLink0.AmBil11.S_Kwota = 0;
							tableStawkiWarLink0.AmBil12.S_Kwota = 0;
							tableStawkiWarLink0.AmPod01.S_Kwota = 0;
							tableStawkiWarLink0.AmPod02.S_Kwota = 0;
							tableStawkiWarLink0.AmPod03.S_Kwota = 0;
							tableStawkiWarLink0.AmPod04.S_Kwota = 0;
							tableStawkiWarLink0.AmPod05.S_Kwota = 0;
							tableStawkiWarLink0.AmPod06.S_Kwota = 0;
							tableStawkiWarLink0.AmPod07.S_Kwota = 0;
							tableStawkiWarLink0.AmPod08.S_Kwota = 0;
							tableStawkiWarLink0.AmPod09.S_Kwota = 0;
							tableStawkiWarLink0.AmPod10.S_Kwota = 0;
							tableStawkiWarLink0.AmPod11.S_Kwota = 0;
							tableStawkiWarLink0.AmPod12.S_Kwota = 0;
						}
					}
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
