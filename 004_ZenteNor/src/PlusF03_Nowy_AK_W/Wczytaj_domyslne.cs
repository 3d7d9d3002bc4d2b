/*
 * Loads one stored row of 62 amounts for a key built from parent.parent's v0_rok.Rok and the
 * SY_zakladu_Z values of P_zakl_od and P_zakl_do, and copies those amounts into the parent
 * Selekcja's S_Kwota fields. Run creates an ExecutionControl, pushes it onto FormStack and
 * prepares the query in InitDatabase before driving the row loop. In that loop, RowLoadData calls
 * DataInitialize to fetch the row or zero the amounts, RowInitialize copies them to parent, and
 * RowFinalize asks for confirmation after an Esc key. The tableF03_NoweLink0 record carries the
 * values between these steps, and a FieldStack exposes its columns plus v_NR_KOLEJNY with dirty
 * tracking.
 */
namespace ZenteNor.PlusF03_Nowy_AK_W {
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections;
using System.Data;

/**
* AK-W03-wczytywanie:O0-DOMYSLNE
*/
public class Wczytaj_domyslne {
	/// <summary>
	/// Display and parse format shared by both v_NR_KOLEJNY_String accessors, so text written and
	/// read back uses one layout.
	/// </summary>
	private const string format_v_NR_KOLEJNY = "#####";

	/// <summary>
	/// Current row record: DataInitialize fills it from the query result or zeroes it, and
	/// RowInitialize reads its 62 amounts.
	/// </summary>
	public TableF03_Nowe tableF03_NoweLink0 = new TableF03_Nowe();

	/// <summary>
	/// Created anew on each Run and removed from FormStack when Run ends; RowLoadData uses its
	/// CurrentDataRow to stop the row loop.
	/// </summary>
	public ExecutionControl executionControl;

	/// <summary>
	/// Field registry built in RegisterFields over this instance, holding the table columns and
	/// v-NR KOLEJNY.
	/// </summary>
	public KMPRuntime.Lang.FieldStack reflect;

	/// <summary>
	/// Backing store for v_NR_KOLEJNY; the FieldStack Cache delegate writes here directly so that
	/// dirty flag and event are skipped.
	/// </summary>
	public int field_v_NR_KOLEJNY;

	/// <summary>
	/// Set by the v_NR_KOLEJNY setter on a real change and cleared by ResetDirty after each load.
	/// </summary>
	public bool isDirty_v_NR_KOLEJNY;

	/// <summary>
	/// Supplies the S_Kwota targets for RowInitialize and, through parent.parent, the key parts and
	/// the Esc flag; it must be set before Run, because the parameterless constructor leaves it
	/// unassigned.
	/// </summary>
	[ParentProgram(false, true)]
	public Selekcja parent;

	/// <summary>
	/// Query source obtained in InitDatabase; DataInitialize skips all query work while it is null.
	/// </summary>
	private DataEngine DataSource0tableF03_Nowe;

	/// <summary>
	/// Confirmation dialog, created only when RowFinalize sees Esc; Terminate, CloseForm and
	/// ProcessKeys forward to it only when it exists.
	/// </summary>
	public IiTN_decyzja ProgiTN_decyzja;

	/// <summary>
	/// Subscribers of eventUpdate_v_NR_KOLEJNY, invoked by the setter only when the value changes.
	/// </summary>
	private EventHandler handlerUpdate_v_NR_KOLEJNY;

	/**
	* AK-W03-wczytywanie:O0-DOMYSLNE
	*/
	public Wczytaj_domyslne() {
		// Registration runs in both constructors, so the FieldStack exists before any caller can
		// reach reflect.
		RegisterFields();
	}

	/**
	* AK-W03-wczytywanie:O0-DOMYSLNE
	*/
	public Wczytaj_domyslne(Selekcja parentControl) {
		// Assigning parent before RegisterFields keeps the instance complete as soon as the
		// constructor returns.
		this.parent = parentControl;
		RegisterFields();
	}

