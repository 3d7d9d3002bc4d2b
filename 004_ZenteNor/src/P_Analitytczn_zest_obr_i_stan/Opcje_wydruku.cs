/*
 * Builds the descriptive lines at the top of a printout from the report-level object reached as
 * parent.parent.parent, and runs a Linia_na_wydruk task after each line is set. Run pushes an
 * ExecutionControl onto FormStack and loops RowLoadData and RowInitialize; that loop body runs at
 * most once per Run. RowInitialize writes each line into the shared v_linia.Linia_wydruku before
 * the task runs. It checks each pair of range parameters against its widest bounds and adds text
 * only for ranges that were narrowed. The v_index_pic fields hold formatted inventory numbers, and
 * the child programs are stopped, closed and given keys through the forwarding methods.
 */
namespace ZenteNor.P_Analitytczn_zest_obr_i_stan
{
	using System;
	using KMPRuntime.Flow;
	using KMPRuntime.Attribute;
	using KMPRuntime.Lang;
	using KMPRuntime.Report;


			public class Opcje_wydruku {
			public ExecutionControl executionControl;
			public FieldStack reflect;
			
				/// <summary>
				/// Picture string handed to Language.ZeroStr whenever v_index_pic_1 is assigned, so
				/// stored values follow one format.
				/// </summary>
				const String format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
				private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();
				public String field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
				/// <summary>
				/// Set only by a real change through the v_index_pic_1 setter, and cleared by
				/// ResetDirty on every RowLoadData.
				/// </summary>
				public Boolean isDirty_v_index_pic_1;
				[ParentProgram(false, true)]
				public Wydruk parent;
					const String format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
				public String field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
				public Boolean isDirty_v_index_pic_2;
				/// <summary>
				/// Replaced by a new instance before each line is output; Terminate, CloseForm and
				/// ProcessKeys reach only the latest one.
				/// </summary>
				public Linia_na_wydruk TaskLinia_na_wydruk;
				public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
				public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;
					/// <summary>
					/// Both constructors end in RegisterFields, so reflect is never left unset;
					/// this one leaves parent null, and RowInitialize dereferences parent.
					/// </summary>
					public Opcje_wydruku () {
					RegisterFields();
				}
				public Opcje_wydruku (Wydruk parentControl) {
				parent = parentControl;
						RegisterFields();
			}

			
				public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca {
					get {
					return data_v_nazwa_miesiaca;
				}
			}
			
				public virtual String Formatv_index_pic_1 {
					get {
					return format_v_index_pic_1;
				}
			}
			public virtual String v_index_pic_1 {
				get {
					return field_v_index_pic_1;
				}
				set {
					// Compares against the ZeroStr-formatted value, so an assignment that formats
					// to the current text sets no dirty flag and raises no event.
					if (!field_v_index_pic_1.Equals(Language.ZeroStr(value, format_v_index_pic_1))) {
						field_v_index_pic_1 = Language.ZeroStr(value, format_v_index_pic_1);
						isDirty_v_index_pic_1 = true;
						
						if (eventUpdate_v_index_pic_1 != null) {
							eventUpdate_v_index_pic_1(this, null);
						}
					}
				}
			}
			
			public event EventHandler eventUpdate_v_index_pic_1;
				
				public virtual String Formatv_index_pic_2 {
					get {
					return format_v_index_pic_2;
				}
			}
			public virtual String v_index_pic_2 {
				get {
					return field_v_index_pic_2;
				}
				set {
					if (!field_v_index_pic_2.Equals(Language.ZeroStr(value, format_v_index_pic_2))) {
						field_v_index_pic_2 = Language.ZeroStr(value, format_v_index_pic_2);
						isDirty_v_index_pic_2 = true;
						
						if (eventUpdate_v_index_pic_2 != null) {
							eventUpdate_v_index_pic_2(this, null);
						}
					}
				}
			}
			
