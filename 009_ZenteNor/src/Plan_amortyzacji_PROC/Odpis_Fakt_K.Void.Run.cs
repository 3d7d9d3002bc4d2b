/*
 * Sets the monthly write-off amounts v_AmBil_mm and v_AmPod_mm held two levels up the parent
 * chain, for the month of v_AKT_Data. Run loads the season row for the fiscal year, KRST and
 * inventory number. RowInitialize derives the flag v_AKT_Czynny from that row, then clears, caps
 * or keeps each amount against WPBrutto and what is already written off. When UlgaInwNarast is
 * positive, a subprogram may replace v_AmPod_mm, and RachBilPod can copy one amount onto the
 * other. Started subprograms are closed or fed keys through Terminate, CloseForm and ProcessKeys.
 */
namespace ZenteNor.Plan_amortyzacji_PROC
{
	using KMPRuntime.Flow;
	using KMPRuntime.Lang;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
	using RalsaDex;
	using ZenteNor.AllPrograms;
	
	public class Odpis_Fakt_K
	{
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool when the flag is read or written as a
		/// string.
		/// </summary>
		private const string format_v_AKT_Czynny = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Backing value and change flag for v_AKT_Czynny. The property setter sets the flag, and
		/// ResetDirty clears it after each load.
		/// </summary>
		public bool field_v_AKT_Czynny;
		public bool isDirty_v_AKT_Czynny;
		[ParentProgram(false, true)]
		public Licz_AmBilPod parent;
		/// <summary>
		/// Set by InitDatabase. DataInitialize checks it for null before each use.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource2tableAMSezon;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		/// <summary>
		/// Filled from ClassRepository in RowInitialize when UlgaInwNarast is positive. It is kept
		/// so Terminate, CloseForm and ProcessKeys can forward to it.
		/// </summary>
		public ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC ProgOdpisy_SKUPNKUP_z_ulgaPROC;
		public TableAMSezon tableAMSezonLink2 = new TableAMSezon();
		
		/// <summary>
		/// Implicit constructor.
		/// </summary>
		public Odpis_Fakt_K()
		{
			RegisterFields();
		}
		
		/// <summary>
		/// An explicit constructor that takes a parent control as a parameter.
		/// </summary>
		public Odpis_Fakt_K(Licz_AmBilPod parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// Format of the v_AKT_Czynny field.
		/// </summary>
		public virtual string Formatv_AKT_Czynny
		{
			get
			{
				return format_v_AKT_Czynny;
			}
		}
		
		/// <summary>
		/// Value of the v_AKT_Czynny field.
		/// </summary>
		public virtual bool v_AKT_Czynny
		{
			get
			{
				return field_v_AKT_Czynny;
			}
			set
			{
				// Only a real change marks the field dirty and raises eventUpdate_v_AKT_Czynny.
				// Assigning the same value does nothing.
				if (field_v_AKT_Czynny != value)
				{
					field_v_AKT_Czynny = value;
					isDirty_v_AKT_Czynny = true;
					if (eventUpdate_v_AKT_Czynny != null)
					{
						eventUpdate_v_AKT_Czynny.Invoke(this, null);
					}
				}
			}
		}
		
		/// <summary>
		/// Read/write v_AKT_Czynny field as string.
		/// </summary>
		public virtual string v_AKT_Czynny_String
		{
			get
			{
				return Language.Str((object)v_AKT_Czynny, format_v_AKT_Czynny);
			}
			set
			{
				v_AKT_Czynny = Language.ValBool(value, format_v_AKT_Czynny, null, false);
			}
		}
		
		public event System.EventHandler eventUpdate_v_AKT_Czynny;
		
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			// The first setter goes through the property, so it marks the field dirty and raises
			// the update event. The second writes the backing field directly and does neither.
			reflect.Register("v-AKT Czynny", null, typeof(bool),
				delegate { return v_AKT_Czynny; },
				delegate(object val) { v_AKT_Czynny = (bool)val; },
				delegate(object val) { field_v_AKT_Czynny = (bool)val; },
				delegate() { return isDirty_v_AKT_Czynny; }
			);
			
			// Season columns follow the flag, with M1 through M12 registered one after another in
			// month order.
			tableAMSezonLink2.RegisterRok(reflect);
			tableAMSezonLink2.RegisterKRST(reflect);
			tableAMSezonLink2.RegisterNrInw(reflect);
			tableAMSezonLink2.RegisterM1(reflect);
			tableAMSezonLink2.RegisterM2(reflect);
			tableAMSezonLink2.RegisterM3(reflect);
			tableAMSezonLink2.RegisterM4(reflect);
			tableAMSezonLink2.RegisterM5(reflect);
			tableAMSezonLink2.RegisterM6(reflect);
			tableAMSezonLink2.RegisterM7(reflect);
			tableAMSezonLink2.RegisterM8(reflect);
			tableAMSezonLink2.RegisterM9(reflect);
			tableAMSezonLink2.RegisterM10(reflect);
			tableAMSezonLink2.RegisterM11(reflect);
			tableAMSezonLink2.RegisterM12(reflect);
		}
		