	/**
	* AK-W03-wczytywanie:O0-DOMYSLNE
	* Format: v-NR_KOLEJNY
	*/
	public virtual string Formatv_NR_KOLEJNY {
		get { return format_v_NR_KOLEJNY; } 
	}

	/**
	* AK-W03-wczytywanie:O0-DOMYSLNE
	* v-NR_KOLEJNY
	*
	* Format: v-NR_KOLEJNY
	*/
	public virtual int v_NR_KOLEJNY {
		// The setter compares first, so assigning the same value neither marks the field dirty nor
		// raises the update event.
		get { return field_v_NR_KOLEJNY; }
		set {
			if (field_v_NR_KOLEJNY != value) {
				field_v_NR_KOLEJNY = value;
				isDirty_v_NR_KOLEJNY = true;
				if (handlerUpdate_v_NR_KOLEJNY != null) {
					// The event is raised with a null EventArgs, so handlers must read the new
					// value from the sender.
					handlerUpdate_v_NR_KOLEJNY(this, null);
				}
			}
		}
	}

	/**
	* AK-W03-wczytywanie:O0-DOMYSLNE
	* v-NR_KOLEJNY
	*
	* Format: v-NR_KOLEJNY
	*/
	public virtual string v_NR_KOLEJNY_String {
		// Converts through the shared format in both directions, so assigning the string goes
		// through the int setter with its dirty flag and event.
		get { return Language.Str(this.v_NR_KOLEJNY, format_v_NR_KOLEJNY); }
		set { this.v_NR_KOLEJNY = Language.ValInt(value, format_v_NR_KOLEJNY, null, 0); }
	}

	/**
	* AK-W03-wczytywanie:O0-DOMYSLNE
	*/
	public event EventHandler eventUpdate_v_NR_KOLEJNY {
		// Synchronized add and remove take a lock on the instance, so concurrent subscriptions do
		// not lose handlers.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add { handlerUpdate_v_NR_KOLEJNY += value; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove { handlerUpdate_v_NR_KOLEJNY -= value; }
	}

