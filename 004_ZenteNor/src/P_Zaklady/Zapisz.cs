/*
 * Writes one record to each of two tables, keyed by the year from the parent chain and the
 * parent's identifier. Run creates an ExecutionControl, pushes it on FormStack and prepares both
 * tables in InitDatabase. It then drives a row loop through RowLoadData, which calls
 * DataInitialize to query each table for the matching row, or to fill defaults when none exists.
 * RowInitialize copies name, address, group, postal and shared-identifier values from parent
 * variables over the loaded ones, and both tables are written. The table objects, their data
 * sources and executionControl are shared across these calls, so InitDatabase must run before any
 * load, and Terminate clears the sources afterwards.
 */
#region Using directives

using System.Data;

using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;

using System.Collections;

using System.Windows.Forms;
using RalsaDex;

#endregion Using directives

namespace ZenteNor.P_Zaklady {
public class Zapisz {
	/// <summary>
	/// Created fresh in each Run; RowLoadData reads and sets its CurrentDataRow and DisableKeys, so
	/// Run must assign it before any row is loaded.
	/// </summary>
	public ExecutionControl executionControl;
	public FieldStack reflect;
	/// <summary>
	/// Set only by the one-argument constructor; RowInitialize and DataInitialize dereference
	/// parent and parent.parent.parent, so an instance made with the parameterless constructor has
	/// no parent for Run to read from.
	/// </summary>
	[ParentProgram(false, true)]
	public Edycja parent;
	/// <summary>
	/// Query source for the first table, filled by InitDatabase from GetSource and set to null by
	/// Terminate; DataInitialize skips both querying and reading for this table when it is null.
	/// </summary>
	private DataEngine DataSource0tableSZaklDodI;
	/// <summary>
	/// The same instance receives loaded values or defaults in DataInitialize and parent values in
	/// RowInitialize before Write sends it out.
	/// </summary>
	public TableSZaklDodI tableSZaklDodILink0 = new TableSZaklDodI();
	/// <summary>
	/// Query source for the second table, with the same lifecycle as the first: filled in
	/// InitDatabase, nulled in Terminate.
	/// </summary>
	private DataEngine DataSource5tableAMSZakl;
	/// <summary>
	/// Record object for the second table: the two keys, six text fields, IlMag, the numbered
	/// groups of twelve values and the three WB values.
	/// </summary>
	public TableAMSZakl tableAMSZaklLink5 = new TableAMSZakl();

	/// <summary>
	/// The parameterless form leaves parent null; fields are still registered so reflect is usable.
	/// </summary>
	public Zapisz() {
		RegisterFields();
	}

	public Zapisz(Edycja parentControl) {
		parent = parentControl;
		// Registration runs after parent is stored, though it touches only the two table objects
		// and reflect.
		RegisterFields();
	}

