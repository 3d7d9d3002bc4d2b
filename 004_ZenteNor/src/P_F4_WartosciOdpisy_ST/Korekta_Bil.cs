/*
 * Accumulates a correction amount month by month and hands it back to the parent program. Run
 * first derives start, stop and current dates from the parent's month and year parameters, then
 * opens a view of StawkiWar rows filtered by the parent's year, KRST and NrInw. Each loop pass
 * reloads that row, adds the month's amount when PAR_MiesSezon marks the month "C", and advances
 * the current date until it passes the stop date. TaskFinalize caps the total and signs it by
 * PAR_Przychod. It writes the result to parent.v_pomocnik_1, and to tableDokOper_KOP.AmBilKor only
 * when PAR_Oblicz_korekte is set.
 */
namespace ZenteNor.P_F4_WartosciOdpisy_ST {
    using System;
    using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Database;
	using KMPRuntime.Attribute;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using RalsaDex;

	public class Korekta_Bil {
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		/// <summary>
		/// Used by both the string getter and the string setter, so display and parsing of the flag
		/// go through the same format.
		/// </summary>
		private const String format_PAR_Oblicz_korekte = "X";
		
		public Boolean field_PAR_Oblicz_korekte;
		/// <summary>
		/// Set only by the property setter when the value really changes, cleared by ResetDirty on
		/// every RowLoadData, and read through the last delegate registered in RegisterFields.
		/// </summary>
		public bool isDirty_PAR_Oblicz_korekte;
		[ParentProgram(false, true)]
		public P_F4_WartosciOdpisy_ST parent;
		/// <summary>
		/// Assigned by InitDatabase; DataInitialize skips both the requery and the row read while
		/// it is null.
		/// </summary>
		private DataEngine DataSource5tableStawkiWar;
		
		private EventHandler handlerUpdate_PAR_Oblicz_korekte;
		public TableStawkiWar tableStawkiWarLink5 = new TableStawkiWar();
		private DataData data_v_data_start = new DataData();
		private DataData data_v_data_stop = new DataData();
		private DataData data_v_data_akt_ = new DataData();
		/// <summary>
		/// Running total that RowInitialize adds to; zeroed in TaskInitialize and replaced by the
		/// capped, signed result in TaskFinalize.
		/// </summary>
		private DataS_Kwota data_v_AmBilKor_pom = new DataS_Kwota();
		
		public Korekta_Bil() {
			RegisterFields();
		}
		public Korekta_Bil(P_F4_WartosciOdpisy_ST parentControl) {
			this.parent = parentControl;
			RegisterFields();
		}
		public virtual String FormatPAR_Oblicz_korekte {
			get {
				return format_PAR_Oblicz_korekte;
			}
		}
		public virtual Boolean PAR_Oblicz_korekte {
			get {
				return field_PAR_Oblicz_korekte;
			}
			// Assigning the value already held does nothing: no dirty mark and no update event.
			set{
				if ( field_PAR_Oblicz_korekte != value ) {
					field_PAR_Oblicz_korekte = value;
					isDirty_PAR_Oblicz_korekte = true;
					if ( handlerUpdate_PAR_Oblicz_korekte != null ) handlerUpdate_PAR_Oblicz_korekte(this, null);
				}
			}
		}
		public virtual String PAR_Oblicz_korekte_String {
			get {
				return Language.Str(this.PAR_Oblicz_korekte, format_PAR_Oblicz_korekte);
			}
			set{
				// Parsing goes through the property setter, so a parsed change also marks the flag
				// dirty and raises the update event.
				this.PAR_Oblicz_korekte = Language.ValBool(value, format_PAR_Oblicz_korekte, null, false);
			}
		}
		public virtual DataData v_data_start {
			get {
				return data_v_data_start;
			}
		}
		public virtual DataData v_data_stop {
			get {
				return data_v_data_stop;
			}
		}
		public virtual DataData v_data_akt_ {
			get {
				return data_v_data_akt_;
			}
		}
		public virtual DataS_Kwota v_AmBilKor_pom {
			get {
				return data_v_AmBilKor_pom;
			}
		}
		
