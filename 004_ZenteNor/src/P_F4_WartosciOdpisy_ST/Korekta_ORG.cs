/*
 * Computes two amortisation corrections for the parent program: a balance one (v_AmBilKor_pom) and
 * a tax one (v_AmPodKor_pom). Run builds a date range from the parent's parameters, then steps
 * v_data_akt_ through it, one loop row per step. Each row reloads one StawkiWar record and adds
 * that row's amount to both totals when the month flag is "C". TaskFinalize caps and signs the
 * totals, always hands them to the parent's v_pomocnik fields, and writes them to tableDokOper_KOP
 * only when PAR_Oblicz_korekte is set.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
	/// <summary>
	/// Korekta
	/// </summary>
	public class Korekta_ORG
	{
		/// <summary>
		/// Backing value of PAR_Oblicz_korekte; Run(bool?) and the raw-set delegate in
		/// RegisterFields write it directly, so neither marks it dirty nor raises the update event.
		/// </summary>
		public bool field_PAR_Oblicz_korekte;
		/// <summary>
		/// Raised by the PAR_Oblicz_korekte setter only when the value actually changes, with null
		/// event arguments.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Oblicz_korekte;
		public bool isDirty_PAR_Oblicz_korekte;
		
		/// <summary>
		/// Created afresh by each Run and pushed on FormStack for the duration of that run;
		/// RowLoadData touches it, so RowLoadData must not be called before Run has set it.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Registry of this form's fields, built once per instance by RegisterFields; RowInitialize
		/// reads per-month amounts from it by field number.
		/// </summary>
		public FieldStack reflect;
		
		/// <summary>
		/// Source of every input parameter and of tableDokOper_KOP; the parameterless constructor
		/// leaves it null, and TaskInitialize would then throw on first use.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false, true)]public P_F4_WartosciOdpisy_ST parent;
		
		
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool, so the string form of the flag
		/// round-trips through the same format.
		/// </summary>
		private const string format_PAR_Oblicz_korekte = "X";
		public virtual string FormatPAR_Oblicz_korekte { get { return format_PAR_Oblicz_korekte; } }
		
		public Korekta_ORG()
		{
			RegisterFields();
		}
		
		public Korekta_ORG(P_F4_WartosciOdpisy_ST parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual bool PAR_Oblicz_korekte
		{
			get { return field_PAR_Oblicz_korekte; }
			set
			{
				if (field_PAR_Oblicz_korekte != value)
				{
					field_PAR_Oblicz_korekte = value;
					isDirty_PAR_Oblicz_korekte = true;
					if (eventUpdate_PAR_Oblicz_korekte != null)
					{
						eventUpdate_PAR_Oblicz_korekte(this, null);
					}
				}
			}
		}
		/// <summary>
		/// Text view of PAR_Oblicz_korekte; the setter goes through the bool property, so a parsed
		/// change still sets the dirty flag and fires the event.
		/// </summary>
		public virtual string PAR_Oblicz_korekte_String { get { return Language.Str(PAR_Oblicz_korekte, FormatPAR_Oblicz_korekte); } set { PAR_Oblicz_korekte = Language.ValBool(value, FormatPAR_Oblicz_korekte); } }
		
		/// <summary>
		/// Holds the single StawkiWar record matched by year, KRST and inventory number;
		/// DataInitialize refills or zeroes it on every row.
		/// </summary>
		public TableStawkiWar tableStawkiWarLink5 = new TableStawkiWar();
		private DataData data_v_data_start = new DataData();
		public virtual DataData v_data_start { get { return data_v_data_start; } }
		private DataData data_v_data_stop = new DataData();
		public virtual DataData v_data_stop { get { return data_v_data_stop; } }
		private DataData data_v_data_akt_ = new DataData();
		public virtual DataData v_data_akt_ { get { return data_v_data_akt_; } }
		private DataS_Kwota data_v_AmBilKor_pom = new DataS_Kwota();
		public virtual DataS_Kwota v_AmBilKor_pom { get { return data_v_AmBilKor_pom; } }
		private DataS_Kwota data_v_AmPodKor_pom = new DataS_Kwota();
		public virtual DataS_Kwota v_AmPodKor_pom { get { return data_v_AmPodKor_pom; } }
		
		
		/// <summary>
		/// Registers every field with reflect; registration order may matter to the index-based
		/// FieldNum lookups in RowInitialize, so keep it stable.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this);
			// The three delegates give reflect a setter that fires change handling, a raw setter
			// that bypasses it, and a dirty-flag reader.
			reflect.Register(
				"PAR Oblicz korekte",
				null,
				typeof(bool),
				delegate() { return PAR_Oblicz_korekte; },
				delegate(object val) { PAR_Oblicz_korekte = (bool)val; },
				delegate(object val) { field_PAR_Oblicz_korekte = (bool)val; },
				delegate() { return isDirty_PAR_Oblicz_korekte; });
			data_v_data_start.Register(reflect, "v-data start");
			data_v_data_stop.Register(reflect, "v-data stop");
			data_v_data_akt_.Register(reflect, "v-data akt.");
			tableStawkiWarLink5.RegisterRok(reflect);
			tableStawkiWarLink5.RegisterKRST(reflect);
			tableStawkiWarLink5.RegisterNrInw(reflect);
			tableStawkiWarLink5.RegisterAmBil01(reflect);
			tableStawkiWarLink5.RegisterAmBil02(reflect);
			tableStawkiWarLink5.RegisterAmBil03(reflect);
			tableStawkiWarLink5.RegisterAmBil04(reflect);
			tableStawkiWarLink5.RegisterAmBil05(reflect);
			tableStawkiWarLink5.RegisterAmBil06(reflect);
			tableStawkiWarLink5.RegisterAmBil07(reflect);
			tableStawkiWarLink5.RegisterAmBil08(reflect);
			tableStawkiWarLink5.RegisterAmBil09(reflect);
			tableStawkiWarLink5.RegisterAmBil10(reflect);
			tableStawkiWarLink5.RegisterAmBil11(reflect);
			tableStawkiWarLink5.RegisterAmBil12(reflect);
			tableStawkiWarLink5.RegisterAmPod01(reflect);
			tableStawkiWarLink5.RegisterAmPod02(reflect);
			tableStawkiWarLink5.RegisterAmPod03(reflect);
			tableStawkiWarLink5.RegisterAmPod04(reflect);
			tableStawkiWarLink5.RegisterAmPod05(reflect);
			tableStawkiWarLink5.RegisterAmPod06(reflect);
			tableStawkiWarLink5.RegisterAmPod07(reflect);
			tableStawkiWarLink5.RegisterAmPod08(reflect);
			tableStawkiWarLink5.RegisterAmPod09(reflect);
			tableStawkiWarLink5.RegisterAmPod10(reflect);
			tableStawkiWarLink5.RegisterAmPod11(reflect);
			tableStawkiWarLink5.RegisterAmPod12(reflect);
			data_v_AmBilKor_pom.Register(reflect, "v-AmBilKor [pom]");
			data_v_AmPodKor_pom.Register(reflect, "v-AmPodKor [pom]");
		}
		
		/// <summary>
		/// Clears all dirty flags so values just loaded or computed by the row machinery do not
		/// look like user edits.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Oblicz_korekte = false;
			v_data_start.isDirty_Data = false;
			v_data_stop.isDirty_Data = false;
			v_data_akt_.isDirty_Data = false;
			v_AmBilKor_pom.isDirty_S_Kwota = false;
			v_AmPodKor_pom.isDirty_S_Kwota = false;
			tableStawkiWarLink5.ResetDirty();
		}
		
		/// <summary>
		/// Factory used to build the subprogram bound to its parent.
		/// </summary>
		public static Korekta_ORG Provide(P_F4_WartosciOdpisy_ST parentControl)
		{
			return new Korekta_ORG(parentControl);
		}
		
		private void TaskInitialize()
		{
			// Start date is the first day of the parent's month and year, built as a DD.MM.YYYY
			// string, then shifted by Dates.Add(…, 0, 1, 0), the same step RowInitialize uses to
			// advance.
			v_data_start.Data= Dates.Add(Language.DVal(((("01."+Language.Str(parent.PAR_M_c_dot_.Miesiac, "##"))+".")+Language.Str(parent.PAR_Rok_dot_.Rok, "####")), "DD.MM.YYYY"), 0, 1, 0);
			// Stop date is the first day of the parent's PAR_M_c_Wpr/PAR_Rok_Wpr date, moved back
			// one step when PAR_Przychod is true and kept as is otherwise; the loop stops once the
			// current date passes it.
			v_data_stop.Data= Dates.Add(Language.DVal(((("01."+Language.Str(parent.PAR_M_c_Wpr.Miesiac, "##"))+".")+Language.Str(parent.PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY"), 0, (((parent.PAR_Przychod)?(-1):(0))), 0);
			// The walk starts at the start date; both totals start from zero, so a range with no
			// rows leaves them at zero.
			v_data_akt_.Data= v_data_start.Data;
			v_AmBilKor_pom.S_Kwota= 0;
			v_AmPodKor_pom.S_Kwota= 0;
		}

		/// <summary>
		/// Each total is capped and signed: the cap is the absolute value of the remaining base
		/// (when PAR_Przychod is set, WPBrutto − UmPrzych − the method's write-off; otherwise the
		/// accumulated amortisation fields). The sign is −1 when PAR_Przychod is false. Example:
		/// PAR_Przychod true, WPBrutto 1000, UmPrzych 200, OdpisBil 100 give a cap of 700, so an
		/// accumulated 900 becomes 700. With PAR_Przychod false, UmNarast −300 and an accumulated
		/// 250, the result is −250.
		/// </summary>
		private void TaskFinalize()
		{
			// Obliczenie całkowitych korekt na podstawie cząstkowych (cząstkowe są obliczane w RowInitialize)
			v_AmBilKor_pom.S_Kwota= (((!parent.PAR_Przychod)?(-1):(1)))*(Numbers.Min(System.Math.Abs(((parent.PAR_Przychod)?(parent.tableDokOper_KOP.WPBrutto-parent.tableDokOper_KOP.UmPrzych-parent.tableDokOper_KOP.OdpisBil):(parent.tableAMNKaSTraLink422.UmNarast))), v_AmBilKor_pom.S_Kwota));
			// Same rule for the tax total; without PAR_Przychod its cap is the sum of three tax
			// amortisation fields.
			v_AmPodKor_pom.S_Kwota= (((!parent.PAR_Przychod)?(-1):(1)))*(Numbers.Min(System.Math.Abs(((parent.PAR_Przychod)?(parent.tableDokOper_KOP.WPBrutto-parent.tableDokOper_KOP.UmPrzych-parent.tableDokOper_KOP.OdpisPod):(parent.tableAMNKaSTraLink422.AmPodBORR+parent.tableAMNKaSTraLink422.AmPodBiezRR+parent.tableAMNKaSTraLink422.AmPodKorRR))), v_AmPodKor_pom.S_Kwota));
			// Jeżeli PAR_Oblicz_korekte to zapisujemy do Parametrów Dokumentu pole informujące o obliczonej korekcie
			if (PAR_Oblicz_korekte)
			{
				// Written only when the flag asks for the correction to be stored in the document
				// parameters.
				parent.tableDokOper_KOP.AmBilKor= v_AmBilKor_pom.S_Kwota;
			}
			if (PAR_Oblicz_korekte)
			{
				parent.tableDokOper_KOP.AmPodKor= v_AmPodKor_pom.S_Kwota;
			}
			// Przekazujemy wartość wyliczonej korekty do Dokumentu, żeby można ją było wydrukować na wydruku (ale nie zapisujemy do bazy danych aktualizując Dokument)
			parent.v_pomocnik_1.S_Kwota= v_AmBilKor_pom.S_Kwota;
			// Both totals always reach the parent's helper fields, whether or not the flag was
			// set.
			parent.v_pomocnik_2.S_Kwota= v_AmPodKor_pom.S_Kwota;
		}
		
		/// <summary>
		/// Handles one step of the date walk: adds that month's amounts to the two totals when the
		/// month is flagged, then always advances the current date so the loop ends even on
		/// unflagged months.
		/// </summary>
		private void RowInitialize()
		{
			// PAR_MiesSezon is read as one character per month, picked by the month number of the
			// current date; only "C" counts the month.
			if (Strings.StrEquals(Strings.SSubstring(parent.PAR_MiesSezon, Dates.Month(v_data_akt_.Data), 1), "C"))
			{
				// Metoda Bilansowa
				// Jeżeli metoda Bilansowa inna niż stała kwota
				if (!Strings.StrEquals(Strings.STrim(parent.tableDokOper_KOP.MetodaBil.ToUpper()), "K")) {
					// For any method other than "K" (compared trimmed and upper-cased), the
					// document's fixed OdpisBil is added once per counted month.
					v_AmBilKor_pom.S_Kwota= (v_AmBilKor_pom.S_Kwota)+(parent.tableDokOper_KOP.OdpisBil);
				}
				// Jeżeli metoda Bilansowa równa stała kwota
				if (Strings.StrEquals(Strings.STrim(parent.tableDokOper_KOP.MetodaBil.ToUpper()), "K")) {
					// For method "K" the amount comes from the per-month field found by number:
					// field FieldNum(148) for month 1, and eleven positions further for month 12.
					v_AmBilKor_pom.S_Kwota= (v_AmBilKor_pom.S_Kwota)+(reflect.FieldGetCurr<decimal>(reflect.FieldNum(148)+Dates.Month(v_data_akt_.Data)-1));
				}

				// Metoda Podatkowa
				// Jeżeli metoda Podatkowa inna niż stała kwota
				if (!Strings.StrEquals(Strings.STrim(parent.tableDokOper_KOP.MetodaPod.ToUpper()), "K")) {
					// Tax side mirrors the balance side, using OdpisPod and MetodaPod.
					v_AmPodKor_pom.S_Kwota= (v_AmPodKor_pom.S_Kwota)+(parent.tableDokOper_KOP.OdpisPod);
				}
				// Jeżeli metoda Podatkowa równa stała kwota
				if (Strings.StrEquals(Strings.STrim(parent.tableDokOper_KOP.MetodaPod.ToUpper()), "K")) {
					// Base FieldNum(160) offset by month − 1, read the same way as the balance
					// amounts.
					v_AmPodKor_pom.S_Kwota= (v_AmPodKor_pom.S_Kwota)+(reflect.FieldGetCurr<decimal>(reflect.FieldNum(160)+Dates.Month(v_data_akt_.Data)-1));
				}
			}
			// Advancing here makes the next RowLoadData compare the new date against v_data_stop.
			v_data_akt_.Data= Dates.Add(v_data_akt_.Data, 0, 1, 0);
		}
		
		/// <summary>
		/// Must run before the row loop, because DataInitialize skips all querying while
		/// DataSource5tableStawkiWar is null.
		/// </summary>
		private void InitDatabase()
		{
			tableStawkiWarLink5.SetFields("Rok,KRST,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12");
			tableStawkiWarLink5.CreateTable();
			// The filter references only the …Min parameters; DataInitialize binds them from the
			// parent's year, KRST and inventory number.
			tableStawkiWarLink5.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableStawkiWarLink5.SetOrder(tableStawkiWarLink5.GetKey(1, true));
			DataSource5tableStawkiWar = tableStawkiWarLink5.GetSource();
		}
		
		/// <summary>
		/// Run the form execution
		/// </summary>
		public virtual void Run()
		{			
			// A fresh control per run; its mode flags decide below whether the table is updated.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			// TaskInitialize runs before the loop because RowLoadData's end test needs both dates.
			TaskInitialize();
			InitDatabase();

			// Outer execution loop
			for (int i=0;RowLoadData(i);i++)
			{
				// Totals are accumulated before the update calls, so each row's computation sees
				// the freshly loaded record.
				RowInitialize();
				if (executionControl.IsCreateMode) {
					tableStawkiWarLink5.Update();
				}
				if (executionControl.IsUpdateMode) {
					tableStawkiWarLink5.Update();
				}
				if (executionControl.IsDeleteMode) {
					tableStawkiWarLink5.Update();
				}
				// Lets the runtime process pending application events between rows.
				executionControl.ApplicationEvents();
			}
			
			// Finalize runs after the last row, so the caps apply to the full totals; the control
			// is removed from FormStack last.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Run the form execution with extra logic to set parameters for subprograms
		/// </summary>
		public virtual void Run(bool? ParamPAR_Oblicz_korekte)
		{
			if (ParamPAR_Oblicz_korekte != null)
			{
				// A null argument keeps the current flag; a value is stored directly, without
				// dirty marking or the update event.
				field_PAR_Oblicz_korekte = (bool)ParamPAR_Oblicz_korekte;
			}
			Run();
		}
		
		/// <summary>
		/// End the form execution and dispose form resources.
		/// </summary>
		public virtual void Terminate()
		{
		}
		
		/// <summary>
		/// Close this form.
		/// </summary>
		public virtual void CloseForm()
		{
		}
		
		/// <summary>
		/// Load data for the current row and handle dirty state
		/// </summary>
		/// <returns>True when a row is loaded, false otherwise</returns>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys are disabled while a row loads and re-enabled on both return paths.
			executionControl.DisableKeys = true;
			// DataInitialize always returns true, so the loop ends only through the date test.
			bool retvalue = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// End of data is reached once the current date is later than the stop date; a start
			// already past the stop gives zero rows.
			bool eof = v_data_akt_.Data > v_data_stop.Data;
			if (retvalue && !eof)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			// Dirty flags are cleared even when no row is returned.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		/// <summary>
		/// Implement to update data variables
		/// </summary>
		/// <param name="RowNumber"></param>
		/// <returns></returns>
		private bool DataInitialize(int RowNumber)
		{
			// The record is re-queried on every row with the same parent parameters, then read
			// from row 0.
			tableStawkiWarLink5.ResetIdentity();
			if (DataSource5tableStawkiWar != null)
			{
				DataSource5tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink5.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource5tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink5.PrepareRok(parent.PAR_Rok_S.Rok));
				DataSource5tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink5.PrepareKRST(parent.PAR_KRST));
				DataSource5tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink5.PrepareKRST(parent.PAR_KRST));
				DataSource5tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink5.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
				DataSource5tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink5.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
				DataSource5tableStawkiWar.ReinitSource();
			}
			if (DataSource5tableStawkiWar != null)
			{
				// With no matching record every column is zeroed, so the "K" methods add zero for
				// that month.
				if (DataSource5tableStawkiWar.HasRow(0))
				{
					System.Data.DataRowView DataSource5tableStawkiWarLine = DataSource5tableStawkiWar.ReadRow(0);
					tableStawkiWarLink5.ReadIdentity(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadRok(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadKRST(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadNrInw(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil01(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil02(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil03(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil04(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil05(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil06(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil07(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil08(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil09(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil10(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil11(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmBil12(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod01(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod02(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod03(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod04(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod05(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod06(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod07(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod08(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod09(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod10(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod11(DataSource5tableStawkiWarLine);
					tableStawkiWarLink5.ReadAmPod12(DataSource5tableStawkiWarLine);
				}
				else
				{
					tableStawkiWarLink5.ResetIdentity();
					tableStawkiWarLink5.Rok.Rok = 0;
					tableStawkiWarLink5.KRST.KRST = 0;
					tableStawkiWarLink5.NrInw.S_Indeks = "";
					tableStawkiWarLink5.AmBil01.S_Kwota = 0;
					tableStawkiWarLink5.AmBil02.S_Kwota = 0;
					tableStawkiWarLink5.AmBil03.S_Kwota = 0;
					tableStawkiWarLink5.AmBil04.S_Kwota = 0;
					tableStawkiWarLink5.AmBil05.S_Kwota = 0;
					tableStawkiWarLink5.AmBil06.S_Kwota = 0;
					tableStawkiWarLink5.AmBil07.S_Kwota = 0;
					tableStawkiWarLink5.AmBil08.S_Kwota = 0;
					tableStawkiWarLink5.AmBil09.S_Kwota = 0;
					tableStawkiWarLink5.AmBil10.S_Kwota = 0;
					tableStawkiWarLink5.AmBil11.S_Kwota = 0;
					tableStawkiWarLink5.AmBil12.S_Kwota = 0;
					tableStawkiWarLink5.AmPod01.S_Kwota = 0;
					tableStawkiWarLink5.AmPod02.S_Kwota = 0;
					tableStawkiWarLink5.AmPod03.S_Kwota = 0;
					tableStawkiWarLink5.AmPod04.S_Kwota = 0;
					tableStawkiWarLink5.AmPod05.S_Kwota = 0;
					tableStawkiWarLink5.AmPod06.S_Kwota = 0;
					tableStawkiWarLink5.AmPod07.S_Kwota = 0;
					tableStawkiWarLink5.AmPod08.S_Kwota = 0;
					tableStawkiWarLink5.AmPod09.S_Kwota = 0;
					tableStawkiWarLink5.AmPod10.S_Kwota = 0;
					tableStawkiWarLink5.AmPod11.S_Kwota = 0;
					tableStawkiWarLink5.AmPod12.S_Kwota = 0;
				}
			}
			// Always true; row count is controlled by dates in RowLoadData.
			return true;
		}
		
		/// <summary>
		/// Handle special cases in keyboard controls
		/// </summary>
		/// <param name="sendKeyBack">True when no checkbox is selected.</param>
		/// <returns>True when edit controls were handled, false when we should defer to form control.</returns>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Always defers key handling to the form control.
			return false;
		}
		
		/// <summary>
		/// Set by InitDatabase; null before that, in which case DataInitialize leaves the table
		/// reset.
		/// </summary>
		DataEngine DataSource5tableStawkiWar;
	}
}