	/// <summary>
	/// Creates a new FieldStack bound to this instance and registers each column of both tables
	/// into it. The Register calls here, the SetFields lists in InitDatabase and the Read calls in
	/// DataInitialize name the same columns in the same order.
	/// </summary>
	private void RegisterFields() {
		reflect = new FieldStack(this, false);

		// Register tableSZaklDodI instance
		tableSZaklDodILink0.RegisterRok(reflect);
		tableSZaklDodILink0.RegisterSyZak(reflect);
		tableSZaklDodILink0.RegisterSyZakWspolny(reflect);

		// Register tableAMSZakl instance
		tableAMSZaklLink5.RegisterRok(reflect);
		tableAMSZaklLink5.RegisterSyZak(reflect);
		tableAMSZaklLink5.RegisterNaZak(reflect);
		tableAMSZaklLink5.RegisterAdZakUlica(reflect);
		tableAMSZaklLink5.RegisterGrZak(reflect);
		tableAMSZaklLink5.RegisterKodPoczt(reflect);
		tableAMSZaklLink5.RegisterPoczta(reflect);
		tableAMSZaklLink5.RegisterMiasto(reflect);
		tableAMSZaklLink5.RegisterIlMag(reflect);
		tableAMSZaklLink5.RegisterWMilaro01(reflect);
		tableAMSZaklLink5.RegisterWMilaro02(reflect);
		tableAMSZaklLink5.RegisterWMilaro03(reflect);
		tableAMSZaklLink5.RegisterWMilaro04(reflect);
		tableAMSZaklLink5.RegisterWMilaro05(reflect);
		tableAMSZaklLink5.RegisterWMilaro06(reflect);
		tableAMSZaklLink5.RegisterWMilaro07(reflect);
		tableAMSZaklLink5.RegisterWMilaro08(reflect);
		tableAMSZaklLink5.RegisterWMilaro09(reflect);
		tableAMSZaklLink5.RegisterWMilaro10(reflect);
		tableAMSZaklLink5.RegisterWMilaro11(reflect);
		tableAMSZaklLink5.RegisterWMilaro12(reflect);
		tableAMSZaklLink5.RegisterWRoz01(reflect);
		tableAMSZaklLink5.RegisterWRoz02(reflect);
		tableAMSZaklLink5.RegisterWRoz03(reflect);
		tableAMSZaklLink5.RegisterWRoz04(reflect);
		tableAMSZaklLink5.RegisterWRoz05(reflect);
		tableAMSZaklLink5.RegisterWRoz06(reflect);
		tableAMSZaklLink5.RegisterWRoz07(reflect);
		tableAMSZaklLink5.RegisterWRoz08(reflect);
		tableAMSZaklLink5.RegisterWRoz09(reflect);
		tableAMSZaklLink5.RegisterWRoz10(reflect);
		tableAMSZaklLink5.RegisterWRoz11(reflect);
		tableAMSZaklLink5.RegisterWRoz12(reflect);
		tableAMSZaklLink5.RegisterWZak01(reflect);
		tableAMSZaklLink5.RegisterWZak02(reflect);
		tableAMSZaklLink5.RegisterWZak03(reflect);
		tableAMSZaklLink5.RegisterWZak04(reflect);
		tableAMSZaklLink5.RegisterWZak05(reflect);
		tableAMSZaklLink5.RegisterWZak06(reflect);
		tableAMSZaklLink5.RegisterWZak07(reflect);
		tableAMSZaklLink5.RegisterWZak08(reflect);
		tableAMSZaklLink5.RegisterWZak09(reflect);
		tableAMSZaklLink5.RegisterWZak10(reflect);
		tableAMSZaklLink5.RegisterWZak11(reflect);
		tableAMSZaklLink5.RegisterWZak12(reflect);
		tableAMSZaklLink5.RegisterWSprz01(reflect);
		tableAMSZaklLink5.RegisterWSprz02(reflect);
		tableAMSZaklLink5.RegisterWSprz03(reflect);
		tableAMSZaklLink5.RegisterWSprz04(reflect);
		tableAMSZaklLink5.RegisterWSprz05(reflect);
		tableAMSZaklLink5.RegisterWSprz06(reflect);
		tableAMSZaklLink5.RegisterWSprz07(reflect);
		tableAMSZaklLink5.RegisterWSprz08(reflect);
		tableAMSZaklLink5.RegisterWSprz09(reflect);
		tableAMSZaklLink5.RegisterWSprz10(reflect);
		tableAMSZaklLink5.RegisterWSprz11(reflect);
		tableAMSZaklLink5.RegisterWSprz12(reflect);
		tableAMSZaklLink5.RegisterWZuz01(reflect);
		tableAMSZaklLink5.RegisterWZuz02(reflect);
		tableAMSZaklLink5.RegisterWZuz03(reflect);
		tableAMSZaklLink5.RegisterWZuz04(reflect);
		tableAMSZaklLink5.RegisterWZuz05(reflect);
		tableAMSZaklLink5.RegisterWZuz06(reflect);
		tableAMSZaklLink5.RegisterWZuz07(reflect);
		tableAMSZaklLink5.RegisterWZuz08(reflect);
		tableAMSZaklLink5.RegisterWZuz09(reflect);
		tableAMSZaklLink5.RegisterWZuz10(reflect);
		tableAMSZaklLink5.RegisterWZuz11(reflect);
		tableAMSZaklLink5.RegisterWZuz12(reflect);
		tableAMSZaklLink5.RegisterWBORRUB(reflect);
		tableAMSZaklLink5.RegisterWBORR(reflect);
		tableAMSZaklLink5.RegisterWBZOO(reflect);
		tableAMSZaklLink5.RegisterWSprS01(reflect);
		tableAMSZaklLink5.RegisterWSprS02(reflect);
		tableAMSZaklLink5.RegisterWSprS03(reflect);
		tableAMSZaklLink5.RegisterWSprS04(reflect);
		tableAMSZaklLink5.RegisterWSprS05(reflect);
		tableAMSZaklLink5.RegisterWSprS06(reflect);
		tableAMSZaklLink5.RegisterWSprS07(reflect);
		tableAMSZaklLink5.RegisterWSprS08(reflect);
		tableAMSZaklLink5.RegisterWSprS09(reflect);
		tableAMSZaklLink5.RegisterWSprS10(reflect);
		tableAMSZaklLink5.RegisterWSprS11(reflect);
		tableAMSZaklLink5.RegisterWSprS12(reflect);
	}

