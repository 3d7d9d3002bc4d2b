/*
 * Composes the header lines of a printout: a title naming the asset kinds covered, the reporting
 * period, and one line per active filter group. Each line is built in the shared buffer v_linia of
 * the object three parent levels up and emitted by a freshly provided linia_na_wydruk task. Run
 * pushes an ExecutionControl onto FormStack, sets the margin text, and drives a row loop that
 * RowLoadData lets through at most once, so RowInitialize does all the work in a single pass.
 * Helper programs from ClassRepository supply the month name and picture-formatted inventory
 * numbers. A filter line appears only when some bound differs from its full-range default.
 */
using System;
using System.Runtime.CompilerServices;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017 {
	public class Opcje_wydruku {
		/// <summary>
		/// Picture masks handed to Language.ZeroStr; each string field is passed through its mask
		/// when it is constructed and on every property write.
		/// </summary>
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Month-name record filled from the month-name helper in RowInitialize; RegisterFields
		/// registers it under its own name, and ResetDirty clears its dirty flag together with the
		/// others.
		/// </summary>
		private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
		
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
		public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		
		private const string format_v_margines = "XXXXXXXXXX";
		public string field_v_margines = Language.ZeroStr("", "XXXXXXXXXX");
		
		/// <summary>
		/// Created anew by each Run and kept on FormStack only for that run; RowLoadData reads its
		/// CurrentDataRow to decide whether the row loop may continue.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Name-based accessor table built by RegisterFields, so the runtime can reach the fields
		/// through their spaced names.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Set by a property setter only when the normalized value really changes, and cleared by
		/// ResetDirty on every row load, so the margin write in TaskInitialize is no longer flagged
		/// when RowInitialize runs.
		/// </summary>
		public bool isDirty_v_index_pic_1;
		public bool isDirty_v_index_pic_2;
		public bool isDirty_v_margines;
		[ParentProgram(false, true)] public Wydruk parent;
		/// <summary>
		/// Holds only the most recently provided line task; each emitted line replaces it, so
		/// Terminate, CloseForm and ProcessKeys reach only the last one.
		/// </summary>
		public linia_na_wydruk Tasklinia_na_wydruk;
		/// <summary>
		/// Like Tasklinia_na_wydruk, these hold the last helper instance obtained, which is then
		/// the only one the forwarding methods reach.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;
		
		
		public Opcje_wydruku() {
			RegisterFields();
		}
		/// <summary>
		/// Stores the parent before registering fields; RowInitialize walks parent.parent.parent,
		/// so instances built with the parameterless constructor cannot run RowInitialize.
		/// </summary>
		public Opcje_wydruku(Wydruk parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual DataNazwa_miesiaca v_nazwa_miesiaca {
			get { return data_v_nazwa_miesiaca; }
		}
		public virtual string Formatv_index_pic_1 { get { return format_v_index_pic_1; } }
		public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public virtual string v_index_pic_1 {
			get { return field_v_index_pic_1; }
			set {
				// The incoming value is normalized before the comparison, so a write that
				// normalizes to the current content leaves the dirty flag alone and raises no
				// event; a real change stores the value, flags it and calls any subscribers with
				// null event data.
				if(field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
					field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_1 = true;
					if(handlerUpdate_v_index_pic_1 != null) handlerUpdate_v_index_pic_1(this, null);
				}
			}
		}
		public virtual string Formatv_index_pic_2 { get { return format_v_index_pic_2; } }
		public virtual string v_index_pic_2 {
			get { return field_v_index_pic_2; }
			set {
				if(field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) {
					field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_2 = true;
					if(handlerUpdate_v_index_pic_2 != null) handlerUpdate_v_index_pic_2(this, null);
				}
			}
		}
		public virtual string Formatv_margines { get { return format_v_margines; } }
		public virtual string v_margines {
			get { return field_v_margines; }
			set {
				if(field_v_margines != Language.ZeroStr(value, format_v_margines)) {
					field_v_margines = Language.ZeroStr(value, format_v_margines);
					isDirty_v_margines = true;
					if(handlerUpdate_v_margines != null) handlerUpdate_v_margines(this, null);
				}
			}
		}
		
		private EventHandler handlerUpdate_v_index_pic_1;
		public event EventHandler eventUpdate_v_index_pic_1 {
			// MethodImplOptions.Synchronized locks the instance around each add and each remove of
			// a handler on the private delegate field that the setter invokes.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_v_index_pic_1 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_v_index_pic_1 -= value;
			}
		}
		private EventHandler handlerUpdate_v_index_pic_2;
		public event EventHandler eventUpdate_v_index_pic_2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_v_index_pic_2 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_v_index_pic_2 -= value;
			}
		}
		private EventHandler handlerUpdate_v_margines;
		public event EventHandler eventUpdate_v_margines {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_v_margines += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_v_margines -= value;
			}
		}
		
		void RegisterFields() {
			// Each registration supplies a getter, a setter that goes through the property
			// (normalization, dirty flag, event), a raw setter that writes the field directly with
			// none of those effects, and a reader for the dirty flag.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			data_v_nazwa_miesiaca.Register(reflect, "v nazwa miesiaca");
			reflect.Register("v index pic 1", null, typeof(string), delegate { return v_index_pic_1; }, delegate(object val) { v_index_pic_1 = (string)val; }, delegate(object val) { field_v_index_pic_1 = (string)val; }, delegate { return isDirty_v_index_pic_1; });
			reflect.Register("v index pic 2", null, typeof(string), delegate { return v_index_pic_2; }, delegate(object val) { v_index_pic_2 = (string)val; }, delegate(object val) { field_v_index_pic_2 = (string)val; }, delegate { return isDirty_v_index_pic_2; });
			reflect.Register("v margines", null, typeof(string), delegate { return v_margines; }, delegate(object val) { v_margines = (string)val; }, delegate(object val) { field_v_margines = (string)val; }, delegate { return isDirty_v_margines; });
		}
		
		void ResetDirty() {
			// Clears the nested month-name flag as well, so no registered field reports a change
			// after a row load.
			v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
			isDirty_v_index_pic_1 = false;
			isDirty_v_index_pic_2 = false;
			isDirty_v_margines = false;
		}
		
		/// <summary>
		/// Factory used in place of the constructor; it always binds the new instance to the given
		/// parent.
		/// </summary>
		public static  Opcje_wydruku Provide(Wydruk parentControl) {
			return new Opcje_wydruku(parentControl);
		}
		
		void TaskInitialize() {
			{
				// Written through the property, so the text is normalized with the margin mask and
				// marks the field dirty until RowLoadData resets the flags.
				v_margines = "   zakres:";
			}
		}
		
		void RowInitialize() {
			// Title line: the trimmed title plus " naliczonej dla " and the asset kinds; with both
			// P_ST and P_WNP true it ends "środków trwałych i wartości niematerialnych i
			// prawnych", with only P_WNP just the latter phrase, and with neither nothing follows
			// "dla ".
			parent.parent.parent.v_linia.Linia_wydruku = (Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku))+" naliczonej dla "+(((parent.parent.parent.P_ST.Tak_Nie_P)? ("środków trwałych")+(((parent.parent.parent.P_WNP.Tak_Nie_P)? (" i "):("")) ): (""))+(((parent.parent.parent.P_WNP.Tak_Nie_P)? ("wartości niematerialnych i prawnych"): (""))) )  ;
			Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
			Tasklinia_na_wydruk.Run((true));
			// Copies the composed line back into the title, so later readers of v_TYTUL_WYDRUKU
			// get the extended text.
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
			
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			// Passes the month number and the current name; the name is then taken from the
			// helper's RET_nazwa, since the passed-in copy is not read back.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run((parent.parent.parent.P_mc.Miesiac), v_nazwa_miesiaca.Nazwa_miesiaca, (true));
			v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			
			// When P_miesiecznie is false the period reads "za okres od początku roku do końca
			// miesiąca …"; when true both the start and the end name the same month number, month
			// name and year taken from P_mc and P_rok.
			parent.parent.parent.v_linia.Linia_wydruku = "za okres od "+((!parent.parent.parent.P_miesiecznie.Tak_Nie_P)? ("początku roku do końca "): ("miesiąca "+(Language.Str(parent.parent.parent.P_mc.Miesiac, "2"))+" ("+(Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca))+") "+(Language.Str(parent.parent.parent.P_rok.Rok, "4"))+" r. do ") )+"miesiąca "+(Language.Str(parent.parent.parent.P_mc.Miesiac, "##"))+" ("+(Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca))+") "+(Language.Str(parent.parent.parent.P_rok.Rok, "####"))+" r.";
			Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
			Tasklinia_na_wydruk.Run((true));
			
			// Plant bounds 0 and 999 and cost-centre bounds 0 and 9999999 count as no filter; the
			// line is cleared and printed only if at least one of the four differs.
			if( ((parent.parent.parent.P_zakl_od.SY_zakladu_Z)!=0) || ((parent.parent.parent.P_zakl_do.SY_zakladu_Z)!=999) || ((parent.parent.parent.P_StanKosz_od.Konto_anal_)!=0) || ((parent.parent.parent.P_StanKosz_do.Konto_anal_)!=9999999) ) {
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if( ((parent.parent.parent.P_zakl_od.SY_zakladu_Z)!=0) || ((parent.parent.parent.P_zakl_do.SY_zakladu_Z)!=999) ) {
					// Equal bounds give the singular "zakład N", otherwise "zakłady od … do …".
					parent.parent.parent.v_linia.Linia_wydruku = (((parent.parent.parent.P_zakl_od.SY_zakladu_Z)==(parent.parent.parent.P_zakl_do.SY_zakladu_Z))? ("zakład "+(Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0"))): ("zakłady od "+(Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0"))+" do "+(Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0")) ) ) ;
				}
				if( ((parent.parent.parent.P_StanKosz_od.Konto_anal_)!=0) || ((parent.parent.parent.P_StanKosz_do.Konto_anal_)!=9999999) ) {
					// Appends to whatever the plant branch left in v_linia, which is cleared
					// first, so when only the cost-centre filter is active the line holds only
					// the cost-centre text.
					parent.parent.parent.v_linia.Linia_wydruku = (Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku))+" "+(((parent.parent.parent.P_StanKosz_od.Konto_anal_)==(parent.parent.parent.P_StanKosz_do.Konto_anal_))? ("stanowisko kosztow "+(Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0"))): ("stanowiska kosztow od "+(Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0"))+" do "+(Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0")) ) );
				}
				Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
				Tasklinia_na_wydruk.Run((false),(true));
			}
			
			// Inventory numbers count as unfiltered when the lower bound is blank and the upper
			// bound equals the trimmed MaxNrInw from tableAMParAmorLink75; KRST bounds 0 and 999
			// count as unfiltered.
			if( ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks)), Strings.STrim(parent.parent.parent.tableAMParAmorLink75.MaxNrInw))))   || ((parent.parent.parent.P_KRST_od)!=0)   || ((parent.parent.parent.P_KRST_do)!=999) ) {
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if( ((parent.parent.parent.P_KRST_od)!=0) || ((parent.parent.parent.P_KRST_do)!=999) ) {
					// The single-value KRST case uses a different picture from the range case.
					parent.parent.parent.v_linia.Linia_wydruku = (((parent.parent.parent.P_KRST_od)==(parent.parent.parent.P_KRST_do))? ("KRST "+(Language.Str(parent.parent.parent.P_KRST_od, "#3Z0"))): ("KRST od "+(Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0"))+" do "+(Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0")) ) ) ;
				}
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
				// The helper gets the lower bound, the inventory pattern WzorNrInw and the current
				// display text; afterwards all three are taken back from PAR_VAR, PAR_PIC and
				// RET_STRING, so the bound and the pattern may come back changed.
				ProgPlusiPicture_PROC.Run((parent.parent.parent.P_NrInw_od.S_Indeks), (parent.parent.parent.tableAMParAmorLink75.WzorNrInw), (v_index_pic_1));
				parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
				
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
				// Same round trip for the upper bound, now using the pattern as returned by the
				// first call.
				ProgPlusiPicture_PROC.Run((parent.parent.parent.P_NrInw_do.S_Indeks), (parent.parent.parent.tableAMParAmorLink75.WzorNrInw), (v_index_pic_2));
				parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
				
				// Re-tested after formatting, because the helper may have altered the bounds; the
				// inventory text is appended only if they still differ from their defaults.
				if( ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks)), Strings.STrim(parent.parent.parent.tableAMParAmorLink75.MaxNrInw)))) ) {
					// The singular form is chosen by comparing the raw bounds, while the printed
					// text uses the formatted display strings.
					parent.parent.parent.v_linia.Linia_wydruku = (Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku))+" "+(((Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks))? ("nr inw. "+(Strings.STrim(v_index_pic_1))): ("nr inw od "+(Strings.STrim(v_index_pic_1))+" do "+(Strings.STrim(v_index_pic_2)) ) ) );
				}
				// Emitted whenever the outer test passed, even if the re-test appended nothing and
				// only the KRST part, or nothing at all, is in the buffer.
				Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
				Tasklinia_na_wydruk.Run((false),(true));
			}
			
			// Dictionary-code filters count as unfiltered when the lower bound trims to empty and
			// the upper bound trims to "ZZZZZZ"; group and kind of asset share one line.
			if( ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik)), "ZZZZZZ")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik)), "ZZZZZZ"))) ) {
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if( ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik)), "ZZZZZZ"))) ) {
					parent.parent.parent.v_linia.Linia_wydruku = ((Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik))? ("grupa majątku "+(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik))): ("grupy majątku od "+(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik))+" do "+(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik)) ) );
				}
				if( ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik)), "ZZZZZZ"))) ) {
					parent.parent.parent.v_linia.Linia_wydruku = (Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku))+" "+(((Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik))? ("rodzaj majątku "+(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik))): ("rodzaj majątku od "+(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik))+" do "+(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik)) ) ) );
				}
				Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
				Tasklinia_na_wydruk.Run((false),(true));
			}
			
			// Same default rule for SSGW, type of activity and type, which are joined in the order
			// shown, each part after the first prefixed by a space.
			if( ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik)), "ZZZZZZ")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik)), "ZZZZZZ")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik)), "ZZZZZZ"))) ) {
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if( ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik)), "ZZZZZZ"))) ) {
					parent.parent.parent.v_linia.Linia_wydruku = ((Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik))? ("SSGW "+(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik))): ("SSGW od "+(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik))+" do "+(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik)) ) );
				}
				if( ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik)), "ZZZZZZ"))) ) {
					parent.parent.parent.v_linia.Linia_wydruku = (Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku))+" "+(((Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik))? ("rodzaj działalności "+(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik))): ("rodzaj działalności od "+(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik))+" do "+(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik)) ) ) );
				}
				if( ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik)), "")))   || ((!Strings.StrEquals((Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik)), "ZZZZZZ"))) ) {
					parent.parent.parent.v_linia.Linia_wydruku = (Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku))+" "+(((Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik))? ("typ "+(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik))): ("typ od "+(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik))+" do "+(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik)) ) ) );
				}
				Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
				Tasklinia_na_wydruk.Run((false),(true));
			}
			
			// Printed when the flag is false, so the note appears only when disposed objects are
			// excluded.
			if( ((!parent.parent.parent.P_Rozchodow_.Tak_Nie_P)) ) {
				parent.parent.parent.v_linia.Linia_wydruku = "bez obiektów rozchodowanych w ub. miesiącach";
				Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
				Tasklinia_na_wydruk.Run((false),(true));
			}
			
			if( ((parent.parent.parent.v_AMPOD_ROZNA_AMBIL.Tak_Nie_P)) ) {
				parent.parent.parent.v_linia.Linia_wydruku = "tylko obiekty z amortyzacją podatkową różną od bilansowej";
				Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
				Tasklinia_na_wydruk.Run((false),(true));
			}
			
			if( ((parent.parent.parent.v_TYLKO_CALK_AMORT.Tak_Nie_P)) ) {
				parent.parent.parent.v_linia.Linia_wydruku = "tylko całkowicie umorzone";
				Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
				Tasklinia_na_wydruk.Run((false),(true));
			}
			
			if( ((parent.parent.parent.v_czy_opcja)) ) {
				// The option name is upper-cased before trimming and added after the fixed prefix.
				parent.parent.parent.v_linia.Linia_wydruku = "z uwzględnieniem opcji "+(Strings.STrim(parent.parent.parent.v_opcja.ToUpper()));
				Tasklinia_na_wydruk = linia_na_wydruk.Provide(this);
				Tasklinia_na_wydruk.Run((false),(true));
			}
			
		}
		
		public virtual void Run() {
			// The flags passed here configure the runtime control for this task and are not
			// inspected anywhere else in this class.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			TaskInitialize();
			// RowLoadData returns true on the first call and false afterwards, so RowInitialize
			// and ApplicationEvents run at most once per Run.
			for (var RowCount = 0; RowLoadData(RowCount); RowCount++) {
				RowInitialize();
				executionControl.ApplicationEvents();
			}
			// Helpers are terminated while this task's control is still on FormStack; it is
			// removed only afterwards.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate() {
			// Null checks cover a run in which a helper was never obtained, for example when no
			// inventory filter is active and the picture helper is never requested.
			if(Tasklinia_na_wydruk != null) Tasklinia_na_wydruk.Terminate();
			if(ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			if(ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.Terminate();
		}
		
		public virtual void CloseForm() {
			// Forwards form closing to the last held helper instances only.
			if(Tasklinia_na_wydruk != null) Tasklinia_na_wydruk.CloseForm();
			if(ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			if(ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.CloseForm();
		}
		
		public virtual bool RowLoadData(int RowNumber) {
			// Keys stay disabled while a row loads and are re-enabled on every path out.
			executionControl.DisableKeys = true;
			// Any row number stored by an earlier call ends loading, so a second call after row 0
			// was recorded returns false.
			if(executionControl.CurrentDataRow != -1) {
				executionControl.DisableKeys = false;
				return false;
			}
			var dataLoaded = DataInitialize(RowNumber);
			// The row number is recorded before the load result is checked, so even a failed load
			// would stop later calls.
			executionControl.CurrentDataRow = RowNumber;
			if(!dataLoaded) {
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		
		private bool DataInitialize(int RowNumber) {
			// Nothing is read from storage; the load always reports success.
			return true;
		}
		
		public virtual bool ProcessKeys(bool sendKeyBack) {
			// Passes the key request on to each held helper and always reports the key as not
			// handled by returning false.
			if(Tasklinia_na_wydruk != null) Tasklinia_na_wydruk.ProcessKeys(sendKeyBack);
			if(ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			if(ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
			return false;
		}
	}
}