	// AK-W03-wczytywanie:O0-DOMYSLNE
	private void RegisterFields() {
		// The FieldStack is created first because every Register call below adds to it; the key
		// comes first, then columns 1 to 62 in order.
		this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
		tableF03_NoweLink0.RegisterKlucz(reflect);
		tableF03_NoweLink0.Register_1(reflect);
		tableF03_NoweLink0.Register_2(reflect);
		tableF03_NoweLink0.Register_3(reflect);
		tableF03_NoweLink0.Register_4(reflect);
		tableF03_NoweLink0.Register_5(reflect);
		tableF03_NoweLink0.Register_6(reflect);
		tableF03_NoweLink0.Register_7(reflect);
		tableF03_NoweLink0.Register_8(reflect);
		tableF03_NoweLink0.Register_9(reflect);
		tableF03_NoweLink0.Register_10(reflect);
		tableF03_NoweLink0.Register_11(reflect);
		tableF03_NoweLink0.Register_12(reflect);
		tableF03_NoweLink0.Register_13(reflect);
		tableF03_NoweLink0.Register_14(reflect);
		tableF03_NoweLink0.Register_15(reflect);
		tableF03_NoweLink0.Register_16(reflect);
		tableF03_NoweLink0.Register_17(reflect);
		tableF03_NoweLink0.Register_18(reflect);
		tableF03_NoweLink0.Register_19(reflect);
		tableF03_NoweLink0.Register_20(reflect);
		tableF03_NoweLink0.Register_21(reflect);
		tableF03_NoweLink0.Register_22(reflect);
		tableF03_NoweLink0.Register_23(reflect);
		tableF03_NoweLink0.Register_24(reflect);
		tableF03_NoweLink0.Register_25(reflect);
		tableF03_NoweLink0.Register_26(reflect);
		tableF03_NoweLink0.Register_27(reflect);
		tableF03_NoweLink0.Register_28(reflect);
		tableF03_NoweLink0.Register_29(reflect);
		tableF03_NoweLink0.Register_30(reflect);
		tableF03_NoweLink0.Register_31(reflect);
		tableF03_NoweLink0.Register_32(reflect);
		tableF03_NoweLink0.Register_33(reflect);
		tableF03_NoweLink0.Register_34(reflect);
		tableF03_NoweLink0.Register_35(reflect);
		tableF03_NoweLink0.Register_36(reflect);
		tableF03_NoweLink0.Register_37(reflect);
		tableF03_NoweLink0.Register_38(reflect);
		tableF03_NoweLink0.Register_39(reflect);
		tableF03_NoweLink0.Register_40(reflect);
		tableF03_NoweLink0.Register_41(reflect);
		tableF03_NoweLink0.Register_42(reflect);
		tableF03_NoweLink0.Register_43(reflect);
		tableF03_NoweLink0.Register_44(reflect);
		tableF03_NoweLink0.Register_45(reflect);
		tableF03_NoweLink0.Register_46(reflect);
		tableF03_NoweLink0.Register_47(reflect);
		tableF03_NoweLink0.Register_48(reflect);
		tableF03_NoweLink0.Register_49(reflect);
		tableF03_NoweLink0.Register_50(reflect);
		tableF03_NoweLink0.Register_51(reflect);
		tableF03_NoweLink0.Register_52(reflect);
		tableF03_NoweLink0.Register_53(reflect);
		tableF03_NoweLink0.Register_54(reflect);
		tableF03_NoweLink0.Register_55(reflect);
		tableF03_NoweLink0.Register_56(reflect);
		tableF03_NoweLink0.Register_57(reflect);
		tableF03_NoweLink0.Register_58(reflect);
		tableF03_NoweLink0.Register_59(reflect);
		tableF03_NoweLink0.Register_60(reflect);
		tableF03_NoweLink0.Register_61(reflect);
		tableF03_NoweLink0.Register_62(reflect);
		// Restore goes through the property setter and therefore marks the field dirty and raises
		// the event, while Cache writes the backing field only and leaves the dirty state
		// unchanged.
		reflect.Register(
			"v-NR KOLEJNY" /*name*/,
			null,
			typeof(int),
			delegate(){ return this.v_NR_KOLEJNY; } /*Get*/,
			delegate(object val){ this.v_NR_KOLEJNY = (int)val; } /*Restore*/,
			delegate(object val){ this.field_v_NR_KOLEJNY = (int)val; } /*Cache*/,
			delegate(){ return isDirty_v_NR_KOLEJNY; } /*IsDirty*/);
	}

	// AK-W03-wczytywanie:O0-DOMYSLNE
	private void ResetDirty() {
		// Clears the local flag and the table record's flags together, so a freshly loaded row
		// reports no pending changes.
		this.isDirty_v_NR_KOLEJNY = false;
		this.tableF03_NoweLink0.ResetDirty();
	}

	/// <summary>
	/// Static factory equal to the parent-taking constructor.
	/// </summary>
	public static Wczytaj_domyslne Provide(Selekcja parentControl) {
		return new Wczytaj_domyslne(parentControl);
	}

