/*
 * Prints the header block of the comparison report. It reads one inventory header row, picks the
 * report date and writes the option lines. RowInitialize fills the shared v_linia field three
 * parent levels up before each line, then runs a new Linia_na_wydruk, which processes and appends
 * it. Parameters left at their full default range produce no line. DataInitialize binds year,
 * month and starting inventory field into the query on TableNagInw that InitDatabase prepares. Run
 * must call InitDatabase before the row loop, otherwise DataSource3tableNagInw is null and the
 * table fields keep their prior values.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using Attr = KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W
{
    public class Opcje_wydruku
{
  public ExecutionControl executionControl;
  public FieldStack reflect;
  public bool isDirty_v_pic_1;
  public bool isDirty_v_pic_2;
  [KMPRuntime.Attribute.ParentProgram(false, true)]
  public Wydruk parent;
  private const string format_v_pic_1 = "XXXXXXXXXXXXXXXXXXXX";
  private const string format_v_pic_2 = "XXXXXXXXXXXXXXXXXXXX";
  private DataEngine DataSource3tableNagInw;
  public TableNagInw tableNagInwLink3 = new TableNagInw();
  public string field_v_pic_1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
  public string field_v_pic_2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
  private DataData data_v_data = new DataData();
  public Linia_na_wydruk TaskLinia_na_wydruk;
  public IPlusiPicture_PROC ProgPlusiPicture_PROC;
  public Opcje_wydruku()
  {
    RegisterFields();
  }
  public Opcje_wydruku(Wydruk parentControl)
  {
    parent = parentControl;
    RegisterFields();
  }
  public virtual string Formatv_pic_1
  {
    get
    {
      return "XXXXXXXXXXXXXXXXXXXX";
    }
  }
  public virtual string v_pic_1
  {
    get
    {
      return field_v_pic_1;
    }
    set
    {
      // The incoming value is normalized with the picture before comparing, so values that
      // normalize equal neither mark the field dirty nor raise eventUpdate_v_pic_1.
      if (field_v_pic_1 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
      {
        field_v_pic_1 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
        isDirty_v_pic_1 = true;
        if (eventUpdate_v_pic_1 != null)
          eventUpdate_v_pic_1(this, null);
      }
    }
  }
  public virtual string Formatv_pic_2
  {
    get
    {
      return "XXXXXXXXXXXXXXXXXXXX";
    }
  }
  public virtual string v_pic_2
  {
    get
    {
      return field_v_pic_2;
    }
    set
    {
      // Same rule as v_pic_1: the dirty flag and eventUpdate_v_pic_2 change only when the
      // normalized value differs.
      if (field_v_pic_2 != Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX"))
      {
        field_v_pic_2 = Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXX");
        isDirty_v_pic_2 = true;
        if (eventUpdate_v_pic_2 != null)
          eventUpdate_v_pic_2(this, null);
      }
    }
  }
  public virtual DataData v_data
  {
    get
    {
      return data_v_data;
    }
  }
  public event EventHandler eventUpdate_v_pic_1;
  public event EventHandler eventUpdate_v_pic_2;
  private void RegisterFields()
  {
    reflect = new FieldStack(this, false);
    // Each registration gives FieldStack a getter, a setter through the property (normalize, dirty
    // flag, event), a raw setter writing the backing field directly, and a dirty-flag reader.
    reflect.Register("v-pic 1", null, typeof(string), delegate{return v_pic_1 ; }, delegate(object val){v_pic_1 = (string)val; return ; }, delegate(object val){field_v_pic_1 = (string)val; return ; }, delegate{return isDirty_v_pic_1 ; });
    reflect.Register("v-pic 2", null, typeof(string), delegate{return v_pic_2 ; }, delegate(object val){v_pic_2 = (string)val; return ; }, delegate(object val){field_v_pic_2 = (string)val; return ; }, delegate{return isDirty_v_pic_2 ; });
    tableNagInwLink3.RegisterRok(reflect);
    tableNagInwLink3.RegisterMies(reflect);
    tableNagInwLink3.RegisterSyPoSpis(reflect);
    tableNagInwLink3.RegisterDzSpisu(reflect);
    data_v_data.Register(reflect, "v-data");
  }
  /// <summary>
  /// Clears every flag set through the properties and registered table fields, so dirty state
  /// reflects only changes made after a row load.
  /// </summary>
  private void ResetDirty()
  {
    isDirty_v_pic_1 = false;
    isDirty_v_pic_2 = false;
    v_data.isDirty_Data = false;
    tableNagInwLink3.ResetDirty();
  }
  public static Opcje_wydruku Provide(Wydruk parentControl)
  {
    return new Opcje_wydruku(parentControl);
  }
  private void RowInitialize()
  {
    // The spis date from the header row wins. If the row is missing or has no date (DateTime tick
    // 0), the date is built as the first day of the chosen month and year, parsed as DD.MM.YYYY,
    // and passed to Dates.EndOfMonth.
    v_data.Data = tableNagInwLink3.DzSpisu != new DateTime(0L) ? tableNagInwLink3.DzSpisu : 
      Dates.EndOfMonth(Language.DVal("01."+Language.Str(parent.parent.parent.P_mc.Miesiac,"#2")+"."+Language.Str(parent.parent.parent.P_rok.Rok,"#4"),"DD.MM.YYYY"));
    parent.parent.parent.v_linia.Linia_wydruku = "Zestawienie porównawcze stanów księgowych i spisanych wg spisu z natury na dzień "+Dates.DateToString(v_data.Data,"DD.MM.YYYY");
    // A new Linia_na_wydruk is provided for every printed line. The field keeps only the latest
    // one, which Terminate, CloseForm and ProcessKeys reach.
    TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
    TaskLinia_na_wydruk.Run();
    
    // The title is copied after Run because the line task replaces v_linia with its processed
    // text, so the title holds that version and not the raw sentence.
    parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = parent.parent.parent.v_linia.Linia_wydruku;
    
    parent.parent.parent.v_linia.Linia_wydruku = parent.parent.parent.P_Tylko_roznice ?"Pozycje wskazujące różnice":"Wszystkie pozycje";
    TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
    TaskLinia_na_wydruk.Run();
    
    // Only the key value "1" counts as typical ordering. Any other P_Klucz, including blank,
    // prints the nonstandard ordering text.
    parent.parent.parent.v_linia.Linia_wydruku = Strings.StrEquals(parent.parent.parent.P_Klucz,"1")?"Uporządkowanie typowe":"Uporządkowanie nietypowe";
    TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
    TaskLinia_na_wydruk.Run();
    
    // The defaults are an inventory field range of "" to "ZZZZZZ" and sheet numbers 0 to 999. The
    // line is printed only when at least one of these four bounds differs from its default.
    if   (
       ! Strings.StrEquals(Strings.STrim(parent.parent.parent.P_PoleSpis_od.SySlownik),"") ||
       ! Strings.StrEquals(Strings.STrim(parent.parent.parent.P_PoleSpis_do.SySlownik),"ZZZZZZ") ||
       parent.parent.parent.P_NrDalrafen_od != 0 ||
       parent.parent.parent.P_NrDalrafen_do != 999)
    {
      parent.parent.parent.v_linia.Linia_wydruku = "";
      parent.parent.parent.v_linia.Linia_wydruku = (! Strings.StrEquals(Strings.STrim(parent.parent.parent.P_PoleSpis_od.SySlownik),"") || ! Strings.StrEquals(Strings.STrim(parent.parent.parent.P_PoleSpis_do.SySlownik),"ZZZZZZ")) ? (Strings.StrEquals(parent.parent.parent.P_PoleSpis_od.SySlownik, parent.parent.parent.P_PoleSpis_do.SySlownik) ?  "Pole spisowe "+
      parent.parent.parent.P_PoleSpis_od.SySlownik :  "Pola spisowe od "+
      parent.parent.parent.P_PoleSpis_od.SySlownik+" do "+
      parent.parent.parent.P_PoleSpis_do.SySlownik) : "";
      if   (parent.parent.parent.P_NrDalrafen_od != 0 || parent.parent.parent.P_NrDalrafen_do != 999)
      {
        // The sheet part is appended after a trimmed field part and a space. When only sheet
        // numbers are narrowed, the field part is "" and the line begins with that space. Equal
        // bounds such as 3 and 3 give the single-sheet wording; 1 and 5 give the from–to wording.
        parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)+" "+(parent.parent.parent.P_NrDalrafen_od == parent.parent.parent.P_NrDalrafen_do ?"Numer arkusza "+Language.Str(parent.parent.parent.P_NrDalrafen_od,"#3P0Z0") : "Numery arkuszy od "+Language.Str(parent.parent.parent.P_NrDalrafen_od,"#3")+" do "+Language.Str(parent.parent.parent.P_NrDalrafen_do,"#3"));
      }
      TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
      TaskLinia_na_wydruk.Run();
      
    }
    // Plant defaults are 0 to 999 and cost centre defaults are 0 to 9999999. Either pair narrowed
    // prints one combined line, with the plant part first and the cost centre part appended after
    // a space.
    if   (
       parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 ||
       parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999 ||
       parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 ||
       parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
    {
      parent.parent.parent.v_linia.Linia_wydruku = "";
      parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_zakl_od.SY_zakladu_Z != 0 || parent.parent.parent.P_zakl_do.SY_zakladu_Z != 999) ?
        (parent.parent.parent.P_zakl_od.SY_zakladu_Z == parent.parent.parent.P_zakl_do.SY_zakladu_Z ? 
        "Zakład "+
      Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0") :
      "Zakłady od "+
      Language.Str(parent.parent.parent.P_zakl_od.SY_zakladu_Z,"#3P0Z0")+" do "+
      Language.Str(parent.parent.parent.P_zakl_do.SY_zakladu_Z,"#3P0Z0")) : 
      "";
      if   (parent.parent.parent.P_StanKosz_od.Konto_anal_ != 0 || parent.parent.parent.P_StanKosz_do.Konto_anal_ != 9999999)
      {
        parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)+" "+
          (parent.parent.parent.P_StanKosz_od.Konto_anal_ == parent.parent.parent.P_StanKosz_do.Konto_anal_ ?"Stanowisko kosztów "+
          Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_,"#7P0Z0") : 
          "Stanowiska kosztów od "+
          Language.Str(parent.parent.parent.P_StanKosz_od.Konto_anal_,"#7P0Z0")+
          " do "+
          Language.Str(parent.parent.parent.P_StanKosz_do.Konto_anal_,"#7P0Z0"));
      }
      TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
      TaskLinia_na_wydruk.Run();
      
    }
    // Printed only when the materially responsible range is narrowed from 0–9999999. Equal bounds
    // use the singular wording.
    if   (
       parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0 ||
       parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999)
    {
      parent.parent.parent.v_linia.Linia_wydruku = "";
      parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_MatOdp_od.Konto_anal_ != 0 || parent.parent.parent.P_MatOdp_do.Konto_anal_ != 9999999) ?
        (parent.parent.parent.P_MatOdp_od.Konto_anal_ == parent.parent.parent.P_MatOdp_do.Konto_anal_ ? 
        "Materialnie odpowiedzialny "+
      Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_,"#7P0Z0") :
      "Materialnie odpowiedzialni od "+
      Language.Str(parent.parent.parent.P_MatOdp_od.Konto_anal_,"#7P0Z0")+" do "+
      Language.Str(parent.parent.parent.P_MatOdp_do.Konto_anal_,"#7P0Z0")) : 
      "";
      TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
      TaskLinia_na_wydruk.Run();
      
    }
    // The inventory number default upper bound is the trimmed MaxNrInw from tableAMParAmorLink62,
    // not a fixed constant. KRŚT defaults to 0–999.
    if   (
       parent.parent.parent.P_KRST_od != 0 ||
       parent.parent.parent.P_KRST_do != 999 ||
       ! Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks),"") ||
       ! Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks),Strings.STrim(parent.parent.parent.tableAMParAmorLink62.MaxNrInw)))
    {
      parent.parent.parent.v_linia.Linia_wydruku = "";
      parent.parent.parent.v_linia.Linia_wydruku = (parent.parent.parent.P_KRST_od != 0 || parent.parent.parent.P_KRST_do != 999) ?
        (parent.parent.parent.P_KRST_od == parent.parent.parent.P_KRST_do ? 
        "KRŚT "+
      Language.Str(parent.parent.parent.P_KRST_od,"#3P0Z0") :
      "KRŚT od "+
      Language.Str(parent.parent.parent.P_KRST_od,"#3P0Z0")+" do "+
      Language.Str(parent.parent.parent.P_KRST_do,"#3P0Z0")) : 
      "";
      ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
      // The procedure's PAR_VAR and PAR_PIC outputs are copied back to the start index and the
      // shared WzorNrInw pattern. RET_STRING becomes v_pic_1, the text shown for the start number.
      // The second call below does the same for the end number, using the pattern as the first
      // call left it.
      ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_od.S_Indeks,parent.parent.parent.tableAMParAmorLink62.WzorNrInw,v_pic_1);
      parent.parent.parent.P_NrInw_od.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
      parent.parent.parent.tableAMParAmorLink62.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
      v_pic_1 = ProgPlusiPicture_PROC.RET_STRING;
      ProgPlusiPicture_PROC = ClassRepository.Repository.Provide<IPlusiPicture_PROC>(this);
      ProgPlusiPicture_PROC.Run(parent.parent.parent.P_NrInw_do.S_Indeks,parent.parent.parent.tableAMParAmorLink62.WzorNrInw,v_pic_2);
      parent.parent.parent.P_NrInw_do.S_Indeks = ProgPlusiPicture_PROC.PAR_VAR;
      parent.parent.parent.tableAMParAmorLink62.WzorNrInw = ProgPlusiPicture_PROC.PAR_PIC;
      v_pic_2 = ProgPlusiPicture_PROC.RET_STRING;
      // The range is tested again after the picture procedure has written back both index values.
      // Equality of the two indexes, not of the formatted texts, picks the singular wording.
      if   (
         ! Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_od.S_Indeks),"") ||
         ! Strings.StrEquals(Strings.STrim(parent.parent.parent.P_NrInw_do.S_Indeks),Strings.STrim(parent.parent.parent.tableAMParAmorLink62.MaxNrInw)))
      {
        parent.parent.parent.v_linia.Linia_wydruku = Strings.STrim(parent.parent.parent.v_linia.Linia_wydruku)+" "+(Strings.StrEquals(parent.parent.parent.P_NrInw_od.S_Indeks,parent.parent.parent.P_NrInw_do.S_Indeks) ? "Numer inwentarzowy "+
        Strings.STrim(v_pic_1) : 
        "Numery inwentarzowe od "+
        Strings.STrim(v_pic_1)+
        " do "+
        Strings.STrim(v_pic_2));
      }
      TaskLinia_na_wydruk = Linia_na_wydruk.Provide(this);
      TaskLinia_na_wydruk.Run();
      
    }
  }
  private void InitDatabase()
  {
    // The filter uses the Min parameters, so at most the header for one year, month and inventory
    // field is sought. GetKey(1,true) sets the row order, and only row 0 is read later.
    tableNagInwLink3.SetFields("Rok,Mies,SyPoSpis,DzSpisu");
    tableNagInwLink3.CreateTable();
    tableNagInwLink3.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (SyPoSpis = @SyPoSpisMin)");
    tableNagInwLink3.SetOrder(tableNagInwLink3.GetKey(1,true));
    DataSource3tableNagInw = tableNagInwLink3.GetSource();
  }
  public virtual void Run()
  {
    executionControl = new ExecutionControl('M',true,true,true,true);
    FormStack.Stack.Add(executionControl);
    InitDatabase();
    // Each pass computes and prints the header lines and then calls Update when the mode is
    // create, update or delete. Like Linia_na_wydruk, RowLoadData stops the loop after the first
    // recorded row.
    for (int RowNumber = 0;RowLoadData(RowNumber);RowNumber++)
    {
      RowInitialize();
      if   (executionControl.IsCreateMode)
      {
        tableNagInwLink3.Update();
        
      }
      if   (executionControl.IsUpdateMode)
      {
        tableNagInwLink3.Update();
        
      }
      if   (executionControl.IsDeleteMode)
      {
        tableNagInwLink3.Update();
        
      }
      executionControl.ApplicationEvents();
    }
    Terminate();
    FormStack.Stack.Remove(executionControl);
  }
  public virtual void Terminate()
  {
    if   (TaskLinia_na_wydruk != null)
    {
      TaskLinia_na_wydruk.Terminate();
    }
    if   (ProgPlusiPicture_PROC != null)
    {
      ProgPlusiPicture_PROC.Terminate();
    }
  }
  public virtual void CloseForm()
  {
    if   (TaskLinia_na_wydruk != null)
    {
      TaskLinia_na_wydruk.CloseForm();
    }
    if   (ProgPlusiPicture_PROC != null)
    {
      ProgPlusiPicture_PROC.CloseForm();
    }
  }
  public virtual bool RowLoadData(int RowNumber)
  {
    executionControl.DisableKeys = true;
    bool tryLoadRow;
    bool tryLoadPreviousRow = true;
    if   (executionControl.CurrentDataRow != -1)
    {
      if   (tryLoadPreviousRow)
      {
        executionControl.DisableKeys = false;
        return false;
      }
    }
    tryLoadRow = DataInitialize(RowNumber);
    executionControl.CurrentDataRow = RowNumber;
    if   (tryLoadRow)
    {
      // Dirty flags are reset on both the success and failure paths, so a freshly loaded row never
      // starts out marked as changed.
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
    // Identity is cleared before querying so a previous row's identity cannot remain when the new
    // query returns nothing.
    tableNagInwLink3.ResetIdentity();
    if   (DataSource3tableNagInw != null)
    {
      DataSource3tableNagInw.AddQuery("RokMin",tableNagInwLink3.PrepareRok(parent.parent.parent.P_rok.Rok));
      DataSource3tableNagInw.AddQuery("RokMax",tableNagInwLink3.PrepareRok(parent.parent.parent.P_rok.Rok));
      DataSource3tableNagInw.AddQuery("MiesMin",tableNagInwLink3.PrepareMies(parent.parent.parent.P_mc.Miesiac));
      DataSource3tableNagInw.AddQuery("MiesMax",tableNagInwLink3.PrepareMies(parent.parent.parent.P_mc.Miesiac));
      // Both SyPoSpis parameters take the starting inventory field P_PoleSpis_od. The header read
      // belongs to the start of the range, whatever the end bound is.
      DataSource3tableNagInw.AddQuery("SyPoSpisMin",tableNagInwLink3.PrepareSyPoSpis(parent.parent.parent.P_PoleSpis_od.SySlownik));
      DataSource3tableNagInw.AddQuery("SyPoSpisMax",tableNagInwLink3.PrepareSyPoSpis(parent.parent.parent.P_PoleSpis_od.SySlownik));
      DataSource3tableNagInw.ReinitSource();
    }
    if   (DataSource3tableNagInw != null)
    {
      // With no matching header the fields are set to zero, blank and Dates.InitialDate.
      // RowInitialize then takes its date from the DzSpisu check.
      if   (DataSource3tableNagInw.HasRow(0))
      {
        DataRowView tableNagInwLink3_View = DataSource3tableNagInw.ReadRow(0);
        tableNagInwLink3.ReadIdentity(tableNagInwLink3_View);
        tableNagInwLink3.ReadRok(tableNagInwLink3_View);
        tableNagInwLink3.ReadMies(tableNagInwLink3_View);
        tableNagInwLink3.ReadSyPoSpis(tableNagInwLink3_View);
        tableNagInwLink3.ReadDzSpisu(tableNagInwLink3_View);
      }
      else
      {
        tableNagInwLink3.ResetIdentity();
        tableNagInwLink3.Rok.Rok = 0;
        tableNagInwLink3.Mies.Miesiac = 0;
        tableNagInwLink3.SyPoSpis.SySlownik = "";
        tableNagInwLink3.DzSpisu = Dates.InitialDate;
      }
    }
    return true;
  }
  /// <summary>
  /// Keys go to the latest line task and the picture procedure if they exist. The result is false
  /// whatever they do.
  /// </summary>
  public virtual bool ProcessKeys(bool sendKeyBack)
  {
    if   (TaskLinia_na_wydruk != null)
    {
      TaskLinia_na_wydruk.ProcessKeys(sendKeyBack);
    }
    if   (ProgPlusiPicture_PROC != null)
    {
      ProgPlusiPicture_PROC.ProcessKeys(sendKeyBack);
    }
    return false;
  }
}
}