		private void ResetDirty()
		{
			isDirty_v_AKT_Czynny = false;
			tableAMSezonLink2.ResetDirty();
		}
		
		/// <summary>
		/// This program's own constructor.
		/// </summary>
		public static Odpis_Fakt_K Provide(Licz_AmBilPod parentControl)
		{
			return new Odpis_Fakt_K(parentControl);
		}
		
		/// <summary>
		/// Initialize the task in row mode.
		/// </summary>
		private void RowInitialize()
		{
			// A non-seasonal asset is always active. A seasonal one takes the field at
			// FieldNum(95) plus the month of v_AKT_Data minus one. For March, that is the field
			// two positions past FieldNum(95).
			v_AKT_Czynny = !parent.parent.parent.tableAMNKaSTraLink50.Sezon || parent.parent.parent.tableAMNKaSTraLink50.Sezon && reflect.FieldGetCurr<System.Boolean>(reflect.FieldNum(95) + Dates.Month(parent.parent.v_AKT_Data.Data) - 1);
			// Stop test: both monthly amounts become 0 in any of these cases. BlokadaBil is set,
			// v_Odpis_Bil is 0, LiczUmAm is NN, WskRozchCa is set, the month is inactive, or
			// WPBrutto is at most UmNarast plus v_SumAmBilBiez. The next two blocks repeat this
			// test negated.
			if (parent.parent.parent.tableAMNKaSTraLink50.BlokadaBil || parent.parent.v_Odpis_Bil.S_Kwota == 0 || Strings.StrEquals(parent.parent.parent.tableAMNKaSTraLink50.LiczUmAm, "NN") || parent.parent.parent.tableAMNKaSTraLink50.WskRozchCa || !v_AKT_Czynny || parent.parent.parent.tableAMNKaSTraLink50.WPBrutto <= parent.parent.parent.tableAMNKaSTraLink50.UmNarast + parent.parent.parent.v_SumAmBilBiez.S_Kwota)
			{
				parent.parent.v_AmBil_mm.S_Kwota = 0;
				parent.parent.v_AmPod_mm.S_Kwota = 0;
			}
			// With the stop test false and LiczUmAm equal to UA, the amount is cleared here and
			// set again by the next block. For any other LiczUmAm, the incoming v_AmBil_mm is left
			// as it was.
			if (!(parent.parent.parent.tableAMNKaSTraLink50.BlokadaBil || parent.parent.v_Odpis_Bil.S_Kwota == 0 || Strings.StrEquals(parent.parent.parent.tableAMNKaSTraLink50.LiczUmAm, "NN") || parent.parent.parent.tableAMNKaSTraLink50.WskRozchCa || !v_AKT_Czynny || parent.parent.parent.tableAMNKaSTraLink50.WPBrutto <= parent.parent.parent.tableAMNKaSTraLink50.UmNarast + parent.parent.parent.v_SumAmBilBiez.S_Kwota) && Strings.StrEquals(parent.parent.parent.tableAMNKaSTraLink50.LiczUmAm, "UA"))
			{
				parent.parent.v_AmBil_mm.S_Kwota = 0;
			}
			if (!(parent.parent.parent.tableAMNKaSTraLink50.BlokadaBil || parent.parent.v_Odpis_Bil.S_Kwota == 0 || Strings.StrEquals(parent.parent.parent.tableAMNKaSTraLink50.LiczUmAm, "NN") || parent.parent.parent.tableAMNKaSTraLink50.WskRozchCa || !v_AKT_Czynny || parent.parent.parent.tableAMNKaSTraLink50.WPBrutto <= parent.parent.parent.tableAMNKaSTraLink50.UmNarast + parent.parent.parent.v_SumAmBilBiez.S_Kwota) && Strings.StrEquals(parent.parent.parent.tableAMNKaSTraLink50.LiczUmAm, "UA"))
			{
				// Takes the full v_Odpis_Bil when it fits under WPBrutto, otherwise only what
				// remains. Example: WPBrutto 1000, UmNarast 900, v_SumAmBilBiez 50 and v_Odpis_Bil
				// 100 give 1000 < 1050, so the amount is 1000 - 900 - 50 = 50.
				parent.parent.v_AmBil_mm.S_Kwota = parent.parent.parent.tableAMNKaSTraLink50.WPBrutto >= parent.parent.parent.tableAMNKaSTraLink50.UmNarast + parent.parent.parent.v_SumAmBilBiez.S_Kwota + parent.parent.v_Odpis_Bil.S_Kwota ? parent.parent.v_Odpis_Bil.S_Kwota : parent.parent.parent.tableAMNKaSTraLink50.WPBrutto - parent.parent.parent.tableAMNKaSTraLink50.UmNarast - parent.parent.parent.v_SumAmBilBiez.S_Kwota;
			}
			// v_AmPod_mm has its own guards: BlokadaPod, v_Odpis_Pod, UA, WskRozchCa and the
			// active month. If any guard fails, or the limit below is already reached, v_AmPod_mm
			// is not changed here. It then keeps its value, which is 0 if the stop test cleared
			// it.
			if (!parent.parent.parent.tableAMNKaSTraLink50.BlokadaPod && parent.parent.v_Odpis_Pod.S_Kwota != 0 && Strings.StrEquals(parent.parent.parent.tableAMNKaSTraLink50.LiczUmAm, "UA") && !parent.parent.parent.tableAMNKaSTraLink50.WskRozchCa && v_AKT_Czynny)
			{
				// The limit is (WPBrutto - DotacNKUPNarast) times WspSkupNskup. What is already
				// written off is AmPodNarast plus v_SumAmPodBiez when PAR_PNB is set, otherwise
				// UmNarast times WspSkupNskup plus v_SumAmPodBiez. Below the limit, the amount is
				// cleared here and computed by the next block.
				if (!((parent.parent.parent.tableAMNKaSTraLink50.WPBrutto - parent.parent.parent.tableAMNKaSTraLink50.DotacNKUPNarast) * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup <= (parent.parent.parent.PAR_PNB ? parent.parent.parent.tableAMNKaSTraLink50.AmPodNarast + parent.parent.parent.v_SumAmPodBiez.S_Kwota : parent.parent.parent.tableAMNKaSTraLink50.UmNarast * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup + parent.parent.parent.v_SumAmPodBiez.S_Kwota)))
				{
					parent.parent.v_AmPod_mm.S_Kwota = 0;
				}
			}
			if (!parent.parent.parent.tableAMNKaSTraLink50.BlokadaPod && parent.parent.v_Odpis_Pod.S_Kwota != 0 && Strings.StrEquals(parent.parent.parent.tableAMNKaSTraLink50.LiczUmAm, "UA") && !parent.parent.parent.tableAMNKaSTraLink50.WskRozchCa && v_AKT_Czynny)
			{
				// Example with PAR_PNB set: WPBrutto 1000, DotacNKUPNarast 200 and WspSkupNskup
				// 0.5 give a limit of 400. AmPodNarast 300 plus v_SumAmPodBiez 50 gives 350, and
				// v_Odpis_Pod 200 gives a share of 100. Since 400 < 450, the result is Min(100,
				// 400 - 350) = 50.
				if (!((parent.parent.parent.tableAMNKaSTraLink50.WPBrutto - parent.parent.parent.tableAMNKaSTraLink50.DotacNKUPNarast) * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup <= (parent.parent.parent.PAR_PNB ? parent.parent.parent.tableAMNKaSTraLink50.AmPodNarast + parent.parent.parent.v_SumAmPodBiez.S_Kwota : parent.parent.parent.tableAMNKaSTraLink50.UmNarast * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup + parent.parent.parent.v_SumAmPodBiez.S_Kwota)))
				{
					// Writes off the full planned amount times the share when it fits under the
					// tax base. Otherwise it takes the smaller of that amount and the remaining
					// tax base. The non-PNB branch here adds the tax current-year sum,
					// as does the check above.
					parent.parent.v_AmPod_mm.S_Kwota = (parent.parent.parent.tableAMNKaSTraLink50.WPBrutto - parent.parent.parent.tableAMNKaSTraLink50.DotacNKUPNarast) * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup >= (parent.parent.parent.PAR_PNB ? parent.parent.parent.tableAMNKaSTraLink50.AmPodNarast + parent.parent.parent.v_SumAmPodBiez.S_Kwota + parent.parent.v_Odpis_Pod.S_Kwota * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup : parent.parent.parent.tableAMNKaSTraLink50.UmNarast * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup + parent.parent.parent.v_SumAmPodBiez.S_Kwota + parent.parent.v_Odpis_Pod.S_Kwota * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup) ? parent.parent.v_Odpis_Pod.S_Kwota * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup : Numbers.Min(parent.parent.v_Odpis_Pod.S_Kwota * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup, (parent.parent.parent.tableAMNKaSTraLink50.WPBrutto - parent.parent.parent.tableAMNKaSTraLink50.DotacNKUPNarast) * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup - (parent.parent.parent.PAR_PNB ? parent.parent.parent.tableAMNKaSTraLink50.AmPodNarast + parent.parent.parent.v_SumAmPodBiez.S_Kwota : parent.parent.parent.tableAMNKaSTraLink50.UmNarast * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup + parent.parent.parent.v_SumAmPodBiez.S_Kwota));
				}
			}
			// When the monthly amount ends below the full share rounded by Numbers.Round, the
			// v_Odpis_Pod two levels up is cleared. In the example above 50 < 100, so v_Odpis_Pod
			// becomes 0. A v_AmPod_mm left at 0 with a positive share clears it too.
			if (parent.parent.v_AmPod_mm.S_Kwota < Numbers.Round(parent.parent.v_Odpis_Pod.S_Kwota * parent.parent.parent.tableAMNKaSTraLink50.WspSkupNskup, 10, 2))
			{
				parent.parent.v_Odpis_Pod.S_Kwota = 0;
			}
			// The subprogram is fetched from ClassRepository on each such call and stored in the
			// field, replacing any earlier reference. The current-year sums it receives already
			// include this month's amounts. Its PARRET_AmPodBiez result becomes v_AmPod_mm.
			if (parent.parent.parent.tableAMNKaSTraLink50.UlgaInwNarast > 0)
			{
				ProgOdpisy_SKUPNKUP_z_ulgaPROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
				ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(parent.parent.parent.tableAMNKaSTraLink50.UlgaInwNarast, parent.parent.parent.tableAMNKaSTraLink50.UmNarast, parent.parent.parent.v_SumAmBilBiez.S_Kwota + parent.parent.v_AmBil_mm.S_Kwota, parent.parent.v_AmPod_mm.S_Kwota, parent.parent.parent.tableAMNKaSTraLink50.WPBrutto, (decimal)parent.parent.v_Rok_Obrotowy.Rok, 0m, false, parent.parent.parent.v_SumAmPodBiez.S_Kwota + parent.parent.v_AmPod_mm.S_Kwota);
				parent.parent.v_AmPod_mm.S_Kwota = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
			}
			// Runs after the UlgaInwNarast step. So RachBilPod P copies the final v_AmPod_mm into
			// v_AmBil_mm, and B copies v_AmBil_mm into v_AmPod_mm.
			if (Strings.StrEquals(parent.parent.parent.tableAMNKaSTraLink50.RachBilPod, "P"))
			{
				parent.parent.v_AmBil_mm.S_Kwota = parent.parent.v_AmPod_mm.S_Kwota;
			}
			if (Strings.StrEquals(parent.parent.parent.tableAMNKaSTraLink50.RachBilPod, "B"))
			{
				parent.parent.v_AmPod_mm.S_Kwota = parent.parent.v_AmBil_mm.S_Kwota;
			}
		}
		