	/*
	* AK-W03-wczytywanie:O0-DOMYSLNE
	* *10*PODSTAW
	*/
	private void RowInitialize() {
		// Copies the 62 loaded amounts into parent fields: columns 1 to 11 go to v_1_22_1 through
		// v_1_33_1 without v_1_24_1, columns 12 to 27 alternate v_1_04_n and v_1_07_n for n from 1
		// to 8, and columns 28 to 62 fill v_2_02 through v_2_06, each with suffixes 2 to 8.
		parent.v_1_22_1.S_Kwota = tableF03_NoweLink0._1.S_Kwota;
		parent.v_1_23_1.S_Kwota = tableF03_NoweLink0._2.S_Kwota;
		parent.v_1_25_1.S_Kwota = tableF03_NoweLink0._3.S_Kwota;
		parent.v_1_26_1.S_Kwota = tableF03_NoweLink0._4.S_Kwota;
		parent.v_1_27_1.S_Kwota = tableF03_NoweLink0._5.S_Kwota;
		parent.v_1_28_1.S_Kwota = tableF03_NoweLink0._6.S_Kwota;
		parent.v_1_29_1.S_Kwota = tableF03_NoweLink0._7.S_Kwota;
		parent.v_1_30_1.S_Kwota = tableF03_NoweLink0._8.S_Kwota;
		parent.v_1_31_1.S_Kwota = tableF03_NoweLink0._9.S_Kwota;
		parent.v_1_32_1.S_Kwota = tableF03_NoweLink0._10.S_Kwota;
		parent.v_1_33_1.S_Kwota = tableF03_NoweLink0._11.S_Kwota;
		parent.v_1_04_1.S_Kwota = tableF03_NoweLink0._12.S_Kwota;
		parent.v_1_07_1.S_Kwota = tableF03_NoweLink0._13.S_Kwota;
		parent.v_1_04_2.S_Kwota = tableF03_NoweLink0._14.S_Kwota;
		parent.v_1_07_2.S_Kwota = tableF03_NoweLink0._15.S_Kwota;
		parent.v_1_04_3.S_Kwota = tableF03_NoweLink0._16.S_Kwota;
		parent.v_1_07_3.S_Kwota = tableF03_NoweLink0._17.S_Kwota;
		parent.v_1_04_4.S_Kwota = tableF03_NoweLink0._18.S_Kwota;
		parent.v_1_07_4.S_Kwota = tableF03_NoweLink0._19.S_Kwota;
		parent.v_1_04_5.S_Kwota = tableF03_NoweLink0._20.S_Kwota;
		parent.v_1_07_5.S_Kwota = tableF03_NoweLink0._21.S_Kwota;
		parent.v_1_04_6.S_Kwota = tableF03_NoweLink0._22.S_Kwota;
		parent.v_1_07_6.S_Kwota = tableF03_NoweLink0._23.S_Kwota;
		parent.v_1_04_7.S_Kwota = tableF03_NoweLink0._24.S_Kwota;
		parent.v_1_07_7.S_Kwota = tableF03_NoweLink0._25.S_Kwota;
		parent.v_1_04_8.S_Kwota = tableF03_NoweLink0._26.S_Kwota;
		parent.v_1_07_8.S_Kwota = tableF03_NoweLink0._27.S_Kwota;
		parent.v_2_02_2.S_Kwota = tableF03_NoweLink0._28.S_Kwota;
		parent.v_2_02_3.S_Kwota = tableF03_NoweLink0._29.S_Kwota;
		parent.v_2_02_4.S_Kwota = tableF03_NoweLink0._30.S_Kwota;
		parent.v_2_02_5.S_Kwota = tableF03_NoweLink0._31.S_Kwota;
		parent.v_2_02_6.S_Kwota = tableF03_NoweLink0._32.S_Kwota;
		parent.v_2_02_7.S_Kwota = tableF03_NoweLink0._33.S_Kwota;
		parent.v_2_02_8.S_Kwota = tableF03_NoweLink0._34.S_Kwota;
		parent.v_2_03_2.S_Kwota = tableF03_NoweLink0._35.S_Kwota;
		parent.v_2_03_3.S_Kwota = tableF03_NoweLink0._36.S_Kwota;
		parent.v_2_03_4.S_Kwota = tableF03_NoweLink0._37.S_Kwota;
		parent.v_2_03_5.S_Kwota = tableF03_NoweLink0._38.S_Kwota;
		parent.v_2_03_6.S_Kwota = tableF03_NoweLink0._39.S_Kwota;
		parent.v_2_03_7.S_Kwota = tableF03_NoweLink0._40.S_Kwota;
		parent.v_2_03_8.S_Kwota = tableF03_NoweLink0._41.S_Kwota;
		parent.v_2_04_2.S_Kwota = tableF03_NoweLink0._42.S_Kwota;
		parent.v_2_04_3.S_Kwota = tableF03_NoweLink0._43.S_Kwota;
		parent.v_2_04_4.S_Kwota = tableF03_NoweLink0._44.S_Kwota;
		parent.v_2_04_5.S_Kwota = tableF03_NoweLink0._45.S_Kwota;
		parent.v_2_04_6.S_Kwota = tableF03_NoweLink0._46.S_Kwota;
		parent.v_2_04_7.S_Kwota = tableF03_NoweLink0._47.S_Kwota;
		parent.v_2_04_8.S_Kwota = tableF03_NoweLink0._48.S_Kwota;
		parent.v_2_05_2.S_Kwota = tableF03_NoweLink0._49.S_Kwota;
		parent.v_2_05_3.S_Kwota = tableF03_NoweLink0._50.S_Kwota;
		parent.v_2_05_4.S_Kwota = tableF03_NoweLink0._51.S_Kwota;
		parent.v_2_05_5.S_Kwota = tableF03_NoweLink0._52.S_Kwota;
		parent.v_2_05_6.S_Kwota = tableF03_NoweLink0._53.S_Kwota;
		parent.v_2_05_7.S_Kwota = tableF03_NoweLink0._54.S_Kwota;
		parent.v_2_05_8.S_Kwota = tableF03_NoweLink0._55.S_Kwota;
		parent.v_2_06_2.S_Kwota = tableF03_NoweLink0._56.S_Kwota;
		parent.v_2_06_3.S_Kwota = tableF03_NoweLink0._57.S_Kwota;
		parent.v_2_06_4.S_Kwota = tableF03_NoweLink0._58.S_Kwota;
		parent.v_2_06_5.S_Kwota = tableF03_NoweLink0._59.S_Kwota;
		parent.v_2_06_6.S_Kwota = tableF03_NoweLink0._60.S_Kwota;
		parent.v_2_06_7.S_Kwota = tableF03_NoweLink0._61.S_Kwota;
		parent.v_2_06_8.S_Kwota = tableF03_NoweLink0._62.S_Kwota;
	}

