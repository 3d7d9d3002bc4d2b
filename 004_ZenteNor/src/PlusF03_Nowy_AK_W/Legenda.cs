/*
 * Builds a legend that lists a report's active selection criteria. For each criterion whose
 * from/to range differs from its default full range, it appends one text line to the parent's
 * IODrukarkaEkranPlik, after a header entry. Either constructor registers the fields in a
 * FieldStack. Run then configures eight single-row lookup tables (InitDatabase) and makes one load
 * pass: RowLoadData calls DataInitialize, which fetches the name rows matching each "from" value,
 * and then RowInitialize composes the lines. Every line is built in the shared
 * v_linia.Linia_wydruku before it is appended, so each line overwrites the previous one, and the
 * lookups must finish before the lines are composed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusF03_Nowy_AK_W
{
  /// <summary>
  /// Holds one lookup table object per dictionary, plus the selection values owned by
  /// parent.parent, and turns them into report lines; it keeps no totals and writes no rows back
  /// apart from the table Update calls in Run.
  /// </summary>
  public class Legenda
  {
    /// <summary>
    /// Replaced with a new instance on each Run; its CurrentDataRow decides whether RowLoadData
    /// loads at all, and its mode flags choose which Update block runs.
    /// </summary>
    public ExecutionControl executionControl;
    /// <summary>
    /// Built by RegisterFields in both constructors, so every instance has the same registered
    /// names before Run is called.
    /// </summary>
    public FieldStack reflect;
    /// <summary>
    /// Each TableX field holds the current lookup row for one dictionary, and the DataEngine beside
    /// it is its query source. A source stays null until InitDatabase runs, and DataInitialize
    /// skips any table whose source is null, which leaves that table's values untouched.
    /// </summary>
    public TableAMSZakl tableAMSZaklLink5 = new TableAMSZakl();
    private DataEngine DataSource5tableAMSZakl;
      public TableAMStanKosz tableAMStanKoszLink11 = new TableAMStanKosz();
      private DataEngine DataSource11tableAMStanKosz;
        public TableAMSKRST tableAMSKRSTLink18 = new TableAMSKRST();
        private DataEngine DataSource18tableAMSKRST;
          public TableAMGrupRoMa tableAMGrupRoMaLink25 = new TableAMGrupRoMa();
          private DataEngine DataSource25tableAMGrupRoMa;
            public TableAMRoMaj tableAMRoMajLink31 = new TableAMRoMaj();
            private DataEngine DataSource31tableAMRoMaj;
              public TableAMSSGW tableAMSSGWLink37 = new TableAMSSGW();
              private DataEngine DataSource37tableAMSSGW;
                public TableAMRodzDz tableAMRodzDzLink43 = new TableAMRodzDz();
                private DataEngine DataSource43tableAMRodzDz;
                  public TableAMSTyp tableAMSTypLink49 = new TableAMSTyp();
                  private DataEngine DataSource49tableAMSTyp;
              
          
      
      
      [ParentProgram(false, true)]
    public ZenteNor.PlusF03_Nowy_AK_W.Selekcja parent;
    /// <summary>
    /// Registers the fields without a parent; used where the parent is assigned afterwards.
    /// </summary>
    public Legenda()
    {
      RegisterFields();
    }
    /// <summary>
    /// Stores the selection form first, then registers the fields; the order matters only for code
    /// that might read parent during registration.
    /// </summary>
    public Legenda(ZenteNor.PlusF03_Nowy_AK_W.Selekcja parentControl)
    {
      parent = parentControl;
      RegisterFields();
    }
    /// <summary>
    /// Scratch record whose Linia_wydruku holds the text of the line being composed; RowInitialize
    /// overwrites it before each Append, and ResetDirty clears its dirty flag.
    /// </summary>
    private RalsaDex.DataLinia_wydruku data_v_linia = new RalsaDex.DataLinia_wydruku();
    public virtual RalsaDex.DataLinia_wydruku v_linia
    {
      get
      {
        return data_v_linia;
      }

    }
    /// <summary>
    /// Picture used by Language.ZeroStr to normalise every value stored in v_pic_Od.
    /// </summary>
    private const string format_v_pic_Od = "XXXXXXXXXXXX";
public virtual string Formatv_pic_Od
{
	get
	{
		return format_v_pic_Od;
	}
}
/// <summary>
/// Starts as the empty string normalised with the same picture, so the initial value already has
/// the form the setter would store.
/// </summary>
public string field_v_pic_Od = Language.ZeroStr("", format_v_pic_Od);

/// <summary>
/// Set by the property setter when the stored value changes and cleared by ResetDirty after each
/// load; the fourth delegate in RegisterFields reports it.
/// </summary>
public bool isDirty_v_pic_Od;
public virtual string v_pic_Od
{
	get
	{
		return field_v_pic_Od;
	}
	// Compares the normalised value, not the raw one. Assigning a value that normalises to what is
	// already stored changes nothing, sets no dirty flag and raises no event, so setting the same
	// text twice notifies only once.
	set
	{
		if (field_v_pic_Od != Language.ZeroStr(value, format_v_pic_Od))
		{
			field_v_pic_Od = Language.ZeroStr(value, format_v_pic_Od);
			isDirty_v_pic_Od = true;
			if (handlerUpdate_v_pic_Od != null)
			{
				// Subscribers receive this object as sender and null as EventArgs, so handlers
				// must not read the argument.
				handlerUpdate_v_pic_Od(this, null);
			}
		}
	}
}
/// <summary>
/// Custom accessors keep the delegate in a private field, so only the setter above can raise it.
/// </summary>
public event EventHandler eventUpdate_v_pic_Od
{
	add
	{
		handlerUpdate_v_pic_Od += value;
	}
	remove
	{
		handlerUpdate_v_pic_Od -= value;
	}
}
private EventHandler handlerUpdate_v_pic_Od;
/// <summary>
/// The "Do" (upper bound) picture and field below mirror the "Od" pair exactly: same normalisation,
/// dirty flag and change event.
/// </summary>
private const string format_v_pic_Do = "XXXXXXXXXXXX";
public virtual string Formatv_pic_Do
{
	get
	{
		return format_v_pic_Do;
	}
}
public string field_v_pic_Do = Language.ZeroStr("", format_v_pic_Do);

public bool isDirty_v_pic_Do;
public virtual string v_pic_Do
{
	get
	{
		return field_v_pic_Do;
	}
	// Same rule as v_pic_Od: the normalised value is compared, and only a real change sets
	// isDirty_v_pic_Do and calls handlerUpdate_v_pic_Do.
	set
	{
		if (field_v_pic_Do != Language.ZeroStr(value, format_v_pic_Do))
		{
			field_v_pic_Do = Language.ZeroStr(value, format_v_pic_Do);
			isDirty_v_pic_Do = true;
			if (handlerUpdate_v_pic_Do != null)
			{
				handlerUpdate_v_pic_Do(this, null);
			}
		}
	}
}
public event EventHandler eventUpdate_v_pic_Do
{
	add
	{
		handlerUpdate_v_pic_Do += value;
	}
	remove
	{
		handlerUpdate_v_pic_Do -= value;
	}
}
private EventHandler handlerUpdate_v_pic_Do;

    /// <summary>
    /// Creates the FieldStack and registers, by display name, the line record, the two picture
    /// strings and the key and name columns of all eight lookup tables; both constructors call it,
    /// so names are registered once per instance.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      data_v_linia.Register(reflect, "v-linia");
      // The four delegates are: read through the property; write through the property, which
      // normalises, marks dirty and raises the event; write the raw field, which skips
      // normalisation, the dirty flag and the event; and read the dirty flag.
      reflect.Register("v-pic Od", null, typeof(String),
        delegate() { return v_pic_Od; },
        delegate(Object val) { v_pic_Od = (string)val; },
        delegate(Object val) { field_v_pic_Od = (string)val; },
        delegate() { return isDirty_v_pic_Od; }
      );
      reflect.Register("v-pic Do", null, typeof(String),
        delegate() { return v_pic_Do; },
        delegate(Object val) { v_pic_Do = (string)val; },
        delegate(Object val) { field_v_pic_Do = (string)val; },
        delegate() { return isDirty_v_pic_Do; }
      );
      // Each table registers its own columns, Rok plus the key and name columns that
      // DataInitialize reads and RowInitialize prints.
      tableAMSZaklLink5.RegisterRok(reflect);
      tableAMSZaklLink5.RegisterSyZak(reflect);
      tableAMSZaklLink5.RegisterNaZak(reflect);
      tableAMStanKoszLink11.RegisterRok(reflect);
      tableAMStanKoszLink11.RegisterSyZak(reflect);
      tableAMStanKoszLink11.RegisterSyStan(reflect);
      tableAMStanKoszLink11.RegisterNaStan(reflect);
      tableAMSKRSTLink18.RegisterRok(reflect);
      tableAMSKRSTLink18.RegisterKRST(reflect);
      tableAMSKRSTLink18.RegisterNazwa1(reflect);
      tableAMSKRSTLink18.RegisterNazwa2(reflect);
      tableAMGrupRoMaLink25.RegisterRok(reflect);
      tableAMGrupRoMaLink25.RegisterSyGrRoMaj(reflect);
      tableAMGrupRoMaLink25.RegisterNaGrRoMaj(reflect);
      tableAMRoMajLink31.RegisterRok(reflect);
      tableAMRoMajLink31.RegisterSyRoMaj(reflect);
      tableAMRoMajLink31.RegisterNaRoMaj(reflect);
      tableAMSSGWLink37.RegisterRok(reflect);
      tableAMSSGWLink37.RegisterSyGoWy(reflect);
      tableAMSSGWLink37.RegisterNaGoWy(reflect);
      tableAMRodzDzLink43.RegisterRok(reflect);
      tableAMRodzDzLink43.RegisterSyRoDz(reflect);
      tableAMRodzDzLink43.RegisterNaRoDz(reflect);
      tableAMSTypLink49.RegisterRok(reflect);
      tableAMSTypLink49.RegisterSyTyp(reflect);
      tableAMSTypLink49.RegisterNaTyp(reflect);
      
      
    }
    /// <summary>
    /// Clears the dirty flags of the line record, both pictures and all eight tables; RowLoadData
    /// calls it on both result paths, so after a load nothing counts as changed by the user.
    /// </summary>
    private void ResetDirty()
    {
      v_linia.isDirty_Linia_wydruku = false;
      isDirty_v_pic_Od = false;
      isDirty_v_pic_Do = false;
      tableAMSZaklLink5.ResetDirty();
      tableAMStanKoszLink11.ResetDirty();
      tableAMSKRSTLink18.ResetDirty();
      tableAMGrupRoMaLink25.ResetDirty();
      tableAMRoMajLink31.ResetDirty();
      tableAMSSGWLink37.ResetDirty();
      tableAMRodzDzLink43.ResetDirty();
      tableAMSTypLink49.ResetDirty();
      
    }
    /// <summary>
    /// Static factory that returns a fresh instance bound to the given selection form, with fields
    /// already registered.
    /// </summary>
    public static Legenda Provide(ZenteNor.PlusF03_Nowy_AK_W.Selekcja parentControl)
    {
      return new Legenda(parentControl);
    }
    /// <summary>
    /// Appends the header entry, then one line per criterion whose range is narrowed, then a fixed
    /// line, then an optional option line. Each block tests the from/to pair against its default
    /// extremes; if either end differs it prints a single-value text when both ends match and a
    /// range text otherwise. The single-value texts take names from the lookup tables, which
    /// DataInitialize loaded using the "from" value, so the name always belongs to the printed
    /// code.
    /// </summary>
    private void RowInitialize()
    {
      // Header entry goes first, with three empty argument arrays, so it precedes every criterion
      // line.
      parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Legenda_2), new object[0], new object[0], new object[0]);
      // Default plant range is 0..999. With 0 and 999 the block is skipped; with from = to = 5 it
      // prints the single-plant text plus NaZak; with 5 and 9 it prints the range text with no
      // name.
      if (parent.parent.P_zakl_od.SY_zakladu_Z != (decimal) 0 ||
          parent.parent.P_zakl_do.SY_zakladu_Z != (decimal) 999)
      {
        v_linia.Linia_wydruku = parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.P_zakl_do.SY_zakladu_Z ?
"Zakład "+Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")+" "+Strings.STrim(tableAMSZaklLink5.NaZak) : "Zakłady od "+Language.Str(parent.parent.P_zakl_od.SY_zakladu_Z, "#3P0Z0")+" do "+Language.Str(parent.parent.P_zakl_do.SY_zakladu_Z, "#3P0Z0");
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // Same pattern for the cost position range, whose default is 0..9999999; NaStan came from a
      // lookup keyed by both the plant "from" value and the position "from" value.
      if (parent.parent.P_StanKosz_od.Konto_anal_ != (decimal) 0 ||
          parent.parent.P_StanKosz_do.Konto_anal_ != (decimal) 9999999)
      {
        v_linia.Linia_wydruku = parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.P_StanKosz_do.Konto_anal_ ?
"Stanowisko kosztów "+Language.Str(parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0")+" "+Strings.STrim(tableAMStanKoszLink11.NaStan) : "Stanowiska kosztów od "+Language.Str(parent.parent.P_StanKosz_od.Konto_anal_, "#7P0Z0")+" do "+Language.Str(parent.parent.P_StanKosz_do.Konto_anal_, "#7P0Z0");
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // The condition inside is inverted compared with the other blocks: unequal ends give the
      // range text, and equal ends give the single-value text with Nazwa1 and Nazwa2 joined
      // directly after trimming.
      if (parent.parent.P_KRST_od != (decimal) 0 || parent.parent.P_KRST_do != (decimal) 999)
      {
        v_linia.Linia_wydruku = parent.parent.P_KRST_od != parent.parent.P_KRST_do ?
"KRŚT od "+Language.Str(parent.parent.P_KRST_od, "#3P0Z0")+" do "+Language.Str(parent.parent.P_KRST_do, "#3P0Z0") : "KRŚT "+Language.Str(parent.parent.P_KRST_od, "#3P0Z0")+" "+Strings.STrim(tableAMSKRSTLink18.Nazwa1)+Strings.STrim(tableAMSKRSTLink18.Nazwa2);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // Default inventory number range runs from an empty index up to MaxNrInw of
      // tableAMParAmorLink77, both compared after trimming; any other pair prints a line.
      if (!Strings.StrEquals(Strings.STrim(parent.parent.P_NrInw_od.S_Indeks), "") || !Strings.StrEquals(Strings.STrim(parent.parent.P_NrInw_do.S_Indeks), Strings.STrim(parent.parent.tableAMParAmorLink77.MaxNrInw)))
      {
        // A procedure object is taken from ClassRepository and run with the index, the number
        // pattern and the current picture. Its PAR_VAR, PAR_PIC and RET_STRING outputs are then
        // copied back into those three places, so the index and pattern can change, and v_pic_Od
        // receives the formatted number. The second call replaces ProgPlusiPicture_PROC, so
        // Terminate, CloseForm and ProcessKeys reach only the later instance.
        ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this); ProgPlusiPicture_PROC.Run(parent.parent.P_NrInw_od.S_Indeks, parent.parent.tableAMParAmorLink77.WzorNrInw, v_pic_Od);parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR; parent.parent.tableAMParAmorLink77.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC; v_pic_Od = ProgPlusiPicture_PROC.RET_STRING;
        ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this); ProgPlusiPicture_PROC.Run(parent.parent.P_NrInw_do.S_Indeks, parent.parent.tableAMParAmorLink77.WzorNrInw, v_pic_Do);parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR; parent.parent.tableAMParAmorLink77.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC; v_pic_Do = ProgPlusiPicture_PROC.RET_STRING;
        // Compares the untrimmed indexes as they are after both procedure calls, but prints the
        // trimmed formatted pictures.
        v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.P_NrInw_od.S_Indeks, parent.parent.P_NrInw_do.S_Indeks) ?
"Numer inwentarzowy "+Strings.STrim(v_pic_Od) : "Numery inwentarzowe od "+Strings.STrim(v_pic_Od)+" do "+Strings.STrim(v_pic_Do);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // Group, kind, economic-use and activity-type ranges share one rule: the default is an empty
      // code up to "ZZZZZZ", and the single-value text appends the name looked up with the "from"
      // code.
      if (!Strings.StrEquals(Strings.STrim(parent.parent.P_GrMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.P_GrMaj_do.SySlownik), Strings.STrim("ZZZZZZ")))
      {
        v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.P_GrMaj_od.SySlownik, parent.parent.P_GrMaj_do.SySlownik) ?
"Grupa majątku "+Strings.STrim(parent.parent.P_GrMaj_od.SySlownik)+" "+Strings.STrim(tableAMGrupRoMaLink25.NaGrRoMaj) : "Grupa majątku od "+Strings.STrim(parent.parent.P_GrMaj_od.SySlownik)+" do "+Strings.STrim(parent.parent.P_GrMaj_do.SySlownik);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if (!Strings.StrEquals(Strings.STrim(parent.parent.P_RoMaj_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.P_RoMaj_do.SySlownik), Strings.STrim("ZZZZZZ")))
      {
        v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.P_RoMaj_od.SySlownik, parent.parent.P_RoMaj_do.SySlownik) ?
"Rodzaj majątku "+Strings.STrim(parent.parent.P_RoMaj_od.SySlownik)+" "+Strings.STrim(tableAMRoMajLink31.NaRoMaj) : "Rodzaj majątku od "+Strings.STrim(parent.parent.P_RoMaj_od.SySlownik)+" do "+Strings.STrim(parent.parent.P_RoMaj_do.SySlownik);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if (!Strings.StrEquals(Strings.STrim(parent.parent.P_SSGW_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.P_SSGW_do.SySlownik), Strings.STrim("ZZZZZZ")))
      {
        v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.P_SSGW_od.SySlownik, parent.parent.P_SSGW_do.SySlownik) ?
"Sposób gospodarczego wykorzystania "+Strings.STrim(parent.parent.P_SSGW_od.SySlownik)+" "+Strings.STrim(tableAMSSGWLink37.NaGoWy) : "Sposób gospodarczego wykorzystania od "+Strings.STrim(parent.parent.P_SSGW_od.SySlownik)+" do "+Strings.STrim(parent.parent.P_SSGW_do.SySlownik);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if (!Strings.StrEquals(Strings.STrim(parent.parent.P_RodzDz_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.P_RodzDz_do.SySlownik), Strings.STrim("ZZZZZZ")))
      {
        v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.P_RodzDz_od.SySlownik, parent.parent.P_RodzDz_do.SySlownik) ?
"Rodzaj działalności "+Strings.STrim(parent.parent.P_RodzDz_od.SySlownik)+" "+Strings.STrim(tableAMRodzDzLink43.NaRoDz) : "Rodzaj działalności od "+Strings.STrim(parent.parent.P_RodzDz_od.SySlownik)+" do "+Strings.STrim(parent.parent.P_RodzDz_do.SySlownik);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      if (!Strings.StrEquals(Strings.STrim(parent.parent.P_Typ_od.SySlownik), "") || !Strings.StrEquals(Strings.STrim(parent.parent.P_Typ_do.SySlownik), Strings.STrim("ZZZZZZ")))
      {
        v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.P_Typ_od.SySlownik, parent.parent.P_Typ_do.SySlownik) ?
"Typ "+Strings.STrim(parent.parent.P_Typ_od.SySlownik)+" "+Strings.STrim(tableAMSTypLink49.NaTyp) : "Typ od "+Strings.STrim(parent.parent.P_Typ_od.SySlownik)+" do "+Strings.STrim(parent.parent.P_Typ_do.SySlownik);
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // new DateTime(0L) is DateTime.MinValue and the upper default is the logged user's date, so
      // changing either end prints a line. With both ends on the same day, only that one date is
      // shown.
      if (parent.parent.P_DzEkspl_od.Data != new DateTime(0L) || parent.parent.P_DzEkspl_do.Data != KMPRuntime.Auth.Users.LoggedUserDate)
      {
        v_linia.Linia_wydruku = parent.parent.P_DzEkspl_od.Data == parent.parent.P_DzEkspl_do.Data ?
"Dzień przyjęcia do ekploatacji "+Dates.DateToString(parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY") : "Dzień przyjęcia do eksploatacji od "+Dates.DateToString(parent.parent.P_DzEkspl_od.Data, "DD.MM.YYYY")+" do "+Dates.DateToString(parent.parent.P_DzEkspl_do.Data, "DD.MM.YYYY");
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
      // Appended whether or not any criterion line was printed, after all of them and before the
      // option line.
      v_linia.Linia_wydruku = Language.ToOldChar(12);
      parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      // The option line is printed only when parent.parent.v_Czy_Opcja is set, with the trimmed
      // option name upper-cased.
      if (parent.parent.v_Czy_Opcja)
      {
        v_linia.Linia_wydruku = "z uwzglednieniem opcji " + Strings.STrim(parent.parent.v_wybr_Opcja.ToUpper());
        parent.IODrukarkaEkranPlik.Append(typeof(Report_Legenda_Linia), new object[] { Language.Str(v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
      }
    }
    /// <summary>
    /// Report objects for the header and the line layouts; Run creates them before loading and sets
    /// them to null after Terminate, so they exist only during one Run.
    /// </summary>
    private Report_Legenda_Legenda_2 textDataLegenda_Legenda_2;
    private Report_Legenda_Linia textDataLegenda_Linia;
    /// <summary>
    /// Configures each lookup table the same way: column list, table creation, a WHERE filter with
    /// named parameters, ordering by key 1, then fetching the DataEngine. It has to run before
    /// DataInitialize, which skips any table whose source is still null.
    /// </summary>
    private void InitDatabase()
    {
      
      // The filter uses only the @...Min parameters, so each query asks for the one row whose year
      // and code equal the values DataInitialize supplies.
      tableAMSZaklLink5.SetFields("Rok,SyZak,NaZak");
      tableAMSZaklLink5.CreateTable();
      tableAMSZaklLink5.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
      tableAMSZaklLink5.SetOrder(tableAMSZaklLink5.GetKey(1, true));
      DataSource5tableAMSZakl = tableAMSZaklLink5.GetSource();
      tableAMStanKoszLink11.SetFields("Rok,SyZak,SyStan,NaStan");
      tableAMStanKoszLink11.CreateTable();
      // The cost position lookup is keyed by year, plant and position together, so its name
      // depends on both "from" values.
      tableAMStanKoszLink11.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
      tableAMStanKoszLink11.SetOrder(tableAMStanKoszLink11.GetKey(1, true));
      DataSource11tableAMStanKosz = tableAMStanKoszLink11.GetSource();
      tableAMSKRSTLink18.SetFields("Rok,KRST,Nazwa1,Nazwa2");
      tableAMSKRSTLink18.CreateTable();
      tableAMSKRSTLink18.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
      tableAMSKRSTLink18.SetOrder(tableAMSKRSTLink18.GetKey(1, true));
      DataSource18tableAMSKRST = tableAMSKRSTLink18.GetSource();
      tableAMGrupRoMaLink25.SetFields("Rok,SyGrRoMaj,NaGrRoMaj");
      tableAMGrupRoMaLink25.CreateTable();
      tableAMGrupRoMaLink25.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin)");
      tableAMGrupRoMaLink25.SetOrder(tableAMGrupRoMaLink25.GetKey(1, true));
      DataSource25tableAMGrupRoMa = tableAMGrupRoMaLink25.GetSource();
      tableAMRoMajLink31.SetFields("Rok,SyRoMaj,NaRoMaj");
      tableAMRoMajLink31.CreateTable();
      tableAMRoMajLink31.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj = @SyRoMajMin)");
      tableAMRoMajLink31.SetOrder(tableAMRoMajLink31.GetKey(1, true));
      DataSource31tableAMRoMaj = tableAMRoMajLink31.GetSource();
      tableAMSSGWLink37.SetFields("Rok,SyGoWy,NaGoWy");
      tableAMSSGWLink37.CreateTable();
      tableAMSSGWLink37.SetWhereFilter("(Rok = @RokMin) AND (SyGoWy = @SyGoWyMin)");
      tableAMSSGWLink37.SetOrder(tableAMSSGWLink37.GetKey(1, true));
      DataSource37tableAMSSGW = tableAMSSGWLink37.GetSource();
      tableAMRodzDzLink43.SetFields("Rok,SyRoDz,NaRoDz");
      tableAMRodzDzLink43.CreateTable();
      tableAMRodzDzLink43.SetWhereFilter("(Rok = @RokMin) AND (SyRoDz = @SyRoDzMin)");
      tableAMRodzDzLink43.SetOrder(tableAMRodzDzLink43.GetKey(1, true));
      DataSource43tableAMRodzDz = tableAMRodzDzLink43.GetSource();
      tableAMSTypLink49.SetFields("Rok,SyTyp,NaTyp");
      tableAMSTypLink49.CreateTable();
      tableAMSTypLink49.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
      tableAMSTypLink49.SetOrder(tableAMSTypLink49.GetKey(1, true));
      DataSource49tableAMSTyp = tableAMSTypLink49.GetSource();
    }
      /// <summary>
      /// Stays null until RowInitialize reaches the inventory number block; the null checks in
      /// Terminate, CloseForm and ProcessKeys cover runs where that block was skipped.
      /// </summary>
      public ZenteNor.AllPrograms.IPlusiPicture_PROC ProgPlusiPicture_PROC;    
    /// <summary>
    /// Pushes a new ExecutionControl on FormStack, creates the report objects, configures the
    /// tables, runs the load loop, then terminates and removes the control. While the control is on
    /// the stack, other code can reach this run through FormStack.
    /// </summary>
    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      textDataLegenda_Legenda_2 = new Report_Legenda_Legenda_2(this);
      textDataLegenda_Linia = new Report_Legenda_Linia(this);
      FormStack.Stack.Add(executionControl);
      InitDatabase();
      // The body runs at most once: the first RowLoadData sets CurrentDataRow to 0, and any later
      // call sees a value other than -1 and returns false.
      for (int rowNumber = 0; RowLoadData(rowNumber); rowNumber++)
      {
        RowInitialize();
        // The create, update and delete blocks call the same eight Update methods; if several
        // modes are set, each table is updated once per set mode.
        if (executionControl.IsCreateMode)
        {
          tableAMSZaklLink5.Update();
          tableAMStanKoszLink11.Update();
          tableAMSKRSTLink18.Update();
          tableAMGrupRoMaLink25.Update();
          tableAMRoMajLink31.Update();
          tableAMSSGWLink37.Update();
          tableAMRodzDzLink43.Update();
          tableAMSTypLink49.Update();
        
        }
        if (executionControl.IsUpdateMode)
        {
          tableAMSZaklLink5.Update();
          tableAMStanKoszLink11.Update();
          tableAMSKRSTLink18.Update();
          tableAMGrupRoMaLink25.Update();
          tableAMRoMajLink31.Update();
          tableAMSSGWLink37.Update();
          tableAMRodzDzLink43.Update();
          tableAMSTypLink49.Update();
        
        }
        if (executionControl.IsDeleteMode)
        {
          tableAMSZaklLink5.Update();
          tableAMStanKoszLink11.Update();
          tableAMSKRSTLink18.Update();
          tableAMGrupRoMaLink25.Update();
          tableAMRoMajLink31.Update();
          tableAMSSGWLink37.Update();
          tableAMRodzDzLink43.Update();
          tableAMSTypLink49.Update();
        
        }
        // Lets the execution control handle application events after each pass.
        executionControl.ApplicationEvents();
      }
      // Nested procedures are terminated before this control leaves FormStack.
      Terminate();
      FormStack.Stack.Remove(executionControl);
      textDataLegenda_Legenda_2 = null;
      textDataLegenda_Linia = null;
    }
    /// <summary>
    /// Passes termination on to the picture procedure if one was created; nothing else is released
    /// here.
    /// </summary>
    public virtual void Terminate()
    {
        if (ProgPlusiPicture_PROC != null)
        {
          ProgPlusiPicture_PROC.Terminate();
        }
    }
    /// <summary>
    /// Passes a close request on to the picture procedure, when one exists.
    /// </summary>
    public virtual void CloseForm()
    {
        if (ProgPlusiPicture_PROC != null)
        {
          ProgPlusiPicture_PROC.CloseForm();
        }
    }
    /// <summary>
    /// Blocks keys while loading and re-enables them on every return path. A load runs only when
    /// CurrentDataRow is -1; afterwards CurrentDataRow holds RowNumber, and dirty flags are cleared
    /// whatever the result.
    /// </summary>
    public virtual Boolean RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      Boolean Result;
      Boolean RowLoaded;
      RowLoaded =  true;
      // RowLoaded is set to true just above, so this reduces to a check that a row was already
      // loaded.
      if (executionControl.CurrentDataRow != -1)
      {
        if (RowLoaded)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // DataInitialize returns true on every path, so a call that gets this far returns true.
      Result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (Result)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    /// <summary>
    /// Refreshes the eight lookup tables for the current criteria. For each one it clears the
    /// identity, binds the year and the "from" code as both Min and Max parameters, re-queries, and
    /// then reads row 0 or resets the table to zero or empty values; it returns true whatever was
    /// found.
    /// </summary>
    private Boolean DataInitialize(int RowNumber)
    {
      tableAMSZaklLink5.ResetIdentity();
      tableAMStanKoszLink11.ResetIdentity();
      tableAMSKRSTLink18.ResetIdentity();
      tableAMGrupRoMaLink25.ResetIdentity();
      tableAMRoMajLink31.ResetIdentity();
      tableAMSSGWLink37.ResetIdentity();
      tableAMRodzDzLink43.ResetIdentity();
      tableAMSTypLink49.ResetIdentity();
      if (DataSource5tableAMSZakl != null)
      {
        // Min and Max both receive the "from" plant, so with a range of 5..9 the lookup still
        // returns plant 5; RowInitialize prints the name only when both ends are equal.
        DataSource5tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink5.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource5tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink5.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource5tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink5.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
        DataSource5tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink5.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
        DataSource5tableAMSZakl.ReinitSource();
      }
      if (DataSource5tableAMSZakl != null)
      {
        // When no row matches, the numbers go to 0 and the name to "", so a single-value legend
        // line shows the code with an empty name.
        if (DataSource5tableAMSZakl.HasRow(0))
        {
          DataRowView row = DataSource5tableAMSZakl.ReadRow(0);
          tableAMSZaklLink5.ReadIdentity(row);
          tableAMSZaklLink5.ReadRok(row);
          tableAMSZaklLink5.ReadSyZak(row);
          tableAMSZaklLink5.ReadNaZak(row);
        
        }
        else
        {
          tableAMSZaklLink5.ResetIdentity();
          tableAMSZaklLink5.Rok = 0;
          tableAMSZaklLink5.SyZak = 0;
          tableAMSZaklLink5.NaZak = "";
        }
      }
      if (DataSource11tableAMStanKosz != null)
      {
        DataSource11tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink11.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource11tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink11.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource11tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink11.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
        DataSource11tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink11.PrepareSyZak(parent.parent.P_zakl_od.SY_zakladu_Z));
        DataSource11tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink11.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
        DataSource11tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink11.PrepareSyStan(parent.parent.P_StanKosz_od.Konto_anal_));
        DataSource11tableAMStanKosz.ReinitSource();
      }
      if (DataSource11tableAMStanKosz != null)
      {
        if (DataSource11tableAMStanKosz.HasRow(0))
        {
          DataRowView row = DataSource11tableAMStanKosz.ReadRow(0);
          tableAMStanKoszLink11.ReadIdentity(row);
          tableAMStanKoszLink11.ReadRok(row);
          tableAMStanKoszLink11.ReadSyZak(row);
          tableAMStanKoszLink11.ReadSyStan(row);
          tableAMStanKoszLink11.ReadNaStan(row);
        
        }
        else
        {
          tableAMStanKoszLink11.ResetIdentity();
          tableAMStanKoszLink11.Rok = 0;
          tableAMStanKoszLink11.SyZak = 0;
          tableAMStanKoszLink11.SyStan = 0;
          tableAMStanKoszLink11.NaStan = "";
        }
      }
      // The lookup is keyed by the P_KRST_od value itself, not by a field of a selection record.
      if (DataSource18tableAMSKRST != null)
      {
        DataSource18tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink18.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource18tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink18.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource18tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink18.PrepareKRST(parent.parent.P_KRST_od));
        DataSource18tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink18.PrepareKRST(parent.parent.P_KRST_od));
        DataSource18tableAMSKRST.ReinitSource();
      }
      if (DataSource18tableAMSKRST != null)
      {
        if (DataSource18tableAMSKRST.HasRow(0))
        {
          DataRowView row = DataSource18tableAMSKRST.ReadRow(0);
          tableAMSKRSTLink18.ReadIdentity(row);
          tableAMSKRSTLink18.ReadRok(row);
          tableAMSKRSTLink18.ReadKRST(row);
          tableAMSKRSTLink18.ReadNazwa1(row);
          tableAMSKRSTLink18.ReadNazwa2(row);
        
        }
        else
        {
          tableAMSKRSTLink18.ResetIdentity();
          tableAMSKRSTLink18.Rok = 0;
          tableAMSKRSTLink18.KRST = 0;
          tableAMSKRSTLink18.Nazwa1 = "";
          tableAMSKRSTLink18.Nazwa2 = "";
        }
      }
      // The four dictionary lookups below bind string codes taken from SySlownik, and their reset
      // values are empty strings rather than 0.
      if (DataSource25tableAMGrupRoMa != null)
      {
        DataSource25tableAMGrupRoMa.AddQuery("RokMin", tableAMGrupRoMaLink25.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource25tableAMGrupRoMa.AddQuery("RokMax", tableAMGrupRoMaLink25.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource25tableAMGrupRoMa.AddQuery("SyGrRoMajMin", tableAMGrupRoMaLink25.PrepareSyGrRoMaj(parent.parent.P_GrMaj_od.SySlownik));
        DataSource25tableAMGrupRoMa.AddQuery("SyGrRoMajMax", tableAMGrupRoMaLink25.PrepareSyGrRoMaj(parent.parent.P_GrMaj_od.SySlownik));
        DataSource25tableAMGrupRoMa.ReinitSource();
      }
      if (DataSource25tableAMGrupRoMa != null)
      {
        if (DataSource25tableAMGrupRoMa.HasRow(0))
        {
          DataRowView row = DataSource25tableAMGrupRoMa.ReadRow(0);
          tableAMGrupRoMaLink25.ReadIdentity(row);
          tableAMGrupRoMaLink25.ReadRok(row);
          tableAMGrupRoMaLink25.ReadSyGrRoMaj(row);
          tableAMGrupRoMaLink25.ReadNaGrRoMaj(row);
        
        }
        else
        {
          tableAMGrupRoMaLink25.ResetIdentity();
          tableAMGrupRoMaLink25.Rok = 0;
          tableAMGrupRoMaLink25.SyGrRoMaj = "";
          tableAMGrupRoMaLink25.NaGrRoMaj = "";
        }
      }
      if (DataSource31tableAMRoMaj != null)
      {
        DataSource31tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink31.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource31tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink31.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource31tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink31.PrepareSyRoMaj(parent.parent.P_RoMaj_od.SySlownik));
        DataSource31tableAMRoMaj.AddQuery("SyRoMajMax", tableAMRoMajLink31.PrepareSyRoMaj(parent.parent.P_RoMaj_od.SySlownik));
        DataSource31tableAMRoMaj.ReinitSource();
      }
      if (DataSource31tableAMRoMaj != null)
      {
        if (DataSource31tableAMRoMaj.HasRow(0))
        {
          DataRowView row = DataSource31tableAMRoMaj.ReadRow(0);
          tableAMRoMajLink31.ReadIdentity(row);
          tableAMRoMajLink31.ReadRok(row);
          tableAMRoMajLink31.ReadSyRoMaj(row);
          tableAMRoMajLink31.ReadNaRoMaj(row);
        
        }
        else
        {
          tableAMRoMajLink31.ResetIdentity();
          tableAMRoMajLink31.Rok = 0;
          tableAMRoMajLink31.SyRoMaj = "";
          tableAMRoMajLink31.NaRoMaj = "";
        }
      }
      if (DataSource37tableAMSSGW != null)
      {
        DataSource37tableAMSSGW.AddQuery("RokMin", tableAMSSGWLink37.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource37tableAMSSGW.AddQuery("RokMax", tableAMSSGWLink37.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource37tableAMSSGW.AddQuery("SyGoWyMin", tableAMSSGWLink37.PrepareSyGoWy(parent.parent.P_SSGW_od.SySlownik));
        DataSource37tableAMSSGW.AddQuery("SyGoWyMax", tableAMSSGWLink37.PrepareSyGoWy(parent.parent.P_SSGW_od.SySlownik));
        DataSource37tableAMSSGW.ReinitSource();
      }
      if (DataSource37tableAMSSGW != null)
      {
        if (DataSource37tableAMSSGW.HasRow(0))
        {
          DataRowView row = DataSource37tableAMSSGW.ReadRow(0);
          tableAMSSGWLink37.ReadIdentity(row);
          tableAMSSGWLink37.ReadRok(row);
          tableAMSSGWLink37.ReadSyGoWy(row);
          tableAMSSGWLink37.ReadNaGoWy(row);
        
        }
        else
        {
          tableAMSSGWLink37.ResetIdentity();
          tableAMSSGWLink37.Rok = 0;
          tableAMSSGWLink37.SyGoWy = "";
          tableAMSSGWLink37.NaGoWy = "";
        }
      }
      if (DataSource43tableAMRodzDz != null)
      {
        DataSource43tableAMRodzDz.AddQuery("RokMin", tableAMRodzDzLink43.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource43tableAMRodzDz.AddQuery("RokMax", tableAMRodzDzLink43.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource43tableAMRodzDz.AddQuery("SyRoDzMin", tableAMRodzDzLink43.PrepareSyRoDz(parent.parent.P_RodzDz_od.SySlownik));
        DataSource43tableAMRodzDz.AddQuery("SyRoDzMax", tableAMRodzDzLink43.PrepareSyRoDz(parent.parent.P_RodzDz_od.SySlownik));
        DataSource43tableAMRodzDz.ReinitSource();
      }
      if (DataSource43tableAMRodzDz != null)
      {
        if (DataSource43tableAMRodzDz.HasRow(0))
        {
          DataRowView row = DataSource43tableAMRodzDz.ReadRow(0);
          tableAMRodzDzLink43.ReadIdentity(row);
          tableAMRodzDzLink43.ReadRok(row);
          tableAMRodzDzLink43.ReadSyRoDz(row);
          tableAMRodzDzLink43.ReadNaRoDz(row);
        
        }
        else
        {
          tableAMRodzDzLink43.ResetIdentity();
          tableAMRodzDzLink43.Rok = 0;
          tableAMRodzDzLink43.SyRoDz = "";
          tableAMRodzDzLink43.NaRoDz = "";
        }
      }
      if (DataSource49tableAMSTyp != null)
      {
        DataSource49tableAMSTyp.AddQuery("RokMin", tableAMSTypLink49.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource49tableAMSTyp.AddQuery("RokMax", tableAMSTypLink49.PrepareRok(parent.parent.v0_rok.Rok));
        DataSource49tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink49.PrepareSyTyp(parent.parent.P_Typ_od.SySlownik));
        DataSource49tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink49.PrepareSyTyp(parent.parent.P_Typ_od.SySlownik));
        DataSource49tableAMSTyp.ReinitSource();
      }
      if (DataSource49tableAMSTyp != null)
      {
        if (DataSource49tableAMSTyp.HasRow(0))
        {
          DataRowView row = DataSource49tableAMSTyp.ReadRow(0);
          tableAMSTypLink49.ReadIdentity(row);
          tableAMSTypLink49.ReadRok(row);
          tableAMSTypLink49.ReadSyTyp(row);
          tableAMSTypLink49.ReadNaTyp(row);
        
        }
        else
        {
          tableAMSTypLink49.ResetIdentity();
          tableAMSTypLink49.Rok = 0;
          tableAMSTypLink49.SyTyp = "";
          tableAMSTypLink49.NaTyp = "";
        }
      }
      // Missing rows and null sources are not failures, so the load always counts as successful.
      return true;
    }
    /// <summary>
    /// Forwards key handling to the picture procedure when one exists, ignores its result, and
    /// always returns false.
    /// </summary>
    public virtual Boolean ProcessKeys(Boolean sendKeyBack)
    {
        if (ProgPlusiPicture_PROC != null)
        {
          ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
        }
      return false;
    }
  }
}
