/*
 * Defines three fixed-width text layouts for the report (a full page header, a short page header
 * and a one-line continuation footer) and two nested tasks that print the title block.
 * Opcje_wydruku builds each title or filter line in the shared v_linia on the object three parent
 * levels up, then starts a fresh Linia_na_wydruk. That task centres the line, appends it to
 * IODrukarkaEkranPlik and increments v_NR_Lini. Each line must be consumed before the next
 * assignment overwrites v_linia. Each layout's Read copies text back into ancestor fields from the
 * same rectangles that Generate filled.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Lang;

using ZenteNor.AllPrograms;
namespace ZenteNor.PlusAnal_rozdz_kosztow_amortyz_W
{
/// <summary>
/// Full header, nine rows by 273 columns. Data[0] is the title across the whole width, Data[1] the
/// publication symbol and Data[2] a further text at column 78. Data[3] and Data[4] are the plant
/// number and name, Data[5] and Data[6] the cost-centre number and name. Rows 3 to 8 are the fixed
/// table head with column numbers 1 to 9.
/// </summary>
public class Report_Wydruk_Naglowek_STR_pelny_szeroki_12 : KMPRuntime.Report.TextOutputForm{
	private Wydruk parent;
	public Report_Wydruk_Naglowek_STR_pelny_szeroki_12(){}
	public Report_Wydruk_Naglowek_STR_pelny_szeroki_12(Wydruk parent){
		this.parent = parent;
	}
	/// <summary>
	/// Returns width then height; the height of 9 matches rows 0 to 8 used in Generate.
	/// </summary>
	protected override int[] GetSize(){
		return new int[]{ 273,9};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record){
		TextField(0,0,272,1,(string)record.Data[0]);
		TextField(0,1,9,1,(string)record.Data[1]);
		TextField(78,1,175,1,(string)record.Data[2]);
		TextField(0,2,6,1,"Zakład");
		TextField(7,2,3,1,(string)record.Data[3],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		TextField(11,2,30,1,(string)record.Data[4]);
		TextField(42,2,12,1,"Stan.kosztów");
		TextField(55,2,7,1,(string)record.Data[5],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		TextField(63,2,30,1,(string)record.Data[6]);
		// The top rule is split at column 78 (78 + 81 = 159) so it lines up with the 159-wide
		// rules on rows 6 and 8.
		TextField(0,3,78,1,"|----|------|------------|---|---------------|---------------|---------------|");
		TextField(78,3,81,1,"------------------------------|-------------------------------------------------|");
		TextField(0,4,6,1,"|L.p.|");
		TextField(6,4,8,1," KRŚT |");
		TextField(18,4,2,1,"Nr");
		TextField(25,4,5,1,"|Nr |");
		TextField(32,4,11,1,"Amortyzacja");
		TextField(45,4,1,1,"|");
		TextField(48,4,11,1,"Amortyzacja");
		TextField(61,4,1,1,"|");
		TextField(64,4,11,1,"Amortyzacja");
		TextField(77,4,1,1,"|");
		TextField(87,4,10,1,"Konto MPK");
		TextField(108,4,1,1,"|");
		TextField(122,4,10,1,"N a z w a");
		TextField(158,4,1,1,"|");
		TextField(0,5,1,1,"|");
		TextField(5,5,25,1,"| /WNP |inwentarzowy|kol|");
		TextField(33,5,9,1,"Bilansowa");
		TextField(45,5,1,1,"|");
		TextField(49,5,9,1,"Podatkowa");
		TextField(61,5,1,1,"|");
		TextField(66,5,7,1,"N K U P");
		TextField(77,5,1,1,"|");
		TextField(84,5,16,1,"amortyzacji SKUP");
		TextField(108,5,1,1,"|");
		TextField(119,5,15,1,"środka trwałego");
		TextField(158,5,1,1,"|");
		TextField(0,6,159,1,"|-------------------------------------------------------------------------------------------------------------------------------------------------------------|");
		TextField(0,7,1,1,"|");
		TextField(3,7,3,1,"1 |");
		TextField(9,7,1,1,"2");
		TextField(12,7,1,1,"|");
		TextField(18,7,1,1,"3");
		TextField(25,7,5,1,"| 4 |");
		TextField(37,7,1,1,"5");
		TextField(45,7,1,1,"|");
		TextField(53,7,1,1,"6");
		TextField(61,7,1,1,"|");
		TextField(69,7,1,1,"7");
		TextField(77,7,1,1,"|");
		TextField(90,7,1,1,"8");
		TextField(108,7,1,1,"|");
		TextField(126,7,1,1,"9");
		TextField(158,7,1,1,"|");
		TextField(0,8,159,1,"|----|------|------------|---|---------------|---------------|---------------|------------------------------|-------------------------------------------------|");
	}

	/// <summary>
	/// Reads back only Data[1] and Data[3] to Data[6], using the rectangles Generate wrote them
	/// into; the title and Data[2] are not read. Numbers go through the _String setters, and names
	/// are parsed with each target field's own format.
	/// </summary>
	public override void Read(){
		parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0,1,9,1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z_String = TextRead(7,2,3,1);
		parent.tableAMSZaklLink26.NaZak = Language.ValStr(TextRead(11,2,30,1), parent.tableAMSZaklLink26.FormatNaZak);
		parent.tableROB_Rozkosz.SyStan.Konto_anal__String = TextRead(55,2,7,1);
		parent.tableAMStanKoszLink32.NaStan = Language.ValStr(TextRead(63,2,30,1), parent.tableAMStanKoszLink32.FormatNaStan);
	}
}

/// <summary>
/// Continuation footer of one row: the fixed "... c.d." text, the page number right-aligned in four
/// columns at column 12, and a one-column Data[1] at column 17.
/// </summary>
public class Report_Wydruk_Koniec_STR_13 : KMPRuntime.Report.TextOutputForm{
	private Wydruk parent;
	public Report_Wydruk_Koniec_STR_13(){}
	public Report_Wydruk_Koniec_STR_13(Wydruk parent){
		this.parent = parent;
	}
	protected override int[] GetSize(){
		return new int[]{ 273,1};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record){
		TextField(3,0,8,1,"... c.d.");
		TextField(12,0,4,1,(string)record.Data[0],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		TextField(17,0,1,1,(string)record.Data[1]);
	}

	/// <summary>
	/// Only the page number is read back, as raw text through the string setter.
	/// </summary>
	public override void Read(){
		parent.parent.parent.v_NR_Strony_wydruku_String = TextRead(12,0,4,1);
	}
}

/// <summary>
/// Short header, six rows. It carries only the title, the symbol and the plant number, then the
/// column-number row framed by two split rules laid out as in the full header.
/// </summary>
public class Report_Wydruk_Naglowek_STR_krot_szeroki_12 : KMPRuntime.Report.TextOutputForm{
	private Wydruk parent;
	public Report_Wydruk_Naglowek_STR_krot_szeroki_12(){}
	public Report_Wydruk_Naglowek_STR_krot_szeroki_12(Wydruk parent){
		this.parent = parent;
	}
	protected override int[] GetSize(){
		return new int[]{ 273,6};
	}

	protected override void Generate(KMPRuntime.Report.OutputRecord record){
		TextField(0,0,272,1,(string)record.Data[0]);
		TextField(0,1,9,1,(string)record.Data[1]);
		TextField(0,2,6,1,"Zakład");
		TextField(7,2,3,1,(string)record.Data[2],KMPRuntime.Report.TextOutputForm.HorizontalAlign.Right);
		TextField(0,3,78,1,"|----|------|------------|---|---------------|---------------|---------------|");
		TextField(78,3,81,1,"------------------------------|-------------------------------------------------|");
		TextField(0,4,1,1,"|");
		TextField(3,4,3,1,"1 |");
		TextField(9,4,1,1,"2");
		TextField(12,4,1,1,"|");
		TextField(18,4,1,1,"3");
		TextField(25,4,5,1,"| 4 |");
		TextField(37,4,1,1,"5");
		TextField(45,4,1,1,"|");
		TextField(53,4,1,1,"6");
		TextField(61,4,1,1,"|");
		TextField(69,4,1,1,"7");
		TextField(77,4,1,1,"|");
		TextField(90,4,1,1,"8");
		TextField(108,4,1,1,"|");
		TextField(126,4,1,1,"9");
		TextField(158,4,1,1,"|");
		TextField(0,5,78,1,"|----|------|------------|---|---------------|---------------|---------------|");
		TextField(78,5,81,1,"------------------------------|-------------------------------------------------|");
	}

	public override void Read(){
		parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa = Language.ValStr(TextRead(0,1,9,1), parent.parent.parent.v_Symbol_WYDRUKU.FormatSymbol_wydawnictwa);
		parent.tableROB_Rozkosz.SyZak.SY_zakladu_Z_String = TextRead(7,2,3,1);
	}
}
/// <summary>
/// Prints the report's opening lines. Each line is composed into the shared v_linia and then
/// printed by a newly provided Linia_na_wydruk.
/// </summary>
public class Opcje_wydruku{
	public KMPRuntime.Flow.ExecutionControl executionControl;
	public KMPRuntime.Lang.FieldStack reflect;
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public Wydruk parent;
	public Linia_na_wydruk TaskLinia_na_wydruk;
	public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
	/// <summary>
	/// Holders for the names of the first and last month of the period; RegisterFields registers
	/// them in reflect under names containing spaces.
	/// </summary>
	private RalsaDex.DataNazwa_miesiaca data_v_nazwa_mies_od = new RalsaDex.DataNazwa_miesiaca();
	private RalsaDex.DataNazwa_miesiaca data_v_nazwa_mies_do = new RalsaDex.DataNazwa_miesiaca();
	public Opcje_wydruku(){
		RegisterFields();
	}
	public Opcje_wydruku(Wydruk parentControl){
		parent = parentControl;
		RegisterFields();
	}
	public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mies_od{
		get{
			return data_v_nazwa_mies_od;
		}
	}
	public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_mies_do{
		get{
			return data_v_nazwa_mies_do;
		}
	}
	/// <summary>
	/// Both constructors call this, so reflect and the two month-name registrations exist before
	/// Run.
	/// </summary>
	private void RegisterFields(){
		reflect = new KMPRuntime.Lang.FieldStack(this, false);
		data_v_nazwa_mies_od.Register(reflect, "v-nazwa mies od");
		data_v_nazwa_mies_do.Register(reflect, "v-nazwa mies do");
	}
	/// <summary>
	/// Clears the month-name dirty flags after every row load, whether or not a row was found.
	/// </summary>
	private void ResetDirty(){
		v_nazwa_mies_od.isDirty_Nazwa_miesiaca = false;
		v_nazwa_mies_do.isDirty_Nazwa_miesiaca = false;
	}
	public static Opcje_wydruku Provide(Wydruk parentControl){
		return new Opcje_wydruku(parentControl);
	}
	private void RowInitialize(){
		// The repository supplies a new month-name program for each call, and the field keeps only
		// the latest. Terminate, CloseForm and ProcessKeys reach only that last instance.
		ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?)parent.parent.parent.P_Mc_od.Miesiac, v_nazwa_mies_od.Nazwa_miesiaca, (bool?)true);
			v_nazwa_mies_od.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
		ProgPlusiDaj_nazwe_miesiaca_nr = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run((int?)parent.parent.parent.P_Mc_do.Miesiac, v_nazwa_mies_do.Nazwa_miesiaca, (bool?)true);
			// Only the second call copies P_Numer_miesiaca back into the period's end month; the
			// start month is never changed here.
			parent.parent.parent.P_Mc_do.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			v_nazwa_mies_do.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
		parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku);
		TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
		TaskLinia_na_wydruk.Run();
		// Period line: months formatted with "##", the start year with "#4", the end year with
		// "####", and each trimmed month name in brackets.
		parent.parent.parent.v_linia.Linia_wydruku = "za okres od miesiąca " + Language.Str(parent.parent.parent.P_Mc_od.Miesiac, "##").ToString() + " " + "(" + Strings.STrim(v_nazwa_mies_od.Nazwa_miesiaca) + ")" + " " + Language.Str(parent.parent.parent.P_Rok_od.Rok, "#4").ToString() + "r." + " " + "do " + Language.Str(parent.parent.parent.P_Mc_do.Miesiac, "##").ToString() + " " + "(" + Strings.STrim(v_nazwa_mies_do.Nazwa_miesiaca) + ")" + " " + Language.Str(parent.parent.parent.P_Rok_do.Rok, "####").ToString() + "r.";
		TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
		TaskLinia_na_wydruk.Run();
		// Printed only when the plant range differs from 0–999 or the cost-centre range differs
		// from 0–9999999. Example: plants 5 to 5 with full cost centres gives "Zakład " plus 5 in
		// the #3P0Z0 format. If only cost centres are narrowed, the line starts empty, so it
		// begins with a single space.
		if ((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 || parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)){
			parent.parent.parent.v_linia.Linia_wydruku = "";
			if (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999){
				parent.parent.parent.v_linia.Linia_wydruku = (Convert.ToBoolean(parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? "Zakład " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0").ToString() : "Zakłady od " + Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0").ToString() + " do " + Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0").ToString());
			}
			if (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999){
				// Cost-centre text is joined after the trimmed plant text with one space; equal
				// bounds give the singular wording.
				parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + (Convert.ToBoolean(parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? "Stanowisko kosztow " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0").ToString() : "Stanowiska kosztow od " + Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0").ToString() + " do " + Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0").ToString());
			}
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// KRŚT range line, printed only when the range is narrower than the defaults 0 to 999.
		if ((parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999)){
			parent.parent.parent.v_linia.Linia_wydruku = "";
			parent.parent.parent.v_linia.Linia_wydruku = "KRŚT od " + Language.Str(parent.parent.parent.P_KRST_od, "#3P0Z0").ToString() + " do " + Language.Str(parent.parent.parent.P_KRST_do, "#3P0Z0").ToString();
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// Printed when the trimmed start is not empty or the trimmed end is not "ZZZZZZ". The
		// bounds themselves are inserted untrimmed.
		if ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_Od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_Do.SySlownik), "ZZZZZZ"))){
			parent.parent.parent.v_linia.Linia_wydruku = "Rozdaj majątku od " + parent.parent.parent.P_RoMaj_Od.SySlownik + " do " + parent.parent.parent.P_RoMaj_Do.SySlownik;
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
		// Adds the chosen option, upper-cased and trimmed, when v_Czy_Opcja converts to true.
		if ((Convert.ToBoolean(parent.parent.parent.v_Czy_Opcja))){
			parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
			TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
			TaskLinia_na_wydruk.Run();
		}
	}
	/// <summary>
	/// Pushes its ExecutionControl onto the form stack, loops while RowLoadData succeeds, then
	/// terminates children and pops the control. The body runs at most once, because after the
	/// first load CurrentDataRow is 0 and the next RowLoadData returns false.
	/// </summary>
	public virtual void Run(){
		executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		int RowNumber = 0;
		while (RowLoadData(RowNumber)){
			RowInitialize();
			executionControl.ApplicationEvents();
			RowNumber++;
		}
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
	}
	/// <summary>
	/// Forwards only to the child instances still held in the fields. Earlier Linia_na_wydruk
	/// instances already terminated themselves at the end of their own Run.
	/// </summary>
	public virtual void Terminate(){
		if (TaskLinia_na_wydruk != null){
			TaskLinia_na_wydruk.Terminate();
		}
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null){
			ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
		}
	}
	public virtual void CloseForm(){
		if (TaskLinia_na_wydruk != null){
			TaskLinia_na_wydruk.CloseForm();
		}
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null){
			ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
		}
	}
	/// <summary>
	/// If a row was already loaded (CurrentDataRow not -1), it returns false at once, because
	/// RowChanged is always true. Otherwise it loads row RowNumber, records it and resets dirty
	/// flags. Keys are disabled during the load and re-enabled on every exit path.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber){
		var RowLoadData = false;
		executionControl.DisableKeys = true;
		var RowChanged = true;
		if (executionControl.CurrentDataRow != -1){
			if (RowChanged){
				executionControl.DisableKeys = false;
				return false;
			}
		}
		RowLoadData = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		if (RowLoadData){
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	/// <summary>
	/// There is no data source, so every load attempt succeeds; the single pass of Run depends on
	/// the CurrentDataRow check.
	/// </summary>
	private bool DataInitialize(int RowNumber){
		return true;
	}
	/// <summary>
	/// Passes the key flag to the current children and always reports the key as not handled.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack){
		if (TaskLinia_na_wydruk != null){
			TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
		}
		if (ProgPlusiDaj_nazwe_miesiaca_nr != null){
			ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
		}
		return false;
	}
}
/// <summary>
/// Prints whatever is currently in the shared v_linia as one centred report line.
/// </summary>
public class Linia_na_wydruk{
	/// <summary>
	/// Format for converting P_Szeroki to and from text.
	/// </summary>
	const string format_P_Szeroki = "X";
	public KMPRuntime.Flow.ExecutionControl executionControl;
	public KMPRuntime.Lang.FieldStack reflect;
	public bool field_P_Szeroki;
	public bool isDirty_P_Szeroki;
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public Opcje_wydruku parent;
	public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
	private EventHandler handlerUpdate_P_Szeroki;
	public Linia_na_wydruk(){
		RegisterFields();
	}
	public Linia_na_wydruk(Opcje_wydruku parentControl){
		parent = parentControl;
		RegisterFields();
	}
	public virtual string FormatP_Szeroki{
		get{
			return format_P_Szeroki;
		}
	}
	/// <summary>
	/// Sets the dirty flag and raises eventUpdate_P_Szeroki only when the value actually changes;
	/// assigning the same value does nothing.
	/// </summary>
	public virtual bool P_Szeroki{
		get{
			return field_P_Szeroki;
		}
		set{
			if (field_P_Szeroki != value){
				field_P_Szeroki = value;
				isDirty_P_Szeroki = true;
				if (handlerUpdate_P_Szeroki != null){
					handlerUpdate_P_Szeroki(this, null);
				}
			}
		}
	}
	/// <summary>
	/// Parsing uses ValBool with the "X" format and a default of false.
	/// </summary>
	public virtual string P_Szeroki_String{
		get{
			return Language.Str(P_Szeroki, format_P_Szeroki) as string;
		}
		set{
			P_Szeroki = Language.ValBool(value, format_P_Szeroki, null, false);
		}
	}
	/// <summary>
	/// The add and remove accessors are synchronized, so concurrent subscriptions do not lose
	/// handlers.
	/// </summary>
	public event EventHandler eventUpdate_P_Szeroki{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add{
			handlerUpdate_P_Szeroki += value;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove{
			handlerUpdate_P_Szeroki -= value;
		}
	}
	private void RegisterFields(){
		reflect = new KMPRuntime.Lang.FieldStack(this, false);
		// Registers a getter, a setter that goes through the property (and so flags dirty and
		// raises the event), a raw setter that bypasses both, and a dirty-flag getter.
		reflect.Register("P Szeroki", null, typeof(bool), () =>{ return P_Szeroki; }, (object val) =>{ P_Szeroki = (bool)val; }, (object val) =>{ field_P_Szeroki = (bool) val; }, () =>{ return isDirty_P_Szeroki; });
	}
	private void ResetDirty(){
		isDirty_P_Szeroki = false;
	}
	public static Linia_na_wydruk Provide(Opcje_wydruku parentControl){
		return new Linia_na_wydruk(parentControl);
	}
	private void RowInitialize(){
		ProgPlusCentruj_tekst_PROC = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
		// Centres the shared line to P_szerokosc_wydruku columns. Each line gets a new instance
		// whose P_Szeroki is still false, so the flag passed in is false unless set in between.
		ProgPlusCentruj_tekst_PROC.Run(parent.parent.parent.parent.v_linia.Linia_wydruku, (int?)parent.parent.parent.parent.P_szerokosc_wydruku, (bool?)P_Szeroki);
		parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
		// The centring program's wide-print result is stored back, which can mark the field dirty
		// and raise its update event.
		P_Szeroki = ProgPlusCentruj_tekst_PROC.PAR_Szeroki_Wydruk;
		// Appends one record to the line form. Its only data item is the centred line run through
		// a long X mask, and the two other arrays are empty.
		parent.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusAnal_rozdz_kosztow_amortyz_W_Linia), new object[] {Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[]{}, new object[] {});
		// Counts printed lines on the shared ancestor; it is incremented once for every line
		// appended above.
		parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1;
	}
	/// <summary>
	/// Same single-pass pattern as Opcje_wydruku.Run, so each provided instance prints exactly one
	/// line when its first load succeeds.
	/// </summary>
	public virtual void Run(){
		executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
		KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
		int RowNumber = 0;
		while (RowLoadData(RowNumber)){
			RowInitialize();
			executionControl.ApplicationEvents();
			RowNumber++;
		}
		Terminate();
		KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
	}
	/// <summary>
	/// Releases the centring program held from the last RowInitialize, if any.
	/// </summary>
	public virtual void Terminate(){
		if (ProgPlusCentruj_tekst_PROC != null){
			ProgPlusCentruj_tekst_PROC.Terminate();
		}
	}
	public virtual void CloseForm(){
		if (ProgPlusCentruj_tekst_PROC != null){
			ProgPlusCentruj_tekst_PROC.CloseForm();
		}
	}
	/// <summary>
	/// Same logic as Opcje_wydruku.RowLoadData: the first load succeeds and any later call returns
	/// false.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber){
		var RowLoadData = false;
		executionControl.DisableKeys = true;
		var RowChanged = true;
		if (executionControl.CurrentDataRow != -1){
			if (RowChanged){
				executionControl.DisableKeys = false;
				return false;
			}
		}
		RowLoadData = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		if (RowLoadData){
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	/// <summary>
	/// Always succeeds, because there is no data to load.
	/// </summary>
	private bool DataInitialize(int RowNumber){
		return true;
	}
	/// <summary>
	/// Passes the key flag to the centring program and always returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack){
		if (ProgPlusCentruj_tekst_PROC != null){
			ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
		}
		return false;
	}
}
}