	/// <summary>
	/// Called by RowLoadData after every load attempt and before RowInitialize runs, so the parent
	/// values RowInitialize assigns come after the reset.
	/// </summary>
	private void ResetDirty() {
		tableSZaklDodILink0.ResetDirty();
		tableAMSZaklLink5.ResetDirty();
	}

	/// <summary>
	/// Static factory equivalent to the one-argument constructor; the caller still has to call Run.
	/// </summary>
	public static Zapisz Provide(Edycja parentControl) {
		return new ZenteNor.P_Zaklady.Zapisz(parentControl);
	}

	/// <summary>
	/// Runs after DataInitialize for each loaded row, so these six text fields and the shared
	/// identifier end up with the parent's current values whether a row was found or defaults were
	/// filled. The numeric columns keep what DataInitialize put there. For example, a stored NaZak
	/// is replaced by parent.v_nazwa.nazwa_1 before Write.
	/// </summary>
	private void RowInitialize() {
		tableAMSZaklLink5.NaZak = parent.v_nazwa.@nazwa_1;
		tableAMSZaklLink5.AdZakUlica = parent.v_adres.@Ulica;
		tableAMSZaklLink5.GrZak = parent.v_GrZakl.@GrZakl;
		tableAMSZaklLink5.KodPoczt = parent.v_Kod_pocztowy.@Kod_pocztowy;
		tableAMSZaklLink5.Poczta = parent.v_Poczta.@Poczta;
		tableAMSZaklLink5.Miasto = parent.v_Miasto.@Miasto;
		// Sets the nested SY_zakladu_Z of SyZakWspolny rather than replacing SyZakWspolny,
		// overriding the 0 that DataInitialize gives a new record.
		tableSZaklDodILink0.SyZakWspolny.SY_zakladu_Z = parent.vSyZakNrWspolny.@SY_zakladu_Z;
	}

