/*
 * Builds the option lines that head a printout, each describing one filter the user chose, and
 * prints them one at a time. Run registers an ExecutionControl on FormStack and loops over
 * RowLoadData, which lets RowInitialize run at most once. RowInitialize writes each line into
 * v_linia.Linia_wydruku on parent.parent.parent and then runs a fresh Linia_na_wydruk task to
 * print it. That shared field is the only channel between the two, so every line must be set
 * before its task runs. Terminate, CloseForm and ProcessKeys pass on to whichever subprograms and
 * tasks have been created.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{

public class Opcje_wydruku
{
	// definition of local standard variables
	public ExecutionControl executionControl;
	/// <summary>
	/// Registry of this program's variables by name, filled by RegisterFields from both
	/// constructors.
	/// </summary>
	public FieldStack reflect;

    // parents 
    [ParentProgram(false, true)]
	public Wydruk parent; // parent form of this program

	// tasks (subprograms and forms)
	public Linia_na_wydruk TaskLinia_na_wydruk; // task element
	public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr; // subprogram
	public IPlusiPicture_PROC ProgPlusiPicture_PROC; // subprogram

	// middle definition of Program variable data structure
	private DataNazwa_miesiaca data_v_nazwa_miesiaca = new DataNazwa_miesiaca();
	/// <summary>
	/// Month name filled in by RowInitialize from the Daj_nazwe_miesiaca_nr subprogram; its dirty
	/// flag is cleared in ResetDirty.
	/// </summary>
	public virtual DataNazwa_miesiaca v_nazwa_miesiaca { get { return data_v_nazwa_miesiaca; } }

	// definition of Program variable format property
	public virtual string Formatv_index_pic_1 { get { return "XXXXXXXXXXXXXXXXXXXX"; } }

	// definition of Program variable field and method
	public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
	/// <summary>
	/// Set by the property setter only when the value actually changes; cleared by ResetDirty after
	/// each row load.
	/// </summary>
	public bool isDirty_v_index_pic_1;
	public virtual string v_index_pic_1 { 
		get { return field_v_index_pic_1; }
		set 
		{
			// Both the incoming value and the stored one pass through ZeroStr with the same
			// format, so assigning an equivalent value neither marks the field dirty nor raises
			// the event.
			if (field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) 
			{
				field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"); 
				isDirty_v_index_pic_1 = true;
				eventv_index_pic_1();
			}
		}
	}
	private void eventv_index_pic_1()
	{
		if (eventUpdate_v_index_pic_1 != null)
			eventUpdate_v_index_pic_1(this, null);
	}
	/// <summary>
	/// Raised with a null EventArgs after each real change of v_index_pic_1.
	/// </summary>
	public event EventHandler eventUpdate_v_index_pic_1;

	// definition of Program variable format property
	public virtual string Formatv_index_pic_2 { get { return "XXXXXXXXXXXXXXXXXXXX"; } }

	// definition of Program variable field and method
	public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
	public bool isDirty_v_index_pic_2;
	public virtual string v_index_pic_2 { 
		get { return field_v_index_pic_2; }
		set 
		{
			if (field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")) 
			{
				field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"); 
				isDirty_v_index_pic_2 = true;
				eventv_index_pic_2();
			}
		}
	}
	private void eventv_index_pic_2()
	{
		if (eventUpdate_v_index_pic_2 != null)
			eventUpdate_v_index_pic_2(this, null);
	}
	/// <summary>
	/// Raised with a null EventArgs after each real change of v_index_pic_2; it works like the
	/// first index field.
	/// </summary>
	public event EventHandler eventUpdate_v_index_pic_2;

	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		// The month-name structure registers its own members under the given prefix name.
		data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
		// The plain setter goes through the property, so it marks the field dirty and fires the
		// event; the init-value setter writes the backing field directly and does neither.
		reflect.Register("v-index pic 1", null, typeof(String), 
            delegate() { return v_index_pic_1; }, 
				// getter
            delegate(Object val) { v_index_pic_1 = (String)val;}, 
				// setter
            delegate(Object val) { this.field_v_index_pic_1 = (String)val;}, 
				// init value setter
            delegate() { return isDirty_v_index_pic_1; }
				// isDirty getter
		);
		reflect.Register("v-index pic 2", null, typeof(String), 
            delegate() { return v_index_pic_2; }, 
				// getter
            delegate(Object val) { v_index_pic_2 = (String)val;}, 
				// setter
            delegate(Object val) { this.field_v_index_pic_2 = (String)val;}, 
				// init value setter
            delegate() { return isDirty_v_index_pic_2; }
				// isDirty getter
		);
	}

	/// <summary>
	/// Without a parent, RowInitialize would fail on its first parent.parent.parent access, so Run
	/// needs the other constructor or Provide.
	/// </summary>
	public Opcje_wydruku()
	{
        RegisterFields();
	}

	public Opcje_wydruku(Wydruk parentControl)
	{
        parent = parentControl;
        RegisterFields();
	}

	/// <summary>
	/// Called on both outcomes of RowLoadData, so a freshly loaded row never starts with dirty
	/// flags.
	/// </summary>
	private void ResetDirty()
	{
		v_nazwa_miesiaca.isDirty_Nazwa_miesiaca = false;
		isDirty_v_index_pic_1 = false;
		isDirty_v_index_pic_2 = false;
	}

	public static Opcje_wydruku Provide(Wydruk parentControl)
	{
		Opcje_wydruku ret = new Opcje_wydruku(parentControl);

		return ret;
	}


	private void RowInitialize()
	{
		ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
		// Month number and current month name go in; the resulting name is read back from
		// RET_nazwa on the next line.
		ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
		v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;

 		// Title line: trimmed report title, then " za miesiąc " when P_miesiecznie is set or the
 		// year-to-date wording otherwise, the month number, the month name in parentheses, the
 		// year and " r.".
 		parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku.STrim() + (parent.parent.parent.P_miesiecznie.Tak_Nie_P ? " za miesiąc " : " od początku roku do końca miesiąca ") + Language.Str(parent.parent.parent.P_mc.Miesiac,"##") + " (" + v_nazwa_miesiaca.Nazwa_miesiaca.STrim() + ") " + Language.Str(parent.parent.parent.P_rok.Rok,"####") + " r.";

		TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
		// Prints the title line. This runs before the title variable is overwritten below.
		TaskLinia_na_wydruk.Run(true);

		// The composed title replaces v_TYTUL_WYDRUKU, so anything reading the title afterwards
		// sees the month and year wording.
		parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;

		// The outer test is the union of the two inner tests, so a line is printed only when the
		// plant bounds differ from 0 and 999 or the cost-centre bounds differ from 0 and 9999999.
		if ((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0)||(parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)||(parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0)||(parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999))
		{
 			if ((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0)||(parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999))
 			{
				// With equal bounds it prints a single plant; otherwise it prints the range, e.g.
				// bounds 5 and 7 give "Zakłady od …5 do …7".
				parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0") : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z,"#3P0Z0");
 			}

			if ((parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0)||(parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999))
 			{
				// Appends to whatever v_linia holds at this point, with a space as separator.
				parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + ((parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_,"#7P0Z0") : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_,"#7P0Z0") + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_,"#7P0Z0"));
 			}

			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();

		}

		// A line is printed when the start inventory number is not blank, the end differs from
		// MaxNrInw, or the KRST bounds differ from 0 and 999.
		if (!Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks.STrim(), "") || (!Strings.StrEquals(parent.parent.parent.P_NrInw_do.S_Indeks.STrim(), parent.parent.parent.tableAMParAmorLink75.MaxNrInw.STrim())||(parent.parent.parent.P_KRST_od != 0)||(parent.parent.parent.P_KRST_do != 999)))
		{

 			if ((parent.parent.parent.P_KRST_od != 0)||(parent.parent.parent.P_KRST_do != 999))
 			{
				parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do) ? "KRST " + Language.Str(parent.parent.parent.P_KRST_od,"#3Z0") : "KRST od " + Language.Str(parent.parent.parent.P_KRST_od,"#3P0Z0") + " do " + Language.Str(parent.parent.parent.P_KRST_do,"#3P0Z0");
 			}


			// A new Picture_PROC instance is provided for each call. The index, the WzorNrInw
			// pattern and the output string are passed in, and all three are copied back from
			// PAR_VAR, PAR_PIC and RET_STRING afterwards.
			ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
			ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_1);
			parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
			parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
			v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;

			ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
			ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink75.WzorNrInw, v_index_pic_2);
			parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
			parent.parent.parent.tableAMParAmorLink75.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
			v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;

 			if (!Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_NrInw_do.S_Indeks.STrim(), parent.parent.parent.tableAMParAmorLink75.MaxNrInw.STrim()))
 			{
				// The equality test uses the raw S_Indeks values, but the printed text uses the
				// formatted v_index_pic strings.
				parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + (Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks) ? "Nr inw. " + v_index_pic_1.STrim() : "Nr inw od " + v_index_pic_1.STrim() + " do " + v_index_pic_2.STrim());
 			}

			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}

		// Asset group and asset kind bounds count as unset when they are blank and "ZZZZZZ"; the
		// line is printed if any of the four bounds differs.
		if (!Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_GrMaj_do.SySlownik.STrim(), "ZZZZZZ") || !Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_RoMaj_do.SySlownik.STrim(), "ZZZZZZ"))
		{

 			if (!Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_GrMaj_do.SySlownik.STrim(), "ZZZZZZ"))
 			{
				parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_GrMaj_od.SySlownik, parent.parent.parent.P_GrMaj_do.SySlownik) ? "Grupa majątku " + parent.parent.parent.P_GrMaj_od.SySlownik.STrim() : "Grupy majątku od " + parent.parent.parent.P_GrMaj_od.SySlownik.STrim() + " do " + parent.parent.parent.P_GrMaj_do.SySlownik.STrim();
 			}

			if (!Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_RoMaj_do.SySlownik.STrim(), "ZZZZZZ"))
 			{
				parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik) ? "Rodzaj majątku " + parent.parent.parent.P_RoMaj_od.SySlownik.STrim() : "Rodzaj majątku od " + parent.parent.parent.P_RoMaj_od.SySlownik.STrim() + " do " + parent.parent.parent.P_RoMaj_do.SySlownik.STrim());
 			}

			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();

		}

		// The same blank and "ZZZZZZ" test covers SSGW, activity kind and type. Each set range
		// adds a space-separated part, and the first part starts the line afresh.
		if (!Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_SSGW_do.SySlownik.STrim(), "ZZZZZZ") || !Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_RodzDz_do.SySlownik.STrim(), "ZZZZZZ") || !Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_Typ_do.SySlownik.STrim(), "ZZZZZZ"))
		{

 			if (!Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_SSGW_do.SySlownik.STrim(), "ZZZZZZ"))
 			{
				parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik) ? "SSGW " + parent.parent.parent.P_SSGW_od.SySlownik.STrim() : "SSGW od " + parent.parent.parent.P_SSGW_od.SySlownik.STrim() + " do " + parent.parent.parent.P_SSGW_do.SySlownik.STrim();
 			}

			if (!Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_RodzDz_do.SySlownik.STrim(), "ZZZZZZ"))
 			{
				parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + (Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik) ? "Rodzaj działalności " + parent.parent.parent.P_RodzDz_od.SySlownik.STrim() : "Rodzaj działalności od " + parent.parent.parent.P_RodzDz_od.SySlownik.STrim() + " do " + parent.parent.parent.P_RodzDz_do.SySlownik.STrim());
 			}

			if (!Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik.STrim(), "") || !Strings.StrEquals(parent.parent.parent.P_Typ_do.SySlownik.STrim(), "ZZZZZZ"))
 			{
				parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku.STrim() + " " + (Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik) ? "Typ " + parent.parent.parent.P_Typ_od.SySlownik.STrim() : "Typ od " + parent.parent.parent.P_Typ_od.SySlownik.STrim() + " do " + parent.parent.parent.P_Typ_do.SySlownik.STrim());
 			}

			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();

		}

		// This note is printed only when P_Rozchodow_ is not set.
		if (!parent.parent.parent.P_Rozchodow_.Tak_Nie_P)
		{
			parent.parent.parent.v_linia.Linia_wydruku = "Bez obiektów rozchodowanych w ub. miesiącach";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}

		if (parent.parent.parent.P_Tylko_calk_umorz_.Tak_Nie_P)
		{
			parent.parent.parent.v_linia.Linia_wydruku = "Tylko całkowicie umorzone";
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}

		// The commissioning-date range is printed every time, with both dates in DD.MM.YYYY form.
		parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data,"DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data,"DD.MM.YYYY");
		TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
		TaskLinia_na_wydruk.Run();

		if (parent.parent.parent.v_czy_opcja)
		{
			// The option text is upper-cased and trimmed before it is printed.
			parent.parent.parent.v_linia.Linia_wydruku = "z uwzględnieniem opcji " + parent.parent.parent.v_opcja.ToUpper().STrim();
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
	}

	public virtual void Run()
	{
        // A new control is created for each Run, and it is added to FormStack for the duration of
        // the loop.
        executionControl = new ExecutionControl('M', true, true, true, true);
		FormStack.Stack.Add(executionControl);
   
		// The loop ends when RowLoadData returns false; Terminate runs before the control is
		// removed from the stack.
		for (int row = 0; RowLoadData(row); row++)
		{
			RowInitialize();

			executionControl.ApplicationEvents();
		}

		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	public virtual void Terminate()
	{
		// Only the subprograms and tasks created during RowInitialize are non-null, so those that
		// were never used are skipped.
		if (TaskLinia_na_wydruk != null) TaskLinia_na_wydruk.Terminate();
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
		if (ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.Terminate();
	}

	public virtual void CloseForm()
	{
		if (TaskLinia_na_wydruk != null) TaskLinia_na_wydruk.CloseForm();
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
		if (ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.CloseForm();
	}

	public virtual bool RowLoadData(int RowNumber)
	{

		bool ret;

		// Keys stay disabled while data loads, and every exit path turns them back on.
		executionControl.DisableKeys = true;
        
		// After the first load, CurrentDataRow holds that row number, so a second call returns
		// false; this limits the loop in Run to one pass.
		if (executionControl.CurrentDataRow != -1)
		{
			executionControl.DisableKeys = false;
			return false;
		}
   
		ret = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
            
		if (ret)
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
    	// Always reports success, so the first row always loads.
    	return true;
    }

	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if (TaskLinia_na_wydruk != null) TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
		if (ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
		// Keys are forwarded to every existing child, and the method always returns false.
		return false;
	}
}
}
