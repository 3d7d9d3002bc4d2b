/*
 * Copies one year's saved monthly amortisation amounts into a working table of twelve month rows
 * and totals them. Przepisanie filters the StawkiWar table by year, KRST, NrInw, GrNum and NrDok
 * ranges and handles at most one matching row. For that row, or when none matched, it runs
 * Zapis_do_rob. Zapis_do_rob writes one TableROBStawkiWar row per month, adjusting each month's
 * AmBil and AmPod values by the parent's PAR_Seznon and PAR_Rachunek_PBO settings. It adds those
 * values into v_suma_BIL and v_suma_POD on the top program and then stores their difference in
 * v_suma_NKUP.
 */
using System;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using System.Data;


using RalsaDex;

using KMPRuntime.Lang;

namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
	{
	/// <summary>
	/// Outer task. It loads the selected StawkiWar row, hands the month work to Zapis_do_rob, and
	/// copies the chosen entry month's two amounts back to the top program.
	/// </summary>
	public class Przepisanie
		{
		public KMPRuntime.Flow.ExecutionControl executionControl; public FieldStack reflect;
		/// <summary>
		/// Backing field, dirty flag and format for v_sa_rekordy; the flag records that a row
		/// reached RowInitialize, so TaskFinalize knows whether Zapis_do_rob still has to run.
		/// </summary>
		private const string format_v_sa_rekordy = "X"; public bool field_v_sa_rekordy; public bool isDirty_v_sa_rekordy; public virtual string Formatv_sa_rekordy {get{return format_v_sa_rekordy;}}
		/// <summary>
		/// Assigning an unchanged value does nothing; a real change sets the dirty flag and fires
		/// the update event.
		/// </summary>
		public virtual bool v_sa_rekordy {get{return field_v_sa_rekordy;} set{if (field_v_sa_rekordy != value) {field_v_sa_rekordy = value; isDirty_v_sa_rekordy = true; if (handlerUpdate_v_sa_rekordy != null) handlerUpdate_v_sa_rekordy(this,null);}}}
		public virtual string v_sa_rekordy_String {get{return Language.Str(v_sa_rekordy, format_v_sa_rekordy);} set{v_sa_rekordy = Language.ValBool(value, format_v_sa_rekordy);}}
		[ParentProgram(external: false, report: true)] public PlusF5_Stawki_kwotowe_PROC parent;
		/// <summary>
		/// Row buffer whose fields are filled per row, plus the DataEngine that InitDatabase
		/// creates; the engine stays null if GetSource returns none, and DataInitialize then
		/// reports no rows.
		/// </summary>
		public TableStawkiWar tableStawkiWar = new TableStawkiWar(); public DataEngine DataSourcetableStawkiWar; 
		/// <summary>
		/// Most recently created month sub-task; Terminate, CloseForm and ProcessKeys only reach it
		/// while it is non-null.
		/// </summary>
		public Zapis_do_rob TaskZapis_do_rob; 
		
		public Przepisanie(){RegisterFields();}
		public Przepisanie(PlusF5_Stawki_kwotowe_PROC parentControl)
			{parent = parentControl;
			RegisterFields();}
		/// <summary>
		/// Event raised by the v_sa_rekordy setter only when the value actually changes.
		/// </summary>
		private event EventHandler handlerUpdate_v_sa_rekordy; public event EventHandler eventUpdate_v_sa_rekordy {add {handlerUpdate_v_sa_rekordy += value;} remove {handlerUpdate_v_sa_rekordy -= value;}}

		/// <summary>
		/// Fields are registered in a fixed order: the five key columns, twelve AmBil, twelve
		/// AmPod, then "v-sa rekordy" with getter, setter, raw setter that skips the event, and
		/// dirty check.
		/// </summary>
		private void RegisterFields()
			{reflect = new FieldStack(this,false);

			tableStawkiWar.RegisterRok(reflect);
			tableStawkiWar.RegisterKRST(reflect);
			tableStawkiWar.RegisterNrInw(reflect);
			tableStawkiWar.RegisterGrNum(reflect);
			tableStawkiWar.RegisterNrDok(reflect);
			tableStawkiWar.RegisterAmBil01(reflect);
			tableStawkiWar.RegisterAmBil02(reflect);
			tableStawkiWar.RegisterAmBil03(reflect);
			tableStawkiWar.RegisterAmBil04(reflect);
			tableStawkiWar.RegisterAmBil05(reflect);
			tableStawkiWar.RegisterAmBil06(reflect);
			tableStawkiWar.RegisterAmBil07(reflect);
			tableStawkiWar.RegisterAmBil08(reflect);
			tableStawkiWar.RegisterAmBil09(reflect);
			tableStawkiWar.RegisterAmBil10(reflect);
			tableStawkiWar.RegisterAmBil11(reflect);
			tableStawkiWar.RegisterAmBil12(reflect);
			tableStawkiWar.RegisterAmPod01(reflect);
			tableStawkiWar.RegisterAmPod02(reflect);
			tableStawkiWar.RegisterAmPod03(reflect);
			tableStawkiWar.RegisterAmPod04(reflect);
			tableStawkiWar.RegisterAmPod05(reflect);
			tableStawkiWar.RegisterAmPod06(reflect);
			tableStawkiWar.RegisterAmPod07(reflect);
			tableStawkiWar.RegisterAmPod08(reflect);
			tableStawkiWar.RegisterAmPod09(reflect);
			tableStawkiWar.RegisterAmPod10(reflect);
			tableStawkiWar.RegisterAmPod11(reflect);
			tableStawkiWar.RegisterAmPod12(reflect);

			reflect.Register("v-sa rekordy", null, typeof(Boolean), ()=>{return v_sa_rekordy;}, val=>{v_sa_rekordy = (Boolean)val;}, val=>{field_v_sa_rekordy = (Boolean)val;}, ()=>{return isDirty_v_sa_rekordy;});
			}
		/// <summary>
		/// Clears only dirty flags; it leaves v_sa_rekordy's value unchanged.
		/// </summary>
		private void ResetDirty()
			{isDirty_v_sa_rekordy = false;
			tableStawkiWar.ResetDirty();}


		public static Przepisanie Provide(PlusF5_Stawki_kwotowe_PROC parentControl){return new Przepisanie(parentControl);}
		/// <summary>
		/// Runs the month sub-task when no row reached RowInitialize, so the twelve month rows and
		/// the totals are still produced without a matching StawkiWar row.
		/// </summary>
		private void TaskFinalize()
			{if (!v_sa_rekordy == true)
				{TaskZapis_do_rob = Zapis_do_rob.Provide(this);
				TaskZapis_do_rob.Run();
				}}

		/// <summary>
		/// The sub-task runs before v_sa_rekordy is set, so a change event for the flag fires only
		/// after the month rows are written.
		/// </summary>
		private void RowInitialize()
			{TaskZapis_do_rob = Zapis_do_rob.Provide(this);
			TaskZapis_do_rob.Run();
			v_sa_rekordy = true;
			// Month-indexed field lookup: for PAR_M_c_wpr.Miesiac = 3 this reads FieldNum(41) + 2;
			// the bases 41 and 53 are twelve apart, so months 1 to 12 never overlap.
			parent.v_RET_POM_Odpis_Bil.Cena = reflect.FieldGetCurr<decimal>(reflect.FieldNum(41) + parent.PAR_M_c_wpr.Miesiac-1);
			parent.v_RET_POM_Odpis_Pod.Cena = reflect.FieldGetCurr<decimal>(reflect.FieldNum(53) + parent.PAR_M_c_wpr.Miesiac-1);
			}
		/// <summary>
		/// Points TableROBStawkiWar at the trimmed file name held by the parent; Run resets it with
		/// ResetSource after the task ends.
		/// </summary>
		private void InitDatabaseNames()
			{TableROBStawkiWar.SetSource(parent.v_plik_ROB.Pelny_plik.STrim());
			}

		private void InitDatabase()
			{executionControl.RestoreCurrentMode();
			tableStawkiWar.SetFields("Rok,KRST,NrInw,GrNum,NrDok,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
			tableStawkiWar.CreateTable();
			// Each NrInw and GrNum bound is skipped by the OR when its Option flag equals 1; the
			// Rok, KRST and NrDok bounds are always applied.
			tableStawkiWar.SetWhereFilter("(Rok = @RokMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND ((@GrNumMinOption = 1) OR ((GrNum >= @GrNumMin))) AND ((@GrNumMaxOption = 1) OR ((GrNum <= @GrNumMax))) AND (NrDok >= @NrDokMin) AND (NrDok <= @NrDokMax)");
			// A custom sort wins; otherwise PAR_Calkowity selects key 2 and anything else key 1.
			tableStawkiWar.SetOrder(executionControl.IsCustomSort == true ? executionControl.CustomSort : tableStawkiWar.GetKey(parent.PAR_Calkowity == true ? 2 : 1, true));
			DataSourcetableStawkiWar = tableStawkiWar.GetSource(); if ((DataSourcetableStawkiWar != null))
				{DataSourcetableStawkiWar.AddQuery("RokMin", tableStawkiWar.PrepareRok(parent.v0_Rok.Rok));
				DataSourcetableStawkiWar.AddQuery("RokMax", tableStawkiWar.PrepareRok(parent.v0_Rok.Rok));
				// With PAR_Calkowity true KRST spans 0 to 999, otherwise it must equal PAR_KRST.
				DataSourcetableStawkiWar.AddQuery("KRSTMin", tableStawkiWar.PrepareKRST(parent.PAR_Calkowity == true ? 0 : parent.PAR_KRST));
				DataSourcetableStawkiWar.AddQuery("KRSTMax", tableStawkiWar.PrepareKRST(parent.PAR_Calkowity == true ? 999 : parent.PAR_KRST));
				// NrInw spans "" to "zzzzzzzzzz" when PAR_Calkowity is true, and is pinned to
				// PAR_NrInw.S_Indeks otherwise.
				DataSourcetableStawkiWar.AddOption("NrInwMin", tableStawkiWar.PrepareNrInw(parent.PAR_Calkowity == true ? "" : parent.PAR_NrInw.S_Indeks));
				DataSourcetableStawkiWar.AddOption("NrInwMax", tableStawkiWar.PrepareNrInw(parent.PAR_Calkowity == true ? "zzzzzzzzzz" : parent.PAR_NrInw.S_Indeks));
				// GrNum is set the other way round from NrInw: pinned to PAR_GrNum when
				// PAR_Calkowity is true, and spanning "" to "zzz" otherwise.
				DataSourcetableStawkiWar.AddOption("GrNumMin", tableStawkiWar.PrepareGrNum(parent.PAR_Calkowity == true ? parent.PAR_GrNum : ""));
				DataSourcetableStawkiWar.AddOption("GrNumMax", tableStawkiWar.PrepareGrNum(parent.PAR_Calkowity == true ? parent.PAR_GrNum : "zzz"));
				// NrDok likewise is pinned to PAR_NrDok.NR_dokumentu when PAR_Calkowity is true
				// and spans 0 to 999999 otherwise.
				DataSourcetableStawkiWar.AddQuery("NrDokMin", tableStawkiWar.PrepareNrDok(parent.PAR_Calkowity == true ? parent.PAR_NrDok.NR_dokumentu : 0));
				DataSourcetableStawkiWar.AddQuery("NrDokMax", tableStawkiWar.PrepareNrDok(parent.PAR_Calkowity == true ? parent.PAR_NrDok.NR_dokumentu : 999999));
				DataSourcetableStawkiWar.InitSource();}}

		/// <summary>
		/// The control is pushed onto FormStack for the run and removed afterwards. Names must be
		/// set before the query is built. TaskFinalize and Terminate run after the row loop.
		/// </summary>
		public virtual void Run()
			{executionControl = new KMPRuntime.Flow.ExecutionControl('M',true,true,true,true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabaseNames();
			InitDatabase();
			// Rows are read by index until RowLoadData returns false; each loaded row is
			// initialised and then inserted, updated or deleted according to the mode flags.
			for (int RowNumber = 0; RowLoadData(RowNumber) == true; RowNumber++)
				{RowInitialize();
				if (executionControl.IsCreateMode == true)
					{tableStawkiWar.Insert();}
				if (executionControl.IsUpdateMode == true)
					{tableStawkiWar.Update();}
				if (executionControl.IsDeleteMode == true)
					{tableStawkiWar.Delete();}
				executionControl.ApplicationEvents();}
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
			TableROBStawkiWar.ResetSource();}

		public virtual void Terminate()
			{if ((TaskZapis_do_rob != null))
					TaskZapis_do_rob.Terminate();}
		public virtual void CloseForm()
			{if ((TaskZapis_do_rob != null))
					TaskZapis_do_rob.CloseForm();}

		/// <summary>
		/// The first call loads row 0 and sets CurrentDataRow to 0. Any later call finds it not -1
		/// and returns false, because RowLimit is fixed at true, so at most one row is processed.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
			{executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1) {
				bool RowLimit = true;
				if (RowLimit == true) {
					executionControl.DisableKeys = false; 
					return false;}}
			// Keys stay disabled while data is read and are re-enabled on every exit path.
			bool dataResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (dataResult == true)
				{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;}
			ResetDirty();
			executionControl.DisableKeys = false; 
			return false;}

		/// <summary>
		/// Returns false only outside create mode, when there is no data source or no row at
		/// RowNumber. In create mode every field is blanked or zeroed and the result is always
		/// true.
		/// </summary>
		private bool DataInitialize(int RowNumber)
			{if (executionControl.IsCreateMode == false)
				{tableStawkiWar.ResetIdentity();
				if ((DataSourcetableStawkiWar == null))
					return false;
				if (DataSourcetableStawkiWar.HasRow(RowNumber) == false)
					return false;
				DataRowView row = DataSourcetableStawkiWar.ReadRow(RowNumber);

					tableStawkiWar.ReadIdentity(row);
					tableStawkiWar.ReadRok(row);
					tableStawkiWar.ReadKRST(row);
					tableStawkiWar.ReadNrInw(row);
					tableStawkiWar.ReadGrNum(row);
					tableStawkiWar.ReadNrDok(row);
					tableStawkiWar.ReadAmBil01(row);
					tableStawkiWar.ReadAmBil02(row);
					tableStawkiWar.ReadAmBil03(row);
					tableStawkiWar.ReadAmBil04(row);
					tableStawkiWar.ReadAmBil05(row);
					tableStawkiWar.ReadAmBil06(row);
					tableStawkiWar.ReadAmBil07(row);
					tableStawkiWar.ReadAmBil08(row);
					tableStawkiWar.ReadAmBil09(row);
					tableStawkiWar.ReadAmBil10(row);
					tableStawkiWar.ReadAmBil11(row);
					tableStawkiWar.ReadAmBil12(row);
					tableStawkiWar.ReadAmPod01(row);
					tableStawkiWar.ReadAmPod02(row);
					tableStawkiWar.ReadAmPod03(row);
					tableStawkiWar.ReadAmPod04(row);
					tableStawkiWar.ReadAmPod05(row);
					tableStawkiWar.ReadAmPod06(row);
					tableStawkiWar.ReadAmPod07(row);
					tableStawkiWar.ReadAmPod08(row);
					tableStawkiWar.ReadAmPod09(row);
					tableStawkiWar.ReadAmPod10(row);
					tableStawkiWar.ReadAmPod11(row);
					tableStawkiWar.ReadAmPod12(row);
				}
			else
				{tableStawkiWar.ResetIdentity();
					tableStawkiWar.Rok.Rok = 0;
					tableStawkiWar.KRST.KRST = 0;
					tableStawkiWar.NrInw.S_Indeks = "";
					tableStawkiWar.GrNum = "";
					tableStawkiWar.NrDok.NR_dokumentu = 0;
					tableStawkiWar.AmBil01.S_Kwota = 0;
					tableStawkiWar.AmBil02.S_Kwota = 0;
					tableStawkiWar.AmBil03.S_Kwota = 0;
					tableStawkiWar.AmBil04.S_Kwota = 0;
					tableStawkiWar.AmBil05.S_Kwota = 0;
					tableStawkiWar.AmBil06.S_Kwota = 0;
					tableStawkiWar.AmBil07.S_Kwota = 0;
					tableStawkiWar.AmBil08.S_Kwota = 0;
					tableStawkiWar.AmBil09.S_Kwota = 0;
					tableStawkiWar.AmBil10.S_Kwota = 0;
					tableStawkiWar.AmBil11.S_Kwota = 0;
					tableStawkiWar.AmBil12.S_Kwota = 0;
					tableStawkiWar.AmPod01.S_Kwota = 0;
					tableStawkiWar.AmPod02.S_Kwota = 0;
					tableStawkiWar.AmPod03.S_Kwota = 0;
					tableStawkiWar.AmPod04.S_Kwota = 0;
					tableStawkiWar.AmPod05.S_Kwota = 0;
					tableStawkiWar.AmPod06.S_Kwota = 0;
					tableStawkiWar.AmPod07.S_Kwota = 0;
					tableStawkiWar.AmPod08.S_Kwota = 0;
					tableStawkiWar.AmPod09.S_Kwota = 0;
					tableStawkiWar.AmPod10.S_Kwota = 0;
					tableStawkiWar.AmPod11.S_Kwota = 0;
					tableStawkiWar.AmPod12.S_Kwota = 0;
			}
			return true;}
		
		/// <summary>
		/// Forwards keys to the month sub-task if one exists and always returns false itself.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
			{if ((TaskZapis_do_rob != null))
					TaskZapis_do_rob.ProcessKeys(sendKeyBack);
			return false;}
		}

	/// <summary>
	/// Inner task that runs once per Przepisanie call. It uses Runtime.IterCount as the month
	/// number to write month rows and build the bilan and tax sums on the top program.
	/// </summary>
	public class Zapis_do_rob
		{
		public KMPRuntime.Flow.ExecutionControl executionControl; public FieldStack reflect;
		[ParentProgram(external: false, report: true)] public Przepisanie parent;
		/// <summary>
		/// Month row buffer with four columns: Mc, AmBil, AmPod and Czynny.
		/// </summary>
		public TableROBStawkiWar tableROBStawkiWar = new TableROBStawkiWar(); public DataEngine DataSourcetableROBStawkiWar; 
		
		public Zapis_do_rob(){RegisterFields();}
		public Zapis_do_rob(Przepisanie parentControl)
			{parent = parentControl;
			RegisterFields();}
		

		private void RegisterFields()
			{reflect = new FieldStack(this,false);

			tableROBStawkiWar.RegisterMc(reflect);
			tableROBStawkiWar.RegisterAmBil(reflect);
			tableROBStawkiWar.RegisterAmPod(reflect);
			tableROBStawkiWar.RegisterCzynny(reflect);
			}
		private void ResetDirty()
			{tableROBStawkiWar.ResetDirty();}


		public static Zapis_do_rob Provide(Przepisanie parentControl){return new Zapis_do_rob(parentControl);}
		/// <summary>
		/// Difference of the two running sums: for v_suma_BIL 1200 and v_suma_POD 900 it stores
		/// 300. Neither sum is reset in this class, so they carry over whatever the top program
		/// held before.
		/// </summary>
		private void TaskFinalize()
			{parent.parent.v_suma_NKUP.Cena = parent.parent.v_suma_BIL.Cena - parent.parent.v_suma_POD.Cena;}

		/// <summary>
		/// The order matters. An "N" at the month's PAR_Seznon position zeroes both amounts first.
		/// A "P" or "B" setting then copies one side onto the other, so a zeroed month stays zero
		/// on both sides.
		/// </summary>
		private void RowInitialize()
			{tableROBStawkiWar.Mc.Miesiac = Runtime.IterCount(this, 0);
			if (parent.parent.PAR_Seznon.SSubstring(Runtime.IterCount(this, 0), 1).ToUpper().STrim().StrEquals("N") == true)
				reflect.FieldSetCurr(reflect.FieldNum(41) + Runtime.IterCount(this, 0) -1, 0);
			if (parent.parent.PAR_Seznon.SSubstring(Runtime.IterCount(this, 0), 1).ToUpper().STrim().StrEquals("N") == true)
				reflect.FieldSetCurr(reflect.FieldNum(53) + Runtime.IterCount(this, 0) -1, 0);
			// "P" copies the AmPod-side value into the AmBil-side field, and "B" copies the other
			// way, so the two sides end equal; any other setting leaves them independent.
			if (parent.parent.PAR_Rachunek_PBO.S_Amort_podat_bilan_.StrEquals("P") == true)
				reflect.FieldSetCurr(reflect.FieldNum(41) + Runtime.IterCount(this, 0) -1, reflect.FieldGetCurr<object>(reflect.FieldNum(53) + Runtime.IterCount(this, 0) -1));
			if (parent.parent.PAR_Rachunek_PBO.S_Amort_podat_bilan_.StrEquals("B") == true)
				reflect.FieldSetCurr(reflect.FieldNum(53) + Runtime.IterCount(this, 0) -1, reflect.FieldGetCurr<object>(reflect.FieldNum(41) + Runtime.IterCount(this, 0) -1));
			// Values are taken after the adjustments, so the stored row and the sums both see the
			// zeroed or copied amounts.
			tableROBStawkiWar.AmBil.Cena = reflect.FieldGetCurr<decimal>(reflect.FieldNum(41) + Runtime.IterCount(this, 0) -1);
			tableROBStawkiWar.AmPod.Cena = reflect.FieldGetCurr<decimal>(reflect.FieldNum(53) + Runtime.IterCount(this, 0) -1);
			// Czynny is true only when the month's PAR_Seznon character, upper-cased and trimmed,
			// is "C".
			tableROBStawkiWar.Czynny.Tak_Nie_P = (parent.parent.PAR_Seznon.SSubstring(Runtime.IterCount(this, 0), 1).ToUpper().STrim().StrEquals("C") == true ? true : false);
			parent.parent.v_suma_BIL.Cena = parent.parent.v_suma_BIL.Cena + reflect.FieldGetCurr<decimal>(reflect.FieldNum(41) + Runtime.IterCount(this, 0) -1);
			parent.parent.v_suma_POD.Cena = parent.parent.v_suma_POD.Cena + reflect.FieldGetCurr<decimal>(reflect.FieldNum(53) + Runtime.IterCount(this, 0) -1);
			}

		private void InitDatabase()
			{executionControl.RestoreCurrentMode();
			tableROBStawkiWar.SetFields("Mc,AmBil,AmPod,Czynny");
			tableROBStawkiWar.CreateTable();
			// No filter and key 1, so every existing row of the working table is read in key
			// order.
			tableROBStawkiWar.SetWhereFilter("");
			tableROBStawkiWar.SetOrder(executionControl.IsCustomSort == true ? executionControl.CustomSort : tableROBStawkiWar.GetKey(1, true));
			DataSourcetableROBStawkiWar = tableROBStawkiWar.GetSource(); if ((DataSourcetableROBStawkiWar != null))
				{DataSourcetableROBStawkiWar.InitSource();}}

		public virtual void Run()
			{executionControl = new KMPRuntime.Flow.ExecutionControl('C',true,true,true,true);
			KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
			InitDatabase();
			for (int RowNumber = 0; RowLoadData(RowNumber) == true; RowNumber++)
				{RowInitialize();
				if (executionControl.IsCreateMode == true)
					{tableROBStawkiWar.Insert();}
				if (executionControl.IsUpdateMode == true)
					{tableROBStawkiWar.Update();}
				if (executionControl.IsDeleteMode == true)
					{tableROBStawkiWar.Delete();}
				executionControl.ApplicationEvents();}
			TaskFinalize();
			Terminate();
			KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);}

		public virtual void Terminate()
			{}
		public virtual void CloseForm()
			{}

		/// <summary>
		/// After the first row, loading stops once IterCount reaches 12, so twelve months is the
		/// upper bound. Outside create mode fewer rows end the loop earlier, because DataInitialize
		/// then returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
			{executionControl.DisableKeys = true;
			if (executionControl.CurrentDataRow != -1) {
				bool RowLimit = Runtime.IterCount(this, 0) >= 12;
				if (RowLimit == true) {
					executionControl.DisableKeys = false; 
					return false;}}
			bool dataResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (dataResult == true)
				{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;}
			ResetDirty();
			executionControl.DisableKeys = false; 
			return false;}

		/// <summary>
		/// In create mode the month row is pre-filled from the unadjusted month fields.
		/// RowInitialize then overwrites AmBil and AmPod with the adjusted values before Insert.
		/// </summary>
		private bool DataInitialize(int RowNumber)
			{if (executionControl.IsCreateMode == false)
				{tableROBStawkiWar.ResetIdentity();
				if ((DataSourcetableROBStawkiWar == null))
					return false;
				if (DataSourcetableROBStawkiWar.HasRow(RowNumber) == false)
					return false;
				DataRowView row = DataSourcetableROBStawkiWar.ReadRow(RowNumber);

					tableROBStawkiWar.ReadIdentity(row);
					tableROBStawkiWar.ReadMc(row);
					tableROBStawkiWar.ReadAmBil(row);
					tableROBStawkiWar.ReadAmPod(row);
					tableROBStawkiWar.ReadCzynny(row);
				}
			else
				{tableROBStawkiWar.ResetIdentity();
					tableROBStawkiWar.Mc.Miesiac = Runtime.IterCount(this, 0);
					tableROBStawkiWar.AmBil.Cena = reflect.FieldGetCurr<decimal>(reflect.FieldNum(41) + Runtime.IterCount(this, 0) -1);
					tableROBStawkiWar.AmPod.Cena = reflect.FieldGetCurr<decimal>(reflect.FieldNum(53) + Runtime.IterCount(this, 0) -1);
					tableROBStawkiWar.Czynny.Tak_Nie_P = (parent.parent.PAR_Seznon.SSubstring(Runtime.IterCount(this, 0), 1).ToUpper().STrim().StrEquals("C") == true ? true : false);
			}
			return true;}
		
		/// <summary>
		/// Accepts no keys and always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
			{return false;}
		}
}
