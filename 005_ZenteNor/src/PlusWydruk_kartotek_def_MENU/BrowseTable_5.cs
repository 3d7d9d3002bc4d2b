/*
 * Shows a scrollable list of records from a data engine supplied by the parent Browse task,
 * through a fixed window of row controls, and mirrors one flag and four key-caption strings of
 * that task as properties with dirty flags and change events. InitializeTable rebuilds the data
 * source and filter when needed, registers the record buffer's columns and the local properties in
 * a FieldStack, and hands Range, Locate, SetupRowsPosition, DataInitialize and InitializeRow to a
 * TableHandler as callbacks. Scrollbar, mouse wheel and navigation methods all move
 * DataScroll.Value and then call SetupRowsPosition, which recomputes the visible window, marks the
 * selected row, asks the parent task to load that record and refreshes row contents.
 * DataInitialize fills the shared tableWydrKart buffer, either blank in create mode for row 0 or
 * from a data row. ResetData and ViewRefresh reload the mirrored values from the parent and force
 * the source and filter to be rebuilt.
 */
namespace ZenteNor.PlusWydruk_kartotek_def_MENU
{
	public class BrowseTable_5: System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Picture returned by Formatv_sa_rekordy; the string property passes its own literal "X"
		/// rather than this constant.
		/// </summary>
		private const string format_v_sa_rekordy="X";
		//---------------------------------------------------
  public bool field_v_sa_rekordy;
  public virtual string Formatv_sa_rekordy
  {
   get
   {
    return format_v_sa_rekordy;
   }
  }
  [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual bool v_sa_rekordy
  {
   get
   {
    return field_v_sa_rekordy;
   }
   set
   {
    // Only a real change sets the dirty flag and raises the event, so assigning the current value
    // again notifies nobody.
    if (field_v_sa_rekordy != value)
    {
     field_v_sa_rekordy = value;
     isDirty_v_sa_rekordy=true;
     if (eventUpdate_v_sa_rekordy != null)
     {
      // The event is raised with null EventArgs, so handlers must not use their second argument.
      eventUpdate_v_sa_rekordy(this, null);
     }
    }
   }
  }
  [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual string  v_sa_rekordy_String
  {
   get
   {
    // Formats the flag as text through the runtime with picture "X".
    return KMPRuntime.Lang.Language.Str(v_sa_rekordy,"X");
   }
   set
   {
    // The parsed result goes through the v_sa_rekordy setter, so the dirty flag and event follow
    // only when the parsed value differs.
    v_sa_rekordy = KMPRuntime.Lang.Language.ValBool(   value,
         "X",
         null,  //picture
         false
);
   }
  }
  public bool isDirty_v_sa_rekordy;
  public event System.EventHandler eventUpdate_v_sa_rekordy;
		//---------------------------------------------------
		private const string format_KL_F3_Usun="XXXXXXXXXXX";
		//---------------------------------------------------
  public string field_KL_F3_Usun=KMPRuntime.Lang.Language.ZeroStr("",format_KL_F3_Usun);
  public virtual string FormatKL_F3_Usun
  {
   get
   {
    return format_KL_F3_Usun;
   }
  }
  [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual string KL_F3_Usun
  {
   get
   {
    return field_KL_F3_Usun;
   }
   set
   {
    // The incoming value is normalized with the picture before comparing, so two inputs that
    // normalize to the same string count as no change; ZeroStr runs twice, once for the test and
    // once for the stored value.
    if (field_KL_F3_Usun != KMPRuntime.Lang.Language.ZeroStr(value,format_KL_F3_Usun))
    {
     field_KL_F3_Usun = KMPRuntime.Lang.Language.ZeroStr(value,format_KL_F3_Usun);
     isDirty_KL_F3_Usun=true;
     if (eventUpdate_KL_F3_Usun != null)
     {
      eventUpdate_KL_F3_Usun(this, null);
     }
    }
   }
  }
  public bool isDirty_KL_F3_Usun;
  public event System.EventHandler eventUpdate_KL_F3_Usun;
		//---------------------------------------------------
		private const string format_KL_F4_Dopisz="XXXXXXXXXXX";
		//---------------------------------------------------
  public string field_KL_F4_Dopisz=KMPRuntime.Lang.Language.ZeroStr("",format_KL_F4_Dopisz);
  public virtual string FormatKL_F4_Dopisz
  {
   get
   {
    return format_KL_F4_Dopisz;
   }
  }
  [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual string KL_F4_Dopisz
  {
   get
   {
    return field_KL_F4_Dopisz;
   }
   set
   {
    if (field_KL_F4_Dopisz != KMPRuntime.Lang.Language.ZeroStr(value,format_KL_F4_Dopisz))
    {
     field_KL_F4_Dopisz = KMPRuntime.Lang.Language.ZeroStr(value,format_KL_F4_Dopisz);
     isDirty_KL_F4_Dopisz=true;
     if (eventUpdate_KL_F4_Dopisz != null)
     {
      eventUpdate_KL_F4_Dopisz(this, null);
     }
    }
   }
  }
  public bool isDirty_KL_F4_Dopisz;
  public event System.EventHandler eventUpdate_KL_F4_Dopisz;
		//---------------------------------------------------
		private const string format_KL_F5_Mod="XXXXXXXXXXX";
		//---------------------------------------------------
  public string field_KL_F5_Mod=KMPRuntime.Lang.Language.ZeroStr("",format_KL_F5_Mod);
  public virtual string FormatKL_F5_Mod
  {
   get
   {
    return format_KL_F5_Mod;
   }
  }
  [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual string KL_F5_Mod
  {
   get
   {
    return field_KL_F5_Mod;
   }
   set
   {
    if (field_KL_F5_Mod != KMPRuntime.Lang.Language.ZeroStr(value,format_KL_F5_Mod))
    {
     field_KL_F5_Mod = KMPRuntime.Lang.Language.ZeroStr(value,format_KL_F5_Mod);
     isDirty_KL_F5_Mod=true;
     if (eventUpdate_KL_F5_Mod != null)
     {
      eventUpdate_KL_F5_Mod(this, null);
     }
    }
   }
  }
  public bool isDirty_KL_F5_Mod;
  public event System.EventHandler eventUpdate_KL_F5_Mod;
		//---------------------------------------------------
		private const string format_KL_TAB_Oper_Wszyst_="XXXXXXXXXXX";
		//---------------------------------------------------
  public string field_KL_TAB_Oper_Wszyst_=KMPRuntime.Lang.Language.ZeroStr("",format_KL_TAB_Oper_Wszyst_);
  public virtual string FormatKL_TAB_Oper_Wszyst_
  {
   get
   {
    return format_KL_TAB_Oper_Wszyst_;
   }
  }
  [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
  public virtual string KL_TAB_Oper_Wszyst_
  {
   get
   {
    return field_KL_TAB_Oper_Wszyst_;
   }
   set
   {
    if (field_KL_TAB_Oper_Wszyst_ != KMPRuntime.Lang.Language.ZeroStr(value,format_KL_TAB_Oper_Wszyst_))
    {
     field_KL_TAB_Oper_Wszyst_ = KMPRuntime.Lang.Language.ZeroStr(value,format_KL_TAB_Oper_Wszyst_);
     isDirty_KL_TAB_Oper_Wszyst_=true;
     if (eventUpdate_KL_TAB_Oper_Wszyst_ != null)
     {
      eventUpdate_KL_TAB_Oper_Wszyst_(this, null);
     }
    }
   }
  }
  public bool isDirty_KL_TAB_Oper_Wszyst_;
  public event System.EventHandler eventUpdate_KL_TAB_Oper_Wszyst_;
		//---------------------------------------------------
  public virtual void UnregisterUpdateHandlers()
  {
  }
  /// <summary>
  /// Holds get, set and dirty delegates under display names; replaced by a new stack on each
  /// RegisterFields call that has a parent task.
  /// </summary>
  public KMPRuntime.Lang.FieldStack reflect;
  /// <summary>
  /// Registers every column of tableWydrKart and then the five local properties; without a parent
  /// task it returns early and leaves reflect as it was, null on first use.
  /// </summary>
  private void RegisterFields()
  {
   if (parentTask == null)
   {
    return;
   }
   // A fresh stack per call means earlier registrations are dropped from this field instead of
   // being added to.
   reflect = new KMPRuntime.Lang.FieldStack(parentTask,false);
   tableWydrKart.RegisterOperator(reflect);
   tableWydrKart.RegisterSymbolWydr(reflect);
   tableWydrKart.RegisterNazwa(reflect);
   tableWydrKart.RegisterCzyDomyslny(reflect);
   tableWydrKart.RegisterOpisKart(reflect);
   tableWydrKart.RegisterWymiar(reflect);
   tableWydrKart.RegisterKonstr_(reflect);
   tableWydrKart.RegisterWyposaz(reflect);
   tableWydrKart.RegisterInwentaryzacja(reflect);
   tableWydrKart.RegisterPowierzchnia(reflect);
   tableWydrKart.RegisterKubatura(reflect);
   tableWydrKart.RegisterPojemnosc(reflect);
   tableWydrKart.RegisterNazwaZakladu(reflect);
   tableWydrKart.RegisterNazwaStankosz(reflect);
   tableWydrKart.RegisterNazwaMatOdp(reflect);
   tableWydrKart.RegisterDostawca(reflect);
   tableWydrKart.RegisterRodzMaj(reflect);
   tableWydrKart.RegisterGospWyk(reflect);
   tableWydrKart.RegisterTyp(reflect);
   tableWydrKart.RegisterRodzajIGrupaWNP(reflect);
   tableWydrKart.RegisterSezonowosc(reflect);
   tableWydrKart.RegisterIloscKontMPK(reflect);
   tableWydrKart.RegisterDataZakupu(reflect);
   tableWydrKart.RegisterDataPrzychodu(reflect);
   tableWydrKart.RegisterDataRozchodu(reflect);
   tableWydrKart.RegisterDataPrzyjDoEkspl(reflect);
   tableWydrKart.RegisterDataInwent(reflect);
   tableWydrKart.RegisterDataPrzeceny(reflect);
   tableWydrKart.RegisterWartosciIUmorzenia(reflect);
   tableWydrKart.RegisterOdpisyFaktOgolne(reflect);
   tableWydrKart.RegisterOdpisyFaktMies(reflect);
   tableWydrKart.RegisterParametryOdp(reflect);
   tableWydrKart.RegisterPotencStawki(reflect);
   tableWydrKart.RegisterDekretKontMPK(reflect);
   tableWydrKart.RegisterCzSklad(reflect);
   tableWydrKart.RegisterOpisCzSklad(reflect);
   tableWydrKart.RegisterDatyCzSklad(reflect);
   tableWydrKart.RegisterDokumentyArch(reflect);
   tableWydrKart.RegisterDokumRokuUb(reflect);
   tableWydrKart.RegisterDokumRokuBiez(reflect);
   tableWydrKart.RegisterNotatnik(reflect);
   tableWydrKart.RegisterOpisPojazdu(reflect);
   tableWydrKart.RegisterOpisUbezp(reflect);
     // Names here contain spaces and punctuation and must be matched exactly; the setter unboxes
     // with a direct cast, so a null or non-bool value throws.
     reflect.Register("v-sa rekordy",null
   ,    typeof(bool)
   ,    new KMPRuntime.Lang.FieldStack.GetValue(    () => {
     return v_sa_rekordy;

    })
   ,    new KMPRuntime.Lang.FieldStack.SetValue(    (object val) => {
     // Writing through the property keeps the dirty flag and update event in step with values set
     // from the stack.
     v_sa_rekordy = (bool)val;
     return;

    })
   ,    new KMPRuntime.Lang.FieldStack.IsDirty(    () => {
     return isDirty_v_sa_rekordy;

    })
   );
     reflect.Register("KL F3 Usun",null
   ,    typeof(string)
   ,    new KMPRuntime.Lang.FieldStack.GetValue(    () => {
     return KL_F3_Usun;

    })
   ,    new KMPRuntime.Lang.FieldStack.SetValue(    (object val) => {
     KL_F3_Usun = (string)val;
     return;

    })
   ,    new KMPRuntime.Lang.FieldStack.IsDirty(    () => {
     return isDirty_KL_F3_Usun;

    })
   );
     reflect.Register("KL F4 Dopisz",null
   ,    typeof(string)
   ,    new KMPRuntime.Lang.FieldStack.GetValue(    () => {
     return KL_F4_Dopisz;

    })
   ,    new KMPRuntime.Lang.FieldStack.SetValue(    (object val) => {
     KL_F4_Dopisz = (string)val;
     return;

    })
   ,    new KMPRuntime.Lang.FieldStack.IsDirty(    () => {
     return isDirty_KL_F4_Dopisz;

    })
   );
     reflect.Register("KL F5 Mod",null
   ,    typeof(string)
   ,    new KMPRuntime.Lang.FieldStack.GetValue(    () => {
     return KL_F5_Mod;

    })
   ,    new KMPRuntime.Lang.FieldStack.SetValue(    (object val) => {
     KL_F5_Mod = (string)val;
     return;

    })
   ,    new KMPRuntime.Lang.FieldStack.IsDirty(    () => {
     return isDirty_KL_F5_Mod;

    })
   );
     // The string setters cast directly, so a non-string value throws while null is accepted and
     // then normalized by ZeroStr.
     reflect.Register("KL TAB Oper./Wszyst.",null
   ,    typeof(string)
   ,    new KMPRuntime.Lang.FieldStack.GetValue(    () => {
     return KL_TAB_Oper_Wszyst_;

    })
   ,    new KMPRuntime.Lang.FieldStack.SetValue(    (object val) => {
     KL_TAB_Oper_Wszyst_ = (string)val;
     return;

    })
   ,    new KMPRuntime.Lang.FieldStack.IsDirty(    () => {
     return isDirty_KL_TAB_Oper_Wszyst_;

    })
   );
  }
  /// <summary>
  /// Buffer holding the one record currently loaded; InitializeData replaces it when dbInit is set,
  /// which is why InitializeTable calls InitializeData before RegisterFields.
  /// </summary>
  public RalsaDex.TableWydrKart tableWydrKart = new RalsaDex.TableWydrKart();
  /// <summary>
  /// Several methods here use parentTask without a null check, while RegisterFields, InitializeData
  /// and RegisterSearchableControls return early when it is null.
  /// </summary>
  [KMPRuntime.Attribute.ParentProgram(false,false)]
		public Browse parentTask;
  /// <summary>
  /// Loads data row RowNumber into tableWydrKart and refreshes the captions; returns true at once
  /// when that row is already the cached one.
  /// </summary>
  public virtual bool DataInitialize(int RowNumber)
  {
   if (RowNumber == TableDataRow)
   {
    return true;
   }
   // Marking the cache invalid first means a false return below leaves no stale row number, so the
   // next call retries the load.
   TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
   UnregisterUpdateHandlers();
   // Only row 0 in create mode gets a blank record: identity cleared, text columns emptied and
   // every flag set false; other rows in create mode still read from the source.
   if (parentTask.executionControl.IsCreateMode && RowNumber == 0)
   {   tableWydrKart.ResetIdentity();
    tableWydrKart.Operator.Operator = "";
    tableWydrKart.SymbolWydr.Operator = "";
    tableWydrKart.Nazwa.Nazwa = "";
    tableWydrKart.CzyDomyslny.Tak_Nie_P = false;
    tableWydrKart.OpisKart.Tak_Nie_P = false;
    tableWydrKart.Wymiar.Tak_Nie_P = false;
    tableWydrKart.Konstr_.Tak_Nie_P = false;
    tableWydrKart.Wyposaz.Tak_Nie_P = false;
    tableWydrKart.Inwentaryzacja.Tak_Nie_P = false;
    tableWydrKart.Powierzchnia.Tak_Nie_P = false;
    tableWydrKart.Kubatura.Tak_Nie_P = false;
    tableWydrKart.Pojemnosc.Tak_Nie_P = false;
    tableWydrKart.NazwaZakladu.Tak_Nie_P = false;
    tableWydrKart.NazwaStankosz.Tak_Nie_P = false;
    tableWydrKart.NazwaMatOdp.Tak_Nie_P = false;
    tableWydrKart.Dostawca.Tak_Nie_P = false;
    tableWydrKart.RodzMaj.Tak_Nie_P = false;
    tableWydrKart.GospWyk.Tak_Nie_P = false;
    tableWydrKart.Typ.Tak_Nie_P = false;
    tableWydrKart.RodzajIGrupaWNP.Tak_Nie_P = false;
    tableWydrKart.Sezonowosc.Tak_Nie_P = false;
    tableWydrKart.IloscKontMPK.Tak_Nie_P = false;
    tableWydrKart.DataZakupu.Tak_Nie_P = false;
    tableWydrKart.DataPrzychodu.Tak_Nie_P = false;
    tableWydrKart.DataRozchodu.Tak_Nie_P = false;
    tableWydrKart.DataPrzyjDoEkspl.Tak_Nie_P = false;
    tableWydrKart.DataInwent.Tak_Nie_P = false;
    tableWydrKart.DataPrzeceny.Tak_Nie_P = false;
    tableWydrKart.WartosciIUmorzenia.Tak_Nie_P = false;
    tableWydrKart.OdpisyFaktOgolne.Tak_Nie_P = false;
    tableWydrKart.OdpisyFaktMies.Tak_Nie_P = false;
    tableWydrKart.ParametryOdp.Tak_Nie_P = false;
    tableWydrKart.PotencStawki.Tak_Nie_P = false;
    tableWydrKart.DekretKontMPK.Tak_Nie_P = false;
    tableWydrKart.CzSklad.Tak_Nie_P = false;
    tableWydrKart.OpisCzSklad.Tak_Nie_P = false;
    tableWydrKart.DatyCzSklad.Tak_Nie_P = false;
    tableWydrKart.DokumentyArch.Tak_Nie_P = false;
    tableWydrKart.DokumRokuUb.Tak_Nie_P = false;
    tableWydrKart.DokumRokuBiez.Tak_Nie_P = false;
    tableWydrKart.Notatnik.Tak_Nie_P = false;
    tableWydrKart.OpisPojazdu.Tak_Nie_P = false;
    tableWydrKart.OpisUbezp.Tak_Nie_P = false;
    KL_F3_Usun = "F3 Usuń";
    KL_F4_Dopisz = "F4 Dopisz";
    KL_F5_Mod = "F5 Mod.";
    // Caption follows the parent's v_Pokaz_wszystkie: true gives "TAB Oper.", false gives "TAB
    // Wszyst.".
    KL_TAB_Oper_Wszyst_ = parentTask.parent.v_Pokaz_wszystkie ? "TAB Oper." : "TAB Wszyst.";
   }
   else
   {
    // Identity is cleared before the checks, so an early false return leaves no identity from the
    // previous record in the buffer.
    tableWydrKart.ResetIdentity();

    if (DataSourcetableWydrKart == null)
    {
     return false;
    }
    if (!DataSourcetableWydrKart.HasRow(RowNumber))
    {
     return false;
    }
    // Identity is read first, then each column in turn from the same row view.
    System.Data.DataRowView dataRow = DataSourcetableWydrKart.ReadRow(RowNumber);
    tableWydrKart.ReadIdentity(dataRow);
    tableWydrKart.ReadOperator(dataRow);
    tableWydrKart.ReadSymbolWydr(dataRow);
    tableWydrKart.ReadNazwa(dataRow);
    tableWydrKart.ReadCzyDomyslny(dataRow);
    tableWydrKart.ReadOpisKart(dataRow);
    tableWydrKart.ReadWymiar(dataRow);
    tableWydrKart.ReadKonstr_(dataRow);
    tableWydrKart.ReadWyposaz(dataRow);
    tableWydrKart.ReadInwentaryzacja(dataRow);
    tableWydrKart.ReadPowierzchnia(dataRow);
    tableWydrKart.ReadKubatura(dataRow);
    tableWydrKart.ReadPojemnosc(dataRow);
    tableWydrKart.ReadNazwaZakladu(dataRow);
    tableWydrKart.ReadNazwaStankosz(dataRow);
    tableWydrKart.ReadNazwaMatOdp(dataRow);
    tableWydrKart.ReadDostawca(dataRow);
    tableWydrKart.ReadRodzMaj(dataRow);
    tableWydrKart.ReadGospWyk(dataRow);
    tableWydrKart.ReadTyp(dataRow);
    tableWydrKart.ReadRodzajIGrupaWNP(dataRow);
    tableWydrKart.ReadSezonowosc(dataRow);
    tableWydrKart.ReadIloscKontMPK(dataRow);
    tableWydrKart.ReadDataZakupu(dataRow);
    tableWydrKart.ReadDataPrzychodu(dataRow);
    tableWydrKart.ReadDataRozchodu(dataRow);
    tableWydrKart.ReadDataPrzyjDoEkspl(dataRow);
    tableWydrKart.ReadDataInwent(dataRow);
    tableWydrKart.ReadDataPrzeceny(dataRow);
    tableWydrKart.ReadWartosciIUmorzenia(dataRow);
    tableWydrKart.ReadOdpisyFaktOgolne(dataRow);
    tableWydrKart.ReadOdpisyFaktMies(dataRow);
    tableWydrKart.ReadParametryOdp(dataRow);
    tableWydrKart.ReadPotencStawki(dataRow);
    tableWydrKart.ReadDekretKontMPK(dataRow);
    tableWydrKart.ReadCzSklad(dataRow);
    tableWydrKart.ReadOpisCzSklad(dataRow);
    tableWydrKart.ReadDatyCzSklad(dataRow);
    tableWydrKart.ReadDokumentyArch(dataRow);
    tableWydrKart.ReadDokumRokuUb(dataRow);
    tableWydrKart.ReadDokumRokuBiez(dataRow);
    tableWydrKart.ReadNotatnik(dataRow);
    tableWydrKart.ReadOpisPojazdu(dataRow);
    tableWydrKart.ReadOpisUbezp(dataRow);
    // Captions are reassigned on every load, but their setters only mark dirty and notify when the
    // text actually changes.
    KL_F3_Usun = "F3 Usuń";
    KL_F4_Dopisz = "F4 Dopisz";
    KL_F5_Mod = "F5 Mod.";
    KL_TAB_Oper_Wszyst_ = parentTask.parent.v_Pokaz_wszystkie ? "TAB Oper." : "TAB Wszyst.";
   }
   
   // The cache is updated only after a complete load, so a repeat request for this row skips all
   // reading.
   TableDataRow = RowNumber;
   return true;
  }
		/// <summary>
		/// Sentinel meaning no row is in the buffer; reset whenever the buffer or source is
		/// replaced.
		/// </summary>
		private int TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;//Nie załadowany
  /// <summary>
  /// Taken from the parent task by InitializeData when dbInit is set.
  /// </summary>
  public KMPRuntime.Database.DataEngine DataSourcetableWydrKart;
  /// <summary>
  /// When dbInit is set, drops the buffer and cache and takes the parent's data engine; then
  /// creates a filter sized from the current row count if none exists.
  /// </summary>
  private void InitializeData()
  {
   if (parentTask == null)
   {
    return;
   }
   if (dbInit)
   {
    TableDataRow = KMPRuntime.Flow.TableHandler.TABLE_ROW_NOT_LOADED;
    tableWydrKart = new RalsaDex.TableWydrKart();
    DataSourcetableWydrKart = null;
    DataSourcetableWydrKart = parentTask.DataSourcetableWydrKart;

    // Cleared so later calls keep the same source until ResetData sets it again.
    dbInit = false;
   }
      if (dataFilter == null)
   {
    // The filter is sized from the row count at this moment and reused until ResetData clears it.
    dataFilter = new KMPRuntime.Database.DataFilter(DataSourcetableWydrKart.RowCount());
   }
  }
		private KMPRuntime.Database.DataFilter dataFilter;
  /// <summary>
  /// Positions rows and loads the current record; false when that load fails or the filter is
  /// empty.
  /// </summary>
  public virtual bool FetchData()
  {
   if (!SetupRowsPosition())
   {
    return false;
   }
   return dataFilter.IndexSize() > 0;
  }
  /// <summary>
  /// Accepts every record.
  /// </summary>
  private bool Range()
  {
   return true;
  }
  /// <summary>
  /// Fails while the buffered Operator is below the parent's v_operator value, or the buffered
  /// SymbolWydr below v_nazwa; the two tests are separate, so with parent values ("B","B") a record
  /// ("C","A") fails on the second test even though "C" passes the first.
  /// </summary>
  private bool Locate()
  {
   string parentValue2 = parentTask.parent.v_operator.Operator;
   if (KMPRuntime.Lang.Language.ObjLess(tableWydrKart.Operator.Operator, parentValue2))
   {
    return false;
   }
   string parentValue3 = parentTask.parent.v_nazwa.Operator;
   if (KMPRuntime.Lang.Language.ObjLess(tableWydrKart.SymbolWydr.Operator, parentValue3))
   {
    return false;
   }
   return true;
  }
  /// <summary>
  /// Ignored with no execution control, with keys disabled, or while the lock is already set; the
  /// lock keeps a second wheel event from re-entering ChangeRow.
  /// </summary>
  private void BrowseTable_5_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
  {
   if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
   {
    return;
   }
   parentTask.executionControl.TableWheelLock = true;
   // A negative delta, wheel turned down, moves one record forward; any other delta moves one
   // back.
   ChangeRow(e.Delta < 0 ? 1 : -1);
   parentTask.executionControl.TableWheelLock = false;
  }
  public KMPRuntime.Flow.TableHandler tableHandler;
  /// <summary>
  /// Filter position shown in Rows[0]; SetupRowsPosition keeps DataScroll.Value minus this in the
  /// range 0 to Rows.Length-1 so it indexes the selected row.
  /// </summary>
  private int dataScrollPosition;
  /// <summary>
  /// Steps run in order: source and filter, field registration, searchable values, then a
  /// TableHandler; with no filter, as when there is no parent task, no handler is built and true is
  /// returned.
  /// </summary>
  public virtual bool InitializeTable(bool findRow)
  {
   InitializeData();
   RegisterFields();
   UnregisterUpdateHandlers();
   RegisterSearchableControls();
   bool returnValue=true;
   if(dataFilter != null)
   {
    // The handler gets the scrollbar, filter, source, the five callbacks, the window size and the
    // remembered scroll position.
    tableHandler = new KMPRuntime.Flow.TableHandler(parentTask.executionControl,DataScroll,dataFilter,DataSourcetableWydrKart,new KMPRuntime.Flow.TableHandler.BoolDelegate(Range),new KMPRuntime.Flow.TableHandler.BoolDelegate(Locate),new KMPRuntime.Flow.TableHandler.BoolDelegate(SetupRowsPosition),new KMPRuntime.Flow.TableHandler.BoolDelegateInt(DataInitialize),new KMPRuntime.Flow.TableHandler.DelegateIntInt(InitializeRow),Rows.Length,dataScrollPosition);
    returnValue = tableHandler.InitializeView(findRow);
    // The handler may move the window while finding a row, so its position is copied back.
    dataScrollPosition = tableHandler.dataScrollPosition;
   }
   return returnValue;
  }
  public virtual void TerminateTable()
  {
   UnregisterUpdateHandlers();
  }
  /// <summary>
  /// Callback for the handler: row is an index into Rows, data the data index to show there.
  /// </summary>
  public virtual void InitializeRow(int row,int data)
  {
   Rows[row].InitializeData( data);
  }
  /// <summary>
  /// InitializeData runs first so a scroll after ResetData rebuilds the source and filter before
  /// rows are positioned.
  /// </summary>
  private void DataScroll_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
  {
   InitializeData();
   if (!SetupRowsPosition())
   {
    //dane wyszly poza przedzial
    if (parentTask != null)
    {
     parentTask.Terminate();
    }
   }
  }
  /// <summary>
  /// Selects screen row row by moving the scrollbar, if that position exists in the filter and
  /// differs; with dataScrollPosition 10 and row 3 the value becomes 13, provided the filter has
  /// more than 13 entries.
  /// </summary>
  public virtual void TaskRecordInitialize(int row)
  {
   if ((row + dataScrollPosition) < dataFilter.IndexSize() && (row + dataScrollPosition) != DataScroll.Value)
   {
    DataScroll.Value = row + dataScrollPosition;
    if (!SetupRowsPosition())
    {
     //dane wyszly poza przedzial
     if (parentTask != null)
     {
      parentTask.Terminate();
     }
    }
   }
  }
  /// <summary>
  /// Slides the window so the scroll value is visible, selects the matching row, loads the record
  /// into the parent when it changed, and refreshes one row or all of them; returns the result of
  /// that load, true if none ran.
  /// </summary>
  private bool SetupRowsPosition()
  {
   if (dataFilter == null)
   {
    return true;
   }
   bool returnValue = true;
   int beforeScrollPosition = dataScrollPosition;
   if (DataScroll.Value < dataScrollPosition)
   {
    // Value above the window: the window's top moves up to it.
    dataScrollPosition = DataScroll.Value;
   }
   if (DataScroll.Value >= (dataScrollPosition + Rows.Length))
   {
    // Value below the window: the window moves so the value is the last row; with 12 rows, top 0
    // and value 12, top becomes 12-12+1=1 and the value shows in Rows[11].
    dataScrollPosition = DataScroll.Value - Rows.Length;
    dataScrollPosition += 1;
   }
   for (int i = 0;i < Rows.Length;i++)
   {
    if ((i + dataScrollPosition) == DataScroll.Value)
    {
     Rows[i].SelectRow(true);
     SelectedRow = Rows[i];
    }
    else
    {
     Rows[i].SelectRow(false);
    }
   }

   // Loads only for an active task, a non-negative value and a data index that differs from the
   // task's current row; any pending row find is cancelled first.
   if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
   {
    if (tableHandler != null)
    {
     tableHandler.CancelRowFind();
    }
    returnValue = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
   }

   // Window not moved: only the selected row is refreshed, plus rows whose filter index is -1 so
   // positions past the end show empty; a moved window refreshes every row.
   if (beforeScrollPosition == dataScrollPosition)
   {
    //zaladuj tylko jeden rekord
    Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
    for (int i = 0;i < Rows.Length;i++)
    {
     if (dataFilter.Index(i + dataScrollPosition) == -1)
     {
      Rows[i].InitializeData(-1);
     }
    }
   }
   else
   {
    //zaladuj wszystko
    for (int i = 0;i < Rows.Length;i++)
    {
     Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
    }
   }
   return returnValue;
  }
  /// <summary>
  /// Computes the target from the current value, delta and Maximum through TableRowChange; no
  /// change means no scrollbar update and no repositioning.
  /// </summary>
  private void ChangeRow(int delta)
  {
   if (KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
   {
    DataScroll.Value = KMPRuntime.Lang.Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
    if (!SetupRowsPosition())
    {
     //dane wyszly poza przedzial
     if (parentTask != null)
     {
      parentTask.Terminate();
     }
    }
   }
  }
		/// <summary>
		/// At design time the control gets no rows; at run time it stacks row controls 23 pixels
		/// apart in DataPanel, with only the first visible at start.
		/// </summary>
		public BrowseTable_5()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

   if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
   {
    Rows = new BrowseTable_5Row[0];
    return;
   }
   SuspendLayout();

   Rows = new BrowseTable_5Row[12];
   for (int i = 0;i < Rows.Length;i++)
   {
    Rows[i] = new BrowseTable_5Row();
    Rows[i].Table = this;
    Rows[i].RowNumber =  i;
    Rows[i].Location = new System.Drawing.Point(0, i * 23);
    Rows[i].Visible = (i == 0);
    DataPanel.Controls.Add(Rows[i]);
   }

   ResumeLayout(false);
   PerformLayout();
		}
  /// <summary>
  /// Length fixes the window size used for paging and for the handler.
  /// </summary>
  private BrowseTable_5Row[] Rows;
		public BrowseTable_5Row SelectedRow;
  public virtual void NextRow()
  {
   ChangeRow(1);
  }
  public virtual void PreviousRow()
  {
   ChangeRow(-1);
  }
  /// <summary>
  /// Moves by a whole window, 12 records at run time.
  /// </summary>
  public virtual void NextScreen()
  {
   ChangeRow(Rows.Length);
  }
  public virtual void PreviousScreen()
  {
   ChangeRow(-Rows.Length);
  }
  /// <summary>
  /// Delta Maximum minus Value aims at the last position, and FirstRow's delta minus Value aims at
  /// 0; TableRowChange decides the final value.
  /// </summary>
  public virtual void LastRow()
  {
   ChangeRow(DataScroll.Maximum - DataScroll.Value);
  }
  public virtual void FirstRow()
  {
   ChangeRow(-DataScroll.Value);
  }
  /// <summary>
  /// Copies the parent's values straight into the backing fields, bypassing the setters, so dirty
  /// flags stay as they are and no events fire.
  /// </summary>
  public virtual void LoadData()
  {
   field_v_sa_rekordy = parentTask.v_sa_rekordy;
   field_KL_F3_Usun = parentTask.KL_F3_Usun;
   field_KL_F4_Dopisz = parentTask.KL_F4_Dopisz;
   field_KL_F5_Mod = parentTask.KL_F5_Mod;
   field_KL_TAB_Oper_Wszyst_ = parentTask.KL_TAB_Oper_Wszyst_;
  }
  /// <summary>
  /// Clearing the filter and setting dbInit makes the next InitializeData rebuild buffer, source
  /// and filter.
  /// </summary>
  public virtual void ResetData()
  {
   LoadData();
   dataFilter = null;
   dbInit = true;
  }
  public bool dbInit = true;
  /// <summary>
  /// Setting CurrentDataRow to -1 before SetupRowsPosition makes the current record reload unless
  /// its filter index is also -1; returns whether the filter has any entries.
  /// </summary>
  public virtual bool ViewRefresh()
  {
   ResetData();
   InitializeTable(false);
   parentTask.executionControl.CurrentDataRow = -1;
   SetupRowsPosition();
   return dataFilter.IndexSize() > 0;
  }
  /// <summary>
  /// Replaces the task's searchable values with four readers of the buffer, evaluated when a search
  /// runs; the default flag reads as "Dom" or an empty string.
  /// </summary>
  private void RegisterSearchableControls()
  {
   if (parentTask == null)
   {
    return;
   }
   parentTask.executionControl.ClearSearchableValues();
   parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => {
    return tableWydrKart.Operator.Operator;
   }));
   parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => {
    return tableWydrKart.SymbolWydr.Operator;
   }));
   parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => {
    return tableWydrKart.Nazwa.Nazwa;
   }));
   parentTask.executionControl.AddSearchableValue(new KMPRuntime.Flow.ExecutionControl.SearchValue(() => {
    return tableWydrKart.CzyDomyslny.Tak_Nie_P ? "Dom" : "";
   }));
  }
  private void InitializeComponent() 
  {
   this.LabelDomyslny = new KMPRuntime.UI.WideLabel();
   this.LabelNazwa = new KMPRuntime.UI.WideLabel();
   this.LabelDefinicja = new KMPRuntime.UI.WideLabel();
   this.LabelOperator = new KMPRuntime.UI.WideLabel();
   this.DataPanel = new System.Windows.Forms.Panel();
   this.DataScroll = new System.Windows.Forms.VScrollBar();

   this.SuspendLayout();
   // borderLabel14

   this.borderLabel14 = new System.Windows.Forms.Label();
   this.borderLabel14.Name = "borderLabel14";
   this.borderLabel14.AutoSize = false;
   this.borderLabel14.Text = "";
   this.borderLabel14.Location = new System.Drawing.Point(0, 0);
   this.borderLabel14.Size = new System.Drawing.Size(2, 20);
   this.borderLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel14);