		/// <summary>
		/// Add and remove are synchronized on the instance, so concurrent subscriptions cannot
		/// overwrite each other's combined delegate.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Oblicz_korekte {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_PAR_Oblicz_korekte += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_PAR_Oblicz_korekte -= value;
			}
		}
		/// <summary>
		/// RowInitialize reads a month's value by computed field number, not by name, so any change
		/// to what is registered here has to be checked against that index arithmetic.
		/// </summary>
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			// The delegates are, in order: a getter, a setter through the property (dirty mark and
			// event), a raw setter writing the backing field directly, and a reader of the dirty
			// flag.
			reflect.Register("PAR Oblicz korekte", null, typeof(Boolean), delegate() {return PAR_Oblicz_korekte;}, delegate(Object val) {PAR_Oblicz_korekte = (Boolean)val;}, delegate(Object val) {field_PAR_Oblicz_korekte = (Boolean)val;}, delegate() {return isDirty_PAR_Oblicz_korekte;});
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
			data_v_AmBilKor_pom.Register(reflect, "v-AmBilKor [pom]");
		}
		/// <summary>
		/// Called on both return paths of RowLoadData, so each row starts with every dirty flag
		/// cleared, including flags set while the row was being loaded.
		/// </summary>
		private void ResetDirty() {
			this.isDirty_PAR_Oblicz_korekte = false;
			this.v_data_start.isDirty_Data = false;
			this.v_data_stop.isDirty_Data = false;
			this.v_data_akt_.isDirty_Data = false;
			this.v_AmBilKor_pom.isDirty_S_Kwota = false;
			this.tableStawkiWarLink5.ResetDirty();
		}
		public static Korekta_Bil Provide(P_F4_WartosciOdpisy_ST parentControl) {
			return new Korekta_Bil(parentControl);
		}
		private void TaskInitialize() {
			// Start date: the first of the PAR_M_c_dot_ month in the PAR_Rok_dot_ year, built as
			// text, parsed with "DD.MM.YYYY", then moved by Dates.Add with 1 in the middle
			// position, the same step RowInitialize takes per row.
			v_data_start.Data = Dates.Add(Language.DVal(((("01." + Language.Str(parent.PAR_M_c_dot_.Miesiac, "##")) + ".") + Language.Str(parent.PAR_Rok_dot_.Rok, "####")), "DD.MM.YYYY"), 0, 1, 0);
			// Stop date from PAR_M_c_Wpr and PAR_Rok_Wpr. When PAR_Przychod is true it is moved
			// back by one of those steps, so the loop ends one step earlier than when PAR_Przychod
			// is false.
			v_data_stop.Data = Dates.Add(Language.DVal(((("01." + Language.Str(parent.PAR_M_c_Wpr.Miesiac, "##")) + ".") + Language.Str(parent.PAR_Rok_Wpr.Rok, "####")), "DD.MM.YYYY"), 0, (parent.PAR_Przychod ? -1 : 0), 0);
			// RowLoadData compares this value against v_data_stop before every row; if the start
			// is already after the stop, no row runs and the total stays 0.
			v_data_akt_.Data = v_data_start.Data;
			v_AmBilKor_pom.S_Kwota = 0;
		}
		private void TaskFinalize() {
			// Result is sign × Min(|base|, total). When PAR_Przychod is true, the base is WPBrutto
			// − UmPrzych − OdpisBil. For example, 1000 − 200 − 100 = 700, and a total of 900 gives
			// +700. When it is false, the base is UmNarast: with UmNarast 500 and a total of 300
			// the result is −300.
			v_AmBilKor_pom.S_Kwota = ((parent.PAR_Przychod ? 1 : -1) * Numbers.Min(Math.Abs((parent.PAR_Przychod ? parent.tableDokOper_KOP.WPBrutto - parent.tableDokOper_KOP.UmPrzych - parent.tableDokOper_KOP.OdpisBil : parent.tableAMNKaSTraLink422.UmNarast)), v_AmBilKor_pom.S_Kwota));
			// Only the parent's document field depends on the flag; v_pomocnik_1 receives the
			// result either way.
			if(PAR_Oblicz_korekte) {
				parent.tableDokOper_KOP.AmBilKor = v_AmBilKor_pom.S_Kwota;
			}
			parent.v_pomocnik_1.S_Kwota = v_AmBilKor_pom.S_Kwota;
		}
		private void RowInitialize() {
			// A month contributes only when the character of PAR_MiesSezon selected by the month
			// of v_data_akt_ is "C". Any other character adds nothing for that row, but the date
			// still advances below.
			if(Strings.StrEquals(Strings.SSubstring(parent.PAR_MiesSezon, Dates.Month(v_data_akt_.Data), 1), "C") ==  true ) {
				// This test and the next are complementary, so a "C" month adds exactly once. The
				// flat OdpisBil is added unless MetodaBil, trimmed and upper-cased, is "K".
				if(Strings.StrEquals(Strings.STrim(parent.tableDokOper_KOP.MetodaBil.ToUpper()), "K") !=  true ) {
					v_AmBilKor_pom.S_Kwota = v_AmBilKor_pom.S_Kwota + parent.tableDokOper_KOP.OdpisBil;
				}
				if(Strings.StrEquals(Strings.STrim(parent.tableDokOper_KOP.MetodaBil.ToUpper()), "K") ==  true ) {
					// For method "K" the amount is the current value of the field numbered
					// FieldNum(148) + month − 1. Month 1 reads that field itself, and month 12
					// reads the field eleven numbers later.
					v_AmBilKor_pom.S_Kwota = v_AmBilKor_pom.S_Kwota + reflect.FieldGetCurr<decimal>(reflect.FieldNum(148) + Dates.Month(v_data_akt_.Data) - 1);
				}
			}
			// Advancing after the additions means the month used above is the one RowLoadData just
			// checked. Without this step the date test would never end the loop once a row had
			// run.
			v_data_akt_.Data = Dates.Add(v_data_akt_.Data, 0, 1, 0);
		}
		private void InitDatabase() {
			// Restricts the linked table to its key columns and the twelve AmBil columns.
			// GetSource is taken only after the filter and order are set, and DataInitialize
			// queries through that source.
			tableStawkiWarLink5.SetFields("Rok,KRST,NrInw,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12");
			tableStawkiWarLink5.CreateTable();
			// Only the Min parameter names appear in the filter; DataInitialize binds them before
			// each requery.
			tableStawkiWarLink5.SetWhereFilter("(Rok = \u0040RokMin) AND (KRST = \u0040KRSTMin) AND (NrInw = \u0040NrInwMin)");
			tableStawkiWarLink5.SetOrder(tableStawkiWarLink5.GetKey(1, true));
			DataSource5tableStawkiWar = tableStawkiWarLink5.GetSource();
		}
		public virtual void Run() {
			this.executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(this.executionControl);
			TaskInitialize();
			InitDatabase();
			for(int rowNumber=0; RowLoadData(rowNumber); rowNumber++){
				RowInitialize();
				// Each mode flag that is set triggers its own Update, so the linked row is written
				// once per set flag.
				if(this.executionControl.IsCreateMode) {
					tableStawkiWarLink5.Update();
				}
				if(this.executionControl.IsUpdateMode) {
					tableStawkiWarLink5.Update();
				}
				if(this.executionControl.IsDeleteMode) {
					tableStawkiWarLink5.Update();
				}
				this.executionControl.ApplicationEvents();
			}
			// TaskFinalize runs only after the loop has ended, so it sees the complete total.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove(this.executionControl);
		}
		public virtual void Terminate() {
		}
		public virtual void CloseForm() {
		}
		/// <summary>
		/// DataInitialize always returns true here, so whether a row runs depends only on the date
		/// test: rows continue while v_data_akt_ is not after v_data_stop.
		/// </summary>
		public virtual Boolean RowLoadData(Int32 RowNumber) {
			this.executionControl.DisableKeys = true;
			Boolean returnedValue;
			returnedValue = DataInitialize(RowNumber);
			this.executionControl.CurrentDataRow = RowNumber;
			Boolean condition = v_data_akt_.Data > v_data_stop.Data;
			if(((returnedValue) && (!(condition)))) {
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return true;
			}
			this.ResetDirty();
			this.executionControl.DisableKeys = false;
			return false;
		}
		private Boolean DataInitialize(Int32 RowNumber){
			tableStawkiWarLink5.ResetIdentity();
			if (DataSource5tableStawkiWar!=null){
				// Every binding comes from parent fields, not from RowNumber, so each pass re-runs
				// the same lookup.
				DataSource5tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink5.PrepareRok((parent.PAR_Rok_S.Rok)));
				// The Max entries carry the same values as the Min entries.
				DataSource5tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink5.PrepareRok((parent.PAR_Rok_S.Rok)));
				DataSource5tableStawkiWar.AddQuery("KRSTMin", tableStawkiWarLink5.PrepareKRST((parent.PAR_KRST)));
				DataSource5tableStawkiWar.AddQuery("KRSTMax", tableStawkiWarLink5.PrepareKRST((parent.PAR_KRST)));
				DataSource5tableStawkiWar.AddQuery("NrInwMin", tableStawkiWarLink5.PrepareNrInw((parent.PAR_NrInw.S_Indeks)));
				DataSource5tableStawkiWar.AddQuery("NrInwMax", tableStawkiWarLink5.PrepareNrInw((parent.PAR_NrInw.S_Indeks)));
				DataSource5tableStawkiWar.ReinitSource();
			}
			if (DataSource5tableStawkiWar!=null){
				// Only the first matching row is read, in the order of key 1 set in InitDatabase.
				if (DataSource5tableStawkiWar.HasRow(0)){
					System.Data.DataRowView drv=DataSource5tableStawkiWar.ReadRow(0);
					tableStawkiWarLink5.ReadIdentity(drv);
					tableStawkiWarLink5.ReadRok(drv);
					tableStawkiWarLink5.ReadKRST(drv);
					tableStawkiWarLink5.ReadNrInw(drv);
					tableStawkiWarLink5.ReadAmBil01(drv);
					tableStawkiWarLink5.ReadAmBil02(drv);
					tableStawkiWarLink5.ReadAmBil03(drv);
					tableStawkiWarLink5.ReadAmBil04(drv);
					tableStawkiWarLink5.ReadAmBil05(drv);
					tableStawkiWarLink5.ReadAmBil06(drv);
					tableStawkiWarLink5.ReadAmBil07(drv);
					tableStawkiWarLink5.ReadAmBil08(drv);
					tableStawkiWarLink5.ReadAmBil09(drv);
					tableStawkiWarLink5.ReadAmBil10(drv);
					tableStawkiWarLink5.ReadAmBil11(drv);
					tableStawkiWarLink5.ReadAmBil12(drv);
				}
				else{
					// With no matching row all fields are zeroed, so the previous pass's values
					// cannot carry into RowInitialize.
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
				}
			}
			// A missing row is not treated as failure; it just leaves zero amounts.
			return true;
		}
		public virtual Boolean ProcessKeys(Boolean sendKeyBack) {
			return false;
		}
	}
}
