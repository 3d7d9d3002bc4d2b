/*
 * Builds the header lines of a report from filter ranges held by the object three parent levels
 * up. Each line is written into that object's shared v_linia buffer, and then a new
 * Linia_na_wydruk task is run. A range appears only when it differs from its default bounds, for
 * example 0 to 999 for plants or blank to ZZZZZZ for dictionary codes. When both bounds are equal,
 * a single value is printed instead of a range. Run registers an ExecutionControl on FormStack,
 * drives RowLoadData and RowInitialize, then terminates the child tasks and unregisters.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using RalsaDex;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusDziennik_skrocony_W
{
public class Opcje_wydruku
{
public ExecutionControl executionControl;
public FieldStack reflect;
/// <summary>
/// Holds the month name that RowInitialize copies from the RET_nazwa result of the month-name
/// program; the getter always returns the same instance created at construction.
/// </summary>
public virtual RalsaDex.DataNazwa_miesiaca v_nazwa_miesiaca
{
 get {
  return data_v_nazwa_miesiaca;
 }
}
/// <summary>
/// Set only by the property setters when a stored value actually changes; cleared by ResetDirty and
/// exposed to FieldStack through the dirty-check delegates in RegisterFields.
/// </summary>
public bool isDirty_v_index_pic_1;
public bool isDirty_v_index_pic_2;
private const string format_v_index_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
public virtual string Formatv_index_pic_1
{
 get {
  return "XXXXXXXXXXXXXXXXXXXX";
 }
}
/// <summary>
/// Starts as an empty string passed through Language.ZeroStr with the 20-character picture, so the
/// initial value is produced the same way as every later assignment.
/// </summary>
public string field_v_index_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
public virtual string v_index_pic_1
{
 get {
  return field_v_index_pic_1;
 } set {
  // The comparison uses the ZeroStr-processed value, so an assignment that yields the stored text
  // again leaves the dirty flag unset and raises no event.
  if ((field_v_index_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")))
  {
   field_v_index_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
   isDirty_v_index_pic_1 = true;
   // The update event is raised with null event arguments, and only when at least one handler is
   // attached.
   if (eventUpdate_v_index_pic_1 != null)

   eventUpdate_v_index_pic_1(this, null);
  }
 }
}
private const string format_v_index_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
public virtual string Formatv_index_pic_2
{
 get {
  return "XXXXXXXXXXXXXXXXXXXX";
 }
}
public string field_v_index_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
public virtual string v_index_pic_2
{
 get {
  return field_v_index_pic_2;
 } set {
  // Same change check as v_index_pic_1: the field, its dirty flag and its event are touched only
  // when the processed value differs.
  if ((field_v_index_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX")))
  {
   field_v_index_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
   isDirty_v_index_pic_2 = true;
   if (eventUpdate_v_index_pic_2 != null)

   eventUpdate_v_index_pic_2(this, null);
  }
 }
}
/// <summary>
/// RowInitialize reads everything through parent.parent.parent, so a null parent or any broken link
/// in that chain fails there.
/// </summary>
[ParentProgram(false, true)]

public Wydruk parent;
/// <summary>
/// Each child field keeps only the most recently provided instance; Terminate, CloseForm and
/// ProcessKeys act on that instance alone.
/// </summary>
public ZenteNor.PlusDziennik_skrocony_W.Linia_na_wydruk TaskLinia_na_wydruk;
public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
public IPlusiPicture_PROC ProgPlusiPicture_PROC;
/// <summary>
/// Leaves parent null; RowInitialize needs the constructor that takes a Wydruk.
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

private RalsaDex.DataNazwa_miesiaca data_v_nazwa_miesiaca = new RalsaDex.DataNazwa_miesiaca();
public event EventHandler eventUpdate_v_index_pic_1 = null;
public event EventHandler eventUpdate_v_index_pic_2 = null;
/// <summary>
/// Creates the FieldStack and registers the month-name record and both picture fields under their
/// printable names.
/// </summary>
private void RegisterFields()
{
 reflect = new FieldStack(this, false);
 data_v_nazwa_miesiaca.Register(reflect, "v-nazwa miesiaca");
 // The four delegates give FieldStack a getter, a setter that goes through the property (change
 // check, dirty flag, event), a raw setter that writes the field directly, and the dirty check.
 reflect.Register("v-index pic 1", null, typeof(string), delegate() { return this.v_index_pic_1; }, delegate(object val) { this.v_index_pic_1 = (string)val; }, delegate(object val) { this.field_v_index_pic_1 = (string)val; }, delegate() { return isDirty_v_index_pic_1; });
 reflect.Register("v-index pic 2", null, typeof(string), delegate() { return this.v_index_pic_2; }, delegate(object val) { this.v_index_pic_2 = (string)val; }, delegate(object val) { this.field_v_index_pic_2 = (string)val; }, delegate() { return isDirty_v_index_pic_2; });
 }
/// <summary>
/// Called after every DataInitialize in RowLoadData, whether it succeeded or not, so a row always
/// starts with all three dirty flags cleared.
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
private void RowInitialize()
{
 ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<IPlusiDaj_nazwe_miesiaca_nr>(this);
 // The start month is passed in, and the month-name program's result is taken from RET_nazwa on
 // the next line.
 ProgPlusiDaj_nazwe_miesiaca_nr.Run(parent.parent.parent.P_mc_od.Miesiac, v_nazwa_miesiaca.Nazwa_miesiaca, true);
 // The title line is the trimmed report title followed by " od ", start month, ".", start year, "
 // do ", end month, ".", end year and " r.".
 v_nazwa_miesiaca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca; parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + " od " + Language.Str((double)parent.parent.parent.P_mc_od.Miesiac, "#2") + "." + Language.Str((double)parent.parent.parent.P_rok_od.Rok, "#4") + " do " + Language.Str((double)parent.parent.parent.P_mc_do.Miesiac, "#2") + "." + Language.Str((double)parent.parent.parent.P_rok_do.Rok, "#4") + " r.";
 TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
 // The first line is printed with Run(true); every later line uses the argument-less Run.
 TaskLinia_na_wydruk.Run(true);
 // After printing, the stored title itself now carries the period text, so anything that reads
 // v_TYTUL_WYDRUKU later sees the extended version.
 parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
 // The plant and cost-centre line is printed only when at least one of its four bounds differs
 // from the defaults 0, 999, 0 and 9999999.
 if (((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)) || ((parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0) || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)))
 {
  parent.parent.parent.v_linia.Linia_wydruku = "";
  if (((parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0) || (parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999)))
  {
   // Example: plant bounds 5 and 5 give "Zakład " plus one number; bounds 0 and 12 give "Zakłady
   // od" with both numbers.
   parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z) ? ("Zakład " + Language.Str((double)parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")) : ("Zakłady od " + Language.Str((double)parent.parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0") + " do " + Language.Str((double)parent.parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0"));
  }

  // Cost-centre text is appended to the plant text or the cleared line, after trimming and one
  // separating space.
  if (((parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0) || (parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)))
  {
   parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_) ? ("Stanowisko kosztow " + Language.Str((double)parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0")) : ("Stanowiska kosztow od " + Language.Str((double)parent.parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0") + " do " + Language.Str((double)parent.parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0")));
  }

  // Runs once for the combined plant and cost-centre line, after both parts have been assembled.
  TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
  TaskLinia_na_wydruk.Run();
 }
  // The inventory-number and KRST line is printed when the "from" index is not blank, the "to"
  // index differs from MaxNrInw, or KRST is outside 0 to 999.
  if (((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink83.MaxNrInw)))) || ((parent.parent.parent.P_KRST_od != 0) || (parent.parent.parent.P_KRST_do != 999)))
  {
   parent.parent.parent.v_linia.Linia_wydruku = "";
   if (((parent.parent.parent.P_KRST_od != 0) || (parent.parent.parent.P_KRST_do != 999)))
   {
    parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do) ? ("KRST " + Language.Str((double)parent.parent.parent.P_KRST_od, "#3Z0")) : ("KRST od " + Language.Str((double)parent.parent.parent.P_KRST_od, "#3P0Z0") + " do " + Language.Str((double)parent.parent.parent.P_KRST_do, "#3P0Z0"));
   }

  // Both inventory numbers are formatted with the WzorNrInw picture. The index, the picture and
  // the text go back from PAR_VAR, PAR_PIC and RET_STRING, so P_NrInw_od and WzorNrInw can change
  // here.
  ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
  ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.tableAMParAmorLink83.WzorNrInw, v_index_pic_1);
  parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
  parent.parent.parent.tableAMParAmorLink83.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC; v_index_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
   // The "to" number goes through a new picture-program instance using the picture the first call
   // returned.
   ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
   ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks, parent.parent.parent.tableAMParAmorLink83.WzorNrInw, v_index_pic_2);
   parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
   parent.parent.parent.tableAMParAmorLink83.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC; v_index_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
   // The inventory range is checked again after formatting, so a block entered only for KRST
   // prints the KRST text alone.
   if (((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.parent.tableAMParAmorLink83.MaxNrInw))))) {
    // Whether one number or a range is shown depends on the untrimmed indexes being equal; the
    // printed text comes from the formatted v_index_pic values.
    parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks, parent.parent.parent.P_NrInw_do.S_Indeks)) ? ("Nr inw. " + Strings.STrim(v_index_pic_1)) : ("Nr inw od " + Strings.STrim(v_index_pic_1) + " do " + Strings.STrim(v_index_pic_2)));
   }

   TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
   TaskLinia_na_wydruk.Run();
  }

  // The asset-kind line is printed only when its range differs from blank to ZZZZZZ; it replaces
  // v_linia outright rather than appending to it.
  if (((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))))
  {
   if (((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik), "ZZZZZZ"))))
   {
    parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_RoMaj_od.SySlownik, parent.parent.parent.P_RoMaj_do.SySlownik)) ? ("Rodzaj majątku " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik)) : ("Rodzaj majątku od " + Strings.STrim(parent.parent.parent.P_RoMaj_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RoMaj_do.SySlownik));
   }

    TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
    TaskLinia_na_wydruk.Run();
   }

   // One shared line for SSGW, activity kind and type. It is entered when any of the three ranges
   // is not blank to ZZZZZZ.
   if ((((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ"))) || ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")))) || ((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ"))))
   {
    parent.parent.parent.v_linia.Linia_wydruku = "";
    if (((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik), "ZZZZZZ")))) {
     parent.parent.parent.v_linia.Linia_wydruku = (Strings.StrEquals(parent.parent.parent.P_SSGW_od.SySlownik, parent.parent.parent.P_SSGW_do.SySlownik)) ? ("SSGW " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik)) : ("SSGW od " + Strings.STrim(parent.parent.parent.P_SSGW_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_SSGW_do.SySlownik));
    }

    if (((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik), "ZZZZZZ")))) {
     // Appending trims the text built so far and adds one space before this part, just as the
     // cost-centre text is joined.
     parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_RodzDz_od.SySlownik, parent.parent.parent.P_RodzDz_do.SySlownik)) ? ("Rodzaj działalności " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik)) : ("Rodzaj działalności od " + Strings.STrim(parent.parent.parent.P_RodzDz_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_RodzDz_do.SySlownik)));
    }

    if (((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik), "")) || (!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik), "ZZZZZZ")))) {
     parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku) + " " + ((Strings.StrEquals(parent.parent.parent.P_Typ_od.SySlownik, parent.parent.parent.P_Typ_do.SySlownik)) ? ("Typ " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik)) : ("Typ od " + Strings.STrim(parent.parent.parent.P_Typ_od.SySlownik) + " do " + Strings.STrim(parent.parent.parent.P_Typ_do.SySlownik)));
    }

    TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
    TaskLinia_na_wydruk.Run();
   }

   // This line is always printed, even when it is empty. Example: full income and partial disposal
   // selected, shifts not: "Przychody: całkowite, Rozchody: częściowe, ".
   parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_MilaroCal.Tak_Nie_P || parent.parent.parent.P_MilaroCz.Tak_Nie_P) ? ("Przychody: " + ((parent.parent.parent.P_MilaroCal.Tak_Nie_P) ? "całkowite, " : "") + ((parent.parent.parent.P_MilaroCz.Tak_Nie_P) ? "częściowe, " : "")) : "") + ((parent.parent.parent.P_RozCal.Tak_Nie_P || parent.parent.parent.P_RozCz.Tak_Nie_P) ? ("Rozchody: " + ((parent.parent.parent.P_RozCal.Tak_Nie_P) ? "całkowite, " : "") + ((parent.parent.parent.P_RozCz.Tak_Nie_P) ? "częściowe, " : "")) : "") + ((parent.parent.parent.P_Przes.Tak_Nie_P) ? "Przesunięcia" : "");
   TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
   TaskLinia_na_wydruk.Run();
   // Unlike the line above, this one is printed only when it is non-blank after trimming; with
   // only the second flag set it begins with a space.
   parent.parent.parent.v_linia.Linia_wydruku = ((parent.parent.parent.P_Odpisy.Tak_Nie_P) ? "Zmiany odpisu" : "") + ((parent.parent.parent.P_Pozostale_spec_.Tak_Nie_P) ? " Pozostałe dokumenty specjalne" : "");
   if (!Strings.StrEquals(Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku), ""))
   {
    TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
    TaskLinia_na_wydruk.Run();
   }

   // The document line is printed when the symbol range is not blank to ZZZ or the number range is
   // not 0 to 999999. The upper symbol is compared untrimmed.
   if (((!Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SyDok_Od.SY_dokumentu_Z), "")) || (!Strings.StrEquals(parent.parent.parent.P_SyDok_Do.SY_dokumentu_Z, "ZZZ"))) || ((parent.parent.parent.P_NrDok_Od.NR_dokumentu != 0) || (parent.parent.parent.P_NrDok_Do.NR_dokumentu != 999999)))
   {
    string symbole;
    // An unrestricted symbol range contributes nothing, so with only numbers filtered the line
    // starts with a single space.
    if (Strings.StrEquals(Strings.STrim(parent.parent.parent.P_SyDok_Od.SY_dokumentu_Z), "") && Strings.StrEquals(parent.parent.parent.P_SyDok_Do.SY_dokumentu_Z, "ZZZ")) symbole = "";
    else symbole = "Symbole dokumentów od " + parent.parent.parent.P_SyDok_Od.SY_dokumentu_Z + " do " + parent.parent.parent.P_SyDok_Do.SY_dokumentu_Z + ",";

    parent.parent.parent.v_linia.Linia_wydruku = symbole + " " + ((parent.parent.parent.P_NrDok_Od.NR_dokumentu != 0 || parent.parent.parent.P_NrDok_Do.NR_dokumentu != 999999) ? ("Numery dokumentów od " + Language.Str((double)parent.parent.parent.P_NrDok_Od.NR_dokumentu, "#6") + " do " + Language.Str((double)parent.parent.parent.P_NrDok_Do.NR_dokumentu, "#6")) : "");
    TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
    TaskLinia_na_wydruk.Run();
   }

   // The commissioning-date range is always printed in DD.MM.YYYY form, with no default check.
   parent.parent.parent.v_linia.Linia_wydruku = "Dzień przyjęcia do eksploatacji od " + Dates.DateToString(parent.parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") + " do " + Dates.DateToString(parent.parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
   TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
   TaskLinia_na_wydruk.Run();
   // The option line is added only when v_Czy_Opcja is set, showing the chosen option trimmed and
   // in upper case.
   if (parent.parent.parent.v_Czy_Opcja)
   {
    parent.parent.parent.v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.parent.v_wybr_Opcja.ToUpper());
    TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
    TaskLinia_na_wydruk.Run();
   }
  }

 /// <summary>
 /// Entry point. The ExecutionControl stays on FormStack for the whole loop and is removed only
 /// after Terminate has closed the child tasks.
 /// </summary>
 public virtual void Run()
 {
  executionControl = new ExecutionControl('M', true, true, true, true);
  FormStack.Stack.Add(executionControl);
  // The loop ends on the first false from RowLoadData. With CurrentDataRow starting at -1, row 0
  // is loaded, and the next call returns false because it is now 0.
  for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
  {
   RowInitialize();
   executionControl.ApplicationEvents();
  }

  Terminate();
  FormStack.Stack.Remove(executionControl);
 }

  /// <summary>
  /// Terminates only the child instances still held in the fields; null fields are skipped.
  /// </summary>
  public virtual void Terminate()
  {
   if (TaskLinia_na_wydruk != null) TaskLinia_na_wydruk.Terminate();
   if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
   if (ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.Terminate();
  }

  /// <summary>
  /// Forwards CloseForm to each child that was created, in the same order as Terminate.
  /// </summary>
  public virtual void CloseForm()
  {
   if (TaskLinia_na_wydruk != null) TaskLinia_na_wydruk.CloseForm();
   if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
   if (ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.CloseForm();
  }

  /// <summary>
  /// Keys are disabled while a row loads and re-enabled on every return path.
  /// </summary>
  public virtual bool RowLoadData(int RowNumber)
  {
   executionControl.DisableKeys = true;
   bool rtnValue;
   // break_xfor is true, so any call made after a row number has been recorded (CurrentDataRow not
   // -1) ends the loop at once.
   bool break_xfor = true; if (executionControl.CurrentDataRow != -1) {
    if (break_xfor)
    {
     executionControl.DisableKeys = false;
     return false;
    }
   }

   // CurrentDataRow is updated before checking the result, so a later call stops the loop even
   // when this row failed to initialize.
   rtnValue = DataInitialize(RowNumber);
   executionControl.CurrentDataRow = RowNumber;
   if (rtnValue)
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

  /// <summary>
  /// Has no data to read and reports success for any row number.
  /// </summary>
  private bool DataInitialize(int RowNumber)
  {
   return true;
  }

  /// <summary>
  /// Passes the key flag to every existing child and always reports false, whatever the children
  /// return.
  /// </summary>
  public virtual bool ProcessKeys(bool sendKeyBack)
  {
   if (TaskLinia_na_wydruk != null) TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
   if (ProgPlusiDaj_nazwe_miesiaca_nr != null) ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
   if (ProgPlusiPicture_PROC != null) ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
   return false;
  }
}
}