   // borderLabel15

   this.borderLabel15 = new System.Windows.Forms.Label();
   this.borderLabel15.Name = "borderLabel15";
   this.borderLabel15.AutoSize = false;
   this.borderLabel15.Text = "";
   this.borderLabel15.Location = new System.Drawing.Point(86, 0);
   this.borderLabel15.Size = new System.Drawing.Size(2, 20);
   this.borderLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel15);

   // borderLabel16

   this.borderLabel16 = new System.Windows.Forms.Label();
   this.borderLabel16.Name = "borderLabel16";
   this.borderLabel16.AutoSize = false;
   this.borderLabel16.Text = "";
   this.borderLabel16.Location = new System.Drawing.Point(172, 0);
   this.borderLabel16.Size = new System.Drawing.Size(2, 20);
   this.borderLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel16);

   // borderLabel17

   this.borderLabel17 = new System.Windows.Forms.Label();
   this.borderLabel17.Name = "borderLabel17";
   this.borderLabel17.AutoSize = false;
   this.borderLabel17.Text = "";
   this.borderLabel17.Location = new System.Drawing.Point(399, 0);
   this.borderLabel17.Size = new System.Drawing.Size(2, 20);
   this.borderLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
   this.Controls.Add(this.borderLabel17);

   // LabelDomyslny

   this.LabelDomyslny.AllowBreak = true;
   this.LabelDomyslny.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.LabelDomyslny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.LabelDomyslny.ForeColor = System.Drawing.SystemColors.WindowText;
   this.LabelDomyslny.Location = new System.Drawing.Point(402, 3);
   this.LabelDomyslny.Name = "LabelDomyslny";
   this.LabelDomyslny.Size = new System.Drawing.Size(68, 13);
   this.LabelDomyslny.TabIndex = 0;
   this.LabelDomyslny.TabStop = false;
   this.LabelDomyslny.Text = "Domyślny";
   // LabelNazwa
   this.LabelNazwa.AllowBreak = true;
   this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
   this.LabelNazwa.Location = new System.Drawing.Point(176, 3);
   this.LabelNazwa.Name = "LabelNazwa";
   this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
   this.LabelNazwa.TabIndex = 0;
   this.LabelNazwa.TabStop = false;
   this.LabelNazwa.Text = "Nazwa";
   // LabelDefinicja
   this.LabelDefinicja.AllowBreak = true;
   this.LabelDefinicja.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.LabelDefinicja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.LabelDefinicja.ForeColor = System.Drawing.SystemColors.WindowText;
   this.LabelDefinicja.Location = new System.Drawing.Point(90, 3);
   this.LabelDefinicja.Name = "LabelDefinicja";
   this.LabelDefinicja.Size = new System.Drawing.Size(64, 13);
   this.LabelDefinicja.TabIndex = 0;
   this.LabelDefinicja.TabStop = false;
   this.LabelDefinicja.Text = "Definicja";
   // LabelOperator
   this.LabelOperator.AllowBreak = true;
   this.LabelOperator.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.LabelOperator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
   this.LabelOperator.ForeColor = System.Drawing.SystemColors.WindowText;
   this.LabelOperator.Location = new System.Drawing.Point(4, 3);
   this.LabelOperator.Name = "LabelOperator";
   this.LabelOperator.Size = new System.Drawing.Size(46, 13);
   this.LabelOperator.TabIndex = 0;
   this.LabelOperator.TabStop = false;
   this.LabelOperator.Text = "Operator";
   // DataPanel

   this.DataPanel.Name = "DataPanel";
   this.DataPanel.Location = new System.Drawing.Point(0, 20);
   this.DataPanel.Size = new System.Drawing.Size(487, 276);
   // DataScroll

   this.DataScroll.Name = "DataScroll";
   this.DataScroll.Minimum = 0;
   this.DataScroll.Maximum = 1;
   this.DataScroll.Size = new System.Drawing.Size(20, 50);
   this.DataScroll.LargeChange = 1;
   this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
   // BrowseTable_5
   this.Controls.Add(this.LabelOperator);
   this.Controls.Add(this.LabelDefinicja);
   this.Controls.Add(this.LabelNazwa);
   this.Controls.Add(this.LabelDomyslny);
   this.Controls.Add(this.DataPanel);
   this.DataPanel.Controls.Add(this.DataScroll);
   this.Location = new System.Drawing.Point(10, 26);
   this.Size = new System.Drawing.Size(491, 299);
   // DataScroll
   this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
   this.MouseWheel += new System.Windows.Forms.MouseEventHandler(BrowseTable_5_Wheel);
   this.ResumeLayout(false);
   this.PerformLayout();
  }
		public KMPRuntime.UI.WideLabel LabelOperator;
		public KMPRuntime.UI.WideLabel LabelDefinicja;
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.WideLabel LabelDomyslny;
		/// <summary>
		/// Holds the row controls and the scrollbar.
		/// </summary>
		private System.Windows.Forms.Panel DataPanel;
  /// <summary>
  /// Value is the filter position of the selected record; starts with Minimum 0 and Maximum 1.
  /// </summary>
  private System.Windows.Forms.VScrollBar DataScroll;
		/// <summary>
		/// Header separators at x 0, 86, 172 and 399, between the column labels.
		/// </summary>
		private System.Windows.Forms.Label borderLabel14;
		private System.Windows.Forms.Label borderLabel15;
		private System.Windows.Forms.Label borderLabel16;
		private System.Windows.Forms.Label borderLabel17;
	}
}
