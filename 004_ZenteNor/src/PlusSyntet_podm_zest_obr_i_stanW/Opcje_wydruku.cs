/*
 * Builds the header lines of the report. First comes a title with the month number, month name and
 * year. Then there is one line for each filter range that differs from its unrestricted bounds,
 * and always a line with the commissioning date range. Each line is composed in the shared
 * v_linia.Linia_wydruku, three parent levels up, and then printed by a new Linia_na_wydruk, which
 * centres it, appends it to the output and counts it. Order matters, because each composition
 * overwrites the text the previous print used. Helper programs look up the month name and format
 * inventory numbers with the stored pattern.
 */
namespace ZenteNor.PlusSyntet_podm_zest_obr_i_stanW
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	 
	using KMPRuntime;
	using KMPRuntime.Attribute;
	using KMPRuntime.Flow;
	using KMPRuntime.Report;
	using RalsaDex;
	using KMPRuntime.Lang;
	
	
	public class Opcje_wydruku
	{
		/// <summary>
		/// Holds the month name returned by the lookup program; it is registered with reflect, and
		/// its dirty flag is cleared in ResetDirty together with the two picture fields.
		/// </summary>
		private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// The initial value goes through the same ZeroStr normalisation the setter applies, so the
		/// first comparison in the setter works on like values.
		/// </summary>
		public string field_v_index_pic_1 = Language.ZeroStr("", format_v_index_pic_1);
		public bool isDirty_v_index_pic_1;
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
		public string field_v_index_pic_2 = Language.ZeroStr("", format_v_index_pic_2);
		public bool isDirty_v_index_pic_2;
		
		public ExecutionControl executionControl;
		public FieldStack reflect;
		[ParentProgram(false, true)]
		public Wydruk parent;
		public Linia_na_wydruk TaskLinia_na_wydruk;
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;
		
		public event EventHandler eventUpdate_v_index_pic_1;
		public event EventHandler eventUpdate_v_index_pic_2;
		
		public Opcje_wydruku()
		{
			RegisterFields();
		}
		
		public Opcje_wydruku(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual DataNazwa_miesiaca v_nazwa_miesiaca
		{
			get { return data_v_nazwa_miesiaca; }
		}
		
		
		public virtual String Formatv_index_pic_1
		{
			get { return format_v_index_pic_1; }
		}
		public virtual String v_index_pic_1
		{
			get { return field_v_index_pic_1; }
			set
			{
				// The comparison uses the normalised value, so assigning text that normalises to
				// the current content neither marks the field dirty nor raises the event.
				if (field_v_index_pic_1 != Language.ZeroStr(value, format_v_index_pic_1))
				{
					field_v_index_pic_1 = Language.ZeroStr(value, format_v_index_pic_1);
					isDirty_v_index_pic_1 = true;
					
					if (eventUpdate_v_index_pic_1 != null) eventUpdate_v_index_pic_1(this, null);
				}
			}
		}
		
		
		public virtual String Formatv_index_pic_2
		{
			get { return format_v_index_pic_2; }
		}
		public virtual String v_index_pic_2
		{
			get { return field_v_index_pic_2; }
			set
			{
				if (field_v_index_pic_2 != Language.ZeroStr(value, format_v_index_pic_2))
				{
					field_v_index_pic_2 = Language.ZeroStr(value, format_v_index_pic_2);
					isDirty_v_index_pic_2 = true;
					
					if (eventUpdate_v_index_pic_2 != null) eventUpdate_v_index_pic_2(this, null);
				}
			}
		}
		
		
		
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			
			// The composite month-name record registers its own fields with reflect under this
			// name.
			data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
			
			reflect.Register("v-index pic 1", null, typeof(string),
				delegate () { return v_index_pic_1; },
				delegate (object val) { v_index_pic_1 = (string)val; },
				delegate (object val) { field_v_index_pic_1 = (string)val; },
				delegate () { return isDirty_v_index_pic_1; }
			);
			
			reflect.Register("v-index pic 2", null, typeof(string),
				delegate () { return v_index_pic_2; },
				delegate (object val) { v_index_pic_2 = (string)val; },
				delegate (object val) { field_v_index_pic_2 = (string)val; },
				delegate () { return isDirty_v_index_pic_2; }
			);
			
		}
		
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
		
		private void RowInitialize()
		{
			// Asks the month-name program for the name of the month held in P_mc.Miesiac; the
			// result is read from RET_nazwa afterwards.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(
				parent.parent.parent.P_mc.Miesiac,
				v_nazwa_miesiaca.Nazwa_miesiaca, true
			);
			v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// For example, with a stored title, month 3 and year 2024, the text becomes "<title>
			// za miesiąc <month picture> (<month name>) <year picture> r."; both the title and the
			// month name are trimmed first.
			parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " za miesiąc " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r.";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			// Only the title is printed with the wide flag set to true; the other lines use Run()
			// and keep the false default of a new instance.
			TaskLinia_na_wydruk.Run(true);
			// After printing, the shared line holds the centred title, and it is copied back so
			// later users of v_TYTUL_WYDRUKU see that centred form.
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
			// A group line appears only when the group code is not blank after trimming.
			if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrpZakl.GrZakl), "") == false)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "Grupa zakładów " + parent.parent.parent.P_GrpZakl.GrZakl;
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// A line is produced only when the plant range differs from 0..999 or the cost-centre
			// range differs from 0..9999999; with all four bounds at those values, nothing is
			// printed.
			if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
				{
					// When only the cost centre range is narrowed, this assignment is skipped and
					// the line cleared above stays empty for the next branch.
					parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
				}
				// The cost-centre text is added after a space to whatever the plant branch left.
				// Equal bounds give the single-value wording; otherwise the text shows a from–to
				// range.
				if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// The upper inventory bound is checked against MaxNrInw from the parameter table, so a
			// range from blank up to that maximum counts as unrestricted, the same as KRST 0..999.
			if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink68.MaxNrInw)) == false || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
				{
					// Equal bounds are formatted with "#3Z0", while a range uses "#3P0Z0" for both
					// ends.
					parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do) ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0");
				}
				// Each bound is formatted by a program fetched again from the repository, so this
				// field ends up pointing at the one used for the upper bound.
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(
					parent.parent.parent.P_NrInw_od.S_Indeks,
					parent.parent.parent.tableAMParAmorLink68.WzorNrInw,
					v_index_pic_1
				);
				// The program returns its parameters too, so S_Indeks and the shared WzorNrInw
				// pattern may be changed here before the second call uses them.
				parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink68.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(
					parent.parent.parent.P_NrInw_do.S_Indeks,
					parent.parent.parent.tableAMParAmorLink68.WzorNrInw,
					v_index_pic_2
				);
				parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink68.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
				// Re-checks the inventory condition with the values the picture calls returned; if
				// only KRST was narrowed, the printed line holds the KRST text alone.
				if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink68.MaxNrInw)) == false)
				{
					// Equality is tested on the raw S_Indeks values, but the printed text uses the
					// formatted v_index_pic values.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks)) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// For the asset group and asset kind codes, a blank lower bound and "ZZZZZZ" as the
			// upper bound count as unrestricted; any other bound produces the line.
			if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ") == false)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") == false)
				{
					parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik)) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
				}
				// Asset kind text is added after a space to the group text, or to the empty line
				// if the group branch was skipped.
				if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ") == false)
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik)) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// The same blank/"ZZZZZZ" rule is applied to three code pairs, and their texts are
			// joined in order on a single line.
			if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ") == false)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") == false)
				{
					parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik)) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
				}
				if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") == false)
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik)) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
				}
				if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") == false || Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ") == false)
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik)) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
				}
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// Printed in every case, with both dates in day.month.year form.
			parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
			if (parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			// The chosen option is upper-cased and trimmed before printing.
			if (parent.parent.parent.v_Czy_Opcja == true)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
				TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
		}
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			
			FormStack.Stack.Add(executionControl);
			
			// RowLoadData lets this loop run RowInitialize once when the control starts at row -1,
			// as in Linia_na_wydruk.
			for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				
				executionControl.ApplicationEvents();
			}
			
			Terminate();
			
			FormStack.Stack.Remove(executionControl);
		}
		/// <summary>
		/// Only the instances held last are reached here; each Linia_na_wydruk has already
		/// terminated its own centring program at the end of its Run.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskLinia_na_wydruk != null) { TaskLinia_na_wydruk.Terminate(); }
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.Terminate(); }
			if (ProgPlusiPicture_PROC != null) { ProgPlusiPicture_PROC.Terminate(); }
			
		}
		
		public virtual void CloseForm()
		{
			if (TaskLinia_na_wydruk != null) { TaskLinia_na_wydruk.CloseForm(); }
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm(); }
			if (ProgPlusiPicture_PROC != null) { ProgPlusiPicture_PROC.CloseForm(); }
			
		}
		/// <summary>
		/// Same single-pass row logic as in Linia_na_wydruk: the first call with CurrentDataRow at
		/// -1 returns true and records the row, and the next call returns false.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool RecordFound;
			
			executionControl.DisableKeys = true;
			
			if ((executionControl.CurrentDataRow != -1))
			{
				if (true)
				{
					executionControl.DisableKeys = false;
					
					return false;
				}
			}
			
			RecordFound = DataInitialize(RowNumber);
			
			executionControl.CurrentDataRow = RowNumber;
			
			if (RecordFound)
			{
				ResetDirty();
			
				executionControl.DisableKeys = false;
			
				return true;
			}
			else
			{
				ResetDirty();
			
				executionControl.DisableKeys = false;
			
				return false;
			}
		}
		
		private bool DataInitialize(int RowNumber)
		{
			
			return true;
		}
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			if (TaskLinia_na_wydruk != null) { TaskLinia_na_wydruk.ProcessKeys(sendKeyBack); }
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null) { ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack); }
			if (ProgPlusiPicture_PROC != null) { ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack); }
			
			
			
			
			// Key handling is forwarded to whichever helpers exist; the method itself returns
			// false in all cases.
			return false;
		}
	}
}