	/*
	* AK-W03-wczytywanie:O0-DOMYSLNE
	* 
	*/
	private void RowFinalize() {
		// Only an Esc as last key opens the dialog; its answer overwrites
		// parent.parent.v_Czy_nacis_ESC, and that flag's current value is passed into Run.
		if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc)) {
			ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
			ProgiTN_decyzja.Run("Naciśnięto ESC.&Przerwać?", parent.parent.v_Czy_nacis_ESC);
			parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
		}
	}

	// AK-W03-wczytywanie:O0-DOMYSLNE
	private void InitDatabase() {
		// The column list names id_num, Klucz and _1 to _62, matching the Register and Read calls
		// elsewhere in this class.
		tableF03_NoweLink0.SetFields("id_num,Klucz,_1,_2,_3,_4,_5,_6,_7,_8,_9,_10,_11,_12,_13,_14,_15,_16,_17,_18,_19,_20,_21,_22,_23,_24,_25,_26,_27,_28,_29,_30,_31,_32,_33,_34,_35,_36,_37,_38,_39,_40,_41,_42,_43,_44,_45,_46,_47,_48,_49,_50,_51,_52,_53,_54,_55,_56,_57,_58,_59,_60,_61,_62");
		tableF03_NoweLink0.CreateTable();
		// The filter binds only @KluczMin, which DataInitialize sets before each reload.
		tableF03_NoweLink0.SetWhereFilter("(Klucz = @KluczMin)");
		tableF03_NoweLink0.SetOrder((tableF03_NoweLink0.GetKey(1, true)));
		// Must run after CreateTable and the filter setup; DataInitialize relies on this source
		// being stored here.
		DataSource0tableF03_Nowe = tableF03_NoweLink0.GetSource();
	}

	/*
	* AK-W03-wczytywanie:O0-DOMYSLNE
	* Dialog z przyciskami
	*/
	public virtual void Run() {
		// The three permission flags allow update, create and delete, and the mode checks in the
		// loop below depend on them.
		this.executionControl = new ExecutionControl('M' /*sampler*/,
			true /*programCanUpdate*/, true /*programCanCreate*/, true /*programCanDelete*/, true /*programCanAlways*/);
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// DataInitialize always returns true, so the first RowLoadData call succeeds when
		// CurrentDataRow is still -1; it then sets CurrentDataRow to 0, so the next call returns
		// false and the loop makes at most one pass.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
  		 RowInitialize();
   		RowFinalize();
   		if (executionControl.IsCreateMode) {
   			// Each mode that is active calls Update separately, so two active modes write the
   			// record twice.
   			tableF03_NoweLink0.Update();
   		}
   		if (executionControl.IsUpdateMode) {
   			tableF03_NoweLink0.Update();
   		}
   		if (executionControl.IsDeleteMode) {
   			tableF03_NoweLink0.Update();
   		}
   		executionControl.ApplicationEvents();
		}
		// Terminate runs before the control leaves FormStack, so the dialog is shut down while
		// this program's control is still on the stack.
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	public virtual void Terminate() {
		// The dialog exists only after an Esc in RowFinalize, hence the null check.
		if (ProgiTN_decyzja != null) {
			ProgiTN_decyzja.Terminate();
		}
	}

	public virtual void CloseForm() {
		if (ProgiTN_decyzja != null) {
			ProgiTN_decyzja.CloseForm();
		}
	}

	/// <summary>
	/// Keys stay disabled while data loads; every return path enables them again.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys = true;
		Boolean loadResult;
		// A row already recorded in CurrentDataRow ends the loop without reloading, which is what
		// stops Run after one pass.
		if (executionControl.CurrentDataRow != -1) {
			if (true) {
				executionControl.DisableKeys = false;
				return false;
			}
		}
		loadResult = DataInitialize(RowNumber);
		// CurrentDataRow is recorded before the result is checked, so even a failed load prevents
		// further loads in this Run.
		executionControl.CurrentDataRow = RowNumber;
		if (loadResult) {
			// Clearing dirty state after the load keeps values read from the database from
			// counting as user edits.
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}

	/// <summary>
	/// Returns true on every path, including when there is no data source, so a missing row yields
	/// zeroed amounts instead of ending the loop.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		// Clearing the identity first means a failed or skipped lookup leaves no id from an
		// earlier row on the record.
		tableF03_NoweLink0.ResetIdentity();
		if (DataSource0tableF03_Nowe != null) {
			// The key joins three formatted parts, first the year, then the SY_zakladu_Z of
			// P_zakl_od, then that of P_zakl_do; KluczMax receives the same text.
			DataSource0tableF03_Nowe.AddQuery("KluczMin", tableF03_NoweLink0.PrepareKlucz(Language.Str(parent.parent.v0_rok.Rok, "#4P0Z0") + Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")));
			DataSource0tableF03_Nowe.AddQuery("KluczMax", tableF03_NoweLink0.PrepareKlucz(Language.Str(parent.parent.v0_rok.Rok, "#4P0Z0") + Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + Language.Str(parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")));
			// Re-executes the query with the new parameters, so the result reflects the current
			// values in parent.parent.
			DataSource0tableF03_Nowe.ReinitSource();
		}
		if (DataSource0tableF03_Nowe != null) {
			// Only the first matching row is read; any further rows with the same key are ignored.
			if (DataSource0tableF03_Nowe.HasRow(0)) {
				DataRowView R = DataSource0tableF03_Nowe.ReadRow(0);
				// The identity is read along with the data, so a later Update can target this
				// stored row.
				tableF03_NoweLink0.ReadIdentity(R);
				tableF03_NoweLink0.ReadKlucz(R);
				tableF03_NoweLink0.Read_1(R);
				tableF03_NoweLink0.Read_2(R);
				tableF03_NoweLink0.Read_3(R);
				tableF03_NoweLink0.Read_4(R);
				tableF03_NoweLink0.Read_5(R);
				tableF03_NoweLink0.Read_6(R);
				tableF03_NoweLink0.Read_7(R);
				tableF03_NoweLink0.Read_8(R);
				tableF03_NoweLink0.Read_9(R);
				tableF03_NoweLink0.Read_10(R);
				tableF03_NoweLink0.Read_11(R);
				tableF03_NoweLink0.Read_12(R);
				tableF03_NoweLink0.Read_13(R);
				tableF03_NoweLink0.Read_14(R);
				tableF03_NoweLink0.Read_15(R);
				tableF03_NoweLink0.Read_16(R);
				tableF03_NoweLink0.Read_17(R);
				tableF03_NoweLink0.Read_18(R);
				tableF03_NoweLink0.Read_19(R);
				tableF03_NoweLink0.Read_20(R);
				tableF03_NoweLink0.Read_21(R);
				tableF03_NoweLink0.Read_22(R);
				tableF03_NoweLink0.Read_23(R);
				tableF03_NoweLink0.Read_24(R);
				tableF03_NoweLink0.Read_25(R);
				tableF03_NoweLink0.Read_26(R);
				tableF03_NoweLink0.Read_27(R);
				tableF03_NoweLink0.Read_28(R);
				tableF03_NoweLink0.Read_29(R);
				tableF03_NoweLink0.Read_30(R);
				tableF03_NoweLink0.Read_31(R);
				tableF03_NoweLink0.Read_32(R);
				tableF03_NoweLink0.Read_33(R);
				tableF03_NoweLink0.Read_34(R);
				tableF03_NoweLink0.Read_35(R);
				tableF03_NoweLink0.Read_36(R);
				tableF03_NoweLink0.Read_37(R);
				tableF03_NoweLink0.Read_38(R);
				tableF03_NoweLink0.Read_39(R);
				tableF03_NoweLink0.Read_40(R);
				tableF03_NoweLink0.Read_41(R);
				tableF03_NoweLink0.Read_42(R);
				tableF03_NoweLink0.Read_43(R);
				tableF03_NoweLink0.Read_44(R);
				tableF03_NoweLink0.Read_45(R);
				tableF03_NoweLink0.Read_46(R);
				tableF03_NoweLink0.Read_47(R);
				tableF03_NoweLink0.Read_48(R);
				tableF03_NoweLink0.Read_49(R);
				tableF03_NoweLink0.Read_50(R);
				tableF03_NoweLink0.Read_51(R);
				tableF03_NoweLink0.Read_52(R);
				tableF03_NoweLink0.Read_53(R);
				tableF03_NoweLink0.Read_54(R);
				tableF03_NoweLink0.Read_55(R);
				tableF03_NoweLink0.Read_56(R);
				tableF03_NoweLink0.Read_57(R);
				tableF03_NoweLink0.Read_58(R);
				tableF03_NoweLink0.Read_59(R);
				tableF03_NoweLink0.Read_60(R);
				tableF03_NoweLink0.Read_61(R);
				tableF03_NoweLink0.Read_62(R);
			}
			else {
				// With no match, the key is blanked and all 62 amounts are set to zero, so
				// RowInitialize copies zeros into parent.
				tableF03_NoweLink0.ResetIdentity();
				tableF03_NoweLink0.Klucz = "";
				tableF03_NoweLink0._1.S_Kwota = 0;
				tableF03_NoweLink0._2.S_Kwota = 0;
				tableF03_NoweLink0._3.S_Kwota = 0;
				tableF03_NoweLink0._4.S_Kwota = 0;
				tableF03_NoweLink0._5.S_Kwota = 0;
				tableF03_NoweLink0._6.S_Kwota = 0;
				tableF03_NoweLink0._7.S_Kwota = 0;
				tableF03_NoweLink0._8.S_Kwota = 0;
				tableF03_NoweLink0._9.S_Kwota = 0;
				tableF03_NoweLink0._10.S_Kwota = 0;
				tableF03_NoweLink0._11.S_Kwota = 0;
				tableF03_NoweLink0._12.S_Kwota = 0;
				tableF03_NoweLink0._13.S_Kwota = 0;
				tableF03_NoweLink0._14.S_Kwota = 0;
				tableF03_NoweLink0._15.S_Kwota = 0;
				tableF03_NoweLink0._16.S_Kwota = 0;
				tableF03_NoweLink0._17.S_Kwota = 0;
				tableF03_NoweLink0._18.S_Kwota = 0;
				tableF03_NoweLink0._19.S_Kwota = 0;
				tableF03_NoweLink0._20.S_Kwota = 0;
				tableF03_NoweLink0._21.S_Kwota = 0;
				tableF03_NoweLink0._22.S_Kwota = 0;
				tableF03_NoweLink0._23.S_Kwota = 0;
				tableF03_NoweLink0._24.S_Kwota = 0;
				tableF03_NoweLink0._25.S_Kwota = 0;
				tableF03_NoweLink0._26.S_Kwota = 0;
				tableF03_NoweLink0._27.S_Kwota = 0;
				tableF03_NoweLink0._28.S_Kwota = 0;
				tableF03_NoweLink0._29.S_Kwota = 0;
				tableF03_NoweLink0._30.S_Kwota = 0;
				tableF03_NoweLink0._31.S_Kwota = 0;
				tableF03_NoweLink0._32.S_Kwota = 0;
				tableF03_NoweLink0._33.S_Kwota = 0;
				tableF03_NoweLink0._34.S_Kwota = 0;
				tableF03_NoweLink0._35.S_Kwota = 0;
				tableF03_NoweLink0._36.S_Kwota = 0;
				tableF03_NoweLink0._37.S_Kwota = 0;
				tableF03_NoweLink0._38.S_Kwota = 0;
				tableF03_NoweLink0._39.S_Kwota = 0;
				tableF03_NoweLink0._40.S_Kwota = 0;
				tableF03_NoweLink0._41.S_Kwota = 0;
				tableF03_NoweLink0._42.S_Kwota = 0;
				tableF03_NoweLink0._43.S_Kwota = 0;
				tableF03_NoweLink0._44.S_Kwota = 0;
				tableF03_NoweLink0._45.S_Kwota = 0;
				tableF03_NoweLink0._46.S_Kwota = 0;
				tableF03_NoweLink0._47.S_Kwota = 0;
				tableF03_NoweLink0._48.S_Kwota = 0;
				tableF03_NoweLink0._49.S_Kwota = 0;
				tableF03_NoweLink0._50.S_Kwota = 0;
				tableF03_NoweLink0._51.S_Kwota = 0;
				tableF03_NoweLink0._52.S_Kwota = 0;
				tableF03_NoweLink0._53.S_Kwota = 0;
				tableF03_NoweLink0._54.S_Kwota = 0;
				tableF03_NoweLink0._55.S_Kwota = 0;
				tableF03_NoweLink0._56.S_Kwota = 0;
				tableF03_NoweLink0._57.S_Kwota = 0;
				tableF03_NoweLink0._58.S_Kwota = 0;
				tableF03_NoweLink0._59.S_Kwota = 0;
				tableF03_NoweLink0._60.S_Kwota = 0;
				tableF03_NoweLink0._61.S_Kwota = 0;
				tableF03_NoweLink0._62.S_Kwota = 0;
			}
		}
		return true;
	}

  public virtual bool ProcessKeys(bool sendKeyBack) {
  	// Key handling goes only to the dialog when it is open, and the method always reports false to
  	// its caller.
  	if (ProgiTN_decyzja != null) {
  		ProgiTN_decyzja.ProcessKeys(sendKeyBack);
  	}
    return false;
  }

}
}