	/// <summary>
	/// Must run before the row loop: for each table it fixes the column list, creates the table,
	/// filters on parameters that DataInitialize later binds, orders by GetKey(1, true) and keeps
	/// the resulting source.
	/// </summary>
	private void InitDatabase() {
		tableSZaklDodILink0.SetFields("Rok,SyZak,SyZakWspolny");
		tableSZaklDodILink0.CreateTable();
		// The parameter names @RokMin and @SyZakMin have to match the names passed to AddQuery in
		// DataInitialize.
		tableSZaklDodILink0.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
		tableSZaklDodILink0.SetOrder(tableSZaklDodILink0.GetKey(1, true));
		// Stored for DataInitialize, which adds parameters to this source and reinitialises it on
		// every load.
		DataSource0tableSZaklDodI = tableSZaklDodILink0.GetSource();
		tableAMSZaklLink5.SetFields("Rok,SyZak,NaZak,AdZakUlica,GrZak,KodPoczt,Poczta,Miasto,IlMag,WMilaro01,WMilaro02,WMilaro03,WMilaro04,WMilaro05,WMilaro06,WMilaro07,WMilaro08,WMilaro09,WMilaro10,WMilaro11,WMilaro12,WRoz01,WRoz02,WRoz03,WRoz04,WRoz05,WRoz06,WRoz07,WRoz08,WRoz09,WRoz10,WRoz11,WRoz12,WZak01,WZak02,WZak03,WZak04,WZak05,WZak06,WZak07,WZak08,WZak09,WZak10,WZak11,WZak12,WSprz01,WSprz02,WSprz03,WSprz04,WSprz05,WSprz06,WSprz07,WSprz08,WSprz09,WSprz10,WSprz11,WSprz12,WZuz01,WZuz02,WZuz03,WZuz04,WZuz05,WZuz06,WZuz07,WZuz08,WZuz09,WZuz10,WZuz11,WZuz12,WBORRUB,WBORR,WBZOO,WSprS01,WSprS02,WSprS03,WSprS04,WSprS05,WSprS06,WSprS07,WSprS08,WSprS09,WSprS10,WSprS11,WSprS12");
		tableAMSZaklLink5.CreateTable();
		// Same filter and parameter names as the first table, so both tables are looked up by the
		// same year and identifier.
		tableAMSZaklLink5.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
		tableAMSZaklLink5.SetOrder(tableAMSZaklLink5.GetKey(1, true));
		DataSource5tableAMSZakl = tableAMSZaklLink5.GetSource();
	}

