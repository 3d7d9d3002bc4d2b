/*
 * Builds the header lines that describe a report's filters and prints each one through
 * Linia_na_wydruk. For each line, RowInitialize fills v_linia.Linia_wydruku on the object three
 * parents up, which is the object Linia_na_wydruk reaches four parents up. It then runs a fresh
 * Linia_na_wydruk, which rewrites, prints and counts that line. The title comes first, then one
 * line per narrowed filter group, then the always-printed P_DzEkspl range and two optional flag
 * lines. IPlusiDaj_nazwe_miesiaca_nr supplies the month name, and IPlusiPicture_PROC formats the
 * P_NrInw bounds.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanS {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using Lang = KMPRuntime.Lang;
	using KMPRuntime.Lang;
	using KMPRuntime.Flow;
	using KMPRuntime.Report;
	using KMPRuntime.Attribute;
	using RalsaDex;
	
	public class Opcje_wydruku {
		public Opcje_wydruku() {
			RegisterFields();
		}
		
		public Opcje_wydruku( Wydruk parentControl) {
			parent = parentControl;
			RegisterFields();
		}
		
		public ExecutionControl executionControl;
		
		[ParentProgram(false, true)]
		public Wydruk parent;
		
		public FieldStack reflect;
		
		private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
		/// <summary>
		/// Filled from IPlusiDaj_nazwe_miesiaca_nr before the title is built; RegisterFields
		/// registers it in FieldStack through its own Register, and its dirty flag is cleared in
		/// ResetDirty.
		/// </summary>
		public virtual DataNazwa_miesiaca v_nazwa_miesiaca {
			get {
				return data_v_nazwa_miesiaca;
			}
		}
		
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_index_pic_1;
		public virtual string Formatv_index_pic_1 {
			get {
				return format_v_index_pic_1;
			}
		}
		/// <summary>
		/// The incoming value is normalised with Language.ZeroStr and the field's mask before
		/// comparing. Only a change after normalisation is stored, marked dirty and announced;
		/// v_index_pic_2 follows the same rule.
		/// </summary>
		public virtual string v_index_pic_1 {
			get {
				return field_v_index_pic_1;
			}
			set {
				if (field_v_index_pic_1 != Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXX"))
				{
					field_v_index_pic_1 = Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_1 = true;
					if (handlerUpdate_v_index_pic_1 != null)
						handlerUpdate_v_index_pic_1(this, null);
				}
			}
		}
		private EventHandler handlerUpdate_v_index_pic_1;
		public event EventHandler eventUpdate_v_index_pic_1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				handlerUpdate_v_index_pic_1 += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				handlerUpdate_v_index_pic_1 -= value;
			}
		}
		
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
		public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public bool isDirty_v_index_pic_2;
		public virtual string Formatv_index_pic_2 {
			get {
				return format_v_index_pic_2;
			}
		}
		public virtual string v_index_pic_2 {
			get {
				return field_v_index_pic_2;
			}
			set {
				if (field_v_index_pic_2 != Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXX"))
				{
					field_v_index_pic_2 = Language.ZeroStr( value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_2 = true;
					if (handlerUpdate_v_index_pic_2 != null)
						handlerUpdate_v_index_pic_2(this, null);
				}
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
		
		/// <summary>
		/// Replaced by a new instance for every printed line, so Terminate, CloseForm and
		/// ProcessKeys reach only the most recent one.
		/// </summary>
		public Linia_na_wydruk TaskLinia_na_wydruk;
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;
		
		private void RegisterFields() {
			reflect = new FieldStack(this, false);
			data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
			reflect.Register("v-index pic 1", null, typeof(String), delegate() { return v_index_pic_1; }, delegate(Object val) { v_index_pic_1 = (String)val; }, delegate(Object val) { field_v_index_pic_1 = (String)val; }, delegate() { return isDirty_v_index_pic_1; });
			reflect.Register("v-index pic 2", null, typeof(String), delegate() { return v_index_pic_2; }, delegate(Object val) { v_index_pic_2 = (String)val; }, delegate(Object val) { field_v_index_pic_2 = (String)val; }, delegate() { return isDirty_v_index_pic_2; });
		}
		
		private void ResetDirty() {
			v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
			isDirty_v_index_pic_1 = false;
			isDirty_v_index_pic_2 = false;
		}
		
		public static Opcje_wydruku Provide( Wydruk parentControl) {
			return new Opcje_wydruku(parentControl);
		}
		
		private void RowInitialize() {
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>( this);
			// RET_nazwa is copied into v_nazwa_miesiaca on the next line, which must precede the
			// title, because the title embeds the trimmed month name.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run( parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
			v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			parent.parent.parent.v_linia.Linia_wydruku = Lang.Strings.STrim( parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " za miesiąc " + Lang.Language.Str( parent.parent.parent.P_mc.Miesiac, "##") + " (" + Lang.Strings.STrim( v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Lang.Language.Str( parent.parent.parent.P_rok.Rok, "####") + " r.";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this);
			// Run(true) sets the flag on this task before it runs, so only the title line is
			// printed with P_Szeroki true; every later line uses Run() and keeps the default
			// false.
			TaskLinia_na_wydruk.Run( true);
			// Linia_na_wydruk has already replaced the shared line with the returned text, so this
			// copy must follow Run; it leaves v_TYTUL_WYDRUKU holding that processed title.
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
			// A P_GrpZakl value that is blank after trimming means no group filter and no line.
			if( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_GrpZakl.GrZakl), ""))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "Grupa zakładów " + parent.parent.parent.P_GrpZakl.GrZakl;
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this);
				TaskLinia_na_wydruk.Run();
			}
			// P_zakl 0–999 and P_StanKosz 0–9999999 are the open ranges; moving any of the four
			// bounds yields one combined line. Example: P_zakl 5 to 12 with P_StanKosz untouched
			// gives "Zakłady od " plus 5 " do " 12, each formatted with "#3P0Z0", then printed.
			if( ( parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				// If only cost centres are narrowed, this block is skipped and the line starts
				// empty before the cost-centre text is appended.
				if( ( parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999))
				{
					// Equal bounds print the singular label with one number; otherwise a from–to
					// range is printed.
					parent.parent.parent.v_linia.Linia_wydruku = ( parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? "Zakład " + Lang.Language.Str( parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Lang.Language.Str( parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Lang.Language.Str( parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
				}
				if( ( parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999))
				{
					// The P_StanKosz text is appended to the trimmed P_zakl text after a single
					// space.
					parent.parent.parent.v_linia.Linia_wydruku = Lang.Strings.STrim( parent.parent.parent.v_linia.Linia_wydruku) + " " + ( ( parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ?"Stanowisko kosztow " + Lang.Language.Str( parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Lang.Language.Str( parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Lang.Language.Str( parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this);
				TaskLinia_na_wydruk.Run();
			}
			// The P_NrInw range is open when the lower bound is blank and the upper equals
			// tableAMParAmorLink68.MaxNrInw (both trimmed); the KRST range is open at 0–999. Any
			// narrowed bound prints this line, even when only KRST is narrowed.
			if( ( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_NrInw_do.S_Indeks), Lang.Strings.STrim( parent.parent.parent.tableAMParAmorLink68.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if( ( parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999))
				{
					parent.parent.parent.v_linia.Linia_wydruku = ( parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do) ? "KRST " + Lang.Language.Str( parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Lang.Language.Str( parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Lang.Language.Str( parent.parent.parent.P_KRST_do, "#3P0Z0");
				}
				// Each bound is run through IPlusiPicture_PROC with WzorNrInw. The formatted text
				// comes back in RET_STRING, while PAR_VAR and PAR_PIC overwrite the bound and the
				// pattern, so the second call sees whatever the first left in WzorNrInw. A new
				// instance is fetched for the second bound, leaving ProgPlusiPicture_PROC pointing
				// at it.
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>( this);
				ProgPlusiPicture_PROC.Run( parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink68.WzorNrInw, v_index_pic_1);
				parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink68.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>( this);
				ProgPlusiPicture_PROC.Run( parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink68.WzorNrInw, v_index_pic_2);
				parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink68.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
				// The P_NrInw test is repeated because the picture calls may have rewritten
				// S_Indeks. Equality is checked on the untrimmed bounds, while the printed text
				// uses the trimmed pictures.
				if( ( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_NrInw_do.S_Indeks), Lang.Strings.STrim( parent.parent.parent.tableAMParAmorLink68.MaxNrInw))))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Lang.Strings.STrim( parent.parent.parent.v_linia.Linia_wydruku) + " " + ( ( Lang.Strings.StrEquals( parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks)) ?"Nr inw. " + Lang.Strings.STrim( v_index_pic_1) : "Nr inw od " + Lang.Strings.STrim( v_index_pic_1) + " do " + Lang.Strings.STrim( v_index_pic_2));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this);
				TaskLinia_na_wydruk.Run();
			}
			// P_GrMaj and P_RoMaj share one line; a blank lower bound and "ZZZZZZ" upper bound,
			// both trimmed, mean an open range. Example: P_GrMaj "1" to "1" with P_RoMaj untouched
			// prints "Grupa majątku 1".
			if( ( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ")))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if( ( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ")))
				{
					parent.parent.parent.v_linia.Linia_wydruku = ( Lang.Strings.StrEquals( parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik)) ? "Grupa majątku " + Lang.Strings.STrim( parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Lang.Strings.STrim( parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Lang.Strings.STrim( parent.parent.parent.P_GrMaj_do.SySlownik);
				}
				if( ( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ")))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Lang.Strings.STrim( parent.parent.parent.v_linia.Linia_wydruku) + " " + ( ( Lang.Strings.StrEquals( parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik)) ?"Rodzaj majątku " + Lang.Strings.STrim( parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Lang.Strings.STrim( parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Lang.Strings.STrim( parent.parent.parent.P_RoMaj_do.SySlownik));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this);
				TaskLinia_na_wydruk.Run();
			}
			// P_SSGW, P_RodzDz and P_Typ use the same blank/"ZZZZZZ" open-range rule and are
			// joined on one line in that order. Each later part follows the trimmed text so far
			// after a single space.
			if( ( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_SSGW_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_Typ_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if( ( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_SSGW_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")))
				{
					parent.parent.parent.v_linia.Linia_wydruku = ( Lang.Strings.StrEquals( parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik)) ? "SSGW " + Lang.Strings.STrim( parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Lang.Strings.STrim( parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Lang.Strings.STrim( parent.parent.parent.P_SSGW_do.SySlownik);
				}
				if( ( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Lang.Strings.STrim( parent.parent.parent.v_linia.Linia_wydruku) + " " + ( ( Lang.Strings.StrEquals( parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik)) ?"Rodzaj działalności " + Lang.Strings.STrim( parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Lang.Strings.STrim( parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Lang.Strings.STrim( parent.parent.parent.P_RodzDz_do.SySlownik));
				}
				if( ( !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_Typ_od.SySlownik), "") || !Lang.Strings.StrEquals( Lang.Strings.STrim( parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Lang.Strings.STrim( parent.parent.parent.v_linia.Linia_wydruku) + " " + ( ( Lang.Strings.StrEquals( parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik)) ?"Typ " + Lang.Strings.STrim( parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Lang.Strings.STrim( parent.parent.parent.P_Typ_od.SySlownik) + " do " + Lang.Strings.STrim( parent.parent.parent.P_Typ_do.SySlownik));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this);
				TaskLinia_na_wydruk.Run();
			}
			// Printed on every run, whatever the filters; unlike the blocks above, it has no
			// open-range check.
			parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Lang.Dates.DateToString( parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Lang.Dates.DateToString( parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this);
			TaskLinia_na_wydruk.Run();
			// These last two lines appear only when their flags are set, each as a separate
			// printed line.
			if( parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this);
				TaskLinia_na_wydruk.Run();
			}
			if( parent.parent.parent.v_Czy_Opcja)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Lang.Strings.STrim( parent.parent.parent.v_wybr_Opcja.ToUpper());
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide( this);
				TaskLinia_na_wydruk.Run();
			}
		}
		
		public virtual void Run() {
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			int cursor = 0;
			for( ; RowLoadData( cursor); cursor++) {                                
				RowInitialize();               
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Forwards to each helper that has been created; a null reference means that helper was
		/// never reached in RowInitialize.
		/// </summary>
		public virtual void Terminate() {
			
			if( TaskLinia_na_wydruk != null)
				TaskLinia_na_wydruk.Terminate();
			if( ProgPlusiDaj_nazwe_miesiaca_nr != null)
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			if( ProgPlusiPicture_PROC != null)
				ProgPlusiPicture_PROC.Terminate();
		}
		
		public virtual void CloseForm() {
			
			if( TaskLinia_na_wydruk != null)
				TaskLinia_na_wydruk.CloseForm();
			if( ProgPlusiDaj_nazwe_miesiaca_nr != null)
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			if( ProgPlusiPicture_PROC != null)
				ProgPlusiPicture_PROC.CloseForm();
		}
		
		public virtual bool RowLoadData( int RowNumber) {
			
			// Keys stay disabled while a row loads. As in Linia_na_wydruk, once CurrentDataRow
			// holds a row number every later call returns false, so RowInitialize runs at most
			// once per Run.
			executionControl.DisableKeys = true;
			bool result;		
			if( executionControl.CurrentDataRow != -1)
				if( true) {
					executionControl.DisableKeys = false;
					return false;    					 
				}
 
			result = DataInitialize( RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;			
			
			if( result == true) {				
				ResetDirty();
			
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize (int RowNumber) {
				return true;
		}
		
		/// <summary>
		/// Forwards the key handling to each existing helper, ignores their results and always
		/// returns false.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack) {
			
			if( TaskLinia_na_wydruk != null)
				TaskLinia_na_wydruk.ProcessKeys( sendKeyBack);
			if( ProgPlusiDaj_nazwe_miesiaca_nr != null)
				ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys( sendKeyBack);
			if( ProgPlusiPicture_PROC != null)
				ProgPlusiPicture_PROC.ProcessKeys( sendKeyBack);
			return false;
		}
		
	}
}