			public event EventHandler eventUpdate_v_index_pic_2;
			/// <summary>
			/// Registers the fields with a fresh FieldStack by name. Each plain field gets four
			/// delegates: a getter, a setter through the property (format, dirty flag, event), a
			/// raw setter that writes the field with no formatting, flag or event, and a dirty
			/// query.
			/// </summary>
			private void RegisterFields() {
				reflect= new FieldStack(this, false);
				data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
				reflect.Register("v-index pic 1", null, typeof(String), 
						delegate {
						return v_index_pic_1;
						},
						delegate(object val) {
						v_index_pic_1 = (String) val;
						return;
						},
						delegate(object val) {
						field_v_index_pic_1 = (String) val;
						return;
						},
						delegate {
						return isDirty_v_index_pic_1;
						});
				reflect.Register("v-index pic 2", null, typeof(String), 
						delegate {
						return v_index_pic_2;
						},
						delegate(object val) {
						v_index_pic_2 = (String) val;
						return;
						},
						delegate(object val) {
						field_v_index_pic_2 = (String) val;
						return;
						},
						delegate {
						return isDirty_v_index_pic_2;
						});
			}
			/// <summary>
			/// Clears every dirty flag, including the nested month-name flag, so later flags show
			/// only changes made after the row was loaded.
			/// </summary>
			private void ResetDirty() {
					v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
					isDirty_v_index_pic_1 = false;
					isDirty_v_index_pic_2 = false;
			}


