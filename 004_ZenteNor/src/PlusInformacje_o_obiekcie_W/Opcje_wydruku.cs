/*
 * Builds the header lines of a report that describe its chosen filters and prints them one at a
 * time. The title, the parameters and the v_linia buffer live in the object three parent levels up
 * (parent.parent.parent). Run registers an ExecutionControl, drives RowLoadData and RowInitialize
 * for at most one row, then terminates the child programs. RowInitialize writes each line into
 * v_linia and then runs a fresh Linia_na_wydruk task, so v_linia must be set before each of those
 * runs. Two procedures from the class repository supply the month name and the formatted inventory
 * numbers.
 */
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
	public class Opcje_wydruku
	{
		
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Holds the month name that RowInitialize fills in. It is registered under "v-nazwa
		/// miesiaca", and its dirty flag is cleared in ResetDirty.
		/// </summary>
		private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
		
		
		
		public virtual DataNazwa_miesiaca v_nazwa_miesiaca
		{
			get
			{
				return data_v_nazwa_miesiaca;
			}
		}
		
		private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Starts as the empty string normalised by ZeroStr with the 20-position format, which is
		/// the same normalisation the setter applies. The setter's inequality test therefore
		/// compares like with like.
		/// </summary>
		public string field_v_index_pic_1 = Language.ZeroStr("", format_v_index_pic_1);
		public bool isDirty_v_index_pic_1;
		
		public virtual string Formatv_index_pic_1
		{
			get
			{
				return format_v_index_pic_1;
			}
		}
		
		public virtual string v_index_pic_1
		{
			get
			{
				return field_v_index_pic_1;
			}
			set
			{
				// The incoming value is normalised before the comparison, so a value that
				// normalises to the stored text changes nothing: the field keeps its text, the
				// dirty flag stays as it is and no event is raised.
				if (field_v_index_pic_1 != Language.ZeroStr(value, format_v_index_pic_1))
				{
					field_v_index_pic_1 = Language.ZeroStr(value, format_v_index_pic_1);
					isDirty_v_index_pic_1 = true;
					// Subscribers are called with a null EventArgs, and only after both the field
					// and the dirty flag have been updated.
					if (handlerUpdate_v_index_pic_1 != null)
					{
						handlerUpdate_v_index_pic_1(this, null);
					}
				}
			}
		}
		
		private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
		public string field_v_index_pic_2 = Language.ZeroStr("", format_v_index_pic_2);
		public bool isDirty_v_index_pic_2;
		
		public virtual string Formatv_index_pic_2
		{
			get
			{
				return format_v_index_pic_2;
			}
		}
		
		public virtual string v_index_pic_2
		{
			get
			{
				return field_v_index_pic_2;
			}
			set
			{
				if (field_v_index_pic_2 != Language.ZeroStr(value, format_v_index_pic_2))
				{
					field_v_index_pic_2 = Language.ZeroStr(value, format_v_index_pic_2);
					isDirty_v_index_pic_2 = true;
					if (handlerUpdate_v_index_pic_2 != null)
					{
						handlerUpdate_v_index_pic_2(this, null);
					}
				}
			}
		}
		[KMPRuntime.Attribute.ParentProgram(false, true)]
		public Wydruk parent;
		
		/// <summary>
		/// Backing delegate for the event below. Subscriptions are combined into and removed from
		/// this field directly, and the v_index_pic_1 setter invokes it.
		/// </summary>
		EventHandler handlerUpdate_v_index_pic_1;
		public event EventHandler eventUpdate_v_index_pic_1
		{
			add { handlerUpdate_v_index_pic_1 = (EventHandler) Delegate.Combine(handlerUpdate_v_index_pic_1, value); }
			remove { handlerUpdate_v_index_pic_1 = (EventHandler) Delegate.Remove(handlerUpdate_v_index_pic_1, value); }
		}
		EventHandler handlerUpdate_v_index_pic_2;
		public event EventHandler eventUpdate_v_index_pic_2
		{
			add { handlerUpdate_v_index_pic_2 = (EventHandler) Delegate.Combine(handlerUpdate_v_index_pic_2, value); }
			remove { handlerUpdate_v_index_pic_2 = (EventHandler) Delegate.Remove(handlerUpdate_v_index_pic_2, value); }
		}
		
		/// <summary>
		/// Leaves parent null. RowInitialize dereferences parent.parent.parent, so an instance
		/// built this way cannot run; use the Wydruk constructor or Provide.
		/// </summary>
		public Opcje_wydruku()
		{
			RegisterFields();
		}
		
		
		public Linia_na_wydruk TaskLinia_na_wydruk;
		
		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		
		public IPlusiPicture_PROC ProgPlusiPicture_PROC;
		
		public Opcje_wydruku(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		private void RegisterFields()
		{
			// A new FieldStack replaces any earlier one, and both constructors call this method
			// exactly once.
			reflect = new FieldStack(this, false);
			data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
			// Each field gets a getter, a setter that goes through the property (normalising,
			// marking dirty and raising the event), a raw setter that writes the backing field
			// with no normalisation, dirty flag or event, and a dirty-flag getter.
			reflect.Register("v-index pic 1", null, typeof(string), () => { return this.v_index_pic_1; }, (object val) => { this.v_index_pic_1 = (string) val; }, (object val) => { this.field_v_index_pic_1 = (string) val; }, () => { return this.isDirty_v_index_pic_1; });
			reflect.Register("v-index pic 2", null, typeof(string), () => { return this.v_index_pic_2; }, (object val) => { this.v_index_pic_2 = (string) val; }, (object val) => { this.field_v_index_pic_2 = (string) val; }, () => { return this.isDirty_v_index_pic_2; });
		}
		
		/// <summary>
		/// Clears the dirty flag of every registered field. RowLoadData calls it after each data
		/// load, whatever the load returned.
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
		/// Emits the header lines in a fixed order: title, plants and cost centres, KRST and
		/// inventory numbers, property group and kind, SSGW and activity and type, the disposal
		/// note, the commissioning dates, the three flag lines and the option line. Each filter
		/// section is skipped when all its bounds are at their defaults.
		/// </summary>
		private void RowInitialize()
		{
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
			// The month number is passed in, and the name comes back through RET_nazwa on the next
			// line rather than through the argument.
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
			v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// The title is rebuilt from the current v_TYTUL_WYDRUKU text followed by the month
			// number, the month name in brackets, the year and the name from tableAMParAmorLink77.
			parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " za miesiąc " + Language.Str(parent.parent.parent.P_mc.Miesiac, "##") + " (" + Strings.STrim(v_nazwa_miesiaca.Nazwa_miesiaca) + ") " + Language.Str(parent.parent.parent.P_rok.Rok, "####") + " r. roku obrotowego " + Strings.STrim(parent.parent.parent.tableAMParAmorLink77.Nazwa);
			TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
			// Only the title line is printed with Run(true); every later line uses Run().
			TaskLinia_na_wydruk.Run(true);
			// Writes the extended title back into v_TYTUL_WYDRUKU. Because the line above reads
			// that same variable, each further call of RowInitialize would append another month
			// suffix.
			parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
			// The plant and cost-centre section prints only when a bound differs from its default:
			// plants 0 to 999, cost centres 0 to 9999999. The line is cleared first, so when only the
			// cost centres are filtered their text starts the line on its own.
			if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)
				{
					// Equal bounds print one plant, otherwise a range. For example, 5 to 5 gives
					// "Zakład" with one formatted 5, while 5 to 12 gives "Zakłady od … do …".
					parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"));
				}
				
				if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
				{
					// The plant text is trimmed and a space is added before the cost-centre text.
					// Equal bounds, such as 100 to 100, give the single "Stanowisko kosztow" form.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0"));
				}
				
				TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// The section is entered when either the inventory numbers differ from the "" to
			// MaxNrInw default or KRST differs from 0 to 999. This means KRST alone can trigger
			// it.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink77.MaxNrInw)) || parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)
				{
					// A single KRST code uses the "#3Z0" format, while a range uses "#3P0Z0". If
					// KRST is not filtered, the line stays as cleared above, and the number text
					// starts it.
					parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do) ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od, "#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0"));
				}
				
				// The lower bound is formatted with the WzorNrInw picture. The next three lines
				// copy the procedure's PAR_VAR, PAR_PIC and RET_STRING back into the index, the
				// pattern and v_index_pic_1, so the order of these assignments matters.
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink77.WzorNrInw, v_index_pic_1);
				parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink77.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
				// A new procedure instance is fetched for the upper bound. It uses the pattern as
				// written back by the previous call.
				ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
				ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink77.WzorNrInw, v_index_pic_2);
				parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
				parent.parent.parent.tableAMParAmorLink77.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
				v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
				// The inventory filter is tested again, this time on the values written back by
				// the picture procedure. KRST may have opened the section while the numbers
				// themselves stay at their defaults.
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink77.MaxNrInw)))
				{
					// The choice between single and range compares the untrimmed raw indexes, but
					// the printed text uses the formatted pictures, trimmed.
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks)) ? "Nr inw. " + Strings.STrim(v_index_pic_1) : "Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2));
				}
				
				TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// Text filters count as unset when they run from "" to "ZZZZZZ" after trimming. If
			// either group or kind moves off those bounds, this section is printed.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik), "ZZZZZZ"))
				{
					// The single form is chosen only when both bounds match exactly, untrimmed.
					// Otherwise the "od … do …" range is printed.
					parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik)) ? "Grupa majątku " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) : "Grupy majątku od " + Strings.STrim(parent.parent.parent.P_GrMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_GrMaj_do.SySlownik);
				}
				
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik)) ? "Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) : "Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
				}
				
				TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// SSGW, activity type and type share one line. Only the first part assigns the line;
			// the others append to it. v_linia is cleared first, so if SSGW is
			// unfiltered the appended parts start the line.
			if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
			{
				parent.parent.parent.v_linia.Linia_wydruku = "";
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))
				{
					parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik)) ? "SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) : "SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik);
				}
				
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ"))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik)) ? "Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) : "Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik));
				}
				
				if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))
				{
					parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik)) ? "Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) : "Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik));
				}
				
				TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// The note is printed when the flag is false; nothing is printed when it is true.
			if (!parent.parent.parent.P_Rozchodow_.Tak_Nie_P)
			{
				parent.parent.parent.v_linia.Linia_wydruku = "Bez obiektów rozchodowanych w ub. miesiącach";
				TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			// This line has no condition and is printed on every run, with both dates formatted as
			// DD.MM.YYYY.
			parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
			TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
			if (parent.parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P || parent.parent.parent.P_Tylko_stopa_ind.Tak_Nie_P || parent.parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P)
			{
				// Chosen flags are joined with no separator apart from the commas inside the
				// texts. For example, only the second and third flags give "Tylko z ind.stopą
				// %,Tylko ze stawką kwotową", and only the first gives a line ending in a comma.
				parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_Tylko_wsp_podw_1.Tak_Nie_P) ? "Tylko ze wsp.podw.<>1," : "") + ((parent.parent.parent.P_Tylko_stopa_ind.Tak_Nie_P) ? "Tylko z ind.stopą %," : "") + ((parent.parent.parent.P_Tylko_stawka_kwot.Tak_Nie_P) ? "Tylko ze stawką kwotową" : "");
				TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			if (parent.parent.parent.P_Tylko_degr_.Tak_Nie_P || parent.parent.parent.P_Tylko_umorz.Tak_Nie_P || parent.parent.parent.P_Tylko_szezon.Tak_Nie_P)
			{
				// Same joining scheme as the previous line group. For example, only the second
				// flag gives "Tylko całkowicie umorzone," with its trailing comma.
				parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_Tylko_degr_.Tak_Nie_P) ? "Tylko z metodą degresywną," : "") + ((parent.parent.parent.P_Tylko_umorz.Tak_Nie_P) ? "Tylko całkowicie umorzone," : "") + ((parent.parent.parent.P_Tylko_szezon.Tak_Nie_P) ? "Tylko sezonowe" : "");
				TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			if (parent.parent.parent.P_Tylko_ulgi_inw.Tak_Nie_P || parent.parent.parent.P_Tylko_dofinan.Tak_Nie_P)
			{
				parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_Tylko_ulgi_inw.Tak_Nie_P) ? "Tylko z ulgami inwest.," : "") + ((parent.parent.parent.P_Tylko_dofinan.Tak_Nie_P) ? "Tylko z dofinans." : "");
				TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
			
			if (parent.parent.parent.v_Czy_Opcja)
			{
				// The chosen option name is upper-cased and then trimmed, and this line prints
				// only when v_Czy_Opcja is set.
				parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
				TaskLinia_na_wydruk = ZenteNor.PlusInformacje_o_obiekcie_W.Linia_na_wydruk.Provide(this);
				TaskLinia_na_wydruk.Run();
			}
		}
		
		/// <summary>
		/// The ExecutionControl stays on FormStack from before the first row until after Terminate,
		/// so any child program that looks up the stack during RowInitialize sees it.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// The body runs at most once. After the first successful load CurrentDataRow is 0, and
			// the next RowLoadData call returns false because endOfFile is always true.
			for(int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
			{
				RowInitialize();
				// Lets the runtime process pending application events after each row's lines are
				// printed.
				executionControl.ApplicationEvents();
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Ends only the child instances currently referenced. TaskLinia_na_wydruk and
		/// ProgPlusiPicture_PROC each hold only the last instance assigned in RowInitialize.
		/// </summary>
		public virtual void Terminate()
		{
			if (TaskLinia_na_wydruk != null)
			{
				TaskLinia_na_wydruk.Terminate();
			}
			
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
			}
			
			if (ProgPlusiPicture_PROC != null)
			{
				ProgPlusiPicture_PROC.Terminate();
			}
		}
		
		/// <summary>
		/// Forwards CloseForm to each child reference that is not null, in the same order as
		/// Terminate.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskLinia_na_wydruk != null)
			{
				TaskLinia_na_wydruk.CloseForm();
			}
			
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
			}
			
			if (ProgPlusiPicture_PROC != null)
			{
				ProgPlusiPicture_PROC.CloseForm();
			}
			
		}
		
		/// <summary>
		/// Keys are disabled while loading and re-enabled on every return path. Once CurrentDataRow
		/// is anything other than -1, the method returns false without loading anything.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool result;
			bool endOfFile = true;
			if (executionControl.CurrentDataRow != -1)
			{
				if (endOfFile)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize always returns true, so a call that gets this far records RowNumber
			// as the current row and reports success.
			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (result)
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
		
		/// <summary>
		/// Passes the key to each child that is not null and ignores their results. The method
		/// always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if (TaskLinia_na_wydruk != null)
			{
				TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
			}
			
			if (ProgPlusiDaj_nazwe_miesiaca_nr != null)
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
			}
			
			if (ProgPlusiPicture_PROC != null)
			{
				ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
			}
			
			return false;
		}
		
	}
}