	public virtual void Run() {
		// Pushed on FormStack for the duration of the run and removed only after Terminate.
		executionControl = new ExecutionControl('M', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// The loop index is passed to RowLoadData as the row number; because of the single-row
		// rule there, the body runs at most once.
		int i = 0;
		while (RowLoadData(i)) {
			RowInitialize();
			// Each of the four mode checks writes both tables in the same order, SZaklDodI first,
			// then AMSZakl; if more than one mode flag is true, the pair is written once per true
			// flag.
			if (executionControl.IsCreateMode) {
				tableSZaklDodILink0.Write();
				tableAMSZaklLink5.Write();
			}
			if (executionControl.IsUpdateMode) {
				tableSZaklDodILink0.Write();
				tableAMSZaklLink5.Write();
			}
			if (executionControl.IsSelectMode) {
				tableSZaklDodILink0.Write();
				tableAMSZaklLink5.Write();
			}
			if (executionControl.IsDeleteMode) {
				tableSZaklDodILink0.Write();
				tableAMSZaklLink5.Write();
			}
			// Called once per loaded row, after the writes.
			executionControl.ApplicationEvents();
			i++;
		}
		// Terminate runs before the control is removed from FormStack, so a CloseForm override
		// still runs while the control is on the stack.
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	/// <summary>
	/// Calls the CloseForm hook, then drops both data sources and resets identity on both tables;
	/// afterwards DataInitialize on the same instance finds null sources and skips the queries
	/// until InitDatabase runs again.
	/// </summary>
	public virtual void Terminate() {
		CloseForm();
		DataSource0tableSZaklDodI = null;
		tableSZaklDodILink0.ResetIdentity();
		DataSource5tableAMSZakl = null;
		tableAMSZaklLink5.ResetIdentity();
	}
	/// <summary>
	/// Empty here; a subclass can override it, and Terminate calls it before any source is cleared.
	/// </summary>
	public virtual void CloseForm() {
	}

	/// <summary>
	/// Loads data only while CurrentDataRow is -1. Example: on entry with CurrentDataRow -1 and
	/// RowNumber 0, DataInitialize runs, CurrentDataRow becomes 0 and true is returned; the next
	/// call sees 0, not -1, and returns false, ending Run's loop. DisableKeys is set true for the
	/// load and set back to false on every return path.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		bool resultStatus;
		// Always true here, so any value other than -1 in CurrentDataRow ends loading at once.
		bool singleRow = true;
		if (!(executionControl.CurrentDataRow == -1)) {
			if (singleRow) {
				executionControl.DisableKeys = false;
				return false;
			}
		}
		resultStatus = DataInitialize(RowNumber);
		// Set before the result is checked, so the row counts as visited even if loading reports
		// false.
		executionControl.CurrentDataRow = RowNumber;
		if (resultStatus) {
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		// The false path does the same cleanup as the true path: dirty state reset, keys
		// re-enabled.
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}

	/// <summary>
	/// Queries each table by the year from parent.parent.parent.v0_Rok and the identifier from
	/// parent.v_SyZak, and reads only row 0 of the result. When no row matches, it builds a record
	/// in memory with those keys and zero or empty values. It returns true in every case, including
	/// when a source is null and nothing is loaded.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		// Both identities are reset before querying; the found-row branch then sets identity with
		// ReadIdentity, and the empty branch resets it again.
		tableSZaklDodILink0.ResetIdentity();
		tableAMSZaklLink5.ResetIdentity();
		if (DataSource0tableSZaklDodI != null) {
			// Min and Max receive the same value, converted to decimal and passed through
			// PrepareRok or PrepareSyZak. With Rok 5 and SY_zakladu_Z 12, RokMin and RokMax both
			// come from PrepareRok(5m), and the filter matches only rows where Rok = 5 and SyZak =
			// 12.
			DataSource0tableSZaklDodI.AddQuery("RokMin", tableSZaklDodILink0.PrepareRok((decimal) parent.parent.parent.v0_Rok.@Rok));
			DataSource0tableSZaklDodI.AddQuery("RokMax", tableSZaklDodILink0.PrepareRok((decimal) parent.parent.parent.v0_Rok.@Rok));
			DataSource0tableSZaklDodI.AddQuery("SyZakMin", tableSZaklDodILink0.PrepareSyZak((decimal) parent.v_SyZak.@SY_zakladu_Z));
			DataSource0tableSZaklDodI.AddQuery("SyZakMax", tableSZaklDodILink0.PrepareSyZak((decimal) parent.v_SyZak.@SY_zakladu_Z));
			// Called after all four parameters are added and before HasRow checks the result.
			DataSource0tableSZaklDodI.ReinitSource();
		}
		if (DataSource0tableSZaklDodI != null) {
			// Only the first row is read, in the order set by GetKey(1, true); any further
			// matching rows are ignored.
			if (DataSource0tableSZaklDodI.HasRow(0)) {
				DataRowView Source0viewtableSZaklDodI;
				Source0viewtableSZaklDodI = DataSource0tableSZaklDodI.ReadRow(0);
				tableSZaklDodILink0.ReadIdentity(Source0viewtableSZaklDodI);
				tableSZaklDodILink0.ReadRok(Source0viewtableSZaklDodI);
				tableSZaklDodILink0.ReadSyZak(Source0viewtableSZaklDodI);
				tableSZaklDodILink0.ReadSyZakWspolny(Source0viewtableSZaklDodI);
			}
			else {
				tableSZaklDodILink0.ResetIdentity();
				// This table's fields are assigned through nested members, so the new record
				// carries the same key values that were queried.
				tableSZaklDodILink0.Rok.@Rok = parent.parent.parent.v0_Rok.@Rok;
				tableSZaklDodILink0.SyZak.@SY_zakladu_Z = parent.v_SyZak.@SY_zakladu_Z;
				// This 0 is replaced in RowInitialize by parent.vSyZakNrWspolny before any write.
				tableSZaklDodILink0.SyZakWspolny.@SY_zakladu_Z = 0;
			}
		}
		// Same query pattern for the second table, bound through its own Prepare methods but with
		// the same parent values.
		if (DataSource5tableAMSZakl != null) {
			DataSource5tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink5.PrepareRok((decimal) parent.parent.parent.v0_Rok.@Rok));
			DataSource5tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink5.PrepareRok((decimal) parent.parent.parent.v0_Rok.@Rok));
			DataSource5tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink5.PrepareSyZak((decimal) parent.v_SyZak.@SY_zakladu_Z));
			DataSource5tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink5.PrepareSyZak((decimal) parent.v_SyZak.@SY_zakladu_Z));
			DataSource5tableAMSZakl.ReinitSource();
		}
		if (DataSource5tableAMSZakl != null) {
			// Every column in the SetFields list is read from the single row, in list order, after
			// its identity.
			if (DataSource5tableAMSZakl.HasRow(0)) {
				DataRowView Source5viewtableAMSZakl;
				Source5viewtableAMSZakl = DataSource5tableAMSZakl.ReadRow(0);
				tableAMSZaklLink5.ReadIdentity(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadRok(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadSyZak(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadNaZak(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadAdZakUlica(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadGrZak(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadKodPoczt(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadPoczta(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadMiasto(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadIlMag(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro01(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro02(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro03(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro04(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro05(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro06(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro07(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro08(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro09(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro10(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro11(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWMilaro12(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz01(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz02(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz03(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz04(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz05(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz06(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz07(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz08(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz09(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz10(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz11(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWRoz12(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak01(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak02(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak03(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak04(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak05(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak06(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak07(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak08(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak09(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak10(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak11(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZak12(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz01(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz02(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz03(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz04(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz05(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz06(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz07(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz08(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz09(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz10(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz11(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprz12(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz01(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz02(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz03(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz04(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz05(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz06(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz07(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz08(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz09(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz10(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz11(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWZuz12(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWBORRUB(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWBORR(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWBZOO(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS01(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS02(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS03(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS04(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS05(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS06(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS07(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS08(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS09(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS10(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS11(Source5viewtableAMSZakl);
				tableAMSZaklLink5.ReadWSprS12(Source5viewtableAMSZakl);
			}
			else {
				tableAMSZaklLink5.ResetIdentity();
				// Keys are cast to long for this table, while the first table's empty branch
				// assigns through nested Rok and SY_zakladu_Z members.
				tableAMSZaklLink5.Rok = (long) parent.parent.parent.v0_Rok.@Rok;
				tableAMSZaklLink5.SyZak = (long) parent.v_SyZak.@SY_zakladu_Z;
				// The six text fields start empty, but RowInitialize overwrites them; IlMag and
				// every numbered or WB value start at 0 and reach Write in Run still at 0.
				tableAMSZaklLink5.NaZak = "";
				tableAMSZaklLink5.AdZakUlica = "";
				tableAMSZaklLink5.GrZak = "";
				tableAMSZaklLink5.KodPoczt = "";
				tableAMSZaklLink5.Poczta = "";
				tableAMSZaklLink5.Miasto = "";
				tableAMSZaklLink5.IlMag = 0;
				tableAMSZaklLink5.WMilaro01 = 0;
				tableAMSZaklLink5.WMilaro02 = 0;
				tableAMSZaklLink5.WMilaro03 = 0;
				tableAMSZaklLink5.WMilaro04 = 0;
				tableAMSZaklLink5.WMilaro05 = 0;
				tableAMSZaklLink5.WMilaro06 = 0;
				tableAMSZaklLink5.WMilaro07 = 0;
				tableAMSZaklLink5.WMilaro08 = 0;
				tableAMSZaklLink5.WMilaro09 = 0;
				tableAMSZaklLink5.WMilaro10 = 0;
				tableAMSZaklLink5.WMilaro11 = 0;
				tableAMSZaklLink5.WMilaro12 = 0;
				tableAMSZaklLink5.WRoz01 = 0;
				tableAMSZaklLink5.WRoz02 = 0;
				tableAMSZaklLink5.WRoz03 = 0;
				tableAMSZaklLink5.WRoz04 = 0;
				tableAMSZaklLink5.WRoz05 = 0;
				tableAMSZaklLink5.WRoz06 = 0;
				tableAMSZaklLink5.WRoz07 = 0;
				tableAMSZaklLink5.WRoz08 = 0;
				tableAMSZaklLink5.WRoz09 = 0;
				tableAMSZaklLink5.WRoz10 = 0;
				tableAMSZaklLink5.WRoz11 = 0;
				tableAMSZaklLink5.WRoz12 = 0;
				tableAMSZaklLink5.WZak01 = 0;
				tableAMSZaklLink5.WZak02 = 0;
				tableAMSZaklLink5.WZak03 = 0;
				tableAMSZaklLink5.WZak04 = 0;
				tableAMSZaklLink5.WZak05 = 0;
				tableAMSZaklLink5.WZak06 = 0;
				tableAMSZaklLink5.WZak07 = 0;
				tableAMSZaklLink5.WZak08 = 0;
				tableAMSZaklLink5.WZak09 = 0;
				tableAMSZaklLink5.WZak10 = 0;
				tableAMSZaklLink5.WZak11 = 0;
				tableAMSZaklLink5.WZak12 = 0;
				tableAMSZaklLink5.WSprz01 = 0;
				tableAMSZaklLink5.WSprz02 = 0;
				tableAMSZaklLink5.WSprz03 = 0;
				tableAMSZaklLink5.WSprz04 = 0;
				tableAMSZaklLink5.WSprz05 = 0;
				tableAMSZaklLink5.WSprz06 = 0;
				tableAMSZaklLink5.WSprz07 = 0;
				tableAMSZaklLink5.WSprz08 = 0;
				tableAMSZaklLink5.WSprz09 = 0;
				tableAMSZaklLink5.WSprz10 = 0;
				tableAMSZaklLink5.WSprz11 = 0;
				tableAMSZaklLink5.WSprz12 = 0;
				tableAMSZaklLink5.WZuz01 = 0;
				tableAMSZaklLink5.WZuz02 = 0;
				tableAMSZaklLink5.WZuz03 = 0;
				tableAMSZaklLink5.WZuz04 = 0;
				tableAMSZaklLink5.WZuz05 = 0;
				tableAMSZaklLink5.WZuz06 = 0;
				tableAMSZaklLink5.WZuz07 = 0;
				tableAMSZaklLink5.WZuz08 = 0;
				tableAMSZaklLink5.WZuz09 = 0;
				tableAMSZaklLink5.WZuz10 = 0;
				tableAMSZaklLink5.WZuz11 = 0;
				tableAMSZaklLink5.WZuz12 = 0;
				tableAMSZaklLink5.WBORRUB = 0;
				tableAMSZaklLink5.WBORR = 0;
				tableAMSZaklLink5.WBZOO = 0;
				tableAMSZaklLink5.WSprS01 = 0;
				tableAMSZaklLink5.WSprS02 = 0;
				tableAMSZaklLink5.WSprS03 = 0;
				tableAMSZaklLink5.WSprS04 = 0;
				tableAMSZaklLink5.WSprS05 = 0;
				tableAMSZaklLink5.WSprS06 = 0;
				tableAMSZaklLink5.WSprS07 = 0;
				tableAMSZaklLink5.WSprS08 = 0;
				tableAMSZaklLink5.WSprS09 = 0;
				tableAMSZaklLink5.WSprS10 = 0;
				tableAMSZaklLink5.WSprS11 = 0;
				tableAMSZaklLink5.WSprS12 = 0;
			}
		}
		// Returned regardless of which branches ran, so RowLoadData's result depends only on
		// CurrentDataRow.
		return true;
	}

	/// <summary>
	/// Always returns false, ignoring sendKeyBack.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
		return false;
	}
}	
}