			public static Opcje_wydruku Provide(Wydruk parentControl) {
				return new Opcje_wydruku(parentControl);
			}
				/// <summary>
				/// Emits the header lines in a fixed order: title with month and year, site and
				/// cost-centre ranges, KRST and inventory-number ranges, asset ranges, the two flag
				/// lines, the date range, then the option. A later line may start from what the
				/// previous block left in v_linia, because most append steps trim and extend the
				/// current text.
				/// </summary>
				private void RowInitialize () {
						ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
						// Looks up the month name for P_mc.Miesiac; the result is read back from
						// RET_nazwa, not from the argument.
						ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
						v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
						// Example: title "ABC" with P_miesiecznie true gives "ABC za miesiąc " +
						// the month as "##" + " (" + trimmed month name + ") " + the year as
						// "####" + " r.". With the flag false, the phrase " od początku roku do
						// końca miesiąca " is used instead.
						parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku.STrim() + (parent.parent.parent.P_miesiecznie.Tak_Nie_P ? " za miesiąc " : " od początku roku do końca miesiąca ") + parent.parent.parent.P_mc.Miesiac.Str("##") + " (" + v_nazwa_miesiaca.Nazwa_miesiaca.STrim() + ") " + parent.parent.parent.P_rok.Rok.Str("####") + " r.";
						TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run(true);
			// Copies the composed line back into v_TYTUL_WYDRUKU, so the title itself now carries
			// the period text.
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
			// Skips the block when sites span 0 to 999 and cost centres span 0 to 9999999, the
			// widest bounds tested here.
			if (!(parent.parent.parent.P_zakl_od.SY_zakladu_Z == 0 && parent.parent.parent.P_zakl_do.SY_zakladu_Z == 999 && parent.parent.parent.P_StanKosz_od.Konto_anal_ == 0 && parent.parent.parent.P_StanKosz_do.Konto_anal_ == 9999999)) {
				if (!(parent.parent.parent.P_zakl_od.SY_zakladu_Z == 0 && parent.parent.parent.P_zakl_do.SY_zakladu_Z == 999)) {
					// Equal bounds give a single site, for example od=5 and do=5 give "Zakład "
					// plus 5 formatted with "#3P0Z0". Otherwise both bounds are printed.
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? ("Zakład " + parent.parent.parent.P_zakl_od.SY_zakladu_Z.Str("#3P0Z0")) : ("Zakłady od " + parent.parent.parent.P_zakl_od.SY_zakladu_Z.Str("#3P0Z0") + " do " + parent.parent.parent.P_zakl_do.SY_zakladu_Z.Str("#3P0Z0"));
				}
				if (!(parent.parent.parent.P_StanKosz_od.Konto_anal_ == 0 && parent.parent.parent.P_StanKosz_do.Konto_anal_ == 9999999)) {
					// Appends to whatever v_linia holds. When the site branch did not run, that is
					// still the title line from the start of RowInitialize.
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? ("Stanowisko kosztow " + parent.parent.parent.P_StanKosz_od.Konto_anal_.Str("#7P0Z0")) : ("Stanowiska kosztow od " + parent.parent.parent.P_StanKosz_od.Konto_anal_.Str("#7P0Z0") + " do " + parent.parent.parent.P_StanKosz_do.Konto_anal_.Str("#7P0Z0")));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Runs when the inventory range differs from blank to MaxNrInw, or when KRST differs
			// from 0 to 999.
			if (!(Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_NrInw_do.S_Indeks.STrim(), parent.parent.parent.tableAMParAmorLink75.MaxNrInw.STrim())) || !(parent.parent.parent.P_KRST_od == 0 && parent.parent.parent.P_KRST_do == 999)) {
				if (!(parent.parent.parent.P_KRST_od == 0 && parent.parent.parent.P_KRST_do == 999)) {
					// A single KRST value is formatted with "#3Z0", while range bounds use
					// "#3P0Z0".
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? ("KRST " + parent.parent.parent.P_KRST_od.Str("#3Z0")) : ("KRST od " + parent.parent.parent.P_KRST_od.Str("#3P0Z0") + " do " + parent.parent.parent.P_KRST_do.Str("#3P0Z0"));
				}
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
				// Formats the lower inventory number by the WzorNrInw pattern. PAR_VAR and PAR_PIC
				// are written back into the source fields, and RET_STRING becomes v_index_pic_1.
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_1);
				parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
				// Uses a fresh instance for the upper bound; its WzorNrInw is the value the first
				// call wrote back.
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_2);
				parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
				// Re-tests the range after the picture calls, so it sees the S_Indeks values they
				// wrote back.
				if (!(Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_NrInw_do.S_Indeks.STrim(), parent.parent.parent.tableAMParAmorLink75.MaxNrInw.STrim()))) {
					// Single-or-range is decided on the untrimmed S_Indeks values, but the printed
					// text comes from the formatted v_index_pic fields.
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? ("Nr inw. " + v_index_pic_1.STrim()) : ("Nr inw od " + v_index_pic_1.STrim() + " do " + v_index_pic_2.STrim()));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// The asset ranges count as unrestricted only from blank to "ZZZZZZ", after trimming.
			if (!(Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_GrMaj_do.SySlownik.STrim(), "ZZZZZZ")) || !(Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_RoMaj_do.SySlownik.STrim(), "ZZZZZZ"))) {
				if (!(Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_GrMaj_do.SySlownik.STrim(), "ZZZZZZ"))) {
					// Equality uses the untrimmed SySlownik values, so bounds that differ only in
					// trailing spaces print as a range.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? ("Grupa majątku " + parent.parent.parent.P_GrMaj_od.SySlownik.STrim()) : ("Grupy majątku od " + parent.parent.parent.P_GrMaj_od.SySlownik.STrim() + " do " + parent.parent.parent.P_GrMaj_do.SySlownik.STrim());
				}
				if (!(Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_RoMaj_do.SySlownik.STrim(), "ZZZZZZ"))) {
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? ("Rodzaj majątku " + parent.parent.parent.P_RoMaj_od.SySlownik.STrim()) : ("Rodzaj majątku od " + parent.parent.parent.P_RoMaj_od.SySlownik.STrim() + " do " + parent.parent.parent.P_RoMaj_do.SySlownik.STrim()));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Three dictionary ranges share one line: SSGW replaces v_linia, and the other two
			// append to it.
			if (!(Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_SSGW_do.SySlownik.STrim(), "ZZZZZZ")) || !(Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_RodzDz_do.SySlownik.STrim(), "ZZZZZZ")) || !(Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_Typ_do.SySlownik.STrim(), "ZZZZZZ"))) {
				if (!(Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_SSGW_do.SySlownik.STrim(), "ZZZZZZ"))) {
					parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? ("SSGW " + parent.parent.parent.P_SSGW_od.SySlownik.STrim()) : ("SSGW od " + parent.parent.parent.P_SSGW_od.SySlownik.STrim() + " do " + parent.parent.parent.P_SSGW_do.SySlownik.STrim());
				}
				if (!(Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_RodzDz_do.SySlownik.STrim(), "ZZZZZZ"))) {
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? ("Rodzaj działalności " + parent.parent.parent.P_RodzDz_od.SySlownik.STrim()) : ("Rodzaj działalności od " + parent.parent.parent.P_RodzDz_od.SySlownik.STrim() + " do " + parent.parent.parent.P_RodzDz_do.SySlownik.STrim()));
				}
				if (!(Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik.STrim(), "") && Strings.StrEquals(parent.parent.parent.P_Typ_do.SySlownik.STrim(), "ZZZZZZ"))) {
					parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? ("Typ " + parent.parent.parent.P_Typ_od.SySlownik.STrim()) : ("Typ od " + parent.parent.parent.P_Typ_od.SySlownik.STrim() + " do " + parent.parent.parent.P_Typ_do.SySlownik.STrim()));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Printed when P_Rozchodow_ is false, and the next line when P_Tylko_calk_umorz_ is
			// true.
			if (!parent.parent.parent.P_Rozchodow_.Tak_Nie_P) {
				parent.parent.parent.v_linia.Linia_wydruku = "Bez obiektów rozchodowanych w ub. miesiącach";
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			if (parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P) {
				parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Always emitted, whatever filters were chosen; both dates use the "DD.MM.YYYY"
			// pattern.
			parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
			if (parent.parent.parent.v_czy_opcja) {
				// v_opcja is upper-cased before trimming and is printed only when v_czy_opcja is
				// set.
				parent.parent.parent.v_linia.Linia_wydruku = "z uwzględnieniem opcji " + parent.parent.parent.v_opcja.ToUpper().STrim();
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			}
/// <summary>
/// The ExecutionControl stays on FormStack for the whole loop and until Terminate has stopped the
/// child programs.
/// </summary>
public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate() {
			if (TaskLinia_na_wydruk != null) {
				TaskLinia_na_wydruk.Terminate();
			}
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
			if (ProgPlusiPicture_PROC != null) {
				ProgPlusiPicture_PROC.Terminate();
			}
		}

		public virtual void CloseForm() {
			if (TaskLinia_na_wydruk != null) {
				TaskLinia_na_wydruk.CloseForm();
			}
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			if (ProgPlusiPicture_PROC != null) {
				ProgPlusiPicture_PROC.CloseForm();
			}
		}

		/// <summary>
		/// DisableKeys stays true while the row loads and is set back to false on every return
		/// path. After a first load sets CurrentDataRow, the next call returns false at once, which
		/// ends the Run loop.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber) {
			bool disableloop;
			executionControl.DisableKeys = true;
				disableloop = true;
				if (executionControl.CurrentDataRow != -1) {
					if (disableloop) {
							executionControl.DisableKeys = false;
						return false;
					}
				}
			// Both outcomes record the row and clear dirty flags; only the return value differs.
			if (DataInitialize(RowNumber)) {
			executionControl.CurrentDataRow = RowNumber;
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
					executionControl.CurrentDataRow = RowNumber;
					ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		/// <summary>
		/// Returns true for every row, so only the CurrentDataRow test in RowLoadData ends the
		/// loop.
		/// </summary>
		bool DataInitialize(int RowNumber) {
				return true;
		}

		/// <summary>
		/// Passes the key to each child that exists, and returns false whatever the children do.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack) {
			if (TaskLinia_na_wydruk != null) {
				TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) {
				ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			}
			if (ProgPlusiPicture_PROC != null) {
				ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