		/// <summary>
		/// Initialize the files in data sessions.
		/// </summary>
		private void InitDatabase()
		{
			tableAMSezonLink2.SetFields("Rok,KRST,NrInw,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
			tableAMSezonLink2.CreateTable();
			tableAMSezonLink2.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink2.SetOrder(tableAMSezonLink2.GetKey(1, true));
			DataSource2tableAMSezon = tableAMSezonLink2.GetSource();
		}
		
		/// <summary>
		/// Execute the task in row mode.
		/// </summary>
		public virtual void Run()
		{
			// No task-level setup or finish step runs, and RowInitialize does all the work for the
			// loaded row. The loop runs at most once, because RowLoadData returns false once
			// CurrentDataRow has been set.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableAMSezonLink2.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSezonLink2.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSezonLink2.Update();
				}
				executionControl.ApplicationEvents();
			}
			// Started subprograms are closed before the control leaves FormStack.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// An obligatory method thet closes subprograms.
		/// </summary>
		public virtual void Terminate()
		{
			// Each subprogram is forwarded only when its field is non-null. For
			// ProgOdpisy_SKUPNKUP_z_ulgaPROC, that means RowInitialize saw a positive
			// UlgaInwNarast.
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)
			{
				ProgOdpisy_SKUPNKUP_z_ulgaPROC.Terminate();
			}
		}
		
