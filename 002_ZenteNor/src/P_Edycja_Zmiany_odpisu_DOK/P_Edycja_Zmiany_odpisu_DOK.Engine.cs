/*
 * Two tasks that step a date month by month for a parent P_Edycja_Zmiany_odpisu_DOK. Korekta walks
 * from a start month to a stop month taken from the parent's parameters. On each step it reloads
 * the StawkiWar row for the parent's year, KRST and NrInw, and for months marked "C" in MiesSezon
 * it adds write-off amounts to two totals. At the end it caps those totals and hands them back to
 * the parent. Czy_sa_dok_nowe walks months bounded by the AMParAmor row for the parent's year,
 * runs a new Sprawdz task each month, and stops early once PAR_Sa is true. Both Run methods follow
 * the same sequence: register an ExecutionControl, run TaskInitialize then InitDatabase, repeat
 * RowLoadData and RowInitialize until the loop condition fails, then remove the control from
 * FormStack.
 */
namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.ComponentModel.Design;
	using System.Resources;
	using System.Data;
	using KMPRuntime.Flow;
	using Model = RalsaDex;

	/// <summary>
	/// Accumulates two correction totals over a range of months and writes them to the parent's
	/// INFODOK buffer and helper variables.
	/// </summary>
	public class Korekta
	{
		/// <summary>
		/// Format passed to both the getter and the setter of PAR_Oblicz_korekte_String, so text
		/// round-trips through the same "X" rule.
		/// </summary>
		private const String format_PAR_Oblicz_korekte = "X";
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Backing store for the flag. Writing it directly, as the raw setter registered in
		/// RegisterFields does, skips the dirty flag and the update event.
		/// </summary>
		public Boolean field_PAR_Oblicz_korekte;
		public Boolean isDirty_PAR_Oblicz_korekte; // dirty bits for parameters are maintainted automatically
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_Edycja_Zmiany_odpisu_DOK parent;
		/// <summary>
		/// Buffer for the current StawkiWar row. DataInitialize refills or zeroes it on every step,
		/// and RowInitialize reads its monthly fields through reflect.
		/// </summary>
		public Model.TableStawkiWar tableStawkiWarLink4 = new Model.TableStawkiWar();
		private KMPRuntime.Database.DataEngine DataSource4tableStawkiWar;
		/// <summary>
		/// Walk cursor dates. Start and stop are set once in TaskInitialize, akt advances one step
		/// per row, and RowLoadData compares akt with stop.
		/// </summary>
		private RalsaDex.DataData data_v_data_start = new RalsaDex.DataData();
		private RalsaDex.DataData data_v_data_stop = new RalsaDex.DataData();
		private RalsaDex.DataData data_v_data_akt = new RalsaDex.DataData();
		/// <summary>
		/// Running totals for the Bil and Pod sides. TaskInitialize zeroes them and TaskFinalize
		/// caps them.
		/// </summary>
		private RalsaDex.DataS_Kwota data_v_AmBilKor_pom = new RalsaDex.DataS_Kwota();
		private RalsaDex.DataS_Kwota data_v_AmPodKor_pom = new RalsaDex.DataS_Kwota();
		private EventHandler updateHandler_PAR_Oblicz_korekte;

		/// <summary>
		/// This constructor leaves parent null, but TaskInitialize, DataInitialize and
		/// RowInitialize all read through parent, so it must be set before Run.
		/// </summary>
		public Korekta()
		{
			RegisterFields();
		}

		public Korekta(P_Edycja_Zmiany_odpisu_DOK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual String FormatPAR_Oblicz_korekte
		{
			get { return format_PAR_Oblicz_korekte; }
		}

		public virtual Boolean PAR_Oblicz_korekte
		{
			get { return field_PAR_Oblicz_korekte; }
			set
			{
				// Only a real change marks the flag dirty and raises the event, with null event
				// args; assigning the current value does nothing.
				if (field_PAR_Oblicz_korekte != value)
				{
					field_PAR_Oblicz_korekte = value;
					isDirty_PAR_Oblicz_korekte = true;
					if (updateHandler_PAR_Oblicz_korekte != null)
						updateHandler_PAR_Oblicz_korekte(this, null);
				}
			}
		}

		public virtual String PAR_Oblicz_korekte_String
		{
			get { return KMPRuntime.Lang.Language.Str(PAR_Oblicz_korekte, format_PAR_Oblicz_korekte); }
			set { PAR_Oblicz_korekte = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Oblicz_korekte); }
		}

		public virtual RalsaDex.DataData v_data_start
		{
			get { return data_v_data_start; }
		}

		public virtual RalsaDex.DataData v_data_stop
		{
			get { return data_v_data_stop; }
		}

		public virtual RalsaDex.DataData v_data_akt
		{
			get { return data_v_data_akt; }
		}

		public virtual RalsaDex.DataS_Kwota v_AmBilKor_pom
		{
			get { return data_v_AmBilKor_pom; }
		}

		public virtual RalsaDex.DataS_Kwota v_AmPodKor_pom
		{
			get { return data_v_AmPodKor_pom; }
		}

		public event EventHandler eventUpdate_PAR_Oblicz_korekte
		{
			// Synchronized accessors lock on this instance while subscribers are combined or
			// removed.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateHandler_PAR_Oblicz_korekte += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateHandler_PAR_Oblicz_korekte -= value; }
		}

		private void RegisterFields()
		{
			// A fresh FieldStack per instance; the flag is registered with a getter, a notifying
			// setter, a raw setter and a dirty probe.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			reflect.Register("PAR Oblicz korekte", null, typeof(Boolean),
				delegate { return PAR_Oblicz_korekte; },
				delegate(object val) { PAR_Oblicz_korekte = (Boolean) val; },
				delegate(object val) { field_PAR_Oblicz_korekte = (Boolean) val; },
				delegate { return isDirty_PAR_Oblicz_korekte; }
				);
			// Registers every variable and every selected StawkiWar column. RowInitialize later
			// looks fields up by number through this same reflect.
			data_v_data_start.Register(reflect, "v-data start");
			data_v_data_stop.Register(reflect, "v-data stop");
			data_v_data_akt.Register(reflect, "v-data akt");
			tableStawkiWarLink4.RegisterRok(reflect);
			tableStawkiWarLink4.RegisterKRST(reflect);
			tableStawkiWarLink4.RegisterNrInw(reflect);
			tableStawkiWarLink4.RegisterAmBil01(reflect);
			tableStawkiWarLink4.RegisterAmBil02(reflect);
			tableStawkiWarLink4.RegisterAmBil03(reflect);
			tableStawkiWarLink4.RegisterAmBil04(reflect);
			tableStawkiWarLink4.RegisterAmBil05(reflect);
			tableStawkiWarLink4.RegisterAmBil06(reflect);
			tableStawkiWarLink4.RegisterAmBil07(reflect);
			tableStawkiWarLink4.RegisterAmBil08(reflect);
			tableStawkiWarLink4.RegisterAmBil09(reflect);
			tableStawkiWarLink4.RegisterAmBil10(reflect);
			tableStawkiWarLink4.RegisterAmBil11(reflect);
			tableStawkiWarLink4.RegisterAmBil12(reflect);
			tableStawkiWarLink4.RegisterAmPod01(reflect);
			tableStawkiWarLink4.RegisterAmPod02(reflect);
			tableStawkiWarLink4.RegisterAmPod03(reflect);
			tableStawkiWarLink4.RegisterAmPod04(reflect);
			tableStawkiWarLink4.RegisterAmPod05(reflect);
			tableStawkiWarLink4.RegisterAmPod06(reflect);
			tableStawkiWarLink4.RegisterAmPod07(reflect);
			tableStawkiWarLink4.RegisterAmPod08(reflect);
			tableStawkiWarLink4.RegisterAmPod09(reflect);
			tableStawkiWarLink4.RegisterAmPod10(reflect);
			tableStawkiWarLink4.RegisterAmPod11(reflect);
			tableStawkiWarLink4.RegisterAmPod12(reflect);
			data_v_AmBilKor_pom.Register(reflect, "v-AmBilKor [pom]");
			data_v_AmPodKor_pom.Register(reflect, "v-AmPodKor [pom]");
		}

		/// <summary>
		/// RowLoadData calls this after every load, so the dirty flags reflect only changes made
		/// after the latest load.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Oblicz_korekte = false;
			v_data_start.isDirty_Data = false;
			v_data_stop.isDirty_Data = false;
			v_data_akt.isDirty_Data = false;
			v_AmBilKor_pom.isDirty_S_Kwota = false;
			v_AmPodKor_pom.isDirty_S_Kwota = false;
			tableStawkiWarLink4.ResetDirty();
		}

		public static Korekta Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
		{
			return new Korekta(parentControl);
		}

		/// <summary>
		/// Runs before InitDatabase and reads only parent parameters, not the StawkiWar buffer.
		/// </summary>
		private void TaskInitialize()
		{
			// Start is the first day of the PAR_M_c_Dot month in the PAR_Rok_Dot year, moved by
			// the same 0,1,0 step that RowInitialize applies per row. The walk therefore begins
			// one step after that month.
			v_data_start.Data = KMPRuntime.Lang.Dates.Add(KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(parent.PAR_M_c_Dot.Miesiac, "#2") + "." + KMPRuntime.Lang.Language.Str(parent.PAR_Rok_Dot.Rok, "#4"), "DD.MM.YYYY"), 0,1,0);
			// Stop is the first day of the PAR_M_c_Wpr month with no shift. The loop continues
			// while akt is not after stop, so the stop month itself is processed.
			v_data_stop.Data = KMPRuntime.Lang.Dates.Add(KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(parent.PAR_M_c_Wpr.Miesiac, "#2") + "." + KMPRuntime.Lang.Language.Str(parent.PAR_Rok_Wpr.Rok, "#4"), "DD.MM.YYYY"), 0,0,0);
			v_data_akt.Data = v_data_start.Data;
			v_AmBilKor_pom.S_Kwota = 0;
			v_AmPodKor_pom.S_Kwota = 0;
		}

		private void TaskFinalize()
		{
			// Each total becomes the smaller of |UmNarast| and its own absolute value, so it is
			// never negative and never exceeds the accrued amount. For example, with UmNarast
			// -500, a total of 750 becomes 500 and a total of -120 becomes 120.
			v_AmBilKor_pom.S_Kwota = KMPRuntime.Lang.Numbers.Min(Math.Abs(parent.tableDokOper_KOP.UmNarast), Math.Abs(v_AmBilKor_pom.S_Kwota));
			v_AmPodKor_pom.S_Kwota = KMPRuntime.Lang.Numbers.Min(Math.Abs(parent.tableDokOper_KOP.UmNarast), Math.Abs(v_AmPodKor_pom.S_Kwota));
			// INFODOK is written only when PAR_Oblicz_korekte is true, while v_pomocnik_1 and
			// v_pomocnik_2 always receive the capped totals.
			if (PAR_Oblicz_korekte == true)
				parent.tableINFODOKLink116.AmBilKor = v_AmBilKor_pom.S_Kwota;
			if (PAR_Oblicz_korekte == true)
				parent.tableINFODOKLink116.AmPodKor = v_AmPodKor_pom.S_Kwota;
			parent.v_pomocnik_1.S_Kwota = v_AmBilKor_pom.S_Kwota;
			parent.v_pomocnik_2.S_Kwota = v_AmPodKor_pom.S_Kwota;
		}

		private void RowInitialize()
		{
			// Takes the one character of MiesSezon at the position given by the month of akt (1 to
			// 12). Only months marked "C" add to the totals; other months just advance.
			if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(parent.tableINFODOKLink116.MiesSezon, KMPRuntime.Lang.Dates.Month(v_data_akt.Data), 1), "C"))
			{
				// Method codes are trimmed before comparison, so exactly one of each pair of
				// branches applies for every "C" month.
				if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.tableINFODOKLink116.MetodaBil), "K"))
					v_AmBilKor_pom.S_Kwota = v_AmBilKor_pom.S_Kwota + parent.tableINFODOKLink116.OdpisBil;
				// For method "K" the amount comes from the field numbered FieldNum(399) plus month
				// minus one. Month 1 reads that field and month 12 reads the one eleven positions
				// later.
				if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.tableINFODOKLink116.MetodaBil), "K"))
					v_AmBilKor_pom.S_Kwota = v_AmBilKor_pom.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(399) + KMPRuntime.Lang.Dates.Month(v_data_akt.Data) - 1);
				if (!KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.tableINFODOKLink116.MetodaPod), "K"))
					v_AmPodKor_pom.S_Kwota = v_AmPodKor_pom.S_Kwota + parent.tableINFODOKLink116.OdpisPod;
				// The same month offset is applied from base FieldNum(411) for the Pod side.
				if (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(parent.tableINFODOKLink116.MetodaPod), "K"))
					v_AmPodKor_pom.S_Kwota = v_AmPodKor_pom.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(411) + KMPRuntime.Lang.Dates.Month(v_data_akt.Data) - 1);
			}
			// The date advances even for months that are not "C"; without it RowLoadData would
			// never see akt pass stop.
			v_data_akt.Data = KMPRuntime.Lang.Dates.Add(v_data_akt.Data, 0,1,0);
		}

		private void InitDatabase()
		{
			// The column list matches the fields registered in RegisterFields and read in
			// DataInitialize.
			tableStawkiWarLink4.SetFields("Rok,KRST,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
			tableStawkiWarLink4.CreateTable();
			// Only the Min parameters appear in the filter; DataInitialize rebinds them before
			// each read.
			tableStawkiWarLink4.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableStawkiWarLink4.SetOrder(tableStawkiWarLink4.GetKey(1,true));
			DataSource4tableStawkiWar = tableStawkiWarLink4.GetSource();
		}

		/// <summary>
		/// If start is already after stop, the first RowLoadData returns false and no month is
		/// processed. TaskFinalize still runs on the zero totals.
		/// </summary>
		public virtual void Run()
		{
			// Pushed onto FormStack for the duration of the task and removed as the last step.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for (int Counter = 0; RowLoadData(Counter); Counter++) // read data into data windows and variables
			{
				RowInitialize();
				if (executionControl.IsCreateMode) // in write mode
				{
					// Each active mode branch calls the same Update, so if several modes are
					// active the row is updated once per active mode.
					tableStawkiWarLink4.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableStawkiWarLink4.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableStawkiWarLink4.Update();
				}
				// Lets pending application events run between months.
				executionControl.ApplicationEvents();
			}
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
		}

		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Returns true to process another month. DataInitialize always returns true, so in
		/// practice only the date test ends the loop.
		/// </summary>
		public virtual Boolean RowLoadData(Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			Boolean eof = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// A true value here ends the loop: the walk stops on the first call where akt is later
			// than stop.
			Boolean whileWarunek = v_data_akt.Data > v_data_stop.Data;
			if (eof && ! whileWarunek)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false; // end of data
				return false;
			}
		}

		/// <summary>
		/// Re-queries on every step with the parent's current KRST, NrInw and year, and reads only
		/// the first matching row.
		/// </summary>
		private bool DataInitialize(Int32 RowNumber)
		{
			// Clears the previous row's identity before the query is rebound.
			tableStawkiWarLink4.ResetIdentity();
			if (DataSource4tableStawkiWar != null)
			{
				// Each Max parameter receives the same value as its Min, but only the Min names
				// occur in the where filter.
				DataSource4tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink4.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource4tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink4.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource4tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink4.PrepareKRST(parent.tableDokOper_KOP.KRST));
				DataSource4tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink4.PrepareKRST(parent.tableDokOper_KOP.KRST));
				DataSource4tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink4.PrepareNrInw(parent.tableDokOper_KOP.NrInw));
				DataSource4tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink4.PrepareNrInw(parent.tableDokOper_KOP.NrInw));
				DataSource4tableStawkiWar.ReinitSource();
			}
			// If no data source was obtained, the buffer keeps its earlier field values apart from
			// the reset identity.
			if (DataSource4tableStawkiWar != null)
			{
				if (DataSource4tableStawkiWar.HasRow(0))
				{
					DataRowView dataRow = DataSource4tableStawkiWar.ReadRow(0);
					tableStawkiWarLink4.ReadIdentity(dataRow);
					tableStawkiWarLink4.ReadRok(dataRow);
					tableStawkiWarLink4.ReadKRST(dataRow);
					tableStawkiWarLink4.ReadNrInw(dataRow);
					tableStawkiWarLink4.ReadAmBil01(dataRow);
					tableStawkiWarLink4.ReadAmBil02(dataRow);
					tableStawkiWarLink4.ReadAmBil03(dataRow);
					tableStawkiWarLink4.ReadAmBil04(dataRow);
					tableStawkiWarLink4.ReadAmBil05(dataRow);
					tableStawkiWarLink4.ReadAmBil06(dataRow);
					tableStawkiWarLink4.ReadAmBil07(dataRow);
					tableStawkiWarLink4.ReadAmBil08(dataRow);
					tableStawkiWarLink4.ReadAmBil09(dataRow);
					tableStawkiWarLink4.ReadAmBil10(dataRow);
					tableStawkiWarLink4.ReadAmBil11(dataRow);
					tableStawkiWarLink4.ReadAmBil12(dataRow);
					tableStawkiWarLink4.ReadAmPod01(dataRow);
					tableStawkiWarLink4.ReadAmPod02(dataRow);
					tableStawkiWarLink4.ReadAmPod03(dataRow);
					tableStawkiWarLink4.ReadAmPod04(dataRow);
					tableStawkiWarLink4.ReadAmPod05(dataRow);
					tableStawkiWarLink4.ReadAmPod06(dataRow);
					tableStawkiWarLink4.ReadAmPod07(dataRow);
					tableStawkiWarLink4.ReadAmPod08(dataRow);
					tableStawkiWarLink4.ReadAmPod09(dataRow);
					tableStawkiWarLink4.ReadAmPod10(dataRow);
					tableStawkiWarLink4.ReadAmPod11(dataRow);
					tableStawkiWarLink4.ReadAmPod12(dataRow);
				}
				else
				{
					// With no matching row every column is zeroed, so "K" months add nothing
					// instead of a stale amount from an earlier step.
					tableStawkiWarLink4.ResetIdentity();
					tableStawkiWarLink4.Rok.Rok = 0;
					tableStawkiWarLink4.KRST.KRST = 0;
					tableStawkiWarLink4.NrInw.S_Indeks = "";
					tableStawkiWarLink4.AmBil01.S_Kwota = 0;
					tableStawkiWarLink4.AmBil02.S_Kwota = 0;
					tableStawkiWarLink4.AmBil03.S_Kwota = 0;
					tableStawkiWarLink4.AmBil04.S_Kwota = 0;
					tableStawkiWarLink4.AmBil05.S_Kwota = 0;
					tableStawkiWarLink4.AmBil06.S_Kwota = 0;
					tableStawkiWarLink4.AmBil07.S_Kwota = 0;
					tableStawkiWarLink4.AmBil08.S_Kwota = 0;
					tableStawkiWarLink4.AmBil09.S_Kwota = 0;
					tableStawkiWarLink4.AmBil10.S_Kwota = 0;
					tableStawkiWarLink4.AmBil11.S_Kwota = 0;
					tableStawkiWarLink4.AmBil12.S_Kwota = 0;
					tableStawkiWarLink4.AmPod01.S_Kwota = 0;
					tableStawkiWarLink4.AmPod02.S_Kwota = 0;
					tableStawkiWarLink4.AmPod03.S_Kwota = 0;
					tableStawkiWarLink4.AmPod04.S_Kwota = 0;
					tableStawkiWarLink4.AmPod05.S_Kwota = 0;
					tableStawkiWarLink4.AmPod06.S_Kwota = 0;
					tableStawkiWarLink4.AmPod07.S_Kwota = 0;
					tableStawkiWarLink4.AmPod08.S_Kwota = 0;
					tableStawkiWarLink4.AmPod09.S_Kwota = 0;
					tableStawkiWarLink4.AmPod10.S_Kwota = 0;
					tableStawkiWarLink4.AmPod11.S_Kwota = 0;
					tableStawkiWarLink4.AmPod12.S_Kwota = 0;
				}
			}
			return true;
		}

		/// <summary>
		/// Handles no keys and always reports false.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			return false;
		}
	}

	/// <summary>
	/// Walks months for the parent's year and runs a Sprawdz task per month, leaving the outcome in
	/// PAR_Sa.
	/// </summary>
	public class Czy_sa_dok_nowe
	{
		private const String format_PAR_Sa = "X";
		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		public Boolean field_PAR_Sa;
		public Boolean isDirty_PAR_Sa; // dirty bits for parameters are maintainted automatically
		
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public P_Edycja_Zmiany_odpisu_DOK parent;
		/// <summary>
		/// Buffer for the AMParAmor row matching the parent's year; Data_BO and Data_BZ bound the
		/// walk.
		/// </summary>
		public Model.TableAMParAmor tableAMParAmorLink4 = new Model.TableAMParAmor();
		private KMPRuntime.Database.DataEngine DataSource4tableAMParAmor;
		/// <summary>
		/// Replaced by a new Sprawdz on every row, so Terminate, CloseForm and ProcessKeys reach
		/// only the latest one.
		/// </summary>
		public Sprawdz TaskSprawdz;
		private RalsaDex.DataData data_v_data_start = new RalsaDex.DataData();
		private RalsaDex.DataData data_v_data_stop = new RalsaDex.DataData();
		private RalsaDex.DataData data_v_data_akt = new RalsaDex.DataData();
		private EventHandler updateHandler_PAR_Sa;

		public Czy_sa_dok_nowe()
		{
			RegisterFields();
		}

		/// <summary>
		/// Sprawdz tasks are created from this instance, and the walk reads
		/// parent.tableAMParAmorLink12 and PAR_Rok_S, so parent must be set.
		/// </summary>
		public Czy_sa_dok_nowe(P_Edycja_Zmiany_odpisu_DOK parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual String FormatPAR_Sa
		{
			get { return format_PAR_Sa; }
		}

		public virtual Boolean PAR_Sa
		{
			get { return field_PAR_Sa; }
			set
			{
				// Same change-only rule as Korekta: dirty flag and event fire only when the value
				// actually differs.
				if (field_PAR_Sa != value)
				{
					field_PAR_Sa = value;
					isDirty_PAR_Sa = true;
					if (updateHandler_PAR_Sa != null)
						updateHandler_PAR_Sa(this, null);
				}
			}
		}

		public virtual String PAR_Sa_String
		{
			get { return KMPRuntime.Lang.Language.Str(PAR_Sa, format_PAR_Sa); }
			set { PAR_Sa = KMPRuntime.Lang.Language.ValBool(value, format_PAR_Sa); }
		}

		public virtual RalsaDex.DataData v_data_start
		{
			get { return data_v_data_start; }
		}

		public virtual RalsaDex.DataData v_data_stop
		{
			get { return data_v_data_stop; }
		}

		public virtual RalsaDex.DataData v_data_akt
		{
			get { return data_v_data_akt; }
		}

		public event EventHandler eventUpdate_PAR_Sa
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { updateHandler_PAR_Sa += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { updateHandler_PAR_Sa -= value; }
		}

		/// <summary>
		/// Registers the flag, the three walk dates and the three AMParAmor columns on one
		/// FieldStack.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			reflect.Register("PAR Sa", null, typeof(Boolean),
				delegate { return PAR_Sa; },
				delegate(object val) { PAR_Sa = (Boolean) val; },
				delegate(object val) { field_PAR_Sa = (Boolean) val; },
				delegate { return isDirty_PAR_Sa; }
				);
			data_v_data_start.Register(reflect, "v-data start");
			data_v_data_stop.Register(reflect, "v-data stop");
			data_v_data_akt.Register(reflect, "v-data akt");
			tableAMParAmorLink4.RegisterOkres_obrot(reflect);
			tableAMParAmorLink4.RegisterData_BO(reflect);
			tableAMParAmorLink4.RegisterData_BZ(reflect);
		}

		private void ResetDirty()
		{
			isDirty_PAR_Sa = false;
			v_data_start.isDirty_Data = false;
			v_data_stop.isDirty_Data = false;
			v_data_akt.isDirty_Data = false;
			tableAMParAmorLink4.ResetDirty();
		}

		public static Czy_sa_dok_nowe Provide(P_Edycja_Zmiany_odpisu_DOK parentControl)
		{
			return new Czy_sa_dok_nowe(parentControl);
		}

		private void TaskInitialize()
		{
			// Start is the later of Data_BO and the first day of the MIES month in the ROK year
			// from the parent's tableAMParAmorLink12.
			v_data_start.Data = KMPRuntime.Lang.Numbers.Max(tableAMParAmorLink4.Data_BO, KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(parent.tableAMParAmorLink12.MIES, "#2") + "." + KMPRuntime.Lang.Language.Str(parent.tableAMParAmorLink12.ROK, "#4"), "DD.MM.YYYY"));
			// Stop is the later of the period-closing date and the first of MIES/ROK, so the walk
			// reaches at least that month. Data_BZ has the same read-order issue as Data_BO above.
			v_data_stop.Data = KMPRuntime.Lang.Numbers.Max(tableAMParAmorLink4.Data_BZ, KMPRuntime.Lang.Language.DVal("01." + KMPRuntime.Lang.Language.Str(parent.tableAMParAmorLink12.MIES, "#2") + "." + KMPRuntime.Lang.Language.Str(parent.tableAMParAmorLink12.ROK, "#4"), "DD.MM.YYYY"));
			v_data_akt.Data = v_data_start.Data;
			// The flag is reset through the property, so a change from true marks it dirty and
			// notifies subscribers.
			PAR_Sa = false;
		}

		private void RowInitialize()
		{
			// Each month gets a fresh Sprawdz with this task as its parent, run to completion
			// before the date advances.
			TaskSprawdz = Sprawdz.Provide(this);
			TaskSprawdz.Run();
			v_data_akt.Data = KMPRuntime.Lang.Dates.Add(v_data_akt.Data, 0,1,0);
		}

		private void InitDatabase()
		{
			// The column name contains a dot, so it is bracketed here and in the filter.
			tableAMParAmorLink4.SetFields("[Okres_obrot.],Data_BO,Data_BZ");
			tableAMParAmorLink4.CreateTable();
			tableAMParAmorLink4.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
			tableAMParAmorLink4.SetOrder(tableAMParAmorLink4.GetKey(1,true));
			DataSource4tableAMParAmor = tableAMParAmorLink4.GetSource();
		}

		/// <summary>
		/// Unlike Korekta there is no TaskFinalize; the result stays in PAR_Sa.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			InitDatabase();
			for (int Counter = 0; RowLoadData(Counter); Counter++) // read data into data windows and variables
			{
				RowInitialize();
				if (executionControl.IsCreateMode) // in write mode
				{
					tableAMParAmorLink4.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMParAmorLink4.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMParAmorLink4.Update();
				}
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// A null argument leaves the flag untouched. Otherwise the value goes into the backing
		/// field, bypassing the dirty flag and the event, before Run starts.
		/// </summary>
		public virtual void Run(Boolean? ParamPAR_Sa)
		{
			if (ParamPAR_Sa != null)
				field_PAR_Sa = (Boolean) ParamPAR_Sa;
			Run();
		}

		/// <summary>
		/// Forwards only to the last Sprawdz created; does nothing if no row ran.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskSprawdz != null)
				TaskSprawdz.Terminate();
		}

		public virtual void CloseForm()
		{
			if (TaskSprawdz != null)
				TaskSprawdz.CloseForm();
		}

		public virtual Boolean RowLoadData(Int32 RowNumber)
		{
			executionControl.DisableKeys = true;
			Boolean eof = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// The loop also ends as soon as PAR_Sa is true. It is checked after each month's
			// Sprawdz, so if the flag turns true while month 2 runs, no later month is visited.
			Boolean whileWarunek = v_data_akt.Data > v_data_stop.Data || PAR_Sa;
			if (eof && ! whileWarunek)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false; // end of data
				return false;
			}
		}

		private bool DataInitialize(Int32 RowNumber)
		{
			tableAMParAmorLink4.ResetIdentity();
			if (DataSource4tableAMParAmor != null)
			{
				// Okres_obrot is matched against the parent's PAR_Rok_S year; the Max value is
				// bound but unused by the filter.
				DataSource4tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink4.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
				DataSource4tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink4.PrepareOkres_obrot(parent.PAR_Rok_S.Rok));
				DataSource4tableAMParAmor.ReinitSource();
			}
			if (DataSource4tableAMParAmor != null)
			{
				if (DataSource4tableAMParAmor.HasRow(0))
				{
					DataRowView dataRow = DataSource4tableAMParAmor.ReadRow(0);
					tableAMParAmorLink4.ReadIdentity(dataRow);
					tableAMParAmorLink4.ReadOkres_obrot(dataRow);
					tableAMParAmorLink4.ReadData_BO(dataRow);
					tableAMParAmorLink4.ReadData_BZ(dataRow);
				}
				else
				{
					// With no matching row both dates fall back to InitialDate and Okres_obrot to
					// 0.
					tableAMParAmorLink4.ResetIdentity();
					tableAMParAmorLink4.Okres_obrot = 0;
					tableAMParAmorLink4.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
					tableAMParAmorLink4.Data_BZ = KMPRuntime.Lang.Dates.InitialDate;
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards keys to the current Sprawdz but ignores its answer and always returns false.
		/// </summary>
		public virtual Boolean ProcessKeys(Boolean sendKeyBack)
		{
			if (TaskSprawdz != null)
				TaskSprawdz.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
