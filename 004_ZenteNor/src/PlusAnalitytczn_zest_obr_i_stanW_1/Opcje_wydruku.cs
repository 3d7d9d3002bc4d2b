/*
 * Composes the header block of a report from the options held three parent levels above its
 * Wydruk. It writes each line into the shared v_linia.Linia_wydruku buffer and then emits it
 * through a newly provided Linia_na_wydruk task. Run pushes an ExecutionControl onto FormStack and
 * calls RowInitialize for the one row that RowLoadData accepts. RowInitialize first builds the
 * title from the month name returned by the month-name procedure. It then adds one line for each
 * narrowed filter group, the commissioning date range and, if set, the chosen option. Terminate,
 * CloseForm and ProcessKeys forward to whichever child procedures exist.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using System.Collections;


using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	public class Opcje_wydruku
	{
		/// <summary>
		/// The same picture literal also appears inline in the field initialisers, the Format
		/// properties and the setters, so a change to the picture must be made in every one of
		/// those places.
		/// </summary>
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Created by Run and kept on FormStack while Run lasts; RowLoadData reads CurrentDataRow
		/// and toggles DisableKeys on it, so RowLoadData needs Run to have created it first.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Field registry built in RegisterFields, exposing the month-name group and both picture
		/// fields under their hyphenated names.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Set by the matching setter only when the normalised value changes; ResetDirty clears it
		/// after every RowLoadData.
		/// </summary>
		public bool isDirty_v_index_pic_1 = false;
		public bool isDirty_v_index_pic_2 = false;
		[ParentProgram(false, true)]
		public Wydruk parent;
		/// <summary>
		/// Reassigned for every printed line, so Terminate, CloseForm and ProcessKeys act on
		/// whichever instance it holds at that moment.
		/// </summary>
		public Linia_na_wydruk TaskLinia_na_wydruk = null;
		/// <summary>
		/// Obtained from ClassRepository inside RowInitialize and null until then, which is why
		/// every forwarding method tests it for null.
		/// </summary>
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr = null;
		public IPlusiPicture_PROC ProgPlusiPicture_PROC = null;

		/// <summary>
		/// Month-name group that receives the name from the month-name procedure; the title line
		/// reads its Nazwa_miesiaca.
		/// </summary>
		private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
		public virtual DataNazwa_miesiaca v_nazwa_miesiaca { get {return data_v_nazwa_miesiaca;}}
		public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public virtual string Formatv_index_pic_1 {get{return "XXXXXXXXXXXXXXXXXXXX";}}
		public virtual string v_index_pic_1
		{
			get{return field_v_index_pic_1;}
			set
			{
				// The incoming value is passed through Language.ZeroStr with the picture before
				// the comparison. An assignment that normalises to the stored value therefore
				// neither marks the field dirty nor raises eventUpdate_v_index_pic_1.
				if(field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
				{
					field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_1 = true;
					if(eventUpdate_v_index_pic_1 != null) {eventUpdate_v_index_pic_1(this, null);}
				}
			}
		}
		public event EventHandler eventUpdate_v_index_pic_1;
		public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
		public virtual string Formatv_index_pic_2 {get{return "XXXXXXXXXXXXXXXXXXXX";}}
		public virtual string v_index_pic_2
		{
			get{return field_v_index_pic_2;}
			set
			{
				// Same rule as v_index_pic_1: only a change that survives ZeroStr normalisation
				// sets the dirty flag and raises the event.
				if(field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
				{
					field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
					isDirty_v_index_pic_2 = true;
					if(eventUpdate_v_index_pic_2 != null) {eventUpdate_v_index_pic_2(this, null);}
				}
			}
		}
		public event EventHandler eventUpdate_v_index_pic_2;

		/// <summary>
		/// Both constructors call RegisterFields because reflect is created there. The
		/// parameterless form leaves parent null, and RowInitialize dereferences
		/// parent.parent.parent.
		/// </summary>
		public Opcje_wydruku() {RegisterFields();}
		public Opcje_wydruku(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// Each field is registered with a getter and a setter that goes through the property,
			// so it sets the dirty flag and raises the event. It also gets a raw setter that
			// writes the backing field directly and a reader for the dirty flag.
			reflect = new FieldStack(this, false);
			data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
			reflect.Register("v-index pic 1", null, typeof(string),
				delegate(){return this.v_index_pic_1;},
				delegate(object val){this.v_index_pic_1 = (string)val;},
				delegate(object val){this.field_v_index_pic_1 = (string)val;},
				delegate(){return this.isDirty_v_index_pic_1;});
			reflect.Register("v-index pic 2", null, typeof(string),
				delegate(){return this.v_index_pic_2;},
				delegate(object val){this.v_index_pic_2 = (string)val;},
				delegate(object val){this.field_v_index_pic_2 = (string)val;},
				delegate(){return this.isDirty_v_index_pic_2;});
		}
		/// <summary>
		/// Clears the dirty flags of the month name and both picture fields; RowLoadData calls it
		/// on both its loaded and not-loaded paths.
		/// </summary>
		private void ResetDirty()
		{
			v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
			isDirty_v_index_pic_1 = false;
			isDirty_v_index_pic_2 = false;
		}

		public static Opcje_wydruku Provide(Wydruk parentControl)
		{
			return new Opcje_wydruku(parentControl);
		}

		/// <summary>
		/// Within each block, v_linia.Linia_wydruku is filled before Linia_na_wydruk runs, so that
		/// assignment must stay ahead of the Run call it feeds.
		/// </summary>
		private void RowInitialize()
		{
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
			v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// Example: for the title "Zestawienie", a monthly report and month 3 named "marzec",
			// the line is "Zestawienie za miesiąc ", then the month in picture "##", " (marzec) ",
			// the year in "####" and " r.". A cumulative report uses " od początku roku do końca
			// miesiąca " instead.
			parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + (parent.parent.parent.P_miesiecznie.Tak_Nie_P ? " za miesiąc " : " od początku roku do końca miesiąca ") + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r.";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			// The title line is the only one emitted with Run(true); all later lines use Run().
			TaskLinia_na_wydruk.Run(true);
			// After printing, the composed line replaces the stored title, so later readers of
			// v_TYTUL_WYDRUKU see the full line and not the bare title.
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
			// A plant range of 0 to 999 and a cost-centre range of 0 to 9999999 count as
			// unrestricted. The line is printed only if at least one of the two ranges is
			// narrowed.
			if(parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
			{
				// If only the cost centre range is narrowed, v_linia is cleared here, and the
				// next line appends the cost centre text to an empty line.
				if(parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999) {parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");}
				else {parent.parent.parent.v_linia.Linia_wydruku = "";}
				// Appended after the trimmed current text and a space. Equal bounds give the
				// singular "Stanowisko kosztow" with one number, and any other bounds give the "od
				// … do" form.
				if(parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999) {parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Inventory numbers count as narrowed when the trimmed lower bound is not blank or the
			// trimmed upper bound differs from MaxNrInw. KRST counts as narrowed when its range is
			// not 0 to 999.
			if(!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink75.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
			{
				if(parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999) {parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");}
				else {parent.parent.parent.v_linia.Linia_wydruku = "";}
				// The picture procedure takes a bound and the pattern WzorNrInw and hands both
				// back in PAR_VAR and PAR_PIC, which overwrite their source fields. It returns the
				// formatted text in RET_STRING, and a fresh instance is provided for each bound.
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_1);
				parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				// The upper bound uses the pattern exactly as the first call wrote it back.
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_2);
				parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
				// The narrowing test is repeated because the procedure may have rewritten both
				// bounds. The singular-or-range choice compares the rewritten bounds untrimmed but
				// prints the formatted v_index_pic texts.
				if(!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink75.MaxNrInw))) {parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));}
				// Printed even when only KRST is narrowed; the line then holds only the KRST text.
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// For dictionary ranges, a blank lower bound and "ZZZZZZ" as upper bound count as
			// unrestricted. Asset group and asset kind share one line: the group overwrites
			// v_linia and the kind appends to it.
			if(!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
			{
				if(!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ")) {parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);}
				else {parent.parent.parent.v_linia.Linia_wydruku = "";}
				if(!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ")) {parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// SSGW, activity kind and type share one line. Only SSGW overwrites v_linia (an open
			// SSGW range clears it); the other two append to it.
			if(!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
			{
				if(!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")) {parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);}
				else {parent.parent.parent.v_linia.Linia_wydruku = "";}
				if(!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")) {parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));}
				if(!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")) {parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Emitted only when P_Rozchodow_ is off.
			if(!parent.parent.parent.P_Rozchodow_.Tak_Nie_P){parent.parent.parent.v_linia.Linia_wydruku = "Bez obiektów rozchodowanych w ub. miesiącach";
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			if(parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P){parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Always emitted, whatever the filters above, with both dates in the picture
			// "DD.MM.YYYY".
			parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
			// Emitted only when v_czy_opcja is set; the option text is upper-cased, then trimmed.
			if(parent.parent.parent.v_czy_opcja){parent.parent.parent.v_linia.Linia_wydruku = "z uwzględnieniem opcji " + Strings.STrim(parent.parent.parent.v_opcja.ToUpper());
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}

		}
		
		/// <summary>
		/// The loop body runs at most once, because RowLoadData refuses every row once
		/// CurrentDataRow holds a row number. Terminate runs before the control is removed from
		/// FormStack.
		/// </summary>
		public virtual void /*PROCEDURE*/ Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// Gives queued application events a chance to run after the header lines are
				// produced.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Terminates each child procedure that has been created; the null checks let it run before
		/// RowInitialize.
		/// </summary>
		public virtual void /*PROCEDURE*/ Terminate()
		{
			if(TaskLinia_na_wydruk != null){TaskLinia_na_wydruk.Terminate();}
			if(ProgPlusiDaj_nazwe_miesiaca_nr != null){ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();}
			if(ProgPlusiPicture_PROC != null){ProgPlusiPicture_PROC.Terminate();}
		}
		
		public virtual void /*PROCEDURE*/ CloseForm()
		{
			if(TaskLinia_na_wydruk != null){TaskLinia_na_wydruk.CloseForm();}
			if(ProgPlusiDaj_nazwe_miesiaca_nr != null){ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();}
			if(ProgPlusiPicture_PROC != null){ProgPlusiPicture_PROC.CloseForm();}
		}

		/// <summary>
		/// Returns false at once when CurrentDataRow is not -1, so after one row is loaded every
		/// later call ends Run's loop. Otherwise DataInitialize, which always returns true, is
		/// called and CurrentDataRow is set to the row. The dirty flags are then cleared, and
		/// DisableKeys is reset to false on every exit.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool DataLoaded;
			bool flow = true;
			if(executionControl.CurrentDataRow != -1)
			{
				if(flow)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			DataLoaded = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(DataLoaded)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		/// <summary>
		/// Passes key handling to each existing child, ignores what they return and always reports
		/// false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskLinia_na_wydruk != null){TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);}
			if(ProgPlusiDaj_nazwe_miesiaca_nr != null){ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);}
			if(ProgPlusiPicture_PROC != null){ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);}
			return false;
		}
	}
}