		/// <summary>
		/// An obligatory method that implements the CloseForm function.
		/// </summary>
		public virtual void CloseForm()
		{
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)
			{
				ProgOdpisy_SKUPNKUP_z_ulgaPROC.CloseForm();
			}
		}
		
		/// <summary>
		/// Load the program data.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool FilterResult;
			bool FilterOn = true;
			// Same single-row rule as the loop in Run: once CurrentDataRow is set, loading stops.
			if (executionControl.CurrentDataRow != -1)
			{
				if (FilterOn)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so a call that gets this far loads the row and
			// continues.
			FilterResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (FilterResult)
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
		
		/// <summary>
		/// Initialize the data in the task.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			tableAMSezonLink2.ResetIdentity();
			if (DataSource2tableAMSezon != null)
			{
				// The year comes from v_Rok_Obrotowy two levels up. KRST and NrInw come from the
				// parameters three levels up. Min and Max get the same value.
				DataSource2tableAMSezon.AddQuery("RokMin", tableAMSezonLink2.PrepareRok(parent.parent.v_Rok_Obrotowy.Rok));
				DataSource2tableAMSezon.AddQuery("RokMax", tableAMSezonLink2.PrepareRok(parent.parent.v_Rok_Obrotowy.Rok));
				DataSource2tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink2.PrepareKRST(parent.parent.parent.PAR_KRST.KRST));
				DataSource2tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink2.PrepareKRST(parent.parent.parent.PAR_KRST.KRST));
				DataSource2tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink2.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSource2tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink2.PrepareNrInw(parent.parent.parent.PAR_NrInw.S_Indeks));
				DataSource2tableAMSezon.ReinitSource();
			}
			if (DataSource2tableAMSezon != null)
			{
				// Only the first matching row is read.
				if (DataSource2tableAMSezon.HasRow(0))
				{
					System.Data.DataRowView SourceRow = DataSource2tableAMSezon.ReadRow(0);
					tableAMSezonLink2.ReadIdentity(SourceRow);
					tableAMSezonLink2.ReadRok(SourceRow);
					tableAMSezonLink2.ReadKRST(SourceRow);
					tableAMSezonLink2.ReadNrInw(SourceRow);
					tableAMSezonLink2.ReadM1(SourceRow);
					tableAMSezonLink2.ReadM2(SourceRow);
					tableAMSezonLink2.ReadM3(SourceRow);
					tableAMSezonLink2.ReadM4(SourceRow);
					tableAMSezonLink2.ReadM5(SourceRow);
					tableAMSezonLink2.ReadM6(SourceRow);
					tableAMSezonLink2.ReadM7(SourceRow);
					tableAMSezonLink2.ReadM8(SourceRow);
					tableAMSezonLink2.ReadM9(SourceRow);
					tableAMSezonLink2.ReadM10(SourceRow);
					tableAMSezonLink2.ReadM11(SourceRow);
					tableAMSezonLink2.ReadM12(SourceRow);
				}
				else
				{
					// With no season row, every month flag is false. A seasonal asset is then
					// inactive, and RowInitialize's stop test sets both monthly amounts to 0.
					tableAMSezonLink2.ResetIdentity();
					tableAMSezonLink2.Rok = 0;
					tableAMSezonLink2.KRST = 0;
					tableAMSezonLink2.NrInw = "";
					tableAMSezonLink2.M1 = false;
					tableAMSezonLink2.M2 = false;
					tableAMSezonLink2.M3 = false;
					tableAMSezonLink2.M4 = false;
					tableAMSezonLink2.M5 = false;
					tableAMSezonLink2.M6 = false;
					tableAMSezonLink2.M7 = false;
					tableAMSezonLink2.M8 = false;
					tableAMSezonLink2.M9 = false;
					tableAMSezonLink2.M10 = false;
					tableAMSezonLink2.M11 = false;
					tableAMSezonLink2.M12 = false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// An obligatory method that implements the ProcessKeys function.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Passes the key to each started subprogram and ignores their results. This program
			// always returns false.
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			}
			if (ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)
			{
				ProgOdpisy_SKUPNKUP_z_ulgaPROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
